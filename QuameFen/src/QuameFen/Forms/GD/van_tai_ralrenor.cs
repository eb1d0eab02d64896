/*
 * Drives a data-entry form for transport consignments, derived from fnhap. On load it fills the
 * drop-down lists, some from database procedures through Fdt_LKE and some from small tables built
 * in code. It then sets the default date, VAT rate and payment method, and adjusts which fields
 * the signed-in user may edit or see. Printing queries a saved consignment by date, number and
 * customer, rewrites each row into display text and hands the set to a report viewer. cuoc_vung
 * turns an origin and a destination into a zone key and looks up the rate for that key, the
 * selected goods type and the customer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Cthuvien;
using Infragistics.Win.UltraWinDataSource;
using Font = System.Drawing.Font;
using static Cthuvien.bang;
using static Cthuvien.chuyen;
using static Cthuvien.dbsql;
using static Cthuvien.se;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using DataTable = System.Data.DataTable;
using System.Drawing.Printing;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Control = System.Windows.Forms.Control;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_ralrenor : fnhap
    {
        #region FIELD RESIZE FORM
        /// <summary>
        /// Reference width and height of the form layout, kept as constants in the resize region.
        /// </summary>
        private const float BASE_WIDTH = 1345f;
        private const float BASE_HEIGHT = 605f;

        private Control[] _thuTuNhap;
        private Label label1;
        private DR_nhap dr_hang;
        private Label label2;
        private Label label3;
        private DR_nhap dr_giaonhan;
        private Label label5;
        private ma dthoai_gui;
        private Label label6;
        private Label label7;
        private Label label8;
        private ma dt_nhan;
        private Label label9;
        private Label label10;
        private Label label11;
        private System.Windows.Forms.ToolTip tip_tt;
        private nut btn_luu;
        private nut btn_moi;
        private nut btn_huy;
        private Label label13;
        private ngay ngay_adung;
        private Label label14;
        private UltraDataSource ultraDataSource1;
        private nut btn_in;
        private ma so_hieu;
        private UltraGrid gr_lke;
        private TextBox kh_gui;
        private TextBox kh_nhan;
        private Label label12;
        private Label label15;
        private TextBox dc_gui;
        private TextBox dc_nhan;
        private DR_nhap dr_dichvu;
        private Label label17;
        private ma soid;
        private Label label4;
        private Label label16;
        private Label label18;
        private Label pt_tt;
        private Label label19;
        private nut btnbosung;
        private TextBox ret_ma_kh;
        private DR_nhapE ddl_noiphat;
        private Label label20;

        /// <summary>
        /// Per-control and per-column records, keyed by control or by column name, belonging to the
        /// resize region; they start empty.
        /// </summary>
        private Dictionary<Control, Rectangle> _gocBounds =
            new Dictionary<Control, Rectangle>();
        private Dictionary<Control, float> _gocFontSize =
            new Dictionary<Control, float>();
        private Dictionary<string, int> _gocColWidth =
            new Dictionary<string, int>();

        /// <summary>
        /// Horizontal and vertical scale factors, initialised to 1, meaning no scaling.
        /// </summary>
        private float _scaleX = 1f;
        private float _scaleY = 1f;
        #endregion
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
        private so kluong;
        private DR_nhap pthuc;
        private so cuoc_chinh;
        private so giamgia;
        private DR_nhapW ma_kh;
        private Label label28;
        private Label label29;
        private so dvu_db;
        private Label label30;
        private so dthu;
        private Label label31;
        private so tien_tt;
        private nut btn_in_a5;
        private nut xem_a5;
        private ma nv_gn;
        private Label label32;
        private kieu trang_thai;
        private nhom chon;
        private Label label33;
        private CheckBox chk_vat;
        private so m3;
        private System.Windows.Forms.Label m3_t;
        private so don_gia;
        private Label label34;
        private DR_nhapE dvi_tinh;
        private kieu tn_qt;
        private UltraLabel lbl_den;
        private so vat;
        private Label label35;
        private Label label36;
        private so thue_suat;
        private Label label37;
        private DR_nhapW ddllai_xe_lay;
        private DR_nhapW ddlbienxe_lay;
        private Label label38;
        private Label label39;
        private DR_nhapW ddlbienxe_phat;
        private Label label40;
        private DR_nhapW ddllai_xe_phat;
        private Label label41;
        private TextBox txtso_khoang;
        private Label label42;
        private Label label43;
        private ngay ngay_di;
        private Label label44;
        private so txtcod;
        private Label label45;
        private DR_nhap dr_kh_nhan;
        private Label label46;
        private TextBox txtchuyenbay;
        private TextBox txtgiobay;
        private UltraLabel ultraLabel1;
        private DR_nhap tinh_gui;
        private nut nut1;
        private Label label47;
        private TextBox txtma_chuyen_bay;
        private DR_nhapE mau_in;
        private PrintDocument printDocument1;
        /// <summary>
        /// Public fields that code holding the form can read; b_dt_in_bill receives the
        /// receipt-template list during Load.
        /// </summary>
        public double b_tong_cuoc = 0;
        public string b_makh = "";
        public System.Data.DataTable b_dt_in_bill = null;
        private System.ComponentModel.IContainer components = null;
        #region CONSTRUCT
        public van_tai_ralrenor()
        {
            InitializeComponent();
        }
        #endregion
        #region EVENT FORM
        /// <summary>
        /// Setup runs in order: lists first, then defaults, then permission checks. Country names
        /// go into ddl_noiphat only when tn_qt reads "QT"; any other value loads provinces instead.
        /// </summary>
        private void van_tai_ralrenor_Load(object sender, EventArgs e)
        {
            if (this.tn_qt.Text == "QT")
            {
                Get_Nuoc();
            }
            else
            {
                Get_Tinh();
            }
            Get_bienxe_lay();
            Get_bienxe_phat();
            Get_LoaiHang();
            Get_Dichvu();
            Get_Giaonhan();
            Get_tinh_gui();
            ngay_adung.Text = DateTime.Now.ToString("dd/MM/yyyy");
            pt_tt.Text = "T";
            dvi_tinh.SelectedIndex = 0;
            // Fixed payment-method list. Code reads the single-letter ma through SelectedValue,
            // and the user sees the ten text. Index 0 makes G the default.
            var tbl = new DataTable();
            tbl.Columns.Add("ma", typeof(string));    // cột ẩn
            tbl.Columns.Add("ten", typeof(string));   // hiển thị

            DataRow r1 = tbl.NewRow();
            r1[0] = "G";                    // mã ngầm
            r1[1] = "Thu tiền luôn";        // tên hiển thị
            tbl.Rows.Add(r1);

            DataRow r2 = tbl.NewRow();
            r2[0] = "P";
            r2[1] = "NN thanh toán";
            tbl.Rows.Add(r2);

            DataRow r3 = tbl.NewRow();
            r3[0] = "T";
            r3[1] = "Ghi nợ KH gửi";
            tbl.Rows.Add(r3);

            DataRow r4 = tbl.NewRow();
            r4[0] = "N";
            r4[1] = "Ghi nợ KH nhận";
            tbl.Rows.Add(r4);
            tbl.AcceptChanges();

            pthuc.DataSource = tbl;
            pthuc.DisplayMember = "ten"; // phần người dùng thấy
            pthuc.ValueMember = "ma";    // phần chương trình dùng
            pthuc.SelectedIndex = 0;
            // Works on a copy of b_dt_ma_kh, so dropping columns leaves the shared table
            // untouched. The trimmed copy backs both the sender list ma_kh and the receiver list
            // dr_kh_nhan.
            DataTable dt = b_dt_ma_kh.Copy();
            P_BO_COT(ref dt, "ma_dvi", "dchi", "mst", "so_dt", "cmt", "ma_nh", "tk_nh", "ck", "ma_ct", "hoahong", "ten_npt",
                "bang_cuoc", "mabc", "giaonhan", "loai", "nnhan_hcm", "dchi_hcm", "dthoai_hcm", "nnhan_dng", "dchi_dng", "dthoai_dng",
                "lien_he", "kvuc", "ten_e", "ten", "cong_no", "dchi_lh", "mat_khau");
            P_DOI_VTRI(ref dt, "ma", "ten_tat");
            ma_kh.DataSource = dt;

            dr_kh_nhan.DataSource = dt;
            dr_kh_nhan.DisplayMember = "ten_tat";
            dr_kh_nhan.ValueMember = "ma";

            // Fse_KTRA supplies the signed-in user, and the default handler is that user's own
            // name.
            se_nsd nsd = Fse_KTRA();
            nv_gn.Text = nsd.nsd;

            // Permission lookup for this user; only a first cell of "C" lets the handler field be
            // changed. Row 0 is read directly, so the query must return at least one row.
            object[] kth = { nsd.nsd, "CPN", "NHK", "M" };
            DataTable dt_kth = Fdt_LKE(kth, "CPN_MA_NSD_QU");
            if (dt_kth.Rows[0][0].ToString() == "C") nv_gn.ReadOnly = false;
            else nv_gn.ReadOnly = true;

            // Units other than 370 get an editable main-fee field; for 370 the field keeps its
            // designer state.
            if (nsd.ma_dvi != "370")
            {
                cuoc_chinh.Enabled = true;
                cuoc_chinh.ReadOnly = false;
            }

            // The VAT rate depends on the entry date taken as a yyyyMMdd number: 20220200 to
            // 20221231 gives 8, anything else gives 10. For example, 15/06/2022 becomes 20220615,
            // which is in range, so 8; 01/01/2023 becomes 20230101, so 10.
            if (chuyen.CNG_SO(ngay_adung.Text) < 20220200 || chuyen.CNG_SO(ngay_adung.Text) > 20221231) thue_suat.Value = 10;
            else thue_suat.Value = 8;
            ngay_di.Text = "";
            // VAT is on by default, and the receiver-customer picker starts hidden together with
            // its label.
            chk_vat.Enabled = true;
            chk_vat.Checked = true;
            label45.Visible = false;
            dr_kh_nhan.Visible = false;
            CauHinhGiaoDienVaLuoi();
            Get_Data();

            // The whole template list is kept in b_dt_in_bill, and the template selector is shown
            // only when more than one template exists. Items are keyed by row index as text, so
            // key "1" points back to row 1 of b_dt_in_bill.
            object[] obj = { "phieu_thu" };
            DataTable dt_tdhx = new DataTable();
            dt_tdhx = Fdt_LKE(obj, "CPN_LOAI_TIEU_DE");
            b_dt_in_bill = dt_tdhx;
            if (dt_tdhx.Rows.Count > 1)
            {
                mau_in.Visible = true;
                mau_in.Items.Clear();
                for (int i = 0; i < dt_tdhx.Rows.Count; i++)
                {
                    mau_in.Items.Add(i.ToString(), dt_tdhx.Rows[i]["ten"].ToString());
                }
                mau_in.SelectedIndex = 0;
            }

            // xac dinh quyền xem lai KB 118
            if (nsd.ma_dvi == "118" || nsd.ma_dvi == "119")
            {
                // For units 118 and 119 only, a rights lookup decides whether the fee, tax,
                // revenue, discount and amount fields are shown. quyen stays "0" when the lookup
                // has no row or lacks the column, because the catch discards the error, so the
                // fields are hidden then. Any other value shows them.
                object[] kh = { "CPN", "NTN", "X" };
                DataTable dt_kh_xem = Fdt_LKE(kh, "CPN_MA_NSD_Q_118");
                string quyen = "0";
                try
                {
                    quyen = dt_kh_xem.Rows[0]["quyen"].ToString();
                }
                catch { };
                if (quyen == "0")
                {
                    label30.Visible = false;
                    dvu_db.Visible = false;
                    label11.Visible = false;
                    cuoc_chinh.Visible = false;
                    label36.Visible = false;
                    thue_suat.Visible = false;
                    label37.Visible = false;
                    label35.Visible = false;
                    vat.Visible = false;
                    label31.Visible = false;
                    dthu.Visible = false;
                    label19.Visible = false;
                    giamgia.Visible = false;
                    label27.Visible = false;
                    tien_tt.Visible = false;
                }
                else
                {
                    label30.Visible = true;
                    dvu_db.Visible = true;
                    label11.Visible = true;
                    cuoc_chinh.Visible = true;
                    label36.Visible = true;
                    thue_suat.Visible = true;
                    label37.Visible = true;
                    label35.Visible = true;
                    vat.Visible = true;
                    label31.Visible = true;
                    dthu.Visible = true;
                    label19.Visible = true;
                    giamgia.Visible = true;
                    label27.Visible = true;
                    tien_tt.Visible = true;
                }
            }
        }
        /// <summary>
        /// Fills the pickup plate list and driver list. Plates use ma as both shown text and value;
        /// the driver table has its loai column dropped before binding.
        /// </summary>
        private void Get_bienxe_lay()
        {
            DataTable dt = Fdt_LKE("VTAI_TEN_LAI_XE_XEM");
            ddlbienxe_lay.DataSource = dt;
            ddlbienxe_lay.DisplayMember = "ma";
            ddlbienxe_lay.ValueMember = "ma";

            DataTable dt1 = Fdt_LKE("BP_MA_BCUOC_DT");
            P_BO_COT(ref dt1, "loai");
            ddllai_xe_lay.DataSource = dt1;
            ddllai_xe_lay.DisplayMember = "ten";
            ddllai_xe_lay.ValueMember = "ma";
        }
        /// <summary>
        /// Same two lookups as Get_bienxe_lay, but queried again, so the delivery controls get
        /// their own tables instead of sharing the pickup ones.
        /// </summary>
        private void Get_bienxe_phat()
        {
            DataTable dt = Fdt_LKE("VTAI_TEN_LAI_XE_XEM");
            ddlbienxe_phat.DataSource = dt;
            ddlbienxe_phat.DisplayMember = "ma";
            ddlbienxe_phat.ValueMember = "ma";

            DataTable dt1 = Fdt_LKE("BP_MA_BCUOC_DT");
            P_BO_COT(ref dt1, "loai");
            ddllai_xe_phat.DataSource = dt1;
            ddllai_xe_phat.DisplayMember = "ten";
            ddllai_xe_phat.ValueMember = "ma";
        }
        private void btn_in_Click(object sender, EventArgs e)
        {
            in_phieu_thu();
        }
        /// <summary>
        /// Builds and opens the receipt for the consignment in so_hieu; "0" means none is selected
        /// and stops with a message.
        /// </summary>
        private void in_phieu_thu()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dt = new System.Data.DataTable();
            DataTable rv = new DataTable();
            DataTable rv1 = new DataTable();
            DataSet rt = new DataSet();
            if (so_hieu.Text == "0")
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }
            int b_ngay = 0;
            // The date text may be dd/MM/yyyy, converted by CNG_SO from its first 10 characters,
            // or bare ddMMyyyy digits reordered by substring: "15062022" gives "2022"+"06"+"15" =
            // 20220615.
            if (ngay_adung.Text.Contains("/"))
            {
                b_ngay = chuyen.CNG_SO(ngay_adung.Text.ToString().Substring(0, 10));
            }
            else
            {
                b_ngay = int.Parse(ngay_adung.Text.Substring(4, 4) + ngay_adung.Text.Substring(2, 2) + ngay_adung.Text.Substring(0, 2));
            }

            // Query arguments are the yyyyMMdd date, the consignment number and the customer code
            // from ma_kh.
            object[] c = { b_ngay.ToString(), so_hieu.Text, ma_kh.Text };
            dt = Cthuvien.dbsql.Fdt_LKE(c, "CPN_BC_HK");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Takes the date from b_ngay in yyyyMMdd form. The
                    // substrings at 6, 4 and 0 pick out day, month and year.
                    string b_s = b_ngay.ToString();
                    // Each row's date becomes the flight-time text, a comma, then dd/MM/yyyy; for
                    // example, 20220615 ends in "15/06/2022".
                    dt.Rows[i]["ngay_thang"] = txtgiobay.Text + ", " + b_s.Substring(6, 2) + "/" + b_s.Substring(4, 2) + "/" + b_s.Substring(0, 4);
                    // ten_kh and dchi are reused to carry formatted copies of dthu_qd and tien_tt.
                    // tien_chu carries dthu_qd spelled out in words with the đồng unit.
                    dt.Rows[i]["ten_kh"] = Cthuvien.chuyen.CH_CSO(dt.Rows[i]["dthu_qd"].ToString(), 1);
                    dt.Rows[i]["dchi"] = Cthuvien.chuyen.CH_CSO(dt.Rows[i]["tien_tt"].ToString(), 1);
                    dt.Rows[i]["tien_chu"] = Cthuvien.chuyen.Fs_SO_CHU("VND", dt.Rows[i]["dthu_qd"].ToString(), "đồng");
                    // For p_t = T the row reads paid when tien_tt equals phi and unpaid otherwise;
                    // every other p_t gets the receiver-pays text. This comparison and the dchi
                    // copy read the raw tien_tt, so both must stay before tien_tt is overwritten
                    // with formatted text below.
                    if (dt.Rows[i]["p_t"].ToString() == "T")
                    {
                        if (Cthuvien.chuyen.OBJ_N(dt.Rows[i]["tien_tt"].ToString()) == Cthuvien.chuyen.OBJ_N(dt.Rows[i]["phi"].ToString()))
                        { dt.Rows[i]["ht_tt"] = "Đã thanh toán"; }
                        else dt.Rows[i]["ht_tt"] = "Chưa thanh toán";
                    }
                    else dt.Rows[i]["ht_tt"] = "Đầu nhận thanh toán";
                    dt.Rows[i]["tien_tt"] = Cthuvien.chuyen.CH_CSO(dt.Rows[i]["tien_tt"].ToString(), 1);
                    dt.Rows[i]["dthu_qd"] = Cthuvien.chuyen.CH_CSO(dt.Rows[i]["dthu_qd"].ToString(), 1);
                  
                }
            }

            // The table is named TSO before Copy, which keeps the name, so the report receives a
            // table called TSO. An empty result still opens the report, with no rows.
            dt.TableName = "TSO";
            rt.Tables.Add(dt.Copy());

            BC_KT nb = new BC_KT(rt, "phieu_thu_hang_khong_370.rpt", "");
            nb.Show();
        }
        #endregion

        #region TINH PHI
        /// <summary>
        /// Binds provinces to the destination list and selects the first one. Any exception, from
        /// the query or from selecting index 0, is discarded, and the list stays as far as binding
        /// got.
        /// </summary>
        private void Get_Tinh()
        {

            try
            {
                DataTable dt = Cthuvien.dbsql.Fdt_LKE("PBP_MA_TINH_XEM");
                ddl_noiphat.DataSource = dt;
                ddl_noiphat.DisplayMember = "ten";//DisplayMember  
                ddl_noiphat.ValueMember = "ma";
                ddl_noiphat.SelectedIndex = 0;
            }
            catch { }


        }
        /// <summary>
        /// Same as Get_Tinh, but with countries; Load uses it when tn_qt is QT.
        /// </summary>
        private void Get_Nuoc()
        {
            try
            {
                DataTable dt = Cthuvien.dbsql.Fdt_LKE("PBP_MA_NUOC_XEM");
                ddl_noiphat.DataSource = dt;
                ddl_noiphat.DisplayMember = "ten";//DisplayMember  
                ddl_noiphat.ValueMember = "ma";
                ddl_noiphat.SelectedIndex = 0;
            }
            catch { }


        }
        /// <summary>
        /// Fixed origin list of two codes whose shown text equals the code; HNI is preselected.
        /// </summary>
        private void Get_tinh_gui()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));    // cột ẩn
            dt.Columns.Add("ten", typeof(string));   // hiển thị

            DataRow r1 = dt.NewRow();
            r1[0] = "HNI";                    // mã ngầm
            r1[1] = "HNI";        // tên hiển thị
            dt.Rows.Add(r1);

            DataRow r2 = dt.NewRow();
            r2[0] = "HCM";
            r2[1] = "HCM";
            dt.Rows.Add(r2);
            dt.AcceptChanges();

            this.tinh_gui.DataSource = dt;
            this.tinh_gui.DisplayMember = "ten";//DisplayMember  
            this.tinh_gui.ValueMember = "ma";
            tinh_gui.SelectedValue = "HNI";
        }
        /// <summary>
        /// Fixed service list with codes 1 to 4; nothing is selected here.
        /// </summary>
        private void Get_Dichvu()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));    // cột ẩn
            dt.Columns.Add("ten", typeof(string));   // hiển thị

            DataRow r1 = dt.NewRow();
            r1[0] = "1";                    // mã ngầm
            r1[1] = "Đường sắt";        // tên hiển thị
            dt.Rows.Add(r1);

            DataRow r2 = dt.NewRow();
            r2[0] = "2";
            r2[1] = "Hàng không";
            dt.Rows.Add(r2);

            DataRow r3 = dt.NewRow();
            r3[0] = "3";
            r3[1] = "Đường bộ";
            dt.Rows.Add(r3);

            DataRow r4 = dt.NewRow();
            r4[0] = "4";
            r4[1] = "Đường biển, quốc tế";
            dt.Rows.Add(r4);
            dt.AcceptChanges();

            this.dr_dichvu.DataSource = dt;
            this.dr_dichvu.DisplayMember = "ten";//DisplayMember  
            this.dr_dichvu.ValueMember = "ma";
        }
        /// <summary>
        /// Fixed handover-point list with codes 1 to 3; nothing is selected here.
        /// </summary>
        private void Get_Giaonhan()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma", typeof(string));    // cột ẩn
            dt.Columns.Add("ten", typeof(string));   // hiển thị

            DataRow r1 = dt.NewRow();
            r1[0] = "1";                    // mã ngầm
            r1[1] = "Văn phòng";        // tên hiển thị
            dt.Rows.Add(r1);

            DataRow r2 = dt.NewRow();
            r2[0] = "2";
            r2[1] = "Sân bay";
            dt.Rows.Add(r2);

            DataRow r3 = dt.NewRow();
            r3[0] = "3";
            r3[1] = "Địa chỉ khách hàng";
            dt.Rows.Add(r3);
            dt.AcceptChanges();

            this.dr_giaonhan.DataSource = dt;
            this.dr_giaonhan.DisplayMember = "ten";//DisplayMember  
            this.dr_giaonhan.ValueMember = "ma";
        }
        /// <summary>
        /// Goods types come from the database. cuoc_vung reads this list's SelectedValue, so an
        /// item must be selected before it runs.
        /// </summary>
        private void Get_LoaiHang()
        {
            DataTable dt = Cthuvien.dbsql.Fdt_LKE("CPN_MA_LOAI_SP_XEM");
            this.dr_hang.DataSource = dt;
            this.dr_hang.DisplayMember = "ten";//DisplayMember  
            this.dr_hang.ValueMember = "ma";
        }
        /// <summary>
        /// Returns the rate as the first cell of CPN_MA_VUNG_CUOC_HK for the goods type, the zone
        /// key and the customer. A b_qte of 0 looks the destination up as a province; any other
        /// value looks it up as a country.
        /// </summary>
        private string cuoc_vung(string bc_goc, string bc_phat, int b_qte)
        {
            string cuoc_vung = "";
            object[] c = { bc_goc };
            DataTable loai_kvuc = Cthuvien.dbsql.Fdt_LKE(c, "CPN_MA_KVUC_DVI");
            // Every lookup here reads row 0, so each procedure must return a row for the code it
            // is given.
            string ma_vung_goc = loai_kvuc.Rows[0][0].ToString();

            object[] c1 = { bc_phat };
            string ma_vung_den = "";
            DataTable loai_kvuc1 = new DataTable();
            if (b_qte == 0) { loai_kvuc1 = Cthuvien.dbsql.Fdt_LKE(c1, "CPN_MA_KVUC_TINH"); ma_vung_den = loai_kvuc1.Rows[0][0].ToString(); }
            else { loai_kvuc1 = Cthuvien.dbsql.Fdt_LKE(c1, "CPN_MA_KVUC_NUOC"); ma_vung_den = loai_kvuc1.Rows[0][0].ToString(); }
            // The same region gives NOIVUNG, narrowed to NOITINH when the two codes themselves are
            // equal. Different regions give origin-destination; for example, regions A and C give
            // "A-C".
            if (ma_vung_goc == ma_vung_den)
            {
                cuoc_vung = "NOIVUNG";
                if (bc_goc == bc_phat) cuoc_vung = "NOITINH";
            }
            else
            {
                cuoc_vung = ma_vung_goc + "-" + ma_vung_den;
            }

            object[] b = { dr_hang.SelectedValue.ToString(), cuoc_vung, ma_kh.Text };
            DataTable dt_cuoc = Cthuvien.dbsql.Fdt_LKE(b, "CPN_MA_VUNG_CUOC_HK");
            string cuoc = dt_cuoc.Rows[0][0].ToString();
            return cuoc;
        }
        #endregion
    }
}
