/*
 * Menu click handlers for the main MDI window. Most handlers first call P_KTRA_QU with a module
 * code, a function code and "X". They then read the session user from se.Fse_KTRA() and use the
 * unit code ma_dvi, sometimes with the user name nsd, to pick which form to open. Entry forms are
 * first requested by name from form2.Ff_MO, built new only when that returns null, then parented
 * to this window, shown and activated. Report handlers build a fresh report viewer each time and
 * set its captions, visibleN flags and ten_bao_cao before Show; unit 370 with user "HCM" is turned
 * away in several of them.
 */
using QuameFen.Forms;
using QuameFen.Forms.GD;
using Cthuvien;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;
using transporter.Forms.KH;
using transporter.Forms.KT;
using transporter.Forms.Ma;

namespace QuameFen
{
    public partial class fMain : Office2007Form
    {
        /// <summary>
        /// Opens the kieu_ql form without a P_KTRA_QU query, so anyone who can reach the menu item
        /// gets it.
        /// </summary>
        private void KIEU_QL_Click(object sender, EventArgs e)
        {
            // Ff_MO is asked for a form by name. On null a new instance is made, so the following
            // MdiParent, Show and Activate steps run on either the returned or the new form; the
            // same pattern recurs in every entry-form handler below.
            kieu_ql form = (kieu_ql)form2.Ff_MO("kieu_ql");
            if (form == null) form = new kieu_ql();
            form.MdiParent = this;
            form.Show();
            form.Activate();
        }
        private void THANH_TOAN_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the user form, choosing the variant by unit code after the HT/HND permission query
        /// passes.
        /// </summary>
        private void HT_NSD_Click(object sender, EventArgs e)
        {
            // The session is read before the permission check, unlike most handlers here; its
            // result is only used inside the allowed branch.
            se.se_nsd nsd = se.Fse_KTRA();
            DataTable tb = P_KTRA_QU("HT", "HND", "X");  
            // The first cell of the first row is the verdict: an empty string lets the action go
            // on, and any other text is shown in a message box instead. The table therefore needs
            // at least one row for this test to run.
            if (tb.Rows[0][0].ToString() == "")
            {

                // Only unit "120" gets bp_ma_nsd_120; every other unit code, including an empty
                // one, gets bp_ma_nsd.
                if (nsd.ma_dvi == "120")
                {
                    bp_ma_nsd_120 frm = (bp_ma_nsd_120)form2.Ff_MO("bp_ma_nsd_120");
                    if (frm == null) frm = new bp_ma_nsd_120();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else
                {
                    bp_ma_nsd frm = (bp_ma_nsd)form2.Ff_MO("bp_ma_nsd");
                    if (frm == null) frm = new bp_ma_nsd();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Opens a shipment list form chosen from the unit code and from the unit's db value, gated
        /// by the CPN/KTC permission query.
        /// </summary>
        private void SL_DEN_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X"); 
            se.se_nsd nsd = se.Fse_KTRA();
            // Starts empty so that a failed lookup below leaves a value that matches none of the
            // db tests.
            String db = "";
            // Any exception in the lookup, such as a unit code absent from se.dns_api giving an
            // unusable row index, is swallowed. db then stays empty and the choice falls through
            // to the unit-code tests alone.
            try
            {
                // Fi_TIM_ROW returns a row position in se.dns_api for the user's ma_dvi, and that
                // row's "db" column is read as a string.
                int vt_dv = bang.Fi_TIM_ROW(se.dns_api, "ma_dvi", nsd.ma_dvi);
                db = se.dns_api.Rows[vt_dv]["db"].ToString();
            }
            catch
            {
            }
            if (tb.Rows[0][0].ToString() == "")
            {
                // The branches are tried in order and the first match wins, so unit 190 gets
                // bke_di_quang even when its db value is "transporter4", and any unit whose db is
                // "transporter4" gets bke_di_melnodex before its own code is checked.
                if (nsd.ma_dvi == "190")
                {
                    bke_di_quang frm = (bke_di_quang)form2.Ff_MO("bke_di_quang");
                    if (frm == null) frm = new bke_di_quang();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else if (db== "transporter4")
                {
                    bke_di_melnodex frm = (bke_di_melnodex)form2.Ff_MO("bke_di_melnodex");
                    if (frm == null) frm = new bke_di_melnodex();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else if (nsd.ma_dvi == "163" || nsd.ma_dvi == "164" || nsd.ma_dvi == "165" || nsd.ma_dvi == "167")
                {
                    bke_di_163 frm = (bke_di_163)form2.Ff_MO("bke_di_163");
                    if (frm == null) frm = new bke_di_163();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" || nsd.ma_dvi == "211" || nsd.ma_dvi == "212")
                {
                    bke_di_206 frm = (bke_di_206)form2.Ff_MO("bke_di_206");
                    if (frm == null) frm = new bke_di_206();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else if (nsd.ma_dvi == "223")
                {
                    bke_di_223 frm = (bke_di_223)form2.Ff_MO("bke_di_223");
                    if (frm == null) frm = new bke_di_223();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else
                {
                    // Fallback for every unit code and db value not matched above.
                    bke_di frm = (bke_di)form2.Ff_MO("bke_di");
                    if (frm == null) frm = new bke_di();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Revenue-by-staff report under the BC/BDT permission; unit 370 user "HCM" is returned
        /// from silently, with no message.
        /// </summary>
        private void DT_NV_KD_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        return;
                    }
                }
                // A new viewer is built on every click instead of going through Ff_MO. No
                // MdiParent is set, so it opens as a separate top-level window and repeated clicks
                // open several copies.
                xem_bao_cao frm = new xem_bao_cao();
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.lable4 = "Mã KH";
                frm.visible16 = true;
                frm.lable1 = "Doanh thu theo nvkd ";
                frm.lable5 = "Số tháng";
                frm.visible5 = true;
                // ten_bao_cao is the key the viewer receives for which report to produce. The
                // captions and visibleN flags above only shape its input fields.
                frm.ten_bao_cao = "dt_nvkd";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Summary debt report by party. CN_KH_CT, CN_NB_TH, CN_PTTT and TT_CT_NGAY share the
        /// BC/BCN permission code with it, so granting or removing it affects all five.
        /// </summary>
        private void CN_KH_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BCN", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                xem_bao_cao frm = new xem_bao_cao();
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.lable1 = "Công nợ tổng hợp theo đối tượng ";
                frm.visible5 = false;
                frm.visible4 = false;
                // check1 is given a caption here, which CN_KH_CT does not set on its own viewer.
                frm.check1 = "Khách hàng công nợ";
                frm.visible3 = true;
                frm.visible9 = false;
                frm.MdiParent = this;
                frm.visible10 = true;
                frm.ten_bao_cao = "cn_kh_th";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Detailed debt report. It uses the xem_bao_cao_chung viewer rather than xem_bao_cao, with
        /// the same caption and flag setup style.
        /// </summary>
        private void CN_KH_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BCN", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_chung frm = new xem_bao_cao_chung();
                frm.lable1 = "Công nợ chi tiết theo đối tượng ";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible5 = false;
                frm.visible4 = false;
                frm.MdiParent = this;
                frm.visible9 = false;
                frm.visible10 = true;
                frm.ten_bao_cao = "cn_kh_ct";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Internal debt summary. For unit 370 user "HCM" a refusal message is shown and nothing
        /// opens.
        /// </summary>
        private void CN_NB_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BCN", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                // Only the pair of unit "370" and user "HCM" is refused. Other users of unit 370,
                // and a user named HCM in any other unit, go on to the report.
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                xem_bao_cao frm = new xem_bao_cao();
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.lable4 = "Mã";
                frm.MdiParent = this;
                frm.lable1 = "Công nợ nội bộ tổng hợp";
                frm.visible5 = false;
                frm.ten_bao_cao = "cn_nb_th";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        private void CN_NB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Payment entry under the CPN/NCN permission. After the 370/HCM refusal, the 206 unit
        /// group gets cpn_tt_206 and every other unit gets cpn_tt.
        /// </summary>
        private void THANHTOAN_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "NCN", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" || nsd.ma_dvi == "211" || nsd.ma_dvi == "212")
                {
                    cpn_tt_206 frm = (cpn_tt_206)form2.Ff_MO("cpn_tt_206");
                    if (frm == null) frm = new cpn_tt_206();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else
                {
                    cpn_tt frm = (cpn_tt)form2.Ff_MO("cpn_tt");
                    if (frm == null) frm = new cpn_tt();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Revenue summary by line of business under BC/BDT. The viewer gets no MdiParent and opens
        /// as its own window.
        /// </summary>
        private void DT_NV_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                xem_bao_cao frm = new xem_bao_cao();
                frm.lable1 = "Doanh thu tổng hợp theo nghiệp vụ";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.ten_bao_cao = "dt_nv_th";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Carrier entry form chosen purely by unit code, with no P_KTRA_QU query; the branches are
        /// tested top to bottom and the first match wins.
        /// </summary>
        private void HANG_KHONG_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            
            // Units 230 and 235 share van_tai_nhap.
            if (nsd.ma_dvi == "230" || nsd.ma_dvi == "235")
            {
                van_tai_nhap frm = (van_tai_nhap)form2.Ff_MO("van_tai_nhap");
                if (frm == null) frm = new van_tai_nhap();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else if (nsd.ma_dvi == "250")
            {
                hang_khong_250 frm = (hang_khong_250)form2.Ff_MO("hang_khong_250");
                if (frm == null) frm = new hang_khong_250();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else if (nsd.ma_dvi == "960" || nsd.ma_dvi == "961" || nsd.ma_dvi == "962")
            {
                van_tai_ralrenor frm = (van_tai_ralrenor)form2.Ff_MO("van_tai_ralrenor");
                if (frm == null) frm = new van_tai_ralrenor();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else if (nsd.ma_dvi == "119"|| nsd.ma_dvi == "117" || nsd.ma_dvi == "118" || nsd.ma_dvi == "112")
            {
                hang_khong_vsa frm = (hang_khong_vsa)form2.Ff_MO("hang_khong_vsa");
                if (frm == null) frm = new hang_khong_vsa();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else if (nsd.ma_dvi == "206" || nsd.ma_dvi == "207" || nsd.ma_dvi == "208" || nsd.ma_dvi == "209" || nsd.ma_dvi == "211" || nsd.ma_dvi == "212")
            {
                van_tai_nhap_quariza frm = (van_tai_nhap_quariza)form2.Ff_MO("van_tai_nhap_quariza");
                if (frm == null) frm = new van_tai_nhap_quariza();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else
            {
                // Any unit not listed in the branches above, including an empty code, falls
                // through to hang_khong.
                hang_khong frm = (hang_khong)form2.Ff_MO("hang_khong");
                if (frm == null) frm = new hang_khong();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
        }

        /// <summary>
        /// Opens dchinh_tgia through the Ff_MO reuse pattern with no permission query.
        /// </summary>
        private void DC_TGIA_Click(object sender, EventArgs e)
        {
            dchinh_tgia frm = (dchinh_tgia)form2.Ff_MO("dchinh_tgia");
            if (frm == null) frm = new dchinh_tgia();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Revenue summary. The viewer is built and captioned before the unit test, so a refused
        /// 370/HCM user leaves that instance unshown.
        /// </summary>
        private void TH_CD_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                xem_bao_cao frm = new xem_bao_cao();
                frm.lable1 = "Doanh thu tổng hợp";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible5 = true;
                frm.visible7 = false;
                frm.lable5 = "Đơn vị";
                frm.lable4 = "Nơi đến";
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    // visible8 is switched on only for unit 370 users who pass the HCM test; other
                    // units keep the viewer's default for it.
                    frm.visible8 = true;
                }
                frm.ten_bao_cao = "doanh_thu_th_cd";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Route form, gated by the CPN/NBP permission and opened through the Ff_MO reuse pattern.
        /// </summary>
        private void LO_TRINH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "NBP", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                lo_trinh frm = (lo_trinh)form2.Ff_MO("lo_trinh");
                if (frm == null) frm = new lo_trinh();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Opens chi_phi with no permission query.
        /// </summary>
        private void CP_NHOM_Click(object sender, EventArgs e)
        {
            chi_phi frm = (chi_phi)form2.Ff_MO("chi_phi");
            if (frm == null) frm = new chi_phi();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Payment revenue summary. visible8 is set before the HCM test here, which has no effect
        /// when the user is refused because the viewer is never shown.
        /// </summary>
        private void CN_PTTT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BCN", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                xem_bao_cao frm = new xem_bao_cao();
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.lable4 = "Mã CN";
                frm.lable1 = "Tổng hợp doanh thu thanh toán";
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    frm.visible8 = true;
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                frm.MdiParent = this;
                frm.visible5 = false;
                frm.visible3 = true;
                frm.ten_bao_cao = "tt_th_ngay";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Payment revenue detail. Same gating as CN_PTTT_Click, but visible8 is set only after the
        /// HCM user has been refused.
        /// </summary>
        private void TT_CT_NGAY_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BCN", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                xem_bao_cao frm = new xem_bao_cao();
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.lable4 = "Mã CN";
                frm.lable1 = "Chi tiết doanh thu thanh toán";
                frm.visible5 = false;
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }
                frm.MdiParent = this;
                frm.visible3 = true;
                frm.ten_bao_cao = "tt_ct_ngay";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Opens a viewer without a P_KTRA_QU query. Unit 370 user "HCM" is returned from silently,
        /// after visible8 has already been set on the discarded viewer.
        /// </summary>
        private void BK_CL_Click(object sender, EventArgs e)
        {
            
            xem_bao_cao frm = new xem_bao_cao();
            frm.lable2 = "Từ ngày";
            frm.lable3 = "Đến ngày";
            frm.lable4 = "Mã CN";
            frm.lable1 = "BẢNG KÊ CẮT LẠI";
            frm.visible5 = false;
            se.se_nsd nsd = se.Fse_KTRA();
            if (nsd.ma_dvi == "370")
            {
                frm.visible8 = true;
                if (nsd.nsd == "HCM")
                {
                    return;
                }
            }
            frm.visible3 = true;
            frm.ten_bao_cao = "bk_cl_ngay";
            frm.Show();
        }

        /// <summary>
        /// Debt summary by bill entry date under the CPN/NTN permission; after the 370/HCM refusal,
        /// unit "802" gets a different report key.
        /// </summary>
        private void CN_TH_BILL_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "NTN", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // Unit 802 gets the "th_no_kh" customer debt summary without the check1 caption;
                // every other unit gets "cn_th_bill" with it.
                if (nsd.ma_dvi == "802")
                {
                    xem_bao_cao frm = new xem_bao_cao();
                    frm.lable2 = "Từ ngày";
                    frm.lable3 = "Đến ngày";
                    frm.lable4 = "Mã CN";
                    frm.lable1 = "Tổng hợp nợ khách hàng";
                    frm.visible5 = false;
                    frm.visible3 = true;
                    frm.ten_bao_cao = "th_no_kh";
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    xem_bao_cao frm = new xem_bao_cao();
                    frm.lable2 = "Từ ngày";
                    frm.lable3 = "Đến ngày";
                    frm.lable4 = "Mã CN";
                    frm.lable1 = "Công nợ tổng hợp theo ngày nhập bill ";
                    frm.visible5 = false;
                    frm.check1 = "Khách hàng công nợ";
                    frm.visible3 = true;
                    frm.ten_bao_cao = "cn_th_bill";
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Opens dchinh_phi through the Ff_MO reuse pattern with no permission query.
        /// </summary>
        private void DC_PHI_Click(object sender, EventArgs e)
        {
            dchinh_phi frm = (dchinh_phi)form2.Ff_MO("dchinh_phi");
            if (frm == null) frm = new dchinh_phi();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// COD report in the xem_bao_cao_cod viewer under BC/BDT. Unlike most BC/BDT reports here,
        /// it is parented to this window.
        /// </summary>
        private void COD_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_cod frm = new xem_bao_cao_cod();
                frm.lable1 = "Báo Cáo COD";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible5 = true;
                frm.visible7 = false;
                frm.lable4 = "Mã kh";
                frm.visible4 = true;
                frm.MdiParent = this;
                frm.visible10 = true;
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }
                frm.ten_bao_cao = "doanh_thu_cod";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Opens cpn_pbo_cp with no permission query.
        /// </summary>
        private void CP_PBO_Click(object sender, EventArgs e)
        {
            cpn_pbo_cp frm = (cpn_pbo_cp)form2.Ff_MO("cpn_pbo_cp");
            if (frm == null) frm = new cpn_pbo_cp();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Opens cp_nh with no permission query.
        /// </summary>
        private void CHI_KHAC_Click(object sender, EventArgs e)
        {
            cp_nh frm = (cp_nh)form2.Ff_MO("cp_nh");
            if (frm == null) frm = new cp_nh();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Detailed revenue by staff. Unit 370 user "HCM" is returned from silently, and the viewer
        /// opens as its own window with visible8 forced off.
        /// </summary>
        private void DT_NVKD_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        return;
                    }
                }
                xem_bao_cao frm = new xem_bao_cao();
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible11 = true;
                frm.visible5 = false;
                frm.visible8 = false;
                frm.lable1 = "Doanh thu chi tiết theo nvkd ";
                frm.ten_bao_cao = "dt_nvkd_ct";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }

        /// <summary>
        /// Detailed cost list in the xem_bao_cao_cp viewer under BC/BDT. visible8 is switched on
        /// only for unit 370 users other than HCM.
        /// </summary>
        private void CHI_PHI_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X"); 
            if (tb.Rows[0][0].ToString() == "")
            {
                xem_bao_cao_cp frm = new xem_bao_cao_cp();
                frm.lable1 = "Bảng kê chi phí chi tiết";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible6 = true;
                frm.visible7 = false;
                se.se_nsd nsd = se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }
                frm.ten_bao_cao = "BKE_CP_CT";
                frm.Show();
            }
            else { MessageBox.Show(tb.Rows[0][0].ToString()); }
        }
    }
}
