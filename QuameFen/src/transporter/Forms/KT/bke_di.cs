/*
 * Holds the controls and the shared state of the waybill-list form, and builds the form with the
 * session's UI culture. The public fields act as flags and buffers for the event handlers
 * elsewhere in the class. Flags are the strings "0"/"1", or -1 for "no row". Importing a
 * spreadsheet fills b_dt_excel, feeds each so_hieu through BILL_CT and watches b_loi_excel to
 * stop. Focus handlers use b_so_hieu_enter and b_act_dong to decide what to do when a control is
 * left.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using System.Management;
using ClosedXML.Excel;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using Infragistics.Documents.Excel;
using IWorkbook = Infragistics.Documents.Excel.Workbook;
using IWorksheet = Infragistics.Documents.Excel.Worksheet;
using ICell = Infragistics.Documents.Excel.WorksheetCell;

namespace transporter.Forms.KT
{
    public partial class bke_di : Cthuvien.fnhap
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Backing store for gr_lke. bang.bang_ultra fills it from each added bill, and clearing
        /// its rows empties the list, as an import error does.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btn_xn;
        private Infragistics.Win.Misc.UltraLabel lbl_ct;
        private Infragistics.Win.Misc.UltraButton btn_moi;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Cthuvien.so tui_so;
        private Infragistics.Win.UltraWinGrid.UltraGrid dr_tinh;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Cthuvien.ngay ngay_ht;
        private Cthuvien.nut btnchon;
        private Cthuvien.nut btn_bo;
        /// <summary>
        /// Scan box. Its upper-cased text is the key for grid searches, spreadsheet lookups and
        /// database queries in BILL_CT.
        /// </summary>
        private System.Windows.Forms.TextBox so_hieu;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Cthuvien.nd ten_ctu;
        private Infragistics.Win.Misc.UltraButton btn_ton;
        /// <summary>
        /// When checked, a known bill is not priced. BILL_CT instead jumps to the document and date
        /// where the bill was found and reloads it.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_lactuyen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Cthuvien.nd gio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Cthuvien.ma so_id_ctu;
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private Cthuvien.ngay ngay_dk_den;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Cthuvien.DR_nhapE dr_mau;
        private Infragistics.Win.Misc.UltraLabel lbl_mau;
        /// <summary>
        /// Checked means tinh is typed freely and checked against the province table. Unchecked
        /// binds tinh to the dr_den country list.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_tn;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_den;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_kh;
        private Infragistics.Win.Misc.UltraButton btn_nh_excel;
        /// <summary>
        /// Partner selector. A null value blocks spreadsheet import and creating unknown bills, and
        /// leaving it sets chk_vat from the partner's rate type.
        /// </summary>
        private Cthuvien.DR_nhapW ma_dtac;
        private Cthuvien.so kluong_bke;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor kluong_phat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tinh;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor huyen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cod;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ghi_chu;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_phat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dv_bs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_bs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor loai_bp_phat;
        private Infragistics.Win.Misc.UltraLabel ten_huyen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bill_dtac;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dchi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ma_kh;
        private Cthuvien.DR_nhapW dR_nhapW1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tong;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_dchi_ct;
        private System.Windows.Forms.ComboBox knoi;
        private Infragistics.Win.Misc.UltraLabel lbl_knoi;
        private Cthuvien.so phi_kn;
        private Infragistics.Win.Misc.UltraLabel lbl_phi_kn;
        /// <summary>
        /// When checked, pricing adds 10% VAT to tong. Otherwise vat is 0.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_vat;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        /// <summary>
        /// BILL_CT maps the bill's nhom onto this value. Changing it reruns P_TUYEN_PHAT and
        /// P_LKE_XN.
        /// </summary>
        private Cthuvien.DR_nhapE loai_tp;
        private Cthuvien.DR_nhapW dr_tinh_den;
        private Cthuvien.DR_nhapW dr_noiden;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private System.Windows.Forms.Timer timer1;

        public bke_di()
        {
            se.se_nsd tso = se.Fse_KTRA();
            // Only the exact value "en-US" switches the language. Any other value, including null,
            // leaves the thread's existing UI culture in place rather than resetting it.
            if (tso.url == "en-US")
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            // This must stay after the culture switch. Localized text that InitializeComponent
            // loads from resources is resolved against the current UI culture at that moment, so
            // switching afterwards would leave the controls in the default language.
            InitializeComponent();
        }
        /// <summary>
        /// Starts true. A grid click sets it true again, and only while it is true does entering
        /// dchi load the customer's addresses.
        /// </summary>
        public bool b_enter = true;
        /// <summary>
        /// Only "740" lets BILL_CT build an unknown bill from the spreadsheet. The empty default
        /// rejects such bills as nonexistent.
        /// </summary>
        public string b_kieu_cty = "";
        /// <summary>
        /// Manifest ids are kept as strings, starting at "0" before any manifest is loaded.
        /// </summary>
        public string b_so_id_ctu = "0";
        public string b_so_id_sdbs = "0";
        /// <summary>
        /// "1" makes so_hieu_Leave pull focus back to the scan box once, then resets to "0". The
        /// import loop sets it after each row.
        /// </summary>
        public string b_so_hieu_enter = "0";
        /// <summary>
        /// BILL_CT sets "1" when a bill was already processed. The import loop then stops, clears
        /// the grid and resets this to "0".
        /// </summary>
        public string b_loi_excel = "0";
        /// <summary>
        /// Exclusive upper bound for next_cell's column scan, so columns at index 17 or later are
        /// never reached.
        /// </summary>
        public int b_so_cot = 17;
        /// <summary>
        /// After a bill's row is focused this becomes "K" for unit 170 and "C" otherwise. CT_MOI
        /// resets it to "K".
        /// </summary>
        public string b_bstt = "K";
        /// <summary>
        /// Receives the customer code cut at "--" by the deactivate handlers. gr_lke_Leave clears
        /// it for units 850 and 851.
        /// </summary>
        public string b_ma_kh_spx = "";
        /// <summary>
        /// When above -1 it is used directly as a gr_lke row index, so it must point at an existing
        /// row.
        /// </summary>
        public int b_act_dong = -1;
        /// <summary>
        /// Both tables are created empty at construction, so code reading them never meets null
        /// unless another caller replaces them. They are public and can be swapped from outside.
        /// </summary>
        public DataTable b_dt_excel = new DataTable();
        public DataTable b_dt_bcuoc = new DataTable();
    }
}
