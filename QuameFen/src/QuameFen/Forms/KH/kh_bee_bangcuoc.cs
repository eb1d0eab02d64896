/*
 * Keeps a table of detailed rates in step with the database. On load, P_MOI fills the selector
 * combos and puts "0" in the hidden id. Each selector change then runs P_LKE, which queries with
 * all five selections and refills ultraDataSource1 behind gr_lke. A grid click copies that row
 * into the input fields through CHUYEN_HANG. Save and delete send those fields positionally to
 * stored procedures, then run P_MOI and P_LKE in that order. The hang_khong flag and the session's
 * unit code choose the transport list and the save procedure, and b_dt_sp carries the product
 * table from P_MOI to ma_bp_ValueChanged.
 */
using Cthuvien;
using static Cthuvien.se;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;


namespace QuameFen.Forms.KH
{
    /// <summary>
    /// Entry screen for detailed rates. The selectors choose which rates are listed in gr_lke. The
    /// fields below them edit one rate, which is saved or deleted through stored procedures, saved
    /// in bulk from the grid, or imported from a sheet.
    /// </summary>
    public class kh_bee_bangcuoc : fnhap
    {
        #region Khai báo biến
        /// <summary>
        /// The one data source behind gr_lke. InitializeComponent gives it fourteen named columns,
        /// so the grid has a layout before any query runs. P_LKE later replaces its contents with
        /// each listing result through bang_ultra.
        /// </summary>
        Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        Label label1;
        /// <summary>
        /// Upper bound of the weight range, sent as a double through OBJ_N. ma_bp_ValueChanged may
        /// rewrite its mask to the chosen product's decimal count.
        /// </summary>
        so kluong_den;
        /// <summary>
        /// Lower bound of the weight range. Focus returns here after a save and after btnmoi_Click
        /// clears the entry.
        /// </summary>
        so kluong_tu;
        /// <summary>
        /// The listing grid. Clicking a cell copies that row into the fields through CHUYEN_HANG,
        /// and a save makes the row found by id the active row. btn_luu_grid_Click sends its whole
        /// contents in one call.
        /// </summary>
        UltraGrid gr_lke;
        /// <summary>
        /// Effective date of the rate, typed through a dd/mm/yyyy mask. The save and the delete
        /// both pass its text through CNG_SO before sending it.
        /// </summary>
        ngay ngay_adung;
        Label label10;
        Label label9;
        /// <summary>
        /// Hidden id of the rate being edited. P_MOI fills an empty id with "0" and btnmoi_Click
        /// sets "0". CHUYEN_HANG overwrites it with the clicked row's so_id, and the next save or
        /// delete sends whatever text it then holds.
        /// </summary>
        TextBox so_id;
        Button btnNhap;
        Button btnXoa;
        Label label4;
        Label label3;
        Label label7;
        Label label5;
        Label label19;
        /// <summary>
        /// A second grid, hidden in both layouts. Its cell click also runs CHUYEN_HANG, which reads
        /// the active row of gr_lke, not of this grid.
        /// </summary>
        UltraGrid gr_bc;
        Button btnmoi;
        Label label2;
        /// <summary>
        /// Rate table selector, filled from CPN_MA_LOAI_BCUOC. Its value is the first listing
        /// filter and goes into the save and delete calls. ma_bp_ValueChanged also uses it to
        /// filter the zone list when the vung_bcuoc flag is on.
        /// </summary>
        DR_nhapE bangcuoc;
        Label label6;
        /// <summary>
        /// Zone selector. Its list is assigned only in ma_bp_ValueChanged, so it holds no choices
        /// until ma_bp raises ValueChanged.
        /// </summary>
        DR_nhapE ma_vung;
        /// <summary>
        /// Product type selector, filled from CPN_MA_LOAI_SP_XEM. A change refreshes the listing,
        /// reloads the zone list and resets the weight decimals.
        /// </summary>
        DR_nhapE ma_bp;
        /// <summary>
        /// Currency selector holding only the two codes built in P_MOI. A change refreshes the
        /// listing and sets the decimals of cuoc and cuoc_tt.
        /// </summary>
        DR_nhapE ma_nt;
        /// <summary>
        /// The rate amount. The save sends it as the text of its Value, while cuoc_tt and kl_tt are
        /// converted to doubles first.
        /// </summary>
        so cuoc;
        so cuoc_tt;
        so kl_tt;
        /// <summary>
        /// Transport selector. The layout hides it and P_MOI shows it under the hang_khong flag.
        /// Its list depends on the session's unit code.
        /// </summary>
        DR_nhapE van_tai;
        Label lbl_vantai;
        /// <summary>
        /// History selector, filled in P_MOI from CPN_CUOC_CT_NGAY_KBAO, showing ten and storing
        /// ma.
        /// </summary>
        DR_nhapW ngay;
        /// <summary>
        /// The product table kept by P_MOI. It is null until P_MOI assigns it. ma_bp_ValueChanged
        /// looks up the chosen product's so_tp here.
        /// </summary>
        public DataTable b_dt_sp = null;
        /// <summary>
        /// Container created by the layout method. ultraDataSource1 is registered with it, and
        /// Dispose releases it.
        /// </summary>
        private IContainer components = null;
        Label label8;
        /// <summary>
        /// Sends every row of gr_lke to the database in one call.
        /// </summary>
        Button btn_luu_grid;
        /// <summary>
        /// Opens the Excel import.
        /// </summary>
        Button btn_excel;
        Label label11;
        /// <summary>
        /// Lower bound of the package count range. It is read as an integer, and only the
        /// range-taking save procedure receives it.
        /// </summary>
        so sk_tu;
        /// <summary>
        /// Upper bound of the package count range, handled the same way as sk_tu.
        /// </summary>
        so sk_den;
        private so cuoc_kgia;
        private Label label12;
        #endregion
        #region Khởi tạo
        /// <summary>
        /// InitializeComponent must run first so gr_lke exists before it is passed to grid2.
        /// </summary>
        public kh_bee_bangcuoc()
        {
            // Builds the fourteen-column layout and attaches every handler, including Load, which
            // runs P_MOI when the form loads.
            InitializeComponent();
            grid2.P_ENTER_TAB(gr_lke);
        }
        #endregion
        #region Phương thức Nhập
        /// <summary>
        /// Reloads every lookup list and builds the fixed currency and transport lists. It runs on
        /// load and again after each save or delete.
        /// </summary>
        void P_MOI()
        {
            // Only the session's unit code is read here, to pick the transport list below.
            se_nsd se = Cthuvien.se.Fse_KTRA();
            // so_id is hidden and holds "0" for a new rate. Because it is filled here on load, the
            // empty-id check in btnNhap_Click does not stop a save afterwards.
            if (so_id.Text == "")
                so_id.Text = "0";
            // Rate tables for bangcuoc. Each combo filled here shows the ten column and stores the
            // ma column, and that stored code is what P_LKE and the save send.
            DataTable dt_loai = dbsql.Fdt_LKE("CPN_MA_LOAI_BCUOC");
            bangcuoc.DisplayMember = "ten";
            bangcuoc.ValueMember = "ma";
            bangcuoc.DataSource = dt_loai;
            // Product types. This table also carries the so_tp column that ma_bp_ValueChanged
            // reads.
            DataTable dt_sp = dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            ma_bp.DataSource = dt_sp;
            ma_bp.DisplayMember = "ten";
            ma_bp.ValueMember = "ma";
            // Kept so ma_bp_ValueChanged can read the so_tp decimal count of the chosen product
            // without querying again.
            b_dt_sp = dt_sp;
            // The currency list is built in memory rather than queried. Each row has the same text
            // as code and caption.
            DataTable dt_bia = new DataTable();
            dt_bia.Columns.Add("ma", typeof(string)); dt_bia.Columns.Add("ten", typeof(string));

            DataRow dr40 = dt_bia.NewRow();
            dr40[0] = "VND"; dr40[1] = "VND"; dt_bia.Rows.Add(dr40);
            DataRow dr41 = dt_bia.NewRow();
            dr41[0] = "USD"; dr41[1] = "USD"; dt_bia.Rows.Add(dr41);
            // Commits the added rows, so the table holds them as unchanged before binding.
            dt_bia.AcceptChanges();
            // ma_nt_ValueChanged compares the selected value with "USD", so these codes must stay
            // exactly as written.
            ma_nt.DataSource = dt_bia; ma_nt.DisplayMember = "ten"; ma_nt.ValueMember = "ma";

            // Built in memory like the currency list. The codes run from "1" upward in the order
            // the captions are added.
            DataTable dt_vantai = new DataTable();
            dt_vantai.Columns.Add("ma", typeof(string)); dt_vantai.Columns.Add("ten", typeof(string));
            // Transport codes are numeric strings because they are read back with OBJ_I. This unit
            // gets the truck sizes, and every other unit gets the four shipping modes.
            if (se.ma_dvi == "230")
            {
                // Twelve truck sizes, with codes "1" to "12".
                DataRow dr1 = dt_vantai.NewRow();
                dr1[0] = "1"; dr1[1] = "Xe 1 tấn"; dt_vantai.Rows.Add(dr1);
                DataRow dr2 = dt_vantai.NewRow();
                dr2[0] = "2"; dr2[1] = "Xe 1.25 tấn"; dt_vantai.Rows.Add(dr2);
                DataRow dr3 = dt_vantai.NewRow();
                dr3[0] = "3"; dr3[1] = "Xe 1.4 tấn"; dt_vantai.Rows.Add(dr3);
                DataRow dr4 = dt_vantai.NewRow();
                dr4[0] = "4"; dr4[1] = "Xe 1.9 tấn"; dt_vantai.Rows.Add(dr4);
                DataRow dr5 = dt_vantai.NewRow();
                dr5[0] = "5"; dr5[1] = "Xe 2.5 tấn"; dt_vantai.Rows.Add(dr5);
                DataRow dr6 = dt_vantai.NewRow();
                dr6[0] = "6"; dr6[1] = "Xe 3.5 tấn"; dt_vantai.Rows.Add(dr6);
                DataRow dr7 = dt_vantai.NewRow();
                dr7[0] = "7"; dr7[1] = "Xe 5 tấn"; dt_vantai.Rows.Add(dr7);
                DataRow dr8 = dt_vantai.NewRow();
                dr8[0] = "8"; dr8[1] = "Xe 7 tấn"; dt_vantai.Rows.Add(dr8);
                DataRow dr9 = dt_vantai.NewRow();
                dr9[0] = "9"; dr9[1] = "Xe 8 tấn"; dt_vantai.Rows.Add(dr9);
                DataRow dr10 = dt_vantai.NewRow();
                dr10[0] = "10"; dr10[1] = "Xe 10 tấn"; dt_vantai.Rows.Add(dr10);
                DataRow dr11 = dt_vantai.NewRow();
                dr11[0] = "11"; dr11[1] = "Xe 15 tấn"; dt_vantai.Rows.Add(dr11);
                DataRow dr12 = dt_vantai.NewRow();
                dr12[0] = "12"; dr12[1] = "Xe 17 tấn"; dt_vantai.Rows.Add(dr12);
            }
            else
            {
                // Four shipping modes, with codes "1" to "4".
                DataRow dr1 = dt_vantai.NewRow();
                dr1[0] = "1"; dr1[1] = "Bay nhanh"; dt_vantai.Rows.Add(dr1);
                DataRow dr2 = dt_vantai.NewRow();
                dr2[0] = "2"; dr2[1] = "Bay đảm bảo"; dt_vantai.Rows.Add(dr2);
                DataRow dr3 = dt_vantai.NewRow();
                dr3[0] = "3"; dr3[1] = "Bay thường"; dt_vantai.Rows.Add(dr3);
                DataRow dr4 = dt_vantai.NewRow();
                dr4[0] = "4"; dr4[1] = "Đường bộ"; dt_vantai.Rows.Add(dr4);
            }
            // Commits the transport rows before they are bound to van_tai.
            dt_vantai.AcceptChanges();
            van_tai.DataSource = dt_vantai; van_tai.DisplayMember = "ten"; van_tai.ValueMember = "ma";
            // History choices come from the database, with the same ten and ma columns as the
            // other lookups.
            DataTable dt_ngay = dbsql.Fdt_LKE("CPN_CUOC_CT_NGAY_KBAO");
            ngay.DataSource = dt_ngay; ngay.DisplayMember = "ten"; ngay.ValueMember = "ma";

            // The transport selector is shown only when the "hang_khong" flag is "C".
            // btnNhap_Click and P_LKE use the same test and otherwise send 0, so a hidden
            // selector's value is never used.
            if (lenh.FQL_KTRA("hang_khong") == "C")
            {
                // P_MOI only sets these to visible, and nothing in this class hides them again.
                // Once shown, they stay shown while the form is open, even when P_MOI reruns after
                // a save.
                van_tai.Visible = true;
                lbl_vantai.Visible = true;
            }
        }
        private void kh_bangcuoc_Load(object sender, EventArgs e)
        {
            // Loads every lookup list before the user can pick a selector.
            P_MOI();
        }

