/*
 * Click handlers for an MDI container window that open child forms and report viewers. Simple
 * entries ask Cthuvien.form2.Ff_MO for a form by name and create a new instance when it returns
 * null. They then make that form a child of this window, show it and activate it. Report entries
 * first call P_KTRA_QU and go on only when the first cell of its result is an empty string;
 * otherwise they show that cell's text. Most report entries then read the session through
 * Cthuvien.se.Fse_KTRA, refuse user "HCM" of unit "370", and set visible8 for the other users of
 * that unit. KHIEU_NAI and SL_DI also look up the unit in Cthuvien.se.dns_api to choose among form
 * variants.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QuameFen
{
    partial class fMain_309
    {

        /// <summary>
        /// Open-or-create for dchinh_phi, with no rights or session check. The Ff_MO result is cast
        /// directly, so a non-null object of another type would throw InvalidCastException; only
        /// null leads to a new instance. Setting MdiParent before Show makes the form open inside
        /// this window.
        /// </summary>
        void DC_PHI_Click(object sender, EventArgs e)
        {
            var frm = (transporter.Forms.KH.dchinh_phi)Cthuvien.form2.Ff_MO("dchinh_phi");
            if (frm == null) frm = new transporter.Forms.KH.dchinh_phi();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
        /// <summary>
        /// COD report: rights check with ("BC", "BDT", "X"), then an xem_bao_cao_cod configured
        /// through its lable and visible members, with ten_bao_cao "doanh_thu_cod".
        /// </summary>
        void COD_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            // Reading Rows[0][0] needs P_KTRA_QU to return at least one row; with none, this line
            // throws. The empty string is the only value that opens the report, and any other text
            // is shown as the message in the else branch.
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_cod frm = new Forms.xem_bao_cao_cod();
                frm.lable1 = "Báo Cáo COD";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible5 = true;
                frm.visible7 = false;
                frm.lable4 = "Mã kh";
                frm.visible4 = true;
                // MdiParent is set before the session check, so a refused user leaves behind a
                // form that is attached to this window but never shown.
                frm.MdiParent = this;
                frm.visible10 = true;


                // Unit "370" is split two ways: user "HCM" gets a message and the method returns,
                // while any other user of that unit also gets visible8 = true. Users of other
                // units skip the block and get neither.
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd=="HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }

                
                frm.ten_bao_cao = "doanh_thu_cod";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
            
        }

        /// <summary>
        /// Same open-or-create pattern for cpn_pbo_cp, with no rights check; the name passed to
        /// Ff_MO matches the class name.
        /// </summary>
        void CP_PBO_Click(object sender, EventArgs e)
        {
            var frm = (QuameFen.Forms.GD.cpn_pbo_cp)Cthuvien.form2.Ff_MO("cpn_pbo_cp");
            if (frm == null) frm = new QuameFen.Forms.GD.cpn_pbo_cp();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
        /// <summary>
        /// Same open-or-create pattern for cp_nh, with no rights check.
        /// </summary>
        void CHI_KHAC_Click(object sender, EventArgs e)
        {
            var frm = (QuameFen.Forms.cp_nh)Cthuvien.form2.Ff_MO("cp_nh");
            if (frm == null) frm = new QuameFen.Forms.cp_nh();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
        /// <summary>
        /// Here the session check comes before the form is built, and the refused user gets no
        /// message, only a silent return. No MdiParent is set, so the viewer opens as a separate
        /// top-level window rather than inside this one.
        /// </summary>
        void DT_NVKD_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {

                        return;
                    }
                }
                QuameFen.Forms.xem_bao_cao frm = new Forms.xem_bao_cao();

                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible11 = true;
                frm.visible5 = false;
                frm.visible8 = false;
                frm.lable1 = "Doanh thu chi tiết theo nvkd ";
                frm.ten_bao_cao = "dt_nvkd_ct";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }           
        }

        /// <summary>
        /// Builds the same viewer, labels, flags and ten_bao_cao "BKE_CP_CT" as BKE_CP_CT_Click, so
        /// the two menu entries open the same report. No MdiParent is set here either.
        /// </summary>
        void CHI_PHI_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_cp frm = new Forms.xem_bao_cao_cp();
                frm.lable1 = "Bảng kê chi phí chi tiết";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible6 = true;
                frm.visible7 = false;

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd=="HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }

                frm.ten_bao_cao = "BKE_CP_CT";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens one of three form classes with no P_KTRA_QU check. The choice depends first on the
        /// db value found for the user's unit in dns_api, then on a fixed list of unit codes.
        /// </summary>
        void KHIEU_NAI_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            string db = "";
            try
            {
                // The result of Fi_TIM_ROW is used directly as a row index. If the lookup throws
                // or the index is out of range, the empty catch leaves db empty and the
                // branch-code tests below decide.
                int row = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.dns_api, "ma_dvi", nsd.ma_dvi);
                db = Cthuvien.se.dns_api.Rows[row]["db"].ToString();
            }
            catch
            {

            }
            // The db test takes priority over the unit list. For example, ma_dvi "164" with db
            // "transporter4" opens frmKhieunai_elrotix. The same unit with a failed lookup (db "")
            // opens frmKhieunai_bee. Unit "166" is not in the list and opens frmKhieunai.
            if (db == "transporter4" )
            {
                var frm = (QuameFen.Forms.GD.frmKhieunai_elrotix)Cthuvien.form2.Ff_MO("frmKhieunai_elrotix");
                if (frm == null) frm = new QuameFen.Forms.GD.frmKhieunai_elrotix();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            
            }
          
            else if (nsd.ma_dvi == "164" || nsd.ma_dvi == "163" || nsd.ma_dvi == "165" || nsd.ma_dvi=="167" )
            {
                var frm = (QuameFen.Forms.GD.frmKhieunai_bee)Cthuvien.form2.Ff_MO("frmKhieunai_bee");
                if (frm == null) frm = new QuameFen.Forms.GD.frmKhieunai_bee();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }

            else
            {
                var frm = (QuameFen.Forms.GD.frmKhieunai)Cthuvien.form2.Ff_MO("frmKhieunai");
                if (frm == null) frm = new QuameFen.Forms.GD.frmKhieunai();
                frm.MdiParent = this;
                frm.Show();
                frm.Activate();
            }
        }


       

        void KT_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ten_bao_cao is set before the unit check and is the same in both branches; only the
        /// flags and labels differ. A non-HCM user of "370" gets visible8 and visible4 on, visible5
        /// off and lable5 "Giao hàng". Any other unit gets visible5 on, lable5 "NSD" and lable4
        /// "Nơi đến". No MdiParent is set.
        /// </summary>
        void KQKD_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT","X");
            if (tb.Rows[0][0].ToString() == "")
            {

                QuameFen.Forms.xem_bao_cao frm = new Forms.xem_bao_cao();
                frm.lable1 = "KQKD chi tiết theo ngày ";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";

                frm.ten_bao_cao = "kqkd_ct";

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd=="HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi"); return;
                    }
                    frm.visible8 = true;
                    frm.visible4 = true;
                    frm.visible5 = false;
                    frm.lable5 = "Giao hàng";

                }
                else {
                    frm.visible5 = true;
                    frm.lable5 = "NSD";
                    frm.lable4 = "Nơi đến";
                }
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }

           
        }

        /// <summary>
        /// Has no P_KTRA_QU call, only the session check, and the refused user returns silently.
        /// Every other user, including other users of "370", opens the report without any visible
        /// flag being set here and as a top-level window.
        /// </summary>
        void CK_KH_TH_Click(object sender, EventArgs e)
        {
           

            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            if (nsd.ma_dvi == "370")
            {
                if (nsd.nsd=="HCM")
                {
                    
                    return;
                }
            }

            QuameFen.Forms.xem_bao_cao frm = new Forms.xem_bao_cao();

            frm.lable2 = "Từ ngày";
            frm.lable3 = "Đến ngày";
            frm.lable4 = "Mã KH";
            frm.lable1 = "Chiết khấu khách hàng tổng hợp ";
            frm.ten_bao_cao = "ck_kh_th";
            frm.Show();
        }

        /// <summary>
        /// Has no rights or session check, so every user reaches this report. Only one date label
        /// is set, visible4 is turned off, and lable5 is cleared to an empty string.
        /// </summary>
        void BPHAT_DTAC_TH_Click(object sender, EventArgs e)
        {
                QuameFen.Forms.xem_bao_cao frm = new Forms.xem_bao_cao();
                frm.lable2 = "Ngày";
                frm.lable5 = "";
                frm.visible4 = false;
                frm.visible9 = true;
                frm.lable1 = "Tổng hợp tiến độ báo phát theo đối tác";
                
                frm.ten_bao_cao = "tien_do_tong_hop_dtac";
                frm.Show();
        }

         /// <summary>
         /// Same unguarded pattern as BPHAT_DTAC_TH_Click but with xem_bao_cao_chung. visible4 and
         /// visible5 are turned off and visible9 and visible14 are turned on.
         /// </summary>
         void BPHAT_DTAC_DT_Click(object sender, EventArgs e)
        {
          
                QuameFen.Forms.xem_bao_cao_chung frm = new Forms.xem_bao_cao_chung();
                frm.lable2 = "Ngày ";
                frm.visible5 = false;
                frm.visible4 = false;

                frm.visible9 = true;
                frm.visible14 = true;
                frm.lable1 = "Tiến độ nhập báo phát";

                frm.ten_bao_cao = "tien_do_bao_phat_dtac_ct";
                frm.Show();
        }

        /// <summary>
        /// Uses the ("CPN", "KTC", "X") rights arguments shared by the khai_thac report entries. It
        /// has no "370"/"HCM" check and picks one of three bke_den form classes.
        /// </summary>
        void SL_DI_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X");
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            string db = "";
            try
            {
                int row = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.dns_api, "ma_dvi", nsd.ma_dvi);
                // The lookup runs before the rights result is read. Its failure only empties
                // db; it never hides the refusal message.
                db = Cthuvien.se.dns_api.Rows[row]["db"].ToString();
            }
            catch
            {

            }

            if (tb.Rows[0][0].ToString() == "")
            {

                // For example, ma_dvi "546" with db "" opens bke_den_545, while the same unit with
                // db "transporter4" opens bke_den_melnodex. Unit "549" matches neither test and
                // opens bke_den.
                if (db == "transporter4")
                {
                    var frm = (transporter.Forms.KT.bke_den_melnodex)Cthuvien.form2.Ff_MO("bke_den_melnodex");
                    if (frm == null) frm = new transporter.Forms.KT.bke_den_melnodex();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();

                }

                else if (nsd.ma_dvi == "545" || nsd.ma_dvi == "546" || nsd.ma_dvi == "547" || nsd.ma_dvi == "548")
                {
                    var frm = (transporter.Forms.KT.bke_den_545)Cthuvien.form2.Ff_MO("bke_den_545");
                    if (frm == null) frm = new transporter.Forms.KT.bke_den_545();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
                else
                {
                    var frm = (transporter.Forms.KT.bke_den)Cthuvien.form2.Ff_MO("bke_den");
                    if (frm == null) frm = new transporter.Forms.KT.bke_den();
                    frm.MdiParent = this;
                    frm.Show();
                    frm.Activate();
                }
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }

           
        }

        /// <summary>
        /// Open-or-create for ac_ma, with no rights check.
        /// </summary>
        void CAP_PHAT_MA_Click(object sender, EventArgs e)
        {
            var frm = (QuameFen.Forms.ac_ma)Cthuvien.form2.Ff_MO("ac_ma");
            if (frm == null) frm = new QuameFen.Forms.ac_ma();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
        /// <summary>
        /// Open-or-create for ac_ct, with no rights check.
        /// </summary>
        void CAP_PHAT_NH_Click(object sender, EventArgs e)
        {
            var frm = (QuameFen.Forms.ac_ct)Cthuvien.form2.Ff_MO("ac_ct");
            if (frm == null) frm = new QuameFen.Forms.ac_ct();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
        /// <summary>
        /// Sets visible7 off and, like COD_Click, checks the session only after the form is built;
        /// visible8 is added only for non-HCM users of "370". toolStripMenuItem3_Click_1 differs
        /// only in its heading and ten_bao_cao, and there visible8 is set for every permitted user.
        /// </summary>
        void HD_QT_CN_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_hd frm = new Forms.xem_bao_cao_hd();

                frm.lable1 = "Tình hình sử dụng hóa đơn toàn hệ thống";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible6 = true;
                frm.visible7 = false;

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }

                frm.ten_bao_cao = "BC_HD_QTOAN";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Open-or-create for ac_in, with no rights check.
        /// </summary>
        void IN_BILL_Click(object sender, EventArgs e)
        {
            var frm = (QuameFen.Forms.ac_in)Cthuvien.form2.Ff_MO("ac_in");
            if (frm == null) frm = new QuameFen.Forms.ac_in();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        

        /// <summary>
        /// The session check runs before the viewer is created. Unlike most entries, non-HCM users
        /// of "370" get no extra visible8 here, so every permitted user sees the same setup.
        /// </summary>
        void BC_TANG_TRUONG_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }

                QuameFen.Forms.xem_bao_cao_kh frm = new Forms.xem_bao_cao_kh();
                frm.lable1 = "Doanh thu tăng trưởng tổng hợp";
                frm.visible1 = false;
                frm.visible2 = false;
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible4 = true;
                frm.visible6 = false;

                
                frm.ten_bao_cao = "tang_truong_dt_kh_th";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Among the xem_bao_cao_khai_thac entries, this one and KTHAC_DI_TH_Click set MdiParent
        /// before the session check. KTHAC_DI_CT, KTHAC_DEN_TH, KTHAC_DEN_CT, DI_DEN_CT and
        /// DEN_DI_CT_2 set it after the check, just before Show.
        /// </summary>
        void SL_KTHAC_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac frm = new Forms.xem_bao_cao_khai_thac();
                frm.lable1 = "Báo cáo khai thác";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.MdiParent = this;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }
                frm.ten_bao_cao = "sl_khai_thac_th";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Same viewer and checks as HD_QT_CN_Click, but visible7 is turned on here, whereas
        /// HD_QT_CN_Click and NGAY_TON_CT_Click turn it off.
        /// </summary>
        void NGAY_TON_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_hd frm = new Forms.xem_bao_cao_hd();

                frm.lable1 = "Tổng hợp tồn bill theo số ngày tồn";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible6 = true;
                frm.visible7 = true;

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }

                frm.ten_bao_cao = "BC_HD_TON";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        void thToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Differs from SL_KTHAC_TH_Click only in its heading and ten_bao_cao "sl_khai_thac_di_th".
        /// </summary>
        void KTHAC_DI_TH_Click(object sender, EventArgs e)
        {            
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac frm = new Forms.xem_bao_cao_khai_thac();
                frm.lable1 = "Báo cáo khai thác đi";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.MdiParent = this;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }
                frm.ten_bao_cao = "sl_khai_thac_di_th";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// The four detail entries (this one, KTHAC_DEN_CT, DI_DEN_CT and DEN_DI_CT_2) also turn
        /// visible3 on; the summary entries leave it untouched.
        /// </summary>
        void KTHAC_DI_CT_Click(object sender, EventArgs e)
        {           
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac frm = new Forms.xem_bao_cao_khai_thac();
                frm.lable1 = "Báo cáo khai thác đi chi tiết";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";

                frm.visible3 = true;

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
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
                frm.ten_bao_cao = "sl_khai_thac_di_ct";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        void CKHAU_KH_TH_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Summary entry for "sl_khai_thac_den_th": it does not set visible3, and MdiParent is
        /// attached only after the session check passes.
        /// </summary>
        void KTHAC_DEN_TH_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac frm = new Forms.xem_bao_cao_khai_thac();
                frm.lable1 = "Báo cáo khai thác đến";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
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
                frm.ten_bao_cao = "sl_khai_thac_den_th";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Detail counterpart of KTHAC_DEN_TH_Click: it adds visible3 and uses ten_bao_cao
        /// "sl_khai_thac_den_ct".
        /// </summary>
        void KTHAC_DEN_CT_Click(object sender, EventArgs e)
        {

            DataTable tb = P_KTRA_QU("CPN", "KTC", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac frm = new Forms.xem_bao_cao_khai_thac();
                frm.lable1 = "Báo cáo khai thác đến chi tiết";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible3 = true;

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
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
                frm.ten_bao_cao = "sl_khai_thac_den_ct";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        void đồngBộToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Open-or-create for tracking_update, with no rights check.
        /// </summary>
        void TRACKING_UPDATE_Click(object sender, EventArgs e)
        {
            var frm = (QuameFen.Forms.tracking_update)Cthuvien.form2.Ff_MO("tracking_update");
            if (frm == null) frm = new QuameFen.Forms.tracking_update();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// visible8 is turned on before the unit check, so every permitted user gets it. The
        /// assignment inside the unit block changes nothing, and that block only serves to stop
        /// user "HCM".
        /// </summary>
        void NGAY_TON_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_hd frm = new Forms.xem_bao_cao_hd();

                frm.lable1 = "Chi tiết tồn bill theo số ngày tồn";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible6 = true;
                frm.visible8 = true;
                frm.visible7 = false;

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }

                frm.ten_bao_cao = "BC_HD_TON_CT";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Detail entry with visible3 on and ten_bao_cao "sl_khai_thac_di_den_ct"; rights and
        /// session checks follow the other khai_thac entries.
        /// </summary>
        void DI_DEN_CT_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac frm = new Forms.xem_bao_cao_khai_thac();
                frm.lable1 = "Báo cáo khai thác đi - đến chi tiết";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";

                frm.visible3 = true;

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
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
                frm.ten_bao_cao = "sl_khai_thac_di_den_ct";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Same setup as DI_DEN_CT_Click, with its own heading and ten_bao_cao
        /// "sl_khai_thac_den_di_ct_2".
        /// </summary>
        void DEN_DI_CT_2_Click(object sender, EventArgs e)
        {
            DataTable tb = P_KTRA_QU("CPN", "KTC", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_khai_thac frm = new Forms.xem_bao_cao_khai_thac();
                frm.lable1 = "Báo cáo khai thác đến - xác nhận - đi chi tiết";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";

                frm.visible3 = true;

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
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
                frm.ten_bao_cao = "sl_khai_thac_den_di_ct_2";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// First ends every running process whose name matches, then starts the executable at a
        /// fixed path with one argument. The Kill loop sits outside the try, so an exception from
        /// Kill propagates to the caller. A failure to start, such as a missing file, is caught and
        /// nothing is shown.
        /// </summary>
        void teamviewerToolStripMenuItem_Click( object sender, EventArgs e )
        {
            var filepath = "C:\\TeamViewerQS.exe";

            System.Diagnostics.Process[] processLists = System.Diagnostics.Process.GetProcessesByName("TeamViewer");
            foreach (System.Diagnostics.Process proc in processLists)
            {
                proc.Kill();
            }

            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.EnableRaisingEvents = false;
                p.StartInfo.FileName = filepath;
                p.StartInfo.Arguments = "Teamview4_support";
                p.Start();

            }
            catch (System.Exception)
            {

            }
            finally
            {

            }
        }

        /// <summary>
        /// Same as HD_QT_CN_Click except for its heading and ten_bao_cao "BC_HD_QTOAN_KH". visible8
        /// is assigned after the unit block, so every permitted user gets it, not only "370".
        /// </summary>
        void toolStripMenuItem3_Click_1( object sender, EventArgs e )
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_hd frm = new Forms.xem_bao_cao_hd();

                frm.lable1 = "Tình hình sử dụng bill theo khách hàng";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible6 = true;
                frm.visible7 = false;

                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                frm.visible8 = true;
                frm.ten_bao_cao = "BC_HD_QTOAN_KH";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        void bảngKêChiPhíChiTiếtToolStripMenuItem_Click( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Shares its viewer, flags and ten_bao_cao with CHI_PHI_TH_Click. This copy also sets no
        /// MdiParent, so the report opens as a top-level window.
        /// </summary>
        void BKE_CP_CT_Click( object sender, EventArgs e )
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_cp frm = new Forms.xem_bao_cao_cp();
                frm.lable1 = "Bảng kê chi phí chi tiết";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible6 = true;
                frm.visible7 = false;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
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
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Same viewer setup as BKE_CP_CT_Click, with a different heading and ten_bao_cao
        /// "BKE_CP_TH".
        /// </summary>
        void CP_TH_Click( object sender, EventArgs e )
        {
            DataTable tb = P_KTRA_QU("BC", "BDT", "X");
            if (tb.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao_cp frm = new Forms.xem_bao_cao_cp();
                frm.lable1 = "Bảng kê chi phí tổng hợp";
                frm.lable2 = "Từ ngày";
                frm.lable3 = "Đến ngày";
                frm.visible6 = true;
                frm.visible7 = false;
                Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
                if (nsd.ma_dvi == "370")
                {
                    if (nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    frm.visible8 = true;
                }

                frm.ten_bao_cao = "BKE_CP_TH";
                frm.Show();
            }
            else
            {
                MessageBox.Show(tb.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Open-or-create for hd_in, with no rights check.
        /// </summary>
        void HD_IN_Click( object sender, EventArgs e )
        {
            var frm = (QuameFen.Forms.hd_in)Cthuvien.form2.Ff_MO("hd_in");
            if (frm == null) frm = new QuameFen.Forms.hd_in();
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
        }
    }
}
