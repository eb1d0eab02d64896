/*
 * Menu click handlers of the main window, each opening either a report viewer or a working screen.
 * Most report handlers first call P_KTRA_QU with a three-code triple and go on only when the first
 * cell of the returned table is empty text; any other text in that cell is shown in a message box
 * instead. Many handlers then take the se_nsd value from se.Fse_KTRA and stop for ma_dvi "370"
 * with nsd "HCM". Some stop silently and some show a fixed message, and the stop comes either
 * before or after the viewer is built. Report handlers create a fresh viewer and fill its lableN
 * captions, visibleN flags and ten_bao_cao. Screen handlers ask form2.Ff_MO for a form by name,
 * create one if it returns null, then set MdiParent, Show and Activate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using Cthuvien;
using ClosedXML.Excel;
namespace QuameFen
{
    public partial class fMain_545
    {
        private void DT_NV_KD_Click(object sender, EventArgs e)
        {
            // The returned table must have at least one row, because Rows[0] is read directly.
            // Only an empty first cell lets the report open. A DBNull cell also counts as empty,
            // since DBNull.ToString returns an empty string. Any other text is shown in the else
            // branch as the refusal message.
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // For ma_dvi "370" with nsd "HCM" this handler returns with no message and no
                // viewer. Any other ma_dvi, or "370" with a different nsd, falls through to the
                // report.
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM") return;
                }
                // A new viewer is made on every click, so two clicks give two windows. Every
                // property, including ten_bao_cao dt_nvkd, is assigned before Show is called.
                Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.lable4 = "Mã KH";
                f1.visible16 = true;
                f1.lable1 = "Doanh thu theo nvkd ";
                f1.lable5 = "Số tháng";
                f1.visible5 = true;
                f1.ten_bao_cao = "dt_nvkd";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }
        private void CN_KH_TH_Click(object sender, EventArgs e)
        {
            // No se_nsd check follows the rights test here, so the outcome rests on the P_KTRA_QU
            // result alone.
            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.lable1 = "Công nợ tổng hợp theo đối tượng ";
                f1.visible5 = false;
                f1.visible4 = false;
                f1.check1 = "Khách hàng công nợ";
                f1.visible3 = true;
                f1.visible9 = false;
                // This makes the viewer a child window of this form. WinForms throws
                // ArgumentException if fMain_545 is not an MDI container when MdiParent is
                // assigned.
                f1.MdiParent = this;
                f1.visible10 = true;
                f1.ten_bao_cao = "cn_kh_th";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }
        private void CN_KH_CT_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // This uses xem_bao_cao_chung instead of xem_bao_cao, with the same rights triple
                // and flag pattern as the debt summary above, under ten_bao_cao cn_kh_ct.
                Forms.xem_bao_cao_chung f1 = new Forms.xem_bao_cao_chung();
                f1.lable1 = "Công nợ chi tiết theo đối tượng ";
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.visible5 = false;
                f1.visible4 = false;
                f1.MdiParent = this;
                f1.visible9 = false;
                f1.visible10 = true;
                f1.ten_bao_cao = "cn_kh_ct";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }
        private void CN_NB_TH_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // Unlike DT_NV_KD, the blocked 370/HCM case here shows the fixed text loi:khong
                // vuot quyen:loi before returning.
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.lable4 = "Mã";
                f1.MdiParent = this;
                f1.lable1 = "Công nợ nội bộ tổng hợp";
                f1.visible5 = false;
                f1.ten_bao_cao = "cn_nb_th";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }
        private void CN_NB_Click(object sender, EventArgs e)
        {
        }

        private void THANHTOAN_Click(object sender, EventArgs e)
        {
            // Rights for this payment screen are checked with CPN, NCN, X rather than a BC report
            // triple.
            DataTable dtquyen = P_KTRA_QU("CPN", "NCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // Ff_MO is given the name cpn_tt and its result is cast to the same class. A null
                // result leads to a new instance, so the lines that follow always have a form to
                // attach. A non-null form of another class would make the cast throw.
                Forms.GD.cpn_tt f1 = (Forms.GD.cpn_tt)form2.Ff_MO("cpn_tt");
                if (f1 == null) f1 = new Forms.GD.cpn_tt();
                f1.MdiParent = this;
                f1.Show();
                // Activate after Show brings the window forward and gives it focus, even when the
                // form was already on screen.
                f1.Activate();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }
        private void DT_NV_TH_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // This uses the same 370/HCM block with a message as CN_NB_TH. It runs before the
                // viewer exists, so nothing is built for a blocked user.
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // Only three captions and ten_bao_cao are assigned, with no MdiParent and no
                // visibleN flags.
                Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                f1.lable1 = "Doanh thu tổng hợp theo nghiệp vụ";
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.ten_bao_cao = "dt_nv_th";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void HANG_KHONG_Click(object sender, EventArgs e)
        {
            // One of four screens is chosen by ma_dvi alone, with no rights call. Codes 230 or 235
            // get van_tai_nhap, 250 gets hang_khong_250, 119 gets hang_khong_vsa, and any other
            // code, for example 100, gets hang_khong.
            se.se_nsd r = se.Fse_KTRA();
            if (r.ma_dvi == "230" || r.ma_dvi == "235")
            {
                // In each branch the string given to Ff_MO names the same class as the cast, and
                // keeping the two in step is what keeps the cast valid.
                Forms.GD.van_tai_nhap f1 = (Forms.GD.van_tai_nhap)form2.Ff_MO("van_tai_nhap");
                if (f1 == null) f1 = new Forms.GD.van_tai_nhap();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else if (r.ma_dvi == "250")
            {
                Forms.GD.hang_khong_250 f1 = (Forms.GD.hang_khong_250)form2.Ff_MO("hang_khong_250");
                if (f1 == null) f1 = new Forms.GD.hang_khong_250();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else if (r.ma_dvi == "119")
            {
                Forms.GD.hang_khong_vsa f1 = (Forms.GD.hang_khong_vsa)form2.Ff_MO("hang_khong_vsa");
                if (f1 == null) f1 = new Forms.GD.hang_khong_vsa();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else
            {
                Forms.GD.hang_khong f1 = (Forms.GD.hang_khong)form2.Ff_MO("hang_khong");
                if (f1 == null) f1 = new Forms.GD.hang_khong();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
        }

        private void DC_TGIA_Click(object sender, EventArgs e)
        {
            // This screen comes from the transporter.Forms.KH namespace and has no rights or unit
            // check, only the Ff_MO reuse pattern.
            transporter.Forms.KH.dchinh_tgia f1 = (transporter.Forms.KH.dchinh_tgia)form2.Ff_MO("dchinh_tgia");
            if (f1 == null) f1 = new transporter.Forms.KH.dchinh_tgia();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }

        private void TH_CD_Click(object sender, EventArgs e)
        {
            // The rights triple is BC, BDT, X, the same one used by the revenue reports.
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                f1.lable1 = "Doanh thu tổng hợp";
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.visible5 = true;
                f1.visible7 = false;
                f1.lable5 = "Đơn vị";
                f1.lable4 = "Nơi đến";
                // Here the viewer is built before the se_nsd test, so for a blocked 370/HCM user
                // the half-filled form is dropped without being shown. For 370 with another nsd,
                // visible8 is also set; other units leave it unassigned.
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    f1.visible8 = true;
                }
                f1.ten_bao_cao = "doanh_thu_th_cd";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void LO_TRINH_Click(object sender, EventArgs e)
        {
            // The lo_trinh screen is guarded by CPN, NBP, X. A refused check shows the message and
            // opens no window.
            DataTable dtquyen = P_KTRA_QU("CPN", "NBP", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Forms.lo_trinh f1 = (Forms.lo_trinh)form2.Ff_MO("lo_trinh");
                if (f1 == null) f1 = new Forms.lo_trinh();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void CP_NHOM_Click(object sender, EventArgs e)
        {
            // This handler has no rights or unit check and goes straight to the Ff_MO lookup for
            // chi_phi.
            Forms.chi_phi f1 = (Forms.chi_phi)form2.Ff_MO("chi_phi");
            if (f1 == null) f1 = new Forms.chi_phi();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }

        private void CN_PTTT_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.lable4 = "Mã CN";
                f1.lable1 = "Tổng hợp doanh thu thanh toán";
                // visible8 is set before the nsd test. For nsd "HCM" the handler then returns, and
                // the flag has no effect because this viewer is never shown.
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    f1.visible8 = true;
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                f1.MdiParent = this;
                f1.visible5 = false;
                f1.visible3 = true;
                f1.ten_bao_cao = "tt_th_ngay";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void TT_CT_NGAY_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BCN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.lable4 = "Mã CN";
                f1.lable1 = "Chi tiết doanh thu thanh toán";
                f1.visible5 = false;
                // Here the nsd test comes first and visible8 is set only after it passes. The
                // visible result for unit 370 matches the payment summary handler, where the order
                // is reversed.
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    f1.visible8 = true;
                }
                f1.MdiParent = this;
                f1.visible3 = true;
                f1.ten_bao_cao = "tt_ct_ngay";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void BK_CL_Click(object sender, EventArgs e)
        {
            // No rights call guards this report. Only the 370/HCM test can stop it, and that stop
            // is silent.
            Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
            f1.lable2 = "Từ ngày";
            f1.lable3 = "Đến ngày";
            f1.lable4 = "Mã CN";
            f1.lable1 = "BẢNG KÊ CẮT LẠI";
            f1.visible5 = false;
            // For unit 370 visible8 is set and then, for nsd "HCM", the handler returns, so a
            // blocked user sees nothing and gets no message.
            se.se_nsd r = se.Fse_KTRA();
            if (r.ma_dvi == "370")
            {
                f1.visible8 = true;
                if (r.nsd == "HCM")
                    return;
            }
            f1.visible3 = true;
            f1.ten_bao_cao = "bk_cl_ngay";
            f1.Show();
        }

        private void CN_TH_BILL_Click(object sender, EventArgs e)
        {
            // Rights come from CPN, NTN, X even though a report viewer opens.
            DataTable dtquyen = P_KTRA_QU("CPN", "NTN", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // After the 370/HCM stop, ma_dvi 802 gets the th_no_kh report. Any other unit,
                // including 370 with another nsd, gets cn_th_bill, which also sets check1 to Khách
                // hàng công nợ.
                if (r.ma_dvi == "802")
                {
                    Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                    f1.lable2 = "Từ ngày";
                    f1.lable3 = "Đến ngày";
                    f1.lable4 = "Mã CN";
                    f1.lable1 = "Tổng hợp nợ khách hàng";
                    f1.visible5 = false;
                    f1.visible3 = true;
                    f1.ten_bao_cao = "th_no_kh";
                    f1.MdiParent = this;
                    f1.Show();
                }
                else
                {
                    Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                    f1.lable2 = "Từ ngày";
                    f1.lable3 = "Đến ngày";
                    f1.lable4 = "Mã CN";
                    f1.lable1 = "Công nợ tổng hợp theo ngày nhập bill ";
                    f1.visible5 = false;
                    f1.check1 = "Khách hàng công nợ";
                    f1.visible3 = true;
                    f1.ten_bao_cao = "cn_th_bill";
                    f1.MdiParent = this;
                    f1.Show();
                }
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void DC_PHI_Click(object sender, EventArgs e)
        {
            transporter.Forms.KH.dchinh_phi f1 = (transporter.Forms.KH.dchinh_phi)form2.Ff_MO("dchinh_phi");
            if (f1 == null) f1 = new transporter.Forms.KH.dchinh_phi();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }

        private void COD_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // This report uses xem_bao_cao_cod. visible4, visible5 and visible10 are turned on
                // for everyone, while visible8 is turned on only for unit 370 users who pass the
                // nsd test.
                Forms.xem_bao_cao_cod f1 = new Forms.xem_bao_cao_cod();
                f1.lable1 = "Báo Cáo COD";
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.visible5 = true;
                f1.visible7 = false;
                f1.lable4 = "Mã kh";
                f1.visible4 = true;
                f1.MdiParent = this;
                f1.visible10 = true;
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    f1.visible8 = true;
                }
                f1.ten_bao_cao = "doanh_thu_cod";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void CP_PBO_Click(object sender, EventArgs e)
        {
            // The cost allocation screen opens with no rights call, reusing an instance whenever
            // Ff_MO returns one.
            Forms.GD.cpn_pbo_cp f1 = (Forms.GD.cpn_pbo_cp)form2.Ff_MO("cpn_pbo_cp");
            if (f1 == null) f1 = new Forms.GD.cpn_pbo_cp();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }

        private void CHI_KHAC_Click(object sender, EventArgs e)
        {
            // The cp_nh screen follows the same unchecked open-or-create pattern as the screen
            // above.
            Forms.cp_nh f1 = (Forms.cp_nh)form2.Ff_MO("cp_nh");
            if (f1 == null) f1 = new Forms.cp_nh();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }

        private void DT_NVKD_CT_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // This is the same silent 370/HCM stop as DT_NV_KD: no message, no viewer.
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM") return;
                }
                Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                // For this detailed report visible11 is on, while visible5 and visible8 are set to
                // false explicitly rather than left at whatever the viewer holds.
                f1.visible11 = true;
                f1.visible5 = false;
                f1.visible8 = false;
                f1.lable1 = "Doanh thu chi tiết theo nvkd ";
                f1.ten_bao_cao = "dt_nvkd_ct";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void CHI_PHI_TH_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // This cost report is guarded by the revenue triple BC, BDT, X. It uses
                // xem_bao_cao_cp with visible6 on and visible7 off.
                Forms.xem_bao_cao_cp f1 = new Forms.xem_bao_cao_cp();
                f1.lable1 = "Bảng kê chi phí chi tiết";
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.visible6 = true;
                f1.visible7 = false;
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    f1.visible8 = true;
                }
                f1.ten_bao_cao = "BKE_CP_CT";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void KHIEU_NAI_Click(object sender, EventArgs e)
        {
            // The db test wins over the ma_dvi list. Unit 164 on transporter4 gets
            // frmKhieunai_elrotix, while 164 with any other db, including an empty one after a
            // failed lookup, gets frmKhieunai_bee. A code such as 170 on another db gets
            // frmKhieunai.
            se.se_nsd r = se.Fse_KTRA();
            string db = "";
            // Any exception while finding the unit's row or reading its db column is swallowed and
            // leaves db empty. The choice then falls through to the ma_dvi checks and, failing
            // those, to the default complaint screen.
            try
            {
                // The value from Fi_TIM_ROW is used directly as a row index into se.dns_api, and
                // the db column of that row decides the first branch.
                int i = Cthuvien.bang.Fi_TIM_ROW(se.dns_api, "ma_dvi", r.ma_dvi);
                db = se.dns_api.Rows[i]["db"].ToString();
            }
            catch { }
            if (db == "transporter4")
            {
                Forms.GD.frmKhieunai_elrotix f1 = (Forms.GD.frmKhieunai_elrotix)form2.Ff_MO("frmKhieunai_elrotix");
                if (f1 == null) f1 = new Forms.GD.frmKhieunai_elrotix();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else if (r.ma_dvi == "164" || r.ma_dvi == "163" || r.ma_dvi == "165" || r.ma_dvi == "167")
            {
                Forms.GD.frmKhieunai_bee f1 = (Forms.GD.frmKhieunai_bee)form2.Ff_MO("frmKhieunai_bee");
                if (f1 == null) f1 = new Forms.GD.frmKhieunai_bee();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }
            else
            {
                Forms.GD.frmKhieunai f1 = (Forms.GD.frmKhieunai)form2.Ff_MO("frmKhieunai");
                if (f1 == null) f1 = new Forms.GD.frmKhieunai();
                f1.MdiParent = this;
                f1.Show();
                f1.Activate();
            }

        }

        private void KT_Click(object sender, EventArgs e)
        {

        }

        private void KQKD_Click(object sender, EventArgs e)
        {
            // The same rights triple as the revenue reports. ten_bao_cao kqkd_ct is assigned
            // before the unit test, but a blocked user never reaches Show.
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
                f1.lable1 = "KQKD chi tiết theo ngày ";
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.ten_bao_cao = "kqkd_ct";
                se.se_nsd r = se.Fse_KTRA();
                // Unit 370 with nsd other than "HCM" gets visible8 and visible4 on, visible5 off
                // and lable5 Giao hàng; lable4 stays unassigned in that branch. Every other unit
                // gets visible5 on, lable5 NSD and lable4 Nơi đến.
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    f1.visible8 = true;
                    f1.visible4 = true;
                    f1.visible5 = false;
                    f1.lable5 = "Giao hàng";
                }
                else { f1.visible5 = true;
                    f1.lable5 = "NSD";
                    f1.lable4 = "Nơi đến"; }
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void CK_KH_TH_Click(object sender, EventArgs e)
        {
            // No rights call; the 370/HCM user is stopped silently, and every other user gets the
            // ck_kh_th viewer with a Mã KH caption.
            se.se_nsd r = se.Fse_KTRA();
            if (r.ma_dvi == "370")
            {
                if (r.nsd == "HCM") return;
            }
            Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
            f1.lable2 = "Từ ngày";
            f1.lable3 = "Đến ngày";
            f1.lable4 = "Mã KH";
            f1.lable1 = "Chiết khấu khách hàng tổng hợp ";
            f1.ten_bao_cao = "ck_kh_th";
            f1.Show();
        }

        private void BPHAT_DTAC_TH_Click(object sender, EventArgs e)
        {
            // This handler has no rights or unit check. Only lable2 and an empty lable5 are set as
            // captions, with visible4 off and visible9 on.
            Forms.xem_bao_cao f1 = new Forms.xem_bao_cao();
            f1.lable2 = "Ngày";
            f1.lable5 = "";
            f1.visible4 = false;
            f1.visible9 = true;
            f1.lable1 = "Tổng hợp tiến độ báo phát theo đối tác";
            f1.ten_bao_cao = "tien_do_tong_hop_dtac";
            f1.Show();
        }

        private void BPHAT_DTAC_DT_Click(object sender, EventArgs e)
        {
            // This detailed delivery-progress view uses xem_bao_cao_chung with visible9 and
            // visible14 on and visible4 and visible5 off. It has no rights or unit check.
            Forms.xem_bao_cao_chung f1 = new Forms.xem_bao_cao_chung();
            f1.lable2 = "Ngày ";
            f1.visible5 = false;
            f1.visible4 = false;
            f1.visible9 = true;
            f1.visible14 = true;
            f1.lable1 = "Tiến độ nhập báo phát";
            f1.ten_bao_cao = "tien_do_bao_phat_dtac_ct";
            f1.Show();
        }

        private void SL_DI_Click(object sender, EventArgs e)
        {
            // Rights are checked with CPN, KTC, X for the arrival listing screens.
            DataTable dtquyen = P_KTRA_QU("CPN", "KTC", "X");
            se.se_nsd r = se.Fse_KTRA();
            string db = "";
            // This is the same lookup as the complaint menu, and an exception leaves db empty. It
            // runs before the rights result is tested, but db is only used once that test passes.
            try
            {
                int i = Cthuvien.bang.Fi_TIM_ROW(se.dns_api, "ma_dvi", r.ma_dvi);
                db = se.dns_api.Rows[i]["db"].ToString();
            }
            catch { }
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                // transporter4 is tested before the 545–548 list, so a unit on that database gets
                // bke_den_melnodex whatever its code is.
                if (db == "transporter4")
                {
                    transporter.Forms.KT.bke_den_melnodex f1 = (transporter.Forms.KT.bke_den_melnodex)form2.Ff_MO("bke_den_melnodex");
                    if (f1 == null) f1 = new transporter.Forms.KT.bke_den_melnodex();
                    f1.MdiParent = this;
                    f1.Show();
                    f1.Activate();
                }
                else if (r.ma_dvi == "545" || r.ma_dvi == "546" || r.ma_dvi == "547" || r.ma_dvi == "548")
                {
                    // For example, ma_dvi 546 on a db other than transporter4 gets bke_den_545,
                    // while 549 falls to the plain bke_den.
                    transporter.Forms.KT.bke_den_545 f1 = (transporter.Forms.KT.bke_den_545)form2.Ff_MO("bke_den_545");
                    if (f1 == null) f1 = new transporter.Forms.KT.bke_den_545();
                    f1.MdiParent = this;
                    f1.Show();
                    f1.Activate();
                }
                else
                {
                    transporter.Forms.KT.bke_den f1 = (transporter.Forms.KT.bke_den)form2.Ff_MO("bke_den");
                    if (f1 == null) f1 = new transporter.Forms.KT.bke_den();
                    f1.MdiParent = this;
                    f1.Show();
                    f1.Activate();
                }

            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }

        private void CAP_PHAT_MA_Click(object sender, EventArgs e)
        {
            // ac_ma, like ac_ct and ac_in below, opens with no rights or unit check and is reused
            // whenever Ff_MO returns an instance.
            Forms.ac_ma f1 = (Forms.ac_ma)form2.Ff_MO("ac_ma");
            if (f1 == null) f1 = new Forms.ac_ma();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }

        private void CAP_PHAT_NH_Click(object sender, EventArgs e)
        {
            Forms.ac_ct f1 = (Forms.ac_ct)form2.Ff_MO("ac_ct");
            if (f1 == null) f1 = new Forms.ac_ct();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }

        private void HD_QT_CN_Click(object sender, EventArgs e)
        {
            // This invoice usage report follows the cost report's layout: xem_bao_cao_hd with
            // visible6 on and visible7 off. visible8 is added only for unit 370 users past the nsd
            // test.
            DataTable dtquyen = P_KTRA_QU("BC", "BDT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                Forms.xem_bao_cao_hd f1 = new Forms.xem_bao_cao_hd();
                f1.lable1 = "Tình hình sử dụng hóa đơn toàn hệ thống";
                f1.lable2 = "Từ ngày";
                f1.lable3 = "Đến ngày";
                f1.visible6 = true;
                f1.visible7 = false;
                se.se_nsd r = se.Fse_KTRA();
                if (r.ma_dvi == "370")
                {
                    if (r.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    f1.visible8 = true;
                }
                f1.ten_bao_cao = "BC_HD_QTOAN";
                f1.Show();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }

        }
        private void IN_BILL_Click(object sender, EventArgs e)
        {
            // The ac_in screen uses the same open-or-create pattern as ac_ma and ac_ct, attached
            // to this form and brought to the front.
            Forms.ac_in f1 = (Forms.ac_in)form2.Ff_MO("ac_in");
            if (f1 == null) f1 = new Forms.ac_in();
            f1.MdiParent = this;
            f1.Show();
            f1.Activate();
        }
        
    }
}
