using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using ClosedXML.Excel;
using System.Data;

namespace transporter.Forms.KT
{
    public partial class bke_den_223 : Cthuvien.fnhap
    {
        /// <summary>
        /// "0" means no trip is loaded. Save and delete send this value as it stands.
        /// </summary>
        public string b_so_id_ctu = "0";
        public string b_so_id_sdbs = "0";
        /// <summary>
        /// "1" only between an Enter in so_hieu and the next Leave of that box.
        /// </summary>
        public string b_so_hieu_enter = "0";
        /// <summary>
        /// Khởi tạo các thông số ngôn ngữ tiếng anh/tiếng việt khi khởi động
        /// </summary>
        public bke_den_223()
        {
            // The UI culture is switched before InitializeComponent because ApplyResources reads
            // CurrentUICulture; switching it afterwards would leave the designer texts in
            // Vietnamese.
            Cthuvien.se.se_nsd bnsd = Cthuvien.se.Fse_KTRA();
            if (bnsd.url == "en-US")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            }
            InitializeComponent();
        }
        public DataTable b_dt_dvi = null;

        /// <summary>
        /// Khởi tạo Form Nhập Dữ liệu (Hiển thị tiêu đề, ngày hiện tại, gán giá trị cho các COMBOBOX
        /// </summary>
        private void bke_den_223_Load(object sender, EventArgs e)
        {
            Cthuvien.form.P_KTHUOC(this, 1366, 768);
            // Format matches the dd/mm/yyyy input mask of ngay_ht.
            ngay_ht.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            gio.Text = System.DateTime.Now.ToString("HH:mm");
            // thong tin nha phat
            b_dt_dvi = Cthuvien.dbsql.Fdt_LKE("CPN_DVI_LKE");
            Cthuvien.se.se_nsd bnsd = Cthuvien.se.Fse_KTRA();
            Cthuvien.bang.P_BO_HANG(ref b_dt_dvi, "ma", bnsd.ma_dvi);
            ma_dtac.DataSource = b_dt_dvi;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
            P_LKE_XN();
            if (ten_ctu.Text.Trim() == "")
            {
                // A blank trip name is filled from the current time so a save never sends an empty
                // name.
                ten_ctu.Text = System.DateTime.Now.ToString("MM/dd/HHMMss");
            }
        }
        /// <summary>
        /// Listing outstanding parcels detaches the form from any loaded trip, so a later save
        /// sends so_id_ctu "0".
        /// </summary>
        private void P_LKE()
        {
            b_so_id_ctu = "0";
            // Needs a partner selected; with nothing selected SelectedValue is null and ToString
            // throws.
            String bma_dt = ma_dtac.SelectedValue.ToString();
            int bngay_ht = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);
            DataTable dt = Cthuvien.dbsql.Fdt_LKE(new object[] { bma_dt, bngay_ht }, "CPN_BP_DEN_TON");
            Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt, 0);
            this.gr_lke.DataSource = ultraDataSource1;

        }
        private void P_LKE_XN()
        {
            String bngay_ht = Cthuvien.chuyen.CNG_CSO(ngay_ht.Text);
            DataTable dt = Cthuvien.dbsql.Fdt_LKE(new object[] { bngay_ht }, "CPN_BP_DEN_XN_LKE_1");
            gr_ctu_xn.DataSource = dt;
        }
        private void CHUYEN_HANG(string b_so_id_ct)
        {
            // The trip id and its display box change before the query. When no rows come back the
            // grid keeps its previous contents.
            b_so_id_ctu = b_so_id_ct;
            txtso_id_ctu_den.Text = b_so_id_ctu;
            String bma_dt = ma_dtac.SelectedValue.ToString();
            Cthuvien.se.se_nsd bnsd = Cthuvien.se.Fse_KTRA();
            System.Data.DataSet ds = new DataSet();
            ds = Cthuvien.dbsql.Fds_LKE(new object[] { b_so_id_ctu, bma_dt }, "CPN_CTU_DEN_CT_ID_223");
            System.Data.DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt);
                this.gr_lke.DataSource = ultraDataSource1;
                ten_ctu.Text = dt.Rows[0]["ma_chuyen"].ToString();
                so_id_ctu.Text = dt.Rows[0]["ma_chuyen"].ToString();

            }
        }
        private void CHUNG_TU_DEN(string bma_chuyen)
        {
            String bma_dt = ma_dtac.SelectedValue.ToString();
            Cthuvien.se.se_nsd bnsd = Cthuvien.se.Fse_KTRA();
            System.Data.DataSet ds = new DataSet();
            ds = Cthuvien.dbsql.Fds_LKE(new object[] { bma_chuyen, bma_dt }, "CPN_CTU_DEN_CT_223");
            System.Data.DataTable dt = ds.Tables[0];
            System.Data.DataTable dt_xml = ds.Tables[1];
            if (dt.Rows.Count > 0)
            {
                Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt);
                this.gr_lke.DataSource = ultraDataSource1;
                // The trip id comes from the second result table. This assumes that table has a
                // row whenever the first one does.
                b_so_id_ctu = dt_xml.Rows[0]["so_id_ctu"].ToString();
                txtso_id_ctu_den.Text = b_so_id_ctu;
                ten_ctu.Text = bma_chuyen;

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
        private void btn_xn_Click(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd bnsd = Cthuvien.se.Fse_KTRA();
            DataTable dtb = Cthuvien.grid2.Fdt_GRID_BANG(gr_lke);
            Cthuvien.bang.P_TENCOL_LOW(ref dtb);
            // The table name is set before serializing; the XML is then passed through LamSachXML.
            dtb.TableName = "bp";
            string bbp_xml = Cthuvien.bang.bang_xml(dtb);
            int bngay_ht = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);
            // CNG_SO gives 30000101 for a date it cannot use; the save is refused before any
            // database call.
            if (bngay_ht == 30000101)
            {
                MessageBox.Show("Lỗi: ngày nhận");
                return;
            }

            bbp_xml = Cthuvien.lxml.LamSachXML(bbp_xml);
            // Positional arguments; their order must match the parameters of CPN_KT_XN_BP_DEN_223.
            // Every grid row goes into the XML, ticked or not.
            object[] bbp = new object[] { bbp_xml, bngay_ht, Cthuvien.chuyen.OBJ_S(ma_dtac.SelectedValue), b_so_id_ctu, ten_ctu.Text, gio.Text };
            try
            {
                Cthuvien.dbsql.P_GOIHAM(bbp, "CPN_KT_XN_BP_DEN_223");
                P_LKE_XN();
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
            {
                P_LKE();
            }

        }
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            P_MOI();
            P_LKE_XN();
        }
        private void gr_ctu_xn_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Errors are swallowed, so a click with no active row or a failed load changes nothing
            // visible; the trip id goes back to the trip whose bills the grid still shows.
            string b_so_id_cu = b_so_id_ctu;
            try
            {
                b_so_id_ctu = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();
                txtso_id_ctu_den.Text = b_so_id_ctu;
                CHUYEN_HANG(b_so_id_ctu);
            }
            catch (Exception)
            {
                b_so_id_ctu = b_so_id_cu;
                txtso_id_ctu_den.Text = b_so_id_cu;
            }
        }
        private void btnchon_Click(object sender, EventArgs e)
        {
            DataTable dtb = Cthuvien.grid2.Fdt_GRID_BANG(gr_lke);
            Cthuvien.bang.P_DON(ref dtb, "xac_nhan");

            Cthuvien.bang.bang_ultra(ref ultraDataSource1, dtb);
            this.gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }
        private void btn_bo_Click(object sender, EventArgs e)
        {
            DataTable dtb = Cthuvien.grid2.Fdt_GRID_BANG(gr_lke);
            Cthuvien.bang.P_BO_HANG(ref dtb, "xac_nhan", "X");
            Cthuvien.bang.bang_ultra(ref ultraDataSource1, dtb);
            this.gr_lke.DataSource = ultraDataSource1;
            gr_lke.Focus();
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
            // Sends the current b_so_id_ctu, which may be "0" if no trip is loaded.
            if (MessageBox.Show("Lưu ý: Xóa toàn bộ bưu phẩm trong chứng từ", "Xóa Chứng từ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                object[] bxl = new object[] { b_so_id_ctu };
                try
                {
                    Cthuvien.dbsql.P_GOIHAM(bxl, "CPN_XN_DEN_XOA_223");
                    ultraDataSource1.Rows.Clear();
                    gr_lke.DataSource = ultraDataSource1;
                    btn_moi.Focus();
                    P_LKE_XN();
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
        private void P_MOI()
        {
            // Resets the trip id, codes and bag count, empties the grid and returns focus to the
            // bill box for scanning.
            b_so_id_ctu = "0";
            so_id_ctu.Text = "";
            txtso_id_ctu_den.Text = "0";
            so_id_ctu.ReadOnly = false;
            txtma_goi.Text = "";
            ten_ctu.Text = "";
            txtsotui.Text = "0";

            ultraDataSource1.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
            so_hieu.Focus();
        }

        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (gr_lke.ActiveCell != null)
            {
                int bdong = Cthuvien.grid2.Fi_TIM_ROW(gr_lke);
                string bcot = gr_lke.ActiveCell.Column.Key;
                if (bcot == "xac_nhan")
                {
                    // Toggles between "" and "X"; any other value is left alone. A DBNull cell
                    // prints as "", so it counts as unticked.
                    if (gr_lke.Rows[bdong].Cells["xac_nhan"].Value.ToString() == "")
                    {
                        gr_lke.Rows[bdong].Cells["xac_nhan"].Value = "X";
                    }
                    else if (gr_lke.Rows[bdong].Cells["xac_nhan"].Value.ToString() == "X")
                    {
                        gr_lke.Rows[bdong].Cells["xac_nhan"].Value = "";
                    }
                }

            }
        }

        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            P_LKE_XN();
        }
        
        private void ma_dtac_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter processes one bill, clears the box and keeps the cursor here so a scanner can feed
        /// bills one after another.
        /// </summary>
        private void so_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BILL_CT();
                so_hieu.Text = "";
                so_hieu.Focus();
                b_so_hieu_enter = "1";
            }
            else
            {
                b_so_hieu_enter = "0";
            }
        }
        /// <summary>
        /// Looks in the grid first and only ticks the row if the bill is already listed. Otherwise
        /// it asks the database, then either adds the bill's rows or, with chk_lactuyen ticked,
        /// opens the trip that holds it.
        /// </summary>
        private void BILL_CT()
        {
            String bbill = so_hieu.Text.ToUpper();
            int brow = Cthuvien.grid2.Fi_TIM_ROW(gr_lke, "so_hieu", bbill);
            if (brow >= 0)
            {
                gr_lke.Rows[brow].Cells["so_hieu"].Activate();
                gr_lke.Rows[brow].Cells["xac_nhan"].Value = "X";
            }
            else
            {
                String ma_dt = ma_dtac.SelectedValue.ToString();
                object[] bsql = new object[] { bbill, ma_dt };
                DataTable ds_so_hieu = Cthuvien.dbsql.Fdt_LKE(bsql, "CPN_SO_HIEU_DEN_CTU");
                if (ds_so_hieu.Rows.Count > 0)//tra ve so_id
                {
                    string so_id = ds_so_hieu.Rows[0]["so_id"].ToString();
                    string so_id_ctu2 = ds_so_hieu.Rows[0]["so_id_ctu"].ToString();
                    object[] bct = new object[] { so_id, ma_dt, so_id_ctu2 };
                    DataTable dtct = new DataTable();
                    if (!chk_lactuyen.Checked)
                    {
                        try
                        {
                            dtct = Cthuvien.dbsql.Fdt_LKE(bct, "CPN_BILL_DEN_CT_223");
                        }
                        catch (SqlException ex)
                        {

                            MessageBox.Show("loi: " + ex.Message);
                        }

                        // If the query above threw a SqlException, dtct is still the empty table
                        // created before it, so the "đã khai thác" message follows the error
                        // message.
                        if (dtct.Rows.Count > 0)
                        {
                            Cthuvien.bang.bang_ultra(ref ultraDataSource1, dtct, 1);
                            gr_lke.DataSource = ultraDataSource1;
                        }
                        else
                        {
                            MessageBox.Show("Loi: Bill " + bbill + " đã khai thác");
                        }
                    }
                    else
                    {
                        dtct = Cthuvien.dbsql.Fdt_LKE(bct, "CPN_BILL_DI_TIM");
                        if (dtct.Rows.Count < 1)
                        {
                            MessageBox.Show("loi: Bill khong ton tai :loi");
                            so_hieu.Focus();
                            return;
                        }
                        b_so_id_ctu = dtct.Rows[0]["so_id_ctu"].ToString();
                        string bngay_ht = dtct.Rows[0]["ngay_ht"].ToString();
                        // Setting the date raises ngay_ht_TextChanged, which reloads the
                        // confirmed-trip list for that date before the trip is opened.
                        ngay_ht.Text = Cthuvien.chuyen.CSO_CNG(bngay_ht);
                        CHUYEN_HANG(b_so_id_ctu);
                        int brow_tang = Cthuvien.grid2.Fi_TIM_ROW(gr_lke, "so_hieu", bbill);
                        if (brow_tang >= 0)
                        {
                            gr_lke.Rows[brow_tang].Activate();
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

        private void so_hieu_Leave(object sender, EventArgs e)
        {
            // Set only by an Enter in so_hieu_KeyDown, so focus comes back for the next scan. Any
            // other key clears the flag, so leaving by Tab or mouse is not blocked.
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

        /// <summary>
        /// Same default as in Load, so the trip name cannot be left empty.
        /// </summary>
        private void ten_ctu_Leave(object sender, EventArgs e)
        {
            if (ten_ctu.Text.Trim() == "")
            {
                ten_ctu.Text = System.DateTime.Now.ToString("MM/dd/HHMMss");
            }
        }

        /// <summary>
        /// Runs on every change, including the ones made in Load and BILL_CT; leaving the box
        /// reloads once more.
        /// </summary>
        private void ngay_ht_TextChanged(object sender, EventArgs e)
        {
            P_LKE_XN();
        }

        private void so_id_ctu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Any failure, including a missing second result table, is ignored and the form
                // stays as it was.
                try
                {
                    CHUNG_TU_DEN(so_id_ctu.Text);

                }
                catch
                {
                }
            }
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
           // "E" takes the Excel branch. The 1 enables the extra unit-specific columns. The trip
           // code typed in so_id_ctu becomes the bill-list number.
           bd3_doitac("E", 1, so_id_ctu.Text);
        }
        private void bd3_doitac(string b_kieu_in, int b_so_cot, string b_so_bke)
        {
            Cthuvien.se.se_nsd bnsd = Cthuvien.se.Fse_KTRA();
            DataSet ds = new DataSet();
            DataSet dsh = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            String bma_dt = ma_dtac.SelectedValue.ToString();
            object[] bso_hieu = new object[] { so_id_ctu.Text.ToString(), bma_dt };
            try
            {
                string buspGet = "CPN_CTU_DEN_CT";
                // Units 650 and 651 read from a different procedure, whose rows must also carry
                // ttdn and dvu for the loop below.
                if (bnsd.ma_dvi == "650" || bnsd.ma_dvi == "651")
                {
                    buspGet = "CPN_CTU_DEN_CT_excel";
                }
                dsh = Cthuvien.dbsql.Fds_LKE(bso_hieu, buspGet);

                dt = dsh.Tables[0];
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Không có số liệu");
                    return;
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show("Lỗi: " + exx.Message);
                return;
            }

            System.Data.DataTable dte = new DataTable();
            dte.Columns.Add("stt", typeof(string));
            dte.Columns.Add("so_hieu", typeof(string));
            dte.Columns.Add("ma_kh", typeof(string));
            dte.Columns.Add("kluong", typeof(string));
            dte.Columns.Add("tinh", typeof(string));
            dte.Columns.Add("ghi_chu", typeof(string));
            // Columns are filled by position below, so indices 6–9 exist only when these unit
            // lists add them. The lists at 448 and 451 must stay in step with these.
            if ((bnsd.ma_dvi == "200" || bnsd.ma_dvi == "141" || bnsd.ma_dvi == "148" || bnsd.ma_dvi == "142" || bnsd.ma_dvi == "210" || bnsd.ma_dvi == "230" || bnsd.ma_dvi == "250" || bnsd.ma_dvi == "251" || bnsd.ma_dvi == "252" || bnsd.ma_dvi == "253" || bnsd.ma_dvi == "254" || bnsd.ma_dvi == "255" || bnsd.ma_dvi == "530" || bnsd.ma_dvi == "531" || bnsd.ma_dvi == "630" || bnsd.ma_dvi == "631") & b_so_cot == 1)
            {
                dte.Columns.Add("bill_dtac", typeof(string));
                dte.Columns.Add("dchi", typeof(string));
            }
            if ((bnsd.ma_dvi == "650" || bnsd.ma_dvi == "651") & b_so_cot == 1)
            {
                dte.Columns.Add("bill_dtac", typeof(string));
                dte.Columns.Add("dchi", typeof(string));
                dte.Columns.Add("ttdn", typeof(Int32));
                dte.Columns.Add("dvu", typeof(string));
            }
            int so = dt.Rows.Count;
            for (int i = 0; i < so; i++)
            {
                System.Data.DataRow dtb = dte.NewRow();
                // stt is 1-based: the third row gets 3.
                dtb[0] = i + 1;
                dtb[1] = dt.Rows[i]["so_hieu"].ToString();
                dtb[2] = dt.Rows[i]["ten_kh"].ToString();
                dtb[3] = dt.Rows[i]["kluong"].ToString();
                dtb[4] = dt.Rows[i]["tinh"].ToString();
                dtb[5] = dt.Rows[i]["ghi_chu"].ToString();
                // This test has no b_so_cot check, so it depends on b_so_cot being 1, as passed
                // from btn_excel_Click.
                if ((bnsd.ma_dvi == "200" || bnsd.ma_dvi == "210" || bnsd.ma_dvi == "230" || bnsd.ma_dvi == "141" || bnsd.ma_dvi == "148" || bnsd.ma_dvi == "142" || bnsd.ma_dvi == "250" || bnsd.ma_dvi == "251" || bnsd.ma_dvi == "252" || bnsd.ma_dvi == "253" || bnsd.ma_dvi == "254" || bnsd.ma_dvi == "255" || bnsd.ma_dvi == "531" || bnsd.ma_dvi == "530" || bnsd.ma_dvi == "630" || bnsd.ma_dvi == "631"))
                { dtb[6] = dt.Rows[i]["bill_dtac"].ToString(); dtb[7] = dt.Rows[i]["dchi"].ToString(); }

                if ((bnsd.ma_dvi == "650" || bnsd.ma_dvi == "651"))
                {
                    dtb[6] = dt.Rows[i]["bill_dtac"].ToString();
                    dtb[7] = dt.Rows[i]["dchi"].ToString();
                    dtb[8] = (dt.Rows[i]["ttdn"].ToString() == "") ? (object)DBNull.Value : dt.Rows[i]["ttdn"].ToString();
                    dtb[9] = dt.Rows[i]["dvu"].ToString();
                }
                dte.Rows.Add(dtb);
                dte.AcceptChanges();
            }
             // Unit 560 exports the query table itself and overwrites its first column with
             // 1-based numbers.
             if (bnsd.ma_dvi == "560")
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i][0] = (i + 1).ToString();
                }
                dt1 = dt.Copy();
            }
            else
                dt1 = dte.Copy();
            dt1.TableName = "BK";
            ds.Tables.Add(dt1);
            String bdtac = ma_dtac.Text;
            DataTable dtc = new DataTable();
            dtc.TableName = "CH";
            dtc.Columns.Add("tinh", typeof(string));
            dtc.Columns.Add("tong", typeof(string));
            dtc.Columns.Add("ngay_ht", typeof(string));
            dtc.Columns.Add("ten_dvi", typeof(string));
            dtc.Columns.Add("ten_bc", typeof(string));
            // Units 200 and 210 get nv_phat and dtac columns, but nothing below fills them.
            if (bnsd.ma_dvi == "200" || bnsd.ma_dvi == "210")
            {
                dtc.Columns.Add("nv_phat", typeof(string));
                dtc.Columns.Add("dtac", typeof(string));
            }
            if ((bnsd.ma_dvi == "560" || bnsd.ma_dvi == "141" || bnsd.ma_dvi == "230" || bnsd.ma_dvi == "148" || bnsd.ma_dvi == "142" || bnsd.ma_dvi == "250" || bnsd.ma_dvi == "251" || bnsd.ma_dvi == "252" || bnsd.ma_dvi == "253" || bnsd.ma_dvi == "254" || bnsd.ma_dvi == "255" || bnsd.ma_dvi == "531" || bnsd.ma_dvi == "530" || bnsd.ma_dvi == "630" || bnsd.ma_dvi == "631" || bnsd.ma_dvi == "650" || bnsd.ma_dvi == "651" ) & b_so_cot == 1)
            {
                dtc.Columns.Add("so_bke", typeof(string));
                dtc.Columns.Add("tong_kl", typeof(string));
                dtc.Columns.Add("tong_sl", typeof(string));
                dtc.Columns.Add("dtac", typeof(string));
                dtc.Columns.Add("barcode", typeof(string));
            }
            dtc.Rows.Add();
            dtc.Rows[0][0] = bdtac;
            dtc.Rows[0][1] = dt.Rows.Count;
            dtc.Rows[0][2] = ngay_ht.Text;
            dtc.Rows[0][3] = bnsd.ten_dvi;
            dtc.Rows[0][4] = "BẢN KÊ ĐỐI TÁC";
            // Indices 5–9 exist only for the units listed at 486; both lists must match.
            if ((bnsd.ma_dvi == "560" || bnsd.ma_dvi == "141" || bnsd.ma_dvi == "230" || bnsd.ma_dvi == "142" || bnsd.ma_dvi == "148" || bnsd.ma_dvi == "251" || bnsd.ma_dvi == "250" || bnsd.ma_dvi == "252" || bnsd.ma_dvi == "253" || bnsd.ma_dvi == "254" || bnsd.ma_dvi == "255" || bnsd.ma_dvi == "530" || bnsd.ma_dvi == "531" || bnsd.ma_dvi == "630" || bnsd.ma_dvi == "631" || bnsd.ma_dvi == "650" || bnsd.ma_dvi == "651") & b_so_cot == 1)
            {
                dtc.Rows[0][5] = b_so_bke;
                dtc.Rows[0][6] = Cthuvien.bang.Fn_TIM_TONG(dt, "kluong");
                dtc.Rows[0][7] = dt.Rows.Count;
                dtc.Rows[0][8] = bdtac;
                // Asterisks are the Code 39 start/stop character, so "A1" prints as "*A1*".
                dtc.Rows[0][9] = "*" + b_so_bke + "*";
            }
            ds.Tables.Add(dtc);
            string btenbc = "bd3_dtac";
            try
            {
                // Units 250–255 use report kind BD3_DTAC_DEN; if the lookup fails the name stays
                // "bd3_dtac".
                if (bnsd.ma_dvi == "250" || bnsd.ma_dvi == "251" || bnsd.ma_dvi == "252" || bnsd.ma_dvi == "253" || bnsd.ma_dvi == "254" || bnsd.ma_dvi == "255")
                {
                    DataTable db = Cthuvien.dbsql.Fdt_LKE("BD3_DTAC_DEN", "PBP_KIEU_BC");
                    btenbc = db.Rows[0]["ten_bc"].ToString();
                }
                else
                {
                    DataTable db_dtac = Cthuvien.dbsql.Fdt_LKE("BD3_DTAC", "PBP_KIEU_BC");
                    btenbc = db_dtac.Rows[0]["ten_bc"].ToString();
                }
            }
            catch
            {
            }

            string btenfile = "";
            if (b_kieu_in == "E")
            {
                try
                {
                    float bw = 0, bh = 0;
                    // If the width fails to parse, the height is not read. Either value that is
                    // not parsed stays 0.
                    try
                    {
                        bw = float.Parse(bnsd.ten_db);
                        bh = float.Parse(bnsd.ten_dbo);
                    }
                    catch
                    {
                    }
                    c_excelmau.InputExcel(ds, btenbc + ".xml", "output/", ref btenfile, bnsd.ten_sv, bw, bh, 0f, 0f);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                QuameFen.BC_KT fbc_KT = new QuameFen.BC_KT(ds, btenbc + ".rpt", "");
                fbc_KT.Show();
            }
        }
        private void txtma_goi_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                try
                {   
                    string bma_dt = ma_dtac.SelectedValue.ToString();
                    Cthuvien.se.se_nsd bnsd = Cthuvien.se.Fse_KTRA();
                    string bso_id_hieu = so_id_ctu.Text.ToUpper();
                    // Package lookup needs a trip code first; "0" is treated like an empty code.
                    if (bso_id_hieu == "" || bso_id_hieu == "0")
                    {
                        MessageBox.Show("Nhập mã chuyến trước! ");
                        so_id_ctu.Focus();
                        return;
                    }
                    DataSet ds_so_hieu = new DataSet();
                    object[] bso_hieu = new object[] { bso_id_hieu, txtma_goi.Text,bma_dt};
                    string buspGet = "CPN_CTU_DEN_MA_GOI_CT_223";
                    try
                    {
                        ds_so_hieu = Cthuvien.dbsql.Fds_LKE(bso_hieu, buspGet);
                        DataTable dt = ds_so_hieu.Tables[0];
                        DataTable dt_xml = ds_so_hieu.Tables[1];
                        if (dt.Rows.Count > 0)
                        {
                            Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt);
                            this.gr_lke.DataSource = ultraDataSource1;
                            b_so_id_ctu = dt_xml.Rows[0]["so_id_ctu"].ToString();
                            txtso_id_ctu_den.Text = b_so_id_ctu;
                            ten_ctu.Text = bso_id_hieu;
                        }
                    }
                    catch (SqlException ex)
                    {

                        MessageBox.Show("loi: " + ex.Message);
                    }
                }
                catch{}

            }

        }
    }
}
