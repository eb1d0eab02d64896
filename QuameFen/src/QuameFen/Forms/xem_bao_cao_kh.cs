/*
 * Presents a report-selection dialog for customer, partner, courier and COD reports, and builds
 * the chosen report from stored-procedure results. The caller fills the public properties after
 * construction and before the form is shown. The Load handler reads them once to set labels,
 * visible inputs, the Excel button and the code lists, and several of these also depend on the
 * session unit code. Both buttons go through chon_bc, which switches on the report name. Each
 * builder with a body sends a code, and usually the two dates converted with chuyen.CNG_SO, to a
 * procedure; it then builds a DataSet of detail rows plus a one-row CH header, looks up a template
 * name through PBP_KIEU_BC, and either fills an Excel template or opens the BC_KT viewer. A
 * separate BC37 section loads tracking rows into a grid and writes them back as one XML string.
 */
using System;
using System.Data;

using Cthuvien;

namespace QuameFen.Forms
{
    /// <summary>
    /// Report selection dialog. The caller sets the report name, labels and visibility flags before
    /// showing it. Load then shapes the inputs per report and per unit code.
    /// </summary>
    public class xem_bao_cao_kh : Cthuvien.fnhap
    {
        /// <summary>
        /// InitializeComponent has to come first because it creates ma_kh; setting CharacterCasing
        /// before it would dereference a null field. Only the designer layout is built here, and
        /// none of the property values take effect until the Load handler runs.
        /// </summary>
        public xem_bao_cao_kh()
        {
            InitializeComponent();
            // Codes typed into ma_kh are upper-cased.
            ma_kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        }
        /// <summary>
        /// The report key, compared with string literals in Load and in chon_bc. The comparisons
        /// are exact and case-sensitive, so a name with other casing or extra spaces gets no Excel
        /// button and dispatches to nothing. A null name behaves the same way.
        /// </summary>
        public string ten_bao_cao
        {
            set { m_ten_bao_cao = value; }
            get { return m_ten_bao_cao; }
        }
        /// <summary>
        /// Title text copied into lbl1 during Load only, so assigning it after the form has loaded
        /// leaves the label unchanged.
        /// </summary>
        public string lable1
        {
            set { m_lbl1 = value; }
            get { return m_lbl1; }

        }
        /// <summary>
        /// Passed into ngay_d during Load. The same handler later writes the first day of the
        /// current month into ngay_d, so the value set here is replaced before the user sees the
        /// form.
        /// </summary>
        public string ngay_dau
        {
            set
            {
                m_ngay_d = value;
            }
            get
            {
                return m_ngay_d;
            }
        }
        /// <summary>
        /// Works like ngay_dau but for ngay_c: the end of Load replaces it with today's date.
        /// </summary>
        public string ngay_cuoi
        {
            set
            {
                m_ngay_c = value;
            }
            get
            {
                return m_ngay_c;
            }
        }
        /// <summary>
        /// Text for lbl2, the caption beside the start-date box.
        /// </summary>
        public string lable2
        {
            set { m_lbl2 = value; }
            get { return m_lbl2; }

        }
        /// <summary>
        /// Text for lbl3, the caption beside the end-date box, which visible2 shows or hides.
        /// </summary>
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
        public string check1
        {
            set { m_chk1 = value; }
            get { return m_chk1; }
        }
        /// <summary>
        /// Shows or hides the start-date row. The builders read ngay_d.Text whether or not the box
        /// is visible, so hiding it does not stop the date from being sent.
        /// </summary>
        public bool visible1
        {
            set { m_visible1 = value; }
            get { return m_visible1; }

        }
        /// <summary>
        /// Shows or hides lbl3 and ngay_c. As with visible1, the builders still read the end date
        /// when it is hidden.
        /// </summary>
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
        /// <summary>
        /// Applied to lbl4 and ma_kh in Load. ma_kh supplies the code for every builder except
        /// cong_no_th_tinh and the 154/229 path of cong_no_th.
        /// </summary>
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
        /// <summary>
        /// Shows or hides lbl6 and the type chooser ten_bc. The debt summaries read ten_bc.Value
        /// even when it is hidden, so they use whatever item is selected.
        /// </summary>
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
        /// <summary>
        /// Load reads visible1, visible2, visible4 and visible6. Each one shows a label and its
        /// input together.
        /// </summary>
        bool m_visible1=true;
        bool m_visible2=true;
        bool m_visible3=false;
        bool m_visible4=true;
        bool m_visible5=true;
        bool m_visible6=false;
        bool m_visible7=false;
        bool m_visible8 = false;
        bool m_visible9 = false;
        bool m_visible10 = false;
        bool m_visible11 = false;
        bool m_visible12 = false;
        bool m_visible13 = false;
        bool m_visible14 = false;
        string m_lbl1;
        string m_lbl2;
        string m_lbl3;
        string m_lbl4;
        string m_lbl5;
        // The dates start empty: Load puts them into the masked date boxes, and Mono's MaskedTextBox
        // throws on a null text where .NET shows an empty box.
        string m_ngay_d = "";
        string m_ngay_c = "";
        string m_chk1;
        string m_ten_bao_cao;
        /// <summary>
        /// Holds the designer components created with a container, which are the BC37 data source
        /// and the tooltip manager. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private void xem_bao_cao_Load(object sender, EventArgs e)
        {
            // lbl1 has no visibility flag and this handler never hides it; only its text changes.
            lbl1.Text = m_lbl1;
            lbl2.Text = m_lbl2;
            lbl3.Text = m_lbl3;
            // lbl2 takes its text from lable2 but its visibility from visible1, together with the
            // start-date box.
            lbl2.Visible = m_visible1;
            ngay_d.Visible = m_visible1;
            ngay_d.Text = m_ngay_d;
            lbl3.Visible = m_visible2;
            ngay_c.Visible = m_visible2;
            ngay_c.Text = m_ngay_c;
            lbl4.Visible = m_visible4;
            ma_kh.Visible = m_visible4;
            lbl6.Visible = m_visible6;
            ten_bc.Visible = m_visible6;
            // The Excel button starts hidden. Each report name below turns it back on, so a report
            // not listed here can only be viewed.
            btn_excel.Visible = false;
             // The session's ma_dvi drives every unit-specific branch below.
             Cthuvien.se.se_nsd se =  Cthuvien.se.Fse_KTRA();//// lay noi dung theo mã đơn vị
            if (m_ten_bao_cao == "BC37")
            {
                // BC37 shows the tracking grid, with Thông tin (tt_ct) to load it and Lưu
                // (ultraButton2) to save it. The designer hides all three, so no other report
                // shows them.
                gr_bc37.Visible = true;
                tt_ct.Visible = true;
                ultraButton2.Visible = true;

            }
            if (m_ten_bao_cao == "doanh_thu")
            {

                // Each of these checks can only turn the Excel button on, and nothing later in
                // Load turns it off again. The checks are therefore independent, and their order
                // does not matter.
                btn_excel.Visible = true;

            }
            if (m_ten_bao_cao == "tang_truong_dt_kh_th")
            {

                btn_excel.Visible = true;

            }
            if (m_ten_bao_cao == "cong_no_dtac")
            {

                btn_excel.Visible = true;

            }
            if (m_ten_bao_cao == "cn_kh_ct")
            {
                btn_excel.Visible = true;

            }
            // cong_no_th and cong_no_th_tinh share one check because both builders accept "E" and
            // fill an Excel template.
            if (m_ten_bao_cao == "cong_no_th" || m_ten_bao_cao == "cong_no_th_tinh")
            {
                btn_excel.Visible = true;

            }
            if(m_ten_bao_cao=="tien_do_bao_phat_dtac_ct" )
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "bd3_tinh")
            {
                btn_excel.Visible = true;
            }
            if(m_ten_bao_cao=="tt_ct_ngay")
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "tt_th_ngay")
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "bd3_gchu")
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "bk_cl_ngay")
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "cn_th_bill")
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "tien_do_bao_phat")
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "dt_nvkd_ct")
            {
                btn_excel.Visible = true;
            }
            // For bd3_doitac, Excel is offered only to the listed unit codes. Other units see only
            // the view button.
            if (m_ten_bao_cao == "bd3_doitac" && (se.ma_dvi == "560" || se.ma_dvi == "200" || se.ma_dvi == "141" || se.ma_dvi == "230" || se.ma_dvi == "520" || se.ma_dvi == "210" || se.ma_dvi == "250" || se.ma_dvi == "251"))
            {
                btn_excel.Visible = true;
            }
            if (m_ten_bao_cao == "kqkd_ct")
            {
                btn_excel.Visible = true;
            }
            // data_ma_kh becomes the list behind ma_kh for every report that Load does not rebind
            // further down.
            System.Data.DataTable data_ma_kh;
            
            // The session customer table is copied so that the column and row changes below act on
            // a private table.
            data_ma_kh=Cthuvien.se.b_dt_ma_kh.Copy();
         
            // Both branches drop the same columns except one. Unit 370 keeps ten_tat and drops
            // ten; other units keep ten and drop ten_tat. P_DOI_VTRI then pairs ma with the kept
            // column.
            if (se.ma_dvi == "370")
            {
                // P_BO_HANG filters on the loai column, and loai is in the list dropped on the
                // next line, so the row filter has to run before the column removal.
                bang.P_BO_HANG(ref data_ma_kh, "loai", "2");
                bang.P_BO_COT(ref data_ma_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no" });
                bang.P_DOI_VTRI(ref data_ma_kh, "ma", "ten_tat");
            }
            else
            {
                bang.P_BO_HANG(ref data_ma_kh, "loai", "2");
                bang.P_BO_COT(ref data_ma_kh, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no" });
                bang.P_DOI_VTRI(ref data_ma_kh, "ma", "ten");
            }
            
            // This binding stays in place unless the courier or partner report branches below
            // rebind ma_kh to another table.
            ma_kh.DataSource = data_ma_kh;
            // Units 154 and 229 on cong_no_th swap the single-code ma_kh for the multi-select
            // ma_kh_ds at the same position. cong_no_th reads ma_kh_ds only for these units.
            if ((se.ma_dvi == "154" || se.ma_dvi == "229") && m_ten_bao_cao == "cong_no_th") {
                // These columns are dropped only on this path, after ma_kh has been bound and
                // before ma_kh_ds is.
                Cthuvien.bang.P_BO_COT(ref data_ma_kh, new string[]{"di_dong", "dien_thoai", "email", "dchi_lh", "mat_khau", "bhoat_dong", "nhom", "phong", "kt_truong"});
                ma_kh.Visible = false;
                // Only one of the two code boxes is visible at a time. They share a position and a
                // tab index, and cong_no_th reads whichever one matches the unit.
                ma_kh_ds.Visible = true;
				// With an empty list, ma_kh_ds is still shown but has no data source and no
				// checkbox column.
				if(data_ma_kh.Rows.Count > 0) {
					ma_kh_ds.DataSource = data_ma_kh;
                    ma_kh_ds.DisplayMember = "ten";
                    ((Infragistics.Win.UltraWinGrid.UltraDropDownBase)ma_kh_ds).ValueMember = "ma";
                    ma_kh_ds.Value =se.ma_dvi;
                    // This adds an unbound bool column at position 0. CheckStateMember points at
                    // it, which makes the CheckedRows read in cong_no_th reflect the user's ticks.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col = ((Infragistics.Win.UltraWinGrid.UltraGridBase)ma_kh_ds).DisplayLayout.Bands[0].Columns.Add();
                    col.Key = "Selected";
                    col.Header.Caption = string.Empty;
                    // Always shows a checkbox in the header of the Selected column, so the user
                    // can tick or clear all rows at once.
                    col.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
                    col.DataType = typeof(bool);
                    col.Header.VisiblePosition = 0;
                    ma_kh_ds.CheckedListSettings.CheckStateMember = "Selected";
                    ((Infragistics.Win.EditorCheckedListSettings)(ma_kh_ds).CheckedListSettings).EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
                    ((Infragistics.Win.EditorCheckedListSettings)(ma_kh_ds).CheckedListSettings).ListSeparator = " / ";
                    ((Infragistics.Win.EditorCheckedListSettings)(ma_kh_ds).CheckedListSettings).ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
                    ((Infragistics.Win.UltraWinGrid.UltraDropDownBase)ma_kh_ds).DisplayMember = "ma";
                    ((Infragistics.Win.UltraWinGrid.UltraDropDownBase)ma_kh_ds).ValueMember ="ma";
                    }
            }else{
				ma_kh.Visible = true;
                ma_kh_ds.Visible = false;
			}
            System.Data.DataTable data_ma_dt;

            data_ma_dt = Cthuvien.se.b_dt_ma_kh.Copy();
            if (se.ma_dvi == "370")
            {
                // The partner list filters the same session table with loai "1", where the
                // customer list uses "2". Only the non-370 branch also drops bHoat_dong. Only the
                // cong_no_th_tuyenphat branch uses this list.
                bang.P_BO_HANG(ref data_ma_dt, "loai", "1");
                bang.P_BO_COT(ref data_ma_dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no" });
                bang.P_DOI_VTRI(ref data_ma_dt, "ma", "ten_tat");
            }
            else
            {
                bang.P_BO_HANG(ref data_ma_dt, "loai", "1");
                bang.P_BO_COT(ref data_ma_dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "bHoat_dong" });
                bang.P_DOI_VTRI(ref data_ma_dt, "ma", "ten");
            }
            
            System.Data.DataTable b_dt_ma_kh_ph;
            
            b_dt_ma_kh_ph = Cthuvien.se.b_dt_ma_kh.Copy();
            if (se.ma_dvi == "370")
            {
                bang.P_BO_HANG(ref b_dt_ma_kh_ph, "loai", "2");
                bang.P_BO_COT(ref b_dt_ma_kh_ph, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no" });
                bang.P_DOI_VTRI(ref b_dt_ma_kh_ph, "ma", "ten_tat");
            }
            else
            {
                bang.P_BO_HANG(ref b_dt_ma_kh_ph, "loai", "2");
                bang.P_BO_COT(ref b_dt_ma_kh_ph, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no" });
                bang.P_DOI_VTRI(ref b_dt_ma_kh_ph, "ma", "ten");
            }

            System.Data.DataTable b_cbo;
            // This is the session table used directly, with no Copy.
            b_cbo = Cthuvien.se.b_dt_cbo;
            // Because b_cbo is the session table itself, any in-place change P_DOI_VTRI makes
            // lands on Cthuvien.se.b_dt_cbo, and it is applied again each time this form loads.
            bang.P_DOI_VTRI(ref b_cbo, "ma", "ten");
            // Courier report: the selector is rebound to the b_cbo list and relabelled. The view
            // button and the group, name and province inputs are hidden, so only Excel export
            // remains.
            if (m_ten_bao_cao == "cong_no_th_tuyennhan")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
                lbl4.Text = "Mã NVGN";
                ma_kh.DataSource = b_cbo;
              
                ten_bc.Visible = false;
                lbl5.Visible = false;
                lbl6.Visible = false;
                l_bc.Visible = false;
                ma_tinh.Visible = false;
                ultraLabel1.Visible = false;
            }
            // Partner report: the selector is rebound to the loai "1" partner list built above,
            // and only Excel is offered.
            if (m_ten_bao_cao == "cong_no_th_tuyenphat")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
                lbl4.Text = "Mã Đ.Tác";
                // The partner list replaces the customer list, so the code that
                // cong_no_th_tuyenphat sends is a partner code. ten_bc is left alone, so its
                // visibility still follows visible6 and it keeps its designer items.
                ma_kh.DataSource = data_ma_dt;

            }

            // Set up the same way as cong_no_th_tuyennhan: the courier list from b_cbo, Excel
            // only, and the group, name and province inputs hidden.
            if (m_ten_bao_cao == "cong_no_nvgn_ct")
            {
                btn_excel.Visible = true;
                ultraButton1.Visible = false;
                lbl4.Text = "Mã NVGN";
                ma_kh.DataSource = b_cbo;
               
                ten_bc.Visible = false;
                lbl5.Visible = false;
                lbl6.Visible = false;
                l_bc.Visible = false;
                ma_tinh.Visible = false;
                ultraLabel1.Visible = false;
            }
            // The default type list holds two rows with codes "" and "1" and no names. It is bound
            // to ten_bc only in the branches that assign DataSource.
            System.Data.DataTable data_loaibc;
            data_loaibc = new System.Data.DataTable();
            data_loaibc.Columns.Add("ma", typeof(string));
            data_loaibc.Columns.Add("ten", typeof(string));
            data_loaibc.Rows.Add();
            data_loaibc.Rows[0]["ma"] = "";
            data_loaibc.Rows.Add();
            data_loaibc.Rows[1]["ma"] = "1";
			// For units 860 and 861, rows 0 and 1 are rewritten in place. cong_no_th_tuyennhan
			// reads this choice by SelectedIndex, so index 1 ("Hàng trên 2kg") selects
			// cpn_bc_th_tuyennhan_860_1.
			if ((se.ma_dvi=="860" || se.ma_dvi=="861") && m_ten_bao_cao == "cong_no_th_tuyennhan")
            {
                // This runs after the courier block hid ten_bc, so for 860 and 861 the chooser
                // reappears while its label lbl6 stays hidden.
                ten_bc.Visible = true;
				data_loaibc.Rows.Add();
                data_loaibc.Rows[0]["ma"] = "1";
                data_loaibc.Rows[0]["ten"] = "Toàn bộ";
				// After the two Rows.Add calls the table holds four rows: codes "1" and "2" with
				// names, then two rows with no values. The pickup builder reads only
				// SelectedIndex, so the codes play no part there.
				data_loaibc.Rows.Add();
                data_loaibc.Rows[1]["ma"] = "2";
                data_loaibc.Rows[1]["ten"] = "Hàng trên 2kg";
                ten_bc.DataSource =data_loaibc;
                ten_bc.DisplayMember ="ten";
                ten_bc.ValueMember = "ma";
                // Index 0 makes the pickup builder use cpn_bc_th_tuyennhan by default.
                ten_bc.SelectedIndex = 0;
            }
            // & on two bool comparisons evaluates both sides and gives the same result as &&.
            // Neither comparison has side effects.
            if (se.ma_dvi == "120" & m_ten_bao_cao == "cong_no_th")
            {
                // Each Rows.Add appends at the end, while the following lines fill the row before
                // it. So the newest row stays blank until the next step fills it.
                data_loaibc.Rows[0]["ten"] = "0";
                data_loaibc.Rows[0]["ten"] = "Toàn bộ";
                data_loaibc.Rows.Add();
                data_loaibc.Rows[1]["ma"] = "1";
                data_loaibc.Rows[1]["ten"] = "Doanh thu khách hàng mới";
                data_loaibc.Rows.Add();
                data_loaibc.Rows[2]["ma"] = "3";
                data_loaibc.Rows[2]["ten"] = "Doanh thu lũy kế khách hàng mới";
                data_loaibc.Rows.Add();
                data_loaibc.Rows[3]["ma"] = "2";
                data_loaibc.Rows[3]["ten"] = "Doanh thu tháng trước kh ngừng hoạt động";

                // Traced through, the table ends with five rows: codes "", "1", "3", "2" and a
                // last row with no values. Index 0 makes Value "", so cong_no_th starts with
                // cpn_bc_th_kh_120 and the cong_no_th_120 template.
                ten_bc.DataSource = data_loaibc;
                ten_bc.DisplayMember = "ten";
                ten_bc.ValueMember = "ma";
                ten_bc.SelectedIndex = 0;

            }
            // For units 750 and 751, "3" runs cpn_bc_th_kh_moi_750 and switches the template to
            // DS_KH_MOI_750. "1" and "2" go through the shared CPN_BC_TH_KH or stopped-service
            // procedures.
            if ((se.ma_dvi == "750" || se.ma_dvi == "751") & m_ten_bao_cao == "cong_no_th")
            {
                data_loaibc.Rows[0]["ten"] = "0";
                data_loaibc.Rows[0]["ten"] = "Toàn bộ";
                data_loaibc.Rows.Add();
                data_loaibc.Rows[1]["ma"] = "1";
                data_loaibc.Rows[1]["ten"] = "Doanh thu khách hàng mới";
                data_loaibc.Rows.Add();
                data_loaibc.Rows[2]["ma"] = "2";
                data_loaibc.Rows[2]["ten"] = "Doanh thu tháng trước kh ngừng hoạt động";
                data_loaibc.Rows.Add();
                data_loaibc.Rows[3]["ma"] = "3";
                data_loaibc.Rows[3]["ten"] = "Danh sách Khách hàng mới";
                // Traced through, the rows hold codes "", "1", "2", "3" and a fifth row with no
                // values. Index 0 gives Value "" and so the ordinary CPN_BC_TH_KH summary.
                ten_bc.DataSource = data_loaibc;
                ten_bc.DisplayMember = "ten";
                ten_bc.ValueMember = "ma";
                ten_bc.SelectedIndex = 0;
            }

            if (se.ma_dvi == "141" & m_ten_bao_cao == "cong_no")
            {
                data_loaibc.Rows[0]["ten"] = "Bảng kê";
                data_loaibc.Rows[1]["ten"] = "Bảng kê người nhận, COD";
                data_loaibc.Rows.Add();
                data_loaibc.Rows[1]["ma"] = "2";
                data_loaibc.Rows[2]["ten"] = "Bảng kê quận/huyện";
            }
            if ((se.ma_dvi == "141" || se.ma_dvi == "230" || se.ma_dvi=="560") & m_ten_bao_cao == "bd3_doitac")
            {
                data_loaibc.Rows[0]["ten"] = "Bảng kê";
                data_loaibc.Rows[1]["ten"] ="Bảng kê địa chỉ ";
              
            }
            if (se.ma_dvi == "231" & m_ten_bao_cao == "cong_no")
            {
                data_loaibc.Rows[0]["ten"] = "Bảng kê Sunshine";
                data_loaibc.Rows[1]["ten"] = "Bảng kê Muôn phương";
            }
            if (se.ma_dvi == "250" & m_ten_bao_cao == "cong_no")
            {
                data_loaibc.Rows[0]["ten"] = "Bảng kê";
                data_loaibc.Rows[1]["ten"] = "Bảng kê quốc tế";
                data_loaibc.Rows.Add();
                data_loaibc.Rows[1]["ma"] = "2";
                data_loaibc.Rows[2]["ten"] = "Bảng kê rút gọn";
            }
            if (se.ma_dvi == "230" & m_ten_bao_cao == "cong_no")
            {
                data_loaibc.Rows[0]["ten"] = "Bảng kê rút gọn";
                data_loaibc.Rows[1]["ten"] = "Bảng kê người nhận, địa chỉ";
            }
            if (se.ma_dvi == "101" & m_ten_bao_cao == "cong_no")
            {
                data_loaibc.Rows[0]["ten"] = "Bảng kê Ánh sáng";
                data_loaibc.Rows[1]["ten"] = "Bảng kê TDT";
            }


            if (se.ma_dvi == "141" & m_ten_bao_cao == "cong_no")
            {
                data_loaibc.Rows[0]["ten"] = "Bảng kê";
                data_loaibc.Rows[1]["ten"] = "Bảng kê người nhận, COD";
                data_loaibc.Rows.Add();
                data_loaibc.Rows[1]["ma"] = "2";
                data_loaibc.Rows[2]["ten"] = "Bảng kê quận/huyện";
            }
            if (se.ma_dvi == "560" & m_ten_bao_cao == "cong_no")
            {
                data_loaibc.Rows[0]["ten"] = "Bảng kê ";
                data_loaibc.Rows[1]["ten"] = "Bảng kê chiết khấu";

            }
            
            // These lines run last in Load, so they replace ngay_dau and ngay_cuoi. The start
            // becomes day 01 of the current month and the end becomes today, both in the
            // day/month/year order that the 00/00/0000 mask expects.
            ngay_d.Text = "01/" + DateTime.Now.ToString("MM/yyyy");
            ngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");

        }


        //bao cao 

        private void chon_bc(string b_kieu_in)
        {
            // The session is read here only for the bd3_tinh and bd3_doitac cases; every other
            // case ignores it.
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();//// lay noi dung theo mã đơn vị
            // Dispatches on the report name set through ten_bao_cao. b_kieu_in is "E" from the
            // Excel button and "" from the view button. Names not listed do nothing.
            switch (m_ten_bao_cao)
            {
                case "BC31":
                    BC_31();
                    break;
                case "BC37":
                    BC_37();
                    break;
                case "BC28":
                    BC_28();
                    break;
                case "BC29":
                    BC_29();
                    break;
                case "BC29gui":
                    BC_29_gui();
                    break;
                case "BC30":
                    BC_30();
                    break;
                case "doanh_thu":
                    doanh_thu(b_kieu_in);
                    break;
                case "kqkd_ct":
                    kqkd_ct(b_kieu_in);
                    break;
                case "cong_no":
                    cong_no(b_kieu_in);
                    break;

                case "cong_no_dtac":
                    cong_no_dtac(b_kieu_in);
                    break;
                case "doanh_thu_th":
                    doanh_thu_th();
                    break;
                case "doanh_thu_th_cd":
                    doanh_thu_th_cd();
                    break;
                case "cong_no_th":
                    cong_no_th(b_kieu_in);
                    break;
                case "cong_no_th_tinh":
                    cong_no_th_tinh(b_kieu_in);
                    break;

                case "cong_no_th_tuyenphat":
                    cong_no_th_tuyenphat(b_kieu_in);
                    break;
                // Load hides the view button for this report and for cong_no_nvgn_ct, so from this
                // dialog both are reached only with "E".
                case "cong_no_th_tuyennhan":
                    cong_no_th_tuyennhan(b_kieu_in);
                    break;
                case "cong_no_nvgn_ct":
                    cong_no_nvgn_ct(b_kieu_in);
                    break;
                case "tang_truong_dt_kh_th":
                    tang_truong_dt_kh_th(b_kieu_in);
                    break;
                case "bd3_tinh":
                    // bd3_tinh does nothing for units other than 370.
                    if(se.ma_dvi=="370")
                    {
                        bd3_tinh_hk(b_kieu_in);
                    }
                    break;
                case "bd3_kh":
                    bd3_kh();
                    break;
                case "bd3_doitac":
                    // Units 200, 210, 250, 251, 141, 230 and 560 pass 1 as the column count; every
                    // other unit passes 2.
                    if(se.ma_dvi=="200" || se.ma_dvi=="210" || se.ma_dvi=="251" || se.ma_dvi == "250")
                    {
                        bd3_doitac(b_kieu_in, 1);
                    }
                    else if(se.ma_dvi=="141" || se.ma_dvi=="230")
                    {
                        bd3_doitac(b_kieu_in, 1);
                    }
                    else if(se.ma_dvi=="560")
                    {
                        bd3_doitac(b_kieu_in, 1);
                    }
                    else
                    {
                        bd3_doitac(b_kieu_in, 2);
                    }
                    
                    break;
                case "bd3_gchu":
                    bd3_ghichu(b_kieu_in);
                    break;
                case "tien_do_bao_phat":
                    tien_do_bao_phat(b_kieu_in);
                    break;
                case "tien_do_tong_hop_tinh":
                    tien_do_bao_phat_th();
                    break;
                case "tien_do_tong_hop_kh":
                    tien_do_bao_phat_kh();
                    break;
                case "tien_do_tong_hop_dtac":
                    tien_do_bao_phat_dtac();
                    break;
                case "tien_do_bao_phat_khct":
                    tien_do_bao_phat_khct();
                    break;
                case "tien_do_bao_phat_dtac_ct":
                    tien_do_bao_phat_dtac_ct(b_kieu_in);
                    break;
                case "dt_nvkd":
                    doanh_thu_nvkd_th();
                    break;
                case "ck_kh_th": 
                        doanh_thu_nvkd_th();
                    break;
                case "dt_nvkd_ct":
                    doanh_thu_nvkd_ct(b_kieu_in);
                    break;
                    case "cn_kh_th":
                    cn_kh_th();
                    break;
                case "cn_kh_ct":
                    cn_kh_ct(b_kieu_in);
                    break;
                case "cn_nb_th":
                    cn_nb_th();
                    break;
                    case "dt_nv_th":
                    dt_nv_th();
                    break;
                    case "tt_ct_ngay":
                    tt_ct_ngay(b_kieu_in);
                    break;
                case "tt_th_ngay":
                    tt_th_ngay(b_kieu_in);
                    break;
                case "bk_cl_ngay":
                    bk_cl_ngay(b_kieu_in);
                    break;
                case "cn_th_bill":
                    cn_th_bill(b_kieu_in);
                    break;
                // These two always take the Excel path, even when started from the view button.
                case "doanh_thu_cod": cod_ct("E"); break;
                case "chi_phi_th": cod_ct("E"); break;

            }
        }

        //bao cao 1
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // An empty b_kieu_in opens the on-screen report.
            chon_bc("");
        }

        private void BC_31()
        {
            
        }

        //Bao cao nguoi nhan
        private void cn_nb_th()
        {
           
        }
        //Bao cao khach hang tong hop
        private void cn_kh_th()
        {

        }

        
        //Bao cao tinh hinh phat hang ngay
        private void tt_th_ngay(string b_kieu)
        {
           
        }

        //Bao cao khach hang chi tiet
        private void cn_kh_ct(string b_kieu_in)
        {
        }

        private void cn_th_bill(string b_kieu_in)
        {
           }

        //BC37
        private void BC_37()
        {

        }

        private void BC_28()
        {
          
        }

        private void BC_29()
        {
        }

        private void BC_29_gui()
        {
        }

        private void BC_30()
        {
        }
        //DOANH THU
        private void doanh_thu(string b_kieu)
        {
           }

        //ket qua kinh doanh chi tiet
        private void kqkd_ct(string b_kieu)
        {
           }

        private void tt_ct_ngay(string b_kieu)
        {
           }

        private void bk_cl_ngay(string b_kieu)
        {
        }

        private void doanh_thu_th()
        {

        }
     
        private void doanh_thu_th_cd()
        {
        }

        //BC_TH_NV_KD
        private void dt_nv_th()
        {
        }

        //BC_DT_NV_KD_THANG
        private void doanh_thu_nvkd_th()
        {
           }
        //ck_kh_thang
        private void ck_kh_th()
        {
           


        }

        //doanh thu nv theo thang chi tiet
        private void doanh_thu_nvkd_ct(string b_kieu)
        {
           }
        /// <summary>
        /// Cong No
        /// </summary>
        private void cong_no_th(string b_kieu)
        {
            // Customer debt summary. It builds a two-table data set, BK for the detail rows and CH
            // for a single header row, and sends it to a Crystal report or an Excel template.
            System.Data.DataSet wds = new System.Data.DataSet();
            // Every path below replaces wds1 with the procedure result, so the empty DataSet
            // created here is never read.
            System.Data.DataSet wds1 = new System.Data.DataSet();
            System.Data.DataTable b_dt_cn = new System.Data.DataTable();
            System.Data.DataTable b_dt_bk = new System.Data.DataTable();
            // b_loaibc keeps the raw chooser value and later picks the procedure and template
            // names. b_loai is the derived argument that the procedures receive.
            string b_loai="";
            string b_loaibc="";
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            string b_ma_dt = "";
            // For units 154 and 229 the codes come from the checked rows of ma_kh_ds, each
            // followed by "/". For example, checking A and B gives "A/B/". If nothing is checked,
            // an empty string is sent. Other units send the ma_kh text as typed.
            if (se.ma_dvi == "154" || se.ma_dvi == "229") {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ma_kh_ds.CheckedRows) {
                    b_ma_dt = b_ma_dt + row.Cells["ma"].Value.ToString() + "/";
                }
            }else{
                // The text is sent as typed, so an empty box sends an empty code.
                b_ma_dt = ma_kh.Text;
            }
            
            try
            {
                // A null ten_bc.Value makes ToString throw. The catch then leaves b_loaibc and
                // b_loai as "", which selects the ordinary summary. Mapping: "1" gives "1", "2"
                // gives "2", "3" gives "1", anything else gives "".
                b_loaibc=ten_bc.Value.ToString();
                if (b_loaibc=="1") b_loai="1";
                else if (b_loaibc=="2") b_loai="2";
                else if (b_loaibc == "3") b_loai = "1";

            }
            catch
            {

            }
            // b_loai "2" selects the stopped-customer procedures. These take only the code and the
            // two dates, with no type argument. Every other value passes b_loai as a fourth
            // argument.
            if (b_loai != "2") {
                object[] p_list;
                // For unit 120 the chooser value picks one of three procedures, and all of them
                // receive the same arguments. For example, value "3" maps b_loai to "1", so
                // cpn_bc_th_kh_moi_luyke_120 is called with "1" as its fourth argument.
                if (se.ma_dvi == "120")
                {
                    if (b_loaibc == "1")
                    {
                        p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_loai };
                        wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_kh_moi_120");
                    }
                    else if (b_loaibc == "3")
                    {
                        p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_loai };
                        wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_kh_moi_luyke_120");
                    }
                    else
                    {
                        p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_loai };
                        wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_kh_120");
                    }
                }
                else if (se.ma_dvi == "750" || se.ma_dvi == "751")
                {
                    // For 750 and 751, value "1" reaches CPN_BC_TH_KH with "1" and value ""
                    // reaches it with "", so only the fourth argument tells them apart.
                    if (b_loaibc == "3")
                    {
                        p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_loai };
                        wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_kh_moi_750");
                    }
                    else
                    {
                        p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_loai };
                        wds1 = dbsql.Fds_LKE(p_list, "CPN_BC_TH_KH");
                    }
                }else if (se.ma_dvi == "154" || se.ma_dvi == "229") {
                    // b_ma_dt here is the slash-joined list built above, such as "A/B/", not a
                    // single code.
                    p_list = new object[]{b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_loai};
                    wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_kh_154");
                }    
                else
                {
                    // Every branch on this side sends the same four arguments in the same order;
                    // only the procedure name differs.
                    p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_loai };
                    wds1 = dbsql.Fds_LKE(p_list, "CPN_BC_TH_KH");
                }
            }
            
            else
            {
                // This split mirrors the one above: 154 and 229 get their own stopped-service
                // procedure and receive the slash-joined list as the code.
                object[] p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };
                if (se.ma_dvi == "154" || se.ma_dvi == "229") {
                    wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_kh_ngung_dv_154");
                }else{
                    wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_kh_ngung_dv");
                }
            }

            // Only the first result table is used, and any further tables the procedure returns
            // are ignored.
            b_dt_cn = wds1.Tables[0];
            string doitac = "";
            for (int i = 0; i < b_dt_cn.Rows.Count; i++)
            {
                // Every returned row is renumbered 1..n in the order the procedure returned it.
                // The first result table must have an "stt" column, or this assignment throws and
                // the report is not built.
                b_dt_cn.Rows[i]["stt"] = (i + 1);
            }

            // BK is a copy of the numbered detail, so later changes to b_dt_cn do not reach the
            // report.
            b_dt_bk = b_dt_cn.Copy();
            // BK goes in first and CH second, so the DataSet passed on holds them at indexes 0 and
            // 1.
            b_dt_bk.TableName = "BK";
            wds.Tables.Add(b_dt_bk);

            System.Data.DataTable b_dt_ch = new System.Data.DataTable();
            b_dt_ch.TableName = "CH";

            // The header row below is filled by position, so adding or moving a column here shifts
            // every value into a different field.
            b_dt_ch.Columns.Add("ngay_d", typeof(string));
            b_dt_ch.Columns.Add("ngay_c", typeof(string));
            b_dt_ch.Columns.Add("dchi", typeof(string));
            b_dt_ch.Columns.Add("ten_cty", typeof(string));
            b_dt_ch.Columns.Add("tong", typeof(string));

            b_dt_ch.Columns.Add("cuoc_tn", typeof(string));
            b_dt_ch.Columns.Add("cuoc_qt", typeof(string));
            b_dt_ch.Columns.Add("so_kien", typeof(string));
            b_dt_ch.Columns.Add("kluong", typeof(string));

            // Rows.Add with no values leaves every column DBNull until it is set, and columns not
            // filled below stay DBNull in the report.
            b_dt_ch.Rows.Add();
            Cthuvien.se.se_nsd wse = Cthuvien.se.Fse_KTRA();
            b_dt_ch.Rows[0][0] = ngay_d.Text;
            b_dt_ch.Rows[0][1] = ngay_c.Text;
            // The unit address and name come from the session, not from the returned rows.
            b_dt_ch.Rows[0][2] = wse.dchi_dvi;
            b_dt_ch.Rows[0][3] = wse.ten_dvi;
            // Columns 7 and 8 are filled only when summing cuoc_tn or cuoc_qt throws. When both
            // sums succeed, so_kien and kluong stay empty. If cuoc_tn succeeds and cuoc_qt fails,
            // column 5 keeps its value and the fallback still runs.
            b_dt_ch.Rows[0][4] = bang.Fn_TIM_TONG(b_dt_cn, "tong");
            try {
                b_dt_ch.Rows[0][5] = bang.Fn_TIM_TONG(b_dt_cn, "cuoc_tn");
                b_dt_ch.Rows[0][6] = bang.Fn_TIM_TONG(b_dt_cn, "cuoc_qt");
                
            }
            catch {
                b_dt_ch.Rows[0][7] = bang.Fn_TIM_TONG(b_dt_cn, "so_kien");
                b_dt_ch.Rows[0][8] = bang.Fn_TIM_TONG(b_dt_cn, "kluong");
            }


            b_dt_ch.AcceptChanges();
            wds.Tables.Add(b_dt_ch);

            // The default name is used only when the PBP_KIEU_BC lookup throws, for example when
            // it returns no row.
            string b_ten_bc = "cong_no_th";
            try
            {
                System.Data.DataTable tb_kt;
                tb_kt = dbsql.Fdt_LKE("DT_KH_TH", "PBP_KIEU_BC");
                b_ten_bc = tb_kt.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            // These unit overrides run after the PBP_KIEU_BC lookup, so for units 120, 750 and 751
            // they win over whatever name the lookup returned.
            if (wse.ma_dvi == "120") {
                // For unit 120 every chooser value maps to a fixed template. "1" and "3" get the
                // two new-customer layouts, "2" gets the plain cong_no_th, and "" or any other
                // value gets cong_no_th_120.
                if (b_loaibc == "1")
                {
                    b_ten_bc = "CONG_NO_TH_KH_MOI_120";   
                }
                else if (b_loaibc == "3")
                {
                    b_ten_bc = "CONG_NO_TH_KH_MOI_LK_120";
                }
                else if (b_loaibc == "2")
                {
                    b_ten_bc = "cong_no_th";   
                }
                else
                {
                    b_ten_bc = "cong_no_th_120";
                }

            }
            if (wse.ma_dvi == "750" || wse.ma_dvi == "751")
            {
                // For 750 and 751 only value "3" overrides the name; other values keep the
                // looked-up or default name.
                if (b_loaibc == "3")
                {
                    b_ten_bc = "DS_KH_MOI_750";
                }
            }
            // b_kieu "E" fills the Excel template b_ten_bc + ".xml" into "output/". Any other
            // value opens the Crystal report b_ten_bc + ".rpt".
            string b_file_out = "";
            if (b_kieu == "E")
            {
                try {
                    float b_px_bd_db=0;
                    float b_px_bd_dbo=0;
                    float b_px_ip=0;
                    float b_px_si=0;
                    // The three values are parsed in order with the current culture. The first
                    // failure leaves it and every later value at 0, and values parsed before it
                    // are kept. b_px_si is always 0.
                    try
                    {
                        b_px_bd_db = float.Parse(wse.ten_db);
                        b_px_bd_dbo = float.Parse(wse.ten_dbo);
                        b_px_ip = float.Parse(wse.ip);
                        

                    }
                    catch
                    {

                    }
                
                // The inner catch rethrows the exception unchanged. Any InputExcel failure
                // therefore reaches the outer handler, is shown in a message box, and the method
                // returns normally.
                try {
                    c_excelmau.InputExcel(wds, b_ten_bc + ".xml", "output/", ref b_file_out, wse.ten_sv, b_px_bd_db, b_px_bd_dbo, b_px_ip, b_px_si); }
                    catch (System.Exception) { throw; }
                }
                catch (System.Exception er) {
                    System.Windows.Forms.MessageBox.Show(er.Message);
                }
            }
            else
            {
                // Show is non-modal, so each click opens another report window.
                BC_KT form2 = new BC_KT(wds, b_ten_bc + ".rpt", "");
                form2.Show();

            }
        }
        // tinh
        private void cong_no_th_tinh(string b_kieu)
        {
            // Province variant of the debt summary. It uses the same BK/CH layout and the same
            // template lookup key as cong_no_th.
            System.Data.DataSet wds = new System.Data.DataSet();
            System.Data.DataSet wds1 = new System.Data.DataSet();
            System.Data.DataTable b_dt_cn = new System.Data.DataTable();
            System.Data.DataTable b_dt_bk = new System.Data.DataTable();
            string b_loai="";
            string b_loaibc="";
            
            // The province box is the code sent. Value "3" has no mapping here, so it runs the
            // ordinary summary with b_loai "".
            string  b_ma_dt= ma_tinh.Text;
            // Load does not rebind ten_bc for this report, so its Value comes from the designer
            // items, whose data values are "", "1" and "2".
            try
            {
                b_loaibc=ten_bc.Value.ToString();
                if (b_loaibc=="1") b_loai="1";
                else if (b_loaibc=="2") b_loai="2";
                

            }
            catch
            {

            }
            // Only "1" sends a non-empty fourth argument to cpn_bc_th_tinh; "" and unmapped values
            // send "".
            if (b_loai != "2")
            {
                object[] p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_loai };
                wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_tinh");
            }
            else 
            {
                // The stopped-service choice calls the customer procedure with the province code
                // in the code position.
                object[] p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text)};
                wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_kh_ngung_dv");
            }

            // The numbering, the BK/CH assembly and the totals fallback repeat cong_no_th line for
            // line.
            b_dt_cn = wds1.Tables[0];
            string doitac = "";
            for (int i = 0; i < b_dt_cn.Rows.Count; i++)
            {
                b_dt_cn.Rows[i]["stt"] = (i + 1);
            }

            b_dt_bk = b_dt_cn.Copy();
            b_dt_bk.TableName = "BK";
            wds.Tables.Add(b_dt_bk);

            System.Data.DataTable b_dt_ch = new System.Data.DataTable();
            b_dt_ch.TableName = "CH";

            b_dt_ch.Columns.Add("ngay_d", typeof(string));
            b_dt_ch.Columns.Add("ngay_c", typeof(string));
            b_dt_ch.Columns.Add("dchi", typeof(string));
            b_dt_ch.Columns.Add("ten_cty", typeof(string));
            b_dt_ch.Columns.Add("tong", typeof(string));

            b_dt_ch.Columns.Add("cuoc_tn", typeof(string));
            b_dt_ch.Columns.Add("cuoc_qt", typeof(string));
            b_dt_ch.Columns.Add("so_kien", typeof(string));
            b_dt_ch.Columns.Add("kluong", typeof(string));

            b_dt_ch.Rows.Add();
            Cthuvien.se.se_nsd wse = Cthuvien.se.Fse_KTRA();
            b_dt_ch.Rows[0][0] = ngay_d.Text;
            b_dt_ch.Rows[0][1] = ngay_c.Text;
            b_dt_ch.Rows[0][2] = wse.dchi_dvi;
            b_dt_ch.Rows[0][3] = wse.ten_dvi;
            b_dt_ch.Rows[0][4] = bang.Fn_TIM_TONG(b_dt_cn, "tong");

            try
            {
                b_dt_ch.Rows[0][5] = bang.Fn_TIM_TONG(b_dt_cn, "cuoc_tn");
                b_dt_ch.Rows[0][6] = bang.Fn_TIM_TONG(b_dt_cn, "cuoc_qt");
            
            }
            catch
            {
                b_dt_ch.Rows[0][7] = bang.Fn_TIM_TONG(b_dt_cn, "so_kien");
                b_dt_ch.Rows[0][8] = bang.Fn_TIM_TONG(b_dt_cn, "kluong");
           
            }


            b_dt_ch.AcceptChanges();
            wds.Tables.Add(b_dt_ch);

            // Unlike cong_no_th, no unit overrides follow the lookup. The looked-up name, or this
            // default when the lookup fails, is final.
            string b_ten_bc = "cong_no_th_tinh";
            try
            {
                System.Data.DataTable tb_kt;
                tb_kt = dbsql.Fdt_LKE("DT_KH_TH", "PBP_KIEU_BC");
                b_ten_bc = tb_kt.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string b_file_out = "";
            if (b_kieu == "E")
            {
                // The Excel path matches cong_no_th: parse failures fall back to 0, and InputExcel
                // errors end in a message box.
                try
                {
                float b_px_bd_db=0;
                    float b_px_bd_dbo=0;
                    float b_px_ip=0;
                    float b_px_si=0;
                    try
                    {
                        b_px_bd_db = float.Parse(wse.ten_db);
                        b_px_bd_dbo = float.Parse(wse.ten_dbo);
                        b_px_ip = float.Parse(wse.ip);

                    }
                    catch
                    {

                    }
                    try {
                        c_excelmau.InputExcel(wds, b_ten_bc + ".xml", "output/", ref b_file_out, wse.ten_sv, b_px_bd_db, b_px_bd_dbo, b_px_ip, b_px_si); }
                    catch { throw; }
                }
                catch (System.Exception er)
                {
                    System.Windows.Forms.MessageBox.Show(er.Message);
                }

            }
            else
            {
                BC_KT form2 = new BC_KT(wds, b_ten_bc + ".rpt", "");
                form2.Show();

            }

        }
        // dia chi nhan
        private void cong_no_th_tuyennhan(string b_kieu)
        {
            // Pickup-route summary keyed by courier code. It is shown for cong_no_th_tuyennhan,
            // which offers Excel only.
            System.Data.DataSet wds = new System.Data.DataSet();
            System.Data.DataSet wds1 = new System.Data.DataSet();
            System.Data.DataTable b_dt_cn = new System.Data.DataTable();
            System.Data.DataTable b_dt_bk = new System.Data.DataTable();

            // For this report Load binds ma_kh to the courier list, so this is a courier code.
            string b_ma_dt = ma_kh.Text;
            // Only three arguments are sent and no type value. ten_bc affects this report only
            // through its SelectedIndex.
            object[] p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text) };
            Cthuvien.se.se_nsd b_se = Cthuvien.se.Fse_KTRA();


            // Only index 1 switches procedures, and only for units 860 and 861. All other units,
            // and index 0, use cpn_bc_th_tuyennhan with the same three arguments.
            if ((b_se.ma_dvi == "860" || b_se.ma_dvi == "861") && ten_bc.SelectedIndex == 1)
            {
                wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_tuyennhan_860_1");

            }
            else
            {
                wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_tuyennhan");
            }

            b_dt_cn = wds1.Tables[0];

            string ten_kh = "";
            int dem = 0;
            for (int i = 0; i < b_dt_cn.Rows.Count; i++)
            {
                ten_kh = b_dt_cn.Rows[i]["ten_kh"].ToString();
                // For units 860 and 861, only rows with a non-empty ten_kh get a number, counted
                // without gaps. For example, ten_kh "A", "", "B" gives stt 1, unchanged, 2. Other
                // units number every row.
                if (b_se.ma_dvi == "860" || b_se.ma_dvi == "861")
                {
                    if (ten_kh != "")
                    {
                        dem++;
                        b_dt_cn.Rows[i]["stt"] = dem;
                    }

                }
                else
                {
                    b_dt_cn.Rows[i]["stt"] = (i + 1);
                }
            }

            b_dt_bk = b_dt_cn.Copy();
            b_dt_bk.TableName = "BK";
            wds.Tables.Add(b_dt_bk);

            System.Data.DataTable b_dt_ch = new System.Data.DataTable();
            b_dt_ch.TableName = "CH";

            b_dt_ch.Columns.Add("ngay_d", typeof(string));
            b_dt_ch.Columns.Add("ngay_c", typeof(string));
            b_dt_ch.Columns.Add("dchi", typeof(string));
            b_dt_ch.Columns.Add("ten_cty", typeof(string));
            b_dt_ch.Columns.Add("tong", typeof(string));

            b_dt_ch.Columns.Add("cuoc_tn", typeof(string));
            b_dt_ch.Columns.Add("cuoc_qt", typeof(string));
            b_dt_ch.Columns.Add("so_kien", typeof(string));
            b_dt_ch.Columns.Add("kluong", typeof(string));

            b_dt_ch.Rows.Add();

            b_dt_ch.Rows[0][0] = ngay_d.Text;
            b_dt_ch.Rows[0][1] = ngay_c.Text;
            b_dt_ch.Rows[0][2] = b_se.dchi_dvi;
            b_dt_ch.Rows[0][3] = b_se.ten_dvi;
            b_dt_ch.Rows[0][4] = bang.Fn_TIM_TONG(b_dt_cn, "tong");

            try
            {
                b_dt_ch.Rows[0][5] = bang.Fn_TIM_TONG(b_dt_cn, "cuoc_tn");
                b_dt_ch.Rows[0][6] = bang.Fn_TIM_TONG(b_dt_cn, "cuoc_qt");
            
            }
            catch
            {
                b_dt_ch.Rows[0][7] = bang.Fn_TIM_TONG(b_dt_cn, "so_kien");
                b_dt_ch.Rows[0][8] = bang.Fn_TIM_TONG(b_dt_cn, "kluong");
           
            }

            b_dt_ch.AcceptChanges();
            wds.Tables.Add(b_dt_ch);

            // The template is looked up under this report's own key, so it is configured
            // separately from the other debt summaries.
            string b_ten_bc = "cong_no_th_tuyennhan";
            try
            {
                System.Data.DataTable tb_kt;
                tb_kt = dbsql.Fdt_LKE("cong_no_th_tuyennhan", "PBP_KIEU_BC");
                b_ten_bc = tb_kt.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string b_file_out = "";
            if (b_kieu == "E")
            {
                try
                {
                    float b_px_bd_db=0;
                    float b_px_bd_dbo=0;
                    float b_px_ip=0;
                    float b_px_si=0;
                    try
                    {
                        b_px_bd_db = float.Parse(b_se.ten_db);
                        b_px_bd_dbo = float.Parse(b_se.ten_dbo);
                        b_px_ip = float.Parse(b_se.ip);

                    }
                    catch
                    {

                    }
                
                try {
                    c_excelmau.InputExcel(wds, b_ten_bc + ".xml", "output/", ref b_file_out, b_se.ten_sv, b_px_bd_db, b_px_bd_dbo, b_px_ip, b_px_si); }
                catch { throw; }
                }
                catch (System.Exception er)
                {
                    System.Windows.Forms.MessageBox.Show(er.Message);
                }

            }
            else
            {
                BC_KT form2 = new BC_KT(wds, b_ten_bc + ".rpt", "");
                form2.Show();

            }

        }
        //tuyen phat
        private void cong_no_th_tuyenphat(string b_kieu)
        {
            // Delivery-partner summary. b_loai "2" selects the partner stopped-service procedure.
            System.Data.DataSet wds = new System.Data.DataSet();
            System.Data.DataSet wds1 = new System.Data.DataSet();
            System.Data.DataTable b_dt_cn = new System.Data.DataTable();
            System.Data.DataTable b_dt_bk = new System.Data.DataTable();

            string b_loai="";
            string b_loaibc="";
            // Load binds ma_kh to the partner list for this report, so the code is a partner code.
            string b_ma_dt = ma_kh.Text;

            

            try
            {
                // ten_bc carries the designer-item values here, as in cong_no_th_tinh, because
                // Load does not rebind it for this report either.
                b_loaibc=ten_bc.Value.ToString();
                if (b_loaibc=="1") b_loai="1";
                else if (b_loaibc=="2") b_loai="2";
                

            }
            catch
            {

            }

            if (b_loai != "2")
            {
                object[] p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_loai };
                wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_dtac");
            }
            else
            {

                object[] p_list = new object[] { b_ma_dt, chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text)};
                wds1 = dbsql.Fds_LKE(p_list, "cpn_bc_th_dtac_ngung_dv");
            }

            b_dt_cn = wds1.Tables[0];

            string ten_kh = "";
            for (int i = 0; i < b_dt_cn.Rows.Count; i++)
            {
                // Every row gets stt 1..n. Unlike the 860/861 pickup report, rows are not skipped
                // for an empty name.
                b_dt_cn.Rows[i]["stt"] = (i + 1);
            }

            b_dt_bk = b_dt_cn.Copy();
            b_dt_bk.TableName = "BK";
            wds.Tables.Add(b_dt_bk);

            System.Data.DataTable b_dt_ch = new System.Data.DataTable();
            b_dt_ch.TableName = "CH";

            b_dt_ch.Columns.Add("ngay_d", typeof(string));
            b_dt_ch.Columns.Add("ngay_c", typeof(string));
            b_dt_ch.Columns.Add("dchi", typeof(string));
            b_dt_ch.Columns.Add("ten_cty", typeof(string));
            b_dt_ch.Columns.Add("tong", typeof(string));

            b_dt_ch.Columns.Add("cuoc_tn", typeof(string));
            b_dt_ch.Columns.Add("cuoc_qt", typeof(string));
            b_dt_ch.Columns.Add("so_kien", typeof(string));
            b_dt_ch.Columns.Add("kluong", typeof(string));

            b_dt_ch.Rows.Add();
            Cthuvien.se.se_nsd wse = Cthuvien.se.Fse_KTRA();
            b_dt_ch.Rows[0][0] = ngay_d.Text;
            b_dt_ch.Rows[0][1] = ngay_c.Text;
            b_dt_ch.Rows[0][2] = wse.dchi_dvi;
            b_dt_ch.Rows[0][3] = wse.ten_dvi;
            b_dt_ch.Rows[0][4] = bang.Fn_TIM_TONG(b_dt_cn, "tong");

            try
            {
                b_dt_ch.Rows[0][5] = bang.Fn_TIM_TONG(b_dt_cn, "cuoc_tn");
                b_dt_ch.Rows[0][6] = bang.Fn_TIM_TONG(b_dt_cn, "cuoc_qt");
            
            }
            catch
            {
                b_dt_ch.Rows[0][7] = bang.Fn_TIM_TONG(b_dt_cn, "so_kien");
                b_dt_ch.Rows[0][8] = bang.Fn_TIM_TONG(b_dt_cn, "kluong");
           
            }

            b_dt_ch.AcceptChanges();
            wds.Tables.Add(b_dt_ch);

            // Both the default template name and the lookup key differ from cong_no_th_tuyenphat,
            // the report key that chon_bc matches.
            string b_ten_bc = "cong_no_th_dtac";
            try
            {
                System.Data.DataTable tb_kt;
                tb_kt = dbsql.Fdt_LKE("cong_no_th_dtac", "PBP_KIEU_BC");
                b_ten_bc = tb_kt.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string b_file_out = "";
            if (b_kieu == "E")
            {
                try
                {
                    float b_px_bd_db=0;
                    float b_px_bd_dbo=0;
                    float b_px_ip=0;
                    float b_px_si=0;
                    try
                    {
                        b_px_bd_db = float.Parse(wse.ten_db);
                        b_px_bd_dbo = float.Parse(wse.ten_dbo);
                        b_px_ip = float.Parse(wse.ip);

                    }
                    catch
                    {

                    }
                
                try {
                    c_excelmau.InputExcel(wds, b_ten_bc + ".xml", "output/", ref b_file_out, wse.ten_sv, b_px_bd_db, b_px_bd_dbo, b_px_ip, b_px_si);
                }catch{ throw; }
                }
                catch (System.Exception er)
                {
                    System.Windows.Forms.MessageBox.Show(er.Message);
                }

            }
            else
            {
                BC_KT form2 = new BC_KT(wds, b_ten_bc + ".rpt", "");
                form2.Show();

            }
        }

        //BC_NB_CN
        private void cong_no_nvgn_ct(string b_kieu)
        {
            // Courier detail report. Its CH table has six columns, and the total comes from
            // tong_cuoc.
            System.Data.DataSet wds = new System.Data.DataSet();
            System.Data.DataSet wds1 = new System.Data.DataSet();
            System.Data.DataTable b_dt_cn = new System.Data.DataTable();
            System.Data.DataTable b_dt_bk = new System.Data.DataTable();

            // This is a courier code, taken from the b_cbo list that Load binds for this report.
            string b_ma_dt = ma_kh.Text;
            // Argument order here is start date, end date, code. The other summaries pass the code
            // first.
            object[] p_list = new object[] {
                                            chuyen.CNG_SO(ngay_d.Text),
                                            chuyen.CNG_SO(ngay_c.Text),
                                            b_ma_dt
                                        };

            wds1 = dbsql.Fds_LKE(p_list, "CPN_BC_DT_NVGN_CT");

            // Rows are not renumbered here; stt comes as the procedure returns it.
            b_dt_cn = wds1.Tables[0];

            b_dt_bk = b_dt_cn.Copy();
            b_dt_bk.TableName = "BK";
            wds.Tables.Add(b_dt_bk);

            System.Data.DataTable b_dt_ch = new System.Data.DataTable();
            b_dt_ch.TableName = "CH";

            b_dt_ch.Columns.Add("ngay_d", typeof(string));
            b_dt_ch.Columns.Add("ngay_c", typeof(string));
            b_dt_ch.Columns.Add("dchi", typeof(string));
            b_dt_ch.Columns.Add("ten_cty", typeof(string));
            b_dt_ch.Columns.Add("tong", typeof(string));

            // There are only six columns, so the header is indexed 0 to 5. The so_kien and cuoc
            // columns of the other summaries do not exist here.
            b_dt_ch.Columns.Add("kluong", typeof(string));

            b_dt_ch.Rows.Add();
            Cthuvien.se.se_nsd wse = Cthuvien.se.Fse_KTRA();
            b_dt_ch.Rows[0][0] = ngay_d.Text;
            b_dt_ch.Rows[0][1] = ngay_c.Text;
            b_dt_ch.Rows[0][2] = wse.dchi_dvi;
            b_dt_ch.Rows[0][3] = wse.ten_dvi;
            // If summing tong_cuoc throws, kluong is not attempted and both header totals stay
            // empty.
            try
            {
                b_dt_ch.Rows[0][4] = bang.Fn_TIM_TONG(b_dt_cn, "tong_cuoc");
                b_dt_ch.Rows[0][5] = bang.Fn_TIM_TONG(b_dt_cn, "kluong");
            }
            catch
            {
            }

            b_dt_ch.AcceptChanges();
            wds.Tables.Add(b_dt_ch);

            // This default is used when the NVGN_CT lookup fails or returns no row.
            string b_ten_bc = "nvgn_ct";
            try
            {
                System.Data.DataTable tb_kt;
                tb_kt = dbsql.Fdt_LKE("NVGN_CT", "PBP_KIEU_BC");
                b_ten_bc = tb_kt.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string b_file_out = "";
            if (b_kieu == "E")
            {
                try
                {
                    float b_px_bd_db=0;
                    float b_px_bd_dbo=0;
                    float b_px_ip=0;
                    float b_px_si=0;
                    try
                    {
                        b_px_bd_db = float.Parse(wse.ten_db);
                        b_px_bd_dbo = float.Parse(wse.ten_dbo);
                        b_px_ip = float.Parse(wse.ip);

                    }
                    catch
                    {

                    }
                
                    try { c_excelmau.InputExcel(wds, b_ten_bc + ".xml", "output/", ref b_file_out, wse.ten_sv, b_px_bd_db, b_px_bd_dbo, b_px_ip, b_px_si); }
                catch { throw; }
                }
                catch (System.Exception er)
                {
                    System.Windows.Forms.MessageBox.Show(er.Message);
                }

            }
            else
            {
                BC_KT form2 = new BC_KT(wds, b_ten_bc + ".rpt", "");
                form2.Show();

            }

        }
        //tang truong doanh thu khach hang
        private void tang_truong_dt_kh_th(string b_kieu)
        {
            // Customer revenue growth report, with today's date as its only header value.
            System.Data.DataSet wds = new System.Data.DataSet();
            System.Data.DataSet wds1 = new System.Data.DataSet();
            System.Data.DataTable b_dt_cn = new System.Data.DataTable();
            System.Data.DataTable b_dt_bk = new System.Data.DataTable();
            // Only the customer code is sent. The date boxes do not affect this report, and the
            // header shows today's date instead.
            string b_ma_dt = ma_kh.Text;
            object[] p_list = new object[] { b_ma_dt };
            // The code is the only argument, so whatever the date boxes hold plays no part in the
            // result.
            wds1 = dbsql.Fds_LKE(p_list, "bc_tang_truong_dt_th");

            b_dt_cn = wds1.Tables[0];
            string doitac = "";
            for (int i = 0; i < b_dt_cn.Rows.Count; i++)
            {
                b_dt_cn.Rows[i]["stt"] = (i + 1);
            }
            b_dt_bk = b_dt_cn.Copy();
            b_dt_bk.TableName = "BK";
            wds.Tables.Add(b_dt_bk);

            System.Data.DataTable b_dt_ch = new System.Data.DataTable();
            b_dt_ch.TableName = "CH";

            // The header has a single column, so the unit name and address that the other builders
            // send are not part of this report's data.
            b_dt_ch.Columns.Add("ngay_bc", typeof(string));
            b_dt_ch.Rows.Add();
            // wse is used only by the Excel path, for the server name and the parsed values.
            Cthuvien.se.se_nsd wse = Cthuvien.se.Fse_KTRA();
            b_dt_ch.Rows[0][0] = DateTime.Now.ToString("dd/MM/yyyy");
            b_dt_ch.AcceptChanges();
            wds.Tables.Add(b_dt_ch);

            string b_ten_bc = "DT_TANG_TRUONG";
            try
            {
                // The lookup key is DT_KH_TH, the same as cong_no_th, so a name stored there
                // replaces DT_TANG_TRUONG as well.
                System.Data.DataTable tb_kt;
                tb_kt = dbsql.Fdt_LKE("DT_KH_TH", "PBP_KIEU_BC");
                b_ten_bc = tb_kt.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string b_file_out = "";
            if (b_kieu == "E")
            {
                try
                {

                    float b_px_bd_db=0;
                    float b_px_bd_dbo=0;
                    float b_px_ip=0;
                    float b_px_si=0;
                    try
                    {
                        b_px_bd_db = float.Parse(wse.ten_db);
                        b_px_bd_dbo = float.Parse(wse.ten_dbo);
                        b_px_ip = float.Parse(wse.ip);

                    }
                    catch
                    {

                    }
                    try {
                        c_excelmau.InputExcel(wds, b_ten_bc + ".xml", "output/", ref b_file_out, wse.ten_sv, b_px_bd_db, b_px_bd_dbo, b_px_ip, b_px_si);
                    }catch{ throw; }
                }
                catch (System.Exception er)
                {
                    System.Windows.Forms.MessageBox.Show(er.Message);
                }
            }
            else
            {
                BC_KT form2 = new BC_KT(wds, b_ten_bc + ".rpt", "");
                form2.Show();

            }
        }
        private void cong_no_th_dtac()
        {
        }
        private void cong_no(string b_kieu)
        {
        }
        private void cong_no_dtac(string b_kieu)
        {
        }
        private void bd3_tinh_hk(string b_kieu_in)
        {
        }
        private void bd3_doitac(string b_kieu_in, int b_so_cot)
        {

        }
        private void bd3_ghichu(string b_kieu)
        {

        }
        private void bd3_kh()
        {

        }
        private void cong_no_th_ttinh()
        {

        }
        private void tien_do_bao_phat(string b_kieu_in)
        {

        }
        private void tien_do_bao_phat_khct()
        {

        }
        private void tien_do_bao_phat_dtac_ct(string b_kieu_in)
        {

        }
        private void tien_do_bao_phat_th()
        {

        }
        private void tien_do_bao_phat_kh()
        {

        }
        private void tien_do_bao_phat_dtac()
        {

        }
        /// <summary>
        /// COD detail for the date range and the code in ma_kh.
        /// </summary>
        private void cod_ct(String b_kieu){
            System.Data.DataSet wds = new System.Data.DataSet();
            System.Data.DataTable wdt = new System.Data.DataTable();
            System.Data.DataTable wdt1 = new System.Data.DataTable();
            System.Data.DataTable wdt2 = new System.Data.DataTable();
            // ma_kh text as typed, sent last after the two dates, in the same order as
            // cong_no_nvgn_ct.
            string b_ma_dt = ma_kh.Text;
            object[] p_list = new object[]{
                chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), b_ma_dt};
            try
            {
                // Fdt_LKE yields a DataTable directly. This is the only builder that stops on an
                // empty result before building anything.
                wdt=dbsql.Fdt_LKE(p_list, "CPN_BC_COD_CT");
                // An empty result shows "Không có số liệu" and stops before any report is built. A
                // failed query shows the error and stops.
                if(wdt.Rows.Count == 0) {
                    System.Windows.Forms.MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch(System.Exception ex) {
                System.Windows.Forms.MessageBox.Show("Lỗi: "+ex.Message);
                return;
            }
            // Only the Excel path renumbers STT and renames the table to BK. The viewer path
            // passes the table as returned.
            if(b_kieu=="E"){
                // The copy leaves wdt untouched; the renumbered copy named BK is what the Excel
                // template receives.
                wdt1 = wdt.Copy(); wdt1.TableName = "BK";
                for(int i=0; i< wdt1.Rows.Count; i++) {
                    // DataTable column lookup by name ignores case unless two columns differ only
                    // by case, so "STT" also finds a column named "stt".
                    wdt1.Rows[i]["STT"] = i+1;
                }
                wds.Tables.Add(wdt1);
            }else{
                wds.Tables.Add(wdt);
            }
            wdt2 = new System.Data.DataTable();
            wdt2.TableName = "CH";
            wdt2.Columns.Add("ngay_d", typeof(string));
            wdt2.Columns.Add("ngay_c", typeof(string));
            wdt2.Columns.Add("ngay_bc", typeof(string));
            wdt2.Columns.Add("ten_dvi", typeof(string));
            wdt2.Columns.Add("dchi_dvi", typeof(string));
            wdt2.Rows.Add();
            wdt2.Rows[0][0] = ngay_d.Text;
            wdt2.Rows[0][1] = ngay_c.Text;
            // Header date range as one string. For example, "01/MM/yyyy" and "15/MM/yyyy" give
            // "01/MM/yyyy-15/MM/yyyy".
            wdt2.Rows[0][2] = ngay_d.Text+"-"+ngay_c.Text;
            Cthuvien.se.se_nsd se = Cthuvien.se.Fse_KTRA();
            // The unit name and address go in the last two columns, in the reverse order of the
            // dchi and ten_cty columns in the debt summaries.
            wdt2.Rows[0][3] = se.ten_dvi;
            wdt2.Rows[0][4] = se.dchi_dvi;

            wds.Tables.Add(wdt2);
            
            string b_ten_bc="DT_COD_CT";
            try
            {
                System.Data.DataTable tb_kt;
                tb_kt = dbsql.Fdt_LKE("DT_COD_CT", "PBP_KIEU_BC");
                b_ten_bc = tb_kt.Rows[0]["ten_bc"].ToString();
            }
            catch
            {
            }
            string b_file_out = "";
            if (b_kieu == "E")
            {
                try
                {
                    float b_px_bd_db=0;
                    float b_px_bd_dbo=0;
                    try
                    {
                        b_px_bd_db = float.Parse(se.ten_db);
                        b_px_bd_dbo = float.Parse(se.ten_dbo);
                    }
                    catch
                    {

                    }
                
                // Only two values are parsed here, and the last two arguments are fixed at 0.
                // Failures from InputExcel reach the message box below.
                c_excelmau.InputExcel(wds, b_ten_bc + ".xml", "output/", ref b_file_out, se.ten_sv, b_px_bd_db, b_px_bd_dbo, 0, 0);
                }
                catch (System.Exception er)
                {
                    System.Windows.Forms.MessageBox.Show(er.Message);
                }

            }
            else
            {
                // chon_bc passes "E" for both of its cod_ct cases, so the dialog's buttons never
                // reach this viewer branch.
                BC_KT form2 = new BC_KT(wds, b_ten_bc + ".rpt", "");
                form2.Show();

            }
        }

        private void chi_phi_th(String b_kieu){
        }
        private int chuyen_int(string b_bien)
        {
            // Returns 0 for null, empty, non-numeric or out-of-range input instead of throwing.
            int b_kq;
            try
            {
                b_kq = int.Parse(b_bien);
            }
            catch
            {
                b_kq = 0;
            }
            return b_kq;
        }

        private void lbl1_Click(object sender, EventArgs e)
        {

        }

        private void tt_ct_Click(object sender, EventArgs e)
        {
            // Thông tin loads the grid, and Load shows this button only for BC37.
            Xem_tt_ct();
        }

        /// <summary>
        /// Loads the mail-batch tracking rows for the start date and customer into gr_bc37 for
        /// review.
        /// </summary>
        private void Xem_tt_ct()
        {
            try
            {
                Cthuvien.se.se_nsd wse = new Cthuvien.se.se_nsd();//// lay noi dung theo mã đơn vị
                int b_ngay=0;
                // An empty start date is sent as 0 and an empty code as "".
                if(ngay_d.Text!="")
                {
                    b_ngay = chuyen.CNG_SO(ngay_d.Text);
                }
                string b_ma_kh = "";
                if (ma_kh.Text != "")
                {
                    b_ma_kh = ma_kh.Text;
                }
                // Only the start date is sent; ngay_c plays no part in this lookup.
                object[] p_tk = new object[] {b_ngay, b_ma_kh};
                System.Data.DataTable wdt;
                wdt = dbsql.Fdt_LKE(p_tk, "CPN_BP_THEO_DOI_CHUYEN_THU_GIAO");
                // An empty result leaves the grid showing its previous contents. Any exception is
                // swallowed without a message.
                if (wdt.Rows.Count > 0)
                {
                    // Binding the returned table replaces the designer data source, so the save
                    // button then reads the procedure's columns by index.
                    gr_bc37.DataSource = wdt;
                
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends every grid row back as one chuyenthu XML string, with one sochuyen element per
        /// row. An empty grid sends nothing.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            string b_noi_dung = "";
            // Before Thông tin loads data, the grid is bound to the designer source, which holds
            // one empty row, so Count is already 1.
            if (gr_bc37.Rows.Count > 0)
            {
                b_noi_dung=b_noi_dung+"<chuyenthu>";
                for (int i = 0; i < gr_bc37.Rows.Count; i++)
                {

                    // Cells are read by index 1 to 8, skipping stt at index 0. Reordering the
                    // band's columns changes which value lands in which tag.
                    b_noi_dung = b_noi_dung + " <sochuyen><tinh>" + xml_gt(gr_bc37.Rows[i].Cells[1].Value) + "</tinh><ten_dvi>" + xml_gt(gr_bc37.Rows[i].Cells[2].Value) + "</ten_dvi><ngay_ht>" + xml_gt(gr_bc37.Rows[i].Cells[3].Value) + "</ngay_ht><chuyen_thu>" + xml_gt(gr_bc37.Rows[i].Cells[4].Value) + "</chuyen_thu><tui_so>" + xml_gt(gr_bc37.Rows[i].Cells[5].Value) + "</tui_so><kluong>" + xml_gt(gr_bc37.Rows[i].Cells[6].Value) + "</kluong><tui_f>" + xml_gt(gr_bc37.Rows[i].Cells[7].Value) + "</tui_f><ghi_chu>" + xml_gt(gr_bc37.Rows[i].Cells[8].Value) + "</ghi_chu></sochuyen>";

                }
                b_noi_dung = b_noi_dung + "</chuyenthu>";
                // The whole document goes as the only parameter, so every grid row is saved in one
                // procedure call.
                object[] p_tk = new object[] { b_noi_dung};
                try
                {
                    System.Data.DataTable wdt;
                    wdt = dbsql.Fdt_LKE(p_tk, "CPN_BP_UPDATE_THEO_DOI_CHUYEN_THU_GIAO");
                    // The success message appears only when the first cell of the first returned
                    // row is "1". Any other result, or an exception, ends silently.
                    if (wdt.Rows[0][0].ToString() == "1")
                    {
                        System.Windows.Forms.MessageBox.Show("Cập nhật BC37 thành công!");

                    }
                }
                catch
                {
                }

                }
        }

        /// <summary>
        /// Convert.ToString turns null and DBNull into "", and SecurityElement.Escape replaces
        /// &lt;, &gt;, &amp;, " and ' with entities. For example, a cell holding a&amp;b is written
        /// as a&amp;amp;b, which keeps the document well formed.
        /// </summary>
        private string xml_gt(object b_gt)
        {
            return System.Security.SecurityElement.Escape(Convert.ToString(b_gt));
        }

        /// <summary>
        /// F1 opens a lookup form only for bd3_kh, bd3_doitac and bd3_tinh. Return checks the typed
        /// code against the database only for bd3_kh and bd3_tinh. Other reports get neither.
        /// </summary>
        private void ma_kh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                if (m_ten_bao_cao == "bd3_kh" || m_ten_bao_cao == "bd3_doitac")
                {
                    QuameFen.BP_MA_CN_KH form_kh;
                    // Ff_MO's result is cast to the lookup form type. A new instance is created
                    // only when it returns null, so an already open lookup is reused.
                    form_kh = (QuameFen.BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
                    if (form_kh == null) form_kh = new QuameFen.BP_MA_CN_KH();
                    // Setting Owner ties the lookup to this dialog, so it stays in front of it and
                    // closes when the dialog closes.
                    form_kh.Owner = this;
                    // Show followed by Activate brings a reused lookup to the front, just as it
                    // does a new one.
                    form_kh.Show();
                    form_kh.Activate();
                }else if (m_ten_bao_cao == "bd3_tinh")
                {
                    Forms.Ma.BP_ma_tinh form_kh;
                    // bd3_tinh opens the province lookup instead, and it is reused the same way.
                    form_kh = (Forms.Ma.BP_ma_tinh)form2.Ff_MO("BP_ma_tinh");
                    if (form_kh == null) form_kh = new Forms.Ma.BP_ma_tinh();
                    form_kh.Owner = this;
                    form_kh.Show();
                    form_kh.Activate();
                }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (m_ten_bao_cao == "bd3_kh")
                {

                    object[] p_tk = new object[] { ma_kh.Text };
                    System.Data.DataTable wdt;
                    // The customer check sends the code inside an object array, and only the row
                    // count of the result is used.
                    wdt = dbsql.Fdt_LKE(p_tk, "CPN_MA_KH_TEN");
                    // An unknown code shows a message and moves focus back to ma_kh. The typed
                    // text is kept, and nothing else is blocked.
                    if (wdt.Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Mã khách hàng chưa khai báo");
                        ma_kh.Focus();
                    }
                }
                else if (m_ten_bao_cao == "bd3_tinh")
                {
                    System.Data.DataTable wdt;
                    // Unlike the customer check above, the code is passed as a plain string rather
                    // than an object array.
                    wdt = dbsql.Fdt_LKE(ma_kh.Text, "CPN_MA_TINH_MA_BCHINH");

                    if (wdt.Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Mã tỉnh chưa khai báo");
                        ma_kh.Focus();
                    }
                }
            }
        }

        private void ret_ma_kh_TextChanged(object sender, EventArgs e)
        {
            // Anything written into the hidden ret_ma_kh box is copied into ma_kh.
            ma_kh.Text = ret_ma_kh.Text;
        }

        /// <summary>
        /// The Excel button passes "E", the value that the debt, growth and COD builders compare
        /// against to choose the template path.
        /// </summary>
        private void btn_excel_Click(object sender, EventArgs e)
        {
            chon_bc("E");
        }

        private void ma_kh_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {

                QuameFen.BP_MA_CN_KH form_kh;
                form_kh = (QuameFen.BP_MA_CN_KH)form2.Ff_MO("BP_MA_CN_KH");
                if (form_kh == null) form_kh = new QuameFen.BP_MA_CN_KH();
                form_kh.Owner = this;
                form_kh.Show();
                form_kh.Activate();
            }
        }

        private void chk_tt_CheckedChanged(object sender, EventArgs e)
        {
            

        }

      

        private void ma_kh_Leave(object sender, EventArgs e)
        {
            // Text that is empty or only whitespace is left alone, and no selected row is read.
            if (ma_kh.Text.Trim()!="")
            {
                try
                {
                    // Replaces the typed text with the selected row's code. With no selected row,
                    // the access throws and the typed text is kept.
                    ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text;
                }
                catch
                {
                }
            }
        }

        private void ma_dtac_Leave(object sender, EventArgs e)
        {
        }

        private void loai_dt_ValueChanged(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd wse = Cthuvien.se.Fse_KTRA();
        }

        private void ma_dt_Leave(object sender, EventArgs e)
        {
        }

        private void ma_cbo_Leave(object sender, EventArgs e)
        {
        }

        private void lbl16_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Releases the designer container and its components, then lets the base form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_dvi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuyen_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tui_so");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tui_f");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_dvi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_thu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tui_so");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tui_f");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ten_bc = new Cthuvien.DR_nhapE();
            this.lbl6 = new Infragistics.Win.Misc.UltraLabel();
            this.l_bc = new Cthuvien.DR_nhapE();
            this.lbl5 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl13 = new System.Windows.Forms.Label();
            this.ma_kh = new Cthuvien.DR_nhapW();
            this.ngay_d = new System.Windows.Forms.MaskedTextBox();
            this.btn_excel = new Infragistics.Win.Misc.UltraButton();
            this.ret_tinh = new System.Windows.Forms.TextBox();
            this.ret_ma_kh = new System.Windows.Forms.TextBox();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.tt_ct = new Infragistics.Win.Misc.UltraButton();
            this.gr_bc37 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lbl4 = new Infragistics.Win.Misc.UltraLabel();
            this.ngay_c = new System.Windows.Forms.MaskedTextBox();
            this.lbl3 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.lbl1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ma_tinh = new System.Windows.Forms.TextBox();
            this.ma_kh_ds = new Cthuvien.DR_nhapW();

            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten_bc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_bc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bc37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh_ds)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});

            // 
            // ten_bc
            // 
            this.ten_bc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ten_bc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked; valueListItem1.DataValue = ""; valueListItem1.DisplayText = "Toàn bộ";
            valueListItem2.CheckState = System.Windows.Forms.CheckState.Checked; valueListItem2.DataValue = "1"; valueListItem2.DisplayText = "Doanh thu khách hàng mới";
            valueListItem3.DataValue = "2"; valueListItem3.DisplayText = "Doanh thu tháng trước kh ngừng hoạt động";
            this.ten_bc.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ten_bc.kieu = null;
            this.ten_bc.Location = new System.Drawing.Point(75, 172);
            this.ten_bc.Margin = new System.Windows.Forms.Padding(4);
            this.ten_bc.Name = "ten_bc";
            this.ten_bc.Size = new System.Drawing.Size(412, 29);
            this.ten_bc.TabIndex = 6;
            this.ten_bc.ten = "";
            // 
            // lbl6
            // 
            this.lbl6.Location = new System.Drawing.Point(9, 181);
            this.lbl6.Margin = new System.Windows.Forms.Padding(4);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(111, 28);
            this.lbl6.TabIndex = 175;
            this.lbl6.Text = "Tên ";
            // 
            // l_bc
            // 
            this.l_bc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            this.l_bc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked; valueListItem4.DataValue = "0"; valueListItem4.DisplayText = "Theo ngày";
            valueListItem5.DataValue = "1"; valueListItem5.DisplayText = "Theo tháng";
            this.l_bc.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.l_bc.kieu = null;
            this.l_bc.Location = new System.Drawing.Point(76, 127);
            this.l_bc.Margin = new System.Windows.Forms.Padding(4);
            this.l_bc.Name = "l_bc";
            this.l_bc.Size = new System.Drawing.Size(140, 29);
            this.l_bc.TabIndex = 5;
            this.l_bc.ten = "";
            // 
            // lbl5
            // 
            this.lbl5.Location = new System.Drawing.Point(12, 127);
            this.lbl5.Margin = new System.Windows.Forms.Padding(4);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(111, 28);
            this.lbl5.TabIndex = 169;
            this.lbl5.Text = "Nhóm";
            // 
            // lbl13
            // 
            this.lbl13.AutoSize = true;
            this.lbl13.Location = new System.Drawing.Point(76, 112);
            this.lbl13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(0, 17);
            this.lbl13.TabIndex = 156;

            // 
            // ma_kh
            // 
            this.ma_kh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_kh.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_kh.DisplayLayout.Appearance = appearance38;
            this.ma_kh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_kh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.GroupByBox.Appearance = appearance39;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
            this.ma_kh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
            this.ma_kh.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_kh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_kh.DisplayLayout.Override.ActiveCellAppearance = appearance42;
            appearance43.BackColor = System.Drawing.SystemColors.Highlight;
            appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_kh.DisplayLayout.Override.ActiveRowAppearance = appearance43;
            this.ma_kh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_kh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_kh.DisplayLayout.Override.CellAppearance = appearance45;
            this.ma_kh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ma_kh.DisplayLayout.Override.CellPadding = 0;
            appearance46.BackColor = System.Drawing.SystemColors.Control;
            appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.GroupByRowAppearance = appearance46;
            appearance47.TextHAlignAsString = "Left";
            this.ma_kh.DisplayLayout.Override.HeaderAppearance = appearance47;
            this.ma_kh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_kh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            this.ma_kh.DisplayLayout.Override.RowAppearance = appearance48;
            this.ma_kh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_kh.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            this.ma_kh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_kh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_kh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_kh.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterElement;
            this.ma_kh.kieu = null;
            this.ma_kh.Location = new System.Drawing.Point(76, 87);
            this.ma_kh.Margin = new System.Windows.Forms.Padding(4);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Size = new System.Drawing.Size(141, 25);
            this.ma_kh.TabIndex = 3;
            this.ma_kh.ten = "";
            this.ma_kh.Leave += new System.EventHandler(this.ma_kh_Leave);
            this.ma_kh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ma_kh_KeyDown);
            // 
            // ngay_d
            // 
            this.ngay_d.Location = new System.Drawing.Point(75, 57);
            this.ngay_d.Margin = new System.Windows.Forms.Padding(4);
            this.ngay_d.Mask = "00/00/0000";
            this.ngay_d.Name = "ngay_d";
            this.ngay_d.Size = new System.Drawing.Size(141, 22);
            this.ngay_d.TabIndex = 1;
            this.ngay_d.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ngay_d.ValidatingType = typeof(System.DateTime);
            // 
            // btn_excel
            // 
            this.btn_excel.Location = new System.Drawing.Point(245, 256);
            this.btn_excel.Margin = new System.Windows.Forms.Padding(4);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(93, 28);
            this.btn_excel.TabIndex = 8;
            this.btn_excel.Text = "Excel";
            this.btn_excel.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.btn_excel.Visible = false;
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // ret_tinh
            // 
            this.ret_tinh.Location = new System.Drawing.Point(596, 153);
            this.ret_tinh.Margin = new System.Windows.Forms.Padding(4);
            this.ret_tinh.Name = "ret_tinh";
            this.ret_tinh.Size = new System.Drawing.Size(132, 22);
            this.ret_tinh.TabIndex = 147;
            this.ret_tinh.Visible = false;
            // 
            // ret_ma_kh
            // 
            this.ret_ma_kh.Location = new System.Drawing.Point(596, 185);
            this.ret_ma_kh.Margin = new System.Windows.Forms.Padding(4);
            this.ret_ma_kh.Name = "ret_ma_kh";
            this.ret_ma_kh.Size = new System.Drawing.Size(132, 22);
            this.ret_ma_kh.TabIndex = 146;
            this.ret_ma_kh.Visible = false;
            this.ret_ma_kh.TextChanged += new System.EventHandler(this.ret_ma_kh_TextChanged);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(16, 431);
            this.ultraButton2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(85, 28);
            this.ultraButton2.TabIndex = 78;
            this.ultraButton2.Text = "Lưu";
            this.ultraButton2.Visible = false;
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // tt_ct
            // 
            this.tt_ct.Location = new System.Drawing.Point(108, 431);
            this.tt_ct.Margin = new System.Windows.Forms.Padding(4);
            this.tt_ct.Name = "tt_ct";
            this.tt_ct.Size = new System.Drawing.Size(64, 28);
            this.tt_ct.TabIndex = 77;
            this.tt_ct.Text = "Thông tin";
            this.tt_ct.Visible = false;
            this.tt_ct.Click += new System.EventHandler(this.tt_ct_Click);
            // 
            // gr_bc37
            // 
            this.gr_bc37.DataSource = this.ultraDataSource1;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_bc37.DisplayLayout.Appearance = appearance50;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.gr_bc37.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_bc37.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_bc37.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bc37.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bc37.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
            this.gr_bc37.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bc37.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_bc37.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_bc37.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.gr_bc37.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_bc37.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.gr_bc37.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_bc37.DisplayLayout.Override.CellAppearance = appearance31;
            this.gr_bc37.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bc37.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance33.TextHAlignAsString = "Left";
            this.gr_bc37.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.gr_bc37.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.gr_bc37.DisplayLayout.Override.RowAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_bc37.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.gr_bc37.Location = new System.Drawing.Point(16, 434);
            this.gr_bc37.Margin = new System.Windows.Forms.Padding(4);
            this.gr_bc37.Name = "gr_bc37";
            this.gr_bc37.Size = new System.Drawing.Size(276, 102);
            this.gr_bc37.TabIndex = 76;
            this.gr_bc37.Visible = false;
            // 
            // lbl4
            // 
            this.lbl4.Location = new System.Drawing.Point(9, 89);
            this.lbl4.Margin = new System.Windows.Forms.Padding(4);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(111, 28);
            this.lbl4.TabIndex = 72;
            this.lbl4.Text = "Mã KH";
            // 
            // ngay_c
            // 
            this.ngay_c.Location = new System.Drawing.Point(343, 57);
            this.ngay_c.Margin = new System.Windows.Forms.Padding(4);
            this.ngay_c.Mask = "00/00/0000";
            this.ngay_c.Name = "ngay_c";
            this.ngay_c.Size = new System.Drawing.Size(140, 22);
            this.ngay_c.TabIndex = 2;
            this.ngay_c.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ngay_c.ValidatingType = typeof(System.DateTime);
            // 
            // lbl3
            // 
            this.lbl3.Location = new System.Drawing.Point(276, 57);
            this.lbl3.Margin = new System.Windows.Forms.Padding(4);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(96, 28);
            this.lbl3.TabIndex = 67;
            this.lbl3.Text = "Đến ngày";
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(9, 57);
            this.lbl2.Margin = new System.Windows.Forms.Padding(4);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(119, 28);
            this.lbl2.TabIndex = 65;
            this.lbl2.Text = "Từ ngày";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(143, 256);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(93, 28);
            this.ultraButton1.TabIndex = 7;
            this.ultraButton1.Text = "Xem ";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // lbl1
            // 
            appearance36.TextHAlignAsString = "Center";
            this.lbl1.Appearance = appearance36;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new System.Drawing.Point(12, 1);
            this.lbl1.Margin = new System.Windows.Forms.Padding(4);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(472, 28);
            this.lbl1.TabIndex = 53;
            this.lbl1.Text = "Xem báo cáo";
            this.lbl1.Click += new System.EventHandler(this.lbl1_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(276, 91);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(111, 28);
            this.ultraLabel1.TabIndex = 177;
            this.ultraLabel1.Text = "Mã tỉnh";
            // 
            // ma_tinh
            // 
            this.ma_tinh.Location = new System.Drawing.Point(343, 90);
            this.ma_tinh.Margin = new System.Windows.Forms.Padding(4);
            this.ma_tinh.Name = "ma_tinh";
            this.ma_tinh.Size = new System.Drawing.Size(143, 22);
            this.ma_tinh.TabIndex = 4;
            // 
            // ma_kh_ds
            // 
            this.ma_kh_ds.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_kh_ds.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_kh_ds.DisplayLayout.Appearance = appearance13;
            this.ma_kh_ds.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_kh_ds.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh_ds.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh_ds.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ma_kh_ds.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh_ds.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ma_kh_ds.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_kh_ds.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_kh_ds.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_kh_ds.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ma_kh_ds.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_kh_ds.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ma_kh_ds.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_kh_ds.DisplayLayout.Override.CellAppearance = appearance22;
            this.ma_kh_ds.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ma_kh_ds.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh_ds.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.ma_kh_ds.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ma_kh_ds.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_kh_ds.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.ma_kh_ds.DisplayLayout.Override.RowAppearance = appearance37;
            this.ma_kh_ds.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_kh_ds.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.ma_kh_ds.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_kh_ds.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_kh_ds.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_kh_ds.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterElement;
            this.ma_kh_ds.kieu = null;
            this.ma_kh_ds.Location = new System.Drawing.Point(75, 87);
            this.ma_kh_ds.Margin = new System.Windows.Forms.Padding(4);
            this.ma_kh_ds.Name = "ma_kh_ds";
            this.ma_kh_ds.Size = new System.Drawing.Size(141, 25);
            this.ma_kh_ds.TabIndex = 3;
            this.ma_kh_ds.ten = "";
            this.ma_kh_ds.Visible = false;
            // 
            // xem_bao_cao_kh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 341);
            this.Controls.Add(this.ma_kh_ds);
            this.Controls.Add(this.ma_tinh);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ten_bc);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.l_bc);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.lbl13);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.ngay_d);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.ret_tinh);
            this.Controls.Add(this.ret_ma_kh);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.tt_ct);
            this.Controls.Add(this.gr_bc37);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.ngay_c);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.lbl1);

            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "xem_bao_cao_kh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xem_bao_cao";
            this.Load += new System.EventHandler(this.xem_bao_cao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten_bc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_bc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bc37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh_ds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Khai Bao

        private Infragistics.Win.Misc.UltraLabel lbl1;

        #endregion
        private Infragistics.Win.Misc.UltraLabel lbl2;
        private Infragistics.Win.Misc.UltraLabel lbl3;
        /// <summary>
        /// The view button; Load hides it for the pickup and courier detail reports.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Masked with 00/00/0000 and ValidatingType DateTime, so a complete entry is parsed as a
        /// date on validation.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox ngay_d;
        private System.Windows.Forms.MaskedTextBox ngay_c;
        private Infragistics.Win.Misc.UltraLabel lbl4;

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// The designer band lists stt, tinh, ten_dvi, ngay_ht, chuyen_thu, tui_so, kluong, tui_f
        /// and ghi_chu in that order, which is the order of the tags written for cells 1 to 8 in
        /// ultraButton2_Click.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bc37;
        private Infragistics.Win.Misc.UltraButton tt_ct;
        /// <summary>
        /// The Lưu button, wired to the XML save and shown only for BC37.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        /// <summary>
        /// A hidden box; writing to it fills ma_kh through its TextChanged handler.
        /// </summary>
        private System.Windows.Forms.TextBox ret_ma_kh;
        private System.Windows.Forms.TextBox ret_tinh;
        /// <summary>
        /// Hidden in the designer and shown only by the report-name checks in Load.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        #endregion

        #region DevScreenSupportFix
        /// <summary>
        /// Autosuggest uses the Contains filter, so typing part of a code or name suggests every
        /// row that contains it, not only rows that start with it.
        /// </summary>
        Cthuvien.DR_nhapW ma_kh;
        #endregion

        #region DevScreenSupportFix
        System.Windows.Forms.Label lbl13;
        #endregion

        private Infragistics.Win.Misc.UltraLabel lbl5;
        #region DevScreenSupportFix
        Cthuvien.DR_nhapE l_bc;

        /// <summary>
        /// The designer items have data values "", "1" and "2". Load replaces them with a DataTable
        /// only for a few unit and report pairs.
        /// </summary>
        Cthuvien.DR_nhapE ten_bc;

        Infragistics.Win.Misc.UltraLabel lbl6;
        /// <summary>
        /// A plain text box for the province code that cong_no_th_tinh sends. Unlike ma_kh, it has
        /// no casing rule and no list.
        /// </summary>
        private System.Windows.Forms.TextBox ma_tinh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        #endregion
        /// <summary>
        /// Sits at almost the same spot as ma_kh and shares its tab index. Load shows it only for
        /// units 154 and 229 on cong_no_th.
        /// </summary>
        private Cthuvien.DR_nhapW ma_kh_ds;
    }//end class
}//end namespace
