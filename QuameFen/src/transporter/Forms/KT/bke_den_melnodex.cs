/*
 * Confirms the arrival of incoming shipment lists for the sending unit chosen in ma_dtac and the
 * date in ngay_ht. The side tabs hold the confirmed, pending and per-province lists; they are
 * reloaded from the date whenever it changes and after every save or delete. Clicking a list,
 * typing a list id or scanning a bill number loads that list's bills into gr_lke, or into the
 * hidden gr_lke1. The user marks rows with "X", and btn_xn_Click sends the table as XML to one of
 * several stored procedures, picked by unit. State passes between handlers through b_so_id_ctu
 * (the raw list id), the so_id_ctu box (the short id built from it) and b_dt_dvi (the unit rows
 * that supply loai and ma_tp), and nhan_bke_Load must fill these before any handler reads
 * ma_dtac.SelectedValue.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Cthuvien;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace transporter.Forms.KT
{
    public partial class bke_den_melnodex : fnhap
    {
        /// <summary>
        /// Raw id of the list now on screen; "0" means none. It is set by the list loaders and
        /// BILL_CT, and read by the delete button and by the CPN_KT_XN_BP_DEN_CTY_KHAC save path.
        /// </summary>
        public string b_so_id_ctu = "0";
        public string b_so_id_sdbs = "0";

        /// <summary>
        /// "1" just after Enter was pressed in so_hieu, so that so_hieu_Leave pulls focus back
        /// once; any other key sets it back to "0".
        /// </summary>
        public string b_so_hieu_enter = "0";

        /// <summary>
        /// Unit rows from CPN_DVI_LKE, bound to ma_dtac. The save, bill and list code look up a
        /// unit's loai and ma_tp columns here by its ma.
        /// </summary>
        public System.Data.DataTable b_dt_dvi = null;
        public bke_den_melnodex()
        {
            InitializeComponent();
        }

        private void nhan_bke_Load(object sender, EventArgs e)
        {
            ngay_ht.Text = DateTime.Now.ToString("dd/MM/yyyy");
            gio.Text = DateTime.Now.ToString("HH:mm");
            // The unit table is loaded and run through bang.P_BO_HANG with the user's own ma_dvi
            // before it is bound, so the combo shows the table as left by that call.
            b_dt_dvi = dbsql.Fdt_LKE("CPN_DVI_LKE");
            se.se_nsd b_nsd = se.Fse_KTRA();
            bang.P_BO_HANG(ref b_dt_dvi, "ma", b_nsd.ma_dvi);
            ma_dtac.DataSource = b_dt_dvi; ma_dtac.DisplayMember = "ten"; ma_dtac.ValueMember = "ma";
            // The three side lists depend only on the date just written into ngay_ht. The
            // TextChanged handler also reloads them whenever that text changes.
            P_LKE_XN();
            P_LKE_CHO_XN();
            P_LKE_TINH_PHAT();
            // Gives the list name a default built from the current time, so a save never goes out
            // with an empty name. ten_ctu_Leave applies the same rule.
            if(ten_ctu.Text.Trim()=="")
            {
                ten_ctu.Text = DateTime.Now.ToString("MM/dd/HHMMss");
            }
        }




        /// <summary>
        /// Loads the bills held for the selected unit on the chosen date (CPN_BP_DEN_TON) into
        /// gr_lke. It clears b_so_id_ctu first, because these bills belong to no list. Its only
        /// wired caller is the hidden btn_ton.
        /// </summary>
        private void P_LKE()
        {

            b_so_id_ctu = "0";


            string b_ma_dtac = ma_dtac.SelectedValue.ToString();

            // CNG_SO turns the date text into an integer for the procedure. The side-list loaders
            // use CNG_CSO on the same text instead.
            int b_ngay_kt = chuyen.CNG_SO(ngay_ht.Text);
            DataTable dt = dbsql.Fdt_LKE(new object[] { b_ma_dtac, b_ngay_kt }, "CPN_BP_DEN_TON");
            bang.bang_ultra(ref ultraDataSource1, dt, 0);
            gr_lke.DataSource = ultraDataSource1;
        }

        /// <summary>
        /// The three side-list loaders work the same way: each sends the date to its own procedure
        /// and binds the returned DataTable straight to the grid, in place of the designer's
        /// UltraDataSource.
        /// </summary>
        private void P_LKE_XN()
        {
            string ngay_ht1 = chuyen.CNG_CSO(ngay_ht.Text);
            DataTable dt = dbsql.Fdt_LKE(new object[] { ngay_ht1 }, "CPN_BP_DEN_XN_LKE_1");
            gr_ctu_xn.DataSource = dt;
        }

        private void P_LKE_CHO_XN()
        {
            string ngay_ht1 = chuyen.CNG_CSO(ngay_ht.Text);
            DataTable dt = dbsql.Fdt_LKE(new object[] { ngay_ht1 }, "CPN_BP_DEN_CHO_XN_LKE");
            gr_ctu_cho_xn.DataSource = dt;
        }
        private void P_LKE_TINH_PHAT()
        {
            string ngay_ht1 = chuyen.CNG_CSO(ngay_ht.Text);
            DataTable dt = dbsql.Fdt_LKE(new object[] { ngay_ht1 }, "CPN_BP_DEN_TINH_PHAT_CTU_LKE");
            gr_tinh.DataSource = dt;
        }


        /// <summary>
        /// Opens a list by its raw id. It stores the id, builds the short display id, loads the
        /// bills through CHUNG_TU_DEN, then copies that list's header fields from the confirmed
        /// list into the form.
        /// </summary>
        private void CHUYEN_HANG(string b_so_id_ct)
        {
            b_so_id_ctu = b_so_id_ct;
            se.se_nsd b_nsd = se.Fse_KTRA();
            string b_ma_dtac = ma_dtac.SelectedValue.ToString();
            // The display id is the unit code plus characters 8 to 13 of the raw id. For example,
            // unit "101" and raw id "12345678901234" give "101" + "901234" = "101901234", nine
            // characters, the length btn_xn_Click requires. A raw id shorter than 14 characters
            // makes Substring throw, and this method does not catch it.
            so_id_ctu.Text = b_ma_dtac + b_so_id_ct.Substring(8, 6);
            CHUNG_TU_DEN(so_id_ctu.Text);
            DataTable d5 = grid2.Fdt_GRID_BANG(gr_ctu_xn);
            // The row is matched on the raw id in gr_ctu_xn. If no row matches, the empty catch
            // leaves the header fields as they were.
            int b_so_dong = bang.Fi_TIM_ROW(d5, "so_id_ctu", b_so_id_ctu);
            try
            {
                DataRow db_row5 = d5.Rows[b_so_dong];
                // The comma list names the columns copied into the form, and each matches the name
                // of a control on this form.
                form.P_ROW_TEXT(this, db_row5, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as CHUYEN_HANG, but takes the unit from the clicked row rather than from the combo,
        /// and loads the bills through CHUNG_TU_DEN_MA_BKE.
        /// </summary>
        private void CHUYEN_HANG_MA_BAKE(string b_so_id_ct,string b_ma_dtac)
        {
            b_so_id_ctu = b_so_id_ct;
            se.se_nsd b_nsd = se.Fse_KTRA();
            
            so_id_ctu.Text = b_ma_dtac + b_so_id_ct.Substring(8, 6);
            CHUNG_TU_DEN_MA_BKE(so_id_ctu.Text, b_ma_dtac);
            DataTable d5 = grid2.Fdt_GRID_BANG(gr_ctu_xn);
            int b_so_dong = bang.Fi_TIM_ROW(d5, "so_id_ctu", b_so_id_ctu);
            try
            {
                DataRow db_row5 = d5.Rows[b_so_dong];
                form.P_ROW_TEXT(this, db_row5, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
            }
            catch
            {
            }
        }


        /// <summary>
        /// Loads one list's bills from its display id. The procedure returns two tables: table 0 is
        /// the list header (bc_gui, bc_phat, ten_ctu, ten_bc_gui, ngay_gui) and table 1 holds the
        /// bills. If there is no header row, nothing on the form changes.
        /// </summary>
        private void CHUNG_TU_DEN(string b_so_id_ct)
        {

            string b_ma_dtac = "";
            try
            {
                b_ma_dtac = ma_dtac.SelectedValue.ToString();
            }
            catch { }
            se.se_nsd b_nsd = se.Fse_KTRA();
            string birieng = "0";
            string ma_tp = "";
            try
            {
                // loai and ma_tp are read from the unit's row in b_dt_dvi. If the lookup fails,
                // the catch keeps the defaults "0" and "".
                birieng = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_ma_dtac)]["loai"].ToString();
                ma_tp = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_ma_dtac)]["ma_tp"].ToString();
            }
            catch { }
            object[] p = new object[] { b_so_id_ct, b_ma_dtac };
            string ten_sp = "CPN_CTU_DEN_CT_MA_BKE_1";
            DataSet ds = dbsql.Fds_LKE(p, ten_sp);
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {

                try
                {
                    // Switches the combo to the list's sending unit and uses that unit's display
                    // name as the list name. Later steps such as btn_xn_Click read the unit from
                    // the combo, so this step decides which unit the save goes to.
                    ma_dtac.SelectedValue = dt.Rows[0]["bc_gui"].ToString();
                    ten_ctu.Text = ma_dtac.Text;
                    so_id_ctu.ReadOnly = true;
                }
                catch
                {
                }
                DataTable dt1 = ds.Tables[1];

                // When bc_phat is "1" the bills go to the visible gr_lke. Otherwise they go to
                // gr_lke1, which the designer hides, and a message tells the user the list was
                // found. btn_xn_Click reads gr_lke1 only when gr_lke has no rows.
                if (dt.Rows[0]["bc_phat"].ToString() == "1")
                {
                    bang.bang_ultra(ref ultraDataSource1, dt1);
                    gr_lke.DataSource = ultraDataSource1;
                }
                else
                {
                    bang.bang_ultra(ref ultraDataSource5, dt1);
                    gr_lke1.DataSource = ultraDataSource5;
                    try
                    {
                        MessageBox.Show("Thông báo: Tìm thấy 1 túi thư tên " + dt.Rows[0]["ten_ctu"] + " gửi từ :" + dt.Rows[0]["ten_bc_gui"] +
                                          " ngày gửi " + dt.Rows[0]["ngay_gui"] + " , Bạn hãy click 'Lưu' để hoàn thành xác nhận đến!"
                                         );
                    }
                    catch
                    {
                    }

                }
            }

        }
        /// <summary>
        /// Does the same as CHUNG_TU_DEN, with the unit passed in, but fills the header from the
        /// clicked row in gr_ctu_xn instead of changing the combo. Its message text also differs.
        /// </summary>
        private void CHUNG_TU_DEN_MA_BKE(string b_so_id_ct, string b_ma_dtac)
        {
            string b_ma_dtac1 = ma_dtac.SelectedValue.ToString();
            se.se_nsd b_nsd = se.Fse_KTRA();
            string birieng = "0";
            string ma_tp = "";
            try
            {
                birieng = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_ma_dtac1)]["loai"].ToString();
                ma_tp = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_ma_dtac1)]["ma_tp"].ToString();
            }
            catch { }
            object[] p = new object[] { b_so_id_ct, b_ma_dtac };
            string ten_sp = "CPN_CTU_DEN_CT_MA_BKE_1";
            DataSet ds = dbsql.Fds_LKE(p, ten_sp);
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The row is matched on b_so_id_ctu, which the caller has already set.
                DataTable d5 = grid2.Fdt_GRID_BANG(gr_ctu_xn);
                int b_so_dong = bang.Fi_TIM_ROW(d5, "so_id_ctu", b_so_id_ctu);
                try
                {
                    DataRow db_row5 = d5.Rows[b_so_dong];
                    form.P_ROW_TEXT(this, db_row5, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
                    so_id_ctu.ReadOnly = true;
                }
                catch
                {
                }
                DataTable dt1 = ds.Tables[1];
                if (dt.Rows[0]["bc_phat"].ToString() == "1")
                {
                    bang.bang_ultra(ref ultraDataSource1, dt1);
                    gr_lke.DataSource = ultraDataSource1;
                }
                else
                {
                    bang.bang_ultra(ref ultraDataSource5, dt1);
                    gr_lke1.DataSource = ultraDataSource5;
                    try
                    {
                        MessageBox.Show("Thông báo: Tìm thấy 1 túi thư tên " + dt.Rows[0]["ten_ctu"] + " gửi từ :" + dt.Rows[0]["ten_bc_gui"] +
                                          " ngày gửi " + dt.Rows[0]["ngay_gui"] + "!"
                                         );
                    }
                    catch
                    {
                    }

                }
            }
        }

        private void gr_ctu_ClickCell(object sender, ClickCellEventArgs e)
        {
            b_so_id_ctu = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();

            CHUYEN_HANG(b_so_id_ctu);
        }

        private void ngay_kh_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Saves the marked bills of the current list as received. It turns the table into XML,
        /// checks the date and the list id, picks a procedure, then reloads the side lists and
        /// clears the form. A SqlException or any other failure is shown to the user, and the form
        /// keeps its data.
        /// </summary>
        private void btn_xn_Click(object sender, EventArgs e)
        {
            // Saving is refused while chk_lactuyen is checked. The designer hides that box, so it
            // starts unchecked.
            if(chk_lactuyen.Checked)
            {
                MessageBox.Show("loi: che do tim lac tuyen");
                return;
            }
            se.se_nsd b_nsd = se.Fse_KTRA();
            // Takes the visible grid's rows, or the hidden gr_lke1's rows when gr_lke is empty,
            // which is the case after CHUNG_TU_DEN routed a list there.
            DataTable db_tam = grid2.Fdt_GRID_BANG(gr_lke);
            if(db_tam.Rows.Count<1)
            {
                db_tam = grid2.Fdt_GRID_BANG(gr_lke1);
            }
           


            // Runs bang.P_BO_HANG over xac_nhan with the value "", the marker a bill has before
            // gr_lke_ClickCell or BILL_CT sets it to "X". Lowercase column names and the table
            // name "bp" set the form of the XML built from the table.
            bang.P_BO_HANG(ref db_tam, "xac_nhan", "");
            bang.P_TENCOL_LOW(ref db_tam);
            db_tam.TableName = "bp";
            string b_xml = bang.bang_xml(db_tam);


            int b_ngay_kt = chuyen.CNG_SO(ngay_ht.Text);
            // One fixed value returned by CNG_SO is rejected with a date error before any database
            // call.
            if (b_ngay_kt == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }
            // The display id must be exactly nine characters, as built in CHUYEN_HANG. An empty
            // box, as left by P_MOI, fails this check.
            if (so_id_ctu.Text.Length != 9)
            {
                MessageBox.Show("Lỗi: Chưa xác định bảng kê đến");
                return;
            }
            string birieng = "0";
            string ma_tp = "";
            string b_ma_gui1 = chuyen.OBJ_S(ma_dtac.SelectedValue);
            try
            {
                // birieng, the unit's loai, picks the CTY_KHAC procedure below.
                birieng = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_ma_gui1)]["loai"].ToString();
                ma_tp = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", b_ma_gui1)]["ma_tp"].ToString();
            }
            catch { }

            object[] _p = new Object[] { b_xml, b_ngay_kt, chuyen.OBJ_S(ma_dtac.SelectedValue), so_id_ctu.Text, 
                ten_ctu.Text, chuyen.OBJ_S(tui_so.Value), gio.Text };
            // _p sends the display id from the box, for example "101901234". _p1, used only for
            // CPN_KT_XN_BP_DEN_CTY_KHAC, sends the raw id b_so_id_ctu instead, for example
            // "12345678901234".
            object[] _p1 = new Object[] { b_xml, b_ngay_kt, chuyen.OBJ_S(ma_dtac.SelectedValue), b_so_id_ctu, 
                ten_ctu.Text, chuyen.OBJ_S(tui_so.Value), gio.Text };
            try
            {
                string ten_sp = "CPN_KT_XN_BP_DEN_1";
                string kieubke = "";
                try
                {
                    // If the setting "kieu_000" is "C", CPN_KT_XN_BP_DEN_MA_BKE becomes the
                    // default procedure. If reading the setting fails, CPN_KT_XN_BP_DEN_1 is kept.
                    if (lenh.FQL_KTRA("kieu_000") == "C")
                        kieubke = "000";
                }
                catch { }
                if (kieubke == "000")
                {
                    ten_sp = "CPN_KT_XN_BP_DEN_MA_BKE";
                }
                // The checks run in order. A selected unit equal to the user's own unit always
                // uses CPN_KT_XN_BP_GD_DEN, whatever the setting; otherwise a loai of "1" uses
                // CTY_KHAC; every other unit uses the default chosen above.
                if (b_nsd.ma_dvi == ma_dtac.SelectedValue.ToString())
                {
                    ten_sp = "CPN_KT_XN_BP_GD_DEN";
                    dbsql.P_GOIHAM(_p, ten_sp);
                }
                else if(birieng=="1")
                {
                    ten_sp = "CPN_KT_XN_BP_DEN_CTY_KHAC";
                    dbsql.P_GOIHAM(_p1, ten_sp);
                }
                else
                {
                    dbsql.P_GOIHAM(_p, ten_sp); 
                }
                // Runs only after the procedure call succeeds, so a failed save leaves the grid
                // and the list id in place for another try.
                P_LKE_XN();
                P_LKE_CHO_XN();
                P_LKE_TINH_PHAT();
                ultraDataSource1.Rows.Clear();
                so_id_ctu.Text = "";
                MessageBox.Show("Xác nhận số liệu đến thành công");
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

       

        private void ngay_nh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                P_LKE();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            P_MOI();
            P_LKE_XN();
            P_LKE_CHO_XN();
            P_LKE_TINH_PHAT();
        }

     

        /// <summary>
        /// Opens a confirmed list using the raw id and unit from the clicked row. A missing active
        /// row, an empty cell or a raw id shorter than 14 characters is swallowed by the catch.
        /// </summary>
        private void gr_ctu_xn_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                b_so_id_ctu = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                string ma_dtac = gr_ctu_xn.ActiveRow.Cells["ma_dtac"].Value.ToString().Trim();
                CHUYEN_HANG_MA_BAKE(b_so_id_ctu, ma_dtac);

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Rebuilds gr_lke from its own rows after bang.P_DON on xac_nhan, then returns focus to
        /// the grid.
        /// </summary>
        private void btnchon_Click(object sender, EventArgs e)
        {
            DataTable db_tam = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_DON(ref db_tam, "xac_nhan");
            bang.bang_ultra(ref ultraDataSource1, db_tam);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        /// <summary>
        /// Rebuilds gr_lke after bang.P_BO_HANG on xac_nhan with "X", the mark that
        /// gr_lke_ClickCell and BILL_CT set.
        /// </summary>
        private void btn_bo_Click(object sender, EventArgs e)
        {
            DataTable db_tam = grid2.Fdt_GRID_BANG(gr_lke);
            bang.P_BO_HANG(ref db_tam, "xac_nhan", "X");
            bang.bang_ultra(ref ultraDataSource1, db_tam);
            gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ", "Xóa Chứng từ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The delete uses the raw id b_so_id_ctu, not the box text, so it acts on the list
                // last opened through one of the loaders or BILL_CT.
                object[] _p = new Object[] { b_so_id_ctu };
                try
                {
                    dbsql.P_GOIHAM(_p, "CPN_XN_DEN_XOA");
                    ultraDataSource1.Rows.Clear();
                    gr_lke.DataSource = ultraDataSource1;
                    btn_moi.Focus();
                    P_LKE_XN();
                    P_LKE_CHO_XN();
                    P_LKE_TINH_PHAT();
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

        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        /// <summary>
        /// Clears the list id, the name and the bills and unlocks the id box. With the box empty,
        /// the next bill scan in BILL_CT adopts that bill's list instead of adding to the current
        /// one.
        /// </summary>
        private void P_MOI()
        {
            b_so_id_ctu = "0";
            so_id_ctu.Text = "";
            so_id_ctu.ReadOnly = false;
            ten_ctu.Text = "";
            ultraDataSource1.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
            so_hieu.Focus();
        }

        /// <summary>
        /// A click on the xac_nhan cell switches it between "" and "X". Any other value is left as
        /// it is, and clicks on other cells do nothing.
        /// </summary>
        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (gr_lke.ActiveCell != null)
            {
                int b_dong = grid2.Fi_TIM_ROW(gr_lke);
                string b_truong = gr_lke.ActiveCell.Column.Key;
                if (b_truong == "xac_nhan")
                {
                    if (gr_lke.Rows[b_dong].Cells["xac_nhan"].Value.ToString() == "")
                    {
                        gr_lke.Rows[b_dong].Cells["xac_nhan"].Value = "X";
                    }
                    else if (gr_lke.Rows[b_dong].Cells["xac_nhan"].Value.ToString() == "X")
                    {
                        gr_lke.Rows[b_dong].Cells["xac_nhan"].Value = "";
                    }

                }
            }
        }

        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            P_LKE_XN();
            P_LKE_CHO_XN();
            P_LKE_TINH_PHAT();
        }

        private void ma_dtac_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, looks up the typed bill, then clears the box and keeps focus there so the next
        /// bill can be entered at once.
        /// </summary>
        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BILL_CT();
                so_hieu.Text = "";
                so_hieu.Focus();
                
                // BILL_CT may activate a grid cell, which can take focus away; the flag lets
                // so_hieu_Leave bring focus back one time.
                b_so_hieu_enter = "1";
            }
            else
            {
                b_so_hieu_enter = "0";
            }
        }
        /// <summary>
        /// Handles one scanned bill. A bill already in gr_lke is just marked. Otherwise the code
        /// finds which list holds it: with no list open, it opens that list and marks the bill;
        /// with a list open, it loads the bill's details, or in chk_lactuyen mode it looks the bill
        /// up and opens its list and date.
        /// </summary>
        private void BILL_CT()
        {
            string so_hieu1 = so_hieu.Text.ToUpper();
            
            // The bill number is upper-cased before the search, so typing in lower case still
            // finds it.
            int i_tim = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu1);
            if (i_tim >= 0)
            {
                gr_lke.Rows[i_tim].Cells["so_hieu"].Activate();
                gr_lke.Rows[i_tim].Cells["xac_nhan"].Value = "X";
            }
            else
            {
                string ma_dtac1 = ma_dtac.SelectedValue.ToString();
                string birieng = "0";
                string ma_tp = "";
                try
                {
                    birieng = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", ma_dtac1)]["loai"].ToString();
                    ma_tp = b_dt_dvi.Rows[bang.Fi_TIM_ROW(b_dt_dvi, "ma", ma_dtac1)]["ma_tp"].ToString();
                }
                catch
                { }
                object[] _p = new Object[] { so_hieu1, ma_dtac1 };
                object[] _p1 = new Object[] { so_hieu1, ma_tp, ma_dtac1 };
                //kiểm tra có bảng kê đến hay chưa
                DataTable dt_ctu = null;
                // A unit whose loai is "1" is searched with its ma_tp added to the parameters,
                // through a separate procedure.
                if (birieng == "1")
                {
                    dt_ctu = dbsql.Fdt_LKE(_p1, "CPN_SO_HIEU_DEN_CTU_CTY_KHAC");
                }
                else
                    dt_ctu=dbsql.Fdt_LKE(_p, "CPN_SO_HIEU_DEN_CTU");
                if(dt_ctu.Rows.Count>0)
                {
                    string so_id = dt_ctu.Rows[0]["so_id"].ToString();
                    string so_id_ctu = dt_ctu.Rows[0]["so_id_ctu"].ToString();
                    // Both so_id and so_id_ctu here are local strings read from the result. The
                    // local so_id_ctu hides the text box field, so the box is reached through
                    // this.so_id_ctu.
                    if (this.so_id_ctu.Text == "0" || this.so_id_ctu.Text == "")//chua xac dinh nhung bill trong bang ke
                    {
                        
                        // The display id is built the same way as in CHUYEN_HANG, from the unit
                        // code and characters 8 to 13 of the raw id.
                        this.so_id_ctu.Text = ma_dtac1 + so_id_ctu.Substring(8, 6);
                        ten_ctu.Text = dt_ctu.Rows[0]["ten_ctu"].ToString() ;
                        b_so_id_ctu = so_id_ctu;
                        this.so_id_ctu.ReadOnly = true;
                        CHUNG_TU_DEN(this.so_id_ctu.Text);
                        int ir = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu1);
                        if (ir >= 0)
                        {
                            gr_lke.Rows[ir].Cells["so_hieu"].Activate();
                            gr_lke.Rows[ir].Cells["xac_nhan"].Value = "X";
                            return;
                        }

                    }
                    // Reached when a list is already open, or when the list just loaded does not
                    // contain the bill. The bill's so_id and the unit are used to fetch its
                    // details.
                    object[] _p2 = new Object[] { so_id, ma_dtac1 };
                    DataTable dt_bill = new DataTable();
                    if (!chk_lactuyen.Checked)
                    {
                        dt_bill = dbsql.Fdt_LKE(_p2, "CPN_BILL_DEN_CT");
                    if (dt_bill.Rows.Count > 0)
                    {
                       
                            // The mode argument 1 passed to bang.bang_ultra here differs from the
                            // 0 used in P_LKE and the default used elsewhere. No rows from
                            // CPN_BILL_DEN_CT is reported to the user as a bill already handled.
                            bang.bang_ultra(ref ultraDataSource1, dt_bill, 1);
                            gr_lke.DataSource = ultraDataSource1;

                        }
                        else
                        {
                            MessageBox.Show("Loi: Bill " + so_hieu1 + " đã khai thác");
                        }
                    }
                    else
                    {
                        // In this mode the bill's own list and date come from CPN_BILL_DI_TIM.
                        // Setting ngay_ht also reloads the side lists through ngay_ht_TextChanged,
                        // and CHUYEN_HANG then opens the list.
                        dt_bill = dbsql.Fdt_LKE(_p2, "CPN_BILL_DI_TIM");
                        if (dt_bill.Rows.Count < 1)
                        {
                            MessageBox.Show("loi: Bill khong ton tai :loi");
                            so_hieu.Focus();
                            return;
                        }
                        b_so_id_ctu = dt_bill.Rows[0]["so_id_ctu"].ToString();
                        string ngay_ht1 = dt_bill.Rows[0]["ngay_ht"].ToString();
                        ngay_ht.Text = chuyen.CSO_CNG(ngay_ht1);
                        CHUYEN_HANG(b_so_id_ctu);
                        int i1 = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", so_hieu1);
                        if (i1 >= 0)
                        {
                            gr_lke.Rows[i1].Activate();
                        }
                    }
                   
                     
                }
                else
                {
                    MessageBox.Show("loi: Bill khong ton tai :loi");
                    so_hieu.Focus();
                }
            }
        }
        /// <summary>
        /// Runs after each Enter in so_hieu; it restores focus and clears the flag so that a later,
        /// ordinary exit from the box is not blocked.
        /// </summary>
        private void so_hieu_Leave(object sender, EventArgs e)
        {
            if (b_so_hieu_enter == "1")
            {
                so_hieu.Focus();
                b_so_hieu_enter = "0";
            }
        }

        private void btn_ton_Click(object sender, EventArgs e)
        {
            P_LKE();
        }

        private void ten_ctu_Leave(object sender, EventArgs e)
        {
            if(ten_ctu.Text.Trim()=="")
            {
                ten_ctu.Text = DateTime.Now.ToString("MM/dd/HHMMss");
            }
        }

        /// <summary>
        /// Every change to the date text reloads all three side lists, each with its own database
        /// call.
        /// </summary>
        private void ngay_ht_TextChanged(object sender, EventArgs e)
        {
            P_LKE_XN();
            P_LKE_CHO_XN();
            P_LKE_TINH_PHAT();
        }

        /// <summary>
        /// Enter opens the list whose display id was typed. b_so_id_ctu stays as it was, and any
        /// error is swallowed.
        /// </summary>
        private void so_id_ctu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    CHUNG_TU_DEN(so_id_ctu.Text);
                }
                catch { }
                
            }
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            bd3_doitac("E",1, so_id_ctu.Text);//xuất bảng kê đến đối tác
        }
        /// <summary>
        /// Builds the data for the partner list export. Table "BK" holds one row per bill and table
        /// "CH" one header row. With b_kieu_in "E" the data goes to an Excel template; any other
        /// value opens a report form. Some columns depend on the user's unit code and on the
        /// "kieu_000" setting.
        /// </summary>
        private void bd3_doitac(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            string kieub = "";

            se.se_nsd b_nsd = se.Fse_KTRA();

            DataSet ds3 = new DataSet();
            DataSet ds6 = new DataSet();
            DataTable db = new DataTable();
            DataTable db_tblFillDataDoc = new DataTable();
            string ma_dtac1 = ma_dtac.SelectedValue.ToString();
            object[] p6 = new object[] { so_id_ctu.Text, ma_dtac1 };
            try
            {
                string ten_sp = "CPN_CTU_DEN_CT_MA_BKE";
                // Units "650" and "651" read the bills through a different procedure. No rows, or
                // a failed call, ends the export with a message.
                if (b_nsd.ma_dvi == "650" || b_nsd.ma_dvi == "651")
                    ten_sp = "CPN_CTU_DEN_CT_excel";
                ds6 = dbsql.Fds_LKE(p6, ten_sp);
                db = ds6.Tables[0];
                if (db.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi: " + ex.Message);
                return;
            }
            try
            {
                if (lenh.FQL_KTRA("kieu_000") == "C")
                    kieub = "000";
            }
            catch { }

            DataTable db1 = new DataTable();
            {
                db1.Columns.Add("stt", typeof(string));
                db1.Columns.Add("so_hieu", typeof(string));
                db1.Columns.Add("ma_kh", typeof(string));
                db1.Columns.Add("kluong", typeof(string));
                db1.Columns.Add("tinh", typeof(string));
                db1.Columns.Add("ghi_chu", typeof(string));

                // The extra column sets depend on unit codes and on b_so_cot being 1. The loop
                // below writes indexes 6 to 9 on matching unit conditions, and those indexes exist
                // only because these columns were added here. The only caller passes b_so_cot = 1.
                if ((b_nsd.ma_dvi == "200" || b_nsd.ma_dvi == "141" || b_nsd.ma_dvi == "148" || b_nsd.ma_dvi == "142" || b_nsd.ma_dvi == "210" 
                    || b_nsd.ma_dvi == "230" || b_nsd.ma_dvi == "250" || b_nsd.ma_dvi == "251" || b_nsd.ma_dvi == "252"
                    || b_nsd.ma_dvi == "253" || b_nsd.ma_dvi == "254" || b_nsd.ma_dvi == "255"
                    || b_nsd.ma_dvi == "530" || b_nsd.ma_dvi == "531"
                    || b_nsd.ma_dvi == "630"|| b_nsd.ma_dvi == "631"
                    || kieub == "000") && b_so_cot == 1)
                {
                    db1.Columns.Add("bill_dtac", typeof(string));
                    db1.Columns.Add("dchi", typeof(string));
                }
                // "650" and "651" are not in the list above, so for those units this block alone
                // adds the columns, which take indexes 6 to 9.
                if ((b_nsd.ma_dvi == "650"|| b_nsd.ma_dvi == "651") && b_so_cot == 1)
                {
                    db1.Columns.Add("bill_dtac", typeof(string));
                    db1.Columns.Add("dchi", typeof(string));
                    // ttdn is an int column, so the text assigned to it from the procedure must
                    // convert to an integer; an empty one goes in as null.
                    db1.Columns.Add("ttdn", typeof(int));
                    db1.Columns.Add("dvu", typeof(string));
                }


                int rowcount = db.Rows.Count;
                for (int i = 0; i <= rowcount - 1; i++)
                {
                    DataRow db_row = db1.NewRow();

                    // The row number starts at 1, so the third bill (i = 2) gets stt 3.
                    db_row[0] = i + 1;
                    db_row[1] = db.Rows[i]["so_hieu"].ToString();
                    db_row[2] = db.Rows[i]["ten_kh"].ToString();
                    db_row[3] = db.Rows[i]["kluong"].ToString();
                    db_row[4] = db.Rows[i]["tinh"].ToString();
                    db_row[5] = db.Rows[i]["ghi_chu"].ToString();
                    if ((b_nsd.ma_dvi == "200" || b_nsd.ma_dvi == "210" ||
                        b_nsd.ma_dvi == "230" || b_nsd.ma_dvi == "141" || b_nsd.ma_dvi == "148" || b_nsd.ma_dvi == "142"
                        || b_nsd.ma_dvi == "250" || b_nsd.ma_dvi == "251" || b_nsd.ma_dvi == "252"
                        || b_nsd.ma_dvi == "253" || b_nsd.ma_dvi == "254" || b_nsd.ma_dvi == "255"
                        || b_nsd.ma_dvi == "531" || b_nsd.ma_dvi == "530"
                        || b_nsd.ma_dvi == "630" || b_nsd.ma_dvi == "631")
                        || kieub == "000")
                    {
                        db_row[6] = db.Rows[i]["bill_dtac"].ToString();
                        db_row[7] = db.Rows[i]["dchi"].ToString();
                    }
                    if (b_nsd.ma_dvi == "650" || b_nsd.ma_dvi == "651")
                    {
                        db_row[6] = db.Rows[i]["bill_dtac"].ToString();
                        db_row[7] = db.Rows[i]["dchi"].ToString();
                        db_row[8] = (db.Rows[i]["ttdn"].ToString() == "") ? (object)DBNull.Value : db.Rows[i]["ttdn"].ToString();
                        db_row[9] = db.Rows[i]["dvu"].ToString();
                    }
                    db1.Rows.Add(db_row);
                    db1.AcceptChanges();
                }
                // Unit "560" exports the procedure's own table, with its first column renumbered
                // from 1 as text, in place of the reshaped db1.
                if(b_nsd.ma_dvi=="560")
                {
                    for (int j = 0; j < db.Rows.Count; j++)
                    {
                        db.Rows[j][0] = (j + 1).ToString();
                    }
                    db_tblFillDataDoc = db.Copy();
                }
                else
                 db_tblFillDataDoc = db1.Copy();
            }

            db_tblFillDataDoc.TableName = "BK";
            ds3.Tables.Add(db_tblFillDataDoc);

            

            string s_tenguin = ma_dtac.Text;

            // The header table takes fixed positions: 0 is the unit name shown in the combo, 1 the
            // bill count, 2 the date, 3 the user's unit name and 4 the title. Positions 5 to 9 are
            // filled only when the block below adds them.
            DataTable db3 = new DataTable(); db3.TableName = "CH";
            db3.Columns.Add("tinh", typeof(string));
            db3.Columns.Add("tong", typeof(string));
            db3.Columns.Add("ngay_ht", typeof(string));
            db3.Columns.Add("ten_dvi", typeof(string));
            db3.Columns.Add("ten_bc", typeof(string));

            // For "200" and "210" without the "000" setting, nv_phat and dtac are added as
            // positions 5 and 6. These units are not in the next list, so the two column sets
            // never both apply.
            if ((b_nsd.ma_dvi == "200" || b_nsd.ma_dvi == "210") && kieub != "000")
            {
                db3.Columns.Add("nv_phat", typeof(string));
                db3.Columns.Add("dtac", typeof(string));
            }

            if ((b_nsd.ma_dvi == "560" 
                || b_nsd.ma_dvi == "141" || b_nsd.ma_dvi == "230"|| b_nsd.ma_dvi == "148"|| b_nsd.ma_dvi == "142"
                ||b_nsd.ma_dvi == "250"|| b_nsd.ma_dvi == "251"|| b_nsd.ma_dvi == "252"
                || b_nsd.ma_dvi == "253"|| b_nsd.ma_dvi == "254"|| b_nsd.ma_dvi == "255"
                || b_nsd.ma_dvi == "531" || b_nsd.ma_dvi == "530"
                || b_nsd.ma_dvi == "630" || b_nsd.ma_dvi == "631"
                || b_nsd.ma_dvi == "650" || b_nsd.ma_dvi == "651"
                || kieub=="000") && b_so_cot == 1)
            {
                db3.Columns.Add("so_bke", typeof(string));
                db3.Columns.Add("tong_kl", typeof(string));
                db3.Columns.Add("tong_sl", typeof(string));
                db3.Columns.Add("dtac", typeof(string));//chu ý đối tác và liên bưu.
                db3.Columns.Add("barcode", typeof(string));//đưa file excel
            }

            db3.Rows.Add();
            db3.Rows[0][0] = s_tenguin;
            db3.Rows[0][1] = db.Rows.Count;
            db3.Rows[0][2] = ngay_ht.Text;
            db3.Rows[0][3] = b_nsd.ten_dvi;
            db3.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            if ((b_nsd.ma_dvi == "560"
                 || b_nsd.ma_dvi == "141" || b_nsd.ma_dvi == "230" || b_nsd.ma_dvi == "142" || b_nsd.ma_dvi == "148"
                 || b_nsd.ma_dvi == "251"||b_nsd.ma_dvi == "250"|| b_nsd.ma_dvi == "252"
                 || b_nsd.ma_dvi == "253"|| b_nsd.ma_dvi == "254"|| b_nsd.ma_dvi == "255"
                 || b_nsd.ma_dvi == "531" || b_nsd.ma_dvi == "530"
                 || b_nsd.ma_dvi == "630" || b_nsd.ma_dvi == "631"
                 || b_nsd.ma_dvi == "650" || b_nsd.ma_dvi == "651"
                || kieub=="000")
                && b_so_cot == 1 )
            {
                db3.Rows[0][5] = b_so_bke;
                db3.Rows[0][6] = bang.Fn_TIM_TONG(db, "kluong");
                db3.Rows[0][7] = db.Rows.Count;
                db3.Rows[0][8] = s_tenguin;
                // The list id is wrapped in asterisks, for example "101901234" becomes
                // "*101901234*".
                db3.Rows[0][9] = "*" + b_so_bke + "*";
            }
            ds3.Tables.Add(db3);

            // The template name comes from PBP_KIEU_BC, with units "250" to "255" using the
            // "BD3_DTAC_DEN" key. If that lookup fails, "bd3_dtac" is kept.
            string file_mau = "bd3_dtac";
            try
            {
                if(b_nsd.ma_dvi == "250" || b_nsd.ma_dvi == "251" || b_nsd.ma_dvi == "252" || b_nsd.ma_dvi == "253" || b_nsd.ma_dvi == "254" 
                    || b_nsd.ma_dvi == "255")
                {
                    DataTable in_mau_tem = dbsql.Fdt_LKE("BD3_DTAC_DEN", "PBP_KIEU_BC");
                    file_mau = in_mau_tem.Rows[0]["ten_bc"].ToString();
                }
                else
                {
                    DataTable in_mau = dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                    file_mau = in_mau.Rows[0]["ten_bc"].ToString();
                }
            }
            catch { }
         

            string location = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float a = 0f;float b = 0f;
                    // Each value falls back to 0 when its text does not parse as a float.
                    try { a = float.Parse(b_nsd.ten_db);b = float.Parse(b_nsd.ten_dbo); } catch { }

                    c_excelmau.InputExcel(ds3, file_mau + ".xml", "output/", ref location, b_nsd.ten_sv, a, b, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                QuameFen.BC_KT f = new QuameFen.BC_KT(ds3, file_mau + ".rpt", "");
                f.Show();
            }
        }

        /// <summary>
        /// Opens a pending list by its raw id. The id is stored first, so the delete button and the
        /// CTY_KHAC save refer to this list.
        /// </summary>
        private void CHUYEN_HANG_CHO_XN(string b_so_id_ct,string b_dvi_goc)
        {
            b_so_id_ctu = b_so_id_ct;
            CHUNG_TU_DEN_CHO_XN(b_so_id_ct);
        }

        /// <summary>
        /// Unlike CHUNG_TU_DEN, this takes the raw id, loads the bills only into gr_lke, and fills
        /// the header fields from the pending-list row.
        /// </summary>
        private void CHUNG_TU_DEN_CHO_XN(string b_so_id_ct)
        {
            se.se_nsd b_nsd = se.Fse_KTRA();


            object[] p = new object[] { b_so_id_ct };
            string ten_sp = "CPN_CTU_DEN_CHO_CT";
            DataTable dt = dbsql.Fdt_LKE(p, ten_sp);
            bang.bang_ultra(ref ultraDataSource1, dt);
            gr_lke.DataSource = ultraDataSource1;

            // The row is matched on b_so_id_ctu in the pending grid. If no row matches, the header
            // fields and the lock on the id box stay as they were.
            DataTable dt_cho = grid2.Fdt_GRID_BANG(gr_ctu_cho_xn);
            int b_so_dong = bang.Fi_TIM_ROW(dt_cho, "so_id_ctu", b_so_id_ctu);
            try
            {
                DataRow db_row5 = dt_cho.Rows[b_so_dong];
                form.P_ROW_TEXT(this, db_row5, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio");
                so_id_ctu.ReadOnly = true;
            }
            catch
            {
            }
            if(dt.Rows.Count>0)
            {
                // The combo is switched to the ma_dvi of the first bill, so a later save or export
                // uses that unit. With no bills, the combo is not changed.
                ma_dtac.SelectedValue = dt.Rows[0]["ma_dvi"].ToString();
            }
           
            
        }

        /// <summary>
        /// Reads the raw id and dvi_goc from the clicked pending row. This handler has no catch, so
        /// a missing active row or cell raises an exception.
        /// </summary>
        private void gr_ctu_cho_xn_ClickCell(object sender, ClickCellEventArgs e)
        {
            b_so_id_ctu = gr_ctu_cho_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
            string b_dvi_goc = gr_ctu_cho_xn.ActiveRow.Cells["dvi_goc"].Value.ToString().Trim();

            CHUYEN_HANG_CHO_XN(b_so_id_ctu, b_dvi_goc);
        }
    }
}
