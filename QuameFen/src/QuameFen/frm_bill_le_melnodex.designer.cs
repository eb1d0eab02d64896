namespace QuameFen
{
  public partial class frm_bill_le_melnodex : Cthuvien.fnhap
  {
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_tke");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tke");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            this.chon = new Cthuvien.nhom();
            this.label32 = new System.Windows.Forms.Label();
            this.nv_gn = new Cthuvien.ma();
            this.xem_a5 = new Cthuvien.nut();
            this.btn_in_a5 = new Cthuvien.nut();
            this.dthu = new Cthuvien.so();
            this.cuoc_chinh = new Cthuvien.so();
            this.tong_cuoc = new Cthuvien.so();
            this.label31 = new System.Windows.Forms.Label();
            this.cod = new Cthuvien.so();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.ma_kh = new Cthuvien.DR_nhapW();
            this.vat = new Cthuvien.so();
            this.pthuc = new Cthuvien.DR_nhap();
            this.kluong = new Cthuvien.so();
            this.label27 = new System.Windows.Forms.Label();
            this.sokien = new Cthuvien.so();
            this.kluong_qd = new Cthuvien.so();
            this.rong = new Cthuvien.so();
            this.cao = new Cthuvien.so();
            this.dai = new Cthuvien.so();
            this.label26 = new System.Windows.Forms.Label();
            this.nd = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ddl_noiphat = new Cthuvien.DR_nhapE();
            this.ret_ma_kh = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.soid = new Cthuvien.ma();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.kh_nhan = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ngay_adung = new Cthuvien.ngay();
            this.btn_huy = new Cthuvien.nut();
            this.btn_moi = new Cthuvien.nut();
            this.btn_luu = new Cthuvien.nut();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dr_hang = new Cthuvien.DR_nhap();
            this.label1 = new System.Windows.Forms.Label();
            this.pt_tt = new System.Windows.Forms.Label();
            this.tip_tt = new System.Windows.Forms.ToolTip(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.drhuyenxa = new Cthuvien.DR_nhapE();
            this.dr_phongban = new Cthuvien.DR_nhapE();
            this.label33 = new System.Windows.Forms.Label();
            this.cuoc_dvu = new Cthuvien.so();
            this.label34 = new System.Windows.Forms.Label();
            this.ppnl = new Cthuvien.so();
            this.label35 = new System.Windows.Forms.Label();
            this.ma_nt = new Cthuvien.kieu();
            this.lbl_nte = new Infragistics.Win.Misc.UltraLabel();
            this.tn_qt = new Cthuvien.kieu();
            this.lbl_den = new Infragistics.Win.Misc.UltraLabel();
            this.cuoc_hx = new Cthuvien.so();
            this.cuoc_phat = new Cthuvien.so();
            this.chk_vat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnbosung = new Cthuvien.nut();
            this.gio_nhan = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.kh_gui = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.dc_gui = new System.Windows.Forms.TextBox();
            this.txtfileupload = new System.Windows.Forms.TextBox();
            this.btnchonanh = new Cthuvien.nut();
            this.label37 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.trang_thai = new Cthuvien.kieu();
            this.label38 = new System.Windows.Forms.Label();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ma_dtac = new Cthuvien.DR_nhapW();
            this.label36 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lbltong = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.dr_trangthai = new Cthuvien.DR_nhapW();
            this.nut1 = new Cthuvien.nut();
            this.nut2 = new Cthuvien.nut();
            this.dc_nhan = new Cthuvien.DR_nhapW();
            this.bill_dtac = new System.Windows.Forms.TextBox();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.dthoai_gui = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.drxa_phuong = new Cthuvien.DR_nhapE();
            this.txtkhaigia = new Cthuvien.so();
            this.label42 = new System.Windows.Forms.Label();
            this.dr_dichvu = new Cthuvien.DR_nhapW();
            this.cuoc_kgia = new Cthuvien.so();
            this.cuoc_cod = new Cthuvien.so();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.cuoc_dvu_khac = new Cthuvien.so();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ptbimage = new System.Windows.Forms.PictureBox();
            this.dt_nhan = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.chon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nv_gn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tong_cuoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sokien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_noiphat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drhuyenxa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_phongban)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_dvu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppnl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tn_qt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_hx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_phat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_vat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_dtac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_trangthai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_nhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drxa_phuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkhaigia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_dichvu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_kgia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_dvu_khac)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbimage)).BeginInit();
            this.SuspendLayout();
            // 
            // chon
            // 
            appearance16.TextHAlignAsString = "Center";
            this.chon.Appearance = appearance16;
            this.chon.cthich = "T-Toàn bộ; N-NSD";
            this.chon.gchu = "";
            this.chon.lke = "T;N";
            this.chon.Location = new System.Drawing.Point(1759, 850);
            this.chon.Margin = new System.Windows.Forms.Padding(4);
            this.chon.Name = "chon";
            this.chon.Size = new System.Drawing.Size(36, 24);
            this.chon.TabIndex = 496;
            this.chon.Tag = 0;
            this.chon.ten = "";
            this.chon.Text = "T";
            this.chon.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label32.Location = new System.Drawing.Point(-3, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(66, 16);
            this.label32.TabIndex = 495;
            this.label32.Text = "Trạng thái";
            // 
            // nv_gn
            // 
            appearance14.ForeColor = System.Drawing.Color.MediumBlue;
            appearance14.TextHAlignAsString = "Center";
            this.nv_gn.Appearance = appearance14;
            this.nv_gn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nv_gn.f_sht_tkhao = "";
            this.nv_gn.f_tkhao = "";
            this.nv_gn.gchu = "";
            this.nv_gn.kt_loc = "/:";
            this.nv_gn.ktra = "";
            this.nv_gn.lke = "";
            this.nv_gn.Location = new System.Drawing.Point(1268, 777);
            this.nv_gn.Margin = new System.Windows.Forms.Padding(4);
            this.nv_gn.Name = "nv_gn";
            this.nv_gn.Size = new System.Drawing.Size(53, 24);
            this.nv_gn.TabIndex = 17;
            this.nv_gn.ten = "";
            this.nv_gn.Visible = false;
            this.nv_gn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nv_gn_KeyDown);
            this.nv_gn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nv_gn_KeyPress);
            // 
            // xem_a5
            // 
            this.xem_a5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.xem_a5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.xem_a5.Location = new System.Drawing.Point(557, 699);
            this.xem_a5.Margin = new System.Windows.Forms.Padding(4);
            this.xem_a5.Name = "xem_a5";
            this.xem_a5.Size = new System.Drawing.Size(100, 25);
            this.xem_a5.TabIndex = 28;
            this.xem_a5.Text = "Xem A5";
            this.xem_a5.Click += new System.EventHandler(this.xem_a5_Click);
            // 
            // btn_in_a5
            // 
            this.btn_in_a5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.btn_in_a5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_in_a5.Location = new System.Drawing.Point(667, 699);
            this.btn_in_a5.Margin = new System.Windows.Forms.Padding(4);
            this.btn_in_a5.Name = "btn_in_a5";
            this.btn_in_a5.Size = new System.Drawing.Size(100, 25);
            this.btn_in_a5.TabIndex = 29;
            this.btn_in_a5.Text = "in A5";
            this.btn_in_a5.Click += new System.EventHandler(this.btn_in_a5_Click);
            // 
            // dthu
            // 
            appearance21.TextHAlignAsString = "Right";
            this.dthu.Appearance = appearance21;
            this.dthu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.dthu.gchu = "";
            this.dthu.Location = new System.Drawing.Point(1292, 706);
            this.dthu.Margin = new System.Windows.Forms.Padding(4);
            this.dthu.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn.nn";
            this.dthu.Name = "dthu";
            this.dthu.nhap = false;
            this.dthu.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dthu.PromptChar = ' ';
            this.dthu.ReadOnly = true;
            this.dthu.Size = new System.Drawing.Size(171, 29);
            this.dthu.so_nguyen = 13;
            this.dthu.so_tp = 2;
            this.dthu.TabIndex = 25;
            this.dthu.Leave += new System.EventHandler(this.dthu_Leave);
            // 
            // cuoc_chinh
            // 
            appearance22.TextHAlignAsString = "Right";
            this.cuoc_chinh.Appearance = appearance22;
            this.cuoc_chinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_chinh.gchu = "";
            this.cuoc_chinh.Location = new System.Drawing.Point(1291, 391);
            this.cuoc_chinh.Margin = new System.Windows.Forms.Padding(4);
            this.cuoc_chinh.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn.nn";
            this.cuoc_chinh.Name = "cuoc_chinh";
            this.cuoc_chinh.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_chinh.PromptChar = ' ';
            this.cuoc_chinh.ReadOnly = true;
            this.cuoc_chinh.Size = new System.Drawing.Size(171, 29);
            this.cuoc_chinh.so_nguyen = 13;
            this.cuoc_chinh.so_tp = 2;
            this.cuoc_chinh.TabIndex = 221;
            // 
            // tong_cuoc
            // 
            appearance28.TextHAlignAsString = "Right";
            this.tong_cuoc.Appearance = appearance28;
            this.tong_cuoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.tong_cuoc.gchu = "";
            this.tong_cuoc.Location = new System.Drawing.Point(1288, 632);
            this.tong_cuoc.Margin = new System.Windows.Forms.Padding(4);
            this.tong_cuoc.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn.nn";
            this.tong_cuoc.Name = "tong_cuoc";
            this.tong_cuoc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tong_cuoc.PromptChar = ' ';
            this.tong_cuoc.ReadOnly = true;
            this.tong_cuoc.Size = new System.Drawing.Size(172, 29);
            this.tong_cuoc.so_nguyen = 13;
            this.tong_cuoc.so_tp = 2;
            this.tong_cuoc.TabIndex = 444;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label31.Location = new System.Drawing.Point(1200, 639);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 16);
            this.label31.TabIndex = 491;
            this.label31.Text = "Tổng cước";
            // 
            // cod
            // 
            appearance29.TextHAlignAsString = "Right";
            this.cod.Appearance = appearance29;
            this.cod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cod.gchu = "";
            this.cod.Location = new System.Drawing.Point(1255, 193);
            this.cod.Margin = new System.Windows.Forms.Padding(4);
            this.cod.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.cod.Name = "cod";
            this.cod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cod.PromptChar = ' ';
            this.cod.Size = new System.Drawing.Size(205, 29);
            this.cod.so_nguyen = 13;
            this.cod.TabIndex = 17;
            this.cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvu_db_KeyDown);
            this.cod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dvu_db_KeyPress);
            this.cod.Leave += new System.EventHandler(this.cod_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label30.Location = new System.Drawing.Point(1196, 202);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(37, 16);
            this.label30.TabIndex = 490;
            this.label30.Text = "COD";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label29.Location = new System.Drawing.Point(1200, 609);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 16);
            this.label29.TabIndex = 489;
            this.label29.Text = "P.thức";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(1204, 782);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(48, 17);
            this.label28.TabIndex = 488;
            this.label28.Text = "NVGN";
            this.label28.Visible = false;
            // 
            // ma_kh
            // 
            this.ma_kh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_kh.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_kh.DisplayLayout.Appearance = appearance24;
            this.ma_kh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_kh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ma_kh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ma_kh.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_kh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_kh.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_kh.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ma_kh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_kh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_kh.DisplayLayout.Override.CellAppearance = appearance8;
            this.ma_kh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_kh.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            this.ma_kh.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ma_kh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_kh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.ma_kh.DisplayLayout.Override.RowAppearance = appearance39;
            this.ma_kh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance79.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_kh.DisplayLayout.Override.TemplateAddRowAppearance = appearance79;
            this.ma_kh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_kh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_kh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_kh.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ma_kh.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.ma_kh.kieu = null;
            this.ma_kh.Location = new System.Drawing.Point(92, 92);
            this.ma_kh.Margin = new System.Windows.Forms.Padding(4);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Size = new System.Drawing.Size(224, 25);
            this.ma_kh.TabIndex = 2;
            this.ma_kh.ten = "";
            this.ma_kh.ValueChanged += new System.EventHandler(this.ma_kh_ValueChanged);
            this.ma_kh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ma_kh_KeyDown);
            this.ma_kh.Leave += new System.EventHandler(this.ma_kh_Leave);
            // 
            // vat
            // 
            appearance23.TextHAlignAsString = "Right";
            this.vat.Appearance = appearance23;
            this.vat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.vat.gchu = "";
            this.vat.Location = new System.Drawing.Point(1290, 669);
            this.vat.Margin = new System.Windows.Forms.Padding(4);
            this.vat.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn.nn";
            this.vat.Name = "vat";
            this.vat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.vat.PromptChar = ' ';
            this.vat.ReadOnly = true;
            this.vat.Size = new System.Drawing.Size(171, 29);
            this.vat.so_nguyen = 13;
            this.vat.so_tp = 2;
            this.vat.TabIndex = 445;
            // 
            // pthuc
            // 
            this.pthuc.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.pthuc.FormattingEnabled = true;
            this.pthuc.kieu = null;
            this.pthuc.Location = new System.Drawing.Point(1288, 605);
            this.pthuc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pthuc.Name = "pthuc";
            this.pthuc.Size = new System.Drawing.Size(126, 23);
            this.pthuc.TabIndex = 24;
            this.pthuc.ten = "";
            this.pthuc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pthuc_KeyDown);
            this.pthuc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pthuc_KeyPress);
            // 
            // kluong
            // 
            appearance15.TextHAlignAsString = "Right";
            this.kluong.Appearance = appearance15;
            this.kluong.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.kluong.gchu = "";
            this.kluong.Location = new System.Drawing.Point(1255, 155);
            this.kluong.Margin = new System.Windows.Forms.Padding(4);
            this.kluong.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.kluong.MaskDisplayMode = global::Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.kluong.MaskInput = "{LOC}n,nnn,nnn,nnn";
            this.kluong.Name = "kluong";
            this.kluong.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong.PromptChar = ' ';
            this.kluong.Size = new System.Drawing.Size(85, 29);
            this.kluong.so_nguyen = 10;
            this.kluong.TabIndex = 15;
            this.kluong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kluong_KeyDown);
            this.kluong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kluong_KeyPress);
            this.kluong.Leave += new System.EventHandler(this.kluong_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label27.Location = new System.Drawing.Point(1201, 718);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 16);
            this.label27.TabIndex = 487;
            this.label27.Text = "Doanh thu";
            // 
            // sokien
            // 
            appearance40.TextHAlignAsString = "Right";
            this.sokien.Appearance = appearance40;
            this.sokien.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.sokien.gchu = "";
            this.sokien.Location = new System.Drawing.Point(1403, 155);
            this.sokien.Margin = new System.Windows.Forms.Padding(4);
            this.sokien.MaskInput = "{LOC}nnn";
            this.sokien.Name = "sokien";
            this.sokien.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.sokien.PromptChar = ' ';
            this.sokien.Size = new System.Drawing.Size(57, 29);
            this.sokien.so_nguyen = 3;
            this.sokien.TabIndex = 16;
            this.sokien.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sokien_KeyDown);
            this.sokien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sokien_KeyPress);
            // 
            // kluong_qd
            // 
            appearance41.TextHAlignAsString = "Right";
            this.kluong_qd.Appearance = appearance41;
            this.kluong_qd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.kluong_qd.gchu = "";
            this.kluong_qd.Location = new System.Drawing.Point(1256, 305);
            this.kluong_qd.Margin = new System.Windows.Forms.Padding(4);
            this.kluong_qd.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.kluong_qd.MaskDisplayMode = global::Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.kluong_qd.MaskInput = "{LOC}n,nnn,nnn,nnn";
            this.kluong_qd.Name = "kluong_qd";
            this.kluong_qd.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong_qd.PromptChar = ' ';
            this.kluong_qd.Size = new System.Drawing.Size(85, 29);
            this.kluong_qd.so_nguyen = 10;
            this.kluong_qd.TabIndex = 22;
            this.kluong_qd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kluong_qd_KeyDown);
            this.kluong_qd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kluong_qd_KeyPress);
            // 
            // rong
            // 
            appearance42.TextHAlignAsString = "Right";
            this.rong.Appearance = appearance42;
            this.rong.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rong.gchu = "";
            this.rong.Location = new System.Drawing.Point(1337, 269);
            this.rong.Margin = new System.Windows.Forms.Padding(4);
            this.rong.MaskInput = "{LOC}nnn";
            this.rong.Name = "rong";
            this.rong.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.rong.PromptChar = ' ';
            this.rong.Size = new System.Drawing.Size(40, 29);
            this.rong.so_nguyen = 3;
            this.rong.TabIndex = 20;
            this.rong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rong_KeyDown);
            this.rong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rong_KeyPress);
            // 
            // cao
            // 
            appearance43.TextHAlignAsString = "Right";
            this.cao.Appearance = appearance43;
            this.cao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cao.gchu = "";
            this.cao.Location = new System.Drawing.Point(1420, 269);
            this.cao.Margin = new System.Windows.Forms.Padding(4);
            this.cao.MaskInput = "{LOC}nnn";
            this.cao.Name = "cao";
            this.cao.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cao.PromptChar = ' ';
            this.cao.Size = new System.Drawing.Size(41, 29);
            this.cao.so_nguyen = 3;
            this.cao.TabIndex = 21;
            this.cao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cao_KeyDown);
            this.cao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cao_KeyPress);
            // 
            // dai
            // 
            appearance44.TextHAlignAsString = "Right";
            this.dai.Appearance = appearance44;
            this.dai.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.dai.gchu = "";
            this.dai.Location = new System.Drawing.Point(1256, 269);
            this.dai.Margin = new System.Windows.Forms.Padding(4);
            this.dai.MaskInput = "{LOC}nnn";
            this.dai.Name = "dai";
            this.dai.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dai.PromptChar = ' ';
            this.dai.Size = new System.Drawing.Size(40, 29);
            this.dai.so_nguyen = 3;
            this.dai.TabIndex = 19;
            this.dai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dai_KeyDown);
            this.dai.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dai_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label26.Location = new System.Drawing.Point(1201, 277);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 16);
            this.label26.TabIndex = 486;
            this.label26.Text = "Dài";
            // 
            // nd
            // 
            this.nd.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.nd.Location = new System.Drawing.Point(1256, 344);
            this.nd.Margin = new System.Windows.Forms.Padding(4);
            this.nd.Name = "nd";
            this.nd.Size = new System.Drawing.Size(207, 22);
            this.nd.TabIndex = 23;
            this.nd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nd_KeyDown);
            this.nd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nd_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label25.Location = new System.Drawing.Point(1197, 350);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(50, 16);
            this.label25.TabIndex = 485;
            this.label25.Text = "N.dung";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label24.Location = new System.Drawing.Point(1197, 315);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 16);
            this.label24.TabIndex = 484;
            this.label24.Text = "KL QĐ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label23.Location = new System.Drawing.Point(1384, 278);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 16);
            this.label23.TabIndex = 483;
            this.label23.Text = "Cao";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label22.Location = new System.Drawing.Point(1302, 277);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 16);
            this.label22.TabIndex = 482;
            this.label22.Text = "Rộng";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(451, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 17);
            this.label20.TabIndex = 480;
            this.label20.Text = "SỐ BILL";
            // 
            // ddl_noiphat
            // 
            this.ddl_noiphat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddl_noiphat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.ddl_noiphat.kieu = null;
            this.ddl_noiphat.Location = new System.Drawing.Point(89, 501);
            this.ddl_noiphat.Margin = new System.Windows.Forms.Padding(4);
            this.ddl_noiphat.Name = "ddl_noiphat";
            this.ddl_noiphat.Size = new System.Drawing.Size(224, 29);
            this.ddl_noiphat.TabIndex = 9;
            this.ddl_noiphat.ten = "";
            this.ddl_noiphat.ValueChanged += new System.EventHandler(this.ddl_noiphat_ValueChanged);
            this.ddl_noiphat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ddl_noiphat_KeyDown);
            this.ddl_noiphat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ddl_noiphat_KeyPress);
            this.ddl_noiphat.Leave += new System.EventHandler(this.ddl_noiphat_Leave);
            // 
            // ret_ma_kh
            // 
            this.ret_ma_kh.Location = new System.Drawing.Point(68, 848);
            this.ret_ma_kh.Margin = new System.Windows.Forms.Padding(4);
            this.ret_ma_kh.Name = "ret_ma_kh";
            this.ret_ma_kh.Size = new System.Drawing.Size(132, 22);
            this.ret_ma_kh.TabIndex = 479;
            this.ret_ma_kh.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label19.Location = new System.Drawing.Point(1199, 676);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 16);
            this.label19.TabIndex = 478;
            this.label19.Text = "VAT";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label18.Location = new System.Drawing.Point(1196, 95);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 16);
            this.label18.TabIndex = 476;
            this.label18.Text = "Loại BP";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label16.Location = new System.Drawing.Point(-1, 507);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 16);
            this.label16.TabIndex = 475;
            this.label16.Text = "Nơi đến";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label4.Location = new System.Drawing.Point(-3, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 16);
            this.label4.TabIndex = 474;
            this.label4.Text = "Mã KH";
            // 
            // soid
            // 
            appearance51.ForeColor = System.Drawing.Color.MediumBlue;
            appearance51.TextHAlignAsString = "Center";
            this.soid.Appearance = appearance51;
            this.soid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.soid.f_sht_tkhao = "";
            this.soid.f_tkhao = "";
            this.soid.gchu = "";
            this.soid.kt_loc = "/:";
            this.soid.ktra = "";
            this.soid.lke = "";
            this.soid.Location = new System.Drawing.Point(1676, 847);
            this.soid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.soid.Name = "soid";
            this.soid.Size = new System.Drawing.Size(43, 24);
            this.soid.TabIndex = 473;
            this.soid.ten = "";
            this.soid.Text = "0";
            this.soid.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label17.Location = new System.Drawing.Point(1196, 130);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 16);
            this.label17.TabIndex = 472;
            this.label17.Text = "Dịch vụ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label15.Location = new System.Drawing.Point(3, 640);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 16);
            this.label15.TabIndex = 471;
            this.label15.Text = "Đ/c nhận";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label12.Location = new System.Drawing.Point(-3, 245);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 16);
            this.label12.TabIndex = 470;
            this.label12.Text = "Đ/c gửi";
            // 
            // kh_nhan
            // 
            this.kh_nhan.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.kh_nhan.Location = new System.Drawing.Point(89, 459);
            this.kh_nhan.Margin = new System.Windows.Forms.Padding(4);
            this.kh_nhan.Name = "kh_nhan";
            this.kh_nhan.Size = new System.Drawing.Size(223, 22);
            this.kh_nhan.TabIndex = 8;
            this.kh_nhan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kh_nhan_KeyDown);
            this.kh_nhan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kh_nhan_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(-3, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(165, 17);
            this.label14.TabIndex = 467;
            this.label14.Text = "1. Thông tin khách hàng";
            // 
            // ngay_adung
            // 
            appearance52.TextHAlignAsString = "Center";
            this.ngay_adung.Appearance = appearance52;
            this.ngay_adung.ClipMode = global::Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_adung.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.PromptedString;
            this.ngay_adung.f_sht_tkhao = "";
            this.ngay_adung.f_tkhao = "";
            this.ngay_adung.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_adung.kieu_date = false;
            this.ngay_adung.ktra = false;
            this.ngay_adung.Location = new System.Drawing.Point(1569, 15);
            this.ngay_adung.Margin = new System.Windows.Forms.Padding(4);
            this.ngay_adung.Name = "ngay_adung";
            this.ngay_adung.PromptChar = ' ';
            this.ngay_adung.Size = new System.Drawing.Size(84, 22);
            this.ngay_adung.TabIndex = 424;
            this.ngay_adung.ten = "";
            this.ngay_adung.Text = "05/12/2022";
            this.ngay_adung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_adung_KeyDown);
            this.ngay_adung.Leave += new System.EventHandler(this.ngay_adung_Leave);
            // 
            // btn_huy
            // 
            this.btn_huy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.btn_huy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_huy.Location = new System.Drawing.Point(795, 699);
            this.btn_huy.Margin = new System.Windows.Forms.Padding(4);
            this.btn_huy.Name = "btn_huy";
            this.btn_huy.Size = new System.Drawing.Size(100, 25);
            this.btn_huy.TabIndex = 30;
            this.btn_huy.Text = "Xóa";
            this.btn_huy.Click += new System.EventHandler(this.btn_huy_Click);
            // 
            // btn_moi
            // 
            this.btn_moi.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.btn_moi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_moi.Location = new System.Drawing.Point(444, 699);
            this.btn_moi.Margin = new System.Windows.Forms.Padding(4);
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Size = new System.Drawing.Size(100, 25);
            this.btn_moi.TabIndex = 27;
            this.btn_moi.Text = "Mới";
            this.btn_moi.Click += new System.EventHandler(this.btn_moi_Click);
            // 
            // btn_luu
            // 
            this.btn_luu.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.btn_luu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_luu.Location = new System.Drawing.Point(343, 699);
            this.btn_luu.Margin = new System.Windows.Forms.Padding(4);
            this.btn_luu.Name = "btn_luu";
            this.btn_luu.Size = new System.Drawing.Size(100, 25);
            this.btn_luu.TabIndex = 26;
            this.btn_luu.Text = "Nhập";
            this.btn_luu.Click += new System.EventHandler(this.btn_luu_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label11.Location = new System.Drawing.Point(1200, 398);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 16);
            this.label11.TabIndex = 469;
            this.label11.Text = "Cước chính";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label9.Location = new System.Drawing.Point(0, 423);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 16);
            this.label9.TabIndex = 461;
            this.label9.Text = "Đ/thoại nhận";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label8.Location = new System.Drawing.Point(-3, 464);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 16);
            this.label8.TabIndex = 456;
            this.label8.Text = "Người nhận";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label6.Location = new System.Drawing.Point(-3, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 16);
            this.label6.TabIndex = 459;
            this.label6.Text = "Người gửi";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label7.Location = new System.Drawing.Point(3, 345);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 16);
            this.label7.TabIndex = 460;
            this.label7.Text = "Đ/thoại";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label3.Location = new System.Drawing.Point(1347, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 16);
            this.label3.TabIndex = 466;
            this.label3.Text = "Số kiện";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label2.Location = new System.Drawing.Point(1196, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 16);
            this.label2.TabIndex = 464;
            this.label2.Text = "K.Lượng";
            // 
            // dr_hang
            // 
            this.dr_hang.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.dr_hang.FormattingEnabled = true;
            this.dr_hang.kieu = null;
            this.dr_hang.Location = new System.Drawing.Point(1255, 91);
            this.dr_hang.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dr_hang.Name = "dr_hang";
            this.dr_hang.Size = new System.Drawing.Size(207, 23);
            this.dr_hang.TabIndex = 13;
            this.dr_hang.ten = "";
            this.dr_hang.SelectedIndexChanged += new System.EventHandler(this.dr_hang_SelectedIndexChanged);
            this.dr_hang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_hang_KeyDown);
            this.dr_hang.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dr_hang_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(1196, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 17);
            this.label1.TabIndex = 458;
            this.label1.Text = "3. Thông tin hàng hóa";
            // 
            // pt_tt
            // 
            this.pt_tt.AutoSize = true;
            this.pt_tt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pt_tt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.pt_tt.Location = new System.Drawing.Point(937, 709);
            this.pt_tt.Name = "pt_tt";
            this.pt_tt.Size = new System.Drawing.Size(16, 16);
            this.pt_tt.TabIndex = 477;
            this.pt_tt.Text = "T";
            this.pt_tt.Visible = false;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label5.Location = new System.Drawing.Point(-1, 549);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 16);
            this.label5.TabIndex = 497;
            this.label5.Text = "Quận/Huyện";
            // 
            // drhuyenxa
            // 
            this.drhuyenxa.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.drhuyenxa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.drhuyenxa.kieu = null;
            this.drhuyenxa.Location = new System.Drawing.Point(89, 542);
            this.drhuyenxa.Margin = new System.Windows.Forms.Padding(4);
            this.drhuyenxa.Name = "drhuyenxa";
            this.drhuyenxa.Size = new System.Drawing.Size(224, 29);
            this.drhuyenxa.TabIndex = 10;
            this.drhuyenxa.ten = "";
            this.drhuyenxa.ValueChanged += new System.EventHandler(this.drhuyenxa_ValueChanged);
            this.drhuyenxa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.drhuyenxa_KeyDown);
            this.drhuyenxa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.drhuyenxa_KeyPress);
            this.drhuyenxa.Leave += new System.EventHandler(this.drhuyenxa_Leave);
            // 
            // dr_phongban
            // 
            this.dr_phongban.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dr_phongban.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.dr_phongban.kieu = null;
            this.dr_phongban.Location = new System.Drawing.Point(92, 129);
            this.dr_phongban.Margin = new System.Windows.Forms.Padding(4);
            this.dr_phongban.Name = "dr_phongban";
            this.dr_phongban.Size = new System.Drawing.Size(224, 29);
            this.dr_phongban.TabIndex = 3;
            this.dr_phongban.ten = "";
            this.dr_phongban.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_phongban_KeyDown);
            this.dr_phongban.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dr_phongban_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label33.Location = new System.Drawing.Point(-3, 135);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(68, 16);
            this.label33.TabIndex = 499;
            this.label33.Text = "Phòng ban";
            // 
            // cuoc_dvu
            // 
            appearance36.TextHAlignAsString = "Right";
            this.cuoc_dvu.Appearance = appearance36;
            this.cuoc_dvu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_dvu.gchu = "";
            this.cuoc_dvu.Location = new System.Drawing.Point(1291, 490);
            this.cuoc_dvu.Margin = new System.Windows.Forms.Padding(4);
            this.cuoc_dvu.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn.nn";
            this.cuoc_dvu.Name = "cuoc_dvu";
            this.cuoc_dvu.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_dvu.PromptChar = ' ';
            this.cuoc_dvu.ReadOnly = true;
            this.cuoc_dvu.Size = new System.Drawing.Size(171, 29);
            this.cuoc_dvu.so_nguyen = 13;
            this.cuoc_dvu.so_tp = 2;
            this.cuoc_dvu.TabIndex = 231;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label34.Location = new System.Drawing.Point(1192, 499);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(100, 16);
            this.label34.TabIndex = 502;
            this.label34.Text = "Tổng cước d.vụ";
            // 
            // ppnl
            // 
            appearance96.TextHAlignAsString = "Right";
            this.ppnl.Appearance = appearance96;
            this.ppnl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.ppnl.gchu = "";
            this.ppnl.Location = new System.Drawing.Point(1291, 525);
            this.ppnl.Margin = new System.Windows.Forms.Padding(4);
            this.ppnl.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn.nn";
            this.ppnl.Name = "ppnl";
            this.ppnl.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ppnl.PromptChar = ' ';
            this.ppnl.ReadOnly = true;
            this.ppnl.Size = new System.Drawing.Size(171, 29);
            this.ppnl.so_nguyen = 13;
            this.ppnl.so_tp = 2;
            this.ppnl.TabIndex = 241;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label35.Location = new System.Drawing.Point(1201, 529);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(42, 16);
            this.label35.TabIndex = 504;
            this.label35.Text = "PPNL";
            // 
            // ma_nt
            // 
            appearance99.TextHAlignAsString = "Center";
            this.ma_nt.Appearance = appearance99;
            this.ma_nt.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.ma_nt.lke = "VND;USD";
            this.ma_nt.Location = new System.Drawing.Point(1284, 574);
            this.ma_nt.Margin = new System.Windows.Forms.Padding(4);
            this.ma_nt.Name = "ma_nt";
            this.ma_nt.Size = new System.Drawing.Size(47, 24);
            this.ma_nt.TabIndex = 507;
            this.ma_nt.Tag = 0;
            this.ma_nt.ten = "";
            this.ma_nt.Text = "VND";
            this.ma_nt.ValueChanged += new System.EventHandler(this.ma_nt_ValueChanged);
            // 
            // lbl_nte
            // 
            this.lbl_nte.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_nte.Location = new System.Drawing.Point(1199, 579);
            this.lbl_nte.Margin = new System.Windows.Forms.Padding(4);
            this.lbl_nte.Name = "lbl_nte";
            this.lbl_nte.Size = new System.Drawing.Size(96, 26);
            this.lbl_nte.TabIndex = 508;
            this.lbl_nte.Text = "Nguyên tệ";
            // 
            // tn_qt
            // 
            appearance101.TextHAlignAsString = "Center";
            this.tn_qt.Appearance = appearance101;
            this.tn_qt.lke = "TN;QT";
            this.tn_qt.Location = new System.Drawing.Point(1320, 850);
            this.tn_qt.Margin = new System.Windows.Forms.Padding(4);
            this.tn_qt.Name = "tn_qt";
            this.tn_qt.Size = new System.Drawing.Size(47, 24);
            this.tn_qt.TabIndex = 509;
            this.tn_qt.Tag = 0;
            this.tn_qt.ten = "";
            this.tn_qt.Text = "TN";
            this.tn_qt.Visible = false;
            // 
            // lbl_den
            // 
            this.lbl_den.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_den.Location = new System.Drawing.Point(1504, 816);
            this.lbl_den.Margin = new System.Windows.Forms.Padding(4);
            this.lbl_den.Name = "lbl_den";
            this.lbl_den.Size = new System.Drawing.Size(53, 26);
            this.lbl_den.TabIndex = 510;
            this.lbl_den.Text = "Đến";
            this.lbl_den.Visible = false;
            // 
            // cuoc_hx
            // 
            appearance100.TextHAlignAsString = "Right";
            this.cuoc_hx.Appearance = appearance100;
            this.cuoc_hx.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_hx.gchu = "";
            this.cuoc_hx.Location = new System.Drawing.Point(1593, 810);
            this.cuoc_hx.Margin = new System.Windows.Forms.Padding(4);
            this.cuoc_hx.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.cuoc_hx.Name = "cuoc_hx";
            this.cuoc_hx.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_hx.PromptChar = ' ';
            this.cuoc_hx.ReadOnly = true;
            this.cuoc_hx.Size = new System.Drawing.Size(183, 29);
            this.cuoc_hx.so_nguyen = 13;
            this.cuoc_hx.TabIndex = 511;
            this.cuoc_hx.Visible = false;
            // 
            // cuoc_phat
            // 
            appearance102.TextHAlignAsString = "Right";
            this.cuoc_phat.Appearance = appearance102;
            this.cuoc_phat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_phat.gchu = "";
            this.cuoc_phat.Location = new System.Drawing.Point(1493, 846);
            this.cuoc_phat.Margin = new System.Windows.Forms.Padding(4);
            this.cuoc_phat.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.cuoc_phat.Name = "cuoc_phat";
            this.cuoc_phat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_phat.PromptChar = ' ';
            this.cuoc_phat.ReadOnly = true;
            this.cuoc_phat.Size = new System.Drawing.Size(183, 29);
            this.cuoc_phat.so_nguyen = 13;
            this.cuoc_phat.TabIndex = 512;
            this.cuoc_phat.Visible = false;
            // 
            // chk_vat
            // 
            appearance103.FontData.UnderlineAsString = "True";
            this.chk_vat.Appearance = appearance103;
            this.chk_vat.Checked = true;
            this.chk_vat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_vat.Enabled = false;
            this.chk_vat.Location = new System.Drawing.Point(1357, 574);
            this.chk_vat.Margin = new System.Windows.Forms.Padding(4);
            this.chk_vat.Name = "chk_vat";
            this.chk_vat.Size = new System.Drawing.Size(96, 23);
            this.chk_vat.TabIndex = 513;
            this.chk_vat.Text = "VAT";
            // 
            // btnbosung
            // 
            this.btnbosung.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.btnbosung.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnbosung.Location = new System.Drawing.Point(909, 697);
            this.btnbosung.Margin = new System.Windows.Forms.Padding(4);
            this.btnbosung.Name = "btnbosung";
            this.btnbosung.Size = new System.Drawing.Size(205, 25);
            this.btnbosung.TabIndex = 31;
            this.btnbosung.Text = "Bổ sung thông tin";
            this.btnbosung.Visible = false;
            // 
            // gio_nhan
            // 
            this.gio_nhan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gio_nhan.Location = new System.Drawing.Point(1721, 14);
            this.gio_nhan.Margin = new System.Windows.Forms.Padding(4);
            this.gio_nhan.Mask = "90:00";
            this.gio_nhan.Name = "gio_nhan";
            this.gio_nhan.Size = new System.Drawing.Size(69, 22);
            this.gio_nhan.TabIndex = 14;
            this.gio_nhan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gio_nhan.ValidatingType = typeof(System.DateTime);
            this.gio_nhan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gio_nhan_KeyDown);
            this.gio_nhan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gio_nhan_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.label13.Location = new System.Drawing.Point(1657, 18);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 19);
            this.label13.TabIndex = 515;
            this.label13.Text = "Giờ gửi";
            // 
            // kh_gui
            // 
            this.kh_gui.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.kh_gui.Location = new System.Drawing.Point(92, 174);
            this.kh_gui.Margin = new System.Windows.Forms.Padding(4);
            this.kh_gui.Multiline = true;
            this.kh_gui.Name = "kh_gui";
            this.kh_gui.Size = new System.Drawing.Size(223, 59);
            this.kh_gui.TabIndex = 4;
            this.kh_gui.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kh_gui_KeyDown);
            this.kh_gui.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kh_gui_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(-3, 384);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(163, 17);
            this.label21.TabIndex = 518;
            this.label21.Text = "2. Thông tin người nhận";
            // 
            // dc_gui
            // 
            this.dc_gui.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.dc_gui.Location = new System.Drawing.Point(92, 241);
            this.dc_gui.Margin = new System.Windows.Forms.Padding(4);
            this.dc_gui.Multiline = true;
            this.dc_gui.Name = "dc_gui";
            this.dc_gui.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dc_gui.Size = new System.Drawing.Size(223, 82);
            this.dc_gui.TabIndex = 5;
            this.dc_gui.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dc_gui_KeyDown);
            this.dc_gui.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dc_gui_KeyPress);
            // 
            // txtfileupload
            // 
            this.txtfileupload.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.txtfileupload.Location = new System.Drawing.Point(452, 668);
            this.txtfileupload.Margin = new System.Windows.Forms.Padding(4);
            this.txtfileupload.Name = "txtfileupload";
            this.txtfileupload.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtfileupload.Size = new System.Drawing.Size(341, 26);
            this.txtfileupload.TabIndex = 522;
            // 
            // btnchonanh
            // 
            this.btnchonanh.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.btnchonanh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnchonanh.Location = new System.Drawing.Point(347, 667);
            this.btnchonanh.Margin = new System.Windows.Forms.Padding(4);
            this.btnchonanh.Name = "btnchonanh";
            this.btnchonanh.Size = new System.Drawing.Size(101, 25);
            this.btnchonanh.TabIndex = 521;
            this.btnchonanh.Text = "Chọn ảnh";
            this.btnchonanh.Click += new System.EventHandler(this.btnchonanh_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label37.Location = new System.Drawing.Point(1197, 558);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(159, 17);
            this.label37.TabIndex = 524;
            this.label37.Text = "5. Thông tin thanh toán";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label10.Location = new System.Drawing.Point(1500, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 16);
            this.label10.TabIndex = 525;
            this.label10.Text = "Ngày gửi";
            // 
            // trang_thai
            // 
            appearance104.TextHAlignAsString = "Center";
            this.trang_thai.Appearance = appearance104;
            this.trang_thai.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.trang_thai.lke = "Hoàn thành;Treo";
            this.trang_thai.Location = new System.Drawing.Point(77, 9);
            this.trang_thai.Margin = new System.Windows.Forms.Padding(4);
            this.trang_thai.Name = "trang_thai";
            this.trang_thai.ReadOnly = true;
            this.trang_thai.Size = new System.Drawing.Size(93, 24);
            this.trang_thai.TabIndex = 527;
            this.trang_thai.Tag = 0;
            this.trang_thai.ten = "";
            this.trang_thai.Text = "Hoàn thành";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label38.Location = new System.Drawing.Point(1472, 63);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 16);
            this.label38.TabIndex = 529;
            this.label38.Text = "Giao nhận";
            this.label38.Click += new System.EventHandler(this.label38_Click);
            // 
            // gr_lke
            // 
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.gr_lke.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Số bill";
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 101;
            ultraGridColumn12.Header.Caption = "Mã Kh";
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_lke.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstColumn;
            this.gr_lke.DisplayLayout.GroupByBox.Hidden = true;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance59.ForeColor = System.Drawing.Color.Black;
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance59;
            this.gr_lke.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.Image;
            this.gr_lke.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Fixed;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gr_lke.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.gr_lke.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gr_lke.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gr_lke.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.gr_lke.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.RowBased;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_lke.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gr_lke.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gr_lke.Location = new System.Drawing.Point(1475, 97);
            this.gr_lke.Margin = new System.Windows.Forms.Padding(4);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(315, 620);
            this.gr_lke.TabIndex = 526;
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
            // 
            // ma_dtac
            // 
            this.ma_dtac.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_dtac.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_dtac.DisplayLayout.Appearance = appearance60;
            this.ma_dtac.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_dtac.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance61.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance61.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_dtac.DisplayLayout.GroupByBox.Appearance = appearance61;
            appearance62.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_dtac.DisplayLayout.GroupByBox.BandLabelAppearance = appearance62;
            this.ma_dtac.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance64.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance64.BackColor2 = System.Drawing.SystemColors.Control;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_dtac.DisplayLayout.GroupByBox.PromptAppearance = appearance64;
            this.ma_dtac.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_dtac.DisplayLayout.MaxRowScrollRegions = 1;
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            appearance68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_dtac.DisplayLayout.Override.ActiveCellAppearance = appearance68;
            appearance66.BackColor = System.Drawing.SystemColors.Highlight;
            appearance66.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_dtac.DisplayLayout.Override.ActiveRowAppearance = appearance66;
            this.ma_dtac.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_dtac.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            this.ma_dtac.DisplayLayout.Override.CardAreaAppearance = appearance69;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            appearance65.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_dtac.DisplayLayout.Override.CellAppearance = appearance65;
            this.ma_dtac.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_dtac.DisplayLayout.Override.CellPadding = 0;
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_dtac.DisplayLayout.Override.GroupByRowAppearance = appearance74;
            appearance75.TextHAlignAsString = "Left";
            this.ma_dtac.DisplayLayout.Override.HeaderAppearance = appearance75;
            this.ma_dtac.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_dtac.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            this.ma_dtac.DisplayLayout.Override.RowAppearance = appearance76;
            this.ma_dtac.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_dtac.DisplayLayout.Override.TemplateAddRowAppearance = appearance77;
            this.ma_dtac.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_dtac.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_dtac.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_dtac.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ma_dtac.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.ma_dtac.kieu = null;
            this.ma_dtac.Location = new System.Drawing.Point(1547, 59);
            this.ma_dtac.Margin = new System.Windows.Forms.Padding(4);
            this.ma_dtac.Name = "ma_dtac";
            this.ma_dtac.Size = new System.Drawing.Size(243, 25);
            this.ma_dtac.TabIndex = 530;
            this.ma_dtac.ten = "";
            this.ma_dtac.ValueChanged += new System.EventHandler(this.ma_dtac_ValueChanged);
            this.ma_dtac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ma_dtac_KeyDown);
            this.ma_dtac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ma_dtac_KeyPress);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(1201, 370);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(122, 17);
            this.label36.TabIndex = 532;
            this.label36.Text = "4. Thông tin cước";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.label39.Location = new System.Drawing.Point(727, 59);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(103, 17);
            this.label39.TabIndex = 534;
            this.label39.Text = "BILL ĐỐI TÁC";
            // 
            // lbltong
            // 
            this.lbltong.AutoSize = true;
            this.lbltong.Font = new System.Drawing.Font("Times New Roman", 7.8F, System.Drawing.FontStyle.Bold);
            this.lbltong.ForeColor = System.Drawing.Color.Red;
            this.lbltong.Location = new System.Drawing.Point(367, 14);
            this.lbltong.Name = "lbltong";
            this.lbltong.Size = new System.Drawing.Size(55, 17);
            this.lbltong.TabIndex = 535;
            this.lbltong.Text = "Tổng số";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label40.Location = new System.Drawing.Point(1276, 18);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(66, 16);
            this.label40.TabIndex = 536;
            this.label40.Text = "Trạng thái";
            // 
            // dr_trangthai
            // 
            this.dr_trangthai.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.dr_trangthai.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance113.BackColor = System.Drawing.SystemColors.Window;
            appearance113.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dr_trangthai.DisplayLayout.Appearance = appearance113;
            this.dr_trangthai.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dr_trangthai.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance114.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance114.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance114.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance114.BorderColor = System.Drawing.SystemColors.Window;
            this.dr_trangthai.DisplayLayout.GroupByBox.Appearance = appearance114;
            appearance115.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dr_trangthai.DisplayLayout.GroupByBox.BandLabelAppearance = appearance115;
            this.dr_trangthai.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance117.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance117.BackColor2 = System.Drawing.SystemColors.Control;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance117.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dr_trangthai.DisplayLayout.GroupByBox.PromptAppearance = appearance117;
            this.dr_trangthai.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_trangthai.DisplayLayout.MaxRowScrollRegions = 1;
            appearance121.BackColor = System.Drawing.SystemColors.Window;
            appearance121.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dr_trangthai.DisplayLayout.Override.ActiveCellAppearance = appearance121;
            appearance119.BackColor = System.Drawing.SystemColors.Highlight;
            appearance119.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dr_trangthai.DisplayLayout.Override.ActiveRowAppearance = appearance119;
            this.dr_trangthai.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_trangthai.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance122.BackColor = System.Drawing.SystemColors.Window;
            this.dr_trangthai.DisplayLayout.Override.CardAreaAppearance = appearance122;
            appearance118.BorderColor = System.Drawing.Color.Silver;
            appearance118.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dr_trangthai.DisplayLayout.Override.CellAppearance = appearance118;
            this.dr_trangthai.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dr_trangthai.DisplayLayout.Override.CellPadding = 0;
            appearance127.BackColor = System.Drawing.SystemColors.Control;
            appearance127.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance127.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance127.BorderColor = System.Drawing.SystemColors.Window;
            this.dr_trangthai.DisplayLayout.Override.GroupByRowAppearance = appearance127;
            appearance128.TextHAlignAsString = "Left";
            this.dr_trangthai.DisplayLayout.Override.HeaderAppearance = appearance128;
            this.dr_trangthai.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dr_trangthai.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance129.BackColor = System.Drawing.SystemColors.Window;
            appearance129.BorderColor = System.Drawing.Color.Silver;
            this.dr_trangthai.DisplayLayout.Override.RowAppearance = appearance129;
            this.dr_trangthai.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance130.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dr_trangthai.DisplayLayout.Override.TemplateAddRowAppearance = appearance130;
            this.dr_trangthai.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dr_trangthai.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dr_trangthai.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dr_trangthai.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dr_trangthai.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.dr_trangthai.kieu = null;
            this.dr_trangthai.Location = new System.Drawing.Point(1357, 14);
            this.dr_trangthai.Margin = new System.Windows.Forms.Padding(4);
            this.dr_trangthai.Name = "dr_trangthai";
            this.dr_trangthai.Size = new System.Drawing.Size(136, 25);
            this.dr_trangthai.TabIndex = 537;
            this.dr_trangthai.ten = "";
            this.dr_trangthai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_trangthai_KeyDown);
            this.dr_trangthai.Leave += new System.EventHandler(this.dr_trangthai_Leave);
            // 
            // nut1
            // 
            this.nut1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.nut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut1.Location = new System.Drawing.Point(795, 671);
            this.nut1.Margin = new System.Windows.Forms.Padding(4);
            this.nut1.Name = "nut1";
            this.nut1.Size = new System.Drawing.Size(100, 25);
            this.nut1.TabIndex = 538;
            this.nut1.Text = "Xoay trái ";
            this.nut1.Click += new System.EventHandler(this.nut1_Click);
            // 
            // nut2
            // 
            this.nut2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            this.nut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut2.Location = new System.Drawing.Point(908, 671);
            this.nut2.Margin = new System.Windows.Forms.Padding(4);
            this.nut2.Name = "nut2";
            this.nut2.Size = new System.Drawing.Size(109, 25);
            this.nut2.TabIndex = 539;
            this.nut2.Text = "Xoay phải";
            this.nut2.Click += new System.EventHandler(this.nut2_Click);
            // 
            // dc_nhan
            // 
            this.dc_nhan.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dc_nhan.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance131.BackColor = System.Drawing.SystemColors.Window;
            appearance131.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dc_nhan.DisplayLayout.Appearance = appearance131;
            this.dc_nhan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dc_nhan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance132.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance132.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance132.BorderColor = System.Drawing.SystemColors.Window;
            this.dc_nhan.DisplayLayout.GroupByBox.Appearance = appearance132;
            appearance133.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dc_nhan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance133;
            this.dc_nhan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance135.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance135.BackColor2 = System.Drawing.SystemColors.Control;
            appearance135.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance135.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dc_nhan.DisplayLayout.GroupByBox.PromptAppearance = appearance135;
            this.dc_nhan.DisplayLayout.MaxColScrollRegions = 1;
            this.dc_nhan.DisplayLayout.MaxRowScrollRegions = 1;
            appearance139.BackColor = System.Drawing.SystemColors.Window;
            appearance139.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dc_nhan.DisplayLayout.Override.ActiveCellAppearance = appearance139;
            appearance137.BackColor = System.Drawing.SystemColors.Highlight;
            appearance137.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dc_nhan.DisplayLayout.Override.ActiveRowAppearance = appearance137;
            this.dc_nhan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dc_nhan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance140.BackColor = System.Drawing.SystemColors.Window;
            this.dc_nhan.DisplayLayout.Override.CardAreaAppearance = appearance140;
            appearance136.BorderColor = System.Drawing.Color.Silver;
            appearance136.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dc_nhan.DisplayLayout.Override.CellAppearance = appearance136;
            this.dc_nhan.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dc_nhan.DisplayLayout.Override.CellPadding = 0;
            appearance145.BackColor = System.Drawing.SystemColors.Control;
            appearance145.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance145.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance145.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance145.BorderColor = System.Drawing.SystemColors.Window;
            this.dc_nhan.DisplayLayout.Override.GroupByRowAppearance = appearance145;
            appearance146.TextHAlignAsString = "Left";
            this.dc_nhan.DisplayLayout.Override.HeaderAppearance = appearance146;
            this.dc_nhan.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dc_nhan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance147.BackColor = System.Drawing.SystemColors.Window;
            appearance147.BorderColor = System.Drawing.Color.Silver;
            this.dc_nhan.DisplayLayout.Override.RowAppearance = appearance147;
            this.dc_nhan.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance148.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dc_nhan.DisplayLayout.Override.TemplateAddRowAppearance = appearance148;
            this.dc_nhan.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dc_nhan.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dc_nhan.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dc_nhan.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dc_nhan.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.dc_nhan.kieu = null;
            this.dc_nhan.Location = new System.Drawing.Point(89, 633);
            this.dc_nhan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dc_nhan.Name = "dc_nhan";
            this.dc_nhan.Size = new System.Drawing.Size(1105, 29);
            this.dc_nhan.TabIndex = 12;
            this.dc_nhan.ten = "";
            // 
            // bill_dtac
            // 
            this.bill_dtac.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.bill_dtac.Location = new System.Drawing.Point(836, 52);
            this.bill_dtac.Margin = new System.Windows.Forms.Padding(4);
            this.bill_dtac.Name = "bill_dtac";
            this.bill_dtac.Size = new System.Drawing.Size(183, 27);
            this.bill_dtac.TabIndex = 1;
            // 
            // so_hieu
            // 
            this.so_hieu.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.so_hieu.Location = new System.Drawing.Point(516, 52);
            this.so_hieu.Margin = new System.Windows.Forms.Padding(4);
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Size = new System.Drawing.Size(183, 27);
            this.so_hieu.TabIndex = 0;
            this.so_hieu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.so_hieu_KeyDown);
            this.so_hieu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.so_hieu_KeyPress);
            this.so_hieu.Leave += new System.EventHandler(this.so_hieu_Leave);
            // 
            // dthoai_gui
            // 
            this.dthoai_gui.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.dthoai_gui.Location = new System.Drawing.Point(92, 342);
            this.dthoai_gui.Margin = new System.Windows.Forms.Padding(4);
            this.dthoai_gui.Name = "dthoai_gui";
            this.dthoai_gui.Size = new System.Drawing.Size(223, 22);
            this.dthoai_gui.TabIndex = 6;
            this.dthoai_gui.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dthoai_gui_KeyDown);
            this.dthoai_gui.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dthoai_gui_KeyPress);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label41.Location = new System.Drawing.Point(-3, 588);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(72, 16);
            this.label41.TabIndex = 540;
            this.label41.Text = "Xã/Phường";
            // 
            // drxa_phuong
            // 
            this.drxa_phuong.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.drxa_phuong.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.drxa_phuong.kieu = null;
            this.drxa_phuong.Location = new System.Drawing.Point(88, 583);
            this.drxa_phuong.Margin = new System.Windows.Forms.Padding(4);
            this.drxa_phuong.Name = "drxa_phuong";
            this.drxa_phuong.Size = new System.Drawing.Size(224, 29);
            this.drxa_phuong.TabIndex = 11;
            this.drxa_phuong.ten = "";
            // 
            // txtkhaigia
            // 
            appearance97.TextHAlignAsString = "Right";
            this.txtkhaigia.Appearance = appearance97;
            this.txtkhaigia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txtkhaigia.gchu = "";
            this.txtkhaigia.Location = new System.Drawing.Point(1255, 232);
            this.txtkhaigia.Margin = new System.Windows.Forms.Padding(4);
            this.txtkhaigia.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.txtkhaigia.Name = "txtkhaigia";
            this.txtkhaigia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtkhaigia.PromptChar = ' ';
            this.txtkhaigia.Size = new System.Drawing.Size(205, 29);
            this.txtkhaigia.so_nguyen = 13;
            this.txtkhaigia.TabIndex = 18;
            this.txtkhaigia.Leave += new System.EventHandler(this.txtkhaigia_Leave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label42.Location = new System.Drawing.Point(1200, 241);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(37, 16);
            this.label42.TabIndex = 542;
            this.label42.Text = "K.giá";
            // 
            // dr_dichvu
            // 
            this.dr_dichvu.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.dr_dichvu.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance105.BackColor = System.Drawing.SystemColors.Window;
            appearance105.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dr_dichvu.DisplayLayout.Appearance = appearance105;
            this.dr_dichvu.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dr_dichvu.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance106.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance106.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance106.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance106.BorderColor = System.Drawing.SystemColors.Window;
            this.dr_dichvu.DisplayLayout.GroupByBox.Appearance = appearance106;
            appearance107.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dr_dichvu.DisplayLayout.GroupByBox.BandLabelAppearance = appearance107;
            this.dr_dichvu.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance109.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance109.BackColor2 = System.Drawing.SystemColors.Control;
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance109.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dr_dichvu.DisplayLayout.GroupByBox.PromptAppearance = appearance109;
            this.dr_dichvu.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_dichvu.DisplayLayout.MaxRowScrollRegions = 1;
            appearance112.BackColor = System.Drawing.SystemColors.Window;
            appearance112.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dr_dichvu.DisplayLayout.Override.ActiveCellAppearance = appearance112;
            appearance111.BackColor = System.Drawing.SystemColors.Highlight;
            appearance111.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dr_dichvu.DisplayLayout.Override.ActiveRowAppearance = appearance111;
            this.dr_dichvu.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_dichvu.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance123.BackColor = System.Drawing.SystemColors.Window;
            this.dr_dichvu.DisplayLayout.Override.CardAreaAppearance = appearance123;
            appearance110.BorderColor = System.Drawing.Color.Silver;
            appearance110.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dr_dichvu.DisplayLayout.Override.CellAppearance = appearance110;
            this.dr_dichvu.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dr_dichvu.DisplayLayout.Override.CellPadding = 0;
            appearance120.BackColor = System.Drawing.SystemColors.Control;
            appearance120.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance120.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance120.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance120.BorderColor = System.Drawing.SystemColors.Window;
            this.dr_dichvu.DisplayLayout.Override.GroupByRowAppearance = appearance120;
            appearance124.TextHAlignAsString = "Left";
            this.dr_dichvu.DisplayLayout.Override.HeaderAppearance = appearance124;
            this.dr_dichvu.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dr_dichvu.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance126.BackColor = System.Drawing.SystemColors.Window;
            appearance126.BorderColor = System.Drawing.Color.Silver;
            this.dr_dichvu.DisplayLayout.Override.RowAppearance = appearance126;
            this.dr_dichvu.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance125.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dr_dichvu.DisplayLayout.Override.TemplateAddRowAppearance = appearance125;
            this.dr_dichvu.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dr_dichvu.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dr_dichvu.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dr_dichvu.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dr_dichvu.kieu = null;
            this.dr_dichvu.Location = new System.Drawing.Point(1255, 122);
            this.dr_dichvu.Margin = new System.Windows.Forms.Padding(4);
            this.dr_dichvu.Name = "dr_dichvu";
            this.dr_dichvu.Size = new System.Drawing.Size(207, 25);
            this.dr_dichvu.TabIndex = 14;
            this.dr_dichvu.ten = "";
            this.dr_dichvu.Leave += new System.EventHandler(this.dr_dichvu_Leave);
            // 
            // cuoc_kgia
            // 
            appearance134.TextHAlignAsString = "Right";
            this.cuoc_kgia.Appearance = appearance134;
            this.cuoc_kgia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_kgia.gchu = "";
            this.cuoc_kgia.Location = new System.Drawing.Point(1291, 458);
            this.cuoc_kgia.Margin = new System.Windows.Forms.Padding(4);
            this.cuoc_kgia.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn.nn";
            this.cuoc_kgia.Name = "cuoc_kgia";
            this.cuoc_kgia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_kgia.PromptChar = ' ';
            this.cuoc_kgia.ReadOnly = true;
            this.cuoc_kgia.Size = new System.Drawing.Size(172, 29);
            this.cuoc_kgia.so_nguyen = 13;
            this.cuoc_kgia.so_tp = 2;
            this.cuoc_kgia.TabIndex = 543;
            // 
            // cuoc_cod
            // 
            appearance116.TextHAlignAsString = "Right";
            this.cuoc_cod.Appearance = appearance116;
            this.cuoc_cod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_cod.gchu = "";
            this.cuoc_cod.Location = new System.Drawing.Point(1292, 423);
            this.cuoc_cod.Margin = new System.Windows.Forms.Padding(4);
            this.cuoc_cod.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn.nn";
            this.cuoc_cod.Name = "cuoc_cod";
            this.cuoc_cod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_cod.PromptChar = ' ';
            this.cuoc_cod.ReadOnly = true;
            this.cuoc_cod.Size = new System.Drawing.Size(171, 29);
            this.cuoc_cod.so_nguyen = 13;
            this.cuoc_cod.so_tp = 2;
            this.cuoc_cod.TabIndex = 544;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label43.Location = new System.Drawing.Point(1199, 459);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(69, 16);
            this.label43.TabIndex = 545;
            this.label43.Text = "D.vụ K.giá";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.label44.Location = new System.Drawing.Point(1199, 427);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(61, 16);
            this.label44.TabIndex = 546;
            this.label44.Text = "D.vụ cod";
            // 
            // cuoc_dvu_khac
            // 
            appearance108.TextHAlignAsString = "Right";
            this.cuoc_dvu_khac.Appearance = appearance108;
            this.cuoc_dvu_khac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cuoc_dvu_khac.gchu = "";
            this.cuoc_dvu_khac.Location = new System.Drawing.Point(1025, 668);
            this.cuoc_dvu_khac.Margin = new System.Windows.Forms.Padding(4);
            this.cuoc_dvu_khac.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn.nn";
            this.cuoc_dvu_khac.Name = "cuoc_dvu_khac";
            this.cuoc_dvu_khac.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_dvu_khac.PromptChar = ' ';
            this.cuoc_dvu_khac.Size = new System.Drawing.Size(149, 29);
            this.cuoc_dvu_khac.so_nguyen = 13;
            this.cuoc_dvu_khac.so_tp = 2;
            this.cuoc_dvu_khac.TabIndex = 547;
            this.cuoc_dvu_khac.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ptbimage);
            this.panel1.Location = new System.Drawing.Point(323, 85);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(871, 541);
            this.panel1.TabIndex = 517;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // ptbimage
            // 
            this.ptbimage.Location = new System.Drawing.Point(7, 11);
            this.ptbimage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ptbimage.Name = "ptbimage";
            this.ptbimage.Size = new System.Drawing.Size(855, 523);
            this.ptbimage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptbimage.TabIndex = 483;
            this.ptbimage.TabStop = false;
            this.ptbimage.Click += new System.EventHandler(this.ptbimage_Click);
            this.ptbimage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptbimage_MouseDown);
            this.ptbimage.MouseHover += new System.EventHandler(this.ptbimage_MouseHover);
            this.ptbimage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ptbimage_MouseMove);
            this.ptbimage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptbimage_MouseUp);
            // 
            // dt_nhan
            // 
            this.dt_nhan.Font = new System.Drawing.Font("Times New Roman", 7.8F);
            this.dt_nhan.Location = new System.Drawing.Point(89, 421);
            this.dt_nhan.Margin = new System.Windows.Forms.Padding(4);
            this.dt_nhan.Name = "dt_nhan";
            this.dt_nhan.Size = new System.Drawing.Size(223, 22);
            this.dt_nhan.TabIndex = 7;
            this.dt_nhan.TextChanged += new System.EventHandler(this.dt_nhan_TextChanged);
            this.dt_nhan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dt_nhan_KeyDown);
            this.dt_nhan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dt_nhan_KeyPress);
            this.dt_nhan.Leave += new System.EventHandler(this.dt_nhan_Leave);
            // 
            // frm_bill_le_melnodex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1792, 747);
            this.Controls.Add(this.cuoc_dvu_khac);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.cuoc_cod);
            this.Controls.Add(this.cuoc_kgia);
            this.Controls.Add(this.txtkhaigia);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.drxa_phuong);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.dr_hang);
            this.Controls.Add(this.dt_nhan);
            this.Controls.Add(this.dthoai_gui);
            this.Controls.Add(this.bill_dtac);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.dc_nhan);
            this.Controls.Add(this.nut2);
            this.Controls.Add(this.nut1);
            this.Controls.Add(this.dr_trangthai);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.lbltong);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.ma_dtac);
            this.Controls.Add(this.dr_dichvu);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.trang_thai);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.txtfileupload);
            this.Controls.Add(this.btnchonanh);
            this.Controls.Add(this.dc_gui);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.kh_gui);
            this.Controls.Add(this.gio_nhan);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.chk_vat);
            this.Controls.Add(this.cuoc_phat);
            this.Controls.Add(this.cuoc_hx);
            this.Controls.Add(this.tn_qt);
            this.Controls.Add(this.lbl_den);
            this.Controls.Add(this.ma_nt);
            this.Controls.Add(this.lbl_nte);
            this.Controls.Add(this.ppnl);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.cuoc_dvu);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.dr_phongban);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.drhuyenxa);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chon);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.nv_gn);
            this.Controls.Add(this.xem_a5);
            this.Controls.Add(this.btn_in_a5);
            this.Controls.Add(this.dthu);
            this.Controls.Add(this.cuoc_chinh);
            this.Controls.Add(this.tong_cuoc);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.cod);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.vat);
            this.Controls.Add(this.pthuc);
            this.Controls.Add(this.kluong);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.sokien);
            this.Controls.Add(this.kluong_qd);
            this.Controls.Add(this.rong);
            this.Controls.Add(this.cao);
            this.Controls.Add(this.dai);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.nd);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.ddl_noiphat);
            this.Controls.Add(this.ret_ma_kh);
            this.Controls.Add(this.btnbosung);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.pt_tt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.soid);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.kh_nhan);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.ngay_adung);
            this.Controls.Add(this.btn_huy);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.btn_luu);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frm_bill_le_melnodex";
            this.Text = "Nhập bill lẻ";
            this.Load += new System.EventHandler(this.frm_bill_le_melnodex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nv_gn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tong_cuoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sokien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_noiphat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drhuyenxa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_phongban)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_dvu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppnl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tn_qt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_hx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_phat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_vat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_dtac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_trangthai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_nhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drxa_phuong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkhaigia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_dichvu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_kgia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_dvu_khac)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbimage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
