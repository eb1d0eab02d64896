namespace QuameFen
{
    public partial class fMain : DevComponents.DotNetBar.Office2007Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.HT_MC = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_TINH = new System.Windows.Forms.ToolStripMenuItem();
            this.quậnHuyệnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MC_HUYEN = new System.Windows.Forms.ToolStripMenuItem();
            this.KVUC = new System.Windows.Forms.ToolStripMenuItem();
            this.mãNướcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.vantai_chung = new System.Windows.Forms.ToolStripMenuItem();
            this.khai_bao_so_km = new System.Windows.Forms.ToolStripMenuItem();
            this.van_tai_cuoc_ct = new System.Windows.Forms.ToolStripMenuItem();
            this.HT_MR = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_PHONG = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_CB = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_DVI = new System.Windows.Forms.ToolStripMenuItem();
            this.KIEU_QL = new System.Windows.Forms.ToolStripMenuItem();
            this.HT_NSD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.nhânViênKháchHàngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_PBKH = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_KH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.GD = new System.Windows.Forms.ToolStripMenuItem();
            this.GD_N = new System.Windows.Forms.ToolStripMenuItem();
            this.bill_le = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.HANG_KHONG = new System.Windows.Forms.ToolStripMenuItem();
            this.LO_TRINH = new System.Windows.Forms.ToolStripMenuItem();
            this.GD_P = new System.Windows.Forms.ToolStripMenuItem();
            this.DC_TGIA = new System.Windows.Forms.ToolStripMenuItem();
            this.DC_PHI = new System.Windows.Forms.ToolStripMenuItem();
            this.BC = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_CT_NGAY = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_CT_KH = new System.Windows.Forms.ToolStripMenuItem();
            this.BC_DTPS_KH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_TREO_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NV_NHAN = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NVKD_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.CP_DTAC_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.chiPhíTheoChuyếnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NGAY_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_KH_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.BC_DT_TINH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NV_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_NV_KD = new System.Windows.Forms.ToolStripMenuItem();
            this.TH_CD = new System.Windows.Forms.ToolStripMenuItem();
            this.BC_TANG_TRUONG = new System.Windows.Forms.ToolStripMenuItem();
            this.CKHAU_KH_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.doanhThuTheoTuyếnPhátToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doanhThuTheoNVGNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kháchHàngNgưngDịchVụToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TIEN_DO_PHAT = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_TINH_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_KH_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_DTAC_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_TINH_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_KH_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.BPHAT_DTAC_DT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.BC_CONGNO = new System.Windows.Forms.ToolStripMenuItem();
            this.CN_KH_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.CN_KH_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.cn_phai_tra_cn = new System.Windows.Forms.ToolStripMenuItem();
            this.CN_NB_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.CN_PTTT_THANG = new System.Windows.Forms.ToolStripMenuItem();
            this.CN_PTTT = new System.Windows.Forms.ToolStripMenuItem();
            this.TT_CT_NGAY = new System.Windows.Forms.ToolStripMenuItem();
            this.CN_TH_BILL = new System.Windows.Forms.ToolStripMenuItem();
            this.tổngHợpNợKháchHàngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoThuChiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thanhToánHóaĐơnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thanhToánVíToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HH_CK = new System.Windows.Forms.ToolStripMenuItem();
            this.CK_KH_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.COD = new System.Windows.Forms.ToolStripMenuItem();
            this.COD_HOAN_UNG = new System.Windows.Forms.ToolStripMenuItem();
            this.CHI_PHI = new System.Windows.Forms.ToolStripMenuItem();
            this.CHI_PHI_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.CP_DTAC_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.KQKD = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_CP_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.DT_CP_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.TKE_KTHAC = new System.Windows.Forms.ToolStripMenuItem();
            this.SL_KTHAC_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.KTHAC_DI_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.KTHAC_DI_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.KTHAC_DEN_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.KTHAC_DEN_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.điềuHànhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DI_DEN_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.DEN_DI_CT_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.HOAN_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.thốngKêTrạngTháiPhátToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoTrạngTháiKHOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoTrạngTháiKẾTOÁNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoTrạngTháiGIAOLỖIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.BCAO_MAU = new System.Windows.Forms.ToolStripMenuItem();
            this.SL_TOAN_CTY = new System.Windows.Forms.ToolStripMenuItem();
            this.TCT_DT = new System.Windows.Forms.ToolStripMenuItem();
            this.TCT_DT_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.TCN_CN = new System.Windows.Forms.ToolStripMenuItem();
            this.VAN_TAI = new System.Windows.Forms.ToolStripMenuItem();
            this.LX_CHAM_CONG = new System.Windows.Forms.ToolStripMenuItem();
            this.BILL_TREO = new System.Windows.Forms.ToolStripMenuItem();
            this.KNAI = new System.Windows.Forms.ToolStripMenuItem();
            this.PHAN_BO_CUOC = new System.Windows.Forms.ToolStripMenuItem();
            this.bảngKêTổngHợpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thùLaoĐơnPhátToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hoaHồngĐơnNhậnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đơnNộiTỉnhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KT = new System.Windows.Forms.ToolStripMenuItem();
            this.CHOT_SL = new System.Windows.Forms.ToolStripMenuItem();
            this.bưuTáXácNhậnĐiLấyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bưuTáXácNhậnĐãLấyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SL_DI = new System.Windows.Forms.ToolStripMenuItem();
            this.nhap_kho = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.đóngGóiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SL_DEN = new System.Windows.Forms.ToolStripMenuItem();
            this.XN_HO = new System.Windows.Forms.ToolStripMenuItem();
            this.SO_PHAT = new System.Windows.Forms.ToolStripMenuItem();
            this.BILL_KH_TEMP = new System.Windows.Forms.ToolStripMenuItem();
            this.BILL_HT = new System.Windows.Forms.ToolStripMenuItem();
            this.BILL_HOAN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bổSungChuyếnThưToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bC28ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bC29ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bC29GửiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bC30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.đồngBộSốLiệuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.truyềnSốLiệuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lấySốLiệuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.thToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đốiSoátYCKHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trạngTháiBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bảnĐồXeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DB = new System.Windows.Forms.ToolStripMenuItem();
            this.đồngBộToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TI = new System.Windows.Forms.ToolStripMenuItem();
            this.DINH_VI = new System.Windows.Forms.ToolStripMenuItem();
            this.TIM_KIEM = new System.Windows.Forms.ToolStripMenuItem();
            this.TRACKING_UPDATE = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sảnLượngThựcHiệnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.check_cuoc_dtac = new System.Windows.Forms.ToolStripMenuItem();
            this.BK = new System.Windows.Forms.ToolStripMenuItem();
            this.BK_TINH = new System.Windows.Forms.ToolStripMenuItem();
            this.BK_KH = new System.Windows.Forms.ToolStripMenuItem();
            this.BK_DTAC = new System.Windows.Forms.ToolStripMenuItem();
            this.BK_GCHU = new System.Windows.Forms.ToolStripMenuItem();
            this.BK_CL = new System.Windows.Forms.ToolStripMenuItem();
            this.THANH_TOAN = new System.Windows.Forms.ToolStripMenuItem();
            this.THANHTOAN = new System.Windows.Forms.ToolStripMenuItem();
            this.CN_NB = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuThuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuChiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sổQuỹToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.côngNợKHTheoThángToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HD_IN = new System.Windows.Forms.ToolStripMenuItem();
            this.nạpTiềnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đốiSoátNạpTiềnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.víToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xácNhậnThanhToánToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tổngHợpLạiCướcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CPHI = new System.Windows.Forms.ToolStripMenuItem();
            this.CP_NHOM = new System.Windows.Forms.ToolStripMenuItem();
            this.CP_PBO = new System.Windows.Forms.ToolStripMenuItem();
            this.CHI_KHAC = new System.Windows.Forms.ToolStripMenuItem();
            this.báoCáoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BKE_CP_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.CP_TH = new System.Windows.Forms.ToolStripMenuItem();
            this.KHIEU_NAI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.CAP_PHAT = new System.Windows.Forms.ToolStripMenuItem();
            this.CAP_PHAT_MA = new System.Windows.Forms.ToolStripMenuItem();
            this.CAP_PHAT_NH = new System.Windows.Forms.ToolStripMenuItem();
            this.CAP_PHAT_BC = new System.Windows.Forms.ToolStripMenuItem();
            this.HD_QT_CN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.NGAY_TON = new System.Windows.Forms.ToolStripMenuItem();
            this.NGAY_TON_CT = new System.Windows.Forms.ToolStripMenuItem();
            this.IN_BILL = new System.Windows.Forms.ToolStripMenuItem();
            this.kho = new System.Windows.Forms.ToolStripMenuItem();
            this.kho_ct_nh = new System.Windows.Forms.ToolStripMenuItem();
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
            this.thốngKêToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.alert1 = new Cthuvien.alert();
            this.alert2 = new Cthuvien.alert();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.zaloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.BC,
            this.KT,
            this.DB,
            this.TI,
            this.BK,
            this.THANH_TOAN,
            this.CPHI,
            this.KHIEU_NAI,
            this.CAP_PHAT,
            this.kho,
            this.teamviewerToolStripMenuItem,
            this.thốngKêToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // HT_MC
            // 
            this.HT_MC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MA_TINH,
            this.quậnHuyệnToolStripMenuItem,
            this.MC_HUYEN,
            this.KVUC,
            this.mãNướcToolStripMenuItem,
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
            this.KHOA,
            this.vantai_chung});
            resources.ApplyResources(this.HT_MC, "HT_MC");
            this.HT_MC.Name = "HT_MC";
            this.HT_MC.Click += new System.EventHandler(this.HT_MC_Click);
            // 
            // MA_TINH
            // 
            this.MA_TINH.Name = "MA_TINH";
            resources.ApplyResources(this.MA_TINH, "MA_TINH");
            this.MA_TINH.Click += new System.EventHandler(this.MA_TINH_Click);
            // 
            // quậnHuyệnToolStripMenuItem
            // 
            this.quậnHuyệnToolStripMenuItem.Name = "quậnHuyệnToolStripMenuItem";
            resources.ApplyResources(this.quậnHuyệnToolStripMenuItem, "quậnHuyệnToolStripMenuItem");
            this.quậnHuyệnToolStripMenuItem.Click += new System.EventHandler(this.quậnHuyệnToolStripMenuItem_Click);
            // 
            // MC_HUYEN
            // 
            this.MC_HUYEN.Name = "MC_HUYEN";
            resources.ApplyResources(this.MC_HUYEN, "MC_HUYEN");
            this.MC_HUYEN.Click += new System.EventHandler(this.MC_HUYEN_Click);
            // 
            // KVUC
            // 
            this.KVUC.Name = "KVUC";
            resources.ApplyResources(this.KVUC, "KVUC");
            this.KVUC.Click += new System.EventHandler(this.KVUC_Click);
            // 
            // mãNướcToolStripMenuItem
            // 
            this.mãNướcToolStripMenuItem.Name = "mãNướcToolStripMenuItem";
            resources.ApplyResources(this.mãNướcToolStripMenuItem, "mãNướcToolStripMenuItem");
            this.mãNướcToolStripMenuItem.Click += new System.EventHandler(this.MA_NUOC);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // MA_BCUOC
            // 
            this.MA_BCUOC.Name = "MA_BCUOC";
            resources.ApplyResources(this.MA_BCUOC, "MA_BCUOC");
            this.MA_BCUOC.Click += new System.EventHandler(this.MA_BCUOC_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // MA_SP
            // 
            this.MA_SP.Name = "MA_SP";
            resources.ApplyResources(this.MA_SP, "MA_SP");
            this.MA_SP.Click += new System.EventHandler(this.MA_SP_Click);
            // 
            // MA_VUNG
            // 
            this.MA_VUNG.Name = "MA_VUNG";
            resources.ApplyResources(this.MA_VUNG, "MA_VUNG");
            this.MA_VUNG.Click += new System.EventHandler(this.MA_VUNG_Click);
            // 
            // MA_CUOC_CT
            // 
            this.MA_CUOC_CT.Name = "MA_CUOC_CT";
            resources.ApplyResources(this.MA_CUOC_CT, "MA_CUOC_CT");
            this.MA_CUOC_CT.Click += new System.EventHandler(this.MA_CUOC_CT_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // MA_DV
            // 
            this.MA_DV.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MC_COD});
            this.MA_DV.Name = "MA_DV";
            resources.ApplyResources(this.MA_DV, "MA_DV");
            this.MA_DV.Click += new System.EventHandler(this.MA_DV_Click);
            // 
            // MC_COD
            // 
            this.MC_COD.Name = "MC_COD";
            resources.ApplyResources(this.MC_COD, "MC_COD");
            this.MC_COD.Click += new System.EventHandler(this.MC_COD_Click);
            // 
            // VUNG_DV
            // 
            this.VUNG_DV.Name = "VUNG_DV";
            resources.ApplyResources(this.VUNG_DV, "VUNG_DV");
            this.VUNG_DV.Click += new System.EventHandler(this.VUNG_DV_Click);
            // 
            // CUOC_DV
            // 
            this.CUOC_DV.Name = "CUOC_DV";
            resources.ApplyResources(this.CUOC_DV, "CUOC_DV");
            this.CUOC_DV.Click += new System.EventHandler(this.CUOC_DV_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // noi_dong
            // 
            this.noi_dong.Name = "noi_dong";
            resources.ApplyResources(this.noi_dong, "noi_dong");
            this.noi_dong.Click += new System.EventHandler(this.noi_dong_Click);
            // 
            // VTAI_LOAI_XE
            // 
            this.VTAI_LOAI_XE.Name = "VTAI_LOAI_XE";
            resources.ApplyResources(this.VTAI_LOAI_XE, "VTAI_LOAI_XE");
            this.VTAI_LOAI_XE.Click += new System.EventHandler(this.VTAI_LOAI_XE_Click);
            // 
            // VTAI_TEN_XE
            // 
            this.VTAI_TEN_XE.Name = "VTAI_TEN_XE";
            resources.ApplyResources(this.VTAI_TEN_XE, "VTAI_TEN_XE");
            this.VTAI_TEN_XE.Click += new System.EventHandler(this.VTAI_TEN_XE_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // MA_TG
            // 
            this.MA_TG.Name = "MA_TG";
            resources.ApplyResources(this.MA_TG, "MA_TG");
            this.MA_TG.Click += new System.EventHandler(this.MA_TG_Click);
            // 
            // KHOA
            // 
            this.KHOA.Name = "KHOA";
            resources.ApplyResources(this.KHOA, "KHOA");
            this.KHOA.Click += new System.EventHandler(this.KHOA_Click);
            // 
            // vantai_chung
            // 
            this.vantai_chung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.khai_bao_so_km,
            this.van_tai_cuoc_ct});
            this.vantai_chung.Name = "vantai_chung";
            resources.ApplyResources(this.vantai_chung, "vantai_chung");
            // 
            // khai_bao_so_km
            // 
            this.khai_bao_so_km.Name = "khai_bao_so_km";
            resources.ApplyResources(this.khai_bao_so_km, "khai_bao_so_km");
            this.khai_bao_so_km.Click += new System.EventHandler(this.khai_bao_so_km_Click);
            // 
            // van_tai_cuoc_ct
            // 
            this.van_tai_cuoc_ct.Name = "van_tai_cuoc_ct";
            resources.ApplyResources(this.van_tai_cuoc_ct, "van_tai_cuoc_ct");
            this.van_tai_cuoc_ct.Click += new System.EventHandler(this.van_tai_cuoc_ct_Click);
            // 
            // HT_MR
            // 
            this.HT_MR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MA_PHONG,
            this.MA_CB,
            this.MA_DVI,
            this.KIEU_QL,
            this.HT_NSD,
            this.toolStripSeparator10,
            this.toolStripSeparator9,
            this.nhânViênKháchHàngToolStripMenuItem,
            this.MA_PBKH,
            this.MA_KH,
            this.toolStripSeparator1});
            resources.ApplyResources(this.HT_MR, "HT_MR");
            this.HT_MR.Name = "HT_MR";
            this.HT_MR.Click += new System.EventHandler(this.HT_MR_Click);
            // 
            // MA_PHONG
            // 
            this.MA_PHONG.Name = "MA_PHONG";
            resources.ApplyResources(this.MA_PHONG, "MA_PHONG");
            this.MA_PHONG.Click += new System.EventHandler(this.MA_PHONG_Click);
            // 
            // MA_CB
            // 
            this.MA_CB.Name = "MA_CB";
            resources.ApplyResources(this.MA_CB, "MA_CB");
            this.MA_CB.Click += new System.EventHandler(this.MA_CB_Click);
            // 
            // MA_DVI
            // 
            this.MA_DVI.Name = "MA_DVI";
            resources.ApplyResources(this.MA_DVI, "MA_DVI");
            this.MA_DVI.Click += new System.EventHandler(this.MA_DVI_Click);
            // 
            // KIEU_QL
            // 
            resources.ApplyResources(this.KIEU_QL, "KIEU_QL");
            this.KIEU_QL.Name = "KIEU_QL";
            this.KIEU_QL.Click += new System.EventHandler(this.KIEU_QL_Click);
            // 
            // HT_NSD
            // 
            this.HT_NSD.Name = "HT_NSD";
            resources.ApplyResources(this.HT_NSD, "HT_NSD");
            this.HT_NSD.Click += new System.EventHandler(this.HT_NSD_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // nhânViênKháchHàngToolStripMenuItem
            // 
            this.nhânViênKháchHàngToolStripMenuItem.Name = "nhânViênKháchHàngToolStripMenuItem";
            resources.ApplyResources(this.nhânViênKháchHàngToolStripMenuItem, "nhânViênKháchHàngToolStripMenuItem");
            this.nhânViênKháchHàngToolStripMenuItem.Click += new System.EventHandler(this.nhânViênKháchHàngToolStripMenuItem_Click);
            // 
            // MA_PBKH
            // 
            this.MA_PBKH.Name = "MA_PBKH";
            resources.ApplyResources(this.MA_PBKH, "MA_PBKH");
            this.MA_PBKH.Click += new System.EventHandler(this.MA_PBKH_Click);
            // 
            // MA_KH
            // 
            this.MA_KH.Name = "MA_KH";
            resources.ApplyResources(this.MA_KH, "MA_KH");
            this.MA_KH.Click += new System.EventHandler(this.MA_KH_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // GD
            // 
            this.GD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GD_N,
            this.bill_le,
            this.toolStripMenuItem9,
            this.HANG_KHONG,
            this.LO_TRINH,
            this.GD_P,
            this.DC_TGIA,
            this.DC_PHI});
            resources.ApplyResources(this.GD, "GD");
            this.GD.Name = "GD";
            this.GD.Click += new System.EventHandler(this.GD_Click);
            // 
            // GD_N
            // 
            this.GD_N.Name = "GD_N";
            resources.ApplyResources(this.GD_N, "GD_N");
            this.GD_N.Click += new System.EventHandler(this.GD_N_Click);
            // 
            // bill_le
            // 
            this.bill_le.Name = "bill_le";
            resources.ApplyResources(this.bill_le, "bill_le");
            this.bill_le.Click += new System.EventHandler(this.bill_le_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click_1);
            // 
            // HANG_KHONG
            // 
            this.HANG_KHONG.Name = "HANG_KHONG";
            resources.ApplyResources(this.HANG_KHONG, "HANG_KHONG");
            this.HANG_KHONG.Click += new System.EventHandler(this.HANG_KHONG_Click);
            // 
            // LO_TRINH
            // 
            this.LO_TRINH.Name = "LO_TRINH";
            resources.ApplyResources(this.LO_TRINH, "LO_TRINH");
            this.LO_TRINH.Click += new System.EventHandler(this.LO_TRINH_Click);
            // 
            // GD_P
            // 
            this.GD_P.Name = "GD_P";
            resources.ApplyResources(this.GD_P, "GD_P");
            this.GD_P.Click += new System.EventHandler(this.GD_P_Click);
            // 
            // DC_TGIA
            // 
            this.DC_TGIA.Name = "DC_TGIA";
            resources.ApplyResources(this.DC_TGIA, "DC_TGIA");
            this.DC_TGIA.Click += new System.EventHandler(this.DC_TGIA_Click);
            // 
            // DC_PHI
            // 
            this.DC_PHI.Name = "DC_PHI";
            resources.ApplyResources(this.DC_PHI, "DC_PHI");
            this.DC_PHI.Click += new System.EventHandler(this.DC_PHI_Click);
            // 
            // BC
            // 
            this.BC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DT_CT_NGAY,
            this.DT_CT_KH,
            this.BC_DTPS_KH,
            this.DT_TREO_CT,
            this.DT_NV_NHAN,
            this.DT_NVKD_CT,
            this.CP_DTAC_CT,
            this.DT_TH,
            this.TIEN_DO_PHAT,
            this.BC_CONGNO,
            this.HH_CK,
            this.COD,
            this.CHI_PHI,
            this.KQKD,
            this.TKE_KTHAC,
            this.BCAO_MAU,
            this.SL_TOAN_CTY,
            this.VAN_TAI,
            this.KNAI,
            this.PHAN_BO_CUOC});
            resources.ApplyResources(this.BC, "BC");
            this.BC.Name = "BC";
            this.BC.Click += new System.EventHandler(this.BC_Click);
            // 
            // DT_CT_NGAY
            // 
            this.DT_CT_NGAY.Name = "DT_CT_NGAY";
            resources.ApplyResources(this.DT_CT_NGAY, "DT_CT_NGAY");
            this.DT_CT_NGAY.Click += new System.EventHandler(this.DT_CT_NGAY_Click);
            // 
            // DT_CT_KH
            // 
            this.DT_CT_KH.Name = "DT_CT_KH";
            resources.ApplyResources(this.DT_CT_KH, "DT_CT_KH");
            this.DT_CT_KH.Click += new System.EventHandler(this.DT_CT_KH_Click);
            // 
            // BC_DTPS_KH
            // 
            this.BC_DTPS_KH.Name = "BC_DTPS_KH";
            resources.ApplyResources(this.BC_DTPS_KH, "BC_DTPS_KH");
            this.BC_DTPS_KH.Click += new System.EventHandler(this.BC_DTPS_KH_Click);
            // 
            // DT_TREO_CT
            // 
            this.DT_TREO_CT.Name = "DT_TREO_CT";
            resources.ApplyResources(this.DT_TREO_CT, "DT_TREO_CT");
            this.DT_TREO_CT.Click += new System.EventHandler(this.toolStripMenuItem4_Click_1);
            // 
            // DT_NV_NHAN
            // 
            this.DT_NV_NHAN.Name = "DT_NV_NHAN";
            resources.ApplyResources(this.DT_NV_NHAN, "DT_NV_NHAN");
            this.DT_NV_NHAN.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // DT_NVKD_CT
            // 
            this.DT_NVKD_CT.Name = "DT_NVKD_CT";
            resources.ApplyResources(this.DT_NVKD_CT, "DT_NVKD_CT");
            this.DT_NVKD_CT.Click += new System.EventHandler(this.DT_NVKD_CT_Click);
            // 
            // CP_DTAC_CT
            // 
            this.CP_DTAC_CT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chiPhíTheoChuyếnToolStripMenuItem,
            this.xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem});
            this.CP_DTAC_CT.Name = "CP_DTAC_CT";
            resources.ApplyResources(this.CP_DTAC_CT, "CP_DTAC_CT");
            this.CP_DTAC_CT.Click += new System.EventHandler(this.CP_DTAC_CT_Click);
            // 
            // chiPhíTheoChuyếnToolStripMenuItem
            // 
            this.chiPhíTheoChuyếnToolStripMenuItem.Name = "chiPhíTheoChuyếnToolStripMenuItem";
            resources.ApplyResources(this.chiPhíTheoChuyếnToolStripMenuItem, "chiPhíTheoChuyếnToolStripMenuItem");
            this.chiPhíTheoChuyếnToolStripMenuItem.Click += new System.EventHandler(this.chiPhíTheoChuyếnToolStripMenuItem_Click);
            // 
            // xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem
            // 
            this.xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem.Name = "xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem";
            resources.ApplyResources(this.xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem, "xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem");
            this.xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem.Click += new System.EventHandler(this.xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem_Click);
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
            this.CKHAU_KH_TH,
            this.doanhThuTheoTuyếnPhátToolStripMenuItem,
            this.doanhThuTheoNVGNToolStripMenuItem,
            this.kháchHàngNgưngDịchVụToolStripMenuItem});
            this.DT_TH.Name = "DT_TH";
            resources.ApplyResources(this.DT_TH, "DT_TH");
            this.DT_TH.Click += new System.EventHandler(this.tổngHợpToolStripMenuItem_Click);
            // 
            // DT_NGAY_TH
            // 
            this.DT_NGAY_TH.Name = "DT_NGAY_TH";
            resources.ApplyResources(this.DT_NGAY_TH, "DT_NGAY_TH");
            this.DT_NGAY_TH.Click += new System.EventHandler(this.DT_NGAY_TH_Click);
            // 
            // DT_KH_TH
            // 
            this.DT_KH_TH.Name = "DT_KH_TH";
            resources.ApplyResources(this.DT_KH_TH, "DT_KH_TH");
            this.DT_KH_TH.Click += new System.EventHandler(this.DT_KH_TH_Click);
            // 
            // BC_DT_TINH
            // 
            this.BC_DT_TINH.Name = "BC_DT_TINH";
            resources.ApplyResources(this.BC_DT_TINH, "BC_DT_TINH");
            this.BC_DT_TINH.Click += new System.EventHandler(this.BC_DT_TINH_Click);
            // 
            // DT_NV_TH
            // 
            this.DT_NV_TH.Name = "DT_NV_TH";
            resources.ApplyResources(this.DT_NV_TH, "DT_NV_TH");
            this.DT_NV_TH.Click += new System.EventHandler(this.DT_NV_TH_Click);
            // 
            // DT_NV_KD
            // 
            this.DT_NV_KD.Name = "DT_NV_KD";
            resources.ApplyResources(this.DT_NV_KD, "DT_NV_KD");
            this.DT_NV_KD.Click += new System.EventHandler(this.DT_NV_KD_Click);
            // 
            // TH_CD
            // 
            this.TH_CD.Name = "TH_CD";
            resources.ApplyResources(this.TH_CD, "TH_CD");
            this.TH_CD.Click += new System.EventHandler(this.TH_CD_Click);
            // 
            // BC_TANG_TRUONG
            // 
            this.BC_TANG_TRUONG.Name = "BC_TANG_TRUONG";
            resources.ApplyResources(this.BC_TANG_TRUONG, "BC_TANG_TRUONG");
            this.BC_TANG_TRUONG.Click += new System.EventHandler(this.BC_TANG_TRUONG_Click);
            // 
            // CKHAU_KH_TH
            // 
            this.CKHAU_KH_TH.Name = "CKHAU_KH_TH";
            resources.ApplyResources(this.CKHAU_KH_TH, "CKHAU_KH_TH");
            this.CKHAU_KH_TH.Click += new System.EventHandler(this.CKHAU_KH_TH_Click);
            // 
            // doanhThuTheoTuyếnPhátToolStripMenuItem
            // 
            this.doanhThuTheoTuyếnPhátToolStripMenuItem.Name = "doanhThuTheoTuyếnPhátToolStripMenuItem";
            resources.ApplyResources(this.doanhThuTheoTuyếnPhátToolStripMenuItem, "doanhThuTheoTuyếnPhátToolStripMenuItem");
            this.doanhThuTheoTuyếnPhátToolStripMenuItem.Click += new System.EventHandler(this.doanhThuTheoTuyếnPhátToolStripMenuItem_Click);
            // 
            // doanhThuTheoNVGNToolStripMenuItem
            // 
            this.doanhThuTheoNVGNToolStripMenuItem.Name = "doanhThuTheoNVGNToolStripMenuItem";
            resources.ApplyResources(this.doanhThuTheoNVGNToolStripMenuItem, "doanhThuTheoNVGNToolStripMenuItem");
            this.doanhThuTheoNVGNToolStripMenuItem.Click += new System.EventHandler(this.doanhThuTheoNVGNToolStripMenuItem_Click);
            // 
            // kháchHàngNgưngDịchVụToolStripMenuItem
            // 
            this.kháchHàngNgưngDịchVụToolStripMenuItem.Name = "kháchHàngNgưngDịchVụToolStripMenuItem";
            resources.ApplyResources(this.kháchHàngNgưngDịchVụToolStripMenuItem, "kháchHàngNgưngDịchVụToolStripMenuItem");
            this.kháchHàngNgưngDịchVụToolStripMenuItem.Click += new System.EventHandler(this.kháchHàngNgưngDịchVụToolStripMenuItem_Click);
            // 
            // TIEN_DO_PHAT
            // 
            this.TIEN_DO_PHAT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BPHAT_TINH_TH,
            this.BPHAT_KH_TH,
            this.BPHAT_DTAC_TH,
            this.BPHAT_TINH_CT,
            this.BPHAT_KH_CT,
            this.BPHAT_DTAC_DT,
            this.toolStripMenuItem5});
            this.TIEN_DO_PHAT.Name = "TIEN_DO_PHAT";
            resources.ApplyResources(this.TIEN_DO_PHAT, "TIEN_DO_PHAT");
            this.TIEN_DO_PHAT.Click += new System.EventHandler(this.tiToolStripMenuItem_Click);
            // 
            // BPHAT_TINH_TH
            // 
            this.BPHAT_TINH_TH.Name = "BPHAT_TINH_TH";
            resources.ApplyResources(this.BPHAT_TINH_TH, "BPHAT_TINH_TH");
            this.BPHAT_TINH_TH.Click += new System.EventHandler(this.BPHAT_TINH_TH_Click);
            // 
            // BPHAT_KH_TH
            // 
            this.BPHAT_KH_TH.Name = "BPHAT_KH_TH";
            resources.ApplyResources(this.BPHAT_KH_TH, "BPHAT_KH_TH");
            this.BPHAT_KH_TH.Click += new System.EventHandler(this.BPHAT_KH_TH_Click);
            // 
            // BPHAT_DTAC_TH
            // 
            this.BPHAT_DTAC_TH.Name = "BPHAT_DTAC_TH";
            resources.ApplyResources(this.BPHAT_DTAC_TH, "BPHAT_DTAC_TH");
            this.BPHAT_DTAC_TH.Click += new System.EventHandler(this.BPHAT_DTAC_TH_Click);
            // 
            // BPHAT_TINH_CT
            // 
            this.BPHAT_TINH_CT.Name = "BPHAT_TINH_CT";
            resources.ApplyResources(this.BPHAT_TINH_CT, "BPHAT_TINH_CT");
            this.BPHAT_TINH_CT.Click += new System.EventHandler(this.BPHAT_TINH_CT_Click);
            // 
            // BPHAT_KH_CT
            // 
            this.BPHAT_KH_CT.Name = "BPHAT_KH_CT";
            resources.ApplyResources(this.BPHAT_KH_CT, "BPHAT_KH_CT");
            this.BPHAT_KH_CT.Click += new System.EventHandler(this.BPHAT_KH_CT_Click);
            // 
            // BPHAT_DTAC_DT
            // 
            this.BPHAT_DTAC_DT.Name = "BPHAT_DTAC_DT";
            resources.ApplyResources(this.BPHAT_DTAC_DT, "BPHAT_DTAC_DT");
            this.BPHAT_DTAC_DT.Click += new System.EventHandler(this.BPHAT_DTAC_DT_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click_1);
            // 
            // BC_CONGNO
            // 
            this.BC_CONGNO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CN_KH_TH,
            this.CN_KH_CT,
            this.CN_NB_TH,
            this.CN_PTTT_THANG,
            this.CN_PTTT,
            this.TT_CT_NGAY,
            this.CN_TH_BILL,
            this.tổngHợpNợKháchHàngToolStripMenuItem,
            this.báoCáoThuChiToolStripMenuItem,
            this.thanhToánHóaĐơnToolStripMenuItem,
            this.thanhToánVíToolStripMenuItem});
            this.BC_CONGNO.Name = "BC_CONGNO";
            resources.ApplyResources(this.BC_CONGNO, "BC_CONGNO");
            this.BC_CONGNO.Click += new System.EventHandler(this.BC_CONGNO_Click);
            // 
            // CN_KH_TH
            // 
            this.CN_KH_TH.Name = "CN_KH_TH";
            resources.ApplyResources(this.CN_KH_TH, "CN_KH_TH");
            this.CN_KH_TH.Click += new System.EventHandler(this.CN_KH_TH_Click);
            // 
            // CN_KH_CT
            // 
            this.CN_KH_CT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cn_phai_tra_cn});
            this.CN_KH_CT.Name = "CN_KH_CT";
            resources.ApplyResources(this.CN_KH_CT, "CN_KH_CT");
            this.CN_KH_CT.Click += new System.EventHandler(this.CN_KH_CT_Click);
            // 
            // cn_phai_tra_cn
            // 
            this.cn_phai_tra_cn.Name = "cn_phai_tra_cn";
            resources.ApplyResources(this.cn_phai_tra_cn, "cn_phai_tra_cn");
            this.cn_phai_tra_cn.Click += new System.EventHandler(this.cn_phai_tra_cn_Click);
            // 
            // CN_NB_TH
            // 
            this.CN_NB_TH.Name = "CN_NB_TH";
            resources.ApplyResources(this.CN_NB_TH, "CN_NB_TH");
            this.CN_NB_TH.Click += new System.EventHandler(this.CN_NB_TH_Click);
            // 
            // CN_PTTT_THANG
            // 
            this.CN_PTTT_THANG.Name = "CN_PTTT_THANG";
            resources.ApplyResources(this.CN_PTTT_THANG, "CN_PTTT_THANG");
            this.CN_PTTT_THANG.Click += new System.EventHandler(this.CN_PTTT_THANG_Click);
            // 
            // CN_PTTT
            // 
            this.CN_PTTT.Name = "CN_PTTT";
            resources.ApplyResources(this.CN_PTTT, "CN_PTTT");
            this.CN_PTTT.Click += new System.EventHandler(this.CN_PTTT_Click);
            // 
            // TT_CT_NGAY
            // 
            this.TT_CT_NGAY.Name = "TT_CT_NGAY";
            resources.ApplyResources(this.TT_CT_NGAY, "TT_CT_NGAY");
            this.TT_CT_NGAY.Click += new System.EventHandler(this.TT_CT_NGAY_Click);
            // 
            // CN_TH_BILL
            // 
            this.CN_TH_BILL.Name = "CN_TH_BILL";
            resources.ApplyResources(this.CN_TH_BILL, "CN_TH_BILL");
            this.CN_TH_BILL.Click += new System.EventHandler(this.CN_TH_BILL_Click);
            // 
            // tổngHợpNợKháchHàngToolStripMenuItem
            // 
            this.tổngHợpNợKháchHàngToolStripMenuItem.Name = "tổngHợpNợKháchHàngToolStripMenuItem";
            resources.ApplyResources(this.tổngHợpNợKháchHàngToolStripMenuItem, "tổngHợpNợKháchHàngToolStripMenuItem");
            this.tổngHợpNợKháchHàngToolStripMenuItem.Click += new System.EventHandler(this.tổngHợpNợKháchHàngToolStripMenuItem_Click);
            // 
            // báoCáoThuChiToolStripMenuItem
            // 
            this.báoCáoThuChiToolStripMenuItem.Name = "báoCáoThuChiToolStripMenuItem";
            resources.ApplyResources(this.báoCáoThuChiToolStripMenuItem, "báoCáoThuChiToolStripMenuItem");
            this.báoCáoThuChiToolStripMenuItem.Click += new System.EventHandler(this.báoCáoThuChiToolStripMenuItem_Click);
            // 
            // thanhToánHóaĐơnToolStripMenuItem
            // 
            this.thanhToánHóaĐơnToolStripMenuItem.Name = "thanhToánHóaĐơnToolStripMenuItem";
            resources.ApplyResources(this.thanhToánHóaĐơnToolStripMenuItem, "thanhToánHóaĐơnToolStripMenuItem");
            this.thanhToánHóaĐơnToolStripMenuItem.Click += new System.EventHandler(this.thanhToánHóaĐơnToolStripMenuItem_Click);
            // 
            // thanhToánVíToolStripMenuItem
            // 
            this.thanhToánVíToolStripMenuItem.Name = "thanhToánVíToolStripMenuItem";
            resources.ApplyResources(this.thanhToánVíToolStripMenuItem, "thanhToánVíToolStripMenuItem");
            this.thanhToánVíToolStripMenuItem.Click += new System.EventHandler(this.thanhToánVíToolStripMenuItem_Click);
            // 
            // HH_CK
            // 
            this.HH_CK.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CK_KH_TH});
            this.HH_CK.Name = "HH_CK";
            resources.ApplyResources(this.HH_CK, "HH_CK");
            this.HH_CK.Click += new System.EventHandler(this.hoaHồngChiếtKhấuToolStripMenuItem_Click);
            // 
            // CK_KH_TH
            // 
            this.CK_KH_TH.Name = "CK_KH_TH";
            resources.ApplyResources(this.CK_KH_TH, "CK_KH_TH");
            this.CK_KH_TH.Click += new System.EventHandler(this.CK_KH_TH_Click);
            // 
            // COD
            // 
            this.COD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.COD_HOAN_UNG});
            this.COD.Name = "COD";
            resources.ApplyResources(this.COD, "COD");
            this.COD.Click += new System.EventHandler(this.COD_Click);
            // 
            // COD_HOAN_UNG
            // 
            this.COD_HOAN_UNG.Name = "COD_HOAN_UNG";
            resources.ApplyResources(this.COD_HOAN_UNG, "COD_HOAN_UNG");
            this.COD_HOAN_UNG.Click += new System.EventHandler(this.COD_HOAN_UNG_Click);
            // 
            // CHI_PHI
            // 
            this.CHI_PHI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CHI_PHI_TH,
            this.CP_DTAC_TH});
            this.CHI_PHI.Name = "CHI_PHI";
            resources.ApplyResources(this.CHI_PHI, "CHI_PHI");
            this.CHI_PHI.Click += new System.EventHandler(this.CHI_PHI_Click);
            // 
            // CHI_PHI_TH
            // 
            this.CHI_PHI_TH.Name = "CHI_PHI_TH";
            resources.ApplyResources(this.CHI_PHI_TH, "CHI_PHI_TH");
            this.CHI_PHI_TH.Click += new System.EventHandler(this.CHI_PHI_TH_Click);
            // 
            // CP_DTAC_TH
            // 
            this.CP_DTAC_TH.Name = "CP_DTAC_TH";
            resources.ApplyResources(this.CP_DTAC_TH, "CP_DTAC_TH");
            this.CP_DTAC_TH.Click += new System.EventHandler(this.CP_DTAC_TH_Click);
            // 
            // KQKD
            // 
            this.KQKD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DT_CP_CT,
            this.DT_CP_TH});
            this.KQKD.Name = "KQKD";
            resources.ApplyResources(this.KQKD, "KQKD");
            this.KQKD.Click += new System.EventHandler(this.KQKD_Click);
            // 
            // DT_CP_CT
            // 
            this.DT_CP_CT.Name = "DT_CP_CT";
            resources.ApplyResources(this.DT_CP_CT, "DT_CP_CT");
            this.DT_CP_CT.Click += new System.EventHandler(this.DT_CP_CT_Click);
            // 
            // DT_CP_TH
            // 
            this.DT_CP_TH.Name = "DT_CP_TH";
            resources.ApplyResources(this.DT_CP_TH, "DT_CP_TH");
            this.DT_CP_TH.Click += new System.EventHandler(this.DT_CP_TH_Click);
            // 
            // TKE_KTHAC
            // 
            this.TKE_KTHAC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SL_KTHAC_TH,
            this.KTHAC_DI_TH,
            this.KTHAC_DI_CT,
            this.KTHAC_DEN_TH,
            this.KTHAC_DEN_CT,
            this.DI_DEN_CT,
            this.DEN_DI_CT_2,
            this.HOAN_CT,
            this.thốngKêTrạngTháiPhátToolStripMenuItem,
            this.toolStripMenuItem8});
            this.TKE_KTHAC.Name = "TKE_KTHAC";
            resources.ApplyResources(this.TKE_KTHAC, "TKE_KTHAC");
            // 
            // SL_KTHAC_TH
            // 
            this.SL_KTHAC_TH.Name = "SL_KTHAC_TH";
            resources.ApplyResources(this.SL_KTHAC_TH, "SL_KTHAC_TH");
            this.SL_KTHAC_TH.Click += new System.EventHandler(this.SL_KTHAC_TH_Click);
            // 
            // KTHAC_DI_TH
            // 
            this.KTHAC_DI_TH.Name = "KTHAC_DI_TH";
            resources.ApplyResources(this.KTHAC_DI_TH, "KTHAC_DI_TH");
            this.KTHAC_DI_TH.Click += new System.EventHandler(this.KTHAC_DI_TH_Click);
            // 
            // KTHAC_DI_CT
            // 
            this.KTHAC_DI_CT.Name = "KTHAC_DI_CT";
            resources.ApplyResources(this.KTHAC_DI_CT, "KTHAC_DI_CT");
            this.KTHAC_DI_CT.Click += new System.EventHandler(this.KTHAC_DI_CT_Click);
            // 
            // KTHAC_DEN_TH
            // 
            this.KTHAC_DEN_TH.Name = "KTHAC_DEN_TH";
            resources.ApplyResources(this.KTHAC_DEN_TH, "KTHAC_DEN_TH");
            this.KTHAC_DEN_TH.Click += new System.EventHandler(this.KTHAC_DEN_TH_Click);
            // 
            // KTHAC_DEN_CT
            // 
            this.KTHAC_DEN_CT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.điềuHànhToolStripMenuItem});
            this.KTHAC_DEN_CT.Name = "KTHAC_DEN_CT";
            resources.ApplyResources(this.KTHAC_DEN_CT, "KTHAC_DEN_CT");
            this.KTHAC_DEN_CT.Click += new System.EventHandler(this.KTHAC_DEN_CT_Click);
            // 
            // điềuHànhToolStripMenuItem
            // 
            this.điềuHànhToolStripMenuItem.Name = "điềuHànhToolStripMenuItem";
            resources.ApplyResources(this.điềuHànhToolStripMenuItem, "điềuHànhToolStripMenuItem");
            this.điềuHànhToolStripMenuItem.Click += new System.EventHandler(this.điềuHànhToolStripMenuItem_Click);
            // 
            // DI_DEN_CT
            // 
            this.DI_DEN_CT.Name = "DI_DEN_CT";
            resources.ApplyResources(this.DI_DEN_CT, "DI_DEN_CT");
            this.DI_DEN_CT.Click += new System.EventHandler(this.DI_DEN_CT_Click);
            // 
            // DEN_DI_CT_2
            // 
            this.DEN_DI_CT_2.Name = "DEN_DI_CT_2";
            resources.ApplyResources(this.DEN_DI_CT_2, "DEN_DI_CT_2");
            this.DEN_DI_CT_2.Click += new System.EventHandler(this.DEN_DI_CT_2_Click);
            // 
            // HOAN_CT
            // 
            this.HOAN_CT.Name = "HOAN_CT";
            resources.ApplyResources(this.HOAN_CT, "HOAN_CT");
            this.HOAN_CT.Click += new System.EventHandler(this.HOAN_CT_Click);
            // 
            // thốngKêTrạngTháiPhátToolStripMenuItem
            // 
            this.thốngKêTrạngTháiPhátToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem,
            this.toolStripMenuItem4,
            this.báoCáoTrạngTháiKHOToolStripMenuItem,
            this.báoCáoTrạngTháiKẾTOÁNToolStripMenuItem,
            this.báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem,
            this.báoCáoTrạngTháiGIAOLỖIToolStripMenuItem,
            this.báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem});
            this.thốngKêTrạngTháiPhátToolStripMenuItem.Name = "thốngKêTrạngTháiPhátToolStripMenuItem";
            resources.ApplyResources(this.thốngKêTrạngTháiPhátToolStripMenuItem, "thốngKêTrạngTháiPhátToolStripMenuItem");
            this.thốngKêTrạngTháiPhátToolStripMenuItem.Click += new System.EventHandler(this.thốngKêTrạngTháiPhátToolStripMenuItem_Click);
            // 
            // báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem
            // 
            this.báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem.Name = "báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem";
            resources.ApplyResources(this.báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem, "báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem");
            this.báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem.Click += new System.EventHandler(this.báoCáoTrạngTháiGIAOHÀNGToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click_2);
            // 
            // báoCáoTrạngTháiKHOToolStripMenuItem
            // 
            this.báoCáoTrạngTháiKHOToolStripMenuItem.Name = "báoCáoTrạngTháiKHOToolStripMenuItem";
            resources.ApplyResources(this.báoCáoTrạngTháiKHOToolStripMenuItem, "báoCáoTrạngTháiKHOToolStripMenuItem");
            this.báoCáoTrạngTháiKHOToolStripMenuItem.Click += new System.EventHandler(this.báoCáoTrạngTháiKHOToolStripMenuItem_Click);
            // 
            // báoCáoTrạngTháiKẾTOÁNToolStripMenuItem
            // 
            this.báoCáoTrạngTháiKẾTOÁNToolStripMenuItem.Name = "báoCáoTrạngTháiKẾTOÁNToolStripMenuItem";
            resources.ApplyResources(this.báoCáoTrạngTháiKẾTOÁNToolStripMenuItem, "báoCáoTrạngTháiKẾTOÁNToolStripMenuItem");
            this.báoCáoTrạngTháiKẾTOÁNToolStripMenuItem.Click += new System.EventHandler(this.báoCáoTrạngTháiKẾTOÁNToolStripMenuItem_Click);
            // 
            // báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem
            // 
            this.báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem.Name = "báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem";
            resources.ApplyResources(this.báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem, "báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem");
            this.báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem.Click += new System.EventHandler(this.báoCáoSảnLượngChoNHÂNSỰToolStripMenuItem_Click);
            // 
            // báoCáoTrạngTháiGIAOLỖIToolStripMenuItem
            // 
            this.báoCáoTrạngTháiGIAOLỖIToolStripMenuItem.Name = "báoCáoTrạngTháiGIAOLỖIToolStripMenuItem";
            resources.ApplyResources(this.báoCáoTrạngTháiGIAOLỖIToolStripMenuItem, "báoCáoTrạngTháiGIAOLỖIToolStripMenuItem");
            this.báoCáoTrạngTháiGIAOLỖIToolStripMenuItem.Click += new System.EventHandler(this.báoCáoTrạngTháiGIAOLỖIToolStripMenuItem_Click);
            // 
            // báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem
            // 
            this.báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem.Name = "báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem";
            resources.ApplyResources(this.báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem, "báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem");
            this.báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem.Click += new System.EventHandler(this.báoCáoTrạngTháiGIAOHÀNGTheoChuyếnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // BCAO_MAU
            // 
            this.BCAO_MAU.Name = "BCAO_MAU";
            resources.ApplyResources(this.BCAO_MAU, "BCAO_MAU");
            this.BCAO_MAU.Click += new System.EventHandler(this.BCAO_MAU_Click);
            // 
            // SL_TOAN_CTY
            // 
            this.SL_TOAN_CTY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TCT_DT,
            this.TCT_DT_CT,
            this.TCN_CN});
            this.SL_TOAN_CTY.Name = "SL_TOAN_CTY";
            resources.ApplyResources(this.SL_TOAN_CTY, "SL_TOAN_CTY");
            // 
            // TCT_DT
            // 
            this.TCT_DT.Name = "TCT_DT";
            resources.ApplyResources(this.TCT_DT, "TCT_DT");
            this.TCT_DT.Click += new System.EventHandler(this.TCT_DT_Click);
            // 
            // TCT_DT_CT
            // 
            this.TCT_DT_CT.Name = "TCT_DT_CT";
            resources.ApplyResources(this.TCT_DT_CT, "TCT_DT_CT");
            this.TCT_DT_CT.Click += new System.EventHandler(this.TCT_DT_CT_Click);
            // 
            // TCN_CN
            // 
            this.TCN_CN.Name = "TCN_CN";
            resources.ApplyResources(this.TCN_CN, "TCN_CN");
            this.TCN_CN.Click += new System.EventHandler(this.TCN_CN_Click);
            // 
            // VAN_TAI
            // 
            this.VAN_TAI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LX_CHAM_CONG,
            this.BILL_TREO});
            this.VAN_TAI.Name = "VAN_TAI";
            resources.ApplyResources(this.VAN_TAI, "VAN_TAI");
            this.VAN_TAI.Click += new System.EventHandler(this.vậnTảiToolStripMenuItem_Click);
            // 
            // LX_CHAM_CONG
            // 
            this.LX_CHAM_CONG.Name = "LX_CHAM_CONG";
            resources.ApplyResources(this.LX_CHAM_CONG, "LX_CHAM_CONG");
            this.LX_CHAM_CONG.Click += new System.EventHandler(this.LX_CHAM_CONG_Click);
            // 
            // BILL_TREO
            // 
            this.BILL_TREO.Name = "BILL_TREO";
            resources.ApplyResources(this.BILL_TREO, "BILL_TREO");
            this.BILL_TREO.Click += new System.EventHandler(this.BILL_TREO_Click);
            // 
            // KNAI
            // 
            this.KNAI.Name = "KNAI";
            resources.ApplyResources(this.KNAI, "KNAI");
            this.KNAI.Click += new System.EventHandler(this.KNAI_Click);
            // 
            // PHAN_BO_CUOC
            // 
            this.PHAN_BO_CUOC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bảngKêTổngHợpToolStripMenuItem,
            this.thùLaoĐơnPhátToolStripMenuItem,
            this.hoaHồngĐơnNhậnToolStripMenuItem,
            this.đơnNộiTỉnhToolStripMenuItem});
            this.PHAN_BO_CUOC.Name = "PHAN_BO_CUOC";
            resources.ApplyResources(this.PHAN_BO_CUOC, "PHAN_BO_CUOC");
            this.PHAN_BO_CUOC.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // bảngKêTổngHợpToolStripMenuItem
            // 
            this.bảngKêTổngHợpToolStripMenuItem.Name = "bảngKêTổngHợpToolStripMenuItem";
            resources.ApplyResources(this.bảngKêTổngHợpToolStripMenuItem, "bảngKêTổngHợpToolStripMenuItem");
            this.bảngKêTổngHợpToolStripMenuItem.Click += new System.EventHandler(this.bảngKêTổngHợpToolStripMenuItem_Click);
            // 
            // thùLaoĐơnPhátToolStripMenuItem
            // 
            this.thùLaoĐơnPhátToolStripMenuItem.Name = "thùLaoĐơnPhátToolStripMenuItem";
            resources.ApplyResources(this.thùLaoĐơnPhátToolStripMenuItem, "thùLaoĐơnPhátToolStripMenuItem");
            this.thùLaoĐơnPhátToolStripMenuItem.Click += new System.EventHandler(this.thùLaoĐơnPhátToolStripMenuItem_Click);
            // 
            // hoaHồngĐơnNhậnToolStripMenuItem
            // 
            this.hoaHồngĐơnNhậnToolStripMenuItem.Name = "hoaHồngĐơnNhậnToolStripMenuItem";
            resources.ApplyResources(this.hoaHồngĐơnNhậnToolStripMenuItem, "hoaHồngĐơnNhậnToolStripMenuItem");
            this.hoaHồngĐơnNhậnToolStripMenuItem.Click += new System.EventHandler(this.hoaHồngĐơnNhậnToolStripMenuItem_Click);
            // 
            // đơnNộiTỉnhToolStripMenuItem
            // 
            this.đơnNộiTỉnhToolStripMenuItem.Name = "đơnNộiTỉnhToolStripMenuItem";
            resources.ApplyResources(this.đơnNộiTỉnhToolStripMenuItem, "đơnNộiTỉnhToolStripMenuItem");
            this.đơnNộiTỉnhToolStripMenuItem.Click += new System.EventHandler(this.đơnNộiTỉnhToolStripMenuItem_Click);
            // 
            // KT
            // 
            this.KT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CHOT_SL,
            this.bưuTáXácNhậnĐiLấyToolStripMenuItem,
            this.bưuTáXácNhậnĐãLấyToolStripMenuItem,
            this.SL_DI,
            this.nhap_kho,
            this.toolStripMenuItem6,
            this.đóngGóiToolStripMenuItem,
            this.SL_DEN,
            this.XN_HO,
            this.SO_PHAT,
            this.BILL_KH_TEMP,
            this.BILL_HT,
            this.BILL_HOAN,
            this.toolStripMenuItem1,
            this.bổSungChuyếnThưToolStripMenuItem,
            this.toolStripSeparator2,
            this.bC28ToolStripMenuItem,
            this.bC29ToolStripMenuItem,
            this.bC29GửiToolStripMenuItem,
            this.bC30ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripSeparator3,
            this.đồngBộSốLiệuToolStripMenuItem,
            this.toolStripSeparator4,
            this.thToolStripMenuItem,
            this.đốiSoátYCKHToolStripMenuItem,
            this.trạngTháiBillToolStripMenuItem,
            this.bảnĐồXeToolStripMenuItem});
            resources.ApplyResources(this.KT, "KT");
            this.KT.Name = "KT";
            this.KT.Click += new System.EventHandler(this.KT_Click);
            // 
            // CHOT_SL
            // 
            this.CHOT_SL.Name = "CHOT_SL";
            resources.ApplyResources(this.CHOT_SL, "CHOT_SL");
            this.CHOT_SL.Click += new System.EventHandler(this.CHOT_SL_Click);
            // 
            // bưuTáXácNhậnĐiLấyToolStripMenuItem
            // 
            this.bưuTáXácNhậnĐiLấyToolStripMenuItem.Name = "bưuTáXácNhậnĐiLấyToolStripMenuItem";
            resources.ApplyResources(this.bưuTáXácNhậnĐiLấyToolStripMenuItem, "bưuTáXácNhậnĐiLấyToolStripMenuItem");
            this.bưuTáXácNhậnĐiLấyToolStripMenuItem.Click += new System.EventHandler(this.bưuTáXácNhậnĐiLấyToolStripMenuItem_Click);
            // 
            // bưuTáXácNhậnĐãLấyToolStripMenuItem
            // 
            this.bưuTáXácNhậnĐãLấyToolStripMenuItem.Name = "bưuTáXácNhậnĐãLấyToolStripMenuItem";
            resources.ApplyResources(this.bưuTáXácNhậnĐãLấyToolStripMenuItem, "bưuTáXácNhậnĐãLấyToolStripMenuItem");
            this.bưuTáXácNhậnĐãLấyToolStripMenuItem.Click += new System.EventHandler(this.bưuTáXácNhậnĐãLấyToolStripMenuItem_Click);
            // 
            // SL_DI
            // 
            this.SL_DI.Name = "SL_DI";
            resources.ApplyResources(this.SL_DI, "SL_DI");
            this.SL_DI.Click += new System.EventHandler(this.SL_DI_Click);
            // 
            // nhap_kho
            // 
            this.nhap_kho.Name = "nhap_kho";
            resources.ApplyResources(this.nhap_kho, "nhap_kho");
            this.nhap_kho.Click += new System.EventHandler(this.nhap_kho_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // đóngGóiToolStripMenuItem
            // 
            this.đóngGóiToolStripMenuItem.Name = "đóngGóiToolStripMenuItem";
            resources.ApplyResources(this.đóngGóiToolStripMenuItem, "đóngGóiToolStripMenuItem");
            this.đóngGóiToolStripMenuItem.Click += new System.EventHandler(this.đóngGóiToolStripMenuItem_Click);
            // 
            // SL_DEN
            // 
            this.SL_DEN.Name = "SL_DEN";
            resources.ApplyResources(this.SL_DEN, "SL_DEN");
            this.SL_DEN.Click += new System.EventHandler(this.SL_DEN_Click);
            // 
            // XN_HO
            // 
            this.XN_HO.Name = "XN_HO";
            resources.ApplyResources(this.XN_HO, "XN_HO");
            this.XN_HO.Click += new System.EventHandler(this.XN_HO_Click);
            // 
            // SO_PHAT
            // 
            this.SO_PHAT.Name = "SO_PHAT";
            resources.ApplyResources(this.SO_PHAT, "SO_PHAT");
            this.SO_PHAT.Click += new System.EventHandler(this.SO_PHAT_Click);
            // 
            // BILL_KH_TEMP
            // 
            this.BILL_KH_TEMP.Name = "BILL_KH_TEMP";
            resources.ApplyResources(this.BILL_KH_TEMP, "BILL_KH_TEMP");
            this.BILL_KH_TEMP.Click += new System.EventHandler(this.BILL_KH_TEMP_Click);
            // 
            // BILL_HT
            // 
            this.BILL_HT.Name = "BILL_HT";
            resources.ApplyResources(this.BILL_HT, "BILL_HT");
            this.BILL_HT.Click += new System.EventHandler(this.BILL_HT_Click);
            // 
            // BILL_HOAN
            // 
            this.BILL_HOAN.Name = "BILL_HOAN";
            resources.ApplyResources(this.BILL_HOAN, "BILL_HOAN");
            this.BILL_HOAN.Click += new System.EventHandler(this.BILL_HOAN_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // bổSungChuyếnThưToolStripMenuItem
            // 
            this.bổSungChuyếnThưToolStripMenuItem.Name = "bổSungChuyếnThưToolStripMenuItem";
            resources.ApplyResources(this.bổSungChuyếnThưToolStripMenuItem, "bổSungChuyếnThưToolStripMenuItem");
            this.bổSungChuyếnThưToolStripMenuItem.Click += new System.EventHandler(this.bổSungChuyếnThưToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // bC28ToolStripMenuItem
            // 
            this.bC28ToolStripMenuItem.Name = "bC28ToolStripMenuItem";
            resources.ApplyResources(this.bC28ToolStripMenuItem, "bC28ToolStripMenuItem");
            this.bC28ToolStripMenuItem.Click += new System.EventHandler(this.bC28ToolStripMenuItem_Click);
            // 
            // bC29ToolStripMenuItem
            // 
            this.bC29ToolStripMenuItem.Name = "bC29ToolStripMenuItem";
            resources.ApplyResources(this.bC29ToolStripMenuItem, "bC29ToolStripMenuItem");
            this.bC29ToolStripMenuItem.Click += new System.EventHandler(this.bC29ToolStripMenuItem_Click);
            // 
            // bC29GửiToolStripMenuItem
            // 
            this.bC29GửiToolStripMenuItem.Name = "bC29GửiToolStripMenuItem";
            resources.ApplyResources(this.bC29GửiToolStripMenuItem, "bC29GửiToolStripMenuItem");
            this.bC29GửiToolStripMenuItem.Click += new System.EventHandler(this.bC29GửiToolStripMenuItem_Click);
            // 
            // bC30ToolStripMenuItem
            // 
            this.bC30ToolStripMenuItem.Name = "bC30ToolStripMenuItem";
            resources.ApplyResources(this.bC30ToolStripMenuItem, "bC30ToolStripMenuItem");
            this.bC30ToolStripMenuItem.Click += new System.EventHandler(this.bC30ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // đồngBộSốLiệuToolStripMenuItem
            // 
            this.đồngBộSốLiệuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.truyềnSốLiệuToolStripMenuItem,
            this.lấySốLiệuToolStripMenuItem});
            this.đồngBộSốLiệuToolStripMenuItem.Name = "đồngBộSốLiệuToolStripMenuItem";
            resources.ApplyResources(this.đồngBộSốLiệuToolStripMenuItem, "đồngBộSốLiệuToolStripMenuItem");
            // 
            // truyềnSốLiệuToolStripMenuItem
            // 
            this.truyềnSốLiệuToolStripMenuItem.Name = "truyềnSốLiệuToolStripMenuItem";
            resources.ApplyResources(this.truyềnSốLiệuToolStripMenuItem, "truyềnSốLiệuToolStripMenuItem");
            this.truyềnSốLiệuToolStripMenuItem.Click += new System.EventHandler(this.truyềnSốLiệuToolStripMenuItem_Click);
            // 
            // lấySốLiệuToolStripMenuItem
            // 
            this.lấySốLiệuToolStripMenuItem.Name = "lấySốLiệuToolStripMenuItem";
            resources.ApplyResources(this.lấySốLiệuToolStripMenuItem, "lấySốLiệuToolStripMenuItem");
            this.lấySốLiệuToolStripMenuItem.Click += new System.EventHandler(this.lấySốLiệuToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // thToolStripMenuItem
            // 
            this.thToolStripMenuItem.Name = "thToolStripMenuItem";
            resources.ApplyResources(this.thToolStripMenuItem, "thToolStripMenuItem");
            this.thToolStripMenuItem.Click += new System.EventHandler(this.thToolStripMenuItem_Click);
            // 
            // đốiSoátYCKHToolStripMenuItem
            // 
            this.đốiSoátYCKHToolStripMenuItem.Name = "đốiSoátYCKHToolStripMenuItem";
            resources.ApplyResources(this.đốiSoátYCKHToolStripMenuItem, "đốiSoátYCKHToolStripMenuItem");
            this.đốiSoátYCKHToolStripMenuItem.Click += new System.EventHandler(this.đốiSoátYCKHToolStripMenuItem_Click);
            // 
            // trạngTháiBillToolStripMenuItem
            // 
            this.trạngTháiBillToolStripMenuItem.Name = "trạngTháiBillToolStripMenuItem";
            resources.ApplyResources(this.trạngTháiBillToolStripMenuItem, "trạngTháiBillToolStripMenuItem");
            this.trạngTháiBillToolStripMenuItem.Click += new System.EventHandler(this.trạngTháiBillToolStripMenuItem_Click);
            // 
            // bảnĐồXeToolStripMenuItem
            // 
            this.bảnĐồXeToolStripMenuItem.Name = "bảnĐồXeToolStripMenuItem";
            resources.ApplyResources(this.bảnĐồXeToolStripMenuItem, "bảnĐồXeToolStripMenuItem");
            this.bảnĐồXeToolStripMenuItem.Click += new System.EventHandler(this.bảnĐồXeToolStripMenuItem_Click);
            // 
            // DB
            // 
            this.DB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đồngBộToolStripMenuItem});
            resources.ApplyResources(this.DB, "DB");
            this.DB.Name = "DB";
            this.DB.Click += new System.EventHandler(this.DB_Click);
            // 
            // đồngBộToolStripMenuItem
            // 
            this.đồngBộToolStripMenuItem.Name = "đồngBộToolStripMenuItem";
            resources.ApplyResources(this.đồngBộToolStripMenuItem, "đồngBộToolStripMenuItem");
            this.đồngBộToolStripMenuItem.Click += new System.EventHandler(this.đồngBộToolStripMenuItem1_Click);
            // 
            // TI
            // 
            this.TI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DINH_VI,
            this.TIM_KIEM,
            this.TRACKING_UPDATE,
            this.sMSToolStripMenuItem,
            this.check_cuoc_dtac,
            this.zaloToolStripMenuItem});
            resources.ApplyResources(this.TI, "TI");
            this.TI.Name = "TI";
            this.TI.Click += new System.EventHandler(this.TI_Click);
            // 
            // DINH_VI
            // 
            this.DINH_VI.Name = "DINH_VI";
            resources.ApplyResources(this.DINH_VI, "DINH_VI");
            this.DINH_VI.Click += new System.EventHandler(this.DINH_VI_Click);
            // 
            // TIM_KIEM
            // 
            this.TIM_KIEM.Name = "TIM_KIEM";
            resources.ApplyResources(this.TIM_KIEM, "TIM_KIEM");
            this.TIM_KIEM.Click += new System.EventHandler(this.TIM_KIEM_Click);
            // 
            // TRACKING_UPDATE
            // 
            this.TRACKING_UPDATE.Name = "TRACKING_UPDATE";
            resources.ApplyResources(this.TRACKING_UPDATE, "TRACKING_UPDATE");
            this.TRACKING_UPDATE.Click += new System.EventHandler(this.TRACKING_UPDATE_Click);
            // 
            // sMSToolStripMenuItem
            // 
            this.sMSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sảnLượngThựcHiệnToolStripMenuItem});
            this.sMSToolStripMenuItem.Name = "sMSToolStripMenuItem";
            resources.ApplyResources(this.sMSToolStripMenuItem, "sMSToolStripMenuItem");
            this.sMSToolStripMenuItem.Click += new System.EventHandler(this.sMSToolStripMenuItem_Click);
            // 
            // sảnLượngThựcHiệnToolStripMenuItem
            // 
            this.sảnLượngThựcHiệnToolStripMenuItem.Name = "sảnLượngThựcHiệnToolStripMenuItem";
            resources.ApplyResources(this.sảnLượngThựcHiệnToolStripMenuItem, "sảnLượngThựcHiệnToolStripMenuItem");
            this.sảnLượngThựcHiệnToolStripMenuItem.Click += new System.EventHandler(this.sảnLượngThựcHiệnToolStripMenuItem_Click);
            // 
            // check_cuoc_dtac
            // 
            this.check_cuoc_dtac.Name = "check_cuoc_dtac";
            resources.ApplyResources(this.check_cuoc_dtac, "check_cuoc_dtac");
            this.check_cuoc_dtac.Click += new System.EventHandler(this.check_cuoc_dtac_Click);
            // 
            // BK
            // 
            this.BK.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BK_TINH,
            this.BK_KH,
            this.BK_DTAC,
            this.BK_GCHU,
            this.BK_CL});
            resources.ApplyResources(this.BK, "BK");
            this.BK.Name = "BK";
            this.BK.Click += new System.EventHandler(this.BK_Click);
            // 
            // BK_TINH
            // 
            this.BK_TINH.Name = "BK_TINH";
            resources.ApplyResources(this.BK_TINH, "BK_TINH");
            this.BK_TINH.Click += new System.EventHandler(this.BK_TINH_Click);
            // 
            // BK_KH
            // 
            this.BK_KH.Name = "BK_KH";
            resources.ApplyResources(this.BK_KH, "BK_KH");
            this.BK_KH.Click += new System.EventHandler(this.BK_KH_Click);
            // 
            // BK_DTAC
            // 
            this.BK_DTAC.Name = "BK_DTAC";
            resources.ApplyResources(this.BK_DTAC, "BK_DTAC");
            this.BK_DTAC.Click += new System.EventHandler(this.BK_DTAC_Click);
            // 
            // BK_GCHU
            // 
            this.BK_GCHU.Name = "BK_GCHU";
            resources.ApplyResources(this.BK_GCHU, "BK_GCHU");
            this.BK_GCHU.Click += new System.EventHandler(this.BK_GCHU_Click);
            // 
            // BK_CL
            // 
            this.BK_CL.Name = "BK_CL";
            resources.ApplyResources(this.BK_CL, "BK_CL");
            this.BK_CL.Click += new System.EventHandler(this.BK_CL_Click);
            // 
            // THANH_TOAN
            // 
            this.THANH_TOAN.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.THANHTOAN,
            this.CN_NB,
            this.HD_IN,
            this.nạpTiềnToolStripMenuItem,
            this.đốiSoátNạpTiềnToolStripMenuItem,
            this.víToolStripMenuItem,
            this.xácNhậnThanhToánToolStripMenuItem,
            this.tổngHợpLạiCướcToolStripMenuItem});
            resources.ApplyResources(this.THANH_TOAN, "THANH_TOAN");
            this.THANH_TOAN.Name = "THANH_TOAN";
            this.THANH_TOAN.Click += new System.EventHandler(this.THANH_TOAN_Click);
            // 
            // THANHTOAN
            // 
            this.THANHTOAN.Name = "THANHTOAN";
            resources.ApplyResources(this.THANHTOAN, "THANHTOAN");
            this.THANHTOAN.Click += new System.EventHandler(this.THANHTOAN_Click);
            // 
            // CN_NB
            // 
            this.CN_NB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.phiếuThuToolStripMenuItem,
            this.phiếuChiToolStripMenuItem,
            this.sổQuỹToolStripMenuItem,
            this.côngNợKHTheoThángToolStripMenuItem});
            this.CN_NB.Name = "CN_NB";
            resources.ApplyResources(this.CN_NB, "CN_NB");
            this.CN_NB.Click += new System.EventHandler(this.CN_NB_Click);
            // 
            // phiếuThuToolStripMenuItem
            // 
            this.phiếuThuToolStripMenuItem.Name = "phiếuThuToolStripMenuItem";
            resources.ApplyResources(this.phiếuThuToolStripMenuItem, "phiếuThuToolStripMenuItem");
            this.phiếuThuToolStripMenuItem.Click += new System.EventHandler(this.phiếuThuToolStripMenuItem_Click);
            // 
            // phiếuChiToolStripMenuItem
            // 
            this.phiếuChiToolStripMenuItem.Name = "phiếuChiToolStripMenuItem";
            resources.ApplyResources(this.phiếuChiToolStripMenuItem, "phiếuChiToolStripMenuItem");
            this.phiếuChiToolStripMenuItem.Click += new System.EventHandler(this.phiếuChiToolStripMenuItem_Click);
            // 
            // sổQuỹToolStripMenuItem
            // 
            this.sổQuỹToolStripMenuItem.Name = "sổQuỹToolStripMenuItem";
            resources.ApplyResources(this.sổQuỹToolStripMenuItem, "sổQuỹToolStripMenuItem");
            this.sổQuỹToolStripMenuItem.Click += new System.EventHandler(this.sổQuỹToolStripMenuItem_Click);
            // 
            // côngNợKHTheoThángToolStripMenuItem
            // 
            this.côngNợKHTheoThángToolStripMenuItem.Name = "côngNợKHTheoThángToolStripMenuItem";
            resources.ApplyResources(this.côngNợKHTheoThángToolStripMenuItem, "côngNợKHTheoThángToolStripMenuItem");
            this.côngNợKHTheoThángToolStripMenuItem.Click += new System.EventHandler(this.côngNợKHTheoThángToolStripMenuItem_Click);
            // 
            // HD_IN
            // 
            this.HD_IN.Name = "HD_IN";
            resources.ApplyResources(this.HD_IN, "HD_IN");
            this.HD_IN.Click += new System.EventHandler(this.HD_IN_Click);
            // 
            // nạpTiềnToolStripMenuItem
            // 
            this.nạpTiềnToolStripMenuItem.Name = "nạpTiềnToolStripMenuItem";
            resources.ApplyResources(this.nạpTiềnToolStripMenuItem, "nạpTiềnToolStripMenuItem");
            this.nạpTiềnToolStripMenuItem.Click += new System.EventHandler(this.nạpTiềnToolStripMenuItem_Click);
            // 
            // đốiSoátNạpTiềnToolStripMenuItem
            // 
            this.đốiSoátNạpTiềnToolStripMenuItem.Name = "đốiSoátNạpTiềnToolStripMenuItem";
            resources.ApplyResources(this.đốiSoátNạpTiềnToolStripMenuItem, "đốiSoátNạpTiềnToolStripMenuItem");
            this.đốiSoátNạpTiềnToolStripMenuItem.Click += new System.EventHandler(this.đốiSoátNạpTiềnToolStripMenuItem_Click);
            // 
            // víToolStripMenuItem
            // 
            this.víToolStripMenuItem.Name = "víToolStripMenuItem";
            resources.ApplyResources(this.víToolStripMenuItem, "víToolStripMenuItem");
            this.víToolStripMenuItem.Click += new System.EventHandler(this.víToolStripMenuItem_Click);
            // 
            // xácNhậnThanhToánToolStripMenuItem
            // 
            this.xácNhậnThanhToánToolStripMenuItem.Name = "xácNhậnThanhToánToolStripMenuItem";
            resources.ApplyResources(this.xácNhậnThanhToánToolStripMenuItem, "xácNhậnThanhToánToolStripMenuItem");
            this.xácNhậnThanhToánToolStripMenuItem.Click += new System.EventHandler(this.xácNhậnThanhToánToolStripMenuItem_Click);
            // 
            // tổngHợpLạiCướcToolStripMenuItem
            // 
            this.tổngHợpLạiCướcToolStripMenuItem.Name = "tổngHợpLạiCướcToolStripMenuItem";
            resources.ApplyResources(this.tổngHợpLạiCướcToolStripMenuItem, "tổngHợpLạiCướcToolStripMenuItem");
            this.tổngHợpLạiCướcToolStripMenuItem.Click += new System.EventHandler(this.tổngHợpLạiCướcToolStripMenuItem_Click);
            // 
            // CPHI
            // 
            this.CPHI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CP_NHOM,
            this.CP_PBO,
            this.CHI_KHAC,
            this.báoCáoToolStripMenuItem});
            resources.ApplyResources(this.CPHI, "CPHI");
            this.CPHI.Name = "CPHI";
            this.CPHI.Click += new System.EventHandler(this.CPHI_Click);
            // 
            // CP_NHOM
            // 
            this.CP_NHOM.Name = "CP_NHOM";
            resources.ApplyResources(this.CP_NHOM, "CP_NHOM");
            this.CP_NHOM.Click += new System.EventHandler(this.CP_NHOM_Click);
            // 
            // CP_PBO
            // 
            this.CP_PBO.Name = "CP_PBO";
            resources.ApplyResources(this.CP_PBO, "CP_PBO");
            this.CP_PBO.Click += new System.EventHandler(this.CP_PBO_Click);
            // 
            // CHI_KHAC
            // 
            this.CHI_KHAC.Name = "CHI_KHAC";
            resources.ApplyResources(this.CHI_KHAC, "CHI_KHAC");
            this.CHI_KHAC.Click += new System.EventHandler(this.CHI_KHAC_Click);
            // 
            // báoCáoToolStripMenuItem
            // 
            this.báoCáoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BKE_CP_CT,
            this.CP_TH});
            this.báoCáoToolStripMenuItem.Name = "báoCáoToolStripMenuItem";
            resources.ApplyResources(this.báoCáoToolStripMenuItem, "báoCáoToolStripMenuItem");
            // 
            // BKE_CP_CT
            // 
            this.BKE_CP_CT.Name = "BKE_CP_CT";
            resources.ApplyResources(this.BKE_CP_CT, "BKE_CP_CT");
            this.BKE_CP_CT.Click += new System.EventHandler(this.BKE_CP_CT_Click);
            // 
            // CP_TH
            // 
            this.CP_TH.Name = "CP_TH";
            resources.ApplyResources(this.CP_TH, "CP_TH");
            this.CP_TH.Click += new System.EventHandler(this.CP_TH_Click);
            // 
            // KHIEU_NAI
            // 
            this.KHIEU_NAI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7});
            resources.ApplyResources(this.KHIEU_NAI, "KHIEU_NAI");
            this.KHIEU_NAI.Name = "KHIEU_NAI";
            this.KHIEU_NAI.Click += new System.EventHandler(this.KHIEU_NAI_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // CAP_PHAT
            // 
            this.CAP_PHAT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CAP_PHAT_MA,
            this.CAP_PHAT_NH,
            this.CAP_PHAT_BC,
            this.IN_BILL});
            resources.ApplyResources(this.CAP_PHAT, "CAP_PHAT");
            this.CAP_PHAT.Name = "CAP_PHAT";
            this.CAP_PHAT.Click += new System.EventHandler(this.CAP_PHAT_Click);
            // 
            // CAP_PHAT_MA
            // 
            this.CAP_PHAT_MA.Name = "CAP_PHAT_MA";
            resources.ApplyResources(this.CAP_PHAT_MA, "CAP_PHAT_MA");
            this.CAP_PHAT_MA.Click += new System.EventHandler(this.CAP_PHAT_MA_Click);
            // 
            // CAP_PHAT_NH
            // 
            this.CAP_PHAT_NH.Name = "CAP_PHAT_NH";
            resources.ApplyResources(this.CAP_PHAT_NH, "CAP_PHAT_NH");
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
            resources.ApplyResources(this.CAP_PHAT_BC, "CAP_PHAT_BC");
            // 
            // HD_QT_CN
            // 
            this.HD_QT_CN.Name = "HD_QT_CN";
            resources.ApplyResources(this.HD_QT_CN, "HD_QT_CN");
            this.HD_QT_CN.Click += new System.EventHandler(this.HD_QT_CN_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click_1);
            // 
            // NGAY_TON
            // 
            this.NGAY_TON.Name = "NGAY_TON";
            resources.ApplyResources(this.NGAY_TON, "NGAY_TON");
            this.NGAY_TON.Click += new System.EventHandler(this.NGAY_TON_Click);
            // 
            // NGAY_TON_CT
            // 
            this.NGAY_TON_CT.Name = "NGAY_TON_CT";
            resources.ApplyResources(this.NGAY_TON_CT, "NGAY_TON_CT");
            this.NGAY_TON_CT.Click += new System.EventHandler(this.NGAY_TON_CT_Click);
            // 
            // IN_BILL
            // 
            this.IN_BILL.Name = "IN_BILL";
            resources.ApplyResources(this.IN_BILL, "IN_BILL");
            this.IN_BILL.Click += new System.EventHandler(this.IN_BILL_Click);
            // 
            // kho
            // 
            this.kho.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kho_ct_nh});
            this.kho.Name = "kho";
            resources.ApplyResources(this.kho, "kho");
            this.kho.Click += new System.EventHandler(this.kho_Click);
            // 
            // kho_ct_nh
            // 
            this.kho_ct_nh.Name = "kho_ct_nh";
            resources.ApplyResources(this.kho_ct_nh, "kho_ct_nh");
            this.kho_ct_nh.Click += new System.EventHandler(this.kho_ct_nh_Click);
            // 
            // teamviewerToolStripMenuItem
            // 
            this.teamviewerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.teamviewer30ToolStripMenuItem,
            this.ultraviewerToolStripMenuItem,
            this.fileMẫuToolStripMenuItem,
            this.Bill_dtac_bill_goc,
            this.LOGIN});
            resources.ApplyResources(this.teamviewerToolStripMenuItem, "teamviewerToolStripMenuItem");
            this.teamviewerToolStripMenuItem.Name = "teamviewerToolStripMenuItem";
            this.teamviewerToolStripMenuItem.Click += new System.EventHandler(this.teamviewerToolStripMenuItem_Click);
            // 
            // teamviewer30ToolStripMenuItem
            // 
            this.teamviewer30ToolStripMenuItem.Name = "teamviewer30ToolStripMenuItem";
            resources.ApplyResources(this.teamviewer30ToolStripMenuItem, "teamviewer30ToolStripMenuItem");
            this.teamviewer30ToolStripMenuItem.Click += new System.EventHandler(this.teamviewer30ToolStripMenuItem_Click);
            // 
            // ultraviewerToolStripMenuItem
            // 
            this.ultraviewerToolStripMenuItem.Name = "ultraviewerToolStripMenuItem";
            resources.ApplyResources(this.ultraviewerToolStripMenuItem, "ultraviewerToolStripMenuItem");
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
            resources.ApplyResources(this.fileMẫuToolStripMenuItem, "fileMẫuToolStripMenuItem");
            // 
            // HTO_NHAP_BILL
            // 
            this.HTO_NHAP_BILL.Name = "HTO_NHAP_BILL";
            resources.ApplyResources(this.HTO_NHAP_BILL, "HTO_NHAP_BILL");
            this.HTO_NHAP_BILL.Click += new System.EventHandler(this.HTO_NHAP_BILL_Click);
            // 
            // HTO_BILL_DTAC
            // 
            this.HTO_BILL_DTAC.Name = "HTO_BILL_DTAC";
            resources.ApplyResources(this.HTO_BILL_DTAC, "HTO_BILL_DTAC");
            this.HTO_BILL_DTAC.Click += new System.EventHandler(this.HTO_BILL_DTAC_Click);
            // 
            // HTO_BA_PHAT
            // 
            this.HTO_BA_PHAT.Name = "HTO_BA_PHAT";
            resources.ApplyResources(this.HTO_BA_PHAT, "HTO_BA_PHAT");
            this.HTO_BA_PHAT.Click += new System.EventHandler(this.HTO_BA_PHAT_Click);
            // 
            // billĐốiTácbillGốcToolStripMenuItem
            // 
            this.billĐốiTácbillGốcToolStripMenuItem.Name = "billĐốiTácbillGốcToolStripMenuItem";
            resources.ApplyResources(this.billĐốiTácbillGốcToolStripMenuItem, "billĐốiTácbillGốcToolStripMenuItem");
            this.billĐốiTácbillGốcToolStripMenuItem.Click += new System.EventHandler(this.billĐốiTácbillGốcToolStripMenuItem_Click);
            // 
            // Bill_dtac_bill_goc
            // 
            this.Bill_dtac_bill_goc.Name = "Bill_dtac_bill_goc";
            resources.ApplyResources(this.Bill_dtac_bill_goc, "Bill_dtac_bill_goc");
            this.Bill_dtac_bill_goc.Click += new System.EventHandler(this.Bill_dtac_bill_goc_Click);
            // 
            // LOGIN
            // 
            this.LOGIN.Name = "LOGIN";
            resources.ApplyResources(this.LOGIN, "LOGIN");
            this.LOGIN.Click += new System.EventHandler(this.LOGIN_Click);
            // 
            // thốngKêToolStripMenuItem
            // 
            this.thốngKêToolStripMenuItem.Name = "thốngKêToolStripMenuItem";
            resources.ApplyResources(this.thốngKêToolStripMenuItem, "thốngKêToolStripMenuItem");
            this.thốngKêToolStripMenuItem.Click += new System.EventHandler(this.thốngKêToolStripMenuItem_Click);
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // alert1
            // 
            this.alert1.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.VisualStudio;
            // 
            // alert2
            // 
            this.alert2.AutoClose = Infragistics.Win.DefaultableBoolean.False;
            this.alert2.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.VisualStudio;
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            // 
            // zaloToolStripMenuItem
            // 
            this.zaloToolStripMenuItem.Name = "zaloToolStripMenuItem";
            resources.ApplyResources(this.zaloToolStripMenuItem, "zaloToolStripMenuItem");
            this.zaloToolStripMenuItem.Click += new System.EventHandler(this.zaloToolStripMenuItem_Click);
            // 
            // fMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fMain";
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
    }
}
