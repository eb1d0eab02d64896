namespace transporter.Forms.KH
{
    partial class Nap_tien
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_tien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ngay_d = new Cthuvien.ngay();
            this.ngay_c = new Cthuvien.ngay();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.loai_tien = new Cthuvien.DR_nhapE();
            this.label3 = new System.Windows.Forms.Label();
            this.so_tien = new Cthuvien.so();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_luu = new Cthuvien.nut();
            this.nut1 = new Cthuvien.nut();
            this.nut2 = new Cthuvien.nut();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ma_kh = new Cthuvien.DR_nhapW();
            this.label7 = new System.Windows.Forms.Label();
            this.so_id = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.noi_dung = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ddlnap_rut = new Cthuvien.DR_nhapE();
            this.lblnganhang = new System.Windows.Forms.Label();
            this.txtnganhang = new System.Windows.Forms.TextBox();
            this.lbltaikhoan = new System.Windows.Forms.Label();
            this.txttaikhoan = new System.Windows.Forms.TextBox();
            this.lbltennhan = new System.Windows.Forms.Label();
            this.txtnguoi_nhan = new System.Windows.Forms.TextBox();
            this.ddl_bcuc = new Cthuvien.DR_nhapE();
            this.label10 = new System.Windows.Forms.Label();
            this.loai_tt = new Cthuvien.nhom();
            this.ngay_nap = new Cthuvien.nd();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_tien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_tien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnap_rut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_bcuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_tt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ngay_nap)).BeginInit();
            this.SuspendLayout();
            // 
            // ngay_d
            // 
            appearance1.TextHAlignAsString = "Center";
            this.ngay_d.Appearance = appearance1;
            this.ngay_d.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_d.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.ngay_d.f_sht_tkhao = "";
            this.ngay_d.f_tkhao = "";
            this.ngay_d.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_d.kieu_date = false;
            this.ngay_d.kieu_luu = default(Cthuvien.ngay.kieu);
            this.ngay_d.ktra = false;
            this.ngay_d.Location = new System.Drawing.Point(540, 11);
            this.ngay_d.Margin = new System.Windows.Forms.Padding(2);
            this.ngay_d.Name = "ngay_d";
            this.ngay_d.nhap = false;
            this.ngay_d.PromptChar = ' ';
            this.ngay_d.Size = new System.Drawing.Size(73, 20);
            this.ngay_d.TabIndex = 402;
            this.ngay_d.ten = "";
            this.ngay_d.Text = "25/11/2021";
            this.ngay_d.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_d_KeyDown);
            this.ngay_d.Leave += new System.EventHandler(this.ngay_d_Leave);
            // 
            // ngay_c
            // 
            appearance2.TextHAlignAsString = "Center";
            this.ngay_c.Appearance = appearance2;
            this.ngay_c.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_c.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.ngay_c.f_sht_tkhao = "";
            this.ngay_c.f_tkhao = "";
            this.ngay_c.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_c.kieu_date = false;
            this.ngay_c.kieu_luu = default(Cthuvien.ngay.kieu);
            this.ngay_c.ktra = false;
            this.ngay_c.Location = new System.Drawing.Point(692, 11);
            this.ngay_c.Margin = new System.Windows.Forms.Padding(2);
            this.ngay_c.Name = "ngay_c";
            this.ngay_c.nhap = false;
            this.ngay_c.PromptChar = ' ';
            this.ngay_c.Size = new System.Drawing.Size(73, 20);
            this.ngay_c.TabIndex = 403;
            this.ngay_c.ten = "";
            this.ngay_c.Text = "25/11/2021";
            this.ngay_c.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_c_KeyDown);
            this.ngay_c.Leave += new System.EventHandler(this.ngay_c_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(477, 11);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 404;
            this.label2.Text = "Từ ngày";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(627, 13);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 15);
            this.label1.TabIndex = 405;
            this.label1.Text = "đến ngày";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // ultraLabel2
            // 
            appearance3.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(1, 17);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(475, 31);
            this.ultraLabel2.TabIndex = 477;
            this.ultraLabel2.Text = "Thông báo nạp tiền, có Mã hợp đồng chờ duyệt ORK123456. Nội dung chuyển khoản: Thanh toan ORK123456";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 127);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 479;
            this.label6.Text = "Loại tiền";
            // 
            // loai_tien
            // 
            this.loai_tien.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.loai_tien.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = "K";
            valueListItem1.DisplayText = "Ký quý";
            valueListItem2.DataValue = "X";
            valueListItem2.DisplayText = "Nạp xu";
            this.loai_tien.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.loai_tien.kieu = null;
            this.loai_tien.Location = new System.Drawing.Point(62, 121);
            this.loai_tien.Margin = new System.Windows.Forms.Padding(2);
            this.loai_tien.Name = "loai_tien";
            this.loai_tien.Size = new System.Drawing.Size(110, 25);
            this.loai_tien.TabIndex = 2;
            this.loai_tien.ten = "";
            this.loai_tien.KeyDown += new System.Windows.Forms.KeyEventHandler(this.loai_tien_KeyDown);
            this.loai_tien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.loai_tien_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 234);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 480;
            this.label3.Text = "Số tiền";
            // 
            // so_tien
            // 
            appearance4.TextHAlignAsString = "Right";
            this.so_tien.Appearance = appearance4;
            this.so_tien.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.so_tien.gchu = "";
            this.so_tien.Location = new System.Drawing.Point(59, 227);
            this.so_tien.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.so_tien.Name = "so_tien";
            this.so_tien.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.so_tien.PromptChar = ' ';
            this.so_tien.Size = new System.Drawing.Size(184, 25);
            this.so_tien.so_nguyen = 13;
            this.so_tien.TabIndex = 6;
            this.so_tien.KeyDown += new System.Windows.Forms.KeyEventHandler(this.so_tien_KeyDown);
            this.so_tien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.so_tien_KeyPress);
            this.so_tien.Leave += new System.EventHandler(this.so_tien_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 352);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 482;
            this.label4.Text = "Ngày nạp";
            // 
            // btn_luu
            // 
            this.btn_luu.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaToolbarButton;
            this.btn_luu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_luu.Location = new System.Drawing.Point(71, 445);
            this.btn_luu.Name = "btn_luu";
            this.btn_luu.Size = new System.Drawing.Size(75, 25);
            this.btn_luu.TabIndex = 13;
            this.btn_luu.Text = "Nhập";
            this.btn_luu.Click += new System.EventHandler(this.btn_luu_Click);
            // 
            // nut1
            // 
            this.nut1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaToolbarButton;
            this.nut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nut1.Location = new System.Drawing.Point(154, 445);
            this.nut1.Name = "nut1";
            this.nut1.Size = new System.Drawing.Size(75, 25);
            this.nut1.TabIndex = 14;
            this.nut1.Text = "Mới";
            this.nut1.Click += new System.EventHandler(this.nut1_Click);
            // 
            // nut2
            // 
            this.nut2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaToolbarButton;
            this.nut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nut2.Location = new System.Drawing.Point(235, 445);
            this.nut2.Name = "nut2";
            this.nut2.Size = new System.Drawing.Size(75, 25);
            this.nut2.TabIndex = 15;
            this.nut2.Text = "Xóa";
            this.nut2.Visible = false;
            this.nut2.Click += new System.EventHandler(this.nut2_Click);
            // 
            // gr_lke
            // 
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.gr_lke.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Mã nạp tiền";
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.Header.Caption = "Loại tiền";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 80;
            ultraGridColumn4.Header.Caption = "Trạng thái";
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Width = 100;
            ultraGridColumn5.Header.Caption = "Mã hợp đồng";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Loại T.toán";
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Width = 80;
            ultraGridColumn7.Header.Caption = "Số tiền";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn7.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn7.PromptChar = ' ';
            ultraGridColumn7.Width = 70;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "Bưu cục";
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 110;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_lke.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AlignWithDataRows;
            this.gr_lke.DisplayLayout.GroupByBox.Hidden = true;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.gr_lke.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.gr_lke.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gr_lke.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.gr_lke.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gr_lke.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gr_lke.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.gr_lke.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_lke.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gr_lke.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_lke.Location = new System.Drawing.Point(481, 34);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(605, 462);
            this.gr_lke.TabIndex = 527;
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
            // 
            // ma_kh
            // 
            this.ma_kh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_kh.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_kh.DisplayLayout.Appearance = appearance6;
            this.ma_kh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_kh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ma_kh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.ma_kh.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_kh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_kh.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_kh.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ma_kh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_kh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_kh.DisplayLayout.Override.CellAppearance = appearance13;
            this.ma_kh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_kh.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.ma_kh.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ma_kh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_kh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ma_kh.DisplayLayout.Override.RowAppearance = appearance16;
            this.ma_kh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_kh.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ma_kh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_kh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_kh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_kh.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ma_kh.kieu = null;
            this.ma_kh.Location = new System.Drawing.Point(94, 195);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Size = new System.Drawing.Size(149, 22);
            this.ma_kh.TabIndex = 5;
            this.ma_kh.ten = "";
            this.ma_kh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ma_kh_KeyDown);
            this.ma_kh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ma_kh_KeyPress);
            this.ma_kh.Leave += new System.EventHandler(this.ma_kh_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 196);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 529;
            this.label7.Text = "Mã ";
            // 
            // so_id
            // 
            this.so_id.Location = new System.Drawing.Point(329, 494);
            this.so_id.Margin = new System.Windows.Forms.Padding(2);
            this.so_id.Name = "so_id";
            this.so_id.Size = new System.Drawing.Size(170, 20);
            this.so_id.TabIndex = 530;
            this.so_id.Text = "0";
            this.so_id.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 288);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 531;
            this.label8.Text = "Nội dung";
            // 
            // noi_dung
            // 
            this.noi_dung.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noi_dung.Location = new System.Drawing.Point(59, 268);
            this.noi_dung.Multiline = true;
            this.noi_dung.Name = "noi_dung";
            this.noi_dung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noi_dung.Size = new System.Drawing.Size(407, 67);
            this.noi_dung.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 85);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 533;
            this.label9.Text = "Rút/nạp";
            // 
            // ddlnap_rut
            // 
            this.ddlnap_rut.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddlnap_rut.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = "N";
            valueListItem3.DisplayText = "Nạp tiền";
            valueListItem4.DataValue = "R";
            valueListItem4.DisplayText = "Rút tiền";
            this.ddlnap_rut.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ddlnap_rut.kieu = null;
            this.ddlnap_rut.Location = new System.Drawing.Point(62, 83);
            this.ddlnap_rut.Margin = new System.Windows.Forms.Padding(2);
            this.ddlnap_rut.Name = "ddlnap_rut";
            this.ddlnap_rut.Size = new System.Drawing.Size(110, 25);
            this.ddlnap_rut.TabIndex = 1;
            this.ddlnap_rut.ten = "";
            this.ddlnap_rut.ValueChanged += new System.EventHandler(this.ddlnap_rut_ValueChanged);
            // 
            // lblnganhang
            // 
            this.lblnganhang.AutoSize = true;
            this.lblnganhang.Location = new System.Drawing.Point(185, 88);
            this.lblnganhang.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblnganhang.Name = "lblnganhang";
            this.lblnganhang.Size = new System.Drawing.Size(60, 13);
            this.lblnganhang.TabIndex = 535;
            this.lblnganhang.Text = "Ngân hàng";
            this.lblnganhang.Visible = false;
            // 
            // txtnganhang
            // 
            this.txtnganhang.Location = new System.Drawing.Point(249, 86);
            this.txtnganhang.Name = "txtnganhang";
            this.txtnganhang.Size = new System.Drawing.Size(217, 20);
            this.txtnganhang.TabIndex = 10;
            this.txtnganhang.Visible = false;
            // 
            // lbltaikhoan
            // 
            this.lbltaikhoan.AutoSize = true;
            this.lbltaikhoan.Location = new System.Drawing.Point(185, 127);
            this.lbltaikhoan.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbltaikhoan.Name = "lbltaikhoan";
            this.lbltaikhoan.Size = new System.Drawing.Size(64, 13);
            this.lbltaikhoan.TabIndex = 537;
            this.lbltaikhoan.Text = "Số T.Khoản";
            this.lbltaikhoan.Visible = false;
            // 
            // txttaikhoan
            // 
            this.txttaikhoan.Location = new System.Drawing.Point(249, 124);
            this.txttaikhoan.Name = "txttaikhoan";
            this.txttaikhoan.Size = new System.Drawing.Size(217, 20);
            this.txttaikhoan.TabIndex = 11;
            this.txttaikhoan.Visible = false;
            // 
            // lbltennhan
            // 
            this.lbltennhan.AutoSize = true;
            this.lbltennhan.Location = new System.Drawing.Point(185, 163);
            this.lbltennhan.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbltennhan.Name = "lbltennhan";
            this.lbltennhan.Size = new System.Drawing.Size(64, 13);
            this.lbltennhan.TabIndex = 539;
            this.lbltennhan.Text = "Tên N.nhận";
            this.lbltennhan.Visible = false;
            // 
            // txtnguoi_nhan
            // 
            this.txtnguoi_nhan.Location = new System.Drawing.Point(249, 163);
            this.txtnguoi_nhan.Name = "txtnguoi_nhan";
            this.txtnguoi_nhan.Size = new System.Drawing.Size(217, 20);
            this.txtnguoi_nhan.TabIndex = 12;
            this.txtnguoi_nhan.Visible = false;
            // 
            // ddl_bcuc
            // 
            this.ddl_bcuc.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddl_bcuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddl_bcuc.kieu = null;
            this.ddl_bcuc.Location = new System.Drawing.Point(62, 157);
            this.ddl_bcuc.Margin = new System.Windows.Forms.Padding(2);
            this.ddl_bcuc.Name = "ddl_bcuc";
            this.ddl_bcuc.Size = new System.Drawing.Size(110, 25);
            this.ddl_bcuc.TabIndex = 3;
            this.ddl_bcuc.ten = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 161);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 15);
            this.label10.TabIndex = 541;
            this.label10.Text = "Bưu cục";
            // 
            // loai_tt
            // 
            appearance18.TextHAlignAsString = "Center";
            this.loai_tt.Appearance = appearance18;
            this.loai_tt.cthich = "";
            this.loai_tt.gchu = "";
            this.loai_tt.lke = "K;D";
            this.loai_tt.Location = new System.Drawing.Point(62, 196);
            this.loai_tt.Margin = new System.Windows.Forms.Padding(2);
            this.loai_tt.Name = "loai_tt";
            this.loai_tt.Size = new System.Drawing.Size(27, 21);
            this.loai_tt.TabIndex = 4;
            this.loai_tt.Tag = 0;
            this.loai_tt.ten = "";
            this.loai_tt.Text = "K";
            this.loai_tt.ValueChanged += new System.EventHandler(this.loai_tt_ValueChanged);
            // 
            // ngay_nap
            // 
            this.ngay_nap.f_sht_tkhao = "";
            this.ngay_nap.f_tkhao = "";
            this.ngay_nap.Font = new System.Drawing.Font("Times New Roman", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ngay_nap.ktc = "C";
            this.ngay_nap.Location = new System.Drawing.Point(59, 349);
            this.ngay_nap.Margin = new System.Windows.Forms.Padding(2);
            this.ngay_nap.Name = "ngay_nap";
            this.ngay_nap.Size = new System.Drawing.Size(184, 20);
            this.ngay_nap.TabIndex = 8;
            this.ngay_nap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_nap_KeyDown);
            this.ngay_nap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ngay_nap_KeyPress);
            // 
            // Nap_tien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 510);
            this.Controls.Add(this.ngay_nap);
            this.Controls.Add(this.loai_tt);
            this.Controls.Add(this.ddl_bcuc);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtnguoi_nhan);
            this.Controls.Add(this.lbltennhan);
            this.Controls.Add(this.txttaikhoan);
            this.Controls.Add(this.lbltaikhoan);
            this.Controls.Add(this.txtnganhang);
            this.Controls.Add(this.lblnganhang);
            this.Controls.Add(this.ddlnap_rut);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.noi_dung);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.so_id);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.nut2);
            this.Controls.Add(this.nut1);
            this.Controls.Add(this.btn_luu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.so_tien);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.loai_tien);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ngay_c);
            this.Controls.Add(this.ngay_d);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "Nap_tien";
            this.Text = "Nạp tiền";
            this.Load += new System.EventHandler(this.Nap_tien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_tien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_tien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnap_rut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_bcuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_tt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ngay_nap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Cthuvien.ngay ngay_d;
        private Cthuvien.ngay ngay_c;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Label label6;
        private Cthuvien.DR_nhapE loai_tien;
        private System.Windows.Forms.Label label3;
        private Cthuvien.so so_tien;
        private System.Windows.Forms.Label label4;
        private Cthuvien.nut btn_luu;
        private Cthuvien.nut nut1;
        private Cthuvien.nut nut2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private Cthuvien.DR_nhapW ma_kh;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox so_id;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox noi_dung;
        private System.Windows.Forms.Label label9;
        private Cthuvien.DR_nhapE ddlnap_rut;
        private System.Windows.Forms.Label lblnganhang;
        private System.Windows.Forms.TextBox txtnganhang;
        private System.Windows.Forms.Label lbltaikhoan;
        private System.Windows.Forms.TextBox txttaikhoan;
        private System.Windows.Forms.Label lbltennhan;
        private System.Windows.Forms.TextBox txtnguoi_nhan;
        private Cthuvien.DR_nhapE ddl_bcuc;
        private System.Windows.Forms.Label label10;
        private Cthuvien.nhom loai_tt;
        private Cthuvien.nd ngay_nap;
    }
}
