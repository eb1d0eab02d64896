/*
 * Drives a bill-entry screen built around the bill grid gr_lke: check editors show or hide its
 * columns, entering a cell runs that column's lookups, and entering an empty main-charge cell
 * prices the row. Pricing goes from cuoc_chinh1 through P_CUOC_CHINH or P_CUOC_CHINH_SK into the
 * row, stores the surcharge in b_phu_phi, then calls tong_cuoc1, whose totals read that field, so
 * the order matters. Enter in the bill number box runs so_hieu_KeyDown, which resets the document
 * unless BILL_CT has set b_so_id_sdbs, then calls BILL_CT. The print button sends chosen rows to
 * per-unit receipt reports through bill_a5 or bill_a5_ttiep.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using System.Diagnostics;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using Cthuvien;
using b = Cthuvien.bang;
using db = Cthuvien.dbsql;
using ch = Cthuvien.chuyen;
using se = Cthuvien.se;

namespace QuameFen.Forms.GD
{
    /// <summary>
    /// The part of giao_dich_ad that its designer pieces need and that stands nowhere in the first commit:
    /// the control fields the designer creates, the constructor that runs InitializeComponent,
    /// and the event handlers the designer wires. A check editor named after a column of gr_lke
    /// shows or hides that column; the entry date starts at today; the Excel button writes the bill
    /// list to a workbook as the transport screens' does; Enter in the bill number box picks or
    /// looks up the bill and the print button prints as giao_dich_615's do (so_hieu_KeyDown, BILL_CT,
    /// btn_in_Click with its receipts); entering a cell of the list does what giao_dich_ad_moi's
    /// gr_lke_AfterCellActivate does, with that screen's pricing helpers. The other handlers have
    /// no first-commit sibling over the same controls here, so they are left empty (in the README).
    /// </summary>
    public partial class giao_dich_ad : Cthuvien.fnhap
    {
        /// <summary>
        /// Holds the components the designer registers, such as the data sources, so that disposing
        /// the form disposes them too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bill_dtac;
        private Cthuvien.so bs_tong;
        private System.Windows.Forms.Button btn_bstt;
        private System.Windows.Forms.Button btn_excel;
        private System.Windows.Forms.Button btn_in;
        private System.Windows.Forms.Button btn_in_nhieu;
        private System.Windows.Forms.Button btn_ktra_bill;
        private System.Windows.Forms.Button btn_mau;
        private System.Windows.Forms.Button btn_ngay_bke;
        private System.Windows.Forms.Button btn_nhap_file;
        private System.Windows.Forms.Button btn_xoa_bill;
        /// <summary>
        /// Stays hidden until BILL_CT finds a bill that is not yet in the list and makes it
        /// visible.
        /// </summary>
        private Cthuvien.nut btnchon;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private Cthuvien.so cc_tong;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_bill_td;
        /// <summary>
        /// When checked, pricing takes the price table from ma_bcuoc instead of from the row's own
        /// bang_cuoc cell.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_dtac;
        /// <summary>
        /// Its visibility is set after every key in the bill number box, and it is shown only while
        /// an amendment bill is loaded and the CPN/NBO/Q setting answers "C".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_ngay;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_nt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_vat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cod;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_bs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_chinh;
        private Cthuvien.so cuoc_tong;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dchi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dien_thoai;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_dchi;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_dchi_ct;
        private Cthuvien.DR_nhapW dr_den;
        private Cthuvien.DR_nhapW dr_kh;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_kh_cu;
        private Cthuvien.DR_nhapW dr_nvgn;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_phong;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_ten_nhan;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_tinh;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_ttoan;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dthu;
        private System.Windows.Forms.OpenFileDialog excel_gd;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ghi_chu;
        private Cthuvien.nd gio_nh;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor huyen;
        private Cthuvien.so kl_tong;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor kluong;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor kluong_qd;
        private System.Windows.Forms.ComboBox knoi;
        private Infragistics.Win.Misc.UltraLabel lbl20;
        private Infragistics.Win.Misc.UltraLabel lbl_cso;
        private Infragistics.Win.Misc.UltraLabel lbl_ct;
        private Infragistics.Win.Misc.UltraLabel lbl_den;
        private Infragistics.Win.Misc.UltraLabel lbl_gnhan;
        private Infragistics.Win.Misc.UltraLabel lbl_knoi;
        private Infragistics.Win.Misc.UltraLabel lbl_nsd;
        private Infragistics.Win.Misc.UltraLabel lbl_nte;
        private Infragistics.Win.Misc.UltraLabel lbl_tg;
        private Infragistics.Win.Misc.UltraLabel lbl_tp;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor loai_bp;
        /// <summary>
        /// Its SelectedValue is the price table used while chk_dtac is checked; with no selection
        /// the value becomes "0".
        /// </summary>
        private System.Windows.Forms.ComboBox ma_bcuoc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ma_kh;
        /// <summary>
        /// Its text decides the pricing kind (1 for "USD", otherwise 0), the money formats of the
        /// list and whether the destination cell uses the dr_den dropdown; pricing of the first row
        /// writes it back from the lookup.
        /// </summary>
        private Cthuvien.kieu ma_nt;
        /// <summary>
        /// Its SelectedIndex becomes a report name suffix when it is not 0, so index 2 turns
        /// "phieu_thu" into "phieu_thu_2".
        /// </summary>
        private Cthuvien.DR_nhapE mau_in;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ng_nhan;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ng_phat;
        /// <summary>
        /// Read as a dd/MM/yyyy date and turned by CNG_SO into the number that pricing sends as the
        /// entry date.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox ngay_nh;
        private System.Windows.Forms.ComboBox nguoi_nhan;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor phong;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// Shown only while bill_a5_ttiep renders the receipts of unit 615 one by one, and hidden
        /// again afterwards.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor pt_tt;
        private System.Windows.Forms.TextBox ret_cod;
        private System.Windows.Forms.TextBox ret_ma_kh;
        private System.Windows.Forms.TextBox ret_tinh;
        private System.Windows.Forms.TextBox so_hieu;
        /// <summary>
        /// Its value is passed as the copies count to the direct printing calls of bill_a5_ttiep.
        /// </summary>
        private Cthuvien.DR_nhapE so_in;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ten;
        private Cthuvien.DR_nhapW ten_ctu;
        /// <summary>
        /// The hint line: huyen_lke replaces its text with the province's districts, and entering
        /// an address cell appends a column header to it.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ten_huyen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ten_kh;
        private System.Windows.Forms.StatusStrip thong_tin_chung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tinh;
        /// <summary>
        /// Its text is passed to pricing as the place the bill is sent from.
        /// </summary>
        private Cthuvien.ma tinh_gui;
        /// <summary>
        /// While visible, "QT" puts the dr_den dropdown on the destination cell, and in cuoc_chinh1
        /// it forces the international pricing kind 1 whatever the currency.
        /// </summary>
        private Cthuvien.kieu tn_qt;
        private System.Windows.Forms.ToolStripStatusLabel tong_cuoc;
        private System.Windows.Forms.ToolStripStatusLabel tong_cuoc_dv;
        private System.Windows.Forms.ToolStripStatusLabel tong_dthu;
        private System.Windows.Forms.ToolStripStatusLabel tong_ppnl;
        private System.Windows.Forms.ToolStripStatusLabel tong_vat;
        private Cthuvien.kieu trang_thai;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tu_dvi;
        private Cthuvien.so tui_so;
        private Infragistics.Win.Misc.UltraLabel ty_gia;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor vung_sau;

        /// <summary>Lookups on cell entry run while this is true (entry moves by Enter).</summary>
        public bool b_enter = true;
        /// <summary>"1" when weights are typed in kilograms (sent in grams).</summary>
        public string b_kluong_kg = "0";
        /// <summary>Default customer and country code that branches 156 and 269 fill in.</summary>
        public string b_ma_kh_spx = "", b_ma_nuoc_spx = "";
        /// <summary>Surcharge of the last price lookup.</summary>
        public double b_phu_phi = 0;
        /// <summary>Bill number of the row before an edit.</summary>
        public string b_so_hieu_cu = "";
        /// <summary>Document id; "0" for a new document.</summary>
        public string b_so_id_ctu = "0";
        /// <summary>Saved addresses and recipient names of the row's customer.</summary>
        public DataTable b_dt_dchi = null, b_dt_ten_nhan = null;

        /// <summary>The product types of the session.</summary>
        private DataTable b_dt_sp { get { return Cthuvien.se.b_dt_sp; } }

        /// <summary>
        /// so_id of the amendment bill loaded by BILL_CT; "0" while none is loaded.
        /// </summary>
        public string b_so_id_sdbs = "0";
        /// <summary>
        /// "1" just after Enter was handled in the bill number box, "0" after any other key.
        /// </summary>
        public string b_so_hieu_enter = "0";

        /// <summary>
        /// InitializeComponent must run first, because every control field above stays null until
        /// it does and every handler below reads them.
        /// </summary>
        public giao_dich_ad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens every column of the list for editing; the caller then locks the computed ones.
        /// </summary>
        private void gr_sua(UltraGrid b_gr)
        {
            // A grid with no bound band has no columns to open, so the method stops here instead
            // of failing on Bands[0].
            if (b_gr.DisplayLayout.Bands.Count == 0) return;
            foreach (UltraGridColumn b_cot in b_gr.DisplayLayout.Bands[0].Columns)
            {
                // Every column becomes editable, including the computed ones; so_hieu_KeyDown
                // locks p_phi, tong_cuoc and vat again right after calling this.
                b_cot.CellActivation = Activation.AllowEdit;
            }
        }

        /// <summary>
        /// Placeholder: nothing in the first commit says how an amendment bill is loaded here.
        /// </summary>
        private void KTRA_BILL_SDBS(string b_so_id_ctu, string b_so_id)
        {
        }

        /// <summary>
        /// Lists in the hint line the districts of the active row's province.
        /// </summary>
        private void huyen_lke()
        {
            // Nothing is listed when no row is active, and the hint line keeps its previous text.
            if (gr_lke.ActiveRow == null) return;
            // The province is uppercased and so is each district's ma_tinh, so "hn" and "HN" match
            // the same districts.
            string b_tinh = gr_lke.ActiveRow.Cells["tinh"].Value.ToString().ToUpper();
            string b_ds = "";
            // Select() with no filter returns every district; each match adds "code:name" and two
            // spaces, so a province with districts 01 and 02 named A and B gives "01:A  02:B  ".
            foreach (DataRow b_dr in Cthuvien.se.b_dt_huyen.Select())
            {
                // A district table with no ma_tinh column lists nothing at all, and one with no
                // ten column lists codes without names.
                if (b_dr.Table.Columns.Contains("ma_tinh") && b_dr["ma_tinh"].ToString().ToUpper() == b_tinh)
                    b_ds += b_dr["ma"].ToString() + (b_dr.Table.Columns.Contains("ten") ? ":" + b_dr["ten"].ToString() : "") + "  ";
            }
            // The whole hint text is replaced, which also drops the header that the dchi cell
            // entry appends.
            ten_huyen.Text = b_ds;
        }

        /// <summary>
        /// Placeholder: nothing in the first commit says what the extra-zone check requires.
        /// </summary>
        private void ktra_bs(UltraGrid b_gr, string b_cot)
        {
        }

        /// <summary>
        /// The product type in the active row must be one of the session's product types.
        /// </summary>
        private void ktra_lbp(UltraGrid b_gr, string b_cot)
        {
            // With no active row there is nothing to check, so the method returns quietly.
            if (b_gr.ActiveRow == null) return;
            string b_lbp = b_gr.ActiveRow.Cells[b_cot].Value.ToString();
            // An empty product type passes; a non-empty one must appear in the ma column of the
            // session's product types, otherwise Fi_TIM_ROW gives a negative index and the message
            // shows.
            if (b_lbp != "" && Cthuvien.bang.Fi_TIM_ROW(b_dt_sp, "ma", b_lbp) < 0)
            {
                MessageBox.Show("loi:Loại bưu phẩm không hợp lệ:loi");
                // Reactivating the cell sends the user back to the wrong product type so it is
                // corrected before moving on.
                b_gr.ActiveRow.Cells[b_cot].Activate();
            }
        }

        /// <summary>
        /// Totals of the active row.
        /// </summary>
        private void tong_cuoc1()
        {
            // Without an active row there is no row index to total, so nothing changes.
            if (gr_lke.ActiveRow == null) return;
            tong_cuoc_dong(gr_lke.ActiveRow.Index);
        }

        /// <summary>
        /// Totals of one row: the surcharge of the last lookup, the total of main charge,
        /// extra charge and surcharge, VAT at 10% of the total (the rate the VAT-inclusive prices
        /// are divided by), and revenue as total plus VAT.
        /// </summary>
        private void tong_cuoc_dong(int b_dong)
        {
            // The surcharge written here comes from b_phu_phi, the field the last price lookup
            // set, so the row must be priced before this runs or it receives another row's
            // surcharge.
            UltraGridRow b_r = gr_lke.Rows[b_dong];
            b_r.Cells["p_phi"].Value = b_phu_phi;
            double b_tong = Cthuvien.chuyen.OBJ_N(b_r.Cells["cuoc_chinh"].Value) + Cthuvien.chuyen.OBJ_N(b_r.Cells["cuoc_bs"].Value) + b_phu_phi;
            // VAT is 10% of the total, rounded to whole units; Math.Round rounds halves to even,
            // so a total of 12345 gives 1234.5 and then 1234, while 12355 gives 1236.
            double b_vat = Math.Round(b_tong * 0.1, 0);
            b_r.Cells["tong_cuoc"].Value = b_tong;
            b_r.Cells["vat"].Value = b_vat;
            // Example: main charge 20000, extra charge 5000 and surcharge 1500 give a total of
            // 26500, VAT 2650 and revenue 29150.
            b_r.Cells["dthu"].Value = b_tong + b_vat;
        }
        /// <summary>
        /// Shows the gr_lke column keyed like the check editor while it is checked, hides it otherwise.
        /// </summary>
        private void P_HIEN_COT(Infragistics.Win.UltraWinEditors.UltraCheckEditor b_chk)
        {
            // Only check editors named exactly like a grid column key act; a check editor whose
            // name has no matching column, or a grid with no band yet, leaves the layout
            // untouched.
            if (gr_lke.DisplayLayout.Bands.Count == 0 || !gr_lke.DisplayLayout.Bands[0].Columns.Exists(b_chk.Name)) return;
            // Checked shows the column and unchecked hides it, so the column follows the editor's
            // state rather than flipping on each change.
            gr_lke.DisplayLayout.Bands[0].Columns[b_chk.Name].Hidden = !b_chk.Checked;
        }

        private void bill_dtac_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(bill_dtac);
        }

        private void btn_bstt_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_excel_Click(object sender, System.EventArgs e)
        {
            // The bill list goes to a workbook, as the transport screens' Excel button does.
            Cthuvien.bang.Excel_FromDataTable(Cthuvien.grid2.Fdt_GRID_BANG(gr_lke));
        }

        private void btn_in_Click(object sender, EventArgs e)
        {
            // The session user's unit code, ma_dvi, chooses both the routine and the mode, "X" for
            // PDF files or "xem" for preview.
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
            // These five units get PDF files of every chosen bill through bill_a5_ttiep.
            if (se_nsd.ma_dvi == "141" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "260" || se_nsd.ma_dvi == "490" || se_nsd.ma_dvi == "615")
            {
                this.bill_a5_ttiep("X");
                return;
            }
            // Unit 130 previews only the one chosen bill through bill_a5, which is also what every
            // unit not listed here gets at the end.
            if (se_nsd.ma_dvi == "130")
            {
                this.bill_a5("xem");
                return;
            }
            // These four units preview every chosen bill through bill_a5_ttiep.
            if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "917" || se_nsd.ma_dvi == "135" || se_nsd.ma_dvi == "205")
            {
                this.bill_a5_ttiep("xem");
                return;
            }
            this.bill_a5("xem");
        }
        private void bill_a5_ttiep(string b_kieu)
        {
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
            // Up to four receipt tables are kept because unit 300 joins four bills into one report
            // and the two-up path joins two.
            DataTable ticket = new DataTable();
            DataTable ticket1 = new DataTable();
            DataTable ticket2 = new DataTable();
            DataTable ticket3 = new DataTable();
            // These flags use "C" for yes and "K" for no: bien marks PDF output, bien2 an A4 merge
            // into a file named with the time, bien3 an A5 merge into a fixed file.
            string bien = "K";
            string bien2 = "K";
            string bien3 = "K";
            // These units ask for the timed A4 merge; the bien value set here and in the next
            // block is replaced right after by the mode.
            if (se_nsd.ma_dvi == "141" || se_nsd.ma_dvi == "148" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "180" || se_nsd.ma_dvi == "182" || se_nsd.ma_dvi == "183" || se_nsd.ma_dvi == "184" || se_nsd.ma_dvi == "615")
            {
                bien = "C";
                bien2 = "C";
            }
            if (se_nsd.ma_dvi == "260" || se_nsd.ma_dvi == "490")
            {
                bien = "C";
                bien3 = "C";
            }
            // From here bien depends on the mode alone: "X" gives "C" and "xem" gives "K", and
            // only units 948 and 917 turn it back to "K".
            if (b_kieu == "X")
            {
                bien = "C";
            }
            else
            {
                bien = "K";
            }
            // Unit 948 never makes PDFs per bill; template 0 drops the A5 merge and any other
            // template asks for it.
            if (se_nsd.ma_dvi == "948" && this.mau_in.SelectedIndex == 0)
            {
                bien = "K";
                bien3 = "K";
            }
            else if (se_nsd.ma_dvi == "948" && this.mau_in.SelectedIndex != 0)
            {
                bien = "K";
                bien3 = "C";
            }
            // Unit 115 with the second template does not merge into A5.
            if (se_nsd.ma_dvi == "115" && this.mau_in.SelectedIndex == 1)
            {
                bien3 = "K";
            }
            if (se_nsd.ma_dvi == "917")
            {
                bien = "K";
            }
            // Paths are added in the order the bills are rendered, and the merge joins them in
            // that order.
            List<string> pdfFiles = new List<string>();
            string printerName = "";
            // Only preview or print mode asks for a printer; if the dialog is cancelled the name
            // stays empty and the run carries on with it.
            if (b_kieu != "X")
            {
                this.printDialog1.Document = this.printDocument1;
                DialogResult dialogResult = this.printDialog1.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    printerName = this.printDocument1.PrinterSettings.PrinterName;
                }
            }
            // The chosen rows of the list become a table through the two grid2 helpers; when the
            // result has no rows the user is told and nothing is printed.
            DataTable selected = Cthuvien.grid2.Fdt_CTRUC_BANG(this.gr_lke);
            Cthuvien.grid2.P_THEM_CHON(ref selected, this.gr_lke);
            string copies = this.so_in.Value.ToString();
            if (selected.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            // These two unit and template pairs turn the A5 merge on, which also routes them into
            // the per-bill path below.
            if (se_nsd.ma_dvi == "300" && this.mau_in.SelectedIndex == 0)
            {
                bien3 = "C";
            }
            if (se_nsd.ma_dvi == "500" && this.mau_in.SelectedIndex == 1)
            {
                bien3 = "C";
            }
            // The time, as HHmmss, names the folder of the per-bill PDFs and the A4 merged file;
            // 14:05:09 gives 140509, so two runs in the same second share names.
            string timeStamp = DateTime.Now.ToString("HHmmss");
            // Units outside this list, or any unit with the A5 merge on, print bill by bill;
            // example: 490 sets bien3 to "C" earlier, so it comes here despite being listed, while
            // 948 with template 0 goes to the two-up path.
            if ((se_nsd.ma_dvi != "490" && se_nsd.ma_dvi != "740" && se_nsd.ma_dvi != "741" && se_nsd.ma_dvi != "300" && se_nsd.ma_dvi != "780" && se_nsd.ma_dvi != "948" && se_nsd.ma_dvi != "205") || bien3 == "C")
            {
                // Unit 615 in PDF mode gets every receipt from one query over all chosen bills
                // instead of one query per bill.
                if (se_nsd.ma_dvi == "615" && b_kieu == "X")
                {
                    // A copy is reshaped so that the chosen-rows table itself stays as it is for
                    // the rest of the method.
                    DataTable billList = selected.Copy();
                    Cthuvien.bang.P_BO_COT(ref billList, new string[]
                    {
                        "so_id"
                    }, 1);
                    billList.TableName = "bp";
                    // The table, named "bp", is turned into XML and sent as the single argument of
                    // CPN_PHIEU_THU_DS.
                    string billXml = Cthuvien.bang.bang_xml(billList);
                    object[] p = new object[]
                    {
                        billXml
                    };
                    string tbl = "CPN_PHIEU_THU_DS";
                    DataTable tickets = Cthuvien.dbsql.Fdt_LKE(p, tbl);
                    tickets.TableName = "TSO";
                    string reportName = "phieu_thu";
                    // The report name comes from PBP_KIEU_BC; if the call fails or returns no row
                    // the catch keeps "phieu_thu".
                    try
                    {
                        DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                        reportName = reportType.Rows[0]["ten_bc"].ToString();
                    }
                    catch
                    {
                    }
                    // The suffix is added only while the template list is visible; with nothing
                    // selected SelectedIndex is -1 and gives "_-1", which is why giao_dich_Load
                    // selects index 0.
                    if (this.mau_in.Visible)
                    {
                        string template = this.mau_in.SelectedIndex.ToString();
                        if (template != "0")
                        {
                            reportName = reportName + "_" + template;
                        }
                    }
                    // A single report document is passed by reference to every BC_KT_PDF call of
                    // this loop.
                    ReportDocument reportDocument = new ReportDocument();
                    for (int m = 0; m < tickets.Rows.Count; m++)
                    {
                        // The bar is set up again on each pass and shows how many receipts are
                        // done; it reaches count minus one before being hidden after the loop.
                        this.progressBar1.Visible = true;
                        this.progressBar1.Maximum = tickets.Rows.Count;
                        this.progressBar1.Step = 1;
                        this.progressBar1.Value = m;
                        string soHieu = tickets.Rows[m]["so_hieu"].ToString();
                        if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "615" || se_nsd.ma_dvi == "205")
                        {
                            // The barcode column receives the bill number in Code 128B form, built
                            // by GetCode128B.
                            string code128B = this.GetCode128B(soHieu);
                            tickets.Rows[m]["barcode"] = code128B;
                        }
                        // Clone copies only the columns, so each report receives a table with
                        // exactly one receipt row.
                        ticket = tickets.Clone();
                        DataRow dataRow = tickets.Rows[m];
                        ticket.Rows.Add(dataRow.ItemArray);
                        ticket.TableName = "TSO";
                        DataSet reportData = new DataSet();
                        reportData.Tables.Add(ticket.Copy());
                        if (se_nsd.ma_dvi == "200" || se_nsd.ma_dvi == "330" || se_nsd.ma_dvi == "743" || se_nsd.ma_dvi == "740" || se_nsd.ma_dvi == "930")
                        {
                            // These units write a "_ghep" file straight into the PDF folder, named
                            // by bill number only.
                            pdfFiles.Add("C:\\PDF\\" + reportName + "_ghep_" + soHieu + ".pdf");
                        }
                        else
                        {
                            // Other units write into a subfolder named by the time; report
                            // phieu_thu, bill AB1 and time 140509 give
                            // PDF\140509\phieu_thu_AB1.pdf.
                            pdfFiles.Add(string.Concat(new string[]
                            {
                                "C:\\PDF\\",
                                timeStamp,
                                "\\",
                                reportName,
                                "_",
                                soHieu,
                                ".pdf"
                            }));
                        }
                        if (se_nsd.ma_dvi == "330" || se_nsd.ma_dvi == "200" || se_nsd.ma_dvi == "743" || se_nsd.ma_dvi == "740" || se_nsd.ma_dvi == "930")
                        {
                            new BC_KT_PDF(reportData, reportName + "_ghep.rpt", "1000", printerName, soHieu);
                        }
                        else
                        {
                            // This call also receives the timestamp, the same one that names the
                            // path just recorded for merging.
                            new BC_KT_PDF(reportData, reportName + ".rpt", "1000", printerName, soHieu, ref reportDocument, timeStamp);
                        }
                    }
                    this.progressBar1.Visible = false;
                    this.progressBar1.Value = 0;
                }
                else
                {
                    // Each chosen bill gets its own receipt query and its own report or file.
                    int index = 0;
                    while (index < selected.Rows.Count)
                    {
                        // Any failure for one bill, including a missing column or an empty receipt
                        // table, skips that bill silently and the loop goes on with the next.
                        try
                        {
                            string soId = selected.Rows[index]["so_id"].ToString();
                            string soHieu = selected.Rows[index]["so_hieu"].ToString();
                            object[] p = new object[]
                            {
                                soId
                            };
                            string tbl = "CPN_PHIEU_THU";
                            ticket = Cthuvien.dbsql.Fdt_LKE(p, tbl);
                            ticket.TableName = "TSO";
                            // Unit 682 rewrites tien_chu through Fs_SO_CHU in VND with the word
                            // "đồng".
                            if (se_nsd.ma_dvi == "682")
                            {
                                ticket.Rows[0]["tien_chu"] = Cthuvien.chuyen.Fs_SO_CHU("VND", ticket.Rows[0]["tien_chu"].ToString(), "đồng");
                            }
                            if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "615" || se_nsd.ma_dvi == "205")
                            {
                                string code128B = this.GetCode128B(soHieu);
                                ticket.Rows[0]["barcode"] = code128B;
                            }
                            DataSet reportData = new DataSet();
                            // Unit 540 with the second template adds its invoice rows first, and
                            // only when the query returns some; a failing query is ignored.
                            if (se_nsd.ma_dvi == "540" && this.mau_in.SelectedIndex == 1)
                            {
                                try
                                {
                                    object[] invoiceArgs = new object[]
                                    {
                                        soId
                                    };
                                    DataTable invoice = Cthuvien.dbsql.Fdt_LKE(invoiceArgs, "CPN_INVOICE");
                                    if (invoice.Rows.Count > 0)
                                    {
                                        reportData.Tables.Add(invoice.Copy());
                                    }
                                }
                                catch
                                {
                                }
                            }
                            // Unit 450 adds the package table ahead of the receipt.
                            if (se_nsd.ma_dvi == "450")
                            {
                                object[] packageArgs = new object[]
                                {
                                    soId
                                };
                                string packageTbl = "CPN_SK_XEM";
                                DataTable packages = Cthuvien.dbsql.Fdt_LKE(packageArgs, packageTbl);
                                reportData.Tables.Add(packages.Copy());
                            }
                            // The receipt table goes in last, so for units that add nothing before
                            // it, such as 210, it is Tables[0].
                            reportData.Tables.Add(ticket.Copy());
                            string reportName = "phieu_thu";
                            try
                            {
                                DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                                reportName = reportType.Rows[0]["ten_bc"].ToString();
                            }
                            catch
                            {
                            }
                            // For these branches, the template choice adds the suffix _<index>. If
                            // CPN_LOAI_TIEU_DE returns more than one row, the suffix is added there
                            // only when it was not added here.
                            string reportNameBase = reportName;
                            if (se_nsd.ma_dvi == "101" || se_nsd.ma_dvi == "210" || se_nsd.ma_dvi == "540" || se_nsd.ma_dvi == "682" || se_nsd.ma_dvi == "500" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "182" || se_nsd.ma_dvi == "180" || se_nsd.ma_dvi == "183" || se_nsd.ma_dvi == "184" || se_nsd.ma_dvi == "141" || se_nsd.ma_dvi == "142" || se_nsd.ma_dvi == "480" || se_nsd.ma_dvi == "820" || se_nsd.ma_dvi == "150" || se_nsd.ma_dvi == "560" || se_nsd.ma_dvi == "780")
                            {
                                string template = this.mau_in.SelectedIndex.ToString();
                                if (template != "0")
                                {
                                    reportName = reportName + "_" + template;
                                }
                            }
                            // The number of title rows for "phieu_thu" decides whether other units
                            // also get the template suffix.
                            object[] titleArgs = new object[]
                            {
                                "phieu_thu"
                            };
                            DataTable titles = new DataTable();
                            titles = Cthuvien.dbsql.Fdt_LKE(titleArgs, "CPN_LOAI_TIEU_DE");
                            // Example: unit 210 with template 1 already has "phieu_thu_1", so two
                            // or more title rows add nothing; unit 130 with template 2 and two
                            // title rows gets "phieu_thu_2" here.
                            if (titles.Rows.Count > 1 && reportName == reportNameBase)
                            {
                                string template2 = this.mau_in.SelectedIndex.ToString();
                                if (template2 != "0")
                                {
                                    reportName = reportName + "_" + template2;
                                }
                            }
                            // Units 250 to 255 always use this fixed report, whatever the template
                            // or PBP_KIEU_BC say.
                            if (se_nsd.ma_dvi == "250" || se_nsd.ma_dvi == "251" || se_nsd.ma_dvi == "252" || se_nsd.ma_dvi == "253" || se_nsd.ma_dvi == "254" || se_nsd.ma_dvi == "255")
                            {
                                reportName = "phieu_thu_250_1";
                            }
                            // Preview opens one window per chosen bill.
                            if (b_kieu == "xem")
                            {
                                BC_KT preview = new BC_KT(reportData, reportName + ".rpt", "");
                                preview.Show();
                            }
                            else if (se_nsd.ma_dvi == "210")
                            {
                                try
                                {
                                    object[] packageArgs = new object[]
                                    {
                                        soId
                                    };
                                    // Each row of CPN_SK_XEM counts as one package, so three rows
                                    // print so_kien 3.
                                    DataTable packages = Cthuvien.dbsql.Fdt_LKE(packageArgs, "CPN_SK_XEM");
                                    if (packages.Rows.Count > 0)
                                    {
                                        // so_kien is added to the receipt table holding the
                                        // package count, because the 210 template prints it.
                                        reportData.Tables[0].Columns.Add("so_kien");
                                        reportData.Tables[0].Rows[0]["so_kien"] = packages.Rows.Count;
                                    }
                                    else if (reportName == "PHIEU_THU_210_1")
                                    {
                                        reportData.Tables[0].Columns.Add("so_kien");
                                        reportData.Tables[0].Rows[0]["so_kien"] = "";
                                    }
                                    // Unit 210 prints to the chosen printer with the copies count
                                    // from so_in; any failure here is dropped.
                                    new BC_KT_printname(reportData, reportName + ".rpt", copies, printerName);
                                }
                                catch
                                {
                                }
                            }
                            else if (bien == "C" && b_kieu == "X")
                            {
                                // In PDF mode the path is recorded before the file is written, in
                                // the PDF folder with no time subfolder.
                                pdfFiles.Add("C:\\PDF\\" + reportName + "_" + soHieu + ".pdf");
                                new BC_KT_PDF(reportData, reportName + ".rpt", "1000", printerName, soHieu);
                            }
                            else
                            {
                                // Any other case prints directly with the copies from so_in.
                                new BC_KT_printname(reportData, reportName + ".rpt", copies, printerName);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        index++;
                    }
                }
            }
            else if (se_nsd.ma_dvi == "300")
            {
                // Unit 300 joins four bills into one report: the first keeps its column names and
                // the next three get _1, _2 and _3.
                int i = 0;
                while (i < selected.Rows.Count)
                {
                    try
                    {
                        string soId = selected.Rows[i]["so_id"].ToString();
                        object[] p = new object[]
                        {
                            soId
                        };
                        ticket = Cthuvien.dbsql.Fdt_LKE(p, "CPN_PHIEU_THU_300");
                        // The renaming gives every column a unique name before P_THEM_COL joins
                        // the tables side by side.
                        if (i + 1 < selected.Rows.Count)
                        {
                            string soId1 = selected.Rows[i + 1]["so_id"].ToString();
                            object[] p1 = new object[]
                            {
                                soId1
                            };
                            ticket1 = Cthuvien.dbsql.Fdt_LKE(p1, "CPN_PHIEU_THU_300");
                            for (int j = 0; j < ticket1.Columns.Count; j++)
                            {
                                Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[j].ColumnName.ToString(), ticket1.Columns[j].ColumnName.ToString() + "_1");
                            }
                            Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
                        }
                        if (i + 2 < selected.Rows.Count)
                        {
                            string soId2 = selected.Rows[i + 2]["so_id"].ToString();
                            object[] p2 = new object[]
                            {
                                soId2
                            };
                            ticket2 = Cthuvien.dbsql.Fdt_LKE(p2, "CPN_PHIEU_THU_300");
                            for (int k = 0; k < ticket2.Columns.Count; k++)
                            {
                                Cthuvien.bang.P_DOI_TENCOL(ref ticket2, ticket2.Columns[k].ColumnName.ToString(), ticket2.Columns[k].ColumnName.ToString() + "_2");
                            }
                            Cthuvien.bang.P_THEM_COL(ref ticket, ticket2, 0);
                        }
                        if (i + 3 < selected.Rows.Count)
                        {
                            string soId3 = selected.Rows[i + 3]["so_id"].ToString();
                            object[] p3 = new object[]
                            {
                                soId3
                            };
                            ticket3 = Cthuvien.dbsql.Fdt_LKE(p3, "CPN_PHIEU_THU_300");
                            for (int l = 0; l < ticket3.Columns.Count; l++)
                            {
                                Cthuvien.bang.P_DOI_TENCOL(ref ticket3, ticket3.Columns[l].ColumnName.ToString(), ticket3.Columns[l].ColumnName.ToString() + "_3");
                            }
                            Cthuvien.bang.P_THEM_COL(ref ticket, ticket3, 0);
                        }
                        // Together with the i++ at the end, each pass moves four bills ahead; with
                        // six bills the second report holds bills 4 and 5 and only the _1 columns.
                        i += 3;
                        ticket.TableName = "TSO";
                        DataSet reportData = new DataSet();
                        reportData.Tables.Add(ticket.Copy());
                        // The name picked per unit is only a fallback, because a row from
                        // PBP_KIEU_BC for "PHIEU_THU_2" replaces it.
                        string reportName = "phieu_thu_490";
                        if (se_nsd.ma_dvi == "490")
                        {
                            reportName = "phieu_thu_490";
                        }
                        else if (se_nsd.ma_dvi == "740")
                        {
                            reportName = "phieu_thu_740";
                        }
                        else if (se_nsd.ma_dvi == "741")
                        {
                            reportName = "phieu_thu_741";
                        }
                        else if (se_nsd.ma_dvi == "300")
                        {
                            reportName = "phieu_thu_300_2";
                        }
                        try
                        {
                            DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
                            reportName = reportType.Rows[0]["ten_bc"].ToString();
                        }
                        catch
                        {
                        }
                        // "xem" opens a viewer per report; otherwise BC_KT is built with "1" and
                        // no printer name.
                        if (b_kieu == "xem")
                        {
                            BC_KT preview = new BC_KT(reportData, reportName + ".rpt", "");
                            preview.Show();
                        }
                        else
                        {
                            new BC_KT(reportData, reportName + ".rpt", "1");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    i++;
                }
            }
            else
            {
                // The remaining units join two bills per report, the second with _1 column names.
                int index = 0;
                while (index < selected.Rows.Count)
                {
                    try
                    {
                        string soId = selected.Rows[index]["so_id"].ToString();
                        object[] p = new object[]
                        {
                            soId
                        };
                        ticket = Cthuvien.dbsql.Fdt_LKE(p, "CPN_PHIEU_THU");
                        string soHieu = ticket.Rows[0]["so_hieu"].ToString();
                        string barcode = "";
                        // Only these three units fill the barcode column, for each of the two
                        // bills.
                        if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "205")
                        {
                            barcode = this.GetCode128B(soHieu);
                            ticket.Rows[0]["barcode"] = barcode;
                        }
                        // When a next bill exists it fills the second half and the index moves
                        // past it; with the index++ at the end, each report uses two bills.
                        if (index + 1 < selected.Rows.Count)
                        {
                            string nextSoId = selected.Rows[index + 1]["so_id"].ToString();
                            object[] nextArgs = new object[]
                            {
                                nextSoId
                            };
                            ticket1 = Cthuvien.dbsql.Fdt_LKE(nextArgs, "CPN_PHIEU_THU");
                            soHieu = ticket1.Rows[0]["so_hieu"].ToString();
                            if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "205")
                            {
                                barcode = this.GetCode128B(soHieu);
                                ticket1.Rows[0]["barcode"] = barcode;
                            }
                            // The count comes from the first table's columns; both come from
                            // CPN_PHIEU_THU, so the second table has the same columns.
                            for (int j = 0; j < ticket.Columns.Count; j++)
                            {
                                Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[j].ColumnName.ToString(), ticket1.Columns[j].ColumnName.ToString() + "_1");
                            }
                            index++;
                            Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
                        }
                        else
                        {
                            string sameSoId = selected.Rows[index]["so_id"].ToString();
                            object[] sameArgs = new object[]
                            {
                                sameSoId
                            };
                            ticket1 = Cthuvien.dbsql.Fdt_LKE(sameArgs, "CPN_PHIEU_THU");
                            soHieu = ticket1.Rows[0]["so_hieu"].ToString();
                            if (se_nsd.ma_dvi == "948" || se_nsd.ma_dvi == "115" || se_nsd.ma_dvi == "205")
                            {
                                barcode = this.GetCode128B(soHieu);
                                ticket1.Rows[0]["barcode"] = barcode;
                            }
                            for (int j = 0; j < ticket.Columns.Count; j++)
                            {
                                Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[j].ColumnName.ToString(), ticket1.Columns[j].ColumnName.ToString() + "_1");
                            }
                            index++;
                            Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
                        }
                        ticket.TableName = "TSO";
                        DataSet reportData = new DataSet();
                        reportData.Tables.Add(ticket.Copy());
                        string reportName = "phieu_thu_490";
                        if (se_nsd.ma_dvi == "490")
                        {
                            reportName = "phieu_thu_490";
                        }
                        else if (se_nsd.ma_dvi == "740")
                        {
                            reportName = "phieu_thu_740";
                        }
                        else if (se_nsd.ma_dvi == "741")
                        {
                            reportName = "phieu_thu_741";
                        }
                        else if (se_nsd.ma_dvi == "780")
                        {
                            reportName = "phieu_thu_780_1";
                        }
                        try
                        {
                            DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
                            reportName = reportType.Rows[0]["ten_bc"].ToString();
                        }
                        catch
                        {
                        }
                        object[] titleArgs = new object[]
                        {
                            "phieu_thu"
                        };
                        DataTable titles = Cthuvien.dbsql.Fdt_LKE(titleArgs, "CPN_LOAI_TIEU_DE");
                        // The template suffix is added only when "phieu_thu" has more than one
                        // title row.
                        if (titles.Rows.Count > 1)
                        {
                            string template = this.mau_in.SelectedIndex.ToString();
                            if (template != "0")
                            {
                                reportName = reportName + "_" + template;
                            }
                        }
                        if (b_kieu == "xem")
                        {
                            BC_KT preview = new BC_KT(reportData, reportName + ".rpt", "");
                            preview.Show();
                        }
                        else
                        {
                            new BC_KT(reportData, reportName + ".rpt", "1");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    index++;
                }
            }
            // Merging happens only in PDF mode, and units 948 and 917 never reach it because bien
            // is "K" for them.
            if (bien == "C" && b_kieu == "X")
            {
                // The A4 merge goes into a file named with the time, with "giong" passed for unit
                // 330 and "khac" for the others.
                if (bien2 == "C")
                {
                    if (se_nsd.ma_dvi == "330")
                    {
                        Cthuvien.lenh.ghep_PDF(pdfFiles, "C:\\PDF\\bill_ghep" + timeStamp + ".pdf", "A4", "giong");
                    }
                    else
                    {
                        Cthuvien.lenh.ghep_PDF(pdfFiles, "C:\\PDF\\bill_ghep" + timeStamp + ".pdf", "A4", "khac");
                    }
                }
                // The A5 merge always writes the same file, so each run replaces the previous one;
                // if both flags are set both files are written.
                if (bien3 == "C")
                {
                    Cthuvien.lenh.ghep_PDF(pdfFiles, "C:\\PDF\\bill_ghep.pdf", "A5");
                }
                if (b_kieu == "X")
                {
                    // The merged file that was written is opened. In PDF mode this returns, so the
                    // print calls below are not reached from here.
                    Process.Start(bien2 == "C" ? "C:\\PDF\\bill_ghep" + timeStamp + ".pdf" : "C:\\PDF\\bill_ghep.pdf");
                    return;
                }
                if (se_nsd.ma_dvi == "490")
                {
                    Cthuvien.lenh.PrintA5("C:\\PDF\\bill_ghep.pdf", printerName);
                    return;
                }
                Cthuvien.lenh.PrintPDF("C:\\PDF\\bill_ghep.pdf", printerName);
            }
        }
        /// <summary>
        /// Prints chosen bills two to a report like the two-up path above, with no barcode and the
        /// printer dialog shown every time, even for preview.
        /// </summary>
        private void bill_ghep(string b_kieu)
        {
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
            DataTable ticket = new DataTable();
            DataTable ticket1 = new DataTable();
            string printerName = "";
            this.printDialog1.Document = this.printDocument1;
            DialogResult dialogResult = this.printDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                printerName = this.printDocument1.PrinterSettings.PrinterName;
            }
            DataTable selected = Cthuvien.grid2.Fdt_CTRUC_BANG(this.gr_lke);
            Cthuvien.grid2.P_THEM_CHON(ref selected, this.gr_lke);
            if (selected.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            int index = 0;
            while (index < selected.Rows.Count)
            {
                try
                {
                    string soId = selected.Rows[index]["so_id"].ToString();
                    object[] p = new object[]
                    {
                        soId
                    };
                    string tbl = "CPN_PHIEU_THU";
                    ticket = Cthuvien.dbsql.Fdt_LKE(p, tbl);
                    // A next bill fills the second half; otherwise the last bill is paired with
                    // itself, and each pass consumes two bills.
                    if (index + 1 < selected.Rows.Count)
                    {
                        string nextSoId = selected.Rows[index + 1]["so_id"].ToString();
                        object[] nextArgs = new object[]
                        {
                            nextSoId
                        };
                        string nextTbl = "CPN_PHIEU_THU";
                        ticket1 = Cthuvien.dbsql.Fdt_LKE(nextArgs, nextTbl);
                        for (int i = 0; i < ticket.Columns.Count; i++)
                        {
                            Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[i].ColumnName.ToString(), ticket1.Columns[i].ColumnName.ToString() + "_1");
                        }
                        index++;
                        Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
                    }
                    else
                    {
                        string sameSoId = selected.Rows[index]["so_id"].ToString();
                        object[] sameArgs = new object[]
                        {
                            sameSoId
                        };
                        string sameTbl = "CPN_PHIEU_THU";
                        ticket1 = Cthuvien.dbsql.Fdt_LKE(sameArgs, sameTbl);
                        for (int j = 0; j < ticket.Columns.Count; j++)
                        {
                            Cthuvien.bang.P_DOI_TENCOL(ref ticket1, ticket1.Columns[j].ColumnName.ToString(), ticket1.Columns[j].ColumnName.ToString() + "_1");
                        }
                        index++;
                        Cthuvien.bang.P_THEM_COL(ref ticket, ticket1, 0);
                    }
                    ticket.TableName = "TSO";
                    DataSet reportData = new DataSet();
                    reportData.Tables.Add(ticket.Copy());
                    string reportName = "phieu_thu_490";
                    if (se_nsd.ma_dvi == "490")
                    {
                        reportName = "phieu_thu_490";
                    }
                    else if (se_nsd.ma_dvi == "740")
                    {
                        reportName = "phieu_thu_740";
                    }
                    else if (se_nsd.ma_dvi == "741")
                    {
                        reportName = "phieu_thu_741";
                    }
                    // As in the two-up path, a PBP_KIEU_BC row for "PHIEU_THU_2" replaces the
                    // per-unit name.
                    try
                    {
                        DataTable reportType = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
                        reportName = reportType.Rows[0]["ten_bc"].ToString();
                    }
                    catch
                    {
                    }
                    if (b_kieu == "xem")
                    {
                        BC_KT preview = new BC_KT(reportData, reportName + ".rpt", "");
                        preview.Show();
                    }
                    else
                    {
                        new BC_KT(reportData, reportName + ".rpt", "1");
                    }
                }
                catch (Exception)
                {
                }
                index++;
            }
        }
        /// <summary>
        /// Builds the text that a Code 128B barcode font draws: start character, data, check
        /// character and stop character.
        /// </summary>
        public string GetCode128B(string inputData)
        {
            string result = "";
            // The check sum starts at 104, the Code 128B start value, and each character adds its
            // value times its position counted from 1.
            int checksum = 104;
            for (int i = 0; i < inputData.Length; i++)
            {
                // Characters below space add their code plus 64; all others add their code minus
                // 32, so 'A' (65) is worth 33.
                if (inputData[i] < ' ')
                {
                    checksum += (inputData[i] + 64) * (i + 1);
                }
                else
                {
                    checksum += (inputData[i] - 32) * (i + 1);
                }
            }
            // Example "A1": 104 + 33×1 + 17×2 = 171, and 171 mod 103 = 68.
            checksum %= 103;
            // Values below 95 map to printable characters by adding 32, so 68 becomes 100, 'd';
            // values 95 to 102 add 100 and become 195 to 202.
            if (checksum < 95)
            {
                checksum += 32;
            }
            else
            {
                checksum += 100;
            }
            // Character 204 and character 206 frame the data as start and stop characters, so "A1"
            // yields the start character, "A1d" and the stop character.
            result = Convert.ToChar(204).ToString() + inputData.ToString() + Convert.ToChar(checksum).ToString() + Convert.ToChar(206).ToString();
            return result;
        }
        /// <summary>
        /// The receipt of the list's chosen bill, as the sibling screens print it (tim_kiem_850,
        /// bke_di_gxe): CPN_PHIEU_THU (unit 300 its own), the report named by PBP_KIEU_BC with the
        /// template's suffix, the units' fixed reports; "xem" opens the viewer, anything else prints.
        /// </summary>
        private void bill_a5(string b_kieu)
        {
            Cthuvien.se.se_nsd se_kt = Cthuvien.se.Fse_KTRA();
            // Only the single row Fi_TIM_ROW reports is printed; a negative index means none and
            // stops with a message.
            int r0 = Cthuvien.grid2.Fi_TIM_ROW(gr_lke);
            if (r0 < 0) { System.Windows.Forms.MessageBox.Show("Chưa chọn bưu phẩm!"); return; }
            object[] p = new object[] { gr_lke.Rows[r0].Cells["so_id"].Value.ToString() };
            // Unit 300 fetches its receipt from its own query.
            System.Data.DataTable df_bill = Cthuvien.dbsql.Fdt_LKE(p, se_kt.ma_dvi == "300" ? "CPN_PHIEU_THU_300" : "CPN_PHIEU_THU");
            if (se_kt.ma_dvi == "682")
                df_bill.Rows[0]["tien_chu"] = Cthuvien.chuyen.Fs_SO_CHU("VND", df_bill.Rows[0]["tien_chu"].ToString(), "đồng");
            df_bill.TableName = "TSO";
            System.Data.DataSet ds_bill = new System.Data.DataSet();
            ds_bill.Tables.Add(df_bill.Copy());
            string ten_bc = "phieu_thu";
            try { ten_bc = Cthuvien.dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC").Rows[0]["ten_bc"].ToString(); }
            catch { }
            // As in bill_a5_ttiep, the suffix requires a visible template list and an index other
            // than 0.
            if (mau_in.Visible && mau_in.SelectedIndex.ToString() != "0") ten_bc = ten_bc + "_" + mau_in.SelectedIndex.ToString();
            if (se_kt.ma_dvi == "250" || se_kt.ma_dvi == "251" || se_kt.ma_dvi == "252" || se_kt.ma_dvi == "253" || se_kt.ma_dvi == "254" || se_kt.ma_dvi == "255")
                ten_bc = "phieu_thu_250_1";
            // Unit 300's fixed report replaces any name chosen above.
            if (se_kt.ma_dvi == "300") ten_bc = "phieu_thu_300_2";
            // "xem" opens the viewer; anything else builds BC_KT with "3" and no printer name.
            if (b_kieu == "xem") new QuameFen.BC_KT(ds_bill, ten_bc + ".rpt", "").Show();
            else new QuameFen.BC_KT(ds_bill, ten_bc + ".rpt", "3");
        }

        private void btn_in_nhieu_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_ktra_bill_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_mau_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_ngay_bke_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_nhap_file_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_xoa_bill_Click(object sender, System.EventArgs e)
        {
        }

        private void btnchon_Click(object sender, System.EventArgs e)
        {
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
        }

        private void button5_Click(object sender, System.EventArgs e)
        {
        }

        private void button6_Click(object sender, System.EventArgs e)
        {
        }

        private void chk_bill_td_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void chk_dtac_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void chk_nt_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void cod_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(cod);
        }

        private void cuoc_bs_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(cuoc_bs);
        }

        private void cuoc_chinh_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(cuoc_chinh);
        }

        private void dchi_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(dchi);
        }

        private void dien_thoai_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(dien_thoai);
        }

        private void dr_kh_Leave(object sender, System.EventArgs e)
        {
        }

        private void dr_kh_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
        }

        private void dthu_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(dthu);
        }

        private void ghi_chu_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ghi_chu);
        }

        private void giao_dich_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void giao_dich_Load(object sender, System.EventArgs e)
        {
            // The entry date, which a save reads as dd/MM/yyyy, starts at today.
            ngay_nh.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            // The first template is chosen, as the sibling screens choose theirs when they open.
            mau_in.SelectedIndex = 0;
        }

        private void giao_dich_Resize(object sender, System.EventArgs e)
        {
        }

        private void gr_ctu_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
        }

        private void gr_ctu_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
        }

        private void gr_ctu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void gr_lke_AfterCellActivate(object sender, EventArgs e)
        {
            se.se_nsd zse = se.Fse_KTRA();
            // The key of the entered cell decides which lookup runs below.
            string key = gr_lke.ActiveCell.Column.Key;
            // The row's customer is read first because the address and recipient lookups below use
            // it.
            string b_ma_kh = gr_lke.ActiveCell.Row.Cells["ma_kh"].Value.ToString();

            // Units 156 and 269 fill an empty customer from b_ma_kh_spx when the district cell is
            // entered, and the local copy follows so later lookups use it.
            if (key == "quan_huyen")
            {
               huyen_lke();
               if ((zse.ma_dvi == "156" || zse.ma_dvi =="269") & b_ma_kh =="")
               {
                   gr_lke.ActiveRow.Cells["ma_kh"].Value = b_ma_kh_spx;
                   b_ma_kh = b_ma_kh_spx;
                }
            }
            // The same units fill an empty destination from b_ma_nuoc_spx when the destination
            // cell is entered.
            if (key == "tinh")
            {
                string b_tinh_nhan = gr_lke.ActiveCell.Row.Cells["tinh"].Value.ToString();
                if ((zse.ma_dvi == "156" || zse.ma_dvi == "269") & b_tinh_nhan == "")
                {
                    gr_lke.ActiveRow.Cells["tinh"].Value = b_ma_nuoc_spx;
                    b_tinh_nhan = b_ma_nuoc_spx;
                }
            }

            // Any row tied to a document through so_id_ctu is marked with ch_ct "1" on every cell
            // entry, whether or not b_enter is set.
            if (gr_lke.ActiveCell.Row.Cells["so_id_ctu"].Value.ToString() != "")
            {
                gr_lke.ActiveCell.Row.Cells["ch_ct"].Value = "1";
              }
            
            // The lookups below run only while b_enter is true, and any exception they throw is
            // dropped by the catch at the end.
            if (b_enter)
            {
                try
                {
                    switch (key)
                    {
                        // Currency first picks the destination list: non-VND uses dr_den, VND
                        // allows free input; when tn_qt is visible it decides instead, so USD with
                        // "TN" still gives free input.
                        case "tinh":
                                if (ma_nt.Text != "VND")
                                {
                                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = dr_den;
                                }
                                else
                                {
                                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = null;
                                }
                                if (tn_qt.Visible)
                                {
                                    if (tn_qt.Text == "QT")
                                    {
                                        gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = dr_den;
                                    }
                                    else
                                    {
                                        gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = null;
                                    }
                                }
                            break;
                        case "kluong":
                            // USD prices show four decimals, "###.###.###.####", except in unit
                            // 231, which shows two.
                            if (ma_nt.Text == "USD")
                            {
                                string mm = "###.###.###";
                                if (zse.ma_dvi == "231") mm = mm + ".##";
                                else mm = mm + ".####";
                                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_chinh"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["p_phi"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["tong_cuoc"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = mm;
                                gr_lke.DisplayLayout.Bands[0].Columns["dthu"].Format = mm;
                            }
                            try
                            {
                                // The masks are rebuilt from the base each time, so the decimal
                                // part does not pile up over repeated entries.
                                gr_lke.DisplayLayout.Bands[0].Columns["kluong"].MaskInput = "nnn,nnn,nnn";
                                gr_lke.DisplayLayout.Bands[0].Columns["kluong_qd"].MaskInput = "nnn,nnn,nnn";

                                // The product's so_tp sets the weight decimals, so 3 gives
                                // "nnn,nnn,nnn.nnn"; values outside 1 to 6 give none, and a
                                // product missing from the table throws and the catch keeps the
                                // base mask.
                                int d_vt = bang.Fi_TIM_ROW(b_dt_sp, "ma", gr_lke.ActiveRow.Cells["loai_bp"].Value.ToString());
                                int m_sp = int.Parse(b_dt_sp.Rows[d_vt]["so_tp"].ToString());
                                string m_ph = "";
                                if (d_vt >= 0)
                                {
                                    if (m_sp == 1) m_ph = ".n";
                                    if (m_sp == 2) m_ph = ".nn";
                                    if (m_sp == 3) m_ph = ".nnn";
                                    if (m_sp == 4) m_ph = ".nnnn";
                                    if (m_sp == 5) m_ph = ".nnnnn";
                                    if (m_sp == 6) m_ph = ".nnnnnn";
                                }

                                gr_lke.DisplayLayout.Bands[0].Columns["kluong"].MaskInput += m_ph;
                                gr_lke.DisplayLayout.Bands[0].Columns["kluong_qd"].MaskInput += m_ph;
                            }
                            catch { }
                            break;
                        case "dchi":
                            // The header is appended, not set, so it repeats on each entry until
                            // huyen_lke replaces the hint text.
                            ten_huyen.Text += "       Tên người nhận***Điện thoại nhận***Địa chỉ nhận";
                            try
                            {
                                // Unit 631 skips the address lookup and keeps the previous list.
                                if(zse.ma_dvi=="631")
                                {
                                }
                                else
                                {
                                    // The row's saved addresses are fetched by customer and become
                                    // the source of the dr_dchi_ct list.
                                    b_dt_dchi = null;
                                    b_dt_ten_nhan = null;
                                    b_dt_dchi = db.Fdt_LKE(b_ma_kh, "CPN_DCHI_KH_LKE");
                                    dr_dchi_ct.DataSource = b_dt_dchi;
                                }
                            }
                            catch (Exception er) { MessageBox.Show(er.Message); }
                            break;
                        case "ten_kh":
                            try
                            {
                                if (zse.ma_dvi == "631")
                                {
                                }
                                else
                                {
                                    // The row's saved recipient names become the source of
                                    // dr_ten_nhan.
                                    b_dt_ten_nhan = null;
                                    b_dt_ten_nhan = db.Fdt_LKE(b_ma_kh, "CPN_TEN_NHAN_LKE");
                                    dr_ten_nhan.DataSource = b_dt_ten_nhan;
                                }
                            }
                            catch (Exception er) { MessageBox.Show(er.Message); }
                            break;
                        case "vung_sau":
                                ktra_bs(gr_lke, "vung_sau");
                            break;
                        case "cuoc_chinh":
                                // Pricing runs only when the main charge is empty or zero, so
                                // entering an already priced cell keeps it; setting it back to 0
                                // prices the row again.
                                if (gr_lke.ActiveRow.Cells["cuoc_chinh"].Value.ToString() == "" || gr_lke.ActiveRow.Cells["cuoc_chinh"].Value.ToString() == "0")
                                {
                                    cuoc_chinh1();
                                }
                            break;
                        case "cuoc_bs":
                            break;
                        case "tong_cuoc":
                                // Totals use the current b_phu_phi, which belongs to whatever row
                                // was priced last.
                                tong_cuoc1();
                            break;
                        case "ghi_chu":
                            break;
                        case "loai_bp":
                            ktra_lbp(gr_lke, "loai_bp");
                            break;


                        case "quan_huyen":
                            huyen_lke();

                            break;
                        case "so_hieu":
                            // The number before any edit is kept in b_so_hieu_cu.
                            b_so_hieu_cu = gr_lke.ActiveRow.Cells["so_hieu"].Value.ToString();
                            break;
                    }
                }
                catch (Exception) { }
            }
        }

        private void P_HOI_PPNL()
        {

            string m_tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
            string b_ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            string b_huyen_ct = gr_lke.ActiveRow.Cells["huyen"].Text;
            string loai_bp = gr_lke.ActiveRow.Cells["loai_bp"].Text;
            string b_tu_dvi = tu_dvi.Text;
            object[] oo = { b_ma_kh, loai_bp, m_tinh, b_huyen_ct, b_tu_dvi };
            DataTable dt = new DataTable();

            try
            {
                dt = db.Fdt_LKE(oo, "CPN_HOI_PPNL");
            }
            catch (Exception e1) { MessageBox.Show(e1.Message); }

        }
        /// <summary>
        /// Answers "C" only when CPN_HOI_PPNL_DV's first cell is "C"; an empty result or any error
        /// gives "K" without a message.
        /// </summary>
        private string P_HOI_PPNL_DV()
        {
            string b_ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            object[] oo = { b_ma_kh };
            string traloi="K";
            DataTable dt = new DataTable();


            try
            {
                dt = db.Fdt_LKE(oo, "CPN_HOI_PPNL_DV");
                if(dt.Rows[0][0].ToString()=="C")
                {
                    traloi ="C";
                }
                
            }
            catch (Exception) { traloi = "K"; }
            return traloi;

        }

        /// <summary>
        /// Answers "C" when CPN_HOI_GOM_VAT's first cell is "C", which tells cuoc_chinh1 the prices
        /// include VAT; errors show a message and give "K".
        /// </summary>
        private string P_HOI_GOM_VAT()
        {
            string hoi = "K";
            string b_ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            object[] oo = { b_ma_kh };
            DataTable dt = new DataTable();


            try
            {
                dt = db.Fdt_LKE(oo, "CPN_HOI_GOM_VAT");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0].ToString() == "C")
                    {
                        hoi = "C";
                    }
                }
            }
            catch (Exception er) { MessageBox.Show(er.Message); }
            return hoi;
        }

        private void cuoc_chinh1()
        {
            string m_tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
            string b_ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            // Mask underscores and thousand separators are removed, so "1,250__" becomes "1250".
            string m_kl = gr_lke.ActiveRow.Cells["kluong"].Text.Replace("_", "").Replace(",", "").Trim();
            // When weights are typed in kilograms they are sent in grams: "1.5" becomes "1500".
            if (b_kluong_kg == "1")
            {
                m_kl = (double.Parse(m_kl) * 1000).ToString();
            }
            Cthuvien.se.se_nsd zse = Cthuvien.se.Fse_KTRA();
            // Unit 210 compares the typed weight with the total weight of the bill's packages and
            // prices by the larger one.
            if (zse.ma_dvi == "210")
            {
                string id2 = gr_lke.ActiveRow.Cells["so_id"].Value.ToString();
                int b_kl_sk = 0;

                DataTable dt_idc = null;
                int m_vt = -1;
                try
                {
                    // Packages come from the session table b_dt_sk first; only when none are there
                    // and the bill id is above 100000 are they fetched through CPN_SK_XEM.
                    m_vt = b.Fi_TIM_ROW(Cthuvien.se.b_dt_sk, "so_id", id2);
                }
                catch { }
                if (m_vt >= 0)
                {
                    dt_idc = b.Fdt_LOC(Cthuvien.se.b_dt_sk, "so_id", id2);
                }
                else
                {
                    if (double.Parse(id2) > 100000)
                    {
                        try
                        {
                            object[] tham_so_sk = { id2 };
                            dt_idc = db.Fdt_LKE(tham_so_sk, "CPN_SK_XEM");
                        }
                        catch { }
                    }
                }


                try
                {
                    // The bill's package rows in the session table are replaced by the ones found;
                    // if that fails, for example with no session table yet, the fetched table
                    // becomes the session table.
                    b.P_BO_HANG(ref Cthuvien.se.b_dt_sk, "so_id", id2);
                    b.P_THEM_HANG(ref Cthuvien.se.b_dt_sk, dt_idc);
                }
                catch
                {
                    if (dt_idc != null)
                    {
                        Cthuvien.se.b_dt_sk = dt_idc.Copy();
                    }
                }
                try
                {
                    for (int maso = 0; maso < Cthuvien.se.b_dt_sk.Rows.Count; maso++)
                    {
                        if (Cthuvien.se.b_dt_sk.Rows[maso]["so_id"].ToString() == id2)
                        {
                            // The package weight is kluong times so_luong summed over the bill's
                            // rows: (500, 2) and (300, 1) give 1300, which wins over a typed 1200.
                            b_kl_sk = b_kl_sk + int.Parse(Cthuvien.se.b_dt_sk.Rows[maso]["kluong"].ToString()) * int.Parse(Cthuvien.se.b_dt_sk.Rows[maso]["so_luong"].ToString());
                        }
                    }
                }
                catch { }
                if (b_kl_sk > double.Parse(m_kl))
                {
                    m_kl = b_kl_sk.ToString();
                }


            }
            int kieu;
            // The pricing kind is 1 for USD or for international "QT", otherwise 0.
            if (ma_nt.Text == "USD") kieu = 1; else kieu = 0;
            if (tn_qt.Text == "QT") kieu = 1;
            string loai_bp = gr_lke.ActiveRow.Cells["loai_bp"].Text;
            try
            {
                object[] tham_so_qh = { b_ma_kh, loai_bp, m_tinh };
                // When the customer, product and province answer "C", pricing uses the row's
                // district code in place of the province.
                DataTable dt_ktra_qh = db.Fdt_LKE(tham_so_qh, "cpn_ktra_cuoc_quan_huyen_theo_tinh");
                if (dt_ktra_qh.Rows.Count > 0)
                {
                    if (dt_ktra_qh.Rows[0][0].ToString() == "C")
                    {

                        m_tinh = gr_lke.ActiveRow.Cells["quan_huyen"].Text;
                    }

                }
            }
            catch { }

            int b_huyen = 0; 
            try
            {
                // A district that fails to convert stops pricing with a message before the main
                // charge is zeroed.
                b_huyen =Cthuvien. chuyen.OBJ_I (this.gr_lke.ActiveRow.Cells["huyen"].Text.Trim());

            }
            catch { MessageBox.Show("Lỗi: huyện không hợp lệ"); return; }
            string m_bang_cuoc ="";
            // The price table comes from ma_bcuoc while chk_dtac is checked, with "0" when nothing
            // is selected, otherwise from the row.
            if(chk_dtac.Checked)
            {
                try { m_bang_cuoc = ma_bcuoc.SelectedValue.ToString(); }
                catch { m_bang_cuoc = "0"; }
            }
            else
            {
                m_bang_cuoc = gr_lke.ActiveRow.Cells["bang_cuoc"].Value.ToString();
            }
            //kiem tra bang_cuoc.ghi_chu nếu là khai_thac thì lấy lại từ ms
            try
            {
                // With the "khai_thac" setting at "C" on a new document the table is blanked, but
                // the next check brings back a row's own table that is neither empty nor "0", even
                // over ma_bcuoc's.
                if (Cthuvien.lenh.FQL_KTRA("khai_thac") == "C" && b_so_id_ctu == "0") { m_bang_cuoc = "";  }
            }
            catch { }
            if (gr_lke.ActiveRow.Cells["bang_cuoc"].Value.ToString() != "0" & gr_lke.ActiveRow.Cells["bang_cuoc"].Value.ToString() != "")
            {
                if (Cthuvien.lenh.FQL_KTRA("khai_thac") == "C" && b_so_id_ctu == "0") { m_bang_cuoc = gr_lke.ActiveRow.Cells["bang_cuoc"].Value.ToString(); }
            }
            // The main charge is zeroed first, so any failed lookup below leaves 0 and the cell is
            // priced again on its next entry.
            gr_lke.ActiveRow.Cells["cuoc_chinh"].Value = 0;
            string m_noi_gui = tinh_gui.Text;
            int b_ngay_ht = ch.CNG_SO(ngay_nh.Text);
            try
            {
                DataTable dt;
                // Units 263 and 264 price product type 6 per package through P_CUOC_CHINH_SK,
                // which needs a whole number in so_kien.
                if ((zse.ma_dvi == "263" || zse.ma_dvi == "264") & loai_bp == "6")
                {
                    int so_kien = int.Parse(gr_lke.ActiveRow.Cells["so_kien"].Text);
                    dt = P_CUOC_CHINH_SK(1, b_ma_kh, m_bang_cuoc, loai_bp, m_kl, m_tinh, b_huyen, kieu, m_noi_gui, b_ngay_ht, so_kien);
                }
                else
                {
                    dt = P_CUOC_CHINH(1, b_ma_kh, m_bang_cuoc, loai_bp, m_kl, m_tinh, b_huyen, kieu, m_noi_gui, b_ngay_ht);
                }
                // Pricing the first row sets the document currency from the lookup, with VND when
                // it comes back empty.
                if (gr_lke.ActiveRow.Index == 0)
                {
                    ma_nt.Text = dt.Rows[0]["ma_nt"].ToString();
                    if (ma_nt.Text == "") ma_nt.Text = "VND";
                }
                int tt = 0;
                try
                {
                    tt = gr_lke.ActiveCell.Row.Index;
                }
                catch { }

                // These units require one currency per document: the first row sets it and a later
                // row priced in another one stops with a message, leaving its main charge at 0.
                if (zse.ma_dvi == "270" || zse.ma_dvi == "490" || zse.ma_dvi == "320" || zse.ma_dvi == "680" || zse.ma_dvi == "681" ||
                    zse.ma_dvi == "682" || zse.ma_dvi == "683" || zse.ma_dvi == "684" || zse.ma_dvi == "685" || zse.ma_dvi == "686" ||
                    zse.ma_dvi == "687" || zse.ma_dvi == "688")
                {
                    if (tt == 0)
                    {
                        ma_nt.Text = dt.Rows[0]["ma_nt"].ToString();
                    }

                    if (tt > 0)
                    {
                        if (ma_nt.Text != dt.Rows[0]["ma_nt"].ToString())
                        {
                            MessageBox.Show("loi: Bill khác loại tiền với bill đã nhập trong chứng từ :loi");
                            return;
                        }
                    }
                    if (dt.Rows[0]["ma_nt"].ToString() == "USD")
                    {
                        string mm = "###.###.###";
                        if (zse.ma_dvi == "231") mm = mm + ".##";
                        else mm = mm + ".####";
                        gr_lke.DisplayLayout.Bands[0].Columns["cuoc_chinh"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["p_phi"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["tong_cuoc"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = mm;
                        gr_lke.DisplayLayout.Bands[0].Columns["dthu"].Format = mm;
                    }

                }
                // Unit 250 with these five customers, and the units in the next list, accept a
                // zero price; any other unit stops with "chưa khai cước" when the first cell is
                // "0".
                if (zse.ma_dvi == "250" && (b_ma_kh == "TTHY" || b_ma_kh == "TTCM" || b_ma_kh == "TTHCM" || b_ma_kh == "TTBG" || b_ma_kh == "TTBN"))
                {
                }
                else
                {
                    if (zse.ma_dvi == "520" || zse.ma_dvi == "720" || zse.ma_dvi == "740" || zse.ma_dvi == "741" || zse.ma_dvi == "150" ||
                        zse.ma_dvi == "641" || zse.ma_dvi == "320" || zse.ma_dvi == "540" || zse.ma_dvi == "330" || zse.ma_dvi == "310" ||
                        zse.ma_dvi == "631" || zse.ma_dvi == "160" || zse.ma_dvi == "263" || zse.ma_dvi == "264")
                    {
                    }
                    else
                    {
                        if (dt.Rows[0][0].ToString() == "0")
                        {
                            MessageBox.Show("Lỗi: chưa khai cước");
                            return;
                        }
                    }
                }


                // For VAT-inclusive customers the main charge is the price divided by 1.1 and
                // rounded, so 110000 gives 100000; the surcharge is stored as returned.
                if (P_HOI_GOM_VAT() == "C")
                {
                    gr_lke.ActiveRow.Cells["cuoc_chinh"].Value = Math.Round((double.Parse(dt.Rows[0][0].ToString()) / 1.1), 0);
                    gr_lke.ActiveRow.Cells["bang_cuoc"].Value = m_bang_cuoc;
                    // Lookup columns are read by position: 0 main charge, 1 cuoc_phat, 2
                    // surcharge, 4 cuoc_hx.
                    gr_lke.ActiveRow.Cells["cuoc_phat"].Value = dt.Rows[0][1].ToString();
                    gr_lke.ActiveRow.Cells["cuoc_hx"].Value = dt.Rows[0][4].ToString();
                    b_phu_phi = ch.OBJ_N(dt.Rows[0][2].ToString());
                }
                else
                {
                    gr_lke.ActiveRow.Cells["cuoc_chinh"].Value = dt.Rows[0][0].ToString();
                    gr_lke.ActiveRow.Cells["bang_cuoc"].Value = m_bang_cuoc;
                    gr_lke.ActiveRow.Cells["cuoc_phat"].Value = dt.Rows[0][1].ToString();
                    gr_lke.ActiveRow.Cells["cuoc_hx"].Value = dt.Rows[0][4].ToString();
                    b_phu_phi = ch.OBJ_N(dt.Rows[0][2].ToString());

                }
            }
            catch (SqlException er) { MessageBox.Show("loi: " + er.Message); return; }
            catch (Exception er) { MessageBox.Show("loi: " + er.Message); return; }

            // Totals run only after b_phu_phi holds this row's surcharge.
            tong_cuoc1();


        }

        private DataTable P_CUOC_CHINH_SK(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_loai_bp, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_gui_tu, int b_ngay_ht, int b_so_kien)
        {
            // The weight is sent per package: 3000 over 3 packages gives "1000", together with the
            // package count.
            string kl_tm = (double.Parse(b_kl) / b_so_kien).ToString();
            object[] oo = { b_kieu, b_ma_kh, b_ma_dtac, b_loai_bp, kl_tm, b_tinh, b_huyen, b_qte, b_gui_tu, b_ngay_ht, b_so_kien };
            DataTable dt = new DataTable();
            try
            {
                // A failed call shows its message and returns an empty table, so the caller's
                // Rows[0] throws and lands in its own catch.
                dt = db.Fdt_LKE(oo, "CPN_GTRI_CUOC_CHINH_SK");
            }
            catch (Exception er) { MessageBox.Show(er.Message); }
            return dt;
        }

        /// <summary>
        /// Prices the row with the given index the way cuoc_chinh1 prices the active row, but with
        /// no package weights, district swap, currency check or VAT-inclusive division.
        /// </summary>
        private void cuoc_chinh_dong(int b_dong)
        {
            string m_tinh = gr_lke.Rows[b_dong].Cells["tinh"].Text;
            string b_ma_kh = gr_lke.Rows[b_dong].Cells["ma_kh"].Text;
            string m_kl = gr_lke.Rows[b_dong].Cells["kluong"].Text.Replace("_", "").Replace(",", "").Trim();

            if (b_kluong_kg == "1")
            {
                m_kl = (double.Parse(m_kl) * 1000).ToString();
            }
            int kieu;
            if (ma_nt.Text == "USD") kieu = 1; else kieu = 0;
            string loai_bp = gr_lke.Rows[b_dong].Cells["loai_bp"].Text;
            int b_huyen = 0;
            try
            {
                b_huyen =Cthuvien. chuyen.OBJ_I (gr_lke.Rows[b_dong].Cells["huyen"].Text.Trim());

            }
            catch { MessageBox.Show("Lỗi: huyện không hợp lệ"); return; }
            string m_bang_cuoc="";
            if(chk_dtac.Checked)
            {
                try { m_bang_cuoc = ma_bcuoc.SelectedValue.ToString(); }
                catch { m_bang_cuoc = "0"; }
            }
            else
            {
                m_bang_cuoc = gr_lke.Rows[b_dong].Cells["bang_cuoc"].Value.ToString();
            }
            //kiem tra bang_cuoc.ghi_chu nếu là khai_thac thì lấy lại từ ms
            try
            {
                // Here the "khai_thac" setting blanks the price table whenever it answers "C",
                // whatever the document and the row's own table.
                if (Cthuvien.lenh.FQL_KTRA("khai_thac") == "C") { m_bang_cuoc = ""; }
            }
            catch { }

            gr_lke.Rows[b_dong].Cells["cuoc_chinh"].Value = 0;
            string m_noi_gui = tinh_gui.Text;
            int b_ngay_ht = ch.CNG_SO(ngay_nh.Text);
            Cthuvien.se.se_nsd zse = Cthuvien.se.Fse_KTRA();
            try
            {

                DataTable dt = P_CUOC_CHINH(1, b_ma_kh, m_bang_cuoc, loai_bp, m_kl, m_tinh, b_huyen, kieu, m_noi_gui, b_ngay_ht);
                if (zse.ma_dvi == "250" && (b_ma_kh == "TTHY" || b_ma_kh == "TTCM" || b_ma_kh == "TTHCM" || b_ma_kh == "TTBG" || b_ma_kh == "TTBN"))
                {
                }
                else
                {
                    // A shorter list of units accepts a zero price here than in cuoc_chinh1.
                    if (zse.ma_dvi == "520" || zse.ma_dvi == "740" || zse.ma_dvi == "741" || zse.ma_dvi == "641" || zse.ma_dvi == "320")
                    {
                    }
                    else
                    {
                        if (dt.Rows[0][0].ToString() == "0")
                        {
                            MessageBox.Show("Lỗi: chưa khai cước");
                            return;
                        }
                    }
                }
                gr_lke.Rows[b_dong].Cells["cuoc_chinh"].Value = dt.Rows[0][0].ToString();
                gr_lke.Rows[b_dong].Cells["bang_cuoc"].Value = m_bang_cuoc;
                gr_lke.Rows[b_dong].Cells["cuoc_phat"].Value = dt.Rows[0][1].ToString();
                gr_lke.Rows[b_dong].Cells["cuoc_hx"].Value = dt.Rows[0][4].ToString();
                b_phu_phi = ch.OBJ_N(dt.Rows[0][2].ToString());

            }
            catch (SqlException er) { MessageBox.Show("loi: " + er.Message); return; }
            catch (Exception er) { MessageBox.Show("loi: " + er.Message); return; }

            // The row's totals use the b_phu_phi just set by this lookup.
            tong_cuoc_dong(b_dong);
        }

        private DataTable P_CUOC_CHINH(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_loai_bp, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_gui_tu, int b_ngay_ht)
        {
            // The ten arguments go to CPN_GTRI_CUOC_CHINH_1 in this order; a failure shows a
            // message and returns an empty table.
            object[] oo = { b_kieu, b_ma_kh, b_ma_dtac, b_loai_bp, b_kl, b_tinh, b_huyen, b_qte, b_gui_tu, b_ngay_ht };
            DataTable dt = new DataTable();
            try
            {
                dt = db.Fdt_LKE(oo, "CPN_GTRI_CUOC_CHINH_1");
            }
            catch (Exception er) { MessageBox.Show(er.Message); }
            return dt;
        }

        private DataTable P_CUOC_DV(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_dv, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_kgia, string b_cchinh, string b_noi_gui, int b_ngay_ht)
        {
            // The first argument sent is always 2, whatever b_kieu holds, and this list has no
            // entry date.
            object[] oo = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui };
            DataTable dt = new DataTable();
            se.se_nsd zse = se.Fse_KTRA();
            try
            {
                // An empty service code makes no call and returns an empty table.
                if (b_dv.Trim() != "")
                {
                    object[] oo2 = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui, b_ngay_ht };
                    // Unit 520 uses its own query and also sends the entry date; other units send
                    // the list without it.
                    if (zse.ma_dvi == "520")
                    {
                        dt = db.Fdt_LKE(oo2, "CPN_GTRI_CUOC_DV_LS");
                    }
                    else
                        dt = db.Fdt_LKE(oo, "CPN_GTRI_CUOC_DV_1");
                }
            }
            catch (Exception er) { dt.Columns.Add("loi"); dt.Rows.Add(); dt.Rows[0][0] = er.Message; }
            return dt;
        }

        private void gr_lke_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
        }

        private void gr_lke_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void gr_lke_BeforePerformAction(object sender, Infragistics.Win.UltraWinGrid.BeforeUltraGridPerformActionEventArgs e)
        {
        }

        private void gr_lke_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
        }

        private void gr_lke_Click(object sender, System.EventArgs e)
        {
        }

        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
        }

        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void gr_lke_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void gr_lke_Leave(object sender, System.EventArgs e)
        {
        }

        private void gr_lke_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
        }

        private void huyen_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(huyen);
        }

        private void kluong_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(kluong);
        }

        private void kluong_qd_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(kluong_qd);
        }

        private void loai_bp_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(loai_bp);
        }

        private void ma_bcuoc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void ma_bcuoc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void ma_kh_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ma_kh);
        }

        private void mau_in_ValueChanged(object sender, System.EventArgs e)
        {
        }

        private void ng_nhan_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ng_nhan);
        }

        private void ng_phat_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ng_phat);
        }

        private void ngay_nh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void ngay_nh_Leave(object sender, System.EventArgs e)
        {
        }

        private void phong_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(phong);
        }

        private void pt_tt_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(pt_tt);
        }

        private void ret_cod_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void ret_ma_kh_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void ret_tinh_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            Cthuvien.se.se_nsd se_nsd = Cthuvien.se.Fse_KTRA();
            // Only Enter starts a lookup; every other key clears b_so_hieu_enter.
            if (e.KeyCode == Keys.Return)
            {
                if (this.so_hieu.Text.Trim() != "")
                {
                    // The list is opened for editing and then the three computed columns are
                    // locked again.
                    this.gr_sua(this.gr_lke);
                    base.CT_TREO();
                    this.gr_lke.DisplayLayout.Bands[0].Columns["p_phi"].CellActivation = Activation.NoEdit;
                    this.gr_lke.DisplayLayout.Bands[0].Columns["tong_cuoc"].CellActivation = Activation.NoEdit;
                    this.gr_lke.DisplayLayout.Bands[0].Columns["vat"].CellActivation = Activation.NoEdit;
                    // Without a loaded amendment bill each Enter starts a new document and clears
                    // the list; once BILL_CT has set b_so_id_sdbs the rows are kept.
                    if (this.b_so_id_sdbs == "0")
                    {
                        base.ctu_moi();
                        this.ultraDataSource1.Rows.Clear();
                    }
                    this.BILL_CT();
                    // The typed number is looked up uppercased; a bill not in the list gives a
                    // negative index, which throws below and is handled in the catch.
                    int rowIndex = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", this.so_hieu.Text.ToUpper());
                    try
                    {
                        double revenue = double.Parse(this.gr_lke.Rows[rowIndex].Cells["dthu"].Value.ToString());
                        // These units always clear the box and select the bill's row; ToggleRowSel
                        // flips the selection, so entering the same number twice deselects it.
                        if (se_nsd.ma_dvi == "650" || se_nsd.ma_dvi == "710" || se_nsd.ma_dvi == "720" || se_nsd.ma_dvi == "630" || se_nsd.ma_dvi == "730" || se_nsd.ma_dvi == "740" || se_nsd.ma_dvi == "170" || se_nsd.ma_dvi == "171" || se_nsd.ma_dvi == "172" || se_nsd.ma_dvi == "680" || se_nsd.ma_dvi == "681" || se_nsd.ma_dvi == "682" || se_nsd.ma_dvi == "683" || se_nsd.ma_dvi == "684" || se_nsd.ma_dvi == "685" || se_nsd.ma_dvi == "686" || se_nsd.ma_dvi == "687" || se_nsd.ma_dvi == "688" || se_nsd.ma_dvi == "689" || se_nsd.ma_dvi == "690" || se_nsd.ma_dvi == "691" || se_nsd.ma_dvi == "760" || se_nsd.ma_dvi == "180" || se_nsd.ma_dvi == "181" || se_nsd.ma_dvi == "182" || se_nsd.ma_dvi == "183" || se_nsd.ma_dvi == "184" || se_nsd.ma_dvi == "110" || se_nsd.ma_dvi == "120" || se_nsd.ma_dvi == "150" || se_nsd.ma_dvi == "190" || se_nsd.ma_dvi == "641" || se_nsd.ma_dvi == "280" || se_nsd.ma_dvi == "300" || se_nsd.ma_dvi == "260" || se_nsd.ma_dvi == "310" || se_nsd.ma_dvi == "320" || se_nsd.ma_dvi == "330" || se_nsd.ma_dvi == "350" || se_nsd.ma_dvi == "642" || se_nsd.ma_dvi == "380" || se_nsd.ma_dvi == "390" || se_nsd.ma_dvi == "400" || se_nsd.ma_dvi == "290" || se_nsd.ma_dvi == "420" || se_nsd.ma_dvi == "430" || se_nsd.ma_dvi == "440" || se_nsd.ma_dvi == "460" || se_nsd.ma_dvi == "500" || se_nsd.ma_dvi == "220" || se_nsd.ma_dvi == "340" || se_nsd.ma_dvi == "660" || se_nsd.ma_dvi == "550" || se_nsd.ma_dvi == "510" || se_nsd.ma_dvi == "580" || se_nsd.ma_dvi == "240" || se_nsd.ma_dvi == "590" || se_nsd.ma_dvi == "570" || se_nsd.ma_dvi == "820")
                        {
                            this.so_hieu.Text = "";
                            this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
                            this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
                        }
                        else if (revenue > 0.0)
                        {
                            this.so_hieu.Text = "";
                            this.so_hieu.Focus();
                            this.b_so_hieu_enter = "1";
                        }
                        else
                        {
                            this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
                            this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
                        }
                    }
                    catch
                    {
                        // If the revenue can't be read the row is still selected; if there is no
                        // such row the box is cleared for the next number.
                        try
                        {
                            this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
                            this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
                        }
                        catch (Exception)
                        {
                            this.so_hieu.Text = "";
                            this.so_hieu.Focus();
                            this.b_so_hieu_enter = "1";
                        }
                    }
                }
                else
                {
                    // Enter on an empty box keeps focus there and marks it as handled.
                    this.so_hieu.Focus();
                    this.b_so_hieu_enter = "1";
                }
            }
            else
            {
                this.b_so_hieu_enter = "0";
            }
            // After every key, chk_ngay is shown only while an amendment bill is loaded and the
            // CPN/NBO/Q setting answers "C"; that setting is queried on each key while one is
            // loaded.
            if (this.b_so_id_sdbs != "0")
            {
                if (Cthuvien.lenh.FQL_HOI_Q("CPN", "NBO", "Q") == "C")
                {
                    this.chk_ngay.Visible = true;
                    return;
                }
                this.chk_ngay.Visible = false;
                return;
            }
            else
            {
                this.chk_ngay.Visible = false;
            }
        }
        private void BILL_CT()
        {
            string soHieu = this.so_hieu.Text;
            if (soHieu.Trim() != "")
            {
                // A bill already in the list is selected and no query runs.
                int rowIndex = Cthuvien.grid2.Fi_TIM_ROW(this.gr_lke, "so_hieu", soHieu.ToUpper());
                if (rowIndex >= 0)
                {
                    this.gr_lke.Rows[rowIndex].Cells["so_hieu"].Activate();
                    this.gr_lke.PerformAction(UltraGridAction.ToggleRowSel);
                    return;
                }
                object[] p = new object[]
                {
                    soHieu
                };
                // Otherwise CPN_SO_HIEU_CTU looks the number up; a hit stores its so_id in
                // b_so_id_sdbs, which keeps later Enters from clearing the list, and shows
                // btnchon.
                DataTable result = Cthuvien.dbsql.Fdt_LKE(p, "CPN_SO_HIEU_CTU");
                if (result.Rows.Count > 0)
                {
                    string so_id = result.Rows[0]["so_id"].ToString();
                    string soIdCtu = result.Rows[0]["so_id_ctu"].ToString();
                    this.b_so_id_sdbs = result.Rows[0]["so_id"].ToString();
                    this.btnchon.Visible = true;
                    this.KTRA_BILL_SDBS(soIdCtu, so_id);
                    return;
                }
                // An unknown number shows a message and returns focus to the box.
                MessageBox.Show("loi: Bill khong ton tai :loi");
                this.so_hieu.Focus();
            }
        }

        private void so_hieu_Leave(object sender, System.EventArgs e)
        {
        }

        private void so_hieu_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void ten_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void ten_ctu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void ten_ctu_Leave(object sender, System.EventArgs e)
        {
        }

        private void ten_kh_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(ten_kh);
        }

        private void tinh_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(tinh);
        }

        private void tinh_gui_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void tn_qt_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void tong_cuoc_Click(object sender, System.EventArgs e)
        {
        }

        private void trang_thai_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void vung_sau_CheckedChanged(object sender, System.EventArgs e)
        {
            P_HIEN_COT(vung_sau);
        }

    }
}
