// Stand-in for the outside web services that the program's jobs call (the partner couriers VNPost,
// Viettel Post, J&T, 247, GHSV, GHTK, Best and the route log; the tracking service that keeps parcel
// photos and files; the couriers' account checks of FrmKhaiBaoGxe; the EUP GPS vehicles; the bank's
// exchange-rate list), none of which can be reached here. A small HTTP console program listening on
// 127.0.0.1 (port from the first argument, default 8434; 0 picks a free port). The program's App.config
// points each service's address at "http://127.0.0.1:PORT/<service>"; a request goes to
// "<service>/<method>" (the method is the last part of the path) with its values as one JSON object.
// It does the services' work: creates courier orders with new codes and keeps them (for as long as it
// runs), answers an order's info from what it kept, reports an order that exists already, issues tokens
// and checks an account's user and password against the accounts file, records the route log, stores
// uploaded photos and files (folder "kho" beside the program) and serves them back by name
// (GET <service>/file/<name>). The GPS vehicles, their history and the bank's rates are devices' and the
// bank's data, answered from the files of the data folder (second argument, default "data_web" beside the
// program): tai_khoan.tsv, gps_xe.json, gps_lich_su.json, ty_gia.xml. The replies have the shapes the
// program's screens read. The first line printed is "LISTENING 127.0.0.1:<port>", then one line per
// request (method, path and body, long values shortened).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebServicesStandIn
{
    static class Program
    {
        static string thu_muc, kho;
        static readonly Dictionary<string, JObject> don_hang = new Dictionary<string, JObject>();
        static long so_ke = (long)(DateTime.UtcNow - new DateTime(2020, 1, 1)).TotalSeconds;

        static void Main(string[] args)
        {
            int cong = args.Length > 0 ? int.Parse(args[0]) : 8434;
            thu_muc = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data_web");
            kho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kho");
            Directory.CreateDirectory(kho);
            if (cong == 0)
            {
                var t = new TcpListener(IPAddress.Loopback, 0); t.Start();
                cong = ((IPEndPoint)t.LocalEndpoint).Port; t.Stop();
            }
            var nghe = new HttpListener();
            nghe.Prefixes.Add("http://127.0.0.1:" + cong + "/");
            nghe.Start();
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true });
            Console.WriteLine("LISTENING 127.0.0.1:" + cong);
            while (true)
            {
                var c = nghe.GetContext();
                try { P_TRA_LOI(c); }
                catch (Exception ex)
                {
                    Console.WriteLine("LOI " + ex.Message);
                    try { P_GUI(c, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message)); } catch { }
                }
            }
        }

        static void P_GUI(HttpListenerContext c, int ma, string kieu, byte[] noi_dung)
        {
            c.Response.StatusCode = ma;
            c.Response.ContentType = kieu;
            c.Response.ContentLength64 = noi_dung.Length;
            c.Response.OutputStream.Write(noi_dung, 0, noi_dung.Length);
            c.Response.Close();
        }

        static void P_TRA_LOI(HttpListenerContext c)
        {
            string[] duong = c.Request.Url.AbsolutePath.Trim('/').Split('/');
            string dv = duong[0], ham = duong[duong.Length - 1];
            string than;
            using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) than = r.ReadToEnd();
            JObject v = than.Trim().StartsWith("{") ? JObject.Load(new JsonTextReader(new StringReader(than)) { DateParseHandling = DateParseHandling.None }) : new JObject();
            var in_ra = (JObject)v.DeepClone();
            foreach (var p in in_ra.Properties()) if (p.Value.Type == JTokenType.String && ((string)p.Value).Length > 60) p.Value = ((string)p.Value).Substring(0, 60) + "…";
            Console.WriteLine(c.Request.HttpMethod + " " + c.Request.Url.PathAndQuery + " " + in_ra.ToString(Formatting.None));

            if (c.Request.HttpMethod == "GET" && duong.Length >= 2 && duong[duong.Length - 2] == "file")
            {
                string tep = Path.Combine(kho, Path.GetFileName(Uri.UnescapeDataString(ham)));
                if (File.Exists(tep)) P_GUI(c, 200, "application/octet-stream", File.ReadAllBytes(tep));
                else P_GUI(c, 404, "text/plain", Encoding.UTF8.GetBytes("Không có tệp " + ham));
                return;
            }
            if (ham == "pXML.aspx")
            {
                P_GUI(c, 200, "text/xml; charset=utf-8", File.ReadAllBytes(Path.Combine(thu_muc, "ty_gia.xml")));
                return;
            }
            object kq = Fo_TRA_LOI(dv, ham, v, k => v[k]?.ToString() ?? "");
            if (kq == null) { P_GUI(c, 404, "text/plain", Encoding.UTF8.GetBytes("Không có dịch vụ " + c.Request.Url.AbsolutePath)); return; }
            string chuoi = kq as string ?? JsonConvert.SerializeObject(kq);
            P_GUI(c, 200, kq is string ? "text/plain; charset=utf-8" : "application/json; charset=utf-8", Encoding.UTF8.GetBytes(chuoi));
        }

        /// <summary>A new code: prefix, the next number in so many digits, suffix.</summary>
        static string Fs_MA_MOI(string dau, int so_chu, string cuoi = "")
        {
            return dau + (++so_ke % (long)Math.Pow(10, so_chu)).ToString(new string('0', so_chu)) + cuoi;
        }

        static bool Fb_TAI_KHOAN(string dv, string nsd, string pas)
        {
            string tep = Path.Combine(thu_muc, "tai_khoan.tsv");
            return File.Exists(tep) && File.ReadAllLines(tep).Skip(1).Select(d => d.Split('\t'))
                .Any(d => d.Length >= 3 && d[0] == dv && d[1] == nsd && d[2] == pas);
        }

        static object Fo_TRA_LOI(string dv, string ham, JObject v, Func<string, string> g)
        {
            JObject don;
            switch (ham)
            {
                case "vnpost_tao_don":
                    if (don_hang.ContainsKey("vnpost|" + g("customerCode") + "|" + g("so_bill")))
                        return new { success = false, error = "ORDER_EXISTED", message = "Mã đơn hàng gắn với customerCode đã tồn tại" };
                    if (g("receiver_phone") == "" || g("receiver_address") == "")
                        return new { success = false, error = "INVALID_RECEIVER", message = "Thiếu số điện thoại hoặc địa chỉ người nhận" };
                    don = P_GIU("vnpost|" + g("customerCode") + "|" + g("so_bill"), v, Fs_MA_MOI("EV", 9, "VN"));
                    return new { success = true, msg = "", order = new { error = "", itemcode = (string)don["ma"], orderCode = g("so_bill"), customerCode = g("customerCode"), weight = g("weight") } };
                case "vnpost_info":
                    if (!don_hang.TryGetValue("vnpost|" + g("ma_kh") + "|" + g("Client_Code"), out don))
                        return new { success = false, message = "Không tìm thấy đơn hàng " + g("Client_Code") };
                    // The status history only ever holds the single creation entry with the time
                    // the order was kept, so tracking never advances here, unlike a real courier's
                    // tracking, which adds later statuses as the parcel moves.
                    return new { success = true, order = new { orderCode = g("Client_Code"), itemCode = (string)don["ma"], statusHistory = new[] { new { status = "Tạo đơn", time = (string)don["ngay"] } } } };
                case "viettel_tao_don":
                    if (don_hang.ContainsKey("viettelpost|" + g("ORDER_NUMBER")))
                        return new { status = 205, error = true, message = "Đơn hàng đã tồn tại: " + g("ORDER_NUMBER"), data = (object)null };
                    if (g("RECEIVER_PHONE") == "" || g("RECEIVER_ADDRESS") == "")
                        return new { status = 204, error = true, message = "Thiếu số điện thoại hoặc địa chỉ người nhận", data = (object)null };
                    don = P_GIU("viettelpost|" + g("ORDER_NUMBER"), v, Fs_MA_MOI("1", 11));
                    return new { status = 200, error = false, message = "OK", data = new { ORDER_NUMBER = (string)don["ma"], ORDER_REFERENCE = g("ORDER_NUMBER"), MONEY_COLLECTION = g("MONEY_COLLECTION"), EXCHANGE_WEIGHT = g("PRODUCT_WEIGHT") } };
                case "jnt_tao_don":
                    if (don_hang.ContainsKey("jnt|" + g("customerid") + "|" + g("txlogisticid")))
                        return new { code = "0", msg = "Duplicate order, please update customer order number" };
                    if (g("receiver_mobile") == "" || g("receiver_address") == "")
                        return new { code = "0", msg = "receiver mobile or address is empty" };
                    don = P_GIU("jnt|" + g("customerid") + "|" + g("txlogisticid"), v, Fs_MA_MOI("JT", 10));
                    return new
                    {
                        code = "1", msg = "success", data = new
                        {
                            billcode = (string)don["ma"], txlogisticid = g("txlogisticid"), sortingcode = g("receiver_prov"), sitecode = g("receiver_city"),
                            sitename = g("receiver_area"), createordertime = (string)don["ngay"], lastcentername = g("receiver_prov")
                        }
                    };
                case "hbb_tao_don":
                    if (don_hang.ContainsKey("247|" + g("clientId") + "|" + g("ExternalCode")))
                        return new { ErrorCode = "1", Message = "Đơn hàng " + g("ExternalCode") + " đã được khởi tạo" };
                    if (g("ReceiverPhone") == "" || g("ReceiverAddress") == "")
                        return new { ErrorCode = "2", Message = "Không tìm thấy số điện thoại hoặc địa chỉ người nhận" };
                    don = P_GIU("247|" + g("clientId") + "|" + g("ExternalCode"), v, Fs_MA_MOI("247", 9));
                    return new { ErrorCode = "0", Message = "Thành công", Data = new { OrderCode = (string)don["ma"], ExternalCode = g("ExternalCode") } };
                case "ghsv_tao_don":
                    if (don_hang.ContainsKey("ghsv|" + g("token") + "|" + g("Client_Code")))
                        return new { success = false, msg = "Mã đơn hàng " + g("Client_Code") + " đã tồn tại" };
                    if (g("to_phone") == "" || g("to_address") == "")
                        return new { success = false, msg = "Thiếu số điện thoại hoặc địa chỉ người nhận" };
                    don = P_GIU("ghsv|" + g("token") + "|" + g("Client_Code"), v, Fs_MA_MOI("GHSV", 9));
                    return new { success = true, msg = "", order = new { required_code = (string)don["ma"], partner_code = (string)don["ma"], client_code = g("Client_Code"), shop_id = g("shop_id"), weight = g("Weight"), value = g("Value") } };
                case "ghsv_info":
                    if (!don_hang.TryGetValue("ghsv|" + g("token") + "|" + g("Client_Code"), out don))
                        return new { success = false, msg = "Không tìm thấy đơn hàng " + g("Client_Code") };
                    return new { success = true, msg = "", order = new { partner_code = (string)don["ma"], required_code = (string)don["ma"], client_code = g("Client_Code") } };
                case "ghtk_tao_don":
                    if (don_hang.ContainsKey("ghtk|" + g("ma_dvi") + "|" + g("so_bill")))
                        return new { success = false, message = "Quý khách đã dùng mã đơn hàng " + g("so_bill") };
                    if (g("receiver_phone") == "")
                        return new { success = false, message = "Số điện thoại khách hàng không hợp lệ" };
                    if (g("receiver_address") == "")
                        return new { success = false, message = "Thiếu địa chỉ người nhận" };
                    don = P_GIU("ghtk|" + g("ma_dvi") + "|" + g("so_bill"), v, Fs_MA_MOI("S" + g("ma_dvi") + ".", 9));
                    // The fee is always 0 and status_id always 1 whatever weight, value or address
                    // is sent, unlike the real service, which charges a shipping fee for the
                    // order.
                    return new { success = true, message = "", order = new { partner_id = g("so_bill"), label = (string)don["ma"], fee = 0, status_id = 1 } };
                case "ghtk_info":
                    if (!don_hang.TryGetValue("ghtk|" + g("ma_dvi") + "|" + g("so_bill"), out don))
                        return new { success = false, message = "Không tìm thấy đơn hàng " + g("so_bill") };
                    return new { success = true, message = "", order = new { label_id = (string)don["ma"], partner_id = g("so_bill"), status = 1 } };
                case "lay_token_247":
                    return Fb_TAI_KHOAN(dv, g("ma_kh"), g("pass")) ? (object)new { Token = Guid.NewGuid().ToString("N"), ErrorCode = "0" }
                        : new { ErrorCode = "1", Message = "Sai tên đăng nhập hoặc mật khẩu" };
                case "best_lay_token":
                    return Fb_TAI_KHOAN(dv, g("ma_kh"), g("pass")) ? (object)new { Result = 1, token = Guid.NewGuid().ToString("N") }
                        : new { Result = 0, Message = "Sai tên đăng nhập hoặc mật khẩu" };
                case "Login":
                    return Fb_TAI_KHOAN(dv, g("Username"), g("Password")) ? (object)new { Result = 1, token = Guid.NewGuid().ToString("N"), Message = "" }
                        : new { Result = 0, Message = "Sai tên đăng nhập hoặc mật khẩu" };
                case "GetAccessToken":
                    return Fb_TAI_KHOAN(dv, g("username"), g("password")) ? (object)new { success = true, token = Guid.NewGuid().ToString("N"), errorMessage = "" }
                        : new { success = false, token = "", errorMessage = "Sai tên đăng nhập hoặc mật khẩu" };
                case "verify":
                    bool dung = Fb_TAI_KHOAN(dv, g("user_id"), g("user_secret"));
                    return new { ret_code = 0, message = dung ? "" : "Sai user_id hoặc user_secret", data = new { match_result = dung } };
                case "snappy_lo_trinh":
                    File.AppendAllText(Path.Combine(kho, "lo_trinh.tsv"), string.Join("\t", g("so_bill"), g("trang_thai"), g("stt"), g("ngay_ht"), g("buu_cuc"), g("so_id")) + "\n");
                    return new { success = true, message = "Đã ghi lộ trình", so_bill = g("so_bill"), stt = g("stt") };
                case "CAP_NHAT_ANH":
                    File.WriteAllBytes(Path.Combine(kho, Path.GetFileName(g("ten_anh"))), Convert.FromBase64String(g("anh")));
                    return Path.GetFileName(g("ten_anh"));
                case "CAP_NHAT_FILE":
                    string ten = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Path.GetFileName(g("ten_file"));
                    File.WriteAllBytes(Path.Combine(kho, ten), Convert.FromBase64String(g("noi_dung")));
                    return ten;
                case "realtimeAll":
                    return new { status = "1", result = JArray.Parse(File.ReadAllText(Path.Combine(thu_muc, "gps_xe.json"))), error = "" };
                case "history":
                    DateTime tu = DateTime.Parse(g("startTime"), CultureInfo.InvariantCulture), den = DateTime.Parse(g("endTime"), CultureInfo.InvariantCulture);
                    var diem = JArray.Parse(File.ReadAllText(Path.Combine(thu_muc, "gps_lich_su.json"))).Cast<JObject>()
                        .Where(d => (string)d["VehicleNo"] == g("vehicleNo") && (DateTime)d["OperateDate"] >= tu && (DateTime)d["OperateDate"] <= den).ToList();
                    return new { status = "1", result = new { VehicleNo = g("vehicleNo"), TotalMile = Math.Round(diem.Sum(d => (double)d["Mile"]), 2), Details = diem }, error = "" };
            }
            return null;
        }

        /// <summary>Keeps an order under its key with its new code and the day it was made.</summary>
        static JObject P_GIU(string khoa, JObject v, string ma)
        {
            var don = (JObject)v.DeepClone();
            don["ma"] = ma;
            don["ngay"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            don_hang[khoa] = don;
            return don;
        }
    }
}
