/*
 * Shows vehicles on a GMap.NET map. On load it fetches real-time positions over HTTP, looks up
 * each vehicle's TrongTai in SQL Server by plate with dashes removed, fills the list and places
 * one marker per vehicle. Picking a vehicle and a date range posts a history request and draws the
 * returned GPS points as a red polyline with start and end markers, showing TotalMile in
 * lblTotalKm. originalItems keeps every list item so the search box can refilter without calling
 * the services again. While history loads, a WaitForm runs its own message loop on a separate STA
 * thread, reached through static fields.
 */
namespace Express.Forms.Map
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using GMap;
using GMap.NET.WindowsForms;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using Newtonsoft.Json.Linq;
using RestSharp;
using Newtonsoft.Json;
using GMap.NET.WindowsForms.ToolTips;
    public class FrmGgMapEup : Form
    {
        /// <summary>
        /// _lock guards creation of the wait form; _instance is static, so one wait form is shared
        /// by every FrmGgMapEup and must be cleared by CloseWaitForm before another can be shown.
        /// </summary>
        private static readonly object _lock = new object();
        private static WaitForm _instance;
        private GMap.NET.WindowsForms.GMapControl gMapControl1;

        private Panel panel2;
        private Label lblTotalKm;
        private Label label3;
        private Button btnLocalReal;
        private Button btnxXem;
        private Label label1;
        private DateTimePicker dtptungay;
        private Label label2;
        private DateTimePicker dtpdenngay;
        private ListView listView1;
        private TextBox txtSearch;
        private PictureBox pictureBox1;
        /// <summary>
        /// Raw body of the latest API call; both Get methods pass it by ref to the HTTP helpers and
        /// then deserialize it.
        /// </summary>
        public string contentResponse = null;
        /// <summary>
        /// Unfiltered set of list items built by loadform; the search handler rebuilds listView1
        /// from these same instances, and the reload button clears it first so items are not
        /// doubled.
        /// </summary>
        private System.Collections.Generic.List<System.Windows.Forms.ListViewItem> originalItems = new System.Collections.Generic.List<System.Windows.Forms.ListViewItem>();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Endpoints are read once from appSettings when the class is first used; a missing key
        /// leaves the URL null.
        /// </summary>
        private static string urlRealTimeAll = System.Configuration.ConfigurationManager.AppSettings["dv_eup_realtimeAll"];
        private static string urlGPSHistory = System.Configuration.ConfigurationManager.AppSettings["dv_eup_history"];
        /// <summary>
        /// The pickers show 12-hour time with AM/PM, but GetHistoryGPS formats the values itself,
        /// so this display format does not affect what is sent.
        /// </summary>
        public FrmGgMapEup()
        {
            InitializeComponent();
            dtptungay.Format = DateTimePickerFormat.Custom;
            dtptungay.CustomFormat = "dd/MM/yyyy hh:mm:ss tt";
            dtpdenngay.Format = DateTimePickerFormat.Custom;
            dtpdenngay.CustomFormat = "dd/MM/yyyy hh:mm:ss tt";
            gMapControl1.DragButton = MouseButtons.Left;
            InitializeListView();
        }
        /// <summary>
        /// Runs after InitializeComponent, so its 220-pixel width and bold font replace the
        /// designer's list settings.
        /// </summary>
        private void InitializeListView()
        {
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            listView1.Dock = DockStyle.Left;
            listView1.Size = new System.Drawing.Size(220, 200);
            listView1.Font = new System.Drawing.Font("Segoe UI", 12F, FontStyle.Bold); // Tăng kích thước chữ
            listView1.BackColor = System.Drawing.Color.WhiteSmoke;
            listView1.BorderStyle = BorderStyle.FixedSingle;
        }
        /// <summary>
        /// Order matters: one real-time call, then one SQL lookup for all plates, then the list,
        /// then the map. Columns are added on every call; the reload button calls
        /// listView1.Clear(), which removes columns as well as items, so they are not duplicated.
        /// </summary>
        public void loadform()
        {

            // The session's ma_dvi limits the SQL lookup to that unit's vehicles.
            Cthuvien.se.se_nsd nsd_lv = Cthuvien.se.Fse_KTRA();
            Customer info = new Customer();
            List<VehicleInfoEup> lstRealtime = GetVehicleInfoRealTime(info);
            // A non-200 reply makes GetVehicleInfoRealTime return null; swapping in an empty list
            // lets the rest run with no rows and no markers.
            lstRealtime = lstRealtime ?? new List<VehicleInfoEup>();
            var bienSoList = lstRealtime.Select(x => x.VehicleNo).ToList();
            var dictLoaiXe = GetVehicleTrongTai(bienSoList, nsd_lv.ma_dvi);

            listView1.View = View.Details;
            listView1.Columns.Add("Vehicle ID", 100);
            listView1.Columns.Add("Trọng Tải", 120, HorizontalAlignment.Center);

            if (lstRealtime != null)
            {
                foreach (VehicleInfoEup vehicle in lstRealtime)
                {
                    string trongTai;
                    // Keys are stored without dashes by the SQL REPLACE, so the plate is
                    // normalized the same way: "51C-12345" looks up "51C12345". Unmatched vehicles
                    // keep TrongTai as deserialized.
                    if (dictLoaiXe.TryGetValue(vehicle.VehicleNo.Replace("-", ""), out trongTai))
                        vehicle.TrongTai = trongTai;
                    ListViewItem item = new ListViewItem(vehicle.VehicleNo);
                    item.SubItems.Add(vehicle.TrongTai); // lấy từ VehicleInfoEup.TrongTai

                    listView1.Items.Add(item);
                    // The same ListViewItem object goes into both collections; the search handler
                    // re-adds these objects rather than copies.
                    originalItems.Add(item);
                }
            }


            GMapOverlay markers = new GMapOverlay("markers");
            this.gMapControl1.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleMap;
            // Starting center and zoom; the loop below moves the center to each vehicle in turn,
            // so the map ends on the last one, and stays here when there are none.
            this.gMapControl1.Position = new PointLatLng(21.0285, 105.8542);
            this.gMapControl1.MinZoom = 1;
            this.gMapControl1.MaxZoom = 20;
            this.gMapControl1.Zoom = 8;
            foreach (VehicleInfoEup vehicle in lstRealtime)
            {

                gMapControl1.Position = new PointLatLng(vehicle.Latitude, vehicle.Longitude);

                PointLatLng position = new PointLatLng(vehicle.Latitude, vehicle.Longitude);
                // The icon is read from car.jpg in the application base folder for each vehicle
                // and scaled to 40x40; if the file is absent the Bitmap constructor throws.
                Bitmap image = new Bitmap(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "car.jpg"));
                image = new Bitmap((Image)image, new Size(40, 40));
                GMarkerGoogle marker = new GMarkerGoogle(position, image);
                marker.ToolTipText = "Biển số: " + vehicle.VehicleNo + ", Trọng tải: " + vehicle.TrongTai + "\nVị trí: " + vehicle.Address;


                markers.Markers.Add(marker);

                gMapControl1.CanDragMap = true;
                gMapControl1.DragButton = MouseButtons.Left;

                gMapControl1.Overlays.Add(markers);


            }
        }
        /// <summary>
        /// Clearing all overlays removes the real-time markers before the route is drawn. Point 0
        /// gets a red marker and the last point a blue one; with a single point only the red branch
        /// runs. Every point, including both ends, joins the polyline: for three points, red at 0,
        /// nothing at 1, blue at 2, and a line through all three.
        /// </summary>
        public void loadlotrinh(List<GpsHistoryEup> lstGpsHis)
        {
            gMapControl1.Overlays.Clear();
            var routeOverlay = new GMapOverlay("routes");
            gMapControl1.Overlays.Add(routeOverlay);

            List<PointLatLng> lstPoints = new List<PointLatLng>();
            int index = 0;
            foreach (var point in lstGpsHis)
            {
                PointLatLng gPoint = new PointLatLng(point.Latitude, point.Longitude);
                if (index == 0)
                {
                    GMapMarker origin = new GMarkerGoogle(gPoint, GMarkerGoogleType.red_dot);
                    origin.ToolTipText = "Điểm bắt đầu: " + point.Address;
                    routeOverlay.Markers.Add(origin);
                }
                else if (index == lstGpsHis.Count - 1)
                {
                    GMapMarker destination = new GMarkerGoogle(gPoint, GMarkerGoogleType.blue_dot);
                    destination.ToolTipText = "Điểm kết thúc: " + point.Address;
                    routeOverlay.Markers.Add(destination);
                }
                lstPoints.Add(gPoint);
                index++;
            }

            // A route needs at least one point; GetHistoryGPS already calls this only with a
            // non-empty list.
            if (lstPoints.Count > 0)
            {
                GMapRoute route = new GMapRoute(lstPoints, "Route")
                {
                    Stroke = new Pen(Color.Red, 3)
                };
                routeOverlay.Routes.Add(route);
                gMapControl1.Refresh();
            }
        }
        public void GetHistoryGPS()
        {
            try
            {
                ShowWaitForm();
                DateTime tungay = dtptungay.Value;
                DateTime denngay = dtpdenngay.Value;

                // Tính số ngày chênh lệch
                int soNgay = (denngay - tungay).Days;

                // TimeSpan.Days counts whole days and drops the rest: a span of 6 days 23 hours
                // gives 6 and passes, exactly 7 days gives 7 and is refused. An end before the
                // start gives a negative count and passes.
                if (soNgay > 6)
                {
                    // The wait form is already showing, so each early return must close it first
                    // or it stays on screen.
                    CloseWaitForm();
                    MessageBox.Show("Chỉ xem được lộ trình nhỏ hơn 7 ngày!");
                    return;
                }

                if (listView1.SelectedItems.Count == 0)
                {
                    CloseWaitForm();
                    MessageBox.Show("Vui lòng chọn xe cần xem lộ trình");
                    return;
                }

                // The first selected item's text is the plate exactly as the real-time API
                // returned it, dashes included.
                string bienXe = listView1.SelectedItems[0].Text;
                // Built from the picker values directly with a 24-hour pattern.
                string stime = dtptungay.Value.ToString("yyyy-MM-dd HH:mm:ss");
                string etime = dtpdenngay.Value.ToString("yyyy-MM-dd HH:mm:ss");

                GPSHistoryBodyEup info = new GPSHistoryBodyEup
                {
                    vehicleNo = bienXe,
                    startTime = stime,
                    endTime = etime
                };

                // GetGpsHistory returns null on a non-200 reply, so reading Details then throws
                // and the catch below handles it like any other failure.
                var result = GetGpsHistory(info);
                var lstGpsHis = result.Details;
                if (lstGpsHis != null && lstGpsHis.Count > 0)
                    loadlotrinh(lstGpsHis);
                // TotalMile is shown even when no points came back and the previous drawing was
                // left in place.
                lblTotalKm.Text = result.TotalMile.ToString();
                CloseWaitForm();
            }
            catch (Exception ex)
            {
                // Network, deserialization and null-result errors all end here: the wait form is
                // closed and one generic message is shown.
                CloseWaitForm();
                MessageBox.Show("Xảy ra lỗi, thực hiện lại");
            }
        }
        /// <summary>
        /// Sends a POST with the JSON and API-key headers and no body, and returns the HTTP status
        /// as an int; callers accept only 200.
        /// </summary>
        public int ApiResponseRealtime(string urlconnect, object lst, ref string contentResponse)
        {
            contentResponse = null;
            int statusCode = 0;
            string url = urlconnect;
            var client = new RestClient();
            var request = new RestRequest(url, Method.Post);

            request.AddHeader("Content-Type", "Application/json");          
            request.AddHeader("Consumer-Id", "YOUR_CONSUMER_ID");
            request.AddHeader("X-Eupfin-Api-Key", "YOUR_API_KEY");

            var response = client.Execute(request);
            contentResponse = response.Content;
            statusCode = (int)response.StatusCode;
            return statusCode;
        }
        /// <summary>
        /// Same headers as ApiResponseRealtime, but lst is serialized with Json.NET as the body, so
        /// GPSHistoryBodyEup goes out with its property names as declared.
        /// </summary>
        public int ApiResponse(string urlconnect, object lst, ref string contentResponse)
        {
            contentResponse = null;
            int statusCode = 0;
            string url = urlconnect;
            var client = new RestClient();
            var request = new RestRequest(url, Method.Post);
          
            request.AddHeader("Content-Type", "Application/json");
            request.AddHeader("Consumer-Id", "YOUR_CONSUMER_ID");
            request.AddHeader("X-Eupfin-Api-Key", "YOUR_API_KEY");
            string body = JsonConvert.SerializeObject(lst);
            request.AddParameter("application/json", body, ParameterType.RequestBody);
            var response = client.Execute(request);
            contentResponse = response.Content;
            statusCode = (int)response.StatusCode;
            return statusCode;
        }
        /// <summary>
        /// Unwraps the result list from the response; returns null on any status other than 200.
        /// </summary>
        public List<VehicleInfoEup> GetVehicleInfoRealTime(Customer info)
        {
            List<VehicleInfoEup> lstRealtime = null;
            var statusCode = ApiResponseRealtime(urlRealTimeAll, info,ref contentResponse);

            if (statusCode == 200)
            {
                var deserialized = JsonConvert.DeserializeObject<ApiResponseRealtime>(contentResponse);
                lstRealtime = deserialized.result;
            }

            return lstRealtime;
        }
        /// <summary>
        /// Unwraps the history data; returns null on any status other than 200, which the caller
        /// does not check before use.
        /// </summary>
        public GpsHisDataEup GetGpsHistory(GPSHistoryBodyEup body)
        {
            GpsHisDataEup result = null;
            var statusCode = ApiResponse(urlGPSHistory, body, ref contentResponse);
            if (statusCode == 200)
            {
                var deserialized = JsonConvert.DeserializeObject<ApiResponseEup>(contentResponse);
                result = deserialized.result;
            }
            return result;
        }

        /// <summary>
        /// Double-checked creation under _lock. The wait form runs Application.Run on its own STA
        /// thread so it keeps repainting while the calling UI thread is blocked by synchronous HTTP
        /// and SQL calls. The caller waits on ready until the form's handle exists, so a following
        /// CloseWaitForm can Invoke on it.
        /// </summary>
        public static void ShowWaitForm()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new WaitForm();
                        ManualResetEvent ready = new ManualResetEvent(false);
                        // Subscribed before the thread starts so the signal cannot be missed.
                        _instance.HandleCreated += (s, e) => ready.Set();
                        Thread waitThread = new Thread(() => Application.Run(_instance));
                        waitThread.SetApartmentState(ApartmentState.STA);
                        waitThread.Start();
                        ready.WaitOne();
                    }
                }
            }
        }
        /// <summary>
        /// Close has to run on the thread that created the wait form, so it goes through Invoke;
        /// closing ends that thread's message loop. _instance is reset inside the call so the next
        /// ShowWaitForm builds a new form.
        /// </summary>
        public static void CloseWaitForm()
        {
            if (_instance != null)
            {
                _instance.Invoke(new Action(() =>
                {
                    _instance.Close();
                    _instance = null;
                }));
            }
        }
        private void FrmGgMap_Load(object sender, EventArgs e)
        {
            loadform();
        }
        private void btnxXem_Click(object sender, EventArgs e)
        {
            GetHistoryGPS();
        }

        /// <summary>
        /// Handler of btnLocalReal. It resets the total and map and empties both item collections
        /// before loadform rebuilds them. Text left in the search box is not reapplied, so the
        /// reloaded list shows every vehicle until the text changes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.lblTotalKm.Text = "0";
            this.gMapControl1.Overlays.Clear();
            listView1.Clear();
            originalItems.Clear();
            loadform();
        }

        /// <summary>
        /// Case-insensitive substring match via ToLower on both sides; an empty box matches every
        /// item, restoring the list in its loaded order.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            string searchText = txtSearch.Text.ToLower();
            var filteredItems = originalItems.Where(item => item.Text.ToLower().Contains(searchText));
            foreach (var item in filteredItems)
            {
                listView1.Items.Add(item);
            }
        }
        public Dictionary<string, string> GetVehicleTrongTai(List<string> bienSoList, string maDvi)
        {
            Dictionary<string, string> dictBienSoTrongTai = new Dictionary<string, string>();

            if (bienSoList == null || bienSoList.Count == 0)
                return dictBienSoTrongTai;

            string connectionString = Cthuvien.kenh.Fs_KNOI(Cthuvien.se.Fse_KTRA().dns); // the database address is the program's setting (App.config)

            // Tạo câu lệnh SQL dạng IN(...)
            string inClause = string.Join(",", bienSoList.Select((s, i) => $"@bienSo{i}").ToArray());
            string query = $@"
        SELECT REPLACE(tx.ma, '-', '') AS BienSo, lx.ten AS TrongTai
        FROM vtai_ten_xe tx
        JOIN VTAI_LOAI_XE lx ON lx.ma = tx.trong_tai AND tx.ma_dvi = lx.ma_dvi
        WHERE tx.ma_dvi = @ma_dvi AND REPLACE(tx.ma, '-', '') IN ({inClause})";

            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                cmd.Parameters.AddWithValue("@ma_dvi", maDvi);
                for (int i = 0; i < bienSoList.Count; i++)
                {
                    // Dashes are removed here too so parameters match the REPLACE in the query.
                    cmd.Parameters.AddWithValue($"@bienSo{i}", bienSoList[i].Replace("-", ""));
                }

                conn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string bienSo = reader["BienSo"].ToString();
                    string trongTai = reader["TrongTai"].ToString();
                    if (!dictBienSoTrongTai.ContainsKey(bienSo))
                        dictBienSoTrongTai.Add(bienSo, trongTai);
                }
            }

            return dictBienSoTrongTai;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Its zoom limits of 2 and zoom of 0 are replaced by loadform before any
        /// marker is added; listView1 settings are replaced by InitializeListView.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGgMap));
            this.gMapControl1 = new GMap.NET.WindowsForms.GMapControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTotalKm = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnLocalReal = new System.Windows.Forms.Button();
            this.btnxXem = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtptungay = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpdenngay = new System.Windows.Forms.DateTimePicker();
            this.listView1 = new System.Windows.Forms.ListView();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gMapControl1
            // 
            this.gMapControl1.Bearing = 0F;
            this.gMapControl1.CanDragMap = true;
            this.gMapControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMapControl1.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapControl1.GrayScaleMode = false;
            this.gMapControl1.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMapControl1.LevelsKeepInMemmory = 5;
            this.gMapControl1.Location = new System.Drawing.Point(159, 74);
            this.gMapControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gMapControl1.MarkersEnabled = true;
            this.gMapControl1.MaxZoom = 2;
            this.gMapControl1.MinZoom = 2;
            this.gMapControl1.MouseWheelZoomEnabled = true;
            this.gMapControl1.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMapControl1.Name = "gMapControl1";
            this.gMapControl1.NegativeMode = false;
            this.gMapControl1.PolygonsEnabled = true;
            this.gMapControl1.RetryLoadTile = 0;
            this.gMapControl1.RoutesEnabled = true;
            this.gMapControl1.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMapControl1.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
            this.gMapControl1.ShowTileGridLines = false;
            this.gMapControl1.Size = new System.Drawing.Size(1002, 618);
            this.gMapControl1.TabIndex = 1;
            this.gMapControl1.Zoom = 0D;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.lblTotalKm);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnLocalReal);
            this.panel2.Controls.Add(this.btnxXem);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dtptungay);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dtpdenngay);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1161, 74);
            this.panel2.TabIndex = 19;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(30, 52);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(190, 20);
            this.txtSearch.TabIndex = 19;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 52);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 19);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // lblTotalKm
            // 
            this.lblTotalKm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalKm.AutoSize = true;
            this.lblTotalKm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalKm.Location = new System.Drawing.Point(1084, 8);
            this.lblTotalKm.Name = "lblTotalKm";
            this.lblTotalKm.Size = new System.Drawing.Size(18, 19);
            this.lblTotalKm.TabIndex = 17;
            this.lblTotalKm.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(1002, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 19);
            this.label3.TabIndex = 16;
            this.label3.Text = "Tổng Km:";
            // 
            // btnLocalReal
            // 
            this.btnLocalReal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLocalReal.Location = new System.Drawing.Point(861, 21);
            this.btnLocalReal.Name = "btnLocalReal";
            this.btnLocalReal.Size = new System.Drawing.Size(113, 35);
            this.btnLocalReal.TabIndex = 15;
            this.btnLocalReal.Text = "Xem vị trí hiện tại";
            this.btnLocalReal.UseVisualStyleBackColor = true;
            this.btnLocalReal.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnxXem
            // 
            this.btnxXem.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnxXem.Location = new System.Drawing.Point(742, 21);
            this.btnxXem.Name = "btnxXem";
            this.btnxXem.Size = new System.Drawing.Size(113, 35);
            this.btnxXem.TabIndex = 14;
            this.btnxXem.Text = "Xem lộ trình";
            this.btnxXem.UseVisualStyleBackColor = true;
            this.btnxXem.Click += new System.EventHandler(this.btnxXem_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(168, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Từ ngày";
            // 
            // dtptungay
            // 
            this.dtptungay.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtptungay.Location = new System.Drawing.Point(220, 28);
            this.dtptungay.Name = "dtptungay";
            this.dtptungay.Size = new System.Drawing.Size(200, 20);
            this.dtptungay.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(461, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Đến ngày";
            // 
            // dtpdenngay
            // 
            this.dtpdenngay.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpdenngay.Location = new System.Drawing.Point(514, 29);
            this.dtpdenngay.Name = "dtpdenngay";
            this.dtpdenngay.Size = new System.Drawing.Size(200, 20);
            this.dtpdenngay.TabIndex = 13;
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 74);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(159, 618);
            this.listView1.TabIndex = 20;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // FrmGgMapEup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 692);
            this.Controls.Add(this.gMapControl1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel2);
            this.Name = "FrmGgMap";
            this.Text = "Map";
            this.Load += new System.EventHandler(this.FrmGgMap_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
    #region VehicleInfoEup

    /// <summary>
    /// Wrapper for the history reply; GetGpsHistory reads only result.
    /// </summary>
    public class ApiResponseEup
    {
        public string status { get; set; }
        public GpsHisDataEup result { get; set; }
        public string error { get; set; }
    }
    /// <summary>
    /// Wrapper for the real-time reply; GetVehicleInfoRealTime reads only result.
    /// </summary>
    public class ApiResponseRealtime
    {
        public string status { get; set; }
        public List<VehicleInfoEup> result { get; set; }
        public string error { get; set; }
    }
    public class CustomerEup
    {
        public string customer { get; set; }
    }
    /// <summary>
    /// One vehicle from the real-time reply; loadform overwrites TrongTai when the SQL lookup finds
    /// the plate, and the marker tooltip shows VehicleNo, TrongTai and Address.
    /// </summary>
    public class VehicleInfoEup
    {
        public string VehicleId { get; set; }
        public string VehicleNo { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public double Direction { get; set; }
        public int Speed { get; set; }
        public string Address { get; set; }
        public string LocTargetName { get; set; }
        public string LocAreaName { get; set; }
        public double? Temperature1 { get; set; }
        public double? Temperature2 { get; set; }
        public int CarStatus { get; set; }
        public DateTime OperateDate { get; set; }
        public DateTime OperateDateUTC { get; set; }
        public double? InstantFuel { get; set; }
        public string TrongTai { get; set; }
    }
    /// <summary>
    /// Request body for the history endpoint; GetHistoryGPS fills the times as "yyyy-MM-dd
    /// HH:mm:ss" strings.
    /// </summary>
    public class GPSHistoryBodyEup
    {
        public string vehicleNo { get; set; }
        public string startTime { get; set; }
        public string endTime { get; set; }
    }
    /// <summary>
    /// One history point; loadlotrinh uses only Latitude, Longitude and Address.
    /// </summary>
    public class GpsHistoryEup
    {
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public double Direction { get; set; }
        public double Speed { get; set; }
        public string Address { get; set; }
        public double? Temperature1 { get; set; }
        public double? Temperature2 { get; set; }
        public int CarStatus { get; set; }
        public DateTime? OperateDate { get; set; }
        public DateTime? OperateDateUTC { get; set; }
        public string KeepTime { get; set; }
        public double Mile { get; set; }
    }
    /// <summary>
    /// History result: Details is drawn by loadlotrinh and TotalMile is shown in lblTotalKm.
    /// </summary>
    public class GpsHisDataEup
    {
        public string VehicleId { get; set; }
        public string VehicleNo { get; set; }
        public double TotalMile { get; set; }
        public double? FuelConsumption { get; set; }
        public List<GpsHistoryEup> Details { get; set; }
    }
    public class ApiResponseLoTrinhEup
    {
        public string status { get; set; }
        public string msg { get; set; }
        public string json { get; set; }
    }
    #endregion
    /// <summary>
    /// Modal-looking busy indicator run on its own thread by ShowWaitForm. InitializeComponent runs
    /// last in the constructor, so its borderless style and 352x92 client size replace the fixed
    /// dialog border and size set before it. The marquee bar animates without any progress updates.
    /// </summary>
    public class WaitForm : Form
    {
        private ProgressBar progressBar;
        private Label lblMessage;
        private System.ComponentModel.IContainer components = null;
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Size = new System.Drawing.Size(300, 100);

            lblMessage = new Label
            {
                Text = "Vui lòng đợi...",
                Dock = DockStyle.Top,
                Size = new System.Drawing.Size(280, 50),
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = System.Drawing.Color.Black,
                Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold)
            };
            Controls.Add(lblMessage);

            progressBar = new ProgressBar
            {
                Style = ProgressBarStyle.Marquee,
                Dock = DockStyle.Bottom,
                Height = 30
            };
            Controls.Add(progressBar);

            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 92);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vui lòng đợi";
            this.ResumeLayout(false);
        }
    }
}
