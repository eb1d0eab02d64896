/*
 * Runs a transport-order entry form built on fnhap. On load it fills many drop-downs from session
 * tables (se), database listing procedures (dbsql.Fdt_LKE) and small fixed tables, then hides or
 * resizes panels based on a permission query. A BackgroundWorker drives a separate progress window
 * that advances one step per second and waits on the last step until checkxuly is set to 1. The
 * value and checkxuly fields must be set before the worker starts. Other helpers print a receipt
 * report, call HTTP tracking endpoints and turn their JSON into DataTables, convert millisecond
 * epoch stamps, and map vehicle payloads to ordinal codes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Cthuvien;
using DevComponents.DotNetBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap_quariza : fnhap
    {
        /// <summary>
        /// Wired once in the constructor, so handlers are attached a single time however often the
        /// worker is run.
        /// </summary>
        private BackgroundWorker backgroundWorker;

        /// <summary>
        /// Created inside DoWork through Invoke and used by the progress and completion handlers,
        /// so it stays null until DoWork has started.
        /// </summary>
        private Express.Forms.BC.ProgressBarForm progressBarForm;

        public double b_tong_cuoc = 0.0;

        private object[] b_gtri_thau;

        private object[] b_gtri_phat;

        private string b_xml;

        public string b_kieunhap = "T";

        /// <summary>
        /// Filled by Get_Tinh with the full province list; the drop-down is bound to a reshaped
        /// copy, so this table keeps its original columns.
        /// </summary>
        public DataTable b_dt_tinh = null;

        public DataTable b_dt_xe = null;

        /// <summary>
        /// Unlike the neighbouring tables this one starts as an empty instance rather than null.
        /// </summary>
        public DataTable b_dt_luu = new DataTable();

        public string b_so_id_ctu = "0";

        public string b_thoat = "K";

        private int b_so_rot = 0;

        public int b_cuoc_rot = 0;

        public int b_cuoc_rot_tp = 0;

        public int b_quay_xe = 0;

        public int b_quay_xe_tp = 0;

        public float b_boc_xep = 0f;

        public float b_boc_xep_tp = 0f;

        public int b_thu_khay = 0;

        public int b_thu_khay_tp = 0;

        public int b_so_chuyen_trung = 0;

        public int b_chuyen_hang = 0;

        private string b_tenfile = "";

        /// <summary>
        /// Customer code whose drop-point list is currently held in se.b_dt_diem_rot;
        /// P_LKE_DIEM_ROT reuses the cached table only while ma_kh still shows this code.
        /// </summary>
        private string b_ma_kh_rot = null;

        public double b_cuocchinh_tong = 0.0;

        public double b_cuocbsung_tong = 0.0;

        public double b_pphi_tong = 0.0;

        public double b_tongcuoc_tong = 0.0;

        public double b_cuocchinh_drot = 0.0;

        public double b_cuocbsung_drot = 0.0;

        public double b_pphi_drot = 0.0;

        public double b_tongcuoc_drot = 0.0;

        public string b_ktra = "K";

        private int statusfile = 0;

        /// <summary>
        /// Number of progress steps: it is passed to ProgressBarForm and is the loop bound in
        /// DoWork, so at one step per second it is also the rough run time in seconds.
        /// </summary>
        private int value = 0;

        /// <summary>
        /// Progress hand-off flag: while 0 the worker holds at the last step, and setting it to 1
        /// lets the loop report the final step and end.
        /// </summary>
        private int checkxuly = 0;

        private IContainer components = null;

        private DR_nhap dr_hang;

        private Label label3;

        private DR_nhap dr_giaonhan;

        private Label label5;

        private ma dthoai_gui;

        private Label label6;

        private Label label7;

        private Label label8;

        private ma dt_nhan;

        private Label label9;

        private Label k;

        private Label label11;

        private ToolTip tip_tt;

        private nut btn_luu;

        private nut btn_moi;

        private nut btn_huy;

        private ngay ngay_adung;

        private UltraDataSource ultraDataSource1;

        private nut btn_in;

        private TextBox kh_nhan;

        private TextBox dc_nhan;

        private Label label17;

        private ma soid;

        private Label label4;

        private Label label18;

        private Label pt_tt;

        private Label label19;

        private nut btnbosung;

        private TextBox ret_ma_kh;

        private Label label20;

        private Label label21;

        private Label label22;

        private Label label23;

        private Label label24;

        private TextBox nd;

        private Label label25;

        private Label label26;

        private so dai;

        private so cao;

        private so rong;

        private so kluong_qd;

        private so sokien;

        private Label label27;

        private DR_nhap pthuc;

        private so cuoc_chinh;

        private so giamgia;

        private DR_nhapW ma_kh;

        private Label label29;

        private so dvu_db;

        private Label label30;

        private so dthu;

        private Label label31;

        private so tien_tt;

        private nut btn_in_a5;

        private nut xem_a5;

        private Label label32;

        private kieu trang_thai;

        private nhom chon;

        private Label label33;

        private DR_nhapW gio;

        private so so_luong;

        private Label label13;

        private DR_nhapW kh_gui;

        private Label label35;

        private UltraGrid diem_rot;

        private UltraDataSource ultraDataSource2;

        private DR_nhapW ma_dtac;

        private DR_nhapW ddl_noiphat;

        private Label label16;

        private Label label36;

        private TextBox ten_kh;

        private Label label37;

        private ma nha_thau;

        private UltraDropDown dr_tt;

        private DR_nhapW dr_rot;

        private Label lbl_so_rot;

        private Panel panel1;

        private Panel panel2;

        private DR_nhapW bien_xe;

        private ma ma1;

        private Label label1;

        private Label label15;

        private Button btn_mau;

        private so kluong;

        private DR_nhapW loai_xe;

        private Label label2;

        private Label label12;

        private Label label34;

        private TextBox dia_chi;

        private DR_nhapE kem_nguoi;

        private DR_nhapE ky_thue;

        private DR_nhapW dr_den;

        private Label lbl_loi;

        private Label label14;

        private so tong_lx;

        private so pp_lx;

        private so cuoc_lx;

        private nut btnchon;

        private TextBox so_hieu;

        private TextBox bill_tong;

        private Label label41;

        private Label label42;

        private CheckBox ngay_nghi;

        private Label label43;

        private so gio_nghi;

        private so gio_thuong;

        private Label label44;

        private Panel p_ktra;

        private Label label45;

        private CheckBox boc_xep;

        private Label label46;

        private CheckBox quay_xe;

        private Label label47;

        private CheckBox khong_tai;

        private Label label48;

        private CheckBox thu_khay;

        private Label label49;

        private DR_nhapW dr_huyen;

        private so cuoc_qxe;

        private Label label52;

        private so cuoc_bx;

        private Label label51;

        private so cuoc_rot;

        private Label label50;

        private so cuoc_tkhay;

        private Label label53;

        private so k_tai;

        private Label label55;

        private so them_gio;

        private Label label54;

        private DR_nhapE chu_nhat;

        private Label txt_cn;

        private Label label57;

        private nut nut1;

        private Label label10;

        private DR_nhap pthuc_tp;

        private so phi_khac_tp;

        private so them_gio_tp;

        private so k_tai_tp;

        private so cuoc_tkhay_tp;

        private so cuoc_qxe_tp;

        private so cuoc_bx_tp;

        private so cuoc_rot_tp;

        private so tien_tt_tp;

        private so giamgia_tp;

        private CheckBox chk2dau;

        private Label label38;

        private so trong_tai;

        private UltraDataSource ultraDataSource3;

        private UltraGrid gr_billkh;

        private Label label28;

        private ma bill_dtac;

        private CheckBox chksieuthi;

        private Label label39;

        private Label label40;

        private so sokm;

        private TextBox txtmakh;

        private nut nut2;

        private Button button1;

        private nut nut3;

        private Label label56;

        private Label label58;

        private so he_so;

        private so km_psinh;

        private so dongia;

        private Label label59;

        private Label label60;

        private so tong_psinh;

        private Label label61;

        private so txtsokien;

        private so txtsokien_rot;

        private so xang_dau_tp;

        private so xang_dau;

        private Label label62;

        private so pho_cam_tp;

        private so pho_cam;

        private so phi_khac;

        private UltraGrid gr_lke;

        private Label label63;

        private DR_nhap dr_kenh;

        private UltraDataSource ultraDataSource4;

        private UltraGrid gr_bangke;

        private nut nut4;

        private Label label64;

        private ngay den_ngay;

        private Label label65;

        private ngay tu_ngay;

        private DR_nhapW ddldieu_hanh;

        private Label label66;

        public van_tai_nhap_quariza()
        {
            InitializeComponent();
            InitializeBackgroundWorker();
        }

        private void InitializeBackgroundWorker()
        {
            backgroundWorker = new BackgroundWorker();
            // Must be true before ReportProgress is called, or BackgroundWorker throws
            // InvalidOperationException.
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.DoWork +=new DoWorkEventHandler(BackgroundWorker_DoWork);
            backgroundWorker.ProgressChanged +=new ProgressChangedEventHandler(BackgroundWorker_ProgressChanged);
            backgroundWorker.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
        }
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Hiển thị form tiến trình trên UI thread
            Invoke((Delegate)new Action(delegate ()
            {
                // DoWork runs on a pool thread, but a form must be created and shown on the UI
                // thread; Invoke blocks until this has happened, so the loop below never reports
                // before the form exists.
                progressBarForm = new Express.Forms.BC.ProgressBarForm(value);
                progressBarForm.Show();
            }));

            // Cập nhật tiến trình
            for (int i = 1; i <= value; i++)
            {
                // The one-second sleep paces the steps, so the bar moves by time and not by real
                // work done.
                Thread.Sleep(1000);
                // Once processing signals completion, the loop jumps straight to the last step
                // instead of walking the remaining ones.
                if (checkxuly == 1)
                {
                    i = value;
                }
                // Holds the bar short of the end: with value 5 and checkxuly 0, steps 1 to 4 are
                // reported, then at i = 5 the decrement and the loop increment keep i at 5 each
                // second with nothing reported, until checkxuly becomes 1.
                if (checkxuly == 0 && i == value)
                {
                    i--;
                }
                else
                {
                    // Raised through the synchronization context captured when the worker started,
                    // so ProgressChanged can touch the form directly.
                    backgroundWorker.ReportProgress(i);
                }
            }
        }
        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Cập nhật tiến trình trên UI thread
            progressBarForm.SetProgress(e.ProgressPercentage);
        }
        /// <summary>
        /// Fires after DoWork returns, which happens only after checkxuly has become 1 and the
        /// final step was reported.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Ẩn form tiến trình khi hoàn thành tiến trình
            progressBarForm.Close();
        }


        /// <summary>
        /// Sends three form-field POST requests through api.P_CALL_API, each returning a DataTable:
        /// a vehicle list, one vehicle's status, and one vehicle's history over a time window.
        /// </summary>
        private void P_VIETMAP()
        {
            NameValueCollection mypostDataItems = new NameValueCollection()
            {
                { "apikey", "YOUR_API_KEY" }
            };
            string uri = "https://client-api.quanlyxe.vn/v3/tracking/getvehicles";
            string type = "POST";
            DataTable ls = api.P_CALL_API(uri, type, mypostDataItems);

            NameValueCollection mypostDataItems1 = new NameValueCollection()
            {
                { "plate", "29H-070.96" },
                { "apikey", "YOUR_API_KEY" }
            };
            string uri1 = "https://client-api.quanlyxe.vn/v3/tracking/GetVehicleStatus";
            DataTable ls1 = api.P_CALL_API(uri1, type, mypostDataItems1);

            // ParseExact gives an Unspecified-kind value, and ToUniversalTime treats it as local
            // time before converting. The Ticks sent below are .NET ticks (100-nanosecond units
            // since year 1), not Unix time.
            DateTime fmDate = DateTime.ParseExact("201807020700", "yyyyMMddHHmm", CultureInfo.InvariantCulture).ToUniversalTime();
            DateTime toDate = DateTime.ParseExact("201807020713", "yyyyMMddHHmm", CultureInfo.InvariantCulture).ToUniversalTime();
            DateTime fmDate1 = DateTime.ParseExact("20180505", "yyyyMMdd", CultureInfo.InvariantCulture).ToUniversalTime();
            NameValueCollection mypostDataItems2 = new NameValueCollection()
            {
                { "id", "96746" },
                { "fromTicks", fmDate.Ticks.ToString() },
                { "toTicks", toDate.Ticks.ToString() },
                { "apikey", "YOUR_API_KEY" }
            };
            string uri2 = "https://client-api.quanlyxe.vn/v3/tracking/getvehiclehistory";
            DataTable ls2 = api.P_CALL_API(uri2, type, mypostDataItems2);
        }

        /// <summary>
        /// Posts a JSON body to a tracking endpoint, then cuts the raw response text apart by
        /// string splitting to build two JSON documents, one for the data section and one for its
        /// trackings list, which Json.NET then loads as tables.
        /// </summary>
        private void P_A_AU()
        {
            string date = DateTime.Now.ToString("yyyyMMdd");
            WebClient userget = new WebClient();

            NameValueCollection mypostDataItems = new NameValueCollection()
            {
                { "code", "01523224" }
            };
            // The indexer on the next line replaces this same header, so the request goes out as
            // application/json.
            userget.Headers.Add("Content-Type", "text/json");
            userget.Headers["Content-Type"] = "application/json";
            // UploadData returns the raw response bytes. The body is encoded with
            // Encoding.Default, the system code page on .NET Framework, while the reply is decoded
            // as UTF-8 below.
            byte[] bytes = userget.UploadData(
                "http://my.aaupost.com:81/aau-api/bill/track",
                "POST",
                Encoding.Default.GetBytes("{\"code\": \"TLC0315247\"}"));
            string ls = Encoding.UTF8.GetString(bytes);

            string[] separators = { "\"data\":" };
            // Regex.Split treats the marker as a pattern. It holds no special characters, so it
            // splits on the literal text, and substrings[1] is everything after the first
            // occurrence.
            string[] substrings = Regex.Split(ls, separators[0]);


            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            // Wraps the data section in an array under a data key and collapses every "}}" to "}",
            // so a tail such as ...}} ends as ...} before ]} is appended.
            string sjson = "{\"data\":[" + substrings[1].Replace("}}", "}") + "]}";

            // Splitting on the bare word leaves text starting with the closing quote of the key,
            // so prefixing {"trackings restores a complete key name for the second document.
            string[] substrings1 = Regex.Split(substrings[1], "trackings");
            string sjson1 = "{\"trackings" + substrings1[1].Replace("}}", "}");
            try
            {
                // Json.NET's DataSet conversion turns each top-level array property into a table
                // named after it, so Tables[0] is the data table here and the trackings table in
                // the next call.
                DataSet dataSet = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(sjson);
                dt = dataSet.Tables[0];
                DataSet dataSet1 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(sjson1);
                dt1 = dataSet1.Tables[0];
                DateTime d = ConvertToDateTime("1536658790000");
                string tm = JsonConvert.SerializeObject("1536658790000", Formatting.None, new IsoDateTimeConverter() { DateTimeFormat = "yyyy -MM-dd HH:mm:ss" });
            }
            catch (Exception e1)
            {
                // Falls back to reading the same text as a single DataTable; a failure here is not
                // caught and leaves the method.
                dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(sjson);
            }
            

            
        }

        private DateTime ConvertToDateTime(string jsonDate)
        {
            DateTime jsEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            double jsTimestamp = Convert.ToDouble(jsonDate);
            DateTime dt = jsEpoch.AddMilliseconds(jsTimestamp).ToLocalTime();

            return dt;
        }

        private void van_tai_nhap_quariza_Load(object sender, EventArgs e) {
            DateTime now = DateTime.Now;
            now = now.AddDays(-1.0);
            // Defaults the start date to the day before today, written as dd/MM/yyyy.
            string text = now.ToString("dd/MM/yyyy");
            tu_ngay.Text = text;
            // Only these two text forms of zero are replaced, so the multiplier starts at 1 rather
            // than 0.
            if (he_so.Value.ToString() == "0" || he_so.Value.ToString() == "0.00")
            {
                he_so.Value = "1";
            }
            form.P_KTHUOC(this, 1360f, 618f);
            Get_Tinh();
            Get_LoaiHang();
            Get_Giaonhan();
            P_LKE_BSUNG();
            P_LKE_KHO();
            P_LKE_XE();
            Get_loai_xe();
            Get_kenh();
            Get_dieuhanh();
            ky_thue.SelectedIndex = 0;
            kem_nguoi.SelectedIndex = 0;
            pt_tt.Text = "T";
            // Builds the payment-method list in code with the values G, P and T.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("ma", typeof(string));
            dataTable.Columns.Add("ten", typeof(string));
            DataRow dataRow = dataTable.NewRow();
            dataRow[0] = "G";
            dataRow[1] = "Tiền mặt";
            dataTable.Rows.Add(dataRow);
            DataRow dataRow2 = dataTable.NewRow();
            dataRow2[0] = "P";
            dataRow2[1] = "NN thanh toán";
            dataTable.Rows.Add(dataRow2);
            DataRow dataRow3 = dataTable.NewRow();
            dataRow3[0] = "T";
            dataRow3[1] = "Công nợ";
            dataTable.Rows.Add(dataRow3);
            dataTable.AcceptChanges();
            pthuc.DataSource = dataTable;
            pthuc.DisplayMember = "ten";
            pthuc.ValueMember = "ma";
            // Index 2 is the third row, code T, which matches the T written to pt_tt above.
            pthuc.SelectedIndex = 2;
            // Works on a copy so the row and column removals apply only to this drop-down and not
            // to the session customer table.
            DataTable dataTable2 = se.b_dt_ma_kh.Copy();
            bang.P_BO_HANG(ref dataTable2, "loai", "2");
            bang.P_BO_COT(ref dataTable2, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no", "dchi_lh", "mat_khau", "di_dong", "dien_thoai", "email");
            ma_kh.DataSource = dataTable2;
            ma_kh.DisplayMember = "ma";
            ma_kh.ValueMember = "ma";
            se.se_nsd se_nsd = se.Fse_KTRA();
            DataTable dataTable3 = dbsql.Fdt_LKE("bp_ma_bcuoc_dt");
            ma_dtac.DataSource = dataTable3;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
            // These three status texts form the list for the trang_thai grid column; gr_nhap seeds
            // new rows with the first one.
            DataTable dataTable4 = new DataTable();
            dataTable4.Columns.Add("ma", typeof(string));
            dataTable4.Rows.Add();
            dataTable4.Rows.Add();
            dataTable4.Rows.Add();
            dataTable4.Rows[0][0] = "Chưa có";
            dataTable4.Rows[1][0] = "Chưa đủ";
            dataTable4.Rows[2][0] = "Đầy đủ";
            dr_tt.DataSource = dataTable4;
            Get_Data();
            // When the permission query does not answer C, panel1 is hidden and its space is
            // handed over: panel2 moves up to panel1's top and gains 200 pixels, and gr_lke gains
            // 100.
            if (lenh.FQL_HOI_Q("CPN", "NTN", "Q") != "C")
            {
                panel1.Visible = false;
                panel2.Top = panel1.Top;
                panel2.Height = panel2.Height + 200;
                gr_lke.Height += 100;
            }
            // Applies the same column steps as Get_Tinh to the transport province table, so both
            // province drop-downs use ma as value and ten as display.
            DataTable dataTable5 = se.b_dt_tinh_vtai.Copy();
            bang.P_BO_COT(ref dataTable5, "ma", "kvuc");
            bang.P_DOI_TENCOL(ref dataTable5, "ma_tinh", "ma");
            bang.P_DOI_VTRI(ref dataTable5, "ma", "ten");
            dr_den.DataSource = dataTable5;
            dr_den.DisplayMember = "ten";
            dr_den.ValueMember = "ma";
            // Replaces the session province table with a copy of the transport one, so later reads
            // of se.b_dt_tinh get that list.
            se.b_dt_tinh = se.b_dt_tinh_vtai.Copy();
        }

        protected void Get_dieuhanh()
        {
            // Copies the session table so the column reordering stays local to this drop-down.
            DataTable dataTable = se.b_dt_cbo.Copy();
            bang.P_DOI_VTRI(ref dataTable, "ma", "ten");
            ddldieu_hanh.DataSource = dataTable;
            ddldieu_hanh.DisplayMember = "ten";
            ddldieu_hanh.ValueMember = "ma";
        }

        /// <summary>
        /// Loads the districts for the customer and the given province into dr_huyen. If anything
        /// fails, including a null ma_kh.Value, the exception is swallowed and the previous list
        /// stays bound.
        /// </summary>
        private void P_HUYEN_LKE(string b_tinh)
        {
            try
            {
                string text = ma_kh.Value.ToString();
                // An empty customer drop-down falls back to the code typed into txtmakh.
                if (text == "")
                {
                    text = txtmakh.Text;
                }
                object[] parameters = new object[] { text, b_tinh };
                DataTable dataTable = dbsql.Fdt_LKE(parameters, "PBP_VTAI_MA_HUYEN_XEM");
                bang.P_BO_COT(ref dataTable, "ma_dvi", "ma_kh", "ma_tinh", "ma_bc", "ngay_nh", "nsd");
                dr_huyen.DataSource = dataTable;
                dr_huyen.DisplayMember = "ten";
                dr_huyen.ValueMember = "ma";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns "K" for any pair of arguments.
        /// </summary>
        private string P_KT_HUYEN(string b_tinh, string b_huyen)
        {
            string result = "K";
            return result;
        }

        private void P_KTRA_TINH()
        {
        }

        /// <summary>
        /// Makes every column editable and puts the drop-point grid into edit mode on the STT cell.
        /// It relies on gr being bound to ultraDataSource2 and on an active row existing once the
        /// empty case has been handled.
        /// </summary>
        private void gr_nhap(UltraGrid gr)
        {
            se.se_nsd se_nsd = se.Fse_KTRA();
            for (int i = 0; i < gr.DisplayLayout.Bands[0].Columns.Count; i++)
            {
                gr.DisplayLayout.Bands[0].Columns[i].CellActivation = Activation.AllowEdit;
            }
            // An empty source gets one starter row whose status is "Chưa có", the first entry of
            // the dr_tt list.
            if (ultraDataSource2.Rows.Count == 0)
            {
                ultraDataSource2.Rows.Add();
                gr.Rows[0].Activate();
                gr.ActiveRow.Cells["trang_thai"].Value = "Chưa có";
            }
            gr.ActiveRow.Cells["STT"].Activate();
            gr.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// Same sequence as gr_nhap for the customer-bill grid backed by ultraDataSource3, focusing
        /// the ma cell, without a default status.
        /// </summary>
        private void gr_nhap_kh(UltraGrid gr)
        {
            se.se_nsd se_nsd = se.Fse_KTRA();
            for (int i = 0; i < gr.DisplayLayout.Bands[0].Columns.Count; i++)
            {
                gr.DisplayLayout.Bands[0].Columns[i].CellActivation = Activation.AllowEdit;
            }
            if (ultraDataSource3.Rows.Count == 0)
            {
                ultraDataSource3.Rows.Add();
                gr.Rows[0].Activate();
            }
            gr.ActiveRow.Cells["ma"].Activate();
            gr.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void btn_in_Click(object sender, EventArgs e) {
            in_phieu_thu();
        }

        /// <summary>
        /// Builds a two-table DataSet and opens it in the phieu_thu_230 report viewer. A so_hieu of
        /// "0" means no item has been chosen, and nothing is printed.
        /// </summary>
        private void in_phieu_thu() {
            DataSet dataSet = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataTable dataTable = new DataTable();
            DataSet dataSet2 = new DataSet();
            if (so_hieu.Text == "0") {
                MessageBox.Show("Chưa chọn bưu phẩm!");
            } else {
                int num = 0;
                // Two date shapes are accepted: with slashes, the first 10 characters go to
                // chuyen.CNG_SO; without them the text is read as DDMMYYYY and rearranged into the
                // integer YYYYMMDD.
                if (ngay_adung.Text.Contains("/")) {
                    num = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
                } else {
                    num = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));
                }
                object[] parameters = new object[3]
                {
                    num.ToString(),
                    soid.Text,
                    ma_kh.Text
                };
                dt = dbsql.Fdt_LKE(parameters, "CPN_BC_HK_230");
                object[] parameters2 = new object[1]
                {
                    soid.Text
                };
                string storedName = "CPN_PHIEU_THU_SK_179";
                DataTable dataTable2 = new DataTable();
                dataTable2 = dbsql.Fdt_LKE(parameters2, storedName);
                // When the receipt query returns no rows, a placeholder row is added with "1" in
                // column 0 and empty text in columns 1 to 5, so the report still gets a header
                // row; the table must have at least six columns.
                if (dataTable2.Rows.Count == 0) {
                    DataRow dataRow = dataTable2.NewRow();
                    dataRow[0] = "1";
                    dataRow[1] = "";
                    dataRow[2] = "";
                    dataRow[3] = "";
                    dataRow[4] = "";
                    dataRow[5] = "";
                    dataTable2.Rows.Add(dataRow);
                }
                // The report uses the table names TSO and CH, and copies are added so the source
                // tables stay outside the DataSet.
                dataTable2.TableName = "TSO";
                dataSet2.Tables.Add(dataTable2.Copy());
                dt.TableName = "CH";
                dataSet2.Tables.Add(dt.Copy());
                BC_KT bC_KT = new BC_KT(dataSet2, "phieu_thu_230.rpt", "");
                bC_KT.Show();
            }
        }

        /// <summary>
        /// Keeps the full province table in b_dt_tinh and binds a reshaped copy to ddl_noiphat; any
        /// failure is swallowed and leaves the drop-down as it was.
        /// </summary>
        private void Get_Tinh() {
            try {
                b_dt_tinh = dbsql.Fdt_LKE("PBP_MA_TINH_XEM");
                DataTable dataTable = b_dt_tinh.Copy();
                bang.P_BO_COT(ref dataTable, "ma", "kvuc");
                bang.P_DOI_TENCOL(ref dataTable, "ma_tinh", "ma");
                bang.P_DOI_VTRI(ref dataTable, "ma", "ten");
                ddl_noiphat.DataSource = dataTable;
                ddl_noiphat.DisplayMember = "ten";
                ddl_noiphat.ValueMember = "ma";
            } catch {
            }
        }

        

        /// <summary>
        /// Uses the cached drop-point table when it has rows. If the cache is null or was not
        /// loaded by this form for the current customer, reading Rows throws and the catch loads
        /// from the database and stores the result in the cache. An
        /// existing but empty cache leaves dr_rot unchanged and does not reload.
        /// </summary>
        private void P_LKE_DIEM_ROT()
        {
            DataTable dataTable = null;
            try
            {
                dataTable = (b_ma_kh_rot == ma_kh.Value.ToString()) ? se.b_dt_diem_rot : null;
                if (dataTable.Rows.Count > 0)
                {
                    dr_rot.DataSource = dataTable;
                }
            }
            catch
            {
                try
                {
                    string text = ma_kh.Value.ToString();
                    object[] parameters = new object[1] { text };
                    dataTable = dbsql.Fdt_LKE(parameters, "VTAI_DIEM_ROT_LIKE");
                    dr_rot.DataSource = dataTable;
                    // Storing both the table and the customer code lets the next call for the same
                    // customer take the cached path.
                    se.b_dt_diem_rot = dataTable;
                    b_ma_kh_rot = text;
                    // The first column is widened only on this load path, not when the cached
                    // table is reused.
                    dr_rot.DisplayLayout.Bands[0].Columns[0].Width = 300;
                }
                catch
                {
                }
            }
        }

        private void Get_loai_xe()
        {
            // Fixed two-row list of vehicle types with codes 0 and 1.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("ma");
            dataTable.Columns.Add("ten");
            dataTable.Rows.Add();
            dataTable.Rows[0]["ma"] = "0";
            dataTable.Rows[0]["ten"] = "Xe khô";
            dataTable.Rows.Add();
            dataTable.Rows[1]["ma"] = "1";
            dataTable.Rows[1]["ten"] = "Xe lạnh";
            loai_xe.DataSource = dataTable;
            loai_xe.DisplayMember = "ten";
            loai_xe.ValueMember = "ma";
        }

        /// <summary>
        /// Maps exact payload values in tonnes to codes 1 to 7, so 3.5 gives 6. Any value not
        /// listed, such as 2.0, keeps the default of 1. The comparisons are exact double equality,
        /// so 1.4 matches only a value equal to the literal 1.4, for example one parsed from "1.4".
        /// The listed values differ, so at most one branch matches.
        /// </summary>
        private int P_trong_tai_so(double b_trong_tai)
        {
            int result = 1;
            if (b_trong_tai == 1.0)
            {
                result = 1;
            }
            if (b_trong_tai == 1.25)
            {
                result = 2;
            }
            if (b_trong_tai == 1.4)
            {
                result = 3;
            }
            if (b_trong_tai == 1.9)
            {
                result = 4;
            }
            if (b_trong_tai == 2.5)
            {
                result = 5;
            }
            if (b_trong_tai == 3.5)
            {
                result = 6;
            }
            if (b_trong_tai == 5.0)
            {
                result = 7;
            }
            return result;
        }
    }
}
