/*
 * A Windows Forms screen for payment-out vouchers on customer debts: it lists saved vouchers,
 * loads a selected one into the inputs, saves or deletes vouchers through stored procedures, and
 * imports vouchers from an Excel sheet. Load sizes the form to the screen, fills the dropdowns,
 * lists vouchers for the current month and seeds the month grid. The row-activate and cell-click
 * handlers copy the active list row into the inputs and fetch its month rows. The field
 * b_so_id_thu links these steps: a selected row sets it, save and delete send it, and a reset puts
 * it back to "0". After a save or delete succeeds, the list is reloaded and the inputs are reset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using Excel = Microsoft.Office.Interop.Excel;


namespace COD.Forms.KH
{
    public partial class phieu_chi_cnkh : Cthuvien.fnhap
    {
        /// <summary>
        /// Remembers the list grid's band so showTotalGrid can clear its summaries before adding
        /// the GrandTotal summary again on each reload.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridBand gridBand;
        private Cthuvien.ngay ngay_ht;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Label label8;
        private MaskedTextBox ngay_nh;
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
        private GroupBox groupBox2;
        private RadioButton ck;
        private RadioButton tm;
        private Label label31;
        /// <summary>
        /// The id of the voucher loaded from the list, or "0" when none is loaded; delete refuses
        /// "0", and save sends it as the first procedure argument.
        /// </summary>
        public string b_so_id_thu = "0";

        public string b_so_id_chi = "0";
        private Cthuvien.nd phieu_thu;
        private Cthuvien.so tien_thu;
        private Label label32;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.Misc.UltraButton HD_XOA;
        private Infragistics.Win.Misc.UltraButton HD_CHON;
        private Infragistics.Win.Misc.UltraButton Xóa;
        private Infragistics.Win.Misc.UltraButton btn_moi;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton btn_luu;
        private Label label36;
        private Cthuvien.DR_nhapE loai_cn;
        private Cthuvien.DR_nhapW ma_dvi;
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
        private Label label2;
        private Infragistics.Win.Misc.UltraButton ultraButton11;
        private MaskedTextBox ngay_c;
        private Label label1;
        private MaskedTextBox ngay_d;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Label label3;
        private Cthuvien.DR_nhapW ht_tt;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke_thu;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_thang_chi;
        private Label label4;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource8;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public phieu_chi_cnkh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save runs the checks in order; the first one that fails shows a message, focuses the
        /// control and returns, so nothing is sent.
        /// </summary>
        private void btnNhap_Click(object sender, EventArgs e)
        {
            // The check treats a converted value of 30000101 as an unreadable posting date.
            int b_ngay_ht = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);
            if (b_ngay_ht == 30000101)
            {
                MessageBox.Show("Sai định dạng ngày hạch toán");
                ngay_ht.Focus();
                return;
            }
            // The voucher type is fixed at "C", the same type P_LKE lists with, so a saved voucher
            // can show up in the list.
            string b_loai_ct = "C";
            string b_loai_cn = loai_cn.Value.ToString();
            if (b_loai_cn == "")
            {
                MessageBox.Show("Chưa chọn loại công nợ");
                loai_cn.Focus();
                return;
            }
            string b_ma_cn = ma_cn_thu.Value.ToString();
            if (b_ma_cn == "")
            {
                MessageBox.Show("Chưa chọn mã công nợ");
                ma_cn_thu.Focus();
                return;
            }
            string b_ma_cbo = "";
            // For cash the receiving officer is required. A null Value makes ToString throw, and
            // an empty string is refused too.
            if (ck.Checked == false)
            {
                try
                {
                    b_ma_cbo = ma_cbo.Value.ToString();
                }
                catch
                {
                    MessageBox.Show("chọn cán bộ nhận tiền");
                    ma_cbo.Focus();
                    return;
                }
                if (b_ma_cbo == "")
                {
                    MessageBox.Show("chọn cán bộ nhận tiền");
                    ma_cbo.Focus();
                    return;
                }
            }
            else
            {
                // For a bank transfer no receiving officer is sent, even if one is still selected.
                b_ma_cbo = "";
            }
            string b_ten_cbo_nop = ten_cbo_nop.Text.ToString();
            string b_phieu_thu = phieu_thu.Text;
            string b_noi_dung = noi_dung.Text;
            string b_ma_dvi = "";
            // An empty unit value blocks the save.
            b_ma_dvi = ma_dvi.Value.ToString();
            if (b_ma_dvi == "")
            {
                MessageBox.Show("Chưa chọn đơn vị số liệu");
                ma_dvi.Focus();
                return;
            }
            string b_so_hd = so_hd.Text;
            string b_phan_loai = phan_loai.Value.ToString();
            if (b_phan_loai == "")
            {
                MessageBox.Show("Chưa chọn phân loại chi");
                phan_loai.Focus();
                return;
            }
            // The currency is always VND.
            string b_ma_nt = "VND";
            // The total is rounded to whole units with Math.Round's default to-even rule, e.g.
            // 1500.6 gives 1501 and 2.5 gives 2.
            double b_tong_tien = Math.Round(Cthuvien.chuyen.OBJ_N(tien_thu.Value));
            // The month rows are copied into a table, so the rewrites below change what is sent
            // but not what the grid shows.
            System.Data.DataTable b_dt_thang =Cthuvien.grid2.Fdt_GRID_BANG(gr_thang_chi);
            for(int b_dong=0; b_dong<b_dt_thang.Rows.Count;b_dong ++)
            {
                string b_thang = b_dt_thang.Rows[b_dong]["thang"].ToString();
                // Six characters without a slash are read as MMyyyy, e.g. "032024" gives "2024" +
                // "03" + "00" = "20240300".
                if (b_thang.Length == 6 & !b_thang.ToString().Contains("/"))
                {
                    b_thang = b_thang.Substring(2, 4) + b_thang.Substring(0, 2) + "00";
                }
                else if (b_thang.Length == 8 & !b_thang.Contains("/"))
                {
                    // Eight characters with no slash are already yyyyMM00 and are kept as they are.
                }
                else
                {
                    // Any other value must be MM/yyyy or M/yyyy, e.g. "03/2024" becomes "2024" +
                    // "03" + "00" = "20240300".
                    DateTime b_thang_dt;
                    // AllowWhiteSpaces accepts spaces around the month, and one unreadable row
                    // stops the whole save.
                    if (!DateTime.TryParseExact(b_thang, new string[] { "MM/yyyy", "M/yyyy" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out b_thang_dt))
                    {
                        MessageBox.Show("Sai định dạng tháng");
                        gr_thang_chi.Focus();
                        return;
                    }
                    b_thang = b_thang_dt.ToString("yyyyMM", System.Globalization.CultureInfo.InvariantCulture) + "00";
                }
                b_dt_thang.Rows[b_dong]["thang"] = b_thang;
                // Amount text loses ".00", e.g. "1500.00" becomes "1500".
                b_dt_thang.Rows[b_dong]["tien"] = b_dt_thang.Rows[b_dong]["tien"].ToString().Replace(".00", "");
            }
            // The month amounts are summed and rounded the same way as the total. Only the TTTHUA
            // category requires them to match, e.g. total 1000 against months 600 + 300 is refused
            // only for that category.
            double b_tong_phan_bo = Math.Round(Cthuvien.bang.Fn_TIM_TONG(b_dt_thang,"tien"));
            if (b_tong_phan_bo != b_tong_tien & b_phan_loai == "TTTHUA")
            {
                MessageBox.Show("Tiền chi tiết theo tháng đang khác tổng tiền chi");
                tien_thu.Focus();
                return;
            }    
                // The payment method is TM unless the transfer option is checked, matching the
                // TM/CK codes in the list filter.
                string b_ht_thanh_toan = "TM";
            if (ck.Checked)
            {
                b_ht_thanh_toan = "CK";
            }
            string b_tham_chieu = tham_chieu.Text;
            string b_nguoi_lp = Convert.ToString(nguoi_lp.Value);
            string b_dchi = dchi_thu.Text;
            b_dt_thang.TableName = "thang_tt";
            // The rows are serialised after the table is named thang_tt.
            string b_xml_thang = Cthuvien.bang.bang_xml(b_dt_thang);
            // The procedure takes these 19 values by position, so reordering this array changes
            // which value lands in which parameter.
            object[] b_coll = { b_so_id_thu, b_ngay_ht,  b_loai_ct,   b_ma_cn,  b_phieu_thu,  b_noi_dung,
                                   b_ma_nt,  b_tong_tien,  b_ma_dvi,  b_so_hd, b_loai_cn , b_ma_cbo,  b_phan_loai,
                                   b_ht_thanh_toan,  b_tham_chieu,  b_nguoi_lp,  b_dchi , b_ten_cbo_nop, b_xml_thang};
            try
            {
                // On failure the exception message is shown and the inputs are kept, so the user
                // can correct them and save again.
                Cthuvien.dbsql.P_GOIHAM(b_coll, "CPN_KH_COD_CN_NH");
                MessageBox.Show("Nhập chứng từ chi tiền thành công!");
                P_LKE("C");
                P_MOI();
                btn_moi.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the sum footer for the tien column of the list grid after each reload.
        /// </summary>
        private void showTotalGrid()
        {
            try
            {
                // Old summaries are cleared first, so repeated reloads do not add a second
                // GrandTotal summary; any error while clearing is ignored.
                if (gridBand != null)
                {
                    gridBand.Summaries.Clear();
                }
            }
            catch { }
            // Band 0 is read again after the data source changes, so the summary goes onto the
            // current band.
            gridBand = gr_lke_thu.DisplayLayout.Bands[0];
            gridBand.Columns["tien"].AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            Infragistics.Win.UltraWinGrid.UltraGridColumn col = gridBand.Columns["tien"];
            Infragistics.Win.UltraWinGrid.SummarySettings summarySetting = gridBand.Summaries.Add("GrandTotal"
                                                                                                , Infragistics.Win.UltraWinGrid.SummaryType.Sum
                                                                                                , col);
            // The format groups thousands, e.g. 1234567 shows as 1,234,567 with the culture's
            // separator, and a zero total shows as empty because every digit is #.
            summarySetting.DisplayFormat = "{0:###,###,###}";
            summarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // BottomFixed keeps the total visible at the bottom of the grid while the rows scroll.
            summarySetting.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            gridBand.SummaryFooterCaption = "Tổng: ";
        }

        /// <summary>
        /// Only "C" reloads the list; any other value leaves the list as it is but still rebuilds
        /// the footer.
        /// </summary>
        private void P_LKE(string b_kieu)
        {
            if (b_kieu == "C")
            {
                string b_hinh_thuc = "";
                try
                {
                    // If the filter has no value, the error is ignored and the method stays empty,
                    // the same code as the first option Load adds.
                    b_hinh_thuc = ht_tt.Value.ToString();
                }
                catch { }    
                // The arguments are the from date, the to date, voucher type "C" and the
                // payment-method filter, in that order.
                object[] b_coll = { Cthuvien.chuyen.CNG_SO(ngay_d.Text), Cthuvien.chuyen.CNG_SO(ngay_c.Text), "C" ,b_hinh_thuc};
                System.Data.DataTable tbl = Cthuvien.dbsql.Fdt_LKE(b_coll, "CPN_COD_CN_TU_TBO_LKE");
                gr_lke_thu.DataSource = tbl;
            };
            showTotalGrid();
        }

        /// <summary>
        /// Resets the inputs for a new voucher. The posting date, unit and debt type are not
        /// cleared, so consecutive entries keep them.
        /// </summary>
        private void P_MOI()
        {
            // With the id back at "0", delete refuses until a row is chosen again, and the next
            // save sends 0 as the id.
            b_so_id_thu = "0";
            phieu_thu.Text = "";
            tm.Checked = true;
            so_hd.Text = "";
            ma_cn_thu.Value = "";
            ma_cbo.Value = "";
            ten_cbo_nop.Text = "";
            noi_dung.Text = "";
            phan_loai.Value = "";
            dchi_thu.Text = "";
            tien_thu.Value = "0";
            tham_chieu.Text = "";
            nguoi_lp.Value = "";
            System.Data.DataTable VLTABLE = new System.Data.DataTable();
            VLTABLE.Columns.Add("thang", typeof(string));
            // ps and tien are integer columns, so the "0" strings below are stored as numbers.
            VLTABLE.Columns.Add("ps", typeof(int));
            VLTABLE.Columns.Add("tien", typeof(int));
            VLTABLE.Columns.Add("chon", typeof(bool));
            VLTABLE.Rows.Add();
            // The month grid starts with one selected row for the current month, in "MM/yyyy"
            // form, which the save turns into yyyyMM00 (e.g. "03/2024" gives "20240300").
            VLTABLE.Rows[0]["thang"] = DateTime.Now.ToString("MM/yyyy");
            VLTABLE.Rows[0]["ps"] = "0";
            VLTABLE.Rows[0]["tien"] = "0";
            VLTABLE.Rows[0]["chon"] = true;
            // The table is loaded into ultraDataSource2, which the month grid binds to.
            Cthuvien.bang.bang_ultra(ref ultraDataSource2, VLTABLE);
            gr_thang_chi.DataSource = ultraDataSource2;
            ma_cn_thu.Focus();
        }

        private void ma_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void CHUYEN_HANG()
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Fills the inputs from the active row of the list grid and loads that voucher's month
        /// rows; only type "C" is handled.
        /// </summary>
        private void CHUYEN_HANG(string b_loai_ct)
        {
            try             
            {
                if (b_loai_ct == "C")
                {
                    // The grid's active row index is used as the index into the copied table, so
                    // the table must keep the grid's row order.
                    System.Data.DataTable dt = Cthuvien.grid2.Fdt_GRID_BANG(gr_lke_thu);

                    int dong = gr_lke_thu.ActiveRow.Index;
                    System.Data.DataRow dr = dt.Rows[dong];
                    b_so_id_thu = dr["so_id"].ToString();
                    phieu_thu.Text = dr["so_ct"].ToString();

                    // Any payment code other than "TM" selects the transfer option.
                    if(dr["loai_tien"].ToString() =="TM")
                    {
                        tm.Checked = true;
                    }
                    else
                    {
                        ck.Checked = true;
                    }
                    ma_dvi.Value = dr["ma_quy"].ToString();
                    so_hd.Text = dr["so_hd"].ToString();
                    loai_cn.Value = dr["loai_cn"].ToString();
                    ma_cn_thu.Value = dr["ma_cn"].ToString();
                    dchi_thu.Text = dr["dchi"].ToString();
                    ma_cbo.Value = dr["ma_cbo"].ToString();
                    ten_cbo_nop.Text = dr["ten_cbo"].ToString();
                    noi_dung.Text = dr["nd"].ToString();
                    phan_loai.Value = dr["phan_loai"].ToString();
                    tien_thu.Value = dr["tien"].ToString();
                    tham_chieu.Text = dr["tham_chieu"].ToString();
                    nguoi_lp.Value = dr["nlp"].ToString();
                    // Setting the posting date here does not reload the list; only leaving that
                    // control does.
                    ngay_ht.Text = dr["ngay_ht"].ToString();
                    object[] b_coll = { b_so_id_thu};
                    // The month rows are fetched by voucher id, separately from the list.
                    System.Data.DataTable b_dt_thang = Cthuvien.dbsql.Fdt_LKE(b_coll, "CPN_KH_CN_THANG_TT_CT");
                    // A chon column is added and set to true on every fetched row, so all loaded
                    // months start selected like the new-voucher row.
                    b_dt_thang.Columns.Add("chon", typeof(bool));
                    for(int b_dong =0;b_dong<b_dt_thang.Rows.Count;b_dong++)
                    {
                        b_dt_thang.Rows[b_dong]["chon"] = true;
                    }
                    Cthuvien.bang.bang_ultra(ref ultraDataSource2, b_dt_thang);

                    // Any exception, such as no active row, ends the copy silently and leaves the
                    // inputs as far as they got.
                    gr_thang_chi.DataSource = ultraDataSource2;
                }
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Deletes the loaded voucher by id and then, as after a save, reloads the list and resets
        /// the inputs.
        /// </summary>
        private void btnXoa_Click_1(object sender, EventArgs e)
        {
            if (b_so_id_thu == "0")
            {
                MessageBox.Show("loi:chua chon chung tu");
                return;
            }
            else
            {
                object[] coll = { b_so_id_thu };
                try
                {
                    Cthuvien.dbsql.P_GOIHAM(coll, "CPN_KH_COD_CN_XOA");
                    MessageBox.Show("Đã xóa phiếu thu!");
                    P_LKE("C");
                    P_MOI();
                    btn_moi.Focus();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void gr_lke_AfterRowActivate(object sender, EventArgs e)
        {
            // Both the row-activate and cell-click handlers load the row, so clicking the row that
            // is already active loads it again.
            CHUYEN_HANG("C");
        }

        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            // Leaving the posting-date control reloads the list, which uses the from/to dates
            // rather than this date.
            P_LKE("C");
        }

        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            CHUYEN_HANG("C");
        }

        /// <summary>
        /// Imports vouchers from Sheet1 of a chosen Excel file: the first row gives the column
        /// names, the next row is discarded, and the rest is sent as XML with the posting date.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string path = string.Empty;
            DataTable b_dt = new DataTable();
            System.Data.DataTable source_add = new System.Data.DataTable();
            Cthuvien.se.se_nsd b_se = Cthuvien.se.Fse_KTRA();
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx) |*.xlsx";
            theDialog.Title = "Select a Excel file";
            // Cancelling the dialog leaves the path empty, and the method returns.
            if (theDialog.ShowDialog() == DialogResult.OK) path = theDialog.FileName;
            if (path == string.Empty)
                return;
            else
            try
            {
                OleDbConnection thisconection = new OleDbConnection();
                // The ACE provider is used when "xlsx" appears anywhere in the path, otherwise
                // Jet. HDR=NO reads the header row as data, and IMEX=1 with ImportMixedTypes=Text
                // reads mixed columns as text.
                if (path.Contains("xlsx"))
                {
                    thisconection.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Extended Properties=" + "\"" + "Excel 12.0;IMEX=1;HDR=NO;TypeGuessRows=100;ImportMixedTypes=Text" + "\"" + ";";
                }
                else
                {
                    thisconection.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=" + "\"" + "Excel 8.0;IMEX=1;TypeGuessRows=100;HDR=NO;ImportMixedTypes=Text" + "\"" + ";";
                }
                // Only a sheet named Sheet1 is read; any other name makes the fill fail into the
                // outer catch.
                OleDbDataAdapter thisdatabase = new OleDbDataAdapter("select * from  [Sheet1$]", thisconection);
                    thisdatabase.Fill(b_dt);
                    // Clone copies only the schema. The columns are switched to string while the
                    // copy is still empty, so ImportRow then stores every cell as text.
                    source_add=b_dt.Clone();
                    source_add.TableName = "bill";

                for (int i = 0; i < source_add.Columns.Count; i++)
                {
                    source_add.Columns[i].DataType = typeof(string);
                    Cthuvien.bang.P_DOI_TENCOL(ref source_add, source_add.Columns[i].ColumnName, source_add.Columns[i].ColumnName.ToString().Trim());
                }
                foreach (DataRow rows in b_dt.Rows)
                {
                    source_add.ImportRow(rows);
                }
                // Row 0 holds the header cells because HDR=NO, and its first eight values become
                // column names. From index 8 on, each pass removes the column at position 8, which
                // also lowers Columns.Count and ends the loop sooner.
                for (int i = 0; i < source_add.Columns.Count; i++)
                {                    
                    if (i < 8)
                    source_add.Columns[i].ColumnName = source_add.Rows[0][i].ToString().Trim();
                    try
                    {
                        if (i > 7) source_add.Columns.RemoveAt(8);
                    }
                    catch { }
                }
                // The header row is removed, then the row that moved up to index 0, so two rows go
                // in total.
                source_add.Rows.RemoveAt(0);
                source_add.Rows.RemoveAt(0);
                for (int i = 0; i < source_add.Rows.Count; i++)
                {
                    // A column named tong_tien must exist, and its commas are stripped, e.g.
                    // "1,500,000" becomes "1500000".
                    source_add.Rows[i]["tong_tien"] =source_add.Rows[i]["tong_tien"].ToString().Replace(",","");
                }
                string b_xml_VT = Cthuvien.bang.bang_xml(source_add);
                // The form's posting date is sent with the XML, so every imported row gets the
                // same date.
                int b_ngay_ht = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);
                try
                {
                    object[] b_coll2 = { b_ngay_ht, b_xml_VT };
                    Cthuvien.dbsql.P_GOIHAM(b_coll2, "CPN_KH_CN_NH_EXCEL");
                    MessageBox.Show("Them thanh cong!");
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Opens the template thu_chi_mau.xls from the bc folder under the program's start folder.
        /// The shell opens it first, and if that throws, Excel automation opens it visible and
        /// maximised.
        /// </summary>
        private void btn_mau_Click(object sender, EventArgs e)
        {
            string b_mau = (Application.StartupPath + @"\bc\thu_chi_mau.xls");
            try
            {
                System.Diagnostics.Process.Start(b_mau);
            }
            catch (Exception)
            {
                try
                {
                    try
                    {

                        Excel.Application xla = new Excel.Application();
                        Excel._Workbook wb = xla.Workbooks.Open(b_mau, System.Type.Missing, System.Type.Missing,
                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                        System.Type.Missing, System.Type.Missing, System.Type.Missing);
                        xla.Visible = true; xla.ActiveWindow.Zoom=100;
                        xla.ActiveWindow.WindowState = Excel.XlWindowState.xlMaximized;
                        xla.WindowState = Excel.XlWindowState.xlMaximized;

                    }
                    catch (Exception)
                    {
                        // A failure in the Excel fallback is rethrown out of the handler after the
                        // finally block forces a collection.
                        throw;
                    }
                    finally
                    {
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                }
                finally
                {

                }
            }
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the form: it scales grid columns and sizes the window to the screen, binds the
        /// dropdowns, lists this month's vouchers and seeds the month grid.
        /// </summary>
        private void cn_noibo_Load(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd b_se = Cthuvien.se.Fse_KTRA();
            int b_cao = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            int c_cao = this.Height;
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                // On screens at least 1366 wide, column widths grow by width/1364, e.g. 1920/1364
                // ≈ 1.4076 turns 100 into 140. Only controls placed directly on the form are
                // scaled, not controls inside containers.
                float b_ty_le = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / float.Parse("1364");
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl is Cthuvien.GR_lke)
                    {
                        for (int i = 0; i < (ctrl as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            (ctrl as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor((((ctrl as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[i].Width) * b_ty_le)).ToString());
                        }
                    }
                    if (ctrl is Infragistics.Win.UltraWinGrid.UltraGrid)
                    {
                        for (int i = 0; i < (ctrl as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            (ctrl as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor((((ctrl as Infragistics.Win.UltraWinGrid.UltraGrid).DisplayLayout.Bands[0].Columns[i].Width) * b_ty_le)).ToString());
                        }
                    }
                }
            }
            else
            {
                Cthuvien.form.P_KTHUOC(this, 1360, 650);
            }
            b_cao = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            c_cao = this.Height;
            int b_rong = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int c_rong = this.Width;

            // The height becomes the screen height minus 105 below 800, or minus 95 otherwise,
            // e.g. 768 gives 663.
            if (b_cao < 800)
            {
                this.Height = this.Height + (b_cao - c_cao - 105);
            }
            else
            {
                this.Height = this.Height + (b_cao - c_cao - 95);
            }
            // The list grid is widened to end 10 pixels before the screen's right edge.
            gr_lke_thu.Width = b_rong - gr_lke_thu.Left - 10;
            // The form width becomes the screen width minus a margin: 5 at 1920 and up, 10 for
            // 1600–1899, 25 for 1360–1599, 45 for 1028–1359 and 75 below 1028. A width of
            // 1900–1919 matches no branch and keeps the current width.
            if (b_rong >= 1920)
            {
                this.Width = this.Width + (b_rong - c_rong - 5);
            }
            if (b_rong < 1900 & b_rong >= 1600)
            {
                this.Width = this.Width + (b_rong - c_rong - 10);
            }
            if (b_rong >= 1360 & b_rong < 1600)
            {
                this.Width = this.Width + (b_rong - c_rong - 25);
            }
            if (b_rong < 1360 & b_rong >= 1028)
            {
                this.Width = this.Width + (b_rong - c_rong - 45);
            }
            if (b_rong < 1028)
            {
                this.Width = this.Width + (b_rong - c_rong - 75);
            }
            this.Top = 0;
            this.Left = 0;
            // Units are shown by ten and stored by ma.
            System.Data.DataTable b_dt_dvi = Cthuvien.dbsql.Fdt_LKE("CPN_DVI_LKE");
            ma_dvi.DataSource = b_dt_dvi;
            ma_dvi.DisplayMember = "ten";
            ma_dvi.ValueMember = "ma";
            // The payment filter offers an empty code for all methods, TM and CK; P_LKE sends the
            // chosen code.
            System.Data.DataTable b_hinh_thuc_tt = new System.Data.DataTable();
            b_hinh_thuc_tt.Columns.Add("ma", typeof(string));
            b_hinh_thuc_tt.Columns.Add("ten", typeof(string));
            b_hinh_thuc_tt.Rows.Add();
            b_hinh_thuc_tt.Rows[0]["ma"] = "";
            b_hinh_thuc_tt.Rows[0]["ten"] = "Toàn bộ";
            b_hinh_thuc_tt.Rows.Add();
            b_hinh_thuc_tt.Rows[1]["ma"] = "TM";
            b_hinh_thuc_tt.Rows[1]["ten"] = "Tiền mặt";
            b_hinh_thuc_tt.Rows.Add();
            b_hinh_thuc_tt.Rows[2]["ma"] = "CK";
            b_hinh_thuc_tt.Rows[2]["ten"] = "Chuyển khoản";
            ht_tt.DataSource= b_hinh_thuc_tt;
            ht_tt.DisplayMember = "ten";
            ht_tt.ValueMember = "ma";
            
            System.Data.DataTable b_phan_loai = Cthuvien.dbsql.Fdt_LKE("CPN_PLOAI_THU_CHI_LKE");
            // Rows are filtered on a copy, so the fetched table itself stays unchanged.
            System.Data.DataTable b_phan_loai_loc = b_phan_loai.Copy();
            Cthuvien.bang.P_BO_HANG(ref b_phan_loai_loc, "loai",  "T");
            Cthuvien.bang.P_BO_COT(ref b_phan_loai_loc, new string[] { "loai" });
            phan_loai.DataSource = b_phan_loai_loc;
            phan_loai.DisplayMember = "ten";
            phan_loai.ValueMember = "ma_nhom";
            // Index 1 is the default debt type; save refuses an empty one.
            loai_cn.SelectedIndex = 1;
            chon_kh();
            // One copy of the session staff table feeds both the receiving-officer and preparer
            // dropdowns.
            System.Data.DataTable b_dt_ma = Cthuvien.se.b_dt_cbo.Copy();
            ma_cbo.DataSource = b_dt_ma;
            // The unit defaults to the signed-in session's unit.
            ma_dvi.Value = b_se.ma_dvi;
            nguoi_lp.DataSource = b_dt_ma;
            tm.Checked = true;
            
              // The list range runs from the first of this month to today, e.g. on 15/03/2024 it
              // is 01/03/2024 to 15/03/2024.
              ngay_nh.Text = DateTime.Now.ToString("dd/MM/yyyy");
              ngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");
              ngay_d.Text = DateTime.Now.ToString("01/MM/yyyy");
              // The list is loaded before the month grid is seeded; the seeded grid matches the
              // one P_MOI builds.
              P_LKE("C");
            System.Data.DataTable VLTABLE = new System.Data.DataTable();
            VLTABLE.Columns.Add("thang", typeof(string));
            VLTABLE.Columns.Add("ps", typeof(int));
            VLTABLE.Columns.Add("tien", typeof(int));
            VLTABLE.Columns.Add("chon", typeof(bool));
            VLTABLE.Rows.Add();
            VLTABLE.Rows[0]["thang"] = DateTime.Now.ToString("MM/yyyy");
            VLTABLE.Rows[0]["ps"] = "0";
            VLTABLE.Rows[0]["tien"] = "0";
            VLTABLE.Rows[0]["chon"] = true;
            Cthuvien.bang.bang_ultra(ref ultraDataSource2, VLTABLE);
            gr_thang_chi.DataSource = ultraDataSource2;
        }

        /// <summary>
        /// Builds the customer list for the debt-code dropdown from a copy of the session customer
        /// table, filtered on loai and cut to fewer columns, keyed by ma and shown by ten.
        /// </summary>
        private void chon_kh()
        {
            Cthuvien.se.se_nsd b_se = Cthuvien.se.Fse_KTRA();

            System.Data.DataTable b_dt = Cthuvien.se.b_dt_ma_kh.Copy();
            Cthuvien.bang.P_BO_HANG(ref b_dt, "loai", "2");
            Cthuvien.bang.P_BO_COT(ref b_dt, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", 
                "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "mat_khau", "dchi_lh"  });
            Cthuvien.bang.P_DOI_VTRI(ref b_dt, "ma", "ten");
            ma_cn_thu.DataSource = b_dt;
            ma_cn_thu.ValueMember = "ma";
            ma_cn_thu.DisplayMember = "ten";
        }

    }
}
