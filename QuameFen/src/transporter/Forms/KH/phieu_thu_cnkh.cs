/*
 * Runs a WinForms screen for entering, listing, deleting and importing receipt vouchers; it stores
 * them through stored procedures called with dbsql. On load, cn_noibo_Load sizes the form to the
 * screen, fills the lookup lists and finishes with P_MOI, which clears the entry fields and seeds
 * the month grid with one row. The field b_so_id_thu links the steps: P_MOI sets it to "0",
 * CHUYEN_HANG sets it to the so_id of the list row the user picks, and btnNhap_Click and
 * btnXoa_Click send it to the database. After a save or delete succeeds, P_LKE reloads the list
 * for the chosen date range and P_MOI resets the form, in that order.
 */
using Cthuvien;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using Infragistics.Win.UltraWinGrid;
using System.Reflection;
using System.Drawing.Printing;

namespace transporter.Forms.KH
{
    public partial class phieu_thu_cnkh : Cthuvien.fnhap
    {
        /// <summary>
        /// Band whose summaries showTotalGrid added last time; it is kept so the next call can
        /// clear them before adding the "GrandTotal" key again.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridBand gridBand;
        private Cthuvien.ngay ngay_ht;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Label label8;
        private MaskedTextBox ngay_d;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Cthuvien.DR_nhapW nguoi_lp;
        private Label label21;
        private Label label22;
        private Cthuvien.nd tham_chieu;
        private Cthuvien.DR_nhapW phan_loai;
        private Label label24;
        private Cthuvien.nd noi_dung;
        private Label label25;
        private Cthuvien.nd ten_cbo_nop;
        private Label label26;
        private Cthuvien.DR_nhapW ma_cbo;
        private Label label27;
        private Label label28;
        private Cthuvien.nd so_hd;
        private Label label29;
        private Label label30;
        /// <summary>
        /// "0" means the form holds a voucher not yet saved; any other value is the so_id of the
        /// voucher loaded by CHUYEN_HANG, and btnXoa_Click refuses to delete while it is "0".
        /// </summary>
        public string b_so_id_thu = "0";
        public string b_so_id_chi = "0";
        private GroupBox groupBox2;
        private RadioButton ck;
        private RadioButton tm;
        private Label label31;
        private Cthuvien.nd phieu_thu;
        private Cthuvien.so tien_thu;
        private Label label32;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke_thu;
        private Infragistics.Win.Misc.UltraButton Xóa;
        private Infragistics.Win.Misc.UltraButton btn_moi;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton btn_luu;
        private Label label36;
        private Cthuvien.DR_nhapE loai_cn;
        private Cthuvien.DR_nhapW ma_dvi;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Label label38;
        private Cthuvien.nd dchi_thu;
        private Label label20;
        private Infragistics.Win.Misc.UltraButton btn_lay_cn;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_thang_thu;
        private Cthuvien.DR_nhapW ma_cn_thu;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource6;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource7;
        private MaskedTextBox ngay_c;
        private Label label1;

