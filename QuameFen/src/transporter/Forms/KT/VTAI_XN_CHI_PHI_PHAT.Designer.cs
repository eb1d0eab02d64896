namespace transporter.Forms.KT
{
    partial class VTAI_XN_CHI_PHI_PHAT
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_bta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_km");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("duong_cam");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("boc_xep");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("khac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tthai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_km_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("duong_cam_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("boc_xep_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("khac_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phi_km");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phi_km_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ttai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_chuyen");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_bta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_km");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("duong_cam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("boc_xep");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("khac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_tien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tthai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_km_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("duong_cam_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("boc_xep_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("khac_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phi_km");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phi_km_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ttai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_chuyen");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.ngay_d = new System.Windows.Forms.MaskedTextBox();
            this.ngay_c = new System.Windows.Forms.MaskedTextBox();
            this.lbl3 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl2 = new Infragistics.Win.Misc.UltraLabel();
            this.trang_thai = new Cthuvien.DR_nhapE();
            this.lbl21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_ctu_xn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lbltong = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ma_nvgn = new Cthuvien.DR_nhapW();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtlaixe = new Cthuvien.nd();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtbienxe = new Cthuvien.nd();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtngay_yc = new Cthuvien.nd();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtcuoc_chuyen = new Cthuvien.so();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.phi_km_ycau = new Cthuvien.so();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.txtthanh_tien = new Cthuvien.so();
            this.txttong_tien = new Infragistics.Win.Misc.UltraLabel();
            this.txtphi_khac = new Cthuvien.so();
            this.txtboc_xep = new Cthuvien.so();
            this.txtduong_cam = new Cthuvien.so();
            this.txtnoidung = new System.Windows.Forms.TextBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtso_km = new Cthuvien.nd();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txttong_nhan = new Cthuvien.so();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_ttai = new Cthuvien.nd();
            this.txtphi_km = new Cthuvien.so();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.phi_khac_xn = new Cthuvien.so();
            this.so_km_xn = new Cthuvien.so();
            this.boc_xep_xn = new Cthuvien.so();
            this.duong_cam_xn = new Cthuvien.so();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtso_id = new Cthuvien.nd();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.txtnd_xn = new System.Windows.Forms.TextBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.dr_tt_xn = new Cthuvien.DR_nhapE();
            this.txttong_tien_xn = new Cthuvien.so();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.so1 = new Cthuvien.so();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.so2 = new Cthuvien.so();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu_xn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nvgn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlaixe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbienxe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtngay_yc)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcuoc_chuyen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phi_km_ycau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtthanh_tien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtphi_khac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtboc_xep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtduong_cam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtso_km)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txttong_nhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ttai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtphi_km)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phi_khac_xn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_km_xn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boc_xep_xn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.duong_cam_xn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtso_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tt_xn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttong_tien_xn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.so1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.so2)).BeginInit();
            this.SuspendLayout();
            // 
            // ngay_d
            // 
            this.ngay_d.Location = new System.Drawing.Point(59, 16);
            this.ngay_d.Mask = "00/00/0000";
            this.ngay_d.Name = "ngay_d";
            this.ngay_d.Size = new System.Drawing.Size(107, 20);
            this.ngay_d.TabIndex = 1;
            this.ngay_d.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ngay_d.ValidatingType = typeof(System.DateTime);
            // 
            // ngay_c
            // 
            this.ngay_c.Location = new System.Drawing.Point(218, 16);
            this.ngay_c.Mask = "00/00/0000";
            this.ngay_c.Name = "ngay_c";
            this.ngay_c.Size = new System.Drawing.Size(98, 20);
            this.ngay_c.TabIndex = 2;
            this.ngay_c.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ngay_c.ValidatingType = typeof(System.DateTime);
            // 
            // lbl3
            // 
            this.lbl3.Location = new System.Drawing.Point(167, 19);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(55, 23);
            this.lbl3.TabIndex = 71;
            this.lbl3.Text = "Đến ngày";
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(12, 19);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(89, 23);
            this.lbl2.TabIndex = 70;
            this.lbl2.Text = "Từ ngày";
            // 
            // trang_thai
            // 
            this.trang_thai.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.trang_thai.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = "2";
            valueListItem1.DisplayText = "Toàn bộ";
            valueListItem2.DataValue = "0";
            valueListItem2.DisplayText = "Chờ xác nhận";
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "Đã xác nhận";
            this.trang_thai.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.trang_thai.kieu = null;
            this.trang_thai.Location = new System.Drawing.Point(563, 13);
            this.trang_thai.Name = "trang_thai";
            this.trang_thai.Size = new System.Drawing.Size(116, 25);
            this.trang_thai.TabIndex = 4;
            this.trang_thai.ten = "";
            // 
            // lbl21
            // 
            this.lbl21.AccessibleDescription = "";
            this.lbl21.Location = new System.Drawing.Point(508, 16);
            this.lbl21.Name = "lbl21";
            this.lbl21.Size = new System.Drawing.Size(61, 20);
            this.lbl21.TabIndex = 173;
            this.lbl21.Text = "Trạng thái";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(693, 11);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(70, 28);
            this.ultraButton1.TabIndex = 5;
            this.ultraButton1.Text = "Tìm";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23});
            // 
            // gr_ctu_xn
            // 
            this.gr_ctu_xn.DataSource = this.ultraDataSource3;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_ctu_xn.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Bưu tá";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 80;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Biển xe";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 90;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "Tổng tiền";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn9.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn9.PromptChar = ' ';
            ultraGridColumn9.Width = 90;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 100;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "Trạng thái";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 110;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.gr_ctu_xn.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_ctu_xn.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_ctu_xn.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu_xn.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_ctu_xn.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_ctu_xn.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gr_ctu_xn.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_ctu_xn.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gr_ctu_xn.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_ctu_xn.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_ctu_xn.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_ctu_xn.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gr_ctu_xn.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_ctu_xn.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_ctu_xn.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gr_ctu_xn.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_ctu_xn.DisplayLayout.Override.CellAppearance = appearance8;
            this.gr_ctu_xn.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_ctu_xn.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_ctu_xn.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gr_ctu_xn.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gr_ctu_xn.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_ctu_xn.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gr_ctu_xn.DisplayLayout.Override.RowAppearance = appearance11;
            this.gr_ctu_xn.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_ctu_xn.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu_xn.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_ctu_xn.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_ctu_xn.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gr_ctu_xn.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_ctu_xn.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_ctu_xn.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gr_ctu_xn.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gr_ctu_xn.Location = new System.Drawing.Point(824, 102);
            this.gr_ctu_xn.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gr_ctu_xn.Name = "gr_ctu_xn";
            this.gr_ctu_xn.Size = new System.Drawing.Size(348, 468);
            this.gr_ctu_xn.TabIndex = 175;
            this.gr_ctu_xn.Text = "gr_bp";
            this.gr_ctu_xn.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_ctu_xn_ClickCell);
            // 
            // lbltong
            // 
            appearance13.ForeColor = System.Drawing.Color.Red;
            this.lbltong.Appearance = appearance13;
            this.lbltong.Location = new System.Drawing.Point(10, 45);
            this.lbltong.Name = "lbltong";
            this.lbltong.Size = new System.Drawing.Size(809, 30);
            this.lbltong.TabIndex = 184;
            this.lbltong.Text = "Tổng bill: ";
            this.lbltong.Visible = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(332, 19);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(52, 20);
            this.ultraLabel3.TabIndex = 191;
            this.ultraLabel3.Text = "Lái xe";
            // 
            // ma_nvgn
            // 
            this.ma_nvgn.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_nvgn.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_nvgn.DisplayLayout.Appearance = appearance14;
            this.ma_nvgn.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_nvgn.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_nvgn.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_nvgn.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ma_nvgn.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_nvgn.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ma_nvgn.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_nvgn.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_nvgn.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_nvgn.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ma_nvgn.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_nvgn.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ma_nvgn.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_nvgn.DisplayLayout.Override.CellAppearance = appearance21;
            this.ma_nvgn.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_nvgn.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_nvgn.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ma_nvgn.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ma_nvgn.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_nvgn.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ma_nvgn.DisplayLayout.Override.RowAppearance = appearance24;
            this.ma_nvgn.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_nvgn.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ma_nvgn.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_nvgn.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_nvgn.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_nvgn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ma_nvgn.kieu = null;
            this.ma_nvgn.Location = new System.Drawing.Point(364, 16);
            this.ma_nvgn.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ma_nvgn.Name = "ma_nvgn";
            this.ma_nvgn.Size = new System.Drawing.Size(127, 22);
            this.ma_nvgn.TabIndex = 3;
            this.ma_nvgn.ten = "";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel1.TabIndex = 192;
            this.ultraLabel1.Text = "Tên lái xe";
            // 
            // txtlaixe
            // 
            this.txtlaixe.f_sht_tkhao = "";
            this.txtlaixe.f_tkhao = "";
            this.txtlaixe.ktc = "C";
            this.txtlaixe.Location = new System.Drawing.Point(102, 45);
            this.txtlaixe.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtlaixe.Name = "txtlaixe";
            this.txtlaixe.ReadOnly = true;
            this.txtlaixe.Size = new System.Drawing.Size(277, 21);
            this.txtlaixe.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(13, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(59, 23);
            this.ultraLabel2.TabIndex = 223;
            this.ultraLabel2.Text = "Biển xe";
            // 
            // txtbienxe
            // 
            this.txtbienxe.f_sht_tkhao = "";
            this.txtbienxe.f_tkhao = "";
            this.txtbienxe.ktc = "C";
            this.txtbienxe.Location = new System.Drawing.Point(93, 45);
            this.txtbienxe.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtbienxe.Name = "txtbienxe";
            this.txtbienxe.ReadOnly = true;
            this.txtbienxe.Size = new System.Drawing.Size(277, 21);
            this.txtbienxe.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(11, 11);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel4.TabIndex = 225;
            this.ultraLabel4.Text = "Ngày lái";
            // 
            // txtngay_yc
            // 
            this.txtngay_yc.f_sht_tkhao = "";
            this.txtngay_yc.f_tkhao = "";
            this.txtngay_yc.ktc = "C";
            this.txtngay_yc.Location = new System.Drawing.Point(103, 7);
            this.txtngay_yc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtngay_yc.Name = "txtngay_yc";
            this.txtngay_yc.ReadOnly = true;
            this.txtngay_yc.Size = new System.Drawing.Size(277, 21);
            this.txtngay_yc.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance26.FontData.BoldAsString = "True";
            this.ultraLabel5.Appearance = appearance26;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(10, 74);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(311, 23);
            this.ultraLabel5.TabIndex = 227;
            this.ultraLabel5.Text = "1, Thông tin yêu cầu";
            // 
            // ultraLabel6
            // 
            appearance27.FontData.BoldAsString = "True";
            this.ultraLabel6.Appearance = appearance27;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(441, 74);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(140, 23);
            this.ultraLabel6.TabIndex = 228;
            this.ultraLabel6.Text = "2, Thông tin xác nhận";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.so1);
            this.panel1.Controls.Add(this.ultraLabel23);
            this.panel1.Controls.Add(this.txtcuoc_chuyen);
            this.panel1.Controls.Add(this.ultraLabel21);
            this.panel1.Controls.Add(this.phi_km_ycau);
            this.panel1.Controls.Add(this.ultraLabel20);
            this.panel1.Controls.Add(this.txtthanh_tien);
            this.panel1.Controls.Add(this.txttong_tien);
            this.panel1.Controls.Add(this.txtphi_khac);
            this.panel1.Controls.Add(this.txtboc_xep);
            this.panel1.Controls.Add(this.txtduong_cam);
            this.panel1.Controls.Add(this.txtnoidung);
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.txtso_km);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.txtngay_yc);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.txtlaixe);
            this.panel1.Location = new System.Drawing.Point(10, 102);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(391, 468);
            this.panel1.TabIndex = 229;
            // 
            // txtcuoc_chuyen
            // 
            appearance28.TextHAlignAsString = "Right";
            this.txtcuoc_chuyen.Appearance = appearance28;
            this.txtcuoc_chuyen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcuoc_chuyen.gchu = "";
            this.txtcuoc_chuyen.Location = new System.Drawing.Point(104, 380);
            this.txtcuoc_chuyen.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.txtcuoc_chuyen.Name = "txtcuoc_chuyen";
            this.txtcuoc_chuyen.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtcuoc_chuyen.PromptChar = ' ';
            this.txtcuoc_chuyen.ReadOnly = true;
            this.txtcuoc_chuyen.Size = new System.Drawing.Size(277, 25);
            this.txtcuoc_chuyen.so_nguyen = 13;
            this.txtcuoc_chuyen.TabIndex = 9;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(10, 384);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel21.TabIndex = 239;
            this.ultraLabel21.Text = "Lương ngày";
            // 
            // phi_km_ycau
            // 
            appearance29.TextHAlignAsString = "Right";
            this.phi_km_ycau.Appearance = appearance29;
            this.phi_km_ycau.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.phi_km_ycau.gchu = "";
            this.phi_km_ycau.Location = new System.Drawing.Point(104, 117);
            this.phi_km_ycau.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.phi_km_ycau.Name = "phi_km_ycau";
            this.phi_km_ycau.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.phi_km_ycau.PromptChar = ' ';
            this.phi_km_ycau.ReadOnly = true;
            this.phi_km_ycau.Size = new System.Drawing.Size(277, 25);
            this.phi_km_ycau.so_nguyen = 13;
            this.phi_km_ycau.TabIndex = 3;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(12, 128);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel20.TabIndex = 238;
            this.ultraLabel20.Text = "Phí km";
            // 
            // txtthanh_tien
            // 
            appearance30.TextHAlignAsString = "Right";
            this.txtthanh_tien.Appearance = appearance30;
            this.txtthanh_tien.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtthanh_tien.gchu = "";
            this.txtthanh_tien.Location = new System.Drawing.Point(103, 343);
            this.txtthanh_tien.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.txtthanh_tien.Name = "txtthanh_tien";
            this.txtthanh_tien.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtthanh_tien.PromptChar = ' ';
            this.txtthanh_tien.ReadOnly = true;
            this.txtthanh_tien.Size = new System.Drawing.Size(277, 25);
            this.txtthanh_tien.so_nguyen = 13;
            this.txtthanh_tien.TabIndex = 7;
            // 
            // txttong_tien
            // 
            this.txttong_tien.Location = new System.Drawing.Point(11, 347);
            this.txttong_tien.Name = "txttong_tien";
            this.txttong_tien.Size = new System.Drawing.Size(109, 23);
            this.txttong_tien.TabIndex = 236;
            this.txttong_tien.Text = "Lương chuyến";
            // 
            // txtphi_khac
            // 
            appearance31.TextHAlignAsString = "Right";
            this.txtphi_khac.Appearance = appearance31;
            this.txtphi_khac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtphi_khac.gchu = "";
            this.txtphi_khac.Location = new System.Drawing.Point(104, 243);
            this.txtphi_khac.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.txtphi_khac.Name = "txtphi_khac";
            this.txtphi_khac.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtphi_khac.PromptChar = ' ';
            this.txtphi_khac.ReadOnly = true;
            this.txtphi_khac.Size = new System.Drawing.Size(277, 25);
            this.txtphi_khac.so_nguyen = 13;
            this.txtphi_khac.TabIndex = 6;
            // 
            // txtboc_xep
            // 
            appearance32.TextHAlignAsString = "Right";
            this.txtboc_xep.Appearance = appearance32;
            this.txtboc_xep.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboc_xep.gchu = "";
            this.txtboc_xep.Location = new System.Drawing.Point(104, 201);
            this.txtboc_xep.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.txtboc_xep.Name = "txtboc_xep";
            this.txtboc_xep.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtboc_xep.PromptChar = ' ';
            this.txtboc_xep.ReadOnly = true;
            this.txtboc_xep.Size = new System.Drawing.Size(277, 25);
            this.txtboc_xep.so_nguyen = 13;
            this.txtboc_xep.TabIndex = 5;
            // 
            // txtduong_cam
            // 
            appearance33.TextHAlignAsString = "Right";
            this.txtduong_cam.Appearance = appearance33;
            this.txtduong_cam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtduong_cam.gchu = "";
            this.txtduong_cam.Location = new System.Drawing.Point(104, 158);
            this.txtduong_cam.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.txtduong_cam.Name = "txtduong_cam";
            this.txtduong_cam.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtduong_cam.PromptChar = ' ';
            this.txtduong_cam.ReadOnly = true;
            this.txtduong_cam.Size = new System.Drawing.Size(277, 25);
            this.txtduong_cam.so_nguyen = 13;
            this.txtduong_cam.TabIndex = 4;
            // 
            // txtnoidung
            // 
            this.txtnoidung.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnoidung.Location = new System.Drawing.Point(104, 279);
            this.txtnoidung.Multiline = true;
            this.txtnoidung.Name = "txtnoidung";
            this.txtnoidung.ReadOnly = true;
            this.txtnoidung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtnoidung.Size = new System.Drawing.Size(277, 56);
            this.txtnoidung.TabIndex = 8;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(11, 293);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel11.TabIndex = 235;
            this.ultraLabel11.Text = "Lý do";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(12, 249);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel10.TabIndex = 231;
            this.ultraLabel10.Text = "Phí khác";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(12, 209);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel9.TabIndex = 230;
            this.ultraLabel9.Text = "Phí bốc xếp";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(12, 169);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(87, 23);
            this.ultraLabel8.TabIndex = 229;
            this.ultraLabel8.Text = "Phí đường cấm";
            // 
            // txtso_km
            // 
            this.txtso_km.f_sht_tkhao = "";
            this.txtso_km.f_tkhao = "";
            this.txtso_km.ktc = "C";
            this.txtso_km.Location = new System.Drawing.Point(103, 82);
            this.txtso_km.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtso_km.Name = "txtso_km";
            this.txtso_km.ReadOnly = true;
            this.txtso_km.Size = new System.Drawing.Size(277, 21);
            this.txtso_km.TabIndex = 2;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(12, 82);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel7.TabIndex = 227;
            this.ultraLabel7.Text = "Số km đã đi";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.so2);
            this.panel2.Controls.Add(this.ultraLabel24);
            this.panel2.Controls.Add(this.txttong_nhan);
            this.panel2.Controls.Add(this.ultraLabel22);
            this.panel2.Controls.Add(this.txt_ttai);
            this.panel2.Controls.Add(this.txtphi_km);
            this.panel2.Controls.Add(this.ultraLabel19);
            this.panel2.Controls.Add(this.phi_khac_xn);
            this.panel2.Controls.Add(this.so_km_xn);
            this.panel2.Controls.Add(this.boc_xep_xn);
            this.panel2.Controls.Add(this.duong_cam_xn);
            this.panel2.Controls.Add(this.ultraLabel15);
            this.panel2.Controls.Add(this.ultraLabel16);
            this.panel2.Controls.Add(this.ultraLabel17);
            this.panel2.Controls.Add(this.ultraLabel18);
            this.panel2.Controls.Add(this.txtnd_xn);
            this.panel2.Controls.Add(this.ultraLabel12);
            this.panel2.Controls.Add(this.txtbienxe);
            this.panel2.Controls.Add(this.ultraLabel14);
            this.panel2.Controls.Add(this.dr_tt_xn);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.txttong_tien_xn);
            this.panel2.Controls.Add(this.ultraLabel13);
            this.panel2.Location = new System.Drawing.Point(433, 102);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(387, 468);
            this.panel2.TabIndex = 230;
            // 
            // txttong_nhan
            // 
            appearance34.TextHAlignAsString = "Right";
            this.txttong_nhan.Appearance = appearance34;
            this.txttong_nhan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttong_nhan.gchu = "";
            this.txttong_nhan.Location = new System.Drawing.Point(93, 378);
            this.txttong_nhan.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.txttong_nhan.Name = "txttong_nhan";
            this.txttong_nhan.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txttong_nhan.PromptChar = ' ';
            this.txttong_nhan.ReadOnly = true;
            this.txttong_nhan.Size = new System.Drawing.Size(274, 25);
            this.txttong_nhan.so_nguyen = 13;
            this.txttong_nhan.TabIndex = 9;
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(13, 385);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel22.TabIndex = 247;
            this.ultraLabel22.Text = "Lương ngày";
            // 
            // txt_ttai
            // 
            this.txt_ttai.f_sht_tkhao = "";
            this.txt_ttai.f_tkhao = "";
            this.txt_ttai.ktc = "C";
            this.txt_ttai.Location = new System.Drawing.Point(441, 440);
            this.txt_ttai.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ttai.Name = "txt_ttai";
            this.txt_ttai.Size = new System.Drawing.Size(136, 21);
            this.txt_ttai.TabIndex = 246;
            this.txt_ttai.Text = "0";
            this.txt_ttai.Visible = false;
            // 
            // txtphi_km
            // 
            appearance35.TextHAlignAsString = "Right";
            this.txtphi_km.Appearance = appearance35;
            this.txtphi_km.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtphi_km.gchu = "";
            this.txtphi_km.Location = new System.Drawing.Point(93, 123);
            this.txtphi_km.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.txtphi_km.Name = "txtphi_km";
            this.txtphi_km.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtphi_km.PromptChar = ' ';
            this.txtphi_km.ReadOnly = true;
            this.txtphi_km.Size = new System.Drawing.Size(274, 25);
            this.txtphi_km.so_nguyen = 13;
            this.txtphi_km.TabIndex = 3;
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(13, 126);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(61, 23);
            this.ultraLabel19.TabIndex = 244;
            this.ultraLabel19.Text = "Phí km";
            // 
            // phi_khac_xn
            // 
            appearance36.TextHAlignAsString = "Right";
            this.phi_khac_xn.Appearance = appearance36;
            this.phi_khac_xn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.phi_khac_xn.gchu = "";
            this.phi_khac_xn.Location = new System.Drawing.Point(93, 246);
            this.phi_khac_xn.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.phi_khac_xn.Name = "phi_khac_xn";
            this.phi_khac_xn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.phi_khac_xn.PromptChar = ' ';
            this.phi_khac_xn.Size = new System.Drawing.Size(274, 25);
            this.phi_khac_xn.so_nguyen = 13;
            this.phi_khac_xn.TabIndex = 6;
            this.phi_khac_xn.Leave += new System.EventHandler(this.phi_khac_xn_Leave);
            // 
            // so_km_xn
            // 
            appearance37.TextHAlignAsString = "Right";
            this.so_km_xn.Appearance = appearance37;
            this.so_km_xn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.so_km_xn.gchu = "";
            this.so_km_xn.Location = new System.Drawing.Point(93, 82);
            this.so_km_xn.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.so_km_xn.Name = "so_km_xn";
            this.so_km_xn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.so_km_xn.PromptChar = ' ';
            this.so_km_xn.Size = new System.Drawing.Size(275, 25);
            this.so_km_xn.so_nguyen = 13;
            this.so_km_xn.TabIndex = 2;
            this.so_km_xn.Leave += new System.EventHandler(this.so_km_xn_Leave);
            // 
            // boc_xep_xn
            // 
            appearance38.TextHAlignAsString = "Right";
            this.boc_xep_xn.Appearance = appearance38;
            this.boc_xep_xn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boc_xep_xn.gchu = "";
            this.boc_xep_xn.Location = new System.Drawing.Point(93, 205);
            this.boc_xep_xn.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.boc_xep_xn.Name = "boc_xep_xn";
            this.boc_xep_xn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.boc_xep_xn.PromptChar = ' ';
            this.boc_xep_xn.Size = new System.Drawing.Size(274, 25);
            this.boc_xep_xn.so_nguyen = 13;
            this.boc_xep_xn.TabIndex = 5;
            this.boc_xep_xn.Leave += new System.EventHandler(this.boc_xep_xn_Leave);
            // 
            // duong_cam_xn
            // 
            appearance39.TextHAlignAsString = "Right";
            this.duong_cam_xn.Appearance = appearance39;
            this.duong_cam_xn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.duong_cam_xn.gchu = "";
            this.duong_cam_xn.Location = new System.Drawing.Point(93, 164);
            this.duong_cam_xn.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.duong_cam_xn.Name = "duong_cam_xn";
            this.duong_cam_xn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.duong_cam_xn.PromptChar = ' ';
            this.duong_cam_xn.Size = new System.Drawing.Size(277, 25);
            this.duong_cam_xn.so_nguyen = 13;
            this.duong_cam_xn.TabIndex = 4;
            this.duong_cam_xn.Leave += new System.EventHandler(this.duong_cam_xn_Leave);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(13, 86);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel15.TabIndex = 239;
            this.ultraLabel15.Text = "Số km";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(13, 247);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel16.TabIndex = 243;
            this.ultraLabel16.Text = "Phí khác";
            // 
            // txtso_id
            // 
            this.txtso_id.f_sht_tkhao = "";
            this.txtso_id.f_tkhao = "";
            this.txtso_id.ktc = "C";
            this.txtso_id.Location = new System.Drawing.Point(862, 567);
            this.txtso_id.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtso_id.Name = "txtso_id";
            this.txtso_id.Size = new System.Drawing.Size(68, 21);
            this.txtso_id.TabIndex = 237;
            this.txtso_id.Text = "0";
            this.txtso_id.Visible = false;
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(13, 206);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel17.TabIndex = 242;
            this.ultraLabel17.Text = "Phí bốc xếp";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(13, 166);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel18.TabIndex = 241;
            this.ultraLabel18.Text = "Đường cấm";
            // 
            // txtnd_xn
            // 
            this.txtnd_xn.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnd_xn.Location = new System.Drawing.Point(92, 277);
            this.txtnd_xn.Multiline = true;
            this.txtnd_xn.Name = "txtnd_xn";
            this.txtnd_xn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtnd_xn.Size = new System.Drawing.Size(274, 54);
            this.txtnd_xn.TabIndex = 8;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.AccessibleDescription = "";
            this.ultraLabel12.Location = new System.Drawing.Point(13, 11);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(61, 20);
            this.ultraLabel12.TabIndex = 232;
            this.ultraLabel12.Text = "Trạng thái";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(13, 288);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(61, 23);
            this.ultraLabel14.TabIndex = 238;
            this.ultraLabel14.Text = "Ghi chú";
            // 
            // dr_tt_xn
            // 
            this.dr_tt_xn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.dr_tt_xn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem4.DataValue = "1";
            valueListItem4.DisplayText = "Xác nhận";
            valueListItem5.DataValue = "0";
            valueListItem5.DisplayText = "Chờ xác nhận";
            this.dr_tt_xn.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.dr_tt_xn.kieu = null;
            this.dr_tt_xn.Location = new System.Drawing.Point(93, 4);
            this.dr_tt_xn.Name = "dr_tt_xn";
            this.dr_tt_xn.Size = new System.Drawing.Size(277, 25);
            this.dr_tt_xn.TabIndex = 0;
            this.dr_tt_xn.ten = "";
            // 
            // txttong_tien_xn
            // 
            appearance40.TextHAlignAsString = "Right";
            this.txttong_tien_xn.Appearance = appearance40;
            this.txttong_tien_xn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttong_tien_xn.gchu = "";
            this.txttong_tien_xn.Location = new System.Drawing.Point(93, 337);
            this.txttong_tien_xn.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.txttong_tien_xn.Name = "txttong_tien_xn";
            this.txttong_tien_xn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txttong_tien_xn.PromptChar = ' ';
            this.txttong_tien_xn.ReadOnly = true;
            this.txttong_tien_xn.Size = new System.Drawing.Size(274, 25);
            this.txttong_tien_xn.so_nguyen = 13;
            this.txttong_tien_xn.TabIndex = 7;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(13, 343);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel13.TabIndex = 237;
            this.ultraLabel13.Text = "Lương chuyến";
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(421, 575);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(70, 28);
            this.ultraButton3.TabIndex = 11;
            this.ultraButton3.Text = "Mới";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(344, 575);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(70, 28);
            this.ultraButton2.TabIndex = 10;
            this.ultraButton2.Text = "Xác nhận";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // so1
            // 
            appearance41.TextHAlignAsString = "Right";
            this.so1.Appearance = appearance41;
            this.so1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.so1.gchu = "";
            this.so1.Location = new System.Drawing.Point(102, 413);
            this.so1.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.so1.Name = "so1";
            this.so1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.so1.PromptChar = ' ';
            this.so1.ReadOnly = true;
            this.so1.Size = new System.Drawing.Size(277, 25);
            this.so1.so_nguyen = 13;
            this.so1.TabIndex = 240;
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Location = new System.Drawing.Point(8, 417);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel23.TabIndex = 241;
            this.ultraLabel23.Text = "Tổng nhận";
            // 
            // so2
            // 
            appearance42.TextHAlignAsString = "Right";
            this.so2.Appearance = appearance42;
            this.so2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.so2.gchu = "";
            this.so2.Location = new System.Drawing.Point(93, 413);
            this.so2.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.so2.Name = "so2";
            this.so2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.so2.PromptChar = ' ';
            this.so2.ReadOnly = true;
            this.so2.Size = new System.Drawing.Size(277, 25);
            this.so2.so_nguyen = 13;
            this.so2.TabIndex = 242;
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Location = new System.Drawing.Point(13, 417);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel24.TabIndex = 243;
            this.ultraLabel24.Text = "Tổng nhận";
            // 
            // VTAI_XN_CHI_PHI_PHAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 611);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ma_nvgn);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.lbltong);
            this.Controls.Add(this.gr_ctu_xn);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.trang_thai);
            this.Controls.Add(this.lbl21);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.ngay_d);
            this.Controls.Add(this.txtso_id);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ngay_c);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.lbl2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "VTAI_XN_CHI_PHI_PHAT";
            this.Text = "Xác nhận chi phí phát của lái xe";
            this.Load += new System.EventHandler(this.VTAI_XN_CHI_PHI_PHAT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu_xn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nvgn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlaixe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbienxe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtngay_yc)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcuoc_chuyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phi_km_ycau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtthanh_tien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtphi_khac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtboc_xep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtduong_cam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtso_km)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txttong_nhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ttai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtphi_km)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phi_khac_xn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_km_xn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boc_xep_xn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.duong_cam_xn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtso_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tt_xn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttong_tien_xn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MaskedTextBox ngay_d;
        private System.Windows.Forms.MaskedTextBox ngay_c;
        private Infragistics.Win.Misc.UltraLabel lbl3;
        private Infragistics.Win.Misc.UltraLabel lbl2;
        private Cthuvien.DR_nhapE trang_thai;
        private Infragistics.Win.Misc.UltraLabel lbl21;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu_xn;
        private Infragistics.Win.Misc.UltraLabel lbltong;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Cthuvien.DR_nhapW ma_nvgn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cthuvien.nd txtlaixe;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Cthuvien.nd txtbienxe;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Cthuvien.nd txtngay_yc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Cthuvien.nd txtso_km;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.TextBox txtnoidung;
        private Cthuvien.DR_nhapE dr_tt_xn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private System.Windows.Forms.TextBox txtnd_xn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Cthuvien.so txttong_tien_xn;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Cthuvien.so txtphi_khac;
        private Cthuvien.so txtboc_xep;
        private Cthuvien.so txtduong_cam;
        private Cthuvien.nd txtso_id;
        private Cthuvien.so txtthanh_tien;
        private Infragistics.Win.Misc.UltraLabel txttong_tien;
        private Cthuvien.so phi_khac_xn;
        private Cthuvien.so so_km_xn;
        private Cthuvien.so boc_xep_xn;
        private Cthuvien.so duong_cam_xn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Cthuvien.so txtphi_km;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Cthuvien.so phi_km_ycau;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Cthuvien.nd txt_ttai;
        private Cthuvien.so txtcuoc_chuyen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Cthuvien.so txttong_nhan;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Cthuvien.so so1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Cthuvien.so so2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
    }
}
