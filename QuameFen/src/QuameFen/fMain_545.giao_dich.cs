/*
 * Menu and toolbar click handlers on the main MDI form, each opening a child form or a report
 * viewer. Most handlers pass a form name to Cthuvien.form2.Ff_MO, create a new instance only when
 * that returns null, then make this form its MDI parent and call Show and Activate. Several
 * handlers first call P_KTRA_QU with a module code, a function code and "X". An empty first cell
 * in the returned table lets the form open; otherwise that cell's text is shown in a message box
 * and nothing opens. Some handlers choose the form from the session's unit code
 * (Fse_KTRA().ma_dvi) or from FQL_KTRA flags, while report handlers build a fresh xem_bao_cao each
 * time.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Security.Principal;
using System.Windows.Forms;
using QuameFen.Forms;
using QuameFen.Forms.Ma;
using QuameFen.Forms.KH;
using QuameFen.Forms.GD;

namespace QuameFen
{
	public partial class fMain_545 : Office2007Form
	{
		/// <summary>
		/// Opens the transaction-entry form that fits the current unit or configured flag, after
		/// the "CPN"/"NBO" check allows it.
		/// </summary>
		private void GD_N_Click(object sender, EventArgs e)
		{
			// The five flag checks below run in a fixed order, and each match overwrites str, so
			// the last flag equal to "C" wins. For example, with kieu_560 and kieu_141 both "C",
			// str ends as "141". A check that throws is ignored and leaves str as it was.
			string str = "";
			try
			{
				if (Cthuvien.lenh.FQL_KTRA("kieu_560") == "C")
				{
					str = "560";
				}
			}
			catch
			{
			}
			try
			{
				if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C")
				{
					str = "000";
				}
			}
			catch
			{
			}
			try
			{
				if (Cthuvien.lenh.FQL_KTRA("kieu_141") == "C")
				{
					str = "141";
				}
			}
			catch
			{
			}
			try
			{
				if (Cthuvien.lenh.FQL_KTRA("kieu_195") == "C")
				{
					str = "195";
				}
			}
			catch
			{
			}
			try
			{
				if (Cthuvien.lenh.FQL_KTRA("kieu_207") == "C")
				{
					str = "207";
				}
			}
			catch
			{
			}
			// The session is read before the permission check so that ma_dvi is ready for the
			// branch chain below.
			Cthuvien.se.se_nsd sFseKy = Cthuvien.se.Fse_KTRA();
			// Only the first cell of the first row decides the outcome: empty means allowed, any
			// text is a message for the user.
			DataTable dTable = P_KTRA_QU("CPN", "NBO", "X");
			if (dTable.Rows[0][0].ToString() == "")
			{
				// The branches are tested top to bottom, and unit-code branches are mixed with
				// flag branches, so position decides precedence. Unit "154" with kieu_000 set to
				// "C" opens giao_dich_154, because that branch comes before the str == "000"
				// branch.
				if (sFseKy.ma_dvi == "770" || sFseKy.ma_dvi == "911")
				{
					giao_dich_300 fNew = (giao_dich_300)Cthuvien.form2.Ff_MO("giao_dich_300");
					if (fNew == null)
						fNew = new giao_dich_300();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (sFseKy.ma_dvi == "154" )
				{
					giao_dich_154 fNew = (giao_dich_154)Cthuvien.form2.Ff_MO("giao_dich_154");
					if (fNew == null)
						fNew = new giao_dich_154();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (sFseKy.ma_dvi == "156" || sFseKy.ma_dvi == "204" )
				{
					giao_dich_ad_dc_moi fNew = (giao_dich_ad_dc_moi)Cthuvien.form2.Ff_MO("giao_dich_ad_dc_moi");
					if (fNew == null)
						fNew = new giao_dich_ad_dc_moi();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (sFseKy.ma_dvi == "168" )
				{
					giao_dich_850 fNew = (giao_dich_850)Cthuvien.form2.Ff_MO("giao_dich_850");
					if (fNew == null)
						fNew = new giao_dich_850();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (sFseKy.ma_dvi == "268" )
				{
					giao_dich_268 fNew = (giao_dich_268)Cthuvien.form2.Ff_MO("giao_dich_268");
					if (fNew == null)
						fNew = new giao_dich_268();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (sFseKy.ma_dvi == "303" )
				{
					giao_dich_ship fNew = (giao_dich_ship)Cthuvien.form2.Ff_MO("giao_dich_ship");
					if (fNew == null)
						fNew = new giao_dich_ship();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (sFseKy.ma_dvi == "195" || sFseKy.ma_dvi == "159" || sFseKy.ma_dvi == "162" || sFseKy.ma_dvi == "177" || sFseKy.ma_dvi == "114")
				{
					// This branch also covers unit "195". The flag value "195" reaches the same
					// form further down, but only when the unit code matched no earlier branch.
					giao_dich_dha fNew = (giao_dich_dha)Cthuvien.form2.Ff_MO("giao_dich_dha");
					if (fNew == null)
						fNew = new giao_dich_dha();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (sFseKy.ma_dvi == "263"|| sFseKy.ma_dvi == "264")
				{
					giao_dich_ad_moi fNew = (giao_dich_ad_moi)Cthuvien.form2.Ff_MO("giao_dich_ad_moi");
					if (fNew == null)
						fNew = new giao_dich_ad_moi();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}	
				else if (sFseKy.ma_dvi == "291" || sFseKy.ma_dvi == "292"|| sFseKy.ma_dvi == "293"|| sFseKy.ma_dvi == "294" || sFseKy.ma_dvi == "295"|| sFseKy.ma_dvi == "296" || str =="207")
				{
					// Units 291–296 and flag "207" share this branch. Because it sits above the
					// unit "229" branch, unit 229 with kieu_207 set to "C" opens giao_dich_bee
					// instead of giao_dich_229.
					giao_dich_bee fNew = (giao_dich_bee)Cthuvien.form2.Ff_MO("giao_dich_bee");
					if (fNew == null)
						fNew = new giao_dich_bee();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}	
				else if (sFseKy.ma_dvi == "229" )
				{
					giao_dich_229 fNew = (giao_dich_229)Cthuvien.form2.Ff_MO("giao_dich_229");
					if (fNew == null)
						fNew = new giao_dich_229();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (str == "195")
				{
					// This opens the same form as the unit "195" group above, chosen here by the
					// flag alone.
					giao_dich_dha fNew = (giao_dich_dha)Cthuvien.form2.Ff_MO("giao_dich_dha");
					if (fNew == null)
						fNew = new giao_dich_dha();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (str == "000")
				{
					giao_dich_elrotix fNew = (giao_dich_elrotix)Cthuvien.form2.Ff_MO("giao_dich_elrotix");
					if (fNew == null)
						fNew = new giao_dich_elrotix();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
					
				else if (sFseKy.ma_dvi == "163" || sFseKy.ma_dvi == "164"|| sFseKy.ma_dvi == "165"|| sFseKy.ma_dvi == "167")
				{
					// Units 163–167 also open giao_dich_bee, but this branch comes after the "195"
					// and "000" flag branches. Unit 163 with kieu_000 set to "C" therefore opens
					// giao_dich_elrotix.
					giao_dich_bee fNew = (giao_dich_bee)Cthuvien.form2.Ff_MO("giao_dich_bee");
					if (fNew == null)
						fNew = new giao_dich_bee();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}		
				else if (str == "560")
				{
					giao_dich_ad fNew = (giao_dich_ad)Cthuvien.form2.Ff_MO("giao_dich_ad");
					if (fNew == null)
						fNew = new giao_dich_ad();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (str == "141")
				{
					// Flag "141" opens the same form as units 263 and 264 above.
					giao_dich_ad_moi fNew = (giao_dich_ad_moi)Cthuvien.form2.Ff_MO("giao_dich_ad_moi");
					if (fNew == null)
						fNew = new giao_dich_ad_moi();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else
				{
					// This is reached when no unit code listed above matches and str is empty or
					// "207" is absent. That includes every case where all flag checks failed or
					// threw.
					giao_dich fNew = (giao_dich)Cthuvien.form2.Ff_MO("giao_dich");
					if (fNew == null)
						fNew = new giao_dich();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
			}
			else
			{
				// When the check returns text, it is shown as-is and no form opens.
				MessageBox.Show(dTable.Rows[0][0].ToString());
			}
		}

		private void HT_MC_Click(object sender, EventArgs e)
		{
		}

		private void côngNợToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each click builds a new viewer without setting MdiParent, so it opens outside the
			// MDI area and repeated clicks give separate windows. The ten_bao_cao value selects
			// the report, and the lable fields set the captions of its prompts.
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Từ ngày";
			fNew.lable3 = "Đến ngày";
			fNew.lable4 = "Mã KH";
			fNew.lable1 = "Doanh thu khách hàng ";
			fNew.ten_bao_cao = "cong_no";
			fNew.Show();
		}

		private void doanhThuToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// This report has no lable4, so no customer-code caption is set, unlike the
			// per-customer "cong_no" report.
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable1 = "Doanh thu tổng hợp theo ngày";
			fNew.lable2 = "Từ ngày";
			fNew.lable3 = "Đến ngày";
			fNew.ten_bao_cao = "doanh_thu_th";
			fNew.Show();
		}

		private void côngNợToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// It uses the same date-range captions as the daily summary but selects "cong_no_th"
			// for totals by customer.
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable1 = "Doanh thu tổng hợp theo khách hàng";
			fNew.lable2 = "Từ ngày";
			fNew.lable3 = "Đến ngày";
			fNew.ten_bao_cao = "cong_no_th";
			fNew.Show();
		}

		private void bảnKêTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
		{
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Ngày CT";
			// visible2 is switched off and ngay_dau is preset to today's date, formatted as
			// two-digit day, two-digit month and four-digit year.
			fNew.visible2 = false;
			fNew.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
			fNew.lable4 = "Mã đơn vị";
			fNew.lable1 = "Bản kê đi tỉnh";
			fNew.ten_bao_cao = "bd3_tinh";
			fNew.Show();
		}

		private void bảnKêCpnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This matches the province listing except that ngay_dau is not preset, so the
			// starting date is left to the viewer.
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Ngày gửi";
			fNew.visible2 = false;
			fNew.lable4 = "Mã KH";
			fNew.lable1 = "Bản kê khách hàng";
			fNew.ten_bao_cao = "bd3_kh";
			fNew.Show();
		}

		private void sToolStripMenuItem_Click(object sender, EventArgs e)
		{
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable1 = "Chi phí tổng hợp theo đối tác";
			fNew.lable2 = "Từ ngày";
			fNew.lable3 = "Đến ngày";
			
			// This report selects "cong_no_dtac" with only date captions. toolStripMenuItem3_Click
			// selects the same report and also sets a partner caption in lable4.
			fNew.ten_bao_cao = "cong_no_dtac";
			fNew.Show();
		}

		private void tiToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void bC37ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// lable5 is assigned explicitly here along with the unit caption in lable4.
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Ngày CT";
			fNew.lable5 = "";
			fNew.lable4 = "Đơn vị";
			fNew.lable1 = "Phiếu giao túi gói";
			fNew.ten_bao_cao = "BC37";
			fNew.Show();
		}

		private void toolStripMenuItem4_Click(object sender, EventArgs e)
		{
		}

		private void tổngHợpTheoTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The four progress reports differ only in captions and ten_bao_cao. These two set a
			// unit caption and select province or customer summaries.
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Ngày";
			fNew.lable5 = "";
			fNew.lable4 = "Đơn vị";
			fNew.lable1 = "Tổng hợp tiến độ phát theo tỉnh";
			fNew.ten_bao_cao = "tien_do_tong_hop_tinh";
			fNew.Show();
		}

		private void chiTiếtTheoTỉnhToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The detail reports set a status caption in lable5 and select "tien_do_bao_phat" by
			// province, or "tien_do_bao_phat_khct" by customer.
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Ngày kiểm tra";
			fNew.lable5 = "Trạng thái";
			fNew.lable4 = "";
			fNew.lable1 = "Tiến độ nhập báo phát";
			fNew.ten_bao_cao = "tien_do_bao_phat";
			fNew.Show();
		}

		private void tổngHợpTheoKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
		{
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Ngày";
			fNew.lable5 = "";
			fNew.lable4 = "Đơn vị";
			fNew.lable1 = "Tổng hợp tiến độ báo phát theo khách hàng";
			fNew.ten_bao_cao = "tien_do_tong_hop_kh";
			fNew.Show();
		}

		private void chiTiếtTheoKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
		{
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Ngày ";
			fNew.lable5 = "Trạng thái";
			fNew.lable4 = "";
			fNew.lable1 = "Tiến độ nhập báo phát";
			fNew.ten_bao_cao = "tien_do_bao_phat_khct";
			fNew.Show();
		}

		private void báoCáoDoanhThuTheoKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This opens the same kh_bangcuoc form that MA_CUOC_CT_Click uses as its default, here
			// without calling P_KTRA_QU and without regard to unit code.
			kh_bangcuoc fNew = (kh_bangcuoc)Cthuvien.form2.Ff_MO("kh_bangcuoc");
			if (fNew == null)
				fNew = new kh_bangcuoc();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void thamSốChungToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			// This opens the same form as MA_DV_Click, here without the "HT"/"HHT" step. The full
			// namespace is spelled out to pick the class from QuameFen.Forms.Ma.
			QuameFen.Forms.Ma.BP_THAM_SO_CHUNG fNew = (QuameFen.Forms.Ma.BP_THAM_SO_CHUNG)Cthuvien.form2.Ff_MO("BP_THAM_SO_CHUNG");
			if (fNew == null)
				fNew = new QuameFen.Forms.Ma.BP_THAM_SO_CHUNG();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void loạiBảngCướcToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This opens the same form as MA_BCUOC_Click, here without calling P_KTRA_QU.
			QuameFen.Forms.Ma.BP_MA_LOAI_BCUOC fNew = (QuameFen.Forms.Ma.BP_MA_LOAI_BCUOC)Cthuvien.form2.Ff_MO("BP_MA_LOAI_BCUOC");
			if (fNew == null)
				fNew = new QuameFen.Forms.Ma.BP_MA_LOAI_BCUOC();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void côngNợToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			// It follows the shared reuse-or-create pattern for the customer debt form.
			kh_congno fNew = (kh_congno)Cthuvien.form2.Ff_MO("kh_congno");
			if (fNew == null)
				fNew = new kh_congno();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void tỷGiáToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This is the same form and steps as MA_TG_Click.
			QuameFen.Forms.Ma.BP_TYGIA fNew = (QuameFen.Forms.Ma.BP_TYGIA)Cthuvien.form2.Ff_MO("BP_TYGIA");
			if (fNew == null)
				fNew = new QuameFen.Forms.Ma.BP_TYGIA();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void bảnKêĐốiTácToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Like the province listing, it hides the second input and presets ngay_dau to today,
			// but captions its key field as a partner code and selects "bd3_doitac".
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Ngày CT";
			fNew.visible2 = false;
			fNew.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
			fNew.lable4 = "Mã đối tác";
			fNew.lable1 = "Bản kê đối tác";
			fNew.ten_bao_cao = "bd3_doitac";
			fNew.Show();
		}

		private void phòngBanKháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
		{
			kh_ma_pb fNew = (kh_ma_pb)Cthuvien.form2.Ff_MO("kh_ma_pb");
			if (fNew == null)
				fNew = new kh_ma_pb();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void mãNướcToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			// The class is taken from QuameFen.Forms.KH by its full name.
			QuameFen.Forms.KH.BP_MA_QUOC_GIA fNew = (QuameFen.Forms.KH.BP_MA_QUOC_GIA)Cthuvien.form2.Ff_MO("BP_MA_QUOC_GIA");
			if (fNew == null)
				fNew = new QuameFen.Forms.KH.BP_MA_QUOC_GIA();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void GD_P_Click(object sender, EventArgs e)
		{
			// It uses the shared reuse-or-create pattern, with no permission step.
			frmNhapBaoPhat fNew = (frmNhapBaoPhat)Cthuvien.form2.Ff_MO("frmNhapBaoPhat");
			if (fNew == null)
				fNew = new frmNhapBaoPhat();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void KVUC_Click(object sender, EventArgs e)
		{
			cpn_ma_kv fNew = (cpn_ma_kv)Cthuvien.form2.Ff_MO("cpn_ma_kv");
			if (fNew == null)
				fNew = new cpn_ma_kv();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		/// <summary>
		/// Both flag values lead to the same form, so which check runs last has no effect here. An
		/// exception in either check is ignored.
		/// </summary>
		private void MC_HUYEN_Click(object sender, EventArgs e)
		{
			string str = "";
			try
			{
				if (Cthuvien.lenh.FQL_KTRA("kieu_000") == "C")
				{
					str = "000";
				}
			}
			catch
			{
			}
			try
			{
				if (Cthuvien.lenh.FQL_KTRA("kieu_141") == "C")
				{
					str = "141";
				}
			}
			catch
			{
			}
			if (str == "000"|| str == "141" )
			{
				// This form comes from the COD.Forms.Ma namespace, named in full because it is not
				// among the using directives.
				COD.Forms.Ma.VTAI_MA_HUYEN fNew = (COD.Forms.Ma.VTAI_MA_HUYEN)Cthuvien.form2.Ff_MO("VTAI_MA_HUYEN");
				if (fNew == null)
					fNew = new COD.Forms.Ma.VTAI_MA_HUYEN();
				fNew.MdiParent = this;
				fNew.Show();
				fNew.Activate();
			}	
			else
			{
				// This is used whenever neither kieu_000 nor kieu_141 reads "C", including when
				// both checks throw.
				BP_MA_HUYEN fNew = (BP_MA_HUYEN)Cthuvien.form2.Ff_MO("BP_MA_HUYEN");
				if (fNew == null)
					fNew = new BP_MA_HUYEN();
				fNew.MdiParent = this;
				fNew.Show();
				fNew.Activate();
			}
		}

		private void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
			// It selects the same "cong_no_dtac" report as sToolStripMenuItem_Click and adds a
			// partner caption in lable4.
			xem_bao_cao fNew = new xem_bao_cao();
			fNew.lable2 = "Từ ngày";
			fNew.lable3 = "Đến ngày";
			fNew.lable4 = "Đối tác";
			fNew.lable1 = "Chi phí đối tác ";
			fNew.ten_bao_cao = "cong_no_dtac";
			fNew.Show();
		}

		private void MA_TINH_Click(object sender, EventArgs e)
		{
			// It uses the shared reuse-or-create pattern, with no permission step.
			BP_ma_tinh fNew = (BP_ma_tinh)Cthuvien.form2.Ff_MO("BP_ma_tinh");
			if (fNew == null)
				fNew = new BP_ma_tinh();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void MA_VUNG_Click(object sender, EventArgs e)
		{
			Cthuvien.se.se_nsd sFseKy = Cthuvien.se.Fse_KTRA();
			// This uses the "HT"/"HHT" check shared with MA_SP_Click, MA_BCUOC_Click and
			// MA_DV_Click. Unit "230" gets vtai_ma_vung, and every other unit gets cpn_ma_vung.
			DataTable dTable = P_KTRA_QU("HT", "HHT", "X");
			if (dTable.Rows[0][0].ToString() == "")
			{
				if (sFseKy.ma_dvi == "230")
				{
					QuameFen.Forms.Ma.vtai_ma_vung fNew = (QuameFen.Forms.Ma.vtai_ma_vung)Cthuvien.form2.Ff_MO("vtai_ma_vung");
					if (fNew == null)
						fNew = new QuameFen.Forms.Ma.vtai_ma_vung();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else
				{
					QuameFen.Forms.Ma.cpn_ma_vung fNew = (QuameFen.Forms.Ma.cpn_ma_vung)Cthuvien.form2.Ff_MO("cpn_ma_vung");
					if (fNew == null)
						fNew = new QuameFen.Forms.Ma.cpn_ma_vung();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
			}
			else
			{
				MessageBox.Show(dTable.Rows[0][0].ToString());
			}
		}

		private void MA_NUOC(object sender, EventArgs e)
		{
			// It uses the shared reuse-or-create pattern, with no permission step.
			BP_MA_NUOC fNew = (BP_MA_NUOC)Cthuvien.form2.Ff_MO("BP_MA_NUOC");
			if (fNew == null)
				fNew = new BP_MA_NUOC();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}

		private void MA_SP_Click(object sender, EventArgs e)
		{
			// The form opens only when the first cell returned by the check is empty.
			DataTable dTable = P_KTRA_QU("HT", "HHT", "X");
			if (dTable.Rows[0][0].ToString() == "")
			{
				BP_MA_LOAI_SP_CHINH fNew = (BP_MA_LOAI_SP_CHINH)Cthuvien.form2.Ff_MO("BP_MA_LOAI_SP_CHINH");
				if (fNew == null)
					fNew = new BP_MA_LOAI_SP_CHINH();
				fNew.MdiParent = this;
				fNew.Show();
				fNew.Activate();
			}
			else
			{
				MessageBox.Show(dTable.Rows[0][0].ToString());
			}
		}

		private void MA_BCUOC_Click(object sender, EventArgs e)
		{
			// It has the same check and outcome handling as MA_SP_Click, for the tariff-type form.
			DataTable dTable = P_KTRA_QU("HT", "HHT", "X");
			if (dTable.Rows[0][0].ToString() == "")
			{
				QuameFen.Forms.Ma.BP_MA_LOAI_BCUOC fNew = (QuameFen.Forms.Ma.BP_MA_LOAI_BCUOC)Cthuvien.form2.Ff_MO("BP_MA_LOAI_BCUOC");
				if (fNew == null)
					fNew = new QuameFen.Forms.Ma.BP_MA_LOAI_BCUOC();
				fNew.MdiParent = this;
				fNew.Show();
				fNew.Activate();
			}
			else
			{
				MessageBox.Show(dTable.Rows[0][0].ToString());
			}
		}

		private void MA_CUOC_CT_Click(object sender, EventArgs e)
		{
			Cthuvien.se.se_nsd sFseKy = Cthuvien.se.Fse_KTRA();
			// This uses the "CPN"/"NTN" check. Units 230 and 235 get kh_bangcuoc_vtai_ct, units
			// 510–512 get kh_bangcuoc_drop, units 163–167 get kh_bee_bangcuoc, and any other unit
			// gets kh_bangcuoc.
			DataTable dTable = P_KTRA_QU("CPN", "NTN", "X");
			if (dTable.Rows[0][0].ToString() == "")
			{
				if (sFseKy.ma_dvi == "230" || sFseKy.ma_dvi == "235")
				{
					kh_bangcuoc_vtai_ct fNew = (kh_bangcuoc_vtai_ct)Cthuvien.form2.Ff_MO("kh_bangcuoc_vtai_ct");
					if (fNew == null)
						fNew = new kh_bangcuoc_vtai_ct();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (sFseKy.ma_dvi == "510" || sFseKy.ma_dvi == "511" || sFseKy.ma_dvi == "512")
				{
					kh_bangcuoc_drop fNew = (kh_bangcuoc_drop)Cthuvien.form2.Ff_MO("kh_bangcuoc_drop");
					if (fNew == null)
						fNew = new kh_bangcuoc_drop();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else if (sFseKy.ma_dvi == "163" || sFseKy.ma_dvi == "164"|| sFseKy.ma_dvi == "165"|| sFseKy.ma_dvi == "167")
				{
					kh_bee_bangcuoc fNew = (kh_bee_bangcuoc)Cthuvien.form2.Ff_MO("kh_bee_bangcuoc");
					if (fNew == null)
						fNew = new kh_bee_bangcuoc();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
				else
				{
					kh_bangcuoc fNew = (kh_bangcuoc)Cthuvien.form2.Ff_MO("kh_bangcuoc");
					if (fNew == null)
						fNew = new kh_bangcuoc();
					fNew.MdiParent = this;
					fNew.Show();
					fNew.Activate();
				}
			}
			else
			{
				MessageBox.Show(dTable.Rows[0][0].ToString());
			}
		}

		private void MA_DV_Click(object sender, EventArgs e)
		{
			// This opens BP_THAM_SO_CHUNG after the "HT"/"HHT" check, the same form that
			// thamSốChungToolStripMenuItem_Click_1 opens directly.
			DataTable dTable = P_KTRA_QU("HT", "HHT", "X");
			if (dTable.Rows[0][0].ToString() == "")
			{
				QuameFen.Forms.Ma.BP_THAM_SO_CHUNG fNew = (QuameFen.Forms.Ma.BP_THAM_SO_CHUNG)Cthuvien.form2.Ff_MO("BP_THAM_SO_CHUNG");
				if (fNew == null)
					fNew = new QuameFen.Forms.Ma.BP_THAM_SO_CHUNG();
				fNew.MdiParent = this;
				fNew.Show();
				fNew.Activate();
			}
			else
			{
				MessageBox.Show(dTable.Rows[0][0].ToString());
			}
		}

		private void MA_TG_Click(object sender, EventArgs e)
		{
			
			// This opens BP_TYGIA directly, with no permission step.
			QuameFen.Forms.Ma.BP_TYGIA fNew = (QuameFen.Forms.Ma.BP_TYGIA)Cthuvien.form2.Ff_MO("BP_TYGIA");
			if (fNew == null)
				fNew = new QuameFen.Forms.Ma.BP_TYGIA();
			fNew.MdiParent = this;
			fNew.Show();
			fNew.Activate();
		}
	}
}
