/*
 * Handles waybill rows in the gr_lke grid: importing waybill numbers from Excel, checking the
 * province code, and working out the main, supplementary and total charges through database
 * procedures. Every charge method reads and writes gr_lke.ActiveRow, so the row to price must be
 * active first. cuoc_chinh fills cuoc_phat, ma_nt, ppnl, vat and tong from
 * CPN_BILL_DI_CUOC_PHAT_CT_XEM. cuoc_bo_sung fills cuoc_bs from a service charge plus a COD fee.
 * tong_cuoc then rebuilds tong and vat from those cells. The import loop shares the fields
 * b_dt_excel, b_loi_excel and b_so_hieu_enter with BILL_CT_EXCEL.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;
using Cthuvien;

namespace transporter.Forms.KT
{
    public partial class bke_di_545 : Cthuvien.fnhap 
    {



        /// <summary>
        /// Imports waybills from the first sheet of an Excel file. Each row's number goes into
        /// so_hieu and is processed by BILL_CT_EXCEL. Processing stops at the first row that leaves
        /// b_loi_excel at "1". Any exception ends the import with its message.
        /// </summary>
        private void btn_nh_excel_Click(object sender, EventArgs e)
        {
            // The partner must be chosen before importing, because the COD and charge lookups read
            // ma_dtac.Value.
            if ((object)ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn đối tác:loi");
                return;
            }
            Cthuvien.se.se_nsd se1 = Cthuvien.se.Fse_KTRA();

            string excelpath = string.Empty;
            // Both columns and rows are cleared so that Fill builds the schema again from the new
            // file, not from an earlier import.
            b_dt_excel.Columns.Clear();
            b_dt_excel.Rows.Clear();

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            openFileDialog.Title = "Select a Excel file";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                excelpath = openFileDialog.FileName;
            // A cancelled dialog leaves excelpath empty, so nothing is read.
            if (excelpath == string.Empty)
            {
                return;
            }

            try
            {
                OleDbConnection oleDbConnection1 = new OleDbConnection();
                // The provider depends only on whether the path contains "xlsx": ACE 12.0 for
                // those, Jet 4.0 for the rest. IMEX=1 makes the driver read columns of mixed types
                // as text.
                if (excelpath.Contains("xlsx"))
                {
                    oleDbConnection1.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;" +
                            @"Data Source=" + @excelpath + @";Extended Properties=""Excel 12.0;IMEX=1"";";
                }
                else
                {
                    oleDbConnection1.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;" +
                            @"Data Source=" + @excelpath + @";Extended Properties=""Excel 8.0;IMEX=1"";";
                }

                // The query reads the worksheet named Sheet1. If the workbook has no sheet by that
                // name, Fill throws and the outer catch shows the message.
                OleDbDataAdapter oleDbDataAdapter1 = new OleDbDataAdapter("select * from  [Sheet1$]",oleDbConnection1);
                try
                {
                    oleDbDataAdapter1.Fill(b_dt_excel);
                }
                finally
                {
                    // The finally block closes the connection even when Fill throws, and the
                    // exception still reaches the outer catch.
                    oleDbConnection1.Close();
                    oleDbConnection1.Dispose();
                }
                try
                {
                    // The empty catch keeps a failed rename of so_bill to SO_HIEU from stopping
                    // the import.
                    Cthuvien.bang.P_DOI_TENCOL(ref b_dt_excel, "so_bill", "SO_HIEU");
                }
                catch
                {

                }
                Cthuvien.bang.P_DON (ref b_dt_excel, "SO_HIEU");
                for (int i = 0; i < b_dt_excel.Rows.Count; i++)
                {
                    // The flag is reset for each row, so only BILL_CT_EXCEL's result for this row
                    // decides whether the loop breaks.
                    b_loi_excel = "0";
                    // DataTable column lookup ignores case here, so "so_hieu" finds the SO_HIEU
                    // column.
                    so_hieu.Text = b_dt_excel.Rows[i]["so_hieu"].ToString();
                    // The cod and kluong columns must exist, or the outer catch ends the
                    // import. Blank cells become "0" before the row is processed.
                    if (b_dt_excel.Rows[i]["cod"].ToString() == "")
                    {
                        b_dt_excel.Rows[i]["cod"] = "0";
                    }
                    if (b_dt_excel.Rows[i]["kluong"].ToString() == "")
                    {
                        b_dt_excel.Rows[i]["kluong"] = "0";
                    }
                    BILL_CT_EXCEL();
                    if (b_loi_excel == "1")
                    {
                        break;
                    }
                    // After a row succeeds, the number box is cleared and b_so_hieu_enter is set
                    // to "1" before the next row.
                    so_hieu.Text = "";
                    b_so_hieu_enter = "1";

                }
             
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Looks up the COD fee for the active row and writes it into cuoc_bs. It strips commas
        /// from cod, calls CPN_MA_COD_CT and adds the first two columns of the first result row.
        /// Example: cod "1,500,000" becomes 1500000. A result row of (20000, 2000) then writes
        /// "22000". If the procedure or the parse fails, cuoc_bs keeps its old value.
        /// </summary>
        private void P_CUOC_COD()
        {
            string sma_dtac = ma_dtac.Value.ToString() ;
            int scod = 0;
            try
            {
                // Text that does not parse, or a value above int.MaxValue, leaves scod at 0 and
                // the lookup continues.
                scod = int.Parse(gr_lke.ActiveRow.Cells["cod"].Value.ToString().Replace(",", ""));
            }
            catch
            {
            }

            string stinh = gr_lke.ActiveRow.Cells["tinh"].Value.ToString();
            string shuyen = gr_lke.ActiveRow.Cells["huyen"].Value.ToString();
            string sloai = "0";

            try
            {
                object[] args = { sma_dtac, scod, stinh, shuyen, sloai };
                DataTable dtcod = Cthuvien.dbsql.Fdt_LKE(args, "CPN_MA_COD_CT");
                int nMA_COD = int.Parse(dtcod.Rows[0][0].ToString().Replace(",", "")) + int.Parse(dtcod.Rows[0][1].ToString().Replace(",", ""));
                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = nMA_COD.ToString();
            }
            catch
            {
            }



        }
        /// <summary>
        /// Works out the supplementary charge only when dv_bs is not blank, and leaves cuoc_bs
        /// alone otherwise. It calls P_CUOC_DV, sums that result's cuoc_dtac column, adds the COD
        /// fee from P_HOI_CUOC_COD and stores the sum in cuoc_bs. Any exception outside the inner
        /// try sets cuoc_bs to 0.
        /// </summary>
        private void cuoc_bo_sung()
        {
            try
            {
                Cthuvien.se.se_nsd se1 = Cthuvien.se.Fse_KTRA();
                double b_f = 0;
                double b_cuoc_bs = 0;
                DataTable b_dt = new DataTable();


                string sdv_bs = gr_lke.ActiveRow.Cells["dv_bs"].Text;
                string sso_hieu = gr_lke.ActiveRow.Cells["so_hieu"].Text;
                if (sdv_bs.Trim() != "")
                {
                    // get cuoc boxung

                    string sma_dtac = "";
                    try
                    {
                        sma_dtac = ma_dtac.Value.ToString();
                    }
                    catch
                    {
                    }
                    string sklphat = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "");
                    string smakh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
                    string stinh = gr_lke.ActiveRow.Cells["tinh"].Text;
                    int shuyen = 0;

                    // huyen becomes 1 only when the cell text is exactly "1". Any other text gives
                    // 0.
                    if (gr_lke.ActiveRow.Cells["huyen"].Text == "1") shuyen = 1;
                    int sqte = 0;
                    string nkhoi_luong = sdv_bs;
                    // A two-character tinh code sets sqte to 1, the same length test that
                    // cuoc_chinh and ktra_tinh use.
                    if (gr_lke.ActiveRow.Cells["tinh"].Text.Length == 2) sqte = 1;
                    // The sending unit defaults to HNI. Only when the user's unit is "320" is it
                    // read from CPN_BILL_DI_MADVI_HTAI using the row's so_id, and it falls back to
                    // HNI when no row comes back.
                    string sma_dvi_htai = "HNI";
                    if (se1.ma_dvi == "320")
                    {
                        object[] b_tham_so = { gr_lke.ActiveRow.Cells["so_id"].Text };
                        DataTable dt_dvi_htai = Cthuvien.dbsql.Fdt_LKE(b_tham_so, "CPN_BILL_DI_MADVI_HTAI");
                        if (dt_dvi_htai.Rows.Count > 0)
                        {
                            sma_dvi_htai = dt_dvi_htai.Rows[0]["ma_dvi_htai"].ToString();
                        }
                        else
                        {
                            sma_dvi_htai = "HNI";
                        }

                    }
                    int b_ngayht = chuyen.CNG_SO(ngay_ht.Text);
                    try
                    {

                        if (nkhoi_luong.Trim() != "")
                        {
                            {
                                b_dt = P_CUOC_DV(2, smakh, sma_dtac, nkhoi_luong, sklphat, stinh, shuyen, sqte, "0", "0", sma_dvi_htai, b_ngayht);
                                // A single-column table is how P_CUOC_DV reports an error in its
                                // "loi" column. For unit "220" the error is ignored and cuoc_bs
                                // keeps its value; other units see the message and the method
                                // returns.
                                if (b_dt.Columns.Count == 1)
                                {
                                    if (se1.ma_dvi == "220")
                                    {
                                    }
                                    else
                                    {
                                        MessageBox.Show(b_dt.Rows[0]["loi"].ToString());
                                        return;
                                    }
                                }
                                else
                                {

                                    b_f = bang.Fn_TIM_TONG(b_dt, "cuoc");
                                    b_cuoc_bs = bang.Fn_TIM_TONG(b_dt, "cuoc_dtac");
                                    // A total of -1 is replaced by 0 before the COD fee is added.
                                    // Example: a cuoc_dtac sum of 15000 plus a COD fee of 22000
                                    // stores 37000.
                                    if (b_cuoc_bs == -1)
                                    {
                                        b_cuoc_bs = 0;
                                    }
                                    string scod_bs = gr_lke.ActiveRow.Cells["cod"].Value.ToString();
                                    if (scod_bs == "") scod_bs = "0";
                                    // int.Parse throws on cod text that holds commas or decimals.
                                    // The inner catch then shows the message and cuoc_bs is left
                                    // unchanged.
                                    int ncod = P_HOI_CUOC_COD(int.Parse(scod_bs), stinh, shuyen.ToString());
                                    gr_lke.ActiveRow.Cells["cuoc_bs"].Value = (b_cuoc_bs + ncod);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                }
                else
                {
                    b_f = 0;
                }
            }
            catch (Exception)
            {
                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = 0;
            }
        }


        /// <summary>
        /// Calls the service-charge procedure. Unit "520" uses CPN_GTRI_CUOC_DV_LS with twelve
        /// arguments that end in the date. Every other unit uses CPN_GTRI_CUOC_DV_PHAT with the
        /// first eleven. In both, the first argument is the constant 2. A blank b_dv returns an
        /// empty table with no columns.
        /// </summary>
        private DataTable P_CUOC_DV(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_dv, string b_kl, string b_tinh, int b_huyen,
                int b_qte, string b_kgia, string b_cchinh, string b_noi_gui, int b_ngay_ht)
        {
            object[] args =
            {
                2,
                b_ma_kh,
                b_ma_dtac,
                b_dv,
                b_kl,
                b_tinh,
                b_huyen,
                b_qte,
                b_kgia,
                b_cchinh,
                b_noi_gui
            };
            DataTable b_dt = new DataTable();
            Cthuvien.se.se_nsd se1 = Cthuvien.se.Fse_KTRA();
            try
            {
                if (b_dv.Trim() != "")
                {
                    object[] arg1 =
                    {
                        2,
                        b_ma_kh,
                        b_ma_dtac,
                        b_dv,
                        b_kl,
                        b_tinh,
                        b_huyen,
                        b_qte,
                        b_kgia,
                        b_cchinh,
                        b_noi_gui,
                        b_ngay_ht
                    };

                    if (se1.ma_dvi == "520")
                    {
                        b_dt = Cthuvien.dbsql.Fdt_LKE(arg1, "CPN_GTRI_CUOC_DV_LS");
                    }
                    else
                        b_dt = Cthuvien.dbsql.Fdt_LKE(args, "CPN_GTRI_CUOC_DV_PHAT");

                }
            }
            catch (Exception ex)
            {
                // When Fdt_LKE throws, b_dt is still the new empty table. The error therefore
                // comes back as a table with exactly one column, which is the shape cuoc_bo_sung
                // tests for.
                b_dt.Columns.Add("loi");
                b_dt.Rows.Add();
                b_dt.Rows[0][0] = ex.Message;
            }

            return b_dt;
        }


        /// <summary>
        /// Returns the COD fee as the sum of the first two columns of CPN_MA_COD_CT's first row.
        /// Any failure returns 0, including a null partner, an empty result or a value that does
        /// not parse.
        /// </summary>
        private int P_HOI_CUOC_COD(int b_tien_cod, string b_tinh, string b_huyen)
        {
            try
            {
                string sma_dtac = ma_dtac.Value.ToString();
                
          
                // An empty district becomes "0" before it is passed to the procedure.
                if (b_huyen == "") b_huyen = "0";
                string sloai = "0";
                try
                {
                    object[] args = { sma_dtac, b_tien_cod, b_tinh, b_huyen, sloai };
                    DataTable dtcod = Cthuvien.dbsql.Fdt_LKE(args, "CPN_MA_COD_CT");
                    int nMA_COD = int.Parse(dtcod.Rows[0][0].ToString().Replace(",", "")) + int.Parse(dtcod.Rows[0][1].ToString().Replace(",", ""));
                    return nMA_COD;
                }
                catch
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }

        }
        /// <summary>
        /// Moves to the first column after the active one that is both AllowEdit and visible, and
        /// puts it in edit mode. The search is bounded by b_so_cot, and setting i to b_so_cot ends
        /// the loop after the first match. If no column qualifies, the active cell stays where it
        /// is.
        /// </summary>
        private void next_cell(UltraGrid gr)
        {
            string sColum_Name = gr.ActiveCell.Column.Key;
            int nacti_c = gr.ActiveCell.Column.Index;
            for (int i = nacti_c + 1; i < this.b_so_cot; i++)
            {
                if (gr.DisplayLayout.Bands[0].Columns[i].CellActivation == Activation.AllowEdit)
                {

                    if (!gr.DisplayLayout.Bands[0].Columns[i].Hidden)
                    {
                        gr.ActiveRow.Cells[i].Activate();
                        gr.PerformAction(UltraGridAction.EnterEditMode);

                        i = this.b_so_cot;

                    }
                }

            }
        }
        /// <summary>
        /// Checks the tinh cell before the cursor moves on. With chk_tn checked, the code is looked
        /// up upper-cased in se.b_dt_tinh's ma_tinh column. A match, or any two-character code,
        /// prices the row with cuoc_chinh and then advances. An unknown code only blocks when the
        /// tinh cell itself is active: the user sees a message and b_so_hieu_enter becomes "0".
        /// Without chk_tn, the code must match a ma value in the dr_den dropdown.
        /// </summary>
        private void ktra_tinh(UltraGrid gr)
        {
            int bk = 0;
            Cthuvien.se.se_nsd se1 = Cthuvien.se.Fse_KTRA();
            if (chk_tn.Checked)
            {
                // kiem tra
                string stinh = gr.ActiveRow.Cells["tinh"].Text.ToString().Trim();
                int nf = (Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_tinh, "ma_tinh", stinh.ToUpper()));
                if (nf >= 0)
                {
                    cuoc_chinh();
                    Cthuvien.grid2.next_cell(gr);
                }
                else
                {
                    if (stinh.Length == 2)
                    {
                        cuoc_chinh();
                        Cthuvien.grid2.next_cell(gr);
                    }
                    else
                    {
                        if (gr_lke.ActiveCell.Column.Key == "tinh")
                        {
                            MessageBox.Show("Tỉnh chưa khai báo");
                            b_so_hieu_enter = "0";
                        }
                        else
                        {
                            Cthuvien.grid2.next_cell(gr);
                        }
                    }
                }
            }
            else
            {
                // kiem tra
                string stinh = gr.ActiveRow.Cells["tinh"].Text.ToString().Trim();
                try
                {
                    // The dropdown's selected row takes priority over the cell text. If nothing is
                    // selected, the exception is swallowed and the cell text is used.
                    stinh = dr_den.SelectedRow.Cells["ma"].Text;
                }
                catch (Exception)
                {
                }
                for (int i = 0; i < this.dr_den.Rows.Count; i++)
                {
                    // Unlike the checked branch, this comparison is exact and case-sensitive.
                    if (dr_den.Rows[i].Cells["ma"].Value.ToString() == stinh)
                    {
                        Cthuvien.grid2.next_cell(gr);
                        bk = 1;
                        break;
                    }
                }
                if (bk == 0)
                {
                    MessageBox.Show("Lỗi: mã nước không hợp lệ");
                    return;
                }
                // This is reached only after a match, so the cell ends up holding the dropdown's
                // code.
                gr.ActiveRow.Cells["tinh"].Value = stinh;
            }
        }
        private void p_tinh_next()
        {
        }


        /// <summary>
        /// Prices the active row's main charge. It returns early when the delivered weight text is
        /// "0" or empty, or when tinh or loai_bp_phat is empty. With chk_vat checked and no VAT
        /// returned, VAT is 10% of tong, rounded to whole units for VND. Example: VND tong 123456
        /// gives vat 12346 and a tong cell of 135802. USD tong 12.5 gives 1.25 and 13.75. Without
        /// chk_vat, vat is "0" and tong is copied unchanged. An exception leaves any cells already
        /// written in place.
        /// </summary>
        private void cuoc_chinh()

        {


            DataTable b_dt = null;
            string sso_id = gr_lke.ActiveRow.Cells["so_id"].Text;
            string sma_dtac = Convert.ToString(ma_dtac.Value);
            string sklp = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "").Trim();
            if (sklp == "") sklp = "0";
            string stinh = gr_lke.ActiveRow.Cells["tinh"].Text;
            // The two-decimal format is set on the whole column, so it stays in effect for every
            // row after a two-character tinh.
            if (stinh.Length == 2)
            {
                string sformat = "###.###.###";
                sformat = sformat + ".##";
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = sformat;
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = sformat;
                gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = sformat;
            }
            string sloai = gr_lke.ActiveRow.Cells["loai_bp_phat"].Text;
            string sdv_bs = gr_lke.ActiveRow.Cells["dv_bs"].Text;
            string shuyen = gr_lke.ActiveRow.Cells["huyen"].Text;

            // The weight test compares text, so a value such as "0.0" still goes on to the
            // procedure.
            if (sklp == "0" || stinh == "" || sloai == "") return;

            object[] args = { sso_id, ma_dtac.Value, chuyen.CNG_CSO(ngay_ht.Text), sklp, stinh, sloai, sdv_bs, shuyen };

            
            {
                           //goi cuoc
                try
                {


                    b_dt = Cthuvien.dbsql.Fdt_LKE(args, "CPN_BILL_DI_CUOC_PHAT_CT_XEM");
                    gr_lke.ActiveRow.Cells["cuoc_phat"].Value = b_dt.Rows[0]["cuoc_phat"].ToString();
                    gr_lke.ActiveRow.Cells["ma_nt"].Value = b_dt.Rows[0]["ma_nt"].ToString();
                    gr_lke.ActiveRow.Cells["ppnl"].Value = b_dt.Rows[0]["ppnl"].ToString();
                    gr_lke.ActiveRow.Cells["vat"].Value = b_dt.Rows[0]["vat"].ToString();
                    if (chk_vat.Checked)
                    {
                        // Only the text "0.0000" or blank counts as missing VAT. Any other zero
                        // text, such as "0", is kept as the returned value.
                        if (b_dt.Rows[0]["vat"].ToString().Trim() == "0.0000" || b_dt.Rows[0]["vat"].ToString().Trim() == "")
                        {
                            if (b_dt.Rows[0]["ma_nt"].ToString() == "VND")
                            {
                                b_dt.Rows[0]["vat"] = Math.Round(double.Parse(b_dt.Rows[0]["tong"].ToString()) * 0.1, 0);
                            }
                            else
                            {
                                b_dt.Rows[0]["vat"] = double.Parse(b_dt.Rows[0]["tong"].ToString()) * 0.1;
                            }
                        }
                        gr_lke.ActiveRow.Cells["vat"].Value = b_dt.Rows[0]["vat"].ToString();
                        gr_lke.ActiveRow.Cells["tong"].Value = (double.Parse(b_dt.Rows[0]["tong"].ToString())
                            + double.Parse(b_dt.Rows[0]["vat"].ToString()));
                    }
                    else
                    {
                        gr_lke.ActiveRow.Cells["vat"].Value = "0";
                        gr_lke.ActiveRow.Cells["tong"].Value = double.Parse(b_dt.Rows[0]["tong"].ToString());
                    }
                }

                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Rebuilds the total as cuoc_phat + ppnl + cuoc_bs, plus an unrounded 10% VAT when chk_vat
        /// is checked. Example: 100000 + 5000 + 20000 = 125000, so vat is 12500 and tong is 137500.
        /// This overwrites the vat and tong that cuoc_chinh wrote, and an exception resets tong to
        /// "0".
        /// </summary>
        private void tong_cuoc()
        {
            try
            {
                double b_f = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_phat"].Text);
                double b_ppnl = chuyen_double(gr_lke.ActiveRow.Cells["ppnl"].Text);
               

                double b_cuoc_dtac = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_bs"].Text);


                string sso_hieu = gr_lke.ActiveRow.Cells["so_hieu"].Text;
                string shuyen = gr_lke.ActiveRow.Cells["huyen"].Text;

                double b_tong = b_f + b_cuoc_dtac + b_ppnl;
                double b_vat = 0;
                if (chk_vat.Checked)
                {
                    b_vat = b_tong * 0.1;
                }
                else
                {
                    b_vat = 0;
                }
                gr_lke.ActiveRow.Cells["tong"].Value = b_tong + b_vat;
                gr_lke.ActiveRow.Cells["vat"].Value = b_vat;
            }
            catch (Exception)
            {
                gr_lke.ActiveRow.Cells["tong"].Value = "0";
            }

        }
        /// <summary>
        /// Converts cell text to a number and returns 0 for anything double.Parse rejects. Its
        /// default styles accept the current culture's group separators.
        /// </summary>
        private double chuyen_double(string b_bien)
        {
            double b_bb;
            try
            {
                b_bb = double.Parse(b_bien);

            }
            catch
            {
                b_bb = 0;
            }
            return b_bb;
        }


        /// <summary>
        /// Unchecked binds the dr_den dropdown as the tinh column's value list, which ktra_tinh
        /// then checks against. Checked removes the list so free text is checked against b_dt_tinh.
        /// </summary>
        private void chk_tn_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_tn.Checked == false)
            {
                gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = this.dr_den;
            }
            else
            {
                gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = null;
            }
        }

        /// <summary>
        /// For the nine listed units, a row whose so_id text is "0" makes tinh, kluong and cod
        /// editable. For other rows, tinh and kluong become read-only, except for units 141, 142
        /// and 148, which keep their current setting. CellActivation is set on the column, so the
        /// choice holds for all rows until the next activation, and cod is never made read-only
        /// here.
        /// </summary>
        private void gr_lke_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            Cthuvien.se.se_nsd se1 = Cthuvien.se.Fse_KTRA();
            int indexrow = Cthuvien.grid2.Fi_TIM_ROW(gr_lke);
            if (se1.ma_dvi == "530" || se1.ma_dvi == "531" ||
                se1.ma_dvi == "532" || se1.ma_dvi == "350" ||
                se1.ma_dvi == "351" || se1.ma_dvi == "360" || se1.ma_dvi == "141" ||
                se1.ma_dvi == "142" || se1.ma_dvi == "148")
            {
                if ((gr_lke.Rows[indexrow].Cells["so_id"].Text == "0") && (se1.ma_dvi == "530" || se1.ma_dvi == "531" ||
                                                                           se1.ma_dvi == "532" || se1.ma_dvi == "350" ||
                                                                           se1.ma_dvi == "351" || se1.ma_dvi == "360" ||
                                                                           se1.ma_dvi == "141" || se1.ma_dvi == "142" ||
                                                                           se1.ma_dvi == "148"))
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["cod"].CellActivation = Activation.AllowEdit;
                }
                else
                {
                    if (se1.ma_dvi != "141" && se1.ma_dvi != "142" && se1.ma_dvi != "148")
                    {
                        gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.NoEdit;
                        gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.NoEdit;
                    }
                }
            }
        }

    }
}
