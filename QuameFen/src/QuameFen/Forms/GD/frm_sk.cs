/*
 * A form for entering package rows for one so_id in gr_sk: length, width, height, converted weight
 * (kluong), quantity (so_luong) and a description, with the totals of so_luong and kluong shown in
 * two read-only boxes. The constructor fills the grid from the shared session table se.b_dt_sk
 * when it already holds rows for the id, or else, for ids above 100000, through dbsql.Fdt_LKE with
 * CPN_SK_XEM. On Load, gr_nhap makes the columns editable and seeds an empty grid. After that,
 * Enter keys and cell updates drive the cursor through next_cell and xuong_dong, which append rows
 * and fill in their defaults, and P_TINH_KLQD turns the dimensions into a weight. Nhập writes the
 * rows that have a quantity back into se.b_dt_sk, replacing that id's earlier rows, and closing
 * always touches the owner's ret_ma_kh text.
 */
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace QuameFen.Forms.GD
{
    public class frm_sk : fnhap
    {
        private string b_ngay_ht;
        private string b_ma_kh;
        private string b_ma_dtac;
        private string b_so_hieu;
        //
        public string b_so_id;
        
        //
        private string id = "0";
        //
        private DataTable b_cod = null;
        private DataTable b_kh = null;
        private DataTable b_dtac = null;
        /// <summary>
        /// b_bp and b_ma_kh are passed to P_TINH_KLQD from gr_sk_KeyDown, where b_bp picks the
        /// weight formula and b_ma_kh is compared with the one customer code that overrides it.
        /// </summary>
        private string b_bp = "N";

        private UltraGrid gr_sk;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Label label1;
        private TextBox so_kien;
        private Label label2;
        private TextBox kluong_qd;
        private Button button1;
        private IContainer components;
        //

        public frm_sk(string so_id)
        {
            // InitializeComponent creates so_kien, kluong_qd, gr_sk and ultraDataSource1, so it
            // has to run before any of them is touched below.
            this.InitializeComponent();
            // The id is kept because xuong_dong and gr_nhap write it into the so_id cell of each
            // row they seed or move to, and button1_Click uses it to replace this id's rows in
            // se.b_dt_sk.
            b_so_id = so_id;
            //
            so_kien.Text = "1";
            kluong_qd.Text = "0";
            //
            DataTable dt = null;
            int i_row = -1;
            try
            {
                // If the lookup throws, i_row stays -1 and the id is handled as if it were absent
                // from the session table.
                i_row = bang.Fi_TIM_ROW(se.b_dt_sk, "so_id", b_so_id);
            }
            catch { }
            // Rows already in the session table for this so_id take precedence over the database.
            // On this path the totals keep their defaults of 1 and 0 until a quantity or weight
            // cell is edited.
            if (i_row >= 0)
            {
                // Fdt_LOC filters the session table down to this id's rows, and bang_ultra loads
                // them into the data source bound to the grid.
                dt = bang.Fdt_LOC(se.b_dt_sk, "so_id", b_so_id);
                bang.bang_ultra(ref ultraDataSource1, dt);
                gr_sk.DataSource = ultraDataSource1;
            }
            else
            {
                // double.Parse sits outside any try, so a so_id that is not numeric throws out of
                // the constructor. Ids of 100000 or less that are not in the session table start
                // with an empty grid, which gr_nhap seeds on Load.
                double d = double.Parse(b_so_id);
                if (d > 100000)
                {
                    //Tim theo MaSo truyen vao
                    try
                    {
                        object[] arrKeys = { b_so_id  };
                        // If the fetch or the binding throws, the catch leaves the grid empty for
                        // gr_nhap to seed. On success only so_kien is filled, so kluong_qd keeps
                        // "0" until a weight or quantity is edited.
                        dt = dbsql.Fdt_LKE(arrKeys, "CPN_SK_XEM");
                        //
                        bang.bang_ultra(ref ultraDataSource1, dt);
                        gr_sk.DataSource = ultraDataSource1;
                        //
                        double i = bang.Fn_TIM_TONG(dt, "so_luong");
                        this.so_kien.Text = i.ToString();
                    }
                    catch { }
                }
            }
        }
        
        
        

        /// <summary>
        /// Runs once, from Load, after the constructor has bound any existing rows. An empty grid
        /// gets a seeded first row, and editing then starts on row 0's stt cell.
        /// </summary>
        private void gr_nhap(UltraGrid gr)
        {
            gr.Enabled = true;
            gr.Focus();
            Cthuvien.se.se_nsd ei = Cthuvien.se.Fse_KTRA();
            for (int i = 0; i < gr.DisplayLayout.Bands[0].Columns.Count; i++)
            {
                // This makes every column editable, including stt, which the designer sets to
                // Disabled.
                gr.DisplayLayout.Bands[0].Columns[i].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
            if (ultraDataSource1.Rows.Count == 0)
            {
                // Two rows are added but only the first is seeded. The second gets its defaults
                // from xuong_dong when entry moves down to it.
                ultraDataSource1.Rows.Add();
                ultraDataSource1.Rows.Add();
                //
                gr.Rows[0].Activate();
                gr.ActiveRow.Cells["stt"].Value = "1";

                gr.ActiveRow.Cells["dai"].Value = "0";
                gr.ActiveRow.Cells["rong"].Value = "0";
                gr.ActiveRow.Cells["cao"].Value = "0";
                gr.ActiveRow.Cells["kluong"].Value = "0";
                gr.ActiveRow.Cells["so_luong"].Value = "1";        
                //
                gr.ActiveRow.Cells["so_id"].Value = b_so_id;
                
            }
            try
            {
                // Entering edit mode and activating the cell can throw, and any such failure is
                // ignored so Load still completes.
                gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                gr.Rows[0].Cells["stt"].Activate();
            }
            catch { }
        }
        /// <summary>
        /// Closes the form without writing anything to se.b_dt_sk.
        /// </summary>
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
        /// <summary>
        /// Reads the active row's three dimensions, writes the computed weight into its kluong
        /// cell, and moves the cursor on. The parameters shadow the fields of the same names, so
        /// assigning "N" to an empty b_bp changes only the local copy.
        /// </summary>
        private void P_TINH_KLQD(String b_bp, String b_ma_kh)
        {
            //Tinh khoi luong quy doi
            try
            {
                double i_dai = 0;
                // Any text int.Parse rejects leaves the dimension at 0, which makes the computed
                // weight 0.
                try { i_dai = int.Parse(gr_sk.ActiveRow.Cells["dai"].Text.Trim().ToString()); } catch { }
                //
                double i_rong = 0;
                try { i_rong = int.Parse(gr_sk.ActiveRow.Cells["rong"].Text.Trim().ToString()); } catch { }
                //
                double i_cao = 0;
                try { i_cao = int.Parse(gr_sk.ActiveRow.Cells["cao"].Text.Trim().ToString()); } catch { }
                //
                double kl_qd = 0;
                // An empty mode counts as "N". Any mode other than "N" or "T" leaves the weight at
                // 0.
                if (b_bp == "") b_bp = "N";
                // The unit code from Fse_KTRA picks the formula: one branch divides the volume by
                // 5000 and rounds to one decimal, and the other uses the divisor-6 or factor-0.3
                // rules.
                Cthuvien.se.se_nsd ei = Cthuvien.se.Fse_KTRA();
                //
                if (ei.ma_dvi == "260")
                {
                    // In this branch only "N" computes a weight, so "T" leaves it at 0.
                    if (b_bp == "N") kl_qd = ((i_dai * i_rong * i_cao) / 5000);
                    // Rounds to one decimal through text, e.g. 50*40*30 = 60000 / 5000 = 12 gives
                    // "12" and 12.34 gives "12.3". A zero result formats as "0".
                    kl_qd = double.Parse(kl_qd.ToString("0.#"));
                }
                else
                {
                    // With the same 50*40*30, "N" gives round(60000 / 6) = 10000 and "T" gives
                    // round(60000 * 0.3) = 18000.
                    if (b_bp == "N") kl_qd = Math.Round(((i_dai * i_rong * i_cao) / 6), 0);
                    if (b_bp == "T") kl_qd = Math.Round(((i_dai * i_rong * i_cao) * 0.3), 0);
                    // This customer overrides either mode with the unrounded product * 0.3, which
                    // is then rounded to one decimal below.
                    if (b_ma_kh == "ZALBEVO") kl_qd = ((i_dai * i_rong * i_cao) * 0.3);
                }
                //
                gr_sk.ActiveRow.Cells["kluong"].Value = Math.Round(kl_qd, 1);
                // Starting from a dimension column, the cursor moves one column right. The totals
                // boxes are not recomputed here, so they stay unchanged until a kluong or so_luong
                // edit or Enter.
                next_cell(gr_sk, 7);
            }
            catch
            {
            }
        }
        //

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

        /// <summary>
        /// Returns id, which starts as "0".
        /// </summary>
        public string P_TRA
        {
            get { return id; }
        }

        private void gui_cod_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void hinhthuc_n_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Moves to the next editable, visible column to the right of the active cell, or drops to
        /// the next row through xuong_dong when there is none.
        /// </summary>
        private void next_cell(UltraGrid gr, int b_so_cot)
        {
            string b_cot = gr.ActiveCell.Column.Key;
            int j = gr.ActiveCell.Column.Index;
            int sokytu = 0;
            // Scans only the columns to the right of the active one and below index b_so_cot, so 7
            // keeps the hidden so_id column out of reach. If no editable, visible column is found,
            // entry moves to the next row.
            for (int i = j + 1; i < b_so_cot; i++)
            {

                // Example: from dai (index 1) with b_so_cot 7, the first check is rong at index 2,
                // which is editable after gr_nhap and visible, so the cursor stops there. From
                // mo_ta (index 6) the loop has no columns to scan, so entry moves to the next row.
                if (gr.DisplayLayout.Bands[0].Columns[i].CellActivation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                {
                    if (gr.DisplayLayout.Bands[0].Columns[i].Hidden == false)
                    {
                        gr.ActiveRow.Cells[i].Activate();
                        gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        // Pushing i to the bound ends the loop at the first match, and sokytu
                        // records that a cell was found.
                        i = b_so_cot;
                        sokytu = 1;
                    }
                }
            }
            if (sokytu == 0)
            {
                xuong_dong(gr);
            }
        }

        private void gr_sk_AfterCellUpdate(object sender, CellEventArgs e)
        {
            string col = "";
            try
            {
                // The key comes from the grid's active cell rather than the updated cell in e.
                // When there is no active cell, col stays empty and the switch does nothing.
                col = gr_sk.ActiveCell.Column.Key;
            }
            catch { }
            Decimal i_dai;
            Decimal i_rong;
            Decimal i_cao;
            try
            {
                i_dai = (decimal)Cthuvien.chuyen.OBJ_I(gr_sk.ActiveRow.Cells["dai"].ToString());
                i_rong = (decimal)Cthuvien.chuyen.OBJ_I(gr_sk.ActiveRow.Cells["rong"].ToString());
                i_cao = (decimal)Cthuvien.chuyen.OBJ_I(gr_sk.ActiveRow.Cells["cao"].ToString());
            }
            catch { i_dai = 0; i_rong = 0; i_cao = 0; }
            {

                // Updates to any other column have no effect here.
                switch (col)
                {
                    // Editing a weight or quantity recomputes both totals from the whole grid,
                    // then advances to the next cell.
                    case "kluong":
                        // Fdt_GRID_BANG copies every grid row into a table, and Fn_TIM_TONG sums
                        // one column. For example, quantities 1 and 2 with weights 12 and 3.5 show
                        // "3" and "15.5".
                        DataTable dt = Cthuvien.grid2.Fdt_GRID_BANG(gr_sk);
                        so_kien.Text = Cthuvien.bang.Fn_TIM_TONG(dt, "so_luong").ToString();
                        kluong_qd.Text = Cthuvien.bang.Fn_TIM_TONG(dt,"kluong").ToString();
                        next_cell(gr_sk, 7);
                        break;
                    case "so_luong":
                        DataTable dt1 = Cthuvien.grid2.Fdt_GRID_BANG(gr_sk); 
                        so_kien.Text = Cthuvien.bang.Fn_TIM_TONG(dt1,"so_luong").ToString();
                        kluong_qd.Text = Cthuvien.bang.Fn_TIM_TONG(dt1, "kluong").ToString();
                        next_cell(gr_sk, 7);
                        break;
                }
                

            }
        }

        private void gr_sk_AfterCellActivate(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Moves entry down one row, adding a row when the active one is last, then starts editing
        /// the new row's dai cell.
        /// </summary>
        private void xuong_dong(UltraGrid gr)
        {
            gr.DataSource = ultraDataSource1;
            int b = 0;
            try
            {
                // With no active cell, b stays 0 and row 1 is the one activated below.
                b = gr.ActiveCell.Row.Index;
            }
            catch { }
            //
            
            if (gr.ActiveRow.HasNextSibling() == true)
            {
                // BelowCell moves the active cell down into the existing next row.
                gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.BelowCell);
            }
            else if (!gr.ActiveRow.HasNextSibling())
            {
                // The added row becomes gr.Rows[b + 1], which is activated below.
                ultraDataSource1.Rows.Add();
            }
           
            // Row b+1 is given default values only when its dai and so_luong cells are empty.
            gr.Rows[b + 1].Activate();
            gr.ActiveRow.Cells["dai"].Activate();
            // A row that already holds values keeps them, but so_id is written in either case, so
            // each row visited carries this form's id.
            if (gr.ActiveRow.Cells["dai"].Text.Trim() == "" && gr.ActiveRow.Cells["so_luong"].Text.Trim() == "")
            {
                gr.ActiveRow.Cells["dai"].Value = "0";
                gr.ActiveRow.Cells["rong"].Value = "0";
                gr.ActiveRow.Cells["cao"].Value = "0";
                gr.ActiveRow.Cells["kluong"].Value = "0";
                gr.ActiveRow.Cells["so_luong"].Value = "1";
            }
            //
            gr.ActiveRow.Cells["so_id"].Value = b_so_id;
            Cthuvien.grid2.P_DAT_STT(gr_sk);
            // Edit mode starts at once, so typing goes straight into the dai cell.
            gr.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);

        }

        /// <summary>
        /// Appends a space to the owner's ret_ma_kh text on every close, whether or not Nhập saved.
        /// If there is no owner or no control by that name, the exception is swallowed.
        /// </summary>
        private void frmCOD_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                
                //
                this.Owner.Controls["ret_ma_kh"].Text = this.Owner.Controls["ret_ma_kh"].Text + " ";
            }
            catch { }
        }

        private void gr_sk_KeyDown(object sender, KeyEventArgs e)
        {
            string col = "";
            try
            {
                col = gr_sk.ActiveCell.Column.Key;
            }
            catch { }
            // Only Enter is handled, and every other key keeps the grid's default behaviour.
            if (e.KeyCode == Keys.Return)
            {
                switch (col)
                {
                    // Enter on mo_ta (index 6) finds no column before index 7, so it leads to
                    // xuong_dong and a new or next row.
                    case "mo_ta":
                        next_cell(gr_sk, 7);
                        break;
                    case "stt":
                        next_cell(gr_sk, 7);
                        break;
                    case "dai":
                        // Enter on any dimension recomputes the row's weight, which also advances
                        // the cursor.
                        P_TINH_KLQD(b_bp, b_ma_kh);
                        break;
                    case "rong":
                        P_TINH_KLQD(b_bp, b_ma_kh);
                        break;
                    case "cao":
                        P_TINH_KLQD(b_bp, b_ma_kh);
                        break;
                    // Same total recomputation as in gr_sk_AfterCellUpdate, run here for Enter on
                    // a weight or quantity cell.
                    case "kluong":
                        DataTable dt = Cthuvien.grid2.Fdt_GRID_BANG(gr_sk);
                        so_kien.Text = Cthuvien.bang.Fn_TIM_TONG(dt, "so_luong").ToString();
                        kluong_qd.Text = Cthuvien.bang.Fn_TIM_TONG(dt, "kluong").ToString();
                        next_cell(gr_sk, 7);
                        break;
                    case "so_luong":
                        DataTable dt1 = Cthuvien.grid2.Fdt_GRID_BANG(gr_sk);
                        so_kien.Text = Cthuvien.bang.Fn_TIM_TONG(dt1, "so_luong").ToString();
                        kluong_qd.Text = Cthuvien.bang.Fn_TIM_TONG(dt1, "kluong").ToString();
                        next_cell(gr_sk, 7);
                        break;
                }


            }
        }

        private void frm_sk_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so gr_nhap seeds rows only when neither the session
            // table nor the fetch supplied any.
            gr_nhap(gr_sk);
            
        }

        

        private void button1_Click(object sender, EventArgs e)
        {
            DataTable b_gr_sk = new DataTable();
            // The explicit column list fixes the column set and order of the saved table,
            // including so_id, which stays hidden in the grid.
            b_gr_sk = grid2.Fdt_GRID_BANG(gr_sk, new string[] { "stt", "dai", "rong", "cao", "kluong", "so_luong", "mo_ta", "so_id" });
            // Rows with an empty or zero quantity are dropped before saving.
            Cthuvien.bang.P_BO_HANG(ref b_gr_sk, "so_luong", "");
            Cthuvien.bang.P_BO_HANG(ref b_gr_sk, "so_luong", "0");

            try
            {
                // This row's earlier entries are removed before the grid rows are appended, so
                // saving twice does not duplicate them. If either call throws, the session table
                // is replaced by a copy of this grid alone.
                Cthuvien.bang.P_BO_HANG(ref se.b_dt_sk, "so_id", (object)b_so_id);
                Cthuvien.bang.P_THEM_HANG(ref se.b_dt_sk, b_gr_sk);
            }
            catch
            {
                se.b_dt_sk = b_gr_sk.Copy();
            }

            // Closing also runs frmCOD_FormClosing, which touches the owner's ret_ma_kh text.
            this.Close();
        }

        /// <summary>
        /// components holds ultraDataSource1, which InitializeComponent creates with it as the
        /// container, so it is disposed here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mo_ta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_luong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mo_ta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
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
            ultraGridColumn7.Header.Caption = "Mô tả";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 291;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.gr_sk.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_sk.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.gr_sk.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_sk.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_sk.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_sk.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gr_sk.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_sk.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gr_sk.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_sk.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_sk.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_sk.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gr_sk.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_sk.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Raised;
            this.gr_sk.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Raised;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gr_sk.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_sk.DisplayLayout.Override.CellAppearance = appearance8;
            this.gr_sk.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_sk.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_sk.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gr_sk.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gr_sk.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_sk.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gr_sk.DisplayLayout.Override.RowAppearance = appearance11;
            this.gr_sk.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gr_sk.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gr_sk.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gr_sk.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_sk.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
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
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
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
            // frm_sk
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
            this.Name = "frm_sk";
            this.Text = "Chi tiết số kiện - Khối lượng";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCOD_FormClosing);
            this.Load += new System.EventHandler(this.frm_sk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gr_sk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
