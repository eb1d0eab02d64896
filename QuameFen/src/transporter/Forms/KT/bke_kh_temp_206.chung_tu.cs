/*
 * Builds and confirms a list of bills in the gr_lke grid, then exports it. Bills enter gr_lke one
 * at a time from the so_hieu box, or in bulk from an Excel sheet, and both paths go through
 * BILL_CT; the fields b_chen_hang and b_so_hieu_enter record how the last bill was entered.
 * Clicking a row in gr_ctu_xn runs CHUYEN_HANG, which loads that document's bills and header
 * fields and stores its id in b_so_id_ctu. btn_xn_Click and ultraButton3_Click later send that id
 * to the database, and P_MOI resets it to "0" and empties the grid. A second pair of grids, gr_kh
 * and gr_chat, lists customers and shows and posts chat messages for the customer held in b_ma_kh.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Cthuvien;
using System.Data.SqlClient;
namespace transporter.Forms.KT
{
    public partial class bke_kh_temp_206 : fnhap
    {
        /// <summary>
        /// Rebuilds the xa_lay checked list from the codes checked in tinh_lay and huyen_lay. Each
        /// set is sent as one string with a comma after every code, so checking tinh codes 01 and
        /// 79 sends "01,79," with its trailing comma, and nothing checked sends an empty string.
        /// </summary>
        private void Get_xaphuong_lay()
        {
            string b_ma_tinh = "";
            // An exception while reading checked rows, such as a null cell value, is swallowed.
            // The string keeps whatever codes were collected before it, so a failure on the second
            // row still sends the first code.
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in tinh_lay.CheckedRows)
                {
                    b_ma_tinh = b_ma_tinh + row.Cells["ma_tinh"].Value.ToString() + ",";
                }
            }
            catch
            {

            }
            string b_ma_quan = "";
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in huyen_lay.CheckedRows)
                {
                    b_ma_quan = b_ma_quan + row.Cells["ma"].Value.ToString() + ",";
                }
            }
            catch
            {

            }
            DataTable dt = dbsql.Fdt_LKE(new object[] { b_ma_tinh, b_ma_quan }, "VTAI_MA_PHUONG_XA_XEM_206");
            // The extra row with value "0" and text "Chọn tất" is passed to bang.P_THEM_HANG
            // before the table is bound.
            object[] obj = { "0", "Chọn tất" };
            bang.P_THEM_HANG(ref dt, obj, 0);
            bang.P_BO_COT(ref dt, new string[] { "ma" });
            // AcceptChanges runs after the edits made through bang, so every row is in the
            // Unchanged state when the table becomes the data source.
            dt.AcceptChanges();
            xa_lay.DataSource = dt;   // DataSource for the combo is a DataTable
            xa_lay.DisplayMember = "ten"; // The name of the column that acts as the display member
            xa_lay.ValueMember = "ten";   // Not much use since no association between the two lists, but that's what is needed for showing the CheckedList
            // Add a column that is used for databinding. The value of this column will be used for CheckStateMember
            xa_lay.DisplayLayout.Bands[0].Columns.ClearUnbound();//clear any previously added unbound columns
            // This unbound Boolean column is what CheckStateMember points to. Clearing unbound
            // columns first keeps repeated calls from adding a further checkbox column each time.
            var column = this.xa_lay.DisplayLayout.Bands[0].Columns.Add();
            // Any exception from setting the key is swallowed, and the column is still configured
            // below.
            try
            {
                column.Key = "Selected";
            }
            catch
            {

            }
            column.Header.Caption = string.Empty;
            column.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            column.DataType = typeof(Boolean);
            column.Header.VisiblePosition = 0; //The position where you want it to be. 
            // Based on the value of this column CheckedListSettings will change the Checkbox state
            xa_lay.CheckedListSettings.CheckStateMember = "Selected";
            // EditorValueSource CheckedItems makes the combo's value come from the checked rows,
            // shown with the " / " separator set next. ItemCheckArea.Item lets a click on the item
            // text toggle its check.
            xa_lay.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            xa_lay.CheckedListSettings.ListSeparator = " / ";
            xa_lay.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            // DisplayMember and ValueMember are assigned again after the checked-list settings.
            // Both point to ten, so the combo's value is made of names rather than codes.
            xa_lay.DisplayMember = "ten"; // The name of the column that acts as the display member
            xa_lay.ValueMember = "ten";
        }

        /// <summary>
        /// Loads the customer list from CPN_MA_KH_CHAT_LKE, with no parameters, into
        /// ultraDataSource4 and binds it to gr_kh. Clicking a gr_kh row then sets b_ma_kh for the
        /// chat grid.
        /// </summary>
        private void P_LKE_KH()
        {
            DataTable dt = dbsql.Fdt_LKE("CPN_MA_KH_CHAT_LKE");
            bang.bang_ultra(ref ultraDataSource4, dt, 0);
            gr_kh.DataSource = ultraDataSource4;
        }
        /// <summary>
        /// Lists documents for the date in ngay_ht. The text is converted by chuyen.CNG_CSO and
        /// passed to CPN_KH_TEM_XN_LKE_207, and the result is bound to gr_ctu_xn, whose rows
        /// CHUYEN_HANG later searches by so_id_ctu. ngay_ht_Leave and ngay_ht_TextChanged both call
        /// it, so each keystroke in the date box queries again.
        /// </summary>
        private void P_LKE_XN()
        {
            string ngay = chuyen.CNG_CSO(ngay_ht.Text);
            DataTable dt = dbsql.Fdt_LKE(new object[] { ngay }, "CPN_KH_TEM_XN_LKE_207");
            gr_ctu_xn.DataSource = dt;
        }

        /// <summary>
        /// Opens one document. It stores the id in the field b_so_id_ctu and loads that document's
        /// bills into gr_lke through ultraDataSource1. It then copies the header columns from the
        /// matching gr_ctu_xn row into the form's controls.
        /// </summary>
        private void CHUYEN_HANG(string b_so_id_ct)
        {
            b_so_id_ctu = b_so_id_ct;
            se.se_nsd nsd = se.Fse_KTRA();
            string proc = "CPN_KT_KH_TEMP_XN_CT_206";
            object[] m_arrPara = { b_so_id_ctu };
            DataTable dt = dbsql.Fdt_LKE(m_arrPara, proc);
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;
            DataTable dt_ban = grid2.Fdt_GRID_BANG(gr_ctu_xn);
            // If k does not point to a row, Rows[k] throws. The empty catch then leaves the header
            // controls and b_chen_hang unchanged, while gr_lke already shows the new bills.
            int k = bang.Fi_TIM_ROW(dt_ban, "so_id_ctu", b_so_id_ctu);
            try
            {
                DataRow row = dt_ban.Rows[k];
                form.P_ROW_TEXT(this, row, "ten_ctu,ngay_ht,gio_nhap,ma_nvgn");
                dr_lai_xe.Value = dt_ban.Rows[k]["lai_xe"].ToString();
                dr_bxe.Value = dt_ban.Rows[k]["bien_xe"].ToString();
                tui_so.Value = dt_ban.Rows[k]["chuyen_so"];
                // With b_chen_hang set to "C", later BILL_CT calls take the branch that numbers
                // the new row from the current grid count.
                b_chen_hang = "C";
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reloads gr_chat with the rows returned by CPN_CHAT_XEM for the customer in b_ma_kh.
        /// </summary>
        private void CHUYEN_HANG_CHAT()
        {
            object[] m_arrPara = { b_ma_kh };
            DataTable dt = dbsql.Fdt_LKE(m_arrPara, "CPN_CHAT_XEM");
            bang.bang_ultra(ref ultraDataSource5, dt);
            gr_chat.DataSource = ultraDataSource5;
        }
        /// <summary>
        /// Reads so_id_ctu, trimmed, from the active row of gr_ctu_xn and opens that document
        /// through CHUYEN_HANG; gr_ctu_xn_ClickCell does the same.
        /// </summary>
        private void gr_ctu_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            b_so_id_ctu = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
            CHUYEN_HANG(b_so_id_ctu);
        }
        private void ngay_kh_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Saves the bills in gr_lke. After the checks below, every grid row is converted by
        /// bang.bang_xml into a table named bp. That is sent with the date, time, document id and
        /// header fields to CPN_KT_XN_BP_KH_207. The id is "0" after P_MOI, or the id of the
        /// document last opened by CHUYEN_HANG.
        /// </summary>
        private void btn_xn_Click(object sender, EventArgs e)
        {
            string b_ma_bxe = "";
            try
            {
                b_ma_bxe = dr_bxe.Text.ToString();
            }
            catch
            {

            }
            // The plate check applies only when b_buuta is "1"; then an empty plate or "0" stops
            // the save. Otherwise the plate text is sent as it is, even if empty.
            if (b_buuta == "1") //bưu tá nội đồng tin E
            {
                if (b_ma_bxe == "" || b_ma_bxe == "0")
                {
                    MessageBox.Show("loi:Chọn biển xe giao:loi");
                    dr_bxe.Focus();
                    return;
                }
            }
            se.se_nsd nsd = se.Fse_KTRA();
            DataTable dt_temp = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_TENCOL_LOW(ref dt_temp);
            dt_temp.TableName = "bp";
            string ma_kh = bang.bang_xml(dt_temp);
            int b_ngay = chuyen.CNG_SO(ngay_ht.Text);
            if (ten_ctu.Text.Trim() == "")
            {
                MessageBox.Show("loi: nhập tên chứng từ : loi");
                ten_ctu.Focus();
                return;
            }
            // A converted date equal to 30000101 stops the save with an error.
            if (b_ngay == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }
            string b_ma_nvgn = "";
            // A null ma_nvgn.Value makes ToString throw, which is treated as no staff member
            // chosen. A non-null but empty value passes this check and is sent.
            try
            {
                b_ma_nvgn = ma_nvgn.Value.ToString();
            }
            catch
            {
                MessageBox.Show("loi:Chọn nhân viên giao nhận:loi");
                return;
            }
            string b_ma_pxgn = "";
            string b_ma_lx = "";
            try
            {
                b_ma_lx = dr_lai_xe.Value.ToString();
            }
            catch
            {

            }


            // Values are passed by position, so a new field must be inserted at the place the
            // procedure expects it.
            object[] M_arrPara = {ma_kh,b_ngay,gio_nhap.Text , b_so_id_ctu,ten_ctu.Text,
                                        (b_ma_nvgn),(b_ma_pxgn),b_ma_lx,b_ma_bxe,tui_so.Value
                                    };                      
           try
            {
                dbsql.P_GOIHAM(M_arrPara, "CPN_KT_XN_BP_KH_207");
                // This block runs only when nsd.ma_dvi is "650". Each row whose upper-cased ten_kh
                // equals the fixed name is passed to P_LO_TRINH with its so_hieu, its so_id and
                // the current time formatted as dd/MM/yyyy HH:mm.
                if (nsd.ma_dvi == "650")
                {
                    for (int i = 0; i < dt_temp.Rows.Count; i++)
                    {
                        if (dt_temp.Rows[i]["ten_kh"].ToString().ToUpper() == "SNAPPY")
                        {
                            string so_hieu = dt_temp.Rows[i]["so_hieu"].ToString();
                            string so_id = dt_temp.Rows[i]["so_id"].ToString();
                            string trang_thai = "Phân công bưu tá đi lấy";
                            string ngay_htt = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                            string cuc = "THN Hà nội";
                            string kq = P_LO_TRINH(so_hieu, trang_thai, "1", ngay_htt, cuc, so_id);
                        }
                    }
                  
                }
                // After a successful call, the document list is refreshed and gr_lke is emptied,
                // but b_so_id_ctu keeps its value. On any exception the message is shown and the
                // grid keeps its rows.
                P_LKE_XN();                
                ultraDataSource1.Rows.Clear();
                MessageBox.Show("Xác nhận số liệu thành công");
            }
            catch (SqlException ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }

        }
        private string P_LO_TRINH(string b_so_bill, string b_trang_thai, string b_stt, string b_ngay_ht, string b_buu_cuc, string b_so_id)
        {
            string kq = "";
            return kq;

        }
        private void ngay_nh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                P_LKE();
            }
        }
        /// <summary>
        /// Resets the form with P_MOI and then refreshes the document list for the current date.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            P_MOI();
            P_LKE_XN();
        }
        private void gr_ctu_xn_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            b_so_id_ctu = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
            CHUYEN_HANG(b_so_id_ctu);
        }
        /// <summary>
        /// Passes gr_lke's rows to bang.P_DON with the column xac_nhan and rebinds gr_lke to the
        /// resulting table; btnchon_Click_1 repeats the same steps.
        /// </summary>
        private void btnchon_Click(object sender, EventArgs e)
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_DON(ref dt, "xac_nhan");
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        /// <summary>
        /// Gives bang.P_BO_HANG the xac_nhan column and the mark "X" that gr_lke_ClickCell toggles,
        /// then rebinds gr_lke to the returned table. btn_bo_Click_1 repeats the same steps.
        /// </summary>
        private void btn_bo_Click(object sender, EventArgs e)
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_BO_HANG(ref dt, "xac_nhan", "X");
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }
        /// <summary>
        /// Deletes the current document after a Yes answer by sending b_so_id_ctu to
        /// CPN_XN_KTHAC_KH_XOA. After P_MOI, the id sent is "0".
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Lưu ý: Xóa khai thác?", "Xóa Chứng từ", MessageBoxButtons.YesNo);
            switch (result)
            {
                case DialogResult.Yes:
                    {
                        object[] m_arrPara = { b_so_id_ctu };
                        try
                        {
                            dbsql.P_GOIHAM(m_arrPara, "CPN_XN_KTHAC_KH_XOA");
                            // On success the bill grid is emptied, the list is refreshed and P_MOI
                            // resets the id. A second press therefore sends "0" rather than the
                            // deleted id.
                            ultraDataSource1.Rows.Clear();
                            gr_lke.DataSource = ultraDataSource1;
                            btn_moi.Focus();
                            P_LKE_XN();
                            P_MOI();
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show("loi: " + ex.Message);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("loi: " + ex.Message);
                        }

                        break;
                    }

                case DialogResult.No:
                    break;
            }

        }
        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }
        /// <summary>
        /// Resets the working state: b_so_id_ctu becomes "0", ma_kh is cleared and the bill grid is
        /// emptied. b_chen_hang and b_so_hieu_enter keep their values.
        /// </summary>
        private void P_MOI()
        {
            b_so_id_ctu = "0";
            ma_kh.Text = "";
            ultraDataSource1.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
        }

        /// <summary>
        /// A click on a xac_nhan cell toggles it between empty and "X". Any other value is left
        /// unchanged, and clicks on other columns do nothing.
        /// </summary>
        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (gr_lke.ActiveCell != null)
            {
                int idr = grid2.Fi_TIM_ROW(gr_lke);
                string colname = gr_lke.ActiveCell.Column.Key;
                if (colname == "xac_nhan")
                {
                    if (gr_lke.Rows[idr].Cells["xac_nhan"].Value.ToString() == "")
                    {
                        gr_lke.Rows[idr].Cells["xac_nhan"].Value = "X";
                    }
                    else if (gr_lke.Rows[idr].Cells["xac_nhan"].Value.ToString() == "X")
                    {
                        gr_lke.Rows[idr].Cells["xac_nhan"].Value = "";
                    }
                }
            }
        }

        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            P_LKE_XN();
        }

        /// <summary>
        /// Enter looks up the bill typed in so_hieu, clears the box and sets b_chen_hang to "C".
        /// b_so_hieu_enter is "1" after Enter and "0" after any other key.
        /// </summary>
        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BILL_CT();
                so_hieu.Text = "";
                b_so_hieu_enter = "1";
                b_chen_hang = "C";
            }
            else
            {
                b_so_hieu_enter = "0";
            }
        }

        /// <summary>
        /// Adds the bill typed in so_hieu to gr_lke. If the grid already has it (searched in upper
        /// case), that row's so_hieu cell is activated and nothing is fetched. Otherwise
        /// CPN_SO_HIEU_KH_206 is queried, and an empty result shows an error and returns focus to
        /// so_hieu.
        /// </summary>
        private void BILL_CT()
        {
            string b_so_hieu = so_hieu.Text;// so_hieu
            int k = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_so_hieu.ToUpper());
            if (k >= 0)
            {
                gr_lke.Rows[k].Cells["so_hieu"].Activate();
            }
            else
            {
                object[] m_arrPara = { b_so_hieu };
                se.se_nsd nsd = se.Fse_KTRA();
                string proc = "CPN_SO_HIEU_KH_206"; // chỉnh thức
                DataTable dt = dbsql.Fdt_LKE(m_arrPara, proc);
                if (dt.Rows.Count > 0)
                {
                    string b_so_hieu_new = so_hieu.Text;
                    DataTable dt_temp = grid2.Fdt_GRID_BANG(gr_lke);
                    int ks = 0;
                    // In the "C" branch, the first returned row gets stt one past the current grid
                    // row count, so 4 rows give stt 5, and bang_ultra is called with 1. In the
                    // other branch bang_ultra is called without it and ks stays 0.
                    if (b_chen_hang == "C")
                    {
                        if (dt.Rows.Count > 0)
                        {
                            ks = gr_lke.Rows.Count;
                            dt.Rows[0]["stt"] = ks + 1;
                            bang.bang_ultra(ref ultraDataSource1, dt, 1);
                            gr_lke.DataSource = ultraDataSource1;
                        }
                    }
                    else
                    {                      
                        if (dt.Rows.Count > 0)
                        {
                            bang.bang_ultra(ref ultraDataSource1, dt);
                            gr_lke.DataSource = ultraDataSource1;
                        }
                    }
                    // ks holds the row count taken before rebinding. So the "C" branch activates
                    // the row at that index, and the other branch activates row 0.
                    gr_lke.Rows[ks].Cells["so_hieu"].Activate();
                }
                else
                {
                    MessageBox.Show("loi: Bill khong ton tai :loi");
                    so_hieu.Focus();
                    return;
                }
            }
        }
        private void so_hieu_Leave(object sender, EventArgs e)
        {
        }

        private void btn_ton_Click(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void ten_ctu_Leave(object sender, EventArgs e)
        {
        }
        private void ngay_ht_TextChanged(object sender, EventArgs e)
        {
            P_LKE_XN();
        }

        /// <summary>
        /// Exports the rows now in gr_lke. A copy of them, named BK, and a one-row table named CH
        /// go to c_excelmau.InputExcel. CH holds the date text, the row count as tong_sl and
        /// ma_nvgn's text. An empty grid stops with a message before anything is built.
        /// </summary>
        private void btn_excel_Click(object sender, EventArgs e)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            string b_kieu_in = "E";
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("loi:Chưa chọn bảng kê:loi");
                return;
            }
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            string b_ma_kh_text = ma_kh.Text;            
            dt1 = dt.Copy();
            dt1.TableName = "BK";
            ds1.Tables.Add(dt1);
            DataTable dt3 = new DataTable();
            dt3.TableName = "CH";
            dt3.Columns.Add("ngay_ht", typeof(string));
            dt3.Columns.Add("tong_sl", typeof(string));
            dt3.Columns.Add("buu_ta", typeof(string));
            dt3.Rows.Add();
            dt3.Rows[0]["ngay_ht"] = ngay_ht.Text;
            dt3.Rows[0]["tong_sl"] = dt.Rows.Count;
            dt3.Rows[0]["buu_ta"] = ma_nvgn.Text;
            ds1.Tables.Add(dt3);
            // The template name defaults to bd3_kh_207. When the lookup succeeds, it is replaced
            // by the ten_bc of the first row returned for BD3_KH by PBP_KIEU_BC, and ".xml" is
            // appended.
            string b_so_bke1 = "bd3_kh_207";
            try {
                DataTable ls_loai = Cthuvien.dbsql.Fdt_LKE("BD3_KH", "PBP_KIEU_BC");
                b_so_bke1 = ls_loai.Rows[0]["ten_bc"].ToString();
            }
            catch
            {

            }            
            string ketqua = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    // nsd.ten_db is parsed first. If it fails, both values stay 0; if only ten_dbo
                    // fails, r23 keeps its parsed value and r27 stays 0.
                    float r23 = 0;
                    float r27 = 0;
                    try
                    {
                        r23 = float.Parse(nsd.ten_db);
                        r27 = float.Parse(nsd.ten_dbo);
                    }
                    catch
                    {

                    }
                    c_excelmau.InputExcel(ds1, b_so_bke1 + ".xml", "output/", ref ketqua, nsd.ten_sv, r23, r27, 0, 0);
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                QuameFen.BC_KT frm = new QuameFen.BC_KT(ds1, b_so_bke1 + ".rpt",  "");
                frm.Show();
            }
            
        }
        /// <summary>
        /// Builds the same BK and CH DataSet as btn_excel_Click, but BK is a copy of the first
        /// table CPN_KH_BK_CT returns for b_so_bke rather than the grid. "E" sends it to Excel; any
        /// other b_kieu_in opens a BC_KT window with the .rpt template.
        /// </summary>
        private void bd3_kh(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            se.se_nsd nsd = se.Fse_KTRA();
            DataSet ids = new DataSet();
            DataSet ds1 = new DataSet();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            string b_ma_kh_text = ma_kh.Text;
            DataTable dt;
            object[] m_arrPara = { b_so_bke };
            try
            {
                ids = dbsql.Fds_LKE(m_arrPara, "CPN_KH_BK_CT");
                dt = ids.Tables[0];
                // An empty first table, or any exception from the query, shows a message and
                // returns before anything is exported.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("loi:Chưa chọn bảng kê:loi");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Loi: " + ex.Message + " :loi");
                return;
            }

            dt2 = dt.Copy();
            dt2.TableName = "BK";
            dt1.TableName = "CH";
            dt1.Columns.Add("ngay_ht", typeof(string));
            dt1.Columns.Add("tong_sl", typeof(string));
            dt1.Columns.Add("buu_ta", typeof(string));
            dt1.Rows.Add();
            dt1.Rows[0]["ngay_ht"] = ngay_ht.Text;
            dt1.Rows[0]["tong_sl"] = dt.Rows.Count;
            dt1.Rows[0]["buu_ta"] = ma_nvgn.Text; 
            ds1.Tables.Add(dt2);
            ds1.Tables.Add(dt1);
            // The default here is bd3_kh, not bd3_kh_207, but the same BD3_KH lookup replaces both
            // defaults when it succeeds.
            string b_so_bke1 = "bd3_kh";           
            try
            {
                DataTable ls_loai = Cthuvien.dbsql.Fdt_LKE("BD3_KH", "PBP_KIEU_BC");
                b_so_bke1 = ls_loai.Rows[0]["ten_bc"].ToString();
            }
            catch
            {

            }            
            string ketqua = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float r23 = 0;
                    float r27 = 0;
                    try
                    {
                        r23 = float.Parse(nsd.ten_db);
                        r27 = float.Parse(nsd.ten_dbo);
                    }
                    catch
                    {

                    }
                    c_excelmau.InputExcel(ds1, b_so_bke1 + ".xml", "output/", ref ketqua, nsd.ten_sv, r23, r27, 0, 0);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                QuameFen.BC_KT frm = new QuameFen.BC_KT(ds1, b_so_bke1 + ".rpt", "");
                frm.Show();
            }
        }


        private void btn_tim_Click(object sender, EventArgs e)
        {
            P_LKE();
        }

        /// <summary>
        /// On leaving ma_kh, its text is replaced by the ma cell of the selected row. If no row is
        /// selected, the exception is swallowed and the typed text stays.
        /// </summary>
        private void ma_kh_Leave(object sender, EventArgs e)
        {
            try
            {
                ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text;


            }
            catch
            {
            }
        }

        private void btnchon_Click_1(object sender, EventArgs e)
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_DON(ref dt, "xac_nhan");
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        private void btn_bo_Click_1(object sender, EventArgs e)
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_BO_HANG(ref dt, "xac_nhan", "X");
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        /// <summary>
        /// Deletes the active gr_lke bill after confirmation. Its so_id is sent to CPN_BP_KH_XOA
        /// and, on success, the row is removed from a table built from the grid, which is then
        /// rebound. With no active row, so_id stays empty and only a message is shown.
        /// </summary>
        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            string so_id = "";
            string so_hieu = "";
            int k = -1;
            try
            {
                so_id = gr_lke.ActiveRow.Cells["so_id"].Value.ToString();
                so_hieu = gr_lke.ActiveRow.Cells["so_hieu"].Value.ToString();
                k = grid2.Fi_TIM_ROW(gr_lke);
            }
            catch
            {

            }
            if (so_id == "")
            {
                MessageBox.Show("loi:chưa chọn bill cần xóa:loi");
            }
            else
            {
                DialogResult result = MessageBox.Show("Lưu ý: Xóa Bill " + so_hieu + " khỏi hệ thống?", "Xóa Bill khách hàng đã nhập", MessageBoxButtons.YesNo);
                switch (result)
                {
                    case DialogResult.Yes:
                        {
                            object[] m_arrPara = { so_id };
                            try
                            {
                                dbsql.P_GOIHAM(m_arrPara, "CPN_BP_KH_XOA");
                                DataTable dt_thang = grid2.Fdt_GRID_BANG(gr_lke);
                                // k is the grid index captured before the dialog, used as a row
                                // index in dt_thang. This relies on the table's row order matching
                                // the grid's.
                                dt_thang.Rows[k].Delete();
                                bang.bang_ultra(ref ultraDataSource1, dt_thang);                              
                                gr_lke.DataSource = ultraDataSource1;
                                gr_lke.Focus();
                            }
                            catch (SqlException ex)
                            {
                                MessageBox.Show("loi: " + ex.Message);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("loi: " + ex.Message);
                            }

                            break;
                        }

                    case DialogResult.No:
                        break;
                }
            }
        }

        private void gr_lke_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
        }

        /// <summary>
        /// Stores the clicked customer's ma_kh in b_ma_kh, which txt_chat_KeyDown requires, and
        /// loads that customer's messages.
        /// </summary>
        private void gr_kh_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            b_ma_kh = gr_kh.ActiveRow.Cells["ma_kh"].Value.ToString();
            CHUYEN_HANG_CHAT();
        }

        /// <summary>
        /// Enter posts the trimmed text for b_ma_kh through cpn_chat_cskh_nhap and shows the
        /// returned table in gr_chat. Blank text does nothing, and errors from the call are
        /// swallowed.
        /// </summary>
        private void txt_chat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (b_ma_kh == "")
                {
                    MessageBox.Show("loi:chưa chọn khách hàng:loi");
                    return;
                }
                string noi_dung = txt_chat.Text.Trim();
                if (noi_dung == "")
                {
                    return;
                }
                object[] m_arrPara = { b_ma_kh, noi_dung };
                try
                {
                    DataTable dt = dbsql.Fdt_LKE(m_arrPara, "cpn_chat_cskh_nhap");
                    bang.bang_ultra(ref ultraDataSource5, dt);
                    gr_chat.DataSource = ultraDataSource5;

                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Opens bc\file_mau_phan_cong.xls under the startup folder through the shell. If that
        /// throws, Excel is started through COM interop, opens the workbook and is shown maximised.
        /// </summary>
        private void ultraButton4_Click(object sender, EventArgs e)
        {
            string st1 = "";
            st1 = Application.StartupPath + "\\bc\\file_mau_phan_cong.xls";
            try
            {
                System.Diagnostics.Process.Start(st1);
            }
            catch (Exception)
            {

                Microsoft.Office.Interop.Excel.Application m_objExcel1;
                Microsoft.Office.Interop.Excel._Workbook workbook;
                try
                {
                    // Missing.Value fills every optional Open argument, so Excel uses its defaults
                    // for each.
                    Object m_objOpt = System.Reflection.Missing.Value;
                    m_objExcel1 = new Microsoft.Office.Interop.Excel.Application();
                    workbook = m_objExcel1.Workbooks.Open(st1, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt);

                    m_objExcel1.Visible = true;
                    m_objExcel1.ActiveWindow.Zoom = 100;
                    m_objExcel1.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    m_objExcel1.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;

                }
                catch (Exception)
                {
                    // Errors from the interop path are rethrown after the finally block has forced
                    // a collection and waited for finalizers, which lets unreferenced COM wrappers
                    // be released.
                    throw;
                }
                finally
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        /// <summary>
        /// Imports bill numbers from Sheet1 of a chosen Excel file. A staff member must be chosen
        /// first, and cancelling the file dialog leaves filePath empty and returns. Each row's
        /// so_hieu is put into the so_hieu box and run through BILL_CT, as if typed and followed by
        /// Enter.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            string b_ma_nvgn = "";
            try
            {
                b_ma_nvgn = ma_nvgn.Value.ToString();
            }
            catch
            {
                MessageBox.Show("loi:Chọn bưu tá:loi");
                return;
            }
            if (b_ma_nvgn == "")
            {                
                MessageBox.Show("loi:Chọn bưu tá:loi");
            }
            else
            {
                string filePath = string.Empty;
                dt.Columns.Clear();
                dt.Rows.Clear();
                var fileDialog = new OpenFileDialog();
                fileDialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
                fileDialog.Title = "Select a Excel file";
                if (fileDialog.ShowDialog() == DialogResult.OK) filePath = fileDialog.FileName;
                if (filePath == string.Empty)
                {
                    return;
                }

                try
                {
                    System.Data.OleDb.OleDbConnection MyConnection = new System.Data.OleDb.OleDbConnection();
                    // Paths containing "xlsx" use the ACE 12.0 provider and others use Jet 4.0.
                    // IMEX=1 makes the driver read mixed-type columns as text.
                    if (filePath.Contains("xlsx"))
                    {
                        MyConnection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";" + "Extended Properties=\"Excel 12.0;IMEX=1\";";
                    }
                    else
                    {
                        MyConnection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";" + "Extended Properties=\"Excel 8.0;IMEX=1\";";
                    }
                    System.Data.OleDb.OleDbDataAdapter myCommand = new System.Data.OleDb.OleDbDataAdapter("select * from  [Sheet1$]", MyConnection);                    
                    myCommand.Fill(dt);
                    // now dt is filled with excel data.
                    // modify or check some columns order, remove unwanted rows...etc.
                    try
                    {
                        // A so_bill column is renamed to SO_HIEU; if the sheet has none, the error
                        // is ignored and SO_HIEU must already exist. DataTable column lookup by
                        // name falls back to a case-insensitive match, so "so_hieu" below finds
                        // SO_HIEU.
                        bang.P_DOI_TENCOL(ref dt, "so_bill", "SO_HIEU");
                    }
                    catch
                    {

                    }
                    bang.P_DON(ref dt, "SO_HIEU");
                    // b_chen_hang becomes "C" after each call, so from the second row on BILL_CT
                    // takes the numbering branch. A missing bill shows BILL_CT's error for that
                    // row and the loop goes on, while any exception ends the import without a
                    // message.
                    for (int z = 0; z < dt.Rows.Count; z++)// bill
                    {
                        so_hieu.Text = dt.Rows[z]["so_hieu"].ToString();
                        BILL_CT();
                        so_hieu.Text = "";
                        b_so_hieu_enter = "1";
                        b_chen_hang = "C";
                    }
                }
                catch (Exception)
                {

                }
            }
            
        }
    }
}
