/*
 * Lets a user mark pickup lists, confirm them, and cancel confirmations through stored procedures.
 * At load the form widens to the primary screen, binds the customer and partner combos, then calls
 * Get_data to fill the left grid gr_lke and Get_bke_xn to fill the right grid gr_ctu_xn. btn_xn
 * sends every gr_lke row as XML. Clicking a gr_ctu_xn row stores its so_id_ctu in b_so_id_ctu,
 * shows that row alone in gr_lke and enables ultraButton3, which cancels by that id. Each
 * successful confirm or cancel resets b_so_id_ctu, disables ultraButton3 and reloads both grids.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinMaskedEdit;
using System.ComponentModel;
using System.Drawing;

namespace COD.Forms.KT {
    /// <summary>
    /// Screen for confirming pickup lists. The left grid lists pickup lists matching the filters
    /// and the right grid lists those confirmed on the date in ngay_ht.
    /// </summary>
    public class bke_di_lay_xac_nhan : fnhap {
        /// <summary>
        /// Upper bound of the search range; its text, converted by chuyen.CNG_CSO, is the fourth
        /// parameter Get_data sends.
        /// </summary>
        private ngay ngay_c;
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel8;
        /// <summary>
        /// Customer combo; its Value becomes the customer code, the second parameter in Get_data.
        /// </summary>
        private DR_nhapW ma_kh;
        /// <summary>
        /// Lower bound of the search range; its converted text is the third parameter in Get_data.
        /// </summary>
        private ngay ngay_d;
        private global::Infragistics.Win.Misc.UltraLabel lbl_ct;
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Partner combo, bound in Load with ten shown and ma as the Value; that Value is the first
        /// parameter in Get_data.
        /// </summary>
        private DR_nhapW ma_dtac;
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private nut btn_luu;
        /// <summary>
        /// Backs gr_ctu_xn and is either refilled or cleared by Get_bke_xn.
        /// </summary>
        private UltraDataSource ultraDataSource3;
        private UltraGrid gr_ctu_xn;
        /// <summary>
        /// Backs gr_lke and is written by both Get_data and gr_ctu_xn_ClickCell, so each replaces
        /// whatever the other last loaded.
        /// </summary>
        private UltraDataSource ultraDataSource1;
        private UltraGrid gr_lke;
        private global::Infragistics.Win.Misc.UltraButton ultraButton3;
        private global::Infragistics.Win.Misc.UltraButton btn_moi;
        private global::Infragistics.Win.Misc.UltraButton btn_xn;
        /// <summary>
        /// Holds the so_id_ctu of the confirmed list picked in gr_ctu_xn. "0" means none is picked,
        /// and every reset puts it back to "0" while disabling ultraButton3.
        /// </summary>
        public string b_so_id_ctu = "0";
        /// <summary>
        /// Date for the confirmed-list query; its converted text is the only parameter Get_bke_xn
        /// sends.
        /// </summary>
        private ngay ngay_ht;
        private global::Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private IContainer components = null;

        public bke_di_lay_xac_nhan() {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the controls against the primary screen width, binds the two filter combos, and
        /// only then loads both grids.
        /// </summary>
        private void bke_di_lay_xac_nhan_Load(object sender , EventArgs e) {
            int pm_cao = Screen.PrimaryScreen.Bounds.Height;
            int form_cao = Height;
            pm_cao = Screen.PrimaryScreen.Bounds.Height;
            form_cao = Height;

            int pm_rong = Screen.PrimaryScreen.Bounds.Width;
            int form_rong = Width;
            // The side panel keeps a 400 px strip on the right. On a 1920 px screen gr_lke is 1520
            // wide and the panel starts at 1525, leaving a 5 px gap.
            gr_lke.Width = pm_rong - 400;

            // The right-hand column starts at pm_rong - 395, and ngay_ht sits 30 px further right
            // than its label.
            gr_ctu_xn.Left = pm_rong - 395;
            ultraLabel6.Left = pm_rong - 395;
            ngay_ht.Left = pm_rong - 365;

            // Each branch makes Width equal pm_rong minus a margin, because Width + (pm_rong -
            // form_rong - m) is pm_rong - m. A 1920 px screen gives a 1915 px form.
            if(pm_rong >= 1920)
                Width = Width + (pm_rong - form_rong - 5);
            if(pm_rong < 1900 & pm_rong >= 1600)
                Width = Width + (pm_rong - form_rong - 10);
            if(pm_rong >= 1360 & pm_rong < 1600)
                Width = Width + (pm_rong - form_rong - 25);
            if(pm_rong < 1360 & pm_rong >= 1028)
                Width = Width + (pm_rong - form_rong - 45);
            // Screens narrower than 1028 px get the widest margin, 75 px, so a 1024 px screen
            // gives a 949 px form.
            if(pm_rong < 1028)
                Width = Width + (pm_rong - form_rong - 75);
            // The form is pinned to the top-left corner, so the widened window starts at the
            // screen edge.
            Top = 0;
            Left = 0;

            DataTable dt_ma_kh = new DataTable();
            // The table is copied so that removing columns below leaves the shared se.b_dt_ma_kh
            // intact for other screens.
            dt_ma_kh = se.b_dt_ma_kh.Copy();
            bang.P_BO_COT(ref dt_ma_kh , new string[] { "ma_dvi" , "dchi" , "mst" , "so_dt" , "cmt" , "ma_nh" , "tk_nh" , "ck" , "ma_ct" , "hoahong" , "ten_npt" , "bang_cuoc" , "mabc" , "giaonhan" , "loai" , "nnhan_hcm" , "dchi_hcm" , "dthoai_hcm" , "nnhan_dng" , "dchi_dng" , "dthoai_dng" , "lien_he" , "kvuc" , "ten_e" , "ten" , "cong_no" , "dchi_lh" , "mat_khau" });
            bang.P_DOI_VTRI(ref dt_ma_kh , "ma" , "ten_tat");
            ma_kh.DataSource = dt_ma_kh;

            // The partner list comes from the BP_MA_BCUOC_DT listing, which is called with no
            // parameters.
            DataTable dataTable = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            ma_dtac.DataSource = dataTable;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
            // Columns[0] and Columns[1] are indexed directly, so the query result must have at
            // least two columns.
            ma_dtac.DisplayLayout.Bands[0].Columns[0].Width = 300;
            ma_dtac.DisplayLayout.Bands[0].Columns[1].Width = 500;
            Get_data();
            Get_bke_xn();
        }

        /// <summary>
        /// The search button reruns only Get_data and leaves the confirmed grid as it is.
        /// </summary>
        private void btn_luu_Click(object sender , EventArgs e) {
            Get_data();
        }

        /// <summary>
        /// Reloads the pickup lists. An empty combo leaves its filter as "", because ToString on a
        /// null Value throws and the catch keeps the default.
        /// </summary>
        private void Get_data() {
            DataTable dataTable = new DataTable();
            string ma_khach = "";
            try {
                ma_khach = ma_kh.Value.ToString();
            }
            catch {
            }
            string ma_dt = "";
            try {
                ma_dt = ma_dtac.Value.ToString();
            }
            catch {
            }
            // Parameter order is partner code, customer code, from date, to date.
            object[] p = new object[] { ma_dt, ma_khach, chuyen.CNG_CSO(ngay_d.Text),
                        chuyen.CNG_CSO(ngay_c.Text)};
            // A failed query is swallowed, so dataTable stays empty and the grid is cleared as if
            // nothing matched.
            try {
                dataTable = dbsql.Fdt_LKE(p, "CPN_BP_BTA_PLAY_LKE_PM");
            }
            catch (Exception) {
            }
            if(dataTable.Rows.Count > 0) {
                bang.bang_ultra(ref ultraDataSource1 , dataTable);
                gr_lke.DataSource = ultraDataSource1;
            }
            else {
                // With zero rows the old rows are cleared, so results from an earlier search do
                // not linger.
                ultraDataSource1.Rows.Clear();
                gr_lke.DataSource = ultraDataSource1;
            }
        }

        /// <summary>
        /// Reloads the confirmed lists for the date in ngay_ht. It runs at load, after every
        /// confirm or cancel, and when ngay_ht loses focus.
        /// </summary>
        private void Get_bke_xn() {
            DataTable dataTable = new DataTable();
            object[] p = new object[] { chuyen.CNG_CSO(ngay_ht.Text)};
            // The date is the only filter. As in Get_data, a failed query is swallowed and leaves
            // the grid empty.
            try {
                dataTable = dbsql.Fdt_LKE(p, "CPN_BP_BTA_PLAY_XN_LKE_PM");
            }
            catch (Exception) {
            }
            if(dataTable.Rows.Count > 0) {
                bang.bang_ultra(ref ultraDataSource3 , dataTable);
                gr_ctu_xn.DataSource = ultraDataSource3;
            }
            else {
                ultraDataSource3.Rows.Clear();
                gr_ctu_xn.DataSource = ultraDataSource3;
            }
        }
        private void ngay_ht_Leave(object sender , EventArgs e) {
            Get_bke_xn();
        }

        private void gr_lke_ClickCell(object sender , ClickCellEventArgs e) {
            if(gr_lke.ActiveCell != null) {
                // vt is the row index from grid2.Fi_TIM_ROW, and the toggle below is written to
                // that row by index.
                int vt = grid2.Fi_TIM_ROW(gr_lke);
                string cot = gr_lke.ActiveCell.Column.Key;
                // Only the "chon" column reacts. A click toggles it between "X" and "".
                if(cot == "chon") {
                    if(gr_lke.Rows[vt].Cells["chon"].Value.ToString() == "")
                        gr_lke.Rows[vt].Cells["chon"].Value = "X";
                    else
                        gr_lke.Rows[vt].Cells["chon"].Value = "";
                }
            }
        }

        /// <summary>
        /// Clears the picked confirmed list and reloads both grids. This brings back the filtered
        /// list in gr_lke after gr_ctu_xn_ClickCell replaced it with a single row.
        /// </summary>
        private void btn_moi_Click(object sender , EventArgs e) {
            b_so_id_ctu = "0";
            ultraButton3.Enabled = false;
            Get_data();
            Get_bke_xn();
        }

        /// <summary>
        /// Shows the picked confirmed list as the only row of gr_lke and arms the cancel button.
        /// Any error is swallowed and leaves the grid unchanged.
        /// </summary>
        private void gr_ctu_xn_ClickCell(object sender , ClickCellEventArgs e) {
            try {
                // The grid is copied into a DataTable so the picked row can be found by its
                // so_id_ctu value.
                DataTable dataTable = grid2.Fdt_GRID_BANG(gr_ctu_xn);

                b_so_id_ctu = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                // The button is enabled before the row is read, so it stays enabled even if the
                // inner catch swallows a failure below.
                ultraButton3.Enabled = true;
                int vt = bang.Fi_TIM_ROW(dataTable , "so_id_ctu" , b_so_id_ctu);
                try {
                    // The single row uses the same ten column keys that ultraDataSource1 declares,
                    // so btn_xn can later send it like a search result.
                    DataTable dt_ctu = new DataTable();
                    dt_ctu.Columns.Add("stt");
                    dt_ctu.Columns.Add("so_id_ctu");
                    dt_ctu.Columns.Add("ten_ctu");
                    dt_ctu.Columns.Add("ngay_ht");
                    dt_ctu.Columns.Add("so_luong");
                    dt_ctu.Columns.Add("ten_kh");
                    dt_ctu.Columns.Add("dien_thoai");
                    dt_ctu.Columns.Add("dchi");
                    dt_ctu.Columns.Add("bta");
                    dt_ctu.Columns.Add("chon");
                    DataRow dataRow;
                    dataRow = dt_ctu.NewRow();
                    // stt is fixed at "1" because this table holds only the picked row.
                    dataRow[0] = "1";
                    dataRow[1] = dataTable.Rows[vt]["so_id_ctu"].ToString();
                    dataRow[2] = dataTable.Rows[vt]["ten_ctu"].ToString();
                    dataRow[3] = dataTable.Rows[vt]["ngay_ht"].ToString();
                    dataRow[4] = dataTable.Rows[vt]["so_luong"].ToString();
                    dataRow[5] = dataTable.Rows[vt]["ten_kh"].ToString();
                    dataRow[6] = dataTable.Rows[vt]["dien_thoai"].ToString();
                    dataRow[7] = dataTable.Rows[vt]["dchi"].ToString();
                    dataRow[8] = dataTable.Rows[vt]["bta"].ToString();
                    dataRow[9] = dataTable.Rows[vt]["chon"].ToString();
                    dt_ctu.Rows.Add(dataRow);
                    dt_ctu.AcceptChanges();

                    if(dt_ctu.Rows.Count > 0) {
                        bang.bang_ultra(ref ultraDataSource1 , dt_ctu);
                        gr_lke.DataSource = ultraDataSource1;
                    }
                    else {
                        ultraDataSource1.Rows.Clear();
                        gr_lke.DataSource = ultraDataSource1;
                    }
                }
                catch {
                }

            }
            catch (Exception) {
            }
        }

        private void btn_xn_Click(object sender , EventArgs e) {

            // Sends every row of gr_lke. Only so_id_ctu and chon survive the column removal, and
            // the names are lowercased under table "bp" because the XML tags come from them.
            DataTable dataTable = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_TENCOL_LOW(ref dataTable);
            dataTable.TableName = "bp";
            bang.P_BO_COT(ref dataTable , new string[] { "stt" , "ten_ctu" , "ngay_ht" , "so_luong" , "ten_kh" , "dien_thoai" , "dchi" , "bta" });
            // bang.bang_xml turns the remaining so_id_ctu and chon columns into the single XML
            // parameter for CPN_BP_BTA_XN_LAY_THU_PM.
            string xml = bang.bang_xml(dataTable);
            object[] p = new object[] { xml};
            try {
                string b_thutuc = "CPN_BP_BTA_XN_LAY_THU_PM";
                dataTable = dbsql.Fdt_LKE(p , b_thutuc);
                // The procedure returns "1" in the first cell on success. Any other value is shown
                // as the error text. An empty result throws on Rows[0] and is reported by the
                // generic catch.
                if(dataTable.Rows[0][0].ToString() == "1") {
                    // The reset and both reloads run before the message box, so the grids are
                    // already current when it shows.
                    b_so_id_ctu = "0";
                    ultraButton3.Enabled = false;
                    Get_data();
                    Get_bke_xn();
                    MessageBox.Show("Xác nhận số liệu thành công");
                }
                else {
                    // On any result other than "1", the text after "loi: " is shown and neither
                    // grid is reloaded, so the user's marks stay in place.
                    MessageBox.Show("loi: " + dataTable.Rows[0][0].ToString());
                }
            }
            catch (SqlException ex) {
                MessageBox.Show("loi: " + ex.Message);
            }
            catch (Exception ex2) {
                MessageBox.Show("loi: " + ex2.Message);
            }
        }

        private void ultraButton3_Click(object sender , EventArgs e) {
            // The cancel runs only when the user answers Yes; No leaves everything unchanged.
            if(MessageBox.Show("Bạn có chắc chắn muốn hủy xác nhận đi lấy?" , "Hủy xác nhận đi lấy" , MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // Runs with whatever b_so_id_ctu holds. The button is enabled only after a row in
                // gr_ctu_xn was clicked.
                object[] p = new object[] { b_so_id_ctu};
                try {
                    // CPN_XN_DLAY_XOA takes only the so_id_ctu and uses the same convention as the
                    // confirm, with "1" in the first cell meaning success.
                    DataTable dataTable = dbsql.Fdt_LKE(p , "CPN_XN_DLAY_XOA");
                    // On success it runs the same reset and reload of both grids as btn_xn, before
                    // the message box.
                    if(dataTable.Rows[0][0].ToString() == "1") {
                        b_so_id_ctu = "0";
                        ultraButton3.Enabled = false;
                        Get_data();
                        Get_bke_xn();
                        MessageBox.Show("Hủy xác nhận số liệu thành công");
                    }
                    else {
                        MessageBox.Show("loi: " + dataTable.Rows[0][0].ToString());
                    }
                }
                catch (SqlException ex) {
                    MessageBox.Show("loi: " + ex.Message);
                }
                catch (Exception ex2) {
                    MessageBox.Show("loi: " + ex2.Message);
                }
            }
        }

        /// <summary>
        /// Disposing components also disposes the two UltraDataSource instances, which were created
        /// with components as their container.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. gr_ctu_xn hides every column except ten_ctu,
        /// both data sources declare the ten column keys the code reads, and the fixed positions of
        /// gr_ctu_xn, ultraLabel6 and ngay_ht and the width of gr_lke set here are replaced in
        /// Load.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            UltraDataColumn ultraDataColumn1 = new UltraDataColumn("stt");
            UltraDataColumn ultraDataColumn2 = new UltraDataColumn("so_id_ctu");
            UltraDataColumn ultraDataColumn3 = new UltraDataColumn("ten_ctu");
            UltraDataColumn ultraDataColumn4 = new UltraDataColumn("ngay_ht");
            UltraDataColumn ultraDataColumn5 = new UltraDataColumn("so_luong");
            UltraDataColumn ultraDataColumn6 = new UltraDataColumn("ten_kh");
            UltraDataColumn ultraDataColumn7 = new UltraDataColumn("dien_thoai");
            UltraDataColumn ultraDataColumn8 = new UltraDataColumn("dchi");
            UltraDataColumn ultraDataColumn9 = new UltraDataColumn("bta");
            UltraDataColumn ultraDataColumn10 = new UltraDataColumn("chon");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("stt");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("so_id_ctu");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("ten_ctu");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("ngay_ht");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("so_luong");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("ten_kh");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("dien_thoai");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("dchi");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("bta");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("chon");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            UltraDataColumn ultraDataColumn11 = new UltraDataColumn("stt");
            UltraDataColumn ultraDataColumn12 = new UltraDataColumn("so_id_ctu");
            UltraDataColumn ultraDataColumn13 = new UltraDataColumn("ten_ctu");
            UltraDataColumn ultraDataColumn14 = new UltraDataColumn("ngay_ht");
            UltraDataColumn ultraDataColumn15 = new UltraDataColumn("so_luong");
            UltraDataColumn ultraDataColumn16 = new UltraDataColumn("ten_kh");
            UltraDataColumn ultraDataColumn17 = new UltraDataColumn("dien_thoai");
            UltraDataColumn ultraDataColumn18 = new UltraDataColumn("dchi");
            UltraDataColumn ultraDataColumn19 = new UltraDataColumn("bta");
            UltraDataColumn ultraDataColumn20 = new UltraDataColumn("chon");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand2 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("so_id_ctu");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("ten_ctu");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("so_luong");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("ngay_ht");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("dien_thoai");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("bta");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("ten_kh");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("dchi");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("chon");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            ngay_c = new ngay();
            ultraLabel8 = new global::Infragistics.Win.Misc.UltraLabel();
            ma_kh = new DR_nhapW();
            ngay_d = new ngay();
            lbl_ct = new global::Infragistics.Win.Misc.UltraLabel();
            ultraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            ma_dtac = new DR_nhapW();
            ultraLabel3 = new global::Infragistics.Win.Misc.UltraLabel();
            btn_luu = new nut();
            ultraDataSource3 = new UltraDataSource(components);
            gr_ctu_xn = new UltraGrid();
            ultraDataSource1 = new UltraDataSource(components);
            gr_lke = new UltraGrid();
            ultraButton3 = new global::Infragistics.Win.Misc.UltraButton();
            btn_moi = new global::Infragistics.Win.Misc.UltraButton();
            btn_xn = new global::Infragistics.Win.Misc.UltraButton();
            ngay_ht = new ngay();
            ultraLabel6 = new global::Infragistics.Win.Misc.UltraLabel();
            ((ISupportInitialize)(ma_kh)).BeginInit();
            ((ISupportInitialize)(ma_dtac)).BeginInit();
            ((ISupportInitialize)(ultraDataSource3)).BeginInit();
            ((ISupportInitialize)(gr_ctu_xn)).BeginInit();
            ((ISupportInitialize)(ultraDataSource1)).BeginInit();
            ((ISupportInitialize)(gr_lke)).BeginInit();
            SuspendLayout();
            // 
            // ngay_c
            // 
            appearance1.TextHAlignAsString = "Center";
            ngay_c.Appearance = appearance1;
            ngay_c.ClipMode = MaskMode.Raw;
            ngay_c.EditAs = EditAsType.UseSpecifiedMask;
            ngay_c.f_sht_tkhao = "";
            ngay_c.f_tkhao = "";
            ngay_c.InputMask = "{LOC}dd/mm/yyyy";
            ngay_c.kieu_date = false;
            ngay_c.ktra = false;
            ngay_c.Location = new Point(186, 12);
            ngay_c.Name = "ngay_c";
            ngay_c.PromptChar = ' ';
            ngay_c.Size = new Size(79, 22);
            ngay_c.TabIndex = 213;
            ngay_c.ten = "";
            ngay_c.Text = "21/08/2023";
            // 
            // ultraLabel8
            // 
            ultraLabel8.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            ultraLabel8.Location = new Point(137, 17);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new Size(86, 25);
            ultraLabel8.TabIndex = 217;
            ultraLabel8.Text = "Đến ngày";
            // 
            // ma_kh
            // 
            ma_kh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ma_kh.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance2.BackColor = SystemColors.Window;
            appearance2.BorderColor = SystemColors.InactiveCaption;
            ma_kh.DisplayLayout.Appearance = appearance2;
            ma_kh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ma_kh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = SystemColors.ActiveBorder;
            appearance3.BackColor2 = SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = SystemColors.Window;
            ma_kh.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = SystemColors.GrayText;
            ma_kh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            ma_kh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = SystemColors.ControlLightLight;
            appearance5.BackColor2 = SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = SystemColors.GrayText;
            ma_kh.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            ma_kh.DisplayLayout.MaxColScrollRegions = 1;
            ma_kh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = SystemColors.Window;
            appearance6.ForeColor = SystemColors.ControlText;
            ma_kh.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = SystemColors.Highlight;
            appearance7.ForeColor = SystemColors.HighlightText;
            ma_kh.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            ma_kh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ma_kh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = SystemColors.Window;
            ma_kh.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ma_kh.DisplayLayout.Override.CellAppearance = appearance9;
            ma_kh.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ma_kh.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = SystemColors.Control;
            appearance10.BackColor2 = SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = SystemColors.Window;
            ma_kh.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            ma_kh.DisplayLayout.Override.HeaderAppearance = appearance11;
            ma_kh.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ma_kh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = SystemColors.Window;
            appearance12.BorderColor = Color.Silver;
            ma_kh.DisplayLayout.Override.RowAppearance = appearance12;
            ma_kh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = SystemColors.ControlLight;
            ma_kh.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            ma_kh.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ma_kh.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ma_kh.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ma_kh.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            ma_kh.kieu = null;
            ma_kh.Location = new Point(338, 12);
            ma_kh.Name = "ma_kh";
            ma_kh.Size = new Size(148, 25);
            ma_kh.TabIndex = 214;
            ma_kh.ten = "";
            // 
            // ngay_d
            // 
            appearance14.TextHAlignAsString = "Center";
            ngay_d.Appearance = appearance14;
            ngay_d.ClipMode = MaskMode.Raw;
            ngay_d.EditAs = EditAsType.UseSpecifiedMask;
            ngay_d.f_sht_tkhao = "";
            ngay_d.f_tkhao = "";
            ngay_d.InputMask = "{LOC}dd/mm/yyyy";
            ngay_d.kieu_date = false;
            ngay_d.ktra = false;
            ngay_d.Location = new Point(50, 12);
            ngay_d.Name = "ngay_d";
            ngay_d.PromptChar = ' ';
            ngay_d.Size = new Size(81, 22);
            ngay_d.TabIndex = 212;
            ngay_d.ten = "";
            ngay_d.Text = "21/08/2023";
            // 
            // lbl_ct
            // 
            lbl_ct.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            lbl_ct.Location = new Point(287, 18);
            lbl_ct.Name = "lbl_ct";
            lbl_ct.Size = new Size(94, 25);
            lbl_ct.TabIndex = 216;
            lbl_ct.Text = "Mã KH";
            // 
            // ultraLabel1
            // 
            ultraLabel1.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            ultraLabel1.Location = new Point(7, 17);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(86, 25);
            ultraLabel1.TabIndex = 215;
            ultraLabel1.Text = "Từ ngày";
            // 
            // ma_dtac
            // 
            ma_dtac.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ma_dtac.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance15.BackColor = SystemColors.Window;
            appearance15.BorderColor = SystemColors.InactiveCaption;
            ma_dtac.DisplayLayout.Appearance = appearance15;
            ma_dtac.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ma_dtac.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = SystemColors.ActiveBorder;
            appearance16.BackColor2 = SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = SystemColors.Window;
            ma_dtac.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = SystemColors.GrayText;
            ma_dtac.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            ma_dtac.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = SystemColors.ControlLightLight;
            appearance18.BackColor2 = SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance18.ForeColor = SystemColors.GrayText;
            ma_dtac.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            ma_dtac.DisplayLayout.MaxColScrollRegions = 1;
            ma_dtac.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = SystemColors.Window;
            appearance19.ForeColor = SystemColors.ControlText;
            ma_dtac.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = SystemColors.Highlight;
            appearance20.ForeColor = SystemColors.HighlightText;
            ma_dtac.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            ma_dtac.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ma_dtac.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = SystemColors.Window;
            ma_dtac.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ma_dtac.DisplayLayout.Override.CellAppearance = appearance22;
            ma_dtac.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ma_dtac.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = SystemColors.Control;
            appearance23.BackColor2 = SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance23.BorderColor = SystemColors.Window;
            ma_dtac.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            ma_dtac.DisplayLayout.Override.HeaderAppearance = appearance24;
            ma_dtac.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ma_dtac.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = SystemColors.Window;
            appearance25.BorderColor = Color.Silver;
            ma_dtac.DisplayLayout.Override.RowAppearance = appearance25;
            ma_dtac.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = SystemColors.ControlLight;
            ma_dtac.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            ma_dtac.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ma_dtac.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ma_dtac.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ma_dtac.kieu = null;
            ma_dtac.Location = new Point(568, 15);
            ma_dtac.Name = "ma_dtac";
            ma_dtac.Size = new Size(135, 25);
            ma_dtac.TabIndex = 218;
            ma_dtac.ten = "";
            // 
            // ultraLabel3
            // 
            ultraLabel3.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            ultraLabel3.Location = new Point(506, 18);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(73, 25);
            ultraLabel3.TabIndex = 219;
            ultraLabel3.Text = "Bưu tá";
            // 
            // btn_luu
            // 
            btn_luu.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            btn_luu.Font = new Font("Microsoft Sans Serif", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btn_luu.Location = new Point(755, 12);
            btn_luu.Margin = new Padding(4);
            btn_luu.Name = "btn_luu";
            btn_luu.Size = new Size(101, 25);
            btn_luu.TabIndex = 220;
            btn_luu.Text = "Tìm";
            btn_luu.Click += new EventHandler(btn_luu_Click);
            // 
            // ultraDataSource3
            // 
            ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // gr_ctu_xn
            // 
            gr_ctu_xn.DataSource = ultraDataSource3;
            appearance27.BackColor = SystemColors.Window;
            appearance27.BorderColor = SystemColors.InactiveCaption;
            gr_ctu_xn.DisplayLayout.Appearance = appearance27;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Bảng kê đã X.Nhận";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 180;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            gr_ctu_xn.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            gr_ctu_xn.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gr_ctu_xn.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            gr_ctu_xn.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance28.BackColor = SystemColors.ActiveBorder;
            appearance28.BackColor2 = SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = SystemColors.Window;
            gr_ctu_xn.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = SystemColors.GrayText;
            gr_ctu_xn.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            gr_ctu_xn.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = SystemColors.ControlLightLight;
            appearance30.BackColor2 = SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance30.ForeColor = SystemColors.GrayText;
            gr_ctu_xn.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            gr_ctu_xn.DisplayLayout.MaxColScrollRegions = 1;
            gr_ctu_xn.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = SystemColors.Window;
            appearance31.ForeColor = SystemColors.ControlText;
            gr_ctu_xn.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = SystemColors.Highlight;
            appearance32.ForeColor = SystemColors.HighlightText;
            gr_ctu_xn.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            gr_ctu_xn.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            gr_ctu_xn.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gr_ctu_xn.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = SystemColors.Window;
            gr_ctu_xn.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gr_ctu_xn.DisplayLayout.Override.CellAppearance = appearance34;
            gr_ctu_xn.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            gr_ctu_xn.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = SystemColors.Control;
            appearance35.BackColor2 = SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance35.BorderColor = SystemColors.Window;
            gr_ctu_xn.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            gr_ctu_xn.DisplayLayout.Override.HeaderAppearance = appearance36;
            gr_ctu_xn.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gr_ctu_xn.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = SystemColors.Window;
            appearance37.BorderColor = Color.Silver;
            gr_ctu_xn.DisplayLayout.Override.RowAppearance = appearance37;
            gr_ctu_xn.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ExtendFirstColumn;
            gr_ctu_xn.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            gr_ctu_xn.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
            gr_ctu_xn.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            appearance38.BackColor = SystemColors.ControlLight;
            gr_ctu_xn.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            gr_ctu_xn.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gr_ctu_xn.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gr_ctu_xn.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            gr_ctu_xn.Font = new Font("Times New Roman", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            gr_ctu_xn.Location = new Point(1296, 47);
            gr_ctu_xn.Name = "gr_ctu_xn";
            gr_ctu_xn.Size = new Size(243, 444);
            gr_ctu_xn.TabIndex = 221;
            gr_ctu_xn.Text = "Bảng kê đã xác nhận";
            gr_ctu_xn.ClickCell += new ClickCellEventHandler(gr_ctu_xn_ClickCell);
            // 
            // ultraDataSource1
            // 
            ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20});
            // 
            // gr_lke
            // 
            gr_lke.AccessibleRole = AccessibleRole.None;
            gr_lke.DataSource = ultraDataSource1;
            appearance39.BackColor = SystemColors.Window;
            appearance39.BorderColor = SystemColors.InactiveCaption;
            gr_lke.DisplayLayout.Appearance = appearance39;
            appearance40.TextHAlignAsString = "Center";
            ultraGridColumn11.CellAppearance = appearance40;
            appearance41.BackColor = Color.PaleTurquoise;
            appearance41.TextHAlignAsString = "Center";
            ultraGridColumn11.Header.Appearance = appearance41;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn11.Width = 30;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.Caption = "Tên Bảng kê";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Width = 150;
            ultraGridColumn14.Header.Caption = "S.lượng";
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Width = 60;
            ultraGridColumn15.Header.Caption = "Ngày tạo";
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.Width = 90;
            ultraGridColumn16.Header.Caption = "Điện thoại ";
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 90;
            ultraGridColumn17.Header.Caption = "Bưu tá đi lấy";
            ultraGridColumn17.Header.VisiblePosition = 8;
            ultraGridColumn17.Width = 200;
            ultraGridColumn18.Header.Caption = "Khách hàng";
            ultraGridColumn18.Header.VisiblePosition = 5;
            ultraGridColumn18.Width = 230;
            ultraGridColumn19.Header.Caption = "Địa chỉ lấy hàng";
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.Width = 320;
            appearance42.TextHAlignAsString = "Center";
            ultraGridColumn20.CellAppearance = appearance42;
            ultraGridColumn20.Header.Caption = "Xác nhận";
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Width = 70;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            gr_lke.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gr_lke.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance43.BackColor = SystemColors.ActiveBorder;
            appearance43.BackColor2 = SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = SystemColors.Window;
            gr_lke.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance44.ForeColor = SystemColors.GrayText;
            gr_lke.DisplayLayout.GroupByBox.BandLabelAppearance = appearance44;
            gr_lke.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance45.BackColor = SystemColors.ControlLightLight;
            appearance45.BackColor2 = SystemColors.Control;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance45.ForeColor = SystemColors.GrayText;
            gr_lke.DisplayLayout.GroupByBox.PromptAppearance = appearance45;
            gr_lke.DisplayLayout.MaxColScrollRegions = 1;
            gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance46.BackColor = SystemColors.Window;
            appearance46.ForeColor = SystemColors.ControlText;
            gr_lke.DisplayLayout.Override.ActiveCellAppearance = appearance46;
            appearance47.BackColor = SystemColors.Highlight;
            appearance47.ForeColor = SystemColors.HighlightText;
            gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance47;
            gr_lke.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gr_lke.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = SystemColors.Window;
            gr_lke.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.BorderColor = Color.Silver;
            appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gr_lke.DisplayLayout.Override.CellAppearance = appearance49;
            gr_lke.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            gr_lke.DisplayLayout.Override.CellPadding = 0;
            appearance50.BackColor = SystemColors.Control;
            appearance50.BackColor2 = SystemColors.ControlDark;
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance50.BorderColor = SystemColors.Window;
            gr_lke.DisplayLayout.Override.GroupByRowAppearance = appearance50;
            appearance51.TextHAlignAsString = "Left";
            gr_lke.DisplayLayout.Override.HeaderAppearance = appearance51;
            gr_lke.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gr_lke.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance52.BackColor = SystemColors.Window;
            appearance52.BorderColor = Color.Silver;
            gr_lke.DisplayLayout.Override.RowAppearance = appearance52;
            gr_lke.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = SystemColors.ControlLight;
            gr_lke.DisplayLayout.Override.TemplateAddRowAppearance = appearance53;
            gr_lke.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gr_lke.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gr_lke.Font = new Font("Times New Roman", 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            gr_lke.Location = new Point(-2, 47);
            gr_lke.Name = "gr_lke";
            gr_lke.RowUpdateCancelAction = RowUpdateCancelAction.RetainDataAndActivation;
            gr_lke.Size = new Size(1292, 444);
            gr_lke.TabIndex = 222;
            gr_lke.ClickCell += new ClickCellEventHandler(gr_lke_ClickCell);
            // 
            // ultraButton3
            // 
            ultraButton3.Enabled = false;
            ultraButton3.Location = new Point(506, 504);
            ultraButton3.Name = "ultraButton3";
            ultraButton3.Size = new Size(140, 36);
            ultraButton3.StyleLibraryName = "if(@so_id_ctu = 0)";
            ultraButton3.TabIndex = 225;
            ultraButton3.Text = "Xóa xác nhận";
            ultraButton3.Click += new EventHandler(ultraButton3_Click);
            // 
            // btn_moi
            // 
            btn_moi.Location = new Point(441, 504);
            btn_moi.Name = "btn_moi";
            btn_moi.Size = new Size(58, 36);
            btn_moi.StyleLibraryName = "if(@so_id_ctu = 0)\r\nbegin\r\nexec PHT_ID_CPN_MOI @ma_dvi, @so_id_ctu out\r\nend";
            btn_moi.TabIndex = 224;
            btn_moi.Text = "Mới";
            btn_moi.Click += new EventHandler(btn_moi_Click);
            // 
            // btn_xn
            // 
            btn_xn.Location = new Point(355, 504);
            btn_xn.Name = "btn_xn";
            btn_xn.Size = new Size(80, 36);
            btn_xn.StyleLibraryName = "if(@so_id_ctu = 0)\r\nbegin\r\nexec PHT_ID_CPN_MOI @ma_dvi, @so_id_ctu out\r\nend";
            btn_xn.TabIndex = 223;
            btn_xn.Text = "Xác nhận";
            btn_xn.Click += new EventHandler(btn_xn_Click);
            // 
            // ngay_ht
            // 
            appearance54.TextHAlignAsString = "Center";
            ngay_ht.Appearance = appearance54;
            ngay_ht.ClipMode = MaskMode.Raw;
            ngay_ht.EditAs = EditAsType.UseSpecifiedMask;
            ngay_ht.f_sht_tkhao = "";
            ngay_ht.f_tkhao = "";
            ngay_ht.InputMask = "{LOC}dd/mm/yyyy";
            ngay_ht.kieu_date = false;
            ngay_ht.ktra = false;
            ngay_ht.Location = new Point(1355, 17);
            ngay_ht.Name = "ngay_ht";
            ngay_ht.PromptChar = ' ';
            ngay_ht.Size = new Size(106, 22);
            ngay_ht.TabIndex = 226;
            ngay_ht.ten = "";
            ngay_ht.Text = "21/08/2023";
            ngay_ht.Leave += new EventHandler(ngay_ht_Leave);
            // 
            // ultraLabel6
            // 
            ultraLabel6.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            ultraLabel6.Location = new Point(1299, 20);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new Size(47, 25);
            ultraLabel6.TabIndex = 227;
            ultraLabel6.Text = "Ngày";
            // 
            // bke_di_lay_xac_nhan
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1421, 541);
            Controls.Add(ngay_ht);
            Controls.Add(ultraLabel6);
            Controls.Add(ultraButton3);
            Controls.Add(btn_moi);
            Controls.Add(btn_xn);
            Controls.Add(gr_lke);
            Controls.Add(gr_ctu_xn);
            Controls.Add(btn_luu);
            Controls.Add(ma_dtac);
            Controls.Add(ultraLabel3);
            Controls.Add(ngay_c);
            Controls.Add(ultraLabel8);
            Controls.Add(ma_kh);
            Controls.Add(ngay_d);
            Controls.Add(lbl_ct);
            Controls.Add(ultraLabel1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "bke_di_lay_xac_nhan";
            Text = "Bưu tá xác nhận đi lấy";
            Load += new EventHandler(bke_di_lay_xac_nhan_Load);
            ((ISupportInitialize)(ma_kh)).EndInit();
            ((ISupportInitialize)(ma_dtac)).EndInit();
            ((ISupportInitialize)(ultraDataSource3)).EndInit();
            ((ISupportInitialize)(gr_ctu_xn)).EndInit();
            ((ISupportInitialize)(ultraDataSource1)).EndInit();
            ((ISupportInitialize)(gr_lke)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
