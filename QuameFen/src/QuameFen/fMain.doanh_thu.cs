/*
 * Menu click handlers on the main window open setup, rate, search, tracking and report forms. Most
 * handlers first pass a three-code triple to P_KTRA_QU and continue only when the first cell of
 * the returned table is an empty string; otherwise they show that cell's text in a message box.
 * Setup forms come from form2.Ff_MO, or are built new when that yields nothing of the right type,
 * then become MDI children of this form. Report handlers build a new viewer on every click and set
 * its labels, visible flags and ten_bao_cao before Show. Many branches depend on the ma_dvi
 * returned by se.Fse_KTRA().
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cthuvien;

namespace QuameFen
{

    public partial class fMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Opens a rate-table form, with the form type chosen by ma_dvi, after the "CPN", "NTN",
        /// "X" check passes; CUOC_DV_Click uses the same triple.
        /// </summary>
        private void MA_CUOC_CT_Click(object sender, EventArgs e)
        {
            // The ma_dvi value is read before the permission check, so it is ready for every
            // branch below; it is only used when the check passes.
            var r_se = se.Fse_KTRA();

            var b_kt = P_KTRA_QU("CPN", "NTN", "X");
            // An empty string in the first cell means access is granted. Any other text is shown
            // as it stands. The table must have at least one row, because Rows[0] is read without
            // a count check.
            if (b_kt.Rows[0][0].ToString() == "")
            {
                // The branches are tested in order and the first match wins. For example, "235"
                // opens kh_bangcuoc_vtai_ct, "511" opens kh_bangcuoc_drop, "208" opens
                // kh_bee_bangcuoc, and a code in none of the lists, such as "100", falls through
                // to kh_bangcuoc.
                if (r_se.ma_dvi == "230" || r_se.ma_dvi == "235")
                {
                    // The "as" cast gives null when Ff_MO returns null or a form of another type,
                    // and "??" then builds a fresh form. The pattern repeats in every branch and
                    // handler below.
                    var f = form2.Ff_MO("kh_bangcuoc_vtai_ct") as QuameFen.Forms.KH.kh_bangcuoc_vtai_ct ?? new QuameFen.Forms.KH.kh_bangcuoc_vtai_ct();
                    // MdiParent is set before Show so the form opens inside this window. Activate
                    // then makes it the active child even if it was already open.
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }
                else if (r_se.ma_dvi == "510" || r_se.ma_dvi == "511" || r_se.ma_dvi == "512")
                {
                    var f = form2.Ff_MO("kh_bangcuoc_drop") as QuameFen.Forms.KH.kh_bangcuoc_drop ?? new QuameFen.Forms.KH.kh_bangcuoc_drop();
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }
                else if (r_se.ma_dvi == "163" || r_se.ma_dvi == "164" || r_se.ma_dvi == "165" || r_se.ma_dvi == "167" || r_se.ma_dvi == "206" || r_se.ma_dvi == "207" || r_se.ma_dvi == "208" || r_se.ma_dvi == "209" || r_se.ma_dvi == "211" || r_se.ma_dvi == "212")
                {
                    var f = form2.Ff_MO("kh_bee_bangcuoc") as QuameFen.Forms.KH.kh_bee_bangcuoc ?? new QuameFen.Forms.KH.kh_bee_bangcuoc();
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }
                else
                {
                    var f = form2.Ff_MO("kh_bangcuoc") as QuameFen.Forms.KH.kh_bangcuoc ?? new QuameFen.Forms.KH.kh_bangcuoc();
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }
            }
            else
            {
                // The denial text comes from the database row as it stands; this handler adds
                // nothing to it.
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Opens BP_THAM_SO_CHUNG behind the "HT", "HHT", "X" check. MA_PHONG, MA_CB, MA_PBKH,
        /// MA_KH, MA_DVI and VUNG_DV_Click use the same triple.
        /// </summary>
        private void MA_DV_Click(object sender, EventArgs e)
        {
            var b_kt = P_KTRA_QU("HT", "HHT", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = form2.Ff_MO("BP_THAM_SO_CHUNG") as QuameFen.Forms.Ma.BP_THAM_SO_CHUNG ?? new QuameFen.Forms.Ma.BP_THAM_SO_CHUNG();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Opens BP_TYGIA with no P_KTRA_QU call, so any user who can reach this menu item can open
        /// it.
        /// </summary>
        private void MA_TG_Click(object sender, EventArgs e)
        {

            var f = form2.Ff_MO("BP_TYGIA") as QuameFen.Forms.Ma.BP_TYGIA ?? new QuameFen.Forms.Ma.BP_TYGIA();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }
        // quan tri he thong
        private void MA_PHONG_Click(object sender, EventArgs e)
        {
            // Same gate as MA_DV_Click. On success it opens ht_ma_phong as an MDI child; on
            // failure it shows the returned text.
            var b_kt = P_KTRA_QU("HT", "HHT", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = form2.Ff_MO("ht_ma_phong") as ht_ma_phong ?? new ht_ma_phong();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void MA_CB_Click(object sender, EventArgs e)
        {
            // Same "HT", "HHT", "X" gate as the other setup handlers; it opens ht_ma_nsd on
            // success.
            var b_kt = P_KTRA_QU("HT", "HHT", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = form2.Ff_MO("ht_ma_nsd") as ht_ma_nsd ?? new ht_ma_nsd();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void MA_PBKH_Click(object sender, EventArgs e)
        {
            // Same gate; it opens kh_ma_pb from the KH forms namespace.
            var b_kt = P_KTRA_QU("HT", "HHT", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = form2.Ff_MO("kh_ma_pb") as QuameFen.Forms.KH.kh_ma_pb ?? new QuameFen.Forms.KH.kh_ma_pb();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void MA_KH_Click(object sender, EventArgs e)
        {
            // This is the only setup handler wrapped in try/catch. An exception from the
            // permission query, the Rows[0][0] read or form creation is reported through its
            // Message text instead of propagating out of the click handler.
            try
            {
                var b_kt = P_KTRA_QU("HT", "HHT", "X");
                if (b_kt.Rows[0][0].ToString() == "")
                {
                    var f = form2.Ff_MO("BP_MA_CN_KH") as BP_MA_CN_KH ?? new BP_MA_CN_KH();
                    f.MdiParent = this;
                    f.Show();
                    f.Activate();
                }
                else
                {
                    MessageBox.Show(b_kt.Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        // ham
        DataTable P_KTRA_QU(string b_md, string b_nv, string b_qu)
        {
            // The three codes are passed to dbsql.Fdt_LKE in this order (b_md, b_nv, b_qu)
            // together with the name "CPN_MA_NSD_HOI_Q". Callers treat an empty first cell of the
            // returned table as permission granted.
            var p = new object[] { b_md, b_nv, b_qu };
            // The table is returned unchanged. Every caller reads Rows[0][0] from it, so they
            // depend on this call returning at least one row.
            var bql = dbsql.Fdt_LKE(p, "CPN_MA_NSD_HOI_Q");
            return bql;
        }
        private void DT_CT_NGAY_Click(object sender, EventArgs e)
        {
            // The "BC", "BDT" pair gates every revenue report in this file: DT_CT_NGAY, DT_CT_KH,
            // DT_NGAY_TH and DT_KH_TH.
            var b_kt = P_KTRA_QU("BC", "BDT", "X");
            var r_nsd = se.Fse_KTRA();
            if (b_kt.Rows[0][0].ToString() == "")
            {
                // Unit 720 gets the separate xem_bao_cao_dthu viewer. Every other unit gets
                // xem_bao_cao_chung with flags set per unit below.
                if (r_nsd.ma_dvi != "720")
                {
                    var f = new QuameFen.Forms.xem_bao_cao_chung();
                    f.lable1 = "Doanh thu chi tiết theo ngày ";
                    f.lable2 = "Từ ngày";
                    f.lable3 = "Đến ngày";
                    f.visible11 = true;
                    // visible17 is turned on only for unit 250. The other flags set here do not
                    // depend on this check.
                    if (r_nsd.ma_dvi == "250")
                    {
                        f.visible17 = true;
                    }
                    f.ten_bao_cao = "doanh_thu";
                    // For unit 370, a user whose nsd is "HCM" is stopped with a fixed message. The
                    // viewer object has already been created at this point but is never shown.
                    if (r_nsd.ma_dvi == "370")
                    {
                        // chi nhan, hcm khong nhan bao cao doanh thu
                        if (r_nsd.nsd == "HCM")
                        {
                            MessageBox.Show("loi:khong vuot quyen:loi");
                            return;
                        }
                        // Unit 370 shows visible8 and visible4, hides visible5, and relabels field
                        // 5 as "Giao hàng". Other units keep visible5 and label it "NSD".
                        f.visible8 = true;
                        f.visible4 = true;
                        f.visible5 = false;
                        f.lable5 = "Giao hàng";
                    }
                    else
                    {
                        f.visible5 = true;
                        f.visible13 = true;
                        // Within the non-370 path, only unit 682 also gets visible18.
                        if (r_nsd.ma_dvi == "682")
                        {
                            f.visible18 = true;
                        }
                        f.lable5 = "NSD";
                        f.lable4 = "Nơi đến";
                    }
                    f.MdiParent = this;
                    f.Show();
                }
                else
                {
                    // The unit 720 viewer gets the same title, date labels and ten_bao_cao
                    // "doanh_thu" as the general path. MdiParent is not set here, so it opens as a
                    // separate top-level window.
                    var f = new QuameFen.Forms.xem_bao_cao_dthu();
                    f.lable1 = "Doanh thu chi tiết theo ngày ";
                    f.lable2 = "Từ ngày";
                    f.lable3 = "Đến ngày";
                    f.ten_bao_cao = "doanh_thu";
                    f.visible5 = true;
                    f.visible13 = true;
                    f.lable5 = "NSD";
                    f.lable4 = "Nơi đến";
                    f.Show();
                }
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Customer revenue detail. Both branches use ten_bao_cao "cong_no" but different viewer
        /// types.
        /// </summary>
        private void DT_CT_KH_Click(object sender, EventArgs e)
        {
            var b_kt = P_KTRA_QU("BC", "BDT", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                // ma_dvi is read only after the permission check passes. The 370/"HCM" rule is
                // applied before any form is created.
                var r_nsd = se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    // chi nhan, hcm khong nhan bao cao doanh thu
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                // Unit 5900 gets the grid viewer with only the report name set; no labels or flags
                // are passed.
                if (r_nsd.ma_dvi == "5900")
                {
                    var f = new QuameFen.Forms.xem_bao_cao_grid();
                    f.ten_bao_cao = "cong_no";
                    f.MdiParent = this;
                    f.Show();
                }
                else 
                {
                    var f = new QuameFen.Forms.xem_bao_cao_chung();
                    f.visible3 = true;
                    f.visible6 = true;
                    f.visible7 = false;
                    // Units 250 through 255 show visible17. For example, "253" shows it and "256"
                    // does not.
                    if (r_nsd.ma_dvi == "250" || r_nsd.ma_dvi == "251" || r_nsd.ma_dvi == "252" || r_nsd.ma_dvi == "253" || r_nsd.ma_dvi == "254" || r_nsd.ma_dvi == "255")
                    {
                        f.visible17 = true;
                    }
                    f.lable2 = "Từ ngày";
                    f.lable3 = "Đến ngày";
                    f.lable4 = "Mã KH";
                    // check1 sets the caption of the viewer's check option used to filter unpaid
                    // bills.
                    f.check1 = "Bill chưa thanh toán";
                    f.MdiParent = this;
                    f.lable1 = "Doanh thu khách hàng chi tiết ";
                    f.ten_bao_cao = "cong_no";
                    f.Show();
                }

            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void CP_DTAC_CT_Click(object sender, EventArgs e)
        {
            // Partner cost detail uses the "BC", "BCP" pair, as does CP_DTAC_TH_Click.
            var b_kt = P_KTRA_QU("BC", "BCP", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao();
                // Defaults the range to the first day of the current month: "01/" is put in front
                // of the month and year. ngay_cuoi is today, so the range runs from the start of
                // the month up to today.
                f.ngay_dau = "01/" + DateTime.Now.ToString("MM/yyyy");
                f.ngay_cuoi = DateTime.Now.ToString("dd/MM/yyyy");
                // Fields 4, 5 and 6 are hidden and field 9 is shown. lable4 is still set below
                // even though visible4 is false.
                f.visible4 = false;
                f.visible5 = false;
                f.visible6 = false;
                f.visible9 = true;
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.lable4 = "Đối tác";
                f.lable1 = "Chi phí đối tác chi tiết ";
                f.ten_bao_cao = "cong_no_dtac";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void DT_NGAY_TH_Click(object sender, EventArgs e)
        {
            // Daily revenue summary. It applies the same 370/"HCM" stop before the viewer is
            // built.
            var b_kt = P_KTRA_QU("BC", "BDT", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var r_nsd = se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    // chi nhan, hcm khong nhan bao cao doanh thu
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                var f = new QuameFen.Forms.xem_bao_cao();
                f.lable1 = "Doanh thu tổng hợp theo ngày";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible5 = true;
                f.lable5 = "NSD";
                f.visible7 = false;
                // visible17 is shown only for unit 250, as in the daily detail report.
                if (r_nsd.ma_dvi == "250")
                {
                    f.visible17 = true;
                }
                // Unit 370 swaps field 4 for field 8. Other units keep field 4 and label it "Nơi
                // đến".
                if (r_nsd.ma_dvi == "370")
                {
                    f.visible8 = true;
                    f.visible4 = false;
                }
                else
                {
                    f.lable4 = "Nơi đến";
                }
                // visible15 and visible16 are set for every unit that reaches this point.
                f.visible15 = true;
                f.visible16 = true;
                f.ten_bao_cao = "doanh_thu_th";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void DT_KH_TH_Click(object sender, EventArgs e)
        {
            // Customer revenue summary. After the 370/"HCM" stop it opens xem_bao_cao_kh with
            // report "cong_no_th"; no flag here depends on the unit.
            var b_kt = P_KTRA_QU("BC", "BDT", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var r_nsd = se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    // chi nhan, hcm khong nhan bao cao doanh thu
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                var f = new QuameFen.Forms.xem_bao_cao_kh();
                f.lable1 = "Doanh thu tổng hợp theo khách hàng";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.lable4 = "Mã KH";
                f.visible4 = true;
                f.visible6 = true;
                f.ten_bao_cao = "cong_no_th";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void CP_DTAC_TH_Click(object sender, EventArgs e)
        {
            // Partner cost summary. Here the viewer is created before ma_dvi is read, so the
            // 370/"HCM" return leaves an unshown form object behind.
            var b_kt = P_KTRA_QU("BC", "BCP", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_cp();
                f.lable1 = "Bảng kê chi phí tổng hợp";
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.visible6 = true;
                f.visible7 = false;
                var r_nsd = se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    // chi nhan, hcm khong nhan bao cao bang ke chi phi
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                    // For unit 370, users other than "HCM" also get visible8.
                    f.visible8 = true;
                }
                f.ten_bao_cao = "BKE_CP_TH";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void BPHAT_TINH_TH_Click(object sender, EventArgs e)
        {
            // The four delivery-progress handlers share the "BC", "BBP" pair and differ in viewer
            // type, labels and report name.
            var b_kt = P_KTRA_QU("BC", "BBP", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao();
                f.lable2 = "Ngày";
                // lable5 is set to an empty string here and in BPHAT_KH_TH and BPHAT_KH_CT; no
                // visible5 flag is set in this handler.
                f.lable5 = "";
                f.lable4 = "Mã tỉnh";
                f.lable1 = "Tổng hợp tiến độ phát theo tỉnh";
                f.ten_bao_cao = "tien_do_tong_hop_tinh";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void BPHAT_KH_TH_Click(object sender, EventArgs e)
        {
            var b_kt = P_KTRA_QU("BC", "BBP", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao();

                f.lable2 = "Ngày";
                f.lable5 = "";
                f.lable4 = "Đơn vị";
                f.lable1 = "Tổng hợp tiến độ báo phát theo khách hàng";
                f.ten_bao_cao = "tien_do_tong_hop_kh";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void BPHAT_TINH_CT_Click(object sender, EventArgs e)
        {
            // Province delivery detail: field 5 is relabelled "Trạng thái" but hidden with
            // visible5 = false, and visible14 is shown.
            var b_kt = P_KTRA_QU("BC", "BBP", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_chung();

                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                f.lable5 = "Trạng thái";
                f.visible5 = false;
                f.visible14 = true;
                f.lable4 = "Tỉnh";
                f.lable1 = "Tiến độ nhập báo phát theo tỉnh";
                f.ten_bao_cao = "tien_do_bao_phat";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void BPHAT_KH_CT_Click(object sender, EventArgs e)
        {
            // Customer delivery detail shows visible14 and visible13 and hides visible8 and
            // visible5. Unit 682 also gets visible18, matching the daily revenue detail.
            var b_kt = P_KTRA_QU("BC", "BBP", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao_chung();
                f.lable2 = "Ngày ";
                f.lable5 = "";
                f.visible8 = false;
                f.visible5 = false;
                f.visible14 = true;
                f.visible13 = true;
                f.lable4 = "Mã KH";
                var r_nsd = se.Fse_KTRA();
                if (r_nsd.ma_dvi == "682")
                {
                    f.visible18 = true;
                }
                f.lable1 = "Tiến độ nhập báo phát";
                f.ten_bao_cao = "tien_do_bao_phat_khct";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        /// <summary>
        /// Opens a tracking form with no permission check. Unit 120 gets Tracking_120 and every
        /// other unit gets dinhvi.
        /// </summary>
        private void DINH_VI_Click(object sender, EventArgs e)
        {
            var r_se = se.Fse_KTRA();
            if (r_se.ma_dvi == "120")
            {
                var f = form2.Ff_MO("Tracking_120") as QuameFen.Forms.Tracking_120 ?? new QuameFen.Forms.Tracking_120();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                var f = form2.Ff_MO("dinhvi") as QuameFen.Forms.dinhvi ?? new QuameFen.Forms.dinhvi();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
        }
        /// <summary>
        /// Chooses a search form by ma_dvi first and then by the unit's database name.
        /// </summary>
        private void TIM_KIEM_Click(object sender, EventArgs e)
        {
            var r_se = se.Fse_KTRA();

            // s_db starts as an empty string. The lookup result is only used by the "transporter4"
            // test.
            var s_db = "";
            try
            {
                // Looks up the row in se.dns_api whose ma_dvi column equals the current unit and
                // reads its "db" column. Any exception, such as a bad row index or a missing
                // column, is swallowed and s_db stays empty.
                var row = bang.Fi_TIM_ROW(se.dns_api, "ma_dvi", r_se.ma_dvi);
                s_db = se.dns_api.Rows[row]["db"].ToString();
            }
            catch { }
            // Unit-code tests come before the s_db test. A unit listed here gets its own form even
            // if its database is "transporter4"; for example, "163" opens tim_kiem_850.
            if (r_se.ma_dvi == "751")
            {
                var f = form2.Ff_MO("Timkiem_751") as Timkiem_751 ?? new Timkiem_751();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (r_se.ma_dvi == "168")
            {
                var f = form2.Ff_MO("tim_kiem_168") as transporter.Forms.KT.tim_kiem_168 ?? new transporter.Forms.KT.tim_kiem_168();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (r_se.ma_dvi == "850" || r_se.ma_dvi == "851" || r_se.ma_dvi == "156" || r_se.ma_dvi == "159" || r_se.ma_dvi == "163" || r_se.ma_dvi == "164" || r_se.ma_dvi == "165" || r_se.ma_dvi == "167" || r_se.ma_dvi == "172")
            {
                var f = form2.Ff_MO("tim_kiem_850") as transporter.Forms.KT.tim_kiem_850 ?? new transporter.Forms.KT.tim_kiem_850();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else if (r_se.ma_dvi == "430" || r_se.ma_dvi == "431")
            {
                var f = form2.Ff_MO("Timkiem430") as Timkiem430 ?? new Timkiem430();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }    
            else if (s_db == "transporter4")
            {
                var f = form2.Ff_MO("Timkiem_001") as Timkiem_001 ?? new Timkiem_001();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }    
            else
            {
                var f = form2.Ff_MO("Timkiem") as Timkiem ?? new Timkiem();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
        }
        private void BK_TINH_Click(object sender, EventArgs e)
        {
            // The bản kê reports use "BKE", "BKE"; BK_DTAC_Click uses "BKE", "DTC" instead.
            var b_kt = P_KTRA_QU("BKE", "BKE", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = new QuameFen.Forms.xem_bao_cao();
                f.lable2 = "Ngày CT";

                // Sets default flags: 5, 6 and 7 hidden, 9 shown. Unit 370 then turns on visible7
                // and visible8 and hides visible2; visible5 stays false in both cases.
                f.visible5 = false;
                f.visible6 = false;
                f.visible7 = false;
                f.visible9 = true;
                var r_nsd = se.Fse_KTRA();
                // This handler has no "HCM" stop for unit 370; it only changes that unit's flags.
                if (r_nsd.ma_dvi == "370")
                {
                    f.visible7 = true;
                    f.visible5 = false;
                    f.visible8 = true;
                    f.visible2 = false;
                }
                f.lable5 = "Túi số";
                // Only ngay_dau is defaulted, to today's date, because the report takes a single
                // "Ngày CT" date.
                f.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");

                f.lable1 = "Bản kê đi tỉnh";
                f.ten_bao_cao = "bd3_tinh";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void BK_KH_Click(object sender, EventArgs e)
        {
            var b_kt = P_KTRA_QU("BKE", "BKE", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var r_nsd = se.Fse_KTRA();
                // Same 370/"HCM" stop, with a message, as the revenue reports.
                if (r_nsd.ma_dvi == "370")
                {
                    // chi nhan, hcm khong nhan bao cao doanh thu
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                var f = new QuameFen.Forms.xem_bao_cao();
                f.lable2 = "Ngày gửi";
                f.visible2 = false;
                f.visible5 = true;
                f.visible6 = false;
                f.lable5 = "Túi số";
                f.lable4 = "Mã KH";
                f.lable1 = "Bản kê khách hàng";
                f.ten_bao_cao = "bd3_kh";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void BK_DTAC_Click(object sender, EventArgs e)
        {
            // Partner bản kê checks the "DTC" function code. Both dates default to today, so the
            // initial range is a single day.
            var b_kt = P_KTRA_QU("BKE", "DTC", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var r_nsd = se.Fse_KTRA();
                if (r_nsd.ma_dvi == "370")
                {
                    // chi nhan, hcm khong nhan bao cao doanh thu
                    if (r_nsd.nsd == "HCM")
                    {
                        MessageBox.Show("loi:khong vuot quyen:loi");
                        return;
                    }
                }
                var f = new QuameFen.Forms.xem_bao_cao();
                f.lable2 = "Từ ngày";
                f.lable3 = "Đến ngày";
                // visible2, 5, 9, 12, 13 and 18 are shown for every unit, and visible4 and 6 are
                // hidden; no flag here depends on ma_dvi.
                f.visible2 = true;
                f.visible5 = true;
                f.visible6 = false;
                f.visible4 = false;
                f.visible9 = true;
                f.visible12 = true;
                f.visible13 = true;
                f.visible18 = true;
                f.lable5 = "Chuyến thư";
                f.ngay_dau = DateTime.Now.ToString("dd/MM/yyyy");
                f.ngay_cuoi = DateTime.Now.ToString("dd/MM/yyyy");
                f.lable1 = "Bản kê đối tác";
                f.ten_bao_cao = "bd3_doitac";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }
        private void BK_GCHU_Click(object sender, EventArgs e)
        {
            var b_kt = P_KTRA_QU("BKE", "BKE", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var r_nsd = se.Fse_KTRA();
                // chi nhan, hcm khong nhan bao cao doanh thu
                if (r_nsd.ma_dvi == "370")
                {
                    if (r_nsd.nsd == "HCM")
                        return;
                }
                var f = new QuameFen.Forms.xem_bao_cao();
                f.lable2 = "Từ ngày";
                f.visible2 = true;
                // Same month-to-date default as CP_DTAC_CT_Click: from day 01 of the current month
                // to today.
                f.ngay_dau = "01/" + DateTime.Now.ToString("MM/yyyy");
                f.ngay_cuoi = DateTime.Now.ToString("dd/MM/yyyy");
                f.lable4 = "";
                f.lable1 = "Bản kê có ghi chú";
                f.ten_bao_cao = "bd3_gchu";
                f.Show();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }

        private void MA_DVI_Click(object sender, EventArgs e)
        {
            // Same "HT", "HHT", "X" gate; it opens HT_ma_dvi on success.
            var b_kt = P_KTRA_QU("HT", "HHT", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = form2.Ff_MO("HT_ma_dvi") as HT_ma_dvi ?? new HT_ma_dvi();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }

        private void VUNG_CUOC_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the COD form with no permission check, reusing or creating it through the same
        /// Ff_MO pattern.
        /// </summary>
        private void MC_COD_Click(object sender, EventArgs e)
        {
            var f = form2.Ff_MO("cod") as transporter.Forms.GD.cod ?? new transporter.Forms.GD.cod();
            f.MdiParent = this;
            f.Show();
            f.Activate();
        }

        private void VUNG_DV_Click(object sender, EventArgs e)
        {
            // Same system-administration gate; it opens cpn_ma_vung_dv from the transporter Ma
            // forms.
            var b_kt = P_KTRA_QU("HT", "HHT", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = form2.Ff_MO("cpn_ma_vung_dv") as transporter.Forms.Ma.cpn_ma_vung_dv ?? new transporter.Forms.Ma.cpn_ma_vung_dv();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }
        }

        private void CUOC_DV_Click(object sender, EventArgs e)
        {
            // Uses the same "CPN", "NTN", "X" gate as MA_CUOC_CT_Click but opens a single
            // kh_cuoc_dv form with no branching on ma_dvi.
            var b_kt = P_KTRA_QU("CPN", "NTN", "X");
            if (b_kt.Rows[0][0].ToString() == "")
            {
                var f = form2.Ff_MO("kh_cuoc_dv") as transporter.Forms.KH.kh_cuoc_dv ?? new transporter.Forms.KH.kh_cuoc_dv();
                f.MdiParent = this;
                f.Show();
                f.Activate();
            }
            else
            {
                MessageBox.Show(b_kt.Rows[0][0].ToString());
            }


        }

    }
}
