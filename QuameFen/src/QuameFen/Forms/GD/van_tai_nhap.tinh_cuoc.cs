/*
 * Prices one delivery leg on the van_tai_nhap form and folds it into the form's running totals.
 * TINH_CUOC first checks the sender row and province, then works out the destination code. For
 * that it uses the district and province tables and the VTAI_KTRA_TUYEN procedures. Next it
 * fetches a customer charge and a contractor charge through dbsql.Fdt_LKE. Ticked services, drop
 * points from the diem_rot grid, hour add-ons and phi_khac are priced through P_CUOC_DV and summed
 * into dvu_db on the customer side and pp_lx on the contractor side. Each leg's figures land in
 * the *_drot fields and are added to the *_tong fields, which this method never resets, so every
 * call adds to what earlier calls left.
 */
using Cthuvien;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using OfficeOpenXml;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Windows.Forms;


namespace QuameFen.Forms.GD
{
	public partial class van_tai_nhap : Cthuvien.fnhap
	{
		/// <summary>
		/// Prices one delivery leg and adds it to the running totals. Returns "K" when there is no
		/// sender province, P_KTRA_TINH_CUOC fails or no tariff row exists. In every other case it
		/// returns "C", including when the selected warehouse is not found and when a surcharge
		/// step throws inside the outer try.
		/// </summary>
		private string TINH_CUOC()
		{
			// The per-leg fields are cleared first, so any early return leaves them at zero
			// instead of holding the previous leg's figures.
			b_cuocchinh_drot = 0;
			b_cuocbsung_drot = 0;
			b_tongcuoc_drot = 0;
			b_pphi_drot = 0;

			// b_ktra starts at "K" and becomes "C" only when a kh_gui row whose ma_kho equals the
			// control's value is found and activated; pricing below runs only in that case.
			this.b_ktra = "K";
			string result = "C";
			string tinh_gui = "";
			try
			{
				// Any failure reading the selected row or its cell, such as no selection, lands in
				// the catch and empties tinh_gui, which sends control to the reset branch below.
				tinh_gui = this.kh_gui.SelectedRow.Cells["ma_tinh"].Value.ToString();
				string ma_kho = this.kh_gui.Value.ToString();
				for (int i = 0; i < this.kh_gui.Rows.Count; i++)
				{
					if (this.kh_gui.Rows[i].Cells["ma_kho"].Value.ToString() == ma_kho)
					{
						this.kh_gui.Rows[i].Activate();
						this.b_ktra = "C";
						break;
					}
				}
			}
			catch
			{
				tinh_gui = "";
			}

			// With no sender province, every displayed amount is zeroed, and p_ktra is shown only
			// when a customer code has been typed.
			if (tinh_gui == "")
			{
				result = "K";
				this.cuoc_chinh.Value = 0;
				this.dvu_db.Value = 0;
				this.dthu.Value = 0;
				this.giamgia.Value = 0;
				this.tien_tt.Value = 0;
				this.cuoc_lx.Value = 0;
				this.pp_lx.Value = 0;
				this.tong_lx.Value = 0;
				this.giamgia_tp.Value = 0;
				this.tien_tt_tp.Value = 0;
				if (this.ma_kh.Text != "")
					this.p_ktra.Visible = true;
				else
					this.p_ktra.Visible = false;
				return result;
			}
			if (this.b_ktra != "C")
				return result;
			// When P_KTRA_TINH_CUOC returns false, the amounts are left as they are and only
			// p_ktra is hidden.
			if (!this.P_KTRA_TINH_CUOC())
			{
				result = "K";
				this.p_ktra.Visible = false;
				return "K";
			}

			lenh.FHOI_THAMSO("bang_cuoc", this.ma_kh.Text.ToUpper());
			try
			{
				// Pricing runs only when kluong_qd has text; otherwise the else branch at the end
				// may clear the amounts, depending on trang_thai.
				if (this.kluong_qd.Value.ToString() != "")
				{
					string noi_phat = this.ddl_noiphat.Value.ToString();
					string noi_phat_goc = this.ddl_noiphat.Value.ToString();
					string hang = this.dr_hang.SelectedValue.ToString();
					// This ngay value is passed unchanged to every route, tariff and service
					// lookup below.
					int ngay = chuyen.CNG_SO(this.ngay_adung.Text);
					string ma_loai_xe = "0";
					// If loai_xe has no value, ToString throws and ma_loai_xe keeps "0".
					try
					{
						ma_loai_xe = this.loai_xe.Value.ToString();
					}
					catch
					{
					}
					// tinh_phat is the ma_tinh of the destination's row in se.b_dt_huyen; it is
					// the fallback destination and also feeds the contractor and drop-point rules
					// further down.
					int dong_huyen = bang.Fi_TIM_ROW(se.b_dt_huyen, "ma", noi_phat);
					string tinh_phat = se.b_dt_huyen.Rows[dong_huyen]["ma_tinh"].ToString();
					se.se_nsd nsd = se.Fse_KTRA();
					if (this.ma_kh.Value.ToString() == "GHN" & nsd.ma_dvi == "230" & noi_phat.Substring(0, 3).ToString() == "HNI" & tinh_gui == "LBN" || tinh_gui == "TOI")
					{
						noi_phat = noi_phat_goc;
					}
					// When the destination code differs from its province code, VTAI_KTRA_TUYEN is
					// asked about a route to that exact code; an empty first cell means none, and
					// pricing falls back to the province code.
					if (tinh_phat != noi_phat)
					{
						object[] tham_so_tuyen = new object[6]
						{
							tinh_gui, noi_phat, this.ma_kh.Text.ToUpper(), hang, ma_loai_xe, ngay
						};
						if (dbsql.Fdt_LKE(tham_so_tuyen, "VTAI_KTRA_TUYEN").Rows[0][0].ToString() == "")
							noi_phat = tinh_phat;
					}
					string bang_thau = "";
					// Codes longer than three characters are looked up in the "ten" column of
					// se.b_dt_tinh and replaced by that row's ma_tinh; an unmatched value is kept
					// as it is.
					if (noi_phat.Length > 3)
					{
						int dong_tinh = bang.Fi_TIM_ROW(se.b_dt_tinh, "ten", noi_phat);
						if (dong_tinh > -1)
							noi_phat = se.b_dt_tinh.Rows[dong_tinh]["ma_tinh"].ToString();
					}
					double khoi_luong = 0.0;
					double tai_trong = 0.0;
					// A kluong that does not parse leaves khoi_luong at 0, so kl_so is 0 as well.
					try
					{
						khoi_luong = double.Parse(this.kluong.Value.ToString());
					}
					catch
					{
					}
					int tien_gio_thuong = 0;
					int tien_gio_nghi = 0;
					// Weights are scaled by one million for the procedures, e.g. 1.5 becomes
					// 1500000. The drop-point thresholds of 3500000 and 1500000 below are in this
					// scale.
					int kl_so = chuyen.OBJ_I(khoi_luong * 1000000.0);
					int tai_trong_so = 0;
					if (this.trong_tai.Text != "")
					{
						// The catch repeats the same parse, so a trong_tai that does not parse
						// escapes to the outermost catch, and the method then returns "C" without
						// pricing.
						try
						{
							tai_trong = double.Parse(this.trong_tai.Value.ToString());
						}
						catch
						{
							tai_trong = double.Parse(this.trong_tai.Value.ToString());
						}
						tai_trong_so = chuyen.OBJ_I(tai_trong * 1000000.0);
					}
					int khong = 0;
					int tien_cuoc = 0;
					// Both sums restart at "0" because every surcharge below adds onto their
					// current value through chuyen.OBJ_I.
					this.dvu_db.Value = "0";
					this.pp_lx.Value = "0";
					int ngay_nghi_so = 0;
					if (this.ngay_nghi.Checked)
						ngay_nghi_so = 1;
					// For SWIREPN with goods type 1 and vehicle "0", VTAI_HOI_SO_CHUYEN returns a
					// count in "so" for the plate, date, customer and soid. A count of 1 remaps
					// LBN/HNI to LB2/HN2, more than 1 remaps them to LB3/HN3, and 0 leaves
					// noi_phat as it is.
					if (this.ma_kh.Text.ToUpper() == "SWIREPN" && hang == "1" && ma_loai_xe == "0")
					{
						this.b_so_chuyen_trung = 0;
						string so_id = this.soid.Text;
						object[] tham_so_chuyen = new object[4]
						{
							this.bien_xe.Value.ToString(), chuyen.CNG_SO(this.ngay_adung.Text), this.ma_kh.Text.ToUpper(), so_id
						};
						DataTable dt_so_chuyen = dbsql.Fdt_LKE(tham_so_chuyen, "VTAI_HOI_SO_CHUYEN");
						this.b_so_chuyen_trung = int.Parse(dt_so_chuyen.Rows[0]["so"].ToString());
						if (this.b_so_chuyen_trung == 1)
						{
							if (noi_phat == "LBN")
								noi_phat = "LB2";
							if (noi_phat == "HNI")
								noi_phat = "HN2";
						}
						if (this.b_so_chuyen_trung > 1)
						{
							if (noi_phat == "LBN")
								noi_phat = "LB3";
							if (noi_phat == "HNI")
								noi_phat = "HN3";
						}
					}
					// Goods type 1 forces vehicle type "0" for every customer except ALNOVEX,
					// SAMCO and MAVIN.
					if (hang == "1" && this.ma_kh.Text.ToUpper() != "ALNOVEX" && this.ma_kh.Text.ToUpper() != "SAMCO" && this.ma_kh.Text.ToUpper() != "MAVIN")
						ma_loai_xe = "0";
					// so_nguoi is what the customer lookups pass; ALNOVEX always sends "0".
					string so_nguoi = "0";
					if (this.ma_kh.Text.ToUpper() == "ALNOVEX")
						so_nguoi = "0";
					else
						so_nguoi = this.kem_nguoi.Value.ToString();

					// Any ky_thue other than "0" prices both ends as "HNI". The exemption compares
					// ma_kh.Value to "Snb" exactly as it stands, without upper-casing.
					if (this.ky_thue.Value.ToString() != "0" && this.ma_kh.Value.ToString() != "Snb")
					{
						noi_phat = "HNI";
						tinh_gui = "HNI";
					}
					// tinh_thau is the contractor-side destination. It is the original destination
					// code when VTAI_KTRA_TUYEN_TP returns a non-empty first cell, and tinh_phat
					// otherwise. tinh_gui may already have been replaced by "HNI" above.
					string tinh_thau = tinh_phat;
					if (tinh_phat != noi_phat_goc)
					{
						object[] tham_so_tuyen_tp = new object[6]
						{
							tinh_gui, noi_phat_goc, this.ma_kh.Text.ToUpper(), hang, ma_loai_xe, ngay
						};
						tinh_thau = !(dbsql.Fdt_LKE(tham_so_tuyen_tp, "VTAI_KTRA_TUYEN_TP").Rows[0][0].ToString() == "") ? noi_phat_goc : tinh_phat;
					}
					try
					{
						// Both parameter arrays are nulled first, so a customer missing from
						// se.b_dt_ma_kh leaves them null for the lookups that follow.
						int dong_kh = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", this.ma_kh.Text.ToUpper());
						this.b_gtri_phat = null;
						this.b_gtri_thau = null;
						if (dong_kh > -1)
						{
							try
							{
								// When nnhan_hcm is "1", the third parameter is tai_trong_so
								// instead of kl_so; otherwise both arrays keep the same 12-value
								// layout.
								string hcm = se.b_dt_ma_kh.Rows[dong_kh]["nnhan_hcm"].ToString();
								if (hcm == "1")
								{
									this.b_gtri_phat = new object[12]
									{
										this.ma_kh.Text.ToUpper(), hang, tai_trong_so, "0", noi_phat, khong, ngay,
										ma_loai_xe, this.ky_thue.Value.ToString(), so_nguoi, tinh_gui, ngay_nghi_so
									};
									// bang_thau heads the contractor array and is later passed to
									// P_CUOC_DV for every contractor-side service charge.
									bang_thau = lenh.FHOI_THAMSO("bang_cuoc_phat", this.ma_kh.Text.ToUpper());
									// The contractor lookup always passes 0 for the rest-day flag.
									// It also passes kem_nguoi unchanged, even for ALNOVEX, whose
									// customer lookup uses "0".
									this.b_gtri_thau = new object[12]
									{
										bang_thau, hang, tai_trong_so, "0", tinh_thau, khong, ngay,
										ma_loai_xe, this.ky_thue.Value.ToString(), this.kem_nguoi.Value.ToString(), tinh_gui, 0
									};
								}
								else
								{
									this.b_gtri_phat = new object[12]
									{
										this.ma_kh.Text.ToUpper(), hang, kl_so, "0", noi_phat, khong, ngay,
										ma_loai_xe, this.ky_thue.Value.ToString(), so_nguoi, tinh_gui, ngay_nghi_so
									};
									bang_thau = lenh.FHOI_THAMSO("bang_cuoc_phat", this.ma_kh.Text.ToUpper());
									this.b_gtri_thau = new object[12]
									{
										bang_thau, hang, kl_so, "0", tinh_thau, khong, ngay,
										ma_loai_xe, this.ky_thue.Value.ToString(), this.kem_nguoi.Value.ToString(), tinh_gui, 0
									};
								}
							}
							catch
							{
							}
						}
						DataTable dt_cuoc = new DataTable();
						// sokm must parse; a failure jumps to the catch that returns "K".
						double so_km = double.Parse(this.sokm.Value.ToString());

						// With a distance, VTAI_GTRI_CUOC_SO_KM is tried first with 13 values. A
						// "0" first cell or no rows falls back to VTAI_GTRI_CUOC_CHINH with the
						// 12-value b_gtri_phat.
						if (so_km != 0.0)
						{
							dt_cuoc = dbsql.Fdt_LKE(new object[13]
							{
								this.ma_kh.Text.ToUpper(), hang, kl_so, "0", noi_phat, khong, ngay,
								ma_loai_xe, this.ky_thue.Value.ToString(), so_nguoi, tinh_gui, ngay_nghi_so, so_km
							}, "VTAI_GTRI_CUOC_SO_KM");
							if (dt_cuoc.Rows.Count > 0)
							{
								if (dt_cuoc.Rows[0][0].ToString() == "0")
									dt_cuoc = dbsql.Fdt_LKE(this.b_gtri_phat, "VTAI_GTRI_CUOC_CHINH");
							}
							else
							{
								dt_cuoc = dbsql.Fdt_LKE(this.b_gtri_phat, "VTAI_GTRI_CUOC_CHINH");
							}
						}
						else
						{
							// Without a distance, b_gtri_phat is replaced on the field by a
							// 13-value array ending in the package count (empty becomes "0") for
							// VTAI_GTRI_CUOC_CHINH_230.
							string so_kien = this.txtsokien_rot.Value.ToString();
							if (so_kien == "")
								so_kien = "0";
							this.b_gtri_phat = new object[13]
							{
								this.ma_kh.Text.ToUpper(), hang, kl_so, "0", noi_phat, khong, ngay,
								ma_loai_xe, this.ky_thue.Value.ToString(), so_nguoi, tinh_gui, ngay_nghi_so, so_kien
							};
							dt_cuoc = dbsql.Fdt_LKE(this.b_gtri_phat, "VTAI_GTRI_CUOC_CHINH_230");
						}
						try
						{
							// The contractor's distance lookup uses "TP" plus the customer code as
							// its table and falls back to VTAI_GTRI_CUOC_DT. Any failure, such as
							// no rows, sets cuoc_lx and tong_lx to 0 without stopping the pricing.
							DataTable dt_cuoc_thau = new DataTable();
							if (so_km != 0.0)
							{
								string bang_tp = "TP" + this.ma_kh.Text.ToUpper();
								dt_cuoc_thau = dbsql.Fdt_LKE(new object[13]
								{
									bang_tp, hang, kl_so, "0", noi_phat, khong, ngay,
									ma_loai_xe, this.ky_thue.Value.ToString(), so_nguoi, tinh_gui, ngay_nghi_so, so_km
								}, "VTAI_GTRI_CUOC_SO_KM");
								if (dt_cuoc_thau.Rows.Count > 0)
								{
									if (dt_cuoc_thau.Rows[0][0].ToString() == "0")
										dt_cuoc_thau = dbsql.Fdt_LKE(this.b_gtri_thau, "VTAI_GTRI_CUOC_DT");
								}
								else
								{
									dt_cuoc_thau = dbsql.Fdt_LKE(this.b_gtri_thau, "VTAI_GTRI_CUOC_DT");
								}
							}
							else
								dt_cuoc_thau = dbsql.Fdt_LKE(this.b_gtri_thau, "VTAI_GTRI_CUOC_DT");
							this.cuoc_lx.Value = dt_cuoc_thau.Rows[0][0].ToString();
						}
						catch (Exception)
						{
							this.cuoc_lx.Value = 0;
							this.tong_lx.Value = 0;
						}
						// An empty first cell means no tariff. The amounts are zeroed and the
						// message shown only when FQL_HOI_Q returns "C", but b_thoat is set and
						// "K" returned either way. A table with no rows throws instead and also
						// returns "K" through the catch.
						if (dt_cuoc.Rows[0][0].ToString() == "")
						{
							if (lenh.FQL_HOI_Q("CPN", "NTN", "Q") == "C")
							{
								this.cuoc_chinh.Value = 0;
								this.dvu_db.Value = 0;
								this.dthu.Value = 0;
								this.giamgia.Value = 0;
								this.tien_tt.Value = 0;
								this.cuoc_lx.Value = 0;
								this.pp_lx.Value = 0;
								this.tong_lx.Value = 0;
								this.giamgia_tp.Value = 0;
								this.tien_tt_tp.Value = 0;
								MessageBox.Show("loi:Chưa khai cước:loi");
							}
							this.b_thoat = "C";
							this.p_ktra.Visible = false;

							return "K";
						}
						// p_ktra stays visible only when this FQL_HOI_Q query does not return "C".
						this.p_ktra.Visible = lenh.FQL_HOI_Q("CPN", "NTN", "N") != "C";
						string chuoi_cuoc = dt_cuoc.Rows[0][0].ToString();
						string[] mang_cuoc = chuoi_cuoc.Split(',');
						tien_cuoc = 0;
						try
						{
							// A comma-separated value uses its first part plus one, e.g.
							// "250000,5" gives 250001, while "250000" gives 250000. A parse
							// failure leaves tien_cuoc at 0.
							tien_cuoc = mang_cuoc.Length <= 1 ? int.Parse(chuoi_cuoc) : int.Parse(mang_cuoc[0]) + 1;
						}
						catch
						{
						}
					}
					catch (Exception)
					{
						return "K";
					}
					/* BỐC XẾP, QUẨY XẾP, SIÊU THỊ, THU KHAY */
					this.b_boc_xep = 0;
					this.b_quay_xe = 0;
					this.b_cuoc_rot = 0;
					this.b_boc_xep_tp = 0;
					this.b_quay_xe_tp = 0;
					this.b_cuoc_rot_tp = 0;
					if (this.chksieuthi.Checked)
					{
						// Customer amounts come from column 0 of the lookup with an empty table,
						// and contractor amounts from column 1 of the lookup with bang_thau.
						DataTable dt_sieu_thi = this.P_CUOC_DV(2, this.ma_kh.Text, "", "SIEUTHI", kl_so.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
						DataTable dt_sieu_thi_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, "SIEUTHI", kl_so.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
						// Amounts are added only when the customer lookup has rows; a parse
						// failure adds zero on both sides.
						if (dt_sieu_thi.Rows.Count > 0)
						{
							int tien_sieu_thi;
							int tien_sieu_thi_tp;
							try
							{
								tien_sieu_thi = chuyen.OBJ_I(dt_sieu_thi.Rows[0][0].ToString());
								tien_sieu_thi_tp = chuyen.OBJ_I(dt_sieu_thi_tp.Rows[0][1].ToString());
							}
							catch (Exception)
							{
								tien_sieu_thi = 0;
								tien_sieu_thi_tp = 0;
							}
							this.dvu_db.Value = (chuyen.OBJ_I(this.dvu_db.Value) + tien_sieu_thi).ToString();
							this.pp_lx.Value = (chuyen.OBJ_I(this.pp_lx.Value) + tien_sieu_thi_tp).ToString();
						}
					}
					if (this.thu_khay.Checked)
					{
						// The base is cuoc_chinh, plus cuoc_rot for TVITA, plus cuoc_rot and
						// cuoc_bx for POEME. Those two controls are rewritten only later in this
						// method, so here they still hold the values they had before this call.
						int cuoc_tinh = int.Parse(this.cuoc_chinh.Value.ToString());
						if (this.ma_kh.Text == "TVITA")
							cuoc_tinh += int.Parse(this.cuoc_rot.Value.ToString());
						if (this.ma_kh.Text == "POEME")
							cuoc_tinh = cuoc_tinh + int.Parse(this.cuoc_rot.Value.ToString()) + int.Parse(this.cuoc_bx.Value.ToString());
						try
						{
							this.b_thu_khay = int.Parse(this.P_CUOC_DV(2, this.ma_kh.Text, "", "THUKHAY", kl_so.ToString(), "TQC", 0, 0, "0", cuoc_tinh.ToString(), "TQC", ngay, ma_loai_xe).Rows[0][0].ToString());
						}
						catch (Exception)
						{
							this.b_thu_khay = 0;
						}
						try
						{
							this.b_thu_khay_tp = int.Parse(this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, "THUKHAY", kl_so.ToString(), "TQC", 0, 0, "0", cuoc_tinh.ToString(), "TQC", ngay, ma_loai_xe).Rows[0][1].ToString());
							this.cuoc_tkhay_tp.Value = this.b_thu_khay_tp;
						}
						catch (Exception)
						{
							this.b_thu_khay_tp = 0;
						}
						this.pp_lx.Value = (this.b_thu_khay_tp + chuyen.OBJ_I(this.pp_lx.Value)).ToString();
						this.dvu_db.Value = (this.b_thu_khay + chuyen.OBJ_I(this.dvu_db.Value)).ToString();
					}
					else
						this.b_thu_khay = 0;
					this.cuoc_tkhay.Value = this.b_thu_khay;
					if (this.boc_xep.Checked)
					{
						// vung becomes noi_phat when any drop-point row lies in a province other
						// than tinh_gui, and "HNI" otherwise.
						DataTable dt_diem = grid2.Fdt_GRID_BANG(this.diem_rot);
						dt_diem.TableName = "diem_nhan";
						int khac_tinh = 0;
						for (int i = 0; i < dt_diem.Rows.Count; i++)
						{
							if (dt_diem.Rows[i]["ma_tinh"].ToString() != tinh_gui)
							{
								khac_tinh = 1;
								break;
							}
						}
						DataTable dt_boc_xep = new DataTable();
						string vung = "";

						if (khac_tinh > 0)
						{
							vung = noi_phat;
						}
						else
						{
							vung = "HNI";
						}

						try
						{
							if (this.ma_kh.Text != "DKSH")
							{
								if (this.ma_kh.Text == "HOANGLAM")
								{
									// For HOANGLAM, vung is decided by the last row's huyen. The
									// test is a substring check against the comma-joined list,
									// giving "HNI" on a match and "TQC" otherwise.
									string huyen_cuoi = dt_diem.Rows[dt_diem.Rows.Count - 1]["huyen"].ToString();
									if ("BD2,BTL,CGY,DDA,HAG,GLM,HBT,HKM,HMI,LBN,NTL,TXN,THO".Contains(huyen_cuoi))
									{
										vung = "HNI";
									}
									else
									{
										vung = "TQC";
									}
								}

								// The customer side uses the HNI pair when vung is "HNI" and the
								// TQC pair for any other value. DKSH skips this and passes
								// noi_phat and tinh_gui directly.
								if (vung == "HNI")
								{
									dt_boc_xep = this.P_CUOC_DV(2, this.ma_kh.Text, "", "BOCXEP", kl_so.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
								}
								else
								{
									dt_boc_xep = this.P_CUOC_DV(2, this.ma_kh.Text, "", "BOCXEP", kl_so.ToString(), "TQC", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "TQC", ngay, ma_loai_xe);
								}
							}
							else
								dt_boc_xep = this.P_CUOC_DV(2, this.ma_kh.Text, "", "BOCXEP", kl_so.ToString(), noi_phat, 0, 0, "0", this.cuoc_chinh.Value.ToString(), tinh_gui, ngay, ma_loai_xe);
							// A failed lookup or parse keeps b_boc_xep at its reset value of 0.
							this.b_boc_xep = int.Parse(dt_boc_xep.Rows[0][0].ToString());
						}
						catch (Exception)
						{
						}
						try
						{
							DataTable dt_boc_xep_tp = new DataTable();
							// The contractor side always follows vung, DKSH included, and reads
							// column 1.
							if (vung == "HNI")
							{
								dt_boc_xep_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, "BOCXEP", kl_so.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
							}
							else
							{
								dt_boc_xep_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, "BOCXEP", kl_so.ToString(), "TQC", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "TQC", ngay, ma_loai_xe);
							}
							this.b_boc_xep_tp = int.Parse(dt_boc_xep_tp.Rows[0][1].ToString());
						}
						catch (Exception)
						{
						}
					}
					else
					{
						this.b_boc_xep = 0;
					}
					if (this.chk2dau.Checked)
					{
						// chk2dau repeats the loading lookup and doubles both sides, e.g. 150000
						// becomes 300000. If boc_xep is also ticked, these values replace its
						// values, because the fields are assigned, not added.
						DataTable dt_diem = grid2.Fdt_GRID_BANG(this.diem_rot);
						dt_diem.TableName = "diem_nhan";
						int khac_tinh = 0;
						for (int i = 0; i < dt_diem.Rows.Count; i++)
						{
							if (dt_diem.Rows[i]["ma_tinh"].ToString() != tinh_gui)
							{
								khac_tinh = 1;
								break;
							}
						}
						DataTable dt_boc_xep = new DataTable();
						string vung = "";
						if (khac_tinh > 0)
						{
							vung = noi_phat;
						}
						else
						{
							vung = "HNI";
						}
						try
						{
							if (this.ma_kh.Text != "DKSH")
							{
								if (this.ma_kh.Text == "HOANGLAM")
								{
									string huyen_cuoi = dt_diem.Rows[dt_diem.Rows.Count - 1]["huyen"].ToString();
									if ("BD2,BTL,CGY,DDA,HAG,GLM,HBT,HKM,HMI,LBN,NTL,TXN,THO".Contains(huyen_cuoi))
									{
										vung = "HNI";
									}
									else
									{
										vung = "TQC";
									}
								}

								if (vung == "HNI")
								{
									dt_boc_xep = this.P_CUOC_DV(2, this.ma_kh.Text, "", "BOCXEP", kl_so.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
								}
								else
								{
									dt_boc_xep = this.P_CUOC_DV(2, this.ma_kh.Text, "", "BOCXEP", kl_so.ToString(), "TQC", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "TQC", ngay, ma_loai_xe);
								}
							}
							else
								dt_boc_xep = this.P_CUOC_DV(2, this.ma_kh.Text, "", "BOCXEP", kl_so.ToString(), noi_phat, 0, 0, "0", this.cuoc_chinh.Value.ToString(), tinh_gui, ngay, ma_loai_xe);
							this.b_boc_xep = int.Parse(dt_boc_xep.Rows[0][0].ToString()) * 2;
						}
						catch (Exception)
						{
						}
						try
						{
							DataTable dt_boc_xep_tp = new DataTable();
							if (vung == "HNI")
							{
								dt_boc_xep_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, "BOCXEP", kl_so.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
							}
							else
							{
								dt_boc_xep_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, "BOCXEP", kl_so.ToString(), "TQC", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "TQC", ngay, ma_loai_xe);
							}
							this.b_boc_xep_tp = int.Parse(dt_boc_xep_tp.Rows[0][1].ToString()) * 2;
						}
						catch (Exception)
						{
						}
					}
					// The loading charges are added to both sums only once, after both blocks have
					// run.
					this.cuoc_bx.Value = this.b_boc_xep;
					this.cuoc_bx_tp.Value = this.b_boc_xep_tp;
					this.pp_lx.Value = (this.b_boc_xep_tp + chuyen.OBJ_I(this.pp_lx.Value)).ToString();
					this.dvu_db.Value = (this.b_boc_xep + chuyen.OBJ_I(this.dvu_db.Value)).ToString();
					/* BỐC XẾP, QUẨY XẾP, SIÊU THỊ, THU KHAY */
					/* ĐIỂM RÓT */

					try
					{
						// ktra_tinh_th runs on the grid first; the rows are then passed to
						// bang.P_DON on ma_tinh before the counts are taken.
						this.ktra_tinh_th(this.diem_rot, "tinh");
						DataTable dt_rot = grid2.Fdt_GRID_BANG(this.diem_rot);
						dt_rot.TableName = "diem_nhan";
						bang.P_DON(ref dt_rot, "ma_tinh");
						dt_rot.Columns.Add("loai", typeof(string));
						string da_danh_dau = "K";
						string tinh_cuoi = dt_rot.Rows[dt_rot.Rows.Count - 1]["ma_tinh"].ToString();
						for (int i = 0; i < dt_rot.Rows.Count; i++)
						{
							// A row is marked loai "1" when its province is neither tinh_gui nor
							// the last row's province and no row of that province is already
							// marked. For example, with provinces S (sender), B, B, C and L
							// (last), the first B and C are marked, giving 2.
							if (dt_rot.Rows[i]["ma_tinh"].ToString() != tinh_gui & dt_rot.Rows[i]["ma_tinh"].ToString() != tinh_cuoi)
							{
								da_danh_dau = "K";
								for (int j = 0; j < dt_rot.Rows.Count; j++)
								{
									if (dt_rot.Rows[j]["ma_tinh"].ToString() == dt_rot.Rows[i]["ma_tinh"].ToString() && dt_rot.Rows[j]["loai"].ToString() == "1")
									{
										da_danh_dau = "C";
										break;
									}
								}
								if (da_danh_dau == "K")
									dt_rot.Rows[i]["loai"] = "1";
							}
						}
						try
						{
							this.lbl_so_rot.Text = dt_rot.Rows.Count.ToString();
							this.P_TINH_TEN_MA(dt_rot.Rows[dt_rot.Rows.Count - 1]["tinh"].ToString());
							this.dc_nhan.Text = dt_rot.Rows[dt_rot.Rows.Count - 1]["ten"].ToString();
						}
						catch (Exception)
						{
						}
						// so_rot is the row count minus one minus the marked rows, e.g. 5 rows
						// with 2 marked gives 2 points priced with the HNI pair, while the marked
						// ones are priced with QTE.
						this.b_so_rot = dt_rot.Rows.Count;
						int so_rot_ngoai = 0;
						try
						{
							so_rot_ngoai = int.Parse(bang.Fn_TIM_TONG(dt_rot, "loai").ToString());
						}
						catch
						{
						}
						int so_rot_hni = 0;
						try
						{
							so_rot_hni = int.Parse(bang.Fn_TIM_TONG(bang.Fdt_LOC(dt_rot, "ma_tinh", "HNI"), "loai").ToString());
						}
						catch
						{
						}
						int so_rot = this.b_so_rot - 1 - so_rot_ngoai;
						// Drop points are priced only when there is more than one row. A failure
						// in the so_rot lookup is not caught here, so it skips to the catch at the
						// end of this step and adds nothing to dvu_db.
						if (this.b_so_rot > 1)
						{
							int tien_rot = 0;
							int tien_rot_ngoai = 0;
							int tien_rot_tp = 0;
							int tien_rot_ngoai_tp = 0;
							string dich_vu = "DIEMROT";

							if (so_rot > 0)
							{
								DataTable dt_rot_phi = this.P_CUOC_DV(2, this.ma_kh.Text, "", dich_vu, so_rot.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
								tien_rot = int.Parse(dt_rot_phi.Rows[0][0].ToString());
							}
							if (so_rot_ngoai > 0)
							{
								try
								{
									DataTable dt_rot_phi = this.P_CUOC_DV(2, this.ma_kh.Text, "", dich_vu, so_rot_ngoai.ToString(), "QTE", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "QTE", ngay, ma_loai_xe);
									tien_rot_ngoai = int.Parse(dt_rot_phi.Rows[0][0].ToString());
								}
								catch
								{
								}
							}
							try
							{
								this.b_cuoc_rot = tien_rot + tien_rot_ngoai;
							}
							catch
							{
							}

							this.dvu_db.Value = (this.b_cuoc_rot + chuyen.OBJ_I(this.dvu_db.Value)).ToString();
							try
							{
								// For an HNI destination with bang_thau "NCC" and weight under
								// 1.6, the contractor count drops by three, e.g. 4 becomes 1 and 3
								// or fewer prices nothing.
								if (noi_phat == "HNI" & bang_thau == "NCC" & khoi_luong < 1.6)
								{
									so_rot -= 3;
								}

								if (so_rot > 0)
								{
									try
									{
										DataTable dt_rot_tp = new DataTable();

										// SWIREPZ uses the TQC pair when tinh_phat is HNI, the
										// vehicle is "0" and kl_so is under 3500000. TPVINMART and
										// TPHBL apply the same test with 1500000. Every other case
										// uses the HNI pair.
										if (this.ma_kh.Text == "SWIREPZ")
										{
											if (tinh_phat == "HNI" & ma_loai_xe == "0" & kl_so < 3500000)
											{
												dt_rot_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, dich_vu, so_rot.ToString(), "TQC", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "TQC", ngay, ma_loai_xe);
												tien_rot_tp = int.Parse(dt_rot_tp.Rows[0][1].ToString());
											}
											else
											{
												dt_rot_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, dich_vu, so_rot.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
												tien_rot_tp = int.Parse(dt_rot_tp.Rows[0][1].ToString());
											}
										}
										else if (bang_thau == "TPVINMART" || bang_thau == "TPHBL")
										{
											if (tinh_phat == "HNI" & ma_loai_xe == "0" & kl_so < 1500000)
											{
												dt_rot_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, dich_vu, so_rot.ToString(), "TQC", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "TQC", ngay, ma_loai_xe);
												tien_rot_tp = int.Parse(dt_rot_tp.Rows[0][1].ToString());
											}
											else
											{
												dt_rot_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, dich_vu, so_rot.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
												tien_rot_tp = int.Parse(dt_rot_tp.Rows[0][1].ToString());
											}
										}
										else
										{
											dt_rot_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, dich_vu, so_rot.ToString(), "HNI", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "HNI", ngay, ma_loai_xe);
											tien_rot_tp = int.Parse(dt_rot_tp.Rows[0][1].ToString());
										}
									}
									catch
									{
									}
								}

								if (so_rot_ngoai > 0)
								{
									// A failure here skips the assignment below, so b_cuoc_rot_tp
									// stays at 0 even if the inner points were priced.
									DataTable dt_rot_tp = this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, dich_vu, so_rot_ngoai.ToString(), "QTE", 0, 0, "0", this.cuoc_chinh.Value.ToString(), "QTE", ngay, ma_loai_xe);
									tien_rot_ngoai_tp = int.Parse(dt_rot_tp.Rows[0][1].ToString());
								}

								this.b_cuoc_rot_tp = tien_rot_tp + tien_rot_ngoai_tp;
							}
							catch
							{
							}
						}
						else
						{
							this.b_cuoc_rot = 0;
							this.b_cuoc_rot_tp = 0;
						}
					}
					catch (Exception)
					{
					}
					// These are written even when the drop-point step failed. The customer drop
					// charge was already added to dvu_db above, so only the contractor side is
					// added here.
					this.cuoc_rot.Value = this.b_cuoc_rot;
					this.cuoc_rot_tp.Value = this.b_cuoc_rot_tp;
					this.pp_lx.Value = (this.b_cuoc_rot_tp + chuyen.OBJ_I(this.pp_lx.Value)).ToString();
					/* ĐIỂM RÓT */

