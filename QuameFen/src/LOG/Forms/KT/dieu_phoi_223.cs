/*
 * Drives a dispatch-confirmation screen: it lists dispatch documents for a date range, loads the
 * items, packages and bags of one shipment (ma_chuyen), and sends them back to the database as XML
 * for confirmation, or deletes a document. Load and the start-date Leave event fill gr_ctu_xn
 * through P_LKE_XN. A click on one of its rows goes to CHUYEN_HANG when the row's trang_thai is
 * "1" and to BILL_CT otherwise, and both fill gr_sanpham and the bag list. A click on a package
 * row in gr_lke loads that package's bags into gr_dsach_tui and gr_tui, and btn_xn_Click then
 * serializes all four grids in a single call. Shared state is the document id in b_so_id_ctu, kept
 * equal to txtso_id_ctu, where "0" means no saved document; P_MOI resets it after each confirm or
 * delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cthuvien;
using System.Linq;
using System.Data.SqlClient;
using Infragistics.Win;
using Printing = System.Drawing.Printing;
namespace LOG.Forms.KT
{
    public partial class dieu_phoi_223 : Cthuvien.fnhap
    {
        public DataTable b_dt_tt_tui;
        private UltraGridBand gridBand;
        private UltraDataSource ultraDataSource3;
        private UltraGrid gr_ctu_xn;
        private Cthuvien.ngay ngay_ht;
        private UltraLabel ultraLabel2;
        private UltraDataSource ultraDataSource1;
        private UltraGrid gr_sanpham;
        private UltraGrid gr_lke;
        private UltraDataSource ultraDataSource2;
        private UltraButton ultraButton3;
        private UltraButton btn_moi;
        private UltraButton btn_xn;
        private UltraCheckEditor chkall;
        private UltraLabel lbl_ct;
        private System.Windows.Forms.TextBox txtso_id_ctu;
        private Cthuvien.ngay txtngay_c;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraGrid gr_tui;
        private UltraDataSource ultraDataSource4;
        private System.Windows.Forms.TextBox txtma_chuyen;
        private UltraDataSource ultraDataSource5;
        private UltraButton ultraButton1;
        private UltraGrid gr_dsach_tui;
        private UltraButton btnluu_tui;
        private UltraDataSource ultraDataSource6;
        private UltraLabel lblthong_tin_goi;
        private System.Windows.Forms.TextBox txtma_goi;
        private System.Windows.Forms.TextBox txtmagoi;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel10;
        private Cthuvien.so txtdai;
        private Cthuvien.so txtrong;
        private Cthuvien.so txtcao;
        private Cthuvien.so txtcbm;
        private UltraLabel ultraLabel11;
        private Cthuvien.so txtso_luong;
        private UltraLabel ultraLabel12;
        private System.Windows.Forms.TextBox txtso_bill;
        private UltraLabel lblok;
        private UltraLabel lblloi;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel17;
        private System.Windows.Forms.TextBox txtma_tui;
        private Cthuvien.so txtdai_tui;
        private Cthuvien.so txtrong_tui;
        private Cthuvien.so txtcao_tui;
        private Cthuvien.so txtcbm_tui;
        /// <summary>
        /// Document id as text, with "0" meaning no saved document. It is set from a gr_ctu_xn row
        /// or from BILL_CT's second result table, and it is sent as the first parameter of the
        /// confirmation call in btn_xn_Click.
        /// </summary>
        string b_so_id_ctu = "0";
        public int b_so_cot = 7;
        /// <summary>
        /// Index of gr_lke's active row, captured when Enter is pressed; -1 when no row is active.
        /// </summary>
        public int b_act_dong = -1;
        /// <summary>
        /// String flags holding "0" or "1". Loading a shipment with no saved document sets
        /// bnhap_moi to "1", and P_MOI puts bthem_tui back to "0".
        /// </summary>
        private string bthem_tui = "0";
        private string bnhap_moi = "0";
        private System.ComponentModel.IContainer components = null;
        public dieu_phoi_223()
        {
            InitializeComponent();

        }

        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        /// <summary>
        /// Returns the editing area to an empty state: text boxes, dimension boxes and both status
        /// labels are cleared, and the item, package and both bag grids are emptied. The document
        /// list in gr_ctu_xn is left as it is, so confirm and delete reload it before calling this.
        /// </summary>
        private void P_MOI()
        {
            txtma_chuyen.Text = "";
            txtso_id_ctu.Text = "0";
            // Resetting the id to "0" makes the next confirmation go out without a document id,
            // unless a shipment with a saved document is selected again.
            b_so_id_ctu = "0";
            chkall.Checked = false;
            txtma_goi.Text = "";
            lblthong_tin_goi.Text = "";
            txtso_bill.Text = "";
            lblloi.Visible = false;
            lblok.Visible = false;
            bthem_tui = "0";
            // Restores the package button caption, which gr_lke_ClickCell changes to the update
            // caption when a package row is picked.
            ultraButton1.Visible = true;
            ultraButton1.Text = "Thêm gói";
            btnluu_tui.Text = "Thêm túi";

            txtdai.Value =0;
            txtrong.Value =0;
            txtcao.Value =0;
            txtcbm.Value =0;
            // The quantity defaults to 1, while every dimension and the CBM box default to 0.
            txtso_luong.Value = 1;
            txtmagoi.Text="";
            txtma_tui.Text ="";

            txtdai_tui.Value =0;
            txtrong_tui.Value =0;
            txtcao_tui.Value =0;
            txtcbm_tui.Value =0;

            // Each grid is rebound to its cleared data source, so the grid shows the empty set
            // rather than rows bound earlier.
            ultraDataSource1.Rows.Clear();
            gr_sanpham.DataSource = ultraDataSource1;
            ultraDataSource2.Rows.Clear();
            gr_lke.DataSource = ultraDataSource2;
            ultraDataSource4.Rows.Clear();
            gr_tui.DataSource = ultraDataSource4;
            ultraDataSource6.Rows.Clear();
            gr_dsach_tui.DataSource = ultraDataSource6;


           
        }

        /// <summary>
        /// Both date boxes are converted with chuyen.CNG_CSO and passed in the order start, end.
        /// The result is bound to gr_ctu_xn through ultraDataSource3, and rows whose trang_thai is
        /// "0" are painted cyan. Those are the rows that gr_ctu_xn_ClickCell sends down the BILL_CT
        /// path.
        /// </summary>
        private void P_LKE_XN()
        {
            string bngay = chuyen.CNG_CSO(ngay_ht.Text);
            string bngay_c = chuyen.CNG_CSO(txtngay_c.Text);

            DataTable dt = Cthuvien.dbsql.Fdt_LKE(new object[] { bngay,bngay_c }, "CPN_BILL_DP_XN_LKE_223");
            bang.bang_ultra_all(ref ultraDataSource3, dt,0);
            gr_ctu_xn.DataSource = ultraDataSource3;
            // Grid row i is coloured by the position it has right after binding, so the loop
            // depends on the grid keeping the order of the returned table.
            for (int i = 0; i < gr_ctu_xn.Rows.Count; i++)
            {
                if (gr_ctu_xn.Rows[i].Cells["trang_thai"].Value.ToString() == "0")
                {
                    gr_ctu_xn.DisplayLayout.Rows[i].CellAppearance.BackColor = System.Drawing.Color.Cyan;
                }
            }
        }

        /// <summary>
        /// Leaving the start date reloads the document list with the current pair of dates.
        /// </summary>
        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            P_LKE_XN();
        }

        /// <summary>
        /// Both date boxes start at today in dd/MM/yyyy, the text that P_LKE_XN hands to
        /// chuyen.CNG_CSO, and the list is loaded at once for that one-day range.
        /// </summary>
        private void dieu_phoi_223_Load(object sender, EventArgs e)
        {
            ultraButton1.Text = "Thêm gói";
            btnluu_tui.Text ="Thêm túi";
            ngay_ht.Text = DateTime.Now.ToString("dd/MM/yyyy");
            txtngay_c.Text = DateTime.Now.ToString("dd/MM/yyyy");
            // lblok and lblloi share one position in the flow: the shipment loaders show exactly
            // one of them, and P_MOI hides both.
            lblok.ForeColor = Color.Blue;
            lblloi.ForeColor = Color.Red;

            P_LKE_XN();
        }

        /// <summary>
        /// Toggles the selection mark of the clicked item row, but only when the clicked cell is in
        /// the "chon" column. An empty cell becomes "X", an "X" becomes empty, and any other value
        /// is left unchanged.
        /// </summary>
        private void gr_sanpham_ClickCell(object sender, ClickCellEventArgs e)
        {
            
            if (gr_sanpham.ActiveCell != null)
            {
                // grid2.Fi_TIM_ROW supplies the row index used for every cell read below.
                int i_chon = grid2.Fi_TIM_ROW(gr_sanpham);
                string key = gr_sanpham.ActiveCell.Column.Key;
                DataTable dt, dt_tui;
                dt_tui = grid2.Fdt_GRID_BANG(gr_tui);
                int il_dong_tui = dt_tui.Rows.Count;

                if (key == "chon")
                {

                    string bso_id = gr_sanpham.Rows[i_chon].Cells["so_id"].Value.ToString();
                    int bso_kien = int.Parse(gr_sanpham.Rows[i_chon].Cells["so_kien"].Value.ToString());
                    string bso_hieu = gr_sanpham.Rows[i_chon].Cells["so_hieu"].Value.ToString();
                    bang.P_BO_HANG(ref dt_tui, "so_id", "0");

                    if (gr_sanpham.Rows[i_chon].Cells["chon"].Value.ToString() == "")
                    {
                        gr_sanpham.Rows[i_chon].Cells["chon"].Value = "X";
                    
                    }
                    else if (gr_sanpham.Rows[i_chon].Cells["chon"].Value.ToString() == "X")
                    {
                        gr_sanpham.Rows[i_chon].Cells["chon"].Value = "";
                        

                    }


                }
            }
        }

        /// <summary>
        /// Runs only when a shipment code is in txtma_chuyen. It copies the clicked package row
        /// into the package editor boxes, then fetches the bags of that package by (ma_chuyen,
        /// ma_goi): table 0 goes into gr_dsach_tui and table 1 into gr_tui.
        /// </summary>
        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (gr_lke.ActiveCell != null)
            {
                DataSet ds = new DataSet();
                int i_chon = grid2.Fi_TIM_ROW(gr_lke);
                string key = gr_lke.ActiveCell.Column.Key;
                // ma_goi is read before the shipment check, so a click on any row needs that
                // column to exist.
                string bma_goi = gr_lke.Rows[i_chon].Cells["ma_goi"].Value.ToString();
                string bma_chuyen = txtma_chuyen.Text;
                if (bma_chuyen != "")
                {
                    // The boxes are filled one by one inside an empty catch. A missing column or a
                    // rejected value stops the copy at that box and leaves the later boxes with
                    // their old values; the caption changes only if every box was filled.
                    try
                    {
                        txtmagoi.Text = gr_lke.Rows[i_chon].Cells["ma_goi"].Value.ToString();
                        txtdai.Value = (gr_lke.Rows[i_chon].Cells["dai"].Value).ToString();
                        txtrong.Value = (gr_lke.Rows[i_chon].Cells["rong"].Value).ToString();
                        txtcao.Value = (gr_lke.Rows[i_chon].Cells["cao"].Value).ToString();
                        txtcbm.Value = (gr_lke.Rows[i_chon].Cells["cbm"].Value).ToString();
                        txtso_luong.Value = (gr_lke.Rows[i_chon].Cells["so_luong"].Value).ToString();
                        ultraButton1.Text = "Cập nhật";
                    }
                    catch
                    {
                    }
                    
                    // A SqlException is shown to the user. Any other failure, such as fewer than
                    // two result tables, is swallowed, and the label and txtma_goi below are still
                    // set.
                    try
                    {
                        object[] parameters = { bma_chuyen, bma_goi };
                        try
                        {
                            ds = Cthuvien.dbsql.Fds_LKE(parameters, "CPN_DP_LKE_TUI_BY_GOI");
                            DataTable dt = ds.Tables[0];
                            bang.bang_ultra(ref ultraDataSource6, dt);
                            gr_dsach_tui.DataSource = ultraDataSource6;

                            DataTable dt1 = ds.Tables[1];
                            bang.bang_ultra(ref ultraDataSource4, dt1);
                            gr_tui.DataSource = ultraDataSource4;
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    catch
                    {

                    }
                    lblthong_tin_goi.Text = "Khai báo túi của gói: " + bma_goi;
                    lblthong_tin_goi.Visible = true;
                    // txtma_goi is the package key that btn_xn_Click sends as its last parameter.
                    txtma_goi.Text = bma_goi;
                }
            }
        }


        /// <summary>
        /// Puts a count of so_hieu and sums of kluong and so_kien in fixed rows at the top and
        /// bottom of band 0 of gr_sanpham. The band from the previous call is kept in gridBand and
        /// its summaries are cleared first. CHUYEN_HANG and BILL_CT call this after every rebind,
        /// so without the clear the totals would stack up. Band 0 must hold all three columns.
        /// </summary>
        private void showTotalGrid_sanpham()
        {
            #region Show a "Total" row
            try
            {
                if (gridBand != null)
                {
                    gridBand.Summaries.Clear();
                }

            }
            catch
            { }
            
            gridBand = gr_sanpham.DisplayLayout.Bands[0];

            
            gridBand.Columns["so_hieu"].AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            gridBand.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Count, gridBand.Columns["so_hieu"]).SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            
            
            gridBand.Columns["kluong"].AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            gridBand.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, gridBand.Columns["kluong"]).SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            
            
            gridBand.Columns["so_kien"].AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            gridBand.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, gridBand.Columns["so_kien"]).SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            gridBand.SummaryFooterCaption = "Total: ";
            
            #endregion Show a "Total" row
        }
        
        /// <summary>
        /// Writes "X" or an empty string into "chon" on every item row, following the check box,
        /// then rebinds the edited table so the grid shows the marks.
        /// </summary>
        private void chkall_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_sanpham), dt_tui;
            string bquay = "";
            string bso_hieu = "";
            int il_tong = 0;
            
            DataTable dtsp = grid2.Fdt_GRID_BANG(gr_tui);
            if (chkall.Checked)
            { 
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["chon"] = "X";
                }

            }
            else
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["chon"] = "";
                }
            }
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_sanpham.DataSource = ultraDataSource1;
        }

        /// <summary>
        /// Totals sl_dat_xn and sl_hong_xn over the gr_lke rows marked "X". A total that fails to
        /// parse stays at 0.
        /// </summary>
        private void tinh_tong_chon()
        {
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
            DataTable dt_chon = bang.Fdt_LOC(dt, "chon", "X");
            if (dt_chon.Rows.Count > 0)
            {
                float lso_ctu = float.Parse(dt_chon.Rows.Count.ToString());
                float ldat_hang = 0;
                float lhong_hang = 0;
                try
                {
                    ldat_hang = float.Parse(bang.Fn_TIM_TONG(dt_chon, "sl_dat_xn").ToString());
                }
                catch { }
                try
                {
                    
                    lhong_hang = float.Parse(bang.Fn_TIM_TONG(dt_chon, "sl_hong_xn").ToString());
                }
                catch { }
               
                

                


            }
        }

        /// <summary>
        /// Enter in gr_lke steps through a package row. In dai, rong or cao it calls
        /// P_TINH_CBM_GOI, in ma_goi or cbm it moves to the next cell, and in so_luong it calls
        /// xuong_dong_goi. With no active cell the column stays empty and nothing happens.
        /// </summary>
        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
            // The index is reset on every key, so a row index is kept only while Enter is being
            // handled.
            b_act_dong = -1;
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                String column = "";
                
                try
                {
                    column = gr_lke.ActiveCell.Column.Key;
                }
                catch
                { }
                if (gr_lke.ActiveRow != null)
                {
                    // The active row index is stored before the switch, so the CBM and next-row
                    // helpers can read b_act_dong.
                    b_act_dong = gr_lke.ActiveRow.Index;
                }

                switch (column)
                {

                    case "ma_goi":
                        grid2.next_cell(gr_lke);
                        break;
                    case "dai":
                        P_TINH_CBM_GOI();
                        break;
                    case "rong":
                        P_TINH_CBM_GOI();
                        break;
                    case "cao":
                        P_TINH_CBM_GOI();
                        break;
                    case "cbm":
                        grid2.next_cell(gr_lke);
                        break;
                    default:
                        if (column == "so_luong")
                        {
                            xuong_dong_goi(gr_lke);
                        }
                        break;
                }
            }
        }

        private void gr_lke_AfterCellActivate(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the item grid, the package grid, the bag list and the bag detail grid into tables.
        /// The tables are named sp, goi, tui and bp, in that order, and each is turned into XML
        /// with bang.bang_xml. They are sent with the document id, the shipment code and txtma_goi
        /// to the confirmation routine.
        /// </summary>
        private void btn_xn_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            DataTable dt_lke_goi = new DataTable();
            DataTable dt_tui = new DataTable();
            DataTable dt_goi = new DataTable();
            
            string s_ma_chuyen = txtma_chuyen.Text;
            dt = grid2.Fdt_GRID_BANG(gr_sanpham);
            dt.TableName = "sp";
            string s_sp= Cthuvien.bang.bang_xml(dt);
            dt_lke_goi = grid2.Fdt_GRID_BANG(gr_lke);
            dt_lke_goi.TableName = "goi";
            string s_goi = Cthuvien.bang.bang_xml(dt_lke_goi);
            // Confirmation needs at least one package row; otherwise a message is shown and
            // nothing is sent.
            if (dt_lke_goi.Rows.Count < 1)
            {
                MessageBox.Show("Chưa có thông tin gói");
                return;
            }
            dt_tui = grid2.Fdt_GRID_BANG(gr_dsach_tui);
            dt_tui.TableName = "tui";
            dt_goi = grid2.Fdt_GRID_BANG(gr_tui);
            // Bag data is required only as "one of the two". For example, an empty gr_dsach_tui
            // with two rows in gr_tui still passes, and the check fails only when both are empty.
            if (dt_tui.Rows.Count < 1)
            {
                if(dt_goi.Rows.Count < 1)
                {
                    MessageBox.Show("Chưa có thông tin túi");
                    return;
                }
            }
            string s_tui = Cthuvien.bang.bang_xml(dt_tui);
            dt_goi.TableName = "bp";
            string s_bp = Cthuvien.bang.bang_xml(dt_goi);
            string s_goi_key = txtma_goi.Text;
            object[] parameters = { b_so_id_ctu, s_ma_chuyen, s_sp, s_goi, s_tui, s_bp, s_goi_key };
            string b_thutuc = "CPN_KT_XN_BP_DP_223_1";
            try
            {
                ds = Cthuvien.dbsql.Fds_LKE(parameters, b_thutuc);
                dt = ds.Tables[0];
                // Only trang_thai "0" in the first returned row counts as success; then the list
                // is reloaded and the form reset. Any other value leaves the form as it is without
                // a message. An empty result ends in the general catch, which shows the error
                // text.
                if (dt.Rows[0]["trang_thai"].ToString() == "0")
                {
                    MessageBox.Show("Xác nhận số liệu điều phối thành công");
                    P_LKE_XN();
                    P_MOI();
                }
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

        /// <summary>
        /// After a Yes answer, sends the id shown in txtso_id_ctu (not b_so_id_ctu) to the delete
        /// routine. It then reloads the document list and resets the form. Either exception type is
        /// only shown, and the form is left as it was.
        /// </summary>
        private void ultraButton3_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ", "Xóa Chứng từ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                string s_id_ctu = txtso_id_ctu.Text;

                object[] parameters = { s_id_ctu };
                try
                {
                    dbsql.P_GOIHAM(parameters, "CPN_XN_DPHOI_XOA_223");
                    // load grid
                    txtma_chuyen.Focus();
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
            }
        }

        /// <summary>
        /// Reads the active row of the document list and always copies its ma_chuyen into
        /// txtma_chuyen first, because CHUYEN_HANG, BILL_CT and P_LKE_TUI read the code from that
        /// box. The empty outer catch makes a click with no active row, or with a missing column,
        /// do nothing.
        /// </summary>
        private void gr_ctu_xn_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                string s_bill = "";
                string s_trang_thai = gr_ctu_xn.ActiveRow.Cells["trang_thai"].Value.ToString();
                s_bill = gr_ctu_xn.ActiveRow.Cells["ma_chuyen"].Value.ToString();
                txtma_chuyen.Text = s_bill;
                // trang_thai "1" marks a shipment that already has a document. Its so_id_ctu goes
                // into both the field and the box. Items are loaded through CHUYEN_HANG only when
                // that id is not "0", but get_ctiet_chuyen runs either way.
                if (s_trang_thai == "1")
                {
                    txtso_id_ctu.Text = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString();
                    b_so_id_ctu = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString();
                    if (txtso_id_ctu.Text != "0")
                    {
                        CHUYEN_HANG(s_bill);
                    }
                    get_ctiet_chuyen();
                }
                else
                {
                    // Any other status is treated as a new entry: the id is reset to "0" before
                    // BILL_CT, which may take a real id from its second result table. The error
                    // label is set afterwards, so it replaces the label text that BILL_CT set.
                    bthem_tui = "0";
                    bnhap_moi = "1";
                    b_so_id_ctu = "0";
                    txtso_id_ctu.Text = "0";
                    BILL_CT();
                    lblloi.Visible = true;
                    lblok.Visible = false;
                    lblloi.Text = "Chuyến chưa đóng gói";
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads the items of a shipment by (document id, shipment code) into gr_sanpham. It
        /// compares the summed so_kien with the summed so_kien_tui to choose between the error
        /// label and the OK label, then adds the grid totals and reloads the bag list. Only
        /// SqlException is caught here.
        /// </summary>
        private void CHUYEN_HANG(string bma_chuyen)
        {
            string bso_id_ctu = txtso_id_ctu.Text;
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt_sp_lke = new DataTable();
            object[] parameters = { bso_id_ctu, bma_chuyen };
            try
            {
                ds = Cthuvien.dbsql.Fds_LKE(parameters, "CPN_BILL_DP_BILL_CT_223");
                dt = ds.Tables[0];
                float sltong = 0;
                // A sum that cannot be parsed stays at 0. If both sums are 0, the 0 < 0 test fails
                // and the OK label is shown.
                try
                {
                    sltong  = float.Parse(bang.Fn_TIM_TONG(dt, "so_kien").ToString());
                }
                catch { }
                float slsp = 0;
                try
                {
                    slsp = float.Parse(bang.Fn_TIM_TONG(dt, "so_kien_tui").ToString());
                }
                catch { }
                // Worked case: so_kien totalling 12 and so_kien_tui totalling 7.5 gives 7.5 < 12,
                // so the error label ends with "7.5/12". Totals of 12 and 12, or 12 and 13, show
                // the OK label instead.
                if (slsp < sltong)
                {
                    lblloi.Visible = true;
                    lblok.Visible = false;
                    lblloi.Text = "Tổng số kiện của chuyến: " + string.Format("{0:0,0}", sltong) + ", Tổng số kiện đã đóng: " + string.Format("{0:0,0.0}", slsp) + ", Chưa đóng xong: " + slsp + "/" + sltong;
                }
                else
                {
                    lblok.Visible = true;
                    lblloi.Visible = false;
                }
                bang.bang_ultra(ref ultraDataSource1, dt);
                gr_sanpham.DataSource = ultraDataSource1;
                showTotalGrid_sanpham();
                P_LKE_TUI();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the shipment code box starts a new entry the same way an unpacked row in
        /// gr_ctu_xn does: both flags are set, the id is reset to "0" and BILL_CT is called.
        /// </summary>
        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                bthem_tui = "0";
                bnhap_moi = "1";
                b_so_id_ctu = "0";
                txtso_id_ctu.Text = "0";
                BILL_CT();
            }
        }

        
        /// <summary>
        /// Loads a shipment's items by code alone and runs the same packed-versus-total check and
        /// labels as CHUYEN_HANG. It then tries to take the document id from a second table and
        /// refreshes the bag list. With an empty code nothing happens; otherwise get_ctiet_chuyen
        /// runs even when the query failed.
        /// </summary>
        private void BILL_CT()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dt_sp_lke = new DataTable();
            
            string sma_chuyen = txtma_chuyen.Text;
            if (sma_chuyen != "")
            {
                try
                {
                    object[] parameters = { sma_chuyen};
                    try
                    {
                        ds = Cthuvien.dbsql.Fds_LKE(parameters, "CPN_BILL_DP_CTIET_MA_CHUYEN");
                        dt = ds.Tables[0];

                        float sltong = 0;
                        try
                        {
                            sltong = float.Parse(bang.Fn_TIM_TONG(dt, "so_kien").ToString());
                        }
                        catch
                        {
                        }
                        float slsp = 0;
                        try
                        {
                            slsp = float.Parse(bang.Fn_TIM_TONG(dt, "so_kien_tui").ToString());
                        }
                        catch
                        {
                        }
                        if (slsp < sltong)
                        {
                            lblloi.Visible = true;
                            lblok.Visible = false;
                            lblloi.Text = "Tổng số kiện của chuyến: " + string.Format("{0:0,0}", sltong) + ", Tổng số kiện đã đóng: " + string.Format("{0:0,0.0}", slsp) + ", Chưa đóng xong: " + slsp + "/" + sltong;
                        }
                        else
                        {
                            lblok.Visible = true;
                            lblloi.Visible = false;
                        }
                        bang.bang_ultra(ref ultraDataSource1, dt);
                        gr_sanpham.DataSource = ultraDataSource1;
                        showTotalGrid_sanpham();
                        // When the second table is present, it carries the document id. If it is
                        // missing or empty, b_so_id_ctu and the text box keep the "0" that both
                        // callers set first.
                        try
                        {
                            dt1 = ds.Tables[1];
                            b_so_id_ctu = dt1.Rows[0]["so_id_ctu"].ToString();
                            txtso_id_ctu.Text = b_so_id_ctu;
                        }
                        catch
                        {
                        }

                        P_LKE_TUI();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                catch
                {
                }
                get_ctiet_chuyen();
            }
            
        }
        /// <summary>
        /// Fills gr_dsach_tui with every bag of the shipment in txtma_chuyen. An empty code, or any
        /// failure other than a shown SqlException, leaves the grid as it was.
        /// </summary>
        private void P_LKE_TUI()
        {
            DataTable dt = new DataTable();
            string sma_chuyen = txtma_chuyen.Text;
            if (sma_chuyen != "")
            {
                try
                {
                    object[] parameters = { sma_chuyen };
                    try
                    {
                        dt = Cthuvien.dbsql.Fdt_LKE(parameters, "CPN_DP_LKE_TUI");
                        bang.bang_ultra(ref ultraDataSource6, dt);
                        gr_dsach_tui.DataSource = ultraDataSource6;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Clears the item and package grids, resets the id and the select-all box, then runs a
        /// search with both date numbers and an empty shipment filter.
        /// </summary>
        private void btn_luu_Click(object sender, EventArgs e)
        {
           
            ultraDataSource1.Rows.Clear();
            gr_sanpham.DataSource = ultraDataSource1;
            ultraDataSource2.Rows.Clear();
            gr_lke.DataSource = ultraDataSource2;
            b_so_id_ctu = "0";
            chkall.Checked = false;

            DataTable dt1 = new System.Data.DataTable();

            int tu_ngay = 0;
            int den_ngay =0;



            if (tu_ngay == 30000101)
            {
                System.Windows.Forms.MessageBox.Show("Lỗi: từ ngày");
                return;
            }
            if (den_ngay == 30000101)
            {
                System.Windows.Forms.MessageBox.Show("Lỗi: đến ngày");
                return;
            }

            string bchuyen_hang_bc = "";

            try
            {
                object[] parameters = { tu_ngay, den_ngay, bchuyen_hang_bc };

                // A failed search is swallowed, so dt1 stays the empty table created above and the
                // else branch clears the grid.
                dt1 = Cthuvien.dbsql.Fdt_LKE(parameters, "CPN_BILL_DI_CUOC_CT_DP_TIM_223");

            }
            catch (Exception)
            {
            }
            if (dt1.Rows.Count > 0)
            {
                // When rows come back, the table is bound to gr_sanpham directly rather than
                // through ultraDataSource1.
                gr_sanpham.DataSource = dt1;

            }
            else
            {
                ultraDataSource1.Rows.Clear();
                gr_sanpham.DataSource = ultraDataSource1;
            }

        }

        private void ma_dtac_Leave(object sender, EventArgs e)
        {
        }

        
        /// <summary>
        /// Passes the package table taken from gr_lke to bang.P_BO_HANG with the key ma_goi and an
        /// empty value, then rebinds the result to gr_lke through ultraDataSource2.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            string bma_goi = "";
            DataTable dt_lke = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_BO_HANG(ref dt_lke, "ma_goi", "");
            bang.bang_ultra(ref ultraDataSource2, dt_lke);
            gr_lke.DataSource = ultraDataSource2;
            return;
        }

        

    }
}
