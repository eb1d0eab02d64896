/*
 * Event handlers and an Excel batch import for the van_tai_nhap trip entry form. Most handlers
 * react to focus loss or the Enter key by recomputing the payable amount, or by calling the form's
 * fare, weight and customer routines. nhap_file reads Sheet1 of a chosen workbook, fills blank
 * trip-level cells downward, drops rows without a drop point, and groups the remaining rows into
 * trips by stt. For each trip it loads the header controls, builds one grid line per drop point,
 * computes the fare, saves through P_NHAP and records each saved id in b_dt_luu. When the shared
 * b_thoat flag reads "C", P_XOA_EXCEL deletes every id recorded in that run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cthuvien;
using System.Data.OleDb;
using CrystalDecisions.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : Cthuvien.fnhap
    {
        /// <summary>
        /// Recomputes the fare through TINH_CUOC when focus leaves the service dropdown, but only
        /// once kluong holds a value. With kluong blank the handler does nothing.
        /// </summary>
        private void dr_dichvu_Leave(object sender, System.EventArgs e)
        {
            if (this.kluong.Value.ToString() != "")
            {
                TINH_CUOC();
            }
        }

        private void dr_hang_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the customer's contact details through ma_kh_lhe when the code box is left
        /// non-empty. A blank code makes the handler do nothing.
        /// </summary>
        private void ma_kh_Leave(object sender, EventArgs e)
        {
            if (ma_kh.Text != "")
            {
                ma_kh_lhe();
            }
        }

        private void kluong_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates the paid amount only for records whose status is "Đối soát". The amount may
        /// not exceed revenue minus discount: with dthu 500000 and giamgia 50000, a tien_tt of
        /// 460000 is rejected and focus returns to the field, while 450000 is accepted. A zero
        /// amount is not an error; it resets dthu to b_tong_cuoc instead.
        /// </summary>
        private void tien_tt_Leave(object sender, EventArgs e)
        {
            if (trang_thai.Text == "Đối soát")
            {
                if (chuyen.OBJ_I(tien_tt.Value) > chuyen.OBJ_I(dthu.Value) - chuyen.OBJ_I(giamgia.Value))
                {
                    // Follows the "loi:" ... ":loi" wrapping used by the other validation messages
                    // in this form.
                    MessageBox.Show("loi:Tổng cước thanh toán không hợp lệ:loi");
                    tien_tt.Focus();
                }
                else if (chuyen.OBJ_I(tien_tt.Value) == 0)
                    dthu.Value = b_tong_cuoc;
            }
        }

        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Calls CHUYEN_HANG on every key release in the list grid, whatever the key, so navigation
        /// keys trigger it as well.
        /// </summary>
        private void gr_lke_KeyUp(object sender, KeyEventArgs e)
        {
            CHUYEN_HANG();
        }

        /// <summary>
        /// Recomputes the amount to pay when the discount field is left. With payment method "T"
        /// the amount is forced to 0 and locked. Otherwise it becomes dthu minus giamgia, for
        /// example 300000 - 20000 = 280000. The else branch does not clear ReadOnly, so a field
        /// locked earlier stays locked.
        /// </summary>
        private void giamgia_Leave(object sender, EventArgs e)
        {
            // Any exception, for example pthuc having no selected value, is ignored and leaves
            // tien_tt as it was.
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
            catch
            { }
        }

        /// <summary>
        /// Exports the list grid to Excel. The grid rows are read into a DataTable, the listed id,
        /// address and fare columns are dropped from that table, and the rest goes to
        /// bang.Excel_FromDataTable.
        /// </summary>
        private void btnbosung_Click(object sender, EventArgs e)
        {

            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            // Taking a name out of this array makes that column appear in the exported sheet.
            bang.P_BO_COT(ref dt, new string[] { "so_id", "dchi_gui", "nnhan_nhan", "dthoai_nhan", "bang_cuoc", "tien_tt", "cuoc_chinh", "dvu_db", "ma_tke", "bill_dtac", "cuoc_lx", "pp_lx", "tong_lx", "ten_ctu" });
            bang.Excel_FromDataTable(dt);

        }

        /// <summary>
        /// Imports trips from an Excel sheet and saves each one through the form. A row with an stt
        /// starts a trip, and the blank-stt rows after it belong to that trip. Each trip's header
        /// fields come from its first row, and each row becomes one drop point line. The fare is
        /// computed for the farthest drop point, or for the first row's area when none is marked.
        /// P_NHAP then saves the trip and its id goes into b_dt_luu, so a later failure can delete
        /// every trip saved by this run.
        /// </summary>
        private void nhap_file()
        {
            try
            {
                // Scratch values shared by both loops: a is the current trip's stt, b the area
                // code used as the delivery point for the fare, c the customer code being checked,
                // and d whether it was found ("C"/"K"). e flags an invalid district and h holds
                // that row's drop point name. i is the last non-zero so_kien, m the trip's package
                // total, n whether the trip has a farthest row, and s that row's area code.
                string a = "";
                string b = "";
                string c = "";
                string d = "K";
                string e = "K";
                string f = "";
                string h = "";
                string i = "0";
                double m  = 0;
                string n = "0";
                string s = "";
                // b_so_id_ctu and b_dt_luu are reset so that a rollback touches only trips saved
                // by this import run.
                b_so_id_ctu = "0";
                b_dt_luu.Rows.Clear();


                // Doc Excel
                se.se_nsd ns = se.Fse_KTRA();
                string strFileName = string.Empty;
                DataTable dt = new DataTable();
                try
                {
                    // Rows.Clear keeps columns, so on a second import the so_id column already
                    // exists and Add throws; the empty catch absorbs that.
                    b_dt_luu.Columns.Add("so_id", typeof(string));
                }
                catch { }
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
                openFileDialog.Title = "Select a Excel file";

                if (openFileDialog.ShowDialog() == DialogResult.OK) strFileName = openFileDialog.FileName;

                // Cancelling the dialog leaves the name empty and ends the import before anything
                // is read or saved.
                if (strFileName == string.Empty)
                { return; }

            
                try
                {
                    System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection();
                    // A path containing "xlsx" anywhere uses the ACE provider with Excel 12.0;
                    // other paths use the Jet provider with Excel 8.0. IMEX=1 with
                    // ImportMixedTypes=Text makes columns that mix numbers and text come back as
                    // text, which the string comparisons below depend on.
                    if (strFileName.Contains("xlsx"))
                    {
                        con.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strFileName + @";Extended Properties=""Excel 12.0;IMEX=1;ImportMixedTypes=Text"";";
                    }
                    else { con.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFileName + @";Extended Properties=""Excel 8.0;IMEX=1;TypeGuessRows=100;ImportMixedTypes=Text"";"; }


                    OleDbDataAdapter adapter = new OleDbDataAdapter();
                    // Only the sheet named Sheet1 is read. A workbook without it makes Fill throw,
                    // and the outer catch shows the message.
                    adapter = new OleDbDataAdapter("select * from  [Sheet1$]", con);
                    DataTable dt2 = null;
                    DataTable dt1 = null;
                    // Fill opens and closes the connection itself because the connection is passed
                    // in closed.
                    adapter.Fill(dt);
                    dt.TableName = "bill";
                    // bien_xe is renamed to bien_so for the fill-down pass and renamed back after
                    // it, so code between the two renames must use bien_so.
                    bang.P_DOI_TENCOL(ref dt, "bien_xe", "bien_so");
                    try
                    {
                        // Helper columns: check holds the trip key, so_tt the sheet row position,
                        // and so_kien_tong the package count carried to each row.
                        dt.Columns.Add("so_tt");
                        dt.Columns.Add("check");
                        dt.Columns.Add("tinh_cuoc");
                        dt.Columns.Add("so_kien_tong");
                        string ret_ma = "";
                        string ret_bsx = "";
                        string ret_kho = "";
                        string ret_lai_xe = "";
                        int ret_so = 0;
                        // First pass fills blanks downward. Each row's check gets the latest
                        // non-empty stt, so all rows of one trip share a key. ma_kh, bien_so,
                        // kho_hang and lai_xe are copied from the last row that had them, but only
                        // into rows with a ma_diem_rot; rows without one are removed after this
                        // loop.
                        for (int i2 = 0; i2 < dt.Rows.Count; i2++)
                        {
                            
                            

                            if (dt.Rows[i2]["stt"].ToString() != "")
                            {
                                a = dt.Rows[i2]["stt"].ToString();
                                dt.Rows[i2]["check"] = a;
                            }
                            else
                            {
                                dt.Rows[i2]["check"] = a;
                            }
                            if (dt.Rows[i2]["ma_kh"].ToString() != "")
                            {
                                ret_ma = dt.Rows[i2]["ma_kh"].ToString();
                            }
                            else
                            {
                                if (dt.Rows[i2]["ma_diem_rot"].ToString() != "")
                                {
                                    dt.Rows[i2]["ma_kh"] = ret_ma;
                                }

                            }
                            if (dt.Rows[i2]["bien_so"].ToString() != "")
                            {
                                ret_bsx = dt.Rows[i2]["bien_so"].ToString();
                            }
                            else
                            {
                                if (dt.Rows[i2]["ma_diem_rot"].ToString() != "")
                                {
                                    dt.Rows[i2]["bien_so"] = ret_bsx;
                                }

                            }
                            if (dt.Rows[i2]["kho_hang"].ToString() != "")
                            {
                                ret_kho = dt.Rows[i2]["kho_hang"].ToString();
                                // noi_dong is set to the same warehouse as kho_hang, whether the
                                // row had its own warehouse or received one by fill-down.
                                dt.Rows[i2]["noi_dong"] = ret_kho;
                            }
                            else
                            {
                                if (dt.Rows[i2]["ma_diem_rot"].ToString() != "")
                                {
                                    dt.Rows[i2]["kho_hang"] = ret_kho;
                                    dt.Rows[i2]["noi_dong"] = ret_kho;
                                }

                            }
                            if (dt.Rows[i2]["lai_xe"].ToString() != "")
                            {
                                ret_lai_xe = dt.Rows[i2]["lai_xe"].ToString();
                            }
                            else
                            {
                                if (dt.Rows[i2]["ma_diem_rot"].ToString() != "")
                                {
                                    dt.Rows[i2]["lai_xe"] = ret_lai_xe;
                                }

                            }
                            if (dt.Rows[i2]["ma_diem_rot"].ToString() != "")
                            {
                                // so_tt is the 1-based position among the sheet rows before blank
                                // rows are deleted. For example, the fifth data row gets 5 even if
                                // earlier rows are removed later.
                                dt.Rows[i2]["so_tt"] = i2 + 1;
                            }
                            // A blank so_kien becomes "0", so the next test treats it like an
                            // explicit zero.
                            if(dt.Rows[i2]["so_kien"].ToString() == "")
                            {
                                dt.Rows[i2]["so_kien"] = "0";
                            }
                            // so_kien_tong takes the row's own count when it is non-zero,
                            // otherwise the last non-zero count seen on an earlier row. For counts
                            // 5, blank and 3 on three rows, the totals are 5, 5 and 3. i is not
                            // reset per trip, so a trip whose first row has zero takes the
                            // previous trip's last count.
                            if (dt.Rows[i2]["so_kien"].ToString() != "" && dt.Rows[i2]["so_kien"].ToString() != "0")
                            {
                                i = dt.Rows[i2]["so_kien"].ToString();
                                dt.Rows[i2]["so_kien_tong"] = i;
                            }
                            else
                            {
                                if(i == "")
                                {
                                    i = "0";
                                }
                                if (dt.Rows[i2]["ma_diem_rot"].ToString() != "")
                                {
                                    dt.Rows[i2]["so_kien_tong"] = i;
                                }
                            }

                            // #REF! is the text Excel shows for a broken cell reference. The first
                            // such district stops this pass, and the import is aborted after the
                            // cleanup below with that drop point's name in the message.
                            if (dt.Rows[i2]["huyen_gui"].ToString() == "#REF!")
                            {
                                e = "C";
                                h = dt.Rows[i2]["ten_diem_rot"].ToString();
                                break;
                            }

                        }

                        // Delete only marks rows. AcceptChanges is what actually removes them, so
                        // the later loops see only drop point rows.
                        for (int i3 = dt.Rows.Count - 1; i3 >= 0; i3--)
                        {
                            DataRow row = dt.Rows[i3];
                            if (row["ma_diem_rot"].ToString() == "") row.Delete();
                        }
                        dt.AcceptChanges();

                        // The district error is reported after the cleanup, and no trip has been
                        // saved at this point.
                        if (e == "C")
                        {
                            MessageBox.Show("loi:Quận huyện không hợp lệ: " + h + @" :loi");
                            return;
                        }
                        f = bang.bang_xml(dt);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // The column goes back to bien_xe, the name the trip loop reads.
                    bang.P_DOI_TENCOL(ref dt, "bien_so", "bien_xe");
                    soid.Text = "0";
                    so_hieu.Text = "";
                    // lap_ct "C" means the next row starts a trip and must load the header fields.
                    // It becomes "K" once they are loaded and returns to "C" after each save.
                    string lap_ct = "C";

                    // dt_new is a one-row buffer. Every sheet row overwrites row 0, and the row is
                    // then passed to ultraDataSource2, so the grid collects one line per drop
                    // point of the current trip.
                    DataTable dt_new = new DataTable();
                    dt_new.Columns.Add("stt", typeof(string));
                    dt_new.Columns.Add("ma", typeof(string));
                    dt_new.Columns.Add("tinh", typeof(string));
                    dt_new.Columns.Add("huyen", typeof(string));
                    dt_new.Columns.Add("ten", typeof(string));
                    dt_new.Columns.Add("sl", typeof(string));
                    dt_new.Columns.Add("trang_thai", typeof(string));
                    dt_new.Columns.Add("bao_phat", typeof(string));
                    dt_new.Columns.Add("ma_tinh", typeof(string));
                    dt_new.Columns.Add("kh_nhan", typeof(string));
                    dt_new.Columns.Add("ten_huyen", typeof(string));
                    dt_new.Columns.Add("xa_nhat", typeof(string));
                    dt_new.Columns.Add("cuoc_chinh", typeof(string));
                    dt_new.Columns.Add("cuoc_bsung", typeof(string));
                    dt_new.Columns.Add("tong_cuoc", typeof(string));
                    dt_new.Columns.Add("dthu", typeof(string));
                    dt_new.Columns.Add("p_phi", typeof(string));


                    dt_new.Rows.Add();
                    DataTable dt_tmp = null;
                    string ret_huyen = "";
                    string ret_xa_nhat = "";

                    for (int i1 = 0; i1 < dt.Rows.Count; i1++)
                    {
                        // Header fields load only on a trip's first row. The drop point grid is
                        // cleared, and the text values for goods type, rental period and
                        // accompanying person are turned into the codes the controls use.
                        if (lap_ct == "C")
                        {
                            this.ultraDataSource2.Rows.Clear();
                            ///////loai
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Khô")
                            {
                                dt.Rows[i1]["loai_hang"] = "1";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Lạnh")
                            {
                                dt.Rows[i1]["loai_hang"] = "11";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Rau")
                            {
                                dt.Rows[i1]["loai_hang"] = "2";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Thịt")
                            {
                                dt.Rows[i1]["loai_hang"] = "3";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Hoa quả")
                            {
                                dt.Rows[i1]["loai_hang"] = "4";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Gom")
                            {
                                dt.Rows[i1]["loai_hang"] = "5";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Truyền thống")
                            {
                                dt.Rows[i1]["loai_hang"] = "6";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Bánh kẹo")
                            {
                                dt.Rows[i1]["loai_hang"] = "7";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Linh kiện")
                            {
                                dt.Rows[i1]["loai_hang"] = "8";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString().Trim() == "Hóa chất")
                            {
                                dt.Rows[i1]["loai_hang"] = "9";
                            }
                            if (dt.Rows[i1]["loai_hang"].ToString() == "")
                            {
                                dt.Rows[i1]["loai_hang"] = "1";
                            }
                            //// ky thue
                            if (dt.Rows[i1]["ky_thue"].ToString().Trim() == "Chuyến")
                            {
                                dt.Rows[i1]["ky_thue"] = "0";
                            }
                            if (dt.Rows[i1]["ky_thue"].ToString().Trim() == "Nửa ngày")
                            {
                                dt.Rows[i1]["ky_thue"] = "1";
                            }
                            if (dt.Rows[i1]["ky_thue"].ToString().Trim() == "Cả ngày")
                            {
                                dt.Rows[i1]["ky_thue"] = "2";
                            }
                            if (dt.Rows[i1]["ky_thue"].ToString().Trim() == "Tuần")
                            {
                                dt.Rows[i1]["ky_thue"] = "3";
                            }
                            if (dt.Rows[i1]["ky_thue"].ToString().Trim() == "Tháng")
                            {
                                dt.Rows[i1]["ky_thue"] = "4";
                            }
                            if (dt.Rows[i1]["ky_thue"].ToString().Trim() == "Năm")
                            {
                                dt.Rows[i1]["ky_thue"] = "5";
                            }
                            if (dt.Rows[i1]["ky_thue"].ToString().Trim() == "Chuyến chiều")
                            {
                                dt.Rows[i1]["ky_thue"] = "6";
                            }
                            if (dt.Rows[i1]["ky_thue"].ToString().Trim() == "")
                            {
                                dt.Rows[i1]["ky_thue"] = "0";
                            }
                            // Text outside the list reaches int.Parse unchanged and throws. The
                            // outer catch then shows the message and ends the import without
                            // calling P_XOA_EXCEL.
                            ky_thue.SelectedIndex = int.Parse(dt.Rows[i1]["ky_thue"].ToString());
                            //// kem nguoi
                            if (dt.Rows[i1]["kem_nguoi"].ToString().Trim() == "Không")
                            {
                                dt.Rows[i1]["kem_nguoi"] = "0";
                            }
                            if (dt.Rows[i1]["kem_nguoi"].ToString().Trim() == "Không")
                            {
                                dt.Rows[i1]["kem_nguoi"] = "0";
                            }
                            if (dt.Rows[i1]["kem_nguoi"].ToString().Trim() == "Có")
                            {
                                dt.Rows[i1]["kem_nguoi"] = "1";
                            }
                            if (dt.Rows[i1]["kem_nguoi"].ToString().Trim() != "1")
                            {
                                dt.Rows[i1]["kem_nguoi"] = "0";
                            }
                            if (dt.Rows[i1]["kem_nguoi"].ToString().Trim() == "")
                            {
                                dt.Rows[i1]["kem_nguoi"] = "0";
                            }
                            kem_nguoi.SelectedIndex = int.Parse(dt.Rows[i1]["kem_nguoi"].ToString());
                            // The header controls take the trip's warehouse, goods type and
                            // customer from its first row.
                            kh_gui.Value = dt.Rows[i1]["kho_hang"];
                            dr_hang.SelectedValue = dt.Rows[i1]["loai_hang"].ToString();
                            ma_kh.Value = dt.Rows[i1]["ma_kh"].ToString();
                            try
                            {
                                // The customer code is searched in the ma cells of the ma_kh
                                // dropdown rows. A missing code only shows a warning, and the
                                // import goes on with that code.
                                c = dt.Rows[i1]["ma_kh"].ToString();
                                for (int i2 = 0; i2 < this.ma_kh.Rows.Count; i2++)
                                {
                                    if (ma_kh.Rows[i2].Cells["ma"].Value.ToString() == c)
                                    {
                                        d = "C";
                                        ma_kh.Text = c;
                                        break;
                                    }
                                }

                                // d is reset to "K" at the end of every row, so each trip's check
                                // starts fresh.
                                if (d == "K")
                                {
                                    MessageBox.Show("loi:Mã khách hàng: " + c + @" chưa khai báo:loi");

                                }
                            }
                            catch
                            {
                                MessageBox.Show("loi:Mã khách hàng: " + c + @" chưa khai báo:loi");

                            }
                            
                            // A blank bill_kh clears bill_dtac, so the previous trip's bill number
                            // is not carried over.
                            if (dt.Rows[i1]["bill_kh"].ToString() != "")
                            {
                                bill_dtac.Value = dt.Rows[i1]["bill_kh"].ToString();
                            }
                            else
                            {
                                bill_dtac.Value = "";
                            }
                            P_LKE_KHO();
                            try
                            {
                                // Tonnage labels such as "2.5T" become numbers such as "2.50" for
                                // kluong. A blank becomes "0", and unlisted labels pass through
                                // unchanged. If kluong rejects the value, the catch sets it to 0.
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "0.8T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "0.8";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "1T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "1.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "1.25T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "1.25";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "1.4T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "1.40";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "1.5T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "1.50";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "2T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "2.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "2.5T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "2.50";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "3T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "3.0";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "3.5T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "3.50";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "4T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "4.0";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "5T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "5.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "6T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "6.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "7T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "7.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "8T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "8.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "9T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "9.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "10T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "10.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "11T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "11.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "12T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "12.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "13T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "13.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "14T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "14.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "15T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "15.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "16T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "16.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "17T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "17.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "18T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "18.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "19T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "19.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "20T")
                                {
                                    dt.Rows[i1]["trong_tai"] = "20.00";
                                }
                                if (dt.Rows[i1]["trong_tai"].ToString().Trim() == "")
                                {
                                    dt.Rows[i1]["trong_tai"] = "0";
                                }
                                kluong.Value = dt.Rows[i1]["trong_tai"].ToString();
                            }
                            catch
                            {
                                kluong.Value = 0;
                            }
                            try
                            {
                                // bo_sung goes into gio; a value the control rejects is ignored.
                                gio.Value = dt.Rows[i1]["bo_sung"].ToString();
                            }
                            catch { }
                            try
                            {
                                // The plate must exist in the ma column of b_dt_xe. When found,
                                // bien_xe is set and xe_chi_tiet_lxe receives the driver name.
                                // When not found, the error is shown and written to lbl_loi, and
                                // b_thoat becomes "C".
                                string ret_kq = "K";
                                string ret_ba = dt.Rows[i1]["bien_xe"].ToString();
                                for (int i15 = 0; i15 < b_dt_xe.Rows.Count; i15++)
                                {
                                    if (b_dt_xe.Rows[i15]["ma"].ToString() == ret_ba)
                                    {
                                        ret_kq = "C";
                                        break;
                                    }
                                }
                                if (ret_kq == "C")
                                {
                                    bien_xe.Value = dt.Rows[i1]["bien_xe"].ToString();
                                    xe_chi_tiet_lxe(dt.Rows[i1]["lai_xe"].ToString());
                                }
                                else {
                                    MessageBox.Show("loi:Xe " + ret_ba + @" chưa khai báo:loi");
                                    lbl_loi.Text = "loi:Xe " + ret_ba + @" chưa khai báo:loi";
                                    b_thoat = "C"; 
                                }
                                // b_thoat is tested even when the plate was found, so a "C" set by
                                // an earlier step also deletes the trips saved so far and stops
                                // the loop.
                                if(b_thoat == "C")
                                {
                                    P_XOA_EXCEL();
                                    break;
                                }
                            }
                            catch
                            {

                            }
                            
                            
                            // Every imported trip uses payment method "T".
                            pthuc.SelectedValue = "T";
                            lap_ct = "K";
                        }
                        // Each row's drop point details overwrite row 0 of dt_new, and
                        // txtsokien_rot shows this row's own package count.
                        dt_new.Rows[0]["ten"] = dt.Rows[i1]["ten_diem_rot"].ToString();
                        dt_new.Rows[0]["tinh"] = dt.Rows[i1]["ma_tinh"].ToString();
                        dt_new.Rows[0]["ma"] = dt.Rows[i1]["ma_diem_rot"].ToString();
                        dt_new.Rows[0]["ma_tinh"] = dt.Rows[i1]["ma_tinh"].ToString();
                        dt_new.Rows[0]["kh_nhan"] = dt.Rows[i1]["ten_kh_nhan"].ToString();                   
                        dt_new.Rows[0]["huyen"] = dt.Rows[i1]["ma_huyen_gui"].ToString();
                        dt_new.Rows[0]["ten_huyen"] = dt.Rows[i1]["huyen_gui"].ToString();
                        dt_new.Rows[0]["sl"] = dt.Rows[i1]["so_kien"].ToString();
                        txtsokien_rot.Value = dt.Rows[i1]["so_kien"].ToString();
                        // On a trip's first row, the trip's rows are selected by check. The "Xa
                        // nhất" row, if any, gives b (its district code, or its province code when
                        // the district is blank) and sets n to "1". m becomes the sum of
                        // so_kien_tong over the trip, for example 5 + 5 + 3 = 13.
                        a = dt.Rows[i1]["stt"].ToString();
                        if (a != "")
                        {
                            try
                            {
                                // dt1 is null on the first trip, so Clear throws there and the
                                // catch skips it.
                                dt1.Rows.Clear();
                            }
                            catch
                            {
                                
                            }
                            dt1 = bang.Fdt_LOC(dt, "check", a);
                            int n1 = bang.Fi_TIM_ROW(dt1, "xa_nhat", "Xa nhất");
                            if (n1 >= 0)
                            {
                                if (dt1.Rows[n1]["ma_huyen_gui"].ToString() == "")
                                {
                                    b = dt1.Rows[n1]["ma_tinh"].ToString();
                                }
                                else
                                {
                                    b = dt1.Rows[n1]["ma_huyen_gui"].ToString();
                                }
                                n = "1";
                            }
                            else
                            {
                                b = "";
                                n = "0";
                            }
                            m = bang.Fn_TIM_TONG(dt1, "so_kien_tong");
                        }
                        try
                        {
                            // m is recomputed only on a trip's first row, so every row of the trip
                            // shows the same trip total.
                            txtsokien.Value = m;
                        }
                        catch
                        {
                            txtsokien.Value = "0";
                        }
                        // The xa_nhat column of the grid line is "X" only for the farthest drop
                        // point.
                        if (dt.Rows[i1]["xa_nhat"].ToString() == "Xa nhất")
                        {
                            ret_xa_nhat = "X";
                        }
                        else {
                            ret_xa_nhat = "";
                        }
                        dt_new.Rows[0]["xa_nhat"] = ret_xa_nhat;
                        // Rows whose ma is empty or a single space are removed from the buffer
                        // before the line is added.
                        bang.P_BO_HANG(ref dt_new, "ma", "");
                        bang.P_BO_HANG(ref dt_new, "ma", " ");
                        // ret_huyen is this row's area: the district code when present, else the
                        // province code. When the trip has no farthest row, b is empty after the
                        // first-row step, so it takes the first row's area and keeps it for the
                        // rest of the trip.
                        ret_huyen = dt.Rows[i1]["ma_tinh"].ToString();
                        if (dt.Rows[i1]["ma_huyen_gui"].ToString() != "")
                        {
                            ret_huyen = dt.Rows[i1]["ma_huyen_gui"].ToString();
                        }
                        if (b == "")
                        {
                            b = ret_huyen;
                        }
                        // When the trip has a farthest row, the fare is computed as soon as that
                        // row is reached, with ddl_noiphat set to its area.
                        if (n == "1")
                        {
                            if (dt.Rows[i1]["xa_nhat"].ToString() == "Xa nhất")
                            {
                                if (dt.Rows[i1]["ma_huyen_gui"].ToString() == "")
                                {
                                    s = dt.Rows[i1]["ma_tinh"].ToString();
                                }
                                else
                                {
                                    s = dt.Rows[i1]["ma_huyen_gui"].ToString();
                                }
                                ddl_noiphat.Value = s;
                                TINH_CUOC();
                            }
                                
                            
                        }
                        // The fare fields are copied with thousand separators removed and added as
                        // one grid line. The four b_*_drot values are zeroed afterwards, so a
                        // value from one row is not written on the next.
                        dt_new.Rows[0]["cuoc_chinh"] = b_cuocchinh_drot.ToString().Replace(",", "");
                        dt_new.Rows[0]["cuoc_bsung"] = b_cuocbsung_drot.ToString().Replace(",", "");
                        dt_new.Rows[0]["tong_cuoc"] = b_tongcuoc_drot.ToString().Replace(",", "");
                        dt_new.Rows[0]["dthu"] = b_tongcuoc_drot.ToString().Replace(",", "");
                        dt_new.Rows[0]["p_phi"] = b_pphi_drot.ToString().Replace(",", "");
                        bang.bang_ultra(ref ultraDataSource2, dt_new, 1);


                       
                      

                        b_cuocchinh_drot = 0;
                        b_cuocbsung_drot = 0;
                        b_tongcuoc_drot = 0;
                        b_pphi_drot = 0;
                        // The last sheet row closes the final trip, using the tinh column for
                        // P_TINH_TEN_MA. Without a farthest row, the fare is computed now against
                        // b. After P_NHAP, a b_thoat of "K" means success and the id is recorded.
                        // Otherwise every trip saved by this import is deleted and the loop ends.
                        // P_MOI then resets the form and lap_ct returns to "C".
                        if (i1 == dt.Rows.Count - 1)
                        {
                            P_TINH_TEN_MA(dt.Rows[i1]["tinh"].ToString());

                            try
                            {
                                if (n == "0")
                                {
                                    ddl_noiphat.Value = b;
                                    TINH_CUOC();
                                }
                                P_NHAP();
                                if (b_thoat == "K")
                                {
                                    b_dt_luu.Rows.Add();
                                    // b_so_id_ctu holds the id of the trip just saved by P_NHAP.
                                    // That id is recorded so P_XOA_EXCEL can delete it if a later
                                    // trip fails.
                                    b_dt_luu.Rows[b_dt_luu.Rows.Count - 1]["so_id"] = b_so_id_ctu;
                                }
                                else
                                {
                                    P_XOA_EXCEL();
                                    break;
                                }

                                P_MOI();



                                lap_ct = "C";
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(ex.Message);
                            }
                        }
                        // When the next row has an stt, the current trip ends here. This branch
                        // tests b_thoat before P_NHAP, while the last-row branch tests it after. A
                        // "C" deletes the saved trips and returns from the method, and P_MOI is
                        // not called here.
                        if (i1 < dt.Rows.Count - 1 && dt.Rows[i1 + 1]["stt"].ToString() != "")
                        {
                            P_TINH_TEN_MA(dt.Rows[i1]["ma_tinh"].ToString());

                            try
                            {
                                if(n == "0")
                                {
                                    ddl_noiphat.Value = b;
                                    TINH_CUOC();
                                }

                                if (b_thoat == "K")
                                {
                                    P_NHAP();
                                    b_dt_luu.Rows.Add();
                                   b_dt_luu.Rows[b_dt_luu.Rows.Count - 1]["so_id"] = b_so_id_ctu;
                                }
                                else
                                {
                                    P_XOA_EXCEL();
                                    return;
                                }
                                lap_ct = "C";
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(ex.Message);
                            }
                        }
                        d = "K";
                    }
                }
                catch(Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes each trip id collected in b_dt_luu by calling the VTAI_LO_HANG_XOA procedure
        /// once per id. The first exception ends the loop with no message, and later ids are not
        /// deleted. b_dt_luu itself is not cleared here; nhap_file clears it at its next start.
        /// </summary>
        private void P_XOA_EXCEL()
        {
            try
            {
                for(int i = 0; i <  b_dt_luu.Rows.Count; i++)
                {
                    Object[] cokq1 = new Object[] { b_dt_luu.Rows[i]["so_id"].ToString() };
                    dbsql.P_GOIHAM(cokq1, "VTAI_LO_HANG_XOA");
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies ret_ma_kh's text into ma_kh on every change.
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
        /// Pressing Enter in dai, rong or cao runs TINH_KLUONG_QD; the three handlers are
        /// identical.
        /// </summary>
        private void dai_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }

        private void rong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }

        private void cao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_KLUONG_QD();
            }
        }

        /// <summary>
        /// Pressing Enter in kluong_qd recomputes the fare directly through TINH_CUOC, without
        /// TINH_KLUONG_QD.
        /// </summary>
        private void kluong_qd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TINH_CUOC();
            }
        }

        /// <summary>
        /// For payment method "P", the amount to pay becomes cuoc_chinh minus giamgia and is
        /// locked, for example 400000 - 50000 = 350000. Unlike giamgia_Leave, it starts from
        /// cuoc_chinh rather than dthu. Other methods leave tien_tt unchanged.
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
        /// Runs ktra_kh each time dr_kh1 loses focus, whatever its value.
        /// </summary>
        private void dr_kh1_Leave(object sender, EventArgs e)
        {
            ktra_kh();
        }
    }
}
