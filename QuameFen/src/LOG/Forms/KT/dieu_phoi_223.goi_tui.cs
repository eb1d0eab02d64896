/*
 * Handles entry of goi and tui rows on the partial dieu_phoi_223 form, working on the grids
 * gr_lke, gr_tui and gr_dsach_tui through ultraDataSource2 and ultraDataSource4. Pressing Enter in
 * gr_tui runs a handler chosen by column: it moves focus, recomputes cbm as dai*rong*cao, or
 * checks a bill's bagged piece count against its count in gr_sanpham. Buttons send goi values and
 * tui rows through dbsql to CPN_KT_DP_GOI_NH and CPN_KT_DP_TUI_NH, then reload rows with
 * CPN_DP_TUI_ID or CPN_DP_CHUYEN_ID. The form fields b_so_id_ctu, bthem_tui, bnhap_moi, b_act_dong
 * and b_dt_tt_tui carry state between handlers. b_dt_tt_tui holds the stored tui rows that
 * get_ctiet_chuyen loads and that ktra_so_kien and the gr_dsach_tui click compare against.
 */
namespace LOG.Forms.KT
{
    #region
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    using Cthuvien;
    using Infragistics.Win.UltraWinGrid;
    using System.Data.SqlClient;
    using DevComponents.DotNetBar;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    #endregion




    public partial class dieu_phoi_223 : Cthuvien.fnhap
    {

        #region DieuPhoi
        /// <summary>
        /// Rebinds gr to ultraDataSource2, appends an empty row to that source, then works on the
        /// row just below the active cell's row. Blank cells in that row are filled: ma_goi copies
        /// the text of the row above, and dai, rong, cao, cbm, kluong_qd and so_luong become "0".
        /// Focus then goes to that row's ma_goi cell in edit mode. Example: with the active cell on
        /// the last of three rows (index 2), the added row is index 3, and that row is filled and
        /// focused.
        /// </summary>
        private void xuong_dong_goi(UltraGrid gr)
        {
            gr.DataSource = ultraDataSource2;
            int dong = 0;
            // With no active cell, ActiveCell is null and the access throws, so dong stays 0 and
            // row 1 becomes the target.
            try { dong = gr.ActiveCell.Row.Index; } catch { }
            ultraDataSource2.Rows.Add();
            // Only empty cells are written, so any value already in the target row is kept.
            if (gr.Rows[dong + 1].Cells["ma_goi"].Value.ToString() == "")
            {
                gr.Rows[dong + 1].Cells["ma_goi"].Value = gr.Rows[dong].Cells["ma_goi"].Text.ToString();
            }
            if (gr.Rows[dong + 1].Cells["dai"].Value.ToString() == "")
            {
                gr.Rows[dong + 1].Cells["dai"].Value = "0";
            }
            if (gr.Rows[dong + 1].Cells["rong"].Value.ToString() == "")
            {
                gr.Rows[dong + 1].Cells["rong"].Value = "0";
            }
            if (gr.Rows[dong + 1].Cells["cao"].Value.ToString() == "")
            {
                gr.Rows[dong + 1].Cells["cao"].Value = "0";
            }
            if (gr.Rows[dong + 1].Cells["cbm"].Value.ToString() == "")
            {
                gr.Rows[dong + 1].Cells["cbm"].Value = "0";
            }
            if (gr.Rows[dong + 1].Cells["kluong_qd"].Value.ToString() == "")
            {
                gr.Rows[dong + 1].Cells["kluong_qd"].Value = "0";
            }
            if (gr.Rows[dong + 1].Cells["so_luong"].Value.ToString() == "")
            {
                gr.Rows[dong + 1].Cells["so_luong"].Value = "0";
            }
            // Activating the row first makes gr.ActiveRow the target row for the cell activation
            // on the next line.
            gr.Rows[dong + 1].Activate();
            gr.ActiveRow.Cells["ma_goi"].Activate();
            gr.PerformAction(UltraGridAction.EnterEditMode);

        }

