namespace QuameFen.Forms.GD
{
    partial class van_tai_nhap_quariza
    {
        /// <summary>
        /// The controls of this screen, laid out as van_tai_nhap lays out the same ones: those it shares with the transport bill
        /// screen van_tai_ralrenor take that designer's captions, fonts and lists; the screen's own fields are named from its
        /// messages and columns. The whole fits the 1360 x 618 design size that Load scales to the screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            this.dr_hang = new Cthuvien.DR_nhap();
            this.label3 = new System.Windows.Forms.Label();
            this.dr_giaonhan = new Cthuvien.DR_nhap();
            this.label5 = new System.Windows.Forms.Label();
            this.dthoai_gui = new Cthuvien.ma();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dt_nhan = new Cthuvien.ma();
            this.label9 = new System.Windows.Forms.Label();
            this.k = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tip_tt = new System.Windows.Forms.ToolTip(this.components);
            this.btn_luu = new Cthuvien.nut();
            this.btn_moi = new Cthuvien.nut();
            this.btn_huy = new Cthuvien.nut();
            this.ngay_adung = new Cthuvien.ngay();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.btn_in = new Cthuvien.nut();
            this.kh_nhan = new System.Windows.Forms.TextBox();
            this.dc_nhan = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.soid = new Cthuvien.ma();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.pt_tt = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnbosung = new Cthuvien.nut();
            this.ret_ma_kh = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.nd = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.dai = new Cthuvien.so();
            this.cao = new Cthuvien.so();
            this.rong = new Cthuvien.so();
            this.kluong_qd = new Cthuvien.so();
            this.sokien = new Cthuvien.so();
            this.label27 = new System.Windows.Forms.Label();
            this.pthuc = new Cthuvien.DR_nhap();
            this.cuoc_chinh = new Cthuvien.so();
            this.giamgia = new Cthuvien.so();
            this.ma_kh = new Cthuvien.DR_nhapW();
            this.label29 = new System.Windows.Forms.Label();
            this.dvu_db = new Cthuvien.so();
            this.label30 = new System.Windows.Forms.Label();
            this.dthu = new Cthuvien.so();
            this.label31 = new System.Windows.Forms.Label();
            this.tien_tt = new Cthuvien.so();
            this.btn_in_a5 = new Cthuvien.nut();
            this.xem_a5 = new Cthuvien.nut();
            this.label32 = new System.Windows.Forms.Label();
            this.trang_thai = new Cthuvien.kieu();
            this.chon = new Cthuvien.nhom();
            this.label33 = new System.Windows.Forms.Label();
            this.gio = new Cthuvien.DR_nhapW();
            this.so_luong = new Cthuvien.so();
            this.label13 = new System.Windows.Forms.Label();
            this.kh_gui = new Cthuvien.DR_nhapW();
            this.label35 = new System.Windows.Forms.Label();
            this.diem_rot = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ma_dtac = new Cthuvien.DR_nhapW();
            this.ddl_noiphat = new Cthuvien.DR_nhapW();
            this.label16 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.ten_kh = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.nha_thau = new Cthuvien.ma();
            this.dr_tt = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dr_rot = new Cthuvien.DR_nhapW();
            this.lbl_so_rot = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bien_xe = new Cthuvien.DR_nhapW();
            this.ma1 = new Cthuvien.ma();
            this.label1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btn_mau = new System.Windows.Forms.Button();
            this.kluong = new Cthuvien.so();
            this.loai_xe = new Cthuvien.DR_nhapW();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.dia_chi = new System.Windows.Forms.TextBox();
            this.kem_nguoi = new Cthuvien.DR_nhapE();
            this.ky_thue = new Cthuvien.DR_nhapE();
            this.dr_den = new Cthuvien.DR_nhapW();
            this.lbl_loi = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tong_lx = new Cthuvien.so();
            this.pp_lx = new Cthuvien.so();
            this.cuoc_lx = new Cthuvien.so();
            this.btnchon = new Cthuvien.nut();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.bill_tong = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.ngay_nghi = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.gio_nghi = new Cthuvien.so();
            this.gio_thuong = new Cthuvien.so();
            this.label44 = new System.Windows.Forms.Label();
            this.p_ktra = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.boc_xep = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.quay_xe = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.khong_tai = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.thu_khay = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.dr_huyen = new Cthuvien.DR_nhapW();
            this.cuoc_qxe = new Cthuvien.so();
            this.label52 = new System.Windows.Forms.Label();
            this.cuoc_bx = new Cthuvien.so();
            this.label51 = new System.Windows.Forms.Label();
            this.cuoc_rot = new Cthuvien.so();
            this.label50 = new System.Windows.Forms.Label();
            this.cuoc_tkhay = new Cthuvien.so();
            this.label53 = new System.Windows.Forms.Label();
            this.k_tai = new Cthuvien.so();
            this.label55 = new System.Windows.Forms.Label();
            this.them_gio = new Cthuvien.so();
            this.label54 = new System.Windows.Forms.Label();
            this.chu_nhat = new Cthuvien.DR_nhapE();
            this.txt_cn = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.nut1 = new Cthuvien.nut();
            this.label10 = new System.Windows.Forms.Label();
            this.pthuc_tp = new Cthuvien.DR_nhap();
            this.phi_khac_tp = new Cthuvien.so();
            this.them_gio_tp = new Cthuvien.so();
            this.k_tai_tp = new Cthuvien.so();
            this.cuoc_tkhay_tp = new Cthuvien.so();
            this.cuoc_qxe_tp = new Cthuvien.so();
            this.cuoc_bx_tp = new Cthuvien.so();
            this.cuoc_rot_tp = new Cthuvien.so();
            this.tien_tt_tp = new Cthuvien.so();
            this.giamgia_tp = new Cthuvien.so();
            this.chk2dau = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.trong_tai = new Cthuvien.so();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_billkh = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label28 = new System.Windows.Forms.Label();
            this.bill_dtac = new Cthuvien.ma();
            this.chksieuthi = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.sokm = new Cthuvien.so();
            this.txtmakh = new System.Windows.Forms.TextBox();
            this.nut2 = new Cthuvien.nut();
            this.button1 = new System.Windows.Forms.Button();
            this.nut3 = new Cthuvien.nut();
            this.label56 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.he_so = new Cthuvien.so();
            this.km_psinh = new Cthuvien.so();
            this.dongia = new Cthuvien.so();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.tong_psinh = new Cthuvien.so();
            this.label61 = new System.Windows.Forms.Label();
            this.txtsokien = new Cthuvien.so();
            this.txtsokien_rot = new Cthuvien.so();
            this.xang_dau_tp = new Cthuvien.so();
            this.xang_dau = new Cthuvien.so();
            this.label62 = new System.Windows.Forms.Label();
            this.pho_cam_tp = new Cthuvien.so();
            this.pho_cam = new Cthuvien.so();
            this.phi_khac = new Cthuvien.so();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label63 = new System.Windows.Forms.Label();
            this.dr_kenh = new Cthuvien.DR_nhap();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_bangke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.nut4 = new Cthuvien.nut();
            this.label64 = new System.Windows.Forms.Label();
            this.den_ngay = new Cthuvien.ngay();
            this.label65 = new System.Windows.Forms.Label();
            this.tu_ngay = new Cthuvien.ngay();
            this.ddldieu_hanh = new Cthuvien.DR_nhapW();
            this.label66 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tien_tt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvu_db)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.giamgia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sokien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_nhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthoai_gui)).BeginInit();
            this.p_ktra.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Text = "Trạng thái";
            this.label32.Location = new System.Drawing.Point(8, 6);
            this.label32.TabIndex = 0;
            this.Controls.Add(this.label32);
            // 
            // trang_thai
            // 
            appearance74.TextHAlignAsString = "Center";
            this.trang_thai.Appearance = appearance74;
            this.trang_thai.lke = "Gốc;Cắt lại";
            this.trang_thai.Name = "trang_thai";
            this.trang_thai.ReadOnly = true;
            this.trang_thai.Tag = 0;
            this.trang_thai.ten = "";
            this.trang_thai.Text = "Gốc";
            this.tip_tt.SetToolTip(this.trang_thai, "Gốc; Cắt lại");
            this.trang_thai.Location = new System.Drawing.Point(68, 3);
            this.trang_thai.Size = new System.Drawing.Size(110, 21);
            this.trang_thai.TabIndex = 1;
            this.Controls.Add(this.trang_thai);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Text = "Thông tin đơn hàng";
            this.label13.Location = new System.Drawing.Point(510, 6);
            this.label13.TabIndex = 2;
            this.Controls.Add(this.label13);
            // 
            // pt_tt
            // 
            this.pt_tt.AutoSize = true;
            this.pt_tt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pt_tt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pt_tt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pt_tt.Name = "pt_tt";
            this.pt_tt.Text = "T";
            this.tip_tt.SetToolTip(this.pt_tt, "T-Tiền mặt;  P-Thu tiền người nhận");
            this.pt_tt.Visible = false;
            this.pt_tt.Location = new System.Drawing.Point(850, 6);
            this.pt_tt.TabIndex = 3;
            this.Controls.Add(this.pt_tt);
            // 
            // soid
            // 
            appearance125.ForeColor = System.Drawing.Color.MediumBlue;
            appearance125.TextHAlignAsString = "Center";
            this.soid.Appearance = appearance125;
            this.soid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.soid.f_sht_tkhao = "";
            this.soid.f_tkhao = "";
            this.soid.gchu = "";
            this.soid.kt_loc = "/:";
            this.soid.ktra = "";
            this.soid.lke = "";
            this.soid.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.soid.Name = "soid";
            this.soid.ten = "";
            this.soid.Text = "0";
            this.tip_tt.SetToolTip(this.soid, "T-Tiền mặt; C-Công nợ; P-Thu tiền người nhận");
            this.soid.Visible = false;
            this.soid.Location = new System.Drawing.Point(1117, 6);
            this.soid.Size = new System.Drawing.Size(32, 21);
            this.soid.TabIndex = 4;
            this.Controls.Add(this.soid);
            // 
            // label45
            // 
            this.label45.Name = "label45";
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(1140, 8);
            this.label45.TabIndex = 5;
            this.label45.Text = "";
            this.Controls.Add(this.label45);
            // 
            // p_ktra
            // 
            this.p_ktra.Name = "p_ktra";
            this.p_ktra.Location = new System.Drawing.Point(1165, 6);
            this.p_ktra.Size = new System.Drawing.Size(20, 18);
            this.p_ktra.TabIndex = 6;
            this.Controls.Add(this.p_ktra);
            // 
            // ngay_adung
            // 
            appearance162.TextHAlignAsString = "Center";
            this.ngay_adung.Appearance = appearance162;
            this.ngay_adung.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_adung.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.ngay_adung.f_sht_tkhao = "";
            this.ngay_adung.f_tkhao = "";
            this.ngay_adung.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_adung.kieu_date = false;
            this.ngay_adung.ktra = false;
            this.ngay_adung.Name = "ngay_adung";
            this.ngay_adung.PromptChar = ' ';
            this.ngay_adung.ten = "";
            this.ngay_adung.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            this.ngay_adung.Location = new System.Drawing.Point(1190, 6);
            this.ngay_adung.Size = new System.Drawing.Size(78, 20);
            this.ngay_adung.TabIndex = 7;
            this.Controls.Add(this.ngay_adung);
            // 
            // chon
            // 
            appearance73.TextHAlignAsString = "Center";
            this.chon.Appearance = appearance73;
            this.chon.cthich = "T-Toàn bộ; N-NSD";
            this.chon.gchu = "";
            this.chon.lke = "T;N";
            this.chon.Name = "chon";
            this.chon.Tag = 0;
            this.chon.ten = "";
            this.chon.Text = "T";
            this.tip_tt.SetToolTip(this.chon, "T-Toàn bộ; N:NSD");
            this.chon.Location = new System.Drawing.Point(1272, 5);
            this.chon.Size = new System.Drawing.Size(30, 21);
            this.chon.TabIndex = 8;
            this.Controls.Add(this.chon);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.label14.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(55)))), ((int)(((byte)(115)))));
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Text = "1. Thông tin khách hàng";
            this.label14.Location = new System.Drawing.Point(10, 35);
            this.label14.TabIndex = 9;
            this.Controls.Add(this.label14);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Text = "Mã KH";
            this.label4.Location = new System.Drawing.Point(10, 64);
            this.label4.TabIndex = 10;
            this.Controls.Add(this.label4);
            // 
            // ma_kh
            // 
            this.ma_kh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_kh.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance141.BackColor = System.Drawing.SystemColors.Window;
            appearance141.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_kh.DisplayLayout.Appearance = appearance141;
            this.ma_kh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_kh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance142.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance142.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance142.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance142.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.GroupByBox.Appearance = appearance142;
            appearance143.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance143;
            this.ma_kh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance144.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance144.BackColor2 = System.Drawing.SystemColors.Control;
            appearance144.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance144.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.PromptAppearance = appearance144;
            this.ma_kh.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_kh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance145.BackColor = System.Drawing.SystemColors.Window;
            appearance145.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_kh.DisplayLayout.Override.ActiveCellAppearance = appearance145;
            appearance146.BackColor = System.Drawing.SystemColors.Highlight;
            appearance146.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_kh.DisplayLayout.Override.ActiveRowAppearance = appearance146;
            this.ma_kh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_kh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance147.BackColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.CardAreaAppearance = appearance147;
            appearance148.BorderColor = System.Drawing.Color.Silver;
            appearance148.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_kh.DisplayLayout.Override.CellAppearance = appearance148;
            this.ma_kh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_kh.DisplayLayout.Override.CellPadding = 0;
            appearance149.BackColor = System.Drawing.SystemColors.Control;
            appearance149.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance149.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance149.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance149.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.GroupByRowAppearance = appearance149;
            appearance150.TextHAlignAsString = "Left";
            this.ma_kh.DisplayLayout.Override.HeaderAppearance = appearance150;
            this.ma_kh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_kh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance151.BackColor = System.Drawing.SystemColors.Window;
            appearance151.BorderColor = System.Drawing.Color.Silver;
            this.ma_kh.DisplayLayout.Override.RowAppearance = appearance151;
            this.ma_kh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance152.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_kh.DisplayLayout.Override.TemplateAddRowAppearance = appearance152;
            this.ma_kh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_kh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_kh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_kh.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ma_kh.kieu = null;
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.ten = "";
            this.ma_kh.Location = new System.Drawing.Point(68, 60);
            this.ma_kh.Size = new System.Drawing.Size(110, 22);
            this.ma_kh.TabIndex = 11;
            this.Controls.Add(this.ma_kh);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Text = "ĐT gửi";
            this.label7.Location = new System.Drawing.Point(184, 64);
            this.label7.TabIndex = 12;
            this.Controls.Add(this.label7);
            // 
            // dthoai_gui
            // 
            appearance81.ForeColor = System.Drawing.Color.MediumBlue;
            appearance81.TextHAlignAsString = "Center";
            this.dthoai_gui.Appearance = appearance81;
            this.dthoai_gui.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dthoai_gui.f_sht_tkhao = "";
            this.dthoai_gui.f_tkhao = "";
            this.dthoai_gui.gchu = "";
            this.dthoai_gui.kt_loc = "/:";
            this.dthoai_gui.ktra = "";
            this.dthoai_gui.lke = "";
            this.dthoai_gui.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dthoai_gui.Name = "dthoai_gui";
            this.dthoai_gui.ten = "";
            this.dthoai_gui.Location = new System.Drawing.Point(248, 60);
            this.dthoai_gui.Size = new System.Drawing.Size(158, 21);
            this.dthoai_gui.TabIndex = 13;
            this.Controls.Add(this.dthoai_gui);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(412, 64);
            this.label6.TabIndex = 14;
            this.label6.Text = "Nơi đóng hàng";
            this.Controls.Add(this.label6);
            // 
            // kh_gui
            // 
            this.kh_gui.Name = "kh_gui";
            this.kh_gui.Location = new System.Drawing.Point(490, 60);
            this.kh_gui.Size = new System.Drawing.Size(150, 22);
            this.kh_gui.TabIndex = 15;
            this.Controls.Add(this.kh_gui);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Text = "Đ/c gửi";
            this.label12.Location = new System.Drawing.Point(646, 64);
            this.label12.TabIndex = 16;
            this.Controls.Add(this.label12);
            // 
            // dia_chi
            // 
            this.dia_chi.Name = "dia_chi";
            this.dia_chi.Location = new System.Drawing.Point(705, 60);
            this.dia_chi.Size = new System.Drawing.Size(147, 20);
            this.dia_chi.TabIndex = 17;
            this.Controls.Add(this.dia_chi);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Text = "ĐT nhận";
            this.label9.Location = new System.Drawing.Point(10, 98);
            this.label9.TabIndex = 18;
            this.Controls.Add(this.label9);
            // 
            // dt_nhan
            // 
            appearance163.ForeColor = System.Drawing.Color.MediumBlue;
            appearance163.TextHAlignAsString = "Center";
            this.dt_nhan.Appearance = appearance163;
            this.dt_nhan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dt_nhan.f_sht_tkhao = "";
            this.dt_nhan.f_tkhao = "";
            this.dt_nhan.gchu = "";
            this.dt_nhan.kt_loc = "/:";
            this.dt_nhan.ktra = "";
            this.dt_nhan.lke = "";
            this.dt_nhan.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dt_nhan.Name = "dt_nhan";
            this.dt_nhan.ten = "";
            this.dt_nhan.Location = new System.Drawing.Point(68, 94);
            this.dt_nhan.Size = new System.Drawing.Size(110, 21);
            this.dt_nhan.TabIndex = 19;
            this.Controls.Add(this.dt_nhan);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Text = "Nơi đến";
            this.label16.Location = new System.Drawing.Point(184, 98);
            this.label16.TabIndex = 20;
            this.Controls.Add(this.label16);
            // 
            // ddl_noiphat
            // 
            this.ddl_noiphat.Name = "ddl_noiphat";
            this.ddl_noiphat.Location = new System.Drawing.Point(248, 92);
            this.ddl_noiphat.Size = new System.Drawing.Size(158, 25);
            this.ddl_noiphat.TabIndex = 21;
            this.Controls.Add(this.ddl_noiphat);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Text = "Người nhận";
            this.label8.Location = new System.Drawing.Point(412, 98);
            this.label8.TabIndex = 22;
            this.Controls.Add(this.label8);
            // 
            // kh_nhan
            // 
            this.kh_nhan.Name = "kh_nhan";
            this.kh_nhan.Location = new System.Drawing.Point(478, 94);
            this.kh_nhan.Size = new System.Drawing.Size(162, 20);
            this.kh_nhan.TabIndex = 23;
            this.Controls.Add(this.kh_nhan);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Text = "Đ/c nhận";
            this.label15.Location = new System.Drawing.Point(646, 98);
            this.label15.TabIndex = 24;
            this.Controls.Add(this.label15);
            // 
            // dc_nhan
            // 
            this.dc_nhan.Name = "dc_nhan";
            this.dc_nhan.Location = new System.Drawing.Point(705, 94);
            this.dc_nhan.Size = new System.Drawing.Size(147, 20);
            this.dc_nhan.TabIndex = 25;
            this.Controls.Add(this.dc_nhan);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Location = new System.Drawing.Point(10, 126);
            this.label36.TabIndex = 26;
            this.label36.Text = "Tên KH";
            this.Controls.Add(this.label36);
            // 
            // ten_kh
            // 
            this.ten_kh.Name = "ten_kh";
            this.ten_kh.Location = new System.Drawing.Point(68, 122);
            this.ten_kh.Size = new System.Drawing.Size(338, 20);
            this.ten_kh.TabIndex = 27;
            this.Controls.Add(this.ten_kh);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Location = new System.Drawing.Point(412, 126);
            this.label37.TabIndex = 28;
            this.label37.Text = "Nhà thầu";
            this.Controls.Add(this.label37);
            // 
            // nha_thau
            // 
            this.nha_thau.Name = "nha_thau";
            this.nha_thau.Location = new System.Drawing.Point(478, 122);
            this.nha_thau.Size = new System.Drawing.Size(162, 21);
            this.nha_thau.TabIndex = 29;
            this.Controls.Add(this.nha_thau);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Location = new System.Drawing.Point(646, 126);
            this.label35.TabIndex = 30;
            this.label35.Text = "Mã KH";
            this.Controls.Add(this.label35);
            // 
            // txtmakh
            // 
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.Location = new System.Drawing.Point(705, 122);
            this.txtmakh.Size = new System.Drawing.Size(147, 20);
            this.txtmakh.TabIndex = 31;
            this.Controls.Add(this.txtmakh);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(55)))), ((int)(((byte)(115)))));
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Text = "2. Thông tin hàng hóa && vận chuyển";
            this.label1.Location = new System.Drawing.Point(10, 150);
            this.label1.TabIndex = 32;
            this.Controls.Add(this.label1);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Text = "Số bill";
            this.label20.Location = new System.Drawing.Point(10, 176);
            this.label20.TabIndex = 33;
            this.Controls.Add(this.label20);
            // 
            // so_hieu
            // 
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Location = new System.Drawing.Point(68, 172);
            this.so_hieu.Size = new System.Drawing.Size(110, 21);
            this.so_hieu.TabIndex = 34;
            this.Controls.Add(this.so_hieu);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Text = "Loại BP";
            this.label18.Location = new System.Drawing.Point(184, 176);
            this.label18.TabIndex = 35;
            this.Controls.Add(this.label18);
            // 
            // dr_hang
            // 
            this.dr_hang.FormattingEnabled = true;
            this.dr_hang.kieu = null;
            this.dr_hang.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_hang.Name = "dr_hang";
            this.dr_hang.ten = "";
            this.dr_hang.Location = new System.Drawing.Point(248, 172);
            this.dr_hang.Size = new System.Drawing.Size(158, 22);
            this.dr_hang.TabIndex = 36;
            this.Controls.Add(this.dr_hang);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(412, 176);
            this.label17.TabIndex = 37;
            this.label17.Text = "Bill đối tác";
            this.Controls.Add(this.label17);
            // 
            // bill_dtac
            // 
            this.bill_dtac.Name = "bill_dtac";
            this.bill_dtac.Location = new System.Drawing.Point(478, 172);
            this.bill_dtac.Size = new System.Drawing.Size(162, 21);
            this.bill_dtac.TabIndex = 38;
            this.Controls.Add(this.bill_dtac);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Location = new System.Drawing.Point(646, 176);
            this.label46.TabIndex = 39;
            this.label46.Text = "Bill tổng";
            this.Controls.Add(this.label46);
            // 
            // bill_tong
            // 
            this.bill_tong.Name = "bill_tong";
            this.bill_tong.Location = new System.Drawing.Point(705, 172);
            this.bill_tong.Size = new System.Drawing.Size(84, 20);
            this.bill_tong.TabIndex = 40;
            this.Controls.Add(this.bill_tong);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Text = "Giờ";
            this.label33.Location = new System.Drawing.Point(794, 176);
            this.label33.TabIndex = 41;
            this.Controls.Add(this.label33);
            // 
            // gio
            // 
            this.gio.Name = "gio";
            this.gio.Location = new System.Drawing.Point(818, 172);
            this.gio.Size = new System.Drawing.Size(42, 22);
            this.gio.TabIndex = 42;
            this.Controls.Add(this.gio);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Text = "KL (kg)";
            this.label2.Location = new System.Drawing.Point(10, 210);
            this.label2.TabIndex = 43;
            this.Controls.Add(this.label2);
            // 
            // kluong
            // 
            appearance154.TextHAlignAsString = "Right";
            this.kluong.Appearance = appearance154;
            this.kluong.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kluong.gchu = "";
            this.kluong.MaskInput = "{LOC}n,nnn,nnn,nnn.n";
            this.kluong.Name = "kluong";
            this.kluong.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong.PromptChar = ' ';
            this.kluong.so_nguyen = 10;
            this.kluong.so_tp = 1;
            this.kluong.Location = new System.Drawing.Point(68, 205);
            this.kluong.Size = new System.Drawing.Size(110, 25);
            this.kluong.TabIndex = 44;
            this.Controls.Add(this.kluong);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Text = "Số kiện";
            this.label3.Location = new System.Drawing.Point(184, 210);
            this.label3.TabIndex = 45;
            this.Controls.Add(this.label3);
            // 
            // sokien
            // 
            appearance155.TextHAlignAsString = "Right";
            this.sokien.Appearance = appearance155;
            this.sokien.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sokien.gchu = "";
            this.sokien.MaskInput = "{LOC}nn,nnn";
            this.sokien.Name = "sokien";
            this.sokien.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.sokien.PromptChar = ' ';
            this.sokien.so_nguyen = 5;
            this.sokien.Location = new System.Drawing.Point(248, 205);
            this.sokien.Size = new System.Drawing.Size(70, 25);
            this.sokien.TabIndex = 46;
            this.Controls.Add(this.sokien);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Text = "K.thước";
            this.label26.Location = new System.Drawing.Point(412, 210);
            this.label26.TabIndex = 47;
            this.Controls.Add(this.label26);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Text = "D";
            this.label21.Location = new System.Drawing.Point(460, 210);
            this.label21.TabIndex = 48;
            this.Controls.Add(this.label21);
            // 
            // dai
            // 
            appearance160.TextHAlignAsString = "Right";
            this.dai.Appearance = appearance160;
            this.dai.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dai.gchu = "";
            this.dai.MaskInput = "{LOC}nnn";
            this.dai.Name = "dai";
            this.dai.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dai.PromptChar = ' ';
            this.dai.so_nguyen = 3;
            this.dai.Location = new System.Drawing.Point(478, 205);
            this.dai.Size = new System.Drawing.Size(38, 25);
            this.dai.TabIndex = 49;
            this.Controls.Add(this.dai);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Text = "R";
            this.label22.Location = new System.Drawing.Point(518, 210);
            this.label22.TabIndex = 50;
            this.Controls.Add(this.label22);
            // 
            // rong
            // 
            appearance158.TextHAlignAsString = "Right";
            this.rong.Appearance = appearance158;
            this.rong.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rong.gchu = "";
            this.rong.MaskInput = "{LOC}nnn";
            this.rong.Name = "rong";
            this.rong.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.rong.PromptChar = ' ';
            this.rong.so_nguyen = 3;
            this.rong.Location = new System.Drawing.Point(534, 205);
            this.rong.Size = new System.Drawing.Size(38, 25);
            this.rong.TabIndex = 51;
            this.Controls.Add(this.rong);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Text = "C";
            this.label23.Location = new System.Drawing.Point(574, 210);
            this.label23.TabIndex = 52;
            this.Controls.Add(this.label23);
            // 
            // cao
            // 
            appearance159.TextHAlignAsString = "Right";
            this.cao.Appearance = appearance159;
            this.cao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cao.gchu = "";
            this.cao.MaskInput = "{LOC}nnn";
            this.cao.Name = "cao";
            this.cao.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cao.PromptChar = ' ';
            this.cao.so_nguyen = 3;
            this.cao.Location = new System.Drawing.Point(590, 205);
            this.cao.Size = new System.Drawing.Size(50, 25);
            this.cao.TabIndex = 53;
            this.Controls.Add(this.cao);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Text = "KL QĐ";
            this.label24.Location = new System.Drawing.Point(646, 210);
            this.label24.TabIndex = 54;
            this.Controls.Add(this.label24);
            // 
            // kluong_qd
            // 
            appearance156.TextHAlignAsString = "Right";
            this.kluong_qd.Appearance = appearance156;
            this.kluong_qd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kluong_qd.gchu = "";
            this.kluong_qd.MaskInput = "{LOC}n,nnn.n";
            this.kluong_qd.Name = "kluong_qd";
            this.kluong_qd.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong_qd.PromptChar = ' ';
            this.kluong_qd.so_nguyen = 4;
            this.kluong_qd.so_tp = 1;
            this.kluong_qd.Location = new System.Drawing.Point(705, 205);
            this.kluong_qd.Size = new System.Drawing.Size(84, 25);
            this.kluong_qd.TabIndex = 55;
            this.Controls.Add(this.kluong_qd);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Location = new System.Drawing.Point(10, 246);
            this.label38.TabIndex = 56;
            this.label38.Text = "Loại xe";
            this.Controls.Add(this.label38);
            // 
            // loai_xe
            // 
            this.loai_xe.Name = "loai_xe";
            this.loai_xe.Location = new System.Drawing.Point(68, 242);
            this.loai_xe.Size = new System.Drawing.Size(110, 22);
            this.loai_xe.TabIndex = 57;
            this.Controls.Add(this.loai_xe);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Location = new System.Drawing.Point(184, 246);
            this.label39.TabIndex = 58;
            this.label39.Text = "Tải trọng";
            this.Controls.Add(this.label39);
            // 
            // trong_tai
            // 
            this.trong_tai.Name = "trong_tai";
            this.trong_tai.Location = new System.Drawing.Point(248, 242);
            this.trong_tai.Size = new System.Drawing.Size(158, 21);
            this.trong_tai.TabIndex = 59;
            this.Controls.Add(this.trong_tai);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Text = "Giao hàng";
            this.label5.Location = new System.Drawing.Point(412, 246);
            this.label5.TabIndex = 60;
            this.Controls.Add(this.label5);
            // 
            // dr_giaonhan
            // 
            this.dr_giaonhan.FormattingEnabled = true;
            this.dr_giaonhan.kieu = null;
            this.dr_giaonhan.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_giaonhan.Name = "dr_giaonhan";
            this.dr_giaonhan.ten = "";
            this.dr_giaonhan.Location = new System.Drawing.Point(478, 242);
            this.dr_giaonhan.Size = new System.Drawing.Size(162, 22);
            this.dr_giaonhan.TabIndex = 61;
            this.Controls.Add(this.dr_giaonhan);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Location = new System.Drawing.Point(646, 246);
            this.label43.TabIndex = 62;
            this.label43.Text = "Số lượng";
            this.Controls.Add(this.label43);
            // 
            // so_luong
            // 
            this.so_luong.Name = "so_luong";
            this.so_luong.Location = new System.Drawing.Point(705, 242);
            this.so_luong.Size = new System.Drawing.Size(147, 21);
            this.so_luong.TabIndex = 63;
            this.Controls.Add(this.so_luong);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Text = "N.dung";
            this.label25.Location = new System.Drawing.Point(10, 281);
            this.label25.TabIndex = 64;
            this.Controls.Add(this.label25);
            // 
            // nd
            // 
            this.nd.Name = "nd";
            this.nd.Location = new System.Drawing.Point(71, 278);
            this.nd.Size = new System.Drawing.Size(781, 20);
            this.nd.TabIndex = 65;
            this.Controls.Add(this.nd);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Location = new System.Drawing.Point(10, 314);
            this.label40.TabIndex = 66;
            this.label40.Text = "Biển xe";
            this.Controls.Add(this.label40);
            // 
            // bien_xe
            // 
            this.bien_xe.Name = "bien_xe";
            this.bien_xe.Location = new System.Drawing.Point(68, 310);
            this.bien_xe.Size = new System.Drawing.Size(110, 22);
            this.bien_xe.TabIndex = 67;
            this.Controls.Add(this.bien_xe);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Location = new System.Drawing.Point(184, 314);
            this.label41.TabIndex = 68;
            this.label41.Text = "Lái xe";
            this.Controls.Add(this.label41);
            // 
            // ma_dtac
            // 
            this.ma_dtac.Name = "ma_dtac";
            this.ma_dtac.Location = new System.Drawing.Point(248, 310);
            this.ma_dtac.Size = new System.Drawing.Size(158, 22);
            this.ma_dtac.TabIndex = 69;
            this.Controls.Add(this.ma_dtac);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Location = new System.Drawing.Point(412, 314);
            this.label42.TabIndex = 70;
            this.label42.Text = "Kèm người";
            this.Controls.Add(this.label42);
            // 
            // kem_nguoi
            // 
            this.kem_nguoi.Name = "kem_nguoi";
            this.kem_nguoi.Location = new System.Drawing.Point(478, 310);
            this.kem_nguoi.Size = new System.Drawing.Size(162, 22);
            this.kem_nguoi.TabIndex = 71;
            // Without or with a person, as that import maps them.
            this.kem_nguoi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.kem_nguoi.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("0", "Không"),
            new Infragistics.Win.ValueListItem("1", "Có")});
            this.Controls.Add(this.kem_nguoi);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Location = new System.Drawing.Point(646, 314);
            this.label47.TabIndex = 72;
            this.label47.Text = "Kỳ thuê";
            this.Controls.Add(this.label47);
            // 
            // ky_thue
            // 
            this.ky_thue.Name = "ky_thue";
            this.ky_thue.Location = new System.Drawing.Point(705, 310);
            this.ky_thue.Size = new System.Drawing.Size(147, 22);
            this.ky_thue.TabIndex = 73;
            // The rental periods by index, as the trip import (van_tai_nhap.nhap_file) maps their names; Load selects the first.
            this.ky_thue.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ky_thue.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("0", "Chuyến"),
            new Infragistics.Win.ValueListItem("1", "Nửa ngày"),
            new Infragistics.Win.ValueListItem("2", "Cả ngày"),
            new Infragistics.Win.ValueListItem("3", "Tuần"),
            new Infragistics.Win.ValueListItem("4", "Tháng"),
            new Infragistics.Win.ValueListItem("5", "Năm"),
            new Infragistics.Win.ValueListItem("6", "Chuyến chiều")});
            this.Controls.Add(this.ky_thue);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Location = new System.Drawing.Point(10, 346);
            this.label44.TabIndex = 74;
            this.label44.Text = "Số km";
            this.Controls.Add(this.label44);
            // 
            // sokm
            // 
            this.sokm.Name = "sokm";
            this.sokm.Location = new System.Drawing.Point(68, 342);
            this.sokm.Size = new System.Drawing.Size(110, 21);
            this.sokm.TabIndex = 75;
            this.Controls.Add(this.sokm);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Location = new System.Drawing.Point(184, 346);
            this.label34.TabIndex = 76;
            this.label34.Text = "Tổng kiện";
            this.Controls.Add(this.label34);
            // 
            // txtsokien
            // 
            this.txtsokien.Name = "txtsokien";
            this.txtsokien.Location = new System.Drawing.Point(248, 342);
            this.txtsokien.Size = new System.Drawing.Size(70, 21);
            this.txtsokien.TabIndex = 77;
            this.Controls.Add(this.txtsokien);
            // 
            // chk2dau
            // 
            this.chk2dau.Name = "chk2dau";
            this.chk2dau.Text = "2 đầu";
            this.chk2dau.Location = new System.Drawing.Point(330, 343);
            this.chk2dau.Size = new System.Drawing.Size(60, 18);
            this.chk2dau.TabIndex = 78;
            this.Controls.Add(this.chk2dau);
            // 
            // chksieuthi
            // 
            this.chksieuthi.Name = "chksieuthi";
            this.chksieuthi.Text = "Siêu thị";
            this.chksieuthi.Location = new System.Drawing.Point(396, 343);
            this.chksieuthi.Size = new System.Drawing.Size(75, 18);
            this.chksieuthi.TabIndex = 79;
            this.Controls.Add(this.chksieuthi);
            // 
            // label48
            // 
            this.label48.Name = "label48";
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(478, 346);
            this.label48.TabIndex = 80;
            this.label48.Text = "Giờ thường";
            this.Controls.Add(this.label48);
            // 
            // gio_thuong
            // 
            this.gio_thuong.Name = "gio_thuong";
            this.gio_thuong.Location = new System.Drawing.Point(545, 342);
            this.gio_thuong.Size = new System.Drawing.Size(60, 21);
            this.gio_thuong.TabIndex = 81;
            this.Controls.Add(this.gio_thuong);
            // 
            // label49
            // 
            this.label49.Name = "label49";
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(615, 346);
            this.label49.TabIndex = 82;
            this.label49.Text = "Giờ nghỉ";
            this.Controls.Add(this.label49);
            // 
            // gio_nghi
            // 
            this.gio_nghi.Name = "gio_nghi";
            this.gio_nghi.Location = new System.Drawing.Point(668, 342);
            this.gio_nghi.Size = new System.Drawing.Size(60, 21);
            this.gio_nghi.TabIndex = 83;
            this.Controls.Add(this.gio_nghi);
            // 
            // ngay_nghi
            // 
            this.ngay_nghi.Name = "ngay_nghi";
            this.ngay_nghi.Text = "Ngày nghỉ";
            this.ngay_nghi.Location = new System.Drawing.Point(740, 343);
            this.ngay_nghi.Size = new System.Drawing.Size(90, 18);
            this.ngay_nghi.TabIndex = 84;
            this.Controls.Add(this.ngay_nghi);
            // 
            // boc_xep
            // 
            this.boc_xep.Name = "boc_xep";
            this.boc_xep.Text = "Bốc xếp";
            this.boc_xep.Location = new System.Drawing.Point(10, 373);
            this.boc_xep.Size = new System.Drawing.Size(80, 18);
            this.boc_xep.TabIndex = 85;
            this.Controls.Add(this.boc_xep);
            // 
            // quay_xe
            // 
            this.quay_xe.Name = "quay_xe";
            this.quay_xe.Text = "Quay xe";
            this.quay_xe.Location = new System.Drawing.Point(95, 373);
            this.quay_xe.Size = new System.Drawing.Size(80, 18);
            this.quay_xe.TabIndex = 86;
            this.Controls.Add(this.quay_xe);
            // 
            // khong_tai
            // 
            this.khong_tai.Name = "khong_tai";
            this.khong_tai.Text = "Không tải";
            this.khong_tai.Location = new System.Drawing.Point(180, 373);
            this.khong_tai.Size = new System.Drawing.Size(85, 18);
            this.khong_tai.TabIndex = 87;
            this.Controls.Add(this.khong_tai);
            // 
            // thu_khay
            // 
            this.thu_khay.Name = "thu_khay";
            this.thu_khay.Text = "Thu khay";
            this.thu_khay.Location = new System.Drawing.Point(270, 373);
            this.thu_khay.Size = new System.Drawing.Size(85, 18);
            this.thu_khay.TabIndex = 88;
            this.Controls.Add(this.thu_khay);
            // 
            // label56
            // 
            this.label56.Name = "label56";
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(412, 376);
            this.label56.TabIndex = 89;
            this.label56.Text = "Km phát sinh";
            this.Controls.Add(this.label56);
            // 
            // km_psinh
            // 
            this.km_psinh.Name = "km_psinh";
            this.km_psinh.Location = new System.Drawing.Point(490, 372);
            this.km_psinh.Size = new System.Drawing.Size(60, 21);
            this.km_psinh.TabIndex = 90;
            this.Controls.Add(this.km_psinh);
            // 
            // label58
            // 
            this.label58.Name = "label58";
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(556, 376);
            this.label58.TabIndex = 91;
            this.label58.Text = "Hệ số";
            this.Controls.Add(this.label58);
            // 
            // he_so
            // 
            this.he_so.Name = "he_so";
            this.he_so.Location = new System.Drawing.Point(592, 372);
            this.he_so.Size = new System.Drawing.Size(50, 21);
            this.he_so.TabIndex = 92;
            this.Controls.Add(this.he_so);
            // 
            // label59
            // 
            this.label59.Name = "label59";
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(646, 376);
            this.label59.TabIndex = 93;
            this.label59.Text = "Đơn giá";
            this.Controls.Add(this.label59);
            // 
            // dongia
            // 
            this.dongia.Name = "dongia";
            this.dongia.Location = new System.Drawing.Point(705, 372);
            this.dongia.Size = new System.Drawing.Size(84, 21);
            this.dongia.TabIndex = 94;
            this.Controls.Add(this.dongia);
            // 
            // ma1
            // 
            this.ma1.Name = "ma1";
            this.ma1.Location = new System.Drawing.Point(795, 372);
            this.ma1.Size = new System.Drawing.Size(57, 21);
            this.ma1.TabIndex = 95;
            this.Controls.Add(this.ma1);
            // 
            // label60
            // 
            this.label60.Name = "label60";
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 406);
            this.label60.TabIndex = 96;
            this.label60.Text = "Tiền phát sinh";
            this.Controls.Add(this.label60);
            // 
            // tong_psinh
            // 
            this.tong_psinh.Name = "tong_psinh";
            this.tong_psinh.Location = new System.Drawing.Point(90, 402);
            this.tong_psinh.Size = new System.Drawing.Size(100, 21);
            this.tong_psinh.TabIndex = 97;
            this.Controls.Add(this.tong_psinh);
            // 
            // lbl_loi
            // 
            this.lbl_loi.Name = "lbl_loi";
            this.lbl_loi.AutoSize = true;
            this.lbl_loi.Location = new System.Drawing.Point(200, 406);
            this.lbl_loi.Size = new System.Drawing.Size(440, 14);
            this.lbl_loi.TabIndex = 98;
            this.Controls.Add(this.lbl_loi);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(646, 406);
            this.label28.TabIndex = 99;
            this.label28.Text = "Kênh";
            this.Controls.Add(this.label28);
            // 
            // dr_kenh
            // 
            this.dr_kenh.Name = "dr_kenh";
            this.dr_kenh.Location = new System.Drawing.Point(705, 402);
            this.dr_kenh.Size = new System.Drawing.Size(147, 22);
            this.dr_kenh.TabIndex = 100;
            this.Controls.Add(this.dr_kenh);
            // 
            // gr_billkh
            // 
            this.gr_billkh.Name = "gr_billkh";
            this.gr_billkh.DataSource = this.ultraDataSource3;
            this.gr_billkh.Location = new System.Drawing.Point(8, 430);
            this.gr_billkh.Size = new System.Drawing.Size(420, 110);
            this.gr_billkh.TabIndex = 101;
            this.Controls.Add(this.gr_billkh);
            // 
            // label65
            // 
            this.label65.Name = "label65";
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(434, 434);
            this.label65.TabIndex = 102;
            this.label65.Text = "Từ ngày";
            this.Controls.Add(this.label65);
            // 
            // tu_ngay
            // 
            this.tu_ngay.Name = "tu_ngay";
            this.tu_ngay.Location = new System.Drawing.Point(482, 430);
            this.tu_ngay.Size = new System.Drawing.Size(78, 20);
            this.tu_ngay.TabIndex = 103;
            this.Controls.Add(this.tu_ngay);
            // 
            // label64
            // 
            this.label64.Name = "label64";
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(566, 434);
            this.label64.TabIndex = 104;
            this.label64.Text = "Đến ngày";
            this.Controls.Add(this.label64);
            // 
            // den_ngay
            // 
            this.den_ngay.Name = "den_ngay";
            this.den_ngay.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            this.den_ngay.Location = new System.Drawing.Point(618, 430);
            this.den_ngay.Size = new System.Drawing.Size(78, 20);
            this.den_ngay.TabIndex = 105;
            this.Controls.Add(this.den_ngay);
            // 
            // label66
            // 
            this.label66.Name = "label66";
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(702, 434);
            this.label66.TabIndex = 106;
            this.label66.Text = "Điều hành";
            this.Controls.Add(this.label66);
            // 
            // ddldieu_hanh
            // 
            this.ddldieu_hanh.Name = "ddldieu_hanh";
            this.ddldieu_hanh.Location = new System.Drawing.Point(760, 430);
            this.ddldieu_hanh.Size = new System.Drawing.Size(100, 22);
            this.ddldieu_hanh.TabIndex = 107;
            this.Controls.Add(this.ddldieu_hanh);
            // 
            // gr_bangke
            // 
            this.gr_bangke.Name = "gr_bangke";
            this.gr_bangke.DataSource = this.ultraDataSource4;
            this.gr_bangke.Location = new System.Drawing.Point(434, 456);
            this.gr_bangke.Size = new System.Drawing.Size(426, 84);
            this.gr_bangke.TabIndex = 108;
            this.Controls.Add(this.gr_bangke);
            // 
            // btn_luu
            // 
            this.btn_luu.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_luu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_luu.Name = "btn_luu";
            this.btn_luu.Text = "Nhập";
            this.btn_luu.Location = new System.Drawing.Point(8, 545);
            this.btn_luu.Size = new System.Drawing.Size(92, 25);
            this.btn_luu.TabIndex = 109;
            this.Controls.Add(this.btn_luu);
            // 
            // btn_moi
            // 
            this.btn_moi.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_moi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Text = "Mới";
            this.btn_moi.Location = new System.Drawing.Point(104, 545);
            this.btn_moi.Size = new System.Drawing.Size(92, 25);
            this.btn_moi.TabIndex = 110;
            this.Controls.Add(this.btn_moi);
            // 
            // xem_a5
            // 
            this.xem_a5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.xem_a5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xem_a5.Name = "xem_a5";
            this.xem_a5.Text = "Xem A5";
            this.xem_a5.Location = new System.Drawing.Point(200, 545);
            this.xem_a5.Size = new System.Drawing.Size(92, 25);
            this.xem_a5.TabIndex = 111;
            this.Controls.Add(this.xem_a5);
            // 
            // btn_in_a5
            // 
            this.btn_in_a5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_in_a5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_in_a5.Name = "btn_in_a5";
            this.btn_in_a5.Text = "In A5";
            this.btn_in_a5.Location = new System.Drawing.Point(296, 545);
            this.btn_in_a5.Size = new System.Drawing.Size(92, 25);
            this.btn_in_a5.TabIndex = 112;
            this.Controls.Add(this.btn_in_a5);
            // 
            // btn_huy
            // 
            this.btn_huy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_huy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_huy.Name = "btn_huy";
            this.btn_huy.Text = "Xóa";
            this.btn_huy.Location = new System.Drawing.Point(392, 545);
            this.btn_huy.Size = new System.Drawing.Size(92, 25);
            this.btn_huy.TabIndex = 113;
            this.Controls.Add(this.btn_huy);
            // 
            // btn_mau
            // 
            this.btn_mau.Name = "btn_mau";
            this.btn_mau.Location = new System.Drawing.Point(500, 545);
            this.btn_mau.Size = new System.Drawing.Size(100, 25);
            this.btn_mau.TabIndex = 114;
            this.btn_mau.Text = "File Mẫ&u";
            this.Controls.Add(this.btn_mau);
            // 
            // nut2
            // 
            this.nut2.Name = "nut2";
            this.nut2.Location = new System.Drawing.Point(604, 545);
            this.nut2.Size = new System.Drawing.Size(100, 25);
            this.nut2.TabIndex = 115;
            this.nut2.Text = "Nhập Excel";
            this.Controls.Add(this.nut2);
            // 
            // btnbosung
            // 
            this.btnbosung.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btnbosung.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbosung.Name = "btnbosung";
            this.btnbosung.Location = new System.Drawing.Point(708, 545);
            this.btnbosung.Size = new System.Drawing.Size(100, 25);
            this.btnbosung.TabIndex = 116;
            this.btnbosung.Text = "Xuất Excel";
            this.Controls.Add(this.btnbosung);
            // 
            // btn_in
            // 
            this.btn_in.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_in.Name = "btn_in";
            this.btn_in.Text = "in";
            this.btn_in.Visible = false;
            this.btn_in.Location = new System.Drawing.Point(812, 545);
            this.btn_in.Size = new System.Drawing.Size(48, 25);
            this.btn_in.TabIndex = 117;
            this.Controls.Add(this.btn_in);
            // 
            // ret_ma_kh
            // 
            this.ret_ma_kh.Name = "ret_ma_kh";
            this.ret_ma_kh.Visible = false;
            this.ret_ma_kh.Location = new System.Drawing.Point(812, 520);
            this.ret_ma_kh.Size = new System.Drawing.Size(48, 20);
            this.ret_ma_kh.TabIndex = 118;
            this.Controls.Add(this.ret_ma_kh);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Location = new System.Drawing.Point(862, 30);
            this.panel1.Size = new System.Drawing.Size(443, 229);
            this.panel1.TabIndex = 119;
            this.Controls.Add(this.panel1);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(55)))), ((int)(((byte)(115)))));
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Text = "3. Cước phí && Thanh toán";
            this.label10.Location = new System.Drawing.Point(3, 2);
            this.label10.TabIndex = 0;
            this.panel1.Controls.Add(this.label10);
            // 
            // k
            // 
            this.k.Name = "k";
            this.k.AutoSize = true;
            this.k.Location = new System.Drawing.Point(140, 20);
            this.k.TabIndex = 1;
            this.k.Text = "Lái xe";
            this.panel1.Controls.Add(this.k);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Text = "P.thức";
            this.label29.Location = new System.Drawing.Point(3, 40);
            this.label29.TabIndex = 2;
            this.panel1.Controls.Add(this.label29);
            // 
            // pthuc
            // 
            this.pthuc.FormattingEnabled = true;
            this.pthuc.kieu = null;
            this.pthuc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pthuc.Name = "pthuc";
            this.pthuc.ten = "";
            this.pthuc.Location = new System.Drawing.Point(63, 36);
            this.pthuc.Size = new System.Drawing.Size(74, 22);
            this.pthuc.TabIndex = 3;
            this.panel1.Controls.Add(this.pthuc);
            // 
            // pthuc_tp
            // 
            this.pthuc_tp.Name = "pthuc_tp";
            this.pthuc_tp.Location = new System.Drawing.Point(140, 36);
            this.pthuc_tp.Size = new System.Drawing.Size(74, 22);
            this.pthuc_tp.TabIndex = 4;
            this.panel1.Controls.Add(this.pthuc_tp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Text = "Cước chính";
            this.label11.Location = new System.Drawing.Point(3, 64);
            this.label11.TabIndex = 5;
            this.panel1.Controls.Add(this.label11);
            // 
            // cuoc_chinh
            // 
            appearance138.TextHAlignAsString = "Right";
            this.cuoc_chinh.Appearance = appearance138;
            this.cuoc_chinh.gchu = "";
            this.cuoc_chinh.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.cuoc_chinh.Name = "cuoc_chinh";
            this.cuoc_chinh.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_chinh.PromptChar = ' ';
            this.cuoc_chinh.ReadOnly = true;
            this.cuoc_chinh.so_nguyen = 13;
            this.cuoc_chinh.Location = new System.Drawing.Point(63, 60);
            this.cuoc_chinh.Size = new System.Drawing.Size(74, 21);
            this.cuoc_chinh.TabIndex = 6;
            this.panel1.Controls.Add(this.cuoc_chinh);
            // 
            // cuoc_lx
            // 
            this.cuoc_lx.Name = "cuoc_lx";
            this.cuoc_lx.Location = new System.Drawing.Point(140, 60);
            this.cuoc_lx.Size = new System.Drawing.Size(74, 21);
            this.cuoc_lx.TabIndex = 7;
            this.panel1.Controls.Add(this.cuoc_lx);
            // 
            // label50
            // 
            this.label50.Name = "label50";
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(3, 88);
            this.label50.TabIndex = 8;
            this.label50.Text = "Điểm rớt";
            this.panel1.Controls.Add(this.label50);
            // 
            // cuoc_rot
            // 
            this.cuoc_rot.Name = "cuoc_rot";
            this.cuoc_rot.Location = new System.Drawing.Point(63, 84);
            this.cuoc_rot.Size = new System.Drawing.Size(74, 21);
            this.cuoc_rot.TabIndex = 9;
            this.panel1.Controls.Add(this.cuoc_rot);
            // 
            // cuoc_rot_tp
            // 
            this.cuoc_rot_tp.Name = "cuoc_rot_tp";
            this.cuoc_rot_tp.Location = new System.Drawing.Point(140, 84);
            this.cuoc_rot_tp.Size = new System.Drawing.Size(74, 21);
            this.cuoc_rot_tp.TabIndex = 10;
            this.panel1.Controls.Add(this.cuoc_rot_tp);
            // 
            // label51
            // 
            this.label51.Name = "label51";
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(3, 112);
            this.label51.TabIndex = 11;
            this.label51.Text = "Bốc xếp";
            this.panel1.Controls.Add(this.label51);
            // 
            // cuoc_bx
            // 
            this.cuoc_bx.Name = "cuoc_bx";
            this.cuoc_bx.Location = new System.Drawing.Point(63, 108);
            this.cuoc_bx.Size = new System.Drawing.Size(74, 21);
            this.cuoc_bx.TabIndex = 12;
            this.panel1.Controls.Add(this.cuoc_bx);
            // 
            // cuoc_bx_tp
            // 
            this.cuoc_bx_tp.Name = "cuoc_bx_tp";
            this.cuoc_bx_tp.Location = new System.Drawing.Point(140, 108);
            this.cuoc_bx_tp.Size = new System.Drawing.Size(74, 21);
            this.cuoc_bx_tp.TabIndex = 13;
            this.panel1.Controls.Add(this.cuoc_bx_tp);
            // 
            // label52
            // 
            this.label52.Name = "label52";
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 136);
            this.label52.TabIndex = 14;
            this.label52.Text = "Quay xe";
            this.panel1.Controls.Add(this.label52);
            // 
            // cuoc_qxe
            // 
            this.cuoc_qxe.Name = "cuoc_qxe";
            this.cuoc_qxe.Location = new System.Drawing.Point(63, 132);
            this.cuoc_qxe.Size = new System.Drawing.Size(74, 21);
            this.cuoc_qxe.TabIndex = 15;
            this.panel1.Controls.Add(this.cuoc_qxe);
            // 
            // cuoc_qxe_tp
            // 
            this.cuoc_qxe_tp.Name = "cuoc_qxe_tp";
            this.cuoc_qxe_tp.Location = new System.Drawing.Point(140, 132);
            this.cuoc_qxe_tp.Size = new System.Drawing.Size(74, 21);
            this.cuoc_qxe_tp.TabIndex = 16;
            this.panel1.Controls.Add(this.cuoc_qxe_tp);
            // 
            // label53
            // 
            this.label53.Name = "label53";
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(3, 160);
            this.label53.TabIndex = 17;
            this.label53.Text = "Thu khay";
            this.panel1.Controls.Add(this.label53);
            // 
            // cuoc_tkhay
            // 
            this.cuoc_tkhay.Name = "cuoc_tkhay";
            this.cuoc_tkhay.Location = new System.Drawing.Point(63, 156);
            this.cuoc_tkhay.Size = new System.Drawing.Size(74, 21);
            this.cuoc_tkhay.TabIndex = 18;
            this.panel1.Controls.Add(this.cuoc_tkhay);
            // 
            // cuoc_tkhay_tp
            // 
            this.cuoc_tkhay_tp.Name = "cuoc_tkhay_tp";
            this.cuoc_tkhay_tp.Location = new System.Drawing.Point(140, 156);
            this.cuoc_tkhay_tp.Size = new System.Drawing.Size(74, 21);
            this.cuoc_tkhay_tp.TabIndex = 19;
            this.panel1.Controls.Add(this.cuoc_tkhay_tp);
            // 
            // label54
            // 
            this.label54.Name = "label54";
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(3, 184);
            this.label54.TabIndex = 20;
            this.label54.Text = "Thêm giờ";
            this.panel1.Controls.Add(this.label54);
            // 
            // them_gio
            // 
            this.them_gio.Name = "them_gio";
            this.them_gio.Location = new System.Drawing.Point(63, 180);
            this.them_gio.Size = new System.Drawing.Size(74, 21);
            this.them_gio.TabIndex = 21;
            this.panel1.Controls.Add(this.them_gio);
            // 
            // them_gio_tp
            // 
            this.them_gio_tp.Name = "them_gio_tp";
            this.them_gio_tp.Location = new System.Drawing.Point(140, 180);
            this.them_gio_tp.Size = new System.Drawing.Size(74, 21);
            this.them_gio_tp.TabIndex = 22;
            this.panel1.Controls.Add(this.them_gio_tp);
            // 
            // label62
            // 
            this.label62.Name = "label62";
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(3, 208);
            this.label62.TabIndex = 23;
            this.label62.Text = "Xăng dầu";
            this.panel1.Controls.Add(this.label62);
            // 
            // xang_dau
            // 
            this.xang_dau.Name = "xang_dau";
            this.xang_dau.Location = new System.Drawing.Point(63, 204);
            this.xang_dau.Size = new System.Drawing.Size(74, 21);
            this.xang_dau.TabIndex = 24;
            this.panel1.Controls.Add(this.xang_dau);
            // 
            // xang_dau_tp
            // 
            this.xang_dau_tp.Name = "xang_dau_tp";
            this.xang_dau_tp.Location = new System.Drawing.Point(140, 204);
            this.xang_dau_tp.Size = new System.Drawing.Size(74, 21);
            this.xang_dau_tp.TabIndex = 25;
            this.panel1.Controls.Add(this.xang_dau_tp);
            // 
            // label55
            // 
            this.label55.Name = "label55";
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(224, 40);
            this.label55.TabIndex = 26;
            this.label55.Text = "Không tải";
            this.panel1.Controls.Add(this.label55);
            // 
            // k_tai
            // 
            this.k_tai.Name = "k_tai";
            this.k_tai.Location = new System.Drawing.Point(286, 36);
            this.k_tai.Size = new System.Drawing.Size(72, 21);
            this.k_tai.TabIndex = 27;
            this.panel1.Controls.Add(this.k_tai);
            // 
            // k_tai_tp
            // 
            this.k_tai_tp.Name = "k_tai_tp";
            this.k_tai_tp.Location = new System.Drawing.Point(361, 36);
            this.k_tai_tp.Size = new System.Drawing.Size(72, 21);
            this.k_tai_tp.TabIndex = 28;
            this.panel1.Controls.Add(this.k_tai_tp);
            // 
            // label57
            // 
            this.label57.Name = "label57";
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(224, 64);
            this.label57.TabIndex = 29;
            this.label57.Text = "Phí khác";
            this.panel1.Controls.Add(this.label57);
            // 
            // phi_khac
            // 
            this.phi_khac.Name = "phi_khac";
            this.phi_khac.Location = new System.Drawing.Point(286, 60);
            this.phi_khac.Size = new System.Drawing.Size(72, 21);
            this.phi_khac.TabIndex = 30;
            this.panel1.Controls.Add(this.phi_khac);
            // 
            // phi_khac_tp
            // 
            this.phi_khac_tp.Name = "phi_khac_tp";
            this.phi_khac_tp.Location = new System.Drawing.Point(361, 60);
            this.phi_khac_tp.Size = new System.Drawing.Size(72, 21);
            this.phi_khac_tp.TabIndex = 31;
            this.panel1.Controls.Add(this.phi_khac_tp);
            // 
            // label63
            // 
            this.label63.Name = "label63";
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(224, 88);
            this.label63.TabIndex = 32;
            this.label63.Text = "Phố cấm";
            this.panel1.Controls.Add(this.label63);
            // 
            // pho_cam
            // 
            this.pho_cam.Name = "pho_cam";
            this.pho_cam.Location = new System.Drawing.Point(286, 84);
            this.pho_cam.Size = new System.Drawing.Size(72, 21);
            this.pho_cam.TabIndex = 33;
            this.panel1.Controls.Add(this.pho_cam);
            // 
            // pho_cam_tp
            // 
            this.pho_cam_tp.Name = "pho_cam_tp";
            this.pho_cam_tp.Location = new System.Drawing.Point(361, 84);
            this.pho_cam_tp.Size = new System.Drawing.Size(72, 21);
            this.pho_cam_tp.TabIndex = 34;
            this.panel1.Controls.Add(this.pho_cam_tp);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Text = "DVDB";
            this.label30.Location = new System.Drawing.Point(224, 112);
            this.label30.TabIndex = 35;
            this.panel1.Controls.Add(this.label30);
            // 
            // dvu_db
            // 
            appearance140.TextHAlignAsString = "Right";
            this.dvu_db.Appearance = appearance140;
            this.dvu_db.gchu = "";
            this.dvu_db.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.dvu_db.Name = "dvu_db";
            this.dvu_db.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dvu_db.PromptChar = ' ';
            this.dvu_db.so_nguyen = 13;
            this.dvu_db.Location = new System.Drawing.Point(286, 108);
            this.dvu_db.Size = new System.Drawing.Size(72, 21);
            this.dvu_db.TabIndex = 36;
            this.panel1.Controls.Add(this.dvu_db);
            // 
            // pp_lx
            // 
            this.pp_lx.Name = "pp_lx";
            this.pp_lx.Location = new System.Drawing.Point(361, 108);
            this.pp_lx.Size = new System.Drawing.Size(72, 21);
            this.pp_lx.TabIndex = 37;
            this.panel1.Controls.Add(this.pp_lx);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Text = "Tổng cước";
            this.label31.Location = new System.Drawing.Point(224, 136);
            this.label31.TabIndex = 38;
            this.panel1.Controls.Add(this.label31);
            // 
            // dthu
            // 
            appearance139.TextHAlignAsString = "Right";
            this.dthu.Appearance = appearance139;
            this.dthu.gchu = "";
            this.dthu.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.dthu.Name = "dthu";
            this.dthu.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dthu.PromptChar = ' ';
            this.dthu.so_nguyen = 13;
            this.dthu.Location = new System.Drawing.Point(286, 132);
            this.dthu.Size = new System.Drawing.Size(72, 21);
            this.dthu.TabIndex = 39;
            this.panel1.Controls.Add(this.dthu);
            // 
            // tong_lx
            // 
            this.tong_lx.Name = "tong_lx";
            this.tong_lx.Location = new System.Drawing.Point(361, 132);
            this.tong_lx.Size = new System.Drawing.Size(72, 21);
            this.tong_lx.TabIndex = 40;
            this.panel1.Controls.Add(this.tong_lx);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Text = "Giảm giá";
            this.label19.Location = new System.Drawing.Point(224, 160);
            this.label19.TabIndex = 41;
            this.panel1.Controls.Add(this.label19);
            // 
            // giamgia
            // 
            appearance153.TextHAlignAsString = "Right";
            this.giamgia.Appearance = appearance153;
            this.giamgia.gchu = "";
            this.giamgia.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.giamgia.Name = "giamgia";
            this.giamgia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.giamgia.PromptChar = ' ';
            this.giamgia.so_nguyen = 13;
            this.giamgia.Location = new System.Drawing.Point(286, 156);
            this.giamgia.Size = new System.Drawing.Size(72, 21);
            this.giamgia.TabIndex = 42;
            this.panel1.Controls.Add(this.giamgia);
            // 
            // giamgia_tp
            // 
            this.giamgia_tp.Name = "giamgia_tp";
            this.giamgia_tp.Location = new System.Drawing.Point(361, 156);
            this.giamgia_tp.Size = new System.Drawing.Size(72, 21);
            this.giamgia_tp.TabIndex = 43;
            this.panel1.Controls.Add(this.giamgia_tp);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Firebrick;
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Text = "Thanh toán";
            this.label27.Location = new System.Drawing.Point(224, 184);
            this.label27.TabIndex = 44;
            this.panel1.Controls.Add(this.label27);
            // 
            // tien_tt
            // 
            appearance137.TextHAlignAsString = "Right";
            this.tien_tt.Appearance = appearance137;
            this.tien_tt.ForeColor = System.Drawing.Color.Firebrick;
            this.tien_tt.gchu = "";
            this.tien_tt.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.tien_tt.Name = "tien_tt";
            this.tien_tt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tien_tt.PromptChar = ' ';
            this.tien_tt.so_nguyen = 13;
            this.tien_tt.Location = new System.Drawing.Point(286, 180);
            this.tien_tt.Size = new System.Drawing.Size(72, 21);
            this.tien_tt.TabIndex = 45;
            this.panel1.Controls.Add(this.tien_tt);
            // 
            // tien_tt_tp
            // 
            this.tien_tt_tp.Name = "tien_tt_tp";
            this.tien_tt_tp.Location = new System.Drawing.Point(361, 180);
            this.tien_tt_tp.Size = new System.Drawing.Size(72, 21);
            this.tien_tt_tp.TabIndex = 46;
            this.panel1.Controls.Add(this.tien_tt_tp);
            // 
            // txt_cn
            // 
            this.txt_cn.Name = "txt_cn";
            this.txt_cn.AutoSize = true;
            this.txt_cn.Location = new System.Drawing.Point(224, 208);
            this.txt_cn.TabIndex = 47;
            this.txt_cn.Text = "Chủ nhật";
            this.panel1.Controls.Add(this.txt_cn);
            // 
            // chu_nhat
            // 
            this.chu_nhat.Name = "chu_nhat";
            this.chu_nhat.Location = new System.Drawing.Point(286, 204);
            this.chu_nhat.Size = new System.Drawing.Size(72, 22);
            this.chu_nhat.TabIndex = 48;
            this.panel1.Controls.Add(this.chu_nhat);
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Location = new System.Drawing.Point(862, 262);
            this.panel2.Size = new System.Drawing.Size(443, 150);
            this.panel2.TabIndex = 120;
            this.Controls.Add(this.panel2);
            // 
            // diem_rot
            // 
            this.diem_rot.Name = "diem_rot";
            // The drop points' columns (as a loaded trip builds them), so the entry keys and the save find them before the first load.
            foreach (string cot in new string[] { "stt", "ma", "tinh", "huyen", "ten", "sl", "trang_thai", "bao_phat", "ma_tinh", "kh_nhan", "ten_huyen", "xa_nhat", "cuoc_chinh", "cuoc_bsung", "tong_cuoc", "dthu", "p_phi" })
                this.ultraDataSource2.Band.Columns.Add(cot);
            this.diem_rot.DataSource = this.ultraDataSource2;
            this.diem_rot.Location = new System.Drawing.Point(3, 3);
            this.diem_rot.Size = new System.Drawing.Size(437, 116);
            this.diem_rot.TabIndex = 0;
            this.panel2.Controls.Add(this.diem_rot);
            // 
            // lbl_so_rot
            // 
            this.lbl_so_rot.Name = "lbl_so_rot";
            this.lbl_so_rot.AutoSize = true;
            this.lbl_so_rot.Location = new System.Drawing.Point(3, 126);
            this.lbl_so_rot.TabIndex = 1;
            this.panel2.Controls.Add(this.lbl_so_rot);
            // 
            // label61
            // 
            this.label61.Name = "label61";
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(35, 126);
            this.label61.TabIndex = 2;
            this.label61.Text = "Số kiện";
            this.panel2.Controls.Add(this.label61);
            // 
            // txtsokien_rot
            // 
            this.txtsokien_rot.Name = "txtsokien_rot";
            this.txtsokien_rot.Location = new System.Drawing.Point(82, 123);
            this.txtsokien_rot.Size = new System.Drawing.Size(55, 21);
            this.txtsokien_rot.TabIndex = 3;
            this.panel2.Controls.Add(this.txtsokien_rot);
            // 
            // btnchon
            // 
            this.btnchon.Name = "btnchon";
            this.btnchon.Location = new System.Drawing.Point(142, 122);
            this.btnchon.Size = new System.Drawing.Size(56, 24);
            this.btnchon.TabIndex = 4;
            this.btnchon.Text = "Xóa";
            this.panel2.Controls.Add(this.btnchon);
            // 
            // nut3
            // 
            this.nut3.Name = "nut3";
            this.nut3.Location = new System.Drawing.Point(202, 122);
            this.nut3.Size = new System.Drawing.Size(118, 24);
            this.nut3.TabIndex = 5;
            this.nut3.Text = "Nhập Excel";
            this.panel2.Controls.Add(this.nut3);
            // 
            // button1
            // 
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(323, 122);
            this.button1.Size = new System.Drawing.Size(117, 24);
            this.button1.TabIndex = 6;
            this.button1.Text = "Excel mẫu";
            this.panel2.Controls.Add(this.button1);
            // 
            // dr_rot
            // 
            this.dr_rot.Name = "dr_rot";
            this.dr_rot.Location = new System.Drawing.Point(3, 3);
            this.dr_rot.Size = new System.Drawing.Size(200, 22);
            this.dr_rot.TabIndex = 7;
            this.dr_rot.Visible = false;
            this.panel2.Controls.Add(this.dr_rot);
            // 
            // dr_den
            // 
            this.dr_den.Name = "dr_den";
            this.dr_den.Location = new System.Drawing.Point(3, 3);
            this.dr_den.Size = new System.Drawing.Size(100, 22);
            this.dr_den.TabIndex = 8;
            this.dr_den.Visible = false;
            this.panel2.Controls.Add(this.dr_den);
            // 
            // dr_huyen
            // 
            this.dr_huyen.Name = "dr_huyen";
            this.dr_huyen.Location = new System.Drawing.Point(3, 3);
            this.dr_huyen.Size = new System.Drawing.Size(100, 22);
            this.dr_huyen.TabIndex = 9;
            this.dr_huyen.Visible = false;
            this.panel2.Controls.Add(this.dr_huyen);
            // 
            // gr_lke
            // 
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.gr_lke.Location = new System.Drawing.Point(862, 416);
            this.gr_lke.Size = new System.Drawing.Size(443, 124);
            this.gr_lke.TabIndex = 121;
            this.Controls.Add(this.gr_lke);
            // 
            // nut1
            // 
            this.nut1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.nut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nut1.Name = "nut1";
            this.nut1.Location = new System.Drawing.Point(1213, 545);
            this.nut1.Size = new System.Drawing.Size(92, 25);
            this.nut1.TabIndex = 122;
            this.nut1.Text = "Ghép chuyến";
            this.Controls.Add(this.nut1);
            // 
            // nut4
            // 
            this.nut4.Name = "nut4";
            this.nut4.Location = new System.Drawing.Point(1109, 545);
            this.nut4.Size = new System.Drawing.Size(100, 25);
            this.nut4.TabIndex = 123;
            this.nut4.Text = "Xóa bảng kê";
            this.Controls.Add(this.nut4);
            // 
            // dr_tt
            // 
            this.dr_tt.Name = "dr_tt";
            this.dr_tt.Visible = false;
            this.dr_tt.Location = new System.Drawing.Point(862, 545);
            this.dr_tt.Size = new System.Drawing.Size(100, 22);
            this.dr_tt.TabIndex = 124;
            this.Controls.Add(this.dr_tt);
            // 
            // van_tai_nhap_quariza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1310, 572);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.Name = "van_tai_nhap_quariza";
            this.Text = "Thông tin đơn hàng";
            this.AutoScroll = true;
            this.ma_dtac.Leave += this.ma_dtac_Leave;
            this.dr_rot.KeyDown += this.dr_rot_KeyDown;
            this.gr_lke.InitializeLayout += this.gr_lke_InitializeLayout;
            this.he_so.Leave += this.he_so_Leave;
            this.dongia.Leave += this.dongia_Leave;
            this.km_psinh.ValueChanged += this.km_psinh_ValueChanged;
            this.phi_khac.Leave += this.phi_khac_Leave;
            this.tong_psinh.ValueChanged += this.tong_psinh_ValueChanged;
            this.dr_kenh.Leave += this.dr_kenh_Leave;
            this.boc_xep.Click += this.boc_xep_Click;
            this.gr_bangke.ClickCell += this.gr_bangke_ClickCell;
            this.nut4.Click += this.nut4_Click;
            this.tu_ngay.KeyDown += this.tu_ngay_KeyDown;
            this.den_ngay.KeyDown += this.den_ngay_KeyDown;
            this.tu_ngay.Leave += this.tu_ngay_Leave;
            this.den_ngay.Leave += this.den_ngay_Leave;
            this.ddldieu_hanh.Leave += this.ddldieu_hanh_Leave;
            this.btn_luu.Click += this.btn_luu_Click;
            this.btn_moi.Click += this.btn_moi_Click;
            this.btn_huy.Click += this.btn_huy_Click;
            this.ngay_adung.KeyDown += this.ngay_adung_KeyDown;
            this.gr_lke.ClickCell += this.gr_lke_ClickCell;
            this.gr_lke.Click += this.gr_lke_Click;
            this.kluong.KeyDown += this.kluong_KeyDown;
            this.ma_kh.KeyDown += this.ma_kh_KeyDown;
            this.pt_tt.Click += this.pt_tt_Click;
            this.dr_hang.SelectedIndexChanged += this.dr_hang_SelectedIndexChanged;
            this.ma_kh.Leave += this.ma_kh_Leave;
            this.kluong.Leave += this.kluong_Leave;
            this.tien_tt.Leave += this.tien_tt_Leave;
            this.gr_lke.KeyDown += this.gr_lke_KeyDown;
            this.gr_lke.KeyUp += this.gr_lke_KeyUp;
            this.giamgia.Leave += this.giamgia_Leave;
            this.btnbosung.Click += this.btnbosung_Click;
            this.ret_ma_kh.TextChanged += this.ret_ma_kh_TextChanged;
            this.ddl_noiphat.ValueChanged += this.ddl_noiphat_ValueChanged;
            this.ddl_noiphat.Leave += this.ddl_noiphat_Leave;
            this.ma1.ValueChanged += this.ma1_ValueChanged;
            this.dai.KeyDown += this.dai_KeyDown;
            this.rong.KeyDown += this.rong_KeyDown;
            this.cao.KeyDown += this.cao_KeyDown;
            this.kluong_qd.KeyDown += this.kluong_qd_KeyDown;
            this.pthuc.SelectedIndexChanged += this.pthuc_SelectedIndexChanged;
            this.tien_tt.ValueChanged += this.tien_tt_ValueChanged;
            this.label12.Click += this.label12_Click;
            this.label3.Click += this.label3_Click;
            this.panel1.Paint += this.panel1_Paint;
            this.tien_tt.ValueChanged += this.tien_tt_ValueChanged_1;
            this.bien_xe.Leave += this.bien_xe_Leave;
            this.nd.Leave += this.nd_Leave;
            this.gr_lke.KeyDown += this.gr_lke_KeyDown_1;
            this.gr_lke.AfterRowActivate += this.gr_lke_AfterRowActivate;
            this.btn_mau.Click += this.btn_mau_Click;
            this.diem_rot.InitializeLayout += this.diem_rot_InitializeLayout;
            this.label34.Click += this.label34_Click;
            this.loai_xe.InitializeLayout += this.loai_xe_InitializeLayout;
            this.ten_kh.Leave += this.ten_kh_Leave;
            this.gr_lke.InitializeLayout += this.gr_lke_InitializeLayout_1;
            this.loai_xe.ValueChanged += this.loai_xe_ValueChanged;
            this.cuoc_lx.ValueChanged += this.cuoc_lx_ValueChanged;
            this.btnchon.Click += this.btnchon_Click;
            this.so_hieu.KeyDown += this.so_hieu_KeyDown;
            this.dr_hang.KeyDown += this.dr_hang_KeyDown;
            this.gio.KeyDown += this.gio_KeyDown_1;
            this.bien_xe.KeyDown += this.bien_xe_KeyDown;
            this.loai_xe.KeyDown += this.loai_xe_KeyDown;
            this.ky_thue.KeyDown += this.ky_thue_KeyDown;
            this.kem_nguoi.KeyDown += this.kem_nguoi_KeyDown;
            this.kh_gui.KeyDown += this.kh_gui_KeyDown;
            this.dia_chi.TextChanged += this.dia_chi_TextChanged;
            this.ngay_nghi.CheckedChanged += this.ngay_nghi_CheckedChanged;
            this.gio_nghi.KeyDown += this.gio_nghi_KeyDown;
            this.gio_thuong.KeyDown += this.gio_thuong_KeyDown;
            this.so_hieu.TextChanged += this.so_hieu_TextChanged;
            this.ma_kh.ValueChanged += this.ma_kh_ValueChanged;
            this.quay_xe.CheckedChanged += this.quay_xe_CheckedChanged;
            this.thu_khay.CheckedChanged += this.thu_khay_CheckedChanged;
            this.gio.KeyPress += this.gio_KeyPress;
            this.dr_hang.Leave += this.dr_hang_Leave;
            this.loai_xe.Leave += this.loai_xe_Leave;
            this.diem_rot.BeforeRowsDeleted += this.diem_rot_BeforeRowsDeleted;
            this.boc_xep.CheckedChanged += this.boc_xep_CheckedChanged;
            this.diem_rot.BeforeMultiCellOperation += this.diem_rot_BeforeMultiCellOperation;
            this.diem_rot.Error += this.diem_rot_Error;
            this.diem_rot.AfterCellUpdate += this.diem_rot_AfterCellUpdate;
            this.diem_rot.ClickCell += this.diem_rot_ClickCell;
            this.gio.InitializeLayout += this.gio_InitializeLayout;
            this.dthu.ValueChanged += this.dthu_ValueChanged;
            this.dvu_db.ValueChanged += this.dvu_db_ValueChanged;
            this.khong_tai.CheckedChanged += this.khong_tai_CheckedChanged;
            this.ky_thue.ValueChanged += this.ky_thue_ValueChanged;
            this.chu_nhat.ValueChanged += this.chu_nhat_ValueChanged;
            this.them_gio.ValueChanged += this.them_gio_ValueChanged;
            this.phi_khac.ValueChanged += this.phi_khac_ValueChanged;
            this.nut1.Click += this.nut1_Click;
            this.nd.TextChanged += this.nd_TextChanged;
            this.chk2dau.CheckStateChanged += this.chk2dau_CheckStateChanged;
            this.chk2dau.CheckedChanged += this.chk2dau_CheckedChanged;
            this.cuoc_chinh.KeyDown += this.cuoc_chinh_KeyDown;
            this.dvu_db.KeyDown += this.dvu_db_KeyDown;
            this.cuoc_lx.KeyDown += this.cuoc_lx_KeyDown;
            this.pp_lx.KeyDown += this.pp_lx_KeyDown;
            this.trong_tai.KeyDown += this.trong_tai_KeyDown;
            this.trong_tai.Leave += this.trong_tai_Leave;
            this.gr_billkh.BeforeMultiCellOperation += this.gr_billkh_BeforeMultiCellOperation;
            this.gr_billkh.BeforeRowsDeleted += this.gr_billkh_BeforeRowsDeleted;
            this.gr_billkh.ClickCell += this.gr_billkh_ClickCell;
            this.gr_billkh.InitializeLayout += this.gr_billkh_InitializeLayout;
            this.gr_billkh.Error += this.gr_billkh_Error;
            this.gr_billkh.KeyDown += this.gr_billkh_KeyDown;
            this.nd.KeyDown += this.nd_KeyDown;
            this.giamgia.KeyDown += this.giamgia_KeyDown;
            this.chksieuthi.CheckedChanged += this.chksieuthi_CheckedChanged;
            this.sokm.KeyDown += this.sokm_KeyDown;
            this.sokm.Leave += this.sokm_Leave;
            this.kluong.Leave += this.kluong_Leave_1;
            this.nut2.Click += this.nut2_Click;
            this.button1.Click += this.button1_Click;
            this.nut3.Click += this.nut3_Click;
            this.km_psinh.Leave += this.km_psinh_Leave;
            this.Load += this.van_tai_nhap_quariza_Load;
            this.btn_in.Click += this.btn_in_Click;
            ((System.ComponentModel.ISupportInitialize)(this.chon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tien_tt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvu_db)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.giamgia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sokien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_nhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthoai_gui)).EndInit();
            this.p_ktra.ResumeLayout(false);
            this.p_ktra.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
