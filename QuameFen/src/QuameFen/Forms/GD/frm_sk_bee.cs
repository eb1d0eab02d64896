/*
 * Edits the per-piece size and weight lines for one shipment and saves them into the shared
 * session table se.b_dt_sk under that shipment's so_id. The constructor fills the grid from
 * se.b_dt_sk or, for larger so_id values, from the CPN_SK_XEM_207 procedure, and Load then makes
 * every column editable and seeds a first row. Enter in a cell moves focus to the next editable
 * visible column, so the row is filled left to right. Along the way the row's weight, amount and
 * fare are computed, and the piece and weight totals are refreshed. The button writes the grid
 * back to se.b_dt_sk and closes the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using ClosedXML.Excel;
using Cthuvien;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace QuameFen.Forms.GD
{
    public partial class frm_sk_bee : fnhap
    {
        /// <summary>
        /// Returned by P_TRA; nothing in this class assigns it, so it stays "0".
        /// </summary>
        private String id = "0";
        private string b_ngay_ht; private string b_ma_kh; private string b_ma_dtac, b_so_hieu;
        /// <summary>
        /// Constructor arguments kept for the fare lookup in P_cuoc_chinh and for stamping so_id
        /// and ma_hang into new rows.
        /// </summary>
        public string b_so_id, b_l_bp, b_tinh, b_huyen;

        private DataTable b_cod = null, b_kh = null, b_dtac = null;
        /// <summary>
        /// A piece count of "0" is shown as 1, so the total box never starts at zero pieces.
        /// </summary>
        public frm_sk_bee(string so_id, string ma_kh, string l_bp, string tinh, string sokien, string huyen)
        {
            InitializeComponent();
            if (sokien == "0")
            {
                so_kien.Text = "1";
            }
            else
            {
                so_kien.Text = sokien;
            }


            b_so_id = so_id;
            b_l_bp = l_bp;
            b_tinh = tinh;
            b_huyen = huyen;

            // The weight total starts at zero and is only recomputed when a weight, count or size
            // cell changes.
            kluong_qd.Text = "0";

            b_ma_kh = ma_kh;
            DataTable b_dt = null;
            int b_vt_sk = -1;
            try
            {
                // A lookup failure, for example when the session table is not set up, leaves
                // b_vt_sk at -1 so the code falls through to the database branch.
                b_vt_sk = bang.Fi_TIM_ROW(se.b_dt_sk, "so_id", b_so_id);
            }
            catch
            {

            }
            if (b_vt_sk >= 0)
            {
                // Only this shipment's rows are loaded, so lines saved for other so_id values stay
                // out of the grid.
                b_dt = bang.Fdt_LOC(se.b_dt_sk, "so_id", b_so_id);

                bang.bang_ultra(ref ultraDataSource1, b_dt);
                gr_sk.DataSource = ultraDataSource1;
            }
            else
            {
                // Below this threshold nothing is loaded and the grid stays empty until gr_nhap
                // seeds it; above it the saved lines are fetched from the database.
                if (double.Parse(b_so_id) > 100000)
                {
                    try
                    {
                        se.se_nsd b_nsd = se.Fse_KTRA();
                        object[] b_mang = { b_so_id };
                        b_dt = dbsql.Fdt_LKE(b_mang, "CPN_SK_XEM_207");
                        if (b_dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < b_dt.Rows.Count; i++)
                            {
                                // Every fetched line is stamped with the l_bp value passed to this
                                // form, overriding what the database returned.
                                b_dt.Rows[i]["ma_hang"] = l_bp;
                            }
                        }
                        bang.bang_ultra(ref ultraDataSource1, b_dt);
                        gr_sk.DataSource = ultraDataSource1;
                        // The piece total replaces the constructor argument with the sum of
                        // so_luong over the fetched lines.
                        double b_tsk = bang.Fn_TIM_TONG(b_dt, "so_luong");
                        so_kien.Text = b_tsk.ToString();
                    }
                    catch
                    {

                    }
                }

            }
        }
        #region chi tiết số kiện
        /// <summary>
        /// Asks CPN_GTRI_CUOC_CHINH_SK for the fare of the active row and writes its cuoc_kh column
        /// into the row's cuoc cell.
        /// </summary>
        private void P_cuoc_chinh()
        {
            string b_dv_ban = "1"; b_ma_dtac = "";
            float b_kluong = 0;
            try
            {
                // Thousands separators are removed before parsing; an unreadable weight stays 0.
                b_kluong = float.Parse(gr_sk.ActiveRow.Cells["kluong"].Text.Trim().ToString().Replace(",", ""));
            }
            catch { }
            // An empty b_huyen is sent as "0" and the field keeps that value for later calls.
            if (b_huyen == "") b_huyen = "0";
            se.se_nsd b_nsd = se.Fse_KTRA();
            string b_kvuc = b_nsd.kvuc;
            // Today's date is turned into the numeric form the procedure takes by passing it
            // through chuyen.CNG_SO as dd/MM/yyyy text.
            int b_ngay_goi = chuyen.CNG_SO(DateTime.Now.ToString("dd/MM/yyyy"));
            int b_so_luong = 1;
            try
            {
                // An empty or unreadable count is sent as 1.
                b_so_luong = int.Parse(gr_sk.ActiveRow.Cells["so_luong"].Text.Trim().ToString());
            }
            catch { }
            // Parameter order is positional and must match the procedure: seller, customer,
            // partner, l_bp, weight, b_tinh, b_huyen, "0", the user's kvuc, date, count.
            object[] b_tham_so = { b_dv_ban, b_ma_kh, b_ma_dtac, b_l_bp, b_kluong, b_tinh, b_huyen, "0", b_kvuc, b_ngay_goi, b_so_luong };
            DataTable dt = new DataTable();
            try
            {
                dt = dbsql.Fdt_LKE(b_tham_so, "CPN_GTRI_CUOC_CHINH_SK");

                try
                {
                    gr_sk.ActiveRow.Cells["cuoc"].Value = dt.Rows[0]["cuoc_kh"];
                }
                catch
                {
                    // When the procedure returns no rows the fare is set to "0" instead of keeping
                    // the old value.
                    gr_sk.ActiveRow.Cells["cuoc"].Value = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on Load: it lifts the Disabled activation the designer put on stt and opens the
        /// grid for typing at row 0.
        /// </summary>
        private void gr_nhap(Infragistics.Win.UltraWinGrid.UltraGrid gr)
        {
            gr.Enabled = true;
            gr.Focus();

            se.se_nsd b_nsd = se.Fse_KTRA();

            for (int i = 0; i < gr.DisplayLayout.Bands[0].Columns.Count; i++)
            {
                gr.DisplayLayout.Bands[0].Columns[i].CellActivation = Activation.AllowEdit;
            }

            // An empty grid gets two rows, and only the first is filled with defaults, including a
            // ty_le divisor of 6000 and a count of 1.
            if (ultraDataSource1.Rows.Count == 0)
            {
                {
                    ultraDataSource1.Rows.Add();
                    ultraDataSource1.Rows.Add();

                    gr.Rows[0].Activate();
                    gr.ActiveRow.Cells["stt"].Value = "1";
                    gr.ActiveRow.Cells["dai"].Value = "0";
                    gr.ActiveRow.Cells["rong"].Value = "0";
                    gr.ActiveRow.Cells["cao"].Value = "0";
                    gr.ActiveRow.Cells["ty_le"].Value = "6000";
                    gr.ActiveRow.Cells["kluong"].Value = "0";
                    gr.ActiveRow.Cells["so_luong"].Value = "1";
                    gr.ActiveRow.Cells["so_id"].Value = b_so_id;
                    gr.ActiveRow.Cells["ma_hang"].Value = b_l_bp;
                    gr.ActiveRow.Cells["don_gia"].Value = "0";
                    gr.ActiveRow.Cells["tien"].Value = "0";
                    gr.ActiveRow.Cells["cuoc"].Value = "0";
                }
            }
            try
            {
                gr.PerformAction(UltraGridAction.EnterEditMode);
                gr.Rows[0].Cells["stt"].Activate();
            }
            catch { }
        }

        /// <summary>
        /// Computes the row weight as dai × rong × cao ÷ ty_le, rounded to one decimal; for example
        /// 50 × 40 × 30 ÷ 6000 gives 10.
        /// </summary>
        private void P_TINH_KLQD(string b_bp, string b_ma_kh)
        {
            try
            {
                double b_dai = int.Parse(gr_sk.ActiveRow.Cells["dai"].Text.Trim().ToString());
                double b_rong = int.Parse(gr_sk.ActiveRow.Cells["rong"].Text.Trim().ToString());
                double b_cao = int.Parse(gr_sk.ActiveRow.Cells["cao"].Text.Trim().ToString());
                double b_tyle = int.Parse(gr_sk.ActiveRow.Cells["ty_le"].Text.Trim().ToString().Replace(",", ""));

                double b_kluong = 0;

                // The b_bp and b_ma_kh arguments do not change the result; the divisor comes only
                // from the row's ty_le cell.
                if (b_bp == "") b_bp = "N";

                se.se_nsd b_nsd = se.Fse_KTRA();
                b_kluong = b_dai * b_rong * b_cao / b_tyle;
                b_kluong = double.Parse(b_kluong.ToString("#.#"));
                gr_sk.ActiveRow.Cells["kluong"].Value = Math.Round(b_kluong, 1);
            }
            catch
            {

            }
        }
        #endregion
        private void btnNhap_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CHUYEN_HANG()
        {


        }
        private void P_LKE()
        {

        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void hinhthuc_c_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void btnIn_Click(object sender, EventArgs e)
        {

        }

        private void so_Leave(object sender, EventArgs e)
        {
        }
        #region ChooseRow

        public string P_TRA
        {
            get { return id; }
        }
        #endregion

        private void gui_cod_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void hinhthuc_n_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the active row's weight each time a cell is entered, so after size edits and
        /// moving to another cell kluong is current.
        /// </summary>
        private void gr_sk_AfterCellActivate(object sender, EventArgs e)
        {
            String b_bp = "N";
            P_TINH_KLQD(b_bp, b_ma_kh);
        }
        /// <summary>
        /// Activates the first column after the current one, up to b_so_cot exclusive, that is
        /// editable and visible, and starts editing it; the hidden so_id column is skipped.
        /// </summary>
        private void next_cell(UltraGrid gr, int b_so_cot)
        {
            string b_mo_ta_cot = gr.ActiveCell.Column.Key;
            int b_vt_cot = gr.ActiveCell.Column.Index;
            int b_co = 0;
            for (int i = b_vt_cot + 1; i < b_so_cot; i++)
            {
                if (gr.DisplayLayout.Bands[0].Columns[i].CellActivation == Activation.AllowEdit)
                {
                    if (!gr.DisplayLayout.Bands[0].Columns[i].Hidden)
                    {
                        gr.ActiveRow.Cells[i].Activate();
                        gr.PerformAction(UltraGridAction.EnterEditMode);
                        // Setting i to the bound ends the loop after the first match, and b_co
                        // records that a cell was found.
                        i = b_so_cot; b_co = 1;
                    }
                }
            }
            // With no further column in range, focus moves to the next row instead.
            if (b_co == 0)
                xuong_dong(gr);
        }
        /// <summary>
        /// The switch uses the grid's active cell, not e.Cell, to decide which column was edited.
        /// </summary>
        private void gr_sk_AfterCellUpdate(object sender, CellEventArgs e)
        {
            string b_mo_ta_cot = "";
            try
            {
                b_mo_ta_cot = gr_sk.ActiveCell.Column.Key;
            }
            catch { }
            switch (b_mo_ta_cot)
            {
                case "kluong":
                    Get_tong_kluong(); break;
                case "so_luong":
                    Get_tong_kluong(); break;
                case "dai":
                    Get_tong_kluong(); break;
                case "rong":
                    Get_tong_kluong(); break;
                case "cao":
                    Get_tong_kluong(); break;
            }
        }
        /// <summary>
        /// Sets tien to so_luong × don_gia, for example 3 × 1.5 = 4.5, then fetches the fare and
        /// moves to the next cell.
        /// </summary>
        private void Get_tong()
        {
            // so_luong must be a whole number here; an empty count counts as 1, as in the other
            // reads, and thousands separators are dropped.
            string b_sl_text = gr_sk.ActiveRow.Cells["so_luong"].Text.Trim().ToString().Replace(",", "");
            int b_sl = b_sl_text == "" ? 1 : int.Parse(b_sl_text);
            float b_dgia = 0;
            try
            {
                b_dgia = float.Parse(gr_sk.ActiveRow.Cells["don_gia"].Text.Trim().ToString());
            }
            catch { }
            // A price of zero, a negative price or an unreadable price sets tien to "0".
            if (b_dgia > 0)
            {
                float b_tien = b_sl * b_dgia;
                gr_sk.ActiveRow.Cells["tien"].Value = b_tien;
            }
            else gr_sk.ActiveRow.Cells["tien"].Value = "0";
            P_cuoc_chinh();
            next_cell(gr_sk, 13);

        }
        /// <summary>
        /// Sums so_luong into so_kien and kluong × so_luong into kluong_qd; rows of (2.5 kg, 3) and
        /// (1 kg, 1) give 4 pieces and 8.5.
        /// </summary>
        private void Get_tong_kluong()
        {
            DataTable b_dt = Cthuvien.grid2.Fdt_GRID_BANG(gr_sk);
            for (int i = 0; i < b_dt.Rows.Count; i++)
            {
                int b_sluong = 1;
                try
                {
                    // An unreadable count is treated as 1 and an unreadable weight as 0, so one
                    // bad row does not stop the totals.
                    b_sluong = int.Parse(b_dt.Rows[i]["so_luong"].ToString().Replace(",", ""));
                }
                catch { }
                float b_kluong = 0;
                try
                {
                    b_kluong = float.Parse(b_dt.Rows[i]["kluong"].ToString().Replace(",", ""));
                }
                catch { }
                b_dt.Rows[i]["so_luong"] = b_sluong;
                b_dt.Rows[i]["kluong"] = b_kluong * b_sluong;
            }
            so_kien.Text = bang.Fn_TIM_TONG(b_dt, "so_luong").ToString();
            kluong_qd.Text = bang.Fn_TIM_TONG(b_dt, "kluong").ToString();
        }

        /// <summary>
        /// Moves to the dai cell of the next row, adding a data row when the active row is the last
        /// one.
        /// </summary>
        private void xuong_dong(Infragistics.Win.UltraWinGrid.UltraGrid gr)
        {
            gr.DataSource = ultraDataSource1;
            int vt_dong = 0;
            try
            {
                vt_dong = gr.ActiveCell.Row.Index;
            }
            catch { }
            if (gr.ActiveRow.HasNextSibling())
            {
                gr.PerformAction(UltraGridAction.BelowCell);
            }
            else
            {
                if (!gr.ActiveRow.HasNextSibling())
                {
                    ultraDataSource1.Rows.Add();
                }
            }
            // The target is chosen by the index read before the move, one below the row that was
            // active.
            gr.Rows[vt_dong + 1].Activate();
            gr.ActiveRow.Cells["dai"].Activate();

            // Defaults are written only into a row with neither so_id nor so_luong, so rows that
            // already hold data keep their values.
            if (gr.ActiveRow.Cells["so_id"].Text.Trim() == "" && gr.ActiveRow.Cells["so_luong"].Text.Trim() == "")
            {
            gr.ActiveRow.Cells["dai"].Value = "0";
            gr.ActiveRow.Cells["rong"].Value = "0";
            gr.ActiveRow.Cells["cao"].Value = "0";
            gr.ActiveRow.Cells["ty_le"].Value = "6000";
            gr.ActiveRow.Cells["kluong"].Value = "0";
            gr.ActiveRow.Cells["so_luong"].Value = "1";
            gr.ActiveRow.Cells["so_id"].Value = b_so_id;
            gr.ActiveRow.Cells["ma_hang"].Value = b_l_bp;
            gr.ActiveRow.Cells["don_gia"].Value = "0";
            gr.ActiveRow.Cells["tien"].Value = "0";
            gr.ActiveRow.Cells["cuoc"].Value = "0";
            }
            // Row numbers in stt are recomputed after each move, which also numbers a row that has
            // just been added.
            Cthuvien.grid2.P_DAT_STT(gr_sk);

            gr.PerformAction(UltraGridAction.EnterEditMode);
        }


        /// <summary>
        /// Adding a space changes the text of the owner's ret_ma_kh control, which raises its
        /// TextChanged event; a missing owner or control is ignored.
        /// </summary>
        private void frmCOD_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.Owner.Controls["ret_ma_kh"].Text += " ";
            }
            catch
            {

            }
        }

        /// <summary>
        /// Only Enter is handled; the column of the active cell decides which totals and
        /// calculations run before focus moves.
        /// </summary>
        private void gr_sk_KeyDown(object sender, KeyEventArgs e)
        {
            string b_mo_ta_cot = "";
            try
            {
                b_mo_ta_cot = gr_sk.ActiveCell.Column.Key;
            }
            catch
            {

            }
            if (e.KeyCode == Keys.Return)
            {

                DataTable dt_kl;
                switch (b_mo_ta_cot)
                {
                    case "mo_ta":
                        next_cell(gr_sk, 13);
                        break;
                    case "stt":
                        next_cell(gr_sk, 13);
                        break;
                    case "dai":
                        next_cell(gr_sk, 13);
                        break;
                    case "rong":
                        next_cell(gr_sk, 13);
                        break;
                    case "cao":
                        next_cell(gr_sk, 13);
                        break;
                    case "ty_le":
                        next_cell(gr_sk, 13);
                        break;
                    // These totals add raw kluong and so_luong values from the grid, without the
                    // per-row product used in Get_tong_kluong.
                    case "kluong":

                        dt_kl = Cthuvien.grid2.Fdt_GRID_BANG(gr_sk);
                        so_kien.Text = Cthuvien.bang.Fn_TIM_TONG(dt_kl, "so_luong").ToString();
                        kluong_qd.Text = Cthuvien.bang.Fn_TIM_TONG(dt_kl, "kluong").ToString();
                        next_cell(gr_sk, 13);
                        break;
                    case "so_luong":
                        dt_kl = Cthuvien.grid2.Fdt_GRID_BANG(gr_sk);
                        so_kien.Text = Cthuvien.bang.Fn_TIM_TONG(dt_kl, "so_luong").ToString();
                        kluong_qd.Text = Cthuvien.bang.Fn_TIM_TONG(dt_kl, "kluong").ToString();
                        // Get_tong also fetches the fare and advances focus, so no next_cell call
                        // follows here.
                        Get_tong();
                        break;
                    case "don_gia":

                        Get_tong();
                        break;
                    case "ma_hang":
                        P_cuoc_chinh();
                        // From ma_hang at index 9, a bound of 11 lets only don_gia at index 10 be
                        // chosen, and reaching no column goes to the next row.
                        next_cell(gr_sk, 11);

                        break;
                    default:

                        // cuoc is the last column, so Enter there starts a new row.
                        if (b_mo_ta_cot == "cuoc")
                        {
                            xuong_dong(gr_sk);
                        }
                        else next_cell(gr_sk, 13);
                        break;
                }

            }
        }
        private void frm_sk_Load(object sender, EventArgs e)
        {
            gr_nhap(gr_sk);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Columns are read by name in this fixed order, matching the grid's data source.
            DataTable b_dt = Cthuvien.grid2.Fdt_GRID_BANG(gr_sk, "stt,dai,rong,cao,ty_le,kluong,so_luong,ghi_chu,so_id,ma_hang,don_gia,tien,cuoc".Split(','));
            // Rows with an empty or "0" count are dropped, which removes the blank rows added by
            // gr_nhap and xuong_dong.
            bang.P_BO_HANG(ref b_dt, "so_luong", "");
            bang.P_BO_HANG(ref b_dt, "so_luong", "0");
            try
            {
                // Replaces this shipment's lines in the shared table: old rows for this so_id are
                // removed first, then the grid rows are appended.
                bang.P_BO_HANG(ref se.b_dt_sk, "so_id", b_so_id);
                bang.P_THEM_HANG(ref se.b_dt_sk, b_dt);
            }
            catch
            {
                // If either call throws, the grid rows become the whole shared table, each stamped
                // with this so_id.
                for (int i = 0; i < b_dt.Rows.Count; i++)
                {
                    b_dt.Rows[i]["so_id"] = b_so_id;
                    // The longest zero suffix is removed first: "3.000000" becomes "3", whereas
                    // removing ".00" first would leave "30000".
                    b_dt.Rows[i]["kluong"] = b_dt.Rows[i]["kluong"].ToString().Replace(".000000", "");
                    b_dt.Rows[i]["kluong"] = b_dt.Rows[i]["kluong"].ToString().Replace(".0000", "");
                    b_dt.Rows[i]["kluong"] = b_dt.Rows[i]["kluong"].ToString().Replace(".00", "");
                }
                se.b_dt_sk = b_dt.Copy();
            }
            this.Close();
        }
    }
}
