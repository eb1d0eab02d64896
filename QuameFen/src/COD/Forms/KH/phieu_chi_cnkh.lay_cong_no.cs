/*
 * Fills the customer picker and address for a disbursement form, loads overpaid-charge debt rows
 * into the month grid, keeps the total amount box in step with the grids, and prints or previews
 * one voucher per list row. Leaving the debt-type box rebinds ma_cn_thu to a table chosen by type,
 * and leaving ma_cn_thu then looks up the address, so the type should be picked first. Both
 * debt-loading buttons query CPN_KH_CN_THANG_THUA with the session unit and bind the result
 * through ultraDataSource2. Leaving either month grid recomputes tien_thu from its tien column.
 */
using System;
using QuameFen;
using Cthuvien;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using Infragistics.Win;
using System.Windows;
using System.Drawing.Drawing2D;


namespace COD.Forms.KH
{
    public partial class phieu_chi_cnkh : fnhap
    {
        void chon_tp()
        {
            se.se_nsd nsd = se.Fse_KTRA();
            // Works on a copy so the row and column removals below leave the shared se.b_dt_ma_kh
            // intact; lay_dchi_thu still reads its dchi column, which this copy drops.
            DataTable dt = se.b_dt_ma_kh.Copy();
            bang.P_BO_HANG(ref dt, "loai", "1");
            // chon_cbo strips the same column list, so keep the two lists in step if both
            // dropdowns must look alike.
            bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt",
                "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc",
            "ten_e", "ten_tat" ,"cong_no", "mat_khau", "dchi_lh"});
            bang.P_DOI_VTRI(ref dt, "ma", "ten");
            ma_cn_thu.DataSource = dt;
        }
        void chon_cbo()
        {
            se.se_nsd nsd = se.Fse_KTRA();
            // Same steps as chon_tp, but on a copy of se.b_dt_cbo and with no row filter.
            DataTable dt = se.b_dt_cbo.Copy();
            bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt",
                "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc",
            "ten_e", "ten_tat" ,"cong_no", "mat_khau", "dchi_lh"});
            bang.P_DOI_VTRI(ref dt, "ma", "ten");
            ma_cn_thu.DataSource = dt;
        }
        /// <summary>
        /// Fills dchi_thu from the shared customer table only for debt type K and only when the
        /// chosen unit is the logged-in user's own unit; in every other case dchi_thu keeps its
        /// text.
        /// </summary>
        void lay_dchi_thu()
        {
            se.se_nsd nsd = se.Fse_KTRA();
            String mdvi = "";
            try
            {
                // A null Value makes ToString throw, which lands in the catch and stops with a
                // prompt; an empty string is handled by the check below instead.
                mdvi = ma_dvi.Value.ToString();
            }
            catch
            {
                MessageBox.Show("Chọn quỹ đơn vị ");
                ma_dvi.Focus();
                return;
            }
            if (mdvi == "") { MessageBox.Show("Chọn đơn vị"); ma_dvi.Focus(); return; }
            // Convert.ToString turns a null value into an empty string, so no try is needed here.
            String loai_cn_t = Convert.ToString(loai_cn.Value);
            String cn_kh = "";
            try
            {
                // A missing customer leaves cn_kh empty, and the search below then matches only a
                // row whose ma is empty.
                cn_kh = ma_cn_thu.Value.ToString();
            }
            catch { }
            if (loai_cn_t == "K")
            {
                if (mdvi == nsd.ma_dvi)
                {

                    // The guard below treats -1 as no match, and dchi_thu is then left untouched.
                    int dong = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", cn_kh);
                    if (dong > -1)
                    {
                        // Reads the full shared table rather than the trimmed copy bound to
                        // ma_cn_thu, because dchi is removed from that copy.
                        string dchi_thu_t = se.b_dt_ma_kh.Rows[dong]["dchi"].ToString();
                        dchi_thu.Text = dchi_thu_t;
                    }

                }
            }
        }

        private void ma_cn_thu_Leave(object sender, EventArgs e)
        {
            lay_dchi_thu();
        }

        private void gr_lke_thu_ClickCell(object sender, ClickCellEventArgs e)
        {
            CHUYEN_HANG("C");
        }

        private void btnNhap_Click_1(object sender, EventArgs e)
        {

        }

        private void loai_cn_chi_Leave(object sender, EventArgs e)
        {

        }

        private void button17_Click(object sender, EventArgs e)
        {

        }

        private void label38_Click(object sender, EventArgs e)
        {

        }

        private void btn_moi_Click_1(object sender, EventArgs e)
        {
            P_MOI();
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Loads the customer's overpayment rows into gr_thang_chi and puts their tien total into
        /// tien_thu; only type K with classification TTTHUA reaches the query.
        /// </summary>
        private void btn_lay_cn_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            // The unit comes from the session, not from the ma_dvi box that lay_dchi_thu checks.
            string mdvi = nsd.ma_dvi;
            String loai_cn_t = "";
            try { loai_cn_t = loai_cn.Value.ToString(); }
            catch { MessageBox.Show("Chọn loại đối tượng công nợ"); loai_cn.Focus();return ; }
            String cn_kh = "";
            try { cn_kh = ma_cn_thu.Value.ToString(); }
            catch { MessageBox.Show("Chọn khách hàng"); ma_cn_thu.Focus(); }
            String phan_loai_t = "";
            try
            {
                phan_loai_t = phan_loai.Value.ToString();
            }
            catch { MessageBox.Show("chọn phân loại chứng từ thu tiền"); return; }
            // Opens tien for editing and commits any pending edit in the grid before its data
            // source is replaced.
            gr_thang_chi.DisplayLayout.Bands[0].Columns["tien"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            gr_thang_chi.PerformAction(UltraGridAction.CommitRow);
            // Debt types other than K end here with no message.
            if (loai_cn_t == "K")
            {
                if (phan_loai_t == "TTTHUA")
                {
                    object[] pas = new object[] { mdvi, loai_cn_t, cn_kh };
                    // Parameters go in the order unit, debt type, customer.
                    DataTable dt = dbsql.Fdt_LKE(pas, "CPN_KH_CN_THANG_THUA");
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Khách hàng " + cn_kh + " không trả thừa");
                        return;
                    }
                    bang.bang_ultra(ref ultraDataSource2, dt);
                    gr_thang_chi.DataSource = ultraDataSource2;
                    // Example: rows with tien 100000 and 50000 give tien_thu 150000.
                    double tong = bang.Fn_TIM_TONG(dt, "tien");
                    tien_thu.Value = tong;
                }
                else
                {
                    MessageBox.Show("Chỉ lấy công nợ với loại Công nợ khách hàng");
                }

            }
        }

        private void gr_thang_thu_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Any failure, such as no active cell, is swallowed by the empty catch.
            try
            {
                gr_thang_thu.ActiveCell.Activate();
                // Clicks outside the thang column commit the row's edits.
                if (gr_thang_thu.ActiveCell.Column.Key != "thang")
                {
                    gr_thang_thu.PerformAction(UltraGridAction.CommitRow);
                }
            }
            catch { }
        }

        private void loai_cn_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebinds the ma_cn_thu list by debt type: K, D and C each pick their own source, and any
        /// other value leaves the current list bound.
        /// </summary>
        private void loai_cn_Leave(object sender, EventArgs e)
        {
            if (loai_cn.Value == null) return;
            if (loai_cn.Value.ToString() == "K")
            {
                chon_kh();
            }
            if (loai_cn.Value.ToString() == "D")
            {
                chon_tp();
            }
            if (loai_cn.Value.ToString() == "C")
            {
                chon_cbo();
            }
        }

        private void ma_cbo_Leave(object sender, EventArgs e)
        {
            string res = "";
            // With no selected row SelectedRow is null, the exception is swallowed and ten_cbo_nop
            // keeps its text.
            try { res = ma_cbo.SelectedRow.Cells["ten"].Value.ToString(); ten_cbo_nop.Text = res; }
            catch { }
        }

        private void gr_thang_thu_Leave(object sender, EventArgs e)
        {
            // Sums what the grid currently holds, so hand edits to tien count toward the total.
            DataTable dt = grid2.Fdt_GRID_BANG(gr_thang_thu);
            double tong = bang.Fn_TIM_TONG(dt, "tien");
            tien_thu.Value = tong;
        }

        private void ultraButton6_Click(object sender, EventArgs e)
        {

        }
        void cnkh_th(string b_kieu_in)
        {
}

        private void ultraButton11_Click(object sender, EventArgs e)
        {
            P_LKE("C");
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            bill_ghep("");
        }

        /// <summary>
        /// b_kieu "xem" previews each voucher in a BC_KT window; any other value sends it to the
        /// printer chosen in the dialog. In preview mode a cancelled dialog still goes on, with an
        /// empty printer name.
        /// </summary>
        void bill_ghep(string b_kieu)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            String printerName = "";
            printDialog1.Document = printDocument1;
            DialogResult button = printDialog1.ShowDialog();
            if (button == DialogResult.OK)
            {
                printerName = printDocument1.PrinterSettings.PrinterName;
            }
            else if (b_kieu != "xem") return;
            // The table is built from the grid's structure and filled by P_THEM_CHON; each of its
            // rows yields one voucher.
            DataTable dt_the_cha = grid2.Fdt_CTRUC_BANG(gr_lke_thu);
            grid2.P_THEM_CHON(ref dt_the_cha, gr_lke_thu);
            // An empty table only shows the message, and the loop then runs zero times.
            if (dt_the_cha.Rows.Count == 0) { MessageBox.Show("Chưa chọn bưu phẩm!"); }
            for (int i = 0; i < dt_the_cha.Rows.Count; i++)
            {
                // Each row has its own try, so a failing row is skipped and the remaining rows
                // still print.
                try
                {
                    // Splits the date text on '/' and expects at least three parts; fewer parts
                    // throw and skip this row.
                    String[] ngay_v = dt_the_cha.Rows[0]["ngay_ht"].ToString().Split('/');
                    String ngaythang = "NGÀY " + ngay_v[0] + " THÁNG " + ngay_v[1] + " NĂM " + ngay_v[2];

                    String so_the_cha = dt_the_cha.Rows[i]["so_id"].ToString();
                    object[] pas = new object[] { so_the_cha };
                    // Runs CPN_PHIEU_THU_KT with the row's so_id; its first row supplies tien and
                    // receives tien_chu, so an empty result throws and skips the voucher.
                    dt = dbsql.Fdt_LKE(pas, "CPN_PHIEU_THU_KT");
                    dt.Rows[0]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dt.Rows[0]["tien"].ToString(), "đồng");
                    dt.TableName = "TSO";
                    // A fresh DataSet per voucher gives each report only its own TSO table.
                    DataSet ds1 = new DataSet();
                    ds1.Tables.Add(dt.Copy());

                    string rpt = "phieu_chi";
                    if (b_kieu == "xem")
                    {
                        BC_KT f = new BC_KT(ds1, rpt + ".rpt", "");
                        f.Show();
                    }
                    else
                    {
                        BC_KT_printname f = new BC_KT_printname(ds1, rpt + ".rpt", "1", printerName);
                    }
                }
                catch (Exception ex) { }
            }
        }

        private void gr_lke_thu_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Same flow as btn_lay_cn_Click with different prompts; both fill gr_thang_chi and
        /// tien_thu.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            string mdvi = nsd.ma_dvi;
            String loai_cn_t = "";
            try { loai_cn_t = loai_cn.Value.ToString(); }
            catch { MessageBox.Show("Chọn loại đối tượng công nợ"); loai_cn.Focus(); return; }
            String cn_kh = "";
            try { cn_kh = ma_cn_thu.Value.ToString(); }
            catch { MessageBox.Show("Chọn khách hàng"); ma_cn_thu.Focus(); }
            String phan_loai_t = "";
            try
            {
                phan_loai_t = phan_loai.Value.ToString();
            }
            catch { MessageBox.Show("chọn loại: Chi trả KH thanh toán thừa"); return; }
            gr_thang_chi.DisplayLayout.Bands[0].Columns["tien"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            gr_thang_chi.PerformAction(UltraGridAction.CommitRow);
            if (loai_cn_t == "K")
            {
                if (phan_loai_t == "TTTHUA")
                {
                    object[] pas = new object[] { mdvi, loai_cn_t, cn_kh };
                    DataTable dt = dbsql.Fdt_LKE(pas, "CPN_KH_CN_THANG_THUA");
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Khách hàng " + cn_kh + " không thừa cước");
                        return;
                    }
                    bang.bang_ultra(ref ultraDataSource2, dt);
                    gr_thang_chi.DataSource = ultraDataSource2;
                    double tong = bang.Fn_TIM_TONG(dt, "tien");
                    tien_thu.Value = tong;
                }
                else
                {
                    MessageBox.Show("Chỉ lấy công nợ với loại: Chi trả KH thanh toán thừa");
                }

            }
        }

        private void gr_thang_chi_ClickCell(object sender, ClickCellEventArgs e)
        {

            try
            {
                gr_thang_chi.ActiveCell.Activate();
                if (gr_thang_chi.ActiveCell.Column.Key != "thang")
                {
                    gr_thang_chi.PerformAction(UltraGridAction.CommitRow);
                }
                else
                {
                    // Clicking thang fills tien from ps only when tien is 0 or blank. For example,
                    // ps 80000 with tien 0 sets tien to the text 80000, while tien 30000 is kept.
                    // A DBNull tien reads as empty and is filled too.
                    if (gr_thang_chi.ActiveRow.Cells["tien"].Value.ToString() == "0"
                        || gr_thang_chi.ActiveRow.Cells["tien"].Value.ToString().Trim() == "")
                    {
                        gr_thang_chi.ActiveRow.Cells["tien"].Value = gr_thang_chi.ActiveRow.Cells["ps"].Value.ToString();
                    }
                }
            }
            catch { }
        }

        private void gr_thang_chi_Leave(object sender, EventArgs e)
        {
            // Writes into the same tien_thu as gr_thang_thu_Leave, so whichever grid is left last
            // sets the total.
            DataTable dt = grid2.Fdt_GRID_BANG(gr_thang_chi);
            double tong = bang.Fn_TIM_TONG(dt, "tien");
            tien_thu.Value = tong;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
