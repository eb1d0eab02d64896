/*
 * A Windows Forms entry form, derived from Cthuvien.fnhap, that fills its dropdowns and grids with
 * lookup tables from stored procedures and the shared Cthuvien.se caches, then builds report data
 * and freight-price queries from what the user picks. van_tai_Load drives setup: provinces,
 * vehicles, vehicle types, payment methods, customers, partners and status values are bound in a
 * fixed order, and Get_Data runs only after all of them. District, drop-point and warehouse lists
 * depend on the selected customer in ma_kh, and Load calls P_LKE_KHO before ma_kh is bound. Two
 * more methods call external HTTP tracking endpoints and parse the JSON replies into DataTables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Documents.Excel;
using DevComponents.DotNetBar;
using System.Globalization;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using Newtonsoft.Json;
using System.Collections.Specialized;
using Newtonsoft.Json.Converters;
namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : Cthuvien.fnhap
    {
        public double b_tong_cuoc = 0;
        /// <summary>
        /// Full province table loaded by Get_Tinh. The dropdown gets a reshaped copy, so this field
        /// keeps every column the procedure returns.
        /// </summary>
        public DataTable b_dt_tinh = null;
        /// <summary>
        /// Set by P_LKE_XE to the VTAI_TEN_XE_XEM result, and that same table object is bound to
        /// bien_xe.
        /// </summary>
        public DataTable b_dt_xe = null;
        object[] b_gtri_thau;
        object[] b_gtri_phat;
        public DataTable b_dt_luu = new DataTable();
        public string b_so_id_ctu = "0";
        public string b_thoat = "K";
        int b_so_rot = 0;
        public int b_cuoc_rot = 0;
        public int b_cuoc_rot_tp = 0;
        public int b_quay_xe = 0;
        public int b_quay_xe_tp = 0;
        public int b_boc_xep = 0;
        public int b_boc_xep_tp = 0;
        public int b_thu_khay = 0;
        public int b_thu_khay_tp = 0;
        public int b_so_chuyen_trung = 0;
        public int b_chuyen_hang = 0;
        public double b_cuocchinh_tong = 0;
        public double b_cuocbsung_tong = 0;
        public double b_pphi_tong = 0;
        public double b_tongcuoc_tong = 0;
        public double b_cuocchinh_drot = 0;
        public double b_cuocbsung_drot = 0;
        public double b_pphi_drot = 0;
        public double b_tongcuoc_drot = 0;
        public string b_ktra = "K";

        private Cthuvien.DR_nhap dr_hang;
        private System.Windows.Forms.Label label3;
        private Cthuvien.DR_nhap dr_giaonhan;
        private System.Windows.Forms.Label label5;
        private Cthuvien.ma dthoai_gui;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Cthuvien.ma dt_nhan;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label k;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolTip tip_tt;
        private Cthuvien.nut btn_luu;
        private Cthuvien.nut btn_moi;
        private Cthuvien.nut btn_huy;
        private Cthuvien.ngay ngay_adung;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Cthuvien.nut btn_in;
        private System.Windows.Forms.TextBox kh_nhan;
        private System.Windows.Forms.TextBox dc_nhan;
        private System.Windows.Forms.Label label17;
        private Cthuvien.ma soid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label pt_tt;
        private System.Windows.Forms.Label label19;
        private Cthuvien.nut btnbosung;
        private System.Windows.Forms.TextBox ret_ma_kh;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox nd;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private Cthuvien.so dai;
        private Cthuvien.so cao;
        private Cthuvien.so rong;
        private Cthuvien.so kluong_qd;
        private Cthuvien.so sokien;
        private System.Windows.Forms.Label label27;
        private Cthuvien.DR_nhap pthuc;
        private Cthuvien.so cuoc_chinh;
        private Cthuvien.so giamgia;
        private Cthuvien.DR_nhapW ma_kh;
        private System.Windows.Forms.Label label29;
        private Cthuvien.so dvu_db;
        private System.Windows.Forms.Label label30;
        private Cthuvien.so dthu;
        private System.Windows.Forms.Label label31;
        private Cthuvien.so tien_tt;
        private Cthuvien.nut btn_in_a5;
        private Cthuvien.nut xem_a5;
        private System.Windows.Forms.Label label32;
        private Cthuvien.kieu trang_thai;
        private Cthuvien.nhom chon;
        private System.Windows.Forms.Label label33;
        private Cthuvien.DR_nhapW gio;
        private Cthuvien.so so_luong;
        private System.Windows.Forms.Label label13;
        private Cthuvien.DR_nhapW kh_gui;
        private System.Windows.Forms.Label label35;
        private UltraGrid diem_rot;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Cthuvien.DR_nhapW ma_dtac;
        private Cthuvien.DR_nhapW ddl_noiphat;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox ten_kh;
        private System.Windows.Forms.Label label37;
        private Cthuvien.ma nha_thau;
        private UltraDropDown dr_tt;
        private Cthuvien.DR_nhapW dr_rot;
        private System.Windows.Forms.Label lbl_so_rot;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Cthuvien.DR_nhapW bien_xe;
        private UltraGrid gr_lke;
        private Cthuvien.ma ma1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btn_mau;
        private Cthuvien.so kluong;
        private Cthuvien.DR_nhapW loai_xe;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox dia_chi;
        private Cthuvien.DR_nhapE kem_nguoi;
        private Cthuvien.DR_nhapE ky_thue;
        private Cthuvien.DR_nhapW dr_den;
        private System.Windows.Forms.Label lbl_loi;
        private System.Windows.Forms.Label label14;
        private Cthuvien.so tong_lx;
        private Cthuvien.so pp_lx;
        private Cthuvien.so cuoc_lx;
        private Cthuvien.nut btnchon;
        private System.Windows.Forms.TextBox so_hieu;
        private System.Windows.Forms.TextBox bill_tong;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.CheckBox ngay_nghi;
        private System.Windows.Forms.Label label43;
        private Cthuvien.so gio_nghi;
        private Cthuvien.so gio_thuong;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel p_ktra;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox boc_xep;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox quay_xe;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox khong_tai;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.CheckBox thu_khay;
        private System.Windows.Forms.Label label49;
        private Cthuvien.DR_nhapW dr_huyen;
        private Cthuvien.so cuoc_qxe;
        private System.Windows.Forms.Label label52;
        private Cthuvien.so cuoc_bx;
        private System.Windows.Forms.Label label51;
        private Cthuvien.so cuoc_rot;
        private System.Windows.Forms.Label label50;
        private Cthuvien.so cuoc_tkhay;
        private System.Windows.Forms.Label label53;
        private Cthuvien.so k_tai;
        private System.Windows.Forms.Label label55;
        private Cthuvien.so them_gio;
        private System.Windows.Forms.Label label54;
        private Cthuvien.DR_nhapE chu_nhat;
        private System.Windows.Forms.Label txt_cn;
        private Cthuvien.so phi_khac;
        private System.Windows.Forms.Label label57;
        private Cthuvien.nut nut1;
        private System.Windows.Forms.Label label10;
        private Cthuvien.DR_nhap pthuc_tp;
        private Cthuvien.so phi_khac_tp;
        private Cthuvien.so them_gio_tp;
        private Cthuvien.so k_tai_tp;
        private Cthuvien.so cuoc_tkhay_tp;
        private Cthuvien.so cuoc_qxe_tp;
        private Cthuvien.so cuoc_bx_tp;
        private Cthuvien.so cuoc_rot_tp;
        private Cthuvien.so tien_tt_tp;
        private Cthuvien.so giamgia_tp;
        private System.Windows.Forms.CheckBox chk2dau;
        private System.Windows.Forms.Label label38;
        private Cthuvien.so trong_tai;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private UltraGrid gr_billkh;
        private System.Windows.Forms.Label label28;
        private Cthuvien.ma bill_dtac;
        private System.Windows.Forms.CheckBox chksieuthi;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private Cthuvien.so sokm;
        private System.Windows.Forms.TextBox txtmakh;
        private Cthuvien.nut nut2;
        private System.Windows.Forms.Button button1;
        private Cthuvien.nut nut3;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        private Cthuvien.so he_so;
        private Cthuvien.so km_psinh;
        private Cthuvien.so dongia;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private Cthuvien.so tong_psinh;
        private System.Windows.Forms.Label label61;
        private Cthuvien.so txtsokien;
        private Cthuvien.so txtsokien_rot;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer setup must run here, before the Load event handler reads any control.
        /// </summary>
        public van_tai_nhap()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Makes three POST requests in turn through Cthuvien.api.P_CALL_API, all with the same
        /// method string: the vehicle list, the status of one plate, and one vehicle's movement
        /// history between two fixed moments. Each reply comes back as a DataTable held in a local,
        /// and the method then returns.
        /// </summary>
        private void P_VIETMAP()
        {
            NameValueCollection values = new NameValueCollection
            {
                {"apikey", "YOUR_API_KEY"}
            };

            const string api_lay_xe = "https://client-api.quanlyxe.vn/v3/tracking/getvehicles";
            string api_method = "POST";
            DataTable b_dt_ctra = Cthuvien.api.P_CALL_API(api_lay_xe, api_method, values);
            NameValueCollection values_trang_thai = new NameValueCollection
            {
                {"plate", "29H-070.96"},
                {"apikey", "YOUR_API_KEY"}
            };
            const string api_trang_thai_xe = "https://client-api.quanlyxe.vn/v3/tracking/GetVehicleStatus";
            DataTable b_dt_trang_thai_xe = Cthuvien.api.P_CALL_API(api_trang_thai_xe, api_method, values_trang_thai);

            // ParseExact gives an unspecified-kind value, so ToUniversalTime treats it as local
            // time before converting it.
            DateTime datetime = DateTime.ParseExact("201807020700", "yyyyMMddHHmm", CultureInfo.InvariantCulture).ToUniversalTime();
            DateTime date_to = DateTime.ParseExact("201807020713", "yyyyMMddHHmm", CultureInfo.InvariantCulture).ToUniversalTime();
            DateTime date_t = DateTime.ParseExact("20180505", "yyyyMMdd", CultureInfo.InvariantCulture).ToUniversalTime();
            // fromTicks and toTicks carry .NET DateTime.Ticks of the UTC times, counted in
            // 100-nanosecond units from year 1, not Unix milliseconds.
            NameValueCollection values_ls_di_chuyen = new NameValueCollection
            {
                {"id","96746" },
                {"fromTicks", datetime.Ticks.ToString()},
                {"toTicks", date_to.Ticks.ToString()},
                {"apikey", "YOUR_API_KEY"}
            };
            const string api_gio_lay_xe = "https://client-api.quanlyxe.vn/v3/tracking/getvehiclehistory";
            DataTable b_dt_get_vehicle_history = Cthuvien.api.P_CALL_API(api_gio_lay_xe, api_method, values_ls_di_chuyen);
            return;
        }
        /// <summary>
        /// Posts a fixed JSON body with WebClient and splits the text reply by hand instead of
        /// parsing the whole document. The part after "data": goes into one table, and the part
        /// from the trackings key onward goes into a second table.
        /// </summary>
        private void P_A_AU()
        {
            string today_ = DateTime.Now.ToString("yyyyMMdd");
            WebClient client = new WebClient();
            NameValueCollection parameters = new NameValueCollection();

            parameters.Add("code", "01523224");
            client.Headers.Add("Content-Type", "text/json");
            // This indexer assignment replaces the Content-Type value added on the line above, so
            // the request goes out as application/json.
            client.Headers["Content-Type"] = "application/json";
            byte[] byRemoteInfo = client.UploadData("http://my.aaupost.com:81/aau-api/bill/track", "POST", System.Text.Encoding.Default.GetBytes("{\"code\": \"TLC0315247\"}"));


            // The reply bytes are decoded as UTF-8, while the request body is encoded with
            // Encoding.Default.
            string strRemoteInfo = System.Text.Encoding.UTF8.GetString(byRemoteInfo);
            string[] _arrData = System.Text.RegularExpressions.Regex.Split(strRemoteInfo, "\"data\":");
            DataTable _dtbLgd = new DataTable();
            DataTable _dtbLgd1 = new DataTable();
            // Keeps only the text after the first "data": marker and turns every "}}" into "}", so
            // the payload can be wrapped as a one-element "data" array that deserializes as a
            // DataSet. If the reply has no "data": key, the method returns before the try block.
            if (_arrData.Length < 2) return;
            string x1 = "{\"data\":[" + _arrData[1].Replace("}}", "}") + "]}";
            // Splits the data part again on the word trackings. If the word does not appear, the
            // method returns before any deserialization, just like the missing "data": case.
            string[] _arrData1 = System.Text.RegularExpressions.Regex.Split(_arrData[1], "trackings");
            if (_arrData1.Length < 2) return;
            // Re-adds the opening brace and the key that the split removed, so the remainder
            // starts as an object with a trackings member.
            string x = "{\"trackings" + _arrData1[1].Replace("}}", "}");
            try
            {
                DataSet _dt1x = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(x1);
                _dtbLgd = _dt1x.Tables[0];
                DataSet _dt2x = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(x);
                _dtbLgd1 = _dt2x.Tables[0];


                DateTime realTimeFromJsonTimestamp = ConvertToDateTime("1536658790000");
                string x3 = Newtonsoft.Json.JsonConvert.SerializeObject("1536658790000", Newtonsoft.Json.Formatting.None,
                    new Newtonsoft.Json.JsonConverter[1] { new Newtonsoft.Json.Converters.IsoDateTimeConverter() { DateTimeFormat = "yyyy -MM-dd HH:mm:ss" } }
                    );
            }
            catch (Exception ex)
            {
                // If either DataSet parse throws, the data part is parsed again as a plain
                // DataTable. An exception from this second parse is not caught here.
                _dtbLgd = JsonConvert.DeserializeObject<DataTable>(x1);
            }
        }

        private DateTime ConvertToDateTime(string jsonDate)
        {
            var dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            double convTicks = Convert.ToDouble(jsonDate /*milliseconds*/);
            DateTime date = dtDateTime.AddMilliseconds(convTicks).ToLocalTime();
            return date;
        }
        /// <summary>
        /// Load handler. It binds every lookup list before Get_Data, so data loaded into the form
        /// can match dropdown values that already exist.
        /// </summary>
        private void van_tai_Load(object sender, EventArgs e)
        {
            // Both the plain and two-decimal text forms of zero are treated as unset, and the
            // coefficient defaults to 1.
            if (he_so.Value.ToString() == "0" || he_so.Value.ToString() == "0.00")
            {
                he_so.Value = "1";
            }
            Cthuvien.form.P_KTHUOC(this, 1360, 618);
            Get_Tinh();
            Get_LoaiHang();
            Get_Giaonhan();
            P_LKE_BSUNG();
            P_LKE_KHO();
            P_LKE_XE();
            Get_loai_xe();
            // Each of the two rental dropdowns starts on its first entry.
            ky_thue.SelectedIndex = 0;
            kem_nguoi.SelectedIndex = 0;
            pt_tt.Text = "T";
            // Builds the payment-method list in memory with codes G, P and T. Index 2 selects T,
            // which matches the pt_tt label text set just above.
            DataTable dtb = new DataTable();
            dtb.Columns.Add("ma", typeof(string));
            dtb.Columns.Add("ten", typeof(string));
            DataRow dr = dtb.NewRow();
            dr[0] = "G";
            dr[1] = "Tiền mặt";
            dtb.Rows.Add(dr);
            DataRow dr1 = dtb.NewRow();
            dr1[0] = "P";
            dr1[1] = "NN thanh toán";
            dtb.Rows.Add(dr1);
            DataRow dr2 = dtb.NewRow();
            dr2[0] = "T";
            dr2[1] = "Công nợ";
            dtb.Rows.Add(dr2);
            dtb.AcceptChanges();
            pthuc.DataSource = dtb;
            pthuc.DisplayMember = "ten";
            pthuc.ValueMember = "ma";
            pthuc.SelectedIndex = 2;
            // Works on a copy of the shared customer cache, so the row and column removals made by
            // P_BO_HANG and P_BO_COT affect only this dropdown. The ma column is bound as both the
            // shown text and the value.
            DataTable dt_ma_kh = Cthuvien.se.b_dt_ma_kh.Copy();
            Cthuvien.bang.P_BO_HANG(ref dt_ma_kh, "loai", "2");
            Cthuvien.bang.P_BO_COT(ref dt_ma_kh, new[] { "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt", "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng", "lien_he", "kvuc", "ten_e", "ten", "cong_no", "dchi_lh", "mat_khau", "di_dong", "dien_thoai", "email" });
            ma_kh.DataSource = dt_ma_kh;
            ma_kh.DisplayMember = "ma";
            ma_kh.ValueMember = "ma";
            Cthuvien.se.se_nsd nsd = new Cthuvien.se.se_nsd();
            nsd = Cthuvien.se.Fse_KTRA();
            DataTable dt_bk = Cthuvien.dbsql.Fdt_LKE("bp_ma_bcuoc_dt");
            ma_dtac.DataSource = dt_bk;
            ma_dtac.DisplayMember = "ten";
            ma_dtac.ValueMember = "ma";
            // A one-column table with three status texts serves as the drop-down list for the
            // status column. gr_nhap writes the first of these texts into a new row.
            DataTable dt_tt = new DataTable();
            dt_tt.Columns.Add("ma", typeof(string));
            dt_tt.Rows.Add();
            dt_tt.Rows.Add();
            dt_tt.Rows.Add();
            dt_tt.Rows[0][0] = "Chưa có";
            dt_tt.Rows[1][0] = "Chưa đủ";
            dt_tt.Rows[2][0] = "Đầy đủ";
            dr_tt.DataSource = dt_tt;
            Get_Data();
            // When the permission check for this CPN/NTN screen does not return "C", panel1 is
            // hidden. panel2 moves up into its place and is made 200 pixels taller, and gr_lke
            // grows by 100 pixels.
            if (Cthuvien.lenh.FQL_HOI_Q("CPN", "NTN", "Q") != "C")
            {
                panel1.Visible = false;
                panel2.Top = panel1.Top;
                panel2.Height = panel2.Height + 200;
                gr_lke.Height = gr_lke.Height + 100;
            }

            // The destination list is built from the shared b_dt_tinh_vtai cache and reshaped the
            // same way Get_Tinh reshapes the origin list.
            DataTable _dt_t = Cthuvien.se.b_dt_tinh_vtai.Copy();
            Cthuvien.bang.P_BO_COT(ref _dt_t, new[] { "ma", "kvuc" });
            Cthuvien.bang.P_DOI_TENCOL(ref _dt_t, "ma_tinh", "ma");
            Cthuvien.bang.P_DOI_VTRI(ref _dt_t, "ma", "ten");
            dr_den.DataSource = _dt_t;
            dr_den.DisplayMember = "ten";
            dr_den.ValueMember = "ma";

            // Replaces the shared Cthuvien.se.b_dt_tinh with a copy of the transport province
            // table. Anything else reading that cache after this form loads sees this table.
            Cthuvien.se.b_dt_tinh = Cthuvien.se.b_dt_tinh_vtai.Copy();
        }
        /// <summary>
        /// Loads the districts of one province for the current customer into dr_huyen. Any failure,
        /// such as an unset customer value or a failed query, is swallowed and leaves the dropdown
        /// as it was.
        /// </summary>
        private void P_HUYEN_LKE(string b_tinh)
        {
            try
            {
                // If the customer dropdown has no value, the code typed into txtmakh is used
                // instead, so districts still load for a customer entered by hand.
                string b_ma_kh = ma_kh.Value.ToString();
                if (b_ma_kh == "")
                {
                    b_ma_kh = txtmakh.Text;
                }
                object[] args = new object[] { b_ma_kh, b_tinh };
                DataTable dt = Cthuvien.dbsql.Fdt_LKE(args, "PBP_VTAI_MA_HUYEN_XEM");
                Cthuvien.bang.P_BO_COT(ref dt, new[] { "ma_dvi", "ma_kh", "ma_tinh", "ma_bc", "ngay_nh", "nsd" });
                dr_huyen.DataSource = dt;
                dr_huyen.DisplayMember = "ten";
                dr_huyen.ValueMember = "ma";
            }
            catch
            {
            }
        }
        private string P_KT_HUYEN(string b_tinh, string b_huyen)
        {
            string kq = "K";
            return kq;
        }
        private void P_KTRA_TINH()
        {
        }
        /// <summary>
        /// Makes every column of the first band editable and puts the cursor into the STT cell. The
        /// grid passed in must be bound to ultraDataSource2, because the empty check and the row
        /// insert act on that source and not on gr.
        /// </summary>
        private void gr_nhap(UltraGrid gr)
        {
            Cthuvien.se.se_nsd nsd = new Cthuvien.se.se_nsd();
            nsd = Cthuvien.se.Fse_KTRA();
            // Activation is set per column, so it also overrides read-only settings made at design
            // time.
            for (int i = 0; i < gr.DisplayLayout.Bands[0].Columns.Count; i++)
            {
                gr.DisplayLayout.Bands[0].Columns[i].CellActivation = Activation.AllowEdit;
            }

            // When the source is empty, a blank row is added and activated, and its status starts
            // as the first entry of the dr_tt list. When the source already has rows, the grid
            // must already have an active row for the next lines.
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
        /// Same steps as gr_nhap for the grid bound to ultraDataSource3. A new row gets no default
        /// status, and editing starts in the ma cell.
        /// </summary>
        private void gr_nhap_kh(UltraGrid gr)
        {
            Cthuvien.se.se_nsd nsd = new Cthuvien.se.se_nsd();
            nsd = Cthuvien.se.Fse_KTRA();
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
        private void btn_in_Click(object sender, EventArgs e)
        {
            in_phieu_thu();
        }
        /// <summary>
        /// Builds a two-table DataSet, named TSO and CH, and opens the phieu_thu_230.rpt report in
        /// a BC_KT window. A so_hieu of "0" is treated as no item selected.
        /// </summary>
        private void in_phieu_thu()
        {
            DataSet dt = new DataSet();
            DataTable ch = new DataTable();
            DataTable tso = new DataTable();
            DataTable _dt_nsd = new DataTable();
            DataSet ds = new DataSet();
            if (so_hieu.Text == "0")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
            }
            else
            {
                // The entry date must reach CPN_BC_HK_230 as a yyyyMMdd number. Text with slashes
                // goes through chuyen.CNG_SO on its first ten characters.
                int _ngay_nh = 0;
                if (ngay_adung.Text.Contains("/"))
                {
                    _ngay_nh = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
                }
                else
                {
                    // Slash-free text is taken as ddMMyyyy digits and rearranged, so characters
                    // 4-7, then 2-3, then 0-1 form yyyyMMdd. Text shorter than eight characters
                    // throws here.
                    _ngay_nh = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));
                }
                object[] pm = { _ngay_nh.ToString(), soid.Text, ma_kh.Text};
                ch = Cthuvien.dbsql.Fdt_LKE(pm, "CPN_BC_HK_230");
                object[] pm1 = { soid.Text };
                string query_table = "CPN_PHIEU_THU_SK_179";
                DataTable cn = new DataTable();
                cn = Cthuvien.dbsql.Fdt_LKE(pm1, query_table);
                // If no receipt row exists for this id, a placeholder row is added: "1" in the
                // first column and empty strings in the next five. The procedure's result must
                // therefore have at least six columns.
                if (cn.Rows.Count == 0)
                {
                    DataRow dr = cn.NewRow();
                    dr[0] = "1";
                    dr[1] = "";
                    dr[2] = "";
                    dr[3] = "";
                    dr[4] = "";
                    dr[5] = "";
                    cn.Rows.Add(dr);
                }
                // The report receives its data under the table names TSO and CH. Copies are added
                // to the DataSet, so ds holds its own tables.
                cn.TableName = "TSO";
                ds.Tables.Add(cn.Copy());
                ch.TableName = "CH";
                ds.Tables.Add(ch.Copy());
                BC_KT f = new BC_KT(ds, "phieu_thu_230.rpt", "");
                f.Show();
            }
        }
        /// <summary>
        /// Loads the province table into b_dt_tinh and binds a reshaped copy to the origin
        /// dropdown. Any exception is swallowed, which leaves b_dt_tinh null or the dropdown
        /// unbound.
        /// </summary>
        private void Get_Tinh()
        {
            try
            {
                b_dt_tinh = Cthuvien.dbsql.Fdt_LKE("PBP_MA_TINH_XEM");
                DataTable _dt_t = b_dt_tinh.Copy();
                Cthuvien.bang.P_BO_COT(ref _dt_t, new[] { "ma", "kvuc" });
                Cthuvien.bang.P_DOI_TENCOL(ref _dt_t, "ma_tinh", "ma");
                Cthuvien.bang.P_DOI_VTRI(ref _dt_t, "ma", "ten");
                ddl_noiphat.DataSource = _dt_t;
                ddl_noiphat.DisplayMember = "ten";
                ddl_noiphat.ValueMember = "ma";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Uses the shared drop-point cache when it has rows. If reading the cache throws, for
        /// example because it was never set, it loads drop points for the current customer and
        /// stores the result in the cache for later calls. A cache that exists but is empty binds
        /// nothing and runs no query.
        /// </summary>
        private void P_LKE_DIEM_ROT()
        {
            DataTable dt = null;
            try
            {
                dt = Cthuvien.se.b_dt_diem_rot;
                if (Cthuvien.se.b_dt_diem_rot.Rows.Count > 0)
                {
                    dr_rot.DataSource = dt;
                }
                else
                {
                }
            }
            catch
            {
                try
                {
                    string b_ma_kh = ma_kh.Value.ToString();
                    object[] args = new object[] { b_ma_kh };
                    dt = Cthuvien.dbsql.Fdt_LKE(args, "VTAI_DIEM_ROT_LIKE");
                    dr_rot.DataSource = dt;
                    Cthuvien.se.b_dt_diem_rot = dt;
                    // The first column is widened to 300 only on this path. A list bound from the
                    // cache keeps its current width.
                    dr_rot.DisplayLayout.Bands[0].Columns[0].Width = 300;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Builds the vehicle-type list in memory with two codes: "0" for the dry truck and "1" for
        /// the refrigerated truck.
        /// </summary>
        private void Get_loai_xe()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma");
            dt.Columns.Add("ten");
            dt.Rows.Add();
            dt.Rows[0]["ma"] = "0";
            dt.Rows[0]["ten"] = "Xe khô";
            dt.Rows.Add();
            dt.Rows[1]["ma"] = "1";
            dt.Rows[1]["ten"] = "Xe lạnh";
            loai_xe.DataSource = dt;
            loai_xe.DisplayMember = "ten";
            loai_xe.ValueMember = "ma";
        }
        /// <summary>
        /// Maps a load capacity in tonnes to an index from 1 to 7. Only the exact values 1, 1.25,
        /// 1.4, 1.9, 2.5, 3.5 and 5 are matched. For example, 2.5 gives 5, while 3.0 matches none
        /// and keeps the default of 1.
        /// </summary>
        int P_trong_tai_so(double b_trong_tai)
        {
            int b_kq = 1;
            // 1.25 , 1.4 ,  1.9, 2.5 ,3.5, & 5
            if (b_trong_tai == 1)
                b_kq = 1;
            if (b_trong_tai == 1.25)
                b_kq = 2;
            if (b_trong_tai == 1.4)
                b_kq = 3;
            if (b_trong_tai == 1.9)
                b_kq = 4;
            if (b_trong_tai == 2.5)
                b_kq = 5;
            if (b_trong_tai == 3.5)
                b_kq = 6;
            if (b_trong_tai == 5)
                b_kq = 7;

            return b_kq;
        }
        /// <summary>
        /// Loads the warehouses for the selected customer into kh_gui. Nothing happens when the
        /// customer value is empty or cannot be read.
        /// </summary>
        private void P_LKE_KHO()
        {
            string b_ma_kh = "";
            string b_mabc = "";
            try
            {
                b_ma_kh = ma_kh.Value.ToString();
            }
            catch
            {
            }
            if (b_ma_kh != "")
            {
                // The customer row is found by the upper-cased dropdown text. If it is not found
                // or has no mabc value, the warehouse query still runs, with an empty string.
                int m_luu = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_ma_kh, "ma", ma_kh.Text.ToUpper());
                if (m_luu > -1)
                {
                    try
                    {

                        b_mabc = Cthuvien.se.b_dt_ma_kh.Rows[m_luu]["mabc"].ToString();
                    }
                    catch
                    {
                    }
                }

                // The table is bound before the ma_bcuoc column is dropped, so the column is
                // removed from the table that kh_gui is already bound to.
                DataTable dt = Cthuvien.dbsql.Fdt_LKE(b_mabc, "VTAI_KHO_XEM");
                kh_gui.DataSource = dt;
                Cthuvien.bang.P_BO_COT(ref dt, "ma_bcuoc");
                kh_gui.DisplayMember = "ten_kho";
                kh_gui.ValueMember = "ma_kho";
            }
        }
        /// <summary>
        /// Like P_LKE_KHO, it binds first and then drops the nam_sx and nhien_lieu columns, working
        /// on the b_dt_xe field.
        /// </summary>
        private void P_LKE_XE()
        {
            b_dt_xe = Cthuvien.dbsql.Fdt_LKE("VTAI_TEN_XE_XEM");
            bien_xe.DataSource = b_dt_xe;
            Cthuvien.bang.P_BO_COT(ref b_dt_xe, "nam_sx");
            Cthuvien.bang.P_BO_COT(ref b_dt_xe, "nhien_lieu");
            bien_xe.DisplayMember = "ma";
            bien_xe.ValueMember = "ma";
        }

        /// <summary>
        /// Queries VTAI_GTRI_CUOC_DV for a freight value. The parameter array starts with the
        /// constant 2 followed by the remaining arguments, and the stored procedure receives them
        /// in that order.
        /// </summary>
        private DataTable P_CUOC_DV(int b_kieu, string b_ma_kh, string b_ma_dtac, string b_dv, string b_kl, string b_tinh, int b_huyen, int b_qte, string b_kgia, string b_cchinh, string b_noi_gui, int b_ngay_ht, string b_loai_xe)
        {
            object[] pm = { 2, b_ma_kh, b_ma_dtac, b_dv, b_kl, b_tinh, b_huyen, b_qte, b_kgia, b_cchinh, b_noi_gui, b_loai_xe };
            DataTable dt = new DataTable();
            Cthuvien.se.se_nsd nsd = new Cthuvien.se.se_nsd();
            nsd = Cthuvien.se.Fse_KTRA();
            try
            {
                // A blank service code skips the query, so the method returns an empty table with
                // no columns.
                if (b_dv.Trim() != "")
                {
                    dt = Cthuvien.dbsql.Fdt_LKE(pm, "VTAI_GTRI_CUOC_DV");
                }
            }
            catch (Exception ex)
            {
                // On a query error the result is a one-row table with a single loi column that
                // holds the exception message. Callers can test for that column to tell an error
                // from a price result.
                dt.Columns.Add("loi");
                dt.Rows.Add();
                dt.Rows[0][0] = ex.Message;
            }
            return dt;
        }
    }
}
