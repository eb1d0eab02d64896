namespace QuameFen
{
    public partial class fMain_309 : DevComponents.DotNetBar.Office2007Form
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain_309));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.HT_MC = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_TINH = new System.Windows.Forms.ToolStripMenuItem();
            this.MC_HUYEN = new System.Windows.Forms.ToolStripMenuItem();
            this.KVUC = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_NUOC_NGOAI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MA_BCUOC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MA_SP = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_VUNG = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_CUOC_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MA_DV = new System.Windows.Forms.ToolStripMenuItem();
            this.MC_COD = new System.Windows.Forms.ToolStripMenuItem();
            this.VUNG_DV = new System.Windows.Forms.ToolStripMenuItem();
            this.CUOC_DV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.noi_dong = new System.Windows.Forms.ToolStripMenuItem();
            this.VTAI_LOAI_XE = new System.Windows.Forms.ToolStripMenuItem();
            this.VTAI_TEN_XE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.MA_TG = new System.Windows.Forms.ToolStripMenuItem();
            this.KHOA = new System.Windows.Forms.ToolStripMenuItem();
            this.HT_MR = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_PHONG = new System.Windows.Forms.ToolStripMenuItem();
            this.KIEU_QL = new System.Windows.Forms.ToolStripMenuItem();
            this.HT_NSD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.MA_PBKH = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_KH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.GD = new System.Windows.Forms.ToolStripMenuItem();
            this.GD_N = new System.Windows.Forms.ToolStripMenuItem();
            this.bill_le = new System.Windows.Forms.ToolStripMenuItem();
            this.HANG_KHONG = new System.Windows.Forms.ToolStripMenuItem();
            this.LO_TRINH = new System.Windows.Forms.ToolStripMenuItem();
            this.GD_P = new System.Windows.Forms.ToolStripMenuItem();
            this.DC_TGIA = new System.Windows.Forms.ToolStripMenuItem();
            this.DC_PHI = new System.Windows.Forms.ToolStripMenuItem();
            this.KT = new System.Windows.Forms.ToolStripMenuItem();
            this.KT_NKHO = new System.Windows.Forms.ToolStripMenuItem();
            this.SL_DI = new System.Windows.Forms.ToolStripMenuItem();
            this.SL_DEN = new System.Windows.Forms.ToolStripMenuItem();
            this.BILL_HOAN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BKE_TP = new System.Windows.Forms.ToolStripMenuItem();
            this.DB = new System.Windows.Forms.ToolStripMenuItem();
            this.đồngBộToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.THANH_TOAN = new System.Windows.Forms.ToolStripMenuItem();
            this.THANHTOAN = new System.Windows.Forms.ToolStripMenuItem();
            this.CN_NB = new System.Windows.Forms.ToolStripMenuItem();
            this.PHIEU_THU = new System.Windows.Forms.ToolStripMenuItem();
            this.PHIEU_CHI = new System.Windows.Forms.ToolStripMenuItem();
            this.SO_QUY = new System.Windows.Forms.ToolStripMenuItem();
            this.CNKH_THANG = new System.Windows.Forms.ToolStripMenuItem();
            this.DIEU_HANH = new System.Windows.Forms.ToolStripMenuItem();
            this.TI = new System.Windows.Forms.ToolStripMenuItem();
            this.TIM_KIEM = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sảnLượngThựcHiệnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KHIEU_NAI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.KNAI = new System.Windows.Forms.ToolStripMenuItem();
            this.CAP_PHAT = new System.Windows.Forms.ToolStripMenuItem();
            this.CAP_PHAT_MA = new System.Windows.Forms.ToolStripMenuItem();
            this.CAP_PHAT_NH = new System.Windows.Forms.ToolStripMenuItem();
            this.CAP_PHAT_BC = new System.Windows.Forms.ToolStripMenuItem();
            this.HD_QT_CN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.NGAY_TON = new System.Windows.Forms.ToolStripMenuItem();
            this.NGAY_TON_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.IN_BILL = new System.Windows.Forms.ToolStripMenuItem();
            this.teamviewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teamviewer30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraviewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMẫuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HTO_NHAP_BILL = new System.Windows.Forms.ToolStripMenuItem();
            this.HTO_BILL_DTAC = new System.Windows.Forms.ToolStripMenuItem();
            this.HTO_BA_PHAT = new System.Windows.Forms.ToolStripMenuItem();
            this.billĐốiTácbillGốcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Bill_dtac_bill_goc = new System.Windows.Forms.ToolStripMenuItem();
            this.LOGIN = new System.Windows.Forms.ToolStripMenuItem();
            this.BC = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_CT_NGAY = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_CT_KH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NV_NHAN = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NVKD_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.COD = new System.Windows.Forms.ToolStripMenuItem();
            this.BC_CHI_PHI = new System.Windows.Forms.ToolStripMenuItem();
            this.chiPhíTheoTuyếnPhátToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NGAY_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_KH_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.BC_DT_TINH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NV_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NV_KD = new System.Windows.Forms.ToolStripMenuItem();
            this.TH_CD = new System.Windows.Forms.ToolStripMenuItem();
            this.BC_TANG_TRUONG = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_TH_TP = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_TH_NVN = new System.Windows.Forms.ToolStripMenuItem();
            this.TIEN_DO_PHAT = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_TINH_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_KH_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_DTAC_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_TINH_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_KH_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_DTAC_DT = new System.Windows.Forms.ToolStripMenuItem();
            this.TKE_KTHAC = new System.Windows.Forms.ToolStripMenuItem();
            this.SL_KTHAC_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.KTHAC_DI_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.KTHAC_DI_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.KTHAC_DEN_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.KTHAC_DEN_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.HOAN_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.alert1 = new Cthuvien.alert();
            this.alert2 = new Cthuvien.alert();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cpcCcpnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alert1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alert2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HT_MC,
            this.HT_MR,
            this.GD,
            this.KT,
            this.DB,
            this.THANH_TOAN,
            this.TI,
            this.KHIEU_NAI,
            this.CAP_PHAT,
            this.teamviewerToolStripMenuItem,
            this.BC,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(899, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // HT_MC
            // 
            this.HT_MC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MA_TINH,
            this.MC_HUYEN,
            this.KVUC,
            this.MA_NUOC_NGOAI,
            this.toolStripSeparator7,
            this.MA_BCUOC,
            this.toolStripSeparator5,
            this.MA_SP,
            this.MA_VUNG,
            this.MA_CUOC_CT,
            this.toolStripSeparator6,
            this.MA_DV,
            this.VUNG_DV,
            this.CUOC_DV,
            this.toolStripSeparator11,
            this.noi_dong,
            this.VTAI_LOAI_XE,
            this.VTAI_TEN_XE,
            this.toolStripSeparator8,
            this.MA_TG,
            this.KHOA});
            this.HT_MC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HT_MC.Name = "HT_MC";
            this.HT_MC.Size = new System.Drawing.Size(75, 20);
            this.HT_MC.Text = "1.Mã chung";
            this.HT_MC.Visible = false;
            this.HT_MC.Click += new System.EventHandler(this.HT_MC_Click);
            // 
            // MA_TINH
            // 
            this.MA_TINH.Name = "MA_TINH";
            this.MA_TINH.Size = new System.Drawing.Size(180, 22);
            this.MA_TINH.Text = "Mã tỉnh";
            this.MA_TINH.Click += new System.EventHandler(this.MA_TINH_Click);
            // 
            // MC_HUYEN
            // 
            this.MC_HUYEN.Name = "MC_HUYEN";
            this.MC_HUYEN.Size = new System.Drawing.Size(180, 22);
            this.MC_HUYEN.Text = "Huyện";
            this.MC_HUYEN.Click += new System.EventHandler(this.MC_HUYEN_Click);
            // 
            // KVUC
            // 
            this.KVUC.Name = "KVUC";
            this.KVUC.Size = new System.Drawing.Size(180, 22);
            this.KVUC.Text = "Khu vực";
            this.KVUC.Click += new System.EventHandler(this.KVUC_Click);
            // 
            // MA_NUOC_NGOAI
            // 
            this.MA_NUOC_NGOAI.Name = "MA_NUOC_NGOAI";
            this.MA_NUOC_NGOAI.Size = new System.Drawing.Size(180, 22);
            this.MA_NUOC_NGOAI.Text = "Mã nước";
            this.MA_NUOC_NGOAI.Click += new System.EventHandler(this.MA_NUOC);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(177, 6);
            // 
            // MA_BCUOC
            // 
            this.MA_BCUOC.Name = "MA_BCUOC";
            this.MA_BCUOC.Size = new System.Drawing.Size(180, 22);
            this.MA_BCUOC.Text = "Mã bảng cước";
            this.MA_BCUOC.Click += new System.EventHandler(this.MA_BCUOC_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(177, 6);
            // 
            // MA_SP
            // 
            this.MA_SP.Name = "MA_SP";
            this.MA_SP.Size = new System.Drawing.Size(180, 22);
            this.MA_SP.Text = "Mã sản phẩm";
            this.MA_SP.Click += new System.EventHandler(this.MA_SP_Click);
            // 
            // MA_VUNG
            // 
            this.MA_VUNG.Name = "MA_VUNG";
            this.MA_VUNG.Size = new System.Drawing.Size(180, 22);
            this.MA_VUNG.Text = "Vùng sản phẩm";
            this.MA_VUNG.Click += new System.EventHandler(this.MA_VUNG_Click);
            // 
            // MA_CUOC_CT
            // 
            this.MA_CUOC_CT.Name = "MA_CUOC_CT";
            this.MA_CUOC_CT.Size = new System.Drawing.Size(180, 22);
            this.MA_CUOC_CT.Text = "Cước sản phẩm";
            this.MA_CUOC_CT.Click += new System.EventHandler(this.MA_CUOC_CT_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(177, 6);
            // 
            // MA_DV
            // 
            this.MA_DV.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MC_COD});
            this.MA_DV.Name = "MA_DV";
            this.MA_DV.Size = new System.Drawing.Size(180, 22);
            this.MA_DV.Text = "Mã dịch vụ";
            this.MA_DV.Click += new System.EventHandler(this.MA_DV_Click);
            // 
            // MC_COD
            // 
            this.MC_COD.Name = "MC_COD";
            this.MC_COD.Size = new System.Drawing.Size(96, 22);
            this.MC_COD.Text = "COD";
            this.MC_COD.Click += new System.EventHandler(this.MC_COD_Click);
            // 
            // VUNG_DV
            // 
            this.VUNG_DV.Name = "VUNG_DV";
            this.VUNG_DV.Size = new System.Drawing.Size(180, 22);
            this.VUNG_DV.Text = "Vùng dịch vụ";
            this.VUNG_DV.Click += new System.EventHandler(this.VUNG_DV_Click);
            // 
            // CUOC_DV
            // 
            this.CUOC_DV.Name = "CUOC_DV";
            this.CUOC_DV.Size = new System.Drawing.Size(180, 22);
            this.CUOC_DV.Text = "Cước dịch vụ";
            this.CUOC_DV.Click += new System.EventHandler(this.CUOC_DV_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(177, 6);
            // 
            // noi_dong
            // 
            this.noi_dong.Name = "noi_dong";
            this.noi_dong.Size = new System.Drawing.Size(180, 22);
            this.noi_dong.Text = "Nơi đóng hàng";
            this.noi_dong.Visible = false;
            this.noi_dong.Click += new System.EventHandler(this.noi_dong_Click);
            // 
            // VTAI_LOAI_XE
            // 
            this.VTAI_LOAI_XE.Name = "VTAI_LOAI_XE";
            this.VTAI_LOAI_XE.Size = new System.Drawing.Size(180, 22);
            this.VTAI_LOAI_XE.Text = "Loại trọng tải";
            this.VTAI_LOAI_XE.Visible = false;
            this.VTAI_LOAI_XE.Click += new System.EventHandler(this.VTAI_LOAI_XE_Click);
            // 
            // VTAI_TEN_XE
            // 
            this.VTAI_TEN_XE.Name = "VTAI_TEN_XE";
            this.VTAI_TEN_XE.Size = new System.Drawing.Size(180, 22);
            this.VTAI_TEN_XE.Text = "Tên xe";
            this.VTAI_TEN_XE.Visible = false;
            this.VTAI_TEN_XE.Click += new System.EventHandler(this.VTAI_TEN_XE_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(177, 6);
            // 
            // MA_TG
            // 
            this.MA_TG.Name = "MA_TG";
            this.MA_TG.Size = new System.Drawing.Size(180, 22);
            this.MA_TG.Text = "Tỷ giá";
            this.MA_TG.Click += new System.EventHandler(this.MA_TG_Click);
            // 
            // KHOA
            // 
            this.KHOA.Name = "KHOA";
            this.KHOA.Size = new System.Drawing.Size(180, 22);
            this.KHOA.Text = "Khóa số liệu";
            this.KHOA.Click += new System.EventHandler(this.KHOA_Click);
            // 
            // HT_MR
            // 
            this.HT_MR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MA_PHONG,
            this.KIEU_QL,
            this.HT_NSD,
            this.toolStripSeparator10,
            this.toolStripSeparator9,
            this.MA_PBKH,
            this.MA_KH,
            this.toolStripSeparator1});
            this.HT_MR.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HT_MR.Name = "HT_MR";
            this.HT_MR.Size = new System.Drawing.Size(70, 20);
            this.HT_MR.Text = "2.Mã riêng";
            this.HT_MR.Visible = false;
            // 
            // MA_PHONG
            // 
            this.MA_PHONG.Name = "MA_PHONG";
            this.MA_PHONG.Size = new System.Drawing.Size(183, 22);
            this.MA_PHONG.Text = "Mã phòng";
            this.MA_PHONG.Click += new System.EventHandler(this.MA_PHONG_Click);
            // 
            // KIEU_QL
            // 
            this.KIEU_QL.Enabled = false;
            this.KIEU_QL.Name = "KIEU_QL";
            this.KIEU_QL.Size = new System.Drawing.Size(183, 22);
            this.KIEU_QL.Text = "Kiểu quản lý";
            this.KIEU_QL.Visible = false;
            this.KIEU_QL.Click += new System.EventHandler(this.KIEU_QL_Click);
            // 
            // HT_NSD
            // 
            this.HT_NSD.Name = "HT_NSD";
            this.HT_NSD.Size = new System.Drawing.Size(183, 22);
            this.HT_NSD.Text = "NSD";
            this.HT_NSD.Click += new System.EventHandler(this.HT_NSD_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(180, 6);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(180, 6);
            // 
            // MA_PBKH
            // 
            this.MA_PBKH.Name = "MA_PBKH";
            this.MA_PBKH.Size = new System.Drawing.Size(183, 22);
            this.MA_PBKH.Text = "Phòng ban khách hàng";
            this.MA_PBKH.Click += new System.EventHandler(this.MA_PBKH_Click);
            // 
            // MA_KH
            // 
            this.MA_KH.Name = "MA_KH";
            this.MA_KH.Size = new System.Drawing.Size(183, 22);
            this.MA_KH.Text = "Khách hàng";
            this.MA_KH.Click += new System.EventHandler(this.MA_KH_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // GD
            // 
            this.GD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GD_N,
            this.bill_le,
            this.HANG_KHONG,
            this.LO_TRINH,
            this.GD_P,
            this.DC_TGIA,
            this.DC_PHI});
            this.GD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GD.Name = "GD";
            this.GD.Size = new System.Drawing.Size(72, 20);
            this.GD.Text = "3.Giao dịch";
            this.GD.Visible = false;
            this.GD.Click += new System.EventHandler(this.GD_Click);
            // 
            // GD_N
            // 
            this.GD_N.Name = "GD_N";
            this.GD_N.Size = new System.Drawing.Size(180, 22);
            this.GD_N.Text = "Nhập kho";
            this.GD_N.Click += new System.EventHandler(this.GD_N_Click);
            // 
            // bill_le
            // 
            this.bill_le.Name = "bill_le";
            this.bill_le.Size = new System.Drawing.Size(180, 22);
            this.bill_le.Text = "Nhập bill lẻ";
            this.bill_le.Visible = false;
            this.bill_le.Click += new System.EventHandler(this.bill_le_Click);
            // 
            // HANG_KHONG
            // 
            this.HANG_KHONG.Name = "HANG_KHONG";
            this.HANG_KHONG.Size = new System.Drawing.Size(180, 22);
            this.HANG_KHONG.Text = "Hàng hóa";
            this.HANG_KHONG.Visible = false;
            this.HANG_KHONG.Click += new System.EventHandler(this.HANG_KHONG_Click);
            // 
            // LO_TRINH
            // 
            this.LO_TRINH.Name = "LO_TRINH";
            this.LO_TRINH.Size = new System.Drawing.Size(180, 22);
            this.LO_TRINH.Text = "Lộ trình";
            this.LO_TRINH.Visible = false;
            this.LO_TRINH.Click += new System.EventHandler(this.LO_TRINH_Click);
            // 
            // GD_P
            // 
            this.GD_P.Name = "GD_P";
            this.GD_P.Size = new System.Drawing.Size(180, 22);
            this.GD_P.Text = "Báo phát";
            this.GD_P.Click += new System.EventHandler(this.GD_P_Click);
            // 
            // DC_TGIA
            // 
            this.DC_TGIA.Name = "DC_TGIA";
            this.DC_TGIA.Size = new System.Drawing.Size(180, 22);
            this.DC_TGIA.Text = "Điều chỉnh tỷ giá";
            this.DC_TGIA.Visible = false;
            this.DC_TGIA.Click += new System.EventHandler(this.DC_TGIA_Click);
            // 
            // DC_PHI
            // 
            this.DC_PHI.Name = "DC_PHI";
            this.DC_PHI.Size = new System.Drawing.Size(180, 22);
            this.DC_PHI.Text = "Điều chỉnh phí";
            this.DC_PHI.Visible = false;
            this.DC_PHI.Click += new System.EventHandler(this.DC_PHI_Click);
            // 
            // KT
            // 
            this.KT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.KT_NKHO,
            this.SL_DI,
            this.SL_DEN,
            this.BILL_HOAN,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.toolStripSeparator4,
            this.BKE_TP});
            this.KT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KT.Name = "KT";
            this.KT.Size = new System.Drawing.Size(73, 20);
            this.KT.Text = "4.Khai thác";
            this.KT.Visible = false;
            this.KT.Click += new System.EventHandler(this.KT_Click);
            // 
            // KT_NKHO
            // 
            this.KT_NKHO.Name = "KT_NKHO";
            this.KT_NKHO.Size = new System.Drawing.Size(180, 22);
            this.KT_NKHO.Text = "Nhập kho";
            this.KT_NKHO.Click += new System.EventHandler(this.KT_NKHO_Click);
            // 
            // SL_DI
            // 
            this.SL_DI.Name = "SL_DI";
            this.SL_DI.Size = new System.Drawing.Size(180, 22);
            this.SL_DI.Text = "Chi nhánh đến";
            this.SL_DI.Click += new System.EventHandler(this.SL_DI_Click);
            // 
            // SL_DEN
            // 
            this.SL_DEN.Name = "SL_DEN";
            this.SL_DEN.Size = new System.Drawing.Size(180, 22);
            this.SL_DEN.Text = "Đóng bảng kê đi";
            this.SL_DEN.Click += new System.EventHandler(this.SL_DEN_Click);
            // 
            // BILL_HOAN
            // 
            this.BILL_HOAN.Name = "BILL_HOAN";
            this.BILL_HOAN.Size = new System.Drawing.Size(180, 22);
            this.BILL_HOAN.Text = "Bill không phát được";
            this.BILL_HOAN.Click += new System.EventHandler(this.BILL_HOAN_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
            this.toolStripSeparator4.Visible = false;
            // 
            // BKE_TP
            // 
            this.BKE_TP.Name = "BKE_TP";
            this.BKE_TP.Size = new System.Drawing.Size(180, 22);
            this.BKE_TP.Text = "Bảng kê tuyến phát";
            this.BKE_TP.Click += new System.EventHandler(this.BK_DTAC_Click);
            // 
            // DB
            // 
            this.DB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đồngBộToolStripMenuItem});
            this.DB.Enabled = false;
            this.DB.Name = "DB";
            this.DB.Size = new System.Drawing.Size(54, 20);
            this.DB.Text = "Số liệu";
            this.DB.Visible = false;
            this.DB.Click += new System.EventHandler(this.DB_Click);
            // 
            // đồngBộToolStripMenuItem
            // 
            this.đồngBộToolStripMenuItem.Name = "đồngBộToolStripMenuItem";
            this.đồngBộToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.đồngBộToolStripMenuItem.Text = "Đồng bộ bộ mã";
            this.đồngBộToolStripMenuItem.Click += new System.EventHandler(this.đồngBộToolStripMenuItem1_Click);
            // 
            // THANH_TOAN
            // 
            this.THANH_TOAN.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.THANHTOAN,
            this.CN_NB,
            this.SO_QUY,
            this.CNKH_THANG,
            this.DIEU_HANH});
            this.THANH_TOAN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.THANH_TOAN.Name = "THANH_TOAN";
            this.THANH_TOAN.Size = new System.Drawing.Size(69, 20);
            this.THANH_TOAN.Text = "5.Công nợ";
            this.THANH_TOAN.Visible = false;
            this.THANH_TOAN.Click += new System.EventHandler(this.THANH_TOAN_Click);
            // 
            // THANHTOAN
            // 
            this.THANHTOAN.Name = "THANHTOAN";
            this.THANHTOAN.Size = new System.Drawing.Size(243, 22);
            this.THANHTOAN.Text = "Thanh toán ";
            this.THANHTOAN.Click += new System.EventHandler(this.THANHTOAN_Click);
            // 
            // CN_NB
            // 
            this.CN_NB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PHIEU_THU,
            this.PHIEU_CHI});
            this.CN_NB.Name = "CN_NB";
            this.CN_NB.Size = new System.Drawing.Size(243, 22);
            this.CN_NB.Text = "Quỹ";
            this.CN_NB.Click += new System.EventHandler(this.CN_NB_Click);
            // 
            // PHIEU_THU
            // 
            this.PHIEU_THU.Name = "PHIEU_THU";
            this.PHIEU_THU.Size = new System.Drawing.Size(119, 22);
            this.PHIEU_THU.Text = "Phiếu thu";
            this.PHIEU_THU.Click += new System.EventHandler(this.phiếuThuToolStripMenuItem_Click);
            // 
            // PHIEU_CHI
            // 
            this.PHIEU_CHI.Name = "PHIEU_CHI";
            this.PHIEU_CHI.Size = new System.Drawing.Size(119, 22);
            this.PHIEU_CHI.Text = "Phiếu chi";
            this.PHIEU_CHI.Click += new System.EventHandler(this.phiếuChiToolStripMenuItem_Click);
            // 
            // SO_QUY
            // 
            this.SO_QUY.Name = "SO_QUY";
            this.SO_QUY.Size = new System.Drawing.Size(243, 22);
            this.SO_QUY.Text = "Sổ quỹ";
            this.SO_QUY.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // CNKH_THANG
            // 
            this.CNKH_THANG.Name = "CNKH_THANG";
            this.CNKH_THANG.Size = new System.Drawing.Size(243, 22);
            this.CNKH_THANG.Text = "Công nợ tổng hợp theo khách hàng";
            this.CNKH_THANG.Click += new System.EventHandler(this.toolStripMenuItem2_Click_1);
            // 
            // DIEU_HANH
            // 
            this.DIEU_HANH.Name = "DIEU_HANH";
            this.DIEU_HANH.Size = new System.Drawing.Size(243, 22);
            this.DIEU_HANH.Text = "BC trạng thái bưu phẩm toàn bộ";
            this.DIEU_HANH.Click += new System.EventHandler(this.bCToolStripMenuItem_Click);
            // 
            // TI
            // 
            this.TI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TIM_KIEM,
            this.sMSToolStripMenuItem});
            this.TI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TI.Name = "TI";
            this.TI.Size = new System.Drawing.Size(65, 20);
            this.TI.Text = "6.Tiện ích";
            this.TI.Visible = false;
            // 
            // TIM_KIEM
            // 
            this.TIM_KIEM.Name = "TIM_KIEM";
            this.TIM_KIEM.Size = new System.Drawing.Size(180, 22);
            this.TIM_KIEM.Text = "Tìm kiếm";
            this.TIM_KIEM.Click += new System.EventHandler(this.TIM_KIEM_Click);
            // 
            // sMSToolStripMenuItem
            // 
            this.sMSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sảnLượngThựcHiệnToolStripMenuItem});
            this.sMSToolStripMenuItem.Name = "sMSToolStripMenuItem";
            this.sMSToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sMSToolStripMenuItem.Text = "SMS";
            this.sMSToolStripMenuItem.Click += new System.EventHandler(this.sMSToolStripMenuItem_Click);
            // 
            // sảnLượngThựcHiệnToolStripMenuItem
            // 
            this.sảnLượngThựcHiệnToolStripMenuItem.Name = "sảnLượngThựcHiệnToolStripMenuItem";
            this.sảnLượngThựcHiệnToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.sảnLượngThựcHiệnToolStripMenuItem.Text = "Sản lượng thực hiện";
            this.sảnLượngThựcHiệnToolStripMenuItem.Click += new System.EventHandler(this.sảnLượngThựcHiệnToolStripMenuItem_Click);
            // 
            // KHIEU_NAI
            // 
            this.KHIEU_NAI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.KNAI});
            this.KHIEU_NAI.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KHIEU_NAI.Name = "KHIEU_NAI";
            this.KHIEU_NAI.Size = new System.Drawing.Size(74, 20);
            this.KHIEU_NAI.Text = "7.Khiếu nại";
            this.KHIEU_NAI.Visible = false;
            this.KHIEU_NAI.Click += new System.EventHandler(this.KHIEU_NAI_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem7.Text = "Lịch sử sửa bill";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // KNAI
            // 
            this.KNAI.Name = "KNAI";
            this.KNAI.Size = new System.Drawing.Size(180, 22);
            this.KNAI.Text = "Báo cáo";
            this.KNAI.Click += new System.EventHandler(this.KNAI_Click);
            // 
            // CAP_PHAT
            // 
            this.CAP_PHAT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CAP_PHAT_MA,
            this.CAP_PHAT_NH,
            this.CAP_PHAT_BC,
            this.IN_BILL});
            this.CAP_PHAT.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.CAP_PHAT.Name = "CAP_PHAT";
            this.CAP_PHAT.Size = new System.Drawing.Size(91, 20);
            this.CAP_PHAT.Text = "8.Cấp phát bill";
            this.CAP_PHAT.Visible = false;
            // 
            // CAP_PHAT_MA
            // 
            this.CAP_PHAT_MA.Name = "CAP_PHAT_MA";
            this.CAP_PHAT_MA.Size = new System.Drawing.Size(180, 22);
            this.CAP_PHAT_MA.Text = "Mã bill";
            this.CAP_PHAT_MA.Click += new System.EventHandler(this.CAP_PHAT_MA_Click);
            // 
            // CAP_PHAT_NH
            // 
            this.CAP_PHAT_NH.Name = "CAP_PHAT_NH";
            this.CAP_PHAT_NH.Size = new System.Drawing.Size(180, 22);
            this.CAP_PHAT_NH.Text = "Nhập chứng từ";
            this.CAP_PHAT_NH.Click += new System.EventHandler(this.CAP_PHAT_NH_Click);
            // 
            // CAP_PHAT_BC
            // 
            this.CAP_PHAT_BC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HD_QT_CN,
            this.toolStripMenuItem3,
            this.NGAY_TON,
            this.NGAY_TON_CT});
            this.CAP_PHAT_BC.Name = "CAP_PHAT_BC";
            this.CAP_PHAT_BC.Size = new System.Drawing.Size(180, 22);
            this.CAP_PHAT_BC.Text = "Báo cáo";
            // 
            // HD_QT_CN
            // 
            this.HD_QT_CN.Name = "HD_QT_CN";
            this.HD_QT_CN.Size = new System.Drawing.Size(242, 22);
            this.HD_QT_CN.Text = "Tình hình sử dụng";
            this.HD_QT_CN.Click += new System.EventHandler(this.HD_QT_CN_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(242, 22);
            this.toolStripMenuItem3.Text = "Tình hình sử dụng theo khách hàng";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click_1);
            // 
            // NGAY_TON
            // 
            this.NGAY_TON.Name = "NGAY_TON";
            this.NGAY_TON.Size = new System.Drawing.Size(242, 22);
            this.NGAY_TON.Text = "Tồn bill theo số ngày ";
            this.NGAY_TON.Click += new System.EventHandler(this.NGAY_TON_Click);
            // 
            // NGAY_TON_CT
            // 
            this.NGAY_TON_CT.Name = "NGAY_TON_CT";
            this.NGAY_TON_CT.Size = new System.Drawing.Size(242, 22);
            this.NGAY_TON_CT.Text = "Tồn bill theo số ngày chi tiết";
            this.NGAY_TON_CT.Click += new System.EventHandler(this.NGAY_TON_CT_Click);
            // 
            // IN_BILL
            // 
            this.IN_BILL.Name = "IN_BILL";
            this.IN_BILL.Size = new System.Drawing.Size(180, 22);
            this.IN_BILL.Text = "In bill";
            this.IN_BILL.Click += new System.EventHandler(this.IN_BILL_Click);
            // 
            // teamviewerToolStripMenuItem
            // 
            this.teamviewerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.teamviewer30ToolStripMenuItem,
            this.ultraviewerToolStripMenuItem,
            this.fileMẫuToolStripMenuItem,
            this.Bill_dtac_bill_goc,
            this.LOGIN});
            this.teamviewerToolStripMenuItem.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.teamviewerToolStripMenuItem.Name = "teamviewerToolStripMenuItem";
            this.teamviewerToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.teamviewerToolStripMenuItem.Text = "1.Tiện ích";
            this.teamviewerToolStripMenuItem.Click += new System.EventHandler(this.teamviewerToolStripMenuItem_Click);
            // 
            // teamviewer30ToolStripMenuItem
            // 
            this.teamviewer30ToolStripMenuItem.Name = "teamviewer30ToolStripMenuItem";
            this.teamviewer30ToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.teamviewer30ToolStripMenuItem.Text = "1.Teamviewer 3.0";
            this.teamviewer30ToolStripMenuItem.Click += new System.EventHandler(this.teamviewer30ToolStripMenuItem_Click);
            // 
            // ultraviewerToolStripMenuItem
            // 
            this.ultraviewerToolStripMenuItem.Name = "ultraviewerToolStripMenuItem";
            this.ultraviewerToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.ultraviewerToolStripMenuItem.Text = "2.Ultraviewer";
            this.ultraviewerToolStripMenuItem.Click += new System.EventHandler(this.ultraviewerToolStripMenuItem_Click);
            // 
            // fileMẫuToolStripMenuItem
            // 
            this.fileMẫuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HTO_NHAP_BILL,
            this.HTO_BILL_DTAC,
            this.HTO_BA_PHAT,
            this.billĐốiTácbillGốcToolStripMenuItem});
            this.fileMẫuToolStripMenuItem.Name = "fileMẫuToolStripMenuItem";
            this.fileMẫuToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.fileMẫuToolStripMenuItem.Text = "3.File mẫu";
            // 
            // HTO_NHAP_BILL
            // 
            this.HTO_NHAP_BILL.Name = "HTO_NHAP_BILL";
            this.HTO_NHAP_BILL.Size = new System.Drawing.Size(185, 22);
            this.HTO_NHAP_BILL.Text = "3.1 Nhập bill";
            this.HTO_NHAP_BILL.Click += new System.EventHandler(this.HTO_NHAP_BILL_Click);
            // 
            // HTO_BILL_DTAC
            // 
            this.HTO_BILL_DTAC.Name = "HTO_BILL_DTAC";
            this.HTO_BILL_DTAC.Size = new System.Drawing.Size(185, 22);
            this.HTO_BILL_DTAC.Text = "3.2 Bổ sung bill đối tác";
            this.HTO_BILL_DTAC.Click += new System.EventHandler(this.HTO_BILL_DTAC_Click);
            // 
            // HTO_BA_PHAT
            // 
            this.HTO_BA_PHAT.Name = "HTO_BA_PHAT";
            this.HTO_BA_PHAT.Size = new System.Drawing.Size(185, 22);
            this.HTO_BA_PHAT.Text = "3.3 Báo phát ";
            this.HTO_BA_PHAT.Click += new System.EventHandler(this.HTO_BA_PHAT_Click);
            // 
            // billĐốiTácbillGốcToolStripMenuItem
            // 
            this.billĐốiTácbillGốcToolStripMenuItem.Name = "billĐốiTácbillGốcToolStripMenuItem";
            this.billĐốiTácbillGốcToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.billĐốiTácbillGốcToolStripMenuItem.Text = "3.4 Bill đối tác -bill gốc";
            this.billĐốiTácbillGốcToolStripMenuItem.Click += new System.EventHandler(this.billĐốiTácbillGốcToolStripMenuItem_Click);
            // 
            // Bill_dtac_bill_goc
            // 
            this.Bill_dtac_bill_goc.Name = "Bill_dtac_bill_goc";
            this.Bill_dtac_bill_goc.Size = new System.Drawing.Size(225, 22);
            this.Bill_dtac_bill_goc.Text = "4. Phân tích bill đối tác -bill gốc";
            this.Bill_dtac_bill_goc.Click += new System.EventHandler(this.Bill_dtac_bill_goc_Click);
            // 
            // LOGIN
            // 
            this.LOGIN.Name = "LOGIN";
            this.LOGIN.Size = new System.Drawing.Size(225, 22);
            this.LOGIN.Text = "5. Đăng nhập lại";
            this.LOGIN.Click += new System.EventHandler(this.LOGIN_Click);
            // 
            // BC
            // 
            this.BC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DT_CT,
            this.BC_CHI_PHI,
            this.DT_TH,
            this.TIEN_DO_PHAT,
            this.TKE_KTHAC});
            this.BC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC.Name = "BC";
            this.BC.Size = new System.Drawing.Size(73, 20);
            this.BC.Text = "10.Báo cáo";
            this.BC.Visible = false;
            this.BC.Click += new System.EventHandler(this.BC_Click);
            // 
            // DT_CT
            // 
            this.DT_CT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DT_CT_NGAY,
            this.DT_CT_KH,
            this.DT_NV_NHAN,
            this.DT_NVKD_CT,
            this.COD});
            this.DT_CT.Name = "DT_CT";
            this.DT_CT.Size = new System.Drawing.Size(183, 22);
            this.DT_CT.Text = "1.Doanh Thu chi tiết";
            // 
            // DT_CT_NGAY
            // 
            this.DT_CT_NGAY.Name = "DT_CT_NGAY";
            this.DT_CT_NGAY.Size = new System.Drawing.Size(248, 22);
            this.DT_CT_NGAY.Text = "1.1 Doanh thu chi tiết theo ngày";
            this.DT_CT_NGAY.Click += new System.EventHandler(this.DT_CT_NGAY_Click);
            // 
            // DT_CT_KH
            // 
            this.DT_CT_KH.Name = "DT_CT_KH";
            this.DT_CT_KH.Size = new System.Drawing.Size(248, 22);
            this.DT_CT_KH.Text = "1.2 Doanh thu theo khách hàng";
            this.DT_CT_KH.Click += new System.EventHandler(this.DT_CT_KH_Click);
            // 
            // DT_NV_NHAN
            // 
            this.DT_NV_NHAN.Name = "DT_NV_NHAN";
            this.DT_NV_NHAN.Size = new System.Drawing.Size(248, 22);
            this.DT_NV_NHAN.Text = "1.3 Doanh thu nhân viên nhận";
            this.DT_NV_NHAN.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // DT_NVKD_CT
            // 
            this.DT_NVKD_CT.Name = "DT_NVKD_CT";
            this.DT_NVKD_CT.Size = new System.Drawing.Size(248, 22);
            this.DT_NVKD_CT.Text = "1.4 Doanh thu nhân viên kinh doanh";
            this.DT_NVKD_CT.Click += new System.EventHandler(this.DT_NVKD_CT_Click);
            // 
            // COD
            // 
            this.COD.Name = "COD";
            this.COD.Size = new System.Drawing.Size(248, 22);
            this.COD.Text = "1.5 COD";
            this.COD.Click += new System.EventHandler(this.COD_Click);
            // 
            // BC_CHI_PHI
            // 
            this.BC_CHI_PHI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chiPhíTheoTuyếnPhátToolStripMenuItem});
            this.BC_CHI_PHI.Name = "BC_CHI_PHI";
            this.BC_CHI_PHI.Size = new System.Drawing.Size(183, 22);
            this.BC_CHI_PHI.Text = "2. Chi phí";
            // 
            // chiPhíTheoTuyếnPhátToolStripMenuItem
            // 
            this.chiPhíTheoTuyếnPhátToolStripMenuItem.Name = "chiPhíTheoTuyếnPhátToolStripMenuItem";
            this.chiPhíTheoTuyếnPhátToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.chiPhíTheoTuyếnPhátToolStripMenuItem.Text = "2.1 Chi phí theo tuyến phát";
            this.chiPhíTheoTuyếnPhátToolStripMenuItem.Click += new System.EventHandler(this.CP_DTAC_CT_Click);
            // 
            // DT_TH
            // 
            this.DT_TH.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DT_NGAY_TH,
            this.DT_KH_TH,
            this.BC_DT_TINH,
            this.DT_NV_TH,
            this.DT_NV_KD,
            this.TH_CD,
            this.BC_TANG_TRUONG,
            this.DT_TH_TP,
            this.DT_TH_NVN});
            this.DT_TH.Name = "DT_TH";
            this.DT_TH.Size = new System.Drawing.Size(183, 22);
            this.DT_TH.Text = "3. Doanh thu tổng hợp";
            this.DT_TH.Click += new System.EventHandler(this.tổngHợpToolStripMenuItem_Click);
            // 
            // DT_NGAY_TH
            // 
            this.DT_NGAY_TH.Name = "DT_NGAY_TH";
            this.DT_NGAY_TH.Size = new System.Drawing.Size(245, 22);
            this.DT_NGAY_TH.Text = "3.1. Doanh thu theo ngày, tháng";
            this.DT_NGAY_TH.Click += new System.EventHandler(this.DT_NGAY_TH_Click);
            // 
            // DT_KH_TH
            // 
            this.DT_KH_TH.Name = "DT_KH_TH";
            this.DT_KH_TH.Size = new System.Drawing.Size(245, 22);
            this.DT_KH_TH.Text = "3.2.Doanh thu theo khách hàng";
            this.DT_KH_TH.Click += new System.EventHandler(this.DT_KH_TH_Click);
            // 
            // BC_DT_TINH
            // 
            this.BC_DT_TINH.Name = "BC_DT_TINH";
            this.BC_DT_TINH.Size = new System.Drawing.Size(245, 22);
            this.BC_DT_TINH.Text = "3.3 Doanh thu theo tỉnh";
            this.BC_DT_TINH.Click += new System.EventHandler(this.BC_DT_TINH_Click);
            // 
            // DT_NV_TH
            // 
            this.DT_NV_TH.Name = "DT_NV_TH";
            this.DT_NV_TH.Size = new System.Drawing.Size(245, 22);
            this.DT_NV_TH.Text = "3.4. Doanh thu theo nghiệp vụ";
            this.DT_NV_TH.Click += new System.EventHandler(this.DT_NV_TH_Click);
            // 
            // DT_NV_KD
            // 
            this.DT_NV_KD.Name = "DT_NV_KD";
            this.DT_NV_KD.Size = new System.Drawing.Size(245, 22);
            this.DT_NV_KD.Text = "3.5 Doanh thu theo NVKD";
            this.DT_NV_KD.Click += new System.EventHandler(this.DT_NV_KD_Click);
            // 
            // TH_CD
            // 
            this.TH_CD.Name = "TH_CD";
            this.TH_CD.Size = new System.Drawing.Size(245, 22);
            this.TH_CD.Text = "3.6 Tổng hợp từ cấp dưới";
            this.TH_CD.Click += new System.EventHandler(this.TH_CD_Click);
            // 
            // BC_TANG_TRUONG
            // 
            this.BC_TANG_TRUONG.Name = "BC_TANG_TRUONG";
            this.BC_TANG_TRUONG.Size = new System.Drawing.Size(245, 22);
            this.BC_TANG_TRUONG.Text = "3.7. Tăng trưởng doanh thu";
            this.BC_TANG_TRUONG.Click += new System.EventHandler(this.BC_TANG_TRUONG_Click);
            // 
            // DT_TH_TP
            // 
            this.DT_TH_TP.Name = "DT_TH_TP";
            this.DT_TH_TP.Size = new System.Drawing.Size(245, 22);
            this.DT_TH_TP.Text = "3.8. Doanh thu theo tuyến phát";
            this.DT_TH_TP.Click += new System.EventHandler(this.doanhThuTheoTuyếnPhátToolStripMenuItem_Click);
            // 
            // DT_TH_NVN
            // 
            this.DT_TH_NVN.Name = "DT_TH_NVN";
            this.DT_TH_NVN.Size = new System.Drawing.Size(245, 22);
            this.DT_TH_NVN.Text = "3.9 Doanh thu theo nhân viên nhận";
            this.DT_TH_NVN.Click += new System.EventHandler(this.doanhThuTheoNVGNToolStripMenuItem_Click);
            // 
            // TIEN_DO_PHAT
            // 
            this.TIEN_DO_PHAT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BPHAT_TINH_TH,
            this.BPHAT_KH_TH,
            this.BPHAT_DTAC_TH,
            this.BPHAT_TINH_CT,
            this.BPHAT_KH_CT,
            this.BPHAT_DTAC_DT});
            this.TIEN_DO_PHAT.Name = "TIEN_DO_PHAT";
            this.TIEN_DO_PHAT.Size = new System.Drawing.Size(183, 22);
            this.TIEN_DO_PHAT.Text = "4. Tiến độ báo phát";
            this.TIEN_DO_PHAT.Click += new System.EventHandler(this.tiToolStripMenuItem_Click);
            // 
            // BPHAT_TINH_TH
            // 
            this.BPHAT_TINH_TH.Name = "BPHAT_TINH_TH";
            this.BPHAT_TINH_TH.Size = new System.Drawing.Size(225, 22);
            this.BPHAT_TINH_TH.Text = "4.1 Tổng hợp theo tỉnh";
            this.BPHAT_TINH_TH.Click += new System.EventHandler(this.BPHAT_TINH_TH_Click);
            // 
            // BPHAT_KH_TH
            // 
            this.BPHAT_KH_TH.Name = "BPHAT_KH_TH";
            this.BPHAT_KH_TH.Size = new System.Drawing.Size(225, 22);
            this.BPHAT_KH_TH.Text = "4.2. Tổng hợp theo khách hàng";
            this.BPHAT_KH_TH.Click += new System.EventHandler(this.BPHAT_KH_TH_Click);
            // 
            // BPHAT_DTAC_TH
            // 
            this.BPHAT_DTAC_TH.Name = "BPHAT_DTAC_TH";
            this.BPHAT_DTAC_TH.Size = new System.Drawing.Size(225, 22);
            this.BPHAT_DTAC_TH.Text = "4.3 Tổng hợp theo đối tác";
            this.BPHAT_DTAC_TH.Click += new System.EventHandler(this.BPHAT_DTAC_TH_Click);
            // 
            // BPHAT_TINH_CT
            // 
            this.BPHAT_TINH_CT.Name = "BPHAT_TINH_CT";
            this.BPHAT_TINH_CT.Size = new System.Drawing.Size(225, 22);
            this.BPHAT_TINH_CT.Text = "4.4 Chi tiết theo tỉnh";
            this.BPHAT_TINH_CT.Click += new System.EventHandler(this.BPHAT_TINH_CT_Click);
            // 
            // BPHAT_KH_CT
            // 
            this.BPHAT_KH_CT.Name = "BPHAT_KH_CT";
            this.BPHAT_KH_CT.Size = new System.Drawing.Size(225, 22);
            this.BPHAT_KH_CT.Text = "4.5 Chi tiết theo khách hàng";
            this.BPHAT_KH_CT.Click += new System.EventHandler(this.BPHAT_KH_CT_Click);
            // 
            // BPHAT_DTAC_DT
            // 
            this.BPHAT_DTAC_DT.Name = "BPHAT_DTAC_DT";
            this.BPHAT_DTAC_DT.Size = new System.Drawing.Size(225, 22);
            this.BPHAT_DTAC_DT.Text = "4.6 Chi tiết theo đối tác";
            this.BPHAT_DTAC_DT.Click += new System.EventHandler(this.BPHAT_DTAC_DT_Click);
            // 
            // TKE_KTHAC
            // 
            this.TKE_KTHAC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SL_KTHAC_TH,
            this.KTHAC_DI_TH,
            this.KTHAC_DI_CT,
            this.KTHAC_DEN_TH,
            this.KTHAC_DEN_CT,
            this.HOAN_CT});
            this.TKE_KTHAC.Name = "TKE_KTHAC";
            this.TKE_KTHAC.Size = new System.Drawing.Size(183, 22);
            this.TKE_KTHAC.Text = "5. Khai thác";
            // 
            // SL_KTHAC_TH
            // 
            this.SL_KTHAC_TH.Name = "SL_KTHAC_TH";
            this.SL_KTHAC_TH.Size = new System.Drawing.Size(254, 22);
            this.SL_KTHAC_TH.Text = "5.1 Sản lượng khai thác tổng hợp";
            this.SL_KTHAC_TH.Click += new System.EventHandler(this.SL_KTHAC_TH_Click);
            // 
            // KTHAC_DI_TH
            // 
            this.KTHAC_DI_TH.Name = "KTHAC_DI_TH";
            this.KTHAC_DI_TH.Size = new System.Drawing.Size(254, 22);
            this.KTHAC_DI_TH.Text = "5.2 Sản lượng khai thác đi tổng hợp";
            this.KTHAC_DI_TH.Click += new System.EventHandler(this.KTHAC_DI_TH_Click);
            // 
            // KTHAC_DI_CT
            // 
            this.KTHAC_DI_CT.Name = "KTHAC_DI_CT";
            this.KTHAC_DI_CT.Size = new System.Drawing.Size(254, 22);
            this.KTHAC_DI_CT.Text = "5.3.Sản lượng khai thác đi chi tiết";
            this.KTHAC_DI_CT.Click += new System.EventHandler(this.KTHAC_DI_CT_Click);
            // 
            // KTHAC_DEN_TH
            // 
            this.KTHAC_DEN_TH.Name = "KTHAC_DEN_TH";
            this.KTHAC_DEN_TH.Size = new System.Drawing.Size(254, 22);
            this.KTHAC_DEN_TH.Text = "5.4 Sản lượng khai thác đến tổng hợp";
            this.KTHAC_DEN_TH.Click += new System.EventHandler(this.KTHAC_DEN_TH_Click);
            // 
            // KTHAC_DEN_CT
            // 
            this.KTHAC_DEN_CT.Name = "KTHAC_DEN_CT";
            this.KTHAC_DEN_CT.Size = new System.Drawing.Size(254, 22);
            this.KTHAC_DEN_CT.Text = "5.5 Sản lượng khai thác đến chi tiết";
            this.KTHAC_DEN_CT.Click += new System.EventHandler(this.KTHAC_DEN_CT_Click);
            // 
            // HOAN_CT
            // 
            this.HOAN_CT.Name = "HOAN_CT";
            this.HOAN_CT.Size = new System.Drawing.Size(254, 22);
            this.HOAN_CT.Text = "5.6 Sản lượng hoàn";
            this.HOAN_CT.Click += new System.EventHandler(this.HOAN_CT_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // alert1
            // 
            this.alert1.AutoClose = Infragistics.Win.DefaultableBoolean.True;
            this.alert1.AutoCloseInterval = 500;
            this.alert1.CaptionText = "";
            this.alert1.KeepOpen = Infragistics.Win.DefaultableBoolean.False;
            this.alert1.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.Cascade;
            this.alert1.ShowButtonMask = ((Infragistics.Win.Misc.UltraDesktopAlertButtons)(((Infragistics.Win.Misc.UltraDesktopAlertButtons.Dismiss | Infragistics.Win.Misc.UltraDesktopAlertButtons.Configure) 
            | Infragistics.Win.Misc.UltraDesktopAlertButtons.Open)));
            this.alert1.ShowCaptionButtonMask = Infragistics.Win.Misc.UltraDesktopAlertCaptionButton.Maximized;
            this.alert1.Themed = false;
            // 
            // alert2
            // 
            this.alert2.AutoClose = Infragistics.Win.DefaultableBoolean.False;
            this.alert2.AutoCloseInterval = 500;
            this.alert2.CaptionText = "Error";
            this.alert2.KeepOpen = Infragistics.Win.DefaultableBoolean.True;
            this.alert2.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.Cascade;
            this.alert2.ShowButtonMask = ((Infragistics.Win.Misc.UltraDesktopAlertButtons)(((Infragistics.Win.Misc.UltraDesktopAlertButtons.Dismiss | Infragistics.Win.Misc.UltraDesktopAlertButtons.InformOrFeedback) 
            | Infragistics.Win.Misc.UltraDesktopAlertButtons.Open)));
            this.alert2.ShowCaptionButtonMask = Infragistics.Win.Misc.UltraDesktopAlertCaptionButton.Maximized;
            this.alert2.TextMessage = "Đồng bộ số liệu lỗi";
            this.alert2.Themed = false;
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cpcCcpnToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(62, 20);
            this.toolStripMenuItem1.Text = "2.Hỗ trợ";
            // 
            // cpcCcpnToolStripMenuItem
            // 
            this.cpcCcpnToolStripMenuItem.Name = "cpcCcpnToolStripMenuItem";
            this.cpcCcpnToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.cpcCcpnToolStripMenuItem.Text = "Đăng nhập";
            this.cpcCcpnToolStripMenuItem.Click += new System.EventHandler(this.cpcCcpnToolStripMenuItem_Click);
            // 
            // fMain_309
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 566);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fMain_309";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fMain_FormClosed);
            this.Load += new System.EventHandler(this.fMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alert1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alert2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