        /// <summary>
        /// Checks the id, zone and product type, then saves the rate in the input fields.
        /// </summary>
        private void btnNhap_Click(object sender, EventArgs e)
        {
            // The checks run in the order id, zone, product type. The first failure shows its
            // message, focuses that field and stops the save.
            if (so_id.Text == "")
            {
                MessageBox.Show("loi:Hãy nhập mã:loi"); so_id.Focus();
                return;
            }
            // The zone check compares the text of the combo's Value, so a zone whose stored code
            // is empty text also stops the save.
            if (ma_vung.Value.ToString() == "")
            {
                MessageBox.Show("loi:Chọn vùng:loi"); ma_vung.Focus();
                return;
            }
            if (ma_bp.Value.ToString() == "")
            {
                MessageBox.Show("loi:Chọn loại bưu phẩm:loi"); ma_bp.Focus();
                return;
            }
            try
            {
                // Only this object's ma_dvi is read, to choose between the two save procedures
                // below.
                se_nsd se = new se_nsd();
                DataTable dt = new DataTable();
                // OBJ_N turns the two TT editor values into doubles for their slots in the
                // argument arrays.
                double cuoctt = Cthuvien.chuyen.OBJ_N(cuoc_tt.Value); double kl_tt_th = Cthuvien.chuyen.OBJ_N(kl_tt.Value);
                // Stays 0 unless the "hang_khong" flag is on, the same rule P_LKE follows when
                // listing.
                int van_tai_th = 0;
                if (lenh.FQL_KTRA("hang_khong") == "C")
                    van_tai_th = Cthuvien.chuyen.OBJ_I(van_tai.Value);

                // The package counts go through OBJ_I into integers, even though the editors are
                // typed as doubles.
                int sk_tu_th = 0;
                sk_tu_th = chuyen.OBJ_I(sk_tu.Value);
                int sk_den_th = 0;
                sk_den_th = chuyen.OBJ_I(sk_den.Value);
                // Both arrays are positional, so the order of the elements must match the
                // procedure's parameters. The second array is the first one with sk_tu and sk_den
                // appended, 13 and 15 elements. "N" marks a save, and the date goes through CNG_SO
                // like every other path that writes ngay_adung.
                object[] o2 = { "N", so_id.Text, bangcuoc.Value, ma_vung.Value.ToString(), ma_bp.Value.ToString(), ma_nt.Value, Cthuvien.chuyen.OBJ_N(kluong_tu.Value), Cthuvien.chuyen.OBJ_N(kluong_den.Value), cuoc.Value.ToString(), Cthuvien.chuyen.CNG_SO(ngay_adung.Text), cuoctt, kl_tt_th ,van_tai_th};
                object[] o2_sk = { "N", so_id.Text, bangcuoc.Value, ma_vung.Value.ToString(), ma_bp.Value.ToString(), ma_nt.Value, Cthuvien.chuyen.OBJ_N(kluong_tu.Value), Cthuvien.chuyen.OBJ_N(kluong_den.Value), cuoc.Value.ToString(), Cthuvien.chuyen.CNG_SO(ngay_adung.Text), cuoctt, kl_tt_th, van_tai_th, sk_tu_th,sk_den_th };
                // The default save procedure. The delete always calls this one as well.
                string kieusp = "CPN_MA_CUOC_CT_NH_1";
                // Only these unit codes save through the procedure that also takes the package
                // range. All others use the 13-element call, and their sk_tu and sk_den values are
                // read but not sent.
                if (se.ma_dvi == "163" || se.ma_dvi == "164"
                    || se.ma_dvi == "206" || se.ma_dvi == "207"
                    || se.ma_dvi == "208" || se.ma_dvi == "209")
                {
                    // The only save path that sends the package range, through the 15-element
                    // array.
                    kieusp = "CPN_MA_CUOC_CT_SK_NH";
                    dt = dbsql.Fdt_LKE(o2_sk, kieusp);
                }
                else
                dt = dbsql.Fdt_LKE(o2, kieusp);

                // The first cell of the result must be "1" before the form refreshes. Any other
                // value leaves the screen as it was with no message. An empty result throws on
                // Rows[0], and the catch reports it.
                if (dt.Rows[0][0].ToString() == "1")
                {
                    // P_LKE must run before Fgr_TIM_ROW, so the search for so_id runs over the
                    // refreshed rows rather than the old binding.
                    P_MOI();
                    P_LKE();
                    // The row that Fgr_TIM_ROW returns for the id text becomes the active row of
                    // the refreshed listing.
                    gr_lke.ActiveRow = grid2.Fgr_TIM_ROW(gr_lke, so_id.Text);
                    // Focus goes back to the first weight field, ready for the next range.
                    kluong_tu.Focus();
                }
            }
            catch (Exception ex) { form.P_LOI(this, ex.Message); }
        }

