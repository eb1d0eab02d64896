/*
 * Handlers for menu items on the main MDI form. Each one usually asks P_KTRA_QU for a permission
 * result, where an empty first cell means the user may go on and any other text is shown in a
 * message box instead. The session from Cthuvien.se.Fse_KTRA supplies the unit code ma_dvi, and
 * several handlers use it to choose a unit-specific form. Entry forms are looked up by name
 * through Cthuvien.form2.Ff_MO, created when that returns null, then made MDI children, shown and
 * activated. Report handlers build a new xem_bao_cao, set its lable, visible, date and ten_bao_cao
 * properties, then call Show.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace QuameFen
{
    public partial class fMain_309 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Opens the search form for the current unit. Fixed unit codes are tested first, then the
        /// db value read from dns_api, and Timkiem is the fallback when neither matches.
        /// </summary>
        private void TIM_KIEM_Click(object sender, EventArgs e)
        {
            // The session is read once. Both the unit-code tests and the dns_api lookup below use
            // its ma_dvi.
            Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA();
            string db = "";
            try
            {
                // The unit's "db" value is read from the dns_api row whose ma_dvi matches. If the
                // lookup or the row access throws, db stays "" and the choice rests on the unit
                // code alone.
                int vt = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.dns_api, "ma_dvi", snsd.ma_dvi);
                db = Cthuvien.se.dns_api.Rows[vt]["db"].ToString();
            }
            catch
            {
            }
            // The order of tests decides the form. Unit 430, for example, always gets Timkiem430
            // even if its db is "transporter4", because the unit-code branches are tested before
            // the db branch. Only a unit matching no listed code can reach Timkiem_001.
            if (snsd.ma_dvi == "751")
            {
                // Ff_MO is given the form's name, and its result is cast to the matching type. The
                // string must name a form of that type or the cast throws. When the result is
                // null, a new instance is created.
                Timkiem_751 search = (Timkiem_751)Cthuvien.form2.Ff_MO("Timkiem_751");
                if (search == null)
                    search = new Timkiem_751();
                // MdiParent is set before Show so the form opens inside this window. Activate
                // brings a form that was already open to the front.
                search.MdiParent = this;
                search.Show();
                search.Activate();
            }
            else if (snsd.ma_dvi == "168")
            {
                transporter.Forms.KT.tim_kiem_168 search = (transporter.Forms.KT.tim_kiem_168)Cthuvien.form2.Ff_MO("tim_kiem_168");
                if (search == null)
                    search = new transporter.Forms.KT.tim_kiem_168();
                search.MdiParent = this;
                search.Show();
                search.Activate();
            }

            else if (snsd.ma_dvi == "850" || snsd.ma_dvi == "851" || snsd.ma_dvi == "156"
                    || snsd.ma_dvi == "159" || snsd.ma_dvi == "163" || snsd.ma_dvi == "164"
                    || snsd.ma_dvi == "165" ||  snsd.ma_dvi == "167")
            {
                // Eight unit codes share tim_kiem_850: 850, 851, 156, 159, 163, 164, 165 and 167.
                transporter.Forms.KT.tim_kiem_850 search = (transporter.Forms.KT.tim_kiem_850)Cthuvien.form2.Ff_MO("tim_kiem_850");
                if(search==null)
                    search = new transporter.Forms.KT.tim_kiem_850();
                search.MdiParent = this;
                search.Show();
                search.Activate();
            }
            else if (snsd.ma_dvi == "430" || snsd.ma_dvi=="431")
            {
                Timkiem430 search = (Timkiem430)Cthuvien.form2.Ff_MO("Timkiem430");
                if (search == null)
                    search = new Timkiem430();
                search.MdiParent = this;
                search.Show();
                search.Activate();
            }
            else if (db == "transporter4")
            {
                // Reached only when ma_dvi matched no code above and the dns_api row gave db
                // "transporter4".
                Timkiem_001 search = (Timkiem_001)Cthuvien.form2.Ff_MO("Timkiem_001");
                if (search == null)
                    search = new Timkiem_001();
                search.MdiParent = this;
                search.Show();
                search.Activate();
            }
            
            else
            {
                // Fallback for every other unit. It is also used when the dns_api lookup failed
                // and db stayed empty.
                Timkiem search = (Timkiem)Cthuvien.form2.Ff_MO("Timkiem");
                if (search == null)
                    search = new Timkiem();
                search.MdiParent = this;
                search.Show();
                search.Activate();
            }
          
        }
        /// <summary>
        /// Opens the provincial list report, gated by the ("BKE", "BKE") permission pair. The same
        /// pair also guards BK_KH and BK_GCHU. A new viewer is created on every click and gets no
        /// MdiParent, so it opens as its own top-level window.
        /// </summary>
        private void BK_TINH_Click(object sender, EventArgs e)
        {
          

            DataTable dt = P_KTRA_QU("BKE", "BKE", "X");

            // An empty first cell means access is granted, and any other text is shown to the user
            // as the reason. The returned table must have at least one row, or the index throws
            // before the check.
            if (dt.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
                bc.lable2 = "Ngày CT";
                bc.visible5 = false;
                bc.visible6 = false;
                bc.visible7 = false;
                bc.visible9 = true;
                // The unit-370 block runs after the defaults above, so its true for visible7
                // replaces the false set earlier. Moving it above those lines would let the
                // defaults win.
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA();
                if (snsd.ma_dvi == "370")
                {
                    bc.visible7 = true;
                    bc.visible5 = false;
                    bc.visible8 = true;

                    bc.visible2 = false; 
                }
                bc.lable5 = "Túi số";
                // In a custom format the "/" is replaced by the current culture's date separator.
                // A culture that uses "." therefore yields day.month.year rather than slashes.
                bc.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
                bc.lable1 = "Bản kê đi tỉnh";
                bc.ten_bao_cao = "bd3_tinh";
                bc.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Opens the customer list report under the same ("BKE", "BKE") permission as BK_TINH.
        /// </summary>
        private void BK_KH_Click(object sender, EventArgs e)
        {
           
            DataTable dt = P_KTRA_QU("BKE", "BKE", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA();
                // For unit 370, the session user "HCM" is stopped with a message before any viewer
                // is built, even after the permission query passed.
                if (snsd.ma_dvi == "370")
                {
                    if (snsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }

                QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
                bc.lable2 = "Ngày gửi";
                bc.visible2 = false;
                bc.visible5 = true;
                bc.visible6 = false;
                bc.lable5 = "Túi số";
                bc.lable4 = "Mã KH";

                bc.lable1 = "Bản kê khách hàng";
                bc.ten_bao_cao = "bd3_kh";
                bc.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Opens the partner list report without any P_KTRA_QU check. The date range starts and
        /// ends on the current day, so the default covers one day.
        /// </summary>
        private void BK_DTAC_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA();
            QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
            bc.lable2 = "Từ ngày";
            bc.lable3 = "Đến ngày";
            bc.visible2 = true;
            bc.visible5 = true;
            bc.visible6 = false;
            bc.visible4 = false;
            bc.visible9 = true;
            bc.visible12 = true;
            bc.visible13 = true;
            bc.visible18 = true;
            bc.lable5 = "Chuyến thư";
           
                bc.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
                bc.ngay_cuoi = DateTime.Now.ToString("dd/MM/yyyy");
          
            bc.lable1 = "Bản kê đối tác";
            bc.ten_bao_cao = "bd3_doitac";
            bc.Show();
        }
        /// <summary>
        /// Opens the report of lists with notes under the ("BKE", "BKE") permission.
        /// </summary>
        private void BK_GCHU_Click(object sender, EventArgs e)
        {
          
            DataTable dt = P_KTRA_QU("BKE", "BKE", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
                if (snsd.ma_dvi=="370")
                {
                    // Unlike BK_KH, this block returns with no message, so the click appears to do
                    // nothing for that user.
                    if (snsd.nsd == "HCM") return;
                }
                QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
                bc.lable2 = "Từ ngày";
                bc.visible2 = true;
                // The range runs from the first of the current month to today. On day 17 of month
                // 04, for example, ngay_dau is "01/04/" plus the year and ngay_cuoi is "17/04/"
                // plus the year.
                bc.ngay_dau = "01/" + DateTime.Now.ToString("MM/yyyy");
                bc.ngay_cuoi = DateTime.Now.ToString("dd/MM/yyyy");
                bc.lable4 = "";
                bc.lable1 = "Bản kê có ghi chú";
                bc.ten_bao_cao = "bd3_gchu";
                bc.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Opens the HT_ma_dvi form under the ("HT", "HHT") permission pair, which VUNG_DV also
        /// uses.
        /// </summary>
        private void MA_DVI_Click(object sender, EventArgs e)
        {
            DataTable dtquyen = P_KTRA_QU("HT", "HHT", "X");
            if (dtquyen.Rows[0][0].ToString() == "")
            {
                HT_ma_dvi htpt = (HT_ma_dvi)Cthuvien.form2.Ff_MO("HT_ma_dvi");
                if (htpt == null)
                    htpt = new HT_ma_dvi();
                htpt.MdiParent = this;
                htpt.Show();
                htpt.Activate();
            }
            else
            {
                MessageBox.Show(dtquyen.Rows[0][0].ToString());
            }
        }

        private void VUNG_CUOC_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the COD form with no permission query and no unit-based choice.
        /// </summary>
        private void MC_COD_Click(object sender, EventArgs e)
        {


            transporter.Forms.GD.cod htpt = (transporter.Forms.GD.cod)Cthuvien.form2.Ff_MO("cod");
            if (htpt == null)
                htpt = new transporter.Forms.GD.cod();
            htpt.MdiParent = this;
            htpt.Show();
            htpt.Activate();
        }

        /// <summary>
        /// Opens cpn_ma_vung_dv under the same ("HT", "HHT") permission as MA_DVI.
        /// </summary>
        private void VUNG_DV_Click(object sender, EventArgs e)
        {

            DataTable dt = P_KTRA_QU("HT", "HHT", "X");

            if (dt.Rows[0][0].ToString() == "")
            {

                transporter.Forms.Ma.cpn_ma_vung_dv htpt = (transporter.Forms.Ma.cpn_ma_vung_dv)Cthuvien.form2.Ff_MO("cpn_ma_vung_dv");
                if (htpt == null)
                    htpt = new transporter.Forms.Ma.cpn_ma_vung_dv();
                htpt.MdiParent = this;
                htpt.Show();
                htpt.Activate();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens kh_cuoc_dv under the ("CPN", "NTN") permission pair. CN_TH_BILL checks the same
        /// pair, so one grant covers both.
        /// </summary>
        private void CUOC_DV_Click(object sender, EventArgs e)
        {
          
            DataTable dt = P_KTRA_QU("CPN", "NTN", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                transporter.Forms.KH.kh_cuoc_dv htpt = (transporter.Forms.KH.kh_cuoc_dv)Cthuvien.form2.Ff_MO("kh_cuoc_dv");
                if (htpt == null)
                    htpt = new transporter.Forms.KH.kh_cuoc_dv();
                htpt.MdiParent = this;
                htpt.Show();
                htpt.Activate();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens kieu_ql directly, with no permission query.
        /// </summary>
        private void KIEU_QL_Click(object sender, EventArgs e)
        {
                    
        transporter.Forms.Ma.kieu_ql htpt = (transporter.Forms.Ma.kieu_ql)Cthuvien.form2.Ff_MO("kieu_ql");
            if (htpt == null)
                 htpt = new transporter.Forms.Ma.kieu_ql();
            htpt.MdiParent = this;
            htpt.Show();
            htpt.Activate();
           

        }

        private void THANH_TOAN_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the user-management form. Unit 120 gets bp_ma_nsd_120 and every other unit gets
        /// bp_ma_nsd, but only after ("HT", "HND") returns an empty first cell.
        /// </summary>
        private void HT_NSD_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
            DataTable dt = P_KTRA_QU("HT", "HND", "X");
            if (dt.Rows[0][0].ToString() == "")
            {
                if (snsd.ma_dvi == "120")
                {
                    bp_ma_nsd_120 search = (bp_ma_nsd_120)Cthuvien.form2.Ff_MO("bp_ma_nsd_120");
                    if (search == null)
                        search = new bp_ma_nsd_120();
                    search.MdiParent = this;
                    search.Show();
                    search.Activate();
                }
                else
                {
                    bp_ma_nsd search = (bp_ma_nsd)Cthuvien.form2.Ff_MO("bp_ma_nsd");
                    if (search == null)
                        search = new bp_ma_nsd();
                    search.MdiParent = this;
                    search.Show();
                    search.Activate();
                }
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens the outgoing-list form for the unit. The ("CPN", "KTC") permission is queried
        /// first, and the dns_api lookup of db runs whether or not access was granted. The result
        /// only matters inside the granted branch.
        /// </summary>
        private void SL_DEN_Click(object sender, EventArgs e)
        {
            DataTable dt = P_KTRA_QU("CPN", "KTC", "X");
            Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA();
            string db = "";
            try
            {
                int vt = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.dns_api, "ma_dvi", snsd.ma_dvi);
                db = Cthuvien.se.dns_api.Rows[vt]["db"].ToString();
            }
            catch
            {
            }

            if (dt.Rows[0][0].ToString() == "")
            {
                // Unit 190 is tested before the db value, but 163–167 and 545–547 are tested after
                // it. A unit in those lists whose db is "transporter4" therefore gets
                // bke_di_melnodex, not its own list.
                if (snsd.ma_dvi=="190")
                {
                    // Only unit 190 reaches bke_di_quang, because it is tested ahead of every
                    // other branch.
                    transporter.Forms.KT.bke_di_quang search = (transporter.Forms.KT.bke_di_quang)Cthuvien.form2.Ff_MO("bke_di_quang");
                    if (search == null)
                        search = new transporter.Forms.KT.bke_di_quang();
                    search.MdiParent = this;
                    search.Show();
                    search.Activate();
                }
                else if (db == "transporter4")
                {
                    transporter.Forms.KT.bke_di_melnodex search = (transporter.Forms.KT.bke_di_melnodex)Cthuvien.form2.Ff_MO("bke_di_melnodex");
                    if (search == null)
                        search = new transporter.Forms.KT.bke_di_melnodex();
                    search.MdiParent = this;
                    search.Show();
                    search.Activate();
                }
                else if (snsd.ma_dvi  == "163" || snsd.ma_dvi=="164"||
                    snsd.ma_dvi=="165" ||  snsd.ma_dvi=="167")
                {
                    transporter.Forms.KT.bke_di_163 search = (transporter.Forms.KT.bke_di_163)Cthuvien.form2.Ff_MO("bke_di_163");
                    if (search == null)
                        search = new transporter.Forms.KT.bke_di_163();
                    search.MdiParent = this;
                    search.Show();
                    search.Activate();
                }
                else if (snsd.ma_dvi == "545" || snsd.ma_dvi == "546" || snsd.ma_dvi=="547")
                {
                    // Units 545, 546 and 547 share bke_di_545, as long as their db is not
                    // "transporter4".
                    transporter.Forms.KT.bke_di_545 search = (transporter.Forms.KT.bke_di_545)Cthuvien.form2.Ff_MO("bke_di_545");
                    if (search == null)
                        search = new transporter.Forms.KT.bke_di_545();
                    search.MdiParent = this;
                    search.Show();
                    search.Activate();
                }
                else
                {
                    // Fallback for units matching no code and for units without a "transporter4"
                    // db.
                    transporter.Forms.KT.bke_di search = (transporter.Forms.KT.bke_di)Cthuvien.form2.Ff_MO("bke_di");
                    if (search == null)
                        search = new transporter.Forms.KT.bke_di();
                    search.MdiParent = this;
                    search.Show();
                    search.Activate();
                }
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens the revenue report by staff. It is gated by the ("BC", "BDT") permission pair,
        /// which DT_NV_TH and TH_CD also check.
        /// </summary>
        private void DT_NV_KD_Click(object sender, EventArgs e)
        {
            DataTable dt = P_KTRA_QU("BC", "BDT", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
                if (snsd.ma_dvi == "370")
                {
                    // Unit 370's "HCM" user leaves silently here, with no message box.
                    if (snsd.nsd == "HCM") return;
                }
                QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
                bc.lable2 = "Từ ngày";
                bc.lable3 = "Đến ngày";
                bc.lable4 = "Mã KH";
                bc.visible16 = true;
                bc.lable1 = "Doanh thu theo nvkd ";
                bc.lable5 = "Số tháng";
                bc.visible5 = true;
                bc.ten_bao_cao = "dt_nvkd";
                bc.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens the summary debt report under the ("BC", "BCN") permission. The same pair guards
        /// CN_KH_CT, CN_NB_TH, CN_PTTT and TT_CT_NGAY. This viewer is made an MDI child, unlike the
        /// list reports above.
        /// </summary>
        private void CN_KH_TH_Click(object sender, EventArgs e)
        {

            DataTable dt = P_KTRA_QU("BC", "BCN", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao bcn = new QuameFen.Forms.xem_bao_cao();
                bcn.lable2 = "Từ ngày";
                bcn.lable3 = "Đến ngày";
                bcn.lable1 = "Công nợ tổng hợp theo đối tượng ";
                bcn.visible5 = false;
                bcn.visible4 = false;
                bcn.check1 = "Khách hàng công nợ";
                bcn.visible3 = true;
                bcn.visible9 = false;
                bcn.MdiParent = this;
                bcn.visible10 = true;
                bcn.ten_bao_cao = "cn_kh_th";
                bcn.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void CN_KH_CT_Click(object sender, EventArgs e)
        {

            // Uses the same ("BC", "BCN") permission as the summary report.
            DataTable dt = P_KTRA_QU("BC", "BCN", "X");

            if (dt.Rows[0][0].ToString() == "")
            {

                // This detail report uses xem_bao_cao_chung, not xem_bao_cao, so the property
                // names set here belong to that form.
                QuameFen.Forms.xem_bao_cao_chung bcn = new QuameFen.Forms.xem_bao_cao_chung();
                bcn.lable1 = "Công nợ chi tiết theo đối tượng ";
                bcn.lable2 = "Từ ngày";
                bcn.lable3 = "Đến ngày";
                bcn.visible5 = false;
                bcn.visible4 = false;
                bcn.MdiParent = this;
                bcn.visible9 = false;
                bcn.visible10 = true;
                bcn.ten_bao_cao = "cn_kh_ct";
                bcn.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Internal debt summary under ("BC", "BCN"). For unit 370, user "HCM" gets the message and
        /// the method returns before the viewer exists.
        /// </summary>
        private void CN_NB_TH_Click(object sender, EventArgs e)
        {

            DataTable dt = P_KTRA_QU("BC", "BCN", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
                if (snsd.ma_dvi == "370")
                {
                    if (snsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
  return;
                    }
                }
                QuameFen.Forms.xem_bao_cao bcn = new QuameFen.Forms.xem_bao_cao();
                bcn.lable2 = "Từ ngày";
                bcn.lable3 = "Đến ngày";
                bcn.lable4 = "Mã";
                bcn.MdiParent = this;
                bcn.lable1 = "Công nợ nội bộ tổng hợp";
                bcn.visible5 = false;
                bcn.ten_bao_cao = "cn_nb_th";
                bcn.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        private void CN_NB_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens cpn_tt under the ("CPN", "NCN") permission. Unit 370's "HCM" user is refused with
        /// a message after the permission query has passed.
        /// </summary>
        private void THANHTOAN_Click(object sender, EventArgs e)
        {
            DataTable dt = P_KTRA_QU("CPN", "NCN", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
                if (snsd.ma_dvi == "370")
                {
                    if (snsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                QuameFen.Forms.GD.cpn_tt htpt = (QuameFen.Forms.GD.cpn_tt)Cthuvien.form2.Ff_MO("cpn_tt");
                if (htpt == null)
                    htpt = new QuameFen.Forms.GD.cpn_tt();
                htpt.MdiParent = this;
                htpt.Show();
                htpt.Activate();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Revenue summary by service under ("BC", "BDT"). It sets only the labels and ten_bao_cao,
        /// so the viewer's own defaults decide the visible flags.
        /// </summary>
        private void DT_NV_TH_Click(object sender, EventArgs e)
        {
            DataTable dt = P_KTRA_QU("BC", "BDT", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
                if (snsd.ma_dvi == "370")
                {
                    if (snsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
                bc.lable1 = "Doanh thu tổng hợp theo nghiệp vụ";
                bc.lable2 = "Từ ngày";
                bc.lable3 = "Đến ngày";
                bc.ten_bao_cao = "dt_nv_th";
                bc.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }

        }
       
        /// <summary>
        /// Opens an air-freight entry form chosen by unit, with no permission query. Units 230 and
        /// 235 get van_tai_nhap, 250 gets hang_khong_250, 119 gets hang_khong_vsa, and every other
        /// unit gets hang_khong.
        /// </summary>
        private void HANG_KHONG_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
            if (snsd.ma_dvi == "230" || snsd.ma_dvi=="235")
            {
                QuameFen.Forms.GD.van_tai_nhap htpt = (QuameFen.Forms.GD.van_tai_nhap)Cthuvien.form2.Ff_MO("van_tai_nhap");
                if (htpt == null)
                    htpt = new QuameFen.Forms.GD.van_tai_nhap();
                htpt.MdiParent = this;
                htpt.Show();
                htpt.Activate();
            }
            else if (snsd.ma_dvi == "250")
            {
                QuameFen.Forms.GD.hang_khong_250 htpt = (QuameFen.Forms.GD.hang_khong_250)Cthuvien.form2.Ff_MO("hang_khong_250");
                if (htpt == null)
                    htpt = new QuameFen.Forms.GD.hang_khong_250();
                htpt.MdiParent = this;
                htpt.Show();
                htpt.Activate();
            }
            else if (snsd.ma_dvi == "119")
            {
                QuameFen.Forms.GD.hang_khong_vsa htpt = (QuameFen.Forms.GD.hang_khong_vsa)Cthuvien.form2.Ff_MO("hang_khong_vsa");
                if (htpt == null)
                    htpt = new QuameFen.Forms.GD.hang_khong_vsa();
                htpt.MdiParent = this;
                htpt.Show();
                htpt.Activate();
            }
            else
            {
                QuameFen.Forms.GD.hang_khong htpt = (QuameFen.Forms.GD.hang_khong)Cthuvien.form2.Ff_MO("hang_khong");
                if (htpt == null)
                    htpt = new QuameFen.Forms.GD.hang_khong();
                htpt.MdiParent = this;
                htpt.Show();
                htpt.Activate();
            }
            

        }

        /// <summary>
        /// Opens dchinh_tgia directly, with no permission query or unit check.
        /// </summary>
        private void DC_TGIA_Click(object sender, EventArgs e)
        {

            transporter.Forms.KH.dchinh_tgia htpt = (transporter.Forms.KH.dchinh_tgia)Cthuvien.form2.Ff_MO("dchinh_tgia");
            if (htpt == null)
                htpt = new transporter.Forms.KH.dchinh_tgia();
            htpt.MdiParent = this;
            htpt.Show();
            htpt.Activate();
        }

        /// <summary>
        /// Revenue summary under ("BC", "BDT"). The viewer is built before the unit-370 check, so
        /// for user "HCM" the configured form is dropped without being shown.
        /// </summary>
        private void TH_CD_Click(object sender, EventArgs e)
        {
            DataTable dt = P_KTRA_QU("BC", "BDT", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
                bc.lable1 = "Doanh thu tổng hợp";
                bc.lable2 = "Từ ngày";
                bc.lable3 = "Đến ngày";
                bc.visible5 = true;
                bc.visible7 = false;
               
                bc.lable5 = "Đơn vị";
                bc.lable4 = "Nơi đến";
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
                if (snsd.ma_dvi == "370")
                {
                    if (snsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    // Only unit-370 users other than "HCM" reach this line and get visible8 set.
                    bc.visible8 = true;

                }
                bc.ten_bao_cao = "doanh_thu_th_cd";
                bc.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens lo_trinh under the ("CPN", "NBP") permission pair.
        /// </summary>
        private void LO_TRINH_Click(object sender, EventArgs e)
        {
            DataTable dt = P_KTRA_QU("CPN", "NBP", "X");

            if (dt.Rows[0][0].ToString() == "")
            {

                QuameFen.Forms.lo_trinh htpt = (QuameFen.Forms.lo_trinh)Cthuvien.form2.Ff_MO("lo_trinh");
                if (htpt == null)
                    htpt = new QuameFen.Forms.lo_trinh();
                htpt.MdiParent = this;
                htpt.Show();
                htpt.Activate();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens chi_phi directly, with no permission query.
        /// </summary>
        private void CP_NHOM_Click(object sender, EventArgs e)
        {
            QuameFen.Forms.chi_phi htpt = (QuameFen.Forms.chi_phi)Cthuvien.form2.Ff_MO("chi_phi");
            if (htpt == null)
                htpt = new QuameFen.Forms.chi_phi();
            htpt.MdiParent = this;
            htpt.Show();
            htpt.Activate();
        }

        /// <summary>
        /// Payment revenue summary under ("BC", "BCN"). For unit 370, visible8 is set before the
        /// "HCM" test, so that user still sees only the refusal and the viewer is never shown.
        /// </summary>
        private void CN_PTTT_Click(object sender, EventArgs e)
        {
            DataTable dt = P_KTRA_QU("BC", "BCN", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
                bc.lable2 = "Từ ngày";
                bc.lable3 = "Đến ngày";
                bc.lable4 = "Mã CN";
                bc.lable1 = "Tổng hợp doanh thu thanh toán";
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
                if (snsd.ma_dvi == "370")
                {
                    bc.visible8 = true; 
                    if (snsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                bc.MdiParent = this;
                bc.visible5 = false;
                bc.visible3 = true;
                bc.ten_bao_cao = "tt_th_ngay";
                bc.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Payment revenue detail under ("BC", "BCN"). Unlike CN_PTTT, visible8 is set only after
        /// the "HCM" refusal has been ruled out.
        /// </summary>
        private void TT_CT_NGAY_Click(object sender, EventArgs e)
        {

            DataTable dt = P_KTRA_QU("BC", "BCN", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
                bc.lable2 = "Từ ngày";
                bc.lable3 = "Đến ngày";
                bc.lable4 = "Mã CN";
                bc.lable1 = "Chi tiết doanh thu thanh toán";
                bc.visible5 = false;
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
                if (snsd.ma_dvi == "370")
                {
                    if (snsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    bc.visible8 = true;
                }
                bc.MdiParent = this;
                bc.visible3 = true;
                bc.ten_bao_cao = "tt_ct_ngay";
                bc.Show();
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens the re-cut list report with no P_KTRA_QU call. The only gate is the silent return
        /// for unit 370's "HCM" user.
        /// </summary>
        private void BK_CL_Click(object sender, EventArgs e)
        {

            QuameFen.Forms.xem_bao_cao bc = new QuameFen.Forms.xem_bao_cao();
            bc.lable2 = "Từ ngày";
            bc.lable3 = "Đến ngày";
            bc.lable4 = "Mã CN";
            bc.lable1 = "BẢNG KÊ CẮT LẠI";
            bc.visible5 = false;
            Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
            if (snsd.ma_dvi == "370")
            {
                bc.visible8 = true;
                if (snsd.nsd == "HCM")
                    return;
            }
            bc.visible3 = true;
            bc.ten_bao_cao = "bk_cl_ngay";
            bc.Show();

        }

        /// <summary>
        /// Debt report by bill entry date under ("CPN", "NTN"). The "HCM" refusal for unit 370 runs
        /// first, and then unit 802 is given a different report.
        /// </summary>
        private void CN_TH_BILL_Click(object sender, EventArgs e)
        {

            DataTable dt = P_KTRA_QU("CPN", "NTN", "X");

            if (dt.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd snsd = Cthuvien.se.Fse_KTRA(); 
                if (snsd.ma_dvi == "370")
                {
                    if (snsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // Unit 802 gets the th_no_kh customer-debt summary without the check1 setting.
                // Every other unit gets cn_th_bill with check1 set.
                if (snsd.ma_dvi == "802")
                {
                    QuameFen.Forms.xem_bao_cao bcn1 = new QuameFen.Forms.xem_bao_cao();
                    bcn1.lable2 = "Từ ngày";
                    bcn1.lable3 = "Đến ngày";
                    bcn1.lable4 = "Mã CN";
                    bcn1.lable1 = "Tổng hợp nợ khách hàng";
                    bcn1.visible5 = false;
                    bcn1.visible3 = true;
                    bcn1.ten_bao_cao = "th_no_kh";
                    bcn1.MdiParent = this;
                    bcn1.Show();
                }
                else
                {
                    QuameFen.Forms.xem_bao_cao bcn = new QuameFen.Forms.xem_bao_cao();
                    bcn.lable2 = "Từ ngày";
                    bcn.lable3 = "Đến ngày";
                    bcn.lable4 = "Mã CN";
                    bcn.lable1 = "Công nợ tổng hợp theo ngày nhập bill ";
                    bcn.visible5 = false;
                    bcn.check1 = "Khách hàng công nợ";
                    bcn.visible3 = true;
                    bcn.ten_bao_cao = "cn_th_bill";
                    bcn.MdiParent = this;
                    bcn.Show();
                }
            }
            else
            {
                MessageBox.Show(dt.Rows[0][0].ToString());
            }
        }

    }
}
