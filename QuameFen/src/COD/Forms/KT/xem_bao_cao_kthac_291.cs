/*
 * Sets up and runs a form that shows bill status reports. The caller sets public properties,
 * chiefly ten_bao_cao, before showing the form. The Load handler reads that report key to choose
 * the title, the visible result grid and the extra filters. Load also sizes the grids and the form
 * to the primary screen, fills the date range with the current month, and loads the product,
 * bill-type, customer and office dropdowns, several of them from stored-procedure lists. Both
 * buttons go through chon_bc, which passes either an empty mode (view on screen) or "E" (Excel) to
 * tinh_trang_bill_kho_ctiet, which picks the output routine.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_291 : Cthuvien.fnhap
    {
        #region Khai bien 
        /// <summary>
        /// Backing fields for the public properties below. In the code here only m_ten_bao_cao is
        /// read, by the Load handler and chon_bc. The label, date, check and visibility values are
        /// only stored for whoever sets and reads them.
        /// </summary>
        private string m_lbl1;
        private string m_lbl2;
        private string m_lbl3;
        private string m_lbl4;
        private string m_lbl5;
        private string m_ngay_d;
        private string m_ngay_c;
        private string m_chk1;
        private string m_ten_bao_cao;
        /// <summary>
        /// Designer controls that the Load handler configures at run time, so each must already
        /// exist when Load fires.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lbl1;
        private System.Windows.Forms.MaskedTextBox ngay_d;
        private System.Windows.Forms.MaskedTextBox ngay_c;
        private Infragistics.Win.Misc.UltraLabel lbl3;
        private Infragistics.Win.Misc.UltraLabel lbl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Cthuvien.DR_nhapE tt_knai;
        private Cthuvien.DR_nhapW ma_kh;
        private Infragistics.Win.Misc.UltraLabel lblbuu_cuc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cthuvien.DR_nhapW loai_bill;
        private Infragistics.Win.Misc.UltraLabel lbl4;
        private System.Windows.Forms.TextBox so_hieu;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.CheckBox chkbc_goc;
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraLabel lbltong;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// The gr_tt_bill_* grids are the result views that Load shows or hides by report key.
        /// ultraGridExcelExporter1 is the Infragistics exporter that writes an UltraGrid to an
        /// Excel workbook.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_bill_kho;
        private Cthuvien.DR_nhapW ddl_buu_cuc;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_bill_dvkh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Cthuvien.DR_nhapW ddlbc_huyen;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_bill_ke_toan;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_bill_sluong_hr;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Cthuvien.DR_nhapW ddlloai_ngay;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource6;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_bill_giao_hang;
        /// <summary>
        /// Storage behind visible1 to visible14. Flags 1, 2, 4 and 5 start true and the other ten
        /// start false.
        /// </summary>
        private bool m_visible1 = true;
        private bool m_visible2 = true;
        private bool m_visible3 = false;
        private bool m_visible4 = true;
        private bool m_visible5 = true;
        private bool m_visible6 = false;
        private bool m_visible7 = false;
        private bool m_visible8 = false;
        private bool m_visible9 = false;
        private bool m_visible10 = false;
        private bool m_visible11 = false;
        private bool m_visible12 = false;
        private bool m_visible13 = false;
        private bool m_visible14 = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Report key that selects the mode. Load and chon_bc match it exactly and
        /// case-sensitively, so it must be set before the form is shown. A key that matches no Load
        /// branch leaves every grid at its designer visibility. tinh_trang_bill_ttai_loi and
        /// tinh_trang_bill_giao_hang_chuyen are routed by chon_bc but get no title or grid setup in
        /// Load.
        /// </summary>
        public string ten_bao_cao
        {
            set { m_ten_bao_cao = value; }
            get { return m_ten_bao_cao; }
        }

        public string lable1
        {
            set { m_lbl1 = value; }
            get { return m_lbl1; }
        }

        /// <summary>
        /// Start and end dates held as plain strings. The Load handler writes the ngay_d and ngay_c
        /// boxes directly and does not read these properties.
        /// </summary>
        public string ngay_dau
        {
            set { m_ngay_d = value; }
            get { return m_ngay_d; }
        }

        public string ngay_cuoi
        {
            set { m_ngay_c = value; }
            get { return m_ngay_c; }
        }
        public string lable2
        {
            set { m_lbl2 = value; }
            get { return m_lbl2; }
        }
        public string lable3
        {
            set { m_lbl3 = value; }
            get { return m_lbl3; }
        }
        public string lable4
        {
            set { m_lbl4 = value; }
            get { return m_lbl4; }
        }
        public string lable5
        {
            set { m_lbl5 = value; }
            get { return m_lbl5; }
        }
        /// <summary>
        /// Holds a string set by the caller. No shown code reads it to change chkbc_goc.
        /// </summary>
        public string check1
        {
            set { m_chk1 = value; }
            get { return m_chk1; }
        }

        public bool visible1
        {
            set { m_visible1 = value; }
            get { return m_visible1; }
        }
        public bool visible2
        {
            set { m_visible2 = value; }
            get { return m_visible2; }
        }
        public bool visible3
        {
            set { m_visible3 = value; }
            get { return m_visible3; }
        }
        public bool visible4
        {
            set { m_visible4 = value; }
            get { return m_visible4; }
        }
        public bool visible5
        {
            set { m_visible5 = value; }
            get { return m_visible5; }
        }
        public bool visible6
        {
            set { m_visible6 = value; }
            get { return m_visible6; }
        }
        public bool visible7
        {
            set { m_visible7 = value; }
            get { return m_visible7; }
        }
        public bool visible8
        {
            set { m_visible8 = value; }
            get { return m_visible8; }
        }
        public bool visible9
        {
            set { m_visible9 = value; }
            get { return m_visible9; }
        }
        public bool visible10
        {
            set { m_visible10 = value; }
            get { return m_visible10; }
        }
        public bool visible11
        {
            set { m_visible11 = value; }
            get { return m_visible11; }
        }
        public bool visible12
        {
            set { m_visible12 = value; }
            get { return m_visible12; }
        }
        public bool visible13
        {
            set { m_visible13 = value; }
            get { return m_visible13; }
        }
        public bool visible14
        {
            set { m_visible14 = value; }
            get { return m_visible14; }
        }
        #endregion
        /// <summary>
        /// Builds the controls through the designer's InitializeComponent; all data loading waits
        /// for the Load event.
        /// </summary>
        public xem_bao_cao_kthac_291()
        {
            InitializeComponent();
        }
        private void xem_bao_cao_kthac_291_Load(object sender, EventArgs e)
        {
            int ch_cao_ht = Screen.PrimaryScreen.Bounds.Height; 
            // f_height and f_width are taken before anything is resized, so every later formula
            // measures from the designer size rather than from a size already changed.
            int f_height =  this.Height; 
            ch_cao_ht = Screen.PrimaryScreen.Bounds.Height;
            f_height = this.Height;
            int ch_rong_ht = Screen.PrimaryScreen.Bounds.Width; 
            int f_width =  this.Width; 
            /* ----------------------*/
            gr_tt_bill_kho.Width = ch_rong_ht - 40;
            // Each grid is made 40 pixels narrower than the screen. Its height grows by the screen
            // height minus the form height minus 120. For a 768-pixel-high screen and a 600-pixel
            // form, each grid gains 48 pixels. A form taller than the screen minus 120 makes the
            // change negative and shrinks the grid instead.
            gr_tt_bill_kho.Height = gr_tt_bill_kho.Height + (ch_cao_ht - f_height - 120);
            gr_tt_bill_dvkh.Width = ch_rong_ht - 40;
            gr_tt_bill_dvkh.Height = gr_tt_bill_dvkh.Height + (ch_cao_ht - f_height - 120);
            gr_tt_bill_ke_toan.Width = ch_rong_ht - 40;
            gr_tt_bill_ke_toan.Height = gr_tt_bill_ke_toan.Height + (ch_cao_ht - f_height - 120);
            gr_tt_bill_sluong_hr.Width = ch_rong_ht - 40;
            gr_tt_bill_sluong_hr.Height = gr_tt_bill_sluong_hr.Height + (ch_cao_ht - f_height - 120);
            gr_tt_bill_giao_hang.Width = ch_rong_ht - 40;
            gr_tt_bill_giao_hang.Height = gr_tt_bill_giao_hang.Height + (ch_cao_ht - f_height - 120);
            /*---------------------*/
            if (ch_cao_ht < 800)
            { this.Height = this.Height + (ch_cao_ht - f_height - 105); }
            else { this.Height = this.Height + (ch_cao_ht - f_height - 95); }

            // this.Width still equals f_width here, and the height above started from f_height. So
            // each formula comes down to the screen size minus a margin. A 768-pixel-high screen
            // is under 800, so it gets margin 105 and a form height of 663. A 1366-pixel-wide
            // screen falls in the 1360 to 1599 band with margin 25, so the form becomes 1341 wide.
            // Narrower bands get wider margins, up to 75 below 1028.
            if (ch_rong_ht >= 1920)
            { this.Width = this.Width + (ch_rong_ht - f_width - 5); }

            if (ch_rong_ht < 1900 & ch_rong_ht >= 1600)
            { this.Width = this.Width + (ch_rong_ht - f_width - 10); }

            if (ch_rong_ht < 1600 & ch_rong_ht >= 1360)
            { this.Width = this.Width + (ch_rong_ht - f_width - 25); }

            if (ch_rong_ht < 1360 & ch_rong_ht >= 1028)
            { this.Width = this.Width + (ch_rong_ht - f_width - 45); }

            if (ch_rong_ht < 1028)
            { this.Width = this.Width + (ch_rong_ht - f_width - 75); }

            //---------------------------
            this.Top = 0;
            // The form is pinned to the top-left corner so the screen-sized width and height fit
            // on the primary screen.
            this.Left = 0;
            // The default range runs from the first day of the current month to today, both as
            // dd/MM/yyyy. On the 15th, for example, the boxes read 01/MM/yyyy and 15/MM/yyyy of
            // the same month and year.
            ngay_d.Text = "01/" + DateTime.Now.ToString("MM/yyyy");
            ngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");
            /*-------------------------*/
            Cthuvien.se.se_nsd p_se_nsd = Cthuvien.se.Fse_KTRA();
            /*---- Lay ma khach hang ------*/
            DataTable b_dt_ma_kh = Cthuvien.se.b_dt_ma_kh.Copy();
            Cthuvien.bang.P_BO_HANG(ref b_dt_ma_kh, "loai", "1");
            Cthuvien.bang.P_BO_COT(ref b_dt_ma_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct","hoahong","ten_npt","bang_cuoc", "mabc","giaonhan","loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm",
                                                                     "nnhan_dng", "dchi_dng","dthoai_dng","lien_he","kvuc","ten_e","ten_tat","cong_no"});
            Cthuvien.bang.P_DOI_VTRI(ref b_dt_ma_kh, "ma", "ten");
            object[] Pbdt_ma_kh = { "BDT" };
            // The customer dropdown is bound to the table that CPN_MA_KH_LKE_BCAO returns for the
            // single argument BDT. It both shows and returns the ma code.
            DataTable b_dt_LKE_ma_kh = Cthuvien.dbsql.Fdt_LKE(Pbdt_ma_kh, "CPN_MA_KH_LKE_BCAO");

            ma_kh.DataSource = b_dt_LKE_ma_kh;
            ma_kh.DisplayMember = "ma";
            ma_kh.ValueMember = "ma";
            /*------------------------*/
            so_hieu.Visible = true;

            ultraLabel2.Visible = true;
            ultraLabel2.Text = "Sản phẩm";
            tt_knai.Visible = true;
            // Product types come from CPN_MA_LOAI_SP_XEM. A new two-column table first gets a row
            // with code 0 labelled Toàn bộ, then a copy of each fetched ma and ten pair. The list
            // therefore still offers the all option when the query returns no rows.
            DataTable b_dt_knai = Cthuvien.dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            DataTable b_dt_knai_tong = new DataTable();
            b_dt_knai_tong.Columns.Add("ma", typeof(string));
            b_dt_knai_tong.Columns.Add("ten", typeof(string));
            DataRow hang = b_dt_knai_tong.NewRow();
            hang[0] = "0";
            hang[1] = "Toàn bộ";
            b_dt_knai_tong.Rows.Add(hang);
            if (b_dt_knai.Rows.Count > 0)
            {
                for (int i = 0; i < b_dt_knai.Rows.Count; i++)
                {
                    hang = b_dt_knai_tong.NewRow();
                    hang[0] = b_dt_knai.Rows[i]["ma"];
                    hang[1] = b_dt_knai.Rows[i]["ten"];
                    b_dt_knai_tong.Rows.Add(hang);

                };

            }

            /*-------------------------*/
            tt_knai.DataSource = b_dt_knai_tong;
            tt_knai.DisplayMember = "ten";
            tt_knai.ValueMember = "ma";
            // Value 0 preselects the leading all-products row added above.
            tt_knai.Value = "0";
            /*-------------------------*/
            /*------------*/
            lblbuu_cuc.Visible = true;
            lbl4.Text = "Loại bill";
            // Bill types are a fixed local list. Code 0 is the all option, and codes 1 and 2 are
            // labelled đi lấy and đi phát. The dropdown below shows ten, returns ma and starts on
            // 0.
            DataTable b_dt_list_loai_bill = new DataTable();
            b_dt_list_loai_bill.Columns.Add("ma", typeof(string));
            b_dt_list_loai_bill.Columns.Add("ten", typeof(string));
            b_dt_list_loai_bill.Rows.Add();
            b_dt_list_loai_bill.Rows[0]["ma"] = "0";
            b_dt_list_loai_bill.Rows[0]["ten"] = "Toàn bộ";

            b_dt_list_loai_bill.Rows.Add();
            b_dt_list_loai_bill.Rows[1]["ma"] = "1";
            b_dt_list_loai_bill.Rows[1]["ten"] = "đi lấy";

            b_dt_list_loai_bill.Rows.Add();
            b_dt_list_loai_bill.Rows[2]["ma"] = "2";
            b_dt_list_loai_bill.Rows[2]["ten"] = "đi phát";

            b_dt_list_loai_bill.Rows.Add();
            loai_bill.DataSource = b_dt_list_loai_bill;
            loai_bill.DisplayMember = "ten";
            loai_bill.ValueMember = "ma";
            loai_bill.Value = "0";
            /*-------------- Bưu cục chọn nhiều -------*/
             object[] Q_ddl_buu_cuc = { "1" };
            // The office list comes from CPN_DS_TT_DON with argument 1. Before binding, the
            // dropdown briefly shows ten and returns ma.
            DataTable b_dt_ddl_buu_cuc = Cthuvien.dbsql.Fdt_LKE(Q_ddl_buu_cuc, "CPN_DS_TT_DON");
            ddl_buu_cuc.DataSource = b_dt_ddl_buu_cuc;
            ddl_buu_cuc.DisplayMember = "ten";
            ddl_buu_cuc.ValueMember = "ma";
            ddl_buu_cuc.Value = "0";
            // An unbound bool column keyed Selected is added at visible position 0 to make the
            // list multi-select. Its header checkbox ticks or clears every row at once.
            UltraGridColumn ultraGridColumn = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
            ultraGridColumn.Key = "Selected";
            ultraGridColumn.Header.Caption = string.Empty; // Xóa tiêu đề
            ultraGridColumn.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;// Hiển thị check all để chọn tất cả hoặc bỏ chọn tất cả
            ultraGridColumn.DataType = typeof(bool);
            ultraGridColumn.Header.VisiblePosition = 0;
            //dat gia tri xuat ra display                  
            ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
            // With each row's tick bound to Selected, CheckedItems makes the editor's value the
            // set of checked rows' codes rather than one picked row. ItemCheckArea.Item lets a
            // click anywhere on a row toggle it.
            ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
            ddl_buu_cuc.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            // Display and value members are both switched to ma, so the box text lists the checked
            // codes joined by " / ". Ticking rows coded A and B would show "A / B". Value and Text
            // start at 0.
            ddl_buu_cuc.DisplayMember = "ma";
            ddl_buu_cuc.ValueMember = "ma";
            ddl_buu_cuc.Value = "0";
            ddl_buu_cuc.Text = "0";
            ddl_buu_cuc.Visible = true;
            /*-------------- Huyen Tra ------------*/
          
            ddlloai_ngay.Visible = false;
            ultraLabel4.Visible = false;
            
            // Each report key sets its own title and visible grid and hides some of the other
            // grids. Only the accounting key shows the date-type selector and the second
            // multi-select list. The other three named branches hide that list and its ultraLabel5
            // label.
            if (m_ten_bao_cao == "tinh_trang_bill_giao_hang")
            {
                lbl1.Text = "Báo cáo trạng thái GIAO HÀNG";
                gr_tt_bill_giao_hang.Visible = true;
                gr_tt_bill_dvkh.Visible = false;
                ddlbc_huyen.Visible = false;
                ultraLabel5.Visible = false;
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_kho")
            {
                lbl1.Text = "Báo cáo trạng thái KHO";
                gr_tt_bill_kho.Visible = true;
                gr_tt_bill_dvkh.Visible = false;
                ddlbc_huyen.Visible = false;
                ultraLabel5.Visible = false;
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_dvkh")
            {
                lbl1.Text = "Báo cáo trạng thái DVKH";
                gr_tt_bill_dvkh.Visible = true;
                gr_tt_bill_kho.Visible = false;
                ddlbc_huyen.Visible = false;
                ultraLabel5.Visible = false;
            }
            else if (m_ten_bao_cao == "tinh_trang_bill_ke_toan")
            {
                // Date-type choices: code 0 is labelled Ngày phát sinh and code 1 Ngày phát
                // t.công. The selector returns the code and defaults to 0. It and ultraLabel4 are
                // shown only for this report, having been hidden just above.
                DataTable dt = new DataTable();
                dt.Columns.Add("ma", typeof(string));
                dt.Columns.Add("ten", typeof(string));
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
                ddlloai_ngay.Visible = true;
                ultraLabel4.Visible = true;
                /*-------------- Huyen Tra ------------*/
                object[] Q_ddlbc_huyen = { "2" };
                // Second list from CPN_DS_TT_DON, this time with argument 2. It gets the same
                // Selected checkbox column, header check-all and checked-items setup as the office
                // list, so its text also shows ticked codes joined by " / ".
                DataTable b_dt_ddlbc_huyen = Cthuvien.dbsql.Fdt_LKE(Q_ddlbc_huyen, "CPN_DS_TT_DON");
                ddlbc_huyen.DataSource = b_dt_ddlbc_huyen;
                ddlbc_huyen.DisplayMember = "ten";
                ddlbc_huyen.ValueMember = "ma";
                ddlbc_huyen.Value = "0";
                UltraGridColumn ultraGridColumn1 = ddlbc_huyen.DisplayLayout.Bands[0].Columns.Add();
                ultraGridColumn1.Key = "Selected";
                ultraGridColumn1.Header.Caption = string.Empty; // Xóa tiêu đề
                ultraGridColumn1.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;// Hiển thị check all để chọn tất cả hoặc bỏ chọn tất cả
                ultraGridColumn1.DataType = typeof(bool);
                ultraGridColumn1.Header.VisiblePosition = 0;
                //dat gia tri xuat ra display                  
                ddlbc_huyen.CheckedListSettings.CheckStateMember = "Selected";
                ddlbc_huyen.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
                ddlbc_huyen.CheckedListSettings.ListSeparator = " / ";
                ddlbc_huyen.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;

                ddlbc_huyen.DisplayMember = "ma";
                ddlbc_huyen.ValueMember = "ma";
                ddlbc_huyen.Value = "0";
                ddlbc_huyen.Text = "0";
                ddlbc_huyen.Visible = true;
                ultraLabel5.Visible = true;

                /*-------------- Huyen Tra ----------*/
                lbl1.Text = "Báo cáo trạng thái KẾ TOÁN";
                // The accounting grid is shown while the customer-service and warehouse grids are
                // hidden. The delivery and HR grids are left at whatever visibility they already
                // had.
                gr_tt_bill_dvkh.Visible = false;
                gr_tt_bill_kho.Visible = false;               
                gr_tt_bill_ke_toan.Visible = true;
                /* ----------------------*/

            }
            else if (m_ten_bao_cao == "tinh_trang_bill_sluong_hr")
            {
                // The HR output report shows only its own grid among the four it touches. It also
                // hides the second multi-select list and its label, as the delivery, warehouse and
                // customer-service branches do.
                lbl1.Text = "Báo cáo sản lượng cho NHÂN SỰ";
                gr_tt_bill_dvkh.Visible = false;
                gr_tt_bill_kho.Visible = false;              
                gr_tt_bill_ke_toan.Visible = false;
                gr_tt_bill_sluong_hr.Visible = true;
                ddlbc_huyen.Visible = false;
                ultraLabel5.Visible = false;
            }
        }
        /// <summary>
        /// The view button passes an empty mode, which tinh_trang_bill_kho_ctiet treats as
        /// on-screen display.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
           chon_bc("");
        }
        /// <summary>
        /// The export button passes "E". tinh_trang_bill_kho_ctiet handles it like any other
        /// non-empty mode and sends it to the Excel routine.
        /// </summary>
        private void btn_excel_Click(object sender, EventArgs e)
        {
            chon_bc("E");
        }
        #region tinh trang bill kho
        private void chon_bc(string b_kieu_in)
        {
            Cthuvien.se.se_nsd p_se_nsd = Cthuvien.se.Fse_KTRA();

            // All seven listed report keys call the same detail routine with the caller's mode, so
            // the mode alone decides between screen and Excel. A key outside the list matches no
            // case, and the click does nothing.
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
            }

        }

        /// <summary>
        /// An empty mode opens the on-screen view, itself called with an empty argument. Any other
        /// string, not only "E", goes to tinh_trang_bill_kho_ctiet_excel unchanged.
        /// </summary>
        private void tinh_trang_bill_kho_ctiet(string b_kieu)
        {
            if (b_kieu == "")
            {
                tinh_trang_bill_kho_ctiet_xem("");
            }
            else tinh_trang_bill_kho_ctiet_excel(b_kieu);

        }
        #endregion
        /*----------------*/
    }
}
