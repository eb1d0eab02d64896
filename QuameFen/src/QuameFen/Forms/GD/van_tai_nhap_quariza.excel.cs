/*
 * Imports spreadsheet rows into a table, checks them, and sends them to the database. The same
 * partial form also handles payment-field events, grid export and key-driven recalculation. The
 * parameterless nhap_file lets the user pick a workbook, reads Sheet1 through OLE DB, normalizes
 * each row and checks its vehicle plate, customer code and warehouse against data already loaded
 * on the form. The DataTable overload builds a fixed-column table from rows the caller supplies.
 * Both paths start backgroundWorker, serialize the table into b_xml and start SAVEFILEEXCEL on a
 * new thread. That method sends b_xml and b_tenfile to a stored procedure, reports the status it
 * returns, then calls Get_Data and P_MOI. checkxuly, statusfile and b_so_id_ctu are reset when an
 * import starts; checkxuly is set to 1 when SAVEFILEEXCEL finishes and in several catch blocks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using DevComponents.DotNetBar;
using System.Threading;
namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza : Cthuvien.fnhap
    {
        /// <summary>
        /// Validates the payment only while trang_thai holds that one status text. With dthu 500,
        /// giamgia 50 and tien_tt 460, the limit is 450, so an error is shown and focus returns to
        /// tien_tt. A payment of exactly 0 passes and resets dthu to b_tong_cuoc.
        /// </summary>
        private void tien_tt_Leave(object sender, EventArgs e)
        {
            if (trang_thai.Text == "Đối soát")
            {
                if (chuyen.OBJ_I(tien_tt.Value) > chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value))
                {
                    MessageBox.Show("loi:Tổng cước thanh toán không hợp lệ:loi");
                    tien_tt.Focus();
                }
                else
                {
                    if (chuyen.OBJ_I(tien_tt.Value) == 0)
                    {
                        dthu.Value = b_tong_cuoc;
                    }
                }
            }
        }
        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// CHUYEN_HANG runs on every key release in gr_lke, including navigation keys such as
        /// arrows, so it must tolerate being called repeatedly on the same row.
        /// </summary>
        private void gr_lke_KeyUp(object sender, KeyEventArgs e)
        {

            CHUYEN_HANG();
        }
        /// <summary>
        /// When pthuc is "T", tien_tt is locked and zeroed. Otherwise it becomes dthu minus
        /// giamgia, e.g. 500 - 50 = 450. If SelectedValue is null, ToString throws, the empty catch
        /// swallows it, and tien_tt keeps its old value.
        /// </summary>
        private void giamgia_Leave(object sender, EventArgs e)
        {
            try
            {
                if (pthuc.SelectedValue.ToString() == "T")
                {
                    tien_tt.ReadOnly = true;
                    tien_tt.Value = 0;
                }
                else
                    tien_tt.Value = chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value);
            }
            catch { }
        }

        /// <summary>
        /// Takes the rows behind gr_lke as a DataTable, removes the listed columns from that copy
        /// by ref, and hands the result to bang.Excel_FromDataTable. The grid itself is not
        /// altered.
        /// </summary>
        private void btnbosung_Click(object sender, EventArgs e)
        {

            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_BO_COT(ref dt, new string[] {"so_id","dchi_gui","nnhan_nhan","dthoai_nhan", "bang_cuoc", "tien_tt", "cuoc_chinh", "dvu_db"
                          ,"ma_tke","bill_dtac","cuoc_lx","pp_lx","tong_lx","ten_ctu"});
            bang.Excel_FromDataTable(dt);
        }
        /// <summary>
        /// Runs the whole workbook import on the UI thread up to the database call. The steps are:
        /// pick the file, read Sheet1, normalize and check each row, rename columns, serialize, and
        /// start the save thread. Any failed check shows one message and returns before anything is
        /// sent.
        /// </summary>
        private void nhap_file()
        {
            try
            {
                // Resets the shared flags read by SAVEFILEEXCEL and the background worker.
                // b_so_id_ctu goes back to "0" so a new import does not reuse the previous
                // document id.
                checkxuly = 0;
                statusfile = 0;
                this.b_so_id_ctu = "0";
                // Each check uses a "K"/"C" flag, and "C" marks a failure. The matching string
                // holds the offending value for the message shown after the loop.
                string ktra_bienxe = "K";
                string bien_xe = "";

                string ma_khach = "";
                string ktra_khach = "K";
                string ten_khach = "";

                string ktra_noi_dong = "K";
                string noi_dong = "";

                string str = string.Empty;
                DataTable dt_kinh_luoi = new DataTable();
                OpenFileDialog ofdo = new OpenFileDialog
                {
                    Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx",
                    Title = "Select a Excel file"
                };

                // Cancelling the dialog leaves str empty, so the method returns before any
                // connection or COM object is created.
                if (ofdo.ShowDialog() == DialogResult.OK) str = ofdo.FileName;

                if (str == string.Empty) { return; }

                try
                {
                    OleDbConnection connexcel = new OleDbConnection();
                    // The provider is chosen by whether the path contains "xlsx" anywhere, not
                    // just in the extension. IMEX=1 with ImportMixedTypes=Text makes columns with
                    // mixed types come back as text, so later comparisons against "" and literal
                    // strings work on strings.
                    if (str.Contains("xlsx"))
                    {
                        connexcel.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + str + ";" + "Extended Properties=\"Excel 12.0" + ";IMEX=1;ImportMixedTypes=Text\";";
                    }
                    else
                    {
                        connexcel.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + str + ";" + "Extended Properties=\"Excel 8.0" + ";IMEX=1;TypeGuessRows=100;ImportMixedTypes=Text\";";
                    }

                    Microsoft.Office.Interop.Excel.Application worddnNhap = default(Microsoft.Office.Interop.Excel.Application);
                    Microsoft.Office.Interop.Excel.Workbook wordbook = default(Microsoft.Office.Interop.Excel.Workbook);
                    // Creates a COM object from a fixed class id, cast to the Excel Application
                    // interface. The workbook is opened through it while OLE DB reads the file.
                    // The finally block quits the application and releases both COM references
                    // even when Fill throws, so no Excel process is left running.
                    worddnNhap = (Microsoft.Office.Interop.Excel.Application)System.Activator.CreateInstance(System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(new System.Guid("00024500-0000-0000-C000-000000000046")));
                    try
                    {
                        wordbook = worddnNhap.Workbooks.Open(str);
                        OleDbDataAdapter da = new OleDbDataAdapter();
                        // A workbook without a sheet named Sheet1 makes Fill throw. The exception
                        // passes through the finally block and is shown by the outer catch.
                        da = new OleDbDataAdapter("select * from  [Sheet1$]", connexcel);
                        da.Fill(dt_kinh_luoi);
                        wordbook.Close();
                    }
                    finally
                    {
                        worddnNhap.Quit();
                        if (wordbook != null) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(wordbook);
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(worddnNhap);
                    }

                    dt_kinh_luoi.TableName = "bill";
                    // P_DON is applied with ma_kh before rows are numbered, so the stt values
                    // assigned below follow the table order after that call.
                    bang.P_DON(ref dt_kinh_luoi, "ma_kh");

                    try
                    {
                        // Rows with an empty ten_diem_rot are skipped entirely: they get no stt
                        // and are not checked. stt is i + 1, so it counts skipped rows too. For
                        // example, if row index 1 is blank, row index 2 still gets stt 3.
                        for (int i = 0; i < dt_kinh_luoi.Rows.Count; i++)
                        {
                            if (dt_kinh_luoi.Rows[i]["ten_diem_rot"].ToString() != "")
                            {
                                dt_kinh_luoi.Rows[i]["stt"] = i + 1;
                                if (dt_kinh_luoi.Rows[i]["kenh"].ToString() == "Không")
                                {
                                    dt_kinh_luoi.Rows[i]["kenh"] = "0";
                                }
                                // Blank numeric cells become "0" so they serialize as numbers
                                // rather than empty text.
                                foreach (string cot in new string[] { "so_kien", "km_psinh", "don_gia", "pho_cam", "boc_xep" })
                                {
                                    if (dt_kinh_luoi.Rows[i][cot].ToString() == "")
                                    {
                                        dt_kinh_luoi.Rows[i][cot] = "0";
                                    }
                                }

                                // Converts tonnage labels to decimal strings: "2.5T" becomes
                                // "2.50", "1T" becomes "1.00", and blank becomes "0". The value is
                                // trimmed only for matching. A label not in the list, such as
                                // "2.2T", is left in the row exactly as read.
                                switch (dt_kinh_luoi.Rows[i]["trong_tai"].ToString().Trim())
                                {
                                    case "0.8T": dt_kinh_luoi.Rows[i]["trong_tai"] = "0.8"; break;
                                    case "1T": dt_kinh_luoi.Rows[i]["trong_tai"] = "1.00"; break;
                                    case "1.25T": dt_kinh_luoi.Rows[i]["trong_tai"] = "1.25"; break;
                                    case "1.4T": dt_kinh_luoi.Rows[i]["trong_tai"] = "1.40"; break;
                                    case "1.5T": dt_kinh_luoi.Rows[i]["trong_tai"] = "1.50"; break;
                                    case "1.8T": dt_kinh_luoi.Rows[i]["trong_tai"] = "1.80"; break;
                                    case "2T": dt_kinh_luoi.Rows[i]["trong_tai"] = "2.00"; break;
                                    case "2.5T": dt_kinh_luoi.Rows[i]["trong_tai"] = "2.50"; break;
                                    case "3T": dt_kinh_luoi.Rows[i]["trong_tai"] = "3.0"; break;
                                    case "3.5T": dt_kinh_luoi.Rows[i]["trong_tai"] = "3.50"; break;
                                    case "4T": dt_kinh_luoi.Rows[i]["trong_tai"] = "4.0"; break;
                                    case "5T": dt_kinh_luoi.Rows[i]["trong_tai"] = "5.00"; break;
                                    case "6T": dt_kinh_luoi.Rows[i]["trong_tai"] = "6.00"; break;
                                    case "7T": dt_kinh_luoi.Rows[i]["trong_tai"] = "7.00"; break;
                                    case "8T": dt_kinh_luoi.Rows[i]["trong_tai"] = "8.00"; break;
                                    case "9T": dt_kinh_luoi.Rows[i]["trong_tai"] = "9.00"; break;
                                    case "10T": dt_kinh_luoi.Rows[i]["trong_tai"] = "10.00"; break;
                                    case "11T": dt_kinh_luoi.Rows[i]["trong_tai"] = "11.00"; break;
                                    case "12T": dt_kinh_luoi.Rows[i]["trong_tai"] = "12.00"; break;
                                    case "13T": dt_kinh_luoi.Rows[i]["trong_tai"] = "13.00"; break;
                                    case "14T": dt_kinh_luoi.Rows[i]["trong_tai"] = "14.00"; break;
                                    case "15T": dt_kinh_luoi.Rows[i]["trong_tai"] = "15.00"; break;
                                    case "16T": dt_kinh_luoi.Rows[i]["trong_tai"] = "16.00"; break;
                                    case "17T": dt_kinh_luoi.Rows[i]["trong_tai"] = "17.00"; break;
                                    case "18T": dt_kinh_luoi.Rows[i]["trong_tai"] = "18.00"; break;
                                    case "19T": dt_kinh_luoi.Rows[i]["trong_tai"] = "19.00"; break;
                                    case "20T": dt_kinh_luoi.Rows[i]["trong_tai"] = "20.00"; break;
                                    case "": dt_kinh_luoi.Rows[i]["trong_tai"] = "0"; break;
                                }

                                // The plate is looked up in column "ma" of b_dt_xe, and -1 means
                                // not found. An empty plate skips this check. The first unknown
                                // plate stops the whole loop, so only one problem is ever
                                // reported.
                                string b_bien_xe = dt_kinh_luoi.Rows[i]["bien_xe"].ToString();
                                if (b_bien_xe != "")
                                {
                                    int role = -1;
                                    role = bang.Fi_TIM_ROW(b_dt_xe, "ma", b_bien_xe);
                                    if (role > -1)
                                    {
                                        ktra_bienxe = "K";
                                    }
                                    else
                                    {
                                        ktra_bienxe = "C";
                                        bien_xe = b_bien_xe;
                                        break;
                                    }
                                }


                                // The customer code is compared with the "ma" cell of every row of
                                // ma_kh. A null cell value makes ToString throw, which is caught
                                // below and shown as a message.
                                ma_khach = dt_kinh_luoi.Rows[i]["ma_kh"].ToString();
                                ktra_khach = "K";
                                for (int j = 0; j < ma_kh.Rows.Count; j++)
                                {
                                    if (ma_kh.Rows[j].Cells["ma"].Value.ToString() == ma_khach)
                                    {
                                        ktra_khach = "C";
                                        break;
                                    }
                                }

                                if (ktra_khach == "K")
                                {
                                    ten_khach = ma_khach;
                                    break;
                                }

                                // A warehouse that is blank or "#N/A" fails the row. The message
                                // then shows the row's noi_dong value, not the warehouse.
                                if (dt_kinh_luoi.Rows[i]["kho_hang"].ToString() == "#N/A" || dt_kinh_luoi.Rows[i]["kho_hang"].ToString() == "")
                                {
                                    ktra_noi_dong = "C";
                                    noi_dong = dt_kinh_luoi.Rows[i]["noi_dong"].ToString();
                                    break;
                                }
                            }
                        }


                        // Commits the in-place edits so every row is Unchanged before the table is
                        // serialized.
                        dt_kinh_luoi.AcceptChanges();
                        // Each failing check breaks out of the loop, so at most one of these three
                        // messages is shown: the one for the first failing row.
                        if (ktra_bienxe == "C")
                        {
                            MessageBox.Show("loi:Biển xe chưa khai báo : " + bien_xe + " :loi");
                            return;
                        }

                        if (ten_khach != "")
                        {
                            MessageBox.Show("loi:Khách hàng chưa khai báo : " + ten_khach + " :loi");
                            return;
                        }

                        if (ktra_noi_dong == "C")
                        {
                            MessageBox.Show("loi:Nơi đóng hàng chưa khai báo : " + noi_dong + " :loi");
                            return;
                        }
                        // The worker starts only after all checks pass. RunWorkerAsync throws if
                        // the worker is still busy from a previous import, and that lands in the
                        // catch below with checkxuly set to 1.
                        backgroundWorker.RunWorkerAsync();

                    }
                    catch (Exception ex)
                    {
                        checkxuly = 1;
                        MessageBox.Show(ex.Message);
                        wordbook.Close();
                        return;
                    }

                    try
                    {
                        // Renames the columns to the names used for the XML sent to the stored
                        // procedure, e.g. bien_xe becomes bienxe and lai_xe becomes ma_dtac.
                        // P_BO_HANG is then called with noi_dong and an empty value.
                        bang.P_DOI_TENCOL(ref dt_kinh_luoi, "tinh_xa_nhat", "tinh");
                        bang.P_DOI_TENCOL(ref dt_kinh_luoi, "huyen_xa_nhat", "huyen");
                        bang.P_DOI_TENCOL(ref dt_kinh_luoi, "bien_xe", "bienxe");
                        bang.P_DOI_TENCOL(ref dt_kinh_luoi, "ten_lai_xe", "laixe");
                        bang.P_DOI_TENCOL(ref dt_kinh_luoi, "lai_xe", "ma_dtac");
                        bang.P_DOI_TENCOL(ref dt_kinh_luoi, "boc_xep", "bocxep");
                        bang.P_BO_HANG(ref dt_kinh_luoi, "noi_dong", "");

                        // b_xml must be assigned before the thread starts, because SAVEFILEEXCEL
                        // reads it from the field rather than taking a parameter. The UI thread
                        // returns as soon as Start is called.
                        b_xml = bang.bang_xml(dt_kinh_luoi);

                        Thread thread1 = new Thread(SAVEFILEEXCEL);

                        thread1.Start();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        checkxuly = 1;
                        MessageBox.Show(ex.Message);
                        wordbook.Close();
                        b_thoat = "C";
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            catch (Exception ex8)
            {
                MessageBox.Show(ex8.Message);
            }
        }
        /// <summary>
        /// Builds the import table from a caller-supplied table by column position rather than by
        /// header name. Index 0 of the source is never read. Row 0 is dropped as a header, and only
        /// rows with a non-empty column 6 (dchi) are kept. No plate, customer or warehouse checks
        /// run here; problems surface only through the stored procedure's status codes.
        /// </summary>
        private void nhap_file(DataTable b_dt_sl)
        {
            DataTable dt_kinh_luoi = new DataTable();
            // Works on a copy so that removing the header row leaves the caller's table intact. An
            // empty source makes RemoveAt(0) throw, and the outer catch shows that error.
            DataTable dtnhap = b_dt_sl.Copy();
            dt_kinh_luoi.Columns.Add("stt", typeof(string));
            dt_kinh_luoi.Columns.Add("ngay_ht", typeof(string));
            dt_kinh_luoi.Columns.Add("ma_kh", typeof(string));
            dt_kinh_luoi.Columns.Add("loai_bp", typeof(string));
            dt_kinh_luoi.Columns.Add("tinh_gui", typeof(string));
            dt_kinh_luoi.Columns.Add("ma_tinh_gui", typeof(string));
            dt_kinh_luoi.Columns.Add("dchi", typeof(string));
            dt_kinh_luoi.Columns.Add("tinh", typeof(string));
            dt_kinh_luoi.Columns.Add("quan_huyen", typeof(string));
            dt_kinh_luoi.Columns.Add("ten_sp", typeof(string));
            dt_kinh_luoi.Columns.Add("so_luong", typeof(int));
            dt_kinh_luoi.Columns.Add("kluong", typeof(float));
            dt_kinh_luoi.Columns.Add("pt_tt", typeof(string));
            dt_kinh_luoi.Columns.Add("cod", typeof(float));
            dt_kinh_luoi.Columns.Add("kgia", typeof(float));
            dt_kinh_luoi.Columns.Add("km", typeof(float));
            dt_kinh_luoi.Columns.Add("don_gia", typeof(float));
            try
            {
                dtnhap.Rows.RemoveAt(0);
                for (int i = 0; i < dtnhap.Rows.Count; i++)
                {
                    if (dtnhap.Rows[i][6].ToString() != "")
                    {
                        DataRow dr = dt_kinh_luoi.NewRow();
                        // stt counts from the first row after the header, including rows skipped
                        // for an empty address. Source row 3 after the header therefore becomes
                        // stt 4.
                        dr[0] = i + 1;
                        dr[1] = dtnhap.Rows[i][1].ToString();
                        dr[2] = dtnhap.Rows[i][2].ToString();
                        dr[3] = dtnhap.Rows[i][3].ToString();
                        dr[4] = dtnhap.Rows[i][4].ToString();
                        dr[5] = dtnhap.Rows[i][5].ToString();
                        dr[6] = dtnhap.Rows[i][6].ToString();
                        dr[7] = dtnhap.Rows[i][7].ToString();
                        dr[8] = dtnhap.Rows[i][8].ToString();
                        dr[9] = dtnhap.Rows[i][9].ToString();
                        // Quantity, cod and kgia have both commas and dots stripped, so "1.250"
                        // becomes "1250". Text that is still not numeric throws when stored in the
                        // int or float column, and the outer catch reports it.
                        if (dtnhap.Rows[i][10].ToString() == "")
                            dr[10] = "0";
                        else
                            dr[10] = dtnhap.Rows[i][10].ToString().Replace(",", "").Replace(".", "");
                        // Weight, km and don_gia lose only commas, keeping the decimal point:
                        // "1,250.5" becomes "1250.5".
                        if (dtnhap.Rows[i][11].ToString() == "")
                            dr[11] = "0";
                        else
                            dr[11] = dtnhap.Rows[i][11].ToString().Replace(",", "");
                        dr[12] = dtnhap.Rows[i][12].ToString();

                        if (dtnhap.Rows[i][13].ToString() == "")
                            dr[13] = "0";
                        else
                            dr[13] = dtnhap.Rows[i][13].ToString().Replace(",", "").Replace(".", "");
                        if (dtnhap.Rows[i][14].ToString() == "")
                            dr[14] = "0";
                        else
                            dr[14] = dtnhap.Rows[i][14].ToString().Replace(",", "").Replace(".", "");
                        if (dtnhap.Rows[i][15].ToString() == "")
                            dr[15] = "0";
                        else
                            dr[15] = dtnhap.Rows[i][15].ToString().Replace(",", "");
                        if (dtnhap.Rows[i][16].ToString() == "")
                            dr[16] = "0";
                        else
                            dr[16] = dtnhap.Rows[i][16].ToString().Replace(",", "");

                        dt_kinh_luoi.Rows.Add(dr);
                    }
                }

                // Shared state is reset only after the table has been built, unlike the
                // parameterless overload, which resets it before opening the file.
                checkxuly = 0;
                statusfile = 0;
                this.b_so_id_ctu = "0";
                try
                {
                    dt_kinh_luoi.TableName = "bill";
                    bang.P_DON(ref dt_kinh_luoi, "ma_kh");


                    // The worker starts before the XML is built. Non-SQL exceptions from P_DON,
                    // the worker or serialization reach the empty catch below, which shows no
                    // message and leaves checkxuly at 0.
                    try
                    {
                        backgroundWorker.RunWorkerAsync();

                        bang.P_BO_HANG(ref dt_kinh_luoi, "dchi", "");


                        b_xml = bang.bang_xml(dt_kinh_luoi);

                        Thread thread1 = new Thread(SAVEFILEEXCEL);

                        thread1.Start();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        checkxuly = 1;
                        MessageBox.Show(ex.Message);
                        b_thoat = "C";
                        return;
                    }


                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex8)
            {
                MessageBox.Show(ex8.Message);
            }
        }
        /// <summary>
        /// Runs on the thread started by either nhap_file overload and reads b_xml and b_tenfile
        /// from fields. Row 0 of the first result table carries trang_thai. "0" means success and
        /// reports tong. Codes "1" to "7" each choose a message prefix and which columns of the
        /// second table to list.
        /// </summary>
        private void SAVEFILEEXCEL()
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt_alert = new DataTable();
                object[] values = new object[] { this.b_xml, b_tenfile };
                ds = dbsql.Fds_LKE(values, "VTAI_CHUYEN_XE_NH_EXCEL_207");
                if (ds.Tables[0].Rows[0]["trang_thai"].ToString() == "0")
                {
                    MessageBox.Show("DONE, Tổng bill: " + ds.Tables[0].Rows[0]["tong"].ToString());
                }
                else
                {
                    // Every listed row appends "STT: n ..." with a trailing ", ". For example,
                    // status "2" with two rows yields "...STT: 3 Mã A, STT: 5 Mã B, ". A code
                    // outside 1 to 7 shows an empty message.
                    string dem = "";
                    string tt = "";
                    dt_alert = ds.Tables[1];
                    if (ds.Tables[0].Rows[0]["trang_thai"].ToString() == "1")
                    {
                        tt = "Ngày tạo đơn không đúng: ";
                        for (int i = 0; i < dt_alert.Rows.Count; i++)
                        {
                            dem = dem + "STT: " + dt_alert.Rows[i]["stt"].ToString() + " Ngày " + dt_alert.Rows[i]["ngay_ht"].ToString() + ", ";
                        }
                    }
                    else if (ds.Tables[0].Rows[0]["trang_thai"].ToString() == "2")
                    {
                        tt = "Mã khách hàng chưa khai báo: ";
                        for (int i = 0; i < dt_alert.Rows.Count; i++)
                        {
                            dem = dem + "STT: " + dt_alert.Rows[i]["stt"].ToString() + " Mã " + dt_alert.Rows[i]["ma_kh"].ToString() + ", ";
                        }
                    }
                    else if (ds.Tables[0].Rows[0]["trang_thai"].ToString() == "3")
                    {
                        tt = "Loại bưu phẩm chưa khai báo: ";
                        for (int i = 0; i < dt_alert.Rows.Count; i++)
                        {
                            dem = dem + "STT: " + dt_alert.Rows[i]["stt"].ToString() + " Loại bp " + dt_alert.Rows[i]["loai_bp"].ToString() + ", ";
                        }
                    }
                    else if (ds.Tables[0].Rows[0]["trang_thai"].ToString() == "4")
                    {
                        tt = "Tỉnh gửi không đúng: ";
                        for (int i = 0; i < dt_alert.Rows.Count; i++)
                        {
                            dem = dem + "STT: " + dt_alert.Rows[i]["stt"].ToString() + " Tỉnh " + dt_alert.Rows[i]["tinh_gui"].ToString() + ", ";
                        }
                    }
                    else if (ds.Tables[0].Rows[0]["trang_thai"].ToString() == "5")
                    {
                        tt = "Tỉnh nhận không đúng: ";
                        for (int i = 0; i < dt_alert.Rows.Count; i++)
                        {
                            dem = dem + "STT: " + dt_alert.Rows[i]["stt"].ToString() + " Tỉnh " + dt_alert.Rows[i]["loai_bp"].ToString() + ", ";
                        }
                    }
                    else if (ds.Tables[0].Rows[0]["trang_thai"].ToString() == "6")
                    {
                        tt = "Thanh toán không đúng: ";
                        for (int i = 0; i < dt_alert.Rows.Count; i++)
                        {
                            dem = dem + "STT: " + dt_alert.Rows[i]["stt"].ToString() + " PT_TT " + dt_alert.Rows[i]["pt_tt"].ToString() + ", ";
                        }
                    }
                    else if (ds.Tables[0].Rows[0]["trang_thai"].ToString() == "7")
                    {
                        tt = "Chưa khai cước: ";
                        for (int i = 0; i < dt_alert.Rows.Count; i++)
                        {
                            dem = dem + "STT: " + dt_alert.Rows[i]["stt"].ToString() + " Từ " + dt_alert.Rows[i]["tinh_gui"].ToString() + " đến " + dt_alert.Rows[i]["tinh"].ToString() + ", ";
                        }
                    }

                    MessageBox.Show(tt + dem);
                }
                // Refreshing and resetting happen after both success and a reported error, but not
                // when an exception is thrown. In that case only checkxuly is set and the message
                // is shown.
                checkxuly = 1;
                Get_Data();
                P_MOI();
            }
            catch (Exception ex)
            {
                checkxuly = 1;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Calls VTAI_LO_HANG_XOA once per row of b_dt_luu with its so_id. An exception on any row
        /// stops the rest silently, so earlier rows stay deleted and later ones remain.
        /// </summary>
        private void P_XOA_EXCEL()
        {
            try
            {
                for (int i = 0; i < b_dt_luu.Rows.Count; i++)
                {
                    object[] _params = new object[] { b_dt_luu.Rows[i]["so_id"].ToString() };
                    dbsql.P_GOIHAM(_params, "VTAI_LO_HANG_XOA");
                }
            }

            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Copies each edit of ret_ma_kh into ma_kh as it is typed.
        /// </summary>
        private void ret_ma_kh_TextChanged(object sender, EventArgs e)
        {
            ma_kh.Text = ret_ma_kh.Text;
        }
        private void ddl_noiphat_ValueChanged(object sender, EventArgs e)
        {
        }
        private void ddl_noiphat_Leave(object sender, EventArgs e)
        {
        }
        private void ma1_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Pressing Enter in dai, rong or cao recomputes the converted weight through
        /// TINH_KLUONG_QD. Enter in kluong_qd then recomputes the charge.
        /// </summary>
        private void dai_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.TINH_KLUONG_QD();
            }
        }

        private void rong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.TINH_KLUONG_QD();
            }
        }

        private void cao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.TINH_KLUONG_QD();
            }
        }

        private void kluong_qd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_CUOC();
            }
        }

        /// <summary>
        /// Only "P" changes anything: tien_tt becomes cuoc_chinh minus giamgia and is locked.
        /// giamgia_Leave subtracts from dthu instead, so the two handlers can produce different
        /// amounts.
        /// </summary>
        private void pthuc_ValueChanged(object sender, EventArgs e)
        {

            if (pthuc.SelectedValue.ToString() == "P")
            {
                tien_tt.Value = chuyen.OBJ_I(cuoc_chinh.Value) - chuyen.OBJ_I(giamgia.Value);
                tien_tt.ReadOnly = true;
            }
        }
        private void pthuc_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tien_tt_ValueChanged(object sender, EventArgs e)
        {

        }



        private void dr_kh1_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Leaving dr_kh1 runs the customer check in ktra_kh.
        /// </summary>
        private void dr_kh1_Leave(object sender, EventArgs e)
        {
            ktra_kh();
        }
    }
}
