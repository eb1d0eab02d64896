using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Cthuvien;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using COD.snappy;

namespace QuameFen
{
    /// <summary>
    /// Derives from Cthuvien.fnhap. Apart from b_dt_in_bill, every value the methods use is read
    /// from the controls at the moment of the call, so changing a filter or template after a search
    /// affects the next print without a new search.
    /// </summary>
    public class Timkiem : Cthuvien.fnhap
    {
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Parcel number filter, passed as the first search parameter exactly as typed, with no
        /// trimming and no wildcard.
        /// </summary>
        private System.Windows.Forms.TextBox so_hieu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Designer data source that gives gr_bp its starting column layout. tim_Click replaces the
        /// grid's DataSource with a DataTable, so after a search the columns come from the search
        /// procedure.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.Button tim;
        /// <summary>
        /// Result grid. Rows can be multi-selected (Extended row selection), which the batch
        /// methods read through grid2.P_THEM_CHON, while bill_a5 and bao_phat_a5 use the single row
        /// index from grid2.Fi_TIM_ROW.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bp;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Lower fee bound. It is parsed with int.Parse in tim_Click, and cuoc_den is the upper
        /// bound.
        /// </summary>
        private System.Windows.Forms.TextBox cuoc_tu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox cuoc_den;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Masked with 00/00/0000 and filled by Load as dd/MM/yyyy. tim_Click passes its text
        /// through chuyen.CNG_SO, and the statement-list reload passes it through chuyen.CNG_CSO.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox ngay_gui_tu;
        private System.Windows.Forms.MaskedTextBox ngay_gui_den;
        /// <summary>
        /// Hidden box that gr_bp_KeyDown fills with the active row's so_id just before the
        /// giao_dich form is opened with this form as Owner.
        /// </summary>
        private System.Windows.Forms.TextBox ret_so_ctu;
        /// <summary>
        /// Parcel type dropdown, bound in Load to CPN_MA_LOAI_SP_XEM with display column ten and
        /// value column ma. When no value can be read, tim_Click sends "0".
        /// </summary>
        private Cthuvien.DR_nhapE ma_bp;
        /// <summary>
        /// Route dropdown, bound in Load to CPN_MA_BCUOC_DT. When no value can be read, tim_Click
        /// sends an empty string.
        /// </summary>
        private Cthuvien.DR_nhap dr_tuyen;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Customer code filter, sent as typed, in eighth place of the parameter list.
        /// </summary>
        private System.Windows.Forms.TextBox ma_kh;
        /// <summary>
        /// Address filter. tim_Click wraps non-empty text in % on both sides.
        /// </summary>
        private System.Windows.Forms.TextBox dchi;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Partner bill filter, sent as typed with no wildcard, unlike the address.
        /// </summary>
        private System.Windows.Forms.TextBox bill_dtac;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Province code filter. tim_Click swaps it for the first value of CPN_MA_TINH_MA_BCHINH
        /// when that lookup returns a row.
        /// </summary>
        private System.Windows.Forms.TextBox ma_tinh;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Print button, captioned "in" and wired to button1_Click.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Printer chooser. The batch methods attach it to printDocument1 and read back only
        /// PrinterSettings.PrinterName, which is passed on as a string.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog1;
        /// <summary>
        /// Template dropdown, hidden at design time, with three items valued "0", "1" and "2". The
        /// code reads two numbers from it: Value, parsed into a row index of b_dt_in_bill, and
        /// SelectedIndex, used for office rules and the "_n" report suffix. These agree only while
        /// each item's value equals its position, and Load keeps that when it rebuilds the list.
        /// </summary>
        private Cthuvien.DR_nhapE mau_in;
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// Copy-count dropdown with values "1" to "4". Load selects the first item, and its Value
        /// string is passed as ma_file to BC_KT_printname.
        /// </summary>
        private Cthuvien.DR_nhapE so_in;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Statement list, shown only for office 300. Its value column so_id_ctu becomes the last
        /// parameter of CPN_TIM_KIEM_BP_300.
        /// </summary>
        private Cthuvien.DR_nhapE dr_tenbke;
        /// <summary>
        /// View button. Its caption "&amp;Xem" makes Alt+X press it.
        /// </summary>
        private System.Windows.Forms.Button btn_in;
        /// <summary>
        /// Hidden except while the office 615 and 955 PDF batch in bill_a5_ttiep is writing
        /// receipts.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Rows of CPN_LOAI_TIEU_DE for "phieu_thu", kept from Load. They are indexed by the value
        /// of the mau_in item, which must therefore equal the row's position.
        /// </summary>
        public DataTable b_dt_in_bill = null;
        /// <summary>
        /// Designer container for components created with it, such as ultraDataSource1. Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor only builds the controls. Data is loaded in Timkiem_Load.
        /// </summary>
        public Timkiem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the search. Each filter control is read with a fallback, so an empty or unreadable
        /// control turns into a neutral bound instead of an error. The office code then picks the
        /// procedure, and the result replaces the grid contents.
        /// </summary>
        private void tim_Click(object sender, EventArgs e)
        {
            // Replaced by the procedure result below. The empty table is never shown.
            DataTable dt = new DataTable();
            string so_id = "0";
            // Reading Value fails when nothing is selected, and the catch then keeps "0" as the
            // type filter.
            try { so_id = ma_bp.Value.ToString(); } catch { }

            string dvi_2 = "";
            // Same pattern for the route: a failed read leaves an empty string.
            try { dvi_2 = dr_tuyen.SelectedValue.ToString(); } catch { }

            // When CNG_SO returns 30000101 for the start date, the lower bound is replaced with
            // 20100101. The end date gets no such replacement.
            int gui_tu = chuyen.CNG_SO(ngay_gui_tu.Text);
            if (gui_tu == 30000101) gui_tu = 20100101;

            int gui_den = chuyen.CNG_SO(ngay_gui_den.Text);

            // An empty or non-numeric fee box means no bound. The lower bound falls back to 0 and
            // the upper to 2,000,000,000.
            int cuoc_tu1 = 0;
            // Example: cuoc_tu "abc" and cuoc_den "500000" send 0 and 500000. cuoc_den "10,000"
            // does not parse with int.Parse's default integer style, so it sends 2000000000. A
            // value beyond the Int32 range also throws and takes the default.
            try
            {
                cuoc_tu1 = int.Parse(cuoc_tu.Text);
            }
            catch
            {
                cuoc_tu1 = 0;
            }

            int cuoc_den1 = 0;
            try
            {
                cuoc_den1 = int.Parse(cuoc_den.Text);

            }
            catch
            {
                cuoc_den1 = 2000000000;

            }

            // Built only from dchi's text. A box with only spaces is not empty, so it still
            // becomes "% %".
            string dchi_tim = "";
            // The address is wrapped in % wildcards so that any part of it can match. It stays
            // empty when the box is blank.
            if (dchi.Text.ToString() != "") dchi_tim = "%" + dchi.Text.ToString() + "%";

            // Sent unchanged, so the procedure gets an empty string when the box is blank.
            string don_ma = bill_dtac.Text;

            string matinh = ma_tinh.Text;
            // The typed province code is swapped for the first value returned by
            // CPN_MA_TINH_MA_BCHINH. If the lookup returns no rows, the typed text is sent as it
            // is.
            try
            {
                // The lookup runs even when the box is empty, and an empty code is looked up like
                // any other text.
                DataTable tinh = dbsql.Fdt_LKE(matinh, "CPN_MA_TINH_MA_BCHINH");
                matinh = tinh.Rows[0][0].ToString();
            }
            catch { }

            string so_Bke = "";
            try
            {
                // Only the office 300 parameter list uses so_Bke, so a failed read for other
                // offices has no effect on their search.
                so_Bke = dr_tenbke.Value.ToString();
            }
            catch { }

            // Parameters are positional. The office 300 procedure takes the same list with the
            // statement id (so_Bke) added at the end, so the order must match the procedure.
            object[] p1 = new object[] { so_hieu.Text, so_id, dvi_2, gui_tu, gui_den, cuoc_tu1, cuoc_den1, ma_kh.Text, dchi_tim, don_ma, matinh };
            object[] p5 = new object[] { so_hieu.Text, so_id, dvi_2, gui_tu, gui_den, cuoc_tu1, cuoc_den1, ma_kh.Text, dchi_tim, don_ma, matinh, so_Bke };

            // nsd.ma_dvi is the office code that this class compares against fixed strings to
            // choose procedures, templates, report names and PDF behaviour.
            se.se_nsd nsd1 = se.Fse_KTRA();
            if (nsd1.ma_dvi == "300")
            {
                // Office 300 uses its own procedure with the twelve-item list p5.
                dt = dbsql.Fdt_LK_DR(p5, "CPN_TIM_KIEM_BP_300");
            }
            else
            {
                // All other offices use the eleven-item list p1.
                dt = dbsql.Fdt_LK_DR(p1, "CPN_TIM_KIEM_BP");
            }
            // Adds a 1-based row number for the grid's first column after the query, so it follows
            // the order the procedure returns.
            dt.Columns.Add("stt", typeof(int));

            if (dt.Rows.Count > 0)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {

                    // Example: three returned rows get stt 1, 2 and 3. Sorting the grid by a
                    // header afterwards does not renumber them, because stt is stored in the
                    // table.
                    dt.Rows[j]["stt"] = j + 1;
                }
            }

