namespace QuameFen
{
    partial class fMain_545
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain_545));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.HT_MC = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_TINH = new System.Windows.Forms.ToolStripMenuItem();
            this.MC_HUYEN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.ma_dvi = new System.Windows.Forms.ToolStripMenuItem();
            this.KIEU_QL = new System.Windows.Forms.ToolStripMenuItem();
            this.HT_NSD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.MA_PBKH = new System.Windows.Forms.ToolStripMenuItem();
            this.MA_KH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.kháchHàngTuyếnPhátToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.GD = new System.Windows.Forms.ToolStripMenuItem();
            this.GD_N = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpKhoĐịaChỉMớiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bill_le = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.HANG_KHONG = new System.Windows.Forms.ToolStripMenuItem();
            this.LO_TRINH = new System.Windows.Forms.ToolStripMenuItem();
            this.GD_P = new System.Windows.Forms.ToolStripMenuItem();
            this.DC_TGIA = new System.Windows.Forms.ToolStripMenuItem();
            this.DC_PHI = new System.Windows.Forms.ToolStripMenuItem();
            this.KT = new System.Windows.Forms.ToolStripMenuItem();
            this.KT_NKHO = new System.Windows.Forms.ToolStripMenuItem();
            this.SL_DI = new System.Windows.Forms.ToolStripMenuItem();
            this.SL_DEN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.BILL_HOAN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BKE_TP = new System.Windows.Forms.ToolStripMenuItem();
            this.buuTaNhapKhoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.phiếuĐốiSoátToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.CSKH = new System.Windows.Forms.ToolStripMenuItem();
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
            this.BC});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // HT_MC
            // 
            this.HT_MC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MA_TINH,
            this.MC_HUYEN,
            this.toolStripMenuItem4,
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
            // MC_HUYEN
            // 
            this.MC_HUYEN.Name = "MC_HUYEN";
            resources.ApplyResources(this.MC_HUYEN, "MC_HUYEN");
            this.MC_HUYEN.Click += new System.EventHandler(this.MC_HUYEN_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click_3);
            // 
            // KVUC
            // 
            this.KVUC.Name = "KVUC";
            resources.ApplyResources(this.KVUC, "KVUC");
            this.KVUC.Click += new System.EventHandler(this.KVUC_Click);
            // 
            // MA_NUOC_NGOAI
            // 
            this.MA_NUOC_NGOAI.Name = "MA_NUOC_NGOAI";
            resources.ApplyResources(this.MA_NUOC_NGOAI, "MA_NUOC_NGOAI");
            this.MA_NUOC_NGOAI.Click += new System.EventHandler(this.MA_NUOC);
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
            // HT_MR
            // 
            this.HT_MR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MA_PHONG,
            this.ma_dvi,
            this.KIEU_QL,
            this.HT_NSD,
            this.toolStripSeparator10,
            this.toolStripSeparator9,
            this.MA_PBKH,
            this.MA_KH,
            this.toolStripSeparator1,
            this.kháchHàngTuyếnPhátToolStripMenuItem,
            this.toolStripMenuItem6});
            resources.ApplyResources(this.HT_MR, "HT_MR");
            this.HT_MR.Name = "HT_MR";
            // 
            // MA_PHONG
            // 
            this.MA_PHONG.Name = "MA_PHONG";
            resources.ApplyResources(this.MA_PHONG, "MA_PHONG");
            this.MA_PHONG.Click += new System.EventHandler(this.MA_PHONG_Click);
            // 
            // ma_dvi
            // 
            this.ma_dvi.Name = "ma_dvi";
            resources.ApplyResources(this.ma_dvi, "ma_dvi");
            this.ma_dvi.Click += new System.EventHandler(this.ma_dvi_Click_1);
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
            // kháchHàngTuyếnPhátToolStripMenuItem
            // 
            this.kháchHàngTuyếnPhátToolStripMenuItem.Name = "kháchHàngTuyếnPhátToolStripMenuItem";
            resources.ApplyResources(this.kháchHàngTuyếnPhátToolStripMenuItem, "kháchHàngTuyếnPhátToolStripMenuItem");
            this.kháchHàngTuyếnPhátToolStripMenuItem.Click += new System.EventHandler(this.kháchHàngTuyếnPhátToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click_1);
            // 
            // GD
            // 
            this.GD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GD_N,
            this.nhậpKhoĐịaChỉMớiToolStripMenuItem,
            this.bill_le,
            this.toolStripMenuItem1,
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
            // nhậpKhoĐịaChỉMớiToolStripMenuItem
            // 
            this.nhậpKhoĐịaChỉMớiToolStripMenuItem.Name = "nhậpKhoĐịaChỉMớiToolStripMenuItem";
            resources.ApplyResources(this.nhậpKhoĐịaChỉMớiToolStripMenuItem, "nhậpKhoĐịaChỉMớiToolStripMenuItem");
            this.nhậpKhoĐịaChỉMớiToolStripMenuItem.Click += new System.EventHandler(this.nhậpKhoĐịaChỉMớiToolStripMenuItem_Click);
            // 
            // bill_le
            // 
            this.bill_le.Name = "bill_le";
            resources.ApplyResources(this.bill_le, "bill_le");
            this.bill_le.Click += new System.EventHandler(this.bill_le_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_2);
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
            // KT
            // 
            this.KT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.KT_NKHO,
            this.SL_DI,
            this.SL_DEN,
            this.toolStripMenuItem2,
            this.BILL_HOAN,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.toolStripSeparator4,
            this.BKE_TP,
            this.buuTaNhapKhoToolStripMenuItem});
            resources.ApplyResources(this.KT, "KT");
            this.KT.Name = "KT";
            this.KT.Click += new System.EventHandler(this.KT_Click);
            // 
            // KT_NKHO
            // 
            this.KT_NKHO.Name = "KT_NKHO";
            resources.ApplyResources(this.KT_NKHO, "KT_NKHO");
            this.KT_NKHO.Click += new System.EventHandler(this.KT_NKHO_Click);
            // 
            // SL_DI
            // 
            this.SL_DI.Name = "SL_DI";
            resources.ApplyResources(this.SL_DI, "SL_DI");
            this.SL_DI.Click += new System.EventHandler(this.SL_DI_Click);
            // 
            // SL_DEN
            // 
            this.SL_DEN.Name = "SL_DEN";
            resources.ApplyResources(this.SL_DEN, "SL_DEN");
            this.SL_DEN.Click += new System.EventHandler(this.SL_DEN_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click_2);
            // 
            // BILL_HOAN
            // 
            this.BILL_HOAN.Name = "BILL_HOAN";
            resources.ApplyResources(this.BILL_HOAN, "BILL_HOAN");
            this.BILL_HOAN.Click += new System.EventHandler(this.BILL_HOAN_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // BKE_TP
            // 
            this.BKE_TP.Name = "BKE_TP";
            resources.ApplyResources(this.BKE_TP, "BKE_TP");
            this.BKE_TP.Click += new System.EventHandler(this.BK_DTAC_Click);
            // 
            // buuTaNhapKhoToolStripMenuItem
            // 
            this.buuTaNhapKhoToolStripMenuItem.Name = "buuTaNhapKhoToolStripMenuItem";
            resources.ApplyResources(this.buuTaNhapKhoToolStripMenuItem, "buuTaNhapKhoToolStripMenuItem");
            this.buuTaNhapKhoToolStripMenuItem.Click += new System.EventHandler(this.buuTaNhapKhoToolStripMenuItem_Click);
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
            // THANH_TOAN
            // 
            this.THANH_TOAN.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.THANHTOAN,
            this.CN_NB,
            this.SO_QUY,
            this.CNKH_THANG,
            this.DIEU_HANH,
            this.phiếuĐốiSoátToolStripMenuItem,
            this.toolStripMenuItem5});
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
            this.PHIEU_THU,
            this.PHIEU_CHI});
            this.CN_NB.Name = "CN_NB";
            resources.ApplyResources(this.CN_NB, "CN_NB");
            this.CN_NB.Click += new System.EventHandler(this.CN_NB_Click);
            // 
            // PHIEU_THU
            // 
            this.PHIEU_THU.Name = "PHIEU_THU";
            resources.ApplyResources(this.PHIEU_THU, "PHIEU_THU");
            this.PHIEU_THU.Click += new System.EventHandler(this.phiếuThuToolStripMenuItem_Click);
            // 
            // PHIEU_CHI
            // 
            this.PHIEU_CHI.Name = "PHIEU_CHI";
            resources.ApplyResources(this.PHIEU_CHI, "PHIEU_CHI");
            this.PHIEU_CHI.Click += new System.EventHandler(this.phiếuChiToolStripMenuItem_Click);
            // 
            // SO_QUY
            // 
            this.SO_QUY.Name = "SO_QUY";
            resources.ApplyResources(this.SO_QUY, "SO_QUY");
            this.SO_QUY.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // CNKH_THANG
            // 
            this.CNKH_THANG.Name = "CNKH_THANG";
            resources.ApplyResources(this.CNKH_THANG, "CNKH_THANG");
            this.CNKH_THANG.Click += new System.EventHandler(this.toolStripMenuItem2_Click_1);
            // 
            // DIEU_HANH
            // 
            this.DIEU_HANH.Name = "DIEU_HANH";
            resources.ApplyResources(this.DIEU_HANH, "DIEU_HANH");
            this.DIEU_HANH.Click += new System.EventHandler(this.bCToolStripMenuItem_Click);
            // 
            // phiếuĐốiSoátToolStripMenuItem
            // 
            this.phiếuĐốiSoátToolStripMenuItem.Name = "phiếuĐốiSoátToolStripMenuItem";
            resources.ApplyResources(this.phiếuĐốiSoátToolStripMenuItem, "phiếuĐốiSoátToolStripMenuItem");
            this.phiếuĐốiSoátToolStripMenuItem.Click += new System.EventHandler(this.phiếuĐốiSoátToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click_1);
            // 
            // TI
            // 
            this.TI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TIM_KIEM,
            this.sMSToolStripMenuItem});
            resources.ApplyResources(this.TI, "TI");
            this.TI.Name = "TI";
            // 
            // TIM_KIEM
            // 
            this.TIM_KIEM.Name = "TIM_KIEM";
            resources.ApplyResources(this.TIM_KIEM, "TIM_KIEM");
            this.TIM_KIEM.Click += new System.EventHandler(this.TIM_KIEM_Click);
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
            // KHIEU_NAI
            // 
            this.KHIEU_NAI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.KNAI});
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
            // KNAI
            // 
            this.KNAI.Name = "KNAI";
            resources.ApplyResources(this.KNAI, "KNAI");
            this.KNAI.Click += new System.EventHandler(this.KNAI_Click);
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
            // teamviewerToolStripMenuItem
            // 
            this.teamviewerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.teamviewer30ToolStripMenuItem,
            this.ultraviewerToolStripMenuItem,
            this.fileMẫuToolStripMenuItem,
            this.Bill_dtac_bill_goc,
            this.LOGIN,
            this.CSKH});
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
            // CSKH
            // 
            this.CSKH.Name = "CSKH";
            resources.ApplyResources(this.CSKH, "CSKH");
            this.CSKH.Click += new System.EventHandler(this.CSKH_Click);
            // 
            // BC
            // 
            this.BC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DT_CT,
            this.BC_CHI_PHI,
            this.DT_TH,
            this.TIEN_DO_PHAT,
            this.TKE_KTHAC});
            resources.ApplyResources(this.BC, "BC");
            this.BC.Name = "BC";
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
            resources.ApplyResources(this.DT_CT, "DT_CT");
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
            // COD
            // 
            this.COD.Name = "COD";
            resources.ApplyResources(this.COD, "COD");
            this.COD.Click += new System.EventHandler(this.COD_Click);
            // 
            // BC_CHI_PHI
            // 
            this.BC_CHI_PHI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chiPhíTheoTuyếnPhátToolStripMenuItem});
            this.BC_CHI_PHI.Name = "BC_CHI_PHI";
            resources.ApplyResources(this.BC_CHI_PHI, "BC_CHI_PHI");
            // 
            // chiPhíTheoTuyếnPhátToolStripMenuItem
            // 
            this.chiPhíTheoTuyếnPhátToolStripMenuItem.Name = "chiPhíTheoTuyếnPhátToolStripMenuItem";
            resources.ApplyResources(this.chiPhíTheoTuyếnPhátToolStripMenuItem, "chiPhíTheoTuyếnPhátToolStripMenuItem");
            this.chiPhíTheoTuyếnPhátToolStripMenuItem.Click += new System.EventHandler(this.chiPhíTheoTuyếnPhátToolStripMenuItem_Click);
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
            // DT_TH_TP
            // 
            this.DT_TH_TP.Name = "DT_TH_TP";
            resources.ApplyResources(this.DT_TH_TP, "DT_TH_TP");
            this.DT_TH_TP.Click += new System.EventHandler(this.doanhThuTheoTuyếnPhátToolStripMenuItem_Click);
            // 
            // DT_TH_NVN
            // 
            this.DT_TH_NVN.Name = "DT_TH_NVN";
            resources.ApplyResources(this.DT_TH_NVN, "DT_TH_NVN");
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
            this.KTHAC_DEN_CT.Name = "KTHAC_DEN_CT";
            resources.ApplyResources(this.KTHAC_DEN_CT, "KTHAC_DEN_CT");
            this.KTHAC_DEN_CT.Click += new System.EventHandler(this.KTHAC_DEN_CT_Click);
            // 
            // HOAN_CT
            // 
            this.HOAN_CT.Name = "HOAN_CT";
            resources.ApplyResources(this.HOAN_CT, "HOAN_CT");
            this.HOAN_CT.Click += new System.EventHandler(this.HOAN_CT_Click);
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
            this.alert1.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.Tiled;
            // 
            // alert2
            // 
            this.alert2.AutoClose = Infragistics.Win.DefaultableBoolean.False;
            this.alert2.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.Tiled;
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            // 
            // fMain_545
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fMain_545";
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
