/*
 * Runs a data-entry screen where bills are looked up, given a status and receipt details in
 * gr_lke, and saved back through stored procedures. Load scales the form to the primary screen,
 * fills the filter dropdowns and sets which grid columns can be edited. Get_Data then either jumps
 * to a bill already in the grid or runs a search procedure and binds the result to
 * ultraDataSource1. Keyboard moves go through gr_lke_KeyDown, next_cell and prev_cell, and
 * AfterCellUpdate copies a typed ngay_nhan or gio_nhan to other rows. btnnhap_Click turns the
 * trang_thai labels into codes, checks each row and sends the grid as XML; nut2_Click imports the
 * same kind of data from an Excel sheet, and nut4_Click sends a sheet for lookup and opens the
 * result in Excel.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using Cthuvien;
using static Cthuvien.se;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics;
using Infragistics.Win;
using System.Data.OleDb;
using System.Data.SqlClient;
namespace QuameFen.Forms.GD
{
    public partial class frmNhapBaoPhat_206 : fnhap
    {
        #region Khai bao
        /// <summary>
        /// Upper bound, exclusive, on the column index next_cell searches. Band columns are indexed
        /// in the order the data source defines them, stt at 0 through trang_thai at 11, so Right
        /// and Enter never move past trang_thai.
        /// </summary>
        public int b_so_cot = 12;
        /// <summary>
        /// Search mode read by Get_Data. btntim_Click sets "K" and unbinds the grid, so a search
        /// replaces what is shown. Any key in txtso_hieu sets "C", and then Get_Data passes the
        /// result table and the rows already on screen to bang.P_CHEN_HANG before it renumbers.
        /// </summary>
        public string b_chen_hang = "K";
        #endregion Khai bao	
        #region Khoi dong
        /// <summary>
        /// InitializeComponent has to run first because it creates gr_lke, which grid2.P_ENTER_TAB
        /// is given.
        /// </summary>
        public frmNhapBaoPhat_206()
        {
            InitializeComponent();
            grid2.P_ENTER_TAB(gr_lke);
        }

        /// <summary>
        /// Sizes the form to the screen in the order scale, fit height, fit width, then place
        /// panel1. It then fills the lookups, each in its own try so one failure does not stop the
        /// rest, and applies the unit-specific column rules.
        /// </summary>
        private void frmNhapBaoPhat_206_Load(object sender, EventArgs e)
        {
            // ltk.ma_dvi, the unit code from this call, picks the unit-specific branches further
            // down.
            se_nsd ltk = Fse_KTRA();
            // These four values are read again after scaling, and the names change roles there: d
            // becomes the screen width and h the form width.
            float b = Screen.PrimaryScreen.Bounds.Height, c = this.Height;
            int h = Screen.PrimaryScreen.Bounds.Width, d = this.Width;
            if (Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                // Horizontal factor equal to width*1351/1366/1364. At a width of 1366 this is
                // 1351/1364, about 0.99. At 1920 it is 1920*0.98902/1364, about 1.392.
                float f = Screen.PrimaryScreen.Bounds.Width * (float.Parse("1366") - (float.Parse("15"))) / float.Parse("1366") / float.Parse("1364");
                float f1 = Screen.PrimaryScreen.Bounds.Height / float.Parse("595");
                // The height factor of 1 means Scale stretches only horizontally. Height is set
                // separately further down.
                System.Drawing.SizeF size = new System.Drawing.SizeF(f, 1f);
                this.Scale(size);
                foreach (Control ctl in this.Controls)
                {
                    // Only controls sitting directly on the form are visited, so the buttons
                    // inside panel1 keep their designer fonts. Every visited control is switched
                    // to Times New Roman at its current point size times f, so an 11pt label
                    // becomes about 15.3pt at f = 1.392.
                    ctl.Font = new System.Drawing.Font("Times New Roman", ctl.Font.SizeInPoints * f);
                    if (ctl is GR_lke == true)
                    {
                        // Column widths are multiplied by f and floored. For example, width 97 at
                        // f = 1.392 gives floor(135.04) = 135.
                        for (int col = 0; col < (ctl as GR_lke).DisplayLayout.Bands[0].Columns.Count; col++)
                        {
                            (ctl as GR_lke).DisplayLayout.Bands[0].Columns[col].Width = int.Parse((Math.Floor((double)((ctl as GR_lke).DisplayLayout.Bands[0].Columns[col].Width * f))).ToString());
                        }
                    }
                    // gr_lke is declared as an UltraGrid, so its column widths are scaled in this
                    // branch.
                    if (ctl is Infragistics.Win.UltraWinGrid.UltraGrid == true)
                    {
                        for (int col = 0; col < (ctl as UltraGrid).DisplayLayout.Bands[0].Columns.Count; col++)
                        {
                            (ctl as UltraGrid).DisplayLayout.Bands[0].Columns[col].Width = int.Parse((Math.Floor((double)((ctl as UltraGrid).DisplayLayout.Bands[0].Columns[col].Width * f))).ToString());
                        }
                    }
                }
                // This second factor makes the new grid width equal to 1142/1280 (about 89.2%) of
                // the screen width, whatever the grid width was. On a 1366 screen the result is
                // floor(1366*0.8922) = 1218. The designer's AutoFitStyle.ResizeAllColumns then
                // fits the columns to that width.
                if (gr_lke.Width > (Screen.PrimaryScreen.Bounds.Width - 20))
                {
                    f = float.Parse("1142") / float.Parse("1280.000", System.Globalization.CultureInfo.InvariantCulture) * float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) / float.Parse(gr_lke.Width.ToString());
                    gr_lke.Width = int.Parse((Math.Floor((double)(gr_lke.Width * f))).ToString());
                }
            }
            else
            {
                // Below 1366 pixels wide, form.P_KTHUOC does the scaling, using 1364 and 603 as
                // the reference size.
                float f = float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) * (float)(1351) / (float)(1366) / (float)(1364);
                float f1 = (float.Parse(Screen.PrimaryScreen.Bounds.Height.ToString()) * 8 / 10 / float.Parse("595"));
                form.P_KTHUOC(this, float.Parse("1364"), float.Parse("603"));
                if (gr_lke.Width > (Screen.PrimaryScreen.Bounds.Width - 20))
                {
                    f = float.Parse("1142") / float.Parse("1280.000", System.Globalization.CultureInfo.InvariantCulture) * float.Parse(Screen.PrimaryScreen.Bounds.Width.ToString()) / float.Parse(gr_lke.Width.ToString());
                    gr_lke.Width = int.Parse((Math.Floor((double)(gr_lke.Width * f))).ToString());
                }
            }
            // Read again because Scale and P_KTHUOC have changed the form's size.
            b = Screen.PrimaryScreen.Bounds.Height;
            c = this.Height;
            d = Screen.PrimaryScreen.Bounds.Width;
            h = this.Width;
            // Height + (b - c - 105) works out to a form height of screen height minus 105 (or
            // minus 95 from 800 up). With a 768 screen and a scaled height of 740, the form
            // shrinks by 77 to 663.
            if (b < 800)
            {
                this.Height = this.Height + ((int)(b) - (int)(c) - 105);

            }
            else
            {
                this.Height = this.Height + ((int)(b) - (int)(c) - 95);
            }
            // Uses the same c as above, so the grid always changes by 10 or 20 pixels less than
            // the form. In the 768/740 example it shrinks by 87.
            gr_lke.Height += ((int)(b) - (int)(c) - 115);
            // Each branch leaves a margin: form width becomes screen width minus 5, 10, 25, 45 or
            // 75 depending on the range. A width from 1900 to 1919 matches no branch and keeps the
            // scaled width.
            if (d >= 1920)
            {
                this.Width = this.Width + ((int)(d) - (int)(h) - 5);
            }
            if ((d < 1900) & (d >= 1600))
            {
                this.Width = this.Width + ((int)(d) - (int)(h) - 10);
            }
            if ((d >= 1360) & (d < 1600))
            {
                this.Width = this.Width + ((int)(d) - (int)(h) - 25);
            }
            if ((d < 1360) & (d >= 1028))
            {
                this.Width = this.Width + ((int)(d) - (int)(h) - 45);
            }
            if (d < 1028)
            {
                this.Width = this.Width + ((int)(d) - (int)(h) - 75);
            }
            // panel1 holds the Nhập, Mới, Nhập Excel and Excel mẫu buttons. It is moved to 5
            // pixels under the resized grid so the buttons follow the grid's new height.
            panel1.Top = gr_lke.Top + gr_lke.Height + 5;
            this.Top = 0;
            this.Left = 0;

            // The first cell of the PHONG_CPN_BP_NSD result is added to the caption. If the result
            // has no rows, Rows[0] throws, "Loi 1" is shown and DVI_LKE in the same try is
            // skipped.
            DataTable dt = dbsql.Fdt_LKE("PHONG_CPN_BP_NSD");
            try
            {
                this.Text = ("Nhập báo phát - " + dt.Rows[0][0].ToString());
                DVI_LKE();
            }
            catch
            {
                MessageBox.Show("Loi 1");
            }

            try
            {
                Get_Tinh();
            }
            catch
            {
                MessageBox.Show("Loi 2");
            }
            try
            {
                // Get_Huyen reads dr_tinh.SelectedValue, so it has to follow Get_Tinh.
                Get_Huyen();
            }
            catch
            {
                MessageBox.Show("Loi 3");
            }
            try
            {
                Get_Trangthai();
            }
            catch
            {
                MessageBox.Show("Loi 4");
            }
            try
            {
                Get_Tuyen();

            }
            catch
            {
                MessageBox.Show("Loi 5");
            }

            try
            {
                // Row 0 is made current before Active_Cell_gr applies the edit flags, so the grid
                // opens with a row ready for entry.
                grid2.P_DAT_HANG(gr_lke, 0);
                Active_Cell_gr();
            }
            catch
            {
                MessageBox.Show("Loi 6");
            }

            // For these units Get_Data writes the current HH:mm into chuc_vu, so the header is
            // renamed to match that content.
            if (ltk.ma_dvi == "210" || ltk.ma_dvi == "200" || ltk.ma_dvi == "490")
            {
                gr_lke.DisplayLayout.Bands[0].Columns["chuc_vu"].Header.Caption = "Giờ nhập";
            }
            // For these three units ngay_nhan can only be edited when lenh.FQL_HOI_Q("CPN", "NBP",
            // "Q") returns "C". Active_Cell_gr repeats this check because it runs again on every
            // key in the grid.
            if (ltk.ma_dvi == "141" || ltk.ma_dvi == "148" || ltk.ma_dvi == "142")
            {
                if (lenh.FQL_HOI_Q("CPN", "NBP", "Q") != "C")
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["ngay_nhan"].CellActivation = Activation.NoEdit;
                }
            }
            // Item list for dr_dvkh, which the designer sets as the editor of the trang_thai
            // column. ma and ten hold the same full label, so the cell stores text such as "F-Giao
            // thành công", and btnnhap_Click maps that text to a code.
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("ma");
            dt1.Columns.Add("ten");
            dt1.Rows.Add();
            dt1.Rows[0]["ma"] = "A-Chờ hoàn";
            dt1.Rows[0]["ten"] = "A-Chờ hoàn";
            dt1.Rows.Add();
            dt1.Rows[1]["ma"] = "B-Bổ sung thông tin";
            dt1.Rows[1]["ten"] = "B-Bổ sung thông tin";
            dt1.Rows.Add();
            dt1.Rows[2]["ma"] = "C-Chờ xử lý";
            dt1.Rows[2]["ten"] = "C-Chờ xử lý";
            dt1.Rows.Add();
            dt1.Rows[3]["ma"] = "D-Hủy đơn";
            dt1.Rows[3]["ten"] = "D-Hủy đơn";
            dt1.Rows.Add();
            dt1.Rows[4]["ma"] = "E-Đang xử lý";
            dt1.Rows[4]["ten"] = "E-Đang xử lý";
            dt1.Rows.Add();
            dt1.Rows[5]["ma"] = "F-Giao thành công";
            dt1.Rows[5]["ten"] = "F-Giao thành công";
            dt1.Rows.Add();
            dt1.Rows[6]["ma"] = "G-Hoàn thành công";
            dt1.Rows[6]["ten"] = "G-Hoàn thành công";
            dr_dvkh.DataSource = dt1;

            dt1.Rows.Add();
            dt1.Rows[7]["ma"] = "H-Nhập kho";
            dt1.Rows[7]["ten"] = "H-Nhập kho";
            // The final binding holds all eight rows A to H. Every label here must match a case in
            // btnnhap_Click's switch, or it reaches the database unmapped.
            dr_dvkh.DataSource = dt1;

        }
        /// <summary>
        /// Sets the edit flag of each listed column again. It runs on Load and before every key is
        /// handled in the grid, so a flag changed at runtime lasts only until the next key.
        /// next_cell uses these flags to choose where Right and Enter stop.
        /// </summary>
        private void Active_Cell_gr()
        {
            gr_lke.DisplayLayout.Bands[0].Columns["stt"].CellActivation = Activation.NoEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["ngay"].CellActivation = Activation.NoEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["so_hieu"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["bill_dtac"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Activation.NoEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["dich_vu"].CellActivation = Activation.NoEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["trang_thai"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["ngay_nhan"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["nguoi_nhan"].CellActivation = Activation.AllowEdit;
            se_nsd ltk = new se.se_nsd();
            if (ltk.ma_dvi == "141" || ltk.ma_dvi == "148" || ltk.ma_dvi == "142")
            {
                if (lenh.FQL_HOI_Q("CPN", "NBP", "Q") != "C")
                {
                    gr_lke.DisplayLayout.Bands[0].Columns["ngay_nhan"].CellActivation = Activation.NoEdit;
                }
            }
            // ghi_chu is where Enter moves to the next row in gr_lke_KeyDown, so it has to stay
            // editable.
            gr_lke.DisplayLayout.Bands[0].Columns["chuc_vu"].CellActivation = Activation.AllowEdit;
            gr_lke.DisplayLayout.Bands[0].Columns["ghi_chu"].CellActivation = Activation.AllowEdit;
        }
        /// <summary>
        /// The unit code is both shown and stored ("ma"), and the user's own unit is preselected.
        /// Get_Data and btnnhap_Click read dvi.SelectedValue and call ToString on it, so they need
        /// this list loaded.
        /// </summary>
        private void DVI_LKE()
        {
            DataTable dt = dbsql.Fdt_LKE("CPN_DVI_TBO_LKE");
            se_nsd ltk = new se_nsd();
            if (dt.Rows.Count > 0)
            {
                dvi.DataSource = dt;
                dvi.DisplayMember = "ma";
                dvi.ValueMember = "ma";
                dvi.SelectedValue = ltk.ma_dvi;

            }
        }
        /// <summary>
        /// Adds a "Chọn tất" row with an empty tinh value at index 0. An empty province value then
        /// reaches the search as b_tinh. The DataRow is built from the result's own schema, so the
        /// procedure has to return "ten" and "tinh" columns.
        /// </summary>
        private void Get_Tinh()  // hien thi Tinh
        {
            DataTable dt = dbsql.Fdt_LKE("PHONG_CPN_BP_TINH");
            DataRow dr = dt.NewRow();
            dr["ten"] = "Chọn tất";
            dr["tinh"] = "";
            dt.Rows.InsertAt(dr, 0);

            if (dt.Rows.Count > 0)
            {
                dr_tinh.DataSource = dt;
                dr_tinh.DisplayMember = "ten";
                dr_tinh.ValueMember = "tinh";
            }
        }
        /// <summary>
        /// Called again each time the province changes. The added row is filled by position, so
        /// PHONG_CPN_BP_HUYEN must return the value column first and the name second, matching
        /// ValueMember "ma" and DisplayMember "ten".
        /// </summary>
        private void Get_Huyen()  // hien thi Huyen
        {
            string b_tinh = dr_tinh.SelectedValue.ToString();
            object[] pas = new object[] { b_tinh };
            DataTable dt = dbsql.Fdt_LKE(pas, "PHONG_CPN_BP_HUYEN");
            DataRow dr = dt.NewRow();
            dr[0] = "";
            dr[1] = "Chọn tất";
            dt.Rows.InsertAt(dr, 0);
            dr_huyen.DataSource = dt;
            dr_huyen.DisplayMember = "ten";
            dr_huyen.ValueMember = "ma";
        }
        /// <summary>
        /// A fixed filter list whose value, "0" for Chọn tất up to "4", is passed to the search as
        /// d_tthai. It is separate from the A to H list that edits the grid's trang_thai cells.
        /// </summary>
        private void Get_Trangthai()  // hien thi Trangthai
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));
            dt.Columns.Add("ten", typeof(string));
            // Thêm giá trị 
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "Chọn tất";
            dt.Rows.Add(dr);

            DataRow dr2 = dt.NewRow();
            dr2[0] = "1";
            dr2[1] = "Đang vận chuyển";
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3[0] = "2";
            dr3[1] = "Đang đi phát";
            dt.Rows.Add(dr3);

            DataRow dr4 = dt.NewRow();
            dr4[0] = "3";
            dr4[1] = "Đã phát thành công";
            dt.Rows.Add(dr4);

            DataRow dr5 = dt.NewRow();
            dr5[0] = "4";
            dr5[1] = "Chuyển hoàn";
            dt.Rows.Add(dr5);

            dt.AcceptChanges();

            dr_trangthai.DataSource = dt;
            dr_trangthai.DisplayMember = "ten";
            dr_trangthai.ValueMember = "ma";
        }
        /// <summary>
        /// As in Get_Tinh, an empty-valued "Chọn tất" row comes first. BP_MA_BCUOC_DT must return
        /// "ten" and "ma" columns, or the row assignment throws.
        /// </summary>
        private void Get_Tuyen()  // hien thi Tuyen
        {
            DataTable dt = dbsql.Fdt_LKE("BP_MA_BCUOC_DT");
            DataRow dr = dt.NewRow();
            dr["ten"] = "Chọn tất";
            dr["ma"] = "";
            dt.Rows.InsertAt(dr, 0);
            dr_tuyen.DataSource = dt;
            dr_tuyen.DisplayMember = "ten";
            dr_tuyen.ValueMember = "ma";
        }
        #endregion Khoi dong

        /// <summary>
        /// Keeps the district list tied to the current province, because Get_Data sends both
        /// values.
        /// </summary>
        private void dr_tinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            Get_Huyen();
        }
        /// <summary>
        /// Unbinding before the search means the result replaces the grid instead of being added to
        /// it.
        /// </summary>
        private void btntim_Click(object sender, EventArgs e)
        {
            b_chen_hang = "K";
            gr_lke.DataSource = null;
            Get_Data();
        }
        /// <summary>
        /// Works in two modes. If the bill in txtso_hieu is already in the grid, it only activates
        /// that row's trang_thai and stamps the unit-specific time or date. Otherwise it queries,
        /// fills in ngay_nhan, optionally merges with the rows on screen, renumbers, binds and
        /// enters edit mode.
        /// </summary>
        private void Get_Data()
        {
            string b_dvi = dvi.SelectedValue.ToString();
            string b_tinh = dr_tinh.SelectedValue.ToString();
            string b_huyen = dr_huyen.SelectedValue.ToString();
            string b_sh_bill = txtso_hieu.Text;
            // A result of 0 or more is the matching row's index; the code treats a negative result
            // as not found.
            int vt_tb = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", b_sh_bill);
            se_nsd ltk = Fse_KTRA();
            if (vt_tb >= 0)
            {
                gr_lke.Rows[vt_tb].Cells["trang_thai"].Activate();
                gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                if (ltk.ma_dvi == "210" || ltk.ma_dvi == "200" || ltk.ma_dvi == "490")
                {
                    // Writes the time of the scan into chuc_vu, whose header Load renamed for
                    // these units.
                    gr_lke.Rows[vt_tb].Cells["chuc_vu"].Value = DateTime.Now.ToString("HH:mm");
                }
                if (ltk.ma_dvi == "141" || ltk.ma_dvi == "142" || ltk.ma_dvi == "148")
                {
                    gr_lke.Rows[vt_tb].Cells["ngay_nhan"].Value = DateTime.Now.ToString("dd/MM/yyyy");
                }
                // Unit 631 gets the day before today in dd/MM/yyyy, not today.
                if (ltk.ma_dvi == "631")
                {
                    gr_lke.Rows[vt_tb].Cells["ngay_nhan"].Value = (DateTime.Now).AddDays(-1).ToString("dd/MM/yyyy");
                }

            }
            else
            {

                int d_ngay_kh = chuyen.CNG_SO(ngay_kh.Text);
                int d_ngay_c = (chuyen.CNG_SO(ngay_c.Text));
                string d_tthai = dr_trangthai.SelectedValue.ToString();
                string d_tuyen = dr_tuyen.SelectedValue.ToString();
                DataTable dt = new DataTable();
                // The order must match what both search procedures expect: province, district,
                // bill, from and to dates as integers from chuyen.CNG_SO, status, route, customer
                // code, unit.
                object[] pas = new object[] { b_tinh, b_huyen, b_sh_bill, d_ngay_kh, d_ngay_c, d_tthai, d_tuyen, ma_kh.Text, b_dvi };
                try
                {
                    string proc_name = ltk.ma_dvi == "631" ? "CPN_BAO_PHAT_XEM_631" : "CPN_BAO_PHAT_XEM_206_1";
                    dt = dbsql.Fdt_LK_DR(pas, proc_name);
                    // A one-column result is a status signal, not data. "1" and "2" show their
                    // message and stop before the grid is touched.
                    if (dt.Columns.Count == 1)
                    {
                        if (dt.Rows[0][0].ToString() == "1")
                        {
                            MessageBox.Show("bill chưa khai thác đi");
                            return;
                        }
                        else if (dt.Rows[0][0].ToString() == "2")
                        {
                            MessageBox.Show("Đơn vị khác đang quản lý");
                            return;
                        }
                    }
                }
                catch (SqlException er)
                {
                    MessageBox.Show("Lỗi: " + er.Message);
                    return;
                }

                // stt is made writable because it is overwritten with a running number below.
                dt.Columns["stt"].ReadOnly = false;
                // A snapshot of the rows already on screen, taken before rebinding. It supplies
                // the last row's ngay_nhan and ngay_kt below and the existing rows for the merge.
                DataTable dtFlex = grid2.Fdt_GRID_BANG(gr_lke);
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string trangthai = dt.Rows[i]["trang_thai"].ToString();
                        string ngay = dt.Rows[i]["ngay_nhan"].ToString();
                        // An empty ngay_nhan defaults to today so the row is ready to save as
                        // delivered.
                        if (ngay == "")
                        {
                            dt.Rows[i]["ngay_nhan"] = DateTime.Now.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            dt.Rows[i]["ngay_nhan"] = dt.Rows[i]["ngay_nhan"];
                        }

                        // For these units, rows with trang_thai "2" take ngay_nhan from the last
                        // row already on screen, so consecutive scans share one date. With an
                        // empty grid they get yesterday. This overrides the today default set just
                        // above.
                        if ((ltk.ma_dvi == "631" || ltk.ma_dvi == "640" || ltk.ma_dvi == "641" || ltk.ma_dvi == "642" || ltk.ma_dvi == "850"
                            || ltk.ma_dvi == "851") && trangthai == "2")
                        {
                            if (dtFlex.Rows.Count > 0)
                            {
                                dt.Rows[i]["ngay_nhan"] = dtFlex.Rows[dtFlex.Rows.Count - 1]["ngay_nhan"].ToString();
                            }
                            else
                            {
                                dt.Rows[i]["ngay_nhan"] = (DateTime.Now).AddDays(-1).ToString("dd/MM/yyyy");
                            }
                        }
                        // lay luon ngay kt cua lo mo
                        if (ltk.ma_dvi == "631")
                        {
                            // For 631, ngay_kt is copied from the last row on screen. This needs
                            // an ngay_kt column in both the procedure result and the grid table.
                            if (dtFlex.Rows.Count > 0)
                            {
                                dt.Rows[i]["ngay_kt"] = dtFlex.Rows[dtFlex.Rows.Count - 1]["ngay_kt"].ToString();
                            }
                        }
                    }
                    if (b_chen_hang == "C") // Chen vao hang dang chon
                    {
                        bang.P_CHEN_HANG(ref dt, dtFlex, 0);
                    }
                    // Renumbering after the merge keeps stt continuous. Three rows become "1",
                    // "2", "3" whatever numbers they had before.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["stt"] = (i + 1).ToString();
                    }
                    // The result is loaded into ultraDataSource1. The grid is rebound when
                    // btntim_Click had set its DataSource to null, and always for unit 195.
                    bang.bang_ultra(ref this.ultraDataSource1, dt);
                    gr_lke.DataBind();
                    if (ltk.ma_dvi == "195" || gr_lke.DataSource == null)
                    {
                        gr_lke.DataSource = ultraDataSource1;
                    }


                    grid2.P_DAT_HANG(gr_lke, 0);
                    // After a merge the scanned bill can be anywhere in the list, so it is
                    // searched for again and its trang_thai cell is activated.
                    int d_tb = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", txtso_hieu.Text);
                    if (d_tb > -1)
                    {
                        gr_lke.Rows[d_tb].Cells["trang_thai"].Activate();
                    }
                    if (ltk.ma_dvi == "210" || ltk.ma_dvi == "200" || ltk.ma_dvi == "490")
                    {
                        // The time is stamped on the last grid row. This assumes the grid now has
                        // exactly dt.Rows.Count rows.
                        gr_lke.Rows[dt.Rows.Count - 1].Cells["chuc_vu"].Value = DateTime.Now.ToString("HH:mm");
                    }
                    gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    // Reached when the search procedure returns a table with columns but no rows.
                    MessageBox.Show("loi: Bill khong ton tai :loi");
                }
            }
        }

        /// <summary>
        /// Enter moves along the filter fields: dr_tinh, then dr_huyen, then txtso_hieu.
        /// </summary>
        private void dr_tinh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dr_huyen.Focus();
            }
        }
        private void dr_huyen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtso_hieu.Focus();
            }
        }
        /// <summary>
        /// Any key, not just Enter, switches to merge mode. Scanning bills one after another with
        /// Enter therefore adds each found bill to the grid, or jumps to it if it is already there.
        /// </summary>
        private void txtso_hieu_KeyDown(object sender, KeyEventArgs e)
        {
            b_chen_hang = "C";
            if (e.KeyCode == Keys.Enter)
            {
                if (txtso_hieu.Text != "")
                {
                    Get_Data();
                }
            }
        }
        private void ngay_kh_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void dr_trangthai_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void dr_tuyen_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Exceptions are caught with an empty catch. A key pressed with no active cell or row,
        /// where ActiveCell.Column throws, is ignored.
        /// </summary>
        private void gr_lke_KeyDown(object sender, KeyEventArgs e)
        {
            Active_Cell_gr();
            try
            {
                string b_cot = gr_lke.ActiveCell.Column.Key;
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in ghi_chu, the last column in the entry path, goes to the next row's
                    // trang_thai. On the last row it returns to txtso_hieu with the text selected
                    // so the next scan overwrites it.
                    if (b_cot == "ghi_chu")
                    {
                        if (gr_lke.ActiveRow.HasNextSibling() == true)
                        {
                            gr_lke.PerformAction(UltraGridAction.BelowCell);
                            gr_lke.ActiveRow.Cells["trang_thai"].Activate();
                            gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        else if (gr_lke.ActiveRow.HasNextSibling() == false)
                        {
                            this.txtso_hieu.Focus();
                            this.txtso_hieu.SelectAll();
                        }
                    }
                    else if (b_cot == "trang_thai")
                    {
                    }
                }
                else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    // Up and Down keep the same column and stay inside the grid. Up on row 0 and
                    // Down on the last row leave the row unchanged.
                    int vt = gr_lke.ActiveRow.Index;
                    int max_row = gr_lke.Rows.Count - 1;
                    if (e.KeyCode == Keys.Down)
                    {
                        if (vt < max_row) vt += 1;
                    }
                    else
                    {
                        if (vt > 0) vt -= 1;
                    }
                    gr_lke.Rows[vt].Cells[b_cot].Activate();
                    gr_lke.PerformAction(UltraGridAction.EnterEditMode);
                }
                else if (e.KeyCode == Keys.Right)
                {
                    next_cell(gr_lke, b_so_cot);
                }
                else if (e.KeyCode == Keys.Left)
                {
                    prev_cell(gr_lke, b_so_cot);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    next_cell(gr_lke, b_so_cot);

                }
            }
            catch { }
        }

        private void ktra_bp(UltraGrid gr, string b_cot)
        {
            string d_sh_bill = gr.ActiveRow.Cells["so_hieu"].Text.ToString().Trim();
            string d_so_id = gr_lke.ActiveRow.Cells["so_id"].Value.ToString();
            int d_ngay_nhan = chuyen.CNG_SO(gr_lke.ActiveRow.Cells["ngay_nhan"].Value.ToString());
            object[] pas = new object[] { d_so_id, d_ngay_nhan };
        }
        /// <summary>
        /// Fills a typed date into other rows. If the active cell is ngay_nhan and its value
        /// differs from today's dd/MM/yyyy, every row still holding today's date (the Get_Data
        /// default) gets the typed value. Rows with any other date are left alone.
        /// </summary>
        private void Update_Ngaynhan() // gan ngay nhan
        {
            int vt = gr_lke.DisplayLayout.ActiveRow.Index;
            string b_cot = gr_lke.ActiveCell.Column.Key;
            if (b_cot == "ngay_nhan")
            {
                string d_ngay = gr_lke.Rows[vt].Cells["ngay_nhan"].Value.ToString();
                string d_ngay1 = DateTime.Now.ToString("dd/MM/yyyy");
                for (int row_ = 0; row_ < gr_lke.Rows.Count; row_++)
                {
                    if (gr_lke.Rows[row_].Cells["ngay_nhan"].Value != null)
                    {
                        if (d_ngay != d_ngay1)
                        {
                            string d_ngay2 = gr_lke.Rows[row_].Cells["ngay_nhan"].Value.ToString();
                            if (d_ngay1 == d_ngay2)
                            {
                                gr_lke.Rows[row_].Cells["ngay_nhan"].Value = d_ngay;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// If the active cell is gio_nhan and holds a time, that time is written into every row
        /// whose gio_nhan is null or empty. For example, typing 14:30 on one row fills all rows
        /// without a time and leaves 09:15 elsewhere.
        /// </summary>
        private void Update_Gionhan() // gan gio nhan
        {
            int vt = gr_lke.DisplayLayout.ActiveRow.Index;
            string b_cot = gr_lke.ActiveCell.Column.Key;
            if (b_cot == "gio_nhan")
            {
                string d_gio = gr_lke.Rows[vt].Cells["gio_nhan"].Value.ToString();
                for (int row_ = 0; row_ < gr_lke.Rows.Count; row_++)
                {
                    if (gr_lke.Rows[row_].Cells["gio_nhan"].Value == null)
                    {
                        if (d_gio != "")
                        {
                            gr_lke.Rows[row_].Cells["gio_nhan"].Value = d_gio;
                        }
                    }
                    else if (gr_lke.Rows[row_].Cells["gio_nhan"].Value.ToString() == "")
                    {
                        if (d_gio != "")
                        {
                            gr_lke.Rows[row_].Cells["gio_nhan"].Value = d_gio;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Searches the columns after the current one, up to index b_so_cot - 1, for the first
        /// AllowEdit column. Setting i to b_so_cot ends the loop after the first match.
        /// </summary>
        private void next_cell(UltraGrid gr, int b_so_cot)
        {
            int vt_col = gr.ActiveCell.Column.Index;
            for (int i = vt_col + 1; i < b_so_cot; i++)
            {
                if (gr.DisplayLayout.Bands[0].Columns[i].CellActivation == Activation.AllowEdit)
                {
                    gr.ActiveRow.Cells[i].Activate();
                    gr.PerformAction(UltraGridAction.EnterEditMode);
                    i = b_so_cot;
                }
            }
            // Index 11 is trang_thai, and there the search range (12 to 11) is empty. From
            // trang_thai the move goes to the next row's trang_thai instead, if that row exists.
            if (vt_col == 11)
            {
                int vt = gr.ActiveRow.Index;
                if (vt + 1 <= gr.Rows.Count - 1)
                {
                    grid2.P_DAT_HANG(gr, vt + 1);
                    gr_lke.Rows[vt + 1].Cells["trang_thai"].Activate();
                }
            }
        }
        /// <summary>
        /// Moves back only when the current column index is 7 or higher. It uses the grid's tab
        /// order, not the AllowEdit flags that next_cell checks.
        /// </summary>
        private void prev_cell(UltraGrid gr, int b_so_cot)
        {
            int vt_col = gr.ActiveCell.Column.Index;
            if (vt_col - 1 > 5)
            {
                gr.PerformAction(UltraGridAction.PrevCellByTab);
                gr.PerformAction(UltraGridAction.EnterEditMode);
            }
        }
        /// <summary>
        /// Saves the grid. It reads the grid into a table, removes display-only columns, maps each
        /// status label to a code, and checks each row. The first failing row shows a message,
        /// activates the cell at fault and stops. Otherwise all rows are sent in one call to
        /// CPN_BAO_PHAT_NHAP_1 together with the selected unit.
        /// </summary>
        private void btnnhap_Click(object sender, EventArgs e)
        {
            // IncludeBoth puts literals and prompt characters in the stored gio_nhan value, so the
            // time keeps its colon when the grid is read into dtTest.
            gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;

            DataTable dtTest = grid2.Fdt_GRID_BANG(gr_lke);
            // The table name becomes the element name of each row in the XML from bang_xml.
            dtTest.TableName = "BuuPham";
            bang.P_BO_COT(ref dtTest, new string[] { "stt", "ngay", "kluong", "dich_vu" });
            se_nsd ltk = Fse_KTRA();
            for (int i = 0; i < dtTest.Rows.Count; i++)
            {
                string d_sh_bill = dtTest.Rows[i]["so_hieu"].ToString().Trim();
                // Index of the grid row to activate if this row fails a check.
                int d_hang = grid2.Fi_TIM_ROW(gr_lke, "so_hieu", d_sh_bill);

                string trangThai2 = dtTest.Rows[i]["trang_thai"].ToString();
                // Mapping from label to code: A=4, B=5, C=0, D=6, E=2, F=3, G=7, H=1. A value that
                // matches no case, such as text typed by hand, goes on unchanged. The checks below
                // compare against codes, so "F-Giao thành công" becomes "3" and needs ngay_nhan
                // and nguoi_nhan.
                switch (trangThai2)
                {

                    case "A-Chờ hoàn":
                        trangThai2 = "4";
                        break;
                    case "B-Bổ sung thông tin":
                        trangThai2 = "5";
                        break;
                    case "C-Chờ xử lý":
                        trangThai2 = "0";
                        break;
                    case "D-Hủy đơn":
                        trangThai2 = "6";
                        break;
                    case "E-Đang xử lý":
                        trangThai2 = "2";
                        break;
                    case "F-Giao thành công":
                        trangThai2 = "3";
                        break;
                    case "G-Hoàn thành công":
                        trangThai2 = "7";
                        break;
                    case "H-Nhập kho":
                        trangThai2 = "1";
                        break;
                }
                dtTest.Rows[i]["trang_thai"] = trangThai2;

                // For unit 200 with code 4, a ngay_nhan that chuyen.CNG_CSO turns into 30000101 is
                // rejected.
                if (dtTest.Rows[i]["trang_thai"].ToString() == "4")
                {
                    if (ltk.ma_dvi == "200")
                    {
                        string d_ngay_nhan = dtTest.Rows[i]["ngay_nhan"].ToString().Trim();
                        string d_ngay_n = chuyen.CNG_CSO(d_ngay_nhan);
                        if (d_ngay_n == "30000101")
                        {
                            MessageBox.Show("Lỗi: Ngày không hợp lệ");
                            gr_lke.Rows[d_hang].Cells["ngay_nhan"].Activate();
                            return;
                        }
                    }
                }
                // Code 3 needs ngay_nhan. Unit 200 also needs it in exact dd/MM/yyyy form, so a
                // single-digit day without a leading zero fails. Every unit except 630 and 631
                // also needs nguoi_nhan.
                if (dtTest.Rows[i]["trang_thai"].ToString() == "3") // trang thai la da giao 
                {
                    if (dtTest.Rows[i]["ngay_nhan"].ToString().Trim() == "")
                    {
                        MessageBox.Show("Lỗi: chưa có thông tin ngày nhận");
                        gr_lke.Rows[d_hang].Cells["ngay_nhan"].Activate();
                        return;
                    }
                    if (ltk.ma_dvi == "200")
                    {
                        string d_ngay_nhan = dtTest.Rows[i]["ngay_nhan"].ToString().Trim();
                        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("fr-FR");
                        try
                        {
                            string ngay_kh_ = DateTime.ParseExact(d_ngay_nhan, "dd/MM/yyyy", ci).ToString("dd/MM/yyyy");

                        }
                        catch (Exception er)
                        {
                            MessageBox.Show("Lỗi: Ngày không hợp lệ");
                            gr_lke.Rows[d_hang].Cells["ngay_nhan"].Activate();
                            return;
                        }
                    }
                    if (ltk.ma_dvi == "630" || ltk.ma_dvi == "631") // bo qua Trung tam phat
                    { }
                    else
                    {
                        if (dtTest.Rows[i]["nguoi_nhan"].ToString().Trim() == "")
                        {
                            MessageBox.Show("Lỗi: chưa có thông tin người nhận");
                            gr_lke.Rows[d_hang].Cells["nguoi_nhan"].Activate();
                            return;
                        }
                    }
                }
                else if (dtTest.Rows[i]["trang_thai"].ToString() == "")
                {
                    MessageBox.Show("Lỗi: chưa nhập trạng thái");
                    gr_lke.Rows[d_hang].Cells["trang_thai"].Activate();
                    return;
                }
            }
            // With no rows, nothing is sent and focus goes back to the search button.
            if (dtTest.Rows.Count > 0)
            {
                string d_gt = bang_xml(dtTest);
                object[] pas_dr = new object[] { d_gt, dvi.SelectedValue.ToString() };
                try
                {
                    dbsql.P_GOIHAM(pas_dr, "CPN_BAO_PHAT_NHAP_1");
                    if (ltk.ma_dvi == "650")
                    {
                        for (int i_bill = 0; i_bill < dtTest.Rows.Count; i_bill++)
                        {
                            if (dtTest.Rows[i_bill]["ten_kh"].ToString().ToUpper() == "SNAPPY")
                            {
                                string so_bill_ = dtTest.Rows[i_bill]["so_hieu"].ToString();
                                string trang_thai = "";
                                string mo_ta = "";
                                string so_id_ = dtTest.Rows[i_bill]["so_id"].ToString();
                                if (dtTest.Rows[i_bill]["trang_thai"].ToString() == "3")
                                {
                                    trang_thai = "6";
                                    mo_ta = "Phát thành công";
                                }
                                if (dtTest.Rows[i_bill]["trang_thai"].ToString() == "4")
                                {
                                    trang_thai = "8";
                                    mo_ta = "Hoàn khách hàng";
                                }
                                if (dtTest.Rows[i_bill]["trang_thai"].ToString() == "5")
                                {
                                    trang_thai = "5";
                                    mo_ta = "Bổ sung thông tin";
                                }
                                string ngay_ht = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                                string buu_cuc = ltk.ten_dvi;
                                string kq_pban = P_LO_TRINH(so_bill_, mo_ta, trang_thai, ngay_ht, buu_cuc, so_id_);
                            }
                        }

                    }


                    // On success the grid is emptied. If the call throws, the grid is kept so the
                    // entries can be saved again.
                    MessageBox.Show("Lưu báo phát thành công !");
                    ultraDataSource1.Rows.Clear();
                    gr_lke.DataSource = ultraDataSource1;
                }
                catch (Exception er)
                {
                    MessageBox.Show("Lỗi: " + er.Message);
                }
            }
            else
            {
                MessageBox.Show("Không có số liệu");
                btntim.Focus();
            }
        }

        private string P_LO_TRINH(string b_so_bill, string b_trang_thai, string b_stt, string b_ngay_ht, string b_buu_cuc, string b_so_id)
        {
            string kq = "";
            return kq;
        }
        /// <summary>
        /// Serializes rows without a schema and flattens the result to one line. Four-space indents
        /// are removed before two-space ones, and then line breaks. Text values can hold no literal
        /// "&lt;", because WriteXml escapes it, so the replacements only hit indentation.
        /// </summary>
        private string bang_xml(DataTable dt)
        {
            StringWriter sw = new StringWriter();
            dt.WriteXml(sw, XmlWriteMode.IgnoreSchema);
            string ret = sw.ToString();
            ret = ret.Replace("    <", "<");
            ret = ret.Replace("  <", "<");
            ret = ret.Replace("\r\n", "");
            return ret;
        }

        /// <summary>
        /// Each committed edit spreads the typed date and time to the other rows as described in
        /// Update_Ngaynhan and Update_Gionhan.
        /// </summary>
        private void gr_lke_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            Update_Ngaynhan();
            Update_Gionhan();
        }

        /// <summary>
        /// "Mới": empties the grid without saving.
        /// </summary>
        private void nut1_Click(object sender, EventArgs e)
        {
            ultraDataSource1.Rows.Clear();
            gr_lke.DataSource = ultraDataSource1;
        }

        /// <summary>
        /// Imports statuses from an Excel sheet named Sheet1. Its first row holds the headers, and
        /// so_bill, nguoi_nhan, trang_thai, ngay_nhan and gio_nhan must be among its first six
        /// columns. Rows are checked one by one, and the first problem shows a message and stops
        /// the import. Unit 200 sends through CPN_BAO_PHAT_NH_EXCEL_1, in batches above 3000 rows;
        /// other units send through CPN_BAO_PHAT_NH_EXCEL.
        /// </summary>
        private void nut2_Click(object sender, EventArgs e)
        {
            se_nsd ltk = Fse_KTRA();
            string d_file_name = string.Empty;
            DataTable tb = new DataTable();
            DataTable tb_excel = new DataTable();
            OpenFileDialog Openfile = new OpenFileDialog();
            Openfile.Filter = "XLS files (*.xls)|*.xls| (*.xlsx) |*.xlsx";
            Openfile.Title = "Select a Excel file";
            if (Openfile.ShowDialog() == DialogResult.OK)
                d_file_name = Openfile.FileName;
            if (d_file_name == string.Empty) return;
            else
            {
                try
                {
                    OleDbConnection oconn = new OleDbConnection();
                    // The provider is chosen by whether the path contains "xlsx" anywhere. HDR=NO
                    // reads the header row as data, and IMEX=1 with ImportMixedTypes=Text reads
                    // mixed columns as text.
                    if (d_file_name.Contains("xlsx"))
                    {
                        oconn.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                                            d_file_name +
                                            ";Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;TypeGuessRows=100;ImportMixedTypes=Text\";";
                    }
                    else
                    {
                        oconn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                                            d_file_name +
                                            ";Extended Properties=\"Excel 8.0;IMEX=1;TypeGuessRows=100;HDR=NO;ImportMixedTypes=Text\";";
                    }
                    OleDbDataAdapter adapter = new OleDbDataAdapter("select * from  [Sheet1$]", oconn);
                    adapter.Fill(tb);

                    //lay tieu de
                    tb_excel = tb.Clone();
                    tb_excel.TableName = "bill";
                    for (int i = 0; i < tb_excel.Columns.Count; i++)
                    {
                        // Column types are changed while the clone has no rows, which DataTable
                        // requires. Rows imported afterwards are stored as strings.
                        tb_excel.Columns[i].DataType = typeof(string);
                        bang.P_DOI_TENCOL(ref tb_excel, tb_excel.Columns[i].ColumnName, tb_excel.Columns[i].ColumnName.ToString().Trim());
                    }
                    foreach (DataRow dr in tb.Rows)
                    {
                        tb_excel.ImportRow(dr);
                    }
                    // The first six column names are taken from the header row, which is then
                    // removed at 1721.
                    for (int i = 0; i < tb_excel.Columns.Count; i++)
                    {
                        if (i < 6)
                        {
                            tb_excel.Columns[i].ColumnName = tb_excel.Rows[0][i].ToString().Trim();
                        }
                        try
                        {
                            if (i > 5)
                                tb_excel.Columns.RemoveAt(6);
                        }
                        catch
                        {

                        }
                    }
                    tb_excel.Rows.RemoveAt(0);
                    bang.P_DON(ref tb_excel, "so_bill");
                    for (int i = 0; i < tb_excel.Rows.Count; i++)
                    {
                        // Excel can give long bill numbers in scientific notation.
                        // "1.23456789012e+11" is parsed with NumberStyles.Float and becomes
                        // "123456789012". A value that fails to parse is left as it was.
                        if (tb_excel.Rows[i]["so_bill"].ToString().Contains("e+"))
                        {
                            try
                            {
                                tb_excel.Rows[i]["so_bill"] = decimal.Parse(tb_excel.Rows[i]["so_bill"].ToString(), System.Globalization.NumberStyles.Float).ToString();
                            }
                            catch { }
                        }
                        // Status "3" needs a recipient. A recipient with any status other than 3,
                        // 4 or 5 is rejected. The row number in the message is zero-based and
                        // counts from the first data row.
                        if (tb_excel.Rows[i]["nguoi_nhan"].ToString() == "" & tb_excel.Rows[i]["trang_thai"].ToString() == "3")
                        {
                            MessageBox.Show("Lỗi: chưa có người nhận bill " + tb_excel.Rows[i]["so_bill"].ToString());
                            return;
                        }
                        if (tb_excel.Rows[i]["nguoi_nhan"].ToString().Trim() != "" & tb_excel.Rows[i]["trang_thai"].ToString() != "3" & tb_excel.Rows[i]["trang_thai"].ToString() != "4" & tb_excel.Rows[i]["trang_thai"].ToString() != "5")
                        {
                            MessageBox.Show("Lỗi: chưa chọn trạng thái 3:  " + tb_excel.Rows[i]["so_bill"].ToString() + " dòng :" + i.ToString());
                            return;
                        }
                        // Numeric cells are OLE Automation values. The date is converted only if
                        // both ngay_nhan and gio_nhan parse as numbers, because both parses share
                        // this try.
                        string so_chu = tb_excel.Rows[i]["ngay_nhan"].ToString();
                        try
                        {
                            double d3 = double.Parse(so_chu);
                            double dd2 = double.Parse(tb_excel.Rows[i]["gio_nhan"].ToString());
                            so_chu = DateTime.FromOADate(d3).ToString("dd/MM/yyyy");
                            tb_excel.Rows[i]["ngay_nhan"] = so_chu;
                        }
                        catch
                        {
                        }
                        try
                        {
                            // The fraction of a day becomes HH:mm: 0.5 gives "12:00" and 0.75
                            // gives "18:00". Text times that do not parse are kept.
                            double d2 = double.Parse(tb_excel.Rows[i]["gio_nhan"].ToString());
                            string ngay_kh_ = DateTime.FromOADate(d2).ToString("HH:mm");
                            tb_excel.Rows[i]["gio_nhan"] = ngay_kh_;
                        }
                        catch
                        {
                        }
                        if (tb_excel.Rows[i]["ngay_nhan"].ToString() == "" & tb_excel.Rows[i]["trang_thai"].ToString() == "3")
                        {
                            MessageBox.Show("Lỗi: chưa có ngày nhận bill " + tb_excel.Rows[i]["so_bill"].ToString());
                            return;
                        }
                        // Keeps only the first 10 characters, so a text value with a time after
                        // the dd/MM/yyyy date keeps just the date.
                        if (tb_excel.Rows[i]["ngay_nhan"].ToString().Length > 10)
                        {
                            tb_excel.Rows[i]["ngay_nhan"] = tb_excel.Rows[i]["ngay_nhan"].ToString().Substring(0, 10);
                        }

                        if (tb_excel.Rows[i]["gio_nhan"].ToString() == "" & tb_excel.Rows[i]["trang_thai"].ToString() == "3")
                        {
                            MessageBox.Show("Lỗi: chưa có giờ nhận bill " + tb_excel.Rows[i]["so_bill"].ToString());
                            return;
                        }
                        // For unit 200, statuses 3 and 4 need ngay_nhan to parse exactly as
                        // dd/MM/yyyy.
                        if (ltk.ma_dvi == "200")
                        {
                            if (tb_excel.Rows[i]["trang_thai"].ToString() == "3" || tb_excel.Rows[i]["trang_thai"].ToString() == "4")
                            {
                                try
                                {
                                    string d_ngay_nhan = tb_excel.Rows[i]["ngay_nhan"].ToString().Trim();
                                    System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("fr-FR");
                                    string ngay_kh_ = DateTime.ParseExact(d_ngay_nhan, "dd/MM/yyyy", ci).ToString("dd/MM/yyyy");
                                }
                                catch
                                {
                                    MessageBox.Show("Lỗi: Ngày không hợp lệ");
                                    return;
                                }
                            }
                        }
                    }

                    string d_gt = bang.bang_xml(tb_excel);
                    if (ltk.ma_dvi == "200")
                    {
                        try
                        {
                            // Exactly 3000 rows or fewer go in one call. Above that there are four
                            // calls. With 4500 rows they carry 1000, 1000, 1000 and 1500 rows.
                            // Each call is separate, so an exception in a later batch comes after
                            // the earlier batches were sent.
                            if (tb_excel.Rows.Count > 3000)
                            {
                                DataTable tb_excel_1;
                                DataTable tb_excel_2;
                                DataTable tb_excel_3;

                                DataTable tb_excel_copy = tb_excel.Copy();
                                // The batches come from copies of the whole table. Removing at
                                // index 1000 until the loop ends keeps indexes 0 to 999 in this
                                // first copy.
                                for (int i = 1000; i < tb_excel.Rows.Count; i++)
                                {
                                    tb_excel_copy.Rows.RemoveAt(1000);
                                }
                                d_gt = bang.bang_xml(tb_excel_copy);
                                dbsql.P_GOIHAM(d_gt, "CPN_BAO_PHAT_NH_EXCEL_1");
                                // This copy keeps indexes 0 to 1999, then the first 1000 rows are
                                // dropped, so it sends indexes 1000 to 1999.
                                tb_excel_1 = tb_excel.Copy();
                                for (int i = 2000; i < tb_excel.Rows.Count; i++)
                                {
                                    tb_excel_1.Rows.RemoveAt(2000);
                                }
                                for (int i = 0; i < 1000; i++)
                                {
                                    tb_excel_1.Rows.RemoveAt(0);
                                }
                                d_gt = bang.bang_xml(tb_excel_1);
                                dbsql.P_GOIHAM(d_gt, "CPN_BAO_PHAT_NH_EXCEL_1");

                                // This copy keeps indexes 0 to 2999, then the first 2000 rows are
                                // dropped, so it sends indexes 2000 to 2999.
                                tb_excel_2 = tb_excel.Copy();
                                for (int i = 3000; i < tb_excel.Rows.Count; i++)
                                {
                                    tb_excel_2.Rows.RemoveAt(3000);
                                }
                                for (int i = 0; i < 2000; i++)
                                {
                                    tb_excel_2.Rows.RemoveAt(0);
                                }
                                d_gt = bang.bang_xml(tb_excel_2);
                                dbsql.P_GOIHAM(d_gt, "CPN_BAO_PHAT_NH_EXCEL_1");

                                // Removing the first 3000 rows leaves everything from index 3000
                                // to the end for the last call.
                                tb_excel_3 = tb_excel.Copy();
                                for (int i = 0; i < 3000; i++)
                                {
                                    tb_excel_3.Rows.RemoveAt(0);
                                }
                                d_gt = bang.bang_xml(tb_excel_3);
                                dbsql.P_GOIHAM(d_gt, "CPN_BAO_PHAT_NH_EXCEL_1");
                            }
                            else
                            {
                                dbsql.P_GOIHAM(d_gt, "CPN_BAO_PHAT_NH_EXCEL_1");
                            }
                            MessageBox.Show("Cap nhat bao phat thanh cong");
                        }
                        catch (Exception er)
                        {
                            MessageBox.Show("loi: " + er.Message);
                            return;
                        }
                    }
                    else
                    {
                        dbsql.P_GOIHAM(d_gt, "CPN_BAO_PHAT_NH_EXCEL");
                        if (ltk.ma_dvi == "650")
                        {
                            for (int i_bill = 0; i_bill < tb_excel.Rows.Count; i_bill++)
                            {
                                DataTable dt_ma_kh = P_HOI_MA_KH(tb_excel.Rows[i_bill]["so_bill"].ToString());
                                if (dt_ma_kh.Rows.Count > 0 && dt_ma_kh.Rows[0]["ma_kh"].ToString().ToUpper() == "SNAPPY")
                                {
                                    string so_bill_ = tb_excel.Rows[i_bill]["so_bill"].ToString();
                                    string trang_thai = "";
                                    string mo_ta = "";
                                    string so_id_ = dt_ma_kh.Rows[0]["so_id"].ToString();
                                    if (tb_excel.Rows[i_bill]["trang_thai"].ToString() == "3")
                                    {
                                        trang_thai = "6";
                                        mo_ta = "Phát thành công";
                                    }
                                    if (tb_excel.Rows[i_bill]["trang_thai"].ToString() == "4")
                                    {
                                        trang_thai = "8";
                                        mo_ta = "Hoàn khách hàng";
                                    }
                                    if (tb_excel.Rows[i_bill]["trang_thai"].ToString() == "5")
                                    {
                                        trang_thai = "5";
                                        mo_ta = "Bổ sung thông tin";
                                    }
                                    string ngay_ht = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                                    string buu_cuc = ltk.ten_dvi;
                                    string kq_pban = P_LO_TRINH(so_bill_, mo_ta, trang_thai, ngay_ht, buu_cuc, so_id_);
                                }
                            }

                        }
                        MessageBox.Show("Cap nhat bao phat thanh cong");
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
        }
        /// <summary>
        /// Looks up a bill with PBP_HOI_MA_KH. On error it shows the message and returns an empty
        /// table, so the caller sees Rows.Count of 0.
        /// </summary>
        private DataTable P_HOI_MA_KH(string b_so_hieu)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = dbsql.Fdt_LKE(b_so_hieu, "PBP_HOI_MA_KH");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
            return dt;

        }
        /// <summary>
        /// Opens the template bc\bao_phat_mau.xls under the startup folder through the shell. If
        /// that fails, it starts Excel through COM and opens the file visible and maximized. A
        /// failure there is rethrown to the caller. The finally collects garbage to release the COM
        /// wrappers.
        /// </summary>
        private void nut3_Click(object sender, EventArgs e)
        {
            string FileName1 = System.Windows.Forms.Application.StartupPath + "\\bc\\bao_phat_mau.xls";
            try
            {
                System.Diagnostics.Process.Start(FileName1);
            }
            catch (Exception er1)
            {
                string FileName = FileName1;
                try
                {
                    //Create COM Objects
                    Microsoft.Office.Interop.Excel.Application excelApplication = new Microsoft.Office.Interop.Excel.Application();
                    Microsoft.Office.Interop.Excel._Workbook excelWorkbook = excelApplication.Workbooks.Open(FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                    excelApplication.Visible = true;
                    excelApplication.ActiveWindow.Zoom = 100;
                    excelApplication.ActiveWindow.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                    excelApplication.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
                }
                catch (Exception er2)
                {
                    throw;
                }
                finally
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        /// <summary>
        /// The designer leaves gio_nhan without a mask. Except for unit 170, this sets an hh:mm
        /// mask whose stored and copied values include the colon.
        /// </summary>
        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            se_nsd ltk = Fse_KTRA();
            if (ltk.ma_dvi == "170")
            { }
            else
            {
                gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].MaskInput = "{LOC}hh:mm";
                gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
                gr_lke.DisplayLayout.Bands[0].Columns["gio_nhan"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            }
        }

        /// <summary>
        /// Reads Sheet1 with its header row (HDR is not set to NO here) and sends it as XML to
        /// CPN_BAO_PHAT_EXCEL_CTIET. The returned table is opened in a new Excel workbook. Any
        /// exception is caught with an empty catch, so a failure shows no message.
        /// </summary>
        private void nut4_Click(object sender, EventArgs e)
        {
            se_nsd ltk = Fse_KTRA();

            string d_file_name = string.Empty;
            DataTable tb_excel = new DataTable();
            OpenFileDialog Openfile = new OpenFileDialog();
            Openfile.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            Openfile.Title = "Select a Excel file";
            if (Openfile.ShowDialog() == DialogResult.OK)
                d_file_name = Openfile.FileName;
            if (d_file_name == string.Empty) return;
            else
            {
                try
                {
                    OleDbConnection oconn = new OleDbConnection();
                    if (d_file_name.Contains("xlsx"))
                    {
                        oconn.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + d_file_name +
                                            ";Extended Properties=\"Excel 12.0;IMEX=1\";";

                    }
                    else
                    {
                        oconn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + d_file_name +
                                            ";Extended Properties=\"Excel 8.0;IMEX=1\";";

                    }
                    OleDbDataAdapter adapter = new OleDbDataAdapter();
                    adapter = new OleDbDataAdapter("select * from  [Sheet1$]", oconn);
                    adapter.Fill(tb_excel);
                    bang.P_DON(ref tb_excel, "so_bill");
                    tb_excel.TableName = "bp";
                    // d_file_name is reused to hold the XML text for the call.
                    d_file_name = bang.bang_xml(tb_excel);
                    DataTable dt_bp = dbsql.Fdt_LKE(d_file_name, "CPN_BAO_PHAT_EXCEL_CTIET");
                    Excel_FromDataTable(dt_bp);
                    MessageBox.Show("Phân tích excel thành công!");
                }
                catch (Exception er)
                {
                }
            }
        }
        /// <summary>
        /// Writes a DataTable into a new Excel workbook cell by cell. It does not use the form, so
        /// it is static.
        /// </summary>
        public static void Excel_FromDataTable(System.Data.DataTable dt)
        {
            int t_dong = dt.Rows.Count;
            double demph = 0;
            int dem = 0;

            //Microsoft Excel
            Microsoft.Office.Interop.Excel.Application excel;
            Microsoft.Office.Interop.Excel.Workbook worKbooK;
            Microsoft.Office.Interop.Excel.Worksheet worKsheeT;
            excel = new Microsoft.Office.Interop.Excel.Application();

            worKbooK = excel.Application.Workbooks.Add(true);

            int icolumn = 0;
            foreach (DataColumn c in dt.Columns)
            {
                icolumn++;
                // Excel cells are 1-based and these go to the active sheet of the new workbook.
                // Column names fill row 1, so a three-column table puts its headers in A1 to C1.
                excel.Cells[1, icolumn] = c.ColumnName;
            }
            int iRow = 0;
            foreach (DataRow dr in dt.Rows)
            {
                dem++;

                iRow++;
                icolumn = 0;
                foreach (DataColumn c in dt.Columns)
                {
                    icolumn++;
                    // Data starts on row 2 under the headers. Two rows of three columns fill A2 to
                    // C3.
                    excel.Cells[iRow + 1, icolumn] = dr[c.ColumnName];
                }
                double d_pt = dem * 100 / t_dong;
                demph = Math.Floor(d_pt);
            }
            object missing = System.Reflection.Missing.Value;
            // Excel is made visible only after all cells are written, so the user sees the
            // finished sheet.
            excel.Visible = true;
            worKsheeT = (Microsoft.Office.Interop.Excel.Worksheet)excel.ActiveSheet;
            worKsheeT.Activate();
        }
    }
}
