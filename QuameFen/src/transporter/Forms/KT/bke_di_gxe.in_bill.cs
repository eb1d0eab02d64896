/*
 * Deletes and prints the outgoing bills listed in the gr_lke grid. The delete handler asks for
 * confirmation in the session's language, removes each unconfirmed bill through a stored
 * procedure, drops it from a copy of the grid table and rebinds the grid from that copy.
 * bill_a5_ttiep keeps only confirmed rows and loads receipt data for each one. It adds Code 128
 * barcode text from GetCode128B, and for some units a QR code from a web service, then previews,
 * prints or writes each bill to PDF. In PDF mode it merges the files and opens the result.
 * bill_ghep puts two bills side by side in one report, and bill_a5 prints the single selected row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Cthuvien;

namespace transporter.Forms.KT
{
    public partial class bke_di_gxe : fnhap
    {
        /// <summary>
        /// The two branches below run the same steps and differ only in the text of their messages,
        /// chosen by whether the session's url is "en-US".
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd s_n_d = se.Fse_KTRA();
            if (s_n_d.url == "en-US")
            {
                if (MessageBox.Show("Note: " + "Delete selected bills", "Delete bills", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        string b_ma_dtac = ma_dtac.Value.ToString();
                        // Two tables are read from the same grid. The loop indexes the fixed
                        // dt_lke while rows are removed from dtkq, so removals never shift the
                        // positions being iterated.
                        DataTable dt_lke = grid2.Fdt_GRID_BANG(gr_lke), dtkq = grid2.Fdt_GRID_BANG(gr_lke);
                        for (int i = 0; i < dt_lke.Rows.Count; i++)
                        {
                            // Any other exception for a row, such as a missing column, is
                            // swallowed here, and the loop moves on to the next row.
                            try
                            {
                                // Only rows whose xac_nhan is empty are deleted. Rows with a value
                                // are left in dtkq and stay on the grid.
                                if (dt_lke.Rows[i]["xac_nhan"].ToString() == "")
                                {
                                    string b_so_id = dt_lke.Rows[i]["so_id"].ToString();
                                    if (b_so_id == "")
                                    {
                                        // A row without so_id has no database record. It is only
                                        // dropped from dtkq, and the loop goes on.
                                        bang.P_BO_HANG(ref dtkq, "so_hieu", dt_lke.Rows[i]["so_hieu"].ToString());
                                        continue;
                                    }
                                    // Stored procedure arguments, in order: the row's so_id, the
                                    // form's b_so_id_ctu and the partner code taken from ma_dtac.
                                    object[] p = new object[] { b_so_id, this.b_so_id_ctu, b_ma_dtac };
                                    try
                                    {
                                        // If the call throws, the error is shown and the whole
                                        // handler returns before the rebind. Rows already deleted
                                        // earlier in this loop therefore remain on screen until
                                        // the grid is reloaded.
                                        dbsql.P_GOIHAM(p, "CPN_BILL_DI_XOA");
                                        try
                                        {
                                            // A failure here is ignored, and the only effect is
                                            // that the deleted row stays visible.
                                            bang.P_BO_HANG(ref dtkq, "so_id", b_so_id);
                                        }
                                        catch { }
                                    }
                                    catch (System.Data.SqlClient.SqlException loi)
                                    {
                                        MessageBox.Show("loi: " + loi.Message);
                                        return;
                                    }
                                    catch (Exception loi)
                                    {
                                        MessageBox.Show("loi: " + loi.Message);
                                        return;
                                    }
                                }
                            }
                            catch (Exception loi)
                            {
                            }
                        }

                        // Rebuilds ultraDataSource1 from the rows left in dtkq and rebinds the
                        // grid. The success message appears even when no row qualified for
                        // deletion.
                        bang.bang_ultra(ref ultraDataSource1, dtkq);
                        gr_lke.DataSource = ultraDataSource1;
                        MessageBox.Show("Delete successful");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
            // Vietnamese-language copy of the branch above, with identical steps.
            if (MessageBox.Show("Lưu ý: " + "Xóa toàn bộ bưu phẩm được chọn", "Xóa bưu phẩm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    string b_ma_dtac = ma_dtac.Value.ToString();
                    DataTable dt_lke = grid2.Fdt_GRID_BANG(gr_lke), dtkq = grid2.Fdt_GRID_BANG(gr_lke);
                    for (int i = 0; i < dt_lke.Rows.Count; i++)
                    {
                        try
                        {
                            if (dt_lke.Rows[i]["xac_nhan"].ToString() == "")
                            {
                                string b_so_id = dt_lke.Rows[i]["so_id"].ToString();
                                if (b_so_id == "")
                                {
                                    bang.P_BO_HANG(ref dtkq, "so_hieu", dt_lke.Rows[i]["so_hieu"].ToString());
                                    continue;
                                }
                                object[] p = new object[] { b_so_id, this.b_so_id_ctu, b_ma_dtac };
                                try
                                {
                                    dbsql.P_GOIHAM(p, "CPN_BILL_DI_XOA");
                                    try
                                    {
                                        bang.P_BO_HANG(ref dtkq, "so_id", b_so_id);
                                    }
                                    catch { }
                                }
                                catch (System.Data.SqlClient.SqlException loi)
                                {
                                    MessageBox.Show("loi: " + loi.Message);
                                    return;
                                }
                                catch (Exception loi)
                                {
                                    MessageBox.Show("loi: " + loi.Message);
                                    return;
                                }
                            }
                        }
                        catch (Exception loi)
                        {
                        }
                    }

                    bang.bang_ultra(ref ultraDataSource1, dtkq);
                    gr_lke.DataSource = ultraDataSource1;
                    MessageBox.Show("Xóa bưu phẩm thành công");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                return;
            }
            }
        }

        private void btn_in_nhieu_Click(object sender, EventArgs e)
        {
            // An empty kind selects the printer path: a print dialog is shown and a cancel stops
            // the method.
            bill_a5_ttiep("");
        }

        /// <summary>
        /// b_kieu selects the output. "X" writes PDFs and merges them, "xem" opens a preview window
        /// per bill, and any other value prints each bill to the printer picked in the dialog.
        /// </summary>
        private void bill_a5_ttiep(string b_kieu)
        {
            se.se_nsd s_n_d = se.Fse_KTRA();
            DataSet dstam = new DataSet();
            DataTable dtTSO = new DataTable();
            DataTable dtLKE2 = new DataTable();
            DataTable dtLKe3 = new DataTable();
            DataTable dtLKe4 = new DataTable();
            DataTable dtLKE1 = new DataTable();
            DataTable dtLKE = new DataTable();
            DataTable dtLKE12 = new DataTable();
            DataTable dtLK2 = new DataTable();
            DataTable dt_Nop = new DataTable();
            DataTable dt_nhan = new DataTable();

            List<string> ds = new List<string>();
            
            string printer = "";
            string b_bill_a4 = "K";
            string b_bill_ghep = "K";
            string b_bill_bphat = "K";
            // With no template picked (Load fills mau_in only for two or more), "0", the base report.
            string b_mau_in = Convert.ToString(mau_in.Value);
            if (b_mau_in == "") b_mau_in = "0";
            // b_bill_a4 becomes "C" only for "X", so the merge block after the loop runs only in
            // PDF mode.
            if (b_kieu == "X")
            {
                b_bill_a4 = "C";
            }
            else
            {
                b_bill_a4 = "K";
            }
            // The PDF path needs no printer. If the dialog is cancelled, nothing is printed.
            if (b_kieu != "X")
            {
                printDialog1.Document = printDocument1;
                DialogResult result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    printer = printDocument1.PrinterSettings.PrinterName;
                }
                else if (b_kieu != "xem") return;
            }

            // Set to "C" unconditionally, so in PDF mode the A5 merge into the fixed bill_ghep.pdf
            // always runs.
            b_bill_bphat = "C";
            DataTable dtkq = grid2.Fdt_GRID_BANG(gr_lke);
            // Drops the rows whose xac_nhan is empty. This is the opposite of the delete handler,
            // so only confirmed bills get printed.
            bang.P_BO_HANG(ref dtkq, "xac_nhan", "");
            string b_n_ghep = "1";
            CrystalDecisions.CrystalReports.Engine.ReportDocument rptA = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // An empty selection only shows a message. The loop then does nothing, and in PDF mode
            // the merge still runs on an empty list.
            if (dtkq.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
            }
            // The timestamp names this run's PDF subfolder and its merged file, keeping files from
            // separate runs apart.
            string dt = DateTime.Now.ToString("HHMMss");
            COD.snappy.viettel service = new COD.snappy.viettel();
            string qrcode_cpn = "";
            for (int i = 0; i < dtkq.Rows.Count; i++)
            {
                try
                {
                    string s_hieu = dtkq.Rows[i]["so_hieu"].ToString();
                    string b_so_id = dtkq.Rows[i]["so_id"].ToString();
                    object[] p = new object[] { b_so_id };
                    String c_sql = "CPN_PHIEU_THU_206_1";
                    // One procedure call per bill, and Rows[0] is read directly. If no row comes
                    // back, the exception is caught at the bottom of the loop and that bill is
                    // skipped.
                    dtLKE1 = dbsql.Fdt_LKE(p, c_sql);
                    dtLKE1.TableName = "TSO";

                    string qr = "";
                    // Barcode text goes into the barcode, barcode_dtac and barcode_kh columns. An
                    // empty source number leaves its column as "" instead of a string holding only
                    // the start, checksum and stop characters.
                    qr = GetCode128B(s_hieu);
                    dtLKE1.Rows[0]["barcode"] = qr;
                    string bill_dtac = dtLKE1.Rows[0]["bill_dtac"].ToString();

                    string qrb = "";
                    if (bill_dtac == "")
                    {
                        dtLKE1.Rows[0]["barcode_dtac"] = "";
                    }
                    else
                    {
                        qrb = GetCode128B(bill_dtac);
                        dtLKE1.Rows[0]["barcode_dtac"] = qrb;
                    }
                    string bill_kh = dtLKE1.Rows[0]["bill_kh"].ToString();
                    string qrk = "";
                    if (bill_kh == "")
                    {
                        dtLKE1.Rows[0]["barcode_kh"] = "";
                    }
                    else
                    {
                        qrk = GetCode128B(bill_kh);
                        dtLKE1.Rows[0]["barcode_kh"] = qrk;
                    }
                    // Only for the listed ma_dvi codes is a QR code fetched from the web service.
                    // Template "3" encodes the partner's bill number instead of so_hieu, and a
                    // service error leaves qr_code empty so printing still goes on.
                    if (s_n_d.ma_dvi == "291" || s_n_d.ma_dvi == "292" || s_n_d.ma_dvi == "293" || s_n_d.ma_dvi == "294" || s_n_d.ma_dvi == "295" || s_n_d.ma_dvi == "296" || s_n_d.ma_dvi == "297" || s_n_d.ma_dvi == "298" || s_n_d.ma_dvi == "299" )
                    {
                        qrcode_cpn = "";
                        try
                        {
                            if (b_mau_in == "3")
                            {
                                if (bill_dtac != "")
                                {
                                    qrcode_cpn = service.qrcode_cpn(s_n_d.ma_dvi, bill_dtac);

                                }
                            }
                            else
                            {
                                if (s_hieu != "")
                                {
                                    qrcode_cpn = service.qrcode_cpn(s_n_d.ma_dvi, s_hieu);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            qrcode_cpn = "";
                        }
                        dtLKE1.Rows[0]["qr_code"] = qrcode_cpn;
                    }

                    DataSet ds_in = new DataSet();
                    ds_in.Tables.Add(dtLKE1.Copy());

                    {
                        // The default report name is replaced by the PBP_KIEU_BC lookup when that
                        // succeeds, and a failed lookup keeps the default. Unless the template is
                        // "0", "_" and its number are appended. For example, ten_bc
                        // "phieu_thu_207" with template "2" gives "phieu_thu_207_2.rpt".
                        string bc = "phieu_thu_207";
                        try
                        {
                            DataTable dt_bc = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                            bc = dt_bc.Rows[0]["ten_bc"].ToString();
                        }
                        catch
                        {
                        }
                        if (b_mau_in != "0")
                        {
                            bc = bc + "_" +b_mau_in;
                        }
                        if (b_kieu == "xem")
                        {
                            // Preview opens one window per bill.
                            QuameFen.BC_KT main = new QuameFen.BC_KT(ds_in, bc + ".rpt", "");
                            main.Show();
                        }
                        else
                        {

                            if (b_bill_a4 == "C" & b_kieu == "X")
                            {
                                // ds collects the expected file path, built from the same dt, bc
                                // and s_hieu handed to BC_KT_PDF. This list is what the merge
                                // after the loop reads.
                                ds.Add("C:\\PDF\\" + dt + "\\" + bc + "_" + s_hieu + ".pdf");
                                QuameFen.BC_KT_PDF frm_main = new QuameFen.BC_KT_PDF(ds_in, bc + ".rpt", "1000", printer, s_hieu, ref rptA, dt);
                            }
                            else
                            {
                                // The form instance is neither kept nor shown, so only its
                                // construction is relied on. The report file, the copy count "1"
                                // and the chosen printer are passed in.
                                QuameFen.BC_KT_printname frm_main = new QuameFen.BC_KT_printname(ds_in, bc + ".rpt", b_n_ghep, printer);
                            }
                        }
                    }
                }

                catch (Exception loi)
                {

                }
            }
            // Post-processing happens only in PDF mode, once every bill has been written.
            if (b_bill_a4 == "C" & b_kieu == "X")
            {
                if (b_bill_ghep == "C")
                {
                    if (s_n_d.ma_dvi == "330")
                    {
                        lenh.ghep_PDF(ds, "C:\\PDF\\bill_ghep" + dt + ".pdf", "A4", "giong");
                    }
                    else
                    {
                        lenh.ghep_PDF(ds, "C:\\PDF\\bill_ghep" + dt + ".pdf", "A4", "khac");
                    }
                }
                if (b_bill_bphat == "C")
                {
                    // Merges all collected PDFs in A5 into a fixed file name, so each run replaces
                    // the previous merged file.
                    lenh.ghep_PDF(ds, "C:\\PDF\\bill_ghep.pdf", "A5");
                }
               

                if (b_kieu == "X")
                {
                    // Process.Start opens the merged file with the program associated with PDFs.
                    // Because b_bill_bphat is "C", both branches open bill_ghep.pdf.
                    if (s_n_d.ma_dvi == "955")
                    {
                        System.Diagnostics.Process.Start("C:\\PDF\\bill_ghep.pdf");

                    }
                    else
                    {
                        if (b_bill_bphat == "C")
                        {
                            System.Diagnostics.Process.Start("C:\\PDF\\bill_ghep.pdf");
                        }
                        else
                        {
                            System.Diagnostics.Process.Start("C:\\PDF\\bill_ghep" + dt + ".pdf");
                        }
                    }
                   
                }
                else
                {
                    if (s_n_d.ma_dvi == "490")
                    {
                        lenh.PrintA5(@"C:\PDF\bill_ghep.pdf", printer);
                    }
                    else
                    {
                        lenh.PrintPDF(@"C:\PDF\bill_ghep.pdf", printer);
                    }
                   
                }
                
            }
           
        }

        /// <summary>
        /// Builds text for a Code 128 subset B barcode font. The checksum starts at 104, the Code
        /// 128 Start B value. Each character adds its value times its 1-based position: code minus
        /// 32, or code plus 64 for control characters. The total is taken modulo 103 and mapped to
        /// a font character by adding 32 below 95, otherwise 100. For "AB": 104 + 33×1 + 34×2 =
        /// 205, and 205 mod 103 = 102, which maps to char 202. The result is char 204, "AB", char
        /// 202, char 206.
        /// </summary>
        public string GetCode128B(string inputData)
        {
            string sBarcode = "";
            int checksum = 104;
            int pos = 1;
            for (int x = 0; x < inputData.Length; x++)
            {
                if (inputData[x] >= 32)
                {
                    checksum += (((int)(inputData[x] - 32)) * (x + 1));
                }
                else
                {
                    checksum += (((int)(inputData[x] + 64)) * (x + 1));
                }
            }
            checksum = (checksum % 103);
            if (checksum < 95)
            {
                checksum += 32;
            }
            else
            {
                checksum += 100;
            }
            sBarcode = (Convert.ToChar(204).ToString()
                        + (inputData.ToString() + (Convert.ToChar(checksum).ToString() + Convert.ToChar(206).ToString())));
            return sBarcode;
        }

        /// <summary>
        /// Prints bills two per report. Row i and row i+1 are fetched, the second table's columns
        /// are renamed with a "_1" suffix and appended to the first, and i is advanced past the
        /// partner. With an odd count, the last bill is paired with itself.
        /// </summary>
        private void bill_ghep(string b_kieu)
        {
            Cthuvien.se.se_nsd s_n_d = se.Fse_KTRA();
            DataSet dstam = new DataSet();
            DataTable dtLKE1 = new DataTable();
            DataTable dtLKE12 = new DataTable();
            DataTable dtLK2 = new DataTable();
            string printer = "";
            printDialog1.Document = printDocument1;
            // A cancelled dialog does not stop the method, and printing goes on with an empty
            // printer name.
            DialogResult result = printDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                printer = printDocument1.PrinterSettings.PrinterName;
            }

            // dtkq starts as the grid's empty structure, and P_THEM_CHON fills it from gr_lke.
            DataTable dtkq = grid2.Fdt_CTRUC_BANG(gr_lke);
            grid2.P_THEM_CHON(ref dtkq, gr_lke);
            string b_n_ghep = "1";
            if (dtkq.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
            }
            for (int i = 0; i < dtkq.Rows.Count; i++)
            {
                try
                {
                    string b_so_id = dtkq.Rows[i]["so_id"].ToString();
                    object[] p1 = new object[] { b_so_id };
                    dtLKE1 = dbsql.Fdt_LKE(p1, "CPN_PHIEU_THU");
                    if (i + 1 < dtkq.Rows.Count)
                    {
                        string b_so_id1 = dtkq.Rows[i + 1]["so_id"].ToString();
                        object[] p2 = new object[] { b_so_id1 };
                        dtLKE12 = dbsql.Fdt_LKE(p2, "CPN_PHIEU_THU");
                        for (int j = 0; j < dtLKE1.Columns.Count; j++)
                        {

                            // The rename loop counts dtLKE1's columns, so both procedure results
                            // are expected to have the same number of columns.
                            bang.P_DOI_TENCOL(ref dtLKE12, dtLKE12.Columns[j].ColumnName.ToString(), dtLKE12.Columns[j].ColumnName.ToString() + "_1");
                        }
                        i++;
                        bang.P_THEM_COL(ref dtLKE1, dtLKE12);
                    }
                    else
                    {
                        string b_so_id1 = dtkq.Rows[i]["so_id"].ToString();
                        object[] p2 = new object[] { b_so_id1 };
                        dtLKE12 = dbsql.Fdt_LKE(p2, "CPN_PHIEU_THU");
                        for (int j = 0; j < dtLKE1.Columns.Count; j++)
                        {
                            bang.P_DOI_TENCOL(ref dtLKE12, dtLKE12.Columns[j].ColumnName.ToString(), dtLKE12.Columns[j].ColumnName.ToString() + "_1");
                        }
                        i++;
                        bang.P_THEM_COL(ref dtLKE1, dtLKE12);
                    }
                    dtLKE1.TableName = "TSO";
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dtLKE1.Copy());
                    // Default report name per ma_dvi. A successful PHIEU_THU_2 lookup below
                    // overrides it for every unit.
                    string bc = "phieu_thu_490";
                    if (s_n_d.ma_dvi == "490")
                    {
                        bc = "phieu_thu_490";
                    }
                    else if (s_n_d.ma_dvi == "740") { bc = "phieu_thu_740"; }
                    else if (s_n_d.ma_dvi == "741" || s_n_d.ma_dvi == "743") { bc = "phieu_thu_741"; }
                    try
                    {
                        DataTable dt_bc = dbsql.Fdt_LKE("PHIEU_THU_2", "PBP_KIEU_BC");
                        bc = dt_bc.Rows[0]["ten_bc"].ToString();
                    }
                    catch
                    {

                    }
                    if (b_kieu == "xem")
                    {
                        QuameFen.BC_KT main = new QuameFen.BC_KT(ds, bc + ".rpt", "");
                        main.Show();
                    }
                    else
                    {
                        // Print mode passes "1", where preview passes "".
                        QuameFen.BC_KT frm_main = new QuameFen.BC_KT(ds, bc + ".rpt", "1");
                       
                    }
                }
                catch (Exception loi)
                {

                }
            }
           
        }

        /// <summary>
        /// Prints only the grid's current row. A negative index from Fi_TIM_ROW means nothing is
        /// selected, and only a message is shown.
        /// </summary>
        private void bill_a5(string b_kieu)
        {

            DataSet dstam = new DataSet();
            DataTable dtLKE = new DataTable();
            DataTable dt_Nop = new DataTable();
            DataTable dt_nhan = new DataTable();
            DataSet ds = new DataSet();
            Cthuvien.se.se_nsd s_n_d = se.Fse_KTRA();
            int i_tim = grid2.Fi_TIM_ROW(gr_lke);
            if (i_tim < 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
            }
            else
            {
                string b_so_id = gr_lke.Rows[i_tim].Cells["so_id"].Value.ToString();
                object[] p = new object[] { b_so_id };
                string c_sql = "CPN_PHIEU_THU";
                // Units "300" and "990" read from a separate receipt procedure.
                if (s_n_d.ma_dvi == "300" || s_n_d.ma_dvi == "990")
                    c_sql = "CPN_PHIEU_THU_300";
                dtLKE = dbsql.Fdt_LKE(p, c_sql);
                if (s_n_d.ma_dvi == "682"|| s_n_d.ma_dvi == "850")
                {
                    // For these units, tien_chu is rewritten through Fs_SO_CHU with "VND" and
                    // "đồng" before the report is built.
                    dtLKE.Rows[0]["tien_chu"] = chuyen.Fs_SO_CHU("VND", dtLKE.Rows[0]["tien_chu"].ToString(), "đồng");
                }
                dtLKE.TableName = "TSO";
                ds.Tables.Add(dtLKE.Copy());

                string b_qr = "ABC123456";
                b_qr = chuyen.EncodeToCode128(b_qr, 'C');
                string bc = "phieu_thu";
                try
                {
                    DataTable dt_bc = dbsql.Fdt_LKE("PHIEU_THU", "PBP_KIEU_BC");
                    bc = dt_bc.Rows[0]["ten_bc"].ToString();
                }
                catch
                {
                }
                // Per-unit report names are assigned after the PBP_KIEU_BC lookup, so for these
                // units they take priority over it.
                if (s_n_d.ma_dvi == "250" || s_n_d.ma_dvi == "251" || s_n_d.ma_dvi == "252" || s_n_d.ma_dvi == "253" || s_n_d.ma_dvi == "254" || s_n_d.ma_dvi == "255")
                {
                    bc = "phieu_thu_250_1";
                }
                if (s_n_d.ma_dvi == "300")
                {
                    bc = "phieu_thu_300_2";
                }
                if (s_n_d.ma_dvi == "990")
                {
                    // Index 0 and index 1 pick their own reports. Any other index, including -1
                    // when nothing is selected, falls to "phieu_thu_990_2".
                    if (mau_in.SelectedIndex == 0)
                    {
                        bc = "phieu_thu_990";
                    }
                    else if (mau_in.SelectedIndex == 1)
                    {
                        bc = "phieu_thu_990_1";
                    }
                    else
                    {
                        bc = "phieu_thu_990_2";
                    }
                }
                if (b_kieu == "xem")
                {
                    QuameFen.BC_KT main = new QuameFen.BC_KT(ds, bc + ".rpt", "");
                    main.Show();
                }
                else
                {
                    // Print mode passes "3", where preview passes "".
                    QuameFen.BC_KT frm_main = new QuameFen.BC_KT(ds, bc + ".rpt", "3");
                }
            }
              
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // "X" selects PDF mode: no print dialog, per-bill PDFs, then the merged file is
            // opened.
            bill_a5_ttiep("X");
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
