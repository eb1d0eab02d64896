/*
 * Searches shipment records by the filters on the form, shows the hits in gr_bp, and from the same
 * screen prints receipts for picked rows, exports a filtered list to an Excel template,
 * bulk-updates records from a spreadsheet and opens a sample spreadsheet. Timkiem_Load sets the
 * default date range and fills the dropdowns, and tim_Click and button2_Click then read those
 * controls into the same ordered parameter array for different stored procedures. Much of the
 * behaviour depends on the unit code ma_dvi from Cthuvien.se.Fse_KTRA(), which shows or hides
 * controls, picks procedures and report names, and chooses among three print layouts in
 * button1_Click. The grid is fed through ultraDataSource1, which tim_Click refills, and a receipt
 * row's so_id reaches the giao_dich form through the hidden ret_so_ctu box.
 */
using Infragistics.Shared;
using Infragistics.Win.Misc;

using Infragistics.Win.UltraWinDataSource;

using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace QuameFen
{
    public partial class Timkiem430 : Cthuvien.fnhap
    {


        /// <summary>
        /// Builds the controls and wires their event handlers; it must run before any handler can
        /// fire.
        /// </summary>
        public Timkiem430()
        {
            InitializeComponent();
        }

        private void tim_Click(object sender, EventArgs e)
        {

            DataTable dt = new DataTable();
            // Each filter falls back to a default when its control is empty or throws: ma_bp stays
            // "0" and ma_tuyen stays empty when nothing is selected.
            string ma_bp = "0";
            try
            {
                ma_bp = ma_bp_PLP.Value.ToString();
            }
            catch { }
            string ma_tuyen = "";
            try
            {
                ma_tuyen = dr_tuyen.SelectedValue.ToString();
            }
            catch { }
            // The date boxes are converted to integers by CNG_SO; a "from" value of exactly
            // 30000101 is replaced by 20100101 before the query, while the "to" value is passed
            // through unchanged.
            int tu = Cthuvien.chuyen.CNG_SO(ngay_gui_tu.Text);
            if (tu == 30000101)
                tu = 20100101;
            int den = Cthuvien.chuyen.CNG_SO(ngay_gui_den.Text);
            // Empty or non-numeric amount boxes give a range of 0 to 2000000000, so a blank "from"
            // and "to" both widen rather than block the search; for example "abc" in cuoc_tu
            // becomes 0.
            int cuoctu = 0;
            try
            {
                cuoctu = int.Parse(cuoc_tu.Text);
            }
            catch
            {
                cuoctu = 0;
            }
            int cuocden = 0;
            try
            {
                cuocden = int.Parse(cuoc_den.Text);
            }
            catch
            {
                cuocden = 2000000000;
            }
            string dchi = "";
            // A non-empty address is wrapped in percent signs, e.g. "Le Loi" becomes "%Le Loi%";
            // an empty box stays empty.
            if (this.dchi.Text.ToString() != "")
                dchi = "%" + this.dchi.Text.ToString() + "%";
            string bill_dtac = this.bill_dtac.Text;
            string ma_tinh = this.ma_tinh.Text;
            // The typed province code is swapped for the first column of the first row returned by
            // CPN_MA_TINH_MA_BCHINH; if the lookup throws or returns no rows, the typed text is
            // kept.
            try
            {
                DataTable dt_tinh = Cthuvien.dbsql.Fdt_LKE(ma_tinh, "CPN_MA_TINH_MA_BCHINH");
                ma_tinh = dt_tinh.Rows[0][0].ToString();
            }
            catch { }
            string tu_ctu = "";
            try
            {
                tu_ctu = dr_tenbke.Value.ToString();
            }
            catch { }
            // Both arrays hold the same eleven values in the same order; r adds the dr_tenbke
            // value as a twelfth parameter and is used only for unit "300", the only unit where
            // that dropdown is shown.
            object[] t = { so_hieu.Text, ma_bp, ma_tuyen, tu, den, cuoctu, cuocden, ma_kh.Text, dchi, bill_dtac, ma_tinh };
            object[] r = { so_hieu.Text, ma_bp, ma_tuyen, tu, den, cuoctu, cuocden, ma_kh.Text, dchi, bill_dtac, ma_tinh, tu_ctu };
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
            if (se_nsd.ma_dvi == "300")
                dt = Cthuvien.dbsql.Fdt_LK_DR(r, "CPN_TIM_KIEM_BP_300");
            else
                dt = Cthuvien.dbsql.Fdt_LK_DR(t, "CPN_TIM_KIEM_BP");
 
            // The result table is loaded into ultraDataSource1, whose columns were declared in the
            // designer, and the grid is rebound so the new rows appear; the label then shows the
            // row count, e.g. "Tìm được 0 bưu phẩm" when nothing matched.
            Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt);
            gr_bp.DataSource = ultraDataSource1;
            label14.Text = "Tìm được " + dt.Rows.Count.ToString() + " bưu phẩm";
        }

        private void Timkiem_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on for the form, so Escape closes it even when a child control has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void ret_so_ctu_TextChanged(object sender, EventArgs e)
        {

        }

        private void gr_bp_KeyDown(object sender, KeyEventArgs e)
        {
            // Any failure, such as pressing a key with no active cell, is swallowed and the key
            // does nothing.
            try
            {
                string key = gr_bp.ActiveCell.Column.Key;
                if (e.KeyCode == Keys.F1 && key == "so_hieu")
                {
                    // F1 on a "so_hieu" cell copies the active row's hidden so_id into ret_so_ctu
                    // before the giao_dich form is shown, so that value is in place when the form
                    // opens.
                    ret_so_ctu.Text = gr_bp.ActiveRow.Cells["so_id"].Value.ToString().Trim();
                    // An already open giao_dich form returned by Ff_MO is reused; a new one is
                    // created only when that call returns null.
                    QuameFen.Forms.GD.giao_dich gd = (QuameFen.Forms.GD.giao_dich)Cthuvien.form2.Ff_MO("giao_dich");
                    if (gd == null)
                        gd = new QuameFen.Forms.GD.giao_dich();
                    gd.Owner = this;
                    gd.Show();
                    gd.Activate();


                }
            }
            catch { }

        }

        private void Timkiem_Load(object sender, EventArgs e)
        {
            // The default range runs from the first day of the current month to today, both
            // written as dd/MM/yyyy to fit the 00/00/0000 mask.
            ngay_gui_tu.Text = "01/" + DateTime.Now.ToString("MM/yyyy");
            ngay_gui_den.Text = DateTime.Now.ToString("dd/MM/yyyy");
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
            // Only units "430" and "431" see the spreadsheet update and sample-file buttons.
            if (se_nsd.ma_dvi == "430" || se_nsd.ma_dvi == "431")
            {
                btnbstt.Visible = true;
                btn_mau.Visible = true;
            }
            else
            {
                btnbstt.Visible = false;
                btn_mau.Visible = false;
            }
            // For unit "300" the statement dropdown is filled from the default date range and
            // shown; every other unit has it hidden, so tu_ctu stays empty for them.
            if (se_nsd.ma_dvi == "300")
            {
                string tu = Cthuvien.chuyen.CNG_CSO(ngay_gui_tu.Text);
                string den = Cthuvien.chuyen.CNG_CSO(ngay_gui_den.Text);
                DataTable dt_tenbk_300 = Cthuvien.dbsql.Fdt_LKE(new object[] { tu, den }, "CPN_BP_DI_XN_LKE_TKIEM_300");
                dr_tenbke.DataSource = dt_tenbk_300;
                dr_tenbke.DisplayMember = "ten_ctu";
                dr_tenbke.ValueMember = "so_id_ctu";
                dr_tenbke.Visible = true;
                label12.Visible = true;
            }
            else
            {
                dr_tenbke.Visible = false;
                label12.Visible = false;
            }
            DataTable dt_ma_bp = Cthuvien.dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            ma_bp_PLP.DataSource = dt_ma_bp;
            ma_bp_PLP.DisplayMember = "ten";
            ma_bp_PLP.ValueMember = "ma";
            DataTable dt_tuyen = Cthuvien.dbsql.Fdt_LKE("CPN_MA_BCUOC_DT");
            dr_tuyen.DataSource = dt_tuyen;
            dr_tuyen.DisplayMember = "ten";
            dr_tuyen.ValueMember = "ma";
            // Index 0 is the "1 liên" item, so printing defaults to one copy.
            cbo_so_Lien.SelectedIndex = 0;
            // mau_in is hidden in the designer and is shown only for units "300" and "740", whose
            // first two items are relabelled; for other units its SelectedIndex stays unset.
            if (se_nsd.ma_dvi == "300")
            {
                mau_in.Visible = true;
                mau_in.Items[0].DisplayText = "A5";
                mau_in.Items[1].DisplayText = "A7";
                mau_in.SelectedIndex = 0;
            }
            if (se_nsd.ma_dvi == "740")
            {
                mau_in.Visible = true;
                mau_in.Items[0].DisplayText = "Bill thường";
                mau_in.Items[1].DisplayText = "Bill vinmart";
                mau_in.SelectedIndex = 0;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt_2 = new DataTable();
            DataTable dt_3 = new DataTable();
            string action = "";
            string ma_in = "";
            // Cancelling the printer dialog ends the method before any data is read; on OK the
            // chosen printer name is kept for the print path that takes it.
            printDialog1.Document = printDocument1;
            DialogResult result = printDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // If the dialog is cancelled, printing is aborted below.
                ma_in = printDocument1.PrinterSettings.PrinterName;
            }
            if (result != DialogResult.OK)
                return;
            // gr_dt gets the grid's column layout and is then filled by P_THEM_CHON from gr_bp; a
            // zero-row result only shows the message, and each loop below then runs zero times.
            DataTable gr_dt = Cthuvien.grid2.Fdt_CTRUC_BANG(gr_bp);
            Cthuvien.grid2.P_THEM_CHON(ref gr_dt, gr_bp);
            string so_lien = cbo_so_Lien.Value.ToString();
            if (gr_dt.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
            }
            // phieutu_nhan becomes "C" only for unit "300" with the first template (relabelled
            // "A5" in Timkiem_Load) selected.
            string phieutu_nhan = "K";
            if (nsd.ma_dvi == "300" & mau_in.SelectedIndex == 0)
                phieutu_nhan = "C";
            // Because & binds tighter than ||, this reads as (unit is none of 490, 740, 741, 300,
            // 930, 700) OR phieutu_nhan is "C"; so unit "300" takes this one-receipt-per-row path
            // with template 0 and the four-per-page path otherwise.
            if (nsd.ma_dvi != "490" & nsd.ma_dvi != "740" & nsd.ma_dvi != "741" & nsd.ma_dvi != "300" & nsd.ma_dvi != "930" & nsd.ma_dvi != "700" || phieutu_nhan == "C")
            {
                int i = 0;
                // One receipt per selected row; each row gets its own query, dataset and report,
                // and a failure on one row is swallowed so the rest still print.
                while (i < gr_dt.Rows.Count)
                {
                    try
                    {
                        string id_pt = gr_dt.Rows[i]["so_id"].ToString();
                        object[] p1 = { id_pt };
                        dt = Cthuvien.dbsql.Fdt_LKE(p1, "CPN_PHIEU_THU");
                        // The table is named "TSO" and copied into a fresh DataSet each pass, so
                        // every report receives only the current row's receipt.
                        dt.TableName = "TSO";
                        ds = new DataSet();
                        ds.Tables.Add(dt.Copy());
                        // Report name resolution: "phieu_thu" unless the PHIEU_THU lookup in
                        // PBP_KIEU_BC returns a "ten_bc", then a unit-101 suffix, then a fixed
                        // name for units 250 to 255, which overrides everything before it.
                        string ma_bc_kt = "phieu_thu";
                        try
                        {
                            DataTable dt_cau_hinh = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                            ma_bc_kt = dt_cau_hinh.Rows[0]["ten_bc"].ToString();
                        }
                        catch { }
                        if (nsd.ma_dvi == "101")
                        {
                            // For unit "101" a non-zero template index is appended, e.g. index 2
                            // turns "phieu_thu" into "phieu_thu_2"; index 0 leaves the name
                            // unchanged.
                            string mau = mau_in.SelectedIndex.ToString();
                            if (mau != "0")
                            {
                                ma_bc_kt = ma_bc_kt + "_" + mau;
                            }
                        }
                        if (nsd.ma_dvi == "250" || nsd.ma_dvi == "251" || nsd.ma_dvi == "252" || nsd.ma_dvi == "253" || nsd.ma_dvi == "254" || nsd.ma_dvi == "255")
                        {
                            ma_bc_kt = "phieu_thu_250_1";
                        }
                        if (action == "xem")
                        {
                            BC_KT frTestReportDialog = new BC_KT(ds, ma_bc_kt + ".rpt", "");
                            frTestReportDialog.Show();
                        }
                        else
                        {
                            // This path passes the copy count from cbo_so_Lien and the printer
                            // chosen in the dialog to BC_KT_printname.
                            BC_KT_printname frTestReportDialog = new BC_KT_printname(ds, ma_bc_kt + ".rpt", so_lien, ma_in);
                        }
                    }
                    catch (Exception ex) { }
                    i++;
                }
            }

            else if (nsd.ma_dvi == "300")
            {
                DataTable dt_300_3 = new DataTable();
                DataTable dt_300_4 = new DataTable();
                // Rows are padded to a multiple of four by repeating the last row: remainder 3
                // adds one copy, 2 adds two, 1 adds three. For example, 5 rows become 8, and 0
                // rows add nothing, so Rows[Count - 1] is never read on an empty table.
                int so_du = gr_dt.Rows.Count % 4;
                if (so_du == 3)
                {
                    DataRow dr_300 = gr_dt.Rows[gr_dt.Rows.Count - 1];
                    gr_dt.Rows.Add(dr_300.ItemArray);
                }
                if (so_du == 2)
                {
                    DataRow dr_300 = gr_dt.Rows[gr_dt.Rows.Count - 1];
                    gr_dt.Rows.Add(dr_300.ItemArray);
                    gr_dt.Rows.Add(dr_300.ItemArray);
                }
                if (so_du == 1)
                {
                    DataRow dr_300 = gr_dt.Rows[gr_dt.Rows.Count - 1];
                    gr_dt.Rows.Add(dr_300.ItemArray);
                    gr_dt.Rows.Add(dr_300.ItemArray);
                    gr_dt.Rows.Add(dr_300.ItemArray);
                }
                int i = 0;
                // Each pass packs four consecutive rows into one report row: row i keeps its
                // column names and rows i+1, i+2 and i+3 get the suffixes _1, _2 and _3. The i + 3
                // step plus the i++ at the end advance by four.
                while (i < gr_dt.Rows.Count)
                {
                    try
                    {
                        string id_pt = gr_dt.Rows[i]["so_id"].ToString();
                        object[] p1 = { id_pt };
                        dt = Cthuvien.dbsql.Fdt_LKE(p1, "CPN_PHIEU_THU_300");
                        // The last group is the one where Rows.Count equals i + 4; only there are
                        // padded copies blanked, so they print as empty slots instead of repeating
                        // the last receipt.
                        if (i + 1 < gr_dt.Rows.Count)
                        {
                            string id_pt_2 = gr_dt.Rows[i + 1]["so_id"].ToString();
                            object[] p2 = { id_pt_2 };
                            dt_2 = Cthuvien.dbsql.Fdt_LKE(p2, "CPN_PHIEU_THU_300");
                            // neu la phieu duoi cung
                            if (gr_dt.Rows.Count == i + 4 & so_du == 1)
                            {
                                // With remainder 1, three copies were added, so slots _1, _2 and
                                // _3 are all blanked. Tracing 5 rows padded to 8: the second pass
                                // has i = 4, Count = 8 = i + 4, and rows 5 to 7 are cleared.
                                dt_2.Rows[0]["so_hieu"] = " ";
                                dt_2.Rows[0]["dchi"] = " ";
                                dt_2.Rows[0]["ma_kh"] = " ";
                                dt_2.Rows[0]["tinh_nhan"] = " ";
                                dt_2.Rows[0]["kluong"] = "0";
                                dt_2.Rows[0]["dchi_gui"] = " ";
                                dt_2.Rows[0]["barcode"] = "";
                                dt_2.Rows[0]["ghi_chu"] = "";
                                dt_2.Rows[0]["ngay_ht"] = "";
                                dt_2.Rows[0]["cod"] = "0";
                                dt_2.Rows[0]["gio_gui"] = "";
                                dt_2.Rows[0]["ten_nhan"] = "";
                                dt_2.Rows[0]["dthoai_nhan"] = "";
                            }

                            for (int j = 0; j < dt_2.Columns.Count; j++)
                            {
                                // The suffix is needed because P_THEM_COL joins the columns side
                                // by side into dt, and duplicate names would collide.
                                Cthuvien.bang.P_DOI_TENCOL(ref dt_2, dt_2.Columns[j].ColumnName.ToString(), dt_2.Columns[j].ColumnName.ToString() + "_1");
                            }
                            Cthuvien.bang.P_THEM_COL(ref dt, dt_2, 0);

                        }
                        if (i + 2 < gr_dt.Rows.Count)
                        {
                            string id_pt_3 = gr_dt.Rows[i + 2]["so_id"].ToString();
                            object[] p3 = { id_pt_3 };
                            dt_300_3 = Cthuvien.dbsql.Fdt_LKE(p3, "CPN_PHIEU_THU_300");
                            // neu la phieu duoi cung
                            if (gr_dt.Rows.Count == i + 4 & (so_du == 1 || so_du == 2))
                            {
                                dt_300_3.Rows[0]["so_hieu"] = " ";
                                dt_300_3.Rows[0]["dchi"] = " ";
                                dt_300_3.Rows[0]["ma_kh"] = " ";
                                dt_300_3.Rows[0]["tinh_nhan"] = " ";
                                dt_300_3.Rows[0]["kluong"] = "0";
                                dt_300_3.Rows[0]["dchi_gui"] = " ";
                                dt_300_3.Rows[0]["barcode"] = "";
                                dt_300_3.Rows[0]["ghi_chu"] = "";
                                dt_300_3.Rows[0]["ngay_ht"] = "";
                                dt_300_3.Rows[0]["cod"] = "0";
                                dt_300_3.Rows[0]["gio_gui"] = "";
                                dt_300_3.Rows[0]["ten_nhan"] = "";
                                dt_300_3.Rows[0]["dthoai_nhan"] = "";
                            }

                            for (int j = 0; j < dt_300_3.Columns.Count; j++)
                            {
                                Cthuvien.bang.P_DOI_TENCOL(ref dt_300_3, dt_300_3.Columns[j].ColumnName.ToString(), dt_300_3.Columns[j].ColumnName.ToString() + "_2");
                            }
                            Cthuvien.bang.P_THEM_COL(ref dt, dt_300_3, 0);
                        }
                        if (i + 3 < gr_dt.Rows.Count)
                        {
                            string id_pt_4 = gr_dt.Rows[i + 3]["so_id"].ToString();
                            object[] p4 = { id_pt_4 };
                            dt_300_4 = Cthuvien.dbsql.Fdt_LKE(p4, "CPN_PHIEU_THU_300");
                            // neu la phieu duoi cung
                            if (gr_dt.Rows.Count == i + 4 & (so_du == 3 || so_du == 2 || so_du == 1))
                            {
                                dt_300_4.Rows[0]["so_hieu"] = " ";
                                dt_300_4.Rows[0]["dchi"] = " ";
                                dt_300_4.Rows[0]["ma_kh"] = " ";
                                dt_300_4.Rows[0]["tinh_nhan"] = " ";
                                dt_300_4.Rows[0]["kluong"] = "0";
                                dt_300_4.Rows[0]["dchi_gui"] = " ";
                                dt_300_4.Rows[0]["barcode"] = "";
                                dt_300_4.Rows[0]["ghi_chu"] = "";
                                dt_300_4.Rows[0]["ngay_ht"] = "";
                                dt_300_4.Rows[0]["cod"] = "0";
                                dt_300_4.Rows[0]["gio_gui"] = "";
                                dt_300_4.Rows[0]["ten_nhan"] = "";
                                dt_300_4.Rows[0]["dthoai_nhan"] = "";
                            }

                            for (int j = 0; j < dt_300_4.Columns.Count; j++)
                            {
                                Cthuvien.bang.P_DOI_TENCOL(ref dt_300_4, dt_300_4.Columns[j].ColumnName.ToString(), dt_300_4.Columns[j].ColumnName.ToString() + "_3");
                            }
                            Cthuvien.bang.P_THEM_COL(ref dt, dt_300_4, 0);
                        }
                        i = i + 3;
                        dt.TableName = "TSO";
                        ds = new DataSet();
                        ds.Tables.Add(dt.Copy());
                        // A name from the PHIEU_THU_2 lookup in PBP_KIEU_BC replaces the
                        // unit-based choice when that lookup returns a row.
                        string ma_bc_kt = "phieu_thu_490";
                        if (nsd.ma_dvi == "490")
                            ma_bc_kt = "phieu_thu_490";
                        else if (nsd.ma_dvi == "740")
                            ma_bc_kt = "phieu_thu_740";
                        else if (nsd.ma_dvi == "741")
                            ma_bc_kt = "phieu_thu_741";
                        else if (nsd.ma_dvi == "300")
                            ma_bc_kt = "phieu_thu_300_2";
                        try
                        {
                            DataTable dt_cau_hinh = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
                            ma_bc_kt = dt_cau_hinh.Rows[0]["ten_bc"].ToString();
                        }
                        catch { }
                        if (action == "xem")
                        {
                            BC_KT frTestReportDialog = new BC_KT(ds, ma_bc_kt + ".rpt", "");
                            frTestReportDialog.Show();
                        }
                        else
                        {
                            // The third argument is "1" here instead of the cbo_so_Lien value, so
                            // this layout does not use the copy count or printer chosen above.
                            BC_KT frTestReportDialog = new BC_KT(ds, ma_bc_kt + ".rpt", "1");
                        }
                    }
                    catch (Exception ex) { }
                    i++;
                }

            }
            else
            {
                int i = 0;
                // Pairs rows into one report row: row i keeps its columns and row i+1 gets the
                // suffix "_1". The inner i++ and the one at the end advance by two.
                while (i < gr_dt.Rows.Count)
                {
                    try
                    {
                        string id_pt = gr_dt.Rows[i]["so_id"].ToString();
                        object[] p1 = { id_pt };
                        string ma_chi_tiet = "CPN_PHIEU_THU";
                        // Units "740" and "741" read receipts from their own procedure; the other
                        // units reaching this branch use CPN_PHIEU_THU.
                        if (nsd.ma_dvi == "740" || nsd.ma_dvi == "741")
                        {
                            ma_chi_tiet = "CPN_PHIEU_THU_740";
                        }
                        dt = Cthuvien.dbsql.Fdt_LKE(p1, ma_chi_tiet);
                        if (i + 1 < gr_dt.Rows.Count)
                        {
                            string id_pt_2 = gr_dt.Rows[i + 1]["so_id"].ToString();
                            object[] p2 = { id_pt_2 };
                            dt_2 = Cthuvien.dbsql.Fdt_LKE(p2, ma_chi_tiet);

                            // The loop runs to dt's column count while renaming dt_2, which relies
                            // on both tables coming from the same procedure with the same columns.
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {
                                Cthuvien.bang.P_DOI_TENCOL(ref dt_2, dt_2.Columns[j].ColumnName.ToString(), dt_2.Columns[j].ColumnName.ToString() + "_1");
                            }
                            i++;
                            Cthuvien.bang.P_THEM_COL(ref dt, dt_2, 0);
                        }
                        else
                        {
                           // With an odd count, the last row is fetched again as its own pair,
                           // e.g. 3 rows print as (0,1) and (2,2).
                           string id = gr_dt.Rows[i]["so_id"].ToString();
                            object[] p = { id };
                            dt_2 = Cthuvien.dbsql.Fdt_LKE(p, ma_chi_tiet);
                            for (int j = 0; j < dt.Columns.Count; j++)
                            {
                                Cthuvien.bang.P_DOI_TENCOL(ref dt_2, dt_2.Columns[j].ColumnName.ToString(), dt_2.Columns[j].ColumnName.ToString() + "_1");
                            }
                            i++;
                            Cthuvien.bang.P_THEM_COL(ref dt, dt_2, 0);
                        }
                        dt.TableName = "TSO";
                        ds = new DataSet();
                        ds.Tables.Add(dt.Copy());
                        string ma_bc_kt = "phieu_thu_490";

                        try
                        {
                            DataTable dt_cau_hinh = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
                            ma_bc_kt = dt_cau_hinh.Rows[0]["ten_bc"].ToString();
                        }
                        catch { }
                        // Unit-specific names are set after the PHIEU_THU_2 lookup, so for "740"
                        // and "741" they win; "740" picks "phieu_thu_740_2" only when the second
                        // template ("Bill vinmart") is selected.
                        if (nsd.ma_dvi == "740")
                        {
                            if (mau_in.SelectedIndex == 1)
                            {
                                ma_bc_kt = "phieu_thu_740_2";
                            }
                            else
                            {
                                ma_bc_kt = "phieu_thu_740";
                            }
                        }
                        if (nsd.ma_dvi == "741")
                        {
                            ma_bc_kt = "phieu_thu_741";
                        }
                        if (action == "xem")
                        {
                            BC_KT frTestReportDialog = new BC_KT(ds, ma_bc_kt + ".rpt", "");
                            frTestReportDialog.Show();
                        }
                        else
                        {
                            BC_KT frTestReportDialog = new BC_KT(ds, ma_bc_kt + ".rpt", "1");
                        }
                    }
                    catch (Exception ex) { }
                    i++;
                }
            }
        }

        /// <summary>
        /// The four date handlers rebuild the dr_tenbke list for the current range in the same way
        /// as Timkiem_Load. They run for every unit, although the list is visible only for "300".
        /// </summary>
        private void ngay_gui_tu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // CNG_CSO converts both date boxes to strings that are passed to the listing
                // procedure as the range.
                string tu = Cthuvien.chuyen.CNG_CSO(ngay_gui_tu.Text);
                string den = Cthuvien.chuyen.CNG_CSO(ngay_gui_den.Text);
                DataTable dt_tenbk_300 = Cthuvien.dbsql.Fdt_LKE(new object[] { tu, den }, "CPN_BP_DI_XN_LKE_TKIEM_300");
                dr_tenbke.DataSource = dt_tenbk_300;
                dr_tenbke.DisplayMember = "ten_ctu";
                dr_tenbke.ValueMember = "so_id_ctu";
            }
        }

        /// <summary>
        /// Leaving the "from" box refreshes the list even when the text has not changed.
        /// </summary>
        private void ngay_gui_tu_Leave(object sender, EventArgs e)
        {
            string tu = Cthuvien.chuyen.CNG_CSO(ngay_gui_tu.Text);
            string den = Cthuvien.chuyen.CNG_CSO(ngay_gui_den.Text);
            DataTable dt_tenbk_300 = Cthuvien.dbsql.Fdt_LKE(new object[] { tu, den }, "CPN_BP_DI_XN_LKE_TKIEM_300");
            dr_tenbke.DataSource = dt_tenbk_300;
            dr_tenbke.DisplayMember = "ten_ctu";
            dr_tenbke.ValueMember = "so_id_ctu";
        }

        private void ngay_gui_den_Leave(object sender, EventArgs e)
        {
            string tu = Cthuvien.chuyen.CNG_CSO(ngay_gui_tu.Text);
            string den = Cthuvien.chuyen.CNG_CSO(ngay_gui_den.Text);
            DataTable dt_tenbk_300 = Cthuvien.dbsql.Fdt_LKE(new object[] { tu, den }, "CPN_BP_DI_XN_LKE_TKIEM_300");
            dr_tenbke.DataSource = dt_tenbk_300;
            dr_tenbke.DisplayMember = "ten_ctu";
            dr_tenbke.ValueMember = "so_id_ctu";
        }

        private void ngay_gui_den_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string tu = Cthuvien.chuyen.CNG_CSO(ngay_gui_tu.Text);
                string den = Cthuvien.chuyen.CNG_CSO(ngay_gui_den.Text);
                DataTable dt_tenbk_300 = Cthuvien.dbsql.Fdt_LKE(new object[] { tu, den }, "CPN_BP_DI_XN_LKE_TKIEM_300");
                dr_tenbke.DataSource = dt_tenbk_300;
                dr_tenbke.DisplayMember = "ten_ctu";
                dr_tenbke.ValueMember = "so_id_ctu";
            }
        }

        /// <summary>
        /// Exports the current filter's results through the Excel template; the filters are read
        /// exactly as in tim_Click but sent to CPN_TIM_KIEM_BP_430 as the eleven-value array for
        /// every unit.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            string ma_bp = "0";
            try
            {
                ma_bp = ma_bp_PLP.Value.ToString();
            }
            catch { }
            string ma_tuyen = "";
            try
            {
                ma_tuyen = dr_tuyen.SelectedValue.ToString();
            }
            catch { }
            int tu = Cthuvien.chuyen.CNG_SO(ngay_gui_tu.Text);
            if (tu == 30000101)
                tu = 20100101;
            int den = Cthuvien.chuyen.CNG_SO(ngay_gui_den.Text);
            int cuoctu = 0;
            try
            {
                cuoctu = int.Parse(cuoc_tu.Text);
            }
            catch
            {
                cuoctu = 0;
            }
            int cuocden = 0;
            try
            {
                cuocden = int.Parse(cuoc_den.Text);
            }
            catch
            {
                cuocden = 2000000000;
            }
            string dchi = "";
            if (this.dchi.Text.ToString() != "")
                dchi = "%" + this.dchi.Text.ToString() + "%";
            string bill_dtac = this.bill_dtac.Text;
            string ma_tinh = this.ma_tinh.Text;
            try
            {
                DataTable dt_tinh = Cthuvien.dbsql.Fdt_LKE(ma_tinh, "CPN_MA_TINH_MA_BCHINH");
                ma_tinh = dt_tinh.Rows[0][0].ToString();
            }
            catch { }
            string tu_ctu = "";
            try
            {
                tu_ctu = dr_tenbke.Value.ToString();
            }
            catch { }
            object[] p = { so_hieu.Text, ma_bp, ma_tuyen, tu, den, cuoctu, cuocden, ma_kh.Text, dchi, bill_dtac, ma_tinh };
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
                dt = Cthuvien.dbsql.Fdt_LK_DR(p, "CPN_TIM_KIEM_BP_430");

            // The report gets two tables: "BK" with the result rows and "CH" with a single header
            // row.
            DataTable dt_ngoai = dt.Copy();
            dt_ngoai.TableName = "BK";
            ds.Tables.Add(dt_ngoai);
            double tongCuoc = 0;
            // The total is summed from the "dthu" column of the result and later written in words
            // for the header.
            tongCuoc = Cthuvien.bang.Fn_TIM_TONG(dt_ngoai, "dthu");
            DataTable dtTitle = new DataTable();
            dtTitle.TableName = "CH";
            dtTitle.Columns.Add("ngay_bc", typeof(string));
            dtTitle.Columns.Add("ma_kh", typeof(string));
            dtTitle.Columns.Add("ten_kh", typeof(string));
            dtTitle.Columns.Add("dchi", typeof(string));
            dtTitle.Columns.Add("dthu_chu", typeof(string));
            dtTitle.Rows.Add();
            // Column 0 always receives the date-range text, even if the customer lookup below
            // fails.
            dtTitle.Rows[0][0] = "Từ ngày " + ngay_gui_tu.Text + " đến ngày " + ngay_gui_den.Text;
            try
            {
                // If the customer lookup returns no rows, ma_kh is already set but the name,
                // address and amount-in-words columns stay empty, and the error is swallowed.
                Object[] p1 = { ma_kh.Text };
                DataTable dt_kh = Cthuvien.dbsql.Fdt_LKE(p1, "CPN_MA_KH_CT");
                dtTitle.Rows[0][1] = ma_kh.Text;
                dtTitle.Rows[0][2] = dt_kh.Rows[0]["ten"].ToString();
                dtTitle.Rows[0][3] = dt_kh.Rows[0]["dchi"].ToString();
                dtTitle.Rows[0][4] = Cthuvien.chuyen.Fs_SO_CHU("VND", tongCuoc.ToString(), "đồng");
            }
            catch (Exception ex) { }

            dtTitle.AcceptChanges();
            ds.Tables.Add(dtTitle);
            string chon_file= "file_mau_430";
            string flg = "";
            try
            {
                // Page offsets are parsed in order from se_nsd.ten_db, ten_dbo and ip; a parse
                // failure leaves that value and all later ones at 0, and ytrai is always 0.
                float xsau = 0;
                float ysau = 0;
                float xtrai = 0;
                float ytrai = 0;
                try
                {
                    xsau = float.Parse(se_nsd.ten_db);
                    ysau = float.Parse(se_nsd.ten_dbo);
                    xtrai = float.Parse(se_nsd.ip);
                }
                catch { }
                try
                {
                    // Builds the export from file_mau_430.xml into the "output/" folder; errors
                    // from this call are swallowed, so a failed export gives no message.
                    c_excelmau.InputExcel(ds, chon_file + ".xml", "output/", ref flg, se_nsd.ten_sv, xsau, ysau, xtrai, ytrai);
                }
                catch (Exception ex)
                {
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void btnbstt_Click(object sender, EventArgs e)
        {
            string filePath = string.Empty;
            DataTable dt = new DataTable();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Filter with two entries: .xls files and .xlsx files.
            openFileDialog1.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            openFileDialog1.Title = "Select a Excel file";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                filePath = openFileDialog1.FileName;
            // A cancelled dialog leaves filePath empty and the method returns without touching the
            // database.
            if (filePath == string.Empty)
            {
                return;
            }
            else
            {
                try
                {
                    OleDbConnection con = new OleDbConnection();
                    // Any path containing "xlsx" uses the ACE 12.0 provider and everything else
                    // uses Jet 4.0; IMEX=1 makes the provider read columns with mixed types as
                    // text.
                    if (filePath.Contains("xlsx"))
                    {
                        con.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + @";Extended Properties=""Excel 12.0;IMEX=1"";";
                    }
                    else
                    {
                        con.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + @";Extended Properties=""Excel 8.0;IMEX=1"";";
                    }

                    OleDbDataAdapter oleda = new OleDbDataAdapter();
                    // Only the sheet named Sheet1 is read, with its first row taken as column
                    // names.
                    oleda = new OleDbDataAdapter("select * from  [Sheet1$]", con);
                    oleda.Fill(dt);
                    // The "stt" column is dropped before the rows are sent, and the table is named
                    // "bp" so that name appears in the XML.
                    Cthuvien.bang.P_BO_COT(ref dt, new string[] { "stt" });
                    dt.TableName = "bp";
                    String xml = Cthuvien.bang.bang_xml(dt);
                    DataTable dt_bstt = Cthuvien.dbsql.Fdt_LKE(xml, "CPN_BSTT_KLQD_430");
                    // The success message shows only when reading and the update both completed;
                    // any exception is swallowed without a message.
                    MessageBox.Show("Cập nhật thành công!");
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Opens the bc\file_mau_klqd.xls template using the shell association. If that fails, it
        /// tries Excel through Interop, and rethrows only if that also fails.
        /// </summary>
        private void btn_mau_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
            // The template is looked up in the bc folder under the application's startup
            // directory.
            string path = Application.StartupPath + "\\bc\\file_mau_klqd.xls";
            try
            {
                // Opens the file with the program that Windows associates with .xls files.
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                try
                {
                    ///Tạo tham chiếu excel
                    Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
                    // All optional Open arguments are passed as Type.Missing, so Excel's defaults
                    // apply.
                    Microsoft.Office.Interop.Excel._Workbook workbook = excel.Workbooks.Open(@path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    excel.Visible = true;

                    excel.ActiveWindow.Zoom = 100;
                    excel.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    excel.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;

                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Runs whether or not the Interop attempt throws; it forces a collection and
                    // waits for finalizers so the Excel COM wrappers created above can be
                    // released.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }
    }
}
