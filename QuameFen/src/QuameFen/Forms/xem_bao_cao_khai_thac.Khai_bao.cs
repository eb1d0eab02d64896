/*
 * Holds the state of a report screen: the designer-built controls, a set of string and bool
 * settings a caller assigns through properties, the constructor, and the setup of a background
 * worker with progress reporting. A caller constructs the form, assigns the settings, and only
 * then shows it, because the settings are plain fields read later. The worker exists only after
 * InitializeBackgroundWorker runs. That method ties DoWork, ProgressChanged and RunWorkerCompleted
 * to the class's own handlers.
 */
namespace QuameFen.Forms
{
    using System.ComponentModel;
    using Cthuvien;

    // The report screen's declarations that no piece of it holds: the controls its designer
    // pieces build, the settings its menu items pass in, the constructor, and the progress worker
    // its long queries start (the same worker the other screens build).
    public partial class xem_bao_cao_khai_thac : fnhap
    {
        /// <summary>
        /// Container for non-visual components created by the designer code; it starts null, so any
        /// code that disposes it has to check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private System.Windows.Forms.TextBox ret_tinh;
        private System.Windows.Forms.TextBox ret_ma_kh;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton tt_ct;
        /// <summary>
        /// These grids and data sources are only declared here; their columns, bindings and layout
        /// are set outside this file.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bc37;
        private Infragistics.Win.Misc.UltraLabel lbl3;
        private Infragistics.Win.Misc.UltraLabel lbl2;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraLabel lbl1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraLabel lbl4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cthuvien.DR_nhapE dr_mau;
        private Infragistics.Win.Misc.UltraLabel lbl_mau;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Cthuvien.DR_nhapW ma_cbo;
        private Infragistics.Win.Misc.UltraLabel lbl_ma_cbo;
        private Infragistics.Win.Misc.UltraLabel lblMa_dvi;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_xem;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_sl_tong_hop;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_sl_di_th;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_kt_den_ct;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_den_di_ct;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource6;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource7;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bke_hoan;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource8;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource9;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lich_su_goi;
        private Infragistics.Win.Misc.UltraLabel lblbuu_cuc;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bill_cho_xac_nhan;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_dt_ttkt;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource11;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_bill;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_cn_pb;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource12;
        private Infragistics.Win.UltraWinGrid.UltraGrid grthulao_phat;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource13;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource14;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource15;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource16;
        private Infragistics.Win.UltraWinGrid.UltraGrid grthulao_phat_tinh;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource17;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_bill_163;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource18;
        private System.Windows.Forms.CheckBox chkbc_goc;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_bill_545;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource19;
        private Cthuvien.DR_nhapW ddl_dvi_qly;
        private Cthuvien.DR_nhapW ddl_thanhtoan;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_bill_206;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource20;
        private Cthuvien.DR_nhapW ma_kh_206;
        /// <summary>
        /// The Infragistics exporter writes an UltraGrid's rows to an Excel workbook.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.Misc.UltraButton btn_excel_129;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_tt_269;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource21;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_xem_206;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource22;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_kt_den_ct_273;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource23;
        private System.Windows.Forms.TextBox txtdien_thoai;
        /// <summary>
        /// Has no initializer, so it is null until something assigns a progress form.
        /// </summary>
        private Express.Forms.BC.ProgressBarForm progressBarForm;
        /// <summary>
        /// Null until InitializeBackgroundWorker runs, because the field has no initializer.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Inside the property setters below, the name value means the setter's implicit parameter,
        /// which hides this field; code in a setter that needs the field must write this.value.
        /// </summary>
        private int value = 100;
        private int checkxuly = 0;

        /// <summary>
        /// No initializer, so a label text the caller never sets reads back as null through lable1
        /// to lable3.
        /// </summary>
        private string m_lbl1;
        private string m_lbl2;
        private string m_lbl3;
        // The dates start empty: Load puts them into the masked date boxes, and Mono's MaskedTextBox
        // throws on a null text where .NET shows an empty box.
        private string m_ngay_d = "";
        private string m_ngay_c = "";
        /// <summary>
        /// Stays null until a caller assigns ten_bao_cao.
        /// </summary>
        private string m_ten_bao_cao;
        // Flags 1 and 2 (the two date boxes) start shown, 3 and 8 hidden, as on the other report screens;
        // the menu items set 3 and 8, and this screen's Load reads 1 to 3.
        private bool m_visible1 = true;
        private bool m_visible2 = true;
        private bool m_visible3 = false;
        private bool m_visible8 = false;

        /// <summary>
        /// Only builds the designer controls; it does not set up the background worker.
        /// </summary>
        public xem_bao_cao_khai_thac()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A pass-through property with no check, so null or an empty string is stored as given.
        /// </summary>
        public string ten_bao_cao
        {
            get { return m_ten_bao_cao; }
            set { m_ten_bao_cao = value; }
        }
        /// <summary>
        /// The properties lable1 to lable3 use this spelling, and callers must use it too; each one
        /// reads and writes its matching m_lbl field.
        /// </summary>
        public string lable1
        {
            get { return m_lbl1; }
            set { m_lbl1 = value; }
        }
        public string lable2
        {
            get { return m_lbl2; }
            set { m_lbl2 = value; }
        }
        public string lable3
        {
            get { return m_lbl3; }
            set { m_lbl3 = value; }
        }
        /// <summary>
        /// The setter stores the value as given, so assigning null here brings back the null text
        /// the "" default avoids.
        /// </summary>
        public string ngay_dau
        {
            get { return m_ngay_d; }
            set { m_ngay_d = value; }
        }
        public string ngay_cuoi
        {
            get { return m_ngay_c; }
            set { m_ngay_c = value; }
        }
        /// <summary>
        /// Only flags 1, 2, 3 and 8 exist, and each property reads and writes its own backing field
        /// with no side effect.
        /// </summary>
        public bool visible1
        {
            get { return m_visible1; }
            set { m_visible1 = value; }
        }
        public bool visible2
        {
            get { return m_visible2; }
            set { m_visible2 = value; }
        }
        public bool visible3
        {
            get { return m_visible3; }
            set { m_visible3 = value; }
        }
        public bool visible8
        {
            get { return m_visible8; }
            set { m_visible8 = value; }
        }

        /// <summary>
        /// Builds a new worker each time it is called and replaces the field. A long query runs by
        /// calling RunWorkerAsync on the worker this method creates.
        /// </summary>
        private void InitializeBackgroundWorker()
        {
            backgroundWorker = new BackgroundWorker();
            // Without this flag, ReportProgress throws InvalidOperationException, so the progress
            // handler would never run.
            backgroundWorker.WorkerReportsProgress = true;
            // DoWork runs on a thread-pool thread, so its handler must not touch the grids or
            // labels directly.
            backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            // ProgressChanged is raised through the synchronization context captured by
            // RunWorkerAsync. When the run starts from the UI thread, this handler may update the
            // progress display.
            backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(BackgroundWorker_ProgressChanged);
            // Also raised through that context after DoWork returns or throws; a thrown exception
            // arrives in the event's Error property instead of escaping.
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
        }
    }
}
