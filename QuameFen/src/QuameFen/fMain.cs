/*
 * Runs the application's main MDI window. The constructor reads the current session, switches the
 * UI culture to English when the session asks for it, puts the unit and user names in the title
 * bar, and sets TLS 1.2 plus a certificate check for the whole process. It then asks the database
 * whether dashboard mode is on for the user's unit. If it is, a full-size dashboard panel covers
 * the client area, and the MdiChildActivate handler shows that panel only while no child window is
 * active. Menu handlers open child forms inside this window and reuse any instance that
 * form2.Ff_MO returns. One handler imports unit codes from a bundled Excel sheet through
 * readDataTable and inserts them into ht_ma_dvi in batches of 50.
 */
using COD.apidb;
using QuameFen.Forms.Ma;
using Cthuvien;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;

namespace QuameFen
{
    public partial class fMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Only the constructor creates this panel, and only when the dashboard check passes.
        /// Otherwise it stays null, which is why FMain_MdiChildActivate checks it before use.
        /// </summary>
        private System.Windows.Forms.Panel pnlDashboardBg;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem HT_MC;
        private System.Windows.Forms.ToolStripMenuItem HT_MR;
        private System.Windows.Forms.ToolStripMenuItem MA_VUNG;
        private System.Windows.Forms.ToolStripMenuItem DB;
        private System.Windows.Forms.ToolStripMenuItem đồngBộToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MA_TINH;
        private System.Windows.Forms.ToolStripMenuItem MA_SP;
        private System.Windows.Forms.ToolStripMenuItem GD;
        private System.Windows.Forms.ToolStripMenuItem GD_N;
        private System.Windows.Forms.ToolStripMenuItem GD_P;
        private System.Windows.Forms.ToolStripMenuItem MA_CB;
        private System.Windows.Forms.ToolStripMenuItem MA_PHONG;
        private System.Windows.Forms.ToolStripMenuItem KT;
        private System.Windows.Forms.ToolStripMenuItem SL_DI;
        private System.Windows.Forms.ToolStripMenuItem SL_DEN;
        private System.Windows.Forms.ToolStripMenuItem bổSungChuyếnThưToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem TI;
        private System.Windows.Forms.ToolStripMenuItem DINH_VI;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem đồngBộSốLiệuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem truyềnSốLiệuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lấySốLiệuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TIM_KIEM;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem thToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bC28ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bC29ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bC29GửiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bC30ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MA_KH;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem KVUC;
        private System.Windows.Forms.ToolStripMenuItem BC;
        private System.Windows.Forms.ToolStripMenuItem DT_CT_NGAY;
        private System.Windows.Forms.ToolStripMenuItem DT_CT_KH;
        private System.Windows.Forms.ToolStripMenuItem DT_TH;
        private System.Windows.Forms.ToolStripMenuItem DT_NGAY_TH;
        private System.Windows.Forms.ToolStripMenuItem DT_KH_TH;
        private System.Windows.Forms.ToolStripMenuItem BK;
        private System.Windows.Forms.ToolStripMenuItem BK_TINH;
        private System.Windows.Forms.ToolStripMenuItem BK_KH;
        private System.Windows.Forms.ToolStripMenuItem TIEN_DO_PHAT;
        private System.Windows.Forms.ToolStripMenuItem MC_HUYEN;
        private System.Windows.Forms.ToolStripMenuItem BPHAT_TINH_TH;
        private System.Windows.Forms.ToolStripMenuItem BPHAT_KH_TH;
        private System.Windows.Forms.ToolStripMenuItem BPHAT_TINH_CT;
        private System.Windows.Forms.ToolStripMenuItem BPHAT_KH_CT;
        private System.Windows.Forms.ToolStripMenuItem MA_CUOC_CT;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem MA_DV;
        private System.Windows.Forms.ToolStripMenuItem MA_BCUOC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem MA_TG;
        private System.Windows.Forms.ToolStripMenuItem BK_DTAC;
        private System.Windows.Forms.ToolStripMenuItem MA_PBKH;
        private System.Windows.Forms.ToolStripMenuItem mãNướcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CP_DTAC_CT;
        private System.Windows.Forms.ToolStripMenuItem BK_GCHU;
        private System.Windows.Forms.ToolStripMenuItem MA_DVI;
        private System.Windows.Forms.ToolStripMenuItem MC_COD;
        private System.Windows.Forms.ToolStripMenuItem VUNG_DV;
        private System.Windows.Forms.ToolStripMenuItem CUOC_DV;
        private System.Windows.Forms.ToolStripMenuItem KIEU_QL;
        private System.Windows.Forms.ToolStripMenuItem THANH_TOAN;
        private System.Windows.Forms.ToolStripMenuItem HT_NSD;
        private System.Windows.Forms.ToolStripMenuItem BC_CONGNO;
        private System.Windows.Forms.ToolStripMenuItem CN_KH_TH;
        private System.Windows.Forms.ToolStripMenuItem CN_KH_CT;
        private System.Windows.Forms.ToolStripMenuItem CN_NB_TH;
        private System.Windows.Forms.ToolStripMenuItem CN_NB;
        private System.Windows.Forms.ToolStripMenuItem THANHTOAN;
        private System.Windows.Forms.ToolStripMenuItem DT_NV_TH;
        private System.Windows.Forms.ToolStripMenuItem HANG_KHONG;
        private System.Windows.Forms.ToolStripMenuItem DC_TGIA;
        private System.Windows.Forms.ToolStripMenuItem LO_TRINH;
        private System.Windows.Forms.ToolStripMenuItem CPHI;
        private System.Windows.Forms.ToolStripMenuItem CP_PBO;
        private System.Windows.Forms.ToolStripMenuItem CHI_KHAC;
        private System.Windows.Forms.ToolStripMenuItem CP_NHOM;
        private System.Windows.Forms.ToolStripMenuItem CN_PTTT;
        private System.Windows.Forms.ToolStripMenuItem TT_CT_NGAY;
        private System.Windows.Forms.ToolStripMenuItem BK_CL;
        private System.Windows.Forms.ToolStripMenuItem CN_TH_BILL;
        private System.Windows.Forms.ToolStripMenuItem DC_PHI;
        private System.Windows.Forms.ToolStripMenuItem COD;
        private System.Windows.Forms.ToolStripMenuItem DT_NVKD_CT;
        private System.Windows.Forms.ToolStripMenuItem CHI_PHI;
        private System.Windows.Forms.ToolStripMenuItem CHI_PHI_TH;
        private System.Windows.Forms.ToolStripMenuItem KHIEU_NAI;
        private System.Windows.Forms.ToolStripMenuItem KQKD;
        private System.Windows.Forms.ToolStripMenuItem CAP_PHAT;
        private System.Windows.Forms.ToolStripMenuItem CAP_PHAT_MA;
        private System.Windows.Forms.ToolStripMenuItem CAP_PHAT_NH;
        private System.Windows.Forms.ToolStripMenuItem CAP_PHAT_BC;
        private System.Windows.Forms.ToolStripMenuItem HH_CK;
        private System.Windows.Forms.ToolStripMenuItem DT_NV_KD;
        private System.Windows.Forms.ToolStripMenuItem TH_CD;
        private System.Windows.Forms.ToolStripMenuItem CP_DTAC_TH;
        private System.Windows.Forms.ToolStripMenuItem CK_KH_TH;
        private System.Windows.Forms.ToolStripMenuItem BPHAT_DTAC_TH;
        private System.Windows.Forms.ToolStripMenuItem BPHAT_DTAC_DT;
        private System.Windows.Forms.ToolStripMenuItem HD_QT_CN;
        private System.Windows.Forms.ToolStripMenuItem IN_BILL;
        private System.Windows.Forms.ToolStripMenuItem BC_TANG_TRUONG;
        private System.Windows.Forms.ToolStripMenuItem TKE_KTHAC;
        private System.Windows.Forms.ToolStripMenuItem SL_KTHAC_TH;
        private System.Windows.Forms.ToolStripMenuItem NGAY_TON;
        private System.Windows.Forms.ToolStripMenuItem KTHAC_DI_TH;
        private System.Windows.Forms.ToolStripMenuItem KTHAC_DI_CT;
        private System.Windows.Forms.ToolStripMenuItem CKHAU_KH_TH;
        private System.Windows.Forms.ToolStripMenuItem KTHAC_DEN_TH;
        private System.Windows.Forms.ToolStripMenuItem KTHAC_DEN_CT;
        private System.Windows.Forms.ToolStripMenuItem TRACKING_UPDATE;
        private System.Windows.Forms.ToolStripMenuItem NGAY_TON_CT;
        private System.Windows.Forms.ToolStripMenuItem DI_DEN_CT;
        private System.Windows.Forms.ToolStripMenuItem DEN_DI_CT_2;
        private System.Windows.Forms.ToolStripMenuItem teamviewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem báoCáoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BKE_CP_CT;
        private System.Windows.Forms.ToolStripMenuItem CP_TH;
        private System.Windows.Forms.ToolStripMenuItem HD_IN;
        private System.Windows.Forms.ToolStripMenuItem BILL_HOAN;
        private System.Windows.Forms.ToolStripMenuItem BILL_KH_TEMP;
        private System.Windows.Forms.ToolStripMenuItem BCAO_MAU;
        private System.Windows.Forms.ToolStripMenuItem BC_DTPS_KH;
        private System.Windows.Forms.ToolStripMenuItem DT_TREO_CT;
        private System.Windows.Forms.ToolStripMenuItem BC_DT_TINH;
        private Cthuvien.alert alert1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer1;
        private Cthuvien.alert alert2;
        private System.Windows.Forms.ToolStripMenuItem CN_PTTT_THANG;
        private System.Windows.Forms.ToolStripMenuItem SO_PHAT;
        private System.Windows.Forms.ToolStripMenuItem BILL_HT;
        private System.Windows.Forms.ToolStripMenuItem HOAN_CT;
        private System.Windows.Forms.ToolStripMenuItem DT_CP_CT;
        private System.Windows.Forms.ToolStripMenuItem DT_CP_TH;
        private System.Windows.Forms.ToolStripMenuItem teamviewer30ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ultraviewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileMẫuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HTO_NHAP_BILL;
        private System.Windows.Forms.ToolStripMenuItem HTO_BILL_DTAC;
        private System.Windows.Forms.ToolStripMenuItem HTO_BA_PHAT;
        private System.Windows.Forms.ToolStripMenuItem SL_TOAN_CTY;
        private System.Windows.Forms.ToolStripMenuItem TCT_DT;
        private System.Windows.Forms.ToolStripMenuItem TCN_CN;
        private System.Windows.Forms.ToolStripMenuItem TCT_DT_CT;
        private System.Windows.Forms.ToolStripMenuItem XN_HO;
        private System.Windows.Forms.ToolStripMenuItem billĐốiTácbillGốcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Bill_dtac_bill_goc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem VTAI_LOAI_XE;
        private System.Windows.Forms.ToolStripMenuItem VTAI_TEN_XE;
        private System.Windows.Forms.ToolStripMenuItem noi_dong;
        private System.Windows.Forms.ToolStripMenuItem VAN_TAI;
        private System.Windows.Forms.ToolStripMenuItem LX_CHAM_CONG;
        private System.Windows.Forms.ToolStripMenuItem COD_HOAN_UNG;
        private System.Windows.Forms.ToolStripMenuItem BILL_TREO;
        private System.Windows.Forms.ToolStripMenuItem KNAI;
        private System.Windows.Forms.ToolStripMenuItem LOGIN;
        private System.Windows.Forms.ToolStripMenuItem bill_le;
        private System.Windows.Forms.ToolStripMenuItem CHOT_SL;
        private System.Windows.Forms.ToolStripMenuItem cn_phai_tra_cn;
        private System.Windows.Forms.ToolStripMenuItem kho;
        private System.Windows.Forms.ToolStripMenuItem kho_ct_nh;
        private System.Windows.Forms.ToolStripMenuItem điềuHànhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đốiSoátYCKHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhap_kho;
        private System.Windows.Forms.ToolStripMenuItem doanhThuTheoTuyếnPhátToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DT_NV_NHAN;
        private System.Windows.Forms.ToolStripMenuItem doanhThuTheoNVGNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tổngHợpNợKháchHàngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thốngKêTrạngTháiPhátToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem báoCáoThuChiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thanhToánHóaĐơnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nạpTiềnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đốiSoátNạpTiềnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem víToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xácNhậnThanhToánToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thanhToánVíToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem PHAN_BO_CUOC;
        private System.Windows.Forms.ToolStripMenuItem bảngKêTổngHợpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thùLaoĐơnPhátToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hoaHồngĐơnNhậnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem đơnNộiTỉnhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem trạngTháiBillToolStripMenuItem;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private System.Windows.Forms.ToolStripMenuItem phiếuThuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem phiếuChiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sổQuỹToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem côngNợKHTheoThángToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sảnLượngThựcHiệnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem KHOA;
        private System.Windows.Forms.ToolStripMenuItem bưuTáXácNhậnĐiLấyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bưuTáXácNhậnĐãLấyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem thốngKêToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem check_cuoc_dtac;
        private System.Windows.Forms.ToolStripMenuItem vantai_chung;
        private System.Windows.Forms.ToolStripMenuItem khai_bao_so_km;
        private System.Windows.Forms.ToolStripMenuItem van_tai_cuoc_ct;
        private System.Windows.Forms.ToolStripMenuItem báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem báoCáoTrạngTháiKHOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem báoCáoTrạngTháiKẾTOÁNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhânViênKháchHàngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem đóngGóiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kháchHàngNgưngDịchVụToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem báoCáoTrạngTháiGIAOLỖIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bảnĐồXeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chiPhíTheoChuyếnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quậnHuyệnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tổngHợpLạiCướcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zaloToolStripMenuItem;
        public string b_hien_tbao = "K";
        private bool _dangChayTimer = false;
        private bool _coTbaoDonMoi = false;
        private FrmKhungThongBao _frmThongBaoDonMoi = null;
        /// <summary>
        /// Keys compare with OrdinalIgnoreCase, so keys that differ only in letter case, such as
        /// "AB" and "ab", share one entry.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> _lichSuDonMoi = new System.Collections.Generic.Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of steps matters. The culture is set before InitializeComponent so that
        /// localized designer resources load in the chosen language. The dashboard panel is added
        /// after InitializeComponent so it sits on top of the controls the designer created.
        /// </summary>
        public fMain()
        {
            // The session's url value is compared exactly with "en-US". Any other value, including
            // an empty one, leaves the thread's default UI culture unchanged.
            se.se_nsd se_nsd = se.Fse_KTRA();
            if (se_nsd.url == "en-US")
                System.Threading.Thread.CurrentThread.CurrentUICulture =
                    System.Globalization.CultureInfo.GetCultureInfo("en-US");
            InitializeComponent();
            // The title becomes the designer text, then the unit name, a space, a hyphen and the
            // user name. For example, base text "Main " with unit "Unit A" and user "User B" gives
            // "Main Unit A -User B".
            Text = Text + se_nsd.ten_dvi + " ";
            Text = Text + "-" + se_nsd.ten;

            // This callback applies to the whole process. It accepts a server certificate only
            // when SslPolicyErrors is None, so a name mismatch, an untrusted chain or a missing
            // certificate fails the handshake for every ServicePointManager-based connection
            // opened afterwards.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate
                (Object a, System.Security.Cryptography.X509Certificates.X509Certificate b,
                System.Security.Cryptography.X509Certificates.X509Chain c,
                System.Net.Security.SslPolicyErrors d) { return d == System.Net.Security.SslPolicyErrors.None; };
            // Assigning the property replaces the protocol set instead of adding to it. From here
            // on, ServicePointManager connections offer only TLS 1.2, and a server without TLS 1.2
            // fails to connect.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // Hỏi xem đơn vị có đang bật chế độ Dashboard hay không
            string dashboardState = "";
            // Any exception from the lookup is swallowed and treated as an empty answer. The main
            // form still opens, just without the dashboard.
            try
            {
                // Gán Mã Đơn vị vào mảng 1 phần tử.
                object[] dashboard_arg = new object[] { se_nsd.ma_dvi };
                global::COD.apidb.dbsql dashSql = new global::COD.apidb.dbsql();
                // Sends the unit code as the only argument under the name cpn_dashboard_ktra with
                // the "ketnoi" setting. A null reply becomes "" so the check below never has to
                // handle null.
                dashboardState = dashSql.Api_Fds_LKE(dashboard_arg, "cpn_dashboard_ktra", "ketnoi") ?? "";
            }
            catch { dashboardState = ""; }

            // The dashboard turns on when the reply contains ":1" anywhere in its text. An empty
            // reply, or one without that substring, leaves pnlDashboardBg null, and the activation
            // handler is never attached.
            if (!string.IsNullOrEmpty(dashboardState) && dashboardState.Contains(":1"))
            {
                pnlDashboardBg = new System.Windows.Forms.Panel();
                pnlDashboardBg.Dock = System.Windows.Forms.DockStyle.Fill;
                // A light grey-blue backdrop behind the dashboard control.
                pnlDashboardBg.BackColor = System.Drawing.Color.FromArgb(240, 244, 247);

                // Nhúng UserControl DashBoard_quanly
                QuameFen.control.DashBoard_quanly dashControl = new QuameFen.control.DashBoard_quanly();
                // Fill docking lets the dashboard resize with the panel, and the panel in turn
                // resizes with the main form.
                dashControl.Dock = System.Windows.Forms.DockStyle.Fill;
                pnlDashboardBg.Controls.Add(dashControl);

                // Đẩy cục "Backdrop Panel" Nền lên trên cùng của Main Form
                this.Controls.Add(pnlDashboardBg);
                // BringToFront puts the panel above the MDI client area in the z-order. That is
                // why it must be hidden whenever a child form is active, or it would cover the
                // child windows.
                pnlDashboardBg.BringToFront();

                // Xử lý ẩn hiện khi người dùng mở/đóng 1 cửa sổ con bên trong MDI
                this.MdiChildActivate += new System.EventHandler(this.FMain_MdiChildActivate);
            }
        }

