/*
 * Deletes unconfirmed bills from the listing grid gr_lke, first in the database and then in the
 * displayed copy of the grid's table. The click handler asks for confirmation, walks the grid's
 * rows and sends each unconfirmed bill's so_id to the procedure CPN_BILL_DI_XOA together with
 * b_so_id_ctu and the partner code. It then rebuilds the grid from the edited table through
 * ultraDataSource1. P_BO_TRONG removes rows that have neither an id nor a confirmation.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace transporter.Forms.KT
{
    public partial class bke_di : fnhap
    {
        /// <summary>
        /// Click để xóa các bưu phẩm chưa xác nhận khỏi bảng kê
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            #region Xóa bills

            //Kiểm tra ngôn ngữ để thực hiện đúng ngôn ngữ
            se.se_nsd v_nsd = se.Fse_KTRA();
            // The session's url value picks the language. Only "en-US" gets the English texts, and
            // any other value goes to the Vietnamese branch, which runs the same steps.
            if (v_nsd.url == "en-US")
            {
                // Choosing No returns without touching the grid or the database.
                if (MessageBox.Show("Note: Delete selected bills", "Delete bills", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        string v_ma_dtac = ma_dtac.Value.ToString();

                        // Two tables are taken from the grid. The loop reads _dt, while rows are
                        // taken out of _dt2, which is the table shown again at the end.
                        DataTable _dt = grid2.Fdt_GRID_BANG(gr_lke);
                        DataTable _dt2 = grid2.Fdt_GRID_BANG(gr_lke);

                        // Every row of the grid's table is visited, not only highlighted ones.
                        // Rows whose xac_nhan is non-empty count as confirmed and are left alone.
                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            try
                            {
                                if (_dt.Rows[i]["xac_nhan"].ToString() == "")
                                {
                                    string v_so_id = _dt.Rows[i]["so_id"].ToString();
                                    // A row with no so_id has nothing to delete on the server, so
                                    // only the display table is cleaned. Later rows with an empty
                                    // id call P_BO_TRONG again and find nothing left to remove.
                                    if (v_so_id == "")
                                    {
                                        //Xóa khỏi bảng hiển thị
                                        P_BO_TRONG(_dt2);
                                        // The loop goes on with the later rows, and the grid is
                                        // rebuilt from _dt2 afterwards.
                                        continue;
                                    }

                                    // The parameter order must match CPN_BILL_DI_XOA: bill id, the
                                    // listing's b_so_id_ctu, then the partner code read from
                                    // ma_dtac.
                                    object[] val = { v_so_id, b_so_id_ctu, v_ma_dtac};
                                    try
                                    {
                                        dbsql.P_GOIHAM(val, "CPN_BILL_DI_XOA");
                                        try
                                        {
                                            // Any failure while updating _dt2 is ignored, so a
                                            // bill already deleted on the server may still appear
                                            // in the rebuilt grid.
                                            bang.P_BO_HANG(ref _dt2, "so_id", v_so_id);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    catch (SqlException ex)
                                    {
                                        // A database or other error from the delete call shows a
                                        // message and leaves the handler. The grid is not rebuilt,
                                        // and deletions already made earlier in the loop are not
                                        // reflected on screen.
                                        MessageBox.Show("loi: " + ex.Message);
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show("loi: " + ex.Message);
                                        return;
                                    }
                                }

                            }
                            catch (Exception)
                            {
                            }
                        }

                        // Reached once the loop ends; other per-row errors were swallowed by the
                        // catch inside the loop, so the success message shows even if some rows
                        // were skipped.
                        bang.bang_ultra(ref ultraDataSource1, _dt2);
                        gr_lke.DataSource = ultraDataSource1;
                        MessageBox.Show("Delete successful");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Same flow as the English branch; only the dialog texts differ.
                if (MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm được chọn", "Xóa bưu phẩm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        string v_ma_dtac = ma_dtac.Value.ToString();

                        DataTable _dt = grid2.Fdt_GRID_BANG(gr_lke);
                        DataTable _dt2 = grid2.Fdt_GRID_BANG(gr_lke);

                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            try
                            {
                                if (_dt.Rows[i]["xac_nhan"].ToString() == "")
                                {
                                    string v_so_id = _dt.Rows[i]["so_id"].ToString();
                                    if (v_so_id == "")
                                    {
                                        //Xóa khỏi bảng hiển thị
                                        P_BO_TRONG(_dt2);
                                        continue;
                                    }

                                    object[] val = { v_so_id, b_so_id_ctu, v_ma_dtac };
                                    try
                                    {
                                        dbsql.P_GOIHAM(val, "CPN_BILL_DI_XOA");
                                        try
                                        {
                                            bang.P_BO_HANG(ref _dt2, "so_id", v_so_id);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    catch (SqlException ex)
                                    {
                                        MessageBox.Show("loi: " + ex.Message);
                                        return;
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show("loi: " + ex.Message);
                                        return;
                                    }
                                }

                            }
                            catch (Exception)
                            {
                            }
                        }

                        bang.bang_ultra(ref ultraDataSource1, _dt2);
                        gr_lke.DataSource = ultraDataSource1;
                        MessageBox.Show("Xóa bưu phẩm thành công");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    return;
                }
            }

            #endregion
        }

        /// <summary>
        /// Walks from the last row down, so RemoveAt never shifts a row not yet checked. With empty
        /// rows at 1 and 2 of three, it removes 2, then 1, and keeps 0.
        /// </summary>
        private static void P_BO_TRONG(DataTable b_dt)
        {
            for (int j = b_dt.Rows.Count - 1; j >= 0; j--)
            {
                // Both columns must be empty. An unconfirmed row that still has an id is kept for
                // the server delete.
                if (b_dt.Rows[j]["xac_nhan"].ToString() == "" && b_dt.Rows[j]["so_id"].ToString() == "")
                    b_dt.Rows.RemoveAt(j);
            }
        }

        /// <summary>
        /// Releases designer components only on an explicit dispose, then lets the base form finish
        /// its own cleanup.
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