            // The print methods later read so_id, and for the batch paths so_hieu, from these
            // rows, so both search procedures must return columns with those names.
            gr_bp.DataSource = dt;
            // Shows the count as "Tìm được N bưu phẩm", including N = 0.
            label14.Text = "Tìm được " + dt.Rows.Count.ToString() + " bưu phẩm";
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control.
        /// </summary>
        private void Timkiem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void ret_so_ctu_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F1 handler on the result grid. Any error in it, such as a missing so_id column, is
        /// swallowed, and the key press then does nothing.
        /// </summary>
        private void gr_bp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                string so_id1 = gr_bp.ActiveCell.Column.Key;
                // F1 on the so_hieu column copies the row's so_id into the hidden ret_so_ctu box
                // before the giao_dich form is opened. An existing giao_dich form is reused if one
                // is found. With no active cell the exception is swallowed and nothing happens.
                if (e.KeyCode == Keys.F1 && so_id1 == "so_hieu")
                {
                    // Trim removes padding so that the hidden box holds the bare identifier.
                    ret_so_ctu.Text = gr_bp.ActiveRow.Cells["so_id"].Value.ToString().Trim();

                    // Ff_MO is asked for an open form named giao_dich. When it returns null, a new
                    // instance is created on the next line.
                    QuameFen.Forms.GD.giao_dich frm = (QuameFen.Forms.GD.giao_dich)Cthuvien.form2.Ff_MO("giao_dich");
                    if (frm == null) frm = new QuameFen.Forms.GD.giao_dich();
                    // Owner is set again on every F1, also for a reused form. An owned form stays
                    // in front of its owner and is closed with it.
                    frm.Owner = this;
                    frm.Show();
                    // Activate brings the form to the front when it was already open behind
                    // others.
                    frm.Activate();
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the defaults in a fixed order: dates, the statement list for office 300, dropdown
        /// sources, the default copy count, template relabelling, and last the template table. The
        /// table step must stay last because it can clear and replace every item set before it.
        /// </summary>
        private void Timkiem_Load(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();

            // The default search range runs from the first of the current month to today. Office
            // 300 narrows it to today and lists that day's statements in dr_tenbke.
            ngay_gui_tu.Text = "01/" + DateTime.Now.ToString("MM/yyyy");
            // Both strings are ten characters and fill the 00/00/0000 mask exactly. The start is
            // day 01 of the current month.
            ngay_gui_den.Text = DateTime.Now.ToString("dd/MM/yyyy");

            if (nsd.ma_dvi == "300")
            {
                // Office 300 overwrites both defaults with today, so its first search and
                // statement list cover a single day.
                ngay_gui_tu.Text = DateTime.Now.ToString("dd/MM/yyyy");
                ngay_gui_den.Text = DateTime.Now.ToString("dd/MM/yyyy");

                // Both dates are passed through chuyen.CNG_CSO before the call, as the four
                // date-box handlers also do.
                string tungay = chuyen.CNG_CSO(ngay_gui_tu.Text);
                string denngay = chuyen.CNG_CSO(ngay_gui_den.Text);
                if (dr_tenbke.Visible == false && this.Visible) return;
                object[] p5 = new object[] { tungay, denngay };

                // Returns the statements between the two dates. ten_ctu is shown, and so_id_ctu is
                // the value tim_Click sends as so_Bke.
                DataTable dt1 = dbsql.Fdt_LKE(p5, "CPN_BP_DI_XN_LKE_TKIEM_300");
                dr_tenbke.DataSource = dt1;
                dr_tenbke.DisplayMember = "ten_ctu";
                dr_tenbke.ValueMember = "so_id_ctu";
                // Making it visible here is what enables the date-box handlers, which reload the
                // list only while dr_tenbke is visible, so those reloads happen only for office
                // 300.
                dr_tenbke.Visible = true;
                label12.Visible = true;

            }
            else
            {
                // Hiding it for other offices turns all four date-box reloads into early returns.
                dr_tenbke.Visible = false;
                label12.Visible = false;
            }

            // Called here with only a procedure name, unlike the lookups above that also pass
            // parameters.
            DataTable MA_LOAI_SP = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            ma_bp.DataSource = MA_LOAI_SP;
            ma_bp.DisplayMember = "ten";
            ma_bp.ValueMember = "ma";

            DataTable MA_BCUOC_DT = dbsql.Fdt_LKE("CPN_MA_BCUOC_DT");
            dr_tuyen.DataSource = MA_BCUOC_DT;
            dr_tuyen.DisplayMember = "ten";
            dr_tuyen.ValueMember = "ma";

            // Selects the first item, value "1", so ma_file has a value even if the user never
            // opens this dropdown.
            so_in.SelectedIndex = 0;
            // Offices 300 and 740 relabel the first two designer templates. A CPN_LOAI_TIEU_DE
            // result with more than one row replaces all of them below.
            if (nsd.ma_dvi == "300")
            {
                // Items[0] and Items[1] are the designer items. Only their text changes, so their
                // values stay "0" and "1" and still match their positions.
                mau_in.Visible = true;
                mau_in.Items[0].DisplayText = "A5";
                mau_in.Items[1].DisplayText = "A7";
                mau_in.SelectedIndex = 0;
            }
            else if (nsd.ma_dvi == "740")
            {
                mau_in.Visible = true;
                mau_in.Items[0].DisplayText = "Bill thường";
                mau_in.Items[1].DisplayText = "Bill Shopco";
                mau_in.SelectedIndex = 0;
            }

            object[] p6 = new object[] { "phieu_thu" };
            DataTable dt_lt = new DataTable();
            dt_lt = dbsql.Fdt_LKE(p6, "CPN_LOAI_TIEU_DE");
            // Stored on every load, even with one row or none. With a single row, the designer
            // item value "0" still points at row 0, and when mau_in has no selection the print
            // code's parse fails and it also uses row 0.
            b_dt_in_bill = dt_lt;
            // With one row or none the designer list stays, so mau_in keeps any office labels set
            // above, or stays hidden.
            if (dt_lt.Rows.Count > 1)
            {
                mau_in.Visible = true;
                mau_in.Items.Clear();
                // Each item's value is its row index as text, so mau_in.Value can be parsed back
                // into a row of b_dt_in_bill.
                for (int i = 0; i < dt_lt.Rows.Count; i++)
                {
                    // Example: rows named A, B and C give the items ("0", A), ("1", B) and ("2",
                    // C), so a SelectedIndex of 2 and a Value of "2" name the same row.
                    mau_in.Items.Add(i.ToString(), dt_lt.Rows[i]["ten"].ToString());
                }
                // Selecting the first item also fixes SelectedIndex at 0, so the "_n" report
                // suffix is not added until the user picks another template.
                mau_in.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Print button. Office 115 with template 4 prints delivery notes. Every other case prints
        /// receipts, with an empty kind that asks for a printer first.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            // SelectedIndex 4 exists only when Load built at least five items from
            // CPN_LOAI_TIEU_DE, since the designer list has three. The single & evaluates both
            // sides and gives the same result as && here.
            if (nsd.ma_dvi == "115" & mau_in.SelectedIndex == 4)
            {
                // The empty kind is neither "X" nor "xem", so the method asks for a printer and
                // prints.
                bao_phat_a5_ttiep("");
            }
            else
            {
                // With the empty kind, bill_a5_ttiep saves no PDFs unless the template's kieu_xem
                // is "pdf", and it asks for a printer first.
                bill_a5_ttiep("");
            }

        }

        /// <summary>
        /// Builds the text for a Code 128 barcode font: the Start B character (204), the data, one
        /// check character and the Stop character (206). The result only scans when shown in a font
        /// that maps those characters to Code 128 bars.
        /// </summary>
        public string GetCode128B(string inputData)
        {
            // Replaced by the full barcode string just before the return.
            string result = "";
            // The check sum starts at 104, the Start B value. Each character adds its symbol value
            // times its 1-based position. For "AB": 104 + (65-32)*1 + (66-32)*2 = 205.
            int checkSum = 104;
            // Position weight of the next character. It starts at 1 and goes up by one per
            // character.
            int Code128Shift = 1;

            for (int i = 0; i < inputData.Length; i++)
            {
                // Characters below 32 are weighted as code + 64 and all others as code - 32, so
                // every input character gets a symbol value from 0 to 95.
                if (inputData[i] < 32)
                {
                    // Example: a tab, code 9, is weighted as 9 + 64 = 73 times its position.
                    checkSum = checkSum + (((int)inputData[i] + 64) * Code128Shift);
                }
                else
                {
                    checkSum = checkSum + (((int)inputData[i] - 32) * Code128Shift);
                }
                Code128Shift += 1;
            }

            // The sum is taken modulo 103 to give the check value, 0 to 102. For "AB": 205 % 103 =
            // 102.
            checkSum = checkSum % 103;
            // Check values below 95 map to character value + 32. Higher ones map to value + 100,
            // the range the barcode font uses for them. For "AB": 102 becomes character 202. Empty
            // input gives 104 % 103 = 1, which becomes '!'.
            if (checkSum < 95)
            {
                checkSum = checkSum + 32;
            }
            else
            {
                checkSum = checkSum + 100;
            }
            // Example: "AB" becomes character 204, then "AB", then character 202, then character
            // 206. A null input throws at inputData.Length before this point.
            result = Convert.ToChar(204).ToString() + inputData.ToString() + Convert.ToChar(checkSum).ToString() + Convert.ToChar(206).ToString();
            return result;
        }

        /// <summary>
        /// Receipt for the single row that Fi_TIM_ROW returns; a negative index means no row is
        /// chosen.
        /// </summary>
        private void bill_a5(string b_kieu)
        {
            var dataset = new DataSet();
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            System.Data.DataTable dt2 = new System.Data.DataTable();
            DataSet ds = new DataSet();

            se.se_nsd nsd = se.Fse_KTRA();
            // Uses one row index instead of the grid selection, so only one receipt is made
            // however many rows are selected.
            int i = grid2.Fi_TIM_ROW(gr_bp);
            if (i < 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }

            // so_id must exist in the grid's bound table, which comes from the search procedure.
            string so_id = gr_bp.Rows[i].Cells["so_id"].Value.ToString();

            object[] p1 = new object[] { so_id };
            string ten_proc = "CPN_PHIEU_THU";
            // Office 300 reads its receipt from its own procedure. Every other office shares
            // CPN_PHIEU_THU.
            if (nsd.ma_dvi == "300") ten_proc = "CPN_PHIEU_THU_300";            
            // The rest of the method reads and writes dt.Rows[0], so an empty result makes it
            // throw out of this method.
            dt = dbsql.Fdt_LKE(p1, ten_proc);

            if (nsd.ma_dvi == "682")
            {
                // Office 682 replaces tien_chu with the amount written out in words, in đồng.
                dt.Rows[0]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dt.Rows[0]["tien_chu"].ToString(), "đồng");
            }

            int so_tt = 0;
            string in_barcode = "0";
            // When mau_in has no value, the parse fails and so_tt stays 0, so row 0's code_128
            // flag applies.
            try { so_tt = int.Parse(mau_in.Value.ToString()); } catch { }
            // The barcode is added for offices 948, 115 and 205, or when the chosen template's
            // code_128 flag is "1". If the row or column is missing, the flag stays "0".
            try { in_barcode = b_dt_in_bill.Rows[so_tt]["code_128"].ToString(); } catch { }
            // The same parcel number feeds both the barcode and the QR address below.
            string so_hieu_bp1 = dt.Rows[0]["so_hieu"].ToString();
            if (nsd.ma_dvi == "948" || nsd.ma_dvi == "115" || nsd.ma_dvi == "205" || in_barcode == "1")
            {
                string barcode = "";
                barcode = GetCode128B(so_hieu_bp1);
                // The receipt procedure must already return a barcode column. The text is written
                // into it, and setting a column that does not exist throws.
                dt.Rows[0]["barcode"] = barcode;
            }
            if (nsd.ma_dvi == "125")
            {                
                string qrcode = "";
                string URL_NNT = "https://tracking.example/tracking/?filter-search=" + so_hieu_bp1;
                viettel viettel = new viettel();
                // A failed QR call leaves the column empty instead of stopping the receipt.
                try
                {
                    // The helper's return value goes into qr_code unchanged. Like barcode, that
                    // column must come from the procedure.
                    qrcode = viettel.qrcode(URL_NNT);
                }
                catch (Exception)
                {
                }                
                dt.Rows[0]["qr_code"] = qrcode;
            }

            dt.TableName = "TSO";
            // Copy puts a separate table into the set, so dt itself stays unattached. The report
            // finds the table by the name TSO.
            ds.Tables.Add(dt.Copy());

            // PBP_KIEU_BC can replace the default report name, and a failed lookup keeps
            // "phieu_thu". A visible template with index n > 0 then adds "_n".
            string TEN_BC = "phieu_thu";
            try
            {
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                TEN_BC = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }

            // kiem tra kieu bao cao co expicit thì tự thêm 
            if (mau_in.Visible==true)
            {
                string n = mau_in.SelectedIndex.ToString();
                if (n != "0")
                {
                    // Example: with ten_bc "phieu_thu_x" and the third template selected, the
                    // report file is phieu_thu_x_2.rpt. A hidden mau_in adds nothing.
                    TEN_BC = TEN_BC + "_" + n;
                }
            }


            // Fixed report names for offices 250–255 and 300 are set last, so they win over the
            // lookup and the template suffix.
            if (nsd.ma_dvi == "250" || nsd.ma_dvi == "251" || nsd.ma_dvi == "252" ||
               nsd.ma_dvi == "253" || nsd.ma_dvi == "254" || nsd.ma_dvi == "255")
            {
                TEN_BC = "phieu_thu_250_1";
            }

            if (nsd.ma_dvi == "300")
            {
                // For office 300 this fixed name replaces the whole name, so no template suffix
                // applies.
                TEN_BC = "phieu_thu_300_2";

            }

            if (b_kieu == "xem")
            {
                // Show is modeless, so the method returns while the viewer stays open.
                BC_KT frm = new BC_KT(ds, TEN_BC + ".rpt", "");
                frm.Show();
            }
            else
            {
                // Any kind other than "xem" builds the report with mode "3" and does not show a
                // window.
                BC_KT frm1 = new BC_KT(ds, TEN_BC + ".rpt", "3");
            }

        }

        /// <summary>
        /// Each date box reloads the statement list on Enter and on leaving the box, but only while
        /// dr_tenbke is visible. They use the same query as Load.
        /// </summary>
        private void ngay_gui_tu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Both dates are re-read, so a change made in the other box is also applied.
                string tungay = chuyen.CNG_CSO(ngay_gui_tu.Text);
                string denngay = chuyen.CNG_CSO(ngay_gui_den.Text);
                if (dr_tenbke.Visible == false) return;
                object[] p5 = new object[] { tungay, denngay };

                // The new result replaces dr_tenbke's whole data source.
                DataTable dt1 = dbsql.Fdt_LKE(p5, "CPN_BP_DI_XN_LKE_TKIEM_300");
                dr_tenbke.DataSource = dt1;
                dr_tenbke.DisplayMember = "ten_ctu";
                dr_tenbke.ValueMember = "so_id_ctu";
            }
        }