        /// <summary>
        /// Rebinds gr to ultraDataSource4 and moves focus to ma_tui of the row below the active
        /// cell, in edit mode. Unlike xuong_dong_goi it adds no row. With no active cell the null
        /// access throws, and the empty catch leaves focus where it was.
        /// </summary>
        private void xuong_dong_tui(UltraGrid gr)
        {
            gr.DataSource = ultraDataSource4;
            int dong = 0;
            try
            {
                dong = gr.ActiveCell.Row.Index;
                gr.Rows[dong + 1].Activate();
                gr.ActiveRow.Cells["ma_tui"].Activate();
                gr.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch { }


        }

        /// <summary>
        /// Runs on Enter in gr_tui's so_kien column. It looks up the bill so_hieu in the table read
        /// from gr_sanpham, where so_kien is the dispatched count and so_kien_tui the
        /// already-bagged count. If the bill is not found, focus simply moves to the next cell of
        /// gr_tui. If it is found, a message is shown when the new total is too high; otherwise
        /// focus moves to txtso_bill.
        /// </summary>
        private void ktra_so_kien()
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_sanpham);
            // so_hieu and ma_tui stay empty when gr_tui has no active row.
            string so_hieu = "";
            try
            {
                so_hieu = gr_tui.ActiveRow.Cells["so_hieu"].Text.Trim().ToString();
            }
            catch { }

            string ma_tui = "";
            try
            {
                ma_tui = gr_tui.ActiveRow.Cells["ma_tui"].Text.Trim().ToString();
            }
            catch { }

           


            // tt totals so_kien over the saved rows of this bill in this bag in b_dt_tt_tui. Those
            // pieces are subtracted from the entered count, so only the increase over what is
            // already stored is added to the bill's bagged total.
            DataTable dt_bill = bang.Fdt_LOC(bang.Fdt_LOC(b_dt_tt_tui, "ma_tui", ma_tui), "so_hieu", so_hieu);
            float tt = 0;

            for (int j = 0; j < dt_bill.Rows.Count; j++)
            {
                tt = tt + float.Parse(dt_bill.Rows[j]["so_kien"].ToString());
            }
            // The code treats a negative vi as meaning no row of gr_sanpham has this so_hieu.
            int vi = bang.Fi_TIM_ROW(dt, "so_hieu", so_hieu);
            if (vi >= 0)
            {
                float ts = 0;

                float so_kien_nhap = 0;
                // If the entered text does not parse, so_kien_nhap stays 0 and tt is not
                // subtracted, so ts becomes just da_nhap.
                try
                {
                    so_kien_nhap = float.Parse(gr_tui.ActiveRow.Cells["so_kien"].Text.Trim().ToString());


                    so_kien_nhap = so_kien_nhap - tt;
                }
                catch { }
                // A blank or non-numeric dispatched count leaves so_luong at 0, so any positive ts
                // triggers the warning.
                float so_luong = 0;
                try
                {
                    so_luong = float.Parse(dt.Rows[vi]["so_kien"].ToString());
                }
                catch { }
                // A blank so_kien_tui counts as 0 pieces already bagged.
                float da_nhap = 0;
                try
                {
                    da_nhap = float.Parse(dt.Rows[vi]["so_kien_tui"].ToString());
                }
                catch { }

                // Example: dispatched 10, already bagged 6, entered 5, stored for the bill in this
                // bag 2. The net increase is 3, so ts is 9 and no warning appears. With 6 entered,
                // ts is 10, which is still allowed. With 7, ts is 11 and the warning is shown.
                ts = da_nhap + so_kien_nhap;

                // Equality passes, because the warning needs ts strictly above so_luong. The
                // warning branch makes no focus call, so the user stays on so_kien to correct it.
                if (so_luong < ts)
                {
                    MessageBox.Show("Bill " + so_hieu + ", Tổng số kiện đóng túi " + ts.ToString() + " > tổng kiện điều phối " + so_luong.ToString());
                }
                else
                {
                    txtso_bill.Focus();
                }

            }
            else grid2.next_cell(gr_tui);


        }