					/* QUAY XE */
					if (this.quay_xe.Checked)
					{
						// Unlike the thu_khay base above, cuoc_rot was just written, so for TVITA
						// this adds this call's drop charge.
						int cuoc_tinh = int.Parse(this.cuoc_chinh.Value.ToString());
						if (this.ma_kh.Text == "TVITA")
							cuoc_tinh += int.Parse(this.cuoc_rot.Value.ToString());
						try
						{
							this.b_quay_xe = int.Parse(this.P_CUOC_DV(2, this.ma_kh.Text, "", "QUAYXE", kl_so.ToString(), "TQC", 0, 0, "0", cuoc_tinh.ToString(), "TQC", ngay, ma_loai_xe).Rows[0][0].ToString());
						}
						catch (Exception)
						{
						}
						try
						{
							this.b_quay_xe_tp = int.Parse(this.P_CUOC_DV(2, this.ma_kh.Text, bang_thau, "QUAYXE", kl_so.ToString(), "TQC", 0, 0, "0", cuoc_tinh.ToString(), "TQC", ngay, ma_loai_xe).Rows[0][1].ToString());
							this.cuoc_qxe_tp.Value = this.b_quay_xe_tp.ToString();
						}
						catch (Exception)
						{
						}
						this.pp_lx.Value = (this.b_quay_xe_tp + chuyen.OBJ_I(this.pp_lx.Value)).ToString();
						this.dvu_db.Value = (this.b_quay_xe + chuyen.OBJ_I(this.dvu_db.Value)).ToString();
					}
					else
					{
						// An unticked box clears the customer figure and the contractor display;
						// b_quay_xe_tp keeps its reset value.
						this.b_quay_xe = 0;
						this.cuoc_qxe_tp.Value = 0;
					}
					this.cuoc_qxe.Value = this.b_quay_xe;
					/* QUAY XE */