        /// <summary>
        /// Validates the form and saves one receipt. The checks run in order (posting date, debt
        /// type, debt code, collector for cash, unit, classification, month total, creator), and
        /// each failure shows a message, usually focuses the control and returns before anything is
        /// sent.
        /// </summary>
        private void btnNhap_Click(object sender, EventArgs e)
        {
            // A converted value of 30000101 is treated as a failed conversion of the posting date
            // text.
            int b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
            if (b_ngay_ht == 30000101)
            {
                MessageBox.Show("Sai định dạng ngày hạch toán");
                ngay_ht.Focus();
            }
            else
            {
                // Voucher type "T" is the same code P_LKE passes when listing, so saved receipts
                // show up in the list.
                string b_loai_ct = "T";
                string b_loai_cn = loai_cn.Value.ToString();
                if (b_loai_cn == "")
                {
                    MessageBox.Show("Chưa chọn loại công nợ");
                    loai_cn.Focus();
                    return;
                }
                string b_ma_dt = "";
                b_ma_dt = ma_cn_thu.Value.ToString();
                if (b_ma_dt == "")
                {
                    MessageBox.Show("Chưa chọn mã công nợ");
                    ma_cn_thu.Focus();
                    return;
                }
                string b_ma_cbo = "";
                // A collector is required only for cash payment; with bank transfer b_ma_cbo stays
                // "" and is sent empty.
                if (tm.Checked == true)
                {
                    // The catch covers a Value that cannot be turned into text, such as null, and
                    // the check after it covers a blank selection.
                    try
                    {
                        b_ma_cbo = ma_cbo.Value.ToString();
                    }
                    catch
                    {
                        MessageBox.Show("chọn cán bộ thu tiền");
                        ma_cbo.Focus();
                        return;
                    }
                    if (b_ma_cbo == "")
                    {
                        MessageBox.Show("chọn cán bộ thu tiền");
                        ma_cbo.Focus();
                        return;
                    }
                }
                string b_ten_cbo_nop = ten_cbo_nop.Text.ToString();
                string b_so_ct = phieu_thu.Text;
                string b_nd = noi_dung.Text;
                string b_tien_te = "";
                //thông tin chứng từ
                b_tien_te = ma_dvi.Value.ToString();
                if (b_tien_te == "")
                {
                    MessageBox.Show("Chưa chọn đơn vị số liệu");
                    ma_dvi.Focus();
                    return;
                }
                string b_so_hd = so_hd.Text;
                string b_phan_loai = phan_loai.Value.ToString();
                if (b_phan_loai == "")
                {
                    MessageBox.Show("Chưa chọn phân loại thu");
                    phan_loai.Focus();
                    return;
                }
                //thông tin thanh toán

                string b_ma_nt = "VND";
                Double b_tien = chuyen.OBJ_N(tien_thu.Value);


                //kiểm tra tổng tiền phân bổ theo tháng có bằng tổng tiền thu không
                System.Data.DataTable dt_thang_thu = grid2.Fdt_GRID_BANG(gr_thang_thu);
                // Rewrites each month cell into the yyyyMM00 form, whichever of three layouts it
                // arrives in, before the rows are summed and serialised.
                for (int dr = 0; dr < dt_thang_thu.Rows.Count; dr++)
                {
                    string b_ps = dt_thang_thu.Rows[dr]["thang"].ToString();
                    // Six characters with no slash are read as MMyyyy, e.g. "112023" gives "2023"
                    // + "11" + "00" = "20231100". "7/2024" is also six characters but has a slash,
                    // so it goes to the parse branch.
                    if (b_ps.Length == 6 & !b_ps.ToString().Contains("/"))
                    {
                        b_ps = b_ps.Substring(2, 4) + b_ps.Substring(0, 2) + "00";
                    }
                    else if (b_ps.Length == 8 & !b_ps.Contains("/"))
                    {
                        // Eight characters with no slash are already yyyyMM00 and are kept as they are.
                    }
                    else
                    {
                        // Any other value must be "MM/yyyy" or "M/yyyy", e.g. "07/2024" gives "20240700".
                        // New rows from P_MOI use this form.
                        DateTime b_thang;
                        if (!DateTime.TryParseExact(b_ps, new string[] { "MM/yyyy", "M/yyyy" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out b_thang))
                        {
                            MessageBox.Show("Sai định dạng tháng");
                            gr_thang_thu.Focus();
                            return;
                        }
                        b_ps = b_thang.ToString("yyyyMM", System.Globalization.CultureInfo.InvariantCulture) + "00";
                    }
                    dt_thang_thu.Rows[dr]["thang"] = b_ps;
                    // Drops a trailing ".00" from the amount text, so "150000.00" becomes "150000"
                    // before the table is serialised.
                    dt_thang_thu.Rows[dr]["tien"] = dt_thang_thu.Rows[dr]["tien"].ToString().Replace(".00", "");
                }
                // The month amounts must add up exactly to the receipt total, but only for
                // classification CNKH; other classifications skip this check. For example, rows of
                // 100000 and 50000 against a total of 150000 pass.
                Double b_tien_thu_thang = bang.Fn_TIM_TONG(dt_thang_thu, "tien");
                if (b_tien_thu_thang != b_tien && b_phan_loai == "CNKH")
                {
                    MessageBox.Show("Tiền chi tiết theo tháng đang khác tổng tiền thu");
                    tien_thu.Focus();
                    return;
                }

                // Payment method defaults to cash "TM" and becomes "CK" only when the transfer
                // button is checked.
                string b_loai_tien = "TM";
                if (ck.Checked == true)
                {
                    b_loai_tien = "CK";
                }
                //thông tin nội bộ
                string b_tham_chieu = tham_chieu.Text;
                string b_nlp = "";
                // Unlike the collector, the creator is not checked for a blank value; only a
                // failure to read Value stops the save.
                try
                {
                    b_nlp = nguoi_lp.Value.ToString();
                }
                catch
                {
                    MessageBox.Show("chọn người lập phiếu");
                    return;
                }
                string b_dchi_thu = dchi_thu.Text;
                // The table is renamed before serialising, so bang_xml receives a table called
                // thang_tt rather than the grid's own table name.
                dt_thang_thu.TableName = "thang_tt";
                string b_xml_thang = bang.bang_xml(dt_thang_thu);

                // Nineteen values are passed in a fixed order with the procedure name; b_so_id_thu
                // goes first, so a loaded voucher sends its so_id and a new one sends "0".
                object[] p = { b_so_id_thu.ToString(), b_ngay_ht, b_loai_ct, b_ma_dt, b_so_ct, b_nd, b_ma_nt, b_tien, b_tien_te, b_so_hd, b_loai_cn, b_ma_cbo, b_phan_loai, b_loai_tien, b_tham_chieu, b_nlp, b_dchi_thu, b_ten_cbo_nop, b_xml_thang };
                try
                {
                    // The list is refreshed before the form is cleared. If the call fails, the
                    // message is shown and the form keeps its values so the user can correct them.
                    dbsql.P_GOIHAM(p, "CPN_KH_COD_CN_NH");
                    MessageBox.Show("Nhập chứng từ thu tiền thành công!");
                    P_LKE("T");
                    P_MOI();
                    btn_moi.Focus();
                }
                catch (System.Data.SqlClient.SqlException sqlExc)
                {
                    MessageBox.Show(sqlExc.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        public phieu_thu_cnkh()
        {
            InitializeComponent();
        }

        private Infragistics.Win.Misc.UltraButton ultraButton11;
        private System.Windows.Forms.Label label2;
        private PrintDialog printDialog1;
        private PrintDocument printDocument1;
        private System.Windows.Forms.Label label3;
        private Cthuvien.DR_nhapW ht_tt;

        /// <summary>
        /// Rebuilds the grand total of the tien column for the list grid. Earlier summaries are
        /// cleared first, and any error while clearing is ignored. With the format ###,###,###,
        /// 1234567 shows as "1,234,567" (group separator per culture) and a total of 0 shows as an
        /// empty cell.
        /// </summary>
        private void showTotalGrid()
        {
            try
            {
                if (gridBand != null)
                {
                    gridBand.Summaries.Clear();
                }
            }
            catch
            {
            }
            // Band 0 of the list must contain a column named tien, or the lookup here fails.
            gridBand = this.gr_lke_thu.DisplayLayout.Bands[0];
            gridBand.Columns["tien"].AllowRowSummaries = AllowRowSummaries.True;
            Infragistics.Win.UltraWinGrid.UltraGridColumn tong_diem = gridBand.Columns["tien"];
            Infragistics.Win.UltraWinGrid.SummarySettings GrandTotal = gridBand.Summaries.Add("GrandTotal", SummaryType.Sum, tong_diem);
            GrandTotal.DisplayFormat = "{0:###,###,###}";
            GrandTotal.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            GrandTotal.SummaryDisplayArea = SummaryDisplayAreas.TopFixed | SummaryDisplayAreas.BottomFixed;
            gridBand.SummaryFooterCaption = "Tổng: ";
        }
        /// <summary>
        /// Only kind "T" queries the database; any other value leaves the grid as it is and just
        /// rebuilds the total.
        /// </summary>
        private void P_LKE(string b_kieu)
        {
            if (b_kieu == "T")
            {
                string b_ht_tt = "";
                // If the payment filter cannot be read, b_ht_tt stays "", which is also the value
                // of the "Toàn bộ" entry built in cn_noibo_Load.
                try { b_ht_tt = ht_tt.Value.ToString(); } catch { }
                // The list is filtered by the range in ngay_d and ngay_c, voucher type "T" and the
                // payment filter ("", "TM" or "CK").
                object[] p = { chuyen.CNG_SO(ngay_d.Text), chuyen.CNG_SO(ngay_c.Text), "T", b_ht_tt };
                System.Data.DataTable dt = dbsql.Fdt_LKE(p, "CPN_COD_CN_TU_TBO_LKE");
                gr_lke_thu.DataSource = dt;
            }
            showTotalGrid();
        }

        /// <summary>
        /// Returns the form to a new, unsaved voucher. The posting date and the cash/transfer
        /// choice are not reset, so they carry over to the next entry.
        /// </summary>
        private void P_MOI()
        {
            se.se_nsd se_nsd1 = se.Fse_KTRA();
            b_so_id_thu = "0";

            phieu_thu.Text = "";
            // Unit and creator default to the values in the object returned by se.Fse_KTRA.
            ma_dvi.Value = se_nsd1.ma_dvi;
            so_hd.Text = "";
            ma_cn_thu.Value = "";
            ma_cbo.Value = "";
            ten_cbo_nop.Text = "";
            noi_dung.Text = "";
            phan_loai.Value = "CNKH";
            dchi_thu.Text = "";
            tien_thu.Value = "0";
            tham_chieu.Text = "";
            nguoi_lp.Value = se_nsd1.nsd;
            loai_cn.Value = "K";
            
            ma_cn_thu.Focus();
            // Seeds the month grid with one row for the current month in "MM/yyyy" form, an amount
            // of 0 and chon set to true; btnNhap_Click later converts that form to yyyyMM00.
            DataTable dt_thang_thu = new DataTable();
            dt_thang_thu.Columns.Add("thang", typeof(string));
            dt_thang_thu.Columns.Add("ps", typeof(int));
            dt_thang_thu.Columns.Add("tien", typeof(int));
            dt_thang_thu.Columns.Add("chon", typeof(bool));
            dt_thang_thu.Rows.Add();
            dt_thang_thu.Rows[0]["thang"] = DateTime.Now.ToString("MM/yyyy");
            dt_thang_thu.Rows[0]["tien"] = "0";
            dt_thang_thu.Rows[0]["ps"] = "0";
            dt_thang_thu.Rows[0]["chon"] = true;

            // The month grid is bound through ultraDataSource2, the same source CHUYEN_HANG reuses
            // when it loads a saved breakdown.
            bang.bang_ultra(ref ultraDataSource2, dt_thang_thu);
            gr_thang_thu.DataSource = ultraDataSource2;

        }

        private void ma_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void CHUYEN_HANG()
        {
            try
            {

            }
            catch
            { }

        }
        /// <summary>
        /// Copies the active list row into the entry fields and loads that voucher's month
        /// breakdown. Any exception, such as having no active row, is swallowed, and fields already
        /// set stay as they are.
        /// </summary>
        private void CHUYEN_HANG(string b_loai_ct)
        {
            try
            {
                if (b_loai_ct == "T")
                {
                    // The active row's index is used on the table built from the grid, so both
                    // must list rows in the same order.
                    DataTable dt_ct = grid2.Fdt_GRID_BANG(gr_lke_thu);
                    int b_row = gr_lke_thu.ActiveRow.Index;
                    DataRow dr = dt_ct.Rows[b_row];
                    b_so_id_thu = dr["so_id"].ToString();
                    phieu_thu.Text = dr["so_ct"].ToString();

                    // Any loai_tien other than "TM" selects bank transfer.
                    if (dr["loai_tien"].ToString() == "TM") { tm.Checked = true; } else { ck.Checked = true; }
                    ma_dvi.Value = dr["ma_quy"].ToString();
                    so_hd.Text = dr["so_hd"].ToString();
                    loai_cn.Value = dr["loai_cn"].ToString();
                    ma_cn_thu.Value = dr["ma_cn"].ToString();
                    ngay_ht.Value = dr["ngay_ht"].ToString();
                    dchi_thu.Text = dr["dchi"].ToString();
                    ma_cbo.Value = dr["ma_cbo"].ToString();
                    ten_cbo_nop.Text = dr["ten_cbo"].ToString();
                    noi_dung.Text = dr["nd"].ToString();
                    phan_loai.Value = dr["phan_loai"].ToString();
                    tien_thu.Value = dr["tien"].ToString();
                    tham_chieu.Text = dr["tham_chieu"].ToString();
                    nguoi_lp.Value = dr["nlp"].ToString();

                    // The breakdown is fetched by so_id, and a chon column set to true is added
                    // for every row so the table has the same shape as the one P_MOI builds.
                    object[] p = { b_so_id_thu };
                    System.Data.DataTable dt = dbsql.Fdt_LKE(p, "CPN_KH_CN_THANG_TT_CT");
                    dt.Columns.Add("chon", typeof(bool));
                    for (int dr1 = 0; dr1 < dt.Rows.Count; dr1++)
                    {
                        dt.Rows[dr1]["chon"] = true;
                    }
                    bang.bang_ultra(ref ultraDataSource2, dt);
                    gr_thang_thu.DataSource = ultraDataSource2;
                }

            }
            catch (Exception)
            {

            }
            return;

        }

        /// <summary>
        /// Deletes the loaded voucher by its so_id, then refreshes the list and clears the form the
        /// same way a save does.
        /// </summary>
        private void btnXoa_Click_1(object sender, EventArgs e)
        {
            if (b_so_id_thu == "0")
            {
                MessageBox.Show("loi:chua chon chung tu");
                return;
            }
            object[] p = { b_so_id_thu};
            try
            {
                dbsql.P_GOIHAM(p, "CPN_KH_COD_CN_XOA");

                MessageBox.Show("Đã xóa phiếu thu!");
                P_LKE("T");
                P_MOI();
                btn_moi.Focus();
            }
            catch (System.Data.SqlClient.SqlException sqlExc)
            {
                MessageBox.Show(sqlExc.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       

        /// <summary>
        /// Both activating a row and clicking a cell load the row, so one selection can run
        /// CHUYEN_HANG twice.
        /// </summary>
        private void gr_lke_AfterRowActivate(object sender, EventArgs e)
        {
            CHUYEN_HANG("T");
        }

        /// <summary>
        /// Leaving the posting date refreshes the list, although the list query itself uses ngay_d
        /// and ngay_c.
        /// </summary>
        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            P_LKE("T");
        }

        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            CHUYEN_HANG("T");
        }


        /// <summary>
        /// Imports vouchers from the first sheet of a chosen Excel file and sends them as XML with
        /// the posting date. Cancelling the dialog leaves filePath empty, and nothing happens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string filePath = string.Empty;
            DataTable dt = new DataTable();
            DataTable dtexcel = new DataTable();
            se.se_nsd se_nsd1 = se.Fse_KTRA();

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx) |*.xlsx";
            openFileDialog.Title = "Select a Excel file";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                filePath = openFileDialog.FileName;

            if (filePath == string.Empty)
            { }
            else
            {
                // Any failure, such as a missing Sheet1, ends the import with its error's
                // message.
                try
                {
                    System.Data.OleDb.OleDbConnection MyConnection = new System.Data.OleDb.OleDbConnection();
                    // The provider is chosen by whether the path contains "xlsx". HDR=NO reads the
                    // header row as data, and IMEX=1 with ImportMixedTypes=Text brings mixed
                    // columns in as text.
                    if (filePath.Contains("xlsx"))
                    {
                        MyConnection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;TypeGuessRows=100;ImportMixedTypes=Text\";";
                    }
                    else
                    {
                        MyConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended Properties=\"Excel 8.0;IMEX=1;TypeGuessRows=100;HDR=NO;ImportMixedTypes=Text\";";
                    }
                    // The sheet must be named Sheet1; otherwise Fill throws and the outer catch
                    // shows the error.
                    System.Data.OleDb.OleDbDataAdapter MyCommand = new System.Data.OleDb.OleDbDataAdapter("select * from  [Sheet1$]", MyConnection);
                    MyCommand.Fill(dt);
                    // Clone copies only the schema, so column types can still be changed to string
                    // here, because DataTable refuses a type change once a column holds data.
                    dtexcel = dt.Clone();
                    dtexcel.TableName = "bill";
                    for (int i = 0; i < dtexcel.Columns.Count; i++)
                    {
                        dtexcel.Columns[i].DataType = typeof(string);
                        bang.P_DOI_TENCOL(ref dtexcel, dtexcel.Columns[i].ColumnName, dtexcel.Columns[i].ColumnName.ToString().Trim());
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        dtexcel.ImportRow(dr);
                    }
                    // The first eight columns take their names from the trimmed cells of the first
                    // row. One of those header cells must read tong_tien, because that column is
                    // used further down.
                    for (int i = 0; i < dtexcel.Columns.Count; i++)
                    {
                        if (i < 8)
                        {
                            dtexcel.Columns[i].ColumnName = dtexcel.Rows[0][i].ToString().Trim();
                        }
                        try
                        {
                            if (i > 7)
                                dtexcel.Columns.RemoveAt(8);
                        }
                        catch
                        { }
                    }
                    // Removes the header row used for the names and then the row below it, so data
                    // starts at the sheet's third row.
                    dtexcel.Rows.RemoveAt(0);
                    dtexcel.Rows.RemoveAt(0);

                    for (int i = 0; i < dtexcel.Rows.Count; i++)
                    {
                        // Strips thousands separators, e.g. "1,250,000" becomes "1250000".
                        dtexcel.Rows[i]["tong_tien"] = dtexcel.Rows[i]["tong_tien"].ToString().Replace(",", "");
                    }
                    string xml = bang.bang_xml(dtexcel);
                    int b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
                    try
                    {
                        object[] s = { b_ngay_ht, xml };
                        // Only a SqlException is caught here; any other failure reaches the outer
                        // catch, which also shows its message.
                        dbsql.P_GOIHAM(s, "CPN_KH_CN_NH_EXCEL");
                        MessageBox.Show("Them thanh cong!");
                    }
                    catch (System.Data.SqlClient.SqlException sqlExc)
                    {
                        MessageBox.Show(sqlExc.Message);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the template thu_chi_mau.xls from the bc folder under the application's startup
        /// path through the shell. If that throws, it creates a COM object from a class id, casts
        /// it to the Excel application interface and opens the workbook maximized and visible. A
        /// failure in that second path is rethrown.
        /// </summary>
        private void btn_mau_Click(object sender, EventArgs e)
        {
            string b_tenfile = System.Windows.Forms.Application.StartupPath + "\\bc" + "\\thu_chi_mau.xls";
            try
            {
                System.Diagnostics.Process.Start(b_tenfile);

            }
            catch (Exception)
            {
                try
                {
                    Microsoft.Office.Interop.Excel.Application excel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                    Microsoft.Office.Interop.Excel._Workbook workbook = excel.Workbooks.Open(b_tenfile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    excel.Visible = true;
                    excel.ActiveWindow.Zoom = 100;
                    excel.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    excel.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Forces a collection and waits for finalizers, so wrappers held for the COM
                    // objects can be released even when opening failed.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prepares the form: it scales grid columns and resizes the form to the screen, binds
        /// every lookup list, seeds the month grid, and calls P_MOI last, after each control it
        /// sets has its data source.
        /// </summary>
        private void cn_noibo_Load(object sender, EventArgs e)
        {
            se.se_nsd se_nsd1 = se.Fse_KTRA();
            int hInch, cInch, wInch, cwidthInch;
            hInch = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            cInch = this.Height;
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                // Columns scale by the screen width over 1364; on a 1920-wide screen the factor is
                // about 1.408, so a 100-pixel column becomes floor(140.8) = 140.
                float eInch = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / float.Parse("1364");
                float rInch = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / float.Parse("650");
                System.Drawing.SizeF newSize = new System.Drawing.SizeF(eInch, rInch); //ti le frm
                // Only controls placed directly on the form are visited; grids inside containers
                // keep their widths.
                foreach (System.Windows.Forms.Control c in this.Controls)
                {

                    if (c is Cthuvien.GR_lke gd1)
                    {
                        for (int i = 0; i < gd1.DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            gd1.DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor(Convert.ToDouble(gd1.DisplayLayout.Bands[0].Columns[i].Width * eInch)).ToString());
                        }
                    }
                    if (c is Infragistics.Win.UltraWinGrid.UltraGrid gd)
                    {
                        for (int i = 0; i < gd.DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            gd.DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor(Convert.ToDouble(gd.DisplayLayout.Bands[0].Columns[i].Width * eInch)).ToString());
                        }
                    }
                }
            }
            else
            {
                float wInchp = float.Parse(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width.ToString()) * float.Parse("1351") / float.Parse("1366") / float.Parse("1364");
                float hInchp = float.Parse(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height.ToString()) * float.Parse("8") / float.Parse("10") / float.Parse("595");
                Cthuvien.form.P_KTHUOC(this, 1360f, 650f);
            }

            hInch = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            cInch = this.Height;
            wInch = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            cwidthInch = this.Width;
            // Since cInch is the current height, the form ends up 105 pixels shorter than the
            // screen below 800 pixels, e.g. 768 gives 663, and 95 shorter otherwise.
            if (hInch < 800)
            {
                this.Height = this.Height + (hInch - cInch - 105);
            }
            else
            {
                this.Height = this.Height + (hInch - cInch - 95);
            }
            // The list grid stretches to 10 pixels short of the screen's right edge, e.g. a
            // 1366-wide screen with the grid's Left at 300 gives 1056.
            gr_lke_thu.Width = wInch - gr_lke_thu.Left - 10;
            // Each width band leaves its own margin, e.g. a 1366-wide screen falls in the 1360 to
            // 1599 band and gets a form 25 pixels narrower than the screen.
            if (wInch >= 1920)
            {
                this.Width = this.Width + (wInch - cwidthInch - 5);
            }
            if (wInch < 1900 & wInch >= 1600)
            {
                this.Width = this.Width + (wInch - cwidthInch - 10);
            }
            if (wInch < 1600 & wInch >= 1360)
            {
                this.Width = this.Width + (wInch - cwidthInch - 25);
            }
            if (wInch < 1360 & wInch >= 1028)
            {
                this.Width = this.Width + (wInch - cwidthInch - 45);
            }
            if (wInch < 1028)
            {
                this.Width = this.Width + (wInch - cwidthInch - 75);
            }
            this.Top = 0;
            this.Left = 0;


            // Units show their ten and store their ma; P_MOI and btnNhap_Click read and write the
            // ma.
            DataTable dtdv = dbsql.Fdt_LKE("CPN_DVI_LKE");
            ma_dvi.DataSource = dtdv;
            ma_dvi.DisplayMember = "ten";
            ma_dvi.ValueMember = "ma";

            // The payment filter offers "" for all, "TM" for cash and "CK" for transfer; P_LKE
            // sends the selected code unchanged.
            DataTable dthtratt = new DataTable();
            dthtratt.Columns.Add("ma", typeof(string));
            dthtratt.Columns.Add("ten", typeof(string));
            dthtratt.Rows.Add();
            dthtratt.Rows[0]["ma"] = "";
            dthtratt.Rows[0]["ten"] = "Toàn bộ";
            dthtratt.Rows.Add();
            dthtratt.Rows[1]["ma"] = "TM";
            dthtratt.Rows[1]["ten"] = "Tiền mặt";
            dthtratt.Rows.Add();
            dthtratt.Rows[2]["ma"] = "CK";
            dthtratt.Rows[2]["ten"] = "Chuyển khoản";
            ht_tt.DataSource = dthtratt;
            ht_tt.DisplayMember = "ten";
            ht_tt.ValueMember = "ma";

            // The thu lookup is a copy trimmed by P_BO_HANG on loai with "C" and without the loai
            // column. Its ValueMember is ma_nhom, so the "CNKH" value compared in btnNhap_Click is
            // an ma_nhom code.
            DataTable dtptt = dbsql.Fdt_LKE("CPN_PLOAI_THU_CHI_LKE");
            DataTable dtthu = dtptt.Copy();
            bang.P_BO_HANG(ref dtthu, "loai", "C");
            bang.P_BO_COT(ref dtthu, "loai");

            phan_loai.DataSource = dtthu;
            phan_loai.DisplayMember = "ten";
            phan_loai.ValueMember = "ma_nhom";

            DataTable dtchi = dtptt.Copy();
            bang.P_BO_HANG(ref dtchi, "loai", "T");
            bang.P_BO_COT(ref dtchi, "loai");

            // This first index is overwritten by the "K" that P_MOI sets at the end of loading.
            loai_cn.SelectedIndex = 0;
            chon_kh();
            // One copy of the staff table feeds both the collector list and the creator list.
            DataTable dt = se.b_dt_cbo.Copy();
            ma_cbo.DataSource = dt;
            ma_dvi.Value = se_nsd1.ma_dvi;
            nguoi_lp.DataSource = dt;

            tm.Checked = true;
            // The list range defaults to day 01 of the current month through today.
            ngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");
            ngay_d.Text = DateTime.Now.ToString("01/MM/yyyy");


            // P_MOI, called at the end, builds this same one-row table again and rebinds it.
            DataTable dt_thang_thu = new DataTable();
            dt_thang_thu.Columns.Add("thang", typeof(string));
            dt_thang_thu.Columns.Add("ps", typeof(int));
            dt_thang_thu.Columns.Add("tien", typeof(int));
            dt_thang_thu.Columns.Add("chon", typeof(bool));
            dt_thang_thu.Rows.Add();
            dt_thang_thu.Rows[0]["thang"] = DateTime.Now.ToString("MM/yyyy");
            dt_thang_thu.Rows[0]["tien"] = "0";
            dt_thang_thu.Rows[0]["ps"] = "0";
            dt_thang_thu.Rows[0]["chon"] = true;

            bang.bang_ultra(ref ultraDataSource2, dt_thang_thu);
            gr_thang_thu.DataSource = ultraDataSource2;



            P_MOI();
        }

        /// <summary>
        /// Fills the debt code list from a copy of se.b_dt_ma_kh, so the shared table itself stays
        /// unchanged. The copy is trimmed by P_BO_HANG on loai with "2", loses the listed columns
        /// and has ma and ten put in order. The selected ma is what btnNhap_Click sends as b_ma_dt.
        /// </summary>
        private void chon_kh()
        {
            se.se_nsd se_nsd1 = se.Fse_KTRA();
            DataTable dt = se.b_dt_ma_kh.Copy();
            bang.P_BO_HANG(ref dt, "loai", "2");
            bang.P_BO_COT(ref dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "mat_khau", "dchi_lh" });
            bang.P_DOI_VTRI(ref dt, "ma", "ten");
            ma_cn_thu.DataSource = dt;
            ma_cn_thu.ValueMember = "ma";
            ma_cn_thu.DisplayMember = "ten";
        }
    }
}
