/*
 * Works out the charges for the rows of the gr_lke grid and controls how that grid is edited. It
 * checks the province or country code entered in a row, fetches the main charge and the
 * supplementary-service charge through dbsql.Fdt_LKE stored procedures, adds a COD fee and totals
 * each row with a 10% VAT. It also imports bill numbers from an Excel sheet and passes column
 * checkboxes to chon_cot. State is shared through form controls and fields: ma_dtac_Leave sets
 * chk_vat, which cuoc_chinh and tong_cuoc later read, and ktra_tinh triggers cuoc_chinh. Several
 * branches depend on the unit code ma_dvi returned by se.Fse_KTRA().
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Cthuvien;

namespace transporter.Forms.KT
{
    public partial class bke_di : fnhap
    {
        /// <summary>
        /// Writes the supplementary charge of the active row into cuoc_bs. It only does so when
        /// dv_bs is filled in. The value is the cuoc_dtac total from P_CUOC_DV plus the COD fee
        /// from P_HOI_CUOC_COD. Any exception outside the inner try block sets cuoc_bs to 0.
        /// </summary>
        private void cuoc_bo_sung( )
        {
            try
            {
                se.se_nsd data_nsd = se.Fse_KTRA( );
                double bsung = 0;
                double b_cuoc_dtac = 0;
                DataTable data_bo_sung = new DataTable( );

                // When dv_bs is blank, nothing is queried and cuoc_bs keeps its current value.
                string b_dv_bs = gr_lke.ActiveRow.Cells["dv_bs"].Text;
                string b_bill_def = gr_lke.ActiveRow.Cells["so_hieu"].Text;
                if( b_dv_bs.Trim( ) != "" )
                {
                    string b_ma_dtac = "";
                    try
                    {
                        // If ma_dtac has no value, the exception is swallowed and the partner code
                        // stays "".
                        b_ma_dtac = ma_dtac.Value.ToString( );
                    }
                    catch
                    {
                    }
                    // Thousands separators are stripped before the weight goes to the query, so
                    // "1,250" is sent as "1250".
                    string b_kl = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "");
                    string b_ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
                    string b_tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
                    int b_huyen = 0;
                    if( gr_lke.ActiveRow.Cells["huyen"].Text == "1" ) b_huyen = 1;
                    int b_qte = 0;
                    string b_dv = b_dv_bs;
                    // A two-character tinh value marks the row as international (b_qte = 1).
                    // cuoc_chinh and ktra_tinh use the same length test.
                    if(gr_lke.ActiveRow.Cells["tinh"].Text.Length==2 ) b_qte=1;
                    string b_noi_gui = "HNI";

                    // The sending point defaults to "HNI". Only for unit 320 is it looked up per
                    // bill from so_id, and it falls back to "HNI" when no row is returned.
                    if(data_nsd.ma_dvi=="320")
                    {
                        DataTable dt_htai;
                        object[] p_htai = { gr_lke.ActiveRow.Cells["so_id"].Text };

                        dt_htai = dbsql.Fdt_LKE(p_htai, "CPN_BILL_DI_MADVI_HTAI");

                        if(dt_htai.Rows.Count>0)
                        {
                            b_noi_gui = dt_htai.Rows[0]["ma_dvi_htai"].ToString();
                        }
                        else
                        {
                            b_noi_gui = "HNI";
                        }

                    }
                    int b_ngay_ht = chuyen.CNG_SO(ngay_ht.Text);
                    try
                    {
                        if( b_dv.Trim( ) != "" )
                        {
                            data_bo_sung = P_CUOC_DV( 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, "0", "0", b_noi_gui, b_ngay_ht );

                            // A single-column table is the error table built by P_CUOC_DV, which
                            // holds the message in "loi". Unit 220 ignores the error silently and
                            // leaves cuoc_bs unchanged. Other units see the message and stop.
                            if( data_bo_sung.Columns.Count == 1 )
                            {
                                if(data_nsd.ma_dvi=="220")
                                {
                                }
                                else
                                {
                                    MessageBox.Show( data_bo_sung.Rows[0]["loi"].ToString( ) );
                                    return;
                                }


                            } 
                            else
                            {
                                bsung = bang.Fn_TIM_TONG( data_bo_sung, "cuoc");
                                b_cuoc_dtac = bang.Fn_TIM_TONG( data_bo_sung, "cuoc_dtac" );
                                // A result of -1 from bang.Fn_TIM_TONG for cuoc_dtac is treated as
                                // 0, so it is never added to the fee.
                                if( b_cuoc_dtac == -1 ) 
                                {
                                    b_cuoc_dtac = 0;
                                }
                                string b_cod = gr_lke.ActiveRow.Cells["cod"].Value.ToString( );
                                // An empty cod cell is read as 0. A non-integer text such as "1.5"
                                // makes int.Parse throw, and the catch below shows the message.
                                if( b_cod == "" ) b_cod = "0";
                                int b_pp_cod = P_HOI_CUOC_COD( int.Parse( b_cod ), b_tinh, b_huyen.ToString(  ) );

                                // Only cuoc_dtac plus the COD fee is stored. For example, 20000
                                // plus a fee of 15000 gives 35000 in cuoc_bs.
                                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = b_cuoc_dtac + b_pp_cod;
                            }
                        }
                    }
                    catch (Exception ex )
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                } 
                else
                {
                    bsung = 0;
                }
            }
            catch (Exception )
            {
                gr_lke.ActiveRow.Cells["cuoc_bs"].Value = 0;
            }
        }
        /// <summary>
        /// Runs the service-charge query and returns its table, or a one-column "loi" table holding
        /// the exception message. cuoc_bo_sung tells the two results apart by their column count. A
        /// blank b_dv returns an empty table with no columns.
        /// </summary>
        private DataTable P_CUOC_DV( int b_kieu, string b_ma_kh, string b_ma_dtac, string b_dv, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_kgia, string b_cchinh, string b_noi_gui,int b_ngay_ht )
        {
            // This argument set has no date. The set p below is the same list with b_ngay_ht
            // appended.
            object[] p1 = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui };

            DataTable data_bo_sung = new DataTable( );
            se.se_nsd data_nsd = se.Fse_KTRA( );
            try
            {
                if( b_dv.Trim( ) != "" )
                {
                    object[] p = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui, b_ngay_ht };
                    // Unit 520 calls CPN_GTRI_CUOC_DV_LS with the date included. Every other unit
                    // calls CPN_GTRI_CUOC_DV_PHAT without it. In both cases the first argument is
                    // the literal 2.
                    if(data_nsd.ma_dvi=="520") data_bo_sung = dbsql.Fdt_LKE( p, "CPN_GTRI_CUOC_DV_LS" );
                    else data_bo_sung = dbsql.Fdt_LKE( p1, "CPN_GTRI_CUOC_DV_PHAT" );
                }
            }
            catch(Exception ex )
            {
                data_bo_sung.Columns.Add("loi");
                data_bo_sung.Rows.Add();
                data_bo_sung.Rows[0][0] = ex.Message;
            }
            return data_bo_sung;
        }
        /// <summary>
        /// Returns the COD fee as the sum of the first two columns of the first row of
        /// CPN_MA_COD_CT, after removing commas. For example, "12,000" and "3,000" give 15000. Any
        /// failure returns 0, such as an empty ma_dtac, no rows or a non-integer value.
        /// </summary>
        private int P_HOI_CUOC_COD( int b_tien_cod, string b_tinh, string b_huyen )
        {
            try
            {
                string b_ma_dtac = ma_dtac.Value.ToString( );
                // An empty district is sent as "0". The service argument is always "0".
                if( b_huyen == "" ) b_huyen = "0";
                string b_dv = "0";
                try
                {
                    object[] p = { b_ma_dtac, b_tien_cod, b_tinh, b_huyen, b_dv };
                    DataTable dt = dbsql.Fdt_LKE( p, "CPN_MA_COD_CT" );
                    int hoi = int.Parse( dt.Rows[0][0].ToString().Replace(",","") ) + int.Parse(dt.Rows[0][1].ToString().Replace(",",""));
                    return hoi;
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
        /// Moves focus right from the active cell to the first column of band 0 that is both
        /// editable and visible, then enters edit mode. The scan stops before index b_so_cot. If no
        /// column qualifies, focus stays where it is.
        /// </summary>
        private void next_cell( Infragistics.Win.UltraWinGrid.UltraGrid gr )
        {
            int i;
            string b_cot_new = gr.ActiveCell.Column.Key;
            int b_cot_then = gr.ActiveCell.Column.Index;

            for( i = b_cot_then + 1; i < b_so_cot; i++ )
            {
                if( gr.DisplayLayout.Bands[( 0 )].Columns[( i )].CellActivation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit )
                {
                    if(gr.DisplayLayout.Bands[( 0 )].Columns[( i )].Hidden==false)
                    {
                        gr.ActiveRow.Cells[i].Activate( );
                        gr.PerformAction( Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode );
                        // Setting i to the bound ends the loop after the first match.
                        i = b_so_cot;
                    }

                }
            }


        }
        /// <summary>
        /// Validates the tinh cell of the active row and moves the cursor on. With chk_tn checked,
        /// it checks the value as a province code. Otherwise it checks it as a country code from
        /// the dr_den list. This matches how chk_tn_CheckedChanged switches the column's value
        /// list.
        /// </summary>
        private void ktra_tinh( Infragistics.Win.UltraWinGrid.UltraGrid gr )
        {
            int b_dung=0;
            se.se_nsd data_nsd = se.Fse_KTRA( );
            if( chk_tn.Checked == true )
            {
                string b_tinh = gr.ActiveRow.Cells["tinh"].Text.ToString( ).Trim( );
                // The code is compared in upper case against ma_tinh in se.b_dt_tinh. A match, or
                // any two-character code, recalculates the main charge before moving on.
                int b_vtri = bang.Fi_TIM_ROW( se.b_dt_tinh, "ma_tinh", b_tinh.ToUpper() );
                if( b_vtri >= 0 )
                {
                    cuoc_chinh( );
                    grid2.next_cell( gr );
                }
                else
                {
                    if( b_tinh.Length == 2 )
                    {
                        cuoc_chinh( );
                        grid2.next_cell( gr );
                    }
                    else
                    {
                        // An unknown code only blocks while the tinh cell itself is active, and
                        // then b_so_hieu_enter is reset to "0". From any other column the cursor
                        // just moves on.
                        if( gr_lke.ActiveCell.Column.Key == "tinh" )
                        {
                            MessageBox.Show( "Tỉnh chưa khai báo" ); b_so_hieu_enter = "0";
                        }

                        else
                        {
                            grid2.next_cell( gr );
                        }
                    }
                }
            }
            else
            {
                string b_nuoc;
                b_nuoc = gr.ActiveRow.Cells["tinh"].Text.ToString( ).Trim( );
                try
                {
                    // A row selected in the dr_den dropdown takes precedence over the typed text.
                    // With no selection, the exception is ignored and the cell text is used.
                    b_nuoc = dr_den.SelectedRow.Cells["ma"].Text;
                }
                catch( Exception )
                {
                }


                for( int i = 0; i < dr_den.Rows.Count; i++ )
                {
                    if( dr_den.Rows[i].Cells["ma"].Value.ToString( ) == b_nuoc )
                    {
                        grid2.next_cell( gr );
                        b_dung = 1;
                        break;
                    }
                }
               if(b_dung==0)
                {
                    MessageBox.Show("Lỗi: mã nước không hợp lệ");
                }
                else
                {
                    // After a match, the matched country code is written back into the tinh cell.
                    gr.ActiveRow.Cells[("tinh")].Value=b_nuoc;
                }

            }

        }
        private void p_tinh_next( )
        {
        }
        /// <summary>
        /// Fetches the main charge of the active row from CPN_BILL_DI_CUOC_PHAT_CT_XEM and fills
        /// cuoc_phat, ma_nt, ppnl, vat and tong. It runs only when the weight is non-zero and both
        /// tinh and loai_bp_phat are filled in. Any exception, for example when no row is returned,
        /// is swallowed, and cells already written keep their new values.
        /// </summary>
        private void cuoc_chinh( )
        {
            DataTable dt_cuoc = null;
            string b_so_id = gr_lke.ActiveRow.Cells["so_id"].Text;
            string b_ma_dtac = Convert.ToString( ma_dtac.Value );
            string b_kl = gr_lke.ActiveRow.Cells["kluong_phat"].Text.Replace(",", "").Trim( );
            if( b_kl == "" ) b_kl = "0";
            string b_tinh = gr_lke.ActiveRow.Cells["tinh"].Text;
            string b_loai_bp, b_dv_bs, b_huyen;
            object[] p;
            // For a two-character tinh, three money columns get a format with decimal places. The
            // format is set on the whole band, so other rows show it afterwards too.
            if( b_tinh.Length == 2 )
            {
                string b_dinh_dang = "###.###.###";
                b_dinh_dang += ".##";
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = b_dinh_dang;
                gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = b_dinh_dang;
                gr_lke.DisplayLayout.Bands[0].Columns["vat"].Format = b_dinh_dang;
            }
            b_loai_bp = gr_lke.ActiveRow.Cells["loai_bp_phat"].Text;
            b_dv_bs = gr_lke.ActiveRow.Cells["dv_bs"].Text;
            b_huyen = gr_lke.ActiveRow.Cells["huyen"].Text;
            if( b_kl != "0" && b_tinh != "" && b_loai_bp != "" )
            {
                p = new object[] { b_so_id, ma_dtac.Value, chuyen.CNG_CSO( ngay_ht.Text ), b_kl, b_tinh, b_loai_bp, b_dv_bs, b_huyen };
                try
                {
                    dt_cuoc = dbsql.Fdt_LKE( p, "CPN_BILL_DI_CUOC_PHAT_CT_XEM" );
                    gr_lke.ActiveRow.Cells["cuoc_phat"].Value = dt_cuoc.Rows[0]["cuoc_phat"].ToString( );
                    gr_lke.ActiveRow.Cells["ma_nt"].Value = dt_cuoc.Rows[0]["ma_nt"].ToString( );
                    gr_lke.ActiveRow.Cells["ppnl"].Value = dt_cuoc.Rows[0]["ppnl"].ToString( );
                    gr_lke.ActiveRow.Cells["vat"].Value = dt_cuoc.Rows[0]["vat"].ToString( );
                    if( chk_vat.Checked )
                    {
                        // With VAT enabled, a VAT of "0.0000" or blank is recomputed as 10% of
                        // tong. VND amounts are rounded to a whole number and other currencies are
                        // not. For example, a tong of 125430 VND gives 12543, and 12345 gives
                        // 1234.5, which Math.Round's default midpoint rule makes 1234.
                        if( dt_cuoc.Rows[0]["vat"].ToString( ).Trim( ) == "0.0000" || dt_cuoc.Rows[0]["vat"].ToString( ).Trim( ) == "" )
                        {
                            if( dt_cuoc.Rows[0]["ma_nt"].ToString( ) == "VND" )
                            {
                                dt_cuoc.Rows[0]["vat"] = Math.Round( double.Parse( dt_cuoc.Rows[0]["tong"].ToString( ) ) * 0.1, 0 );
                            }
                            else
                            {
                                dt_cuoc.Rows[0]["vat"] = double.Parse( dt_cuoc.Rows[0]["tong"].ToString( ) ) * 0.1;
                            }
                        }
                        gr_lke.ActiveRow.Cells["vat"].Value = dt_cuoc.Rows[0]["vat"].ToString( );
                        // tong in the grid is stored as tong plus VAT. When VAT is disabled, tong
                        // is stored unchanged and vat is set to "0".
                        gr_lke.ActiveRow.Cells["tong"].Value = double.Parse( dt_cuoc.Rows[0]["tong"].ToString( ) ) + double.Parse( dt_cuoc.Rows[0]["vat"].ToString( ) );
                    }
                    else
                    {
                        gr_lke.ActiveRow.Cells["vat"].Value = "0";
                        gr_lke.ActiveRow.Cells["tong"].Value = double.Parse( dt_cuoc.Rows[0]["tong"].ToString( ) );
                    }
                }
                catch( Exception )
                {
                }
            }
        }
        /// <summary>
        /// Recomputes tong and vat of the active row from cuoc_phat, ppnl and cuoc_bs, with 10% VAT
        /// only when chk_vat is checked. For example, 100000 + 20000 + 5000 = 125000 gives a vat of
        /// 12500 and a tong of 137500. Unlike cuoc_chinh, this VAT is not rounded.
        /// </summary>
        private void tong_cuoc()
        {
            try
            {
                double b_cuoc_phat, b_ppnl, b_bo_sung;
                b_cuoc_phat = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_phat"].Text);
                b_ppnl = chuyen_double(gr_lke.ActiveRow.Cells["ppnl"].Text);
                b_bo_sung = chuyen_double(gr_lke.ActiveRow.Cells["cuoc_bs"].Text);

                string cs,so_hieu;
                so_hieu= gr_lke.ActiveRow.Cells["so_hieu"].Text;
                cs = gr_lke.ActiveRow.Cells["huyen"].Text;
                double b_tong = b_cuoc_phat +  b_bo_sung + b_ppnl;
                double b_vat=0;
                if (chk_vat.Checked)
                {
                    b_vat = b_tong * 0.1;
                }
                else
                {
                    b_vat = 0;
                }
                double vat_db = b_tong + b_vat;


                gr_lke.ActiveRow.Cells["tong"].Value = b_tong + b_vat;
                gr_lke.ActiveRow.Cells["vat"].Value = b_vat;




            }
            catch (Exception )
            {
                // If the active row or its cells cannot be read, tong is reset to "0".
                gr_lke.ActiveRow.Cells["tong"].Value = "0";
            }
        }
        /// <summary>
        /// Parses with double.Parse under the current culture and returns 0 for empty or
        /// unparseable text. Blank charge cells therefore count as zero in tong_cuoc.
        /// </summary>
        private double chuyen_double( string b_bien )
        {
            double b;
            try
            {
                b = double.Parse(b_bien);
            }
            catch
            {
                b = 0;
            }
            return b;
        }
        private void chk_tn_CheckedChanged( object sender, EventArgs e )
        {

            // With chk_tn unchecked, the tinh column uses dr_den as its value list for country
            // codes. With it checked, the list is removed so province codes can be typed freely.
            if( chk_tn.Checked == false )
            {
                gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList=dr_den;
            }
            else
            {
                gr_lke.DisplayLayout.Bands[0].Columns["tinh"].ValueList=null;
            }


        }
        /// <summary>
        /// Sets the band-wide CellActivation of tinh, kluong and cod each time a cell is activated,
        /// based on the current row. It applies only to units 530, 531, 532, 350, 351, 360, 141,
        /// 142 and 148. A row whose so_id is "0" makes tinh, kluong and cod editable.
        /// </summary>
        private void gr_lke_BeforeCellActivate( object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e )
        {
            se.se_nsd data_nsd = se.Fse_KTRA( );
            int i = grid2.Fi_TIM_ROW( gr_lke );
            if (data_nsd.ma_dvi == "530" || data_nsd.ma_dvi == "531" || data_nsd.ma_dvi == "532" || data_nsd.ma_dvi == "350" || data_nsd.ma_dvi == "351"||data_nsd.ma_dvi == "360"
                || data_nsd.ma_dvi == "141" || data_nsd.ma_dvi == "142" ||data_nsd.ma_dvi=="148")
            {
                if (gr_lke.Rows[i].Cells["so_id"].Text == "0" && (data_nsd.ma_dvi == "530" || data_nsd.ma_dvi == "531" || data_nsd.ma_dvi == "532" || data_nsd.ma_dvi == "350" || data_nsd.ma_dvi == "351"||data_nsd.ma_dvi == "360"||data_nsd.ma_dvi == "141"||data_nsd.ma_dvi == "142" || data_nsd.ma_dvi=="148") )
                {
                gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation=Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation=Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    gr_lke.DisplayLayout.Bands[0].Columns["cod"].CellActivation=Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                else
                {
                    // For rows with another so_id, tinh and kluong are disabled, except in units
                    // 141, 142 and 148, which keep the last setting.
                    if (data_nsd.ma_dvi != "141" && data_nsd.ma_dvi != "142" && data_nsd.ma_dvi != "148")
                    {
                        gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation=Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation=Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    }
                }



            }



        }
        /// <summary>
        /// Imports bill numbers from Sheet1 of an Excel file chosen by the user and runs BILL_CT
        /// for each one in turn. A partner must be selected first. Cancelling the dialog leaves
        /// filePath empty and returns after b_dt_excel has already been cleared.
        /// </summary>
        private void btn_nh_excel_Click( object sender, EventArgs e )
        {
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn đối tác:loi");
                return;
            }
            se.se_nsd data_nsd = se.Fse_KTRA( );
            string filePath =string.Empty;
            b_dt_excel.Columns.Clear();
            b_dt_excel.Rows.Clear();
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
     
            fileDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            fileDialog.Title = "Select a Excel file";
            if (fileDialog.ShowDialog() == DialogResult.OK) filePath = fileDialog.FileName;
            if (filePath == string.Empty)
            {
                return;
            }
            try
            {
                OleDbConnection connection = new OleDbConnection();
                // The provider is chosen by whether the path contains "xlsx" anywhere, not only in
                // the extension. IMEX=1 tells the driver to read mixed-type columns as text.
                if (filePath.Contains("xlsx"))
                {
                    connection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";Extended Properties=\"Excel 12.0;IMEX=1\";";
                }
                else
                {
                    connection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended Properties=\"Excel 8.0;IMEX=1\";";
                }
                OleDbDataAdapter adapter = new OleDbDataAdapter("select * from  [Sheet1$]", connection);
                try
                {
                    adapter.Fill(b_dt_excel);
                }
                finally
                {
                    // The connection is closed in finally, so a failed Fill still releases the
                    // file before the outer catch shows the error.
                    connection.Close();
                    connection.Dispose();
                }
                try
                {
                    // A so_bill column is renamed to SO_HIEU. If the rename fails, the error is
                    // ignored and the file is expected to have SO_HIEU already.
                    bang.P_DOI_TENCOL( ref b_dt_excel, "so_bill", "SO_HIEU" );

                }
                catch
                {
                }
                bang.P_DON( ref b_dt_excel, "SO_HIEU" );
                for( int i = 0; i < b_dt_excel.Rows.Count; i++ )
                {
                    // Each bill number is passed through the so_hieu text box to BILL_CT. If
                    // BILL_CT sets b_loi_excel to "1", the import stops at that row.
                    b_loi_excel = "0";
                    so_hieu.Text = b_dt_excel.Rows[i]["so_hieu"].ToString( );
                    BILL_CT( );
                    if( b_loi_excel == "1" )
                    {
                        break;
                    }
                    so_hieu.Text = "";
                    b_so_hieu_enter = "1";
                }
                if (b_loi_excel == "1")
                {
                    // After an error, the flag is cleared and the grid is rebound to an emptied
                    // ultraDataSource1, so rows added before the failure are removed.
                    b_loi_excel = "0"; ultraDataSource1.Rows.Clear();
                    gr_lke.DataSource = ultraDataSource1;
                    return;
                }
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message );
            }
        }
        /// <summary>
        /// Normalizes the selected partner code to upper case and reads its setting from
        /// CPN_BANG_CUOC_HOI. A first cell of "K" turns VAT off, and any other value turns it on.
        /// The name goes into ten_ctu only when that box is empty. Without a selected row or a
        /// result row, the exception is swallowed and chk_vat stays as it was.
        /// </summary>
        private void ma_dtac_Leave( object sender, EventArgs e )
        {
            try
            {
                ma_dtac.Value = ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper( );
                DataTable dt;
                string kieu;
                object[] p = { ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper(  ) };
                dt = dbsql.Fdt_LKE(p, "CPN_BANG_CUOC_HOI");
                kieu = dt.Rows[0][0].ToString();
                if (kieu == "K")
                {
                    chk_vat.Checked = false;
                }
                else
                {
                    chk_vat.Checked = true;
                } 
                if( ten_ctu.Text.Trim( ) == "" )
                {
                    ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper( );
                }
            }
            catch( Exception )
            {
            }
        }

        private void so_hieu_TextChanged( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Aligns the kluong_phat checkbox with the left edge of the first row's kluong cell. When
        /// the grid has no rows, this is skipped silently.
        /// </summary>
        private void gr_lke_InitializeLayout( object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e )
        {
            try
            {
                Rectangle cellRect = gr_lke.Rows[0].Cells["kluong"].GetUIElement().Rect;
                kluong_phat.Left=cellRect.Left;
            }
            catch( Exception )
            {
            }

        }
        /// <summary>
        /// Each of these CheckedChanged handlers passes its own checkbox and gr_lke to chon_cot.
        /// </summary>
        private void kluong_phat_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( kluong_phat, gr_lke );
        }

        private void tinh_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( tinh, gr_lke );
        }
        /// <summary>
        /// Clears the column checkboxes, ten_ctu and b_bstt ("K") before applying every checkbox to
        /// the grid through chon_cot. The ma_kh checkbox is applied but not cleared.
        /// </summary>
        private void CT_MOI( )
        {
            b_bstt = "K";
            kluong_phat.Checked=false;
            huyen.Checked=false;
            cod.Checked=false;
            ghi_chu.Checked=false;
            tinh.Checked=false;
            loai_bp_phat.Checked=false;
            bill_dtac.Checked=false;
            dchi.Checked=false;
            ten_ctu.Text="";
            chon_cot( cod, gr_lke );
            chon_cot( tinh, gr_lke );
            chon_cot( huyen, gr_lke );
            chon_cot( kluong_phat, gr_lke );
            chon_cot( cuoc_phat, gr_lke );
            chon_cot( ghi_chu, gr_lke );
            chon_cot( dv_bs, gr_lke );
            chon_cot( cuoc_bs, gr_lke );
            chon_cot( dchi, gr_lke );
            chon_cot( loai_bp_phat, gr_lke );
            chon_cot( bill_dtac, gr_lke );
            chon_cot( ma_kh, gr_lke );

        } 
        /// <summary>
        /// Applies the column checkboxes to the grid without resetting them first. Unlike CT_MOI,
        /// it leaves out ma_kh.
        /// </summary>
        private void CT_XEM( )
        {
            chon_cot( cod, gr_lke );
            chon_cot( tinh, gr_lke );
            chon_cot( huyen, gr_lke );
            chon_cot( kluong_phat, gr_lke );
            chon_cot( cuoc_phat, gr_lke );
            chon_cot( ghi_chu, gr_lke );
            chon_cot( dv_bs, gr_lke );
            chon_cot( cuoc_bs, gr_lke );
            chon_cot( loai_bp_phat, gr_lke );
            chon_cot( bill_dtac, gr_lke );
            chon_cot( dchi, gr_lke );

        }
        private void huyen_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( huyen, gr_lke );
        }

        private void cod_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( cod, gr_lke );
        }

        private void ghi_chu_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( ghi_chu, gr_lke );
        }

        private void cuoc_phat_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( cuoc_phat, gr_lke );
        }

        private void dv_bs_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( dv_bs, gr_lke );
        }

        private void cuoc_bs_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( cuoc_bs, gr_lke );
        }

        private void loai_bp_phat_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( loai_bp_phat, gr_lke );
        }

        private void label1_Click( object sender, EventArgs e )
        {

        }
        private void bill_dtac_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( bill_dtac, gr_lke );
        }

        private void dchi_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( dchi, gr_lke );
        }

        private void ma_kh_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( ma_kh, gr_lke );
        }
        private void tong_CheckedChanged( object sender, EventArgs e )
        {
            chon_cot( tong, gr_lke );
        }

        private void ultraLabel8_Click( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// When the dchi cell is entered after the grid has been clicked, it loads the addresses
        /// for the row's ma_kh from CPN_DCHI_KH_LKE into dr_dchi_ct. b_enter is set by gr_lke_Click
        /// and is never cleared here.
        /// </summary>
        private void gr_lke_AfterCellActivate( object sender, EventArgs e )
        {
            se.se_nsd data_nsd = se.Fse_KTRA( );

            string cot = gr_lke.ActiveCell.Column.Key;
            string ma_kh = gr_lke.ActiveCell.Row.Cells["ma_kh"].Value.ToString();
            if( b_enter == true )
            {
                switch( cot )
                {

                    case "dchi":
                        try
                        {
                            DataTable dt = null;
                            dt = dbsql.Fdt_LKE((object)ma_kh, "CPN_DCHI_KH_LKE");
                            dr_dchi_ct.DataSource = dt;
                        }
                        catch( Exception ex )
                        {
                            MessageBox.Show( ex.Message );
                        }
                        break;

                }
            }

        }

        /// <summary>
        /// Enables the address loading in gr_lke_AfterCellActivate.
        /// </summary>
        private void gr_lke_Click( object sender, EventArgs e )
        {
            b_enter = true;
        }

        private void ten_huyen_Click( object sender, EventArgs e )
        {

        }

        private void ma_dtac_ValueChanged( object sender, EventArgs e )
        {

        }

        private void ultraButton1_Click_1( object sender, EventArgs e )
        {
            P_IN("I");
        }

        /// <summary>
        /// Cuts ma_kh at the first "--", so "A12--xyz" becomes "A12", and stores the result in
        /// b_ma_kh_spx. Values without "--" are left alone.
        /// </summary>
        private void gr_lke_BeforeCellDeactivate( object sender, System.ComponentModel.CancelEventArgs e )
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
        /// Same trimming as on cell deactivation, applied when leaving the row.
        /// </summary>
        private void gr_lke_BeforeRowDeactivate( object sender, System.ComponentModel.CancelEventArgs e )
        {
            string ma_kh = gr_lke.ActiveRow.Cells["ma_kh"].Text;
            if (ma_kh.IndexOf("--") == -1) return;
            {
                ma_kh = ma_kh.Substring(0, ma_kh.IndexOf("--"));
                gr_lke.ActiveRow.Cells["ma_kh"].Value = ma_kh;
                b_ma_kh_spx = ma_kh;
            }
        }

        /// <summary>
        /// For units 850 and 851, writes the ma_kh value of row b_act_dong back as a string. It
        /// then resets b_act_dong to -1 and b_ma_kh_spx to "", so this runs at most once per
        /// recorded row.
        /// </summary>
        private void gr_lke_Leave( object sender, EventArgs e )
        {
            se.se_nsd data_nsd = se.Fse_KTRA();
            if (data_nsd.ma_dvi == "850" || data_nsd.ma_dvi == "851")
            {
                if (b_act_dong > -1)
                {
                    string ma_kh = gr_lke.Rows[b_act_dong].Cells["ma_kh"].Value.ToString();
                    gr_lke.Rows[b_act_dong].Cells["ma_kh"].Value = ma_kh;
                    b_act_dong = -1; b_ma_kh_spx = "";
                }
            }
        }

        /// <summary>
        /// Calls P_TUYEN_PHAT before P_LKE_XN whenever loai_tp changes.
        /// </summary>
        private void loai_tp_ValueChanged( object sender, EventArgs e )
        {
            P_TUYEN_PHAT();
            P_LKE_XN();
        }
    }
}