        /// <summary>
        /// Leave fires when focus moves away, so pressing Enter and then tabbing out reloads the
        /// list twice.
        /// </summary>
        private void ngay_gui_tu_Leave(object sender, EventArgs e)
        {
            string tungay = chuyen.CNG_CSO(ngay_gui_tu.Text);
            string denngay = chuyen.CNG_CSO(ngay_gui_den.Text);
            if (dr_tenbke.Visible == false) return;
            object[] p5 = new object[] { tungay, denngay };

            DataTable dt1 = dbsql.Fdt_LKE(p5, "CPN_BP_DI_XN_LKE_TKIEM_300");
            dr_tenbke.DataSource = dt1;
            dr_tenbke.DisplayMember = "ten_ctu";
            dr_tenbke.ValueMember = "so_id_ctu";
        }

        /// <summary>
        /// Same reload as ngay_gui_tu_Leave, run when focus leaves the end-date box.
        /// </summary>
        private void ngay_gui_den_Leave(object sender, EventArgs e)
        {
            string tungay = chuyen.CNG_CSO(ngay_gui_tu.Text);
            string denngay = chuyen.CNG_CSO(ngay_gui_den.Text);
            if (dr_tenbke.Visible == false) return;
            object[] p5 = new object[] { tungay, denngay };

            DataTable dt1 = dbsql.Fdt_LKE(p5, "CPN_BP_DI_XN_LKE_TKIEM_300");
            dr_tenbke.DataSource = dt1;
            dr_tenbke.DisplayMember = "ten_ctu";
            dr_tenbke.ValueMember = "so_id_ctu";
        }

        /// <summary>
        /// Same reload as ngay_gui_tu_KeyDown, run on Enter in the end-date box.
        /// </summary>
        private void ngay_gui_den_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string tungay = chuyen.CNG_CSO(ngay_gui_tu.Text);
                string denngay = chuyen.CNG_CSO(ngay_gui_den.Text);
                if (dr_tenbke.Visible == false) return;
                object[] p5 = new object[] { tungay, denngay };