        /// <summary>
        /// Runs each time the active MDI child changes, including when the last child closes and
        /// ActiveMdiChild becomes null. It keeps the dashboard visible only while no child window
        /// is in front.
        /// </summary>
        private void FMain_MdiChildActivate(object sender, System.EventArgs e)
        {
            // The panel is null when dashboard mode is off. This handler is attached only when the
            // panel exists, but the check keeps it harmless if it is attached some other way.
            if (pnlDashboardBg != null)
            {
                // Nếu không còn form con nào (Tức ActiveMdiChild == null)
                if (this.ActiveMdiChild == null)
                {
                    // No child is active, so the dashboard is shown again as the empty-state
                    // background.
                    pnlDashboardBg.Visible = true; // Hiển thị lại backdrop màu Dashboard
                    // Raised again because other docked controls may have moved above it while it
                    // was hidden.
                    pnlDashboardBg.BringToFront();
                }
                else
                {
                    // The panel fills the form above the MDI client area, so it must be hidden
                    // while any child is active. Otherwise the child windows would be drawn
                    // underneath it.
                    pnlDashboardBg.Visible = false; // Giấu nó đi đằng sau
                }
            }
        }

        /// <summary>
        /// Imports unit codes from the bundled sheet into ht_ma_dvi. It reads the sheet with
        /// readDataTable, renames its columns by position, and splits the rows into batches of 50.
        /// In each batch it drops rows with an empty code, checks each remaining row, and inserts
        /// it with its own connection. Any exception ends the whole import and is reported through
        /// form.P_LOI. Rows inserted before the failure stay in the table, because no transaction
        /// wraps the loop.
        /// </summary>
        private void đồngBộToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                //đồng bộ mã bưu cục hội sở về MPHAT.TBL_DM
                String[] fname = { "ma", "ten_ct", "stt", "ten", "cap", "bc_chinh", "dc", "dt", "fax", "IP", "tudong",
                                        "dv", "ktbk", "bk5k", "bk10k", "bk15k", "bk20k", "bk31", "bk50", "bkqt", "bk_tt",
                                        "khaigia", "bchuyen", "mabchuyen", "phuong", "quan", "update", "action",
                                        "isrequest", "typechar"
                                   };
                // The workbook path is fixed relative to the executable's folder. The sheet read
                // from it is TBL_DM_BC.
                String s_temp = Application.StartupPath + "\\BC\\KT\\TBL_DM.XLS";
                System.Data.DataTable dt_excel = new System.Data.DataTable();
                // readDataTable loads rows into the empty dt_excel. The sheet's first row supplies
                // the original column headers, which the next loop overwrites.
                readDataTable(s_temp, ref dt_excel, "TBL_DM_BC");
                // Columns are renamed strictly by position: column 0 becomes "ma", column 1
                // becomes "ten_ct", and so on. The sheet must therefore have no more columns than
                // the 30 names in fname, in this order.
                for (int i = 0; i < dt_excel.Columns.Count; i++)
                    dt_excel.Columns[i].ColumnName = fname[i];
                dt_excel.AcceptChanges();

