/*
 * Builds a management dashboard control with a strip of eight KPI cards, a column chart, a
 * doughnut chart and two top-ten grids, then fills them from one backend call whose JSON becomes a
 * DataSet of five tables. The constructor runs InitializeComponent, which creates the KPI strip
 * and hooks the Load event, before SetupDashboardLayout moves that strip into a three-row layout
 * and creates the empty charts and grids. On Load, LoadRealDataAsync fetches and deserializes off
 * the UI thread, then rewrites cards, chart points and grid rows back on the UI thread. Only after
 * that first load does the 30-second timer start repeating the same refresh. Chart panels are
 * searched for their Chart child on each refresh, and Dispose stops the timer so no further ticks
 * start a refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace QuameFen.control
{
    public class DashBoard_quanly : UserControl
    {
        /// <summary>
        /// Title panel that hosts the column chart; the chart itself is not kept in a field, so
        /// LoadRealDataAsync finds it by searching this panel's children for a Chart.
        /// </summary>
        private Panel chartRevenue;
        /// <summary>
        /// Same arrangement for the doughnut chart.
        /// </summary>
        private Panel chartStatus;
        /// <summary>
        /// Its four columns are filled positionally by Rows.Add in LoadRealDataAsync, so the value
        /// order there must match the column order set up in SetupDashboardLayout.
        /// </summary>
        private DataGridView dgvTopCustomers;
        /// <summary>
        /// Its last column is drawn as a progress bar by DgvTopPostman_CellPainting rather than as
        /// plain text.
        /// </summary>
        private DataGridView dgvTopPostman;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and the handler may touch controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer autoRefreshTimer;
        /// <summary>
        /// Created in InitializeComponent with eight equal columns in one row; SetupDashboardLayout
        /// moves it into the first row of the main layout, and each refresh replaces its cards.
        /// </summary>
        private TableLayoutPanel pnlKPIs;
        private System.ComponentModel.IContainer components = null;
        #region KHỞI ĐỘNG DASHBOARD
        public DashBoard_quanly()
        {
            // InitializeComponent must run first because it creates pnlKPIs, which
            // SetupDashboardLayout places into the main layout.
            InitializeComponent();
            SetupDashboardLayout();

            autoRefreshTimer = new System.Windows.Forms.Timer();
            // 30000 ms, a refresh every 30 seconds; the timer is only configured here and is
            // started by the Load handler after the first load.
            autoRefreshTimer.Interval = 30000;
            autoRefreshTimer.Tick += AutoRefreshTimer_Tick;
        }

        /// <summary>
        /// LoadRealDataAsync catches its own exceptions, which matters for an async void handler,
        /// where an escaping exception would reach the application's unhandled-exception path.
        /// </summary>
        private async void AutoRefreshTimer_Tick(object sender, EventArgs e)
        {
            // Gọi hàm load ngầm, vì đây là event không bắt await nên dùng await cẩn thận
            await LoadRealDataAsync();
        }
        #endregion
        #region TẠO CẤU TRÚC LAYOUT VÀ BIỂU ĐỒ MD3
        // =========================================================
        // 1. TẠO CẤU TRÚC LAYOUT VÀ BIỂU ĐỒ MD3
        // =========================================================
        private void SetupDashboardLayout()
        {
            this.BackColor = Color.FromArgb(240, 244, 247);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            // The 20 px padding surrounds the main layout docked inside this control.
            this.Padding = new System.Windows.Forms.Padding(20);

            // Row 0 auto-sizes to the KPI strip, and the remaining height is split 55/45 between
            // the charts row and the tables row.
            TableLayoutPanel mainLayout = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 1,
                RowCount = 3,
                BackColor = Color.Transparent
            };
            mainLayout.RowStyles.Clear();
            mainLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 55F));
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 45F));

            // --- ROW 2: BIỂU ĐỒ ---
            TableLayoutPanel layChart = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 2,
                RowCount = 1
            };
            // The column chart gets 65% of the row width and the doughnut 35%.
            layChart.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65F));
            layChart.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            layChart.Margin = new Padding(0, 15, 0, 15);

            chartRevenue = CreateShadowPanel("Sản lượng từng tháng năm 2026");
            chartStatus = CreateShadowPanel("Tỷ trọng trạng thái Vận đơn");

            // Inner sides get 10 px and outer sides 5 px, so the two chart panels sit 20 px apart;
            // the table panels below use the same scheme.
            chartRevenue.Margin = new Padding(5, 5, 10, 5);
            chartStatus.Margin = new Padding(10, 5, 5, 5);
            // Chuyen 2 bieu do vao cha nguoi ta
            layChart.Controls.Add(chartRevenue, 0, 0);
            layChart.Controls.Add(chartStatus, 1, 0);

            // Each Draw method adds a Chart docked to fill its panel; the charts start empty and
            // receive points in LoadRealDataAsync.
            DrawRevenueChart(chartRevenue);
            DrawStatusChart(chartStatus);

            // --- ROW 3: TOP 10 TABLES ---
            TableLayoutPanel layTables = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 2,
                RowCount = 1,
                // Nới lỏng padding/margin của bảng chứa 2 panel
                BackColor = Color.Transparent
            };
            layTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layTables.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layTables.Margin = new Padding(0);
            // ================= BẢNG 1: CHỜ LẤY =================
            Panel pnlTopKH = CreateShadowPanel("Top 10 Khách hàng phát sinh đơn chờ lấy");

            // Read-only, with no blank new-row line, so the grid shows only rows written by the
            // refresh.
            dgvTopCustomers = new DataGridView
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                BackgroundColor = Color.White,
                BorderStyle = BorderStyle.None,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RowTemplate = { Height = 40 },
                AllowUserToAddRows = false,
                ReadOnly = true
            };
            dgvTopCustomers.Columns.Add("CustomerCode", "Mã KH");
            dgvTopCustomers.Columns.Add("CustomerName", "Tên Khách Hàng");
            dgvTopCustomers.Columns.Add("TotalTrips", "Số Đơn");
            dgvTopCustomers.Columns.Add("Revenue", "Doanh Thu");
            pnlTopKH.Controls.Add(dgvTopCustomers);
            // Docking places the front-most control last, so bringing the Fill grid to front makes
            // it take the space left under the Top title label instead of lying beneath it.
            dgvTopCustomers.BringToFront();

            // ================= BẢNG 2: THÀNH CÔNG =================
            Panel pnlTopPostman = CreateShadowPanel("Top 10 tuyến phát phát nhiều nhất");

            pnlTopKH.Margin = new Padding(5, 5, 10, 5);
            pnlTopPostman.Margin = new Padding(10, 5, 5, 5);

            dgvTopPostman = new DataGridView
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                BackgroundColor = Color.White,
                BorderStyle = BorderStyle.None,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RowTemplate = { Height = 40 },
                AllowUserToAddRows = false,
                ReadOnly = true
            };

            dgvTopPostman.Columns.Add("PostmanCode", "Mã Tuyến Phát");
            dgvTopPostman.Columns.Add("PostmanName", "Tên Tuyến Phát");
            dgvTopPostman.Columns.Add("TotalDelivered", "SL Phát");
            dgvTopPostman.Columns.Add("SuccessRate", "Tỷ Lệ Thành Công (%)");
            pnlTopPostman.Controls.Add(dgvTopPostman);
            dgvTopPostman.BringToFront();

            layTables.Controls.Add(pnlTopKH, 0, 0);
            layTables.Controls.Add(pnlTopPostman, 1, 0);


            dgvTopCustomers.Columns["Revenue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvTopCustomers.Columns["TotalTrips"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Fill weights are relative: 15 + 45 + 15 + 25 = 100, so the name column takes 45% of
            // the grid width.
            dgvTopCustomers.Columns["CustomerCode"].FillWeight = 15F;
            dgvTopCustomers.Columns["CustomerName"].FillWeight = 45F;
            dgvTopCustomers.Columns["TotalTrips"].FillWeight = 15F;
            dgvTopCustomers.Columns["Revenue"].FillWeight = 25F;

            dgvTopCustomers.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgvTopCustomers.GridColor = Color.FromArgb(230, 230, 230);

            // Visual styles must be off for the header BackColor and font set below to take
            // effect.
            dgvTopCustomers.EnableHeadersVisualStyles = false;
            dgvTopCustomers.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(240, 244, 247);
            dgvTopCustomers.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            dgvTopCustomers.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            dgvTopCustomers.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvTopCustomers.ColumnHeadersHeight = 40;

            dgvTopCustomers.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(248, 250, 252);
            pnlTopKH.Controls.Add(dgvTopCustomers);
            dgvTopPostman.Columns["TotalDelivered"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvTopPostman.Columns["SuccessRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvTopPostman.Columns["PostmanCode"].FillWeight = 20F;
            dgvTopPostman.Columns["PostmanName"].FillWeight = 40F;
            dgvTopPostman.Columns["TotalDelivered"].FillWeight = 20F;
            dgvTopPostman.Columns["SuccessRate"].FillWeight = 20F;

            dgvTopPostman.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgvTopPostman.GridColor = Color.FromArgb(230, 230, 230);

            dgvTopPostman.EnableHeadersVisualStyles = false;
            dgvTopPostman.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(240, 244, 247);
            dgvTopPostman.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            dgvTopPostman.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            dgvTopPostman.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvTopPostman.ColumnHeadersHeight = 40;

            dgvTopPostman.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(248, 250, 252);
            // Đăng ký sự kiện vẽ riêng bảng Postman
            dgvTopPostman.CellPainting += DgvTopPostman_CellPainting;
            // Restores the grid's front position in pnlTopKH after it was added there a second
            // time, keeping it docked below the title label.
            dgvTopCustomers.BringToFront();
            // pnlKPIs was parented to this control by InitializeComponent; adding it to mainLayout
            // moves it into row 0.
            mainLayout.Controls.Add(pnlKPIs, 0, 0);
            mainLayout.Controls.Add(layChart, 0, 1);
            mainLayout.Controls.Add(layTables, 0, 2);


            this.Controls.Add(mainLayout);
        }
        // 2. VẼ THANH TIẾN ĐỘ CHO TỈ LỆ THÀNH CÔNG
        // =========================================================
        private void DgvTopPostman_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv == null) return;

            // Kiểm tra cột SuccessRate
            if (e.RowIndex >= 0 && e.ColumnIndex == dgv.Columns["SuccessRate"].Index)
            {
                // Only data cells of SuccessRate reach here, since header cells have RowIndex -1;
                // the background, including the selection colour, is painted first so the bar
                // draws over it.
                e.PaintBackground(e.ClipBounds, true);

                if (e.Value != null)
                {
                    // Values are written as text such as "96.5%", but under a culture with a comma
                    // decimal separator the refresh produces "96,5%", so the percent sign is
                    // stripped and the comma turned into a dot before an invariant-culture parse
                    // yields 96.5.
                    string valString = e.Value.ToString().Replace("%", "").Replace(",", ".").Trim();
                    float rate;

                    if (float.TryParse(valString, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out rate))
                    {
                        // Clamped to 0..100 so the filled part never runs past the grey track or
                        // gets a negative width.
                        rate = Math.Max(0, Math.Min(100, rate));

                        // Example: a 120 × 40 cell gives barHeight 32 and maxBarWidth 112, and a
                        // rate of 96.5 fills (int)(112 × 0.965) = 108 px.
                        int padding = 4;
                        int barHeight = e.CellBounds.Height - (padding * 2);
                        int maxBarWidth = e.CellBounds.Width - (padding * 2);

                        // Lượng lấp đầy dựa trên %
                        int filledWidth = (int)((maxBarWidth * (rate / 100f)));

                        Rectangle bgRect = new Rectangle(
                            e.CellBounds.X + padding,
                            e.CellBounds.Y + padding,
                            maxBarWidth, barHeight);

                        Rectangle fillRect = new Rectangle(
                            e.CellBounds.X + padding,
                            e.CellBounds.Y + padding,
                            filledWidth, barHeight);

                        // Chọn màu sắc động MD3
                        Color barColor = Color.FromArgb(46, 204, 113); // ≥ 98% (Xanh lục tươi)
                        // The checks run in order, so 96.5 ends amber, while 90 passes both and
                        // ends red.
                        if (rate < 98) barColor = Color.FromArgb(241, 196, 15); // 95% - 97.9% (Vàng hổ phách/cảnh báo)
                        if (rate < 95) barColor = Color.FromArgb(231, 76, 60);  // < 95% (Đỏ red cảnh báo nặng)

                        // Vẽ nền thanh thanh xám trống
                        e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(235, 235, 235)), bgRect);

                        // Vẽ thanh tiến trình có màu sắc
                        e.Graphics.FillRectangle(new SolidBrush(barColor), fillRect);

                        // Vẽ text % lên trên
                        TextRenderer.DrawText(
                            e.Graphics,
                            e.Value.ToString(),
                            new Font("Segoe UI", 9F, FontStyle.Bold),
                            e.CellBounds,
                            Color.Black,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

                        // Marks the cell as painted so the grid skips its default text; when
                        // parsing fails this stays false and the grid draws the value normally
                        // over the background already painted.
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion
        #region KHỞI TẠO THẺ KPI CARD
        /// <summary>
        /// Builds one KPI tile from a white card, a 5 px accent stripe docked left and two
        /// absolutely placed labels; each call creates two new Font objects, which
        /// LoadRealDataAsync releases when it discards the card.
        /// </summary>
        private Panel CreateKPICard(string title, string value, Color accentColor)
        {
            Panel card = new Panel { BackColor = Color.White };
            Panel colorStripe = new Panel { Width = 5, Dock = DockStyle.Left, BackColor = accentColor };
            // The labels sit at x = 20, clear of the 5 px stripe docked on the left edge.
            Label lblTitle = new Label
            {
                Text = title,
                Font = new Font("Segoe UI", 10F, FontStyle.Regular),
                ForeColor = Color.Gray,
                Location = new Point(20, 20),
                AutoSize = true
            };
            Label lblValue = new Label
            {
                Text = value,
                Font = new Font("Segoe UI", 16F, FontStyle.Bold),
                ForeColor = Color.Black,
                Location = new Point(20, 45),
                AutoSize = true
            };

            card.Controls.Add(lblTitle);
            card.Controls.Add(lblValue);
            card.Controls.Add(colorStripe);
            card.Dock = DockStyle.Fill;
            card.Margin = new Padding(5);
            return card;
        }
        #endregion
        #region KHỞI TẠO PANEL CÓ TIÊU ĐỀ
        /// <summary>
        /// Returns a white fill-docked panel whose only child is a title label docked to the top;
        /// callers add Fill content and bring it to front so it docks under the label. The final
        /// padding is 10 px left, top and bottom, with none on the right.
        /// </summary>
        private Panel CreateShadowPanel(string title)
        {
            Panel p = new Panel { Dock = DockStyle.Fill, BackColor = Color.White, Margin = new Padding(10) };
            Label lbl = new Label { Text = title, Font = new Font("Segoe UI", 12F, FontStyle.Bold), Dock = DockStyle.Top, Padding = new Padding(10) };
            lbl.Dock = DockStyle.Top;
            lbl.AutoSize = true;
            lbl.Padding = new Padding(10, 10, 0, 10);

            p.Controls.Add(lbl);
            return p;
        }
        #endregion
        #region KHỞI TẠO BIỂU ĐỒ CỘT
        /// <summary>
        /// Creates an empty column chart with no vertical grid lines, dashed horizontal ones, and
        /// thousands-separated values on both the Y axis and each column label; its single series
        /// is the one LoadRealDataAsync refills through Series[0].
        /// </summary>
        private void DrawRevenueChart(Panel parentPanel)
        {
            Chart chart = new Chart
            {
                Dock = DockStyle.Fill,
                BackColor = Color.White
            };

            ChartArea area = new ChartArea();
            area.AxisX.MajorGrid.Enabled = false;
            area.AxisY.MajorGrid.LineColor = Color.LightGray;
            area.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chart.ChartAreas.Add(area);
            area.AxisY.LabelStyle.Format = "#,##0";
            Series series = new Series("Doanh Thu");
            series.ChartType = SeriesChartType.Column;
            series.Color = Color.FromArgb(52, 152, 219); // MD3 Sky Blue
            series.IsValueShownAsLabel = true;
            series.LabelFormat = "#,##0";
            chart.Series.Add(series);
            parentPanel.Controls.Add(chart);
            chart.BringToFront();
        }
        #endregion
        #region KẾT NỐI BIỂU ĐỒ TRÒN
        /// <summary>
        /// Creates an empty doughnut with labels outside the ring and a centred legend at the
        /// bottom; LoadRealDataAsync fills Series[0] and colours each slice.
        /// </summary>
        private void DrawStatusChart(Panel parentPanel)
        {
            Chart chart = new Chart
            {
                Dock = DockStyle.Fill,
                BackColor = Color.White
            };

            ChartArea area = new ChartArea();
            chart.ChartAreas.Add(area);

            Series series = new Series("Trạng Thái");
            series.ChartType = SeriesChartType.Doughnut;
            series["PieLabelStyle"] = "Outside";
            chart.Series.Add(series);
            chart.Legends.Add(new Legend { Docking = Docking.Bottom, Alignment = StringAlignment.Center });

            parentPanel.Controls.Add(chart);
            chart.BringToFront();
        }
        #endregion
        #region GỌI LẠI DỮ LIỆU
        /// <summary>
        /// Fetches all dashboard data in one call and applies it section by section; each section
        /// runs only when its table arrived, so a partial result updates what it can and leaves the
        /// rest showing earlier data. Every exception is swallowed and the screen stays as it was.
        /// </summary>
        private async Task LoadRealDataAsync()
        {
            try
            {
                Cthuvien.se.se_nsd lg_data = Cthuvien.se.Fse_KTRA();
                DataSet ds = new DataSet();
                DataTable dtKPI = null;
                DataTable dtChart = null;
                DataTable dtTopKH = null;
                DataTable dtTopPostman = null;
                DataTable dtStatus = null;

                // ĐẨY VIỆC GỌI API VÀ DESERIALIZE JSON XUỐNG BACKGROUND THREAD (Task.Run)
                // Để ngăn chặn đóng băng giao diện khi mạng lag hoặc data nặng
                await Task.Run(() =>
                {
                    // The call takes positional filters, and ma_dvi from the session read above is
                    // the only one.
                    object[] filters = { lg_data.ma_dvi };
                    COD.apidb.dbsql ktato = new COD.apidb.dbsql();
                    // An exception here is outside the inner try; it surfaces at the await and is
                    // swallowed by the outer catch, so nothing on screen changes.
                    string jsonResult = ktato.Api_Fds_LKE(filters, "cpn_dashboard_xem", "ketnoi");

                    try
                    {
                        // Tables are taken by position: 0 KPIs, 1 column-chart points, 2 top
                        // customers, 3 top postmen, 4 status counts. With only three tables,
                        // Tables[3] throws, the empty catch stops the assignments, and only dtKPI,
                        // dtChart and dtTopKH are set; invalid JSON leaves all five null.
                        DataSet tempDs = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(jsonResult);
                        dtKPI = tempDs.Tables[0];
                        dtChart = tempDs.Tables[1];
                        dtTopKH = tempDs.Tables[2];
                        dtTopPostman = tempDs.Tables[3];
                        dtStatus = tempDs.Tables[4];
                    }
                    catch { }
                });

                // 2. CẬP NHẬT KPIs (UI THREAD)
                if (dtKPI != null && dtKPI.Rows.Count > 0)
                {
                    // Only the first row of the KPI table is read.
                    DataRow row = dtKPI.Rows[0];

                    // 1. Dọn dẹp thùng chứa cũ
                    foreach (Control oldCard in pnlKPIs.Controls.Cast<Control>().ToArray())
                    {
                        // Fonts are captured before the card is disposed and released afterwards,
                        // because each card created its own Font objects in CreateKPICard.
                        Font[] oldFonts = oldCard.Controls.OfType<Label>().Select(l => l.Font).ToArray();
                        oldCard.Dispose();
                        foreach (Font oldFont in oldFonts) oldFont.Dispose();
                    }
                    pnlKPIs.Controls.Clear();

                    // 2. Chuẩn bị và định dạng dữ liệu API
                    string doanhThu = Convert.ToDecimal(row["DoanhThu"]).ToString("#,##0") + " đ";
                    // All KPI values use "#,##0", which rounds away decimals and groups thousands
                    // with the current culture's separator, so 1234567.8 becomes 1,234,568 under
                    // en-US; money values get the " đ" suffix.
                    string cod = Convert.ToDecimal(row["ThuHoCOD"]).ToString("#,##0") + " đ";
                    string SanLuong = Convert.ToDecimal(row["SanLuong"]).ToString("#,##0");
                    string PhatSinh = Convert.ToDecimal(row["phatsinh"]).ToString("#,##0");
                    string TonKho = Convert.ToDecimal(row["ton"]).ToString("#,##0");
                    string DangPhat = Convert.ToDecimal(row["dangphat"]).ToString("#,##0");
                    string ThanhCong = Convert.ToDecimal(row["ThanhCong"]).ToString("#,##0");
                    string HuyHoan = Convert.ToDecimal(row["huyhoan"]).ToString("#,##0");

                    // 3. Ráp thẻ vào TableLayout
                    pnlKPIs.Controls.Add(CreateKPICard("Doanh thu", doanhThu, Color.FromArgb(231, 76, 60)), 0, 0);
                    // The first two cards are placed explicitly; the rest use plain Add and flow
                    // into the next free cells, filling columns 2 to 7 of the single row.
                    pnlKPIs.Controls.Add(CreateKPICard("Tiền thu hộ COD", cod, Color.FromArgb(52, 152, 219)), 1, 0);
                    pnlKPIs.Controls.Add(CreateKPICard("Sản lượng", SanLuong, Color.FromArgb(46, 204, 113)));
                    pnlKPIs.Controls.Add(CreateKPICard("Lên Đơn", PhatSinh, Color.FromArgb(155, 89, 182))); // MD3 Purple
                    pnlKPIs.Controls.Add(CreateKPICard("Tồn kho", TonKho, Color.FromArgb(52, 152, 219))); // MD3 Blue
                    pnlKPIs.Controls.Add(CreateKPICard("Đang phát", DangPhat, Color.FromArgb(155, 89, 182))); // MD3 Purple
                    pnlKPIs.Controls.Add(CreateKPICard("Thành công", ThanhCong, Color.FromArgb(231, 76, 60))); // MD3 Red
                    pnlKPIs.Controls.Add(CreateKPICard("Hủy/Hoàn", HuyHoan, Color.FromArgb(155, 89, 182)));
                }

                // 3. CẬP NHẬT BIỂU ĐỒ CỘT
                if (dtChart != null && dtChart.Rows.Count > 0)
                {
                    // When the chart table is empty this block is skipped and the old columns stay
                    // on screen, unlike the grids below, which are cleared.
                    Chart revChart = chartRevenue.Controls.OfType<Chart>().FirstOrDefault();
                    if (revChart != null)
                    {
                        revChart.Series[0].Points.Clear();
                        foreach (DataRow row in dtChart.Rows)
                        {
                            // Each row gives one column, with the Ngay value as a text X label and
                            // DoanhThu as its height.
                            revChart.Series[0].Points.AddXY(row["Ngay"].ToString(), Convert.ToDouble(row["DoanhThu"]));
                        }
                    }
                }

                // 4. CẬP NHẬT BIỂU ĐỒ TRÒN
                if (dtStatus != null && dtStatus.Rows.Count > 0)
                {
                    Chart statChart = chartStatus.Controls.OfType<Chart>().FirstOrDefault();
                    if (statChart != null)
                    {
                        // Nếu biểu đồ chưa có Series nào, tự tạo một cái mới để cắm data vào
                        if (statChart.Series.Count == 0)
                        {
                            // Rebuilds the series with the settings from DrawStatusChart plus
                            // smart-label callout lines, so the Series[0] calls below always have
                            // a target.
                            Series newSeries = new Series("Trạng Thái");
                            newSeries.ChartType = SeriesChartType.Doughnut;
                            newSeries["PieLabelStyle"] = "Outside";
                            newSeries.SmartLabelStyle.Enabled = true;
                            newSeries.SmartLabelStyle.CalloutLineColor = Color.Gray;
                            statChart.Series.Add(newSeries);
                        }

                        statChart.Series[0].Points.Clear();

                        foreach (DataRow row in dtStatus.Rows)
                        {
                            string tenTrangThai = row["TenTrangThai"].ToString();
                            double soLuong = Convert.ToDouble(row["SoLuong"]);

                            // Chỉ vẽ nếu số lượng thực tế lớn hơn 0
                            if (soLuong <= 0) continue;

                            // AddXY returns the new point's index, used to reach that point and
                            // set its colour.
                            int ptIndex = statChart.Series[0].Points.AddXY(tenTrangThai, soLuong);
                            DataPoint pt = statChart.Series[0].Points[ptIndex];

                            // GÁN MÀU ĐỘNG THEO TRẠNG THÁI (MD3 PALETTE)
                            string statusName = tenTrangThai.ToLower();
                            // The first match wins: "thành công" is tested before anything else, a
                            // name containing both "phát" and "hoàn" turns yellow rather than red,
                            // and "đang phát" is already caught by the plain "phát" test.
                            if (statusName.Contains("thành công"))
                                pt.Color = Color.FromArgb(46, 204, 113); // Xanh lá (MD3 Palette Green)
                            else if (statusName.Contains("đang phát") || statusName.Contains("phát"))
                                pt.Color = Color.FromArgb(241, 196, 15); // Vàng cảnh báo (MD3 Palette Yellow)
                            else if (statusName.Contains("lên đơn"))
                                pt.Color = Color.FromArgb(52, 152, 219); // Xanh dương chủ đạo (MD3 Palette Blue)
                            else if (statusName.Contains("hủy") || statusName.Contains("hoàn"))
                                pt.Color = Color.FromArgb(231, 76, 60);  // Đỏ cảnh báo (MD3 Palette Alizarin Red)
                            else if (statusName.Contains("tồn"))
                                pt.Color = Color.Gray; // Màu xám của kho hàng
                            else
                                pt.Color = Color.Gray; // Các trạng thái khác
                        }
                    }
                }

                // 5. CẬP NHẬT BẢNG TOP CUSTOMER
                if (dtTopKH != null)
                {
                    // Cleared whenever the table arrived, even with no rows, so an empty result
                    // empties the grid.
                    dgvTopCustomers.Rows.Clear();
                    foreach (DataRow row in dtTopKH.Rows)
                    {
                        string doanhThu = Convert.ToDecimal(row["DoanhThu"]).ToString("#,##0") + " đ";
                        string soChuyen = Convert.ToDecimal(row["SoChuyen"]).ToString("#,##0");
                        // Values follow the grid's column order: code, name, count, formatted
                        // amount.
                        dgvTopCustomers.Rows.Add(row["MaKH"].ToString(), row["TenKH"].ToString(), soChuyen, doanhThu);
                    }
                }

                // 6. CẬP NHẬT BẢNG TOP POSTMAN
                if (dtTopPostman != null)
                {
                    dgvTopPostman.Rows.Clear();
                    foreach (DataRow row in dtTopPostman.Rows)
                    {
                        decimal tongSanLuong = Convert.ToDecimal(row["san_luong"]);
                        // Rate = thanh_cong × 100 / san_luong to one decimal, so 193 of 200 gives
                        // "96.5%"; a zero or negative san_luong gives "0.0%" instead of dividing
                        // by zero. DgvTopPostman_CellPainting parses this text back to draw the
                        // bar.
                        string ThanhCong = (tongSanLuong > 0 ? Convert.ToDecimal(row["thanh_cong"]) * 100 / tongSanLuong : 0m).ToString("0.0") + "%";
                        string sanLuong = Convert.ToDecimal(row["san_luong"]).ToString("#,##0");
                        dgvTopPostman.Rows.Add(row["ma_tai_xe"].ToString(), row["ten_tai_xe"].ToString(), sanLuong, ThanhCong);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private async void DashBoard_quanly_LoadAsync(object sender, EventArgs e)
        {
            // The first load is awaited before the timer starts, so the first automatic refresh
            // comes 30 seconds after that load finishes and never overlaps it.
            await LoadRealDataAsync();
            autoRefreshTimer.Start(); // Bắt đầu đếm ngược 30s
        }
        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timer was created without a container, so components.Dispose above does not
            // cover it; stopping it here ends further ticks.
            if (disposing && autoRefreshTimer != null)
            {
                autoRefreshTimer.Stop();
                autoRefreshTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlKPIs = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlKPIs
            // 
            this.pnlKPIs.ColumnCount = 8;
            this.pnlKPIs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnlKPIs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnlKPIs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnlKPIs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnlKPIs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnlKPIs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnlKPIs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnlKPIs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.pnlKPIs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKPIs.Location = new System.Drawing.Point(0, 0);
            this.pnlKPIs.Name = "pnlKPIs";
            this.pnlKPIs.RowCount = 1;
            this.pnlKPIs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlKPIs.Size = new System.Drawing.Size(150, 110);
            this.pnlKPIs.TabIndex = 0;
            // 
            // DashBoard_quanly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlKPIs);
            this.Name = "DashBoard_quanly";
            this.Load += new System.EventHandler(this.DashBoard_quanly_LoadAsync);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
