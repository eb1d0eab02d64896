/*
 * Supports a transport entry form: it checks delivery-point grid rows against the province and
 * district tables in `se`, fills delivery-point rows from the `VTAI_DIEM_ROT_XEM` lookup, and
 * loads a bill by its number. Many key and checkbox handlers call `TINH_CUOC`. The checkbox
 * handlers do so only while `b_chuyen_hang` is 0. In the `diem_rot` grid, an overflowing paste
 * takes this path: `diem_rot_Error` adds rows to `ultraDataSource2`, repeats the paste, then runs
 * `ktra_dr_th` to fill the new rows. The handlers share the lookup tables in `se` and the flags
 * `b_chuyen_hang` and `b_ktra`.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Linq;
using Cthuvien;
using CrystalDecisions.CrystalReports.Engine;


namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : Cthuvien.fnhap
    {
        /// <summary>
        /// Walks every row of `gr` and returns "C" if at least one row's code matches a district in
        /// `se.b_dt_huyen`, otherwise "K". If a row has a code but an empty "ten", it shows a
        /// message, activates that cell and returns "K" at once, so later rows are not checked.
        /// Matched rows get "ma_tinh" filled in. `ddl_noiphat` takes the last row's code, unless a
        /// row is marked "X".
        /// </summary>
        private string ktra_tinh_th(UltraGrid gr, string b_cot)
        {
            string b = "K";
            var v_se = se.Fse_KTRA();
            string ll_noi_phat = "";
            for (int I = 0; I < gr.Rows.Count; I++)
            {
                string ll_ma = gr.Rows[I].Cells[b_cot].Value.ToString().Trim();
                string tinh = gr.Rows[I].Cells["huyen"].Value.ToString().Trim();
                string ten = gr.Rows[I].Cells["ten"].Value.ToString().Trim();
                string noi_phat = gr.Rows[I].Cells["xa_nhat"].Value.ToString().Trim();
                // A non-empty "huyen" cell replaces the code from `b_cot`. For example, `b_cot`
                // "HNI" with "huyen" "" keeps "HNI", while any non-empty "huyen" value is used
                // instead.
                if (tinh != "") { ll_ma = tinh; }
                // The code of a row marked "X" in "xa_nhat" is remembered. It is applied after the
                // loop, so it overrides the last-row assignments to `ddl_noiphat` made inside the
                // loop. If several rows are marked, the last marked one wins.
                if (noi_phat == "X") { ll_noi_phat = ll_ma; }
                // `&` evaluates both sides. Both are plain string comparisons, so the outcome
                // matches `&&`.
                if (ten == "" & ll_ma != "")
                {
                    MessageBox.Show("Chưa nhập địa chỉ chi tiết");
                    gr.Rows[I].Cells["ten"].Activate();
                    b = "K";
                    return b;
                }
                else
                {
                    if (ll_ma.Trim() != "")
                    {
                        // The code is first tried as an upper-cased province name in `b_dt_tinh`.
                        // If it is found, it is replaced by that province's "ma_tinh" before the
                        // district lookup. A code matching no district leaves `b` and the row's
                        // "ma_tinh" unchanged.
                        int li = bang.Fi_TIM_ROW(se.b_dt_tinh, "ten", ll_ma.ToUpper());
                        if (li >= 0)
                        { ll_ma = se.b_dt_tinh.Rows[li]["ma_tinh"].ToString(); }
                        li = bang.Fi_TIM_ROW(se.b_dt_huyen, "ma", ll_ma.ToUpper());
                        if (li >= 0)
                        {
                            b = "C";
                            // The test reads the original `b_cot` cell, not the possibly
                            // overridden `ll_ma`. So this branch is taken for customer "GHN"
                            // whenever that cell holds "HNI", whatever "huyen" contains. The
                            // province key is then the fixed "100000".
                            if (ma_kh.Value.ToString() == "GHN" && gr.Rows[I].Cells[b_cot].Value.ToString() == "HNI")
                            {
                                string tinh_ma = "100000";
                                int il = bang.Fi_TIM_ROW(se.b_dt_tinh, "ma", tinh_ma);
                                // `il` is used directly as a row index, so `b_dt_tinh` must
                                // contain a row whose "ma" is the chosen key.
                                gr.Rows[I].Cells["ma_tinh"].Value = se.b_dt_tinh.Rows[il]["ma_tinh"].ToString();
                                if (I == gr.Rows.Count - 1)
                                {
                                    ddl_noiphat.Value = ll_ma;
                                }
                            }
                            else
                            {
                                // Builds the province key from the first two characters of the
                                // district's "ma_bc" followed by "0000". For example, "ma_bc"
                                // "701234" gives "700000". "ma_bc" needs at least two characters.
                                string tinh_ma = se.b_dt_huyen.Rows[li]["ma_bc"].ToString().Substring(0, 2) + "0000";
                                int il = bang.Fi_TIM_ROW(se.b_dt_tinh, "ma", tinh_ma);
                                gr.Rows[I].Cells["ma_tinh"].Value = se.b_dt_tinh.Rows[il]["ma_tinh"].ToString();
                                if (I == gr.Rows.Count - 1)
                                {
                                    ddl_noiphat.Value = ll_ma;
                                }
                            }
                        }

                    }
                    else
                    {
                        // A row with no code is deleted only when it is the last row and the grid
                        // has more rows than one. A single empty row is kept. Because the deleted
                        // row is at the final index, the loop ends right after the deletion.
                        if (gr.Rows.Count > 1)
                        {
                            if (I == gr.Rows.Count - 1)
                            {
                                gr.Rows[I].Delete();
                            }
                        }
                    }
                }
            }
            if (ll_noi_phat != "")
            {
                this.ddl_noiphat.Value = ll_noi_phat;
            }
            return b;
        }
        
        /// <summary>
        /// For each row with a non-empty "ma", this runs `VTAI_DIEM_ROT_XEM` with that code and
        /// copies "ten", "tinh" and "huyen" from the first result row. An empty result throws
        /// inside the `try`, and the row is left as it was. The method returns "C" in every case.
        /// </summary>
        private string ktra_dr_th(UltraGrid gr)
        {
            string b = "C";
            var v_se = se.Fse_KTRA();
            for (int I = 0; I < gr.Rows.Count; I++)
            {
                string ma = gr.Rows[I].Cells["ma"].Text.ToString().Trim();
                if (ma.Trim() != "")
                {
                    var p = new object[] { ma };
                    var ds = dbsql.Fdt_LKE(p, "VTAI_DIEM_ROT_XEM");
                    {
                        try
                        {
                            gr.Rows[I].Cells["ten"].Value = ds.Rows[0]["ten"].ToString();
                            gr.Rows[I].Cells["tinh"].Value = ds.Rows[0]["tinh"].ToString();
                            gr.Rows[I].Cells["huyen"].Value = ds.Rows[0]["huyen"].ToString();

                        }
                        catch { }
                        // Activating "ten" and entering edit mode happens for each looked-up row.
                        // Focus therefore ends in the "ten" cell of the last row that had a code.
                        gr.Rows[I].Cells["ten"].Activate();
                        gr.PerformAction(UltraGridAction.EnterEditMode);
                    }
                }
            }
            return b;
        }
        /// <summary>
        /// Writes 1-based sequence numbers into the "stt" column of `diem_rot`. For example, the
        /// rows at index 0, 1 and 2 get 1, 2 and 3.
        /// </summary>
        void P_STT()
        {
            try
            {
                for (int I = 0; I <= diem_rot.Rows.Count; I++)
                {
                    diem_rot.Rows[I].Cells["stt"].Value = I + 1;
                }
            }
            catch { }
        }
  
        /// <summary>
        /// If no row is selected in `ma_dtac`, the user gets a message and focus returns to the
        /// field. Otherwise the text is set to the selected code in upper case.
        /// </summary>
        private void ma_dtac_Leave(object sender, EventArgs e)
        {
            var ma = "";
            try
            {
                ma = this.ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper();
            }
            catch
            {
                MessageBox.Show("loi:Sai lái xe:loi");
                this.ma_dtac.Focus();
                return;
            }
            try
            {
                ma_dtac.Text = this.ma_dtac.SelectedRow.Cells["ma"].Text.ToUpper();
                string bien_so = "";
                try
                {
                    bien_so = this.bien_xe.Value.ToString();
                }
                catch
                { }
                // A missing vehicle plate resets `loai_xe` to "0". A null `bien_xe.Value` throws
                // inside the inner `try` and leaves `bien_so` as "", so it takes this path too.
                if (bien_so == "")
                {
                    loai_xe.Value = "0";
                }
            }
            catch (Exception ex)
            { }
        }

        private void ngay_adung_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        private void dc_gui_TextChanged(object sender, EventArgs e)
        {
        }

        private void dr_rot_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void gr_lke_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }


    

        private void tien_tt_ValueChanged_1(object sender, EventArgs e)
        {

        }

        private void bien_xe_Leave(object sender, EventArgs e)
        {
            var ma = "";
            try
            {
                ma = this.bien_xe.SelectedRow.Cells["ma"].Value.ToString();
            }
            catch
            { }
            try
            {
                this.bien_xe.Value = this.bien_xe.SelectedRow.Cells["ma"].Text.ToUpper();
                this.xe_chi_tiet();
                int li = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", ma_kh.Text.ToUpper());
                if (li>-1)
                {
                    try
                    {
                        string vchinh = se.b_dt_ma_kh.Rows[li]["nnhan_hcm"].ToString();
                        if (vchinh == "1")
                        {
                            MessageBox.Show("lỗi:Khách tính cước chính theo tải trọng xe:lỗi");
                            trong_tai.Focus();
                        }
                    }catch { }
                }
            }
            catch (Exception ex)
            { }
        }

        private void nd_Leave(object sender, EventArgs e)
        {
            // When `panel1` is hidden, leaving `nd` moves focus to the save button.
            if (panel1.Visible == false)
            {
                btn_luu.Focus();
            }
        }

        private void gr_lke_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

      

        private void gr_lke_AfterRowActivate(object sender, EventArgs e)
        {

        }

       /// <summary>
       /// Opens the template workbook in the "bc" folder under the startup path through the shell.
       /// If that throws, it starts Excel through interop, opens the same file and shows it
       /// maximized at 100% zoom. An interop failure is rethrown to the click event.
       /// </summary>
       private void btn_mau_Click(object sender, EventArgs e)
        {
            var v_se = se.Fse_KTRA();

            string v_fileName = Application.StartupPath + "\\bc\\file_mau_vtai.xlsx";
            try
            {
                try
                {

                    System.Diagnostics.Process.Start(v_fileName);
                }
                catch (Exception)
                {
                    Microsoft.Office.Interop.Excel.Application excelApp = null;
                    Microsoft.Office.Interop.Excel._Worksheet workSheet = null;
                    object refMissing = System.Reflection.Missing.Value;
                    try
                    {
                        excelApp = new Microsoft.Office.Interop.Excel.Application();
                        Microsoft.Office.Interop.Excel._Workbook workBook = excelApp.Workbooks.Open(v_fileName,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing,
                             refMissing);
                        excelApp.Visible = true;
                        excelApp.ActiveWindow.Zoom = 100;
                        excelApp.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                        excelApp.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;

                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        // Forces a collection and waits for finalizers. This lets unreferenced
                        // interop wrappers release their COM references to Excel.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                }
            }
            finally
            {
            }

        }

        private void diem_rot_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Enables multi-cell operations and cell selection on `diem_rot`. Clipboard paste into
            // the grid needs these, and its overflow is handled in `diem_rot_Error`.
            e.Layout.Override.AllowMultiCellOperations =
            AllowMultiCellOperation.All;
            e.Layout.Override.CellClickAction = CellClickAction.CellSelect;
        }

        private void label34_Click(object sender, EventArgs e)
        {

        }

        private void loai_xe_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void ten_kh_Leave(object sender, EventArgs e)
        {

        }

        private void gr_lke_InitializeLayout_1(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void loai_xe_ValueChanged(object sender, EventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel3_Paint_1(object sender, PaintEventArgs e)
        {

        }

     
        private void cuoc_lx_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btnchon_Click(object sender, EventArgs e)
        {
            // Deletes the active row without a prompt, because `diem_rot_BeforeRowsDeleted` turns
            // the confirmation off. With no active row it does nothing.
            if (diem_rot.ActiveRow != null) diem_rot.ActiveRow.Delete();
        }

        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a non-empty bill number loads that bill through `BILL_CT`.
            if (e.KeyCode == Keys.Return)
            {
                if (so_hieu.Text.Trim() != "")
                {
                    BILL_CT();
                }
            }
        }

        /// <summary>
        /// Queries `VTAI_BILL_CT` with the typed bill number. If any row comes back, it sets
        /// `ngay_adung` from "ngay_ht", calls `Get_Data`, loads `gr_lke` through `grid2.P_DAT_HANG`
        /// using the bill number, and then calls `CHUYEN_HANG`, in that order. With no rows, it
        /// shows a message and refocuses `so_hieu`.
        /// </summary>
        void BILL_CT()
        {
            var p = new object[] { so_hieu.Text };
            string l_bill = "";
            l_bill = so_hieu.Text;
            var dt = dbsql.Fdt_LKE(p, "VTAI_BILL_CT");
            if (dt.Rows.Count > 0)
            {
                var ll = dt.Rows[0]["so_id"].ToString();
                ngay_adung.Text = dt.Rows[0]["ngay_ht"].ToString();
                Get_Data();
                grid2.P_DAT_HANG(gr_lke, "so_hieu", l_bill);
                CHUYEN_HANG();
            }
            else
            {
                MessageBox.Show("loi: Bill khong ton tai :loi");
                this.so_hieu.Focus();
            }
        }
        private void dr_hang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter recalculates only when `kluong` holds a value other than "" or "0".
                if (kluong.Value.ToString() != "" & kluong.Value.ToString() != "0")
                {
                    TINH_CUOC();
                }
            }
        }

        /// <summary>
        /// Returns false as soon as any of these is empty: `ma_kh`, `kh_gui`, the `dr_hang`
        /// selection or `kluong`. `kluong` equal to "0" also returns false. A null value throws,
        /// and the outer catch returns false. As a side effect it normalizes `bien_xe` to the
        /// selected code in upper case, and a failure there does not change the result.
        /// </summary>
        private bool P_KTRA_TINH_CUOC()
        {
            bool b = false;
            try
            {
                if (ma_kh.Value.ToString() == "")
                {
                    return false;
                }
                if (kh_gui.Value.ToString() == "")
                {
                    return false;
                }
                if (dr_hang.SelectedValue.ToString() == "")
                {
                    return false;
                }
                if (kluong.Value.ToString() == "0"|| kluong.Value.ToString() == "")
                {
                    return false;
                }
                try
                {
                    bien_xe.Value = bien_xe.SelectedRow.Cells["ma"].Text.ToUpper();
                }
                catch { }
                b = true;
            }
            catch
            {
                return false;
            }
            return b;

        }

        private void gio_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs `TINH_CUOC` first and only then `gr_nhap` on `diem_rot`.
                TINH_CUOC();
                gr_nhap(diem_rot);
            }
        }

     

        private void bien_xe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    
                    this.bien_xe.Value = this.bien_xe.SelectedRow.Cells["ma"].Text.ToUpper();
                    xe_chi_tiet();
                    try
                    {
                        trong_tai.Value= bien_xe.SelectedRow.Cells["trong_tai"].Value.ToString();
                    }
                    catch { }
                 }
                catch (Exception ex)
                {

                }
            }

        }

        private void loai_xe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_CUOC();
            }
        }
     
        private void ky_thue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_CUOC();
            }
        }

        private void kem_nguoi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_CUOC();
            }
        }

        private void kh_gui_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Finds the first `kh_gui` row whose "ten_kho" equals the typed text exactly, with
                // case and spaces counted. It activates that row and sets `b_ktra` to "C". With no
                // match, `b_ktra` keeps its earlier value.
                string kh_ten = this.kh_gui.Text;
                for (int I = 0; I < kh_gui.Rows.Count; I++)
                {
                    if (kh_gui.Rows[I].Cells["ten_kho"].Value.ToString() == kh_ten)
                    {
                        kh_gui.Rows[I].Activate();
                        b_ktra = "C";
                        break;
                    }
                }
            }
        }

        private void dia_chi_TextChanged(object sender, EventArgs e)
        {
        }

        private void ngay_nghi_CheckedChanged(object sender, EventArgs e)
        {
            // This checkbox triggers a recalculation only while `b_chuyen_hang` is 0. The same
            // rule applies in `quay_xe`, `thu_khay` and `boc_xep`.
            if (b_chuyen_hang == 0)
            {
                TINH_CUOC();
            }
        }

        private void gio_phu_troi_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void gio_nghi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                {
                    // Enter recalculates only when `chuyen.CSO_SO` gives more than 0 for the
                    // entered hours. The same test is used for `gio_thuong`.
                    if (chuyen.CSO_SO(this.gio_nghi.Value.ToString()) > 0)
                    {
                        TINH_CUOC();
                    }
                }
            }
        }

        private void gio_thuong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                {
                    if (chuyen.CSO_SO(this.gio_thuong.Value.ToString()) > 0)
                    {
                        TINH_CUOC();
                    }
                }
            }

        }

        private void so_hieu_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Customers other than "MAP" hide the Sunday fields. "MAP" shows them again when the
        /// fifth rental period is chosen, as ky_thue's handler does.
        /// </summary>
        private void ma_kh_ValueChanged(object sender, EventArgs e)
        {
            if (ma_kh.Text != "MAP")
            {
                txt_cn.Visible = false;
                chu_nhat.Visible = false;
            }
            else if (ky_thue.SelectedIndex == 4)
            {
                txt_cn.Visible = true;
                chu_nhat.Visible = true;
            }
        }

        private void quay_xe_CheckedChanged(object sender, EventArgs e)
        {
            if (b_chuyen_hang == 0)
            {
                TINH_CUOC();
            }
        }

        private void thu_khay_CheckedChanged(object sender, EventArgs e)
        {
            if (b_chuyen_hang == 0)
            {
                TINH_CUOC();
            }
        }
        private void gio_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dr_hang_Leave(object sender, EventArgs e)
        {
            string ma_hang = "";
            try
            {
                // An empty selection shows one message. A null `SelectedValue` throws and shows
                // the other, shorter message. Both cases refocus `dr_hang`.
                ma_hang = this.dr_hang.SelectedValue.ToString();
                if (ma_hang == "")
                {
                    MessageBox.Show("loi:Chưa chọn loại hàng:loi");
                    this.dr_hang.Focus();
                    return;
                }
            }
            catch
            {
                MessageBox.Show("loi:Loại hàng:loi");
                this.dr_hang.Focus();
            }
        }

        private void loai_xe_Leave(object sender, EventArgs e)
        {
            string ff = "";
            try
            {
                // A null value throws here, which triggers the message and refocus. The value read
                // into `ff` is not used afterwards.
                ff = this.loai_xe.Value.ToString();
            }
            catch
            {
                MessageBox.Show("loi:Chọn loại xe:loi");
                this.loai_xe.Focus();
                return;
            }
        }

        private void diem_rot_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Suppresses the grid's confirmation prompt for every row deletion in `diem_rot`,
            // including the one from `btnchon_Click`.
            e.DisplayPromptMsg = false;
        }

        private void boc_xep_CheckedChanged(object sender, EventArgs e)
        {
            if (b_chuyen_hang == 0)
            {
                TINH_CUOC();
            }
        }

        private void diem_rot_BeforeMultiCellOperation(object sender, BeforeMultiCellOperationEventArgs e)
        {
            if (e.Operation == MultiCellOperation.Paste)
            {
                // Reads the number of pasted rows into a local and does nothing else with it.
                int rowCount = e.Cells.RowCount;
            }
        }

        private void diem_rot_Error(object sender, ErrorEventArgs e)
        {
            // Only paste errors are handled. Any other grid error keeps the grid's default
            // handling.
            if (e.MultiCellOperationErrorInfo != null &&
                e.MultiCellOperationErrorInfo.Operation == MultiCellOperation.Paste)
            {
                // Cast the exception to an InvalidOperationException
                InvalidOperationException ioe =
                    e.MultiCellOperationErrorInfo.Exception as InvalidOperationException;

                if (ioe != null)
                {
                    // Example message to parse: 
                    //      "Contents being pasted have more rows than what's available 
                    //      starting from the anchor cell. Paste contents have 200 rows 
                    //      and 4 columns."
                    // We'll try to parse the "Paste contents have {0} rows" part of the message.

                    const string OverflowMessage =
                        "Contents being pasted have more rows than what's available " +
                        "starting from the anchor cell. Paste contents have ";

                    string msg = ioe.Message;
                    if (msg.StartsWith(OverflowMessage))
                    {
                        msg = msg.Substring(OverflowMessage.Length);
                        int index = msg.IndexOf(" rows");
                        // When the message has no " rows" part, the error is left unhandled and
                        // nothing is added.
                        if (index == -1)
                            return;
                        msg = msg.Substring(0, index);
                        // Now we have the number of rows. 
                        // We'll get the count of the number of rows required:
                        int currRowCount = ultraDataSource2.Rows.Count;
                        // The rows to add are the pasted count minus the rows available from the
                        // anchor row down. For example, pasting 200 rows at row 0 over 150 adds 50.
                        UltraGridRow anchorRow = ((UltraGrid)sender).ActiveRow;
                        int anchorIndex = anchorRow != null ? anchorRow.Index : 0;
                        // If the anchor row already has enough rows below it, the difference is
                        // zero or negative. In that case the loop adds nothing, but the paste is
                        // still repeated.
                        int differenceCount = int.Parse(msg) - (currRowCount - anchorIndex);

                        // Add on the required number of rows to our row source
                        for (int i = 0; i < differenceCount; i++)
                            ultraDataSource2.Rows.Add();

                        // Set the exception as unhandled
                        e.Cancel = true;

                        // Perform the paste operation again
                        UltraGrid gr = (UltraGrid)sender;
                        // The repeated paste fills the newly added rows. `ktra_dr_th` then looks
                        // up every row that has a "ma" code and fills in its "ten", "tinh" and
                        // "huyen" cells.
                        gr.PerformAction(UltraGridAction.Paste);
                        ktra_dr_th(diem_rot);
                    }
                }
            }
        }

        private void diem_rot_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }
    }
}