                // Clone copies only the schema. dt serves as a reusable buffer that holds one
                // batch at a time.
                System.Data.DataTable dt = dt_excel.Clone();
                int rows = dt_excel.Rows.Count;
                // round is the count of full 50-row batches, and the loop runs round + 1 times.
                // For 120 rows, round is 2 and the batches are 0–49, 50–99 and 100–119. For
                // exactly 100 rows, the third batch runs from 100 to 100 and is empty.
                double round = Math.Floor((double)rows / (double)50);
                for (int i = 0; i <= round; i++)  //Lay 50 bản ghi moi lan quet           
                {
                    int begin = i * 50;
                    int end = 0;
                    // The last pass always ends at the total row count, so the remainder that does
                    // not fill a batch of 50 is still imported.
                    if (i == round) end = rows;
                    else end = begin + 50;
                    // The buffer is emptied before each batch so rows from the previous batch are
                    // not inserted twice.
                    dt.Rows.Clear();
                    for (int j = begin; j < end; j++)
                    {
                        System.Data.DataRow r = dt.NewRow();
                        for (int c = 0; c < dt_excel.Columns.Count; c++)
                        {
                            // Values are copied column by column into a new row, because a row
                            // that already belongs to dt_excel cannot be added to another table.
                            r[c] = dt_excel.Rows[j][c];
                        }
                        dt.Rows.Add(r);
                    }
                    dt.AcceptChanges();
                    // Rows with an empty code are removed, walking backwards so that each RemoveAt
                    // does not shift the indexes of rows not yet visited.
                    for (int j = dt.Rows.Count - 1; j >= 0; j--)
                    {
                        String s_ma = chuyen.OBJ_S(dt.Rows[j]["ma"]);
                        if (s_ma == "")
                            dt.Rows.RemoveAt(j);
                    }
                    dt.AcceptChanges();

                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        se.se_nsd ts = se.Fse_KTRA();
                        // Every row opens its own connection through Cthuvien.dbsql.Fcn_KNOI. The
                        // using block disposes it once that row's insert finishes.
                        using (System.Data.SqlClient.SqlConnection cnn = Cthuvien.dbsql.Fcn_KNOI())
                        {
                            System.Data.DataRow row = dt.Rows[j];
                            // Values are taken by position: 0 is the code, 1 is the parent code, 3
                            // is the name, 4 is the level and 6 is the address. Apostrophes are
                            // stripped from each value before insert, even though the values are
                            // passed as parameters.
                            String s_ma = chuyen.OBJ_S(row[0]).Replace("'", "");
                            String s_cap = chuyen.OBJ_S(row[4]).Replace("'", "");
                            String s_dc = chuyen.OBJ_S(row[6]).Replace("'", "");
                            String s_ma_ct = chuyen.OBJ_S(row[1]).Replace("'", "");
                            String s_ten = chuyen.OBJ_S(row[3]).Replace("'", "");

                            // A code or parent code of 10 or more characters stops the whole
                            // import. Rows already inserted stay. The index shown is j, the
                            // position within the current batch after blank-code rows were
                            // removed, not the row number in the sheet.
                            if (s_ma.Length >= 10 || s_ma_ct.Length >= 10)
                            {
                                System.Windows.Forms.MessageBox.Show("Sai Ma DVI:" + j + "; " + s_ma);
                                return;
                            }
                            // The level must be empty or a single character. A longer value stops
                            // the import in the same way as the code check above.
                            if (s_cap.Length > 1)
                            {
                                System.Windows.Forms.MessageBox.Show("Sai Cap:" + j + "; " + s_ma + "; " + s_cap);
                                return;
                            }
                            // Only five of the 30 sheet columns are stored. If the database
                            // rejects a row, the error jumps to the outer catch and ends the
                            // import.
                            String update = "insert into ht_ma_dvi(ma,cap,ten,dchi,ma_ct) values(@ma,@cap,@ten,@dchi,@ma_ct)";

                            System.Data.SqlClient.SqlCommand Cmd = new System.Data.SqlClient.SqlCommand();
                            Cmd.CommandText = update;
                            Cmd.CommandType = System.Data.CommandType.Text;
                            Cmd.Parameters.AddWithValue("@ma", s_ma);
                            Cmd.Parameters.AddWithValue("@cap", s_cap);
                            Cmd.Parameters.AddWithValue("@ten", s_ten);
                            Cmd.Parameters.AddWithValue("@dchi", s_dc);
                            Cmd.Parameters.AddWithValue("@ma_ct", s_ma_ct);
                            Cmd.Connection = cnn;
                            // ExecuteNonQuery runs the insert on the connection returned by
                            // Fcn_KNOI. If the connection is not usable, the exception goes to the
                            // outer catch.
                            Cmd.ExecuteNonQuery();
                            cnn.Close();
                        }
                    }
                }
                // This message appears only after every batch finishes without an early return or
                // an exception.
                System.Windows.Forms.MessageBox.Show("Đồng bộ mã bưu cục thành công");
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes to form.P_LOI. This
                // catch also covers failures from reading the Excel file.
                form.P_LOI(ex.ToString());
            }

        }
        /// <summary>
        /// Loads every row of one worksheet into the caller's DataTable through the Jet OLE DB
        /// provider. Rows are added to whatever table the caller passes in, so the caller should
        /// pass an empty table when it wants a fresh read. Errors are rethrown to the caller after
        /// the connection is closed.
        /// </summary>
        public void readDataTable(string s_temp, ref System.Data.DataTable dt, string sSheet)
        {
            // Jet 4.0 with "Excel 8.0" reads the .xls format. HDR=YES treats the first sheet row
            // as column names. IMEX=1 makes columns with mixed types come back as text.
            string connectionString = String.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=YES;IMEX=1""", s_temp);

            // Create the connection object
            System.Data.Common.DbProviderFactory dbFactory = System.Data.Common.DbProviderFactories.GetFactory("System.Data.OleDb");
            // The connection comes from the provider factory registered under "System.Data.OleDb".
            // GetFactory throws if that provider is not registered.
            using (System.Data.Common.DbConnection connection = dbFactory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                using (System.Data.Common.DbCommand command = connection.CreateCommand())
                {
                    try
                    {
                        connection.Open();

                        // A worksheet is addressed as its trimmed name plus "$" inside brackets.
                        // For example, sheet "TBL_DM_BC" becomes [TBL_DM_BC$].
                        command.CommandText = String.Format("SELECT * FROM [{0}$]", sSheet.Trim());

                        System.Data.Common.DbDataReader dr = command.ExecuteReader();
                        // DataTable.Load reads the reader to the end and adds the rows to dt. When
                        // dt has no columns yet, Load also builds the schema from the reader.
                        dt.Load(dr);
                    }
                    catch
                    {
                        // The bare throw rethrows the exception with its original stack trace,
                        // while the finally block still closes the connection.
                        throw;
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
        }

        private void mãNướcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks form2.Ff_MO for an instance by form name and casts the result. A new form is
            // created only when that call returns null, so a form that is already open is reused
            // and brought to the front.
            BP_MA_NUOC bp_ma_nuoc = (BP_MA_NUOC)form2.Ff_MO("BP_MA_NUOC");
            if (bp_ma_nuoc == null) bp_ma_nuoc = new BP_MA_NUOC();
            // Setting MdiParent before Show opens the form as a child inside this window. That
            // raises MdiChildActivate, which hides the dashboard panel.
            bp_ma_nuoc.MdiParent = this;
            bp_ma_nuoc.Show();
            bp_ma_nuoc.Activate();
        }

        private void mãVùngTínhCướcQuốcTếToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same lookup-or-create pattern, here for the international rate-zone form, with
            // the name string matching its type.
            QuameFen.Forms.Ma.BP_MA_VUNG_TINH_CUOC_QT bp_ma_vung_tinh_cuoc_qt = (QuameFen.Forms.Ma.BP_MA_VUNG_TINH_CUOC_QT)form2.Ff_MO("BP_MA_VUNG_TINH_CUOC_QT");
            if (bp_ma_vung_tinh_cuoc_qt == null) bp_ma_vung_tinh_cuoc_qt = new QuameFen.Forms.Ma.BP_MA_VUNG_TINH_CUOC_QT();
            bp_ma_vung_tinh_cuoc_qt.MdiParent = this;
            bp_ma_vung_tinh_cuoc_qt.Show();
            bp_ma_vung_tinh_cuoc_qt.Activate();
        }

        private void phânLoạiNướcTheoChâuLụcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form name passed to Ff_MO must match the type cast here, or the cast fails when
            // Ff_MO returns an instance.
            QuameFen.Forms.Ma.BP_PLOAI_NC_THEO_CHAULUC bp_ploai_nc_theo_chaulu = (QuameFen.Forms.Ma.BP_PLOAI_NC_THEO_CHAULUC)form2.Ff_MO("BP_PLOAI_NC_THEO_CHAULUC");
            if (bp_ploai_nc_theo_chaulu == null) bp_ploai_nc_theo_chaulu = new QuameFen.Forms.Ma.BP_PLOAI_NC_THEO_CHAULUC();
            bp_ploai_nc_theo_chaulu.MdiParent = this;
            bp_ploai_nc_theo_chaulu.Show();
            bp_ploai_nc_theo_chaulu.Activate();
        }

        private void mãĐơnVịToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens HT_ma_dvi, the form over the same unit-code data that the Excel import fills.
            HT_ma_dvi ht_ma_dvi = (HT_ma_dvi)form2.Ff_MO("HT_ma_dvi");
            if (ht_ma_dvi == null) ht_ma_dvi = new HT_ma_dvi();
            ht_ma_dvi.MdiParent = this;
            ht_ma_dvi.Show();
            ht_ma_dvi.Activate();
        }

        private void mãLoạiDịchVụChínhToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same lookup-or-create pattern for BP_MA_LOAI_DV_CHINH. Activate brings it to the
            // front even when it was already open.
            QuameFen.Forms.Ma.BP_MA_LOAI_DV_CHINH bp_ma_loai_dv_chinh = (QuameFen.Forms.Ma.BP_MA_LOAI_DV_CHINH)form2.Ff_MO("BP_MA_LOAI_DV_CHINH");
            if (bp_ma_loai_dv_chinh == null) bp_ma_loai_dv_chinh = new QuameFen.Forms.Ma.BP_MA_LOAI_DV_CHINH();
            bp_ma_loai_dv_chinh.MdiParent = this;
            bp_ma_loai_dv_chinh.Show();
            bp_ma_loai_dv_chinh.Activate();
        }

        private void mãPhươngTiệnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same lookup-or-create pattern for BP_MA_PHUONG_TIEN, docked as an MDI child of
            // this window.
            QuameFen.Forms.Ma.BP_MA_PHUONG_TIEN bp_ma_phuong_tien = (QuameFen.Forms.Ma.BP_MA_PHUONG_TIEN)form2.Ff_MO("BP_MA_PHUONG_TIEN");
            if (bp_ma_phuong_tien == null) bp_ma_phuong_tien = new QuameFen.Forms.Ma.BP_MA_PHUONG_TIEN();
            bp_ma_phuong_tien.MdiParent = this;
            bp_ma_phuong_tien.Show();
            bp_ma_phuong_tien.Activate();
        }

        private void mãCướcTrọnGóiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same lookup-or-create pattern for BP_CUOC_TRON_GOI. Closing it, as the last
            // child, brings the dashboard back through FMain_MdiChildActivate.
            QuameFen.Forms.Ma.BP_CUOC_TRON_GOI bp_ma_cuoc_tron_goi = (QuameFen.Forms.Ma.BP_CUOC_TRON_GOI)form2.Ff_MO("BP_CUOC_TRON_GOI");
            if (bp_ma_cuoc_tron_goi == null) bp_ma_cuoc_tron_goi = new QuameFen.Forms.Ma.BP_CUOC_TRON_GOI();
            bp_ma_cuoc_tron_goi.MdiParent = this;
            bp_ma_cuoc_tron_goi.Show();
            bp_ma_cuoc_tron_goi.Activate();

        }
    }
}
