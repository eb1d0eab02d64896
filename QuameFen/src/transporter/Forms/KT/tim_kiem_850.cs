/*
 * Runs a shipment search screen and prints bills, labels and delivery notices for the rows chosen
 * in the result grid. Load fills the type, route and template lists and keeps the template table
 * in b_dt_in_bill. The search button sends 14 filter values to CPN_TIM_KIEM_BP_850 and rebinds
 * gr_bp. The print, preview and Excel buttons read so_id and so_hieu back from gr_bp. The print
 * paths branch on the session's ma_dvi and on mau_in, and they reach the report classes either one
 * row at a time (bill_a5, bao_phat_a5) or as a batch (bill_a5_ttiep, bao_phat_a5_ttiep). Before
 * Load runs, b_dt_in_bill is null; template reads on it then throw, are caught, and fall back to
 * their defaults.
 */
using Cthuvien;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace transporter.Forms.KT
{
	/// <summary>
	/// This search screen binds results to gr_bp. Every print path reads so_id, and some also read
	/// so_hieu, from the grid rows.
	/// </summary>
	public class tim_kiem_850 : fnhap
	{
		/// <summary>
		/// Each batch print run points this dialog at printDocument1 and, after OK, reads the
		/// chosen printer name back from printDocument1.PrinterSettings.
		/// </summary>
		private PrintDialog printDialog1;

		/// <summary>
		/// Copy-count selector. The designer values are "1" to "4". Its Value string is passed as
		/// p_chieu_in to every BC_KT_printname call.
		/// </summary>
		private DR_nhapE so_in;

		/// <summary>
		/// Template selector. Code reads both its SelectedIndex, which drives the report-name
		/// suffix and several unit checks, and its Value, which is parsed as a row index into
		/// b_dt_in_bill.
		/// </summary>
		private DR_nhapE mau_in;

		private Button button1;

		private TextBox ma_tinh;

		private Label label9;

		private TextBox bill_dtac;

		private TextBox dchi;

		private Label label7;

		private TextBox ma_kh;

		private Label label5;

		/// <summary>
		/// Route filter. Load puts a blank row at index 0, so its SelectedValue for "all routes" is
		/// an empty string.
		/// </summary>
		private DR_nhap dr_tuyen;

		/// <summary>
		/// Shipment-type filter, bound in Load to the rows of CPN_MA_LOAI_SP_XEM with text from
		/// "ten" and value from "ma".
		/// </summary>
		private DR_nhapE ma_bp;

		private PrintDocument printDocument1;

		private Label label8;

		private TextBox ret_so_ctu;

		/// <summary>
		/// Both date boxes use the 00/00/0000 mask. Load fills them in dd/MM/yyyy form, which
		/// chuyen.CNG_SO then turns into the integers the search sends.
		/// </summary>
		private MaskedTextBox ngay_gui_den;

		private MaskedTextBox ngay_gui_tu;

		private Label label14;

		private Label label10;

		private Label label11;

		private TextBox cuoc_den;

		private Label label6;

		private Label label2;

		private TextBox cuoc_tu;

		/// <summary>
		/// The search refills this data source through bang.bang_ultra on every run and then binds
		/// it to gr_bp again.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

		private Label label1;

		/// <summary>
		/// Single-row paths find their row with grid2.Fi_TIM_ROW. Batch paths copy the grid's
		/// columns with grid2.Fdt_CTRUC_BANG and then add only the chosen rows with
		/// grid2.P_THEM_CHON.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid gr_bp;

		private Button tim;

		private Label label13;

		private TextBox so_hieu;

		private Label label4;

		private Label label3;

		private Button button2;

		private TextBox dt_gui;

		private Label label12;

		private TextBox dt_nhan;

		private Label label15;

		private TextBox ten_nhan;

		private Label label16;

		private Panel panel1;

		private Panel panel2;

		private Button btn_in;

		/// <summary>
		/// Shown only while the PDF list export loops over its bills. It is hidden and reset to 0
		/// once the loop ends.
		/// </summary>
		private ProgressBar progressBar1;

		/// <summary>
		/// Each print path indexes this table with the parsed mau_in.Value, so row order here must
		/// match the item values that Load creates.
		/// </summary>
		public DataTable b_dt_in_bill = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The constructor only builds the controls. Every database list is filled later, in the
		/// Load handler.
		/// </summary>
		public tim_kiem_850()
		{
			InitializeComponent();
		}
		//frm Load
        private void tim_kiem_850_Load(object sender, EventArgs e)
        {
            form.P_KTHUOC(this, 1366f, 768f);
          
            // The search range defaults to the first day of the current month through today.
            ngay_gui_tu.Text = "01/" + DateTime.Now.ToString("MM/yyyy");
            ngay_gui_den.Text = DateTime.Now.ToString("dd/MM/yyyy");
            // Shipment types for ma_bp come from a lookup keyed only by the procedure name.
            DataTable df = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            ma_bp.DataSource = df;
            ma_bp.DisplayMember = "ten";
            ma_bp.ValueMember = "ma";
            DataTable df_2 = dbsql.Fdt_LKE("CPN_MA_BCUOC_DT");
            // A blank entry is added at position 0, so the route filter can be left empty.
            bang.P_THEM_HANG(ref df_2, new string[2] { "", "Chọn tất" }, 0);
            dr_tuyen.DataSource = df_2;
            dr_tuyen.DisplayMember = "ten";
            dr_tuyen.ValueMember = "ma";
            // Picks the first copy count, so so_in.Value has a value when the print paths call
            // ToString on it.
            so_in.SelectedIndex = 0;
            //goi grid
            gr_bp.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            gr_bp.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            gr_bp.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            gr_bp.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            // The later assignment wins, so only the vertical scrollbar setting takes effect.
            gr_bp.DisplayLayout.Scrollbars = Scrollbars.Vertical;
            //bill phân loại theo đáy bill
            object[] p = new object[] { "phieu_thu" };
            DataTable df_in = new DataTable();
            // Template rows for the "phieu_thu" key. Later code reads their ten, kieu_xem,
            // kieu_in, loai_in and code_128 columns.
            df_in = dbsql.Fdt_LKE(p, "CPN_LOAI_TIEU_DE");
            // The template list is kept for the print paths. Each item's value is its row index,
            // which the print code parses back to read kieu_xem, kieu_in, loai_in and code_128.
            b_dt_in_bill = df_in;
            // mau_in stays hidden unless there is more than one template. bill_a5 adds a suffix
            // only while it is visible.
            if (df_in.Rows.Count > 1)
            {
                mau_in.Visible = true;
                // The designer items are removed first, so the list holds only the rows from the
                // database.
                mau_in.Items.Clear();
                for (int i = 0; i < df_in.Rows.Count; i++)
                {
                    mau_in.Items.Add(i.ToString(), df_in.Rows[i]["ten"].ToString());
                }
                // Index 0 is preselected, so the report name gets no suffix until the user picks
                // another template.
                mau_in.SelectedIndex = 0;
            }
        }
        //key_down
        private void tim_kiem_850_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even while a child control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        //tìm kiếm
        private void tim_Click(object sender, EventArgs e)
        {
            // Holds the search result. It is rebound to the grid and also supplies the count shown
            // in label14.
            DataTable dt_tk = new DataTable();
            // If no type is chosen, "0" is sent. If no route is chosen, an empty string is sent.
            string i_ma_bp = "0";
            try
            {
                // With no type selected, Value is null and ToString throws. The empty catch then
                // keeps the default.
                i_ma_bp = ma_bp.Value.ToString();
            }
            catch
            {
            }
            string i_tuyen = "";
            try
            {
                // With nothing selected, SelectedValue is null and ToString throws. The empty
                // catch then keeps the empty default.
                i_tuyen = dr_tuyen.SelectedValue.ToString();
            }
            catch
            {
            }
            int i_ngay_nhan_tu = chuyen.CNG_SO(ngay_gui_tu.Text);
            // Dates go to the procedure as yyyymmdd integers. A from-date that converts to
            // 30000101 is replaced by 20100101, so the lower bound does not exclude every
            // shipment.
            if (i_ngay_nhan_tu == 30000101)
                i_ngay_nhan_tu = 20100101;
            // The to-date gets no substitution, so whatever CNG_SO returns for an empty or partly
            // filled mask is sent unchanged.
            int i_ngay_nhan_den = chuyen.CNG_SO(ngay_gui_den.Text);
            int i_cuoc_tu = 0;
            try
            {
                // int.Parse with default styles rejects group separators and decimals, so "1,000"
                // or "1.5" falls back to 0. Values outside the int range also throw and fall back.
                i_cuoc_tu = int.Parse(cuoc_tu.Text);
            }
            catch
            {
                i_cuoc_tu = 0;
            }
            int i_cuoc_den = 0;
            try
            {
                i_cuoc_den = int.Parse(cuoc_den.Text);
            }
            catch
            {
                // An empty or non-numeric upper charge becomes 2000000000, which is effectively no
                // limit. A bad lower charge becomes 0.
                i_cuoc_den = 2000000000;
            }
            string i_dc = "";
            // The address is wrapped in % on both sides, so "abc" goes out as "%abc%". An empty
            // box sends an empty string.
            if (dchi.Text.ToString() != "")
                i_dc = "%" + dchi.Text.ToString() + "%";
            // The partner bill number is sent exactly as typed, with no wildcards.
            string i_bdt = bill_dtac.Text;
            string i_tinh = ma_tinh.Text;
            try
            {
                // The typed province code is replaced by the first column of the lookup. If there
                // is no row or the lookup fails, the typed text is sent unchanged.
                DataTable f = dbsql.Fdt_LKE(i_tinh, "CPN_MA_TINH_MA_BCHINH");
                i_tinh = f.Rows[0][0].ToString();
            }
            catch
            {
            }
            // The order of these 14 values must match the parameter order of CPN_TIM_KIEM_BP_850.
            object[] p = new object[14]
            {
           so_hieu.Text,
           i_ma_bp,
           i_tuyen,
           i_ngay_nhan_tu,
           i_ngay_nhan_den,
           i_cuoc_tu,
           i_cuoc_den,
           ma_kh.Text,
           i_dc,
           i_bdt,
           i_tinh,
           dt_gui.Text,
           dt_nhan.Text,
           ten_nhan.Text
            };
            se.se_nsd se_kt = se.Fse_KTRA();
            // The parameter array is passed in the order built above. Changing that order changes
            // which filter each value lands in.
            dt_tk = dbsql.Fdt_LK_DR(p, "CPN_TIM_KIEM_BP_850");
            //Đưa dữ liệu lên Ultra Grid 
            bang.bang_ultra(ref ultraDataSource1, dt_tk);
            gr_bp.DataSource = ultraDataSource1;
            //Số bưu phẩm
            label14.Text = "Tìm được " + dt_tk.Rows.Count.ToString() + " bưu phẩm";
        }
        //in
        private void button1_Click(object sender, EventArgs e)
        {
            se.se_nsd se_kt = se.Fse_KTRA();
            // Delivery notices print only for unit 115 with template index 4. Every other case
            // prints receipts, and an empty mode means print rather than preview.
            if (se_kt.ma_dvi == "115" & mau_in.SelectedIndex == 4)
            {
                bao_phat_a5_ttiep("");
            }
            else
            {                
                    // An empty mode is neither "X" nor "xem". bill_a5_ttiep therefore shows the
                    // printer dialog and takes its print branches, not the preview branches.
                    bill_a5_ttiep("");
            }
                
        }
        //xuat excel
        private void button2_Click(object sender, EventArgs e)
        {
            DataTable df_tso = new DataTable();
            DataSet dsKQ = new DataSet();
            // The export takes its rows from what the grid holds now, so it follows the last
            // search.
            df_tso = grid2.Fdt_GRID_BANG(gr_bp);
            // The grid rows go out as table "BK". Table "CH" holds one row with the date range
            // texts, for the tim_kiem_850.xml template.
            DataTable dbk = df_tso.Copy();
            dbk.TableName = "BK";
            dsKQ.Tables.Add(dbk);
            DataTable dbc = new DataTable();
            dbc.TableName = "CH";
            dbc.Columns.Add("ngay_d", typeof(string));
            dbc.Columns.Add("ngay_c", typeof(string));
            // Rows.Add() with no arguments adds one empty row, which the next two lines fill with
            // the date texts.
            dbc.Rows.Add();
            se.se_nsd se_kt = se.Fse_KTRA();
            dbc.Rows[0][0] = ngay_gui_tu.Text;
            dbc.Rows[0][1] = ngay_gui_den.Text;
            dbc.AcceptChanges();
            dsKQ.Tables.Add(dbc);
            // bien is used both as the template name ("tim_kiem_850.xml") and as the base for the
            // output.
            string bien = "tim_kiem_850";
            string duong_dan = "";
            try
            {
                // ts is never assigned, so InputExcel always receives 0 for it.
                float ips = 0, dbo = 0, db = 0, ts = 0;
                try
                {
                    // The parses run in this order. A failure on ten_db leaves dbo and ips at 0 as
                    // well.
                    db = float.Parse(se_kt.ten_db);
                    dbo = float.Parse(se_kt.ten_dbo);
                    ips = float.Parse(se_kt.ip);
                }
                catch
                {
                }
                try
                {
                    // Errors from the export itself are ignored here, and no message is shown.
                    c_excelmau.InputExcel(dsKQ, bien + ".xml", "output/", ref duong_dan, se_kt.ten_sv, db, dbo, ips, ts);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //xem
        private void btn_in_Click(object sender, EventArgs e)
        {
            // The session supplies the unit code that picks the preview path below.
            se.se_nsd se_kt = se.Fse_KTRA();
            int cb_in = 0;
            string kieu_xem = "";
            // If the value or the row cannot be read, template 0 and an empty kieu_xem are used.
            try { cb_in = int.Parse(mau_in.Value.ToString()); } catch { }
            try { kieu_xem = b_dt_in_bill.Rows[cb_in]["kieu_xem"].ToString(); } catch { }
            int i_mau = 0;
            try { i_mau = mau_in.SelectedIndex; } catch { }
            // The branches are tested in order and the first match decides. A unit listed in more
            // than one branch takes the earliest one.
            if ((se_kt.ma_dvi == "141" || se_kt.ma_dvi == "181" || se_kt.ma_dvi == "260" || se_kt.ma_dvi == "490" || se_kt.ma_dvi == "615" || se_kt.ma_dvi == "135") || kieu_xem == "pdf")
            {
                // "X" runs the batch path with no printer dialog. If b_mau_a4_khac ends as "C",
                // the bills are written as PDFs, merged and opened.
                bill_a5_ttiep("X");
            }
            else if (se_kt.ma_dvi == "130")
            {
                bill_a5("xem");
            }
            else if ((se_kt.ma_dvi == "948" || se_kt.ma_dvi == "917" || se_kt.ma_dvi == "135") || se_kt.ma_dvi == "205")
            {
                // In bill_a5_ttiep only "X" skips the printer dialog, so "xem" still shows it. The
                // bills then open in BC_KT windows.
                bill_a5_ttiep("xem");
            }
            else if (se_kt.ma_dvi == "115" & i_mau == 4)
            {
                // Previews one delivery notice for the single grid row found by Fi_TIM_ROW.
                bao_phat_a5("xem");
            }
            else
                bill_a5("xem");
        }
        /// <summary>
        /// Handles one shipment: it loads its bill row, adds a barcode or QR text for certain
        /// units, works out the report name, and then shows the report or creates it for print
        /// through BC_KT.
        /// </summary>
        private void bill_a5(string b_kieu)
        {
            DataSet ds_bill = new DataSet();
            DataTable df_bill = new DataTable();
            se.se_nsd se_kt = se.Fse_KTRA();
            // Only one grid row is used here, and the method stops with a message when none is
            // found.
            int r0 = grid2.Fi_TIM_ROW(gr_bp);
            if (r0 < 0) { MessageBox.Show("Chưa chọn bưu phẩm!"); return; }
            // so_id is hidden in the grid layout but is still read here as the key for the bill
            // lookup.
            string so_id = gr_bp.Rows[r0].Cells["so_id"].Value.ToString();
            object[] p = new object[] { so_id };
            string p_bc = "CPN_PHIEU_THU";
            // Unit 300 reads its bill from a separate procedure, and further down it also gets its
            // own fixed report name.
            if (se_kt.ma_dvi == "300")  p_bc="CPN_PHIEU_THU_300" ;
            df_bill = dbsql.Fdt_LKE(p, p_bc);
            if (se_kt.ma_dvi == "682")
            {
                // The stored amount is rewritten as words in đồng before printing.
                df_bill.Rows[0]["tien_chu"] = chuyen.Fs_SO_CHU("VND", df_bill.Rows[0]["tien_chu"].ToString(), "đồng");
            }
            int i_mau = 0;
            string code_128 = "0";
            // If mau_in.Value is null or not a number, i_mau stays 0, so template row 0's code_128
            // flag is used.
            try { i_mau=int.Parse(mau_in.Value.ToString() ); } catch {}
            // A code_128 value of "1" in the template row turns on the barcode for any unit.
            try { code_128 = b_dt_in_bill.Rows[i_mau]["code_128"].ToString(); } catch { }
            string so_hieu = df_bill.Rows[0]["so_hieu"].ToString();
            if ((se_kt.ma_dvi == "948" || se_kt.ma_dvi == "115" ||se_kt.ma_dvi == "205" ) ||code_128=="1")
            {                
                string barcode = "";
                                // The barcode text comes from the so_hieu returned by the bill
                                // procedure, not from the grid.
                                barcode= GetCode128B(so_hieu);
                df_bill.Rows[0]["barcode"] = barcode;
            }
            // The QR text is built from the shipment number. If generation fails, an empty value
            // is stored.
            if (se_kt.ma_dvi == "125")
            {
                string i_qr_cpn = "";
                string uri = "https://tracking.example/tracking/?filter-search=" + so_hieu;
                COD.snappy.viettel qrcode = new COD.snappy.viettel();
                try
                {
                    i_qr_cpn = qrcode.qrcode(uri);
                }
                catch (Exception)
                {
                    
                }
                df_bill.Rows[0]["qr_code"] = i_qr_cpn;
            }
            
            // Every report in this form reads its data from a table named TSO.
            df_bill.TableName = "TSO";
            // The dataset gets a copy of the table named TSO, which every report here uses as its
            // data table.
            ds_bill.Tables.Add(df_bill.Copy());
            string ten_bc = "phieu_thu";
            try
            {
                // The report name comes from PBP_KIEU_BC, and "phieu_thu" is used if the lookup
                // returns no row.
                DataTable c = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                ten_bc = c.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            // mau_in is visible only when Load found more than one template. With a single
            // template the name never gets a suffix.
            if (mau_in.Visible == true)
            {
                string mau = mau_in.SelectedIndex.ToString();
                // Template index 0 keeps the base name; index 2 gives "<name>_2".
                if (mau != "0")
                {
                    ten_bc = ten_bc + "_" + mau;
                }
            }
            // Fixed unit names must stay after the lookup and the suffix, because they override
            // both.
            if ((se_kt.ma_dvi == "250" || se_kt.ma_dvi == "251" || se_kt.ma_dvi == "252" || se_kt.ma_dvi == "253" || se_kt.ma_dvi == "254" ) || se_kt.ma_dvi == "255")
            {
                ten_bc = "phieu_thu_250_1";
            }
            if(se_kt.ma_dvi == "300") { ten_bc = "phieu_thu_300_2"; }
            if (b_kieu == "xem")
            {
                // Preview mode passes an empty third argument and shows the window.
                QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc + ".rpt", "");
                rpt.Show();
            }
            else
            {
                // Here the report object is created with "3" and is neither shown nor kept, so any
                // output in this mode comes from the BC_KT constructor.
                QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc + ".rpt", "3");
            }
        }
        //
        public string GetCode128B(string inputData)
		{
			string outputData = "";
			// Builds a Code 128 set B string for a barcode font. The checksum starts at 104, adds
			// each character's value times its 1-based position, and is taken modulo 103.
			int checkSum = 104;// START_CODE_B
			// Calculate Check Sum
			for (int i = 0; i < inputData.Length; i++)
			{
				// Characters below 32 get their value plus 64; printable ones get their code minus
				// 32. For example 'A' (65) counts as 33 and '1' (49) counts as 17.
				if (inputData[i] < 32)
				{
					// Control characters are shifted up by 64, so a tab (9) in position 1 adds 73
					// to the checksum.
					checkSum += (((inputData[i]) + 64) * (i + 1));
				}
				else
				{
					checkSum += ((inputData[i] - 32) * (i + 1));
				}
			}
			// Worked example for "A1": 104 + 33*1 + 17*2 = 171, and 171 % 103 = 68. The remainder
			// is always in 0..102.
			checkSum = checkSum % 103;
			// Remainders 0..94 become characters 32..126, so 68 becomes 100 ('d'). Remainders
			// 95..102 become characters 195..202.
			if (checkSum < 95)
			{
				checkSum = checkSum + 32;
			}
			else
			{
				checkSum = checkSum + 100;
			}
			// The result is character 204, then the input, then the checksum character, then
			// character 206. "A1" gives (204)A1d(206). The report's barcode font must map these
			// characters.
			outputData = Convert.ToChar(204) + inputData + Convert.ToChar(checkSum) + Convert.ToChar(206);
			return outputData;
		}
        //bao phat
        private void bao_phat_a5(string b_kieu)
        {
            // Same flow as bill_a5, except that the row comes from CPN_BAO_PHAT_IN and no barcode
            // or QR text is added.
            DataSet ds_bill = new DataSet();
            DataTable df_bill = new DataTable();
            se.se_nsd se_kt = se.Fse_KTRA();
            int r0 = grid2.Fi_TIM_ROW(gr_bp);
            if (r0 < 0) { MessageBox.Show("Chưa chọn bưu phẩm!"); return; }
            string so_id = gr_bp.Rows[r0].Cells["so_id"].Value.ToString();
            object[] p = new object[] { so_id };
            string p_bc = "CPN_BAO_PHAT_IN";
            // The shipment is keyed by the hidden so_id of the single row found above.
            df_bill = dbsql.Fdt_LKE(p, p_bc);
            string so_hieu = df_bill.Rows[0]["so_hieu"].ToString();
            df_bill.TableName = "TSO";
            ds_bill.Tables.Add(df_bill.Copy());
            // The report name is resolved exactly as in bill_a5: lookup, then template suffix,
            // then the fixed names for units 250–255 and 300.
            string ten_bc = "phieu_thu";
            try
            {
                DataTable c = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                ten_bc = c.Rows[0]["ten_bc"].ToString();
            }
            catch { }
            if (mau_in.Visible == true)
            {
                string mau = mau_in.SelectedIndex.ToString();
                if (mau != "0")
                {
                    ten_bc = ten_bc + "_" + mau;
                }
            }
            if ((se_kt.ma_dvi == "250" || se_kt.ma_dvi == "251" || se_kt.ma_dvi == "252" || se_kt.ma_dvi == "253" || se_kt.ma_dvi == "254") || se_kt.ma_dvi == "255")
            {
                ten_bc = "phieu_thu_250_1";
            }
            if (se_kt.ma_dvi == "300") { ten_bc = "phieu_thu_300_2"; }
            // "xem" previews. Any other mode creates BC_KT with "3" and does not show it, the same
            // as in bill_a5.
            if (b_kieu == "xem")
            {
                QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc + ".rpt", "");
                rpt.Show();
            }
            else
            {
                QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc + ".rpt", "3");
            }
        }
        //in seri đơn lẻ
        private void bill_a5_ttiep(string b_kieu)
		{
			// Prints or exports every chosen grid row. Three "C"/"K" flags are settled first:
			// b_mau_a4_khac turns on PDF output and the final merge, b_mau_a4_giong picks the A4
			// merge, and b_mau_a5 picks the A5 merge. The unit and template then choose one of
			// four layouts: a PDF list, piece labels, one bill per shipment, or several bills per
			// sheet.
			se.se_nsd se_kt = se.Fse_KTRA();
			DataTable df_bill = new DataTable();
			DataTable df_bill2 = new DataTable();
			DataTable df_bill3 = new DataTable();
			DataTable df_bill4 = new DataTable();
			// "C" turns a flag on and "K" leaves it off. Only the final merge block compares them.
			string b_mau_a4_khac = "K";
			string b_mau_a4_giong = "K";
			string b_mau_a5 = "K";
			int cb_in=0;
			string kieu_xem = "", kieu_in = "", loai_in = "";
			// Holds the template's code_128 value. "1" adds a barcode on the label and paired
			// paths even for units outside the fixed barcode lists.
			string ma_ma_truoc = "0";
			// Set to the session's own unit when the template's loai_in is "khac". That makes the
			// last unit test in the path choice false for this unit.
			string ma_dvi_khac = "";
			// mau_in.Value is the row index into b_dt_in_bill. If a read fails, the values after
			// it keep their defaults, so ma_ma_truoc stays "0" and no barcode is added.
			try { cb_in = int.Parse(mau_in.Value.ToString()); } catch { }
			try{
			kieu_xem = b_dt_in_bill.Rows[cb_in]["kieu_xem"].ToString();
			kieu_in = b_dt_in_bill.Rows[cb_in]["kieu_in"].ToString();
			loai_in = b_dt_in_bill.Rows[cb_in]["loai_in"].ToString();
				ma_ma_truoc=b_dt_in_bill.Rows[cb_in]["code_128"].ToString();
			}catch{}
            if ((se_kt.ma_dvi == "141" || se_kt.ma_dvi == "148" || se_kt.ma_dvi == "181" || se_kt.ma_dvi == "180" || se_kt.ma_dvi == "182" || se_kt.ma_dvi == "183" || se_kt.ma_dvi == "184") || se_kt.ma_dvi == "615")
            {
                b_mau_a4_khac = "C";
                b_mau_a4_giong = "C";
            }
            if ((se_kt.ma_dvi == "260" || se_kt.ma_dvi == "490" || se_kt.ma_dvi == "135")  || se_kt.ma_dvi == "955")
                {
                    b_mau_a4_khac = "C";
                    b_mau_a5 = "C";
                }
			// This overwrites the unit-based value above. From here the run mode decides, and only
			// the unit and pdf checks below can change it again.
			if (b_kieu == "X")
			{
				b_mau_a4_khac = "C";
			}
			else
			{
				b_mau_a4_khac = "K";
			}
					// Unit 948 never writes PDFs for merging, even in "X" mode, unless a later pdf
					// template switches it back on.
					if (se_kt.ma_dvi=="948" & mau_in.SelectedIndex==0)
					{
						b_mau_a4_khac = "K";
						b_mau_a5 = "K";
					}
					else if (se_kt.ma_dvi == "948" & mau_in.SelectedIndex != 0)
					{
						b_mau_a4_khac = "K";
						b_mau_a5 = "C";
					}
					if (se_kt.ma_dvi == "115" & mau_in.SelectedIndex == 1)
					{
						b_mau_a5 = "K";
					}
					// Unit 917 also keeps b_mau_a4_khac at "K", so its "X" runs do not reach the
					// merge block unless the template is pdf.
					if (se_kt.ma_dvi == "917")
					{
						b_mau_a4_khac = "K";
					}
			// This check comes after every unit override, so a pdf template turns PDF output and
			// merging on for any unit.
			if(kieu_xem=="pdf"){
				b_mau_a4_khac = "C";
			}
			// Collects the paths of the PDF files that the report classes write. The whole list is
			// then passed to lenh.ghep_PDF in the merge block.
			List<string> so_bien_in_luu = new List<string>();
			string name_printer = "";
			//Lấy danh sách bưu phẩm đưa vào Grid
			DataTable dt_pc = new DataTable();
			// Preview mode "X" skips the printer dialog and leaves name_printer empty. Cancelling
			// the dialog returns before anything is built.
			if (b_kieu != "X")
			{
				printDialog1.Document = printDocument1;
				DialogResult result = printDialog1.ShowDialog();
				if (result != DialogResult.OK)
					return;
				name_printer = this.printDocument1.PrinterSettings.PrinterName;
			}
			// dt_pc gets the grid's column layout first, and then only the chosen rows are added.
			// With no chosen row, only the message appears.
			dt_pc = grid2.Fdt_CTRUC_BANG(gr_bp);
			grid2.P_THEM_CHON(ref dt_pc, gr_bp);
			// Read once here and reused for every BC_KT_printname call in the run.
			string p_chieu_in=so_in.Value.ToString();
			if (dt_pc.Rows.Count == 0)
				MessageBox.Show("Chưa chọn bưu phẩm!");
			else
			{
            if (se_kt.ma_dvi == "300" & mau_in.SelectedIndex==0)
            {
                b_mau_a5 = "C";
            }
            if (se_kt.ma_dvi == "500" & mau_in.SelectedIndex == 1)
            {
                b_mau_a5 = "C";
            }
				if (loai_in == "khac")
				{
					// Trace: with loai_in "khac" and kieu_in other than "A5", b_mau_a5 is "K" and
					// loai_in is not "giong". The unit then skips the per-shipment path and goes
					// to the four-per-page path if it is 300, or to the two-per-sheet path
					// otherwise.
					ma_dvi_khac = se_kt.ma_dvi;
				}
				// From here kieu_in alone sets b_mau_a5 and b_mau_a4_giong. "A5" selects A5
				// merging; anything else, including a failed template read, selects A4.
				if (kieu_in == "A5")
				{
					b_mau_a5 = "C";
					b_mau_a4_giong = "K";
				}
				else
				{
					b_mau_a5 = "K";
					b_mau_a4_giong = "C";
				}
				// This HHmmss stamp names the subfolder and merged file, so 14:05:09 gives
				// "140509". Two runs in the same second share these names.
				string bc = DateTime.Now.ToString("HHmmss");
				// The per-shipment path is used unless the unit is in this list. A5 merging or a
				// "giong" template forces it anyway. Unit 300 goes to the four-per-page path, and
				// all other units go to the two-per-sheet path.
				if ((se_kt.ma_dvi != "490" & se_kt.ma_dvi != "740" & se_kt.ma_dvi != "741" & se_kt.ma_dvi != "300" & se_kt.ma_dvi != "780"
					& se_kt.ma_dvi != "948" & se_kt.ma_dvi != "205" & se_kt.ma_dvi != "135" & se_kt.ma_dvi != ma_dvi_khac)
					|| b_mau_a5 == "C" || loai_in == "giong")
				{
					// One XML document of all selected rows goes to CPN_PHIEU_THU_DS, which
					// returns every bill in a single call.
					if ((se_kt.ma_dvi == "615" || se_kt.ma_dvi == "955") & b_kieu == "X")
					{
						//in danh sách bưu phẩm ra PDF
						DataTable dt_ds = dt_pc.Copy();
						bang.P_BO_COT(ref dt_ds, new string[] { "so_id" }, 1);
						dt_ds.TableName = "bp";
						string b_xml = bang.bang_xml(dt_ds);
						object[] p = new object[] { b_xml };
						string ten_bc = "CPN_PHIEU_THU_DS";
						DataTable df_ds = dbsql.Fdt_LKE(p, ten_bc);
						df_ds.TableName = "TSO";
						string ten_bc_in = "phieu_thu";
						try
						{
							DataTable c = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
							ten_bc_in = c.Rows[0]["ten_bc"].ToString();
						}
						catch { }
						// One ReportDocument is passed by ref to BC_KT_PDF on every pass, along
						// with the run's bc stamp.
						ReportDocument report = new ReportDocument();
						for (int i = 0; i < df_ds.Rows.Count; i++)
						{
							progressBar1.Visible = true;
							progressBar1.Maximum = df_ds.Rows.Count;
							progressBar1.Step = 1;
							// The bar shows how many rows are done before the current one. It is
							// hidden and reset after the loop.
							progressBar1.Value = i;
							string i_so_hieu = df_ds.Rows[i]["so_hieu"].ToString();
							// Clone copies only the schema, so each report gets a one-row table.
							df_bill = df_ds.Clone();
							df_bill.Rows.Add(df_ds.Rows[i].ItemArray);
							df_bill.TableName = "TSO";
							DataSet ds_bill = new DataSet();
							ds_bill.Tables.Add(df_bill.Copy());
							if ((se_kt.ma_dvi == "200" || se_kt.ma_dvi == "330" || se_kt.ma_dvi == "743" || se_kt.ma_dvi == "740") || se_kt.ma_dvi == "930")
							{
								// These paths are merged later by ghep_PDF. They must match the
								// files the report class writes for the same i_so_hieu and bc.
								// Units using _ghep.rpt write directly under C:\PDF; the others
								// write into the C:\PDF\<bc> subfolder.
								so_bien_in_luu.Add(@"C:\PDF\" + ten_bc_in + "_ghep_" + i_so_hieu + ".pdf");
							}
							else
							{
								so_bien_in_luu.Add(@"C:\PDF\" + bc + "\\" + ten_bc_in + "_" + i_so_hieu + ".pdf");
							}
							if ((se_kt.ma_dvi == "330" || se_kt.ma_dvi == "200" || se_kt.ma_dvi == "743" || se_kt.ma_dvi == "740") || se_kt.ma_dvi == "930")
							{
								QuameFen.BC_KT_PDF rpt = new QuameFen.BC_KT_PDF(ds_bill, ten_bc_in + "_ghep.rpt", "1000", name_printer, i_so_hieu);
							}
							else
							{
								// Apart from the five units above, each bill's PDF goes into the
								// bc subfolder through the shared ReportDocument. The list entry
								// added just above must keep pointing at that same file.
								QuameFen.BC_KT_PDF rpt = new QuameFen.BC_KT_PDF(ds_bill, ten_bc_in + ".rpt", "1000", name_printer, i_so_hieu, ref report, bc);
							}
						}
						// The bar is hidden again after the last bill, so it does not stay on
						// screen for the next run.
						progressBar1.Visible = false;
						progressBar1.Value = 0;
					}
					else if (se_kt.ma_dvi == "124" & mau_in.SelectedIndex == 1)
					{
						//in tem theo số kiện
						DataTable df_kien = new DataTable();
						string i_qr_cpn = "";
						// Reset on each shipment from that bill's so_kien column before any labels
						// are built.
						int so_kien = 1;
						// One QR generator is created for the whole loop and reused for every
						// shipment.
						COD.snappy.viettel qrcode = new COD.snappy.viettel();
						for (int i = 0; i < dt_pc.Rows.Count; i++)
						{
							try
							{
								string i_id = dt_pc.Rows[i]["so_id"].ToString();
								object[] p = new object[] { i_id };
								df_bill = dbsql.Fdt_LKE(p, "CPN_PHIEU_THU");
								// The bill table has no qr_code column of its own, so one is added
								// before the QR text is stored.
								df_bill.Columns.Add("qr_code");
								string i_so_hieu = df_bill.Rows[0]["so_hieu"].ToString();
								i_qr_cpn = "";
								try
								{
									if (i_so_hieu != "")
									{
										// The QR text is asked for only when the shipment has a
										// number. Any failure leaves it empty.
										i_qr_cpn = qrcode.qrcode_cpn(se_kt.ma_dvi, i_so_hieu);
									}
								}
								catch (Exception)
								{
									i_qr_cpn = "";
								}
								df_bill.Rows[0]["qr_code"] = i_qr_cpn;
								string barcode = "";
								// Unlike the other paths, labels get a barcode only from the
								// template flag, not from a list of units.
								if (ma_ma_truoc == "1")
								{
									barcode = GetCode128B(i_so_hieu);
									df_bill.Rows[0]["barcode"] = barcode;
								}
								// An empty so_kien counts as 1. A non-numeric one throws, and the
								// outer catch skips the whole shipment without any message.
								if (df_bill.Rows[0]["so_kien"].ToString() == "")
								{
									so_kien = 1;
								}
								else
								{
									so_kien = int.Parse(df_bill.Rows[0]["so_kien"].ToString());
								}
								if (so_kien > 0)
								{
									df_kien = df_bill.Copy();
									if (so_kien > 1)
									{
										int stt = 0;
										int n_dong = 0;
										// Two labels share one row: the plain columns hold the
										// left label and the "_1" columns hold the right one. So 3
										// pieces give 2 rows: (1/3, 2/3) and (3/3, 3/3). 4 pieces
										// give (1/3-style 1/4, 2/4) and (3/4, 4/4).
										for (int j = 0; j < so_kien; j++)
										{
											stt = j + 1;
											if (j > 0)
											{
												if (j % 2 == 0)
												{
													// Even pieces after the first start a new row copied
													// from row 0. That copy already carries the "_1"
													// columns added when j was 1. On an odd count, the
													// last row's right half repeats the last piece.
													df_kien.Rows.Add(df_kien.Rows[0].ItemArray);
													n_dong = df_kien.Rows.Count;
													// On labels, tong_cuoc and so_hieu carry the piece
													// text "k/n" and the number "so_hieu/k" instead of
													// the stored values.
													df_kien.Rows[n_dong - 1]["tong_cuoc"] = stt.ToString() + "/" + so_kien.ToString();
													df_kien.Rows[n_dong - 1]["so_hieu"] = df_bill.Rows[0]["so_hieu"].ToString() + "/" + stt.ToString();
													if (j + 1 == so_kien)
													{
														df_kien.Rows[n_dong - 1]["tong_cuoc_1"] = stt.ToString() + "/" + so_kien.ToString();
														df_kien.Rows[n_dong - 1]["so_hieu_1"] = df_bill.Rows[0]["so_hieu"].ToString() + "/" + stt.ToString();
													}
												}
												else
												{
													if (j == 1)
													{
														// When j is 1, the right half is made once. A copy
														// of the table gets every column renamed with "_1",
														// and those columns are appended to df_kien.
														DataTable df_ghep = df_kien.Copy();
														df_ghep.Rows[0]["tong_cuoc"] = stt.ToString() + "/" + so_kien.ToString();
														df_ghep.Rows[0]["so_hieu"] = df_bill.Rows[0]["so_hieu"].ToString() + "/" + stt.ToString();
														for (int k = 0; k < df_ghep.Columns.Count; k++)
														{
															bang.P_DOI_TENCOL(ref df_ghep, df_ghep.Columns[k].ColumnName.ToString(), df_ghep.Columns[k].ColumnName.ToString() + "_1");
														}
														bang.P_THEM_COL(ref df_kien, df_ghep, 0);
													}
													else
													{
														// Odd pieces after the first fill the right half of
														// the last row. With 4 pieces, j = 3 writes "4/4"
														// into row 2's "_1" columns.
														n_dong = df_kien.Rows.Count;
														df_kien.Rows[n_dong - 1]["tong_cuoc_1"] = stt.ToString() + "/" + so_kien.ToString();
														df_kien.Rows[n_dong - 1]["so_hieu_1"] = df_bill.Rows[0]["so_hieu"].ToString() + "/" + stt.ToString();
													}
												}
											}
											else
											{
												// The first piece always fills the left half of row
												// 0 with "1/n" and "so_hieu/1".
												df_kien.Rows[0]["tong_cuoc"] = "1/" + so_kien.ToString();
												df_kien.Rows[0]["so_hieu"] = df_bill.Rows[0]["so_hieu"].ToString() + "/1";
											}
										}
									}
									else
									{
										// A single piece prints "1/1" on both halves. df_ghep is
										// copied after the first half is filled in.
										df_kien.Rows[0]["tong_cuoc"] = "1/1";
										// so_hieu here still holds the stored number, so "/1" is
										// appended once.
										df_kien.Rows[0]["so_hieu"] = df_kien.Rows[0]["so_hieu"].ToString() + "/1";
										DataTable df_ghep = df_kien.Copy();
										for (int k = 0; k < df_ghep.Columns.Count; k++)
										{
											bang.P_DOI_TENCOL(ref df_ghep, df_ghep.Columns[k].ColumnName.ToString(), df_ghep.Columns[k].ColumnName.ToString() + "_1");
										}
										bang.P_THEM_COL(ref df_kien, df_ghep, 0);
									}
								}
								df_kien.TableName = "TSO";
								// This default is kept only when the PBP_KIEU_BC lookup returns no
								// row.
								string ten_bc_in = "phieu_thu_124_1";
								try
								{
									DataTable c = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
									ten_bc_in = c.Rows[0]["ten_bc"].ToString();
								}
								catch { }
								if (mau_in.Visible == true)
								{
									string mau = mau_in.SelectedIndex.ToString();
									if (mau != "0")
									{
										ten_bc_in = ten_bc_in + "_" + mau;
									}
								}
								for (int j = 0; j < df_kien.Rows.Count; j++)
								{
									// The file key uses the row number, not the piece number. 4
									// pieces give keys ending "_1" and "_2".
									i_so_hieu = df_bill.Rows[0]["so_hieu"].ToString() + "_" + (j + 1).ToString();
									// Clone copies only the schema, so each label row is printed
									// or exported as its own one-row TSO table.
									DataTable df_dong = df_kien.Clone();
									df_dong.Rows.Add(df_kien.Rows[j].ItemArray);
									df_dong.TableName = "TSO";
									DataSet ds_bill = new DataSet();
									ds_bill.Tables.Add(df_dong.Copy());
									// Labels go to separate PDFs only in "X" mode with
									// b_mau_a4_khac on. Otherwise each row goes straight to the
									// chosen printer.
									if (b_mau_a4_khac == "C" & b_kieu == "X")
									{
										so_bien_in_luu.Add(@"C:\PDF\" + ten_bc_in + "_" + i_so_hieu + ".pdf");
										QuameFen.BC_KT_PDF rpt = new QuameFen.BC_KT_PDF(ds_bill, ten_bc_in + ".rpt", "1000", name_printer, i_so_hieu);
									}
									else
									{
										QuameFen.BC_KT_printname rpt = new QuameFen.BC_KT_printname(ds_bill, ten_bc_in + ".rpt", p_chieu_in, name_printer);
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
						// Each shipment is loaded and printed on its own. Any exception skips that
						// shipment silently and the loop continues.
						for (int i = 0; i < dt_pc.Rows.Count; i++)
						{
							try
							{
								// This path takes so_hieu from the grid row, not from the bill
								// table. That value names the PDF file and feeds the barcode.
								string i_id = dt_pc.Rows[i]["so_id"].ToString();
								string i_so_hieu = dt_pc.Rows[i]["so_hieu"].ToString();
								object[] p = new object[] { i_id };
								// Here ten_bc holds the procedure name. The report name is built
								// separately in ten_bc_in.
								string ten_bc = "CPN_PHIEU_THU";
								df_bill = dbsql.Fdt_LKE(p, ten_bc);
								df_bill.TableName = "TSO";
								if (se_kt.ma_dvi == "682")
								{
									df_bill.Rows[0]["tien_chu"] = chuyen.Fs_SO_CHU("VND", df_bill.Rows[0]["tien_chu"].ToString(), "đồng");
								}
								if ((se_kt.ma_dvi == "948" || se_kt.ma_dvi == "115" || se_kt.ma_dvi == "615" || se_kt.ma_dvi == "205" || se_kt.ma_dvi == "262") || ma_ma_truoc == "1")
								{
									string barcode = "";
									barcode = GetCode128B(i_so_hieu);
									df_bill.Rows[0]["barcode"] = barcode;
								}
								if (se_kt.ma_dvi == "125")
								{
									string i_qr_cpn = "";
									string uri = "https://tracking.example/tracking/?filter-search=" + i_so_hieu;
									COD.snappy.viettel qrcode = new COD.snappy.viettel();
									try
									{
										i_qr_cpn = qrcode.qrcode(uri);
									}
									catch (Exception)
									{
									}
									df_bill.Rows[0]["qr_code"] = i_qr_cpn;
								}
								DataSet ds_bill = new DataSet();
								// Unit 540 with template 1 puts the invoice table ahead of the
								// bill, but only when CPN_INVOICE returns rows.
								if (se_kt.ma_dvi == "540" & mau_in.SelectedIndex == 1)
								{
									try
									{
										object[] p_hd = new object[] { i_id };
										DataTable df_hd = dbsql.Fdt_LKE(p_hd, "CPN_INVOICE");
										if (df_hd.Rows.Count > 0)
										{
											ds_bill.Tables.Add(df_hd.Copy());
										}
									}
									catch { }
								}
                                // This table is added before the bill table. For this unit, TSO is
                                // then not Tables[0].
                                if (se_kt.ma_dvi == "450")
                                {
                                    object[] p_sk = new object[] { i_id };
                                    DataTable df_bill_sk = dbsql.Fdt_LKE(p_sk, "CPN_SK_XEM");
                                    ds_bill.Tables.Add(df_bill_sk.Copy());
                                }
								// The bill table is always added last, after any invoice or
								// CPN_SK_XEM table.
								ds_bill.Tables.Add(df_bill.Copy());
								//Tên báo cáo mẫu
								string ten_bc_in = "phieu_thu";
								try
								{
									DataTable c = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
									ten_bc_in = c.Rows[0]["ten_bc"].ToString();
								}
								catch { }
								DataTable df_in = new DataTable();
								object[] p1 = new object[] { "phieu_thu" };
								// The template list is read from the database again for every
								// shipment, not taken from b_dt_in_bill.
								df_in = dbsql.Fdt_LKE(p1, "CPN_LOAI_TIEU_DE");
								if (df_in.Rows.Count > 1)
								{
									string mau = mau_in.SelectedIndex.ToString();
									if (mau != "0")
									{
										ten_bc_in = ten_bc_in + "_" + mau;
									}
								}
								// Fixed names for these units are applied last, so they override
								// both the lookup and any suffix.
								if ((se_kt.ma_dvi == "250" || se_kt.ma_dvi == "251" || se_kt.ma_dvi == "252" || se_kt.ma_dvi == "253" || se_kt.ma_dvi == "254") || se_kt.ma_dvi == "255")
								{
									ten_bc_in = "phieu_thu_250_1";
								}
								// In preview mode each shipment opens its own BC_KT window.
								if (b_kieu == "xem")
								{
									QuameFen.BC_KT rpt2 = new QuameFen.BC_KT(ds_bill, ten_bc_in + ".rpt", "");
									rpt2.Show();
								}
								else
								{
									// For unit 210 no table comes before the bill, so Tables[0] is
									// TSO. The piece count is the number of CPN_SK_XEM rows, and
									// the bill prints only when that number is above zero.
									if (se_kt.ma_dvi == "210")
									{
										try
										{
											object[] p_sk = new object[] { i_id };
											DataTable df_sk = dbsql.Fdt_LKE(p_sk, "CPN_SK_XEM");
											if (df_sk.Rows.Count > 0)
											{
												ds_bill.Tables[0].Columns.Add("so_kien");
												ds_bill.Tables[0].Rows[0]["so_kien"] = df_sk.Rows.Count;
												QuameFen.BC_KT_printname rpt2 = new QuameFen.BC_KT_printname(ds_bill, ten_bc_in + ".rpt", p_chieu_in, name_printer);
											}
											else
											{
												// The name test is case-sensitive. With no
												// CPN_SK_XEM rows, this only adds an empty so_kien
												// column, and nothing is printed for the shipment.
												if (ten_bc_in == "PHIEU_THU_210_1")
												{
													ds_bill.Tables[0].Columns.Add("so_kien");
													ds_bill.Tables[0].Rows[0]["so_kien"] = "";
												}
											}
										}
										catch { }
									}
									else
									{
										// The PDF file is named from ten_bc_in and the grid's
										// so_hieu. That path must match what BC_KT_PDF writes so
										// the merge can find it.
										if (b_mau_a4_khac == "C" & b_kieu == "X")
										{
											so_bien_in_luu.Add(@"C:\PDF\" + ten_bc_in + "_" + i_so_hieu + ".pdf");
											QuameFen.BC_KT_PDF rpt2 = new QuameFen.BC_KT_PDF(ds_bill, ten_bc_in + ".rpt", "1000", name_printer, i_so_hieu);
										}
										else
										{
											QuameFen.BC_KT_printname rpt2 = new QuameFen.BC_KT_printname(ds_bill, ten_bc_in + ".rpt", p_chieu_in, name_printer);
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
				else if (se_kt.ma_dvi == "300")
				{
					//ghép 4 bưu phẩm trên một trang
					for (int i = 0; i < dt_pc.Rows.Count; i++)
					{
						try
						{
							// Selected shipments go four to a page. The extra ones get column
							// suffixes "_1", "_2" and "_3". Together with the loop's own ++, i +=
							// 3 steps by 4, so 6 selections give pages of 4 and 2. Slots with no
							// shipment have no columns at all.
							string id_1 = dt_pc.Rows[i]["so_id"].ToString();
							object[] p = new object[] { id_1 };
							// Every quarter of the page is read through CPN_PHIEU_THU_300 with its
							// own so_id.
							df_bill = dbsql.Fdt_LKE(p, "CPN_PHIEU_THU_300");
							if (i + 1 < dt_pc.Rows.Count)
							{
								string id_2 = dt_pc.Rows[i + 1]["so_id"].ToString();
								object[] p2 = new object[] { id_2 };
								df_bill2 = dbsql.Fdt_LKE(p2, "CPN_PHIEU_THU_300");
								for (int j = 0; j < df_bill2.Columns.Count; j++)
								{
									bang.P_DOI_TENCOL(ref df_bill2, df_bill2.Columns[j].ColumnName.ToString(), df_bill2.Columns[j].ColumnName.ToString() + "_1");
								}
								// bang.P_THEM_COL appends the renamed "_1" columns to the first
								// bill's row, so one row carries both shipments.
								bang.P_THEM_COL(ref df_bill, df_bill2, 0);
							}
							if (i + 2 < dt_pc.Rows.Count)
							{
								string id_3 = dt_pc.Rows[i + 2]["so_id"].ToString();
								object[] p3 = new object[] { id_3 };
								df_bill3 = dbsql.Fdt_LKE(p3, "CPN_PHIEU_THU_300");
								for (int j = 0; j < df_bill3.Columns.Count; j++)
								{
									bang.P_DOI_TENCOL(ref df_bill3, df_bill3.Columns[j].ColumnName.ToString(), df_bill3.Columns[j].ColumnName.ToString() + "_2");
								}
								bang.P_THEM_COL(ref df_bill, df_bill3, 0);
							}
							if (i + 3 < dt_pc.Rows.Count)
							{
								string id_4 = dt_pc.Rows[i + 3]["so_id"].ToString();
								object[] p4 = new object[] { id_4 };
								df_bill4 = dbsql.Fdt_LKE(p4, "CPN_PHIEU_THU_300");
								for (int j = 0; j < df_bill4.Columns.Count; j++)
								{
									bang.P_DOI_TENCOL(ref df_bill4, df_bill4.Columns[j].ColumnName.ToString(), df_bill4.Columns[j].ColumnName.ToString() + "_3");
								}
								bang.P_THEM_COL(ref df_bill, df_bill4, 0);
							}
							i += 3;
							df_bill.TableName = "TSO";
							DataSet ds_bill = new DataSet();
							ds_bill.Tables.Add(df_bill.Copy());
							//Tên báo cáo mẫu
							string ten_bc_in = "phieu_thu_490";
							if (se_kt.ma_dvi == "490") ten_bc_in = "phieu_thu_490";
							else if (se_kt.ma_dvi == "740") ten_bc_in = "phieu_thu_740";
							else if (se_kt.ma_dvi == "741") ten_bc_in = "phieu_thu_741";
							else if (se_kt.ma_dvi == "300") ten_bc_in = "phieu_thu_300_2";
							try
							{
								DataTable c = dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
								ten_bc_in = c.Rows[0]["ten_bc"].ToString();
							}
							catch { }
							// Any mode other than "xem", "X" included, creates BC_KT with "1".
							// This path adds no file to so_bien_in_luu.
							if (b_kieu == "xem")
							{
								QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc_in + ".rpt", "");
								rpt.Show();
							}
							else
							{
								QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc_in + ".rpt", "1");
							}
						}
						catch (Exception)
						{
						}
					}
				}
				else
				{
					//combin 2 in 1 
					for (int i = 0; i < dt_pc.Rows.Count; i++)
					{
						try
						{
							// Shipments are paired two per sheet. The second one's columns get
							// "_1", and i++ plus the loop's ++ steps by 2. With 5 selected the
							// sheets are (1,2), (3,4) and (5,5).
							string id_1 = dt_pc.Rows[i]["so_id"].ToString();
							object[] p = new object[] { id_1 };
							string ten_bc = "CPN_PHIEU_THU";
							df_bill = dbsql.Fdt_LKE(p, ten_bc);
							// The left half's barcode is built from the first shipment's number
							// before the second one is loaded.
							string i_so_hieu = df_bill.Rows[0]["so_hieu"].ToString();
							//
							string barcode = "";
							if ((se_kt.ma_dvi == "948" || se_kt.ma_dvi == "115" || se_kt.ma_dvi == "205" ) ||ma_ma_truoc=="1")
							{
								barcode= GetCode128B(i_so_hieu);
								df_bill.Rows[0]["barcode"] = barcode;
							}
							if (i + 1 < dt_pc.Rows.Count)
							{
								//
								string id_2 = dt_pc.Rows[i + 1]["so_id"].ToString();
								object[] p2 = new object[] { id_2 };
								// The right half is read with the same procedure, so both tables
								// have the same columns before the rename.
								df_bill2 = dbsql.Fdt_LKE(p2, ten_bc);
								// After pairing, i_so_hieu holds the second shipment's number, and
								// that number names the PDF file.
								i_so_hieu = df_bill2.Rows[0]["so_hieu"].ToString();
								if ((se_kt.ma_dvi == "948" || se_kt.ma_dvi == "115" || se_kt.ma_dvi == "205" ) ||ma_ma_truoc=="1")
								{
									barcode= GetCode128B(i_so_hieu);
									df_bill2.Rows[0]["barcode"] = barcode;
								}
								// Both tables come from the same procedure, so the left table's
								// column count is also valid for renaming the right table.
								for (int j = 0; j < df_bill.Columns.Count; j++)
								{
									bang.P_DOI_TENCOL(ref df_bill2, df_bill2.Columns[j].ColumnName.ToString(), df_bill2.Columns[j].ColumnName.ToString() + "_1");
								}
								//
						i++;
								// bang.P_THEM_COL joins the "_1" columns onto the left bill's
								// single row, making one two-bill row for the report.
								bang.P_THEM_COL(ref df_bill, df_bill2, 0);
							}
							else
							{
								// When the count is odd, the last shipment is loaded again and
								// fills the right half of its own sheet.
								string id_2 = dt_pc.Rows[i]["so_id"].ToString();
								object[] p2 = new object[] { id_2 };
								df_bill2 = dbsql.Fdt_LKE(p2, ten_bc);
								i_so_hieu = df_bill2.Rows[0]["so_hieu"].ToString();
								if ((se_kt.ma_dvi == "948" || se_kt.ma_dvi == "115" || se_kt.ma_dvi == "205" ) ||ma_ma_truoc=="1")
								{
									barcode= GetCode128B(i_so_hieu);
									df_bill2.Rows[0]["barcode"] = barcode;
								}
								for (int j = 0; j < df_bill.Columns.Count; j++)
								{
									bang.P_DOI_TENCOL(ref df_bill2, df_bill2.Columns[j].ColumnName.ToString(), df_bill2.Columns[j].ColumnName.ToString() + "_1");
								}
						i++;
								bang.P_THEM_COL(ref df_bill, df_bill2, 0);
							}
							//
							df_bill.TableName = "TSO";
							DataSet ds_bill = new DataSet();
							ds_bill.Tables.Add(df_bill.Copy());
							//Tên báo cáo mẫu
							string ten_bc_in = "phieu_thu_490";
							if (se_kt.ma_dvi == "490") ten_bc_in = "phieu_thu_490";
							else if (se_kt.ma_dvi == "740") ten_bc_in = "phieu_thu_740";
							else if (se_kt.ma_dvi == "741") ten_bc_in = "phieu_thu_741";
							else if (se_kt.ma_dvi == "780") ten_bc_in = "phieu_thu_780_1";
							try
							{
							DataTable c = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
								ten_bc_in = c.Rows[0]["ten_bc"].ToString();
							}
							catch { }
							// As in the per-shipment path, the template count is read again for
							// each sheet to decide the suffix.
							DataTable df_in = new DataTable();
							object[] p1 = new object[] { "phieu_thu" };
							df_in = dbsql.Fdt_LKE(p1, "CPN_LOAI_TIEU_DE");
							if (df_in.Rows.Count > 1)
							{
								string mau = mau_in.SelectedIndex.ToString();
								if (mau != "0")
								{
									ten_bc_in = ten_bc_in + "_" + mau;
								}
							}
							// A pdf template writes the "_ghep_" file into the bc subfolder. Other
							// templates write directly under C:\PDF. Either way the file is named
							// from i_so_hieu.
							if (kieu_xem == "pdf"){
							so_bien_in_luu.Add(@"C:\PDF\" + bc + "\\" + ten_bc_in + "_ghep_" + i_so_hieu + ".pdf");
							}else{
								so_bien_in_luu.Add(@"C:\PDF\" + ten_bc_in + "_" + i_so_hieu + ".pdf");
							}
                            if (b_kieu == "X")
							{
								if (kieu_xem == "pdf")
								{
									try
									{
										ReportDocument report = new ReportDocument();
										// The _ghep report gets the shared ReportDocument and the
										// bc stamp, the same pair used in the PDF list path.
										QuameFen.BC_KT_PDF rpt = new QuameFen.BC_KT_PDF(ds_bill, ten_bc_in + "_ghep.rpt", "1000", name_printer, i_so_hieu, ref report, bc);
									}
									catch (Exception)
									{
										// In PDF mode, a report error stops the whole run. The
										// remaining pairs are skipped and nothing is merged or
										// opened.
										MessageBox.Show("Lỗi: báo cáo ");
										return;
									}
								}
								else
								{
									if (b_kieu == "xem")
									{
										QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc_in + ".rpt", "");
										rpt.Show();
									}
									else
									{
										// In "X" mode without a pdf template, the plain report is
										// still written to PDF under the path added above.
										QuameFen.BC_KT_PDF rpt = new QuameFen.BC_KT_PDF(ds_bill, ten_bc_in + ".rpt", "1000", name_printer, i_so_hieu);
									}
								}
							}
							else
							{
								// Outside "X" mode, "xem" previews the pair and any other mode
								// creates BC_KT with "1".
								if (b_kieu == "xem")
								{
									QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc_in + ".rpt", "");
									rpt.Show();
								}
								else
								{
									QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc_in + ".rpt", "1");
								}
							}
						}
						catch (Exception)
						{
						}
					}
				}
				//in khi k in gộp file bill tổng
				if (b_mau_a4_khac == "C" & b_kieu == "X")
				{
						// The A4 files are merged into bill_ghep<bc>.pdf. Unit 330 uses "giong"
						// mode and all others use "khac".
						if (b_mau_a4_giong == "C")
						{
                            if (se_kt.ma_dvi == "330")
                            {
                                lenh.ghep_PDF(so_bien_in_luu, "C:\\PDF\\bill_ghep" + bc + ".pdf", "A4", "giong");
                            }
                            else
                            {
                                lenh.ghep_PDF(so_bien_in_luu, "C:\\PDF\\bill_ghep" + bc + ".pdf", "A4", "khac");
                            }

						}
						// The A5 merge always writes the fixed name bill_ghep.pdf, which replaces
						// the file from any earlier run.
						if (b_mau_a5 == "C")
						{
							lenh.ghep_PDF(so_bien_in_luu, "C:\\PDF\\bill_ghep.pdf", "A5");
						}
						if (b_kieu == "X")
						{
										// The file opened must be the one just merged. A5 runs
										// use bill_ghep.pdf, and the rest use the timestamped file.
										if (se_kt.ma_dvi == "955" & b_mau_a5 == "C")
										{
													System.Diagnostics.Process.Start("C:\\PDF\\bill_ghep.pdf");
												}
												else
						{
							if(b_mau_a5 == "C")
							{ 	
								System.Diagnostics.Process.Start("C:\\PDF\\bill_ghep.pdf");
							}else{
													System.Diagnostics.Process.Start("C:\\PDF\\bill_ghep"+bc+".pdf");
												}
										}
						}
						else
						{
							if (se_kt.ma_dvi == "490")
							{
								lenh.PrintA5("C:\\PDF\\bill_ghep.pdf", name_printer);
							}
							else
							lenh.PrintPDF("C:\\PDF\\bill_ghep.pdf", name_printer);
						}
					}
				}
			}
		/// <summary>
		/// Prints delivery notices for every chosen grid row. Notices are loaded one by one from
		/// CPN_BAO_PHAT_IN and sent to the chosen printer or opened for preview. b_mau_a4_khac is
		/// "K" here, so no notice is written as PDF and the merge block is skipped.
		/// </summary>
		private void bao_phat_a5_ttiep(string b_kieu)
		{
			se.se_nsd se_kt = se.Fse_KTRA();
			DataTable df_bill = new DataTable();
			string b_mau_a4_khac = "K";
			string b_mau_a4_giong = "K";
			string b_mau_a5 = "K";
			// Only the next line depends on this condition. b_mau_a4_khac is set to "K" in every
			// case.
			if ((se_kt.ma_dvi == "115" & mau_in.SelectedIndex == 4))
				b_mau_a5 = "C";
				b_mau_a4_khac = "K";
			List<string> so_bien_in_luu = new List<string>();
			// Stays empty in "X" mode, because the printer dialog is skipped then.
			string name_printer = "";
			//Lấy danh sách bưu phẩm đưa vào Grid
			if (b_kieu != "X")
			{
				// button1 calls this method with an empty mode, so the dialog always appears on
				// that path. Cancel ends the run before any row is read.
				printDialog1.Document = printDocument1;
				DialogResult result = printDialog1.ShowDialog();
				if (result != DialogResult.OK)
					return;
				name_printer = this.printDocument1.PrinterSettings.PrinterName;
			}
			// Only the chosen rows are collected, over the grid's column layout.
			DataTable dt_pc = grid2.Fdt_CTRUC_BANG(gr_bp);
			grid2.P_THEM_CHON(ref dt_pc, gr_bp);
			string p_chieu_in = so_in.Value.ToString();
			if (dt_pc.Rows.Count == 0)
				MessageBox.Show("Chưa chọn bưu phẩm!");
			else
			{
          // Units 300 and 500 with these templates also turn on the notice loop, besides unit 115
          // with template 4.
          if (se_kt.ma_dvi == "300" & mau_in.SelectedIndex==0)
            {
                b_mau_a5 = "C";
            }
            if (se_kt.ma_dvi == "500" & mau_in.SelectedIndex == 1)
            {
                b_mau_a5 = "C";
            }
				string bc = DateTime.Now.ToString("HHmmss");
					// Notices are produced only when b_mau_a5 is "C". Otherwise the run ends after
					// the printer dialog with nothing printed.
					if (b_mau_a5 == "C")
					{
						for (int i = 0; i < dt_pc.Rows.Count; i++)
						{
							try
							{
								string i_id = dt_pc.Rows[i]["so_id"].ToString();
								// The grid's so_hieu is read per row, but in this method it is
								// used only for the PDF file name in the branch that writes PDFs.
								string i_so_hieu = dt_pc.Rows[i]["so_hieu"].ToString();
								object[] p = new object[] { i_id };
								string ten_bc = "CPN_BAO_PHAT_IN";
								// Each notice's data is loaded on its own by the row's so_id. Any
								// failure skips that notice silently.
								df_bill = dbsql.Fdt_LKE(p, ten_bc);
								df_bill.TableName = "TSO";
								DataSet ds_bill = new DataSet();
								ds_bill.Tables.Add(df_bill.Copy());
								//Tên báo cáo mẫu
								string ten_bc_in = "phieu_thu";
								try
								{
								   DataTable c = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
									ten_bc_in = c.Rows[0]["ten_bc"].ToString();
								}
								catch { }
								// The template suffix is added even when mau_in is hidden, so
								// index 4 gives "<name>_4".
								string mau = mau_in.SelectedIndex.ToString();
								if (mau != "0")
								{
									ten_bc_in = ten_bc_in + "_" + mau;
								}
								if (b_kieu == "xem")
								{
									QuameFen.BC_KT rpt = new QuameFen.BC_KT(ds_bill, ten_bc_in + ".rpt", "");
									rpt.Show();
								}
								else
								{
									if (b_mau_a4_khac == "C" & b_kieu == "X")
									{
										so_bien_in_luu.Add(@"C:\PDF\" + ten_bc_in + "_" + i_so_hieu + ".pdf");
										QuameFen.BC_KT_PDF rpt = new QuameFen.BC_KT_PDF(ds_bill, ten_bc_in + ".rpt", "1000", name_printer, i_so_hieu);
									}
									else
									{
										// Each notice goes to the printer named in the dialog,
										// using the copy count from so_in.
										QuameFen.BC_KT_printname rpt = new QuameFen.BC_KT_printname(ds_bill, ten_bc_in + ".rpt", p_chieu_in, name_printer);
									}
								}
							}
							catch (Exception)
							{
								
							}
						}
						
					}
					//in khi k in gộp file bill tổng
					if (b_mau_a4_khac == "C" & b_kieu == "X")
					{
						if (b_mau_a4_giong == "C")
						{
                            if (se_kt.ma_dvi == "330")
                            {
                                lenh.ghep_PDF(so_bien_in_luu, "C:\\PDF\\bill_ghep" + bc + ".pdf", "A4", "giong");
                            }
                            else
                            {
                                lenh.ghep_PDF(so_bien_in_luu, "C:\\PDF\\bill_ghep" + bc + ".pdf", "A4", "khac");
                            }

						}
						if (b_mau_a5 == "C")
						{
							lenh.ghep_PDF(so_bien_in_luu, "C:\\PDF\\bill_ghep.pdf", "A5");
						}
						if (b_kieu == "X")
						{
								System.Diagnostics.Process.Start("C:\\PDF\\bill_ghep"+bc+".pdf");
						}
						else
						{
							if (se_kt.ma_dvi == "490")
							{
								lenh.PrintA5("C:\\PDF\\bill_ghep.pdf", name_printer);
							}
							else
								lenh.PrintPDF("C:\\PDF\\bill_ghep.pdf", name_printer);
						}
					}
				}
			}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds ultraDataSource1, which the designer creates with this container,
			// so it is released here along with the form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dv");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_nhan");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nhan");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dv");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_nhan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nhan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.so_in = new Cthuvien.DR_nhapE();
			this.mau_in = new Cthuvien.DR_nhapE();
			this.button1 = new System.Windows.Forms.Button();
			this.ma_tinh = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.bill_dtac = new System.Windows.Forms.TextBox();
			this.dchi = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.ma_kh = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.dr_tuyen = new Cthuvien.DR_nhap();
			this.ma_bp = new Cthuvien.DR_nhapE();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.label8 = new System.Windows.Forms.Label();
			this.ret_so_ctu = new System.Windows.Forms.TextBox();
			this.ngay_gui_den = new System.Windows.Forms.MaskedTextBox();
			this.ngay_gui_tu = new System.Windows.Forms.MaskedTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.cuoc_den = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cuoc_tu = new System.Windows.Forms.TextBox();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.gr_bp = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tim = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.so_hieu = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.dt_gui = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.dt_nhan = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.ten_nhan = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btn_in = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.so_in)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mau_in)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ma_bp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_bp)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// so_in
			// 
			this.so_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.so_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.so_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			valueListItem1.DataValue = "1";
			valueListItem1.DisplayText = "1 liên";
			valueListItem2.DataValue = "2";
			valueListItem2.DisplayText = "2 liên";
			valueListItem3.DataValue = "3";
			valueListItem3.DisplayText = "3 liên";
			valueListItem4.DataValue = "4";
			valueListItem4.DisplayText = "4 liên";
			this.so_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
			this.so_in.kieu = null;
			this.so_in.Location = new System.Drawing.Point(383, 575);
			this.so_in.Name = "so_in";
			this.so_in.Size = new System.Drawing.Size(70, 25);
			this.so_in.TabIndex = 348;
			this.so_in.ten = "";
			// 
			// mau_in
			// 
			this.mau_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.mau_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.mau_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			valueListItem5.DataValue = "0";
			valueListItem5.DisplayText = "Ánh sáng";
			valueListItem6.DataValue = "1";
			valueListItem6.DisplayText = "TDT";
			valueListItem7.DataValue = "2";
			valueListItem7.DisplayText = "2";
			this.mau_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
			this.mau_in.kieu = null;
			this.mau_in.Location = new System.Drawing.Point(240, 576);
			this.mau_in.Name = "mau_in";
			this.mau_in.Size = new System.Drawing.Size(125, 25);
			this.mau_in.TabIndex = 347;
			this.mau_in.ten = "";
			this.mau_in.Visible = false;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(550, 576);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 17;
			this.button1.Text = "in";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// ma_tinh
			// 
			this.ma_tinh.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ma_tinh.Location = new System.Drawing.Point(311, 51);
			this.ma_tinh.Name = "ma_tinh";
			this.ma_tinh.Size = new System.Drawing.Size(107, 22);
			this.ma_tinh.TabIndex = 8;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(248, 51);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(49, 15);
			this.label9.TabIndex = 345;
			this.label9.Text = "Mã tỉnh";
			// 
			// bill_dtac
			// 
			this.bill_dtac.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bill_dtac.Location = new System.Drawing.Point(310, 14);
			this.bill_dtac.Name = "bill_dtac";
			this.bill_dtac.Size = new System.Drawing.Size(107, 22);
			this.bill_dtac.TabIndex = 2;
			// 
			// dchi
			// 
			this.dchi.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dchi.Location = new System.Drawing.Point(722, 85);
			this.dchi.Name = "dchi";
			this.dchi.Size = new System.Drawing.Size(204, 22);
			this.dchi.TabIndex = 5;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(671, 89);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(44, 15);
			this.label7.TabIndex = 343;
			this.label7.Text = "Địa chỉ";
			// 
			// ma_kh
			// 
			this.ma_kh.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ma_kh.Location = new System.Drawing.Point(539, 48);
			this.ma_kh.Name = "ma_kh";
			this.ma_kh.Size = new System.Drawing.Size(114, 22);
			this.ma_kh.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(455, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 15);
			this.label5.TabIndex = 342;
			this.label5.Text = "Khách hàng";
			// 
			// dr_tuyen
			// 
			this.dr_tuyen.FormattingEnabled = true;
			this.dr_tuyen.kieu = null;
			this.dr_tuyen.Location = new System.Drawing.Point(721, 11);
			this.dr_tuyen.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.dr_tuyen.Name = "dr_tuyen";
			this.dr_tuyen.Size = new System.Drawing.Size(205, 21);
			this.dr_tuyen.TabIndex = 4;
			this.dr_tuyen.ten = "";
			// 
			// ma_bp
			// 
			this.ma_bp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ma_bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ma_bp.kieu = null;
			this.ma_bp.Location = new System.Drawing.Point(537, 11);
			this.ma_bp.Name = "ma_bp";
			this.ma_bp.Size = new System.Drawing.Size(116, 25);
			this.ma_bp.TabIndex = 3;
			this.ma_bp.ten = "";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(246, 14);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(52, 15);
			this.label8.TabIndex = 344;
			this.label8.Text = "Bill Đtac";
			// 
			// ret_so_ctu
			// 
			this.ret_so_ctu.Location = new System.Drawing.Point(537, 120);
			this.ret_so_ctu.Name = "ret_so_ctu";
			this.ret_so_ctu.Size = new System.Drawing.Size(116, 20);
			this.ret_so_ctu.TabIndex = 329;
			this.ret_so_ctu.Visible = false;
			// 
			// ngay_gui_den
			// 
			this.ngay_gui_den.Location = new System.Drawing.Point(858, 48);
			this.ngay_gui_den.Mask = "00/00/0000";
			this.ngay_gui_den.Name = "ngay_gui_den";
			this.ngay_gui_den.Size = new System.Drawing.Size(68, 20);
			this.ngay_gui_den.TabIndex = 11;
			this.ngay_gui_den.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ngay_gui_den.ValidatingType = typeof(System.DateTime);
			// 
			// ngay_gui_tu
			// 
			this.ngay_gui_tu.Location = new System.Drawing.Point(722, 50);
			this.ngay_gui_tu.Mask = "00/00/0000";
			this.ngay_gui_tu.Name = "ngay_gui_tu";
			this.ngay_gui_tu.Size = new System.Drawing.Size(68, 20);
			this.ngay_gui_tu.TabIndex = 10;
			this.ngay_gui_tu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ngay_gui_tu.ValidatingType = typeof(System.DateTime);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(7, 130);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(132, 15);
			this.label14.TabIndex = 341;
			this.label14.Text = "Các bưu phẩm tìm được";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(800, 51);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(59, 15);
			this.label10.TabIndex = 340;
			this.label10.Text = "Đến ngày";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(671, 52);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(52, 15);
			this.label11.TabIndex = 339;
			this.label11.Text = "Từ ngày";
			// 
			// cuoc_den
			// 
			this.cuoc_den.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cuoc_den.Location = new System.Drawing.Point(188, 48);
			this.cuoc_den.Name = "cuoc_den";
			this.cuoc_den.Size = new System.Drawing.Size(48, 22);
			this.cuoc_den.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(152, 51);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 15);
			this.label6.TabIndex = 338;
			this.label6.Text = "Đến";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(80, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(22, 15);
			this.label2.TabIndex = 337;
			this.label2.Text = "Từ";
			// 
			// cuoc_tu
			// 
			this.cuoc_tu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cuoc_tu.Location = new System.Drawing.Point(105, 48);
			this.cuoc_tu.Name = "cuoc_tu";
			this.cuoc_tu.Size = new System.Drawing.Size(48, 22);
			this.cuoc_tu.TabIndex = 6;
			// 
			// ultraDataSource1
			// 
			ultraDataColumn12.DataType = typeof(double);
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(21, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 15);
			this.label1.TabIndex = 336;
			this.label1.Text = "Cước";
			// 
			// gr_bp
			// 
			this.gr_bp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gr_bp.DataSource = this.ultraDataSource1;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gr_bp.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 16;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn2.Header.Caption = "Số hiệu";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Width = 100;
			ultraGridColumn3.Header.Caption = "Bill đối tác";
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Width = 85;
			ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn4.Header.Caption = "Loại BP";
			ultraGridColumn4.Header.VisiblePosition = 7;
			ultraGridColumn4.Width = 70;
			ultraGridColumn5.Header.Caption = "Dịch vụ";
			ultraGridColumn5.Header.VisiblePosition = 8;
			ultraGridColumn5.Width = 60;
			ultraGridColumn6.Header.Caption = "K.lượng";
			ultraGridColumn6.Header.VisiblePosition = 10;
			ultraGridColumn6.Width = 84;
			ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn7.Header.Caption = "Tỉnh phát";
			ultraGridColumn7.Header.VisiblePosition = 11;
			ultraGridColumn7.Width = 80;
			ultraGridColumn8.Header.Caption = "Địa chỉ";
			ultraGridColumn8.Header.VisiblePosition = 12;
			ultraGridColumn8.Width = 122;
			ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn9.Header.Caption = "Người gửi ";
			ultraGridColumn9.Header.VisiblePosition = 4;
			ultraGridColumn9.Width = 108;
			ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn10.Header.Caption = "Tổng cước";
			ultraGridColumn10.Header.VisiblePosition = 15;
			ultraGridColumn10.Width = 95;
			ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			ultraGridColumn11.Header.Caption = "Ngày ht";
			ultraGridColumn11.Header.VisiblePosition = 1;
			ultraGridColumn11.Width = 80;
			ultraGridColumn12.Format = "";
			ultraGridColumn12.Header.VisiblePosition = 9;
			ultraGridColumn12.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			ultraGridColumn12.MaskInput = "nn,nnn,nnn";
			ultraGridColumn12.Width = 70;
			ultraGridColumn13.Header.Caption = "Phòng";
			ultraGridColumn13.Header.VisiblePosition = 6;
			ultraGridColumn13.Width = 60;
			ultraGridColumn14.Header.Caption = "ĐT gửi";
			ultraGridColumn14.Header.VisiblePosition = 5;
			ultraGridColumn14.Width = 80;
			ultraGridColumn15.Header.Caption = "ĐT nhận";
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Width = 80;
			ultraGridColumn16.Header.Caption = "Người nhận";
			ultraGridColumn16.Header.VisiblePosition = 13;
			ultraGridColumn16.Width = 90;
			ultraGridColumn17.Header.VisiblePosition = 0;
			ultraGridColumn17.Width = 30;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
			this.gr_bp.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.gr_bp.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gr_bp.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.gr_bp.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.gr_bp.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gr_bp.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.gr_bp.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gr_bp.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.gr_bp.DisplayLayout.MaxColScrollRegions = 1;
			this.gr_bp.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gr_bp.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gr_bp.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.gr_bp.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.gr_bp.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gr_bp.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.gr_bp.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gr_bp.DisplayLayout.Override.CellAppearance = appearance8;
			this.gr_bp.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gr_bp.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.gr_bp.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.gr_bp.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.gr_bp.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gr_bp.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.gr_bp.DisplayLayout.Override.RowAppearance = appearance11;
			this.gr_bp.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.gr_bp.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.gr_bp.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.gr_bp.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gr_bp.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.gr_bp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.gr_bp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gr_bp.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.gr_bp.Location = new System.Drawing.Point(3, 3);
			this.gr_bp.Name = "gr_bp";
			this.gr_bp.Size = new System.Drawing.Size(1338, 408);
			this.gr_bp.TabIndex = 16;
			this.gr_bp.Text = "gr_bp";
			// 
			// tim
			// 
			this.tim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tim.Location = new System.Drawing.Point(425, 117);
			this.tim.Name = "tim";
			this.tim.Size = new System.Drawing.Size(95, 25);
			this.tim.TabIndex = 15;
			this.tim.Text = "Tìm Kiếm";
			this.tim.UseVisualStyleBackColor = true;
			this.tim.Click += new System.EventHandler(this.tim_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(671, 11);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(45, 15);
			this.label13.TabIndex = 334;
			this.label13.Text = "Đối tác";
			// 
			// so_hieu
			// 
			this.so_hieu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.so_hieu.Location = new System.Drawing.Point(103, 13);
			this.so_hieu.Name = "so_hieu";
			this.so_hieu.Size = new System.Drawing.Size(132, 22);
			this.so_hieu.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(21, 14);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(47, 15);
			this.label4.TabIndex = 333;
			this.label4.Text = "Số hiệu";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(455, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 15);
			this.label3.TabIndex = 332;
			this.label3.Text = "Loại BP";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(640, 576);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 18;
			this.button2.Text = "Xuất Excel";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// dt_gui
			// 
			this.dt_gui.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dt_gui.Location = new System.Drawing.Point(105, 79);
			this.dt_gui.Name = "dt_gui";
			this.dt_gui.Size = new System.Drawing.Size(132, 22);
			this.dt_gui.TabIndex = 12;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(21, 85);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(82, 15);
			this.label12.TabIndex = 351;
			this.label12.Text = "Điện thoại gửi";
			// 
			// dt_nhan
			// 
			this.dt_nhan.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dt_nhan.Location = new System.Drawing.Point(310, 82);
			this.dt_nhan.Name = "dt_nhan";
			this.dt_nhan.Size = new System.Drawing.Size(108, 22);
			this.dt_nhan.TabIndex = 13;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(246, 85);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(54, 15);
			this.label15.TabIndex = 353;
			this.label15.Text = "ĐT nhận";
			// 
			// ten_nhan
			// 
			this.ten_nhan.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ten_nhan.Location = new System.Drawing.Point(539, 82);
			this.ten_nhan.Name = "ten_nhan";
			this.ten_nhan.Size = new System.Drawing.Size(114, 22);
			this.ten_nhan.TabIndex = 14;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(455, 88);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(70, 15);
			this.label16.TabIndex = 355;
			this.label16.Text = "Người nhận";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.ten_nhan);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.dt_nhan);
			this.panel1.Controls.Add(this.so_hieu);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.dt_gui);
			this.panel1.Controls.Add(this.tim);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.cuoc_tu);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.cuoc_den);
			this.panel1.Controls.Add(this.ma_tinh);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.bill_dtac);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.dchi);
			this.panel1.Controls.Add(this.ngay_gui_tu);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.ngay_gui_den);
			this.panel1.Controls.Add(this.ma_kh);
			this.panel1.Controls.Add(this.ret_so_ctu);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.dr_tuyen);
			this.panel1.Controls.Add(this.ma_bp);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1344, 149);
			this.panel1.TabIndex = 356;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.progressBar1);
			this.panel2.Controls.Add(this.gr_bp);
			this.panel2.Location = new System.Drawing.Point(0, 155);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1344, 414);
			this.panel2.TabIndex = 357;
			// 
			// btn_in
			// 
			this.btn_in.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.btn_in.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_in.Location = new System.Drawing.Point(475, 575);
			this.btn_in.Name = "btn_in";
			this.btn_in.Size = new System.Drawing.Size(69, 25);
			this.btn_in.TabIndex = 358;
			this.btn_in.Text = "&Xem";
			this.btn_in.UseVisualStyleBackColor = true;
			this.btn_in.Click += new System.EventHandler(this.btn_in_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.progressBar1.Location = new System.Drawing.Point(475, 156);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(263, 23);
			this.progressBar1.TabIndex = 321;
			this.progressBar1.Visible = false;
			// 
			// tim_kiem_850
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1344, 598);
			this.Controls.Add(this.btn_in);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.so_in);
			this.Controls.Add(this.mau_in);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.Name = "tim_kiem_850";
			this.Text = "Tìm kiếm";
			this.Load += new System.EventHandler(this.tim_kiem_850_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tim_kiem_850_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.so_in)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mau_in)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ma_bp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_bp)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
