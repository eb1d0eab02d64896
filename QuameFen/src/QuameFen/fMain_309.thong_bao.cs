/*
 * Menu handlers and a notification panel for the main MDI window. Most report handlers first call
 * P_KTRA_QU with a module and function code. An empty first cell in its result lets the action go
 * ahead; any other text is shown as the refusal message. Where a report is allowed, the handler
 * fills a report viewer form with captions, visibleN switches and a ten_bao_cao key, then shows
 * it. A timer and the Ctrl+Shift+B shortcut poll stored lists through Cthuvien.dbsql and push rows
 * into one shared FrmKhungThongBao panel through HienThiKhungThongBao. _lichSuDonMoi keeps the
 * previous order snapshot so the panel can mark changes.
 */
using Cthuvien;
using DevComponents.DotNetBar;
using Infragistics.Win.Misc;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuameFen
{
	public partial class fMain_309 : Office2007Form
	{
		private void BILL_HOAN_Click(object sender, EventArgs e)
		{
			// The whole check result lives in row 0, column 0. The text is shown as it stands.
			// Reading Rows[0] assumes P_KTRA_QU always returns at least one row.
			DataTable dataTable = this.P_KTRA_QU("CPN", "KTC", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				// Ff_MO is asked for an open form by name. The result is kept only if it casts to
				// this form type; otherwise a new instance is built, so repeated clicks reuse one
				// window instead of stacking copies.
				transporter.Forms.KT.bke_hoan bke_hoan = Cthuvien.form2.Ff_MO("bke_hoan") as transporter.Forms.KT.bke_hoan;
				if (bke_hoan == null)
				{
					bke_hoan = new transporter.Forms.KT.bke_hoan();
				}
				bke_hoan.MdiParent = this;
				bke_hoan.Show();
				bke_hoan.Activate();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void BILL_KH_TEMP_Click(object sender, EventArgs e)
		{
			Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
			DataTable dataTable = this.P_KTRA_QU("CPN", "KTC", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				// Units 650 and 651 get the bke_kh_temp_1 variant. Every other unit gets
				// bke_kh_temp. Both go through the same reuse-or-create pattern.
				if (se_nsd.ma_dvi == "650" || se_nsd.ma_dvi == "651")
				{
					transporter.Forms.KT.bke_kh_temp_1 bke_kh_temp_ = Cthuvien.form2.Ff_MO("bke_kh_temp_1") as transporter.Forms.KT.bke_kh_temp_1;
					if (bke_kh_temp_ == null)
					{
						bke_kh_temp_ = new transporter.Forms.KT.bke_kh_temp_1();
					}
					bke_kh_temp_.MdiParent = this;
					bke_kh_temp_.Show();
					bke_kh_temp_.Activate();
				}
				else
				{
					transporter.Forms.KT.bke_kh_temp bke_kh_temp = Cthuvien.form2.Ff_MO("bke_kh_temp") as transporter.Forms.KT.bke_kh_temp;
					if (bke_kh_temp == null)
					{
						bke_kh_temp = new transporter.Forms.KT.bke_kh_temp();
					}
					bke_kh_temp.MdiParent = this;
					bke_kh_temp.Show();
					bke_kh_temp.Activate();
				}
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void BCAO_MAU_Click(object sender, EventArgs e)
		{
			transporter.Forms.KH.kh_mau_bc kh_mau_bc = Cthuvien.form2.Ff_MO("kh_mau_bc") as transporter.Forms.KH.kh_mau_bc;
			if (kh_mau_bc == null)
			{
				kh_mau_bc = new transporter.Forms.KH.kh_mau_bc();
			}
			kh_mau_bc.MdiParent = this;
			kh_mau_bc.Show();
			kh_mau_bc.Activate();
		}

		private void BK_Click(object sender, EventArgs e)
		{
		}

		private void BC_DTPS_KH_Click(object sender, EventArgs e)
		{
			DataTable dataTable = this.P_KTRA_QU("BC", "BDT", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
				// Unit 370 combined with user HCM is refused before any report form is built. The
				// same pair is blocked in the other report handlers below.
				if (se_nsd.ma_dvi == "370" && se_nsd.nsd == "HCM")
				{
					MessageBox.Show("loi:khong vuot quyen:loi");
					return;
				}
				// A fresh viewer is created on every click, with no reuse lookup. It gets no
				// MdiParent, so it opens as a separate top-level window.
				QuameFen.Forms.xem_bao_cao_chung xem_bao_cao_chung = new QuameFen.Forms.xem_bao_cao_chung();
				xem_bao_cao_chung.visible3 = true;
				xem_bao_cao_chung.visible6 = true;
				xem_bao_cao_chung.visible7 = false;
				// Only unit codes 250 through 255 get the extra visible17 control.
				if (se_nsd.ma_dvi == "250" || se_nsd.ma_dvi == "251" || se_nsd.ma_dvi == "252" || se_nsd.ma_dvi == "253" || se_nsd.ma_dvi == "254" || se_nsd.ma_dvi == "255")
				{
					xem_bao_cao_chung.visible17 = true;
				}
				xem_bao_cao_chung.lable2 = "Từ ngày";
				xem_bao_cao_chung.lable3 = "Đến ngày";
				xem_bao_cao_chung.lable4 = "Mã KH";
				xem_bao_cao_chung.lable5 = "Nơi phát";
				xem_bao_cao_chung.check1 = "Bill chưa thanh toán";
				xem_bao_cao_chung.lable1 = "Doanh thu phát sinh khách hàng chi tiết ";
				xem_bao_cao_chung.ten_bao_cao = "cong_no_ps";
				xem_bao_cao_chung.Show();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
		{
			DataTable dataTable = this.P_KTRA_QU("BC", "BDT", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
				if (se_nsd.ma_dvi == "370" && se_nsd.nsd == "HCM")
				{
					MessageBox.Show("loi:khong vuot quyen:loi");
					return;
				}
				QuameFen.Forms.xem_bao_cao_chung xem_bao_cao_chung = new QuameFen.Forms.xem_bao_cao_chung();
				xem_bao_cao_chung.visible3 = true;
				xem_bao_cao_chung.visible6 = true;
				xem_bao_cao_chung.visible7 = false;
				if (se_nsd.ma_dvi == "250" || se_nsd.ma_dvi == "251" || se_nsd.ma_dvi == "252" || se_nsd.ma_dvi == "253" || se_nsd.ma_dvi == "254" || se_nsd.ma_dvi == "255")
				{
					xem_bao_cao_chung.visible17 = true;
				}
				xem_bao_cao_chung.lable2 = "Từ ngày";
				xem_bao_cao_chung.lable3 = "Đến ngày";
				xem_bao_cao_chung.lable4 = "Mã KH";
				xem_bao_cao_chung.lable5 = "Nơi phát";
				xem_bao_cao_chung.check1 = "Bill chưa thanh toán";
				// The setup is the same as BC_DTPS_KH_Click. Only the title and the report key
				// cong_no_treo differ, so changes to shared fields should be made in both places.
				xem_bao_cao_chung.lable1 = "Doanh thu khách hàng Treo chi tiết ";
				xem_bao_cao_chung.ten_bao_cao = "cong_no_treo";
				xem_bao_cao_chung.Show();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void BC_DT_TINH_Click(object sender, EventArgs e)
		{
			DataTable dataTable = this.P_KTRA_QU("BC", "BDT", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
				if (se_nsd.ma_dvi == "370" && se_nsd.nsd == "HCM")
				{
					MessageBox.Show("loi:khong vuot quyen:loi");
					return;
				}
				// This uses the xem_bao_cao_kh viewer rather than xem_bao_cao_chung. It sets its
				// own flags, visible4 and visible6, with the report key cong_no_th_tinh.
				QuameFen.Forms.xem_bao_cao_kh xem_bao_cao_kh = new QuameFen.Forms.xem_bao_cao_kh();
				xem_bao_cao_kh.lable1 = "Doanh thu tổng hợp theo tỉnh";
				xem_bao_cao_kh.lable2 = "Từ ngày";
				xem_bao_cao_kh.lable3 = "Đến ngày";
				xem_bao_cao_kh.visible4 = true;
				xem_bao_cao_kh.visible6 = true;
				xem_bao_cao_kh.ten_bao_cao = "cong_no_th_tinh";
				xem_bao_cao_kh.Show();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+Shift+B forces the order panel to be rebuilt and shown even after the user has
			// closed it. Returning true marks the keystroke as handled, so it is not passed on to
			// the base form or to menus.
			if (keyData == (Keys.B | Keys.Control | Keys.Shift))
			{
				try
				{
					// Exceptions from the query or the panel are discarded, so the shortcut can
					// never break key handling.
					this.BANG_THONG_BAO_KH_TAO_DON(batBuocMoLai: true);
				}
				catch
				{
				}
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// This runs when the main window is resized. It asks the panel to put itself back on the
		/// desktop, but only while the panel exists, the user has not closed it by hand, and it has
		/// not been turned off for the current account.
		/// </summary>
		private void FMain_SizeChanged_GiuThongBaoDesktop(object sender, EventArgs e)
		{
			try
			{
				if (this._frmThongBaoDonMoi != null && !this._frmThongBaoDonMoi.IsDisposed && !this._frmThongBaoDonMoi.DaDongTay && !FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
				{
					this._frmThongBaoDonMoi.DamBaoHienThiTrenDesktop();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// _dangChayTimer stops a tick from starting while another is still inside the body. Ticks
		/// are also ignored while the main form is hidden. The finally block always clears the
		/// flag, even when an exception escapes.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (this._dangChayTimer || !base.Visible)
			{
				return;
			}
			this._dangChayTimer = true;
			try
			{
				// This first step keeps the panel on screen. It sits in its own try so a failure
				// here does not skip the polling below.
				if (this._frmThongBaoDonMoi != null && !this._frmThongBaoDonMoi.IsDisposed && !this._frmThongBaoDonMoi.DaDongTay && !FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
				{
					this._frmThongBaoDonMoi.DamBaoHienThiTrenDesktop();
				}
			}
			catch
			{
			}
			try
			{
				Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
				// Only the listed unit codes poll cpn_chat_moi. Each returned row raises its own
				// alert2-style popup through alert1, using the nsd column as the title and the nd
				// column as the text.
				if (se_nsd.ma_dvi == "650" || se_nsd.ma_dvi == "680" || se_nsd.ma_dvi == "350" || se_nsd.ma_dvi == "150" || se_nsd.ma_dvi == "590" || se_nsd.ma_dvi == "591")
				{
					DataTable dataTable = Cthuvien.dbsql.Fdt_LKE("cpn_chat_moi");
					if (dataTable != null && dataTable.Rows.Count > 0)
					{
						for (int i = 0; i < dataTable.Rows.Count; i++)
						{
							this.alert1.Show("Khách hàng " + dataTable.Rows[i]["nsd"].ToString(), dataTable.Rows[i]["nd"].ToString());
						}
					}
				}
				// The order board is polled when _coTbaoDonMoi is set or the unit is one of the
				// four listed codes.
				if (this._coTbaoDonMoi || se_nsd.ma_dvi == "780" || se_nsd.ma_dvi == "200" || se_nsd.ma_dvi == "830" || se_nsd.ma_dvi == "831")
				{
					// b_hien_tbao is a latch so the board is queried once per quarter-hour minute,
					// not on every tick. Example: the first tick at 10:15 shows the board and sets
					// "C". Later ticks inside 10:15 skip it. The first tick at 10:16 resets the
					// latch to "K". If no tick falls inside a matching minute, that quarter-hour
					// is skipped.
					string phut = DateTime.Now.ToString("mm");
					if (phut == "00" || phut == "15" || phut == "30" || phut == "45")
					{
						if (this.b_hien_tbao == "K")
						{
							this.BANG_THONG_BAO_KH_TAO_DON();
							this.b_hien_tbao = "C";
						}
					}
					else
					{
						this.b_hien_tbao = "K";
					}
				}
			}
			catch
			{
			}
			finally
			{
				this._dangChayTimer = false;
			}
		}

		/// <summary>
		/// This lists customers from cpn_kh_ngung_dv with their so_ngay count. It shows them in the
		/// shared panel without blinking. The panel's refresh action re-runs this method. The query
		/// result is shown as returned; the title text does not limit the row count here.
		/// </summary>
		private void KH_NGUNG_DV()
		{
			if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
			{
				return;
			}
			DataTable dataTable = Cthuvien.dbsql.Fdt_LKE(0, "cpn_kh_ngung_dv");
			if (dataTable == null || dataTable.Rows.Count == 0)
			{
				return;
			}
			List<MucThongBaoDon> danhSach = new List<MucThongBaoDon>();
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				string maKh = dataTable.Rows[i]["ma_kh"].ToString().Trim();
				// The day count goes into SoLuong and is also put in brackets in the display text.
				// For example, ma_kh "A01" with so_ngay 7 shows as "A01 (7)".
				int soNgay = Cthuvien.chuyen.OBJ_I(dataTable.Rows[i]["so_ngay"]);
				danhSach.Add(new MucThongBaoDon
				{
					MaKh = maKh,
					SoLuong = soNgay,
					HienThi = $"{maKh} ({soNgay})",
					TangMoi = false
				});
			}
			HienThiKhungThongBao("Top 20 KH ngừng DV", $"{danhSach.Count} KH", danhSach, nhapNhay: false, delegate
			{
				this.KH_NGUNG_DV();
			});
		}

		/// <summary>
		/// Only row 0 of CPN_TBAO_TH is read. Its treo and chua_phat columns become two fixed panel
		/// entries, keyed TREO and CHUA_PHAT. When the query returns no rows, nothing is shown.
		/// </summary>
		private void BANG_THONG_BAO()
		{
			if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
			{
				return;
			}
			DataTable dataTable = Cthuvien.dbsql.Fdt_LKE("CPN_TBAO_TH");
			if (dataTable != null && dataTable.Rows.Count != 0)
			{
				List<MucThongBaoDon> danhSach = new List<MucThongBaoDon>
				{
					new MucThongBaoDon
					{
						MaKh = "TREO",
						SoLuong = Cthuvien.chuyen.OBJ_I(dataTable.Rows[0]["treo"]),
						HienThi = "Bill treo: " + dataTable.Rows[0]["treo"].ToString(),
						TangMoi = false
					},
					new MucThongBaoDon
					{
						MaKh = "CHUA_PHAT",
						SoLuong = Cthuvien.chuyen.OBJ_I(dataTable.Rows[0]["chua_phat"]),
						HienThi = "Chưa phát >4 ngày: " + dataTable.Rows[0]["chua_phat"].ToString(),
						TangMoi = false
					}
				};
				HienThiKhungThongBao("Tổng hợp 30 Ngày", "", danhSach, nhapNhay: false, delegate
				{
					this.BANG_THONG_BAO();
				});
			}
		}

		/// <summary>
		/// This polls cpn_kh_tao_don_moi and compares each customer's total with the previous
		/// snapshot. It marks customers whose total went up or who are new, then shows the list in
		/// the shared panel. With batBuocMoLai false, it returns early when the panel is turned off
		/// for the account or the user closed it by hand. Passing true skips both guards.
		/// </summary>
		private void BANG_THONG_BAO_KH_TAO_DON(bool batBuocMoLai = false)
		{
			try
			{
				// Any alert2 popups still open are closed before the panel is refreshed. A failure
				// here is ignored.
				this.alert2.CloseAll();
			}
			catch
			{
			}
			if (batBuocMoLai)
			{
				// For a forced reopen, the panel's off state is updated through
				// DatTrangThaiTatHan, and the manual-close flag on an existing panel is cleared.
				// Without clearing it, HienThiKhungThongBao would still skip the update.
				FrmKhungThongBao.DatTrangThaiTatHan(luuBang: false, datTat: true);
				if (this._frmThongBaoDonMoi != null && !this._frmThongBaoDonMoi.IsDisposed)
				{
					this._frmThongBaoDonMoi.DaDongTay = false;
				}
			}
			else if (FrmKhungThongBao.DaTatChoTaiKhoanHienTai() || (this._frmThongBaoDonMoi != null && !this._frmThongBaoDonMoi.IsDisposed && this._frmThongBaoDonMoi.DaDongTay))
			{
				return;
			}
			DataTable dataTable = Cthuvien.dbsql.Fdt_LKE("cpn_kh_tao_don_moi");
			// When the query returns null, nothing is changed: the snapshot is kept and the panel
			// is left as it is.
			if (dataTable != null)
			{
				// Customer codes are matched case-insensitively after trimming. If a code appears
				// twice, the later total wins in the snapshot, but both rows are added to the list
				// and to tongDon.
				Dictionary<string, int> danhSachMoi = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
				List<MucThongBaoDon> danhSach = new List<MucThongBaoDon>();
				int tongDon = 0;
				bool coTangMoi = false;
				// An empty history counts as a first load. Nothing gets an arrow, but the panel
				// blinks. An empty query result also empties the history, so the next non-empty
				// poll is treated as a first load again.
				bool lanDau = this._lichSuDonMoi.Count == 0;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					string maKh = dataTable.Rows[i]["ma_kh"].ToString().Trim();
					int tong = Cthuvien.chuyen.OBJ_I(dataTable.Rows[i]["tong"]);
					tongDon += tong;
					danhSachMoi[maKh] = tong;
					bool tangMoi = false;
					if (!lanDau)
					{
						int giaTri;
						// A customer missing from the old snapshot counts as new and gets the up
						// arrow.
						if (!this._lichSuDonMoi.TryGetValue(maKh, out giaTri))
						{
							coTangMoi = true;
							tangMoi = true;
						}
						else if (tong != giaTri)
						{
							coTangMoi = true;
							if (tong > giaTri)
							{
								tangMoi = true;
							}
						}
					}
					danhSach.Add(new MucThongBaoDon
					{
						MaKh = maKh,
						SoLuong = tong,
						HienThi = (tangMoi ? $"{maKh} ({tong}) ↑" : $"{maKh} ({tong})"),
						TangMoi = tangMoi
					});
				}
				// A change in the number of customers also triggers blinking. This catches
				// customers who dropped out, which the per-row loop cannot see.
				if (!lanDau && this._lichSuDonMoi.Count != danhSachMoi.Count)
				{
					coTangMoi = true;
				}
				// The new snapshot replaces the old one before anything is shown, so the next poll
				// compares against this result.
				this._lichSuDonMoi = danhSachMoi;
				// With no customers to list, an existing panel is hidden rather than shown empty.
				if (danhSach.Count == 0)
				{
					if (this._frmThongBaoDonMoi != null && !this._frmThongBaoDonMoi.IsDisposed)
					{
						this._frmThongBaoDonMoi.Hide();
					}
					return;
				}
				// The summary counts list entries and the sum of all totals. For example, 3
				// customers with totals 2, 5 and 1 give "3 KH | 8 đơn".
				string tomTat = $"{danhSach.Count} KH | {tongDon} đơn";
				bool nhapNhay = lanDau || coTangMoi;
				// The refresh action forces a reopen, so pressing refresh in the panel works even
				// after the user closed it.
				this.HienThiKhungThongBao("Đơn Mới", tomTat, danhSach, nhapNhay, delegate
				{
					this.BANG_THONG_BAO_KH_TAO_DON(batBuocMoLai: true);
				});
			}
		}

		/// <summary>
		/// All three boards share the single _frmThongBaoDonMoi window. Each call replaces its
		/// title, summary, rows, blink state and refresh action with the caller's. The window is
		/// created lazily, with this form passed to its constructor, and is rebuilt if it has been
		/// disposed.
		/// </summary>
		private void HienThiKhungThongBao(string tieuDe, string tomTat, List<MucThongBaoDon> danhSach, bool nhapNhay, Action onRefresh)
		{
			if (!FrmKhungThongBao.DaTatChoTaiKhoanHienTai())
			{
				if (this._frmThongBaoDonMoi == null || this._frmThongBaoDonMoi.IsDisposed)
				{
					this._frmThongBaoDonMoi = new FrmKhungThongBao(this);
				}
				// A panel the user closed by hand is not updated or re-shown here. Only a forced
				// reopen clears that flag.
				if (!this._frmThongBaoDonMoi.DaDongTay)
				{
					this._frmThongBaoDonMoi.CapNhatDuLieu(tieuDe, tomTat, danhSach, nhapNhay, onRefresh);
					this._frmThongBaoDonMoi.DamBaoHienThiTrenDesktop();
				}
			}
		}

		private void CN_PTTT_THANG_Click(object sender, EventArgs e)
		{
			DataTable dataTable = this.P_KTRA_QU("BC", "BCN", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				QuameFen.Forms.xem_bao_cao xem_bao_cao_cn = new QuameFen.Forms.xem_bao_cao();
				xem_bao_cao_cn.lable2 = "Từ ngày";
				xem_bao_cao_cn.lable3 = "Đến ngày";
				xem_bao_cao_cn.lable4 = "Mã CN";
				xem_bao_cao_cn.lable1 = "Tổng hợp doanh thu thanh toán theo tháng";
				Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
				// For unit 370, visible8 is switched on. User HCM in that unit is refused after
				// the form is built, so the unused form is simply left unshown.
				if (se_nsd.ma_dvi == "370")
				{
					xem_bao_cao_cn.visible8 = true;
					if (se_nsd.nsd == "HCM")
					{
						MessageBox.Show("loi:khong vuot quyen:loi");
						return;
					}
				}
				// This viewer is an MDI child of the main window. The xem_bao_cao_chung and kqkd
				// viewers opened above are not.
				xem_bao_cao_cn.MdiParent = this;
				xem_bao_cao_cn.visible5 = false;
				xem_bao_cao_cn.visible3 = true;
				xem_bao_cao_cn.ten_bao_cao = "tt_th_thang";
				xem_bao_cao_cn.Show();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void SO_PHAT_Click(object sender, EventArgs e)
		{
			// so_phat, bke_hoan_thanh and xac_nhan_ho open without a P_KTRA_QU check. They use the
			// same reuse-or-create pattern.
			transporter.Forms.KT.so_phat so_phat = Cthuvien.form2.Ff_MO("so_phat") as transporter.Forms.KT.so_phat;
			if (so_phat == null)
			{
				so_phat = new transporter.Forms.KT.so_phat();
			}
			so_phat.MdiParent = this;
			so_phat.Show();
			so_phat.Activate();
		}

		private void BILL_HT_Click(object sender, EventArgs e)
		{
			transporter.Forms.KT.bke_hoan_thanh bke_hoan_thanh = Cthuvien.form2.Ff_MO("bke_hoan_thanh") as transporter.Forms.KT.bke_hoan_thanh;
			if (bke_hoan_thanh == null)
			{
				bke_hoan_thanh = new transporter.Forms.KT.bke_hoan_thanh();
			}
			bke_hoan_thanh.MdiParent = this;
			bke_hoan_thanh.Show();
			bke_hoan_thanh.Activate();
		}

		private void HOAN_CT_Click(object sender, EventArgs e)
		{
			// This is gated by the same CPN/KTC check as the bill lists, not by a BC report code.
			DataTable dataTable = this.P_KTRA_QU("CPN", "KTC", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				QuameFen.Forms.xem_bao_cao_khai_thac xem_bao_cao_khai_thac = new QuameFen.Forms.xem_bao_cao_khai_thac();
				xem_bao_cao_khai_thac.lable1 = "Báo cáo hoàn chi tiết";
				xem_bao_cao_khai_thac.lable2 = "Từ ngày";
				xem_bao_cao_khai_thac.lable3 = "Đến ngày";
				xem_bao_cao_khai_thac.visible3 = true;
				Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
				if (se_nsd.ma_dvi == "370")
				{
					if (se_nsd.nsd == "HCM")
					{
						MessageBox.Show("loi:khong vuot quyen:loi");
						return;
					}
					xem_bao_cao_khai_thac.visible8 = true;
				}
				xem_bao_cao_khai_thac.MdiParent = this;
				xem_bao_cao_khai_thac.ten_bao_cao = "sl_hoan_ct";
				xem_bao_cao_khai_thac.Show();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void DT_CP_CT_Click(object sender, EventArgs e)
		{
			DataTable dataTable = this.P_KTRA_QU("BC", "BDT", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				// Detail and summary results use the same xem_bao_cao_kqkd viewer. They differ
				// only in title and in the report key, kqkd_ct or kqkd_th.
				QuameFen.Forms.xem_bao_cao_kqkd xem_bao_cao_kqkd = new QuameFen.Forms.xem_bao_cao_kqkd();
				xem_bao_cao_kqkd.lable1 = "Báo Cáo KQKD chi tiết";
				Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
				if (se_nsd.ma_dvi == "370")
				{
					if (se_nsd.nsd == "HCM")
					{
						MessageBox.Show("loi:khong vuot quyen:loi");
						return;
					}
					xem_bao_cao_kqkd.visible8 = true;
				}
				xem_bao_cao_kqkd.ten_bao_cao = "kqkd_ct";
				xem_bao_cao_kqkd.Show();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void DT_CP_TH_Click(object sender, EventArgs e)
		{
			DataTable dataTable = this.P_KTRA_QU("BC", "BDT", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				QuameFen.Forms.xem_bao_cao_kqkd xem_bao_cao_kqkd = new QuameFen.Forms.xem_bao_cao_kqkd();
				xem_bao_cao_kqkd.lable1 = "Báo Cáo KQKD tổng hợp";
				Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
				if (se_nsd.ma_dvi == "370")
				{
					if (se_nsd.nsd == "HCM")
					{
						MessageBox.Show("loi:khong vuot quyen:loi");
						return;
					}
					xem_bao_cao_kqkd.visible8 = true;
				}
				xem_bao_cao_kqkd.ten_bao_cao = "kqkd_th";
				xem_bao_cao_kqkd.Show();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void BC_Click(object sender, EventArgs e)
		{
		}

		private void teamviewer30ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The address is passed to Process.Start, which hands it to the shell to open with the
			// default handler. Any failure is silently discarded.
			string url = "http://setup.download.example/32bit/TeamViewerQS.exe";
			try
			{
				Process.Start(url);
			}
			catch (Exception)
			{
			}
		}

		private void ultraviewerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string url = "http://ultraviewer.net/vi/UltraViewer_setup_5.1_vi.exe";
			try
			{
				Process.Start(url);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// This picks an Excel template under the application's bc folder by unit code, then opens
		/// it. For example, unit 741 gets file_mau_740.xls, unit 650 gets file_mau_650.xls, and an
		/// unlisted unit gets file_mau.xls.
		/// </summary>
		private void HTO_NHAP_BILL_Click(object sender, EventArgs e)
		{
			Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
			string tenfile = "";
			if (se_nsd.ma_dvi == "650")
			{
				tenfile = Application.StartupPath + "\\bc\\file_mau_650.xls";
			}
			else if (se_nsd.ma_dvi == "740" || se_nsd.ma_dvi == "741" || se_nsd.ma_dvi == "170" || se_nsd.ma_dvi == "171" || se_nsd.ma_dvi == "760" || se_nsd.ma_dvi == "110" || se_nsd.ma_dvi == "120" || se_nsd.ma_dvi == "180" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "182" || se_nsd.ma_dvi == "183" || se_nsd.ma_dvi == "184")
			{
				tenfile = Application.StartupPath + "\\bc\\file_mau_740.xls";
			}
			else if (se_nsd.ma_dvi == "150")
			{
				tenfile = Application.StartupPath + "\\bc\\file_mau_150.xls";
			}
			else if (se_nsd.ma_dvi == "680" || se_nsd.ma_dvi == "681" || se_nsd.ma_dvi == "682" || se_nsd.ma_dvi == "683" || se_nsd.ma_dvi == "684")
			{
				tenfile = Application.StartupPath + "\\bc\\file_mau_680.xls";
			}
			else if (se_nsd.ma_dvi == "730")
			{
				tenfile = Application.StartupPath + "\\bc\\file_mau_730.xls";
			}
			else
			{
				tenfile = Application.StartupPath + "\\bc\\file_mau.xls";
			}
			try
			{
				try
				{
					// The first attempt opens the file with whatever program the shell associates
					// with it.
					Process.Start(tenfile);
				}
				catch (Exception)
				{
					try
					{
						// If the shell open fails, a COM object is created from the given CLSID
						// and used through the Excel interop Application type. The workbook is
						// opened with every optional argument left as Type.Missing, and the window
						// is made visible and maximized at 100% zoom.
						Microsoft.Office.Interop.Excel.Application application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
						Microsoft.Office.Interop.Excel._Workbook _Workbook = application.Workbooks.Open(tenfile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
						application.Visible = true;
						application.ActiveWindow.Zoom = 100;
						application.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
						application.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
					}
					catch (Exception)
					{
						// A failure of the interop path is rethrown, so it leaves the click
						// handler as an unhandled exception. Only shell-open failures are
						// absorbed.
						throw;
					}
					finally
					{
						// The collection and finalizer wait run after the interop attempt whether
						// it succeeded or not. This lets unreferenced COM wrappers be released.
						GC.Collect();
						GC.WaitForPendingFinalizers();
					}
				}
			}
			finally
			{
			}
		}

		private void HTO_BILL_DTAC_Click(object sender, EventArgs e)
		{
			Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
			string tenfile = "";
			// This handler and HTO_BA_PHAT_Click use one fixed template for every unit. The se_nsd
			// lookup above is not used in either.
			tenfile = Application.StartupPath + "\\bc\\bill_dtac_mau.xls";
			try
			{
				try
				{
					Process.Start(tenfile);
				}
				catch (Exception)
				{
					try
					{
						Microsoft.Office.Interop.Excel.Application application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
						Microsoft.Office.Interop.Excel._Workbook _Workbook = application.Workbooks.Open(tenfile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
						application.Visible = true;
						application.ActiveWindow.Zoom = 100;
						application.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
						application.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
					}
					catch (Exception)
					{
						throw;
					}
					finally
					{
						GC.Collect();
						GC.WaitForPendingFinalizers();
					}
				}
			}
			finally
			{
			}
		}

		private void HTO_BA_PHAT_Click(object sender, EventArgs e)
		{
			Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
			string tenfile = "";
			tenfile = Application.StartupPath + "\\bc\\bao_phat_mau.xls";
			try
			{
				try
				{
					Process.Start(tenfile);
				}
				catch (Exception)
				{
					try
					{
						Microsoft.Office.Interop.Excel.Application application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
						Microsoft.Office.Interop.Excel._Workbook _Workbook = application.Workbooks.Open(tenfile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
						application.Visible = true;
						application.ActiveWindow.Zoom = 100;
						application.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
						application.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
					}
					catch (Exception)
					{
						throw;
					}
					finally
					{
						GC.Collect();
						GC.WaitForPendingFinalizers();
					}
				}
			}
			finally
			{
			}
		}

		private void TCT_DT_Click(object sender, EventArgs e)
		{
			// Unit 370 gets the visible8 control, and user HCM there is refused. Every other unit
			// opens the viewer with both the unit and destination filters visible.
			DataTable dataTable = this.P_KTRA_QU("BC", "BDT", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				QuameFen.Forms.xem_bao_cao xem_bao_cao = new QuameFen.Forms.xem_bao_cao();
				xem_bao_cao.lable1 = "Doanh thu tổng hợp";
				xem_bao_cao.lable2 = "Từ ngày";
				xem_bao_cao.lable3 = "Đến ngày";
				xem_bao_cao.visible5 = true;
				xem_bao_cao.visible7 = false;
				xem_bao_cao.lable5 = "Đơn vị";
				xem_bao_cao.lable4 = "Nơi đến";
				Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
				if (se_nsd.ma_dvi == "370")
				{
					if (se_nsd.nsd == "HCM")
					{
						MessageBox.Show("loi:khong vuot quyen:loi");
						return;
					}
					xem_bao_cao.visible8 = true;
				}
				xem_bao_cao.ten_bao_cao = "doanh_thu_th_cd";
				xem_bao_cao.Show();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void TCN_CN_Click(object sender, EventArgs e)
		{
			// This opens the TCT summary with the customer-debt check box and visible10. No
			// unit-specific handling is done.
			DataTable dataTable = this.P_KTRA_QU("BC", "BCN", "X");
			if (dataTable.Rows[0][0].ToString() == "")
			{
				QuameFen.Forms.xem_bao_cao xem_bao_cao = new QuameFen.Forms.xem_bao_cao();
				xem_bao_cao.lable2 = "Từ ngày";
				xem_bao_cao.lable3 = "Đến ngày";
				xem_bao_cao.lable1 = "Công nợ tổng hợp TCT theo đối tượng ";
				xem_bao_cao.visible5 = false;
				xem_bao_cao.visible4 = false;
				xem_bao_cao.check1 = "Khách hàng công nợ";
				xem_bao_cao.visible3 = true;
				xem_bao_cao.visible9 = false;
				xem_bao_cao.visible10 = true;
				xem_bao_cao.ten_bao_cao = "cn_kh_th_tct";
				xem_bao_cao.Show();
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void TCT_DT_CT_Click(object sender, EventArgs e)
		{
			DataTable dataTable = this.P_KTRA_QU("BC", "BDT", "X");
			Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
			if (dataTable.Rows[0][0].ToString() == "")
			{
				// Unit 720 gets the separate xem_bao_cao_dthu viewer with fixed NSD and
				// destination filters. Every other unit gets xem_bao_cao, with the same report key
				// doanh_thu_tct.
				if (se_nsd.ma_dvi != "720")
				{
					QuameFen.Forms.xem_bao_cao xem_bao_cao = new QuameFen.Forms.xem_bao_cao();
					xem_bao_cao.lable1 = "Doanh thu chi tiết theo ngày ";
					xem_bao_cao.lable2 = "Từ ngày";
					xem_bao_cao.lable3 = "Đến ngày";
					if (se_nsd.ma_dvi == "250")
					{
						xem_bao_cao.visible17 = true;
					}
					xem_bao_cao.ten_bao_cao = "doanh_thu_tct";
					// For unit 370, the unit filter is swapped for visible4 with a "Giao hàng"
					// caption. Other units get the NSD and destination filters plus visible13.
					// Unit 682 also gets visible18, and unit 250 gets visible17.
					if (se_nsd.ma_dvi == "370")
					{
						if (se_nsd.nsd == "HCM")
						{
							MessageBox.Show("loi:khong vuot quyen:loi");
							return;
						}
						xem_bao_cao.visible8 = true;
						xem_bao_cao.visible4 = true;
						xem_bao_cao.visible5 = false;
						xem_bao_cao.lable5 = "Giao hàng";
					}
					else
					{
						xem_bao_cao.visible5 = true;
						xem_bao_cao.visible13 = true;
						if (se_nsd.ma_dvi == "682")
						{
							xem_bao_cao.visible18 = true;
						}
						xem_bao_cao.lable5 = "NSD";
						xem_bao_cao.lable4 = "Nơi đến";
					}
					xem_bao_cao.Show();
				}
				else
				{
					QuameFen.Forms.xem_bao_cao_dthu xem_bao_cao_dthu = new QuameFen.Forms.xem_bao_cao_dthu();
					xem_bao_cao_dthu.lable1 = "Doanh thu chi tiết theo ngày ";
					xem_bao_cao_dthu.lable2 = "Từ ngày";
					xem_bao_cao_dthu.lable3 = "Đến ngày";
					xem_bao_cao_dthu.ten_bao_cao = "doanh_thu_tct";
					xem_bao_cao_dthu.visible5 = true;
					xem_bao_cao_dthu.visible13 = true;
					xem_bao_cao_dthu.lable5 = "NSD";
					xem_bao_cao_dthu.lable4 = "Nơi đến";
					xem_bao_cao_dthu.Show();
				}
			}
			else
			{
				MessageBox.Show(dataTable.Rows[0][0].ToString());
			}
		}

		private void XN_HO_Click(object sender, EventArgs e)
		{
			xac_nhan_ho xac_nhan_ho = Cthuvien.form2.Ff_MO("xac_nhan_ho") as xac_nhan_ho;
			if (xac_nhan_ho == null)
			{
				xac_nhan_ho = new xac_nhan_ho();
			}
			xac_nhan_ho.MdiParent = this;
			xac_nhan_ho.Show();
			xac_nhan_ho.Activate();
		}
	}
}
