/*
 * Part of a WinForms entry form (a partial class of fnhap) that prices the active row of the
 * Infragistics grid gr_lke and lets the user pick which grid columns to show. Charges come from
 * stored procedures called through dbsql.Fdt_LKE. cuoc_chinh fills the main charge, surcharge, VAT
 * and total. cuoc_bo_sung adds the extra-service charge from P_CUOC_DV to the COD fee from
 * P_HOI_CUOC_COD. tong_cuoc re-sums those cells. ktra_tinh checks the province or country cell
 * before pricing and moving focus. The Excel import passes each sheet row's so_hieu to BILL_CT and
 * stops when b_loi_excel becomes "1". Procedure choices and editable columns depend on ma_dvi from
 * the se.Fse_KTRA session.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinGrid;
using Cthuvien;



namespace transporter.Forms.KT
{
    public partial class bke_di_gxe : fnhap
    {
        #region [Cuoc Bo sung  And Coodinate And Cuoc chinhCuoc Meo Di Huyen]

        /// <summary>
        /// Writes the extra-service charge into cuoc_bs, but only when dv_bs is non-blank. A
        /// one-column result from P_CUOC_DV is its error table: the "loi" text is shown, except for
        /// unit "220", where nothing is written. Otherwise cuoc_bs gets the partner-currency total
        /// plus the COD fee. Any exception outside the inner try sets cuoc_bs to 0.
        /// </summary>
        private void cuoc_bo_sung()
        {
            try
            {
                se.se_nsd p = se.Fse_KTRA();
                Double b_cuoc_bs = 0;
                Double b_cuoc_tien_te = 0;
                System.Data.DataTable dtCuoc_DV = new System.Data.DataTable();

                string dv_bs = gr_lke.ActiveRow.Cells["dv_bs"].Text;
                string b_so_hieu = gr_lke.ActiveRow.Cells["so_hieu"].Text;

                if (dv_bs.Trim() != "")
                {

                    string b_ma_dtac = "";
                    // ToString on a null partner value throws, and the empty catch leaves the
                    // partner code as "".
                    try
                    { b_ma_dtac = (string)ma_dtac.Value.ToString(); }
                    catch
                    { }

                    // Thousands separators are stripped, so "1,250" is sent as "1250". The value
                    // stays a string for the procedure.
                    string kluong_phat = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "");
                    string ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
                    string tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
                    // The flag is 1 only when the huyen cell text is exactly "1". Blank or any
                    // other text gives 0.
                    int huyen = 0; //chứa vùng miền thì đúng
                    if (gr_lke.ActiveRow.Cells["huyen"].Text == "1")
                        huyen = 1;
                    int qte = 0;//chứa quốc tế
                    string dv = dv_bs;
                    // A two-character tinh code marks the row as international, the same rule
                    // cuoc_chinh uses to switch money formats.
                    if (gr_lke.ActiveRow.Cells["tinh"].Text.Length == 2)
                        qte = 1;
                    // The origin defaults to "HNI". Only unit "320" looks it up from the bill's
                    // so_id and takes ma_dvi_htai from the first row. It falls back to "HNI" when
                    // the lookup returns no rows.
                    string noi_gui = "HNI";
                    if (p.ma_dvi == "320")
                    {
                        string[] mang5 = { gr_lke.ActiveRow.Cells["so_id"].Text };
                        System.Data.DataTable dtbill = dbsql.Fdt_LKE(mang5, "CPN_BILL_DI_MADVI_HTAI");
                        if (dtbill.Rows.Count > 0)
                        {
                            noi_gui = dtbill.Rows[0]["ma_dvi_htai"].ToString();
                        }
                        else
                        {
                            noi_gui = "HNI";
                        }
                    }

                    // The entry date is turned into a number. P_CUOC_DV uses it only on the unit
                    // "520" path.
                    int ngay_HT = chuyen.CNG_SO(ngay_ht.Text);
                    try
                    {
                        if (dv.Trim() != "")
                        {
                            dtCuoc_DV = P_CUOC_DV(2, ma_kh, b_ma_dtac, dv, kluong_phat, tinh, huyen, qte, "0", "0", noi_gui, ngay_HT);
                            // A single column can only be the "loi" table that P_CUOC_DV builds in
                            // its catch, so this count is how errors are detected.
                            if (dtCuoc_DV.Columns.Count == 1)
                            {
                                if (p.ma_dvi == "220")
                                { }
                                else
                                {
                                    MessageBox.Show(dtCuoc_DV.Rows[0]["loi"].ToString());
                                    return;
                                }

                            }
                            else
                            {
                                b_cuoc_bs = bang.Fn_TIM_TONG(dtCuoc_DV, "cuoc");
                                b_cuoc_tien_te = bang.Fn_TIM_TONG(dtCuoc_DV, "cuoc_dtac");
                                // A total of -1 for the partner-currency column is treated as no
                                // charge.
                                if (b_cuoc_tien_te == -1)
                                {
                                    b_cuoc_tien_te = 0;
                                }

                                // A blank COD cell counts as 0. int.Parse rejects decimal or
                                // comma-formatted amounts, so such a value lands in the catch
                                // below and cuoc_bs is left unchanged.
                                string b_tien_cod = gr_lke.ActiveRow.Cells["cod"].Value.ToString();
                                if (b_tien_cod == "")
                                    b_tien_cod = "0";
                                int b_tien_hcod = P_HOI_CUOC_COD(int.Parse(b_tien_cod), tinh, huyen.ToString());
                                // Example: a partner charge of 15000 and a COD fee of 5000 give
                                // cuoc_bs = 20000.
                                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = b_cuoc_tien_te + b_tien_hcod;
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
                    b_cuoc_bs = 0;

                }


            }
            catch (Exception ex)
            {
                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = 0;

            }
        }

        /// <summary>
        /// Builds the procedure arguments in a fixed order that starts with the literal 2. Unit
        /// "520" calls CPN_GTRI_CUOC_DV_LS with the date appended as the twelfth value. Every other
        /// unit calls CPN_GTRI_CUOC_DV_PHAT with the first eleven values. A blank service returns
        /// an empty table with no columns. An exception returns a one-column "loi" table holding
        /// its message in row 0.
        /// </summary>
        private DataTable P_CUOC_DV(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_dv, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_kgia, string b_cchinh, string b_noi_gui, int b_ngay_ht)
        {
            object[] mang1 = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui };
            System.Data.DataTable tbl = new System.Data.DataTable();
            se.se_nsd mang_li = se.Fse_KTRA();
            try
            {
                if (b_dv.Trim() != "")
                {
                    object[] mang4 = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui, b_ngay_ht };
                    if (mang_li.ma_dvi == "520")
                    {
                        tbl = dbsql.Fdt_LKE(mang4, "CPN_GTRI_CUOC_DV_LS");
                    }
                    else

                        tbl = dbsql.Fdt_LKE(mang1, "CPN_GTRI_CUOC_DV_PHAT");

                }
            }
            catch (Exception er)
            {
                tbl.Columns.Add("loi");
                tbl.Rows.Add();
                tbl.Rows[0][0] = er.Message;
            }
            return tbl;
        }

        /// <summary>
        /// The COD fee is the sum of the first two cells of CPN_MA_COD_CT's first row, with commas
        /// removed. For example, "1,000" and "2,500" give 3500. The route argument is always "0",
        /// and a blank district becomes "0". A null partner, an empty result or non-integer text
        /// such as "1000.00" all return 0.
        /// </summary>
        private int P_HOI_CUOC_COD(int b_tien_cod, string b_tinh, string b_huyen)
        {
            try
            {
                string b_ma_dtac = (string)ma_dtac.Value.ToString();
                if (b_huyen == "") b_huyen = "0";
                string b_tuyen = "0";
                try
                {
                    object[] mang3 = { b_ma_dtac, b_tien_cod, b_tinh, b_huyen, b_tuyen };
                    System.Data.DataTable dtct = dbsql.Fdt_LKE(mang3, "CPN_MA_COD_CT");
                    Int32 b_cuoc_cod = int.Parse(dtct.Rows[0][0].ToString().Replace(",", "")) + int.Parse(dtct.Rows[0][1].ToString().Replace(",", ""));
                    return b_cuoc_cod;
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
        /// Moves focus to the first column after the active one that is editable and not hidden,
        /// then enters edit mode. It scans band 0 by index up to b_so cot. Setting i to b_so_cot
        /// ends the loop after the first match. If no column qualifies, focus stays where it is.
        /// </summary>
        private void next_cell(UltraGrid gr)
        {
            string col = gr.ActiveCell.Column.Key;
            Int32 b_vi_tri_col = gr.ActiveCell.Column.Index;

            for (int i = b_vi_tri_col + 1; i < b_so_cot; i++)
            {
                if(gr.DisplayLayout.Bands[0].Columns[i].CellActivation==Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                {
                    if (!gr.DisplayLayout.Bands[0].Columns[i].Hidden)
                    {
                        gr.ActiveRow.Cells[i].Activate();
                        gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        i = b_so_cot;
                    }
                }
            }
        }

        /// <summary>
        /// With chk_tn checked, tinh is free text. It is accepted if it is found in se.b_dt_tinh
        /// (uppercased) or is two characters long. An accepted value is priced with cuoc_chinh and
        /// focus moves on. An unknown code only stops the user while the tinh column is active,
        /// where a message is shown and b_so_hieu_enter is set to "0". With chk_tn unchecked, the
        /// code must appear among the dr_den dropdown rows.
        /// </summary>
        private void ktra_tinh(UltraGrid gr)
        {
             

            int b_co = 0;
            se.se_nsd p = se.Fse_KTRA();
            if (chk_tn.Checked)  //hoi tra nuoc
            {
                string ma_tinh = gr.ActiveRow.Cells["tinh"].Text.ToString().Trim();
                // A negative row index means the code is not in the province table.
                int so_dong = bang.Fi_TIM_ROW(se.b_dt_tinh, "ma_tinh", ma_tinh.ToUpper());
                if (!(so_dong < 0))  // trả nước & có tinh 
                {
                    cuoc_chinh();
                   
                   // Focus moves through grid2.next_cell, not through this class's next_cell.
                   grid2.next_cell(gr);
                }
                else
                {
                    if (ma_tinh.Length == 2)
                    {
                        cuoc_chinh();
                        grid2.next_cell(gr);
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
                             grid2.next_cell(gr);
                           
                        }

                    }

                }
            }
            else // trông
            {
                string ten_tinh = gr.ActiveRow.Cells["tinh"].Text.ToString().Trim();
               try
                {
                    // Uses the dropdown's selected code when there is one. With no selected row
                    // the exception is ignored and the typed cell text is checked instead.
                    ten_tinh = dr_den.SelectedRow.Cells["ma"].Text;
                }
                catch (Exception)
                {
                }
                 
                // Matching compares the exact, case-sensitive text of each dropdown row's "ma"
                // value.
                for (int i = 0; i < dr_den.Rows.Count; i++)
                 {
                    if (dr_den.Rows[i].Cells["ma"].Value.ToString() == ten_tinh)
                    {
                        grid2.next_cell(gr);
                        b_co = 1;
                        break;
                    }
                }


                if (b_co == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Lỗi: mã nước không hợp lệ");
                }
                else
                {
                    // The confirmed code is written back only after focus has already moved to the
                    // next cell.
                    gr.ActiveRow.Cells["tinh"].Value = ten_tinh;
                }
            }

        }

        private void p_tinh_next()
        {
        }

        /// <summary>
        /// Fetches the main charge for the active row from CPN_BILL_DI_CUOC_PHAT_CT_XEM and copies
        /// cuoc_phat, ma_nt, ppnl and vat from its first row. The total depends on chk_vat and on
        /// whether the procedure returned a VAT amount. Any exception is swallowed, so cells set
        /// before the failure keep their new values.
        /// </summary>
        private void cuoc_chinh()
        {
            System.Data.DataTable dtCuoc_donhang = null;
            string b_so_id = gr_lke.ActiveRow.Cells["so_id"].Text;
            string b_ma_dtac = Convert.ToString(ma_dtac.Value);
            string kluong_phat = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "").Trim();
            if (kluong_phat == "") kluong_phat = "0";
            string tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
            // A two-character (international) code switches the three money columns to a format
            // with two decimals. That change stays on the columns for later rows.
            if (tinh.Length == 2)
            {
                string b_hien_thi_tien_tr = "###.###.###";
                b_hien_thi_tien_tr += ".##";
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = b_hien_thi_tien_tr;
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = b_hien_thi_tien_tr;
                gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = b_hien_thi_tien_tr;
            }
            string loai_bp_phat = gr_lke.ActiveRow.Cells["loai_bp_phat"].Text;
            string b_comm_code = gr_lke.ActiveRow.Cells["dv_bs"].Text;
            string huyen = gr_lke.ActiveRow.Cells["huyen"].Text;
            // No pricing happens without a weight, a destination and a delivery type. Only the
            // exact text "0" counts as no weight, so "0.5" is still priced.
            if (kluong_phat == "0" || tinh == "" || loai_bp_phat == "")
                return;
            object[] mang = { b_so_id, ma_dtac.Value, chuyen.CNG_CSO(ngay_ht.Text),
                            kluong_phat, tinh, loai_bp_phat, b_comm_code, huyen };
            try
            {
                dtCuoc_donhang = dbsql.Fdt_LKE(mang, "CPN_BILL_DI_CUOC_PHAT_CT_XEM");
                gr_lke.ActiveRow.Cells["cuoc_phat"].Value = dtCuoc_donhang.Rows[0]["cuoc_phat"].ToString();
                gr_lke.ActiveRow.Cells["ma_nt"].Value = dtCuoc_donhang.Rows[0]["ma_nt"].ToString();
                gr_lke.ActiveRow.Cells["ppnl"].Value = dtCuoc_donhang.Rows[0]["ppnl"].ToString();
                gr_lke.ActiveRow.Cells["vat"].Value = dtCuoc_donhang.Rows[0]["vat"].ToString();
                bool b_vat_tinh = false;

                if (chk_vat.Checked)
                {
                    // VAT counts as missing only when it is exactly "0.0000" or blank. In that
                    // case it is computed here as 10% of tong.
                    if ((dtCuoc_donhang.Rows[0]["vat"].ToString().Trim() == "0.0000") || (dtCuoc_donhang.Rows[0]["vat"].ToString().Trim() == ""))
                    {
                        b_vat_tinh = true;
                        if (dtCuoc_donhang.Rows[0]["ma_nt"].ToString() == "VND")
                        {
                            // VND amounts are rounded to whole units. For example, tong 123456.7
                            // gives vat 12346 and tong 123457 + 12346 = 135803. Other currencies
                            // are left unrounded.
                            dtCuoc_donhang.Rows[0]["vat"] = Math.Round((double.Parse(dtCuoc_donhang.Rows[0]["tong"].ToString())) * 0.1, 0);
                            dtCuoc_donhang.Rows[0]["tong"] = Math.Round(double.Parse(dtCuoc_donhang.Rows[0]["tong"].ToString()), 0) + double.Parse(dtCuoc_donhang.Rows[0]["vat"].ToString());
                        }
                        else
                        {
                            dtCuoc_donhang.Rows[0]["vat"] = double.Parse(dtCuoc_donhang.Rows[0]["tong"].ToString()) * 0.1;
                            dtCuoc_donhang.Rows[0]["tong"] = double.Parse(dtCuoc_donhang.Rows[0]["tong"].ToString()) + double.Parse(dtCuoc_donhang.Rows[0]["vat"].ToString());
                        }
                    }
                }  
                if (chk_vat.Checked)
                {
                    gr_lke.ActiveRow.Cells["vat"].Value = dtCuoc_donhang.Rows[0]["vat"].ToString();
                    // When VAT was computed above, tong already includes it, so 0 is added.
                    // Otherwise the returned VAT is added, so tong 100000 with vat 10000 gives
                    // 110000.
                    gr_lke.ActiveRow.Cells["tong"].Value = double.Parse(dtCuoc_donhang.Rows[0]["tong"].ToString()) + (b_vat_tinh ? 0 : double.Parse(dtCuoc_donhang.Rows[0]["vat"].ToString()));
                }
                else
                    gr_lke.ActiveRow.Cells["tong"].Value = double.Parse(dtCuoc_donhang.Rows[0]["tong"].ToString());
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Recomputes the row total from the cuoc_phat, ppnl and cuoc_bs cells, with VAT at 10% of
        /// their sum when chk_vat is checked. For example, 50000 + 5000 + 20000 = 75000, VAT 7500
        /// and tong 82500. No rounding is applied. Unreadable cells count as 0. If writing the
        /// cells fails, tong is set to "0".
        /// </summary>
        private void tong_cuoc()
        {
            try
            {
                double b_cuoc_chinh = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_phat"].Text);
                double b_ppnl = chuyen_double(gr_lke.ActiveRow.Cells["ppnl"].Text);
                double b_cuoc_phu = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_bs"].Text);
                string so_hieu = gr_lke.ActiveRow.Cells["so_hieu"].Text;
                string huyen = gr_lke.ActiveRow.Cells["huyen"].Text;
                double b_tam = b_cuoc_chinh + b_cuoc_phu + b_ppnl;
                Double b_vat = 0;
                if (chk_vat.Checked)
                {
                    b_vat = b_tam * 0.1;
                }
                else
                {
                    b_vat = 0;
                }
                double b_tong = b_tam + b_vat;
                    gr_lke.ActiveRow.Cells["tong"].Value = b_tam + b_vat;
                    gr_lke.ActiveRow.Cells["vat"].Value = b_vat;
            }
            catch (Exception ex)
            {
                gr_lke.ActiveRow.Cells["tong"].Value = "0";
            }
        }

        /// <summary>
        /// Parses with the current culture. Blank, null or non-numeric text gives 0 instead of an
        /// exception.
        /// </summary>
        private double chuyen_double(string b_bien)
        {
            double b_goi;

            try
            {
                b_goi = double.Parse(b_bien);
            }
            catch
            {
                b_goi = 0;
            }
            return b_goi;

        }
       
        #endregion

        #region  Tra Nước And Button Nhạp Excel
        /// <summary>
        /// Unchecked, the tinh column is limited to the dr_den dropdown. Checked, the list is
        /// removed so free text can be typed. ktra_tinh branches on the same checkbox.
        /// </summary>
        private void chk_tn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_tn.Checked == false)
            {
                this.gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = this.dr_den;
            }
            else
            {
                this.gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList = null;
            }
        }
        /// <summary>
        /// Only for the listed unit codes. A row whose so_id text is "0" gets editable tinh, kluong
        /// and cod columns. For other rows, tinh and kluong are disabled, except for units 141, 142
        /// and 148, which are left as they were. The activation is set on the band-0 columns, so it
        /// applies to every row until a later activation changes it.
        /// </summary>
        private void gr_lke_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            se.se_nsd kq = se.Fse_KTRA();
            int so_row = grid2.Fi_TIM_ROW(gr_lke);
            if (kq.ma_dvi == "530" || kq.ma_dvi == "531" || kq.ma_dvi == "532" ||  kq.ma_dvi == "350" || kq.ma_dvi == "351"|| kq.ma_dvi == "360" || kq.ma_dvi == "141" || kq.ma_dvi == "142" || kq.ma_dvi == "148")
            {
                if (gr_lke.Rows[so_row].Cells["so_id"].Text == "0" &&
                    (kq.ma_dvi == "530" || kq.ma_dvi == "531" || kq.ma_dvi == "532" || kq.ma_dvi == "350" || kq.ma_dvi == "351" || kq.ma_dvi == "360" || kq.ma_dvi == "141" || kq.ma_dvi == "142" || kq.ma_dvi == "148"))
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["cod"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                else if (!(kq.ma_dvi == "141" || kq.ma_dvi == "142" || kq.ma_dvi == "148"))
                {

                    gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                }
            }
        }

        #endregion

        /// <summary>
        /// The import needs a partner first and reads only the sheet named Sheet1. A so_bill column
        /// is renamed to SO_HIEU when present. Any exception ends the import with its message.
        /// </summary>
        private void btn_nh_excel_Click(object sender, EventArgs e)
        {
            if (ma_dtac.Value == null)
            {
                System.Windows.Forms.MessageBox.Show("loi:Chọn đối tác:loi");
                return;
            }
            se.se_nsd mang_cty = se.Fse_KTRA();
            string strFileName = string.Empty;
            // The shared table is emptied of columns and rows so that a previous file's layout
            // does not mix with the new one.
            b_dt_excel.Columns.Clear();
            b_dt_excel.Rows.Clear();
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            ofd.Title = "Select a Excel file";
            if (ofd.ShowDialog() == DialogResult.OK)
                strFileName = ofd.FileName;

            if (strFileName == string.Empty)
            {
                return;
            }
            // dien du lieu vao grieww
            try
            {
                System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection();
                // The provider depends on whether the path contains "xlsx" anywhere: the ACE 12.0
                // provider if so, otherwise Jet 4.0. IMEX=1 makes the driver read mixed-type
                // columns as text.
                if (strFileName.Contains("xlsx"))
                {
                    myConnection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strFileName + ";Extended Properties=\"Excel 12.0;IMEX=1\";";
                }
                else
                    myConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFileName + ";Extended Properties=\"Excel 8.0;IMEX=1\";";

                OleDbDataAdapter myCommand = new OleDbDataAdapter("select * from  [Sheet1$]", myConnection);
                myCommand.Fill(b_dt_excel);


                try
                {
                    // Files that have no so_bill column make the rename throw. That exception is
                    // ignored, and the file's own SO_HIEU column is then expected.
                    bang.P_DOI_TENCOL(ref b_dt_excel, "so_bill", "SO_HIEU");  // doi ten cot ket qua
                }
                catch { }
                bang.P_DON(ref b_dt_excel, "SO_HIEU");

                // Each row is fed through the so_hieu textbox into BILL_CT, with the error flag
                // reset before every call. The first row that leaves b_loi_excel at "1" stops the
                // loop. After a row succeeds, the textbox is cleared and b_so_hieu_enter is set to
                // "1".
                for (int i = 0; i < b_dt_excel.Rows.Count; i++)
                {
                    b_loi_excel = "0";
                    so_hieu.Text = b_dt_excel.Rows[i]["so_hieu"].ToString();

                    BILL_CT();
                    if (b_loi_excel == "1")
                    {
                        break;
                    }
                    so_hieu.Text = "";
                    b_so_hieu_enter = "1";


                }
                // On an error, all grid rows are cleared, including those added from earlier sheet
                // rows. The grid is then rebound, and the flag is reset for the next import.
                if (b_loi_excel == "1")
                {
                    b_loi_excel = "0";
                    ultraDataSource1.Rows.Clear();
                    gr_lke.DataSource = ultraDataSource1;
                    return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Stores the selected partner code in uppercase and reads its first result cell from
        /// CPN_BANG_CUOC_HOI. "K" unchecks chk_vat and any other value checks it. ten_ctu takes the
        /// partner name only when it is blank. With no selected row or an empty result, the
        /// exception is ignored and chk_vat keeps its state.
        /// </summary>
        private void ma_dtac_Leave(object sender, EventArgs e)
        {
            try
            {
                ma_dtac.Value = ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper();
                // -------- lay gia tri bang cuoc hoi (bstt)------------
                System.Data.DataTable dtbstt;
                string bstt;
                string[] mang4 = { ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper() };
                dtbstt = dbsql.Fdt_LKE(mang4, "CPN_BANG_CUOC_HOI");
                bstt = dtbstt.Rows[0][0].ToString();
                if (bstt == "K")
                { chk_vat.Checked = false; }
                else { chk_vat.Checked = true; }

                if (ten_ctu.Text.Trim() == "")
                {
                    ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper();
                }
            }
            catch (Exception)
            {
            }

        }
        #region chọn cột hiển thị và tìm kiếm nhanh
        private void so_hieu_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lines up the kluong_phat checkbox with the kluong column of the first row. With no rows,
        /// or a cell that has no UI element yet, the exception is ignored and the checkbox stays in
        /// place.
        /// </summary>
        private void gr_lke_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                System.Drawing.Rectangle r5 = gr_lke.Rows[0].Cells["kluong"].GetUIElement().Rect;
                kluong_phat.Left = r5.Left;
            }
            catch (Exception err)
            {

            }

        }
        /// <summary>
        /// Each column checkbox shares its name with the grid column that chon_cot shows or hides
        /// for it.
        /// </summary>
        private void kluong_phat_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(kluong_phat, gr_lke);
        }

        private void tinh_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(tinh, gr_lke);
        }
        /// <summary>
        /// Resets the form for a new entry. b_bstt becomes "K", eight column checkboxes are
        /// unchecked and ten_ctu is cleared. chon_cot is then applied for twelve checkboxes, so the
        /// grid matches their states, including those not unchecked here.
        /// </summary>
        private void CT_MOI()
        {
            b_bstt = "K";
            kluong_phat.Checked = false;
            huyen.Checked = false;
            cod.Checked = false;
            ghi_chu.Checked = false;
            tinh.Checked = false;
            loai_bp_phat.Checked = false;
            bill_dtac.Checked = false;
            dchi.Checked = false;
            ten_ctu.Text = "";
            chon_cot(cod, gr_lke);
            chon_cot(tinh, gr_lke);
            chon_cot(huyen, gr_lke);
            chon_cot(kluong_phat, gr_lke);
            chon_cot(cuoc_phat, gr_lke);
            chon_cot(ghi_chu, gr_lke);
            chon_cot(dv_bs, gr_lke);
            chon_cot(cuoc_bs, gr_lke);
            chon_cot(dchi, gr_lke);
            chon_cot(loai_bp_phat, gr_lke);
            chon_cot(bill_dtac, gr_lke);
            chon_cot(ma_kh, gr_lke);
        }
        /// <summary>
        /// Reapplies chon_cot for eleven checkboxes without changing their states. Unlike CT_MOI,
        /// it leaves out ma_kh.
        /// </summary>
        private void CT_XEM()
        {
            chon_cot(cod, gr_lke);
            chon_cot(tinh, gr_lke);
            chon_cot(huyen, gr_lke);
            chon_cot(kluong_phat, gr_lke);
            chon_cot(cuoc_phat, gr_lke);
            chon_cot(ghi_chu, gr_lke);
            chon_cot(dv_bs, gr_lke);
            chon_cot(cuoc_bs, gr_lke);
            chon_cot(loai_bp_phat, gr_lke);
            chon_cot(bill_dtac, gr_lke);
            chon_cot(dchi, gr_lke);
        }
        #endregion
        private void huyen_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(huyen, gr_lke);
        }

        private void cod_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(cod, gr_lke);
        }

        private void ghi_chu_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(ghi_chu, gr_lke);
        }

        private void cuoc_phat_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(cuoc_phat, gr_lke);
        }

        private void dv_bs_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(dv_bs, gr_lke);
        }

        private void cuoc_bs_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(cuoc_bs, gr_lke);
        }

        private void loai_bp_phat_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(loai_bp_phat, gr_lke);
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        private void bill_dtac_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(bill_dtac, gr_lke);
        }

        private void dchi_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(dchi, gr_lke);
        }

        private void ma_kh_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(ma_kh, gr_lke);
        }
        private void tong_CheckedChanged(object sender, EventArgs e)
        {
            chon_cot(tong, gr_lke);
        }

        private void ultraLabel8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only after gr_lke_Click has set b_enter does activating a dchi cell load that row's
        /// customer addresses from CPN_DCHI_KH_LKE into the dr_dchi_ct dropdown. Load errors are
        /// shown in a message box.
        /// </summary>
        private void gr_lke_AfterCellActivate(object sender, EventArgs e)
        {
            se.se_nsd p = se.Fse_KTRA();
            string col = gr_lke.ActiveCell.Column.Key;
            string ma_kh = gr_lke.ActiveCell.Row.Cells["ma_kh"].Value.ToString();
            if (b_enter == true)
            {
                switch (col)
                {
                    case "dchi":
                        try
                        {
                            System.Data.DataTable bang = null;
                            bang = dbsql.Fdt_LKE(ma_kh, "CPN_DCHI_KH_LKE");
                            dr_dchi_ct.DataSource = bang;
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                        break;

                }
            }
        }

        private void gr_lke_Click(object sender, EventArgs e)
        {
            b_enter = true;
        }

        private void ten_huyen_Click(object sender, EventArgs e)
        {

        }
        private void ma_dtac_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            P_IN("I");
        }

        /// <summary>
        /// A ma_kh such as "KH01--ABC" is cut at the first "--" to "KH01" and saved in both the
        /// cell and b_ma_kh_spx. Text without "--" is left unchanged.
        /// </summary>
        private void gr_lke_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            string ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            if (ma_kh.IndexOf("--") != -1)
            {
                ma_kh = ma_kh.Substring(0, ma_kh.IndexOf("--"));
                gr_lke.ActiveRow.Cells["ma_kh"].Value = ma_kh;
                b_ma_kh_spx = ma_kh;
            }
        }

        /// <summary>
        /// Applies the same cut as on cell deactivation, so the code is trimmed whether the user
        /// leaves the cell or the row.
        /// </summary>
        private void gr_lke_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            string ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            if (ma_kh.IndexOf("--") != -1)
            {
                ma_kh = ma_kh.Substring(0, ma_kh.IndexOf("--"));
                gr_lke.ActiveRow.Cells["ma_kh"].Value = ma_kh;
                b_ma_kh_spx = ma_kh;
            }
        }

        /// <summary>
        /// For units 850 and 851, when b_act_dong holds a row index, that row's ma_kh value is
        /// written back to its cell. The index is then reset to -1 and b_ma_kh_spx is cleared.
        /// </summary>
        private void gr_lke_Leave(object sender, EventArgs e)
        {
            se.se_nsd p = se.Fse_KTRA();
            if (p.ma_dvi == "850" || p.ma_dvi == "851")
            {
                if (b_act_dong > -1)
                {
                    string ma_kh = gr_lke.Rows[b_act_dong].Cells["ma_kh"].Value.ToString();
                    gr_lke.Rows[b_act_dong].Cells["ma_kh"].Value = ma_kh;
                    b_act_dong = -1;
                    b_ma_kh_spx = "";
                }
            }

        }

        /// <summary>
        /// A change of loai_tp runs P_TUYEN_PHAT and then P_LKE_XN, in that order.
        /// </summary>
        private void loai_tp_ValueChanged(object sender, EventArgs e)
        {
            P_TUYEN_PHAT();
            P_LKE_XN();
        }


    }
}
