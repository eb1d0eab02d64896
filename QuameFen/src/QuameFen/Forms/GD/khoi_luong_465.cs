/*
 * Lets the user enter the packages of one shipment as grid rows of length, width, height,
 * converted weight and count, and writes those rows back to the shared session table se.b_dt_sk.
 * The constructor fills the grid from the session rows with the same so_id, or from CPN_SK_XEM for
 * ids above 100000, and the Load handler then makes every column editable and seeds an empty grid.
 * Pressing Enter moves along a row through next_cell, which hands over to xuong_dong at the row's
 * end to open the next row. On a size cell, Enter first computes the converted weight; on the
 * weight or count cell, it first refreshes the two read-only totals. The save button swaps this
 * shipment's rows in the session table for the grid's rows that have a count, then closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Cthuvien;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;


namespace QuameFen.Forms.GD
{
    /// <summary>
    /// chi tiet s kien khoi luong;
    /// nhap rieng kl kich thuoc;
    /// khong la nhap binh thuong
    /// 09/07/19
    /// </summary>
    public class khoi_luong_465 : fnhap
    {
        string id = "0";
        public string P_TRA
        {
            get { return id; }
        }

        DataTable b_cod = null;
        DataTable b_kh = null;
        DataTable b_dtac = null;
        String b_ngay_ht;
        String b_ma_kh;
        String b_ma_dtac;
        String b_so_hieu;

        /// <summary>
        /// The shipment id whose lines this form edits. It filters the session table, is the only
        /// parameter passed to CPN_SK_XEM, and is written into the hidden so_id cell of every row
        /// that gets default values.
        /// </summary>
        public String b_so_id;
        string b_bp = "N";
        /// <summary>
        /// Type code from the caller. P_TINH_KLQD reads it to choose between dividing the volume by
        /// 3 or by 6.
        /// </summary>
        string b_loai_bp = "";

        #region - khoi tao -

        private Infragistics.Win.UltraWinGrid.UltraGrid gr_sk;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Lines already in the session for this so_id take priority. The database is read only
        /// when none are there and so_id is above 100000.
        /// </summary>
        public khoi_luong_465(String so_id, string loai_bp)
        {
            InitializeComponent();
            b_so_id = so_id;
            b_loai_bp = loai_bp;
            // The totals start at 1 and 0. Lines taken from the session table do not recompute
            // them, so they keep these values until a weight or quantity cell is edited.
            so_kien.Text = "1";
            kluong_qd.Text = "0";

            DataTable pDt;
            int n = -1;
            try
            {
                // Any failure of the lookup is treated as no lines found.
                n = bang.Fi_TIM_ROW(se.b_dt_sk, "so_id", b_so_id);
            }
            catch
            {
            }
            // Fi_TIM_ROW's result is read as a row position: any value of 0 or more means the
            // session table already holds lines for this shipment.
            if (n >= 0)
            {
                pDt = bang.Fdt_LOC(se.b_dt_sk, "so_id", b_so_id);
                bang.bang_ultra(ref ultraDataSource1, pDt);
                gr_sk.DataSource = ultraDataSource1;
            }
            else
            {
                // This parse sits outside any try, so a so_id that is not a number throws from the
                // constructor. Ids of 100000 or below that are not in the session table open an
                // empty grid, which gr_nhap then seeds.
                if (double.Parse(b_so_id) > 100000)
                {
                    try
                    {
                        object[] pas ={b_so_id};
                        pDt = dbsql.Fdt_LKE(pas, "CPN_SK_XEM");
                        bang.bang_ultra(ref ultraDataSource1, pDt);
                        gr_sk.DataSource = ultraDataSource1;
                        double kl = bang.Fn_TIM_TONG(pDt, "so_luong");
                        // The package total comes from the summed so_luong of the loaded lines.
                        so_kien.Text = kl.ToString();
                    }
                    catch
                    {
                    }
                }
            }
        }


        #endregion

        #region - grid -


        /// <summary>
        /// Makes every column editable, including stt, which the designer sets to Disabled. On an
        /// empty grid it adds two rows and fills only the first with defaults.
        /// </summary>
        private void gr_nhap(Infragistics.Win.UltraWinGrid.UltraGrid gr)
        {
            gr.Enabled = true;
            gr.Focus();

            se.se_nsd b_nsd = se.Fse_KTRA();

            // Hidden columns are made editable too, including so_id at index 7. Callers keep
            // navigation off it by passing 7 as next_cell's limit.
            for (int i = 0; i < gr.DisplayLayout.Bands[0].Columns.Count; i++)
            {
                gr.DisplayLayout.Bands[0].Columns[i].CellActivation =
                 Activation.AllowEdit;
            }

            if (ultraDataSource1.Rows.Count == 0)
            {
                ultraDataSource1.Rows.Add();
                ultraDataSource1.Rows.Add();
                // Row 0 is activated first so that the ActiveRow writes below land on it. The
                // second added row is left blank.
                gr.Rows[0].Activate();
                gr.ActiveRow.Cells["stt"].Value = "1";
                gr.ActiveRow.Cells["dai"].Value = "0";
                gr.ActiveRow.Cells["rong"].Value = "0";
                gr.ActiveRow.Cells["cao"].Value = "0";
                gr.ActiveRow.Cells["kluong"].Value = "0";
                gr.ActiveRow.Cells["so_luong"].Value = "1";
                gr.ActiveRow.Cells["so_id"].Value = b_so_id;
            }
            try
            {
                // If the grid has no row 0, for example when loaded lines failed to bind, the
                // exception is swallowed and the form opens with no active cell.
                gr.PerformAction(UltraGridAction.EnterEditMode);
                gr.Rows[0].Cells["stt"].Activate();
            }
            catch
            {
            }
        }

        #endregion

        #region hau ky chuyen hang

        private void btnNhap_Click(object sender, EventArgs e)
        {
            Close();
        }
        void CHUYEN_HANG()
        {
        }
        #endregion

        #region hau ky tra ke

        void P_LKE()
        {
        }



        #endregion

        #region - P_TINH_KLQD -

        /// <summary>
        /// Converted weight of the active row from its size cells. A size cell that is blank or not
        /// a whole number counts as 0 rather than failing, so the result is then 0.
        /// </summary>
        private void P_TINH_KLQD(string b_bp, String b_ma_kh)
        {
            try
            {

                double dai = 0; 
                try
                {
                    dai = int.Parse(gr_sk.ActiveRow.Cells["dai"].Text.Trim().ToString());
                }
                catch
                {
                }

                double rong = 0;
                try
                {
                    rong = int.Parse(gr_sk.ActiveRow.Cells["rong"].Text.Trim().ToString());
                }
                catch
                {
                }

                double cao = 0;
                try
                {
                    cao = int.Parse(gr_sk.ActiveRow.Cells["cao"].Text.Trim().ToString());
                }
                catch
                {
                }

                double kluong = 0;
                if (b_bp == "") b_bp = "N";
                // b_loai_bp is the field, not a local, so once an empty type is replaced by "1"
                // here, every later call sees "1".
                if (b_loai_bp == "") b_loai_bp = "1";
                se.se_nsd b_nsd = se.Fse_KTRA();



                // Types "5" and "6" divide the volume by 3, all others by 6. An empty type counts
                // as "1", which divides by 6. For 30 × 20 × 10 that is 6000 / 6 = 1000, or 6000 /
                // 3 = 2000.
                if (b_loai_bp == "5" || b_loai_bp == "6")
                {
                     kluong = Math.Round(dai * rong * cao / 3, 0);
                }
                else 
                {
                     kluong = Math.Round(dai * rong * cao / 6, 0);
                }

               // The value is already rounded to a whole number above, so rounding to one decimal
               // here leaves it unchanged.
               gr_sk.ActiveRow.Cells["kluong"].Value = Math.Round(kluong,1);

                // Limit 7 keeps the hidden so_id column, at index 7, out of the search for the
                // next cell.
                next_cell(gr_sk, 7);

            }
            catch
            {
            }




        }


        #endregion


        #region - fun -


        private void btnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void hinhthuc_c_CheckedChanged(object sender, EventArgs e)
        {
        }



        private void btnIn_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void so_Leave(object sender, EventArgs e)
        {
        }



        private void gui_cod_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void hinhthuc_n_CheckedChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Moves to the next visible, editable cell after the active one, up to but not including
        /// column index b_so_cot. If there is none, it goes to the next row through xuong_dong.
        /// </summary>
        private void next_cell(Infragistics.Win.UltraWinGrid.UltraGrid gr, int b_so_cot)
        {
            string b_cot = gr.ActiveCell.Column.Key;
            // The search uses column index order, which matches the VisiblePosition values 0 to 7
            // set in InitializeComponent. On screen, it therefore moves left to right.
            int b_so = gr.ActiveCell.Column.Index;

            int b = 0;

            // From kluong (index 4) the next cell is so_luong (index 5). From mo_ta (index 6), the
            // range 7 to 6 is empty, so Enter on the last visible column goes straight to
            // xuong_dong.
            for (int i = b_so + 1; i < b_so_cot; i++)
            {
                if (gr.DisplayLayout.Bands[0].Columns[i].CellActivation ==
                    Activation.AllowEdit)
                {
                    if (gr.DisplayLayout.Bands[0].Columns[i].Hidden == false)
                    {
                        gr.ActiveRow.Cells[i].Activate();
                        gr.PerformAction(UltraGridAction.EnterEditMode);
                        // Setting i to the limit ends the loop at the first match, and b records
                        // that a cell was found.
                        i = b_so_cot; b = 1;
                    }
                }
            }
            if (b == 0) xuong_dong(gr);
        }



        #region phim ctrl

        private void gr_sk_AfterCellUpdate(object sender, CellEventArgs e)
        {

            string b_cot = "";
            try
            {
                // With no active cell, b_cot stays "" and the switch below matches no case, so
                // nothing is recomputed.
                b_cot = gr_sk.ActiveCell.Column.Key;
            }
            catch
            {
            }

            decimal b_dai, b_rong, b_cao;
            try
            {
                b_dai = chuyen.OBJ_I(gr_sk.ActiveRow.Cells["dai"].ToString());
                b_rong = chuyen.OBJ_I(gr_sk.ActiveRow.Cells["rong"].ToString());
                b_cao = chuyen.OBJ_I(gr_sk.ActiveRow.Cells["cao"].ToString());
                
              
            }
            catch
            {
                b_dai = 0;
                b_rong = 0;
                b_cao = 0;
            }

            DataTable dt;
            // Totals are recomputed from the whole grid only when the weight or quantity of a line
            // changes.
            switch (b_cot)
            {
                case "kluong":
                    // Both totals are summed over the table built from the whole grid, so an edit
                    // in any row refreshes totals covering all rows, not just the edited one.
                    dt = grid2.Fdt_GRID_BANG(gr_sk);
                    so_kien.Text = bang.Fn_TIM_TONG(dt, "so_luong").ToString();
                    kluong_qd.Text = bang.Fn_TIM_TONG(dt, "kluong").ToString();
                    next_cell(gr_sk, 7);
                    break;
                case "so_luong":
                    DataTable dt1;
                    dt1 = grid2.Fdt_GRID_BANG(gr_sk);
                    so_kien.Text = bang.Fn_TIM_TONG(dt1, "so_luong").ToString();
                    kluong_qd.Text = bang.Fn_TIM_TONG(dt1, "kluong").ToString();
                    next_cell(gr_sk, 7);
                    break;

            }

        }
        private void gr_sk_AfterCellActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Goes to the row below the active one and adds a row when the active one is last. If
        /// that row has no quantity yet, its values are then set to the defaults: sizes 0, weight
        /// 0, quantity 1 and this shipment's id.
        /// </summary>
        private void xuong_dong(Infragistics.Win.UltraWinGrid.UltraGrid gr)
        {
            gr.DataSource = ultraDataSource1;
            int b_so_row = 0;
            try
            {
                // If there is no active cell, the row index stays 0 and row 1 is the one set up.
                b_so_row = gr.ActiveCell.Row.Index;
            }
            catch
            {
            }

            // On a middle row the grid simply steps down. On the last row a new data source row is
            // added instead, and it becomes the row after the active one.
            if (gr.ActiveRow.HasNextSibling())
            {
                gr.PerformAction(UltraGridAction.NextRow);
            }
            else if (!gr.ActiveRow.HasNextSibling())
            {
                ultraDataSource1.Rows.Add();
            }

            // The target is picked by index from the row that was active on entry. For example, if
            // row 2 was active and last, the row added at index 3 is activated, then its dai cell.
            gr.Rows[b_so_row + 1].Activate();
            gr.ActiveRow.Cells["dai"].Activate();
            // Only a row whose so_luong is blank gets defaults, so stepping onto an existing line
            // keeps its values.
            if (Convert.ToString(gr.ActiveRow.Cells["so_luong"].Value).Trim() == "")
            {
                gr.ActiveRow.Cells["dai"].Value = "0";
                gr.ActiveRow.Cells["rong"].Value = "0";
                gr.ActiveRow.Cells["cao"].Value = "0";
                gr.ActiveRow.Cells["kluong"].Value = "0";
                gr.ActiveRow.Cells["so_luong"].Value = "1";
                gr.ActiveRow.Cells["so_id"].Value = b_so_id;
            }

            grid2.P_DAT_STT(gr_sk);

            // Edit mode is entered after the defaults are written, so typing replaces the dai
            // value directly.
            gr.PerformAction(UltraGridAction.EnterEditMode);

        }

        #endregion


        private void frmCOD_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                // Appending a space changes the owner's ret_ma_kh text, so its TextChanged event
                // fires when this dialog closes. If there is no owner or no such control, nothing
                // happens.
                Owner.Controls["ret_ma_kh"].Text += " ";
            }
            catch
            {
            }
        }
        #region - tien mat -



        #endregion



        #region - tthai dtac cj -


        #endregion

        #region - nhaydong tra -



        #endregion
        private void gr_sk_KeyDown(object sender, KeyEventArgs e)
        {
            string var_col = "";
            try
            {
                var_col = gr_sk.ActiveCell.Column.Key;
            }
            catch
            {
            }

            // Only Enter is handled. Enter on a column not listed below does nothing, and other
            // keys get the grid's own handling.
            if (e.KeyCode == Keys.Return)
            {
                DataTable dt, dt1;
                switch (var_col)
                {
                    case "mo_ta":
                       
                        // Because mo_ta is the last column below the limit of 7, this always moves
                        // to the next row.
                        next_cell(gr_sk, 7);
                        break;
                    case "stt":
                        next_cell(gr_sk, 7);
                        break;
                    // Enter on any size cell recomputes that row's converted weight and moves on.
                    case "dai":
                        P_TINH_KLQD(b_bp, b_ma_kh);
                        break;
                    case "rong":
                        P_TINH_KLQD(b_bp,b_ma_kh);
                        break;
                    case "cao":
                        P_TINH_KLQD(b_bp, b_ma_kh);
                        break;
                    // Enter on the weight or quantity cell refreshes both totals before moving on.
                    case "kluong":
                        dt = grid2.Fdt_GRID_BANG(gr_sk);
                        so_kien.Text = bang.Fn_TIM_TONG(dt, "so_luong").ToString();
                        kluong_qd.Text = bang.Fn_TIM_TONG(dt, "kluong").ToString();
                        next_cell(gr_sk, 7);
                        break;
                    case "so_luong":
                        dt1 = grid2.Fdt_GRID_BANG(gr_sk);
                        so_kien.Text = bang.Fn_TIM_TONG(dt1, "so_luong").ToString();
                        kluong_qd.Text = bang.Fn_TIM_TONG(dt1, "kluong").ToString();
                        next_cell(gr_sk, 7);
                        break;

                }
            }
        }

        private void khoi_luong_465_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor has bound any existing lines, so gr_nhap seeds
            // default rows only when nothing was loaded.
            gr_nhap(gr_sk);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox so_kien;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox kluong_qd;
        private System.Windows.Forms.Button button1;

        private void button1_Click(object sender, EventArgs e)
        {
            // The column list includes so_id, so each saved line carries the shipment id that the
            // constructor and the removal below use to find it again.
            DataTable dt = grid2.Fdt_GRID_BANG(gr_sk, new string[] { "stt", "dai",
                                     "rong","cao","kluong","so_luong","mo_ta","so_id"});


            // Lines whose quantity is empty or "0" are left out of what is saved.
            bang.P_BO_HANG(ref dt, "so_luong", "");
            bang.P_BO_HANG(ref dt, "so_luong", "0");
            
            try
            {
                // Replaces this shipment's lines in the session table by removing all rows with
                // this so_id, then appending the grid's lines.
                bang.P_BO_HANG(ref se.b_dt_sk, "so_id", b_so_id);
                // The grid's lines are appended after the old ones are removed, so saving twice
                // leaves one copy of the lines, not two.
                bang.P_THEM_HANG(ref se.b_dt_sk, dt);
            }
            catch
            {
                 // If the session table cannot be updated, it is replaced by a copy of this
                 // shipment's lines alone.
                 se.b_dt_sk = dt.Copy();
            }
            
            // Closing raises FormClosing. The session table changes only through this button, so
            // closing the window any other way discards grid edits.
            Close();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the eight grid columns, each paired by key with a data source column, plus the
        /// two read-only total boxes and the save button. It also wires the grid's cell and key
        /// events and the form's Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_luong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mo_ta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_luong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mo_ta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            this.gr_sk = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.so_kien = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kluong_qd = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gr_sk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gr_sk
            // 
            this.gr_sk.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_sk.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.Caption = "Stt";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 58;
            ultraGridColumn2.Header.Caption = "Dài";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn2.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn2.PromptChar = ' ';
            ultraGridColumn2.Width = 76;
            ultraGridColumn3.Header.Caption = "Rộng";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn3.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn3.PromptChar = ' ';
            ultraGridColumn3.Width = 65;
            ultraGridColumn4.Header.Caption = "Cao";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn4.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn4.PromptChar = ' ';
            ultraGridColumn4.Width = 72;
            ultraGridColumn5.Header.Caption = "KL QĐ";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn5.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn5.PromptChar = ' ';
            ultraGridColumn5.Width = 57;
            ultraGridColumn6.Header.Caption = "Số lượng";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn6.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn6.PromptChar = ' ';
            ultraGridColumn6.Width = 72;
            ultraGridColumn9.Header.Caption = "Mô tả";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Width = 291;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn9,
            ultraGridColumn10});
            this.gr_sk.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_sk.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_sk.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_sk.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_sk.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_sk.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.gr_sk.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_sk.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.gr_sk.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_sk.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_sk.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_sk.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.gr_sk.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_sk.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_sk.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.gr_sk.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_sk.DisplayLayout.Override.CellAppearance = appearance11;
            this.gr_sk.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_sk.DisplayLayout.Override.CellPadding = 0;
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_sk.DisplayLayout.Override.GroupByRowAppearance = appearance3;
            appearance4.TextHAlignAsString = "Left";
            this.gr_sk.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.gr_sk.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_sk.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            this.gr_sk.DisplayLayout.Override.RowAppearance = appearance5;
            this.gr_sk.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_sk.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gr_sk.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_sk.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_sk.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
            this.gr_sk.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_sk.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_sk.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gr_sk.Location = new System.Drawing.Point(16, 15);
            this.gr_sk.Margin = new System.Windows.Forms.Padding(4);
            this.gr_sk.Name = "gr_sk";
            this.gr_sk.Size = new System.Drawing.Size(973, 271);
            this.gr_sk.TabIndex = 0;
            this.gr_sk.Text = "gr_bp";
            this.gr_sk.AfterCellActivate += new System.EventHandler(this.gr_sk_AfterCellActivate);
            this.gr_sk.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gr_sk_AfterCellUpdate);
            this.gr_sk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_sk_KeyDown);
            // 
            // ultraDataSource1
            // 
            ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 309);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 17);
            this.label1.TabIndex = 286;
            this.label1.Text = "Tổng số kiện";
            // 
            // so_kien
            // 
            this.so_kien.Location = new System.Drawing.Point(128, 309);
            this.so_kien.Margin = new System.Windows.Forms.Padding(4);
            this.so_kien.Name = "so_kien";
            this.so_kien.ReadOnly = true;
            this.so_kien.Size = new System.Drawing.Size(132, 22);
            this.so_kien.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(395, 305);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(135, 17);
            this.label2.TabIndex = 288;
            this.label2.Text = "Tổng khối lượng QĐ";
            // 
            // kluong_qd
            // 
            this.kluong_qd.Location = new System.Drawing.Point(548, 305);
            this.kluong_qd.Margin = new System.Windows.Forms.Padding(4);
            this.kluong_qd.Name = "kluong_qd";
            this.kluong_qd.ReadOnly = true;
            this.kluong_qd.Size = new System.Drawing.Size(132, 22);
            this.kluong_qd.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(333, 350);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "Nhập";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // khoi_luong_465
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 430);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.kluong_qd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.so_kien);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gr_sk);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "khoi_luong_465";
            this.Text = "Chi tiết số kiện - Khối lượng";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCOD_FormClosing);
            this.Load += new System.EventHandler(this.khoi_luong_465_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gr_sk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
