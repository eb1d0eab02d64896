/*
 * A report-viewer form that lets the user pick a date range, customer, product, bill type and a
 * multi-select list, then view or export one of several bill-status reports chosen by the caller.
 * The caller sets ten_bao_cao before the form loads. The Load handler sizes the form and its grids
 * to the primary screen, fills every filter list, and shows the grid and extra filters for that
 * report. Both buttons pass through chon_bc, which sends each known report name to one handler. An
 * empty mode string means view on screen; any other value means export.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Cthuvien;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;

namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_207 : fnhap
    {
        /// <summary>
        /// Default visibility flags exposed through the visible1 to visible14 properties: flags 1,
        /// 2, 4 and 5 start true and the rest start false.
        /// </summary>
        private bool m_visible1 = true, m_visible2 = true, m_visible3 = false, m_visible4 = true, m_visible5 = true, m_visible6 = false, m_visible7 = false, m_visible8 = false, m_visible9 = false, m_visible10 = false, m_visible11 = false, m_visible12 = false, m_visible13 = false, m_visible14 = false;
        /// <summary>
        /// Backing strings for the label, date, check and report-name properties; m_ten_bao_cao is
        /// the key that both Load and chon_bc branch on.
        /// </summary>
        private string m_lbl1, m_lbl2, m_lbl3, m_lbl4, m_lbl5, m_ngay_d, m_ngay_c, m_chk1, m_ten_bao_cao;

        private UltraLabel lbl1;
        private MaskedTextBox ngay_d;
        private MaskedTextBox ngay_c;
        private UltraLabel lbl3;
        private UltraLabel lbl2;
        private UltraLabel ultraLabel2;
        /// <summary>
        /// Product filter, filled in Load with a leading "0" row ahead of the rows from
        /// CPN_MA_LOAI_SP_XEM.
        /// </summary>
        private DR_nhapE tt_knai;
        private DR_nhapW ma_kh;
        private UltraLabel lblbuu_cuc;
        private UltraLabel ultraLabel1;
        private DR_nhapW loai_bill;
        private UltraLabel lbl4;
        private TextBox so_hieu;
        private UltraLabel ultraLabel3;
        private CheckBox chkbc_goc;
        private UltraButton btn_excel;
        private UltraButton ultraButton1;
        private UltraLabel lbltong;
        private UltraDataSource ultraDataSource1;
        private UltraGrid gr_tt_bill_kho;
        /// <summary>
        /// Multi-select list filled from CPN_DS_TT_DON with parameter "1" and turned into a checked
        /// list in Load.
        /// </summary>
        private DR_nhapW ddl_buu_cuc;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraDataSource ultraDataSource2;
        private UltraGrid gr_tt_bill_dvkh;
        private UltraLabel ultraLabel5;
        /// <summary>
        /// Second multi-select list, filled from CPN_DS_TT_DON with parameter "2", shown only for
        /// the tinh_trang_bill_ke_toan report.
        /// </summary>
        private DR_nhapW ddlbc_huyen;
        private UltraDataSource ultraDataSource3;
        private UltraGrid gr_tt_bill_ke_toan;
        private UltraDataSource ultraDataSource4;
        private UltraGrid gr_tt_bill_sluong_hr;
        private UltraDataSource ultraDataSource5;
        private UltraGrid gr_tt_bill_giao_hang;
        private UltraLabel ultraLabel4;
        /// <summary>
        /// Date-kind selector, hidden in Load unless the report is tinh_trang_bill_ke_toan.
        /// </summary>
        private DR_nhapW ddlloai_ngay;
        private UltraDataSource ultraDataSource6;
        private UltraGrid gr_tt_bill_giao_hang_chuyen;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must be set before the form is shown, because Load reads it once to pick the title, grid
        /// and filters. An unmatched or null value leaves the grids as InitializeComponent set
        /// them.
        /// </summary>
        public string ten_bao_cao { get { return m_ten_bao_cao; } set { m_ten_bao_cao = value; } }
        public string lable1 { get { return m_lbl1; } set { m_lbl1 = value; } }
        public string ngay_dau { get { return m_ngay_d; } set { m_ngay_d = value; } }
        public string ngay_cuoi { get { return m_ngay_c; } set { m_ngay_c = value; } }
        public string lable2 { get { return m_lbl2; } set { m_lbl2 = value; } }
        public string lable3 { get { return m_lbl3; } set { m_lbl3 = value; } }
        public string lable4 { get { return m_lbl4; } set { m_lbl4 = value; } }
        public string lable5 { get { return m_lbl5; } set { m_lbl5 = value; } }
        public string check1 { get { return m_chk1; } set { m_chk1 = value; } }
        public bool visible1 { get { return m_visible1; } set { m_visible1 = value; } }
        public bool visible2 { get { return m_visible2; } set { m_visible2 = value; } }
        public bool visible3 { get { return m_visible3; } set { m_visible3 = value; } }
        public bool visible4 { get { return m_visible4; } set { m_visible4 = value; } }
        public bool visible5 { get { return m_visible5; } set { m_visible5 = value; } }
        public bool visible6 { get { return m_visible6; } set { m_visible6 = value; } }
        public bool visible7 { get { return m_visible7; } set { m_visible7 = value; } }
        public bool visible8 { get { return m_visible8; } set { m_visible8 = value; } }
        public bool visible9 { get { return m_visible9; } set { m_visible9 = value; } }
        public bool visible10 { get { return m_visible10; } set { m_visible10 = value; } }
        public bool visible11 { get { return m_visible11; } set { m_visible11 = value; } }
        public bool visible12 { get { return m_visible12; } set { m_visible12 = value; } }
        public bool visible13 { get { return m_visible13; } set { m_visible13 = value; } }
        public bool visible14 { get { return m_visible14; } set { m_visible14 = value; } }
        public xem_bao_cao_kthac_207()
        {
            InitializeComponent();
        }
        private void xem_bao_cao_kthac_207_Load(object sender, EventArgs e)
        {
            // Screen and form sizes are read before any resizing, so every grid below grows by the
            // original gap between screen height and form height.
            int b_height = Screen.PrimaryScreen.Bounds.Height;
            int f_height = this.Height;
            b_height = Screen.PrimaryScreen.Bounds.Height;
            f_height = this.Height;
            int b_width = Screen.PrimaryScreen.Bounds.Width;
            int f_width = this.Width;

            gr_tt_bill_kho.Width = b_width - 40;
            // Each grid gains the unused screen height less 120 pixels. For example, with a
            // 1080-pixel screen and a 700-pixel form, each grid grows by 1080 - 700 - 120 = 260
            // pixels.
            gr_tt_bill_kho.Height = gr_tt_bill_kho.Height + (b_height - f_height) - 120;
            gr_tt_bill_dvkh.Width = b_width - 40;
            gr_tt_bill_dvkh.Height = gr_tt_bill_dvkh.Height + (b_height - f_height) - 120;
            gr_tt_bill_ke_toan.Width = b_width - 40;
            gr_tt_bill_ke_toan.Height = gr_tt_bill_ke_toan.Height + (b_height - f_height) - 120;
            gr_tt_bill_sluong_hr.Width = b_width - 40;
            gr_tt_bill_sluong_hr.Height = gr_tt_bill_sluong_hr.Height + (b_height - f_height) - 120;
            gr_tt_bill_giao_hang.Width = b_width - 40;
            gr_tt_bill_giao_hang.Height = gr_tt_bill_giao_hang.Height + (b_height - f_height) - 120;
            gr_tt_bill_giao_hang_chuyen.Width = b_width - 40;
            gr_tt_bill_giao_hang_chuyen.Height = gr_tt_bill_giao_hang_chuyen.Height + (b_height - f_height) - 120;

            // The form takes nearly the full screen height, leaving 105 pixels on screens under
            // 800 tall and 95 otherwise. With 1080 and 700 the form grows by 285, to 985.
            if (b_height < 800) { this.Height = this.Height + (b_height - f_height - 105); } else { this.Height = this.Height + (b_height - f_height - 95); }
            // Width bands leave a margin that grows as the screen narrows. On a 1920-wide screen
            // with a 1000-wide form, the form grows by 915, to 1915.
            if (b_width >= 1920) { this.Width = this.Width + (b_width - f_width - 5); }
            if (b_width < 1900 & b_width >= 1600) { this.Width = this.Width + (b_width - f_width - 10); }
            if (b_width >= 1360 & b_width < 1600) { this.Width = this.Width + (b_width - f_width - 25); }
            if (b_width < 1360 & b_width >= 1028) { this.Width = this.Width + (b_width - f_width - 45); }
            if (b_width < 1028) { this.Width = this.Width + (b_width - f_width - 75); }
            // Puts the form at the top-left corner so the enlarged form lies on screen.
            this.Top = 0;
            this.Left = 0;

            // The default range runs from the first of the current month to today, both in
            // dd/MM/yyyy. On the 15th of March the range is 01/03 to 15/03 of that year.
            ngay_d.Text = "01/" + System.DateTime.Now.ToString("MM/yyyy");
            ngay_c.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            // DataTable.Copy copies both structure and rows, so the helper calls below change this
            // copy and leave the session table as it was.
            DataTable b_dt_ma_kh = Cthuvien.se.b_dt_ma_kh.Copy();
            Cthuvien.bang.P_BO_HANG(ref b_dt_ma_kh, "loai", "1");
            Cthuvien.bang.P_BO_COT(ref b_dt_ma_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e","ten_tat","cong_no" });
            Cthuvien.bang.P_DOI_VTRI(ref b_dt_ma_kh, "ma", "ten");

            string[] b_tham_so_kh = new string[] { "BDT" };
            // The customer list comes from CPN_MA_KH_LKE_BCAO with the single parameter "BDT". The
            // combo both shows and returns the "ma" column.
            DataTable b_dt_LKE_ma_kh = Cthuvien.dbsql.Fdt_LKE(b_tham_so_kh, "CPN_MA_KH_LKE_BCAO");

            ma_kh.DataSource = b_dt_LKE_ma_kh;
            ma_kh.DisplayMember = "ma";
            ma_kh.ValueMember = "ma";

            so_hieu.Visible = true;
            ultraLabel2.Visible = true;
            ultraLabel2.Text = "Sản phẩm";
            tt_knai.Visible = true;
            DataTable tb_sp = Cthuvien.dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            DataTable dt_ma = new DataTable();
            dt_ma.Columns.Add("ma", System.Type.GetType("System.String"));
            dt_ma.Columns.Add("ten", System.Type.GetType("System.String"));
            DataRow row = dt_ma.NewRow();
            row[0] = "0";
            row[1] = "Toàn bộ";
            dt_ma.Rows.Add(row);
            if (tb_sp.Rows.Count > 0)
            {
                for (int i = 0; i < tb_sp.Rows.Count; i++)
                {
                    row = dt_ma.NewRow();
                    row[0] = tb_sp.Rows[i]["ma"];
                    row[1] = tb_sp.Rows[i]["ten"];
                    dt_ma.Rows.Add(row);
                }
            }
            tt_knai.DataSource = dt_ma;
            tt_knai.DisplayMember = "ten";
            tt_knai.ValueMember = "ma";
            tt_knai.Value = "0";
            DataTable b_dt_ddl_buu_cuc = new DataTable();

            lblbuu_cuc.Visible = true;
            lbl4.Text = "Loại bill";

            // Bill-type codes are fixed: "0" for the whole set, then "1" and "2". Each Rows.Add()
            // creates an empty row, which is then filled by index.
            DataTable tb_bill = new DataTable();
            tb_bill.Columns.Add("ma", System.Type.GetType("System.String"));
            tb_bill.Columns.Add("ten", System.Type.GetType("System.String"));
            tb_bill.Rows.Add();
            tb_bill.Rows[0]["ma"] = "0";
            tb_bill.Rows[0]["ten"] = "Toàn bộ";
            tb_bill.Rows.Add();
            tb_bill.Rows[1]["ma"] = "1";
            tb_bill.Rows[1]["ten"] = "đi lấy";
            tb_bill.Rows.Add();
            tb_bill.Rows[2]["ma"] = "2";
            tb_bill.Rows[2]["ten"] = "đi phát";
            tb_bill.Rows.Add();
            loai_bill.DataSource = tb_bill;
            loai_bill.DisplayMember = "ten";
            loai_bill.ValueMember = "ma";
            loai_bill.Value = "0";
            string[] b_tham_so_bc = new string[] { "1" };
            b_dt_ddl_buu_cuc = Cthuvien.dbsql.Fdt_LKE(b_tham_so_bc, "CPN_DS_TT_DON");
            ddl_buu_cuc.DataSource = b_dt_ddl_buu_cuc;
            ddl_buu_cuc.DisplayMember = "ten";
            ddl_buu_cuc.ValueMember = "ma";
            ddl_buu_cuc.Value = "0";

            // Adds an unbound boolean column at position 0, with a header checkbox that is always
            // shown. CheckStateMember then binds each row's check state to this column.
            Infragistics.Win.UltraWinGrid.UltraGridColumn c = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
            c.Key = "Selected";
            c.Header.Caption = string.Empty;
            c.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            c.DataType = typeof(bool);
            c.Header.VisiblePosition = 0;
            ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
            // With CheckedItems as the value source, the editor value is the set of checked rows.
            // The text joins their values with " / ", so checking rows A and B shows "A / B".
            ddl_buu_cuc.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
            ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
            ddl_buu_cuc.CheckedListSettings.ItemCheckArea = ItemCheckArea.Item;
            // Display and value members are set to "ma" after the checked-list setup, so the box
            // text lists codes rather than names. The "0" value and text are then applied again
            // under the new configuration.
            ddl_buu_cuc.DisplayMember = "ma";
            ddl_buu_cuc.ValueMember = "ma";
            ddl_buu_cuc.Value = "0";
            ddl_buu_cuc.Text = "0";
            ddl_buu_cuc.Visible = true;

            // These date-kind controls start hidden; only the ke_toan branch shows them.
            ddlloai_ngay.Visible=false;
            ultraLabel4.Visible= false;
            // Each branch sets the title and shows its own grid. Only some of the other grids are
            // hidden explicitly, and the second multi-select list is hidden in every branch but
            // ke_toan.
            if (m_ten_bao_cao == "tinh_trang_bill_giao_hang")
            {
                lbl1.Text = "Báo cáo trạng thái GIAO HÀNG";
                gr_tt_bill_giao_hang.Visible = true;
                gr_tt_bill_dvkh.Visible = false;
                ddlbc_huyen.Visible=false;
                ultraLabel5.Visible= false;
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_kho")
            {
                lbl1.Text = "Báo cáo trạng thái KHO";
                gr_tt_bill_kho.Visible = true;
                gr_tt_bill_dvkh.Visible = false;
                ddlbc_huyen.Visible=false;
                ultraLabel5.Visible= false;
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_dvkh")
            {
                lbl1.Text = "Báo cáo trạng thái DVKH";
                gr_tt_bill_dvkh.Visible = true;
                gr_tt_bill_kho.Visible = false;
                ddlbc_huyen.Visible=false;
                ultraLabel5.Visible= false;
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_ke_toan")
            {
                // Date-kind options are "0" and "1", and "0" is selected by default.
                DataTable dt = new DataTable();
                dt.Columns.Add("ma", System.Type.GetType("System.String"));
                dt.Columns.Add("ten", System.Type.GetType("System.String"));
                dt.Rows.Add();
                dt.Rows[0]["ma"] = "0";
                dt.Rows[0]["ten"] = "Ngày phát sinh";
                dt.Rows.Add();
                dt.Rows[1]["ma"] = "1";
                dt.Rows[1]["ten"] = "Ngày phát t.công";
                dt.Rows.Add();
                ddlloai_ngay.DataSource = dt;
                ddlloai_ngay.DisplayMember = "ten";
                ddlloai_ngay.ValueMember = "ma";
                ddlloai_ngay.Value = "0";
                ddlloai_ngay.Visible=true;
                ultraLabel4.Visible= true;

                string[] b_tham_so_huyen = new string[] { "2" };
                DataTable b_dt_ddlbc_huyen = Cthuvien.dbsql.Fdt_LKE(b_tham_so_huyen, "CPN_DS_TT_DON");
                ddlbc_huyen.DataSource = b_dt_ddlbc_huyen;
                ddlbc_huyen.DisplayMember = "ten";
                ddlbc_huyen.ValueMember = "ma";
                ddlbc_huyen.Value = "0";

                Infragistics.Win.UltraWinGrid.UltraGridColumn c1 = ddlbc_huyen.DisplayLayout.Bands[0].Columns.Add();
                c1.Key = "Selected";
                c1.Header.Caption = string.Empty;
                c1.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
                c1.DataType = typeof(bool);
                c1.Header.VisiblePosition = 0;
                ddlbc_huyen.CheckedListSettings.CheckStateMember = "Selected";
                ddlbc_huyen.CheckedListSettings.EditorValueSource = EditorWithComboValueSource.CheckedItems;
                ddlbc_huyen.CheckedListSettings.ListSeparator = " / ";
                ddlbc_huyen.CheckedListSettings.ItemCheckArea = ItemCheckArea.Item;
                ddlbc_huyen.DisplayMember = "ma";
                ddlbc_huyen.ValueMember = "ma";
                ddlbc_huyen.Value = "0";
                ddlbc_huyen.Text = "0";
                ddlbc_huyen.Visible = true;
                ultraLabel5.Visible = true;

                lbl1.Text = "Báo cáo trạng thái KẾ TOÁN";
                gr_tt_bill_dvkh.Visible = false;
                gr_tt_bill_kho.Visible = false;
                gr_tt_bill_ke_toan.Visible = true;
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_sluong_hr")
            {
                lbl1.Text = "Báo cáo sản lượng cho NHÂN SỰ";
                gr_tt_bill_dvkh.Visible = false;
                gr_tt_bill_kho.Visible = false;
                gr_tt_bill_ke_toan.Visible = false;
                gr_tt_bill_sluong_hr.Visible = true;
                ddlbc_huyen.Visible=false;
                ultraLabel5.Visible= false;
            }
        }
        /// <summary>
        /// The view button passes an empty mode, so chon_bc routes to on-screen display.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            chon_bc("");
        }
        private void btn_excel_Click(object sender, EventArgs e)
        {
            // The Excel button passes "E". Any non-empty mode is treated as export further down.
            chon_bc("E");
        }
        /// <summary>
        /// Maps each recognised report name to tinh_trang_bill_kho_ctiet, forwarding the mode
        /// unchanged. A name not listed falls through to default and nothing happens.
        /// </summary>
        private void chon_bc(string b_kieu_in)
        {
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            switch (m_ten_bao_cao)
            {
                case "tinh_trang_bill_kho":
                    tinh_trang_bill_kho_ctiet(b_kieu_in);
                    break;
                case "tinh_trang_bill_dvkh":
                    tinh_trang_bill_kho_ctiet(b_kieu_in);
                    break;
                case "tinh_trang_bill_ke_toan":
                    tinh_trang_bill_kho_ctiet(b_kieu_in);
                    break;
                case "tinh_trang_bill_sluong_hr":
                    tinh_trang_bill_kho_ctiet(b_kieu_in);
                    break;
                case "tinh_trang_bill_giao_hang":
                    tinh_trang_bill_kho_ctiet(b_kieu_in);
                    break;
                case "tinh_trang_bill_ttai_loi":
                    tinh_trang_bill_kho_ctiet(b_kieu_in);
                    break;
                case "tinh_trang_bill_giao_hang_chuyen":
                    tinh_trang_bill_kho_ctiet(b_kieu_in);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Chooses between output paths by mode only. An empty string calls the viewer with an
        /// empty argument; any other string, such as "E", goes to the Excel routine with the same
        /// string.
        /// </summary>
        private void tinh_trang_bill_kho_ctiet(string b_kieu)
        {
            if (b_kieu == "") tinh_trang_bill_kho_ctiet_xem("");
            else tinh_trang_bill_kho_ctiet_excel(b_kieu);
        }
    }
}
