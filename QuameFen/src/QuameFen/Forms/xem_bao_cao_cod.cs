/*
 * Sets up a report-viewing form, a subclass of fnhap, whose controls depend on a report name and
 * on the session's unit code. Callers set the public properties first; Load then reads them to
 * size the form, fill and show labels and date boxes, and decide which buttons and grids appear.
 * Load also builds the customer, partner, receiver and listing-style drop-downs from copies of the
 * shared Cthuvien.se tables. For the "doanh_thu_cod" report, when the "kieu_000" check returns
 * "C", Load turns the unit drop-down into a checked list and then calls Get_bc_huyen. Get_bc_huyen
 * fills a second checked list from the unit codes checked in the first.
 */
using Cthuvien;
using System;
using System.Data;
using System.Windows.Forms;
using QuameFen.Classes;
using QuameFen.Forms;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_cod : fnhap
    {
        /// <summary>
        /// Load copies m_lbl1 to m_lbl4 into lbl1 to lbl4; they are set only through the lable1 to
        /// lable5 properties.
        /// </summary>
        private string m_lbl1;
        private string m_lbl2;
        private string m_lbl3;
        private string m_lbl4;
        private string m_lbl5;
        // The dates start empty: Load puts them into the masked date boxes, and Mono's MaskedTextBox
        // throws on a null text where .NET shows an empty box.
        private string m_ngay_d = "";
        private string m_ngay_c = "";
        private string m_chk1;
        private string m_ten_bao_cao;
        private Infragistics.Win.Misc.UltraLabel lbl1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraLabel lbl2;
        private Infragistics.Win.Misc.UltraLabel lbl3;
        private System.Windows.Forms.MaskedTextBox ngay_d;
        private System.Windows.Forms.MaskedTextBox ngay_c;
        private Infragistics.Win.Misc.UltraLabel lbl4;
        private Infragistics.Win.Misc.UltraLabel lbl5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bc37;
        private Infragistics.Win.Misc.UltraButton tt_ct;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private System.Windows.Forms.TextBox ret_ma_kh;
        private System.Windows.Forms.TextBox ret_tinh;
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// Customer picker; its list comes from a copy of Cthuvien.se.b_dt_ma_kh passed through the
        /// "loai" "2" row step in Load.
        /// </summary>
        private Cthuvien.DR_nhapW ma_kh;
        /// <summary>
        /// Partner picker; it uses the same source table as ma_kh, but the row step is on "loai"
        /// "1".
        /// </summary>
        private Cthuvien.DR_nhapW ma_dtac;
        private System.Windows.Forms.Label lbl13;
        private Cthuvien.ma noi_den;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.CheckBox chk_tct;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Cthuvien.DR_nhapE tt_phat;
        private Cthuvien.DR_nhapE tt_tt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Cthuvien.DR_nhapE dr_mau;
        private Infragistics.Win.Misc.UltraLabel lbl_mau;
        private Cthuvien.DR_nhapW ma_nhan;
        private Infragistics.Win.Misc.UltraLabel lbl6;
        private Infragistics.Win.Misc.UltraButton btnin;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource9;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_xem;
        private Infragistics.Win.Misc.UltraLabel lbltong;
        /// <summary>
        /// Unit picker, shown only on the "doanh_thu_cod" path when the "kieu_000" check returns
        /// "C". There Load turns it into a checked list whose value is the checked codes joined by
        /// " / ".
        /// </summary>
        private Cthuvien.DR_nhapW ddl_buu_cuc;
        private Infragistics.Win.Misc.UltraLabel lblbuu_cuc;
        /// <summary>
        /// Second checked list; Get_bc_huyen fills it from the codes checked in ddl_buu_cuc.
        /// </summary>
        private Cthuvien.DR_nhapW ddlbc_huyen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_xem_melnodex;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;

        /// <summary>
        /// Report key that Load compares against fixed names such as "BC37" or "doanh_thu_cod" to
        /// choose buttons and grids. Set it before the form loads, because Load reads it only once.
        /// </summary>
        public string ten_bao_cao
        {
            get
            {
                return m_ten_bao_cao;
            }
            set
            {
                m_ten_bao_cao = value;
            }
        }

        /// <summary>
        /// Text for lbl1. This and the other lable properties are read only in Load, so values set
        /// after loading have no effect.
        /// </summary>
        public string lable1
        {
            get
            {
                return m_lbl1;
            }
            set
            {
                m_lbl1 = value;
            }
        }

        /// <summary>
        /// Start date. Load writes it into ngay_d, but later in Load ngay_d is overwritten with the
        /// first day of the current month.
        /// </summary>
        public string ngay_dau
        {
            get
            {
                return m_ngay_d;
            }
            set
            {
                m_ngay_d = value;
            }
        }

        public string ngay_cuoi
        {
            get
            {
                return m_ngay_c;
            }
            set
            {
                m_ngay_c = value;
            }
        }

        public string lable2
        {
            get
            {
                return m_lbl2;
            }
            set
            {
                m_lbl2 = value;
            }
        }

        public string lable3
        {
            get
            {
                return m_lbl3;
            }
            set
            {
                m_lbl3 = value;
            }
        }

        public string lable4
        {
            get
            {
                return m_lbl4;
            }
            set
            {
                m_lbl4 = value;
            }
        }

        public string lable5
        {
            get
            {
                return m_lbl5;
            }
            set
            {
                m_lbl5 = value;
            }
        }

        public string check1
        {
            get
            {
                return m_chk1;
            }
            set
            {
                m_chk1 = value;
            }
        }

        /// <summary>
        /// The visible flags are read in Load: visible1 shows lbl2 and ngay_d, visible2 shows lbl3
        /// and ngay_c, visible4 shows lbl4, and visible5 shows lbl5.
        /// </summary>
        public bool visible1
        {
            get
            {
                return m_visible1;
            }
            set
            {
                m_visible1 = value;
            }
        }

        public bool visible2
        {
            get
            {
                return m_visible2;
            }
            set
            {
                m_visible2 = value;
            }
        }

        public bool visible3
        {
            get
            {
                return m_visible3;
            }
            set
            {
                m_visible3 = value;
            }
        }

        public bool visible4
        {
            get
            {
                return m_visible4;
            }
            set
            {
                m_visible4 = value;
            }
        }

        public bool visible5
        {
            get
            {
                return m_visible5;
            }
            set
            {
                m_visible5 = value;
            }
        }

        public bool visible6
        {
            get
            {
                return m_visible6;
            }
            set
            {
                m_visible6 = value;
            }
        }

        public bool visible7
        {
            get
            {
                return m_visible7;
            }
            set
            {
                m_visible7 = value;
            }
        }

        public bool visible8
        {
            get
            {
                return m_visible8;
            }
            set
            {
                m_visible8 = value;
            }
        }

        public bool visible9
        {
            get
            {
                return m_visible9;
            }
            set
            {
                m_visible9 = value;
            }
        }

        public bool visible10
        {
            get
            {
                return m_visible10;
            }
            set
            {
                m_visible10 = value;
            }
        }

        public bool visible11
        {
            get
            {
                return m_visible11;
            }
            set
            {
                m_visible11 = value;
            }
        }

        public bool visible12
        {
            get
            {
                return m_visible12;
            }
            set
            {
                m_visible12 = value;
            }
        }

        public bool visible13
        {
            get
            {
                return m_visible13;
            }
            set
            {
                m_visible13 = value;
            }
        }

        public bool visible14
        {
            get
            {
                return m_visible14;
            }
            set
            {
                m_visible14 = value;
            }
        }

        /// <summary>
        /// By default the two date inputs and lbl4 and lbl5 are shown (flags 1, 2, 4 and 5 are
        /// true), and every other flag starts false.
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

        public xem_bao_cao_cod()
        {
            InitializeComponent();
            // Anything typed into the customer picker is converted to upper case.
            ma_kh.CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// Runs once when the form loads. It resizes and pins the form, applies the caller's
        /// properties, chooses report-specific controls, binds the lookup lists, sets default dates
        /// and, for "doanh_thu_cod", sets up the unit pickers.
        /// </summary>
        private void xem_bao_cao_Load(object sender, EventArgs e)
        {
            int height = Screen.PrimaryScreen.Bounds.Height;
            int height2 = base.Height;
            height = Screen.PrimaryScreen.Bounds.Height;
            height2 = base.Height;
            int width = Screen.PrimaryScreen.Bounds.Width;
            int width2 = base.Width;
            // Height always ends up as the screen height minus a margin, because Height grows by
            // screen minus current minus margin. For example, a 768-pixel screen with a 600-pixel
            // form gives 600 + (768 - 600 - 105) = 663, which is 768 - 105.
            if (height < 800)
            {
                base.Height += height - height2 - 105;
            }
            else
            {
                base.Height += height - height2 - 95;
            }
            // Width follows the same pattern, with a margin chosen by screen width. For example, a
            // 1366-pixel screen falls in the 1360 to 1599 tier, so the form becomes 1366 - 25 =
            // 1341 pixels wide. Screens narrower than 1028 pixels get the largest margin, 75.
            if (width >= 1920)
            {
                base.Width += width - width2 - 5;
            }

            if (width < 1900 & width >= 1600)
            {
                base.Width += width - width2 - 10;
            }

            if (width >= 1360 & width < 1600)
            {
                base.Width += width - width2 - 25;
            }

            if (width < 1360 & width >= 1028)
            {
                base.Width += width - width2 - 45;
            }

            if (width < 1028)
            {
                base.Width += width - width2 - 75;
            }
            // The resized form is placed at the top-left corner of the screen.
            base.Top = 0;
            base.Left = 0;
            lbl1.Text = m_lbl1;
            lbl2.Text = m_lbl2;
            lbl3.Text = m_lbl3;
            lbl4.Text = m_lbl4;
            lbl2.Visible = m_visible1;
            ngay_d.Visible = m_visible1;
            ngay_d.Text = m_ngay_d;
            lbl3.Visible = m_visible2;
            ngay_c.Visible = m_visible2;
            ngay_c.Text = m_ngay_c;
            lbl4.Visible = m_visible4;
            ma_kh.Visible = true;
            noi_den.Visible = true;
            // The Excel button starts hidden, and each report-name check below can turn it back
            // on.
            btn_excel.Visible = false;
            lbl5.Visible = m_visible5;
            // Session record; its ma_dvi (unit code) drives every unit-specific branch below, and
            // its ten_dvi is used as the unit name.
            Cthuvien.se.se_nsd var = Cthuvien.se.Fse_KTRA();
            // "BC37" shows its own grid and two extra buttons; the other report names below only
            // turn on the Excel button.
            if (m_ten_bao_cao == "BC37")
            {
                gr_bc37.Visible = true;
                tt_ct.Visible = true;
                ultraButton2.Visible = true;
            }

            if (m_ten_bao_cao == "doanh_thu")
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

            if (m_ten_bao_cao == "cong_no_th")
            {
                btn_excel.Visible = true;
            }

            if (m_ten_bao_cao == "tien_do_bao_phat_dtac_ct")
            {
                btn_excel.Visible = true;
            }

            if (m_ten_bao_cao == "bd3_tinh")
            {
                btn_excel.Visible = true;
            }

            if (m_ten_bao_cao == "tt_ct_ngay")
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

            // For "bd3_doitac", Excel is offered only when the session unit is one of the listed
            // codes.
            if (m_ten_bao_cao == "bd3_doitac" && (var.ma_dvi == "560" || var.ma_dvi == "200" || var.ma_dvi == "141" || var.ma_dvi == "230" || var.ma_dvi == "520" || var.ma_dvi == "210" || var.ma_dvi == "250" || var.ma_dvi == "251"))
            {
                btn_excel.Visible = true;
            }

            if (m_ten_bao_cao == "kqkd_ct")
            {
                btn_excel.Visible = true;
            }

            // Copy() keeps the shared b_dt_ma_kh intact, because the Cthuvien.bang helpers take
            // the table by ref and reshape it. For unit "370", "ten" is in the column-drop list
            // and "ma" is paired with "ten_tat". Every other unit drops "ten_tat" and pairs "ma"
            // with "ten".
            var dataTable = Cthuvien.se.b_dt_ma_kh.Copy();
            if (var.ma_dvi == "370")
            {
                Cthuvien.bang.P_BO_HANG(ref dataTable, "loai", "2");
                Cthuvien.bang.P_BO_COT(ref dataTable, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no");
                Cthuvien.bang.P_DOI_VTRI(ref dataTable, "ma", "ten_tat");
            }
            else
            {
                Cthuvien.bang.P_BO_HANG(ref dataTable, "loai", "2");
                Cthuvien.bang.P_BO_COT(ref dataTable, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no");
                Cthuvien.bang.P_DOI_VTRI(ref dataTable, "ma", "ten");
            }

            ma_kh.DataSource = dataTable;
            // This list repeats the customer-list steps, but the row step uses "loai" "1" for the
            // partner picker.
            var dataTable2 = Cthuvien.se.b_dt_ma_kh.Copy();
            if (var.ma_dvi == "370")
            {
                Cthuvien.bang.P_BO_HANG(ref dataTable2, "loai", "1");
                Cthuvien.bang.P_BO_COT(ref dataTable2, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no");
                Cthuvien.bang.P_DOI_VTRI(ref dataTable2, "ma", "ten_tat");
            }
            else
            {
                Cthuvien.bang.P_BO_HANG(ref dataTable2, "loai", "1");
                Cthuvien.bang.P_BO_COT(ref dataTable2, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no");
                Cthuvien.bang.P_DOI_VTRI(ref dataTable2, "ma", "ten");
            }

            ma_dtac.DataSource = dataTable2;
            var dataTable3 = Cthuvien.se.b_dt_ma_kh.Copy();
            if (var.ma_dvi == "370")
            {
                Cthuvien.bang.P_BO_HANG(ref dataTable3, "loai", "2");
                Cthuvien.bang.P_BO_COT(ref dataTable3, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no");
                Cthuvien.bang.P_DOI_VTRI(ref dataTable3, "ma", "ten_tat");
            }
            else
            {
                Cthuvien.bang.P_BO_HANG(ref dataTable3, "loai", "2");
                Cthuvien.bang.P_BO_COT(ref dataTable3, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no");
                Cthuvien.bang.P_DOI_VTRI(ref dataTable3, "ma", "ten");
            }

            // The receiver list takes b_dt_cbo directly without a Copy(), and only its "ma" and
            // "ten" columns are passed to P_DOI_VTRI.
            var dataTable4 = Cthuvien.se.b_dt_cbo;
            Cthuvien.bang.P_DOI_VTRI(ref dataTable4, "ma", "ten");
            ma_nhan.DataSource = dataTable4;
            // Unit "682", like units "291" to "299" below, shows the listing-style picker dr_mau.
            if (var.ma_dvi == "682")
            {
                lbl_mau.Visible = true;
                dr_mau.Visible = true;
            }

            // Two fixed listing styles with codes "" and "1". Their display names are set only for
            // unit "682" (full or condensed listing) and units "291" to "299" (detail or summary
            // listing). For any other unit the "ten" cells stay empty.
            var dataTable5 = new DataTable();
            dataTable5.Columns.Add("ma", typeof(string));
            dataTable5.Columns.Add("ten", typeof(string));
            dataTable5.Rows.Add();
            dataTable5.Rows[0]["ma"] = "";
            dataTable5.Rows.Add();
            dataTable5.Rows[1]["ma"] = "1";
            if (var.ma_dvi == "682")
            {
                dataTable5.Rows[0]["ten"] = "Bảng kê đầy đủ ";
                dataTable5.Rows[1]["ten"] = "Bảng kê thu gọn";
            }

            if (var.ma_dvi == "291" || var.ma_dvi == "292" || var.ma_dvi == "293" || var.ma_dvi == "294" || var.ma_dvi == "295" || var.ma_dvi == "296" || var.ma_dvi == "297" || var.ma_dvi == "298" || var.ma_dvi == "299")
            {
                lbl_mau.Visible = true;
                dr_mau.Visible = true;
                dataTable5.Rows[0]["ten"] = "Bảng kê chi tiết ";
                dataTable5.Rows[1]["ten"] = "Bảng kê tổng hợp";
            }

            dr_mau.DataSource = dataTable5;
            dr_mau.DisplayMember = "ten";
            dr_mau.ValueMember = "ma";
            // Each picker starts on its first entry; for dr_mau that is code "".
            dr_mau.SelectedIndex = 0;
            tt_phat.SelectedIndex = 0;
            tt_tt.SelectedIndex = 0;
            // These assignments override the caller's ngay_dau and ngay_cuoi. The start becomes
            // "01/" plus the current month and year, and the end becomes today, both in dd/MM/yyyy
            // form.
            ngay_d.Text = "01/" + DateTime.Now.ToString("MM/yyyy");
            ngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");
            // The print button appears only for unit "250" on the "doanh_thu_cod" report.
            if (var.ma_dvi == "250" & m_ten_bao_cao == "doanh_thu_cod")
            {
                btnin.Visible = true;
            }

            if (m_ten_bao_cao == "doanh_thu_cod")
            {
                ultraButton1.Visible = true;
                btn_excel.Visible = true;
                string text = "";
                // An exception from FQL_KTRA is ignored and leaves text empty, so the form falls
                // back to the branch with the chk_tct checkbox instead of the unit pickers.
                try
                {
                    if (lenh.FQL_KTRA("kieu_000") == "C")
                    {
                        text = "000";
                    }
                }
                catch
                {
                }

                if (text == "000")
                {
                    chk_tct.Visible = false;
                    // Lists the units and drops the columns that the pickers do not need, keeping
                    // at least "ma", "ten", "ma_ct" and "cap" for the steps below.
                    var dataTable6 = Cht_ma_dvi.Fdt_LKE();
                    var dataTable7 = new DataTable();
                    Cthuvien.bang.P_BO_COT(ref dataTable6, "xep", "dchi", "ma_thue", "g_doc", "ktt", "ten_sv", "ten_db", "ten_dbo", "ip", "url", "ma_tk", "nhang", "kvuc", "pas_di", "pas_den", "tt_hd", "loai", "vp", "ngay_bd", "ngay_kt", "nsd", "ten_tat", "stt");
                    // Unit "000" uses the whole unit list. Any other unit gets a new two-column
                    // table with its own code and name in the first row.
                    if (var.ma_dvi == "000")
                    {
                        dataTable7 = dataTable6;
                        Cthuvien.bang.P_BO_COT(ref dataTable7, "ma_ct");
                    }
                    else
                    {
                        dataTable7.Columns.Add("ma");
                        dataTable7.Columns.Add("ten");
                        var dataRow = dataTable7.NewRow();
                        dataRow[0] = var.ma_dvi;
                        dataRow[1] = var.ten_dvi;
                        dataTable7.Rows.Add(dataRow);
                        dataTable7.AcceptChanges();
                        // The rows that Fdt_LOC returns for "ma_ct" equal to the session unit are
                        // appended after the unit's own row, so a user who is not at "000" can
                        // pick their own unit plus the units returned for it.
                        DataTable dataTable8 = Cthuvien.bang.Fdt_LOC(dataTable6, "ma_ct", var.ma_dvi);
                        if (dataTable8.Rows.Count > 0)
                        {
                            for (int i = 0; i < dataTable8.Rows.Count; i++)
                            {
                                dataRow = dataTable7.NewRow();
                                dataRow[0] = dataTable8.Rows[i]["ma"].ToString();
                                dataRow[1] = dataTable8.Rows[i]["ten"].ToString();
                                dataTable7.Rows.Add(dataRow);
                                dataTable7.AcceptChanges();
                            }
                        }
                    }

                    // For "000", the list is taken again from the full unit table; rows with "cap"
                    // "3" or "4" go through P_BO_HANG, and the "ma_ct" and "cap" columns go
                    // through P_BO_COT.
                    if (var.ma_dvi == "000")
                    {
                        dataTable7 = dataTable6;
                        Cthuvien.bang.P_BO_HANG(ref dataTable7, "cap", "3");
                        Cthuvien.bang.P_BO_HANG(ref dataTable7, "cap", "4");
                        Cthuvien.bang.P_BO_COT(ref dataTable7, "ma_ct", "cap");
                    }

                    // With an empty list, the checked-list setup is skipped, and the picker is
                    // still shown.
                    if (dataTable7.Rows.Count > 0)
                    {
                        if (dataTable7.Rows.Count > 0)
                        {
                            ddl_buu_cuc.DataSource = dataTable7;
                            ddl_buu_cuc.DisplayMember = "ten";
                            ddl_buu_cuc.ValueMember = "ma";
                            ddl_buu_cuc.Value = var.ma_dvi;
                        }

                        // An unbound boolean column named "Selected" at position 0 is what the
                        // checked-list settings below use to store each row's tick, and its header
                        // gets a select-all checkbox.
                        UltraGridColumn ultraGridColumn = ddl_buu_cuc.DisplayLayout.Bands[0].Columns.Add();
                        ultraGridColumn.Key = "Selected";
                        ultraGridColumn.Header.Caption = string.Empty;
                        ultraGridColumn.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
                        ultraGridColumn.DataType = typeof(bool);
                        ultraGridColumn.Header.VisiblePosition = 0;
                        ddl_buu_cuc.CheckedListSettings.CheckStateMember = "Selected";
                        // With CheckedItems as the value source, the editor's Value is the checked
                        // rows' "ma" values joined by " / ". For example, checking units X and Y
                        // gives "X / Y".
                        ddl_buu_cuc.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
                        ddl_buu_cuc.CheckedListSettings.ListSeparator = " / ";
                        ddl_buu_cuc.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
                        // The display member is switched to "ma" after binding, so the box text
                        // shows codes. Setting Value and Text to the session unit ticks it first.
                        ddl_buu_cuc.DisplayMember = "ma";
                        ddl_buu_cuc.ValueMember = "ma";
                        ddl_buu_cuc.Value = var.ma_dvi;
                        ddl_buu_cuc.Text = var.ma_dvi;
                    }

                    ddl_buu_cuc.Visible = true;
                    lblbuu_cuc.Visible = true;
                    ultraLabel5.Visible = true;
                    ddlbc_huyen.Visible = true;
                    // This call must come after the checked list is set up, because Get_bc_huyen
                    // reads ddl_buu_cuc.CheckedRows.
                    Get_bc_huyen();
                }
                else
                {
                    // When the "kieu_000" check does not return "C", the unit pickers are hidden
                    // and the chk_tct checkbox is shown instead.
                    chk_tct.Visible = true;
                    ddl_buu_cuc.Visible = false;
                    lblbuu_cuc.Visible = false;
                    ultraLabel5.Visible = false;
                    ddlbc_huyen.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reloads ddlbc_huyen from the codes currently checked in ddl_buu_cuc. It repeats the
        /// "kieu_000" check and does nothing unless that check returns "C".
        /// </summary>
        protected void Get_bc_huyen()
        {
            string text = "";
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                {
                    text = "000";
                }
            }
            catch
            {
            }

            if (text == "000")
            {
                var var = Cthuvien.se.Fse_KTRA();
                var dataTable = new DataTable();
                string text2 = "";
                object[] array = new object[1];
                // Each checked code is followed by "/", so checking X and Y sends "X/Y/", and with
                // nothing checked it sends an empty string.
                foreach (UltraGridRow item in ddl_buu_cuc.CheckedRows)
                {
                    text2 = text2 + item.Cells["ma"].Value.ToString() + "/";
                }

                array[0] = text2;
                // The joined codes are the only parameter to the "CPN_MA_BC_HUYEN_BC" lookup
                // through dbsql.Fdt_LKE.
                dataTable = dbsql.Fdt_LKE(array, "CPN_MA_BC_HUYEN_BC");
                if (dataTable.Rows.Count > 0)
                {
                    ddlbc_huyen.DataSource = dataTable;
                    ddlbc_huyen.DisplayMember = "ten";
                    ddlbc_huyen.ValueMember = "ma";
                    // Builds "m1 / m2 / m3" from every returned row, using the same " / "
                    // separator as ListSeparator, so that all rows are meant to start checked.
                    string value = "";
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            value = dataTable.Rows[i]["ma"].ToString();
                        }
                        else
                        {
                            value = value + " / " + dataTable.Rows[i]["ma"].ToString();
                        }
                    }

                    ddlbc_huyen.Value = value;
                    // Each call adds another unbound column; if setting the key "Selected" throws,
                    // the exception is swallowed and the header and checked-list setup below still
                    // run.
                    UltraGridColumn ultraGridColumn = ddlbc_huyen.DisplayLayout.Bands[0].Columns.Add();
                    try
                    {
                        ultraGridColumn.Key = "Selected";
                    }
                    catch
                    {
                    }

                    ultraGridColumn.Header.Caption = string.Empty;
                    ultraGridColumn.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
                    ultraGridColumn.DataType = typeof(bool);
                    ultraGridColumn.Header.VisiblePosition = 0;
                    // These settings match ddl_buu_cuc's: ticks are stored in "Selected", the
                    // value is the checked codes, and the text shows "ma" codes.
                    ddlbc_huyen.CheckedListSettings.CheckStateMember = "Selected";
                    ddlbc_huyen.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
                    ddlbc_huyen.CheckedListSettings.ListSeparator = " / ";
                    ddlbc_huyen.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
                    ddlbc_huyen.DisplayMember = "ma";
                    ddlbc_huyen.ValueMember = "ma";
                }
                else
                {
                    // An empty result is still bound and DataBind is called, so the rows from any
                    // earlier load no longer show.
                    ddlbc_huyen.DataSource = dataTable;
                    ddlbc_huyen.DisplayMember = "ten";
                    ddlbc_huyen.ValueMember = "ma";
                    ddlbc_huyen.DataBind();
                }
            }
        }
    }
}