					/* GIỜ THƯỞNG */
					if (this.gio_thuong.Value.ToString() != "0")
					{
						// A non-"0" gio_thuong is priced as "GIO" with noi_phat and tinh_gui. A
						// parse failure reaches the outermost catch, skipping the totals, and the
						// method returns "C".
						DataTable dt_gio = this.P_CUOC_DV(2, this.ma_kh.Text, "", "GIO", this.gio_thuong.Value.ToString(), noi_phat, 0, 0, "0", this.cuoc_chinh.Value.ToString(), tinh_gui, ngay, ma_loai_xe);
						tien_gio_thuong = int.Parse(dt_gio.Rows[0][0].ToString());
						this.dvu_db.Value = (tien_gio_thuong + chuyen.OBJ_I(this.dvu_db.Value)).ToString();
					}
					if (this.gio_nghi.Value.ToString() != "0")
					{
						DataTable dt_gio = this.P_CUOC_DV(2, this.ma_kh.Text, "", "GIO_NGHI", this.gio_nghi.Value.ToString(), noi_phat, 0, 0, "0", this.cuoc_chinh.Value.ToString(), tinh_gui, ngay, ma_loai_xe);
						tien_gio_nghi = int.Parse(dt_gio.Rows[0][0].ToString());
						this.dvu_db.Value = (tien_gio_nghi + chuyen.OBJ_I(this.dvu_db.Value)).ToString();
					}
					this.them_gio.Value = tien_gio_thuong + tien_gio_nghi;
					/* GIỜ THƯỞNG */
					if (this.ma_kh.Text.ToUpper() == "MAP" & ky_thue.SelectedIndex == 4)
					{
						// For MAP with ky_thue index 4, the base becomes chu_nhat's index times
						// 1200000, with -1 treated as 0. For example, index 2 gives 2400000 and a
						// contractor figure of 1412000. cuoc_chinh set here is overwritten by the
						// running total further down.
						int chu_nhat_val = chu_nhat.SelectedIndex;
						if (chu_nhat_val == -1)
						{
							chu_nhat_val = 0;
						}
						int cuoc_chinh_val = chu_nhat_val * 1200000;
						int cuoc_lx_val = chu_nhat_val * 706000;
						tien_cuoc = cuoc_chinh_val;
						cuoc_chinh.Value = (cuoc_chinh_val + chuyen.OBJ_I(dvu_db.Value)).ToString();
						if (cuoc_lx_val != 0)
							cuoc_lx.Value = cuoc_lx_val.ToString();
					}
					// phi_khac must parse as an integer; it is folded into dvu_db before the total
					// is taken.
					this.dvu_db.Value = (int.Parse(this.phi_khac.Value.ToString()) + chuyen.OBJ_I(this.dvu_db.Value)).ToString();
					int tong_cuoc = tien_cuoc + chuyen.OBJ_I(this.dvu_db.Value);
					this.b_tong_cuoc = tong_cuoc;
					// The total is rounded to the nearest thousand with halves away from zero,
					// e.g. 1234500 gives 1235000 and 1234499 gives 1234000.
					double tong_lam_tron = Math.Round(tong_cuoc / 1000.0, MidpointRounding.AwayFromZero) * 1000.0;
					this.b_cuocchinh_tong += tien_cuoc;
					this.b_cuocbsung_tong += float.Parse(this.phi_khac.Value.ToString());
					// dvu_db already includes phi_khac, so that amount is counted in both
					// b_cuocbsung_tong and b_pphi_tong.
					this.b_pphi_tong += float.Parse(this.dvu_db.Value.ToString());
					this.b_pphi_drot = float.Parse(this.dvu_db.Value.ToString());

