/*
 * Sets up a form that rescales and resizes itself to fit the primary screen when it loads, then
 * fills its filter dropdowns and lists its grids. The unit, district-unit and delivery-route
 * dropdowns are loaded only when the setting "kieu_000" reads "C", and each becomes a multi-select
 * checked list. Unit codes checked in the unit and district-unit dropdowns are joined with "/" and
 * passed to stored procedures, so the load order matters. Get_bc must run before Get_bc_huyen, and
 * both must run before Get_KH and Get_DTAC. The payment-type dropdown is built in memory, and four
 * action buttons are shown only to users whose unit code is 000 to 003.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cthuvien;
namespace COD.Forms.KH
{
    public partial class xac_nhan_ttoan : fnhap
    {
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private UltraGrid gr_lke;
        private ngay ngay_d;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnNhap;
        private DR_nhapE ma_dtac;
        private System.Windows.Forms.Label label1;
        private DR_nhapE ma_kh;
        private System.Windows.Forms.Label label2;
        private ngay ngay_c;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ngay ngay_ht;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Button button1;
        private nd ten_tt;
        private System.Windows.Forms.Label label12;
        private nut btntim;
        private Infragistics.Win.Misc.UltraLabel lbltong;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RadioButton rdobuuta;
        private System.Windows.Forms.RadioButton rdokhachhang;
        private DR_nhapW ddl_buu_cuc;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private UltraGrid gr_kh_lke;
        private System.Windows.Forms.CheckBox chkbta;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private DR_nhapW ddl_buu_cuc_huyen;
        private DR_nhapW ddl_dc_phat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox so_hieu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DR_nhapW dr_thanhtoan;
        private nut btn_bo;
        private nut btnchon;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource6;
        private System.Windows.Forms.RadioButton rdobta_nhan;
        private System.Windows.Forms.TabPage tabPage2;
        private UltraGrid gr_ctu_xn;
        private System.Windows.Forms.TabPage tabPage1;
        private UltraGrid gr_bta_nhan;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private UltraGrid gr_kh;
        private UltraGrid gl_bta_nhan;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource7;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource8;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Public fields that start as the string "0"; none of the methods in this file read or
        /// change them.
        /// </summary>
        public string b_soid_bta = "0";
        public string b_soid_kh = "0";
        public string b_soid_phanbo = "0";
        public string b_soid_bta_nhan = "0";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent creates the controls. All sizing and data loading happen later, in
        /// the Load handler.
        /// </summary>
        public xac_nhan_ttoan()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load runs in this order: scale to the screen width, stretch height and width to the
        /// screen, place the panel and tab control, fill the dropdowns in dependency order, list
        /// the grids, then set visibility by option and by user unit.
        /// </summary>
        private void xac_nhan_ttoan_Load(object sender, EventArgs e)
        {
            int _height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            int _heightF = this.Height;
            float scaleW = 1;
            float scaleH = 1;
            // Wide screens use a width factor of screen width over 1360, so 1920 gives about
            // 1.412. Scale gets that factor for width and 1.0 for height, so only the horizontal
            // layout stretches here.
            if (Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                scaleW = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width / float.Parse("1360"));
                scaleH = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height / float.Parse("650"));
                SizeF _F1 = new SizeF(scaleW, 1.0f);
                this.Scale(_F1);
                // Only direct children of the form are visited. Each font is replaced by Times New
                // Roman at its old size times scaleW, so 9 pt becomes about 12.7 pt at width 1920.
                foreach (Control ctrl2 in this.Controls)
                {
                    ctrl2.Font = new System.Drawing.Font("Times New Roman", ctrl2.Font.SizeInPoints * scaleW);
                    // Band-0 column widths are multiplied by scaleW and floored, so 100 px becomes
                    // 141 px at 1.412. The GR_lke and UltraGrid checks are independent, so a
                    // control matching both goes through both loops.
                    if (ctrl2 is GR_lke)
                    {
                        for (int t2 = 0; t2 < (ctrl2 as GR_lke).DisplayLayout.Bands[0].Columns.Count; t2++)
                        {
                            (ctrl2 as GR_lke).DisplayLayout.Bands[0].Columns[t2].Width = int.Parse(Math.Floor((double)((ctrl2 as GR_lke).DisplayLayout.Bands[0].Columns[t2].Width * scaleW)).ToString());
                        }
                    }
                    if (ctrl2 is Infragistics.Win.UltraWinGrid.UltraGrid)
                    {
                        for (int t2 = 0; t2 < (ctrl2 as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns.Count; t2++)
                        {
                            (ctrl2 as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[t2].Width = int.Parse(Math.Floor((double)((ctrl2 as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[t2].Width * scaleW)).ToString());
                        }
                    }
                }
            }
            else
            {
                // Narrower screens get scaleW = width × 1351 / 1366 / 1364, which for 1280 is
                // about 0.928. scaleH is height × 0.8 / 595. The form is then sized through
                // form.P_KTHUOC with 1364 × 603.
                scaleW = float.Parse((Screen.PrimaryScreen.Bounds.Width).ToString()) * 1351 / 1366 / 1364;
                scaleH = float.Parse((Screen.PrimaryScreen.Bounds.Height).ToString()) * 8 / 10 / 595;
                form.P_KTHUOC(this, 1364, 603);
                // If gr_lke is still wider than the screen less 20 px, the factor is recomputed as
                // (1142 / 1280) × screen width / grid width. That puts the grid at 1142/1280 of
                // the screen width, exactly 1142 px on a 1280 screen. tabControl1 is shrunk by the
                // same factor.
                if (gr_lke.Width > Screen.PrimaryScreen.Bounds.Width - 20)
                {
                    // "1280.000" is parsed with InvariantCulture so the dot is read as a decimal
                    // point in any locale. "1142" has no separator, so culture does not affect it.
                    scaleW = float.Parse("1142") / float.Parse("1280.000", System.Globalization.CultureInfo.InvariantCulture) * float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) / float.Parse(gr_lke.Width.ToString());
                    gr_lke.Width = int.Parse(Math.Floor((double)(gr_lke.Width * scaleW)).ToString());
                    tabControl1.Width = int.Parse(Math.Floor((double)(tabControl1.Width * scaleW)).ToString());
                }
            }
            // Sizes are read again because scaling above has already changed the form height and
            // width.
            _height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            _heightF = this.Height;
            int _width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int _widthF = this.Width;
            // The form grows until its height is the screen height less 105 px (under 800 px tall)
            // or less 95 px. A 768 px screen therefore gives a 663 px form.
            if (_height < 800)
            {
                this.Height = this.Height + (_height - _heightF - 105);
            }
            else
            {
                this.Height = this.Height + (_height - _heightF - 95);
            }
            // The grids and tab control all grow by screen height − form height − 95. On screens
            // under 800 px that is 10 px more than the form grew.
            gr_kh_lke.Height = gr_kh_lke.Height + (_height - _heightF - 95);
            gr_lke.Height = gr_lke.Height + (_height - _heightF - 95);
            gl_bta_nhan.Height = gl_bta_nhan.Height + (_height - _heightF - 95);
            tabControl1.Height = tabControl1.Height + (_height - _heightF - 95);
            // On widths of 1920 or more the form spans the screen less 5 px. Dividing by scaleW
            // undoes the earlier stretch of tabControl1, so 500 px at 1.412 becomes 354 px. The
            // three list grids take the remaining width less 5 px.
            if (_width >= 1920)
            {
                this.Width = this.Width + (_width - _widthF - 5);
                tabControl1.Width = int.Parse(Math.Floor((double)(tabControl1.Width / scaleW)).ToString());
                gr_lke.Width = this.Width - tabControl1.Width - 5;
                gr_kh_lke.Width = this.Width - tabControl1.Width - 5;
                gl_bta_nhan.Width = this.Width - tabControl1.Width - 5;

            }
            // The remaining ranges leave margins of 10, 15, 45 and 75 px from the screen width.
            // Widths from 1900 to 1919 match no branch and keep the width set by scaling.
            if (_width < 1900 & _width >= 1600)
            {
                this.Width = this.Width + (_width - _widthF - 10);
            }
            if (_width >= 1360 & _width < 1600)
            {
                this.Width = this.Width + (_width - _widthF - 15);
            }
            if (_width < 1360 & _width >= 1028)
            {
                this.Width = this.Width + (_width - _widthF - 45);
            }
            if (_width < 1028)
            {
                this.Width = this.Width + (_width - _widthF - 75);
            }
            // The form is pinned to the top-left corner. The panel sits 5 px below gr_lke, and the
            // tab control sits 10 px to its right; both use the sizes just computed.
            this.Top = 0;
            this.Left = 0;
            panel1.Top = gr_lke.Top + gr_lke.Height + 5;
            tabControl1.Left = gr_lke.Left + gr_lke.Width + 10;
            // The start date is the first day of the current month: "01/" followed by the month
            // and year formatted as MM/yyyy.
            ngay_d.Text = "01/" + DateTime.Now.ToString("MM/yyyy");
            // Get_bc checks the user's unit, Get_bc_huyen reads those checked rows, and Get_KH and
            // Get_DTAC read the checked rows of both dropdowns. Reordering these calls changes
            // what each query receives.
            Get_bc();
            Get_bc_huyen();
            Get_bc_phat();
            Get_KH();
            Get_DTAC();
            P_LKE_BTA_CTU();
            P_LKE_KH_CTU();
            P_LKE_BTA_NHAN_CTU();
            // chkbta is visible only while rdobuuta or rdobta_nhan is checked.
            if (rdobuuta.Checked || rdobta_nhan.Checked)
            {
                chkbta.Visible = true;
            }
            else
            {
                chkbta.Visible = false;
            }
            // The session user's unit code decides access. Codes 000, 001, 002 and 003 see btnNhap
            // and buttons 1, 3 and 4, and every other code has them hidden.
            se.se_nsd nsd = se.Fse_KTRA();
            Get_thanhtoan();
            if (nsd.ma_dvi == "000" || nsd.ma_dvi == "001" || nsd.ma_dvi == "002" || nsd.ma_dvi == "003")
            {
                btnNhap.Visible = true;
                button1.Visible = true;
                button3.Visible = true;
                button4.Visible = true;
            }
            else
            {
                btnNhap.Visible = false;
                button1.Visible = false;
                button3.Visible = false;
                button4.Visible = false;
            }
        }
        /// <summary>
        /// Builds a two-row table in memory with code T (Tiền mặt) and code V (Thanh toán ví). It
        /// binds the table to dr_thanhtoan, showing ten and storing ma, and preselects T.
        /// </summary>
        protected void Get_thanhtoan()
        {
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("ma", typeof(string));
            dt1.Columns.Add("ten", typeof(string));
            DataRow r1 = dt1.NewRow();
            r1[0] = "T";
            r1[1] = "Tiền mặt";
            dt1.Rows.Add(r1);
            DataRow r2 = dt1.NewRow();
            r2[0] = "V";
            r2[1] = "Thanh toán ví";
            dt1.Rows.Add(r2);
            dt1.AcceptChanges();
            dr_thanhtoan.DataSource = dt1;
            dr_thanhtoan.DisplayMember = "ten";
            dr_thanhtoan.ValueMember = "ma";
            dr_thanhtoan.Value = "T";
        }
        /// <summary>
        /// Fills the unit dropdown only when lenh.FQL_KTRA("kieu_000") returns "C". If that check
        /// throws, the exception is swallowed and the dropdown stays empty. Which units are listed
        /// depends on the session user's unit code.
        /// </summary>
        protected void Get_bc()
        {
            string kieu_000 = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu_000 = "000";
                }
            }
            catch { }
            if (kieu_000 == "000")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                DataTable dt_dv = new DataTable();
                dt_dv = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
                DataTable dt = new DataTable();
                // Address, tax, server, password and other columns are dropped through P_BO_COT,
                // so the unit table keeps fewer columns for the dropdown.
                bang.P_BO_COT(ref dt_dv, new string[] { "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt" });
                // Unit 000 gets the full unit table after P_BO_HANG runs on cap values 3 and 4 and
                // P_BO_COT removes ma_ct and cap. dt and dt_dv then refer to the same table
                // object.
                if (nsd.ma_dvi == "000")
                {
                    dt = dt_dv;
                    bang.P_BO_HANG(ref dt, "cap", "3");
                    bang.P_BO_HANG(ref dt, "cap", "4");
                    bang.P_BO_COT(ref dt, new string[] { "ma_ct", "cap" });
                }
                else if (nsd.ma_dvi == "001" || nsd.ma_dvi == "002" || nsd.ma_dvi == "003")
                {
                    dt.Columns.Add("ma");
                    dt.Columns.Add("ten");
                    DataRow r1 = dt.NewRow();
                    r1[0] = nsd.ma_dvi;
                    r1[1] = nsd.ten_dvi;
                    dt.Rows.Add(r1);
                    dt.AcceptChanges();
                    DataTable dt1 = bang.Fdt_LOC(dt_dv, "ma_ct", nsd.ma_dvi);
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            DataRow r2 = dt.NewRow();
                            r2[0] = dt1.Rows[i]["ma"].ToString();
                            r2[1] = dt1.Rows[i]["ten"].ToString();
                            dt.Rows.Add(r2);
                            dt.AcceptChanges();
                        }
                    }
                }
                else
                {
                    dt.Columns.Add("ma");
                    dt.Columns.Add("ten");
                    DataRow r1 = dt.NewRow();
                    r1[0] = nsd.ma_dvi;
                    r1[1] = nsd.ten_dvi;
                    dt.Rows.Add(r1);
                    dt.AcceptChanges();
                    DataTable dt1 = bang.Fdt_LOC(dt_dv, "ma", nsd.ma_dvi);
                    if (dt1.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            DataRow r2 = dt.NewRow();
                            r2[0] = dt1.Rows[i]["ma"].ToString();
                            r2[1] = dt1.Rows[i]["ten"].ToString();
                            dt.Rows.Add(r2);
                            dt.AcceptChanges();
                        }
                    }
                }
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows.Count > 0)
                    {
                        ddl_buu_cuc.DataSource = dt;
                        ddl_buu_cuc.DisplayMember = "ten";
                        ddl_buu_cuc.ValueMember = "ma";
                        ddl_buu_cuc.Value = nsd.ma_dvi;
                    }
                    // ClearUnbound removes unbound columns from earlier calls, so re-running does
                    // not add a second "Selected" column. The new Boolean column sits first and
                    // has a header checkbox.
                    ddl_buu_cuc.DisplayLayout.Bands[0].Columns.ClearUnbound();
                    UltraGridColumn checkCol = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
                    checkCol.Key = "Selected";
                    checkCol.Header.Caption = string.Empty;
                    checkCol.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
                    checkCol.DataType = typeof(Boolean);
                    checkCol.Header.VisiblePosition = 0;

                    ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
                    // With EditorValueSource set to CheckedItems, the editor value is the checked
                    // items joined by " / ". Every Value assigned to a checked-list dropdown in
                    // this file uses that separator.
                    ddl_buu_cuc.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
                    ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
                    // Set the ItemCheckArea to only allow check marks to toggle when clicked on 
                    ddl_buu_cuc.CheckedListSettings.ItemCheckArea = ItemCheckArea.CheckBoxOnly;
                    // DisplayMember and ValueMember are both switched to ma, and Value and Text
                    // are set to the user's unit code after checked-list mode is on. CheckedRows
                    // is read later by Get_bc_huyen, Get_KH and Get_DTAC.
                    ddl_buu_cuc.DisplayMember = "ma";
                    ddl_buu_cuc.ValueMember = "ma";
                    ddl_buu_cuc.Value = nsd.ma_dvi;
                    ddl_buu_cuc.Text = nsd.ma_dvi;
                }
            }
        }
        /// <summary>
        /// Lists district units for the units checked in ddl_buu_cuc, under the same "kieu_000"
        /// rule as Get_bc. Every returned unit starts checked.
        /// </summary>
        protected void Get_bc_huyen()
        {
            string kieu_000 = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu_000 = "000";
                }
            }
            catch { }
            if (kieu_000 == "000")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                DataTable dt = new DataTable();
                string ma_bc = "";
                // Checked unit codes are concatenated with a trailing "/", so 001 and 010 give
                // "001/010/". With nothing checked, an empty string goes to CPN_MA_BC_HUYEN.
                foreach (UltraGridRow row in ddl_buu_cuc.CheckedRows)
                {
                    ma_bc = ma_bc + row.Cells["ma"].Value.ToString() + "/";
                }
                object[] objs = { ma_bc };
                dt = dbsql.Fdt_LKE(objs, "CPN_MA_BC_HUYEN");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows.Count > 0)
                    {
                        ddl_buu_cuc_huyen.DataSource = dt;
                        ddl_buu_cuc_huyen.DisplayMember = "ten";
                        ddl_buu_cuc_huyen.ValueMember = "ma";
                        // Codes are joined with " / " to match ListSeparator, so rows A and B give
                        // "A / B". Assigning that value selects every row returned.
                        string vl = "";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                vl = dt.Rows[i]["ma"].ToString();
                            }
                            else
                            {
                                vl = vl + " / " + dt.Rows[i]["ma"].ToString();
                            }
                        }
                        ddl_buu_cuc_huyen.Value = vl;
                    }
                    ddl_buu_cuc_huyen.DisplayLayout.Bands[0].Columns.ClearUnbound();
                    UltraGridColumn checkCol = ddl_buu_cuc_huyen.DisplayLayout.Bands[0].Columns.Add();
                    try
                    {
                        checkCol.Key = "Selected";
                    }
                    catch { }
                    checkCol.Header.Caption = string.Empty;
                    checkCol.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
                    checkCol.DataType = typeof(Boolean);
                    checkCol.Header.VisiblePosition = 0;

                    ddl_buu_cuc_huyen.CheckedListSettings.CheckStateMember = "Selected";
                    ddl_buu_cuc_huyen.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
                    ddl_buu_cuc_huyen.CheckedListSettings.ListSeparator = " / ";
                    // Set the ItemCheckArea to only allow check marks to toggle when clicked on 
                    ddl_buu_cuc_huyen.CheckedListSettings.ItemCheckArea = ItemCheckArea.CheckBoxOnly;
                    // After checked-list mode is on and both members are ma, the joined code list
                    // is applied again as Value and Text so all rows appear checked.
                    ddl_buu_cuc_huyen.DisplayMember = "ma";
                    ddl_buu_cuc_huyen.ValueMember = "ma";
                    string vl1 = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            vl1 = dt.Rows[i]["ma"].ToString();
                        }
                        else
                        {
                            vl1 = vl1 + " / " + dt.Rows[i]["ma"].ToString();
                        }
                    }
                    ddl_buu_cuc_huyen.Value = vl1;
                    ddl_buu_cuc_huyen.Text = vl1;
                }
            }
        }
        /// <summary>
        /// Loads delivery routes from CPN_MA_TUYENPHAT_XEM with no parameters, under the same
        /// "kieu_000" rule. The same checked-list setup is applied, but no Value is assigned, so no
        /// route starts checked.
        /// </summary>
        protected void Get_bc_phat()
        {
            string kieu_000 = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    kieu_000 = "000";
                }
            }
            catch { }
            if (kieu_000 == "000")
            {
                se.se_nsd nsd = se.Fse_KTRA();
                DataTable dt_dv = new DataTable();
                dt_dv = QuameFen.Classes.Cht_ma_dvi.Fdt_LKE();
                DataTable dt = new DataTable();
                dt = dbsql.Fdt_LKE("CPN_MA_TUYENPHAT_XEM");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows.Count > 0)
                    {
                        ddl_dc_phat.DataSource = dt;
                        ddl_dc_phat.DisplayMember = "ten";
                        ddl_dc_phat.ValueMember = "ma";
                    }
                    ddl_dc_phat.DisplayLayout.Bands[0].Columns.ClearUnbound();
                    UltraGridColumn checkCol = ddl_dc_phat.DisplayLayout.Bands[0].Columns.Add();
                    try
                    {
                        checkCol.Key = "Selected";
                    }
                    catch { }
                    checkCol.Header.Caption = string.Empty;
                    checkCol.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
                    checkCol.DataType = typeof(Boolean);
                    checkCol.Header.VisiblePosition = 0;

                    ddl_dc_phat.CheckedListSettings.CheckStateMember = "Selected";
                    ddl_dc_phat.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
                    ddl_dc_phat.CheckedListSettings.ListSeparator = " / ";
                    // Set the ItemCheckArea to only allow check marks to toggle when clicked on 
                    ddl_dc_phat.CheckedListSettings.ItemCheckArea = ItemCheckArea.CheckBoxOnly;
                    ddl_dc_phat.DisplayMember = "ma";
                    ddl_dc_phat.ValueMember = "ma";
                }
            }
        }
        /// <summary>
        /// Builds one "/"-terminated code string from the checked units followed by the checked
        /// district units. It calls CPN_MA_KH_NT_XEM with kieu_dt "1" and binds the result to
        /// ma_kh, showing ten_tat and storing ma.
        /// </summary>
        protected void Get_KH()
        {
            string ma_bc = "";
            foreach (UltraGridRow row in ddl_buu_cuc.CheckedRows)
            {
                ma_bc = ma_bc + row.Cells["ma"].Value.ToString() + "/";
            }
            // The district loop is inside try, so a failure there keeps the unit codes already
            // collected and the query still runs.
            try
            {
                foreach (UltraGridRow row in ddl_buu_cuc_huyen.CheckedRows)
                {
                    ma_bc = ma_bc + row.Cells["ma"].Value.ToString() + "/";
                }
            }
            catch { }
            string kieu_dt = "1";
            object[] objbc = { ma_bc, kieu_dt };
            DataTable dt_lke = dbsql.Fdt_LKE(objbc, "CPN_MA_KH_NT_XEM");
            ma_kh.DataSource = dt_lke;
            ma_kh.DisplayMember = "ten_tat";
            ma_kh.ValueMember = "ma";
        }

        /// <summary>
        /// Same code string and procedure as Get_KH, but with kieu_dt "2". The result is bound to
        /// ma_dtac, showing the ten column instead of ten_tat.
        /// </summary>
        protected void Get_DTAC()
        {
            string ma_bc = "";
            foreach (UltraGridRow row in ddl_buu_cuc.CheckedRows)
            {
                ma_bc = ma_bc + row.Cells["ma"].Value.ToString() + "/";
            }
            try
            {
                foreach (UltraGridRow row in ddl_buu_cuc_huyen.CheckedRows)
                {
                    ma_bc = ma_bc + row.Cells["ma"].Value.ToString() + "/";
                }
            }
            catch { }
            string kieu_dt = "2";
            object[] objbc = { ma_bc, kieu_dt };
            DataTable dt_lke = dbsql.Fdt_LKE(objbc, "CPN_MA_KH_NT_XEM");
            ma_dtac.DataSource = dt_lke;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
        }
    }
}
