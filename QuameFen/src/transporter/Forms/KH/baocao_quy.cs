/*
 * Lists a unit's cash receipts and payments over a date range and exports them to Excel. On load
 * the form sizes itself and its grid columns to the primary screen, fills the unit dropdown from
 * CPN_DVI_LKE, and sets the default payment type and dates. The search button sends the date
 * range, unit code and payment type to CPN_COD_CN_QUY_LKE, loads the rows into ultraDataSource3
 * behind gr_lke_tim, then calls showTotalGrid to add sum footers for thu and chi. The export
 * button writes that grid to a timestamped .xls file and opens it. button1_Click reads an Excel
 * sheet through OLE DB, reshapes it into a string table and passes it as XML, with the date from
 * ngay_ht, to CPN_KH_CN_NH_EXCEL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics;
using Cthuvien;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinDataSource;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using ExcelDataReader;
using ExcelDataReader.Log;


namespace transporter.Forms.KH
{
    public partial class baocao_quy : Cthuvien.fnhap
    {
        /// <summary>
        /// Band whose summaries showTotalGrid last added, kept so the next search can clear them
        /// first; it stays null until the first search.
        /// </summary>
        UltraGridBand gridBand;
        public string b_so_id_thu = "0";
        public string b_so_id_chi = "0";
        public baocao_quy()
        {
            InitializeComponent();
        }

        private void btnNhap_Click(object sender, EventArgs e)
        {
        }

        void P_LKE(string b_kieu)
        {
        }

        void P_MOI()
        {
        }

        private void ma_KeyDown(object sender, KeyEventArgs e)
        {
        }

        void CHUYEN_HANG()
        {
        }
        void CHUYEN_HANG(string b_loai_ct)
        {
        }

        private void btnXoa_Click_1(object sender, EventArgs e)
        {
        }

        private void gr_lke_AfterRowActivate(object sender, EventArgs e)
        {
            CHUYEN_HANG("C");
        }

        /// <summary>
        /// Wired to Leave on both ngay_nh and ngay_ht, so leaving either date box calls P_LKE with
        /// "T" and then with "C".
        /// </summary>
        private void ngay_ht_Leave(object sender, EventArgs e)
        {
            P_LKE("T");
            P_LKE("C");
        }

        private void btn_moi_Click(object sender, EventArgs e)
        {
            P_MOI();
        }

        private void gr_lke_ClickCell(object sender, ClickCellEventArgs e)
        {
            CHUYEN_HANG("C");
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Stays empty when the dialog is cancelled, so the check below returns before any
            // connection is built.
            string b_duongdan = string.Empty;
            DataTable dt = new DataTable();
            DataTable dt_dmuc = new DataTable();
            Cthuvien.se.se_nsd my_nsd = Cthuvien.se.Fse_KTRA();

            System.Windows.Forms.OpenFileDialog open_dialog = new OpenFileDialog();
            open_dialog.Filter = "XLS files (*.xls)|*.xls| (*.xlsx) |*.xlsx";
            open_dialog.Title = "Select a Excel file";
            if (open_dialog.ShowDialog() == DialogResult.OK)
                b_duongdan = open_dialog.FileName;

            if (b_duongdan == string.Empty)
            {
                return;
            }
            try
            {
                System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection();
                // The test looks for "xlsx" anywhere in the full path: a match uses the ACE 12.0
                // provider, anything else uses Jet 4.0. HDR=NO keeps the header row as data, and
                // IMEX=1 with ImportMixedTypes=Text reads mixed columns as text.
                if (b_duongdan.Contains("xlsx"))
                {
                    con.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + b_duongdan + ";Extended Properties=\"Excel 12.0;IMEX=1;HDR=NO;TypeGuessRows=100;ImportMixedTypes=Text\";";
                }
                else
                {
                    con.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + b_duongdan + ";Extended Properties=\"Excel 8.0;IMEX=1;TypeGuessRows=100;HDR=NO;ImportMixedTypes=Text\";";
                }
                // Only a sheet named Sheet1 is read; any other sheet name makes Fill throw, and
                // the outer catch shows the message.
                System.Data.OleDb.OleDbDataAdapter oada = new OleDbDataAdapter("select * from  [Sheet1$]", con);

                oada.Fill(dt);
                // Clone copies only the schema. Every column is retyped to string before ImportRow
                // runs, so the imported values arrive as text.
                dt_dmuc = dt.Clone();
                dt_dmuc.TableName = "bill";
                for (int i = 0; i < dt_dmuc.Columns.Count; i++)
                {
                    dt_dmuc.Columns[i].DataType = typeof(System.String);
                    bang.P_DOI_TENCOL(ref dt_dmuc, dt_dmuc.Columns[i].ColumnName, (dt_dmuc.Columns[i].ColumnName.ToString().Trim()));
                }

                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    dt_dmuc.ImportRow(dr);

                }

                for (int i = 0; i < dt_dmuc.Columns.Count; i++)
                {
                    if (i < 8)
                    {
                        // The first eight columns take their names from row 0, which holds the
                        // header text because HDR=NO was used. Two equal header cells make this
                        // rename throw outside the inner try, so the outer catch ends the import.
                        dt_dmuc.Columns[i].ColumnName = dt_dmuc.Rows[0][i].ToString().Trim();
                    }

                    try
                    {
                        if (i > 7)
                            dt_dmuc.Columns.RemoveAt(8);
                    }
                    catch
                    {
                    }
                }
                // Row 0 held the header text now used as column names, and the following row is
                // dropped as well. A sheet with fewer than two rows throws here and the message is
                // shown.
                dt_dmuc.Rows.RemoveAt(0);
                dt_dmuc.Rows.RemoveAt(0);
                for (int i = 0; i < dt_dmuc.Rows.Count; i++)
                {
                    // Thousand separators are stripped, so "1,500,000" becomes "1500000". A sheet
                    // with no "tong_tien" header makes this line throw, and the outer catch ends
                    // the import and shows the error message.
                    dt_dmuc.Rows[i]["tong_tien"] = dt_dmuc.Rows[i]["tong_tien"].ToString().Replace(",", "");
                }
                
                // The cleaned table, now named "bill", is serialized with bang.bang_xml. The
                // procedure receives the ngay_ht date as an integer from chuyen.CNG_SO, then the
                // XML.
                string xml = bang.bang_xml(dt_dmuc);
                int ngay_nh = chuyen.CNG_SO(ngay_ht.Text);
                try
                {
                    object[] MyPars = { ngay_nh, xml };
                    // The success message appears only if the call returns. A SqlException is
                    // reported here; any other failure falls through to the outer catch, which
                    // also just shows the message.
                    Cthuvien.dbsql.P_GOIHAM(MyPars, "CPN_KH_CN_NH_EXCEL");
                    MessageBox.Show("Them thanh cong!");
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_mau_Click(object sender, EventArgs e)
        {
            // The template path is built from the startup folder, so the bc folder must sit next
            // to the executable.
            string b_link = Application.StartupPath + "\\bc\\thu_chi_mau.xls";
            try
            {
                // Opens the file with the program registered for .xls. If this throws, the
                // fallback opens the same file through Excel interop and shows it maximized.
                System.Diagnostics.Process.Start(b_link);
            }
            catch (Exception)
            {
                try
                {
                    Excel.Application ObjXlaxy = new Excel.Application();
                    Excel._Workbook Bookaxy;
                    Bookaxy = ObjXlaxy.Workbooks.Open(b_link, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                    ObjXlaxy.Visible = true; ObjXlaxy.ActiveWindow.Zoom = 100;
                    ObjXlaxy.ActiveWindow.WindowState = Excel.XlWindowState.xlMaximized;
                    ObjXlaxy.WindowState = Excel.XlWindowState.xlMaximized;

                }
                catch (Exception)
                {
                    // An interop failure is rethrown to the caller. The finally block still forces
                    // a collection and waits for finalizers.
                    throw;
                }
                finally
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }

            }
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
        }

        private void cn_noibo_Load(object sender, EventArgs e)
        {
            se.se_nsd my_nsd = Cthuvien.se.Fse_KTRA();
            int my_height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height; int my_height_t = this.Height;
            int my_width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width; int my_width_t = this.Width;
            // On screens at least 1366 wide, each column width is scaled by screen width / 1364
            // and floored. For example, at 1920 the factor is about 1.4076, so a column of 84
            // becomes 118.
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width >= 1366)
            {
                float width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / float.Parse("1364");
                float height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / float.Parse("650");
                System.Drawing.SizeF scale = new System.Drawing.SizeF(width, height);
                foreach (System.Windows.Forms.Control ctl in this.Controls)
                {
                    if (ctl is Cthuvien.GR_lke)
                    {
                        Cthuvien.GR_lke grid = ctl as Cthuvien.GR_lke;
                        for (int i = 0; i < grid.DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            grid.DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor((double)(grid.DisplayLayout.Bands[0].Columns[i].Width * width)).ToString());
                        }
                    }
                    if (ctl is UltraGrid)
                    {
                        UltraGrid grid = ctl as UltraGrid;
                        for (int i = 0; i < grid.DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            grid.DisplayLayout.Bands[0].Columns[i].Width = int.Parse(Math.Floor((double)(grid.DisplayLayout.Bands[0].Columns[i].Width * width)).ToString());
                        }
                    }
                }
            }
            else
            {
                float width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width * 1351 / 1366 / float.Parse("1364");
                float height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height * 8 / 10 / float.Parse("595");
                form.P_KTHUOC(this, 1360, 650);
            }

            // Screen and form sizes are read again because the branch above may have resized the
            // form.
            my_height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height; my_height_t = this.Height;
            my_width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width; my_width_t = this.Width;
            if (my_height < 800)
            {
                // Since my_height_t is the current height, this sets Height to screen height minus
                // 105. On a 768-pixel screen that gives 663; from 800 up, the margin is 95.
                this.Height = this.Height + (my_height - my_height_t - 105);
            }
            else
            {
                this.Height = this.Height + (my_height - my_height_t - 95);
            }
            // The grid spans from its left edge to 10 pixels short of the screen's right edge, and
            // its height is the screen height minus 200, e.g. 880 on a 1080 screen.
            gr_lke_tim.Width = my_width - gr_lke_tim.Left - 10;
            gr_lke_tim.Height = my_height - 200;
            // Each width band sets the form width to the screen width minus a margin of 5, 10, 25,
            // 45 or 75. A width from 1900 to 1919 matches no branch, so the form keeps its width
            // there.
            if (my_width >= 1920)
            {
                this.Width = this.Width + (my_width - my_width_t - 5);
                this.gr_lke_tim.Height = my_height - 200;
            }
            if (my_width < 1900 & my_width >= 1600)
            {
                this.Width = this.Width + (my_width - my_width_t - 10);
            }
            if (my_width >= 1360 & my_width < 1600)
            {
                this.Width = this.Width + (my_width - my_width_t - 25);
                this.gr_lke_tim.Height = my_height - 200;
            }

            if (my_width < 1360 & my_width >= 1028)
            {
                this.Width = this.Width + (my_width - my_width_t - 45);
            }
            if (my_width < 1028)
            {
                this.Width = this.Width + (my_width - my_width_t - 75);
            }

            this.Top = 0; this.Left = 0;

            // The dropdown shows each unit's "ten" and stores its "ma". The Value assigned below
            // selects a default unit before the user picks one.
            DataTable dt = Cthuvien.dbsql.Fdt_LKE("CPN_DVI_LKE");
            ma_dvi_tim.DataSource = dt;
            ma_dvi_tim.DisplayMember = "ten";
            ma_dvi_tim.ValueMember = "ma";
            ma_dvi_tim.Value = "545";

            tm_tim.Checked = true;
            ngay_nh.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            // The search range defaults to the first of the current month through today. On the
            // 15th it covers the 1st to the 15th.
            ngay_d.Text = "01/" + System.DateTime.Now.ToString("MM/yyyy");
            ngay_c.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            
        }

        void chon_kh()
        {
        }

        void chon_tp()
        {
        }

        void chon_cbo()
        {
        }
        void lay_dchi_thu()
        {
        }
        private void ma_cn_thu_Leave(object sender, EventArgs e)
        {
            lay_dchi_thu();
        }

        private void gr_lke_thu_ClickCell(object sender, ClickCellEventArgs e)
        {
            CHUYEN_HANG("T");
        }

        private void btnNhap_Click_1(object sender, EventArgs e)
        {
        }

        private void loai_cn_chi_Leave(object sender, EventArgs e)
        {
        }

        private void button17_Click(object sender, EventArgs e)
        {
            int ngay_d = chuyen.CNG_SO(this.ngay_d.Text);
            int ngay_c = chuyen.CNG_SO(this.ngay_c.Text);
            string ma_dvi = "";
            // With nothing selected, Value.ToString throws, the empty catch swallows it, and
            // ma_dvi stays "".
            try { ma_dvi = ma_dvi_tim.Value.ToString(); }
            catch { }


            // "TM" when the cash option is checked and "CK" for transfer. With "Toàn bộ" checked,
            // or neither of the first two, an empty string is sent.
            string kieu_tt = "";
            if (tm_tim.Checked)
            {
                kieu_tt = "TM";
            }
            if (ck_tim.Checked)
            {
                kieu_tt = "CK";
            }
            // Parameters go in this order: start date, end date, unit code, payment type. The
            // dates are integers from chuyen.CNG_SO.
            object[] MyPars = { ngay_d,ngay_c, ma_dvi,kieu_tt };
            DataTable dt = Cthuvien.dbsql.Fdt_LKE(MyPars, "CPN_COD_CN_QUY_LKE");
            bang.bang_ultra(ref this.ultraDataSource3, dt);
            gr_lke_tim.DataSource = this.ultraDataSource3;
            // Runs after rebinding because showTotalGrid reads Bands[0] of the grid's current
            // layout.
            showTotalGrid();
        }
        private void showTotalGrid()
        {
            try
            {
                // Old sums are cleared first. Without this, each search would add two more
                // summaries, and indexes 0 and 1 below would format the old ones instead of the
                // new.
                if (gridBand != null)
                {
                    gridBand.Summaries.Clear();
                }
            }
            catch { }

            gridBand = gr_lke_tim.DisplayLayout.Bands[0];
            gridBand.Columns["thu"].AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thu"]).SummaryDisplayArea = (SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.BottomAligned);
            // Thousands separators with up to two decimals, so 1500000.5 is shown as
            // "1,500,000.5".
            gridBand.Summaries[0].DisplayFormat = "{0:###,###,###.##}";

            gridBand.Columns["chi"].AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["chi"]).SummaryDisplayArea = (SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.BottomAligned);
            gridBand.Summaries[1].DisplayFormat = "{0:###,###,###.##}";

            gridBand.SummaryFooterCaption = "Tổng: ";
        }
        private void label38_Click(object sender, EventArgs e)
        {

        }

        private void btn_moi_Click_1(object sender, EventArgs e)
        {
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
        }

   

        private void btn_lay_cn_Click(object sender, EventArgs e)
        {
        }

        private void gr_thang_thu_ClickCell(object sender, ClickCellEventArgs e)
        {
        }

        private void loai_cn_ValueChanged(object sender, EventArgs e)
        {
        }

        private void loai_cn_Leave(object sender, EventArgs e)
        {
        }

        private void ma_cbo_Leave(object sender, EventArgs e)
        {
        }

        private void gr_thang_thu_Leave(object sender, EventArgs e)
        {
        }


        private void ultraButton11_Click(object sender, EventArgs e)
        {

        }

        private void ultraButton6_Click(object sender, EventArgs e)
        {
            cnkh_th("E");
        }
        private void cnkh_th(string b_kieu_in)
        {
        }

        private void gr_lke_tim_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // The file name gets a timestamp suffix such as "_yyyy_MM_dd_hh_mm_ss". hh is the
            // 12-hour hour, so the stamp carries no AM/PM mark.
            string b_link = Application.StartupPath + "\\output\\baocao" + System.DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".xls";
            this.ultraGridExcelExporter1.Export(this.gr_lke_tim, b_link);
            // The exported file is opened with the program registered for .xls files.
            System.Diagnostics.Process.Start(b_link);
        }
    }
}
