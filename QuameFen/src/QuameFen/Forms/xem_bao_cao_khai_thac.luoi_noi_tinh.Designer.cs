namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : Cthuvien.fnhap
    {
        private void InitializeComponentPart8()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngan_hang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_tien_thu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thu_lao_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_tuyen_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xa_phuong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_toan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thu_lao_tinh_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngan_hang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_tien_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thu_lao_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_tuyen_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xa_phuong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thu_lao_tinh_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_tuyen_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thu_lao_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_tien_thu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xa_phuong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_toan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thu_lao_bc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");

            this.grcn_noitinh.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.grcn_noitinh.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grcn_noitinh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grcn_noitinh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grcn_noitinh.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.grcn_noitinh.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.grcn_noitinh.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grcn_noitinh.DisplayLayout.Override.CellPadding = 0;
            this.grcn_noitinh.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.grcn_noitinh.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.grcn_noitinh.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.grcn_noitinh.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.grcn_noitinh.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.grcn_noitinh.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.grcn_noitinh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.grcn_noitinh.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.grcn_noitinh.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.grcn_noitinh.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grcn_noitinh.Location = new System.Drawing.Point(-5, 199);
            this.grcn_noitinh.Margin = new System.Windows.Forms.Padding(4);
            this.grcn_noitinh.Name = "grcn_noitinh";
            this.grcn_noitinh.Size = new System.Drawing.Size(1716, 402);
            this.grcn_noitinh.TabIndex = 233;
            this.grcn_noitinh.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.grcn_noitinh.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grcn_noitinh.Visible = false;



            
            this.grthulao_nhan_tinh.DataSource = this.ultraDataSource16;
            this.grthulao_nhan_tinh.DisplayLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_nhan_tinh.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;

            appearance20.TextHAlignAsString = "Center";
            appearance21.TextHAlignAsString = "Center";
            ultraGridColumn1.CellAppearance = appearance20;
            ultraGridColumn1.Header.Appearance = appearance21;
            ultraGridColumn1.Header.Caption = "STT";
            ultraGridColumn1.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn1.Width = 41;
            ultraGridColumn2.Header.Caption = "Đ.vị gốc";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "BC cuối";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "Ngày gửi";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.Caption = "Số Bill";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Caption = "Nghiệp vụ";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.Caption = "Mã KH";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.Caption = "Ngân hàng";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.Caption = "Trọng lượng";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn9.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn9.PromptChar = ' ';
            ultraGridColumn10.Header.Caption = "Tiền COD";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn10.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn10.PromptChar = ' ';
            ultraGridColumn11.Header.Caption = "Tiền Cước";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn11.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn11.PromptChar = ' ';
            ultraGridColumn12.Header.Caption = "VAT";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn12.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn12.PromptChar = ' ';
            ultraGridColumn13.Header.Caption = "Số tiền thu tuyến phát";
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn13.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn13.PromptChar = ' ';
            ultraGridColumn14.Header.Caption = "Hoa hồng đly nhận";
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn14.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn14.PromptChar = ' ';
            ultraGridColumn15.Header.Caption = "Cước thu tuyến nhận";
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn15.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn15.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn15.PromptChar = ' ';
            ultraGridColumn16.Header.Caption = "PTTT";
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn17.Header.Caption = "Xã/ Phường";
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn18.Header.Caption = "Quận/ Huyện";
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn19.Header.Caption = "Tỉnh/ TP";
            ultraGridColumn19.Header.VisiblePosition = 21;
            ultraGridColumn20.Header.Caption = "Tên nhận";
            ultraGridColumn20.Header.VisiblePosition = 22;
            ultraGridColumn21.Header.Caption = "Điện thoại";
            ultraGridColumn21.Header.VisiblePosition = 23;
            ultraGridColumn22.Header.Caption = "Địa chỉ";
            ultraGridColumn22.Header.VisiblePosition = 24;
            ultraGridColumn23.Header.Caption = "Dịch vụ";
            ultraGridColumn23.Header.VisiblePosition = 25;
            ultraGridColumn24.Header.Caption = "Ghi chú";
            ultraGridColumn24.Header.VisiblePosition = 26;
            ultraGridColumn25.Header.Caption = "Btá phát";
            ultraGridColumn25.Header.VisiblePosition = 27;
            ultraGridColumn26.Header.Caption = "Trạng thái";
            ultraGridColumn26.Header.VisiblePosition = 28;
            ultraGridColumn27.Header.Caption = "Người nhận";
            ultraGridColumn27.Header.VisiblePosition = 29;
            ultraGridColumn28.Header.Caption = "Ngày nhận";
            ultraGridColumn28.Header.VisiblePosition = 30;
            ultraGridColumn29.Header.Caption = "Giờ nhận";
            ultraGridColumn29.Header.VisiblePosition = 31;
            ultraGridColumn30.Header.Caption = "Tổng thời gian";
            ultraGridColumn30.Header.VisiblePosition = 32;
            ultraGridColumn31.Header.Caption = "Ngày nhập kho";
            ultraGridColumn31.Header.VisiblePosition = 33;
            ultraGridColumn32.Header.Caption = "Giờ nhập kho";
            ultraGridColumn32.Header.VisiblePosition = 34;
            ultraGridColumn33.Header.Caption = "Người nhập kho";
            ultraGridColumn33.Header.VisiblePosition = 35;
            ultraGridColumn34.Header.Caption = "Btá.Xác nhận";
            ultraGridColumn34.Header.VisiblePosition = 36;
            ultraGridColumn35.Header.Caption = "Tình trạng thanh toán";
            ultraGridColumn35.Header.VisiblePosition = 37;
            ultraGridColumn36.Header.Caption = "Hoa hồng tỉnh nhận";
            ultraGridColumn36.Header.VisiblePosition = 15;
            ultraGridColumn36.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn36.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn36.PromptChar = ' ';
            ultraGridColumn37.Header.Caption = "Tổng cước";
            ultraGridColumn37.Header.VisiblePosition = 12;
            ultraGridColumn37.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn37.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn37.PromptChar = ' ';
            ultraGridColumn38.Header.Caption = "H/X";
            ultraGridColumn38.Header.VisiblePosition = 20;
            ultraGridBand7.Columns.AddRange(new object[] {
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
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            this.grthulao_nhan_tinh.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grthulao_nhan_tinh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grthulao_nhan_tinh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grthulao_nhan_tinh.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.grthulao_nhan_tinh.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grthulao_nhan_tinh.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_nhan_tinh.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grthulao_nhan_tinh.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.grthulao_nhan_tinh.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grthulao_nhan_tinh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grthulao_nhan_tinh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grthulao_nhan_tinh.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_nhan_tinh.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.grthulao_nhan_tinh.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grthulao_nhan_tinh.DisplayLayout.Override.CellPadding = 0;
            this.grthulao_nhan_tinh.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.grthulao_nhan_tinh.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.grthulao_nhan_tinh.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.grthulao_nhan_tinh.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.grthulao_nhan_tinh.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.grthulao_nhan_tinh.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.grthulao_nhan_tinh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.grthulao_nhan_tinh.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_nhan_tinh.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.grthulao_nhan_tinh.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grthulao_nhan_tinh.Location = new System.Drawing.Point(-5, 201);
            this.grthulao_nhan_tinh.Margin = new System.Windows.Forms.Padding(4);
            this.grthulao_nhan_tinh.Name = "grthulao_nhan_tinh";
            this.grthulao_nhan_tinh.Size = new System.Drawing.Size(1716, 400);
            this.grthulao_nhan_tinh.TabIndex = 234;
            this.grthulao_nhan_tinh.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.grthulao_nhan_tinh.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grthulao_nhan_tinh.Visible = false;

            this.ultraDataSource16.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38});
            this.ultraDataSource16.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.grthulao_phat_tinh.DataSource = this.ultraDataSource17;
            this.grthulao_phat_tinh.DisplayLayout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_phat_tinh.DisplayLayout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance22.TextHAlignAsString = "Center";
            appearance23.TextHAlignAsString = "Center";
            ultraGridColumn40.CellAppearance = appearance22;
            ultraGridColumn40.Header.Appearance = appearance23;
            ultraGridColumn40.Header.Caption = "STT";
            ultraGridColumn40.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn40.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn40.Width = 41;
            ultraGridColumn41.Header.Caption = "Đ.vị gốc";
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridColumn42.Header.Caption = "BC cuối";
            ultraGridColumn42.Header.VisiblePosition = 2;
            ultraGridColumn43.Header.Caption = "Ngày gửi";
            ultraGridColumn43.Header.VisiblePosition = 3;
            ultraGridColumn44.Header.Caption = "Số Bill";
            ultraGridColumn44.Header.VisiblePosition = 5;
            ultraGridColumn45.Header.Caption = "Trọng lượng";
            ultraGridColumn45.Header.VisiblePosition = 6;
            ultraGridColumn45.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn45.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn45.PromptChar = ' ';
            ultraGridColumn46.Header.Caption = "COD thu đly phá";
            ultraGridColumn46.Header.VisiblePosition = 7;
            ultraGridColumn46.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn46.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn46.PromptChar = ' ';
            ultraGridColumn47.Header.Caption = "Cước";
            ultraGridColumn47.Header.VisiblePosition = 8;
            ultraGridColumn47.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn47.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn47.PromptChar = ' ';
            ultraGridColumn48.Header.Caption = "VAT";
            ultraGridColumn48.Header.VisiblePosition = 9;
            ultraGridColumn48.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn48.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn48.PromptChar = ' ';
            ultraGridColumn50.Header.Caption = "Cước thu từ đl phát";
            ultraGridColumn50.Header.VisiblePosition = 11;
            ultraGridColumn50.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn50.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn50.PromptChar = ' ';
            ultraGridColumn52.Header.Caption = "Thù phát trả tỉnh";
            ultraGridColumn52.Header.VisiblePosition = 13;
            ultraGridColumn52.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn52.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn52.PromptChar = ' ';
            ultraGridColumn53.Header.Caption = "Số tiền thu tuyến phát";
            ultraGridColumn53.Header.VisiblePosition = 14;
            ultraGridColumn53.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn53.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn53.PromptChar = ' ';
            ultraGridColumn54.Header.Caption = "PTTT";
            ultraGridColumn54.Header.VisiblePosition = 15;
            ultraGridColumn55.Header.Caption = "Xã/ Phường";
            ultraGridColumn55.Header.VisiblePosition = 16;
            ultraGridColumn56.Header.Caption = "Quận/ Huyện";
            ultraGridColumn56.Header.VisiblePosition = 17;
            ultraGridColumn57.Header.Caption = "Tỉnh/ TP";
            ultraGridColumn57.Header.VisiblePosition = 18;
            ultraGridColumn58.Header.Caption = "Tên nhận";
            ultraGridColumn58.Header.VisiblePosition = 19;
            ultraGridColumn59.Header.Caption = "Điện thoại";
            ultraGridColumn59.Header.VisiblePosition = 20;
            ultraGridColumn60.Header.Caption = "Địa chỉ";
            ultraGridColumn60.Header.VisiblePosition = 21;
            ultraGridColumn61.Header.Caption = "Dịch vụ";
            ultraGridColumn61.Header.VisiblePosition = 22;
            ultraGridColumn62.Header.Caption = "Ghi chú";
            ultraGridColumn62.Header.VisiblePosition = 23;
            ultraGridColumn63.Header.Caption = "Btá phát";
            ultraGridColumn63.Header.VisiblePosition = 24;
            ultraGridColumn64.Header.Caption = "Trạng thái";
            ultraGridColumn64.Header.VisiblePosition = 25;
            ultraGridColumn65.Header.Caption = "Người nhận";
            ultraGridColumn65.Header.VisiblePosition = 26;
            ultraGridColumn66.Header.Caption = "Ngày nhận";
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn67.Header.Caption = "Giờ nhận";
            ultraGridColumn67.Header.VisiblePosition = 27;
            ultraGridColumn68.Header.Caption = "Tổng thời gian";
            ultraGridColumn68.Header.VisiblePosition = 28;
            ultraGridColumn69.Header.Caption = "Ngày nhập kho";
            ultraGridColumn69.Header.VisiblePosition = 29;
            ultraGridColumn70.Header.Caption = "Giờ nhập kho";
            ultraGridColumn70.Header.VisiblePosition = 30;
            ultraGridColumn71.Header.Caption = "Người nhập kho";
            ultraGridColumn71.Header.VisiblePosition = 31;
            ultraGridColumn72.Header.Caption = "Btá.Xác nhận";
            ultraGridColumn72.Header.VisiblePosition = 32;
            ultraGridColumn73.Header.Caption = "Tình trạng thanh toán";
            ultraGridColumn73.Header.VisiblePosition = 33;
            ultraGridColumn74.Header.Caption = "Thù lao BC phát";
            ultraGridColumn74.Header.VisiblePosition = 12;
            ultraGridColumn74.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn74.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn74.PromptChar = ' ';
            ultraGridColumn75.Header.Caption = "Tổng cước";
            ultraGridColumn75.Header.VisiblePosition = 10;
            ultraGridColumn75.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn75.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn75.PromptChar = ' ';
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn50,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75});
            this.grthulao_phat_tinh.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.grthulao_phat_tinh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grthulao_phat_tinh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grthulao_phat_tinh.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.Appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.Appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.PromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.PromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.grthulao_phat_tinh.DisplayLayout.GroupByBox.PromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grthulao_phat_tinh.DisplayLayout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_phat_tinh.DisplayLayout.Override.ActiveCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grthulao_phat_tinh.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.grthulao_phat_tinh.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grthulao_phat_tinh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grthulao_phat_tinh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grthulao_phat_tinh.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_phat_tinh.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            this.grthulao_phat_tinh.DisplayLayout.Override.CellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grthulao_phat_tinh.DisplayLayout.Override.CellPadding = 0;
            this.grthulao_phat_tinh.DisplayLayout.Override.GroupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.grthulao_phat_tinh.DisplayLayout.Override.GroupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            this.grthulao_phat_tinh.DisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            this.grthulao_phat_tinh.DisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.grthulao_phat_tinh.DisplayLayout.Override.GroupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.grthulao_phat_tinh.DisplayLayout.Override.HeaderAppearance.TextHAlignAsString = "Left";
            this.grthulao_phat_tinh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.grthulao_phat_tinh.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_phat_tinh.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.grthulao_phat_tinh.DisplayLayout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grthulao_phat_tinh.Location = new System.Drawing.Point(-5, 199);
            this.grthulao_phat_tinh.Margin = new System.Windows.Forms.Padding(4);
            this.grthulao_phat_tinh.Name = "grthulao_phat_tinh";
            this.grthulao_phat_tinh.Size = new System.Drawing.Size(1716, 402);
            this.grthulao_phat_tinh.TabIndex = 235;
            this.grthulao_phat_tinh.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.grthulao_phat_tinh.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grthulao_phat_tinh.Visible = false;

        }
    }
}
