/*
 * A Windows Forms screen that lists confirmed manifests for a chosen date and type, and shows one
 * manifest's detail lines with its header fields. On load it does the following, in order: fills
 * the date and time boxes, caches the route/partner table, binds the partner drop-down filtered by
 * the type index, and lists the day's confirmed manifests in gr_ctu_xn. For certain unit codes it
 * then binds a customer editor and lines check boxes up over gr_lke columns. Clicking a confirmed
 * row calls CHUYEN_HANG, which loads the details into gr_lke, copies header values from that row
 * and runs CT_XEM. The b_so_id_ctu field holds the current manifest id; "0" means none, and the
 * timer only updates the clock while it is "0".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace transporter.Forms.KT
{
    public partial class bke_di_206 : Cthuvien.fnhap
    {
        public bool b_enter = true;
        /// <summary>
        /// Set to "740" either by the kieu_740 flag early in load or by the unit-code list at the
        /// end of load. Only the first source can affect the unit check that enables chk_tn,
        /// because that check runs before the list is applied.
        /// </summary>
        public string b_kieu_cty = "";
        /// <summary>
        /// Current manifest id; "0" means none is loaded. P_LKE resets it to "0", CHUYEN_HANG and
        /// the confirmed-grid click set it, and timer1_Tick reads it to decide whether to keep
        /// updating the clock.
        /// </summary>
        public string b_so_id_ctu = "0";
        public string b_so_id_sdbs = "0";
        public string b_so_hieu_enter = "0";
        public string b_loi_excel = "0";
        public int b_so_cot = 17;
        public string b_bstt = "K";
        public string b_ma_kh_spx = "";
        public int b_act_dong = -1;
        public DataTable b_dt_excel = new DataTable();
        /// <summary>
        /// Cached route/partner table, filled once on load. P_TUYEN_PHAT always works on a copy, so
        /// each filtering pass starts from the full cached list.
        /// </summary>
        public DataTable b_dt_bcuoc = new DataTable();
        public string b_don_hoan = "0";
        private int b_so_row_tim = 0;
        public bke_di_206()
        {
            InitializeComponent();
        }

        private void bke_di_206_Load(object sender, EventArgs e)
        {

            // nsd supplies ma_dvi, the user's unit code, which the condition lists below test.
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();

            Cthuvien.form.P_KTHUOC(this, 1366f, 768f);

            ngay_ht.Text = DateTime.Now.ToString("dd/MM/yyyy");
            gio.Text = DateTime.Now.ToString("HH:mm");
            ngay_dk_den.Text = "01/01/3000";
            if (Cthuvien.lenh.FQL_KTRA("kieu_740") == "C")
            {
                b_kieu_cty = "740";
            }

            //Get datasource: LOẠI
            loai_tp.SelectedIndex = 0;

            // TUYẾN PHÁT
            b_dt_bcuoc = Cthuvien.dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            // Must run after b_dt_bcuoc is filled, because it copies that table. loai_tp index 0
            // was selected just above, so neither the index 1, 2 nor 3 branch applies here.
            P_TUYEN_PHAT();

            // load grid_lẻ mới nhất
            P_LKE_XN();

            // When no title has been entered, ten_ctu takes the upper-cased name of the selected
            // partner row; the catch covers the case where no row is selected yet.
            if (ten_ctu.Text.Trim() == "")
            {
                try
                {
                    ten_ctu.Text = ma_dtac.SelectedRow.Cells["ten"].Text.ToUpper();
                }
                catch { }
            }

            // Source for dr_mau, with values "", "1" and "2". SelectedIndex 0 picks the "" row, so
            // the first template is the default.
            DataTable v_dtm = new DataTable();
            v_dtm.Columns.Add("ma", typeof(string));
            v_dtm.Columns.Add("ten", typeof(string));

            v_dtm.Rows.Add();
            v_dtm.Rows[0]["ma"] = "";
            v_dtm.Rows[0]["ten"] = "Bảng kê xuất kho";

            v_dtm.Rows.Add();
            v_dtm.Rows[1]["ma"] = "1";
            v_dtm.Rows[1]["ten"] = "Bảng kê theo tuyến";

            v_dtm.Rows.Add();
            v_dtm.Rows[2]["ma"] = "2";
            v_dtm.Rows[2]["ten"] = "Bảng kê hoàn hàng";

            dr_mau.Visible = true;
            lbl_mau.Visible = true;

            dr_mau.DataSource = v_dtm;
            dr_mau.DisplayMember = "ten";
            dr_mau.ValueMember = "ma";
            dr_mau.SelectedIndex = 0;

            // These codes, or the kieu_740 flag set above, turn on chk_tn, the customer editor on
            // ma_kh, the column-aligned check boxes and CT_MOI. Other units skip all of that.
            if (nsd.ma_dvi == "530" || nsd.ma_dvi == "531" || nsd.ma_dvi == "532" || nsd.ma_dvi == "350" ||
              nsd.ma_dvi == "351" || nsd.ma_dvi == "360" || nsd.ma_dvi == "148" || nsd.ma_dvi == "142" ||
              nsd.ma_dvi == "141" || nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" ||
              nsd.ma_dvi == "150" || nsd.ma_dvi == "340" || nsd.ma_dvi == "220" || nsd.ma_dvi == "660" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" || nsd.ma_dvi == "642" || nsd.ma_dvi == "330" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || b_kieu_cty == "740")
            {

                chk_tn.Visible = true;
                // Copying keeps the session customer table untouched. The copy is passed by ref to
                // P_BO_HANG for loai "2" and "3", and P_BO_COT is given the listed columns to
                // drop.
                DataTable dtm = Cthuvien.se.b_dt_ma_kh.Copy();
                Cthuvien.bang.P_BO_HANG(ref dtm, "loai", "2");
                Cthuvien.bang.P_BO_HANG(ref dtm, "loai", "3");
                Cthuvien.bang.P_BO_COT(ref dtm, new string[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten_tat", "cong_no", "dchi_lh", "mat_khau", "di_dong", "dien_thoai", "email", "bhoat_dong" });
                DataTable dtn = dtm.Copy();

                // For units 850 and 851 each code is rewritten as code, "--", then name. For
                // example, ma "K01" with ten "AN" becomes "K01--AN", so the value stored in ma_kh
                // then carries the name as well.
                if (nsd.ma_dvi == "850" || nsd.ma_dvi == "851")
                {
                    for (int x = 0; x < dtn.Rows.Count; x++)
                    {
                        dtn.Rows[x]["ma"] = dtn.Rows[x]["ma"].ToString() + "--" + dtn.Rows[x]["ten"].ToString();
                    }
                }
                dr_kh.DataSource = dtn;
                // Makes dr_kh the cell editor for the ma_kh column of the detail grid.
                gr_lke.DisplayLayout.Bands[0].Columns["ma_kh"].EditorComponent = dr_kh;
                dr_den.DataSource = Cthuvien.dbsql.Fdt_LK_RD("CPN_NUOC_LKE_KTHAC_DI");

                try
                {
                    // Each check box is moved over its grid column using the first row's cell
                    // position. If the grid has no rows or a cell has no UI element, the catch
                    // skips the remaining moves; CT_MOI runs after them all the same.
                    Rectangle x1 = gr_lke.Rows[0].Cells["kluong"].GetUIElement().Rect;
                    kluong_phat.Left = x1.Left;

                    Rectangle x2 = gr_lke.Rows[0].Cells["tinh"].GetUIElement().Rect;
                    tinh.Left = x2.Left;

                    Rectangle x3 = gr_lke.Rows[0].Cells["huyen"].GetUIElement().Rect;
                    huyen.Left = x3.Left;

                    Rectangle x4 = gr_lke.Rows[0].Cells["cod"].GetUIElement().Rect;
                    cod.Left = x4.Left;

                    Rectangle x6 = gr_lke.Rows[0].Cells["cuoc_phat"].GetUIElement().Rect;
                    cuoc_phat.Left = x6.Left;

                    Rectangle x8 = gr_lke.Rows[0].Cells["dv_bs"].GetUIElement().Rect;
                    dv_bs.Left = x8.Left;

                    Rectangle x9 = gr_lke.Rows[0].Cells["cuoc_bs"].GetUIElement().Rect;
                    cuoc_bs.Left = x9.Left;

                    Rectangle x12 = gr_lke.Rows[0].Cells["ghi_chu"].GetUIElement().Rect;
                    ghi_chu.Left = x12.Left;
                }
                catch { }
                CT_MOI();
            }

            // The label is built as "ma-ten; " for each row. For example, rows (01, X) and (02, Y)
            // give "01-X; 02-Y; ". An empty table leaves the label blank.
            DataTable dtn1 = Cthuvien.se.b_dt_sp.Copy();
            ten_huyen.Text = "";
            for (int x = 0; x < dtn1.Rows.Count; x++)
            {
                ten_huyen.Text = ten_huyen.Text + dtn1.Rows[x]["ma"].ToString() + "-" + dtn1.Rows[x]["ten"].ToString() + "; ";
            }

            bool cek_ok = true;
            if (cek_ok == true)
            {
                lbl_knoi.Visible = true;
                knoi.Visible = true;
                lbl_phi_kn.Visible = true;
                phi_kn.Visible = true;
                // The connection list feeds knoi by ma/ten, and that field is shown together with
                // its phi_kn amount.
                DataTable dP = Cthuvien.dbsql.Fdt_LKE("BP_MA_KNOI");
                knoi.DataSource = dP;
                knoi.DisplayMember = "ten";
                knoi.ValueMember = "ma";
            }

            // This runs last in load, so setting b_kieu_cty here does not change the enabling
            // block above; only later readers of b_kieu_cty see it.
            if (nsd.ma_dvi == "530" || nsd.ma_dvi == "531" || nsd.ma_dvi == "532" || nsd.ma_dvi == "570" ||
                   nsd.ma_dvi == "571" || nsd.ma_dvi == "740" || nsd.ma_dvi == "743" || nsd.ma_dvi == "741" ||
                   nsd.ma_dvi == "730" || nsd.ma_dvi == "731" || nsd.ma_dvi == "170" || nsd.ma_dvi == "171" ||
                   nsd.ma_dvi == "172" || nsd.ma_dvi == "260" || nsd.ma_dvi == "350" || nsd.ma_dvi == "351" ||
                   nsd.ma_dvi == "360" || nsd.ma_dvi == "420" || nsd.ma_dvi == "440" || nsd.ma_dvi == "460" ||
                   nsd.ma_dvi == "400" || nsd.ma_dvi == "401" || nsd.ma_dvi == "402" || nsd.ma_dvi == "310" ||
                   nsd.ma_dvi == "330" || nsd.ma_dvi == "280" || nsd.ma_dvi == "150" || nsd.ma_dvi == "340" ||
                   nsd.ma_dvi == "460" || nsd.ma_dvi == "220" || nsd.ma_dvi == "660" || nsd.ma_dvi == "200" ||
                   nsd.ma_dvi == "210" || nsd.ma_dvi == "900" || nsd.ma_dvi == "910" || nsd.ma_dvi == "920" ||
                   nsd.ma_dvi == "890" || nsd.ma_dvi == "610" || nsd.ma_dvi == "510" || nsd.ma_dvi == "350" ||
                   nsd.ma_dvi == "351" || nsd.ma_dvi == "190" || nsd.ma_dvi == "930" || nsd.ma_dvi == "130" ||
                   nsd.ma_dvi == "950" || nsd.ma_dvi == "490" || nsd.ma_dvi == "640" || nsd.ma_dvi == "641" ||
                   nsd.ma_dvi == "642" || nsd.ma_dvi == "650" || nsd.ma_dvi == "651" || nsd.ma_dvi == "520" ||
                   nsd.ma_dvi == "160" || nsd.ma_dvi == "170" || nsd.ma_dvi == "120" || nsd.ma_dvi == "710" ||
                   nsd.ma_dvi == "550" || nsd.ma_dvi == "415" || b_kieu_cty == "740")
            {
                b_kieu_cty = "740";
            }
        }

        /// <summary>
        /// Load writes the time as HH:mm; the tick rewrites it as HH:mm:ss only while b_so_id_ctu
        /// is "0". Once a manifest is loaded, gio keeps the value copied from its header.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            try
            {
                if (b_so_id_ctu == "0")
                {
                    gio.Text = DateTime.Now.ToString("HH:mm:ss");
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebinds ma_dtac from a copy of b_dt_bcuoc based on loai_tp's index. Index 0 makes no
        /// P_BO_HANG call. Index 1 passes loai "1" and "2", index 2 passes "0" and "2", and index 3
        /// passes "0" and "1". The loai column is then dropped, and the catch covers a table that
        /// lacks it.
        /// </summary>
        private void P_TUYEN_PHAT()
        {
            int i_loai = 0;
            try
            {
                // If reading the index fails, i_loai stays 0 and the unfiltered copy is bound.
                i_loai = loai_tp.SelectedIndex;
            }
            catch { }

            DataTable d = b_dt_bcuoc.Copy();
            if (i_loai == 1)
            {
                Cthuvien.bang.P_BO_HANG(ref d, "loai", "1");
                Cthuvien.bang.P_BO_HANG(ref d, "loai", "2");
            }
            if (i_loai == 2)
            {
                Cthuvien.bang.P_BO_HANG(ref d, "loai", "0");
                Cthuvien.bang.P_BO_HANG(ref d, "loai", "2");
            }
            if (i_loai == 3)
            {
                Cthuvien.bang.P_BO_HANG(ref d, "loai", "0");
                Cthuvien.bang.P_BO_HANG(ref d, "loai", "1");
            }
            try
            {
                d.Columns.Remove("loai");
            }
            catch { }
            ma_dtac.DataSource = d;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
        }

        /// <summary>
        /// Switches the band-0 column whose key equals the check box's Name between NoEdit and
        /// AllowEdit. The check box Name therefore has to be an existing column key in gr_lke's
        /// first band.
        /// </summary>
        private void chon_cot(UltraCheckEditor chk_col, UltraGrid gr)
        {
            if (chk_col.Checked == false)
            {
                gr.DisplayLayout.Bands[0].Columns[chk_col.Name].CellActivation = Activation.NoEdit;
            }
            else
            {
                gr.DisplayLayout.Bands[0].Columns[chk_col.Name].CellActivation = Activation.AllowEdit;
            }
        }

        /// <summary>
        /// Reloads gr_lke with the pending items for the selected partner and date. The date goes
        /// through CNG_SO as a number.
        /// </summary>
        private void P_LKE()
        {
            try
            {
                // The reset to "0" happens before anything that can fail. A failure later, such as
                // ma_dtac.Value being null, therefore still leaves no manifest loaded but keeps
                // the old grid contents.
                b_so_id_ctu = "0";
                string b_ma_dtac = ma_dtac.Value.ToString();
                Int32 b_ngay_ht = Cthuvien.chuyen.CNG_SO(ngay_ht.Text);

                DataTable dt3 = Cthuvien.dbsql.Fdt_LKE(new object[] { b_ma_dtac, b_ngay_ht }, "CPN_BP_TON");
                Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt3, 0);
                gr_lke.DataSource = ultraDataSource1;
            }
            catch { }
        }

        /// <summary>
        /// Returns null when the query throws, so callers must check for null before using the
        /// result.
        /// </summary>
        private DataTable P_BILL_GOC(string b_so_id)
        {
            DataTable dt = null;
            try
            {
                dt = Cthuvien.dbsql.Fdt_LKE(new object[] { b_so_id }, "CPN_DT_BP_247");
            }
            catch { }
            return dt;
        }

        /// <summary>
        /// Two specific partner codes each get their own procedure; every other code goes to
        /// CPN_DT_BP_FIX. All three receive the id and the partner code, and the method returns
        /// null if the call throws.
        /// </summary>
        private DataSet P_BILL_GOC_01(string b_so_id, string b_ma_dtac)
        {
            DataSet dt = null;
            try
            {
                if (b_ma_dtac == "VIETTEL")
                {
                    dt = Cthuvien.dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_VIETTEL");
                }
                else if (b_ma_dtac == "GHTK")
                {
                    dt = Cthuvien.dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_GHTK");
                }
                else
                {
                    dt = Cthuvien.dbsql.Fds_LKE(new object[] { b_so_id, b_ma_dtac }, "CPN_DT_BP_FIX");
                }

            }
            catch { }
            return dt;
        }

        /// <summary>
        /// Lists the confirmed manifests for the date shown in ngay_ht into gr_ctu_xn. Unlike
        /// P_LKE, the date is passed as a string from CNG_CSO.
        /// </summary>
        private void P_LKE_XN()
        {
            string b_ngay_ht = Cthuvien.chuyen.CNG_CSO(ngay_ht.Text);
            int i_loai = 0;
            string s_loai = "0";
            try
            {
                i_loai = loai_tp.SelectedIndex;
            }
            catch { }
            // Indexes 1 to 3 map to the same digit as a string. Index 0, or -1 when nothing is
            // selected, falls to "0".
            if (i_loai == 1)      //  kiểu hàng nhỏ
            {
                s_loai = "1";
            }
            else if (i_loai == 2)  //  kiểu chuyến bay
            {
                s_loai = "2";
            }
            else if (i_loai == 3)  //  kiểu xe chuyến
            {
                s_loai = "3";
            }
            else
            {
                s_loai = "0";       //  kiểu chuyến bảng kê
            }

            DataTable dt_l = Cthuvien.dbsql.Fdt_LKE(new object[] { b_ngay_ht, s_loai }, "CPN_BP_DI_XN_LKE_2_1");
            Cthuvien.bang.bang_ultra_all(ref ultraDataSource3, dt_l, 0);
            gr_ctu_xn.DataSource = ultraDataSource3;
        }

        /// <summary>
        /// Loads one manifest: its detail lines into gr_lke, its header values into the form
        /// fields, then CT_XEM. The tinh and kluong columns are set to NoEdit before the data is
        /// rebound.
        /// </summary>
        private void CHUYEN_HANG(string b_so_id_ct)
        {
            Cthuvien.se.se_nsd nsd = Cthuvien.se.Fse_KTRA();
            gr_lke.DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Activation.NoEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.NoEdit;

            b_so_id_ctu = b_so_id_ct;
            object[] pa = new object[] { b_so_id_ctu };
            string b_ten_sp = "CPN_CTU_DI_CUOC_PHAT_XN_CT_207";
            // The header is not read from this result. It comes from the row in gr_ctu_xn that has
            // the same so_id_ctu, so the id must be present in that list.
            DataTable dt_c = Cthuvien.dbsql.Fdt_LKE(pa, b_ten_sp);          //Load chi tiết

            // ten_nnhan is removed before binding, so that column is not shown in gr_lke.
            Cthuvien.bang.P_BO_COT(ref dt_c, "ten_nnhan");
            Cthuvien.bang.bang_ultra(ref ultraDataSource1, dt_c);
            gr_lke.DataSource = ultraDataSource1;

            // Only the first detail row's tinh decides the format; with no rows it is empty. A
            // two-character value switches both charge columns to "###.###.###.##".
            string tinh = gr_lke.Rows.Count > 0 ? gr_lke.Rows[0].Cells["tinh"].Text : "";
            if(tinh.Length == 2)
            {
                 string b_form = "###.###.###";
                 b_form = b_form + ".##";
                 gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Format = b_form;
                 gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Format = b_form;
            }
            // The header is taken from the confirmed grid's current contents. If Fi_TIM_ROW gives
            // an index that is not a valid row, the indexer throws and the catch skips the header
            // fill, leaving the previous header values in place.
            DataTable dt_ctu_xn = Cthuvien.grid2.Fdt_GRID_BANG(gr_ctu_xn);
            Int32 row = Cthuvien.bang.Fi_TIM_ROW(dt_ctu_xn, "so_id_ctu", b_so_id_ctu);
            try
            {
                DataRow dr = dt_ctu_xn.Rows[row];          //Load thông tin đầu
                Cthuvien.form.P_ROW_TEXT(this, dr, "ten_ctu,ma_dtac,ngay_ht,tui_so,gio,ngay_dk_den,kluong_bke,knoi,phi_kn");
                // Ids of at least 14 characters show characters 8 to 13; for example,
                // "ABCDEFGH123456" shows "123456". Shorter ids, or null, are shown unchanged. The
                // same value also goes into txtma_bke.
                so_id_ctu.Text = b_so_id_ct == null || b_so_id_ct.Length < 14 ? b_so_id_ct : b_so_id_ct.Substring(8, 6);
                txtma_bke.Text = b_so_id_ct == null || b_so_id_ct.Length < 14 ? b_so_id_ct : b_so_id_ct.Substring(8, 6);
            }
            catch { }

            // Runs even when the header fill failed.
            CT_XEM();
        }

        private void gr_ctu_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Reads the id from gr_ctu_xn's active row, not from the clicked cell's grid, and
            // trims it before loading.
            b_so_id_ctu = gr_ctu_xn.ActiveRow.Cells["so_id_ctu"].Value.ToString().Trim();

            CHUYEN_HANG(b_so_id_ctu);
        }

        private void ngay_kh_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region Designer

        /// <summary>
        /// Detail grid shared by P_LKE and CHUYEN_HANG; both bind it through ultraDataSource1.
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu;
        Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        Infragistics.Win.Misc.UltraLabel ultraLabel1;
        Infragistics.Win.Misc.UltraButton btn_xn;
        Infragistics.Win.Misc.UltraLabel lbl_ct;
        Infragistics.Win.Misc.UltraButton btn_moi;
        Infragistics.Win.Misc.UltraButton ultraButton3;

        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Cthuvien.so tui_so;
        /// <summary>
        /// Confirmed-manifest list; CHUYEN_HANG also reads header values back from its rows.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu_xn;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Cthuvien.ngay ngay_ht;
        private Cthuvien.nut btnchon;
        private Cthuvien.nut btn_bo;
        private TextBox so_hieu;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Cthuvien.nd ten_ctu;
        private Infragistics.Win.Misc.UltraButton btn_ton;
        private CheckBox chk_lactuyen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Cthuvien.nd gio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Cthuvien.ma so_id_ctu;
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private Cthuvien.ngay ngay_dk_den;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Cthuvien.DR_nhapE dr_mau;
        private Infragistics.Win.Misc.UltraLabel lbl_mau;
        private CheckBox chk_tn;
        private UltraDropDown dr_den;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private UltraComboEditor dr_kh;
        private Infragistics.Win.Misc.UltraButton btn_nh_excel;
        private Cthuvien.DR_nhapW ma_dtac;
        private Cthuvien.so kluong_bke;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        /// <summary>
        /// These check boxes are positioned on load over gr_lke columns. kluong_phat sits over
        /// kluong, and each of the others sits over the column with its own name.
        /// </summary>
        private UltraCheckEditor kluong_phat;
        private UltraCheckEditor tinh;
        private UltraCheckEditor huyen;
        private UltraCheckEditor cod;
        private UltraCheckEditor ghi_chu;
        private UltraCheckEditor cuoc_phat;
        private UltraCheckEditor dv_bs;
        private UltraCheckEditor cuoc_bs;
        private UltraCheckEditor loai_bp_phat;
        private Infragistics.Win.Misc.UltraLabel ten_huyen;
        private UltraCheckEditor bill_dtac;
        private UltraCheckEditor dchi;
        private UltraCheckEditor ma_kh;
        private Cthuvien.DR_nhapW dR_nhapW1;
        private UltraCheckEditor tong;
        private UltraComboEditor dr_dchi_ct;
        private System.Windows.Forms.ComboBox knoi;
        private Infragistics.Win.Misc.UltraLabel lbl_knoi;
        private Cthuvien.so phi_kn;
        private Infragistics.Win.Misc.UltraLabel lbl_phi_kn;
        private UltraCheckEditor chk_vat;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private UltraComboEditor ultraComboEditor1;
        /// <summary>
        /// Its SelectedIndex drives both the partner filtering in P_TUYEN_PHAT and the type code in
        /// P_LKE_XN.
        /// </summary>
        private Cthuvien.DR_nhapE loai_tp;
        private TextBox txtma_bke;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Cthuvien.nd txtso_id_ctu;
        private TextBox mabke_tim;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// Drives timer1_Tick, which refreshes gio while no manifest is loaded.
        /// </summary>
        private Timer timer1;

        private System.ComponentModel.IContainer components = null;

        #endregion
    }

}