					this.cuoc_chinh.Value = this.b_cuocchinh_tong;
					this.b_cuocchinh_drot = tien_cuoc;
					this.b_cuocbsung_drot = float.Parse(this.phi_khac.Value.ToString());
					// For any pthuc other than "T", the rounded total is accumulated and tien_tt
					// shows the running total. For "T", the unrounded total is accumulated and
					// tien_tt is 0.
					if (this.pthuc.SelectedValue.ToString() != "T")
					{
						this.b_tongcuoc_tong += tong_lam_tron;
						this.b_tongcuoc_drot = tong_lam_tron;
						this.dthu.Value = this.b_tongcuoc_tong;
						this.tien_tt.Value = this.dthu.Value;
					}
					else
					{
						this.b_tongcuoc_tong += this.b_tong_cuoc;
						this.b_tongcuoc_drot = this.b_tong_cuoc;
						this.dthu.Value = this.b_tongcuoc_tong;
						this.tien_tt.Value = 0;
					}
					// cuoc_lx and pp_lx must both parse as integers, or the outermost catch ends
					// the method with "C".
					this.tong_lx.Value = int.Parse(this.cuoc_lx.Value.ToString()) + int.Parse(this.pp_lx.Value.ToString());
				}
				else
				{
					// When kluong_qd is empty, the amounts are cleared only when trang_thai reads
					// "Điều phối"; otherwise they stay as they were.
					if (this.trang_thai.Text == "Điều phối")
					{
						this.cuoc_chinh.Value = 0;
						this.dthu.Value = 0;
						this.giamgia.Value = 0;
						this.tien_tt.Value = 0;
						this.dvu_db.Value = 0;
					}
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
	}
}