        /// <summary>
        /// Recomputes cbm on gr_lke's active row from its dai, rong and cao text, then moves to the
        /// next cell. Any dimension that fails to parse counts as 0, so a missing dimension gives
        /// cbm 0. Example: 1.2, 0.8 and 0.5 give 0.48, which is stored as 0.5 after rounding to one
        /// decimal.
        /// </summary>
        private void P_TINH_CBM_GOI()
        {
            try
            {
                double dai = 0;
                try
                {
                    // Values pass through float.Parse before widening to double, so they carry
                    // only float precision.
                    dai = float.Parse(gr_lke.ActiveRow.Cells["dai"].Text.Trim().ToString());
                }
                catch { }

                double rong = 0;
                try
                {
                    rong = float.Parse(gr_lke.ActiveRow.Cells["rong"].Text.Trim().ToString());
                }
                catch { }
                double cao = 0;
                try
                {
                    cao = float.Parse(gr_lke.ActiveRow.Cells["cao"].Text.Trim().ToString());

                }
                catch { }
                double cbm = 0;
                try
                {
                    cbm = Math.Round((dai * rong * cao), 1); ;
                }
                catch { }
                // The second rounding does not change the already rounded value. With no active
                // row this assignment throws, and the outer catch ends the method without moving
                // focus.
                gr_lke.ActiveRow.Cells["cbm"].Value = Math.Round(cbm, 1);
                grid2.next_cell(gr_lke);
            }
            catch { }
        }
        /// <summary>
        /// Same calculation as P_TINH_CBM_GOI, applied to gr_tui's active row. gr_tui_KeyDown calls
        /// it on Enter in dai, rong or cao, so cbm is refreshed after each dimension and focus
        /// advances. Example: dai 2, rong 1.5 and an empty cao give cbm 0 until cao is filled.
        /// </summary>
        private void P_TINH_CBM_TUI()
        {
            try
            {
                double dai = 0;
                try
                {
                    dai = float.Parse(gr_tui.ActiveRow.Cells["dai"].Text.Trim().ToString());
                }
                catch { }

                double rong = 0;
                try
                {
                    rong = float.Parse(gr_tui.ActiveRow.Cells["rong"].Text.Trim().ToString());
                }
                catch { }
                double cao = 0;
                try
                {
                    cao = float.Parse(gr_tui.ActiveRow.Cells["cao"].Text.Trim().ToString());

                }
                catch { }
                double cbm = 0;
                try
                {
                    cbm = Math.Round((dai * rong * cao), 1); ;
                }
                catch { }
                gr_tui.ActiveRow.Cells["cbm"].Value = Math.Round(cbm, 1);
                grid2.next_cell(gr_tui);
            }
            catch { }
        }
        /// <summary>
        /// Handles Enter in gr_tui according to the active column. ma_tui and so_hieu just advance;
        /// so_kien runs the piece-count check; dai, rong and cao recompute cbm; cbm moves to ma_tui
        /// of the next row. Other keys and columns only reset b_act_dong.
        /// </summary>
        private void gr_tui_KeyDown(object sender, KeyEventArgs e)
        {
            // b_act_dong is reset to -1 on every key press and set to the active row index only
            // for Enter, so after any other key it reads -1.
            b_act_dong = -1;
            if (e.KeyCode == Keys.Return)
            {
                string key = "";
                // With no active cell, key stays empty and no case matches.
                try { key = gr_tui.ActiveCell.Column.Key; } catch { }
              
                if (gr_tui.ActiveRow != null)
                {
                    b_act_dong = gr_tui.ActiveRow.Index;
                }
                switch (key)
                {
                    case "ma_tui":
                        grid2.next_cell(gr_tui);
                        break;
                    case "so_hieu":
                        grid2.next_cell(gr_tui);
                        break;
                    case "so_kien":
                        ktra_so_kien();
                        break;
                    case "dai":
                        P_TINH_CBM_TUI();
                        break;
                    case "rong":
                        P_TINH_CBM_TUI();
                        break;
                    case "cao":
                        P_TINH_CBM_TUI();
                        break;
                    case "cbm":
                        xuong_dong_tui(gr_tui);
                        break;
                }
            }
        }
        #endregion
        /// <summary>
        /// Toggles the chon cell of the clicked row between "X" and empty. Any other value in chon
        /// is left unchanged.
        /// </summary>
        private void gr_tui_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (gr_tui.ActiveCell != null)
            {
                int vi = grid2.Fi_TIM_ROW(gr_tui);
                string key = gr_tui.ActiveCell.Column.Key;


                if (key == "chon")
                {
                    if (gr_tui.Rows[vi].Cells["chon"].Value.ToString() == "")
                    {
                        gr_tui.Rows[vi].Cells["chon"].Value = "X";
                    }
                    else if (gr_tui.Rows[vi].Cells["chon"].Value.ToString() == "X")
                    {
                        gr_tui.Rows[vi].Cells["chon"].Value = "";
                    }

                }
            }
        }

        /// <summary>
        /// Requires b_so_id_ctu to be set, meaning neither "0" nor empty. It reads dai, rong, cao,
        /// cbm and so_luong from the editors, using 0 for unparsable numbers and 1 for so_luong.
        /// These go with b_so_id_ctu, ma_chuyen and txtmagoi to CPN_KT_DP_GOI_NH, and the returned
        /// table is bound to gr_lke. If no goi is current yet, this one becomes txtma_goi, which
        /// later tui saves attach to.
        /// </summary>
        private void ultraButton1_Click_1(object sender, EventArgs e)
        {

            string ma_chuyen = txtma_chuyen.Text;
            if (b_so_id_ctu == "0" || b_so_id_ctu == "")
            {
                MessageBox.Show("Chưa có thông tin chuyến");
            }
            else
            {
                double dai = 0;
                try
                {
                    dai = double.Parse(txtdai.Value.ToString());

                }
                catch { }
                double rong = 0;
                try
                {
                    rong = double.Parse(txtrong.Value.ToString());

                }
                catch { }
                double cao = 0;
                try
                {
                    cao = double.Parse(txtcao.Value.ToString());

                }
                catch { }
                double cbm = 0;
                try
                {
                    cbm = double.Parse(txtcbm.Value.ToString());

                }
                catch { }
                int so_luong = 1;
                try
                {
                    so_luong = int.Parse(txtso_luong.Value.ToString());

                }
                catch { }

                string ma_goi = txtmagoi.Text;
                DataTable dt = new DataTable();
                // The values are passed as a positional array, so their order must match the
                // parameters of CPN_KT_DP_GOI_NH.
                var sqlParams = new object[] { b_so_id_ctu, ma_chuyen, ma_goi, dai, rong, cao, cbm, so_luong };
                try
                {
                 

                    dt = dbsql.Fdt_LKE(sqlParams, "CPN_KT_DP_GOI_NH");
                    bang.bang_ultra(ref ultraDataSource2, dt);

                    gr_lke.DataSource = ultraDataSource2;

                }
                catch (SqlException ex)
                {
                    // After a SqlException the code below still runs, so txtma_goi may be set and
                    // the inputs cleared even though nothing was returned.
                    MessageBox.Show("loi: " + ex.Message);
                }
                // Runs only while no goi is current; later additions leave txtma_goi and the label
                // showing the first goi.
                if (txtma_goi.Text == "")
                {
                    string ma = txtmagoi.Text;
                    lblthong_tin_goi.Text = "Khai báo túi của gói: " + ma;
                    lblthong_tin_goi.Visible = true;
                    txtma_goi.Text = ma;
                }



                // Resets the inputs to the same defaults the parsing above uses, with so_luong
                // back to 1.
                txtdai.Value = 0;
                txtrong.Value = 0;
                txtcao.Value = 0;
                txtcbm.Value = 0;
                txtso_luong.Value = 1;
                txtmagoi.Text = "";
                ultraButton1.Text = "Thêm gói";




            }
        }

        /// <summary>
        /// Saves the tui named in txtma_tui, with its dai, rong, cao and cbm, through
        /// CPN_KT_DP_TUI_NH. It first clears gr_tui if the grid does not hold rows for that tui. It
        /// then updates dimensions on matching rows or appends a new row, drops rows with an empty
        /// ma_tui, and sends the rows as XML. Finally it reloads that tui's stored rows, the tui
        /// list and the selection in gr_dsach_tui.
        /// </summary>
        private void btnluu_tui_Click(object sender, EventArgs e)
        {
            // bthem_tui becomes "1" only after CPN_DP_TUI_ID returns rows; while it is "0",
            // leftover grid rows are discarded.
            if (bthem_tui == "0")
            {
                ultraDataSource4.Rows.Clear();
                gr_tui.DataSource = ultraDataSource4;
            }
            else
            {
                DataTable dt_tui = new DataTable();
                dt_tui = grid2.Fdt_GRID_BANG(gr_tui);
                // Only the first row's ma_tui is compared. If it belongs to another tui, the rows
                // are cleared so they are not sent under this one.
                if (dt_tui.Rows.Count > 0 && dt_tui.Rows[0]["ma_tui"].ToString() != txtma_tui.Text.ToString())
                {
                    ultraDataSource4.Rows.Clear();
                    gr_tui.DataSource = ultraDataSource4;
                }
            }

            bnhap_moi = "0";
            string ma_chuyen = txtma_chuyen.Text;

            // These checks come after the grid reset above, so an early return still leaves gr_tui
            // cleared.
            if (b_so_id_ctu == "0" || b_so_id_ctu == "")
            {
                MessageBox.Show("Chưa có thông tin chuyến");
                return;
            }
            string ma_goi = txtma_goi.Text;
            if (ma_goi == "")
            {
                MessageBox.Show("Chưa có thông tin gói");
                return;
            }

            if (txtma_tui.Text == "")
            {
                MessageBox.Show("Chưa có mã túi");
                txtma_tui.Focus();
                return;
            }




            // Dimension editors that are empty or not numeric count as 0.
            double dai_tui = 0;
            try
            {
                dai_tui = double.Parse(txtdai_tui.Value.ToString());

            }
            catch { }
            double rong_tui = 0;
            try
            {
                rong_tui = double.Parse(txtrong_tui.Value.ToString());

            }
            catch { }
            double cao_tui = 0;
            try
            {
                cao_tui = double.Parse(txtcao_tui.Value.ToString());

            }
            catch { }
            double cbm_tui = 0;
            try
            {
                cbm_tui = double.Parse(txtcbm_tui.Value.ToString());

            }
            catch { }




            DataTable dt_grid = new DataTable();

            dt_grid = grid2.Fdt_GRID_BANG(gr_tui);
            // When rows are present, the editor dimensions are written into every row whose ma_tui
            // equals txtma_tui and no row is added. When there are none, a single new row is
            // built.
            if (bthem_tui == "1")
            {
                if (dt_grid.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_grid.Rows.Count; i++)
                    {
                        if (dt_grid.Rows[i]["ma_tui"].ToString() == txtma_tui.Text)
                        {
                            dt_grid.Rows[i]["dai"] = dai_tui;
                            dt_grid.Rows[i]["rong"] = rong_tui;
                            dt_grid.Rows[i]["cao"] = cao_tui;
                            dt_grid.Rows[i]["cbm"] = cbm_tui;
                        }
                    }
                }

                else
                {
                    DataTable save = grid2.Fdt_GRID_BANG(gr_tui);



                    // Cells are set by position, so the column order of the table read from gr_tui
                    // must match these ten positions.
                    DataRow dr = save.NewRow();

                    dr[0] = "0";
                    dr[1] = txtma_tui.Text;
                    dr[2] = "";
                    dr[3] = "1";
                    dr[4] = dai_tui;
                    dr[5] = rong_tui;
                    dr[6] = cao_tui;
                    dr[7] = cbm_tui;
                    dr[8] = "0";
                    dr[9] = "X";


                    save.Rows.Add(dr);
                    // AcceptChanges marks the new row unchanged before the table goes to
                    // bang.bang_ultra and bang.P_THEM_HANG.
                    save.AcceptChanges();

                    bang.bang_ultra(ref ultraDataSource4, save);
                    gr_tui.DataSource = ultraDataSource4;
                    bang.P_THEM_HANG(ref dt_grid, save);
                }
            }
            else
            {
                
                    // When bthem_tui is not "1", a new row is appended even if the grid already
                    // holds rows.
                    DataTable save = grid2.Fdt_GRID_BANG(gr_tui);

           

                    DataRow dr = save.NewRow();

                    dr[0] = "0";
                    dr[1] = txtma_tui.Text;
                    dr[2] = "";
                    dr[3] = "1";
                    dr[4] = dai_tui;
                    dr[5] = rong_tui;
                    dr[6] = cao_tui;
                    dr[7] = cbm_tui;
                    dr[8] = "0";
                    dr[9] = "X";

                    save.Rows.Add(dr);
                    save.AcceptChanges();

                    bang.bang_ultra(ref ultraDataSource4, save);
                    gr_tui.DataSource = ultraDataSource4;
                    bang.P_THEM_HANG(ref dt_grid, save);
                
            }

            // Rows with an empty ma_tui are removed before saving. The table is named bp before
            // bang.bang_xml serializes it.
            bang.P_BO_HANG(ref dt_grid, "ma_tui", "");
            dt_grid.TableName = "bp";


            string xml = bang.bang_xml(dt_grid);
            var sqlParams = new object[] { b_so_id_ctu, ma_chuyen, ma_goi, xml };

            try
            {
                // After a successful save the grid is reloaded from CPN_DP_TUI_ID for ma_chuyen,
                // ma_goi and ma_tui, so it shows stored rows rather than edited ones.
                dbsql.P_GOIHAM(sqlParams, "CPN_KT_DP_TUI_NH");
                ultraDataSource4.Rows.Clear();
                gr_tui.DataSource = ultraDataSource4;
                btnluu_tui.Text = "Thêm túi";
                var sqlParams1 = new object[] { ma_chuyen, ma_goi, txtma_tui.Text };
                try
                {
                    DataTable dt1 = dbsql.Fdt_LKE(sqlParams1, "CPN_DP_TUI_ID");
                    if(dt1.Rows.Count > 0)
                    {
                        // bthem_tui is only ever raised to "1" here; an empty result leaves its
                        // earlier value.
                        bthem_tui = "1";
                    }
                    bang.bang_ultra(ref ultraDataSource4, dt1);
                    gr_tui.DataSource = ultraDataSource4;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // P_LKE_TUI runs before the lookup below, so the search for the saved ma_tui uses
                // gr_dsach_tui as it stands after that call.
                txtso_bill.Text = "";
                P_LKE_TUI();
            

                //Doc lai chi tiet tui
                
                DataTable dt_dsach = grid2.Fdt_GRID_BANG(gr_dsach_tui);
                try
                {
                    // If the row is not found, or activation throws, the selection is simply left
                    // as it was.
                    int vi = bang.Fi_TIM_ROW(dt_dsach, "ma_tui", txtma_tui.Text);
                    if (vi >= 0)
                    {
                        gr_dsach_tui.Rows[vi].Cells["ma_tui"].Activate();
                    }

                }
                catch
                {

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("loi: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the clicked tui for editing. Its ma_tui and dimensions go into the tui editors,
        /// its ma_goi becomes the current goi, and its stored rows are fetched with CPN_DP_TUI_ID
        /// into gr_tui. Before switching, if bthem_tui is "1" and gr_tui holds more rows than
        /// b_dt_tt_tui has for the current txtma_tui, the user is asked whether to save the current
        /// rows first.
        /// </summary>
        private void gr_dsach_tui_ClickCell(object sender, ClickCellEventArgs e)
        {

            if (gr_dsach_tui.ActiveCell != null)
            {
                bnhap_moi = "0";
                int vi = grid2.Fi_TIM_ROW(gr_dsach_tui);
                string ma_goi = gr_dsach_tui.Rows[vi].Cells["ma_goi"].Value.ToString();
                string ma_tui = gr_dsach_tui.Rows[vi].Cells["ma_tui"].Value.ToString();

                if (ma_tui != "")
                {
                    // A non-empty ma_tui switches the save button to update wording; an empty one
                    // leaves its text unchanged.
                    btnluu_tui.Text = "Cập nhật";
                }

                //sao luu
                if (bthem_tui == "1")
                {
                    DataTable dt_grid = grid2.Fdt_GRID_BANG(gr_tui);
                    DataTable dt = bang.Fdt_LOC(b_dt_tt_tui, "ma_tui", txtma_tui.Text);

                    // Extra grid rows compared with the stored rows count as unsaved additions.
                    // Edits to existing rows that add no row do not trigger the prompt.
                    if (dt_grid.Rows.Count > dt.Rows.Count)
                    {
                        if (MessageBox.Show("Lưu ý: Bạn có lưu thông tin chi tiết của hiện tại không?", "Lưu thông tin túi", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            string ma_chuyen_ = txtma_chuyen.Text;

                            // Returning here aborts the whole click, so the clicked tui is not
                            // loaded either.
                            if (b_so_id_ctu == "0" || b_so_id_ctu == "")
                            {
                                MessageBox.Show("Chưa có thông tin chuyến");
                                return;
                            }
                            string ma_goi_ = txtma_goi.Text;
                            if (ma_goi_ == "")
                            {
                                MessageBox.Show("Chưa có thông tin gói");
                                return;
                            }


                            DataTable dt_grid1 = new DataTable();
                            dt_grid1 = grid2.Fdt_GRID_BANG(gr_tui);
                            // Same save path as btnluu_tui_Click, but without applying the editor
                            // dimensions, so only the grid rows as they stand are sent.
                            bang.P_BO_HANG(ref dt_grid1, "ma_tui", "");
                            dt_grid1.TableName = "bp";


                            string xml = bang.bang_xml(dt_grid1);
                            var sqlParams_ = new object[] { b_so_id_ctu, ma_chuyen_, ma_goi_, xml };

                            try
                            {
                                dbsql.P_GOIHAM(sqlParams_, "CPN_KT_DP_TUI_NH");
                                ultraDataSource4.Rows.Clear();
                                gr_tui.DataSource = ultraDataSource4;


                                txtso_bill.Text = "";
                                P_LKE_TUI();
                                 try
                                 {
                                        // get_ctiet_chuyen refreshes b_dt_tt_tui, so the next
                                        // prompt compares against the rows just saved.
                                        get_ctiet_chuyen();
                                 }catch { }
                            }
                            catch (SqlException ex)
                            {
                                MessageBox.Show("loi: " + ex.Message);
                            }

                           
                        }
                    }
                }
                







                // Each editor is filled in its own try, so a missing cell leaves only that editor
                // unchanged.
                try
                {
                    txtma_tui.Text = gr_dsach_tui.Rows[vi].Cells["ma_tui"].Value.ToString();
                }
                catch
                {

                }


                try
                {
                    txtdai_tui.Value = gr_dsach_tui.Rows[vi].Cells["dai"].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    txtrong_tui.Value = gr_dsach_tui.Rows[vi].Cells["rong"].Value.ToString();
                }
                catch
                {

                }


                try
                {
                    txtcao_tui.Value = gr_dsach_tui.Rows[vi].Cells["cao"].Value.ToString();
                }
                catch
                {

                }

                try
                {
                    txtcbm_tui.Value = gr_dsach_tui.Rows[vi].Cells["cbm"].Value.ToString();
                }
                catch
                {

                }

                string ma_chuyen = txtma_chuyen.Text;

                lblthong_tin_goi.Text = "Khai báo túi của gói: " + ma_goi;
                lblthong_tin_goi.Visible = true;
                txtma_goi.Text = ma_goi;
                // The fetch uses ma_goi and ma_tui from the clicked row, not from the editors.
                var sqlParams = new object[] { ma_chuyen, ma_goi, ma_tui };


                try
                {
                    DataTable dt1 = dbsql.Fdt_LKE(sqlParams, "CPN_DP_TUI_ID");
                    if(dt1.Rows.Count > 0)
                    {
                        bthem_tui = "1";
                    }
                    bang.bang_ultra(ref ultraDataSource4, dt1);
                    gr_tui.DataSource = ultraDataSource4;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }


                

            }
        }

        private void txtngay_c_Leave(object sender, EventArgs e)
        {
            P_LKE_XN();
        }
        /// <summary>
        /// Fetches three tables for ma_chuyen with CPN_DP_CHUYEN_ID. The first is bound to gr_lke,
        /// the second to gr_tui, and the third replaces b_dt_tt_tui, the stored tui rows that
        /// ktra_so_kien and the gr_dsach_tui prompt compare against. Only SqlException is caught
        /// here; the call in gr_dsach_tui_ClickCell adds its own empty catch.
        /// </summary>
        private void get_ctiet_chuyen()
        {
            string ma_chuyen = txtma_chuyen.Text;

            var sqlParams = new object[] { ma_chuyen };
            try
            {
                DataSet ds = new DataSet();
                ds = dbsql.Fds_LKE(sqlParams, "CPN_DP_CHUYEN_ID");
                DataTable dt = ds.Tables[0];
                bang.bang_ultra(ref ultraDataSource2, dt);
                gr_lke.DataSource = ultraDataSource2;


                DataTable dt1 = ds.Tables[1];
                bang.bang_ultra(ref ultraDataSource4, dt1);
                gr_tui.DataSource = ultraDataSource4;

                b_dt_tt_tui = ds.Tables[2];



            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Recomputes only txtcbm, from txtdai, txtrong and txtcao, whenever one of them loses
        /// focus. It rounds to two decimals with midpoints away from zero, unlike the one-decimal
        /// rounding of the grid cbm. Example: 0.5, 0.5 and 0.5 give 0.125, shown as 0.13, where
        /// banker's rounding would give 0.12.
        /// </summary>
        private void tinh_klqd_cbm()
        {
            double dai = 0;
            try
            {
                dai = double.Parse(txtdai.Value.ToString());
            }
            catch { }
            double rong = 0;
            try
            {
                rong = double.Parse(txtrong.Value.ToString());
            }
            catch { }
            double cao = 0;
            try
            {
                cao = double.Parse(txtcao.Value.ToString());
            }
            catch { }

            double thetich = 0;
            try
            {
                thetich = Math.Round((dai * rong * cao), 2, MidpointRounding.AwayFromZero);

            }
            catch { }
            txtcbm.Value = thetich;

        }

        private void txtdai_Leave(object sender, EventArgs e)
        {
            tinh_klqd_cbm();
        }

        private void txtrong_Leave(object sender, EventArgs e)
        {
            tinh_klqd_cbm();
        }

        private void txtcao_Leave(object sender, EventArgs e)
        {
            tinh_klqd_cbm();
        }

        /// <summary>
        /// Leaving txtmagoi has no effect.
        /// </summary>
        private void txtmagoi_Leave(object sender, EventArgs e)
        {
        }
    }
}
