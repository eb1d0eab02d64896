/*
 * Holds the settings and controls of a general report viewer form, a partial class deriving from
 * fnhap. Callers configure it through plain properties: a report name, five label texts, start and
 * end date strings, a check value and eighteen visibility flags. Each property reads or writes one
 * private field, with no checks and no side effects, so setting a property never touches a
 * control. The constructor calls InitializeComponent first and only then adjusts the customer code
 * box.
 */
namespace QuameFen.Forms
{
    using Cthuvien;
    using DevComponents.Editors;
    using DevComponents.DotNetBar;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid.ExcelExport;

    public partial class xem_bao_cao_chung : fnhap
    {
        /// <summary>
        /// Container for designer-created components. It starts null, so any code that releases it
        /// must test for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Label texts, the check value and the report name have no initializers (both report
        /// dates start empty). Each stays null until the caller sets it, so code that reads them must
        /// cope with null.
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
        // ten bao cao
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
        /// Like the other label properties, lable1 only stores or returns its field. Setting it
        /// does not change the text of lbl1 or of any other control, so showing the value depends
        /// on code that reads the property.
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
        /// Any string is accepted here, including null, and no date format is checked. Assigning
        /// null brings back the null text that the empty default of m_ngay_d exists to avoid.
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
        /// <summary>
        /// The same rule holds as for ngay_dau: the value is stored unchecked, so a null or badly
        /// formed date reaches the date box unchanged.
        /// </summary>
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
        /// <summary>
        /// The check value is kept as a string, not a bool. It stays null until set, and nothing
        /// here limits it to a fixed set of values.
        /// </summary>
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
        /// The eighteen visibility flags differ in their defaults. visible1, visible2, visible4 and
        /// visible5 start true, while visible3 and visible6 to visible18 start false. A caller that
        /// sets nothing therefore leaves exactly those four true. Like the string properties, each
        /// setter only stores the value.
        /// </summary>
        private bool m_visible1 = true;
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
        private bool m_visible2 = true;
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
        /// <summary>
        /// visible3 breaks the run of true defaults among the first five flags: it starts false,
        /// like every flag after visible5.
        /// </summary>
        private bool m_visible3 = false;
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
        private bool m_visible4 = true;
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
        private bool m_visible5 = true;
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
        private bool m_visible6 = false;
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
        private bool m_visible7 = false;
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
        private bool m_visible8 = false;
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
        private bool m_visible9 = false;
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
        private bool m_visible10 = false;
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
        private bool m_visible11 = false;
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
        private bool m_visible12 = false;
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
        private bool m_visible13 = false;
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
        private bool m_visible14 = false;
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
        private bool m_visible15 = false;
        public bool visible15
        {
            get
            {
                return m_visible15;
            }
            set
            {
                m_visible15 = value;
            }
        }
        private bool m_visible16 = false;
        public bool visible16
        {
            get
            {
                return m_visible16;
            }
            set
            {
                m_visible16 = value;
            }
        }
        private bool m_visible17 = false;
        public bool visible17
        {
            get
            {
                return m_visible17;
            }
            set
            {
                m_visible17 = value;
            }
        }
        private bool m_visible18 = false;
        public bool visible18
        {
            get
            {
                return m_visible18;
            }
            set
            {
                m_visible18 = value;
            }
        }
        private Infragistics.Win.Misc.UltraLabel lbl1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraLabel lbl2;
        private Infragistics.Win.Misc.UltraLabel lbl3;
        /// <summary>
        /// Start and end dates are edited as masked text, so the form works with date strings
        /// rather than DateTime values, matching the string properties ngay_dau and ngay_cuoi.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox ngay_d;
        private System.Windows.Forms.MaskedTextBox ngay_c;
        private Infragistics.Win.Misc.UltraLabel lbl4;
        private ma tui_so;
        private Infragistics.Win.Misc.UltraLabel lbl5;
        /// <summary>
        /// UltraDataSource holds rows in memory under a band and column schema, and a grid can bind
        /// to it without a database table behind it.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton tt_ct;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private System.Windows.Forms.TextBox ret_ma_kh;
        private System.Windows.Forms.TextBox ret_tinh;
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private DR_nhapE dr_mau;
        private Infragistics.Win.Misc.UltraLabel lbl_mau;
        private System.Windows.Forms.CheckBox chk_tt;
        private System.Windows.Forms.CheckBox chk_tg;
        private DR_nhapE kvuc;
        private DR_nhapE gio;
        private UltraLabel lbl7;
        private UltraLabel lbl8;
        private DR_nhapE dich_vu;
        private UltraLabel lbl9;
        private DR_nhapE loai_bp;
        private UltraLabel lbl10;
        private UltraPanel ultraPanel1;
        private ma tinh;
        /// <summary>
        /// The tooltip manager attaches hover tips to other controls through its own per-control
        /// settings, not through a property on each control.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private DR_nhapE giao_hang;
        /// <summary>
        /// ma_kh is declared as DR_nhapW, but the constructor casts it to UltraCombo. Its runtime
        /// type must therefore derive from UltraCombo, or construction fails.
        /// </summary>
        private DR_nhapW ma_kh;
        private DR_nhapW ma_dtac;
        private Infragistics.Win.Misc.UltraLabel lbl11;
        private DR_nhapW ma_dt;
        private System.Windows.Forms.Label lbl13;
        private UltraLabel lbl15;
        private kieu loai_dt;
        private DR_nhapW ma_cbo;
        private UltraLabel lbl16;
        private ma noi_den;
        private ma so_bke;
        private UltraLabel lbl17;
        private UltraLabel lbl18;
        private ma ma_nv;
        private UltraLabel lbl19;
        private UltraLabel lbl20;
        private ma dvu;
        private System.Windows.Forms.CheckBox chk_khtong;
        private UltraLabel lbl21;
        private DR_nhapE trang_thai;
        private UltraLabel lbl22;
        private DR_nhapE l_bc;
        private System.Windows.Forms.CheckBox chk_kh_moi;
        private System.Windows.Forms.CheckBox chk_tct;
        private DR_nhapW tinh_den;
        private DR_nhapW ma_kh_moi;
        private UltraLabel lbl23;
        private DR_nhapW dr_doitac;
        /// <summary>
        /// Thirteen UltraGrid fields are declared alongside fourteen UltraDataSource fields
        /// (ultraDataSource1 to ultraDataSource13 plus ud_dthu). These declarations do not fix
        /// which source feeds which grid, so check the bindings before renaming or removing either
        /// kind.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_xem;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_dthu;
        private UltraDataSource ud_dthu;
        private UltraLabel lbltong;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_xem_klqd;
        private UltraDataSource ultraDataSource2;
        private UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_cn;
        private kieu loai_dtac;
        private UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bp_tinh_ctiet;
        private UltraDataSource ultraDataSource5;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_kh_ctiet;
        private UltraDataSource ultraDataSource6;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_dtac_ctiet;
        private UltraButton ultraButton3;
        private UltraDataSource ultraDataSource7;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_hdon;
        private UltraDataSource ultraDataSource8;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bc_thu_chi;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_dthu_dtac;
        private UltraButton btnin;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_kqua_ctiet;
        private UltraDataSource ultraDataSource9;
        private UltraDataSource ultraDataSource10;
        /// <summary>
        /// UltraGridExcelExporter writes an UltraGrid's rows and layout into an Excel workbook. A
        /// single exporter instance can be pointed at any of the grids declared above.
        /// </summary>
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_dthu_137;
        private UltraDataSource ultraDataSource11;
        private UltraDataSource ultraDataSource12;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_kh_ctiet_545;
        private UltraDataSource ultraDataSource13;


        /// <summary>
        /// Construction order matters: the designer setup runs first, and the customer code box is
        /// adjusted after it.
        /// </summary>
        public xem_bao_cao_chung()
        {
            // ma_kh has no initializer, so it is null before InitializeComponent runs. The
            // uppercase setting below must follow that call, or it throws NullReferenceException.
            // The cast then throws InvalidCastException if ma_kh is not an UltraCombo. With
            // CharacterCasing.Upper, typing kh01 into the box gives KH01.
            this.InitializeComponent();
            ((Infragistics.Win.UltraWinGrid.UltraCombo)ma_kh).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        }

    }
}
