/*
 * Event handlers for a transport-entry form, working on its grids and combo boxes. Pressing Enter
 * in so_hieu looks up a bill and loads its detail rows into gr_lke. Ticking boc_xep prices loading
 * and unloading through a stored procedure, writes the result into cuoc_bx and cuoc_bx_tp, and
 * then calls P_PHI. Several handlers run only while b_chuyen_hang is 0, and tinh_bxep also shares
 * the fields b_boc_xep, b_boc_xep_tp and b_thoat with the rest of the class. Pasting more rows
 * into diem_rot than it holds is handled in diem_rot_Error, which adds rows to ultraDataSource2.
 */
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza : fnhap
    {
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

        /// <summary>
        /// On leaving the vehicle combo, stores the selected row's "ma" in upper case and refreshes
        /// vehicle details. It then checks the customer flag nnhan_hcm in se.b_dt_ma_kh. Any
        /// exception, such as no selected row, silently skips everything after it.
        /// </summary>
        private void bien_xe_Leave(object sender, EventArgs e)
        {
            string str = "";
            try
            {
                str = this.bien_xe.SelectedRow.Cells["ma"].Value.ToString();
            }
            catch
            {
            }
            if (str == "")
            {
            }
            try
            {
                // SelectedRow is null when nothing is picked, so this throws and the outer catch
                // skips both xe_chi_tiet and the customer check.
                this.bien_xe.Value = this.bien_xe.SelectedRow.Cells["ma"].Text.ToUpper();
                xe_chi_tiet();
                // The lookup is by upper-cased customer code, and a negative index means the code
                // is not in se.b_dt_ma_kh, so the flag check is skipped.
                int fi_TIM_ROW = bang.Fi_TIM_ROW(se.b_dt_ma_kh, "ma", this.ma_kh.Text.ToUpper());
                if (fi_TIM_ROW > -1)
                {
                    try
                    {
                        string nnhan = se.b_dt_ma_kh.Rows[fi_TIM_ROW]["nnhan_hcm"].ToString();
                        // A flag of "1" shows an error message and moves focus to trong_tai, which
                        // pulls the user away from where they were heading; any other value does
                        // nothing.
                        if (nnhan == "1")
                        {
                            MessageBox.Show("lỗi:Khách tính cước chính theo tải trọng xe:lỗi");
                            this.trong_tai.Focus();
                        }
                        else
                        {
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Once the user leaves nd, focus jumps to btn_luu, but only while panel1 is hidden; when
        /// the panel is shown, normal tab order applies.
        /// </summary>
        private void nd_Leave(object sender, EventArgs e)
        {
            if (!this.panel1.Visible)
            {
                this.btn_luu.Focus();
            }
        }

        private void gr_lke_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void gr_lke_AfterRowActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Downloads a template workbook by name, trying a second host when the first returns null.
        /// It then lets the user choose where to save it. If both downloads return null, a message
        /// is shown and no dialog opens; cancelling the dialog saves nothing.
        /// </summary>
        private void btn_mau_Click(object sender, EventArgs e)
        {
            try
            {
                se.se_nsd se_KTRA = se.Fse_KTRA();

                string nameFile = "van_tai_207";
                System.IO.Stream stream = dbxly.GetStreamFromUrl("http://maubaocao.vendor.example/" + nameFile + ".xls");
                if (stream == null)
                {
                    stream = dbxly.GetStreamFromUrl("http://maubaocao2.vendor.example/" + nameFile + ".xls");
                }
                if (stream == null)
                {
                    MessageBox.Show("không tìm thấy file mẫu vùi lòng liên hệ Nhóm Hỗ Trợ");
                    return;
                }
                // The stream is written only after the user confirms a path, and the filter offers
                // both .xls and .xlsx even though the template fetched is .xls.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = nameFile;
                saveFileDialog.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string fileName = saveFileDialog.FileName;
                    dbxly.SaveStreamToFile(fileName, stream);
                }
                else
                {
                    return;
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);
            }
        }
        /// <summary>
        /// Cell selection and multi-cell operations must be enabled for pasting blocks of cells
        /// into diem_rot, which diem_rot_Error depends on.
        /// </summary>
        private void diem_rot_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            e.Layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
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

        /// <summary>
        /// Deletes the active diem_rot row with no confirmation, because diem_rot_BeforeRowsDeleted
        /// turns the prompt off; with no active row nothing happens.
        /// </summary>
        private void btnchon_Click(object sender, EventArgs e)
        {
            if (this.diem_rot.ActiveRow != null) this.diem_rot.ActiveRow.Delete();
        }

        /// <summary>
        /// Only Enter with a non-blank bill number starts the lookup; other keys, or
        /// whitespace-only text, do nothing.
        /// </summary>
        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (so_hieu.Text.Trim() != "")
                {
                    BILL_CT();
                }
            }
        }
        /// <summary>
        /// Looks up the bill typed in so_hieu through VTAI_BILL_CT. It then loads that bill's
        /// detail rows by so_id through VTAI_XEM_ID_230 and binds them to gr_lke through
        /// ultraDataSource1. Finally it sets both date fields to the bill's ngay_ht and calls
        /// Get_Data. An unknown bill shows a message and returns focus to so_hieu.
        /// </summary>
        void BILL_CT()
        {
            string ma_so = so_hieu.Text;
            DataTable dt = dbsql.Fdt_LKE(new object[] { ma_so }, "VTAI_BILL_CT");
            if (dt.Rows.Count > 0)
            {
                // Only the first matching row is used, so if several bills share the number, the
                // others are ignored.
                string so_id = dt.Rows[0]["so_id"].ToString();
                try
                {
                    DataTable dt1 = dbsql.Fdt_LKE(new object[] { so_id }, "VTAI_XEM_ID_230");
                    // trang_thai is a display-only column added on the client side and is filled
                    // only for rows that have revenue.
                    dt1.Columns.Add("trang_thai");
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        // For example, a dthu of "150" gives trang_thai "OK", while "0" leaves the
                        // cell empty. Empty pp_lx or tong_lx values, including nulls whose
                        // ToString is "", become "0".
                        if (dt1.Rows[j]["dthu"].ToString() != "0") { dt1.Rows[j]["trang_thai"] = "OK"; }
                        if (dt1.Rows[j]["pp_lx"].ToString() == "") { dt1.Rows[j]["pp_lx"] = "0"; }
                        if (dt1.Rows[j]["tong_lx"].ToString() == "") { dt1.Rows[j]["tong_lx"] = "0"; }
                    }
                    bang.bang_ultra(ref this.ultraDataSource1, dt1);
                    gr_lke.DataSource = ultraDataSource1;
                    // The grid is bound before the row loop below, so the rows it colours are the
                    // ones loaded from dt1.
                    grid2.P_DAT_HANG(this.gr_lke, "so_hieu", ma_so);
                    CHUYEN_HANG();
                    // Rows whose ma_tke is "3" are shown with a cyan background. The same index i
                    // is used for gr_lke.Rows and DisplayLayout.Rows.
                    for (int i = 0; i < gr_lke.Rows.Count; i++)
                    {
                        if (this.gr_lke.Rows[i].Cells["ma_tke"].Value.ToString() == "3")
                        {
                            gr_lke.DisplayLayout.Rows[i].CellAppearance.BackColor = Color.Cyan;
                        }
                    }
                }
                catch (Exception exx)
                {
                    // On any failure while loading the details, the method returns before the
                    // dates are set and before Get_Data runs.
                    MessageBox.Show(exx.Message);
                    return;
                }
                tu_ngay.Text = dt.Rows[0]["ngay_ht"].ToString();
                den_ngay.Text = dt.Rows[0]["ngay_ht"].ToString();
                Get_Data();
            }
            else
            {
                MessageBox.Show("loi: Bill khong ton tai :loi");
                so_hieu.Focus();
            }
        }
        private void dr_hang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (kluong.Value.ToString() != "" & kluong.Value.ToString() != "0")
                {
                }
            }
        }

        /// <summary>
        /// Returns true only if the customer, the sending warehouse and the cargo type are all
        /// filled and the weight is neither "0" nor empty. Any exception, such as a null
        /// SelectedValue, also returns false.
        /// </summary>
        private bool P_KTRA_TINH_CUOC()
        {
            bool res = false;
            try
            {
                if (this.ma_kh.Value.ToString() == "") return false;
                if (this.kh_gui.Value.ToString() == "") return false;
                if (this.dr_hang.SelectedValue.ToString() == "") return false;
                if (this.kluong.Value.ToString() == "0" || this.kluong.Value.ToString() == "") return false;
                try
                {
                    // Upper-casing the vehicle code is a side effect of the check; if no vehicle
                    // is selected, that is ignored and the check still passes.
                    this.bien_xe.Value = this.bien_xe.SelectedRow.Cells["ma"].Text.ToUpper();
                }
                catch
                {
                }
                res = true;
            }
            catch
            {
                return false;
            }
            return res;
        }

        private void gio_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in gio hands the diem_rot grid to gr_nhap.
                gr_nhap(this.diem_rot);
            }
        }

        /// <summary>
        /// On Enter, upper-cases the selected vehicle code and refreshes the details, like
        /// bien_xe_Leave. It also copies the row's trong_tai into the trong_tai field. If that cell
        /// is missing, the field keeps its old value.
        /// </summary>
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
                        this.trong_tai.Value = this.bien_xe.SelectedRow.Cells["trong_tai"].Value.ToString();
                    }
                    catch
                    {
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void loai_xe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in loai_xe, ky_thue or kem_nguoi recomputes the freight through TINH_CUOC.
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

        /// <summary>
        /// On Enter, finds the first warehouse row whose ten_kho exactly matches the typed text,
        /// with case counting, and activates it. It then sets b_ktra to "C". With no match, nothing
        /// changes.
        /// </summary>
        private void kh_gui_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string ma = this.kh_gui.Text;
                for (int i = 0; i < this.kh_gui.Rows.Count; i++)
                {
                    if (this.kh_gui.Rows[i].Cells["ten_kho"].Value.ToString() == ma)
                    {
                        this.kh_gui.Rows[i].Activate();
                        this.b_ktra = "C";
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
            if (this.b_chuyen_hang == 0)
            {
            }
        }

        private void gio_phu_troi_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gio_nghi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (chuyen.CSO_SO(gio_nghi.Value.ToString()) > 0)
                {
                }
            }
        }

        private void gio_thuong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (chuyen.CSO_SO(gio_thuong.Value.ToString()) > 0)
                {
                }
            }
        }

        private void so_hieu_TextChanged(object sender, EventArgs e)
        {
        }

        private void ma_kh_ValueChanged(object sender, EventArgs e)
        {
            // Any customer other than "MAP" hides the Sunday fields. "MAP" shows them
            // again when the fifth rental period is chosen, as ky_thue's handler does.
            if (this.ma_kh.Text != "MAP")
            {
                this.txt_cn.Visible = false;
                this.chu_nhat.Visible = false;
            }
            else if (this.ky_thue.SelectedIndex == 4)
            {
                this.txt_cn.Visible = true;
                this.chu_nhat.Visible = true;
            }
        }

        private void quay_xe_CheckedChanged(object sender, EventArgs e)
        {
            if (this.b_chuyen_hang == 0)
            {
            }
        }

        private void thu_khay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.b_chuyen_hang == 0)
            {
            }
        }

        private void gio_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// An empty cargo type shows one message, while a null SelectedValue throws and shows a
        /// different one. In both cases focus goes back to dr_hang, so the user cannot leave it
        /// unset.
        /// </summary>
        private void dr_hang_Leave(object sender, EventArgs e)
        {
            string str = "";
            try
            {
                str = this.dr_hang.SelectedValue.ToString();
                if (str == "")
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

        /// <summary>
        /// Only a null Value, whose ToString throws, triggers the message and refocus; any non-null
        /// value is accepted.
        /// </summary>
        private void loai_xe_Leave(object sender, EventArgs e)
        {
            string str = "";
            try
            {
                str = this.loai_xe.Value.ToString();
            }
            catch
            {
                MessageBox.Show("loi:Chọn loại xe:loi");
                this.loai_xe.Focus();
            }
        }
        private void diem_rot_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Turns off the grid's built-in delete confirmation, so deleting rows from diem_rot,
            // as btnchon_Click does, happens without asking.
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// The loading and unloading charge is recomputed only while b_chuyen_hang is 0; otherwise
        /// ticking the box leaves cuoc_bx unchanged.
        /// </summary>
        private void boc_xep_CheckedChanged(object sender, EventArgs e)
        {
            if (this.b_chuyen_hang == 0)
            {
                tinh_bxep();
            }
        }

        /// <summary>
        /// Prices loading and unloading. Each input is read in its own try, so a missing selection
        /// falls back to a default: the province and the partner become "", the vehicle type
        /// becomes "0" and the weight becomes 0. The amounts are fetched only when boc_xep is
        /// checked and are zero when it is not; either way P_PHI is called afterwards.
        /// </summary>
        private void tinh_bxep()
        {
            string str = "";
            try
            {
                str = this.kh_gui.SelectedRow.Cells["ma_tinh"].Value.ToString();
            }
            catch
            {
                str = "";
            }
            int num = chuyen.CNG_SO(this.ngay_adung.Text);
            string str1 = "0";
            string str2 = "";
            try
            {
                str2 = this.ddl_noiphat.Value.ToString();
            }
            catch
            {
            }
            string str3 = "";
            try
            {
                str3 = this.ddl_noiphat.Value.ToString();
            }
            catch
            {
            }
            string str4 = Convert.ToString(this.dr_hang.SelectedValue);
            try
            {
                str1 = this.loai_xe.Value.ToString();
            }
            catch
            {
            }
            string str5 = Convert.ToString(this.kh_gui.Value);
            double num1 = 0;
            try
            {
                num1 = double.Parse(this.kluong.Value.ToString());
            }
            catch
            {
            }
            // The weight is converted with chuyen.OBJ_I and sent to the procedure as text.
            int num2 = chuyen.OBJ_I(num1);
            string str6 = "";
            try
            {
                str6 = this.ma_dtac.Value.ToString();
            }
            catch
            {
            }
            if (this.boc_xep.Checked)
            {
                DataTable dataTable = new DataTable();
                string str7 = "";

                str7 = str2;
                try
                {
                    string str8 = "";
                    try
                    {
                        str8 = this.dr_kenh.SelectedValue.ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The parameters are matched by position, so this order must follow
                        // VTAI_GTRI_CUOC_DV_1: mode 2, customer, partner, "BOCXEP", weight, pickup
                        // place, three fixed values, main freight, sending province, vehicle type,
                        // cargo type and channel.
                        dataTable = dbsql.Fdt_LKE(new object[] { 2, this.ma_kh.Text, str6, "BOCXEP", num2.ToString(), str2, 0, 0, "0", this.cuoc_chinh.Value.ToString(), str, str1, str4, str8 }, "VTAI_GTRI_CUOC_DV_1");
                    }
                    catch (SqlException ex)
                    {
                        // A database error sets b_thoat to "C", hides p_ktra and returns early.
                        // cuoc_bx, cuoc_bx_tp and P_PHI are then left untouched.
                        MessageBox.Show("loi: " + ex.Message);
                        this.b_thoat = "C";
                        this.p_ktra.Visible = false;
                        return;
                    }
                    // Only the first result row is read, taking cuoc and cuoc_dtac. If there are
                    // no rows, or a value does not parse, the outer catch shows the message and
                    // the older b_boc_xep values are written below.
                    this.b_boc_xep = float.Parse(dataTable.Rows[0]["cuoc"].ToString());
                    this.b_boc_xep_tp = float.Parse(dataTable.Rows[0]["cuoc_dtac"].ToString());
                }
                catch (Exception exception)
                {
                    MessageBox.Show("loi: " + exception.Message + " :loi");
                }
            }
            else
            {
                this.b_boc_xep = 0f;
                this.b_boc_xep_tp = 0f;
            }
            // cuoc_bx gets the amount as a string, but cuoc_bx_tp gets the float itself. P_PHI is
            // called only after both are set.
            this.cuoc_bx.Value = this.b_boc_xep.ToString();
            this.cuoc_bx_tp.Value = this.b_boc_xep_tp;
            P_PHI();
        }

        private void diem_rot_BeforeMultiCellOperation(object sender, BeforeMultiCellOperationEventArgs e)
        {
            if (e.Operation == Infragistics.Win.UltraWinGrid.MultiCellOperation.Paste)
            {
                int rowCount = e.Cells.RowCount;
            }
        }

        /// <summary>
        /// Handles a paste into diem_rot that has more rows than the grid holds. It reads the row
        /// count from the exception message, adds the missing rows to ultraDataSource2 and cancels
        /// the error. The paste that raised the error is not repeated here.
        /// </summary>
        private void diem_rot_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            if (e.MultiCellOperationErrorInfo != null && e.MultiCellOperationErrorInfo.Operation == Infragistics.Win.UltraWinGrid.MultiCellOperation.Paste)
            {
                System.InvalidOperationException base_invalidOperationException = e.MultiCellOperationErrorInfo.Exception as System.InvalidOperationException;
                if (null != base_invalidOperationException)
                {
                    // This depends on the grid's exact English message text; any other wording
                    // fails StartsWith, and the error is then left to the grid's default handling.
                    string base_stringStartPattern = "Contents being pasted have more rows than what's available starting from the anchor cell. Paste contents have ";
                    string base_message = base_invalidOperationException.Message;
                    UltraGrid grid;
                    if (base_message.StartsWith(base_stringStartPattern))
                    {
                        // For example, the text after the prefix "12 rows ..." has " rows" at
                        // index 2, so the count taken is "12".
                        base_message = base_message.Substring(base_stringStartPattern.Length);
                        int base_index_1 = base_message.IndexOf(" rows");
                        if (-1 == base_index_1)
                            return;

                        base_message = base_message.Substring(0, base_index_1);
                        int curCount = ultraDataSource2.Rows.Count;
                        // Adds the difference between the pasted row count and the rows of
                        // ultraDataSource2 from the anchor row down. For example, 12 pasted rows at
                        // row 0 with 5 existing adds 7. A zero or negative difference adds nothing.
                        UltraGridRow anchorRow = ((UltraGrid)sender).ActiveRow;
                        int rowDelta = int.Parse(base_message) - (curCount - (anchorRow != null ? anchorRow.Index : 0));

                        for (int base_i = 0; base_i < rowDelta; ++base_i)
                        {
                            ultraDataSource2.Rows.Add();
                        }
                        // Cancelling stops the grid's own error display. Leaving edit mode before
                        // ktra_dr_th means that check works on committed cell values.
                        e.Cancel = true;
                        grid = sender as UltraGrid;
                        grid.PerformAction(UltraGridAction.ExitEditMode);
                        ktra_dr_th(this.diem_rot);
                    }
                }
            }
        }

        private void diem_rot_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        }
    }
}