                DataTable dt1 = dbsql.Fdt_LKE(p5, "CPN_BP_DI_XN_LKE_TKIEM_300");
                dr_tenbke.DataSource = dt1;
                dr_tenbke.DisplayMember = "ten_ctu";
                dr_tenbke.ValueMember = "so_id_ctu";
            }
        }

        /// <summary>
        /// View button. The first matching condition wins: kind "X" saves and merges PDFs, "xem"
        /// opens a viewer, and bill_a5 previews the active row.
        /// </summary>
        private void btn_in_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            int so_tt = 0;
            string kieu_xem = "";
            // Value is parsed as a row index into b_dt_in_bill, and a failed parse keeps row 0.
            try { so_tt = int.Parse(mau_in.Value.ToString()); } catch { }
            try { kieu_xem = b_dt_in_bill.Rows[so_tt]["kieu_xem"].ToString(); } catch { }
            int so_tt_dt = 0;
            // SelectedIndex gives the position in the list. It is used only for the office 115
            // delivery-note test.
            try { so_tt_dt = mau_in.SelectedIndex; } catch { }
            // Office 135 is in this list and in the third branch. Since the first matching branch
            // wins, it always saves PDFs. A template whose kieu_xem is "pdf" sends any office
            // here.
            if (nsd.ma_dvi == "141" || nsd.ma_dvi == "181"
                || nsd.ma_dvi == "260" || nsd.ma_dvi == "490"
                || nsd.ma_dvi == "615" || nsd.ma_dvi == "135" || kieu_xem == "pdf")
            {
                // With kind "X" the method skips the printer dialog and saves one PDF per receipt
                // or per page before merging them.
                bill_a5_ttiep("X");
            }
            else if (nsd.ma_dvi == "130")
            {
                // Office 130 previews only the row from Fi_TIM_ROW, the same as the final else.
                bill_a5("xem");
            }
            else if (nsd.ma_dvi == "948" || nsd.ma_dvi == "917" || nsd.ma_dvi == "135"||nsd.ma_dvi=="205")
            {
                // The kind is not "X", so bill_a5_ttiep still opens the printer dialog before
                // previewing, and each receipt or page opens its own viewer.
                bill_a5_ttiep("xem");
            }
            else if ((nsd.ma_dvi == "115" & so_tt_dt == 4))
            {
                // Previews a delivery note for the single row, using SelectedIndex 4, the fifth
                // template.
                bao_phat_a5("xem");
            }
            else bill_a5("xem");            
        }


        /// <summary>
        /// Handles every selected row for printing, preview ("xem") or PDF saving ("X"). It first
        /// derives flags from the template row and the office: in_pdf (save PDFs), in_pdf1 (merge
        /// to A4) and in_pdf2 (merge to A5). It then takes one of four layouts: a single-call PDF
        /// batch for offices 615 and 955, package labels for office 124 with the second template,
        /// one receipt per parcel, or two parcels per page. In PDF mode it ends by merging the
        /// paths collected in lst and opening the result.
        /// </summary>
        private void bill_a5_ttiep(string b_kieu)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            var dataset = new DataSet();
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            System.Data.DataTable dt2 = new System.Data.DataTable();
            // The flags use "C" for on and "K" for off throughout this method.
            string in_pdf = "K";
            string in_pdf1 = "K";
            string in_pdf2 = "K";
            string in_mayin = "K";

            //Lay thông tin print và xct

            int so_tt = 0;
            string kieu_xem = "";
            string kieu_pb = "";
            string kieu_in = "";
            // Holds the template's code_128 flag, "0" by default. In the loops the encoded text
            // goes into locals such as barcode1 and in_barcode_pbp instead.
            string barcode = "0";
            // Template settings come from the row of b_dt_in_bill chosen by mau_in's value. If
            // that row or a column is missing, the remaining settings keep their defaults.
            try { so_tt = int.Parse(mau_in.Value.ToString()); } catch { }
            try
            {
                kieu_xem = b_dt_in_bill.Rows[so_tt]["kieu_xem"].ToString();
                kieu_in = b_dt_in_bill.Rows[so_tt]["kieu_in"].ToString();
                kieu_pb = b_dt_in_bill.Rows[so_tt]["loai_in"].ToString();
                barcode = b_dt_in_bill.Rows[so_tt]["code_128"].ToString();
            }
            catch { }


            // An "A4" template of type "khac" marks in_mayin.
            if (kieu_in == "A4" & kieu_pb == "khac")
            {
                in_mayin = "C";
            }

            if (nsd.ma_dvi == "141" || nsd.ma_dvi == "148" || nsd.ma_dvi == "181" || nsd.ma_dvi == "180"
                || nsd.ma_dvi == "182" || nsd.ma_dvi == "183" || nsd.ma_dvi == "184" || nsd.ma_dvi == "615")
            {
                in_pdf = "C";
                in_pdf1 = "C";
            }
            if (nsd.ma_dvi == "260" || nsd.ma_dvi ==  "490" || nsd.ma_dvi == "135" || nsd.ma_dvi == "955")
            {
                in_pdf = "C";
                in_pdf2 = "C";
            }

            // From here on in_pdf follows the kind alone: "X" saves PDFs and anything else does
            // not. The office lists above only leave their mark on in_pdf1 and in_pdf2. The
            // settings after this line still override it, and a kieu_xem of "pdf" is applied last,
            // so it always wins.
            if (b_kieu == "X") { in_pdf = "C";  }
            else { in_pdf = "K";  }

            // For office 948 this sets in_pdf off. Only a kieu_xem of "pdf" on the lines below can
            // turn it back on.
            if (nsd.ma_dvi == "948" & mau_in.SelectedIndex == 0) { in_pdf = "K"; in_pdf2 = "K"; }
            else if (nsd.ma_dvi == "948" & mau_in.SelectedIndex != 0) { in_pdf = "K"; in_pdf2 = "C"; }

            if (nsd.ma_dvi == "115" & mau_in.SelectedIndex == 1) { in_pdf2 = "K"; }
            // Office 917 is also forced off here, unless its template's kieu_xem is "pdf".
            if (nsd.ma_dvi == "917") { in_pdf = "K"; }
            if (kieu_xem == "pdf") { in_pdf = "C"; }

            // Gets one path per saved receipt or page, in the order processed, and is handed whole
            // to lenh.ghep_PDF.
            List<string> lst = new List<string>();

            // Printer name. It stays empty in PDF mode and is still passed to BC_KT_PDF and
            // BC_KT_printname.
            string chuoi_in_thi = "";

            // Printing asks for a printer first, and a cancel leaves before any data is read.
            // Saving PDFs ("X") skips the dialog and leaves the printer name empty.
            if (b_kieu != "X")
            {
                printDialog1.Document = printDocument1;
                DialogResult digresulprint = printDialog1.ShowDialog();
                if (digresulprint != DialogResult.OK) return;
                chuoi_in_thi = printDocument1.PrinterSettings.PrinterName;
            }

            // dt_chon takes the grid's column layout and then only the rows chosen in the grid.
            System.Data.DataTable dt_chon = grid2.Fdt_CTRUC_BANG(gr_bp);
            grid2.P_THEM_CHON(ref dt_chon, gr_bp);
            
            // Holds the office code only for templates of type "khac". That makes the branch test
            // below match any office for those templates. Otherwise it stays empty and matches
            // only an empty office code.
            string chuoi_in = "";
            
            // Read before the selection check. It is one of the designer values "1" to "4".
            string ma_file = so_in.Value.ToString();
            if (dt_chon.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            else
            {
                if (nsd.ma_dvi == "300" & mau_in.SelectedIndex == 0) in_pdf2 = "C";
                if (nsd.ma_dvi == "500" & mau_in.SelectedIndex == 1) in_pdf2 = "C";
                if (kieu_pb == "khac")
                {
                    // Example: office 999 with a "khac" template sets chuoi_in to "999", so
                    // nsd.ma_dvi == chuoi_in is true and the special branch is taken.
                    chuoi_in = nsd.ma_dvi;
                }
                // in_pdf1 and in_pdf2 are set here from kieu_in alone, replacing every earlier
                // office rule. "A5" selects the A5 merge and any other value selects the A4 merge.
                if (kieu_in == "A5")
                {
                    in_pdf2 = "C";
                    in_pdf1 = "K";
                }
                else
                {
                    in_pdf2 = "K";
                    in_pdf1 = "C";
                }
                // The time of day (HHmmss) names the folder and merged file for this run. At
                // 14:05:09 the A4 merge is written to C:\PDF\bill_ghep140509.pdf. Two runs in the
                // same second share a name.
                string thu_muc_con = System.DateTime.Now.ToString("HHmmss");
                // The branch holding the special layouts. Offices not listed here, with no A5 flag
                // and a type other than "giong", go to the paired-parcel printing at the end.
                if (nsd.ma_dvi == "490" || nsd.ma_dvi == "740" || nsd.ma_dvi == "741" || nsd.ma_dvi == "300"
                    || nsd.ma_dvi == "780" || nsd.ma_dvi == "948" || nsd.ma_dvi == "205" || nsd.ma_dvi == "135" || nsd.ma_dvi == chuoi_in
                    || in_pdf2 == "C" || kieu_pb == "giong")
                {
                    // Offices 615 and 955, when saving PDFs, fetch all selected receipts with one
                    // CPN_PHIEU_THU_DS call. The so_id column of the selection is sent as XML,
                    // rather than one lookup per parcel.
                    if ((nsd.ma_dvi == "615" || nsd.ma_dvi == "955") & b_kieu == "X")
                    {
                        // The copy keeps dt_chon intact while bang.P_BO_COT is applied with the
                        // so_id column name.
                        System.Data.DataTable dt_bp = dt_chon.Copy();
                        bang.P_BO_COT(ref dt_bp, new string[] { "so_id" }, 1);
                        dt_bp.TableName = "bp";
                        string xml_bp = bang.bang_xml(dt_bp);
                        object[] p1 = new object[] { xml_bp };
                        // One row per selected parcel is expected back. Each row is printed from
                        // its own one-row table below.
                        System.Data.DataTable dt_ds = dbsql.Fdt_LKE(p1, "CPN_PHIEU_THU_DS");
                        dt_ds.TableName = "TSO";

                        // The report name is looked up once for the whole batch, and this branch
                        // adds no template suffix.
                        string TEN_BC = "phieu_thu";
                        try
                        {
                            DataTable dt_kieu_bc = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                            TEN_BC = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
                        }
                        catch { }

                        // One ReportDocument is shared by every receipt in this loop through the
                        // ref overload of BC_KT_PDF.
                        ReportDocument report = new ReportDocument();
                        for (int i = 0; i < dt_ds.Rows.Count; i++)
                        {
                            progressBar1.Visible = true;
                            progressBar1.Maximum = dt_ds.Rows.Count;
                            progressBar1.Step = 1;
                            // Value is set before each receipt, so it reaches at most Maximum - 1
                            // before the bar is hidden.
                            progressBar1.Value = i;

                            string sohieu = dt_ds.Rows[i]["so_hieu"].ToString();
                            dt = dt_ds.Clone();
                            DataRow dtRow = dt_ds.Rows[i];
                            // Clone copies only the columns, and the row's ItemArray is added to
                            // it, so each report gets exactly one receipt.
                            dt.Rows.Add(dtRow.ItemArray);
                            dt.TableName = "TSO";
                            var dataset_in = new DataSet();
                            dataset_in.Tables.Add(dt.Copy());

                            // The paths added to lst are the files that are merged at the end.
                            // They follow the report name and sohieu given to BC_KT_PDF on the
                            // next lines, so the two must change together.
                            if (nsd.ma_dvi == "200" || nsd.ma_dvi == "330" || nsd.ma_dvi == "743" || nsd.ma_dvi == "740" || nsd.ma_dvi == "930")
                                lst.Add("C:\\PDF\\" + TEN_BC + "_ghep_" + sohieu + ".pdf");
                            else
                                lst.Add("C:\\PDF\\" + thu_muc_con + "\\" + TEN_BC + "_" + sohieu + ".pdf");
                            //IN
                            if (nsd.ma_dvi == "330" || nsd.ma_dvi == "200" || nsd.ma_dvi == "743" || nsd.ma_dvi == "740" || nsd.ma_dvi == "930")
                            {
                                // Offices 200, 330, 740, 743 and 930 use the _ghep report, and
                                // their path in lst has no run folder.
                                BC_KT_PDF frm = new BC_KT_PDF(dataset_in, TEN_BC + "_ghep.rpt", "1000", chuoi_in_thi, sohieu);
                            }
                            else
                            {
                                // Other offices pass the shared report and the run folder name
                                // thu_muc_con, matching the path with that folder added to lst.
                                BC_KT_PDF frm = new BC_KT_PDF(dataset_in, TEN_BC + ".rpt", "1000", chuoi_in_thi, sohieu, ref report, thu_muc_con);
                            }
                        }
                        // Hidden and reset once, after every receipt has been written.
                        progressBar1.Visible = false;
                        progressBar1.Value = 0;
                    }
                    else if (nsd.ma_dvi == "124" & mau_in.SelectedIndex == 1)
                    {
                        // Package labels for office 124 with the second template. Each selected
                        // parcel is read again, given a QR code and an optional barcode, expanded
                        // into label rows with two packages each, and every row is printed or
                        // saved on its own.
                        System.Data.DataTable dt5 = new System.Data.DataTable();
                        string sohieu = "";
                        string qrcode = "";
                        int row_soluong = 1;
                        // One QR helper instance serves every parcel in the loop.
                        viettel v_ims = new viettel();
                        for (int i = 0; i < dt_chon.Rows.Count; i++)
                        {
                            try
                            {

                                string so_id1 = dt_chon.Rows[i]["so_id"].ToString();
                                object[] p3 = new object[] { so_id1 };
                                dt = dbsql.Fdt_LKE(p3, "CPN_PHIEU_THU");
                                // qr_code is added here, so CPN_PHIEU_THU must not already return
                                // that column. A duplicate name throws, and the catch below skips
                                // the parcel.
                                dt.Columns.Add("qr_code");
                                sohieu = dt.Rows[0]["so_hieu"].ToString();
                                qrcode = "";
                                try
                                {
                                    // An empty so_hieu gets no QR call and leaves qr_code empty.
                                    if(sohieu!="")
                                    {
                                        qrcode = v_ims.qrcode_cpn(nsd.ma_dvi, sohieu);
                                    }                                
                                }
                                catch (Exception)
                                {
                                    qrcode = "";

                                }

                                dt.Rows[0]["qr_code"] = qrcode;

                                // in code 128, binary
                                string in_barcode_pbp = "";
                                // Only the template flag counts here. The office lists used by the
                                // other branches do not add a barcode on this path.
                                if (barcode == "1")
                                {
                                    in_barcode_pbp = GetCode128B(sohieu);
                                    dt.Rows[0]["barcode"] = in_barcode_pbp;
                                }

                                // An empty so_kien counts as one package. A value that does not
                                // parse throws, and the catch below then skips the whole parcel.
                                if (dt.Rows[0]["so_kien"].ToString() == "")
                                {
                                    row_soluong = 1;
                                }
                                else
                                {
                                    row_soluong = int.Parse(dt.Rows[0]["so_kien"].ToString());

                                }
                                if (row_soluong > 0)
                                {
                                    // dt5 starts as a copy of the one-row result. The loop below
                                    // relabels it, adds rows and attaches the "_1" columns.
                                    dt5 = dt.Copy();
                                    if (row_soluong > 1)
                                    {
                                        // tao them row so kien
                                        int x = 0;
                                        int count_row = 0;

                                        // Builds one label per package, two packages per row. The
                                        // plain columns hold the odd-numbered packages and the
                                        // "_1" columns hold the even ones. tong_cuoc and so_hieu
                                        // are overwritten with the package label "x/n" and the
                                        // suffix "/x".
                                        for (int a = 0; a < row_soluong; a++)
                                        {
                                            x = a + 1;
                                            if (a > 0)
                                            {

                                                // Even a (packages 3, 5, ...) starts a new row as a
                                                // copy of row 0. If it is the last package, the same
                                                // label also goes into the "_1" columns, so an odd
                                                // count repeats the last package. With 3 packages:
                                                // row 0 holds 1/3 and 2/3, and row 1 holds 3/3 and
                                                // 3/3.
                                                if (a % 2 == 0)
                                                {
                                                    DataRow dtRow1 = dt5.Rows[0];
                                                    dt5.Rows.Add(dtRow1.ItemArray);
                                                    count_row = dt5.Rows.Count;
                                                    dt5.Rows[count_row - 1]["tong_cuoc"] = x.ToString() + "/" + row_soluong.ToString();
                                                    dt5.Rows[count_row - 1]["so_hieu"] = dt.Rows[0]["so_hieu"].ToString() + "/" + x.ToString();
                                                    if (a + 1 == row_soluong)
                                                    {
                                                        dt5.Rows[count_row - 1]["tong_cuoc_1"] = x.ToString() + "/" + row_soluong.ToString();
                                                        dt5.Rows[count_row - 1]["so_hieu_1"] = dt.Rows[0]["so_hieu"].ToString() + "/" + x.ToString();
                                                    }

                                                }
                                                else
                                                {
                                                    // a == 1 adds the "_1" column set by attaching a
                                                    // renamed copy of dt5 carrying package 2. Later odd
                                                    // a only fill the "_1" columns of the last row that
                                                    // an even a added.
                                                    if (a == 1)
                                                    {
                                                        DataTable clone1 = dt5.Copy();
                                                        clone1.Rows[0]["tong_cuoc"] = x.ToString() + "/" + row_soluong.ToString();
                                                        clone1.Rows[0]["so_hieu"] = dt.Rows[0]["so_hieu"].ToString() + "/" + x.ToString();
                                                        for (int m = 0; m < clone1.Columns.Count; m++)
                                                        {
                                                            // Every column of the copy, so_hieu and tong_cuoc
                                                            // included, gets the "_1" suffix before the copy is
                                                            // attached.
                                                            bang.P_DOI_TENCOL(ref clone1, clone1.Columns[m].ColumnName.ToString(), clone1.Columns[m].ColumnName.ToString() + "_1");
                                                        }
                                                        bang.P_THEM_COL(ref dt5, clone1, 0);
                                                    }
                                                    else
                                                    {
                                                        count_row = dt5.Rows.Count;
                                                        dt5.Rows[count_row - 1]["tong_cuoc_1"] = x.ToString() + "/" + row_soluong.ToString();
                                                        dt5.Rows[count_row - 1]["so_hieu_1"] = dt.Rows[0]["so_hieu"].ToString() + "/" + x.ToString();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                dt5.Rows[0]["tong_cuoc"] = "1/" + row_soluong.ToString();
                                                dt5.Rows[0]["so_hieu"] = dt.Rows[0]["so_hieu"].ToString() + "/1";

                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A single package is labelled 1/1 before the copy is
                                        // made, so both halves of the one label row carry 1/1 and
                                        // the "/1" number.
                                        dt5.Rows[0]["tong_cuoc"] = "1/1";
                                        dt5.Rows[0]["so_hieu"] = dt5.Rows[0]["so_hieu"].ToString() + "/1";
                                        DataTable clone = dt5.Copy();
                                        for (int k = 0; k < clone.Columns.Count; k++)
                                        {
                                            bang.P_DOI_TENCOL(ref clone, clone.Columns[k].ColumnName.ToString(), clone.Columns[k].ColumnName.ToString() + "_1");
                                        }
                                        bang.P_THEM_COL(ref dt5, clone, 0);
                                    }

                                }
                                dt5.TableName = "TSO";


                                // This branch's default name. A PHIEU_THU row in PBP_KIEU_BC still
                                // replaces it.
                                string TEN_BC = "phieu_thu_124_1";

                                try
                                {
                                    DataTable dt_kieu_bc = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                                    TEN_BC = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
                                }
                                catch { }

                                // kiem tra kieu bao cao co expicit thì tự thêm 
                                if (mau_in.Visible == true)
                                {
                                    string n = mau_in.SelectedIndex.ToString();
                                    if (n != "0")
                                    {
                                        TEN_BC = TEN_BC + "_" + n;
                                    }
                                }



                                // cho in theo từng bưu phẩm và lưu từng bưu phẩm, mã chỉ có 1
                                for (int j = 0; j < dt5.Rows.Count; j++)
                                {
                                    // Example: a parcel with three packages has two label rows, so
                                    // the saved files end in "_1" and "_2" after its number.
                                    sohieu = dt.Rows[0]["so_hieu"].ToString() + "_" + (j + 1).ToString();
                                    DataTable clone = dt5.Clone();
                                    DataRow dtRow = dt5.Rows[j];
                                    clone.Rows.Add(dtRow.ItemArray);
                                    clone.TableName = "TSO";
                                    var dataset_in = new DataSet();
                                    dataset_in.Tables.Add(clone.Copy());
                                    // Only PDF mode with in_pdf on saves. Every other case, the
                                    // preview kind included, goes to BC_KT_printname with the
                                    // chosen printer and ma_file.
                                    if (in_pdf == "C" & b_kieu == "X")
                                    {
                                        lst.Add("C:\\PDF\\" + TEN_BC + "_" + sohieu + ".pdf");
                                        BC_KT_PDF frm = new BC_KT_PDF(dataset_in, TEN_BC + ".rpt", "1000", chuoi_in_thi, sohieu);
                                    }
                                    else
                                    {
                                        BC_KT_printname frm = new BC_KT_printname(dataset_in, TEN_BC + ".rpt", ma_file, chuoi_in_thi);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        // One receipt per selected parcel. An error in any parcel is swallowed,
                        // and the loop continues with the next one.
                        for (int i = 0; i < dt_chon.Rows.Count; i++)
                        {
                            try
                            {
                                string so_id1 = dt_chon.Rows[i]["so_id"].ToString();
                                // so_hieu is taken from the selected grid row, not from the
                                // receipt procedure, and it feeds the barcode, the QR address and
                                // the PDF name.
                                string sohieu = dt_chon.Rows[i]["so_hieu"].ToString();
                                object[] p1 = new object[] { so_id1 };
                                string p21 = "CPN_PHIEU_THU";

                                dt = dbsql.Fdt_LKE(p1, p21);
                                dt.TableName = "TSO";
                                if (nsd.ma_dvi == "682")
                                {
                                    dt.Rows[0]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dt.Rows[0]["tien_chu"].ToString(), "đồng");
                                }
                                // in code 128, binary
                                string barcode1 = "";
                                // Compared with bill_a5, offices 615 and 262 also get a barcode
                                // here.
                                if (nsd.ma_dvi == "948" || nsd.ma_dvi == "115" || nsd.ma_dvi == "615" || nsd.ma_dvi == "205" || nsd.ma_dvi == "262" || barcode=="1")
                                {
                                    barcode1 = GetCode128B(sohieu);
                                    dt.Rows[0]["barcode"] = barcode1;
                                }
                                if (nsd.ma_dvi == "125")
                                {
                                    string qrcode = "";
                                    string URL_NNT = "https://tracking.example/tracking/?filter-search=" + sohieu;
                                    viettel viettel = new viettel();
                                    try
                                    {
                                        qrcode = viettel.qrcode(URL_NNT);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    dt.Rows[0]["qr_code"] = qrcode;
                                }

                                // Can hold up to three tables in this order: the invoice (office
                                // 540, second template), the CPN_SK_XEM rows (office 450), and
                                // last the receipt table TSO.
                                DataSet ds = new DataSet();
                                //Thêm bưu phẩm quốc tế
                                if (nsd.ma_dvi == "540" & mau_in.SelectedIndex == 1)
                                {
                                    try
                                    {
                                        string i1 = so_id1;
                                        object[] p3 = new object[] { i1 };
                                        DataTable INVOICE1 = dbsql.Fdt_LKE(p3, "CPN_INVOICE");
                                        // The invoice table is added only when it has rows. A
                                        // failed lookup leaves the receipt unchanged.
                                        if (INVOICE1.Rows.Count > 0)
                                        {
                                            ds.Tables.Add(INVOICE1.Copy());
                                        }
                                    }
                                    catch { }
                                }

                                //bổ sung sản khoa:
                                if (nsd.ma_dvi == "450")
                                {
                                    object[] p2_sk = new object[] { so_id1 };
                                    System.Data.DataTable sk = dbsql.Fdt_LKE(p2_sk, "CPN_SK_XEM");
                                    ds.Tables.Add(sk.Copy());
                                }
                                ds.Tables.Add(dt.Copy());

                                string TEN_BC = "phieu_thu";

                                try
                                {
                                    DataTable dt_kieu_bc = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                                    TEN_BC = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
                                }
                                catch { }

                                // kiem tra kieu bao cao co expicit thì tự thêm 
                                string ten_bc_goc = TEN_BC;
                                if (nsd.ma_dvi == "101" || nsd.ma_dvi == "210" || nsd.ma_dvi=="540" || nsd.ma_dvi == "682"
                                    || nsd.ma_dvi == "500" || nsd.ma_dvi == "181" || nsd.ma_dvi == "182" || nsd.ma_dvi == "180" || nsd.ma_dvi == "183" || nsd.ma_dvi == "184"
                                    || nsd.ma_dvi == "141" || nsd.ma_dvi == "142" || nsd.ma_dvi == "480" || nsd.ma_dvi == "820" || nsd.ma_dvi=="150" || nsd.ma_dvi=="560"
                                    || nsd.ma_dvi == "780")
                                {
                                    string n = mau_in.SelectedIndex.ToString();
                                    if (n != "0")
                                    {
                                        TEN_BC = TEN_BC + "_" + n;
                                    }
                                }
                                // kiem tra kieu bao cao TEN_BC COPY KHO
                                object[] p6 = new object[] { "phieu_thu" };
                                DataTable dt_lt = new DataTable();
                                // CPN_LOAI_TIEU_DE is queried again for every parcel, not taken
                                // from b_dt_in_bill.
                                dt_lt = dbsql.Fdt_LKE(p6, "CPN_LOAI_TIEU_DE");
                                // Example: office 101 with the third template gets "_2" from the
                                // office list, and this check sees the name changed and adds
                                // nothing. An office outside the list gets "_2" here only when
                                // this query returns more than one row.
                                if (dt_lt.Rows.Count > 1 && TEN_BC == ten_bc_goc)
                                {
                                    string n = mau_in.SelectedIndex.ToString();
                                    if (n != "0")
                                    {
                                        TEN_BC = TEN_BC + "_" + n;
                                    }
                                }

                                if (nsd.ma_dvi == "250" || nsd.ma_dvi == "251" || nsd.ma_dvi == "252" || 
                                    nsd.ma_dvi == "253" || nsd.ma_dvi == "254" || nsd.ma_dvi == "255")
                                {
                                    // Set after both suffix steps, so these offices always use
                                    // this name.
                                    TEN_BC = "phieu_thu_250_1";
                                }

                                if (b_kieu == "xem")
                                {
                                    // Each parcel opens its own modeless viewer.
                                    BC_KT frm = new BC_KT(ds, TEN_BC + ".rpt", "");
                                    frm.Show();
                                }
                                else
                                {
                                    // For office 210, so_kien is set to the number of CPN_SK_XEM
                                    // rows before printing.
                                    if (nsd.ma_dvi == "210")
                                    {
                                        //    đưa số kiện vào ds
                                        try
                                        {
                                            string so_id = so_id1;
                                            object[] p23 = new object[] { so_id };
                                            System.Data.DataTable dt_VPP = dbsql.Fdt_LKE(p23, "CPN_SK_XEM");
                                            if (dt_VPP.Rows.Count > 0)
                                            {
                                                // Tables[0] is the receipt table for office 210,
                                                // because the invoice and CPN_SK_XEM tables are
                                                // added only for offices 540 and 450.
                                                ds.Tables[0].Columns.Add("so_kien");
                                                // Example: three CPN_SK_XEM rows set so_kien to 3 on
                                                // the receipt.
                                                ds.Tables[0].Rows[0]["so_kien"] = dt_VPP.Rows.Count;
                                                BC_KT_printname frm1 = new BC_KT_printname(ds, TEN_BC + ".rpt", ma_file, chuoi_in_thi);
                                            }
                                            else
                                            {
                                                // With no rows, only the report named exactly
                                                // PHIEU_THU_210_1 gets an empty so_kien column. The
                                                // string comparison is case-sensitive.
                                                if (TEN_BC == "PHIEU_THU_210_1")
                                                {
                                                    ds.Tables[0].Columns.Add("so_kien");
                                                    ds.Tables[0].Rows[0]["so_kien"] = "";
                                                }
                                                BC_KT_printname frm1 = new BC_KT_printname(ds, TEN_BC + ".rpt", ma_file, chuoi_in_thi);
                                            }
                                        }
                                        catch { }
                                    }
                                    else
                                    {
                                        // lưu pdf
                                        if (in_pdf == "C" & b_kieu == "X")
                                        {
                                            // The path has no run folder and must match where
                                            // BC_KT_PDF writes for this report name and parcel
                                            // number.
                                            lst.Add("C:\\PDF\\" + TEN_BC + "_" + sohieu + ".pdf");
                                            BC_KT_PDF frm = new BC_KT_PDF(ds, TEN_BC + ".rpt", "1000", chuoi_in_thi, sohieu);
                                        }
                                        else
                                        {
                                            BC_KT_printname frm1 = new BC_KT_printname(ds, TEN_BC + ".rpt", ma_file, chuoi_in_thi);
                                        }

                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                else
                {
                    // Two parcels per page: parcel i goes into dt and the next into dt1, and dt1's
                    // columns get "_1" and are attached to dt, so one row holds both receipts. i
                    // is advanced an extra step inside the loop body.
                    for (int i = 0; i < dt_chon.Rows.Count; i++)
                    {
                        try
                        {
                            string so_id1 = dt_chon.Rows[i]["so_id"].ToString();
                            object[] p1 = new object[] { so_id1 };
                            dt = dbsql.Fdt_LKE(p1, "CPN_PHIEU_THU");
                            // Replaced by the second parcel's number below, so the saved file is
                            // named after the second parcel of the page.
                            string sohieu = dt.Rows[0]["so_hieu"].ToString();
                            string barcode1 = "";
                            if (nsd.ma_dvi == "948" || nsd.ma_dvi == "115" || nsd.ma_dvi == "205" || barcode == "1")
                            {
                                barcode1 = GetCode128B(sohieu);
                                dt.Rows[0]["barcode"] = barcode1;
                            }
                            // ghep 2 buu pham tren mot trang
                            if (i + 1 < dt_chon.Rows.Count)
                            {
                                string so_id2 = dt_chon.Rows[i + 1]["so_id"].ToString();
                                object[] p2 = new object[] { so_id2 };
                                dt1 = dbsql.Fdt_LKE(p2, "CPN_PHIEU_THU");
                                sohieu = dt1.Rows[0]["so_hieu"].ToString();
                                if (nsd.ma_dvi == "948" || nsd.ma_dvi == "115" || nsd.ma_dvi == "205" || barcode == "1")
                                {
                                    barcode1 = GetCode128B(sohieu);
                                    dt1.Rows[0]["barcode"] = barcode1;
                                }
                                // The loop counts dt's columns while renaming dt1's. This relies
                                // on both tables coming from the same CPN_PHIEU_THU call and
                                // having the same columns.
                                for (int k = 0; k < dt.Columns.Count; k++)
                                {
                                    bang.P_DOI_TENCOL(ref dt1, dt1.Columns[k].ColumnName.ToString(), dt1.Columns[k].ColumnName.ToString() + "_1");
                                }
                                // Together with the loop's own increment, this skips the parcel
                                // just paired.
                                i++;
                                bang.P_THEM_COL(ref dt, dt1, 0);
                            }
                            else
                            {
                                // For the last parcel of an odd count, the same so_id is read
                                // again into dt1, so that page carries the parcel in both halves.
                                string so_id2 = dt_chon.Rows[i]["so_id"].ToString();
                                object[] p2 = new object[] { so_id2 };
                                dt1 = dbsql.Fdt_LKE(p2, "CPN_PHIEU_THU");
                                sohieu = dt1.Rows[0]["so_hieu"].ToString();
                                if (nsd.ma_dvi == "948" || nsd.ma_dvi == "115" || nsd.ma_dvi == "205" || barcode == "1")
                                {
                                    barcode1 = GetCode128B(sohieu);
                                    dt1.Rows[0]["barcode"] = barcode1;
                                }
                                for (int k = 0; k < dt.Columns.Count; k++)
                                {
                                    bang.P_DOI_TENCOL(ref dt1, dt1.Columns[k].ColumnName.ToString(), dt1.Columns[k].ColumnName.ToString() + "_1");
                                }
                                // i is already the last index, so this increment ends the loop.
                                i++;
                                bang.P_THEM_COL(ref dt, dt1, 0);
                            }
                            dt.TableName = "TSO";
                            var dataset_in = new DataSet();
                            dataset_in.Tables.Add(dt.Copy());

                            // The office sets the report name first, but a PHIEU_THU_2 row in
                            // PBP_KIEU_BC replaces it. The template suffix is added after that.
                            string TEN_BC = "phieu_thu_490";
                            if (nsd.ma_dvi == "490") TEN_BC = "phieu_thu_490";
                            else if (nsd.ma_dvi == "740") TEN_BC = "phieu_thu_740";
                            else if (nsd.ma_dvi == "741") TEN_BC = "phieu_thu_741";
                            else if (nsd.ma_dvi == "780") TEN_BC = "phieu_thu_780_1";

                            try
                            {
                                // Uses the key PHIEU_THU_2, not the PHIEU_THU key of the
                                // single-receipt branches.
                                DataTable dt_kieu_bc = dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
                                TEN_BC = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
                            }
                            catch { }

                            object[] p6 = new object[] { "phieu_thu" };
                            DataTable dt_lt = new DataTable();
                            dt_lt = dbsql.Fdt_LKE(p6, "CPN_LOAI_TIEU_DE");
                            // The suffix here depends only on the template count, with no check of
                            // visibility or office.
                            if (dt_lt.Rows.Count > 1)
                            {
                                string n = mau_in.SelectedIndex.ToString();
                                if (n != "0")
                                {
                                    TEN_BC = TEN_BC + "_" + n;
                                }
                            }

                            // A "pdf" view saves the combined page report into this run's folder
                            // with "_ghep" in its name. Otherwise the file goes straight into
                            // C:\PDF.
                            if (kieu_xem == "pdf")
                                lst.Add("C:\\PDF\\" + thu_muc_con + "\\" + TEN_BC + "_ghep_" + sohieu + ".pdf");
                            else
                                lst.Add("C:\\PDF\\" + TEN_BC + "_" + sohieu + ".pdf");

                            if (b_kieu == "X")
                            {
                                if (kieu_xem == "pdf")
                                {
                                    try
                                    {
                                        // A new ReportDocument is made for each page here, unlike
                                        // the shared one of the 615/955 batch.
                                        ReportDocument report = new ReportDocument();
                                        BC_KT_PDF frm = new BC_KT_PDF(dataset_in, TEN_BC + "_ghep.rpt", "1000", chuoi_in_thi, sohieu, ref report, thu_muc_con);
                                    }
                                    catch (Exception)
                                    {
                                        // The return leaves the whole method, so no merge or open
                                        // happens for pages saved before the error.
                                        MessageBox.Show("Lỗi: báo cáo ");
                                        return;
                                    }
                                }
                                else
                                {
                                    BC_KT_PDF frm1 = new BC_KT_PDF(dataset_in, TEN_BC + ".rpt", "1000", chuoi_in_thi, sohieu);
                                }
                            }
                            else
                            {
                                if (b_kieu == "xem")
                                {
                                    BC_KT frm = new BC_KT(dataset_in, TEN_BC + ".rpt", "");
                                    frm.Show();
                                }
                                else
                                {
                                    // Printing on this path goes through BC_KT with mode "1", not
                                    // BC_KT_printname.
                                    BC_KT frm1 = new BC_KT(dataset_in, TEN_BC + ".rpt", "1");
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                //LUU GHEP
                if (in_pdf == "C" & b_kieu == "X")
                {
                    if (in_pdf1 == "C")
                    {
                        // Office 330 merges in "giong" mode and every other office in "khac" mode.
                        if (nsd.ma_dvi == "330")
                        {
                            // The A4 file is named after this run's time, so earlier merged files
                            // stay on disk.
                            lenh.ghep_PDF(lst, "C:\\PDF\\bill_ghep" + thu_muc_con + ".pdf", "A4", "giong");
                        }
                        else
                        {
                            lenh.ghep_PDF(lst, "C:\\PDF\\bill_ghep" + thu_muc_con + ".pdf", "A4", "khac");
                        }
                    }
                    if (in_pdf2 == "C")
                    {
                        // The A5 merge always targets the same file name.
                        lenh.ghep_PDF(lst, "C:\\PDF\\bill_ghep.pdf", "A5");
                    }

                    // Opening a .pdf path through Process.Start shows it in the viewer Windows has
                    // set for PDF files. The A5 file or the A4 file is opened according to in_pdf2.
                    if (nsd.ma_dvi == "955" & in_pdf2 == "C")
                    {
                        Process.Start("C:\\PDF\\bill_ghep.pdf");
                    }
                    else
                    {
                        if (in_pdf2 == "C")
                        {
                            Process.Start("C:\\PDF\\bill_ghep.pdf");
                        }
                        else
                        {

                            Process.Start("C:\\PDF\\bill_ghep" + thu_muc_con + ".pdf");

                        }
                    }
                }
            }           
        }

        /// <summary>
        /// Delivery notes for every selected row. The Print button calls it only for office 115
        /// with template index 4, so on that path in_pdf2 is "C" and every selected parcel is
        /// printed.
        /// </summary>
        private void bao_phat_a5_ttiep(string b_kieu)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            var dataset = new DataSet();
            // Delivery notes for several selected parcels. Nothing is printed unless in_pdf2 ends
            // up "C": office 115 with template 4, 300 with template 0, or 500 with template 1.
            System.Data.DataTable dt = new System.Data.DataTable();
            string in_pdf2 = "K";
            if (nsd.ma_dvi == "115" & mau_in.SelectedIndex == 4) in_pdf2 = "C";

            string chuoi_in_thi = "";

            // khi in thi cho chon may in
            if (b_kieu != "X")
            {
                printDialog1.Document = printDocument1;
                DialogResult digresulprint = printDialog1.ShowDialog();
                if (digresulprint != DialogResult.OK) return;
                // The chosen printer name is passed to BC_KT_printname for each note.
                chuoi_in_thi = printDocument1.PrinterSettings.PrinterName;
            }

            System.Data.DataTable dt_chon = grid2.Fdt_CTRUC_BANG(gr_bp);
            grid2.P_THEM_CHON(ref dt_chon, gr_bp);

            string ma_file = so_in.Value.ToString();
            if (dt_chon.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            else
            {
                if (nsd.ma_dvi == "300" & mau_in.SelectedIndex == 0) in_pdf2 = "C";
                if (nsd.ma_dvi == "500" & mau_in.SelectedIndex == 1) in_pdf2 = "C";
                if (in_pdf2 == "C")
                {
                    for (int i = 0; i < dt_chon.Rows.Count; i++)
                    {
                        try
                        {
                            string so_id1 = dt_chon.Rows[i]["so_id"].ToString();
                            object[] p1 = new object[] { so_id1 };
                            string p21 = "CPN_BAO_PHAT_IN";
                            // CPN_BAO_PHAT_IN gives the delivery-note data for one parcel. An
                            // empty result throws at the report step, and the catch skips that
                            // parcel.
                            dt = dbsql.Fdt_LKE(p1, p21);
                            dt.TableName = "TSO";

                            DataSet ds = new DataSet();
                            ds.Tables.Add(dt.Copy());

                            // Starts from the receipt report name, and a PHIEU_THU row in
                            // PBP_KIEU_BC replaces it as in the receipt paths.
                            string TEN_BC = "phieu_thu";
                            try
                            {
                                DataTable dt_kieu_bc = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                                TEN_BC = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
                            }
                            catch { }

                            // The template index is always appended here when it is not 0, even if
                            // mau_in is hidden. Index 4 turns "phieu_thu" into "phieu_thu_4".
                            string n = mau_in.SelectedIndex.ToString();
                            if (n != "0")
                            {
                                TEN_BC = TEN_BC + "_" + n;
                            }

                            if (b_kieu == "xem")
                            {
                                BC_KT frm = new BC_KT(ds, TEN_BC + ".rpt", "");
                                frm.Show();
                            }
                            else
                            {
                                // Sent to the dialog's printer with the copy count from so_in.
                                BC_KT_printname frm = new BC_KT_printname(ds, TEN_BC + ".rpt", ma_file, chuoi_in_thi);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delivery note for the single row that Fi_TIM_ROW returns. It uses the same naming rules
        /// and fixed office names as bill_a5.
        /// </summary>
        private void bao_phat_a5(string b_kieu)
        {
            var dataset = new DataSet();
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            System.Data.DataTable dt2 = new System.Data.DataTable();
            DataSet ds = new DataSet();
            se.se_nsd nsd = se.Fse_KTRA();
            // Only the row from Fi_TIM_ROW is used, not the grid selection.
            int i = grid2.Fi_TIM_ROW(gr_bp);
            if (i < 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }

            string so_id = gr_bp.Rows[i].Cells["so_id"].Value.ToString();

            object[] p1 = new object[] { so_id };
            string p21 = "CPN_BAO_PHAT_IN";
            // An empty result makes the Rows[0] read below throw out of the method.
            dt = dbsql.Fdt_LKE(p1, p21);

            string sohieu = dt.Rows[0]["so_hieu"].ToString();

            dt.TableName = "TSO";
            ds.Tables.Add(dt.Copy());

            string TEN_BC = "phieu_thu";

            try
            {
                DataTable dt_kieu_bc = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                TEN_BC = dt_kieu_bc.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // kiem tra kieu bao cao co expicit thì tự thêm 
            if (mau_in.Visible == true)
            {
                string n = mau_in.SelectedIndex.ToString();
                if (n != "0")
                {
                    TEN_BC = TEN_BC + "_" + n;
                }
            }

            if (nsd.ma_dvi == "250" || nsd.ma_dvi == "251" || nsd.ma_dvi == "252" ||
               nsd.ma_dvi == "253" || nsd.ma_dvi == "254" || nsd.ma_dvi == "255")
            {
                TEN_BC = "phieu_thu_250_1";
            }

            // For office 300 the fixed name replaces the whole name, suffix included.
            if (nsd.ma_dvi == "300")
            {
                TEN_BC = "phieu_thu_300_2";

            }

            // btn_in_Click calls this only with "xem", so the report opens in a modeless viewer.
            if (b_kieu == "xem")
            {
                BC_KT frm = new BC_KT(ds, TEN_BC + ".rpt", "");
                frm.Show();
            }
            else
            {
                BC_KT frm1 = new BC_KT(ds, TEN_BC + ".rpt", "3");
            }
        }



        /// <summary>
        /// Disposes the designer components, such as ultraDataSource1, together with the form
        /// before the base class runs its own disposal.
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dv");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();


            this.label13 = new System.Windows.Forms.Label();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tim = new System.Windows.Forms.Button();
            this.gr_bp = new Infragistics.Win.UltraWinGrid.UltraGrid();

            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cuoc_tu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cuoc_den = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ngay_gui_tu = new System.Windows.Forms.MaskedTextBox();
            this.ngay_gui_den = new System.Windows.Forms.MaskedTextBox();
            this.ret_so_ctu = new System.Windows.Forms.TextBox();
            this.ma_bp = new Cthuvien.DR_nhapE();
            this.dr_tuyen = new Cthuvien.DR_nhap();
            this.label5 = new System.Windows.Forms.Label();
            this.ma_kh = new System.Windows.Forms.TextBox();
            this.dchi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.bill_dtac = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ma_tinh = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.mau_in = new Cthuvien.DR_nhapE();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.so_in = new Cthuvien.DR_nhapE();
            this.label12 = new System.Windows.Forms.Label();
            this.dr_tenbke = new Cthuvien.DR_nhapE();
            this.btn_in = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();

            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_bp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tenbke)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(679, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 15);
            this.label13.TabIndex = 223;
            this.label13.Text = "Đối tác";
            // 
            // so_hieu
            // 
            this.so_hieu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.so_hieu.Location = new System.Drawing.Point(112, 37);
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Size = new System.Drawing.Size(132, 22);
            this.so_hieu.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(36, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 15);
            this.label4.TabIndex = 219;
            this.label4.Text = "Số hiệu";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(493, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 218;
            this.label3.Text = "Loại BP";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn27,
            ultraDataColumn28});
            ultraDataColumn19.DataType = typeof(short);
            ultraDataColumn21.DataType = typeof(short);
            ultraDataColumn25.DataType = typeof(double);
            ultraDataColumn28.DataType = typeof(short);
            // 
            // tim
            // 
            this.tim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tim.Location = new System.Drawing.Point(422, 116);
            this.tim.Name = "tim";
            this.tim.Size = new System.Drawing.Size(95, 25);
            this.tim.TabIndex = 12;
            this.tim.Text = "Tìm Kiếm";
            this.tim.UseVisualStyleBackColor = true;
            this.tim.Click += new System.EventHandler(this.tim_Click);
            // 
            // gr_bp
            // 
            this.gr_bp.DataSource = this.ultraDataSource1;
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_bp.DisplayLayout.Appearance = appearance;
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn16.Header.Caption = "Số hiệu";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Width = 100;
            ultraGridColumn17.Header.Caption = "Bill đối tác";
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn18.Header.Caption = "Loại BP";
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn18.Width = 74;
            ultraGridColumn19.Header.Caption = "Dịch vụ";
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.Width = 90;
            ultraGridColumn20.Header.Caption = "Khối lượng";
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Width = 90;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn21.Header.Caption = "Tỉnh phát";
            ultraGridColumn21.Header.VisiblePosition = 10;
            ultraGridColumn21.Width = 93;
            ultraGridColumn22.Header.Caption = "Địa chỉ";
            ultraGridColumn22.Header.VisiblePosition = 11;
            ultraGridColumn22.Width = 192;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn23.Header.Caption = "Người gửi ";
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Width = 114;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn24.Header.Caption = "Tổng cước";
            ultraGridColumn24.Header.VisiblePosition = 12;
            ultraGridColumn24.Width = 95;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn25.Header.Caption = "Ngày ht";
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn25.Width = 100;
            ultraGridColumn26.Format = "";
            ultraGridColumn26.Header.VisiblePosition = 8;
            ultraGridColumn26.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn26.MaskInput = "nn,nnn,nnn";
            ultraGridColumn28.Header.Caption = "Phòng";
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.Width = 87;
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.Width = 45;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn28,
            ultraGridColumn29});
            this.gr_bp.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_bp.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_bp.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bp.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bp.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bp.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gr_bp.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bp.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gr_bp.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_bp.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_bp.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_bp.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.gr_bp.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_bp.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_bp.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.gr_bp.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_bp.DisplayLayout.Override.CellAppearance = appearance10;
            this.gr_bp.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_bp.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bp.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.gr_bp.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.gr_bp.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_bp.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.gr_bp.DisplayLayout.Override.RowAppearance = appearance9;
            this.gr_bp.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.gr_bp.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gr_bp.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_bp.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_bp.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.gr_bp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_bp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_bp.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gr_bp.Location = new System.Drawing.Point(4, 160);
            this.gr_bp.Name = "gr_bp";
            this.gr_bp.Size = new System.Drawing.Size(1328, 302);
            this.gr_bp.TabIndex = 283;
            this.gr_bp.Text = "gr_bp";
            this.gr_bp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_bp_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(36, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 15);
            this.label1.TabIndex = 286;
            this.label1.Text = "Cước";
            // 
            // cuoc_tu
            // 
            this.cuoc_tu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cuoc_tu.Location = new System.Drawing.Point(112, 65);
            this.cuoc_tu.Name = "cuoc_tu";
            this.cuoc_tu.Size = new System.Drawing.Size(48, 22);
            this.cuoc_tu.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(87, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 15);
            this.label2.TabIndex = 288;
            this.label2.Text = "Từ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(159, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 15);
            this.label6.TabIndex = 289;
            this.label6.Text = "Đến";
            // 
            // cuoc_den
            // 
            this.cuoc_den.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cuoc_den.Location = new System.Drawing.Point(195, 65);
            this.cuoc_den.Name = "cuoc_den";
            this.cuoc_den.Size = new System.Drawing.Size(48, 22);
            this.cuoc_den.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(807, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 15);
            this.label10.TabIndex = 299;
            this.label10.Text = "Đến ngày";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(677, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 15);
            this.label11.TabIndex = 298;
            this.label11.Text = "Từ ngày";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(12, 143);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(132, 15);
            this.label14.TabIndex = 301;
            this.label14.Text = "Các bưu phẩm tìm được";
            // 
            // ngay_gui_tu
            // 
            this.ngay_gui_tu.Location = new System.Drawing.Point(735, 67);
            this.ngay_gui_tu.Mask = "00/00/0000";
            this.ngay_gui_tu.Name = "ngay_gui_tu";
            this.ngay_gui_tu.Size = new System.Drawing.Size(68, 20);
            this.ngay_gui_tu.TabIndex = 9;
            this.ngay_gui_tu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ngay_gui_tu.ValidatingType = typeof(System.DateTime);
            this.ngay_gui_tu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_gui_tu_KeyDown);
            this.ngay_gui_tu.Leave += new System.EventHandler(this.ngay_gui_tu_Leave);
            // 
            // ngay_gui_den
            // 
            this.ngay_gui_den.Location = new System.Drawing.Point(867, 65);
            this.ngay_gui_den.Mask = "00/00/0000";
            this.ngay_gui_den.Name = "ngay_gui_den";
            this.ngay_gui_den.Size = new System.Drawing.Size(68, 20);
            this.ngay_gui_den.TabIndex = 10;
            this.ngay_gui_den.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ngay_gui_den.ValidatingType = typeof(System.DateTime);
            this.ngay_gui_den.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_gui_den_KeyDown);
            this.ngay_gui_den.Leave += new System.EventHandler(this.ngay_gui_den_Leave);
            // 
            // ret_so_ctu
            // 
            this.ret_so_ctu.Location = new System.Drawing.Point(544, 116);
            this.ret_so_ctu.Name = "ret_so_ctu";
            this.ret_so_ctu.Size = new System.Drawing.Size(117, 20);
            this.ret_so_ctu.TabIndex = 11;
            this.ret_so_ctu.Visible = false;
            this.ret_so_ctu.TextChanged += new System.EventHandler(this.ret_so_ctu_TextChanged);
            // 
            // ma_bp
            // 
            this.ma_bp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ma_bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_bp.kieu = null;
            this.ma_bp.Location = new System.Drawing.Point(545, 35);
            this.ma_bp.Name = "ma_bp";
            this.ma_bp.Size = new System.Drawing.Size(116, 25);
            this.ma_bp.TabIndex = 3;
            this.ma_bp.ten = "";
            // 
            // dr_tuyen
            // 
            this.dr_tuyen.FormattingEnabled = true;
            this.dr_tuyen.kieu = null;
            this.dr_tuyen.Location = new System.Drawing.Point(730, 35);
            this.dr_tuyen.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_tuyen.Name = "dr_tuyen";
            this.dr_tuyen.Size = new System.Drawing.Size(205, 21);
            this.dr_tuyen.TabIndex = 4;
            this.dr_tuyen.ten = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(466, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 15);
            this.label5.TabIndex = 307;
            this.label5.Text = "Khách hàng";
            // 
            // ma_kh
            // 
            this.ma_kh.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_kh.Location = new System.Drawing.Point(545, 65);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Size = new System.Drawing.Size(116, 22);
            this.ma_kh.TabIndex = 11;
            // 
            // dchi
            // 
            this.dchi.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dchi.Location = new System.Drawing.Point(1030, 32);
            this.dchi.Name = "dchi";
            this.dchi.Size = new System.Drawing.Size(168, 22);
            this.dchi.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(954, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 15);
            this.label7.TabIndex = 309;
            this.label7.Text = "Địa chỉ";
            // 
            // bill_dtac
            // 
            this.bill_dtac.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bill_dtac.Location = new System.Drawing.Point(318, 38);
            this.bill_dtac.Name = "bill_dtac";
            this.bill_dtac.Size = new System.Drawing.Size(107, 22);
            this.bill_dtac.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(254, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 15);
            this.label8.TabIndex = 311;
            this.label8.Text = "Bill Đtac";
            // 
            // ma_tinh
            // 
            this.ma_tinh.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_tinh.Location = new System.Drawing.Point(318, 68);
            this.ma_tinh.Name = "ma_tinh";
            this.ma_tinh.Size = new System.Drawing.Size(107, 22);
            this.ma_tinh.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(255, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 15);
            this.label9.TabIndex = 313;
            this.label9.Text = "Mã tỉnh";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(545, 467);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 314;
            this.button1.Text = "in";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // mau_in
            // 
            this.mau_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mau_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.mau_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "Ánh sáng";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "TDT";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "2";
            this.mau_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.mau_in.kieu = null;
            this.mau_in.Location = new System.Drawing.Point(162, 470);
            this.mau_in.Name = "mau_in";
            this.mau_in.Size = new System.Drawing.Size(150, 25);
            this.mau_in.TabIndex = 315;
            this.mau_in.ten = "";
            this.mau_in.Visible = false;
            // 
            // so_in
            // 
            this.so_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.so_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.so_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem4.DataValue = "1";
            valueListItem4.DisplayText = "1 liên";
            valueListItem5.DataValue = "2";
            valueListItem5.DisplayText = "2 liên";
            valueListItem6.DataValue = "3";
            valueListItem6.DisplayText = "3 liên";
            valueListItem7.DataValue = "4";
            valueListItem7.DisplayText = "4 liên";
            this.so_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.so_in.kieu = null;
            this.so_in.Location = new System.Drawing.Point(355, 468);
            this.so_in.Name = "so_in";
            this.so_in.Size = new System.Drawing.Size(70, 25);
            this.so_in.TabIndex = 316;
            this.so_in.ten = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(948, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 15);
            this.label12.TabIndex = 317;
            this.label12.Text = "Tên BKÊ";
            // 
            // dr_tenbke
            // 
            this.dr_tenbke.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dr_tenbke.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dr_tenbke.kieu = null;
            this.dr_tenbke.Location = new System.Drawing.Point(1030, 62);
            this.dr_tenbke.Name = "dr_tenbke";
            this.dr_tenbke.Size = new System.Drawing.Size(168, 25);
            this.dr_tenbke.TabIndex = 318;
            this.dr_tenbke.ten = "";
            // 
            // btn_in
            // 
            this.btn_in.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.btn_in.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_in.Location = new System.Drawing.Point(460, 468);
            this.btn_in.Name = "btn_in";
            this.btn_in.Size = new System.Drawing.Size(69, 25);
            this.btn_in.TabIndex = 319;
            this.btn_in.Text = "&Xem";
            this.btn_in.UseVisualStyleBackColor = true;
            this.btn_in.Click += new System.EventHandler(this.btn_in_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBar1.Location = new System.Drawing.Point(422, 300);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(263, 23);
            this.progressBar1.TabIndex = 320;
            this.progressBar1.Visible = false;
            // 
            // Timkiem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 494);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btn_in);
            this.Controls.Add(this.cuoc_tu);
            this.Controls.Add(this.dr_tenbke);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.so_in);
            this.Controls.Add(this.mau_in);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ma_tinh);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.bill_dtac);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dchi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dr_tuyen);
            this.Controls.Add(this.ma_bp);
            this.Controls.Add(this.ret_so_ctu);
            this.Controls.Add(this.ngay_gui_den);
            this.Controls.Add(this.ngay_gui_tu);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cuoc_den);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gr_bp);
            this.Controls.Add(this.tim);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Timkiem";
            this.Text = "Tìm kiếm";
            this.Load += new System.EventHandler(this.Timkiem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Timkiem_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_bp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tenbke)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