        /// <summary>
        /// Deletes at once, with no confirmation, the rate whose key values are in the fields.
        /// </summary>
        private void btnXoa_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an active row nothing is sent. The key values still come from the input
                // fields, which CHUYEN_HANG filled on the last grid click.
                if (gr_lke.ActiveRow == null)
                    return;
                // Delete uses the same 13-slot layout as a save, with "X" in place of "N". It
                // always goes to CPN_MA_CUOC_CT_NH_1. Only so_id, the rate table, product type and
                // date carry values; zone and currency are blank and the amounts are zero.
                object[] o2 = { "X", so_id.Text, bangcuoc.Value, "", ma_bp.Value.ToString(), "", 0, 0, 0, Cthuvien.chuyen.CNG_SO(ngay_adung.Text), 0, 0, 0 };
                // The result table is not checked, so the lookups and listing reload whether or
                // not the procedure reported success.
                dbsql.Fdt_LKE(o2, "CPN_MA_CUOC_CT_NH_1");
                // Reloads in the same order as the save: lookups first, then the listing.
                P_MOI();
                P_LKE();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion
        /// <summary>
        /// Copies the clicked grid row into the input fields so it can be edited or deleted.
        /// </summary>
        void CHUYEN_HANG()
        {
            se_nsd se = Cthuvien.se.Fse_KTRA();
            try
            {
                // Fdt_GRID_BANG gives a table copied from the grid. Its column names are the ones
                // the P_ROW_TEXT list below relies on.
                DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);
                // The grid row index is used to pick a row of the table copied from the grid, so
                // the two must share the same order. A click with no active row throws here, and
                // the empty catch turns it into no action.
                int ind = gr_lke.ActiveRow.Index;
                DataRow dr = dt.Rows[ind];
                // The names in this list are the column names of the listing. A name the listing
                // does not contain cannot be copied, so this list must follow any column rename.
                form.P_ROW_TEXT(this, dr, "so_id,ma_bcuoc,ma_vung,ma_bp,ma_nt,kluong_tu,kluong_den,cuoc,cuoc_tt,kl_tt,ngay_adung,sk_tu,sk_den");
            }
            catch { }
        }
        /// <summary>
        /// The hidden grid's click handler. CHUYEN_HANG still takes its row from gr_lke.
        /// </summary>
        private void gr_bc_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }

        /// <summary>
        /// A click on any cell of the listing loads that row into the fields.
        /// </summary>
        private void gr_lke_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            CHUYEN_HANG();
        }

        /// <summary>
        /// Starts a new entry by putting "0" back in the hidden id, the same value P_MOI uses for a
        /// new rate.
        /// </summary>
        private void btnmoi_Click(object sender, EventArgs e)
        {
            so_id.Text = "0";
            // Only these four fields are cleared. Package range, KL TT and the selectors keep
            // their values for the next entry.
            kluong_tu.Value = 0; kluong_den.Value = 0; cuoc.Value = 0; cuoc_tt.Value = 0;
            // Focus goes to the first weight field for the new range.
            kluong_tu.Focus();
        }
        /// <summary>
        /// Lists the rates that match the current rate table, zone, product type, currency and
        /// transport selections.
        /// </summary>
        void P_LKE()
        {
            try
            {
                // The transport filter defaults to 0 and takes the selector only under the
                // hang_khong flag, the same rule the save applies.
                int van_tai_th = 0;
                if (lenh.FQL_KTRA("hang_khong") == "C")
                    van_tai_th = Cthuvien.chuyen.OBJ_I(van_tai.Value);
               
                // Every selector change re-runs this query with all five filters. Any failure
                // leaves the previous rows in the grid.
                DataTable dt = dbsql.Fdt_LKE(new object[] { Cthuvien.chuyen.OBJ_S(bangcuoc.Value), Cthuvien.chuyen.OBJ_S(ma_vung.Value), Cthuvien.chuyen.OBJ_S(ma_bp.Value), Cthuvien.chuyen.OBJ_S(ma_nt.Value), van_tai_th }, "CPN_MA_CUOC_CT_BEE_XEM");

                // The data source is refilled in place and then bound again, so the grid columns
                // follow the columns the procedure returns.
                Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt);
                gr_lke.DataSource = ultraDataSource1;
            }
            catch { }
        }
        private void bangcuoc_ValueChanged(object sender, EventArgs e)
        {
            // A rate table change refreshes the listing only. Unlike a product change, it does not
            // reload the zone list, even when that list is filtered by rate table.
            P_LKE();
        }

        private void ma_vung_ValueChanged(object sender, EventArgs e)
        {
            // The zone is one of the five listing filters, so a change requeries.
            P_LKE();
        }

        /// <summary>
        /// When the product changes, this refreshes the listing, reloads the zone list for that
        /// product or rate table, and sets the number of decimals for the weight fields.
        /// </summary>
        private void ma_bp_ValueChanged(object sender, EventArgs e)
        {
            // The listing refresh runs before the zone list is reloaded below, so it still filters
            // by the zone chosen before the change.
            P_LKE();
            
            // Settings table with NV and KIEU columns, read below for the vung_sp entry.
            DataTable qlma_vung= dbsql.Fdt_LKE("BP_KIEU_QL_XEM");

            // First argument of the zone query. It holds the product code when zones are filtered
            // by product, and "K" otherwise.
            string lname = "K";
            // This local string shadows the ma_vung combo field for the rest of the method, which
            // is why the combo is reached as this.ma_vung further down. "K" is the value sent when
            // the zone list is not filtered by this argument.
            string ma_vung = "K";
            try
            {
                
                // Reads the KIEU setting for the "vung_sp" entry. If it is "C", the zone list is
                // filtered by product type. A failed lookup leaves lname as "K".
                int iRowqlvung = Cthuvien.bang.Fi_TIM_ROW(qlma_vung, "NV", "vung_sp");
                if (qlma_vung.Rows[iRowqlvung]["KIEU"].ToString() == "C")
                {
                    try
                    {
                        // A null product value throws here and the empty catch swallows it, so
                        // lname stays "K".
                        lname = ma_bp.Value.ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch { }
            // The second argument is set to "K" again before the rate-table test.
            ma_vung = "K";
            try
            {
                // If the "vung_bcuoc" flag is "C", the zone list is also filtered by rate table.
                if (lenh.FQL_KTRA("vung_bcuoc") == "C")
                {
                    try
                    {
                        // A null rate table value throws here and is swallowed, leaving "K".
                        ma_vung = bangcuoc.Value.ToString();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
            
            // Example: with both flags off the query receives {"K","K"}. With only vung_sp set to
            // "C" it receives {product code, "K"}. With both on it receives {product code, rate
            // table code}.
            DataTable dt_dv = dbsql.Fdt_LKE(new string[] { lname, ma_vung }, "BP_MA_VUNG_XEM");
            // The zone combo shows "ten" and stores "ma", as set in the designer, so
            // BP_MA_VUNG_XEM must return those columns.
            this.ma_vung.DataSource = dt_dv;
            //format kieu du lieu số
            int ipos = bang.Fi_TIM_ROW(b_dt_sp, "ma", Cthuvien.chuyen.OBJ_S(ma_bp.Value));
            try
            {
                // so_tp is the number of decimals for the weight fields. For so_tp = 2 the mask
                // becomes "{LOC}nnn,nnn,nnn.nn". When it is 0 or the lookup fails, the masks keep
                // whatever they held before.
                int kiemtp = int.Parse(b_dt_sp.Rows[ipos]["so_tp"].ToString());
                string tp = "";
                // Example: for so_tp = 3 the loop builds ".nnn", and all three weight fields get
                // "{LOC}nnn,nnn,nnn.nnn".
                if (kiemtp > 0)
                {
                    tp = ".";
                    for (int i = 0; i < kiemtp; i++) tp += "n";
                    // The rebuilt mask has nine integer places, while the layout gives these
                    // fields ten.
                    kluong_tu.MaskInput = "{LOC}nnn,nnn,nnn" + tp;
                    kluong_den.MaskInput = "{LOC}nnn,nnn,nnn" + tp;
                    kl_tt.MaskInput = "{LOC}nnn,nnn,nnn" + tp;
                }
            }
            catch { }
        }

        /// <summary>
        /// Refreshes the listing and sets the decimals for price fields by currency.
        /// </summary>
        private void ma_nt_ValueChanged(object sender, EventArgs e)
        {
            // Currency is also a listing filter, so the grid refreshes before the masks change.
            P_LKE();
            // USD amounts take four decimals, for example 1,234.5678. Any other currency takes one
            // decimal, for example 1,234.5.
            if (chuyen.OBJ_S(ma_nt.Value) == "USD")
            {
                // Both price fields change together, so the rate and its TT amount use the same
                // number of decimals.
                cuoc.MaskInput = "{LOC}nnn,nnn,nnn.nnnn";
                cuoc_tt.MaskInput = "{LOC}nnn,nnn,nnn.nnnn";
            }
            else
            {
                cuoc.MaskInput = "{LOC}nnn,nnn,nnn.n";
                cuoc_tt.MaskInput = "{LOC}nnn,nnn,nnn.n";
            }
        }

        private void cuoc_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A second full layout for this form. It has eleven listing columns with the date column
        /// named ngay_ad, and none of van_tai, lbl_vantai, ngay, sk_tu, sk_den, cuoc_kgia or the
        /// grid-save and Excel buttons. It sets the form's Name to kh_bangcuoc.
        /// </summary>
        private void InitializeComponent_moi()
        {
            // Container for non-visual parts. The data source below is added to it, so Dispose
            // reaches that data source.
            this.components = new System.ComponentModel.Container();
            // Data source columns in listing order. The grid columns below use the same keys.
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_bcuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_vung");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_tu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc");
            // This layout names the date column ngay_ad, the name btn_excel_Click expects in a
            // sheet. InitializeComponent names it ngay_adung, the name CHUYEN_HANG and
            // btn_luu_grid_Click read.
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ad");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kl_tt");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            // One root band. The grid columns below are attached to it, and the band is handed to
            // the grid's serializer.
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_bcuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_vung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nt");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_tu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kl_tt");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            // Created with the component container, so disposing the form releases it.
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            // Controls are created before any property is set. BeginInit on each initializable
            // control holds back its initialization until the matching EndInit near the end.
            this.ma_nt = new Cthuvien.DR_nhapE();
            this.ma_bp = new Cthuvien.DR_nhapE();
            this.ma_vung = new Cthuvien.DR_nhapE();
            this.label6 = new System.Windows.Forms.Label();
            this.bangcuoc = new Cthuvien.DR_nhapE();
            this.label2 = new System.Windows.Forms.Label();
            this.btnmoi = new System.Windows.Forms.Button();
            this.gr_bc = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label19 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.kluong_den = new Cthuvien.so();
            this.kluong_tu = new Cthuvien.so();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ngay_adung = new Cthuvien.ngay();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.so_id = new System.Windows.Forms.TextBox();
            this.btnNhap = new System.Windows.Forms.Button();
            this.btnXoa = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cuoc = new Cthuvien.so();
            this.cuoc_tt = new Cthuvien.so();
            this.kl_tt = new Cthuvien.so();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_bp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_vung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bangcuoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_den)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_tu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_tt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kl_tt)).BeginInit();
            // SuspendLayout keeps the form from laying out its controls while they are being
            // positioned.
            this.SuspendLayout();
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
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
            // 
            // ma_nt
            // 
            this.ma_nt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ma_nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.ma_nt.kieu = null;
            this.ma_nt.Location = new System.Drawing.Point(293, 68);
            this.ma_nt.Name = "ma_nt";
            this.ma_nt.Size = new System.Drawing.Size(153, 25);
            this.ma_nt.TabIndex = 5;
            this.ma_nt.ten = "";
            // A change in ma_nt runs ma_nt_ValueChanged, which refreshes the listing and sets the
            // price masks.
            this.ma_nt.ValueChanged += new System.EventHandler(this.ma_nt_ValueChanged);
            // 
            // ma_bp
            // 
            this.ma_bp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ma_bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.ma_bp.kieu = null;
            this.ma_bp.Location = new System.Drawing.Point(293, 37);
            this.ma_bp.Name = "ma_bp";
            this.ma_bp.Size = new System.Drawing.Size(153, 25);
            this.ma_bp.TabIndex = 3;
            this.ma_bp.ten = "";
            // A change in ma_bp runs ma_bp_ValueChanged, which refreshes the listing, the zone
            // list and the weight masks.
            this.ma_bp.ValueChanged += new System.EventHandler(this.ma_bp_ValueChanged);
            // 
            // ma_vung
            // 
            this.ma_vung.DisplayMember = "ten";
            this.ma_vung.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ma_vung.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.ma_vung.kieu = null;
            this.ma_vung.Location = new System.Drawing.Point(79, 70);
            this.ma_vung.Name = "ma_vung";
            this.ma_vung.Size = new System.Drawing.Size(146, 25);
            this.ma_vung.TabIndex = 4;
            this.ma_vung.ten = "";
            this.ma_vung.ValueMember = "ma";
            // A zone change refreshes the listing.
            this.ma_vung.ValueChanged += new System.EventHandler(this.ma_vung_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label6.Location = new System.Drawing.Point(10, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 15);
            this.label6.TabIndex = 393;
            this.label6.Text = "KL TT";
            // 
            // bangcuoc
            // 
            this.bangcuoc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.bangcuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.bangcuoc.kieu = null;
            this.bangcuoc.Location = new System.Drawing.Point(79, 40);
            this.bangcuoc.Name = "bangcuoc";
            this.bangcuoc.Size = new System.Drawing.Size(146, 25);
            this.bangcuoc.TabIndex = 2;
            this.bangcuoc.ten = "";
            // A rate table change refreshes the listing.
            this.bangcuoc.ValueChanged += new System.EventHandler(this.bangcuoc_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label2.Location = new System.Drawing.Point(229, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 389;
            this.label2.Text = "Nguyên tệ";
            // 
            // btnmoi
            // 
            this.btnmoi.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnmoi.Location = new System.Drawing.Point(193, 223);
            this.btnmoi.Name = "btnmoi";
            this.btnmoi.Size = new System.Drawing.Size(52, 24);
            this.btnmoi.TabIndex = 13;
            this.btnmoi.Text = "Mới";
            this.btnmoi.UseVisualStyleBackColor = true;
            // Mới starts a new entry through btnmoi_Click.
            this.btnmoi.Click += new System.EventHandler(this.btnmoi_Click);
            // 
            // gr_bc
            // 
            this.gr_bc.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gr_bc.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_bc.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.gr_bc.DisplayLayout.GroupByBox.Hidden = true;
            this.gr_bc.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.gr_bc.DisplayLayout.Override.ActiveRowAppearance = appearance1;
            this.gr_bc.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gr_bc.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gr_bc.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bc.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.gr_bc.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            this.gr_bc.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gr_bc.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.gr_bc.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gr_bc.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_bc.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gr_bc.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_bc.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.gr_bc.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.gr_bc.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_bc.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gr_bc.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gr_bc.Location = new System.Drawing.Point(285, 251);
            this.gr_bc.Name = "gr_bc";
            this.gr_bc.Size = new System.Drawing.Size(33, 84);
            this.gr_bc.TabIndex = 16;
            // Hidden in this layout as well.
            this.gr_bc.Visible = false;
            // Its click goes to the same row copy as the listing.
            this.gr_bc.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_bc_ClickCell);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label19.Location = new System.Drawing.Point(10, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 15);
            this.label19.TabIndex = 388;
            this.label19.Text = "Bảng cước";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label5.Location = new System.Drawing.Point(229, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 15);
            this.label5.TabIndex = 385;
            this.label5.Text = "Cước TT";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label7.Location = new System.Drawing.Point(10, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 15);
            this.label7.TabIndex = 375;
            this.label7.Text = "Mã vùng";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label1.Location = new System.Drawing.Point(10, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 374;
            this.label1.Text = "Khối lượng";
            // 
            // kluong_den
            // 
            appearance2.TextHAlignAsString = "Right";
            this.kluong_den.Appearance = appearance2;
            this.kluong_den.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.kluong_den.gchu = "";
            this.kluong_den.Location = new System.Drawing.Point(293, 99);
            // Whole numbers only, until ma_bp_ValueChanged adds decimals for the chosen product.
            this.kluong_den.MaskInput = "{LOC}n,nnn,nnn";
            this.kluong_den.Name = "kluong_den";
            // The editor holds doubles, which OBJ_N reads for the save.
            this.kluong_den.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong_den.PromptChar = ' ';
            this.kluong_den.Size = new System.Drawing.Size(153, 25);
            this.kluong_den.so_nguyen = 10;
            this.kluong_den.so_tp = 0;
            this.kluong_den.TabIndex = 7;
            // 
            // kluong_tu
            // 
            appearance3.TextHAlignAsString = "Right";
            this.kluong_tu.Appearance = appearance3;
            this.kluong_tu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.kluong_tu.gchu = "";
            this.kluong_tu.Location = new System.Drawing.Point(79, 100);
            this.kluong_tu.MaskInput = "{LOC}n,nnn,nnn";
            this.kluong_tu.Name = "kluong_tu";
            this.kluong_tu.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong_tu.PromptChar = ' ';
            this.kluong_tu.Size = new System.Drawing.Size(146, 25);
            this.kluong_tu.so_nguyen = 10;
            this.kluong_tu.so_tp = 0;
            this.kluong_tu.TabIndex = 6;
            // 
            // gr_lke
            // 
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.gr_lke.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.VisiblePosition = 0;
            // so_id stays in the data but is hidden. CHUYEN_HANG still copies it into the hidden
            // id field.
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.Caption = "Bảng cước";
            ultraGridColumn2.Header.VisiblePosition = 1;
            // This layout hides the rate table column, while InitializeComponent shows it as
            // read-only.
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 97;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.Caption = "Vùng";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.Caption = "Loại bp";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 100;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            ultraGridColumn5.Header.Appearance = appearance4;
            ultraGridColumn5.Header.Caption = "Mã NTE";
            ultraGridColumn5.Header.VisiblePosition = 4;
            // The currency column is kept in the data but hidden.
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Width = 70;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.Caption = "K.Lượng";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 85;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.Caption = "K.Lượng đến";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Width = 85;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance5;
            ultraGridColumn8.Header.Caption = "Cước";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 39;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.Header.VisiblePosition = 8;
            // The date, TT amount and TT weight stay in the data for CHUYEN_HANG but are hidden.
            ultraGridColumn9.Hidden = true;
            // The visible positions put kl_tt before cuoc_tt, although cuoc_tt is added first.
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            // The whole band is read-only here, so cells cannot be edited in place.
            // InitializeComponent instead locks only the rate table, zone, product and currency
            // columns.
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            // Registers the band, so the grid applies these column settings when it is bound.
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_lke.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.gr_lke.DisplayLayout.GroupByBox.Hidden = true;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gr_lke.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.gr_lke.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gr_lke.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.gr_lke.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gr_lke.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gr_lke.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.gr_lke.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_lke.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gr_lke.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gr_lke.Location = new System.Drawing.Point(450, 15);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(529, 322);
            this.gr_lke.TabIndex = 15;
            // Only ClickCell is attached here. This layout has no InitializeLayout handler, so
            // multi-cell copy and paste stay off.
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
            // 
            // ngay_adung
            // 
            appearance7.TextHAlignAsString = "Center";
            this.ngay_adung.Appearance = appearance7;
            // Raw clip mode copies only the typed characters, without the mask's literals.
            this.ngay_adung.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            // The editor treats its content as a date.
            this.ngay_adung.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.ngay_adung.f_sht_tkhao = "";
            this.ngay_adung.f_tkhao = "";
            // The dd/mm/yyyy mask sets the text format that CNG_SO receives when a rate is saved
            // or deleted.
            this.ngay_adung.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_adung.kieu_date = false;
            this.ngay_adung.kieu_luu = Cthuvien.ngay.kieu.so;
            this.ngay_adung.ktra = false;
            this.ngay_adung.Location = new System.Drawing.Point(79, 15);
            this.ngay_adung.Name = "ngay_adung";
            this.ngay_adung.nhap = false;
            this.ngay_adung.PromptChar = ' ';
            this.ngay_adung.Size = new System.Drawing.Size(100, 20);
            this.ngay_adung.TabIndex = 1;
            this.ngay_adung.ten = "";
            this.ngay_adung.Text = "05/11/2012";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label10.Location = new System.Drawing.Point(10, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 15);
            this.label10.TabIndex = 373;
            this.label10.Text = "Cước phí";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label9.Location = new System.Drawing.Point(232, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 15);
            this.label9.TabIndex = 372;
            this.label9.Text = "Đến ";
            // 
            // so_id
            // 
            this.so_id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.so_id.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.so_id.Location = new System.Drawing.Point(293, 130);
            this.so_id.Name = "so_id";
            this.so_id.Size = new System.Drawing.Size(153, 22);
            this.so_id.TabIndex = 9;
            // The id field is never shown. Its value comes from P_MOI, btnmoi_Click or
            // CHUYEN_HANG.
            this.so_id.Visible = false;
            // 
            // btnNhap
            // 
            this.btnNhap.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNhap.Location = new System.Drawing.Point(116, 223);
            this.btnNhap.Name = "btnNhap";
            this.btnNhap.Size = new System.Drawing.Size(58, 24);
            this.btnNhap.TabIndex = 12;
            this.btnNhap.Text = "Lưu";
            this.btnNhap.UseVisualStyleBackColor = true;
            // Lưu runs the single-rate save.
            this.btnNhap.Click += new System.EventHandler(this.btnNhap_Click);
            // 
            // btnXoa
            // 
            this.btnXoa.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnXoa.Location = new System.Drawing.Point(265, 223);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(56, 24);
            this.btnXoa.TabIndex = 14;
            this.btnXoa.Text = "Xóa";
            this.btnXoa.UseVisualStyleBackColor = true;
            // Xóa runs the delete.
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label4.Location = new System.Drawing.Point(10, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 15);
            this.label4.TabIndex = 370;
            this.label4.Text = "Ngày AD";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label3.Location = new System.Drawing.Point(231, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 369;
            this.label3.Text = "Loại BP";
            // 
            // cuoc
            // 
            appearance8.TextHAlignAsString = "Right";
            this.cuoc.Appearance = appearance8;
            this.cuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc.gchu = "";
            this.cuoc.Location = new System.Drawing.Point(79, 130);
            // Two decimals until ma_nt_ValueChanged sets one or four.
            this.cuoc.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.cuoc.Name = "cuoc";
            this.cuoc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc.PromptChar = ' ';
            this.cuoc.Size = new System.Drawing.Size(146, 25);
            this.cuoc.so_nguyen = 10;
            this.cuoc.so_tp = 2;
            this.cuoc.TabIndex = 8;
            // 
            // cuoc_tt
            // 
            appearance9.TextHAlignAsString = "Right";
            this.cuoc_tt.Appearance = appearance9;
            this.cuoc_tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_tt.gchu = "";
            this.cuoc_tt.Location = new System.Drawing.Point(293, 156);
            this.cuoc_tt.MaskInput = "{LOC}n,nnn,nnn.nn";
            this.cuoc_tt.Name = "cuoc_tt";
            this.cuoc_tt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_tt.PromptChar = ' ';
            this.cuoc_tt.Size = new System.Drawing.Size(153, 25);
            this.cuoc_tt.so_nguyen = 7;
            this.cuoc_tt.so_tp = 2;
            this.cuoc_tt.TabIndex = 11;
            // 
            // kl_tt
            // 
            appearance10.TextHAlignAsString = "Right";
            this.kl_tt.Appearance = appearance10;
            this.kl_tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.kl_tt.gchu = "";
            this.kl_tt.Location = new System.Drawing.Point(79, 160);
            // KL TT starts with six decimals here, and ma_bp_ValueChanged may overwrite that.
            this.kl_tt.MaskInput = "{LOC}n,nnn,nnn,nnn.nnnnnn";
            this.kl_tt.Name = "kl_tt";
            this.kl_tt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kl_tt.PromptChar = ' ';
            this.kl_tt.Size = new System.Drawing.Size(146, 25);
            this.kl_tt.so_nguyen = 10;
            this.kl_tt.so_tp = 0;
            this.kl_tt.TabIndex = 394;
            // 
            // kh_bangcuoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 342);
            this.Controls.Add(this.kl_tt);
            this.Controls.Add(this.cuoc_tt);
            this.Controls.Add(this.cuoc);
            this.Controls.Add(this.ma_nt);
            this.Controls.Add(this.ma_bp);
            this.Controls.Add(this.ma_vung);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bangcuoc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnmoi);
            this.Controls.Add(this.gr_bc);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kluong_den);
            this.Controls.Add(this.kluong_tu);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.ngay_adung);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.so_id);
            this.Controls.Add(this.btnNhap);
            this.Controls.Add(this.btnXoa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            // KeyPreview lets the form receive key events before the focused control does.
            this.KeyPreview = true;
            this.MaximizeBox = false;
            // This layout names the form kh_bangcuoc, while InitializeComponent names it
            // kh_bee_bangcuoc.
            this.Name = "kh_bangcuoc";
            this.Text = "Bảng cước sản phẩm chi tiết";
            // Load runs P_MOI through the same handler that InitializeComponent attaches.
            this.Load += new System.EventHandler(this.kh_bangcuoc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_bp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_vung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bangcuoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_den)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_tu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_tt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kl_tt)).EndInit();
            // Layout resumes without an immediate pass, and PerformLayout then applies it once.
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Transport is the fifth listing filter. When the hang_khong flag is off, P_LKE sends 0
        /// and ignores this value.
        /// </summary>
        private void van_tai_ValueChanged(object sender, EventArgs e)
        {
            P_LKE();
        }

        /// <summary>
        /// Sends the whole grid in one call so rows edited or pasted in place are saved together.
        /// </summary>
        private void btn_luu_grid_Click(object sender, EventArgs e)
        {
            // Copies the grid rows, including cells edited or pasted in place, into a table whose
            // columns carry the listing's names, ngay_adung among them.
            DataTable dt = grid2.Fdt_GRID_BANG(gr_lke);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Grid dates are turned into the numeric form before sending. Every row of the
                // grid is sent, not only the rows changed here.
                dt.Rows[i]["ngay_adung"] = chuyen.CNG_SO(dt.Rows[i]["ngay_adung"].ToString());
            }


            // Both the grid save and the Excel import name their table "cuoc" before it is turned
            // into XML.
            dt.TableName = "cuoc";
            // bang_xml serializes the whole table. The procedure receives it as a single XML
            // argument.
            string dt_xml = bang.bang_xml(dt);
            // The argument array has one slot, the XML text.
            object[] para = { dt_xml };
            try
            {
                // The grid is not reloaded after this call. A failure is shown with the "loi: "
                // prefix, and success shows nothing.
                dbsql.P_GOIHAM(para, "CPN_MA_CUOC_CT_GRID_NH"); 
            }
            catch (Exception ex)
            {
                // The message keeps the loi: prefix of this screen's other error messages, without
                // the closing tag.
                MessageBox.Show("loi: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs when gr_lke initializes its layout, which InitializeComponent wires for this grid.
        /// </summary>
        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Allows copying and pasting blocks of cells. In the designer the rate table, zone,
            // product and currency columns are NoEdit, so a paste can change only the ranges and
            // prices.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
        }

        /// <summary>
        /// Imports rates from the first sheet of an Excel file. The first line must hold the column
        /// names the procedure expects.
        /// </summary>
        private void btn_excel_Click(object sender, EventArgs e)
        {
            // Stays empty until a file is chosen, and the check below relies on that.
            string file_exec = string.Empty;
            // Named cuoc, the same table name the grid save uses, before bang_xml serializes it.
            DataTable dt_excel = new DataTable(); dt_excel.TableName = "cuoc";
            OpenFileDialog open_file_nhap = new OpenFileDialog();
            // Two filter entries, one for .xls files and one for .xlsx files.
            open_file_nhap.Filter = "XLS files (*.xls)|*.xls| (*.xlsx) |*.xlsx";
            open_file_nhap.Title = "Select a Excel file";
            // Cancelling the dialog leaves file_exec empty, and the method returns before any
            // connection is built.
            if (open_file_nhap.ShowDialog() == DialogResult.OK)
                file_exec = open_file_nhap.FileName;
            if (file_exec == string.Empty)
            {
                return;
            }
            try
            {
                // A new connection is made for each import, and its string depends on the file
                // type below.
                OleDbConnection conn_exec = new OleDbConnection();
                if (file_exec.Contains("xlsx"))
                {
                    // The provider is chosen by searching the whole path for "xlsx", not only the
                    // extension, so a folder name containing it also selects ACE. IMEX=1 with
                    // ImportMixedTypes=Text reads mixed columns as text, and HDR=NO keeps the
                    // header line as row 0.
                    conn_exec.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file_exec + ";Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;ImportMixedTypes=Text\";";
                }
                else
                {
                    // Jet with Excel 8.0 reads .xls files, with the same IMEX, header and
                    // mixed-type settings as the ACE branch.
                    conn_exec.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file_exec + ";Extended Properties=\"Excel 8.0;IMEX=1;HDR=NO;ImportMixedTypes=Text\";";
                }

                // Only the sheet named Sheet1 is read. Fill opens and closes the connection itself
                // because it starts closed, so nothing here opens it. A missing sheet or provider
                // throws, and the catch below shows that message.
                OleDbDataAdapter querycommand = new OleDbDataAdapter("select * from  [Sheet1$]", conn_exec);
                // If the sheet holds no rows, each header rename below fails silently, and the
                // header delete then throws into the outer catch.
                querycommand.Fill(dt_excel);
                // Walks every column read from the sheet, taking names from the header line still
                // held in row 0.
                for (int i = 0; i < dt_excel.Columns.Count; i++)
                {
                    try
                    {
                        // Each column is renamed after its header cell, replacing the default F1,
                        // F2 names. A header that repeats another name or cannot be used as a
                        // column name throws. That column then keeps its default name and the loop
                        // goes on to the next one.
                        dt_excel.Columns[i].ColumnName = dt_excel.Rows[0][i].ToString();
                    }
                    catch { }
                }
                // With HDR=NO the header line arrives as the first data row. Its cells have just
                // become the column names, so the row is marked deleted here and AcceptChanges
                // removes it. After that, Rows[0] is the first real rate and Rows.Count no longer
                // counts the header.
                dt_excel.Rows[0].Delete();
                // AcceptChanges removes the deleted header row, so the loop below sees only rates.
                dt_excel.AcceptChanges();
                // Runs over rate rows only, since the header row is gone.
                for (int i = 0; i < dt_excel.Rows.Count; i++)
                {
                    // The sheet must have a column headed ngay_ad, not ngay_adung as in the grid.
                    // Without it this line throws and the import stops before anything is sent.
                    // Each date is turned into the numeric form the save procedures use.
                    dt_excel.Rows[i]["ngay_ad"] = chuyen.CNG_SO(dt_excel.Rows[i]["ngay_ad"].ToString());
                }

                // Serialized under the table name cuoc, which was set when the table was created.
                string dt_xml = bang.bang_xml(dt_excel);
                // The whole sheet is sent in one call. Failures from here or from reading the file
                // are shown as the exception message.
                dbsql.P_GOIHAM(dt_xml, "CPN_CUOC_SP_NH_EXCEL");
                // A fixed success message, shown once the procedure call returns without throwing.
                MessageBox.Show("Cap nhat bill doi tac thanh cong");
            }
            catch (Exception ex)
            {
                // Failures in the provider, the sheet, the header delete, the date column or the
                // procedure all reach this single message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Releases the component container, and with it ultraDataSource1, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout used by the constructor. The listing binds to ultraDataSource1 with fourteen
        /// columns, including van_tai, sk_tu and sk_den.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_bcuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_vung");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_tu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_adung");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kl_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("van_tai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sk_tu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sk_den");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_bcuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_vung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_tu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_adung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kl_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("van_tai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sk_tu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sk_den");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.kl_tt = new Cthuvien.so();
            this.cuoc_tt = new Cthuvien.so();
            this.cuoc = new Cthuvien.so();
            this.ma_nt = new Cthuvien.DR_nhapE();
            this.ma_bp = new Cthuvien.DR_nhapE();
            this.ma_vung = new Cthuvien.DR_nhapE();
            this.label6 = new System.Windows.Forms.Label();
            this.bangcuoc = new Cthuvien.DR_nhapE();
            this.label2 = new System.Windows.Forms.Label();
            this.btnmoi = new System.Windows.Forms.Button();
            this.gr_bc = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label19 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.kluong_den = new Cthuvien.so();
            this.kluong_tu = new Cthuvien.so();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ngay_adung = new Cthuvien.ngay();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.so_id = new System.Windows.Forms.TextBox();
            this.btnNhap = new System.Windows.Forms.Button();
            this.btnXoa = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.van_tai = new Cthuvien.DR_nhapE();
            this.lbl_vantai = new System.Windows.Forms.Label();
            this.ngay = new Cthuvien.DR_nhapW();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_luu_grid = new System.Windows.Forms.Button();
            this.btn_excel = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.sk_tu = new Cthuvien.so();
            this.sk_den = new Cthuvien.so();
            this.cuoc_kgia = new Cthuvien.so();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kl_tt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_tt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_bp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_vung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bangcuoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_den)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_tu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.van_tai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ngay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sk_tu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sk_den)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_kgia)).BeginInit();
            this.SuspendLayout();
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
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // kl_tt
            // 
            appearance1.TextHAlignAsString = "Right";
            this.kl_tt.Appearance = appearance1;
            this.kl_tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.kl_tt.gchu = "";
            this.kl_tt.Location = new System.Drawing.Point(79, 305);
            this.kl_tt.MaskInput = "{LOC}n,nnn,nnn,nnn";
            this.kl_tt.Name = "kl_tt";
            this.kl_tt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kl_tt.PromptChar = ' ';
            this.kl_tt.Size = new System.Drawing.Size(146, 25);
            this.kl_tt.so_nguyen = 10;
            this.kl_tt.TabIndex = 10;
            // 
            // cuoc_tt
            // 
            appearance2.TextHAlignAsString = "Right";
            this.cuoc_tt.Appearance = appearance2;
            this.cuoc_tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_tt.gchu = "";
            this.cuoc_tt.Location = new System.Drawing.Point(293, 302);
            this.cuoc_tt.MaskInput = "{LOC}nn,nnn,nnn.n";
            this.cuoc_tt.Name = "cuoc_tt";
            this.cuoc_tt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_tt.PromptChar = ' ';
            this.cuoc_tt.Size = new System.Drawing.Size(153, 25);
            this.cuoc_tt.so_nguyen = 8;
            this.cuoc_tt.so_tp = 1;
            this.cuoc_tt.TabIndex = 11;
            // 
            // cuoc
            // 
            appearance3.TextHAlignAsString = "Right";
            this.cuoc.Appearance = appearance3;
            this.cuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc.gchu = "";
            this.cuoc.Location = new System.Drawing.Point(79, 260);
            this.cuoc.MaskInput = "{LOC}n,nnn,nnn,nnn.nnn";
            this.cuoc.Name = "cuoc";
            this.cuoc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc.PromptChar = ' ';
            this.cuoc.Size = new System.Drawing.Size(146, 25);
            this.cuoc.so_nguyen = 10;
            this.cuoc.so_tp = 3;
            this.cuoc.TabIndex = 8;
            // 
            // ma_nt
            // 
            this.ma_nt.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ma_nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.ma_nt.kieu = null;
            this.ma_nt.Location = new System.Drawing.Point(293, 126);
            this.ma_nt.Name = "ma_nt";
            this.ma_nt.Size = new System.Drawing.Size(153, 25);
            this.ma_nt.TabIndex = 5;
            this.ma_nt.ten = "";
            this.ma_nt.ValueChanged += new System.EventHandler(this.ma_nt_ValueChanged);
            // 
            // ma_bp
            // 
            this.ma_bp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ma_bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.ma_bp.kieu = null;
            this.ma_bp.Location = new System.Drawing.Point(293, 77);
            this.ma_bp.Name = "ma_bp";
            this.ma_bp.Size = new System.Drawing.Size(153, 25);
            this.ma_bp.TabIndex = 3;
            this.ma_bp.ten = "";
            this.ma_bp.ValueChanged += new System.EventHandler(this.ma_bp_ValueChanged);
            // 
            // ma_vung
            // 
            this.ma_vung.DisplayMember = "ten";
            this.ma_vung.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ma_vung.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.ma_vung.kieu = null;
            this.ma_vung.Location = new System.Drawing.Point(79, 125);
            this.ma_vung.Name = "ma_vung";
            this.ma_vung.Size = new System.Drawing.Size(146, 25);
            this.ma_vung.TabIndex = 4;
            this.ma_vung.ten = "";
            this.ma_vung.ValueMember = "ma";
            this.ma_vung.ValueChanged += new System.EventHandler(this.ma_vung_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label6.Location = new System.Drawing.Point(8, 312);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 15);
            this.label6.TabIndex = 393;
            this.label6.Text = "KL TT";
            // 
            // bangcuoc
            // 
            this.bangcuoc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.bangcuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.bangcuoc.kieu = null;
            this.bangcuoc.Location = new System.Drawing.Point(79, 80);
            this.bangcuoc.Name = "bangcuoc";
            this.bangcuoc.Size = new System.Drawing.Size(146, 25);
            this.bangcuoc.TabIndex = 2;
            this.bangcuoc.ten = "";
            this.bangcuoc.ValueChanged += new System.EventHandler(this.bangcuoc_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label2.Location = new System.Drawing.Point(231, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 389;
            this.label2.Text = "Nguyên tệ";
            // 
            // btnmoi
            // 
            this.btnmoi.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnmoi.Location = new System.Drawing.Point(193, 366);
            this.btnmoi.Name = "btnmoi";
            this.btnmoi.Size = new System.Drawing.Size(52, 26);
            this.btnmoi.TabIndex = 13;
            this.btnmoi.Text = "Mới";
            this.btnmoi.UseVisualStyleBackColor = true;
            this.btnmoi.Click += new System.EventHandler(this.btnmoi_Click);
            // 
            // gr_bc
            // 
            this.gr_bc.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gr_bc.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_bc.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.gr_bc.DisplayLayout.GroupByBox.Hidden = true;
            this.gr_bc.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.gr_bc.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.gr_bc.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gr_bc.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gr_bc.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bc.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.gr_bc.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            this.gr_bc.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gr_bc.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.gr_bc.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gr_bc.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_bc.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gr_bc.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_bc.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.gr_bc.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Horizontal;
            this.gr_bc.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_bc.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gr_bc.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gr_bc.Location = new System.Drawing.Point(11, 396);
            this.gr_bc.Name = "gr_bc";
            this.gr_bc.Size = new System.Drawing.Size(33, 17);
            this.gr_bc.TabIndex = 16;
            this.gr_bc.Visible = false;
            this.gr_bc.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_bc_ClickCell);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label19.Location = new System.Drawing.Point(10, 87);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 15);
            this.label19.TabIndex = 388;
            this.label19.Text = "Bảng cước";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label5.Location = new System.Drawing.Point(231, 311);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 15);
            this.label5.TabIndex = 385;
            this.label5.Text = "Cước TT";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label7.Location = new System.Drawing.Point(10, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 15);
            this.label7.TabIndex = 375;
            this.label7.Text = "Mã vùng";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label1.Location = new System.Drawing.Point(10, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 374;
            this.label1.Text = "Khối lượng";
            // 
            // kluong_den
            // 
            appearance5.TextHAlignAsString = "Right";
            this.kluong_den.Appearance = appearance5;
            this.kluong_den.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.kluong_den.gchu = "";
            this.kluong_den.Location = new System.Drawing.Point(293, 212);
            this.kluong_den.MaskInput = "{LOC}n,nnn,nnn,nnn";
            this.kluong_den.Name = "kluong_den";
            this.kluong_den.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong_den.PromptChar = ' ';
            this.kluong_den.Size = new System.Drawing.Size(153, 25);
            this.kluong_den.so_nguyen = 10;
            this.kluong_den.TabIndex = 7;
            // 
            // kluong_tu
            // 
            appearance6.TextHAlignAsString = "Right";
            this.kluong_tu.Appearance = appearance6;
            this.kluong_tu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.kluong_tu.gchu = "";
            this.kluong_tu.Location = new System.Drawing.Point(79, 215);
            this.kluong_tu.MaskInput = "{LOC}n,nnn,nnn,nnn";
            this.kluong_tu.Name = "kluong_tu";
            this.kluong_tu.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong_tu.PromptChar = ' ';
            this.kluong_tu.Size = new System.Drawing.Size(146, 25);
            this.kluong_tu.so_nguyen = 10;
            this.kluong_tu.TabIndex = 6;
            // 
            // gr_lke
            // 
            this.gr_lke.DataSource = this.ultraDataSource1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Bảng cước";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Mã vùng";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 70;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Loại sp";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 60;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "KL từ";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 50;
            ultraGridColumn7.Header.Caption = "KL đến";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 50;
            ultraGridColumn8.Header.Caption = "Cước";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 60;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "Cước TT";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 60;
            ultraGridColumn11.Header.Caption = "KL TT";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 60;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Số kiện ";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.Caption = "SK đến";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_lke.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gr_lke.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gr_lke.Location = new System.Drawing.Point(463, 40);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(747, 347);
            this.gr_lke.TabIndex = 0;
            this.gr_lke.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gr_lke_InitializeLayout);
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
            // 
            // ngay_adung
            // 
            appearance8.TextHAlignAsString = "Center";
            this.ngay_adung.Appearance = appearance8;
            this.ngay_adung.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_adung.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.ngay_adung.f_sht_tkhao = "";
            this.ngay_adung.f_tkhao = "";
            this.ngay_adung.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_adung.kieu_date = false;
            this.ngay_adung.kieu_luu = Cthuvien.ngay.kieu.so;
            this.ngay_adung.ktra = false;
            this.ngay_adung.Location = new System.Drawing.Point(79, 40);
            this.ngay_adung.Name = "ngay_adung";
            this.ngay_adung.nhap = false;
            this.ngay_adung.PromptChar = ' ';
            this.ngay_adung.Size = new System.Drawing.Size(146, 20);
            this.ngay_adung.TabIndex = 1;
            this.ngay_adung.ten = "";
            this.ngay_adung.Text = "21/02/2024";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label10.Location = new System.Drawing.Point(10, 267);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 15);
            this.label10.TabIndex = 373;
            this.label10.Text = "Cước phí";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label9.Location = new System.Drawing.Point(231, 195);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 15);
            this.label9.TabIndex = 372;
            this.label9.Text = "Đến ";
            // 
            // so_id
            // 
            this.so_id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.so_id.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.so_id.Location = new System.Drawing.Point(502, 373);
            this.so_id.Name = "so_id";
            this.so_id.Size = new System.Drawing.Size(153, 22);
            this.so_id.TabIndex = 9;
            this.so_id.Visible = false;
            // 
            // btnNhap
            // 
            this.btnNhap.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNhap.Location = new System.Drawing.Point(40, 366);
            this.btnNhap.Name = "btnNhap";
            this.btnNhap.Size = new System.Drawing.Size(58, 26);
            this.btnNhap.TabIndex = 12;
            this.btnNhap.Text = "Lưu";
            this.btnNhap.UseVisualStyleBackColor = true;
            this.btnNhap.Click += new System.EventHandler(this.btnNhap_Click);
            // 
            // btnXoa
            // 
            this.btnXoa.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnXoa.Location = new System.Drawing.Point(265, 366);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(56, 26);
            this.btnXoa.TabIndex = 14;
            this.btnXoa.Text = "Xóa";
            this.btnXoa.UseVisualStyleBackColor = true;
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label4.Location = new System.Drawing.Point(10, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 15);
            this.label4.TabIndex = 370;
            this.label4.Text = "Ngày AD";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label3.Location = new System.Drawing.Point(231, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 369;
            this.label3.Text = "Loại BP";
            // 
            // van_tai
            // 
            this.van_tai.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.van_tai.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.van_tai.kieu = null;
            this.van_tai.Location = new System.Drawing.Point(293, 41);
            this.van_tai.Name = "van_tai";
            this.van_tai.Size = new System.Drawing.Size(153, 25);
            this.van_tai.TabIndex = 394;
            this.van_tai.ten = "";
            this.van_tai.Visible = false;
            this.van_tai.ValueChanged += new System.EventHandler(this.van_tai_ValueChanged);
            // 
            // lbl_vantai
            // 
            this.lbl_vantai.AutoSize = true;
            this.lbl_vantai.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lbl_vantai.Location = new System.Drawing.Point(231, 43);
            this.lbl_vantai.Name = "lbl_vantai";
            this.lbl_vantai.Size = new System.Drawing.Size(44, 15);
            this.lbl_vantai.TabIndex = 395;
            this.lbl_vantai.Text = "Vận tải";
            this.lbl_vantai.Visible = false;
            // 
            // ngay
            // 
            this.ngay.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ngay.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ngay.DisplayLayout.Appearance = appearance9;
            this.ngay.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ngay.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ngay.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ngay.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.ngay.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ngay.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.ngay.DisplayLayout.MaxColScrollRegions = 1;
            this.ngay.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ngay.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ngay.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.ngay.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ngay.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.ngay.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ngay.DisplayLayout.Override.CellAppearance = appearance16;
            this.ngay.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ngay.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ngay.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.ngay.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ngay.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ngay.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.ngay.DisplayLayout.Override.RowAppearance = appearance19;
            this.ngay.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ngay.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.ngay.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ngay.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ngay.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ngay.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ngay.kieu = null;
            this.ngay.Location = new System.Drawing.Point(183, 3);
            this.ngay.Name = "ngay";
            this.ngay.Size = new System.Drawing.Size(111, 22);
            this.ngay.TabIndex = 396;
            this.ngay.ten = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label8.Location = new System.Drawing.Point(117, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.TabIndex = 397;
            this.label8.Text = "Lịch sử";
            // 
            // btn_luu_grid
            // 
            this.btn_luu_grid.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_luu_grid.Location = new System.Drawing.Point(104, 366);
            this.btn_luu_grid.Name = "btn_luu_grid";
            this.btn_luu_grid.Size = new System.Drawing.Size(83, 26);
            this.btn_luu_grid.TabIndex = 398;
            this.btn_luu_grid.Text = "Lưu lưới";
            this.btn_luu_grid.UseVisualStyleBackColor = true;
            this.btn_luu_grid.Click += new System.EventHandler(this.btn_luu_grid_Click);
            // 
            // btn_excel
            // 
            this.btn_excel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_excel.Location = new System.Drawing.Point(342, 366);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(90, 26);
            this.btn_excel.TabIndex = 399;
            this.btn_excel.Text = "Nhập Excel";
            this.btn_excel.UseVisualStyleBackColor = true;
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label11.Location = new System.Drawing.Point(8, 177);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 15);
            this.label11.TabIndex = 400;
            this.label11.Text = "Số kiện";
            // 
            // sk_tu
            // 
            appearance21.TextHAlignAsString = "Right";
            this.sk_tu.Appearance = appearance21;
            this.sk_tu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.sk_tu.gchu = "";
            this.sk_tu.Location = new System.Drawing.Point(79, 170);
            this.sk_tu.MaskInput = "{LOC}n,nnn,nnn,nnn";
            this.sk_tu.Name = "sk_tu";
            this.sk_tu.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.sk_tu.PromptChar = ' ';
            this.sk_tu.Size = new System.Drawing.Size(146, 25);
            this.sk_tu.so_nguyen = 10;
            this.sk_tu.TabIndex = 401;
            // 
            // sk_den
            // 
            appearance22.TextHAlignAsString = "Right";
            this.sk_den.Appearance = appearance22;
            this.sk_den.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.sk_den.gchu = "";
            this.sk_den.Location = new System.Drawing.Point(293, 166);
            this.sk_den.MaskInput = "{LOC}n,nnn,nnn,nnn";
            this.sk_den.Name = "sk_den";
            this.sk_den.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.sk_den.PromptChar = ' ';
            this.sk_den.Size = new System.Drawing.Size(153, 25);
            this.sk_den.so_nguyen = 10;
            this.sk_den.TabIndex = 402;
            // 
            // cuoc_kgia
            // 
            appearance23.TextHAlignAsString = "Right";
            this.cuoc_kgia.Appearance = appearance23;
            this.cuoc_kgia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_kgia.gchu = "";
            this.cuoc_kgia.Location = new System.Drawing.Point(293, 258);
            this.cuoc_kgia.MaskInput = "{LOC}n,nnn,nnn,nnn.nnn";
            this.cuoc_kgia.Name = "cuoc_kgia";
            this.cuoc_kgia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_kgia.PromptChar = ' ';
            this.cuoc_kgia.Size = new System.Drawing.Size(153, 25);
            this.cuoc_kgia.so_nguyen = 10;
            this.cuoc_kgia.so_tp = 3;
            this.cuoc_kgia.TabIndex = 403;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label12.Location = new System.Drawing.Point(231, 267);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 15);
            this.label12.TabIndex = 404;
            this.label12.Text = "% khai giá";
            // 
            // kh_bee_bangcuoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1222, 407);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cuoc_kgia);
            this.Controls.Add(this.sk_den);
            this.Controls.Add(this.sk_tu);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.btn_luu_grid);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ngay);
            this.Controls.Add(this.van_tai);
            this.Controls.Add(this.lbl_vantai);
            this.Controls.Add(this.kl_tt);
            this.Controls.Add(this.cuoc_tt);
            this.Controls.Add(this.cuoc);
            this.Controls.Add(this.ma_nt);
            this.Controls.Add(this.ma_bp);
            this.Controls.Add(this.ma_vung);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bangcuoc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnmoi);
            this.Controls.Add(this.gr_bc);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kluong_den);
            this.Controls.Add(this.kluong_tu);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.ngay_adung);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.so_id);
            this.Controls.Add(this.btnNhap);
            this.Controls.Add(this.btnXoa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "kh_bee_bangcuoc";
            this.Text = "Bảng cước sản phẩm chi tiết";
            this.Load += new System.EventHandler(this.kh_bangcuoc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kl_tt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_tt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_bp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_vung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bangcuoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_den)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_tu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.van_tai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ngay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sk_tu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sk_den)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_kgia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
