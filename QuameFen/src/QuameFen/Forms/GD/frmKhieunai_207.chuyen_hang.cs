/*
 * Loads one complaint record into the edit fields, either from the row selected in gr_lke or from
 * a bill number typed into bill_dtac, and fills the gr_dinhvi tracking grid for the same id. The
 * shared field b_so_id carries that id: both loaders set it first and then pass it to P_LKE_BSTT
 * and to the tracking query. Key handling in gr_bstt moves the editing cursor and appends a new
 * row when Enter or Right passes the last row. The rest opens a report workbook, picks an image,
 * and imports complaints from the first sheet of an Excel file into a stored routine as XML.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Cthuvien;

namespace QuameFen.Forms.GD
{
    public partial class frmKhieunai_207 : Cthuvien.fnhap
    {
        /// <summary>
        /// Takes so_id from the selected gr_lke row into b_so_id before the try, so a failure there
        /// is not caught by this method. Field loading and the tracking grid sit in separate try
        /// blocks, so the tracking grid is still filled when the record load stops part way.
        /// </summary>
        private void CHUYEN_HANG()
        {
            DataTable pdt_lke = grid2.Fdt_GRID_BANG(gr_lke);
            int pi_tim_row = grid2.Fi_TIM_ROW(gr_lke);
            b_so_id = pdt_lke.Rows[pi_tim_row]["so_id"].ToString();
            try
            {
                // The result is read as two tables: table 0 holds the shipment header and table 1
                // the complaint details, and only row 0 of each is used.
                DataSet lds_kq = Cthuvien.dbsql.Fds_LKE(b_so_id, "cpn_kn_bp_ct_207");
                DataTable ldt = lds_kq.Tables[0].Copy();
                DataTable ldt_ct = lds_kq.Tables[1].Copy();
                ngay_kh.Text = ldt.Rows[0]["ngay_kh"].ToString();
                kluong.Text = ldt.Rows[0]["kluong"].ToString();
                ma_kh.Value = ldt.Rows[0]["ma_kh"].ToString();
                dchi.Text = ldt.Rows[0]["dchi"].ToString();
                ma_tp.Text = ldt.Rows[0]["bang_cuoc"].ToString();
                nguoi_nhan.Text = ldt.Rows[0]["nguoi_nhan"].ToString();
                ngay_nhan.Text = ldt.Rows[0]["ngay_nhan"].ToString();
                gio_nhan.Text = ldt.Rows[0]["gio_nhan"].ToString();
                bill_dtac.Text = ldt.Rows[0]["bill_dtac"].ToString();
                so_hieu.Text = ldt.Rows[0]["so_hieu"].ToString();
                tinh.Text = ldt.Rows[0]["tinh"].ToString();
                gchu_kh.Text = ldt.Rows[0]["ghi_chu_kh"].ToString();
                ngay_kt.Text = ldt.Rows[0]["ngay_kt"].ToString();
                ten_bke_di.Text = ldt.Rows[0]["ten_bke_di"].ToString();
                gchu_kt.Text = ldt.Rows[0]["ghi_chu_kt"].ToString();
                gchu_phat.Text = ldt.Rows[0]["ghi_chu_phat"].ToString();
                tt_phat.Text = ldt.Rows[0]["tt_phat"].ToString();
                // DataRow throws ArgumentException for an unknown column name, so this guard lets
                // result sets without these columns through; the boxes then keep whatever text
                // they had.
                try
                {
                    txtdt_gui.Text = ldt.Rows[0]["dt_gui"].ToString();
                    txtdt_nhan.Text = ldt.Rows[0]["dt_nhan"].ToString();
                }
                catch { }
                // The box is ticked only when the value's text is exactly "1"; any other text, a
                // DBNull (which gives "") or a missing column leaves it unticked.
                try
                {
                    string lkgia = ldt.Rows[0]["kgia_dtac"].ToString();
                    if (lkgia == "1")
                    {
                        chkkgia.Checked = true;
                    }
                    else
                    {
                        chkkgia.Checked = false;
                    }
                }
                catch
                {
                    chkkgia.Checked = false;
                }
                try
                {
                    string ldkiem = ldt.Rows[0]["dkiem_dtac"].ToString();
                    if (ldkiem == "1")
                    {
                        chkdong_kiem.Checked = true;
                    }
                    else
                    {
                        chkdong_kiem.Checked = false;
                    }
                }
                catch
                {
                    chkdong_kiem.Checked = false;
                }
                // Unlike the phone fields above, a missing column here clears the box instead of
                // keeping the previous record's value.
                try
                {
                    txttgian_kgia.Text = ldt.Rows[0]["ngay_kgia_dtac"].ToString();
                }
                catch
                {
                    txttgian_kgia.Text = "";
                }
                try
                {
                    txttgian_dkiem.Text = ldt.Rows[0]["ngay_dk_dtac"].ToString();
                }
                catch
                {
                    txttgian_dkiem.Text = "";
                }
                try
                {
                    txtbill_shop.Text = ldt.Rows[0]["dhang_shop"].ToString();
                }
                catch
                {
                    txtbill_shop.Text = "";
                }
                // Called without its own guard, so an exception from P_LKE_BSTT skips the image
                // and the complaint detail fields below.
                string ltt = ldt.Rows[0]["trang_thai"].ToString();
                string lghi_chu_phat = ldt.Rows[0]["ghi_chu_phat"].ToString();
                P_LKE_BSTT(b_so_id, ltt, lghi_chu_phat);

                string limageurl = ldt.Rows[0]["imageurl"].ToString();
                if (limageurl != "")
                {
                    se.se_nsd lse = new se.se_nsd();
                    // For unit codes "141" and "148" every "2019" in the URL becomes "2018", so
                    // "img/2019/a.jpg" loads as "img/2018/a.jpg"; other units use the URL as
                    // stored.
                    if (lse.ma_dvi == "141" || lse.ma_dvi == "148")
                    {
                        ptbimage.ImageLocation = limageurl.Replace("2019", "2018");
                    }
                    else
                    {
                        ptbimage.ImageLocation = limageurl;
                    }
                    ptbimage.Visible = true;
                }
                else
                {
                    ptbimage.Visible = false;
                }
                try
                {
                    ten.Text = ldt.Rows[0]["ten"].ToString();
                    cod.Text = ldt.Rows[0]["cod"].ToString();
                }
                catch
                {

                }


                // Rows[0] on an empty detail table throws IndexOutOfRangeException, which the
                // outer catch takes, leaving these boxes with the previous record's text.
                nd_kn.Text = ldt_ct.Rows[0]["nd_kn"].ToString();
                tgian_hen.Text = ldt_ct.Rows[0]["tgian_hen"].ToString();
                tgian_tloi.Text = ldt_ct.Rows[0]["tgian_tloi"].ToString();
                nd_tloi.Text = ldt_ct.Rows[0]["nd_tloi"].ToString();
                lydo_ton.Text = ldt_ct.Rows[0]["lydo_ton"].ToString();
                trang_thai.Value = ldt_ct.Rows[0]["trang_thai"].ToString();
            }
            catch (Exception ex)
            {

            }
            // Uses b_so_id set above, and runs even when the record load failed, so the tracking
            // grid always reflects the selected id.
            try
            {
                var ldt1 = Cthuvien.dbsql.Fdt_LKE(b_so_id, "CPN_KNAI_TRACKING_BP");
                bang.bang_ultra(ref ultraDataSource2, ldt1);
                gr_dinhvi.DataSource = ultraDataSource2;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Leaving the date box reloads the list through P_LKE; the status selection and the
        /// province box below do the same.
        /// </summary>
        private void ngay_c_Leave(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void trang_thai_SelectionChanged(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void ma_tinh_Leave(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void ngay_c_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void ngay1_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        private void tgian_tloi_TextChanged(object sender, EventArgs e)
        {

        }

        private void ngay_ht_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        private void ma_tp_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dchi_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks a record up by bill number instead of by the grid selection and fills the same
        /// fields as CHUYEN_HANG. Differences: b_so_id comes from the result row, P_LKE_BSTT is
        /// guarded on its own, and the detail fields are cleared first with the status falling back
        /// to "1".
        /// </summary>
        private void Bill_dtac_Leave(object sender, EventArgs e)
        {
            // The local string shadows the bill_dtac text box, so the control is reached through
            // this.bill_dtac in this method.
            string bill_dtac = this.bill_dtac.Text.Trim();

            // Blank or whitespace-only input does nothing, leaving b_so_id and all fields as they
            // were.
            if (bill_dtac != "")
            {

                var ar = new object[] { bill_dtac };
                DataSet lds_kq = Cthuvien.dbsql.Fds_LKE(ar, "cpn_KTRA_BP_KN");
                // Only a result with no tables at all is treated as an unused bill; then b_so_id
                // is cleared so later calls do not act on the previous record.
                if (lds_kq.Tables.Count == 0)
                {
                    b_so_id = "";
                    MessageBox.Show("So Bill chua su dung");
                }
                else
                {

                    DataTable ldt = lds_kq.Tables[0].Copy();
                    DataTable ldt_ct = lds_kq.Tables[1].Copy();
                    ngay_kh.Text = ldt.Rows[0]["ngay_kh"].ToString();
                    kluong.Text = ldt.Rows[0]["kluong"].ToString();
                    ma_kh.Value = ldt.Rows[0]["ma_kh"].ToString();
                    dchi.Text = ldt.Rows[0]["dchi"].ToString();
                    ma_tp.Text = ldt.Rows[0]["bang_cuoc"].ToString();
                    nguoi_nhan.Text = ldt.Rows[0]["nguoi_nhan"].ToString();
                    ngay_nhan.Text = ldt.Rows[0]["ngay_nhan"].ToString();
                    gio_nhan.Text = ldt.Rows[0]["gio_nhan"].ToString();
                    // Rewrites the box with the stored bill number, so the trimmed user input is
                    // replaced by the value from the database.
                    this.bill_dtac.Text = ldt.Rows[0]["bill_dtac"].ToString();
                    so_hieu.Text = ldt.Rows[0]["so_hieu"].ToString();
                    tinh.Text = ldt.Rows[0]["tinh"].ToString();
                    gchu_kh.Text = ldt.Rows[0]["ghi_chu_kh"].ToString();
                    ngay_kt.Text = ldt.Rows[0]["ngay_kt"].ToString();
                    ten_bke_di.Text = ldt.Rows[0]["ten_bke_di"].ToString();
                    gchu_kt.Text = ldt.Rows[0]["ghi_chu_kt"].ToString();
                    gchu_phat.Text = ldt.Rows[0]["ghi_chu_phat"].ToString();
                    tt_phat.Text = ldt.Rows[0]["tt_phat"].ToString();
                    try
                    {
                        txtdt_gui.Text = ldt.Rows[0]["dt_gui"].ToString();
                        txtdt_nhan.Text = ldt.Rows[0]["dt_nhan"].ToString();
                    }
                    catch { }


                    string limageurl = ldt.Rows[0]["imageurl"].ToString();
                    if (limageurl != "")
                    {
                        se.se_nsd lse = new se.se_nsd();
                        if (lse.ma_dvi == "141" || lse.ma_dvi == "148")
                        {
                            ptbimage.ImageLocation = limageurl.Replace("2019", "2018");
                        }
                        else
                        {
                            ptbimage.ImageLocation = limageurl;
                        }

                        ptbimage.Visible = true;
                    }
                    else
                    {
                        ptbimage.Visible = false;
                    }
                    try
                    {
                        ten.Text = ldt.Rows[0]["ten"].ToString();
                        cod.Text = ldt.Rows[0]["cod"].ToString();
                    }
                    catch
                    {

                    }
                    // Must be set before P_LKE_BSTT and the tracking query, which both read
                    // b_so_id.
                    b_so_id = ldt.Rows[0]["so_id"].ToString();
                    try
                    {
                        string ltt = ldt.Rows[0]["trang_thai"].ToString();
                        string lghi_chu_phat = ldt.Rows[0]["ghi_chu_phat"].ToString();
                        P_LKE_BSTT(b_so_id, ltt, lghi_chu_phat);
                    }
                    catch { }

                    // Clearing first means a bill without a detail row shows empty complaint
                    // fields, and the catch sets status "1", instead of showing the previous
                    // record's text.
                    nd_kn.Text = ""; tgian_hen.Text = ""; tgian_tloi.Text = ""; nd_tloi.Text = ""; lydo_ton.Text = "";
                    try
                    {
                        nd_kn.Text = ldt_ct.Rows[0]["nd_kn"].ToString();
                        tgian_hen.Text = ldt_ct.Rows[0]["tgian_hen"].ToString();
                        tgian_tloi.Text = ldt_ct.Rows[0]["tgian_tloi"].ToString();
                        nd_tloi.Text = ldt_ct.Rows[0]["nd_tloi"].ToString();
                        lydo_ton.Text = ldt_ct.Rows[0]["lydo_ton"].ToString();
                        trang_thai.Value = ldt_ct.Rows[0]["trang_thai"].ToString();
                    }
                    catch (Exception ex)
                    {
                        trang_thai.Value = "1";
                    }
                    try
                    {
                        var ldt1 = Cthuvien.dbsql.Fdt_LKE(b_so_id, "CPN_KNAI_TRACKING_BP");
                        bang.bang_ultra(ref ultraDataSource2, ldt1);
                        gr_dinhvi.DataSource = ultraDataSource2;
                    }
                    catch (Exception ex)
                    { }
                }




            }
        }

        /// <summary>
        /// Shows the chosen file in the picture box and keeps its full path in txtfileupload;
        /// cancelling changes neither.
        /// </summary>
        private void btnchonanh_Click(object sender, EventArgs e)
        {
            OpenFileDialog ldlg = new OpenFileDialog();
            ldlg.Filter = "Image Files (*.jpg;*.jpeg;.*.gif;)|*.jpg;*.jpeg;.*.gif";
            if (ldlg.ShowDialog() == DialogResult.OK)
            {
                ptbimage.Image = new System.Drawing.Bitmap(ldlg.FileName);
                txtfileupload.Text = ldlg.FileName;
            }
        }

        private void ptbimage_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter sets b_enter, then moves to the next row from noi_dung or to the next cell
        /// elsewhere. Up and Down keep the column but change row, and Left from kluong_qd only
        /// leaves edit mode. Any exception, such as no active cell, is caught and the key is
        /// ignored.
        /// </summary>
        private void gr_bstt_KeyDown(object sender, KeyEventArgs e)
        {
            string ten_cot = "";
            try
            {
                ten_cot = gr_bstt.ActiveCell.Column.Key;
                if (e.KeyCode == Keys.Return)
                {
                    b_enter = true;
                    if (ten_cot == "noi_dung")
                    {
                        xuong_dong(gr_bstt);
                    }
                    else
                        next_cell(gr_bstt, b_so_cot);
                }
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    // The target row is clamped to the grid: with 5 rows totalRows is 4, so Down
                    // from index 4 stays at 4 and Up from 0 stays at 0.
                    int indexActiveCell = gr_bstt.ActiveRow.Index;
                    int totalRows = gr_bstt.Rows.Count - 1;

                    if (e.KeyCode == Keys.Down)
                    {
                        if (indexActiveCell < totalRows)
                            indexActiveCell++; //If the Down key is pressed, we increment the index by 1 decrease the index by 1 when the UP key is pressed
                    }
                    else
                    {
                        if (indexActiveCell > 0)
                            indexActiveCell--;
                    }


                    // In the kieu column the new index is computed but no cell is activated, so
                    // the key falls through to the grid's own handling.
                    if (ten_cot != "kieu")
                    {
                        gr_bstt.Rows[indexActiveCell].Cells[ten_cot].Activate();
                        gr_bstt.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    }


                }
                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                {
                    if (e.KeyCode == Keys.Right)
                    {
                        next_cell(gr_bstt, b_so_cot);
                    }
                    else
                    {
                        if (ten_cot == "kluong_qd")
                        {
                            gr_bstt.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                        }
                        else
                        {
                            prev_cell(gr_bstt, b_so_cot);
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// The loop body runs at most once, because it sets i to b_so_cot. From any column before
        /// the last counted one it jumps to noi_dung in the same row; e.g. with b_so_cot 6, column
        /// index 3 goes to noi_dung, while index 5 gives 6 &lt; 6 false and calls xuong_dong. The
        /// parameter b_so_cot hides the field of the same name.
        /// </summary>
        private void next_cell(Infragistics.Win.UltraWinGrid.UltraGrid gr, int b_so_cot)
        {

            string ten_cot = gr.ActiveCell.Column.Key;
            int indexActiveCell = gr.ActiveCell.Column.Index;
            int kt = 0;
            for (int i = indexActiveCell + 1; i < b_so_cot; i++)
            {
                gr.ActiveRow.Cells["noi_dung"].Activate();
                gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);

                i = b_so_cot;
                kt = 1;
            }
            if (kt == 0) xuong_dong(gr_bstt);
        }
        /// <summary>
        /// Does not move: leaving and re-entering edit mode keeps the cursor on the current cell.
        /// </summary>
        private void prev_cell(Infragistics.Win.UltraWinGrid.UltraGrid gr, int b_so_cot)
        {
            gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
            gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
        }
        /// <summary>
        /// Moves to the row below, or on the last row appends a row to ultraDataSource3 and fills
        /// it from the row above. It relies on gr showing ultraDataSource3, so the added row is at
        /// activecell + 1. Either way it ends in edit mode on the kieu cell of that row after
        /// P_DAT_STT renumbers gr_bstt.
        /// </summary>
        private void xuong_dong(Infragistics.Win.UltraWinGrid.UltraGrid gr)
        {
            // With no active cell, activecell stays 0 and the code below works on row 1.
            int activecell = 0;
            try
            {
                activecell = gr.ActiveCell.Row.Index;
            }
            catch { }
            if (gr.ActiveRow.HasNextSibling())
            {
                gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
            }
            else if (!gr.ActiveRow.HasNextSibling())
            {
                ultraDataSource3.Rows.Add();
                // Cells 2 and 3 are copied by position, not by key, so reordering the data
                // source's columns changes which values the new row inherits.
                for (int i_cot = 2; i_cot <= 3; i_cot++)
                {
                    gr.Rows[activecell + 1].Cells[i_cot].Value = gr.Rows[activecell].Cells[i_cot].Value;
                }
                gr.Rows[activecell + 1].Cells["so_id"].Value = gr.Rows[activecell].Cells["so_id"].Value;
                // Appending after row index 4 gives the new row stt 5, kieu "2" and an empty
                // noi_dung.
                gr.Rows[activecell + 1].Cells["stt"].Value = (activecell + 1);
                gr.Rows[activecell + 1].Cells["kieu"].Value = "2";
                gr.Rows[activecell + 1].Cells["noi_dung"].Value = "";
            }

            Cthuvien.grid2.P_DAT_STT(gr_bstt);
            // In the sibling case this is the row BelowCell moved to, so activating it again puts
            // the cursor on kieu rather than on the column it came from.
            gr.Rows[activecell + 1].Activate();
            gr.ActiveRow.Cells["kieu"].Activate();
            gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);

        }

        /// <summary>
        /// Opens bc\khieu_nai.xls under the startup folder through the shell's file association. If
        /// that throws, it creates a COM object from a fixed class id cast to the Excel Application
        /// interface, opens the workbook and shows it maximized at 100% zoom. A failure there is
        /// rethrown to the event caller.
        /// </summary>
        private void nut3_Click(object sender, EventArgs e)
        {
            string file = Application.StartupPath + @"\bc\khieu_nai.xls";
            try
            {
                try
                {


                    System.Diagnostics.Process.Start(file);
                }
                catch (Exception ex)
                {

                    try
                    {
                        Microsoft.Office.Interop.Excel.Application excel = (Microsoft.Office.Interop.Excel.Application)System.Activator.CreateInstance(System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                        Microsoft.Office.Interop.Excel._Workbook workbook = excel.Workbooks.Open(file);
                        excel.Visible = true;
                        excel.ActiveWindow.Zoom = 100;
                        excel.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                        excel.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized; //'Maximize window
                    }
                    catch (Exception)
                    {

                        throw;
                    }
                    finally
                    {
                        // Runs after the fallback whether or not it succeeded, forcing a
                        // collection and waiting for finalizers of objects no longer referenced.
                        GC.Collect(); GC.WaitForPendingFinalizers();
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Imports complaints from an Excel file; cancelling the dialog leaves lfileimport empty
        /// and nothing happens. Any exception during reading or reshaping is shown as a message
        /// box.
        /// </summary>
        private void nut2_Click(object sender, EventArgs e)
        {
            String lfileimport = String.Empty;
            DataTable ldt_datas3 = new DataTable();
            DataTable ldt = new DataTable();
            se.se_nsd lchuoi = se.Fse_KTRA();
            OpenFileDialog ldlg = new OpenFileDialog();
            ldlg.Filter = "XLS files (*.xls)|*.xls| (*.xlsx) |*.xlsx";
            ldlg.Title = "Select a Excel file";
            if (ldlg.ShowDialog() == DialogResult.OK)
                lfileimport = ldlg.FileName;

            if (lfileimport == String.Empty)
            {

            }
            else
            {
                try
                {
                    OleDbConnection leConn = new OleDbConnection();
                    // The provider is chosen by whether the path contains "xlsx" anywhere, folder
                    // names included. HDR=NO makes the provider name columns F1, F2 and so on, and
                    // keeps the header row as data. IMEX=1 with ImportMixedTypes=Text reads mixed
                    // columns as text.
                    if (lfileimport.Contains("xlsx"))
                    {
                        leConn.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + lfileimport + ";" + "Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;TypeGuessRows=100;ImportMixedTypes=Text\";";
                    }
                    else
                    {
                        leConn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + lfileimport + @";Extended Properties=""Excel 8.0;IMEX=1;TypeGuessRows=100;HDR=NO;ImportMixedTypes=Text"";";
                    }

                    // Only the sheet named Sheet1 is read; Fill opens and closes the closed
                    // connection itself.
                    OleDbDataAdapter exDataAdapter = new OleDbDataAdapter("select * from " + " [Sheet1$]", leConn);
                    exDataAdapter.Fill(ldt);
                    // Clone copies the schema without rows, so each column's type can be changed
                    // to string before ImportRow brings the data in as text.
                    ldt_datas3 = ldt.Clone();

                    ldt_datas3.TableName = "bill";
                    // muon chuyen du lieu trong DATATABLE nay thanh String.
                    for (int incolum = 0; incolum < ldt_datas3.Columns.Count; incolum++)
                    {
                        ldt_datas3.Columns[incolum].DataType = typeof(string);
                        string ten_cot = ldt_datas3.Columns[incolum].ColumnName;
                        bang.P_DOI_TENCOL(ref ldt_datas3, ten_cot, ldt_datas3.Columns[incolum].ColumnName.ToString().Trim());
                    }
                    foreach (DataRow dong_excel in ldt.Rows)
                    {
                        ldt_datas3.ImportRow(dong_excel);
                    }


                    // The first six columns take their names from the header text in row 0; a
                    // duplicate header throws DuplicateNameException, which the outer catch
                    // reports. On each later pass, whichever column sits at position 6 is removed.
                    for (int indata = 0; indata < ldt_datas3.Columns.Count; indata++)
                    {
                        if (indata < 6)
                        {
                            ldt_datas3.Columns[indata].ColumnName = ldt_datas3.Rows[0][indata].ToString().Trim();

                        }
                        try
                        {
                            if (indata > 5)
                                ldt_datas3.Columns.RemoveAt(6);

                        }
                        catch { }
                    }
                    // The header row is dropped only after its text has become the column names.
                    // One of the first six headers must be so_bill, or the lookups below throw.
                    ldt_datas3.Rows.RemoveAt(0);
                    bang.P_DON(ref ldt_datas3, "so_bill");

                    for(int j=0; j< ldt_datas3.Rows.Count;j++)
                    {
                        // Long numbers read as text can arrive as "8.12345678901e+11"; parsing
                        // with NumberStyles.Float turns that into "812345678901". Only the
                        // lowercase "e+" is checked, and values that fail to parse stay as they
                        // are.
                        if (ldt_datas3.Rows[j]["so_bill"].ToString().Contains("e+"))
                        {
                            try
                            {
                                ldt_datas3.Rows[j]["so_bill"] = Decimal.Parse(ldt_datas3.Rows[j]["so_bill"].ToString(), System.Globalization.NumberStyles.Float).ToString();
                            }catch(Exception ex)
                            {

                            }
                        }
                    }


                    try
                    {
                        // The cleaned table is serialized by bang_xml_full and passed to
                        // CPN_KNAI_NH_EXCEL; the list is reloaded only on success. A SqlException
                        // is shown here, and other errors reach the outer catch.
                        string cu = bang.bang_xml_full(ldt_datas3);
                        dbsql.P_GOIHAM(cu, "CPN_KNAI_NH_EXCEL");
                        MessageBox.Show("Nhập khiếu nại thành công");
                        P_LKE();
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message); }
            }
        }
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, not from a finalizer, and
        /// always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
