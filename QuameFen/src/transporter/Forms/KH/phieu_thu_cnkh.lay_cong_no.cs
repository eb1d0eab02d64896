/*
 * Drives the customer debt receipt screen. Changing loai_cn rebinds the ma_cn_thu list from
 * session tables, and picking an entry can fill the address field. btn_lay_cn loads outstanding
 * monthly amounts from CPN_KH_CN_THANG_TON into gr_thang_thu and totals the "tien" column into
 * tien_thu. The total is worked out again whenever the grid loses focus. Receipts for the rows
 * ticked in gr_lke_thu are fetched one at a time from CPN_PHIEU_THU_KT and sent to the
 * "phieu_thu.rpt" report, either to preview it or to a printer chosen in a dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cthuvien;
using Word = Microsoft.Office.Interop.Word;
using Infragistics.Win.UltraWinDataSource;

namespace transporter.Forms.KH
{
    public partial class phieu_thu_cnkh : Cthuvien.fnhap
    {
        private void chon_tp()
        {
            se.se_nsd nn = se.Fse_KTRA();
            // The helpers below take the table by ref and remove columns such as "dchi" and
            // "loai", so they work on a copy. se.b_dt_ma_kh stays whole because lay_dchi_thu still
            // reads "dchi" from it.
            DataTable dt1 = se.b_dt_ma_kh.Copy();
            bang.P_BO_HANG(ref dt1, "loai", "1");
            bang.P_BO_COT(ref dt1, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "mat_khau", "dchi_lh" });
            bang.P_DOI_VTRI(ref dt1, "ma", "ten");
            this.ma_cn_thu.DataSource = dt1;
        }
        /// <summary>
        /// Follows the same steps as chon_tp but starts from se.b_dt_cbo. It binds to the same
        /// ma_cn_thu combo, so whichever list loai_cn_Leave picked last is the one shown.
        /// </summary>
        private void chon_cbo()
        {
            se.se_nsd nn = se.Fse_KTRA();
            DataTable dt1 = se.b_dt_cbo.Copy();
            bang.P_BO_HANG(ref dt1, "loai", "1");
            bang.P_BO_COT(ref dt1, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "mat_khau", "dchi_lh" });
            bang.P_DOI_VTRI(ref dt1, "ma", "ten");
            this.ma_cn_thu.DataSource = dt1;
        }
        private void lay_dchi_thu()
        {
            se.se_nsd nn = se.Fse_KTRA();
            string ltru = "";

            // Value.ToString() throws when nothing is selected. The catch turns that into a
            // prompt, moves focus to ma_dvi and returns.
            try
            {
                ltru = this.ma_dvi.Value.ToString();
            }
            catch
            {

                MessageBox.Show("Chọn quỹ đơn vị ");
                this.ma_dvi.Focus();
                return;
            }
            if (ltru == "")
            {
                MessageBox.Show("Chọn đơn vị");
                this.ma_dvi.Focus();
                return;

            }
            // A missing loai_cn or ma_cn_thu value is not an error here. It leaves the string
            // empty, so the "K" branch below is skipped or finds no row.
            string ma_loai_cn_lay = "";
            try
            {
                ma_loai_cn_lay = this.loai_cn.Value.ToString();
            }
            catch
            {
            }
            string ma_cn_ltru = "";
            try
            {
                ma_cn_ltru = this.ma_cn_thu.Value.ToString();
            }
            catch
            {
            }
            if (ma_loai_cn_lay == "K")
            {
                // The address is filled only when the chosen unit equals the session user's unit.
                // For example, ma_dvi "X", nn.ma_dvi "X", loai_cn "K" and ma_cn_thu "KH01" found
                // at row 3 puts row 3's "dchi" into dchi_thu. In every other case dchi_thu keeps
                // its previous text.
                if (ltru == nn.ma_dvi)
                {

                    int n = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", ma_cn_ltru);
                    if (n > -1)
                    {
                        string ddd_kh = se.b_dt_ma_kh.Rows[n]["dchi"].ToString();
                        this.dchi_thu.Text = ddd_kh;
                    }
                }


            }


        }
        /// <summary>
        /// Refreshes the address each time focus leaves the customer combo.
        /// </summary>
        private void ma_cn_thu_Leave(object sender, EventArgs e)
        {
            this.lay_dchi_thu();
        }
        /// <summary>
        /// Passes "T", the same code the list refresh handlers pass to P_LKE.
        /// </summary>
        private void gr_lke_thu_ClickCell(object sender, ClickCellEventArgs e)
        {
            CHUYEN_HANG("T");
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
        private void btn_lay_cn_Click(object sender, EventArgs e)
        {

            se.se_nsd nn = se.Fse_KTRA();
            // Unlike lay_dchi_thu, the unit comes from the session user and not from the ma_dvi
            // combo.
            string ltru = nn.ma_dvi;
            string ma_loai_cn_lay = "";
            // Each of the three combos must have a value. A missing one shows a prompt and returns
            // before the grid is touched.
            try
            {
                ma_loai_cn_lay = this.loai_cn.Value.ToString();
            }
            catch
            {
                MessageBox.Show("Chọn loại đối tượng công nợ");
                this.loai_cn.Focus();
                return;
            }
            string ma_cn_ltru = "";
            try
            {
                ma_cn_ltru = this.ma_cn_thu.Value.ToString();
            }
            catch
            {
                MessageBox.Show("Chọn khách hàng");
                this.ma_cn_thu.Focus();
                return;
            }
            string b_kh_cn = "";
            try
            {
                b_kh_cn = this.phan_loai.Value.ToString();
            }
            catch { MessageBox.Show("chọn phân loại chứng từ thu tiền"); return; }

            // The "tien" column is made editable and edit mode is entered before the type checks.
            // This happens even when no rows are loaded afterwards.
            this.gr_thang_thu.DisplayLayout.Bands[0].Columns["tien"].CellActivation=Activation.AllowEdit;
            this.gr_thang_thu.PerformAction(UltraGridAction.EnterEditMode);
            // Only type "K" with classification "CNKH" loads data. "K" with another classification
            // shows a message, and any other type does nothing more.
            if (ma_loai_cn_lay == "K")
            {
                if (b_kh_cn == "CNKH")
                {
                    
                    object[] _p = new object[] { ltru, ma_loai_cn_lay, ma_cn_ltru };
                    DataTable dtB = dbsql.Fdt_LKE(_p, "CPN_KH_CN_THANG_TON");
                    // When the result is empty the method returns before rebinding, so
                    // gr_thang_thu and tien_thu keep their earlier contents.
                    if (dtB.Rows.Count == 0)
                    {
                        MessageBox.Show("Khách hàng " + ma_cn_ltru + " không nợ cước");
                        return;
                    }
                    bang.bang_ultra(ref ultraDataSource2, dtB);
                    this.gr_thang_thu.DataSource = ultraDataSource2;
                    // The amounts owed become the amount received. For example, rows with tien
                    // 100000 and 250000 set tien_thu to 350000.
                    double tong = bang.Fn_TIM_TONG(dtB, "tien");
                    tien_thu.Value =tong;

                }

                else
                
                    MessageBox.Show("Chỉ lấy công nợ với loại Công nợ khách hàng");
                
            }

        }
        /// <summary>
        /// Clicking any column other than "thang" opens the cell for editing. Clicking "thang" on a
        /// row whose tien is "0" or blank copies that row's "ps" into "tien", for example ps 120000
        /// gives tien 120000. Any exception, such as no active cell or a null value, is swallowed.
        /// tien_thu changes only when the grid loses focus.
        /// </summary>
        private void gr_thang_thu_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                gr_thang_thu.ActiveCell.Activate();
                if (gr_thang_thu.ActiveCell.Column.Key != "thang")
                {
                    gr_thang_thu.PerformAction(UltraGridAction.EnterEditMode);

                }
                else if (gr_thang_thu.ActiveRow.Cells["tien"].Value.ToString() == "0" || gr_thang_thu.ActiveRow.Cells["tien"].Value.ToString().Trim() == "")
                {
                    gr_thang_thu.ActiveRow.Cells["tien"].Value = gr_thang_thu.ActiveRow.Cells["ps"].Value.ToString();
                }
                

            }
            catch
            {
            }
        }
        private void loai_cn_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Values other than "K", "D" and "C" leave the ma_cn_thu list unchanged. "K" goes through
        /// chon_kh.
        /// </summary>
        private void loai_cn_Leave(object sender, EventArgs e)
        {
            if (this.loai_cn.Value == null) return;
            if (this.loai_cn.Value.ToString() == "K") this.chon_kh();
            if (this.loai_cn.Value.ToString() == "D") this.chon_tp();
            if (this.loai_cn.Value.ToString() == "C") this.chon_cbo();
        }

        /// <summary>
        /// Copies the selected row's "ten" into ten_cbo_nop. When no row is selected the exception
        /// is caught and the text stays as it was.
        /// </summary>
        private void ma_cbo_Leave(object sender, EventArgs e)
        {
            string ddd = "";
            try
            {
                ddd = this.ma_cbo.SelectedRow.Cells["ten"].Value.ToString();
                ten_cbo_nop.Text = ddd;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the grid back into a table so that edits made in gr_thang_thu update the tien_thu
        /// total.
        /// </summary>
        private void gr_thang_thu_Leave(object sender, EventArgs e)
        {
            DataTable bkl = grid2.Fdt_GRID_BANG(gr_thang_thu);
            double tong = bang.Fn_TIM_TONG(bkl, "tien");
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
            // Refreshes the list with code "T", as ngay_c_Leave does when the date field loses
            // focus.
            P_LKE("T");
        }
        private void ngay_c_Leave(object sender, EventArgs e)
        {
            P_LKE("T");
        }
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // An empty b_kieu takes the printer branch of bill_ghep, not the "xem" preview.
            bill_ghep("");
        }
        void bill_ghep(string b_kieu)
        {
            se.se_nsd nn = se.Fse_KTRA();
            DataSet dset_bc_kt = new DataSet();
            DataTable dt_vd = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            string ptien = "";
            // The printer dialog comes first. Cancelling returns before any rows are read, and OK
            // keeps the chosen printer name for the print branch.
            printDialog1.Document = printDocument1;
            DialogResult result = printDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                ptien = printDocument1.PrinterSettings.PrinterName;
            }
            else return;
            DataTable new_table = grid2.Fdt_CTRUC_BANG(gr_lke_thu);
            grid2.P_THEM_CHON(ref new_table, gr_lke_thu);
            string bill_moi = "1";
            // An empty selection shows a message but does not return. The loop below simply runs
            // zero times.
            if (new_table.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
            }
            for (int i = 0; i < new_table.Rows.Count; i++)
            {
                try
                {
                    // Each ticked row is looked up by its "so_id". Only row 0 of the result is
                    // used.
                    string stt_sua = new_table.Rows[i]["so_id"].ToString();
                    object[] plke_dk = new object[] { stt_sua };
                    dt_vd = dbsql.Fdt_LKE(plke_dk, "CPN_PHIEU_THU_KT");
                    // The amount text is passed with "VND" and "đồng" to chuyen.Fs_SO_CHU, and the
                    // result is stored in the row's "tien_chu" column.
                    dt_vd.Rows[0]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dt_vd.Rows[0]["tien"].ToString(), "đồng");
                    dt_vd.TableName = "TSO";
                    DataSet as_kt = new DataSet();
                    // A copy goes into a fresh DataSet for each row, because a DataTable can
                    // belong to only one DataSet.
                    as_kt.Tables.Add(dt_vd.Copy());
                    string bc;
                    bc = "phieu_thu";
                    if (b_kieu == "xem")
                    {
                        QuameFen.BC_KT b = new QuameFen.BC_KT(as_kt, bc + ".rpt", "");
                        b.Show();
                    }
                    else
                    {
                        QuameFen.BC_KT_printname b = new QuameFen.BC_KT_printname(as_kt, bc + ".rpt", "1", ptien);
                    }

                }
                catch
                {

                }
            }
        }
        private void gr_lke_thu_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
