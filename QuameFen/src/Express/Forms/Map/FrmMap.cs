using Cthuvien;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Express.Forms.Map
{
    public partial class FrmGgMap : Form
    {
        private static string urlRealTimeAll = "https://gps.fleet-tracker.example/api/RealTimeAll";
        private static string urlGPSHistory = "https://gps.fleet-tracker.example/api/gpshistory";
        private static WaitForm _instance; // Biến tĩnh để lưu trữ WaitForm
        private static readonly object _lock = new object(); // Khóa để tránh lỗi đa luồng
        private GMapControl gMapControl1;
        private List<ListViewItem> originalItems = new List<ListViewItem>();
        public string contentResponse = null;
        public FrmGgMap()
        {
            InitializeComponent();
            // Định dạng hiển thị của DateTimePicker
            dtptungay.Format = DateTimePickerFormat.Custom;
            dtptungay.CustomFormat = "dd/MM/yyyy hh:mm:ss tt"; // Ngày tháng năm Giờ phút giây AM/PM
            dtpdenngay.Format = DateTimePickerFormat.Custom;
            dtpdenngay.CustomFormat = "dd/MM/yyyy hh:mm:ss tt"; // Ngày tháng năm Giờ phút giây AM/PM
            gMapControl1.DragButton = MouseButtons.Left; // Chỉ kéo map bằng chuột trái
            InitializeListView();
        }

        private void InitializeListView()
        {
            listView1.View = View.Details; // Chế độ hiển thị chi tiết
            listView1.FullRowSelect = true; // Cho phép chọn cả dòng
            listView1.Dock = DockStyle.Left; // Đặt vị trí sát bên trái
            listView1.Size = new System.Drawing.Size(220, 200); // Đặt kích thước
             // Thiết lập kiểu chữ hiện đại hơn
            listView1.Font = new System.Drawing.Font("Segoe UI", 12, FontStyle.Bold);
            listView1.BackColor = System.Drawing.Color.WhiteSmoke;
            listView1.BorderStyle = BorderStyle.FixedSingle;
        }

        public void loadform()
        {
            // rs.ma_dvi limits the load-class lookup to that unit.
            Cthuvien.se.se_nsd rs = Cthuvien.se.Fse_KTRA();
            Customer customer = new Customer() { customer = "ELRILIO" };
            List<VehicleInfo> lstVehicleInfo = GetVehicleInfoRealTime(customer);
            // Null when the real-time call did not return 200; an empty list keeps both loops
            // below from throwing.
            lstVehicleInfo = lstVehicleInfo ?? new List<VehicleInfo>();
            // 🚀 Danh sách biển số xe cần tìm trọng tải
            List<string> bienSoList = lstVehicleInfo.Select(x => x.vehicleNo).ToList();
            // 🚀 Lấy trọng tải
            Dictionary<string, string> trongTaiDict = GetVehicleTrongTai(bienSoList, rs.ma_dvi);
            // Cấu hình hiển thị
            listView1.Columns.Add("Biển Số Xe", 100, HorizontalAlignment.Center);
            listView1.Columns.Add("Trọng Tải", 120, HorizontalAlignment.Center);
            listView1.View = View.Details;
            if (lstVehicleInfo != null)
            {
                foreach (VehicleInfo vehicle in lstVehicleInfo)
                {   
                    // GÁN TRỌNG TẢI
                    if (trongTaiDict.ContainsKey(vehicle.vehicleNo))
                        vehicle.TrongTai = trongTaiDict[vehicle.vehicleNo];
                    else
                        vehicle.TrongTai = ""; // Gán trống hoặc một giá trị mặc định
                    ListViewItem item = new ListViewItem(vehicle.vehicleNo);
                    item.SubItems.Add(vehicle.TrongTai); // Thêm trọng tải
                    listView1.Items.Add(item);
                    originalItems.Add(item);
                }
            }
            
            GMapOverlay bsOverlay = new GMapOverlay("markers");
            gMapControl1.MapProvider = GoogleMapProvider.Instance;  // Kiểu bản đồ
            gMapControl1.Position = new PointLatLng(21.0285, 105.8542);  // Có thể chọn theo ý mình
            gMapControl1.MinZoom = 1;  // tỷ lệ mínzoom
            gMapControl1.MaxZoom = 20;  // tỷ lệ maxzoom
            gMapControl1.Zoom = 8;

            foreach (VehicleInfo v in lstVehicleInfo)
            {
                // Each vehicle recenters the map, so the view ends on the last vehicle in the list
                // and the start position above only holds when the list is empty.
                gMapControl1.Position = new PointLatLng(v.latitude, v.longitude); // Đặt vị trí bản đồ
                // Tạo điểm đánh dấu trên bản đồ
                PointLatLng contact = new PointLatLng(v.latitude, v.longitude);
                // car.jpg is read from the application folder for every vehicle and scaled to a
                // 40x40 icon.
                Bitmap bitmap = new Bitmap((System.AppDomain.CurrentDomain.BaseDirectory + "\\car.jpg"));
                bitmap = new Bitmap((Image)bitmap, new Size(40, 40));
                GMarkerGoogle gMarker = new GMarkerGoogle(contact,bitmap);
                gMarker.ToolTipText = "Biển số: " + v.vehicleNo + ", Trọng tải: " + v.TrongTai + "\nVị trí: " + v.address;

                bsOverlay.Markers.Add(gMarker);
                gMapControl1.CanDragMap = true;
                gMapControl1.DragButton = MouseButtons.Left;

                gMapControl1.Overlays.Add(bsOverlay);
            }
        }

        public void loadlotrinh(List<GpsHistory> lstGpsHis)
        {
            // This removes the vehicle markers too; only the route, start and end are shown until
            // refresh.
            gMapControl1.Overlays.Clear();
            GMapOverlay overlay = new GMapOverlay("routes");
            gMapControl1.Overlays.Add(overlay);
   
            List<PointLatLng> routePoints = new List<PointLatLng>();

            int index = 0;
            foreach (GpsHistory info in lstGpsHis)
            {
                PointLatLng point = new PointLatLng(info.Latitude, info.Longitude);
                
                // A single-point history gets only the red start marker, because the end check is
                // an else branch.
                if (index == 0)
                {
                    GMapMarker startMarker = new GMarkerGoogle(point, GMarkerGoogleType.red_dot);
                    startMarker.ToolTipText = "Điểm bắt đầu: " + info.Address;
                    overlay.Markers.Add(startMarker);
                }
                else if (index == lstGpsHis.Count - 1)  // Điểm cuối
                {
                    GMapMarker endMarker = new GMarkerGoogle(point, GMarkerGoogleType.blue_dot);
                    endMarker.ToolTipText = "Điểm kết thúc: " + info.Address;
                    overlay.Markers.Add(endMarker);
                }
                routePoints.Add(point);
                index++;
            }
            // Thêm đường nối
            if (routePoints.Count > 0)
            {
                GMapRoute route = new GMapRoute(routePoints, "Route")
                {
                    Stroke = new System.Drawing.Pen(System.Drawing.Color.Red, 3) // Màu và độ dày đường nối
                };

                overlay.Routes.Add(route);
                gMapControl1.Refresh();
            }

        }

        public void GetHistoryGPS()
        {
            try
            {
                ShowWaitForm();
                DateTime fromDate = dtptungay.Value;
                DateTime toDate = dtpdenngay.Value;
                // TimeSpan.Days drops the partial day, so 6 days 23 hours passes and exactly 7
                // days is refused. The range is checked before the selection, and the wait form is
                // closed before each message so it does not stay on top.
                if((toDate - fromDate).Days >6)
                {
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
                string bienso = listView1.SelectedItems[0].Text;
                // The pickers hold local time and the API expects UTC in 24-hour "yyyy-MM-dd
                // HH:mm:ss", unlike the 12-hour on-screen format. For example, 08:00 AM local on a
                // machine at UTC+7 is sent as "01:00:00".
                string fromStr = dtptungay.Value.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss");  // Trog 1 tuần.
                string toStr = dtpdenngay.Value.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss");
                GPSHistoryBody gohis = new GPSHistoryBody() { customer = "ELRILIO", vehicleNo = bienso, startTime = fromStr, endTime = toStr};
                GpsHisData gpshisData = GetGpsHistory(gohis);

                // A non-200 reply leaves gpshisData null, and reading it throws into the catch
                // below.
                List<GpsHistory> lstloatrinh = gpshisData.Details;
                // An empty or missing Details list leaves the previous route on the map, while the
                // total below is still updated.
                if (lstloatrinh != null && lstloatrinh.Count > 0)
                    loadlotrinh(lstloatrinh);
                lblTotalKm.Text = gpshisData.TotalMile.ToString();
                CloseWaitForm();
            }
            catch (Exception ex)
            {
                CloseWaitForm();
                MessageBox.Show("Xảy ra lỗi, thực hiện lại");
            }

        }

        /// <summary>
        /// Returns the HTTP status as an int, which is 0 when no response arrived. contentResponse
        /// is reset first so an earlier body cannot be read after a failed call.
        /// </summary>
        public int ApiResponse(string urlconnect, object lst, ref string contentResponse)
        {
            contentResponse = null;
            int StatusCode = 0;
            string url = urlconnect;
            var client = new RestClient();
            var request = new RestRequest(url, Method.Post);
            request.AddHeader("Content-Type", "Application/json");

            var body = JsonConvert.SerializeObject(lst);
            request.AddParameter("application/json", body, ParameterType.RequestBody);
            RestResponse response = client.Execute(request);

            contentResponse = response.Content;
            StatusCode = (int)response.StatusCode;
            return StatusCode;
        }

        public List<VehicleInfo> GetVehicleInfoRealTime(Customer info)
        {
            List<VehicleInfo> lstVehicleInfo = null;
            int StatusCode = ApiResponse(urlRealTimeAll, info, ref contentResponse);
            if (StatusCode == 200)
            {
                ApiResponse rs = JsonConvert.DeserializeObject<ApiResponse>(contentResponse);
                lstVehicleInfo = rs.json;
            }
            return lstVehicleInfo;
        }

        public GpsHisData GetGpsHistory(GPSHistoryBody body)
        {
            GpsHisData gpsHistoryInfo = null;
            int StatusCode = ApiResponse(urlGPSHistory, body, ref contentResponse);
            if (StatusCode == 200)
            {
                ApiResponseLoTrinh res = JsonConvert.DeserializeObject<ApiResponseLoTrinh>(contentResponse);
                // For this endpoint "json" is a string that itself holds JSON, so it is parsed a
                // second time, unlike RealTimeAll, whose "json" is already a list.
                gpsHistoryInfo = JsonConvert.DeserializeObject<GpsHisData>(res.json);
            }

            return gpsHistoryInfo;
        }

        /// <summary>
        /// Double-checked lock: only one WaitForm and one thread exist at a time. The form gets its
        /// own STA thread and message loop so it keeps painting while the UI thread blocks on the
        /// synchronous HTTP call.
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
                        _instance.HandleCreated += (s, e) => ready.Set();
                        Thread thread = new Thread(() =>
                        {
                            Application.Run(_instance);
                        });
                        thread.SetApartmentState(ApartmentState.STA);
                        thread.Start();
                        ready.WaitOne();
                    }
                }
            }
        }


        public static void CloseWaitForm()
        {
            if (_instance != null)
            {
                // The form belongs to the wait thread, so Close must run there via Invoke.
                // Clearing _instance inside the same call lets the next ShowWaitForm start a new
                // form.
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

        private void button1_Click(object sender, EventArgs e)
        {
            // Reset điều khiển
            lblTotalKm.Text = "0";
            gMapControl1.Overlays.Clear();
            // Clear also removes the columns, which loadform adds again, so columns are not
            // duplicated on refresh.
            listView1.Clear();
            originalItems.Clear();
            loadform();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Xóa tất cả item hiện tại
            listView1.Items.Clear();
            // Lấy văn bản tìm kiếm
            string searchText = txtSearch.Text.ToLower();
            // Lọc và hiển thị các item phù hợp
            var filteredItems = originalItems.Where(item =>
                item.ToString().ToLower().Contains(searchText));
            // A ListViewItem can belong to only one list, so the reused instances from
            // originalItems must be removed from listView1 before being added back.
            foreach (var item in filteredItems)
            {
                listView1.Items.Add(item);
            }
        }

        public Dictionary<string, string> GetVehicleTrongTai(List<string> bienSoList, string maDvi)
        {
            Dictionary<string, string> trongTaiDict = new Dictionary<string, string>();
            // Returning early avoids building "IN ()", which SQL Server rejects.
            if (bienSoList == null || bienSoList.Count == 0) return trongTaiDict;
            string connStr = Cthuvien.kenh.Fs_KNOI(Cthuvien.se.Fse_KTRA().dns); // the database address is the program's setting (App.config)
            // Tạo chuỗi tham số cho IN (...)
            string paramNames = string.Join(",", bienSoList.Select((s, i) => $"@bienSo{i}").ToArray());
            string sql = $@"
        SELECT REPLACE(tx.ma, '-', '') AS BienSo, lx.ten AS TrongTai
        FROM vtai_ten_xe tx
        JOIN VTAI_LOAI_XE lx ON lx.ma = tx.trong_tai AND tx.ma_dvi = lx.ma_dvi
        WHERE tx.ma_dvi = @ma_dvi AND REPLACE(tx.ma, '-', '') IN ({paramNames})";

            using (var conn = new System.Data.SqlClient.SqlConnection(connStr))
            {
                using (var cmd = new System.Data.SqlClient.SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@ma_dvi", maDvi);

                    for (int i = 0; i < bienSoList.Count; i++)
                    {
                        // Hyphens are stripped on both sides so "AB-123" matches a stored "AB123".
                        // SQL Server allows at most 2100 parameters, so 2099 plates is the limit
                        // with @ma_dvi.
                        cmd.Parameters.AddWithValue($"@bienSo{i}", bienSoList[i].Replace("-", ""));
                    }

                    conn.Open(); // 🔥 Mở kết nối SQL trước khi đọc dữ liệu
                    var reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        string bienSo = reader["BienSo"].ToString();
                        string trongTai = reader["TrongTai"].ToString();

                        // When several rows map to one plate, the first row read is kept.
                        if (!trongTaiDict.ContainsKey(bienSo))
                            trongTaiDict.Add(bienSo, trongTai);
                    }
                }
            }

            return trongTaiDict;
        }

    }

    // Model cho dữ liệu trả về:
    public class ApiResponse
    {
        public string status { get; set; }
        public string msg { get; set; }
        public List<VehicleInfo> json { get; set; }
    }

    public class Customer
    {
        public string customer { get; set; }
    }

    public class VehicleInfo
    {
        public string vehicleId { get; set; }//biển số xe
        public string vehicleNo { get; set; }
        public double longitude { get; set; }//Kinh độ của vị trí xe
        public double latitude { get; set; }// Vĩ độ của vị trí xe
        public double direction { get; set; } // Hướng xe di chuyển (góc độ)
        public int speed { get; set; }  //Tốc độ xe
        public string address { get; set; } // Địa chỉ vị trí xe
        public string locTargetName { get; set; } // Tên điểm đến của xe (staff)
        public string locAreaName { get; set; }  //Khu vực xe đang ở (staff)
        public double? temperature1 { get; set; } // Nhiệt độ cảm biến 1
        public double? temperature2 { get; set; } // Nhiệt độ cảm biến 2
        public int carStatus { get; set; }
        public DateTime operateDate { get; set; } // Thời gian hoạt động (UTC+7)
        public DateTime operateDateUTC { get; set; } // Thời gian hoạt động (UTC+0)
        public double? instantFuel { get; set; }   //Mức tiêu hao nhiên liệu
        public double totalMiler { get; set; } //tổng chặng đường xe đã di chuyển(mét)
        public string TrongTai { get; set; }
    }

    public class GPSHistoryBody
    {
        public string customer { get; set; }
        public string vehicleNo { get; set; }
        public string startTime { get; set; } //yyyy-MM-dd HH:mm:ss 
        public string endTime { get; set; }
    }


    public class GpsHistory
    {
        public double Longitude { get; set; }   //Kinh độ
        public double Latitude { get; set; }    //Vĩ độ
        public double Direction { get; set; } // Hướng xe di chuyển (độ)
        public double Speed { get; set; }// Tốc độ xe
        public string Address { get; set; } // Địa chỉ tương ứng với tọa độ
        public double? Temperature1 { get; set; } // Nhiệt độ cảm biến 1
        public double? Temperature2 { get; set; } // Nhiệt độ cảm biến 2
        public int CarStatus { get; set; }// Trạng thái xe: 1 đang di chuyển, 0 dừng/đậu xe
        public DateTime? OperateDate { get; set; } // Thời gian hoạt động (GMT+7)
        public DateTime? OperateDateUTC { get; set; } // Thời gian hoạt động (UTC+0)
        public string KeepTime { get; set; }  //Thời gian duy trì trạng thái 
        public double Mile { get; set; } // Tổng km hiện tại
    }

    public class GpsHisData
    {
        public string VehicleId { get; set; }
        public string VehicleNo { get; set; }
        public double TotalMile { get; set; } //Km trong ngày
        public double? FuelConsumption { get; set; } // tiêu hao nhiên liệu
        public List<GpsHistory> Details { get; set; }
    }

    public class ApiResponseLoTrinh
    {
        public string status { get; set; }
        public string msg { get; set; }
        public string json { get; set; }
    }

}
