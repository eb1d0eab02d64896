/*
 * Wires menu click handlers of the fMain_545 MDI main form to child forms and report viewers. Most
 * handlers first call P_KTRA_QU, which passes a three-part code to the stored query
 * CPN_MA_NSD_HOI_Q. An empty first cell in the first result row lets the handler continue, and any
 * other text is shown in a message box instead. Handlers then read the current session through
 * Cthuvien.se.Fse_KTRA and branch on its ma_dvi (sometimes also nsd). From that they choose a form
 * type or set the visibleN and lableN properties of a report viewer before calling Show.
 * TIM_KIEM_Click and SL_DEN_Click also look up a db value for the unit in Cthuvien.se.dns_api and
 * use it as an extra branch key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using QuameFen.Forms;
namespace QuameFen
{
    public partial class fMain_545 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Runs the permission query CPN_MA_NSD_HOI_Q through dbsql.Fdt_LKE with the three codes as
        /// positional parameters and returns its table unchanged. Callers read only Rows[0][0]: an
        /// empty string means the action may go ahead, and any other text is the message to show.
        /// If the table has no rows, the callers' Rows[0] access throws IndexOutOfRangeException,
        /// and only MA_KH_Click catches it.
        /// </summary>
        private DataTable P_KTRA_QU(string b_md, string b_nv, string b_qu)
        {
            // Values are passed in the order b_md, b_nv, b_qu; every caller in this class passes
            // "X" as the third code.
            object[] v = { b_md, b_nv, b_qu };
            var dt = dbsql.Fdt_LKE(v, "CPN_MA_NSD_HOI_Q");
            return dt;
        }

        /// <summary>
        /// The BC/BDT gate used here is shared by the four revenue handlers DT_CT_NGAY, DT_CT_KH,
        /// DT_NGAY_TH and DT_KH_TH; this one opens the viewer with ten_bao_cao "doanh_thu".
        /// </summary>
        private void DT_CT_NGAY_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("BC", "BDT", "X");
            // Unlike most handlers, the session is read before the permission result is tested, so
            // Fse_KTRA runs even when access is refused.
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            if (ktra.Rows[0][0].ToString() == "")
            {
                // Unit 720 is handled first and gets xem_bao_cao_dthu; every other unit gets
                // xem_bao_cao_chung, so the 250, 370 and 682 adjustments below never apply to 720.
                if (se.ma_dvi != "720")
                {
                    xem_bao_cao_chung h = new xem_bao_cao_chung();
                    h.lable1 = "Doanh thu chi tiết theo ngày ";
                    h.lable2 = "Từ ngày";
                    h.lable3 = "Đến ngày";

                    h.visible11 = true;
                    // Only the exact code "250" sets visible17 here, while DT_CT_KH_Click accepts
                    // the wider list 250 through 255.
                    if (se.ma_dvi == "250")
                    {
                        h.visible17 = true;
                    }
                    h.ten_bao_cao = "doanh_thu";
                    // For 370 the refusal of nsd "HCM" happens after h has been constructed, so
                    // the refused viewer is never given an MdiParent or shown.
                    if (se.ma_dvi == "370")
                    {
                        //bo qua dvi 370 tao sau HCM
                        if (se.nsd == "HCM")
                        {
                            MessageBox.Show("loi:khong vuot quyen:loi");
                            return;
                        }
                        // The 370 layout hides visible5 but still gives lable5 a caption, and
                        // lable4 is never assigned, so it keeps the viewer's default.
                        h.visible8 = true;
                        h.visible4 = true;
                        h.visible5 = false;
                        h.lable5 = "Giao hàng";
                    }
                    else
                    {
                        // Example: ma_dvi "682" ends with visible11, visible5, visible13 and
                        // visible18 true and lable5 "NSD"; "250" instead gets visible11,
                        // visible17, visible5 and visible13.
                        h.visible5 = true;
                        h.visible13 = true;
                        if (se.ma_dvi == "682") { h.visible18 = true; }
                        h.lable5 = "NSD";
                        h.lable4 = "Nơi đến";
                    }
                    // Setting MdiParent before Show makes the viewer open as a child inside this
                    // form's MDI client area.
                    h.MdiParent = this; h.Show();
                }
                else
                {
                    // This viewer is shown without an MdiParent, so it opens as a separate
                    // top-level window rather than as an MDI child.
                    xem_bao_cao_dthu h = new xem_bao_cao_dthu();
                    h.lable1 = "Doanh thu chi tiết theo ngày ";
                    h.lable2 = "Từ ngày";
                    h.lable3 = "Đến ngày";
                    h.ten_bao_cao = "doanh_thu"; h.visible5 = true; h.visible13 = true; h.lable5 = "NSD"; h.lable4 = "Nơi đến";
                    h.Show();
                }
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }

        }

        private void DT_CT_KH_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("BC", "BDT", "X");
            // The session is fetched only after the check passes; a refusal just shows the
            // returned text.
            if (ktra.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
                //bo qua dvi 370 tao sau HCM
                if (se.ma_dvi == "370")
                {
                    if (se.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // Unit "5900" skips all label setup and gets the grid viewer; every other unit
                // gets xem_bao_cao_chung, both with ten_bao_cao "cong_no".
                if (se.ma_dvi == "5900")
                {
                    xem_bao_cao_grid h = new xem_bao_cao_grid();
                    h.ten_bao_cao = "cong_no";
                    h.MdiParent = this; h.Show();
                }
                else
                {
                    xem_bao_cao_chung h = new xem_bao_cao_chung();
                    h.visible3 = true;
                    h.visible6 = true;
                    h.visible7 = false;
                    // Six codes, 250 through 255, enable visible17; for example "253" gets it here
                    // but not in DT_CT_NGAY_Click or DT_NGAY_TH_Click, which test only "250".
                    if (se.ma_dvi == "250" || se.ma_dvi == "251" || se.ma_dvi == "252" || se.ma_dvi == "253" || se.ma_dvi == "254" || se.ma_dvi == "255")
                    {
                        h.visible17 = true;
                    }
                    h.lable2 = "Từ ngày";
                    h.lable3 = "Đến ngày";
                    h.lable4 = "Mã KH";
                    h.check1 = "Bill chưa thanh toán";
                    h.MdiParent = this;
                    h.lable1 = "Doanh thu khách hàng chi tiết ";
                    h.ten_bao_cao = "cong_no";
                    h.Show();
                }

            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }



        }

        /// <summary>
        /// Gated by the BCP code rather than BDT and never reads the session, so no unit-specific
        /// layout or HCM refusal applies.
        /// </summary>
        private void CP_DTAC_CT_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("BC", "BCP", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                xem_bao_cao h = new xem_bao_cao();
                // The default range runs from the first of the current month to today: on day 15
                // of month 03 the strings become "01/03/yyyy" and "15/03/yyyy". In a custom format
                // "/" is the current culture's date separator, so another culture may give a
                // different separator while the literal "01/" prefix stays a slash.
                h.ngay_dau = "01/" + DateTime.Now.ToString("MM/yyyy");
                h.ngay_cuoi = DateTime.Now.ToString("dd/MM/yyyy");
                h.visible4 = false; h.visible5 = false; h.visible6 = false; h.visible9 = true;
                h.lable2 = "Từ ngày";
                h.lable3 = "Đến ngày";
                h.lable4 = "Đối tác";
                h.lable1 = "Chi phí đối tác chi tiết ";
                h.ten_bao_cao = "cong_no_dtac";
                h.Show();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Opens xem_bao_cao with ten_bao_cao "doanh_thu_th"; visible15 and visible16 are set for
        /// every unit that passes both checks.
        /// </summary>
        private void DT_NGAY_TH_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("BC", "BDT", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
                //bo qua dvi 370 tao sau HCM
                if (se.ma_dvi == "370")
                {
                    if (se.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                xem_bao_cao h = new xem_bao_cao();
                h.lable1 = "Doanh thu tổng hợp theo ngày";
                h.lable2 = "Từ ngày";
                h.lable3 = "Đến ngày";
                h.visible5 = true; h.lable5 = "NSD"; h.visible7 = false;
                if (se.ma_dvi == "250")
                {
                    h.visible17 = true;
                }
                // Only non-HCM users of 370 reach here with that code (HCM returned above); they
                // get visible8 on and visible4 off, and lable4 is never assigned, while other
                // units get the lable4 text instead.
                if (se.ma_dvi == "370")
                {
                    h.visible8 = true;
                    h.visible4 = false;
                }
                else
                {
                    h.lable4 = "Nơi đến";
                }
                h.visible15 = true;
                h.visible16 = true;
                h.ten_bao_cao = "doanh_thu_th";
                h.Show();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Same BDT gate and 370/HCM refusal as the other revenue handlers, but the xem_bao_cao_kh
        /// layout does not vary by unit.
        /// </summary>
        private void DT_KH_TH_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("BC", "BDT", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
                //bo qua dvi 370 tao sau HCM
                if (se.ma_dvi == "370")
                {
                    if (se.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                xem_bao_cao_kh h = new xem_bao_cao_kh();
                h.lable1 = "Doanh thu tổng hợp theo khách hàng";
                h.lable2 = "Từ ngày";
                h.lable3 = "Đến ngày"; h.lable4 = "Mã KH";
                h.visible4 = true;
                h.visible6 = true;
                h.ten_bao_cao = "cong_no_th";
                h.Show();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }



        }

        private void CP_DTAC_TH_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("BC", "BCP", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                // The viewer is built and configured before the session is read, so for a refused
                // 370/HCM user this form object is dropped without being shown.
                xem_bao_cao_cp h = new xem_bao_cao_cp();
                h.lable1 = "Bảng kê chi phí tổng hợp";
                h.lable2 = "Từ ngày";
                h.lable3 = "Đến ngày";
                h.visible6 = true; h.visible7 = false;
                Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
                //bo qua dvi 370 tao sau HCM
                if (se.ma_dvi == "370")
                {
                    if (se.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    // Only non-HCM users of unit 370 get visible8; every other unit leaves it at
                    // the viewer's default.
                    h.visible8 = true;
                }
                h.ten_bao_cao = "BKE_CP_TH";
                h.Show();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }



        }

        /// <summary>
        /// The four BPHAT handlers open their viewers without a P_KTRA_QU call; here only lable2 is
        /// given a date caption and lable5 is blanked.
        /// </summary>
        private void BPHAT_TINH_TH_Click(object sender, EventArgs e)
        {
            xem_bao_cao h = new xem_bao_cao();
            h.lable2 = "Ngày"; h.lable5 = ""; h.lable4 = "Mã tỉnh"; h.lable1 = "Tổng hợp tiến độ phát theo tỉnh"; h.ten_bao_cao = "tien_do_tong_hop_tinh";
            h.Show();
        }

        private void BPHAT_KH_TH_Click(object sender, EventArgs e)
        {
            xem_bao_cao h = new xem_bao_cao();
            h.lable2 = "Ngày"; h.lable5 = ""; h.lable4 = "Đơn vị"; h.lable1 = "Tổng hợp tiến độ báo phát theo khách hàng"; h.ten_bao_cao = "tien_do_tong_hop_kh";
            h.Show();
        }

        /// <summary>
        /// Uses xem_bao_cao_chung with both date labels and visible14 on; visible5 is hidden while
        /// lable5 is still given a caption.
        /// </summary>
        private void BPHAT_TINH_CT_Click(object sender, EventArgs e)
        {
            xem_bao_cao_chung h = new xem_bao_cao_chung();
            h.lable2 = "Từ ngày"; h.lable3 = "Đến ngày"; h.lable5 = "Trạng thái"; h.visible5 = false; h.visible14 = true;
            h.lable4 = "Tỉnh"; h.lable1 = "Tiến độ nhập báo phát theo tỉnh"; h.ten_bao_cao = "tien_do_bao_phat";
            h.Show();
        }

        /// <summary>
        /// Only unit 682 turns on visible18, the same test DT_CT_NGAY_Click uses.
        /// </summary>
        private void BPHAT_KH_CT_Click(object sender, EventArgs e)
        {
            xem_bao_cao_chung h = new xem_bao_cao_chung();
            h.lable2 = "Ngày "; h.lable5 = ""; h.visible8 = false; h.visible5 = false; h.visible14 = true; h.visible13 = true;
            h.lable4 = "Mã KH";
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            if (se.ma_dvi == "682")
            {
                h.visible18 = true;
            }
            h.lable1 = "Tiến độ nhập báo phát"; h.ten_bao_cao = "tien_do_bao_phat_khct";
            h.Show();
        }
        /// <summary>
        /// Unit 120 gets Tracking_120 and all others get dinhvi; both look up an existing instance
        /// through Ff_MO under the type's own name, and no permission query runs.
        /// </summary>
        private void DINH_VI_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            if (se.ma_dvi == "120")
            {
                // The explicit cast throws InvalidCastException if Ff_MO returns an object of
                // another type; a null result passes the cast and leads to construction on the
                // next line.
                Tracking_120 h = (Tracking_120)Cthuvien.form2.Ff_MO("Tracking_120");
                if (h == null) h = new Tracking_120();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else
            {
                dinhvi h = (dinhvi)Cthuvien.form2.Ff_MO("dinhvi");
                if (h == null) h = new dinhvi();
                h.MdiParent = this; h.Show(); h.Activate();
            }
        }

        private void TIM_KIEM_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            // If the Fi_TIM_ROW lookup or the Rows[pos] access throws, the empty catch leaves db
            // as "", so only the ma_dvi tests below can choose a special search form.
            String db = "";
            try
            {
                int pos = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.dns_api, "ma_dvi", se.ma_dvi);
                db = Cthuvien.se.dns_api.Rows[pos]["db"].ToString();
            }
            catch
            {
            }
            // ma_dvi tests run before the db test and the first match wins: a unit "751" whose
            // dns_api row has db "transporter4" still gets Timkiem_751.
            if (se.ma_dvi == "751")
            {
                Timkiem_751 h = (Timkiem_751)Cthuvien.form2.Ff_MO("Timkiem_751");
                if (h == null) h = new Timkiem_751();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else if (se.ma_dvi == "168")
            {
                transporter.Forms.KT.tim_kiem_168 h = (transporter.Forms.KT.tim_kiem_168)Cthuvien.form2.Ff_MO("tim_kiem_168");
                if (h == null) h = new transporter.Forms.KT.tim_kiem_168();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else if (se.ma_dvi == "850" || se.ma_dvi == "851" || se.ma_dvi == "156" || se.ma_dvi == "159" || se.ma_dvi == "163" || se.ma_dvi == "164" || se.ma_dvi == "165" || se.ma_dvi == "167")
            {
                // Eight codes share tim_kiem_850, including 163, 164, 165 and 167, which
                // SL_DEN_Click sends to bke_di_163 instead.
                transporter.Forms.KT.tim_kiem_850 h = (transporter.Forms.KT.tim_kiem_850)Cthuvien.form2.Ff_MO("tim_kiem_850");
                if (h == null) h = new transporter.Forms.KT.tim_kiem_850();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else if (se.ma_dvi == "430" || se.ma_dvi == "431")
            {
                Timkiem430 h = (Timkiem430)Cthuvien.form2.Ff_MO("Timkiem430");
                if (h == null) h = new Timkiem430();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else if (db == "transporter4")
            {
                // Reached only by units not matched above whose dns_api row has db "transporter4".
                Timkiem_001 h = (Timkiem_001)Cthuvien.form2.Ff_MO("Timkiem_001");
                if (h == null) h = new Timkiem_001();
                h.MdiParent = this; h.Show(); h.Activate();

            }

            else
            {
                // Fallback for every other unit, including any unit whose db lookup failed.
                Timkiem h = (Timkiem)Cthuvien.form2.Ff_MO("Timkiem");
                if (h == null) h = new Timkiem();
                h.MdiParent = this; h.Show(); h.Activate();
            }

        }

        private void BK_TINH_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("BKE", "BKE", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                xem_bao_cao h = new xem_bao_cao();
                h.lable2 = "Ngày CT";
                // These three flags are switched off first so the 370 block can turn visible7 back
                // on, add visible8 and hide visible2; visible5 stays false either way.
                h.visible5 = false; h.visible6 = false; h.visible7 = false;
                h.visible9 = true;
                // Only ma_dvi is tested here; se.nsd is not read, so this handler has no HCM
                // refusal.
                Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
                if (se.ma_dvi == "370")
                {
                    h.visible7 = true;
                    h.visible5 = false;
                    h.visible8 = true;
                    h.visible2 = false;
                }
                h.lable5 = "Túi số";
                // Only ngay_dau is preset, to today in dd/MM/yyyy form; ngay_cuoi is left unset.
                h.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
                h.lable1 = "Bản kê đi tỉnh"; h.ten_bao_cao = "bd3_tinh";
                h.Show();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }

        private void BK_KH_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("BKE", "BKE", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
                //bo qua dvi 370 tao sau HCM
                if (se.ma_dvi == "370")
                {
                    if (se.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // After the BKE gate and the 370/HCM refusal, the layout is the same for every
                // unit: visible2 and visible6 off, visible5 on.
                xem_bao_cao h = new xem_bao_cao();
                h.lable2 = "Ngày gửi"; h.visible2 = false; h.visible5 = true; h.visible6 = false;
                h.lable5 = "Túi số";
                h.lable4 = "Mã KH";
                h.lable1 = "Bản kê khách hàng"; h.ten_bao_cao = "bd3_kh";
                h.Show();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// No P_KTRA_QU call runs here, and both preset dates are today, so the default range
        /// covers a single day.
        /// </summary>
        private void BK_DTAC_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            xem_bao_cao h = new xem_bao_cao();
            h.lable2 = "Từ ngày"; h.lable3 = "Đến ngày"; h.visible2 = true; h.visible5 = true; h.visible6 = false; h.visible4 = false;
            h.visible9 = true;
            h.visible12 = true; h.visible13 = true;
            h.visible18 = true;
            h.lable5 = "Chuyến thư";
            h.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
            h.ngay_cuoi = DateTime.Now.ToString("dd/MM/yyyy");
            h.lable1 = "Bản kê đối tác"; h.ten_bao_cao = "bd3_doitac";
            h.Show();
        }

        private void BK_GCHU_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("BKE", "BKE", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
                //bo qua dvi 370 tao sau HCM
                if (se.ma_dvi == "370")
                {
                    // Unlike the other 370/HCM checks, this one returns without a message, so the
                    // click shows nothing at all.
                    if (se.nsd == "HCM") return;
                }
                xem_bao_cao h = new xem_bao_cao();
                // As in CP_DTAC_CT_Click, the range defaults to the first of the month through
                // today, although only lable2 gets a caption and lable4 is blanked.
                h.lable2 = "Từ ngày"; h.visible2 = true; h.ngay_dau = "01/" + DateTime.Now.ToString("MM/yyyy");
                h.ngay_cuoi = DateTime.Now.ToString("dd/MM/yyyy");
                h.lable4 = "";
                h.lable1 = "Bản kê có ghi chú"; h.ten_bao_cao = "bd3_gchu";
                h.Show();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }


        /// <summary>
        /// The HT/HHT-gated handlers (MA_DVI, VUNG_DV, MA_PHONG, MA_CB, MA_PBKH, MA_KH) share one
        /// pattern: check, then reuse a non-null Ff_MO result or construct a new form, and make it
        /// an active MDI child.
        /// </summary>
        private void MA_DVI_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("HT", "HHT", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                HT_ma_dvi h = (HT_ma_dvi)Cthuvien.form2.Ff_MO("HT_ma_dvi");
                if (h == null) h = new HT_ma_dvi();
                // Show followed by Activate brings the form to the front whether it is a reused
                // instance or a new one.
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }
        private void VUNG_CUOC_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// MC_COD_Click and KIEU_QL_Click open their forms without a permission query or session
        /// check.
        /// </summary>
        private void MC_COD_Click(object sender, EventArgs e)
        {
            transporter.Forms.GD.cod h = (transporter.Forms.GD.cod)Cthuvien.form2.Ff_MO("cod");
            if (h == null) h = new transporter.Forms.GD.cod();
            h.MdiParent = this; h.Show(); h.Activate();
        }

        private void VUNG_DV_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("HT", "HHT", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                transporter.Forms.Ma.cpn_ma_vung_dv h = (transporter.Forms.Ma.cpn_ma_vung_dv)Cthuvien.form2.Ff_MO("cpn_ma_vung_dv");
                if (h == null) h = new transporter.Forms.Ma.cpn_ma_vung_dv();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }

        }

        /// <summary>
        /// Gated by its own CPN/NTN code rather than the HT/HHT code used by the other code-table
        /// forms.
        /// </summary>
        private void CUOC_DV_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("CPN", "NTN", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                transporter.Forms.KH.kh_cuoc_dv h = (transporter.Forms.KH.kh_cuoc_dv)Cthuvien.form2.Ff_MO("kh_cuoc_dv");
                if (h == null) h = new transporter.Forms.KH.kh_cuoc_dv();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }

        }

        private void KIEU_QL_Click(object sender, EventArgs e)
        {
            transporter.Forms.Ma.kieu_ql h = (transporter.Forms.Ma.kieu_ql)Cthuvien.form2.Ff_MO("kieu_ql");
            if (h == null) h = new transporter.Forms.Ma.kieu_ql();
            h.MdiParent = this; h.Show(); h.Activate();
        }

        private void THANH_TOAN_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gated by the HT/HND code; unit 120 gets bp_ma_nsd_120 and every other unit gets
        /// bp_ma_nsd. The session is read before the query result is tested.
        /// </summary>
        private void HT_NSD_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            DataTable ktra = P_KTRA_QU("HT", "HND", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                if (se.ma_dvi == "120")
                {
                    bp_ma_nsd_120 h = (bp_ma_nsd_120)Cthuvien.form2.Ff_MO("bp_ma_nsd_120");
                    if (h == null) h = new bp_ma_nsd_120();
                    h.MdiParent = this; h.Show(); h.Activate();
                }
                else
                {
                    bp_ma_nsd h = (bp_ma_nsd)Cthuvien.form2.Ff_MO("bp_ma_nsd");
                    if (h == null) h = new bp_ma_nsd();
                    h.MdiParent = this; h.Show(); h.Activate();
                }
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }

        private void SL_DEN_Click(object sender, EventArgs e)
        {
            // Both the permission query and the dns_api lookup run before the result is tested, so
            // the lookup happens even for a refused user.
            DataTable ktra = P_KTRA_QU("CPN", "KTC", "X");
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            string db = "";
            try
            {
                int pos = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.dns_api, "ma_dvi", se.ma_dvi);
                db = Cthuvien.se.dns_api.Rows[pos]["db"].ToString();
            }
            catch
            {
            }
            if (ktra.Rows[0][0].ToString() == "")
            {
                // Branch order decides overlaps: 190 first, then db "transporter4", then the code
                // lists. A unit "545" whose db is "transporter4" therefore gets bke_di_melnodex,
                // not bke_di_545, whereas TIM_KIEM_Click tests codes before db.
                if (se.ma_dvi == "190")
                {
                    transporter.Forms.KT.bke_di_quang h = (transporter.Forms.KT.bke_di_quang)Cthuvien.form2.Ff_MO("bke_di_quang");
                    if (h == null) h = new transporter.Forms.KT.bke_di_quang();
                    h.MdiParent = this; h.Show(); h.Activate();
                }

                else if (db == "transporter4")
                {
                    transporter.Forms.KT.bke_di_melnodex h = (transporter.Forms.KT.bke_di_melnodex)Cthuvien.form2.Ff_MO("bke_di_melnodex");
                    if (h == null) h = new transporter.Forms.KT.bke_di_melnodex();
                    h.MdiParent = this; h.Show(); h.Activate();
                }
                else if (se.ma_dvi == "163" || se.ma_dvi == "164" || se.ma_dvi == "165" || se.ma_dvi == "167")
                {

                    transporter.Forms.KT.bke_di_163 h = (transporter.Forms.KT.bke_di_163)Cthuvien.form2.Ff_MO("bke_di_163");
                    if (h == null) h = new transporter.Forms.KT.bke_di_163();
                    h.MdiParent = this; h.Show(); h.Activate();
                }
                else if (se.ma_dvi == "545" || se.ma_dvi == "546" || se.ma_dvi == "547")
                {
                    transporter.Forms.KT.bke_di_545 h = (transporter.Forms.KT.bke_di_545)Cthuvien.form2.Ff_MO("bke_di_545");
                    h = new transporter.Forms.KT.bke_di_545();
                    h.MdiParent = this; h.Show(); h.Activate();
                }
                else if (se.ma_dvi == "291" || se.ma_dvi == "292" || se.ma_dvi == "293" || se.ma_dvi == "294")
                {

                    transporter.Forms.KT.bke_di_gxe h = (transporter.Forms.KT.bke_di_gxe)Cthuvien.form2.Ff_MO("bke_di_gxe");
                    h = new transporter.Forms.KT.bke_di_gxe();
                    h.MdiParent = this; h.Show(); h.Activate();
                }
                else
                {
                    // Default when no code matches and db is not "transporter4", which includes
                    // every unit whose lookup threw.
                    transporter.Forms.KT.bke_di h = (transporter.Forms.KT.bke_di)Cthuvien.form2.Ff_MO("bke_di");
                    if (h == null) h = new transporter.Forms.KT.bke_di();
                    h.MdiParent = this; h.Show(); h.Activate();
                }
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }

        private void MA_PHONG_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("HT", "HHT", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                ht_ma_phong h = (ht_ma_phong)Cthuvien.form2.Ff_MO("ht_ma_phong");
                if (h == null) h = new ht_ma_phong();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }

        private void MA_CB_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("HT", "HHT", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                ht_ma_nsd h = (ht_ma_nsd)Cthuvien.form2.Ff_MO("ht_ma_nsd");
                if (h == null) h = new ht_ma_nsd();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }
        }

        private void MA_PBKH_Click(object sender, EventArgs e)
        {
            DataTable ktra = P_KTRA_QU("HT", "HHT", "X");
            if (ktra.Rows[0][0].ToString() == "")
            {
                Forms.KH.kh_ma_pb h = (Forms.KH.kh_ma_pb)Cthuvien.form2.Ff_MO("kh_ma_pb");
                if (h == null) h = new Forms.KH.kh_ma_pb();
                h.MdiParent = this; h.Show(); h.Activate();
            }
            else
            {
                MessageBox.Show(ktra.Rows[0][0].ToString());
            }

        }

        private void MA_KH_Click(object sender, EventArgs e)
        {
            // The whole sequence sits in a try block. Any exception from the query, an empty
            // result at Rows[0], the cast or form construction ends as a message box showing
            // ex.Message instead of leaving the click handler.
            try
            {
                DataTable ktra = P_KTRA_QU("HT", "HHT", "X");
                if (ktra.Rows[0][0].ToString() == "")
                {
                    BP_MA_CN_KH h = (BP_MA_CN_KH)Cthuvien.form2.Ff_MO("BP_MA_CN_KH");
                    if (h == null) h = new BP_MA_CN_KH();
                    h.MdiParent = this; h.Show(); h.Activate();
                }
                else
                {
                    MessageBox.Show(ktra.Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
