/*
 * Event handlers for a Windows Forms screen. Leaving the employee field looks up that employee and
 * builds a document code. Leaving province or district fields refreshes the dependent district and
 * ward lists. The print button asks for a printer, takes the selected grid rows, fetches each
 * row's item records, attaches a Code 128 barcode string to each record and prints each record as
 * its own one-row report. A Code 128B encoder builds the barcode text.
 */
using Cthuvien;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;


namespace transporter.Forms.KT
{
    public partial class bke_kh_temp_206 : fnhap
    {
        private void ma_nvgn_Leave(object sender, EventArgs e)
        {
            // Fills the document code, the group value and possibly the trip count from the first
            // row of a lookup keyed by employee code and the numeric date.
            se.se_nsd se = Cthuvien.se.Fse_KTRA();
            DataTable dt;
            int ngay = chuyen.CNG_SO(ngay_ht.Text);
            string manv_goc = "";
            try
            {
                // If the field has no value, the exception is swallowed and the lookup runs with
                // an empty employee code.
                manv_goc = ma_nvgn.Value.ToString();
            }
            catch { }

            object[] arr = { manv_goc, ngay.ToString() };
            dt = dbsql.Fdt_LKE(arr, "CPN_BANG_CUOC_HOI_1");
            // Assumes the procedure returns at least one row; an empty result throws here.
            string so_sp = dt.Rows[0]["tong_di_lay"].ToString();
            // An empty or zero count becomes "01"; any other count gets a single leading zero, so
            // "3" gives "03" and "12" gives "012".
            if (so_sp == "" || so_sp == "0")
            {
                so_sp = "01";
            }
            else
            {
                so_sp = "0" + so_sp.ToString();
            }
            // Uses today's date, not the date field, for example "NV01-" + yyMMdd + "-03".
            ten_ctu.Text = manv_goc.ToUpper() + "-" + DateTime.Now.ToString("yyMMdd") + "-" + so_sp;
            b_buuta = dt.Rows[0]["nhom"].ToString();
            // Only overwrites the trip count while it still reads "0", so a value already typed is
            // kept.
            if (tui_so.Value.ToString() == "0")
            {
                tui_so.Value = dt.Rows[0]["so_chuyen_gom"].ToString();
            }
        }

        private void tinh_phat_Leave(object sender, EventArgs e)
        {
            // The district list is rebuilt first so the ward list is loaded from the current
            // district.
            Get_quanhuyen();
            Get_xaphuong();

        }

        private void ddl_huyen_Leave(object sender, EventArgs e)
        {
            Get_xaphuong();
        }

        private void tinh_lay_Leave(object sender, EventArgs e)
        {
            Get_quanhuyen_lay();
            Get_xaphuong_lay();
        }

        private void huyen_lay_Leave(object sender, EventArgs e)
        {
            Get_xaphuong_lay();
        }

        private void ultraButton5_Click(object sender, EventArgs e)
        {
            se.se_nsd se = Cthuvien.se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();
            DataTable dt4 = new DataTable();
            DataTable dt5 = new DataTable();
            DataTable dt6 = new DataTable();
            DataTable dt7 = new DataTable();
            DataTable dt8 = new DataTable();
            DataTable dt9 = new DataTable();
            DataTable dt10 = new DataTable();


            string machinename = "";
            printDialog1.Document = printDocument1;
            // The chosen printer name is passed to every report printed below.
            DialogResult result = printDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                // A cancelled dialog prints nothing.
                machinename = printDocument1.PrinterSettings.PrinterName;
            }
            else return;

            DataTable dtlk = grid2.Fdt_CTRUC_BANG(gr_lke);
            grid2.P_THEM_CHON(ref dtlk, gr_lke);

            string sl = "1";

            // With no selection the message is shown and the loop below does nothing.
            if (dtlk.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
            }

            for (int i = 0; i < dtlk.Rows.Count; i++)
            {
                try
                {
                    string so_hieu = dtlk.Rows[i]["so_hieu"].ToString();
                    string so_id = dtlk.Rows[i]["so_id"].ToString();
                    object[] _listParam3 = { so_id };
                    String str2 = "CPN_PHIEU_THU_206_KIEN";
                    String crpt2 = "phieu_thu_kien_207";
                    // Each selected row may return several item records; each record is printed on
                    // its own.
                    dt = dbsql.Fdt_LKE(_listParam3, "CPN_PHIEU_THU_206_KIEN");
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        string so_hieu2 = dt.Rows[j]["so_hieu"].ToString();

                        // Step 2 - Get all necessary barcode image and assign to specific data table cell
                        string barcodeImage = "";
                        barcodeImage = GetCode128B(so_hieu2);
                        // The result table must have a barcode column for this assignment to work.
                        dt.Rows[j]["barcode"] = barcodeImage;

                        // Clone copies only the schema, so the report receives a single-row table
                        // named TSO.
                        dt2 = dt.Clone();
                        DataRow a = dt.Rows[j];
                        dt2.Rows.Add(a.ItemArray);
                        dt2.TableName = "TSO";
                        DataSet dataSetReport = new DataSet();
                        dataSetReport.Tables.Add(dt2.Copy());

                        // Each construction prints one copy, sent to the chosen printer.
                        QuameFen.BC_KT_printname tks = new QuameFen.BC_KT_printname(dataSetReport, crpt2 + ".rpt", sl,machinename);
                    }
                }
                catch (Exception) { }
                
            }

        }

        public String GetCode128B(string inputData)
        {
            string stringCode = "";
            // The checksum starts at 104 and adds each character's value times its 1-based
            // position; characters below 32 map to value+64, the rest to value−32.
            int checkSum = 104;
            int position = 1;

            for (int i = 0; i < inputData.Length; i++)
            {
                if (inputData[i] < 32)
                {
                    checkSum = checkSum + ((inputData[i] + 64) * position);
                    position++;
                }
                else
                {
                    checkSum = checkSum + ((inputData[i] - 32) * position);
                    position++;
                }
            }

            // Example for "A": 104 + (65−32)×1 = 137, 137 % 103 = 34, below 95 so 34+32 = 66,
            // giving 'B'.
            checkSum = checkSum % 103;

            if (checkSum < 95)
            {
                checkSum = checkSum + 32;
            }
            else
            {
                checkSum = checkSum + 100;
            }

            // The output is character 204, the input, the checksum character, then character 206.
            stringCode = Convert.ToChar(204).ToString() + inputData.ToString() + Convert.ToChar(checkSum) + Convert.ToChar(206);

            return stringCode;
        }



        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;

        }

        private void dr_lai_xe_Leave(object sender, EventArgs e)
        {
            string ma_lx = "";
            try
            {
                // A null value throws on ToString, and the catch clears the second field instead.
                ma_lx = dr_lai_xe.Value.ToString();
                dr_bxe.Value = ma_lx;
            }
            catch
            {
                dr_bxe.Value = "";
            }
        }


        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }




        #endregion
    }
}
