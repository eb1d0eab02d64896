/*
 * Populates a filter form from the database and lists rows that match its dates, customer and
 * checked-list filters. On load it fills the ma_kh and ma_nvgn drop-downs, derives a document
 * name, b_buuta and tui_so from the first row of CPN_BANG_CUOC_HOI_1, then builds the tinh_phat
 * and tinh_lay checked lists and the driver and vehicle lists. Get_quanhuyen, Get_quanhuyen_lay
 * and Get_xaphuong rebuild dependent checked lists from whatever is checked upstream. P_LKE joins
 * the checked values into comma-terminated strings, passes them with the dates to
 * CPN_BP_KH_NH_TEMP_TON_206 and binds the result to gr_lke. The public field b_so_id_ctu is shared
 * with timer1, which refreshes the time only while it is "0".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Cthuvien;
using System.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using DevComponents.DotNetBar;
namespace transporter.Forms.KT
{
    public partial class bke_kh_temp_206 : Cthuvien.fnhap
    {
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btn_xn;
        private Infragistics.Win.Misc.UltraButton btn_moi;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu_xn;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Cthuvien.ngay ngay_d;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private Cthuvien.nd gio_nhap;
        private Infragistics.Win.Misc.UltraLabel lbl_ct;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Cthuvien.nd ten_ctu;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Cthuvien.nut btn_tim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Cthuvien.DR_nhapW ma_kh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Cthuvien.ngay ngay_ht;
        private Cthuvien.ngay ngay_c;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_kh;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_chat;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private Cthuvien.nd txt_chat;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        private Cthuvien.DR_nhapW ma_nvgn;
        private Cthuvien.DR_nhapW tinh_phat;
        private Cthuvien.DR_nhapW ddl_xa;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Cthuvien.DR_nhapW ddl_huyen;
        private Infragistics.Win.Misc.UltraLabel lblbuu_cuc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.TextBox so_hieu;
        private Cthuvien.nut btn_bo;
        private Cthuvien.nut btnchon;
        private Cthuvien.DR_nhapW tinh_lay;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Cthuvien.DR_nhapW huyen_lay;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Cthuvien.DR_nhapW xa_lay;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.Misc.UltraButton ultraButton5;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Cthuvien.DR_nhapW dr_lai_xe;
        private Cthuvien.so tui_so;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Cthuvien.DR_nhapW dr_bxe;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        /// <summary>
        /// Read by timer1_Tick, which refreshes gio_nhap only while this is "0"; P_LKE sets it back
        /// to "0".
        /// </summary>
        public string b_so_id_ctu = "0";
        public string b_so_id_sdbs = "0";
        public string b_so_hieu_enter = "0";
        public string b_chen_hang = "K";
        public string b_ma_kh = "";
        /// <summary>
        /// Filled in bke_kh_temp_206_Load from the nhom column of the first CPN_BANG_CUOC_HOI_1
        /// row; stays empty if that block throws before reaching it.
        /// </summary>
        public string b_buuta = "";
        private System.ComponentModel.IContainer components = null;
        public bke_kh_temp_206()
        {
            // Creates the controls that Load and every list builder read, so it must run before
            // any of them.
            InitializeComponent();
        }
        private void bke_kh_temp_206_Load(object sender, EventArgs e)
        {
            form.P_KTHUOC(this, 1366, 768);
            // Load sets the time to the minute; timer1 later rewrites it with seconds.
            ngay_d.Text = DateTime.Now.ToString("dd/MM/yyyy");
            gio_nhap.Text = DateTime.Now.ToString("HH:mm");
            DataTable dt_kh = se.b_dt_ma_kh.Copy();
            // dt_kh goes through bang.P_BO_COT with this column list and P_DOI_VTRI with ma and
            // ten_tat; this list keeps ten_tat, which the ma_nvgn list below does pass to
            // P_BO_COT.
            bang.P_BO_COT(ref dt_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no", "dchi_lh", "mat_khau" });
            bang.P_DOI_VTRI(ref dt_kh, "ma", "ten_tat");
            // P_LKE sends ma_kh.Text, not its value, to the listing procedure.
            ma_kh.DataSource = dt_kh;
            DataTable dt_nvgn = se.b_dt_ma_kh.Copy();
            // dt_nvgn goes through P_BO_HANG twice, with loai/"1" and nhom/"3", before its columns
            // go to P_BO_COT; the first remaining row supplies the default ma_nvgn value below.
            bang.P_BO_HANG(ref dt_nvgn, "loai", "1");
            bang.P_BO_HANG(ref dt_nvgn, "nhom", "3");
            bang.P_BO_COT(ref dt_nvgn, new string[] {"ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "dchi_lh", "mat_khau","di_dong","dien_thoai","email","bhoat_dong","nhom","phong","kt_truong", "an_cuoc" });
            bang.P_DOI_VTRI(ref dt_nvgn, "ma", "ten");
            ma_nvgn.DataSource = dt_nvgn;
            // ma_nvgn shows ten and yields ma; that value is what the try block reads as
            // ma_tructhuoc.
            ma_nvgn.DisplayMember = "ten";
            ma_nvgn.ValueMember = "ma";
            // One catch covers the whole block: if dt_nvgn has no rows, or CPN_BANG_CUOC_HOI_1
            // returns no row, Rows[0] throws and every remaining step is skipped, leaving ten_ctu,
            // b_buuta and tui_so as they were.
            try
            {
                string ma_dau = dt_nvgn.Rows[0]["ma"].ToString();
                ma_nvgn.Value = ma_dau;
                DataTable dt;
                // ngay_ht.Text is not set in this method, so socn comes from whatever that control
                // holds at load time.
                int socn = chuyen.CNG_SO(ngay_ht.Text);
                string ma_tructhuoc = "";
                // If ma_nvgn.Value is null, ToString throws and ma_tructhuoc stays empty, which
                // then becomes the prefix of the generated name.
                try
                {
                    ma_tructhuoc = ma_nvgn.Value.ToString();
                }
                catch
                {

                }
                object[] aValue = new object[]
                    {
                        ma_tructhuoc,
                        socn.ToString(),
                    };
                // Parameters go in the order ma_tructhuoc, socn; the first returned row supplies
                // tong_di_lay, nhom and so_chuyen_gom.
                dt = dbsql.Fdt_LKE(aValue, "CPN_BANG_CUOC_HOI_1");
                string so_don;
                so_don = dt.Rows[0]["tong_di_lay"].ToString();
                // so_don gets one leading zero, not fixed-width padding: empty or "0" gives "01",
                // "7" gives "07", and "12" gives "012".
                if (so_don == "" || so_don == "0")
                {
                    so_don = "01";
                }
                else
                {
                    so_don = "0" + so_don.ToString();
                }
                // The name is generated only when ten_ctu is empty, so existing text is kept. With
                // ma_tructhuoc "ab1" and so_don "07" the result is "AB1-", then today's yyMMdd
                // digits, then "-07".
                if (ten_ctu.Text == "")
                {
                    ten_ctu.Text = ma_tructhuoc.ToUpper() + "-" + DateTime.Now.ToString("yyMMdd") + "-" + so_don;
                }
                b_buuta = dt.Rows[0]["nhom"].ToString();
                // tui_so is overwritten only while its value is "0", so a value already entered
                // survives.
                if (tui_so.Value.ToString() == "0")
                {
                    tui_so.Value = dt.Rows[0]["so_chuyen_gom"].ToString();
                }
            }
            catch
            {

            }
            // These run after the try block, so the lists are built even when the name derivation
            // above fails.
            P_LKE_KH();
            se.se_nsd ngsd = se.Fse_KTRA();
            Get_TINH();
            Get_TINH_LAY();
            DataTable dt_lxe;
            // dr_lai_xe shows ten and yields ma.
            dt_lxe = dbsql.Fdt_LKE("VTAI_MA_LAI_XE_LKE");
            dr_lai_xe.DataSource = dt_lxe;
            dr_lai_xe.DisplayMember = "ten";
            dr_lai_xe.ValueMember = "ma";
            get_ten_xe();
        }
        /// <summary>
        /// Binds VTAI_TEN_XE_LKE to dr_bxe after passing a row of two empty strings with index 0 to
        /// bang.P_THEM_HANG, the same call the ddl_huyen and huyen_lay builders use for their "Chọn
        /// tất" row. The control displays the ma column but its value comes from lai_xe, so a
        /// chosen entry yields that column.
        /// </summary>
        private void get_ten_xe()
        {
            DataTable dt = dbsql.Fdt_LKE("VTAI_TEN_XE_LKE");
            object[] arrValueTB = new object[]
                {
                        "",
                        ""
                };
            bang.P_THEM_HANG(ref dt, arrValueTB, 0);
            dr_bxe.DataSource = dt;
            dr_bxe.DisplayMember = "ma";
            dr_bxe.ValueMember = "lai_xe";
        }
        /// <summary>
        /// Refreshes gio_nhap with seconds, unlike the minute format set in Load, only while
        /// b_so_id_ctu is "0"; exceptions from that update are swallowed so a tick never surfaces
        /// an error.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            se.se_nsd ngsd = Cthuvien.se.Fse_KTRA();
            try
            {
                if (b_so_id_ctu == "0")
                {
                    gio_nhap.Text = DateTime.Now.ToString("HH:mm:ss");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Collects the filter values and lists matching rows in gr_lke. Each checked list becomes
        /// a comma-terminated string: checking rows named A and B gives "A,B,", nothing checked
        /// gives "". tinh_lay, huyen_lay, xa_lay, ddl_huyen and ddl_xa contribute their ten cells,
        /// while tinh_phat contributes ma_tinh.
        /// </summary>
        void P_LKE()
        {
            // Resetting b_so_id_ctu lets timer1 resume updating gio_nhap.
            b_so_id_ctu = "0";
            // ngay_d and ngay_c go through chuyen.CNG_SO and are sent as integers.
            int ngay_d1 = chuyen.CNG_SO(ngay_d.Text);
            int ngay_c1 = chuyen.CNG_SO(ngay_c.Text);
            string ma_kh_l = ma_kh.Text;
            string a_ten_tinh = "";
            // If a cell value is null the loop throws partway and the catch keeps whatever was
            // appended before that row, so the string can be partial rather than empty; the same
            // holds for each loop below.
            try
            {
                foreach (UltraGridRow row in tinh_lay.CheckedRows)
                {
                    a_ten_tinh = a_ten_tinh + row.Cells["ten"].Value.ToString() + ",";
                }
            }
            catch
            {
            }
            string a_ten_huyen = "";
            try
            {
                foreach (UltraGridRow row in huyen_lay.CheckedRows)
                {
                    a_ten_huyen = a_ten_huyen + row.Cells["ten"].Value.ToString() + ",";
                }
            }
            catch
            {
            }
            string a_ten_xa = "";
            try
            {
                foreach (UltraGridRow row in xa_lay.CheckedRows)
                {
                    a_ten_xa = a_ten_xa + row.Cells["ten"].Value.ToString() + ",";
                }
            }
            catch
            {
            }
            se.se_nsd ngsd = Cthuvien.se.Fse_KTRA();
            string a_ma = "";
            try
            {
                // If the "Chọn tất" row is checked, its ma_tinh "0" is included like any other
                // code.
                foreach (UltraGridRow row in tinh_phat.CheckedRows)
                {
                    a_ma = a_ma + row.Cells["ma_tinh"].Value.ToString() + ",";
                }
            }
            catch
            {

            }
            string a_ten_huyen_phat = "";
            try
            {
                foreach (UltraGridRow row in ddl_huyen.CheckedRows)
                {
                    a_ten_huyen_phat = a_ten_huyen_phat + row.Cells["ten"].Value.ToString() + ",";
                }
            }
            catch
            {
            }
            string a_ten_xa_phat = "";
            try
            {
                foreach (UltraGridRow row in ddl_xa.CheckedRows)
                {
                    a_ten_xa_phat = a_ten_xa_phat + row.Cells["ten"].Value.ToString() + ",";
                }
            }
            catch
            {
            }
            // The nine parameters must stay in this order: the two dates, ma_kh's text, the
            // tinh_lay, huyen_lay and xa_lay name lists, the tinh_phat codes, then the ddl_huyen
            // and ddl_xa name lists.
            string sql = "CPN_BP_KH_NH_TEMP_TON_206";
            DataTable dt;
            dt = dbsql.Fdt_LKE(new object[]
            {
                                      ngay_d1,ngay_c1,ma_kh_l,a_ten_tinh,a_ten_huyen,a_ten_xa,a_ma,a_ten_huyen_phat,a_ten_xa_phat
            }, sql);
            // The result goes into ultraDataSource1 through bang.bang_ultra, and that source, not
            // dt, is bound to gr_lke.
            bang.bang_ultra(ref ultraDataSource1, dt, 0);
            gr_lke.DataSource = ultraDataSource1;
        }
        /// <summary>
        /// Builds the tinh_phat checked list from PBP_MA_TINH_XEM. A hand-made table with string
        /// columns ma_tinh, ten and ma gets a leading row ("0", "Chọn tất", "") followed by one row
        /// per returned row, so three returned rows give a list of four. When the query returns no
        /// rows tinh_phat is left unbound and untouched.
        /// </summary>
        protected void Get_TINH()
        {
            DataTable dt_tinh = new DataTable();
            dt_tinh.Columns.Add("ma_tinh", typeof(string));
            dt_tinh.Columns.Add("ten", typeof(string));
            dt_tinh.Columns.Add("ma", typeof(string));
            DataRow r_du = dt_tinh.NewRow();
            r_du[0] = "0";
            r_du[1] = "Chọn tất";
            r_du[2] = "";
            dt_tinh.Rows.Add(r_du);
            DataTable dt = dbsql.Fdt_LKE("PBP_MA_TINH_XEM");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    r_du = dt_tinh.NewRow();
                    r_du[0] = dt.Rows[i]["ma_tinh"].ToString();
                    r_du[1] = dt.Rows[i]["ten"].ToString();
                    r_du[2] = dt.Rows[i]["ma"].ToString();
                    dt_tinh.Rows.Add(r_du);
                }
                tinh_phat.DataSource = dt_tinh;
                tinh_phat.DisplayMember = "ten";
                tinh_phat.ValueMember = "ma_tinh";
                // ClearUnbound first so a repeat call does not pile up check columns; the new
                // unbound bool column keyed Selected holds each row's check state and is what
                // fills CheckedRows.
                tinh_phat.DisplayLayout.Bands[0].Columns.ClearUnbound();
                UltraGridColumn unboundColumn = tinh_phat.DisplayLayout.Bands[0].Columns.Add();
                try { unboundColumn.Key = "Selected"; }
                catch { }
                unboundColumn.Header.Caption = string.Empty;
                // Shows a checkbox in the column header as well as on each row.
                unboundColumn.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
                unboundColumn.DataType = typeof(bool);
                unboundColumn.Header.VisiblePosition = 0;
                tinh_phat.CheckedListSettings.CheckStateMember = "Selected";
                // With CheckedItems as the value source, the editor's value follows the checked
                // rows rather than one selected row, and its text joins the checked ten values
                // with " / ".
                tinh_phat.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
                tinh_phat.CheckedListSettings.ListSeparator = " / ";
                tinh_phat.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;             
                // DisplayMember and ValueMember are set again after the checked-list settings;
                // keep both pairs of assignments in step if either changes.
                tinh_phat.DisplayMember = "ten";
                tinh_phat.ValueMember = "ma_tinh";
            }
        }
        /// <summary>
        /// Same construction as Get_TINH, reading PBP_MA_TINH_XEM a second time and binding to
        /// tinh_lay; each method builds its own table, so checks in one list do not touch the
        /// other.
        /// </summary>
        protected void Get_TINH_LAY()
        {
            DataTable dt_tinh = new DataTable();
            dt_tinh.Columns.Add("ma_tinh", typeof(string));
            dt_tinh.Columns.Add("ten", typeof(string));
            dt_tinh.Columns.Add("ma", typeof(string));
            DataRow r_du = dt_tinh.NewRow();
            r_du[0] = "0";
            r_du[1] = "Chọn tất";
            r_du[2] = "";
            dt_tinh.Rows.Add(r_du);
            DataTable dt = dbsql.Fdt_LKE("PBP_MA_TINH_XEM");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    r_du = dt_tinh.NewRow();
                    r_du[0] = dt.Rows[i]["ma_tinh"].ToString();
                    r_du[1] = dt.Rows[i]["ten"].ToString();
                    r_du[2] = dt.Rows[i]["ma"].ToString();
                    dt_tinh.Rows.Add(r_du);
                }
                tinh_lay.DataSource = dt_tinh;
                tinh_lay.DisplayMember = "ten";
                tinh_lay.ValueMember = "ma_tinh";
                tinh_lay.DisplayLayout.Bands[0].Columns.ClearUnbound();
                UltraGridColumn unboundColumn = tinh_lay.DisplayLayout.Bands[0].Columns.Add();
                try { unboundColumn.Key = "Selected"; }
                catch { }
                unboundColumn.Header.Caption = string.Empty;
                unboundColumn.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
                unboundColumn.DataType = typeof(bool);
                unboundColumn.Header.VisiblePosition = 0;
                tinh_lay.CheckedListSettings.CheckStateMember = "Selected";
                tinh_lay.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
                tinh_lay.CheckedListSettings.ListSeparator = " / ";
                tinh_lay.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
                tinh_lay.DisplayMember = "ten";
                tinh_lay.ValueMember = "ma_tinh";
            }
        }
        /// <summary>
        /// Rebuilds ddl_huyen from the ma_tinh codes checked in tinh_phat, sent as one
        /// comma-terminated string to VTAI_MA_HUYEN_XEM_206, so it has to be called again after
        /// tinh_phat's checks change. The returned table gets a "0"/"Chọn tất" pair through
        /// bang.P_THEM_HANG with index 0 and AcceptChanges, then is bound with ten shown and ma as
        /// value, plus the same Selected check column as the tinh lists.
        /// </summary>
        private void Get_quanhuyen()
        {
            string ma_list = "";
            try
            {
                foreach (UltraGridRow row in tinh_phat.CheckedRows)
                {
                    ma_list = ma_list + row.Cells["ma_tinh"].Value.ToString() + ",";
                }
            }
            catch
            {

            }
            DataTable dt = new DataTable();
            dt.Rows.Clear();
            dt = dbsql.Fdt_LKE(new object[]
            {
                                  ma_list
            }, "VTAI_MA_HUYEN_XEM_206");

            object[] arrValueTB4 = new object[]
            {
                    "0",
                    "Chọn tất"
            };
            bang.P_THEM_HANG(ref dt, arrValueTB4, 0);
            dt.AcceptChanges();
            // Binding happens only when the table has rows; otherwise ddl_huyen keeps its previous
            // list and checks.
            if (dt.Rows.Count > 0)
            {
                ddl_huyen.DataSource = dt;
                ddl_huyen.DisplayMember = "ten";
                ddl_huyen.ValueMember = "ma";
                ddl_huyen.DisplayLayout.Bands[0].Columns.ClearUnbound();
                UltraGridColumn unboundColumn = ddl_huyen.DisplayLayout.Bands[0].Columns.Add();
                try { unboundColumn.Key = "Selected"; }
                catch { }
                unboundColumn.Header.Caption = string.Empty;
                unboundColumn.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
                unboundColumn.DataType = typeof(bool);
                unboundColumn.Header.VisiblePosition = 0;
                ddl_huyen.CheckedListSettings.CheckStateMember = "Selected";
                ddl_huyen.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
                ddl_huyen.CheckedListSettings.ListSeparator = " / ";
                ddl_huyen.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
                ddl_huyen.DisplayMember = "ten";
                ddl_huyen.ValueMember = "ma";
            }
        }
        /// <summary>
        /// Mirror of Get_quanhuyen for the tinh_lay and huyen_lay pair; both call the same
        /// procedure and differ only in source and target controls.
        /// </summary>
        private void Get_quanhuyen_lay()
        {
            string ma_list = "";
            try
            {
                foreach (UltraGridRow row in tinh_lay.CheckedRows)
                {
                    ma_list = ma_list + row.Cells["ma_tinh"].Value.ToString() + ",";
                }
            }
            catch
            {

            }
            DataTable dt = new DataTable();
            dt.Rows.Clear();
            dt = dbsql.Fdt_LKE(new object[]
            {
                                  ma_list
            }, "VTAI_MA_HUYEN_XEM_206");

            object[] arrValueTB4 = new object[]
            {
                    "0",
                    "Chọn tất"
            };
            bang.P_THEM_HANG(ref dt, arrValueTB4, 0);
            dt.AcceptChanges();
            if (dt.Rows.Count > 0)
            {
                huyen_lay.DataSource = dt;
                huyen_lay.DisplayMember = "ten";
                huyen_lay.ValueMember = "ma";
                huyen_lay.DisplayLayout.Bands[0].Columns.ClearUnbound();
                UltraGridColumn unboundColumn = huyen_lay.DisplayLayout.Bands[0].Columns.Add();
                try { unboundColumn.Key = "Selected"; }
                catch { }
                unboundColumn.Header.Caption = string.Empty;
                unboundColumn.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
                unboundColumn.DataType = typeof(bool);
                unboundColumn.Header.VisiblePosition = 0;
                huyen_lay.CheckedListSettings.CheckStateMember = "Selected";
                huyen_lay.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
                huyen_lay.CheckedListSettings.ListSeparator = " / ";
                huyen_lay.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
                huyen_lay.DisplayMember = "ten";
                huyen_lay.ValueMember = "ma";
            }
        }
        /// <summary>
        /// Rebuilds ddl_xa from both the tinh_phat ma_tinh codes and the ddl_huyen ma codes, passed
        /// in that order to VTAI_MA_PHUONG_XA_XEM_206. Unlike the other builders it binds without
        /// checking the row count, and the ma column goes to bang.P_BO_COT before binding, so ten
        /// serves as both display and value, matching P_LKE, which reads ddl_xa's ten cells.
        /// </summary>
        private void Get_xaphuong()
        {
            string ma_till = "";

            try
            {
                foreach (UltraGridRow row in tinh_phat.CheckedRows)
                {
                    ma_till = ma_till + row.Cells["ma_tinh"].Value.ToString() + ",";
                }
            }
            catch
            {

            }
            string ma_huyenl = "";
            try
            {
                foreach (UltraGridRow row in ddl_huyen.CheckedRows)
                {
                    // Codes here come from the ma column, while P_LKE reads ten from the same
                    // ddl_huyen rows.
                    ma_huyenl = ma_huyenl + row.Cells["ma"].Value.ToString() + ",";
                }
            }
            catch
            {

            }
            DataTable dt = new DataTable();
            dt = dbsql.Fdt_LKE(new object[]
            {
                                 ma_till,ma_huyenl
            }, "VTAI_MA_PHUONG_XA_XEM_206");
            object[] arrValueTB4 = new object[]
            {
                    "0",
                    "Chọn tất"
            };
            bang.P_THEM_HANG(ref dt, arrValueTB4, 0);
            bang.P_BO_COT(ref dt, new string[] { "ma" });
            dt.AcceptChanges();
            ddl_xa.DataSource = dt;
            ddl_xa.DisplayMember = "ten";
            ddl_xa.ValueMember = "ten";
            // Same Selected check column and checked-list settings as the other lists; the rows
            // checked here feed a_ten_xa_phat in P_LKE.
            ddl_xa.DisplayLayout.Bands[0].Columns.ClearUnbound();
            UltraGridColumn unboundColumn = ddl_xa.DisplayLayout.Bands[0].Columns.Add();
            try { unboundColumn.Key = "Selected"; }
            catch { }
            unboundColumn.Header.Caption = string.Empty;
            unboundColumn.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            unboundColumn.DataType = typeof(bool);
            unboundColumn.Header.VisiblePosition = 0;
            ddl_xa.CheckedListSettings.CheckStateMember = "Selected";
            ddl_xa.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            ddl_xa.CheckedListSettings.ListSeparator = " / ";
            ddl_xa.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            ddl_xa.DisplayMember = "ten";
            ddl_xa.ValueMember = "ten";
        }

    }
}
