namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac
    {
        private void InitializeComponentPart4()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthoai_nhan");
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngan_hang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tk_nh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chu_khoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_tien_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sdt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_bdau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgia_kthuc");
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sdt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_bdau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgia_kthuc");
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
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn1.Width = 41;
            ultraGridColumn2.Header.Caption = "Số vận đơn";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 120;
            ultraGridColumn3.Header.Caption = "K.Lượng";
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn4.Header.Caption = "Nơi đến";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn5.Header.Caption = "Lý do hoàn";
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn6.Header.Caption = "Mã KH";
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn7.Header.Caption = "Ngày gửi";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn7.Width = 72;
            ultraGridColumn8.Header.Caption = "Địa chỉ";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 200;
            ultraGridColumn9.Header.Caption = "Tên người nhận";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.Header.Caption = "Điện thoại";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.gr_bke_hoan.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gr_bke_hoan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_bke_hoan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bke_hoan.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance130.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance130.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance130.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance130.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bke_hoan.DisplayLayout.GroupByBox.Appearance = appearance130;
            appearance131.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bke_hoan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance131;
            this.gr_bke_hoan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance132.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance132.BackColor2 = System.Drawing.SystemColors.Control;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance132.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bke_hoan.DisplayLayout.GroupByBox.PromptAppearance = appearance132;
            appearance133.BackColor = System.Drawing.SystemColors.Window;
            appearance133.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_bke_hoan.DisplayLayout.Override.ActiveCellAppearance = appearance133;
            appearance134.BackColor = System.Drawing.SystemColors.Highlight;
            appearance134.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_bke_hoan.DisplayLayout.Override.ActiveRowAppearance = appearance134;
            this.gr_bke_hoan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_bke_hoan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance135.BackColor = System.Drawing.SystemColors.Window;
            this.gr_bke_hoan.DisplayLayout.Override.CardAreaAppearance = appearance135;
            appearance136.BorderColor = System.Drawing.Color.Silver;
            appearance136.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_bke_hoan.DisplayLayout.Override.CellAppearance = appearance136;
            this.gr_bke_hoan.DisplayLayout.Override.CellPadding = 0;
            appearance137.BackColor = System.Drawing.SystemColors.Control;
            appearance137.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance137.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance137.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance137.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bke_hoan.DisplayLayout.Override.GroupByRowAppearance = appearance137;
            appearance138.TextHAlignAsString = "Left";
            this.gr_bke_hoan.DisplayLayout.Override.HeaderAppearance = appearance138;
            this.gr_bke_hoan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance139.BackColor = System.Drawing.SystemColors.Window;
            appearance139.BorderColor = System.Drawing.Color.Silver;
            this.gr_bke_hoan.DisplayLayout.Override.RowAppearance = appearance139;
            appearance140.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_bke_hoan.DisplayLayout.Override.TemplateAddRowAppearance = appearance140;
            this.gr_bke_hoan.Location = new System.Drawing.Point(-8, 236);
            this.gr_bke_hoan.Margin = new System.Windows.Forms.Padding(4);
            this.gr_bke_hoan.Name = "gr_bke_hoan";
            this.gr_bke_hoan.Size = new System.Drawing.Size(1360, 366);
            this.gr_bke_hoan.TabIndex = 198;
            this.gr_bke_hoan.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_bke_hoan.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ultraDataSource8.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn36});
            ultraDataSource8.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            ultraDataSource9.Band.Columns.AddRange(new object[] {
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45});
            ultraDataSource9.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_lich_su_goi.DataSource = ultraDataSource9;
            appearance142.BackColor = System.Drawing.SystemColors.Window;
            appearance142.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_lich_su_goi.DisplayLayout.Appearance = appearance142;
            appearance145.TextHAlignAsString = "Center";
            ultraGridColumn11.CellAppearance = appearance145;
            appearance146.TextHAlignAsString = "Center";
            ultraGridColumn11.Header.Appearance = appearance146;
            ultraGridColumn11.Header.Caption = "STT";
            ultraGridColumn11.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn11.Width = 41;
            ultraGridColumn12.Header.Caption = "Mã KH";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Width = 150;
            ultraGridColumn13.Header.Caption = "Tên khách hàng";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 200;
            ultraGridColumn14.Header.Caption = "SĐT nhận";
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn15.Header.Caption = "Người nhận";
            ultraGridColumn15.Header.VisiblePosition = 6;
            ultraGridColumn15.Width = 150;
            ultraGridColumn16.Header.Caption = "Người gọi";
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn16.Width = 150;
            ultraGridColumn17.Header.Caption = "Ngày gọi";
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn17.Width = 100;
            ultraGridColumn18.Header.Caption = "Tgian bắt đầu";
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn18.Width = 120;
            ultraGridColumn19.Header.Caption = "Tgian kết thúc";
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Width = 120;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            this.gr_lich_su_goi.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gr_lich_su_goi.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_lich_su_goi.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lich_su_goi.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance147.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance147.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance147.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance147.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_lich_su_goi.DisplayLayout.GroupByBox.Appearance = appearance147;
            appearance148.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_lich_su_goi.DisplayLayout.GroupByBox.BandLabelAppearance = appearance148;
            this.gr_lich_su_goi.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance149.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance149.BackColor2 = System.Drawing.SystemColors.Control;
            appearance149.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance149.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_lich_su_goi.DisplayLayout.GroupByBox.PromptAppearance = appearance149;
            appearance150.BackColor = System.Drawing.SystemColors.Window;
            appearance150.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_lich_su_goi.DisplayLayout.Override.ActiveCellAppearance = appearance150;
            appearance151.BackColor = System.Drawing.SystemColors.Highlight;
            appearance151.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_lich_su_goi.DisplayLayout.Override.ActiveRowAppearance = appearance151;
            this.gr_lich_su_goi.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_lich_su_goi.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance152.BackColor = System.Drawing.SystemColors.Window;
            this.gr_lich_su_goi.DisplayLayout.Override.CardAreaAppearance = appearance152;
            appearance153.BorderColor = System.Drawing.Color.Silver;
            appearance153.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_lich_su_goi.DisplayLayout.Override.CellAppearance = appearance153;
            this.gr_lich_su_goi.DisplayLayout.Override.CellPadding = 0;
            appearance154.BackColor = System.Drawing.SystemColors.Control;
            appearance154.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance154.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance154.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance154.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_lich_su_goi.DisplayLayout.Override.GroupByRowAppearance = appearance154;
            appearance155.TextHAlignAsString = "Left";
            this.gr_lich_su_goi.DisplayLayout.Override.HeaderAppearance = appearance155;
            this.gr_lich_su_goi.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance156.BackColor = System.Drawing.SystemColors.Window;
            appearance156.BorderColor = System.Drawing.Color.Silver;
            this.gr_lich_su_goi.DisplayLayout.Override.RowAppearance = appearance156;
            appearance157.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_lich_su_goi.DisplayLayout.Override.TemplateAddRowAppearance = appearance157;
            this.gr_lich_su_goi.Location = new System.Drawing.Point(-5, 199);
            this.gr_lich_su_goi.Margin = new System.Windows.Forms.Padding(4);
            this.gr_lich_su_goi.Name = "gr_lich_su_goi";
            this.gr_lich_su_goi.Size = new System.Drawing.Size(1237, 402);
            this.gr_lich_su_goi.TabIndex = 202;
            this.gr_lich_su_goi.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lich_su_goi.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lich_su_goi.Visible = false;
            this.ddl_buu_cuc.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddl_buu_cuc.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance158.BackColor = System.Drawing.SystemColors.Window;
            appearance158.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddl_buu_cuc.DisplayLayout.Appearance = appearance158;
            this.ddl_buu_cuc.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddl_buu_cuc.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance159.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance159.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance159.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance159.BorderColor = System.Drawing.SystemColors.Window;
            this.ddl_buu_cuc.DisplayLayout.GroupByBox.Appearance = appearance159;
            appearance160.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddl_buu_cuc.DisplayLayout.GroupByBox.BandLabelAppearance = appearance160;
            this.ddl_buu_cuc.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance161.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance161.BackColor2 = System.Drawing.SystemColors.Control;
            appearance161.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance161.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddl_buu_cuc.DisplayLayout.GroupByBox.PromptAppearance = appearance161;
            this.ddl_buu_cuc.DisplayLayout.MaxColScrollRegions = 1;
            this.ddl_buu_cuc.DisplayLayout.MaxRowScrollRegions = 1;
            appearance162.BackColor = System.Drawing.SystemColors.Window;
            appearance162.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddl_buu_cuc.DisplayLayout.Override.ActiveCellAppearance = appearance162;
            appearance163.BackColor = System.Drawing.SystemColors.Highlight;
            appearance163.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddl_buu_cuc.DisplayLayout.Override.ActiveRowAppearance = appearance163;
            this.ddl_buu_cuc.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddl_buu_cuc.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance164.BackColor = System.Drawing.SystemColors.Window;
            this.ddl_buu_cuc.DisplayLayout.Override.CardAreaAppearance = appearance164;
            appearance165.BorderColor = System.Drawing.Color.Silver;
            appearance165.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddl_buu_cuc.DisplayLayout.Override.CellAppearance = appearance165;
            this.ddl_buu_cuc.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ddl_buu_cuc.DisplayLayout.Override.CellPadding = 0;
            appearance166.BackColor = System.Drawing.SystemColors.Control;
            appearance166.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance166.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance166.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance166.BorderColor = System.Drawing.SystemColors.Window;
            this.ddl_buu_cuc.DisplayLayout.Override.GroupByRowAppearance = appearance166;
            appearance167.TextHAlignAsString = "Left";
            this.ddl_buu_cuc.DisplayLayout.Override.HeaderAppearance = appearance167;
            this.ddl_buu_cuc.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddl_buu_cuc.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance168.BackColor = System.Drawing.SystemColors.Window;
            appearance168.BorderColor = System.Drawing.Color.Silver;
            this.ddl_buu_cuc.DisplayLayout.Override.RowAppearance = appearance168;
            this.ddl_buu_cuc.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance169.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddl_buu_cuc.DisplayLayout.Override.TemplateAddRowAppearance = appearance169;
            this.ddl_buu_cuc.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddl_buu_cuc.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddl_buu_cuc.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddl_buu_cuc.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddl_buu_cuc.kieu = null;
            this.ddl_buu_cuc.Location = new System.Drawing.Point(713, 97);
            this.ddl_buu_cuc.Margin = new System.Windows.Forms.Padding(4);
            this.ddl_buu_cuc.Name = "ddl_buu_cuc";
            this.ddl_buu_cuc.Size = new System.Drawing.Size(189, 25);
            this.ddl_buu_cuc.TabIndex = 204;
            this.ddl_buu_cuc.ten = "";
            this.ddl_buu_cuc.Visible = false;
            this.ddl_buu_cuc.Leave += new System.EventHandler(this.ddl_buu_cuc_Leave);
            this.lblbuu_cuc.AccessibleDescription = "";
            this.lblbuu_cuc.Location = new System.Drawing.Point(577, 98);
            this.lblbuu_cuc.Margin = new System.Windows.Forms.Padding(4);
            this.lblbuu_cuc.Name = "lblbuu_cuc";
            this.lblbuu_cuc.Size = new System.Drawing.Size(128, 25);
            this.lblbuu_cuc.TabIndex = 203;
            this.lblbuu_cuc.Text = "Bưu cục gốc";
            this.lblbuu_cuc.Visible = false;
            appearance170.ForeColor = System.Drawing.Color.Red;
            this.lbltong.Appearance = appearance170;
            this.lbltong.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltong.Location = new System.Drawing.Point(789, 161);
            this.lbltong.Margin = new System.Windows.Forms.Padding(4);
            this.lbltong.Name = "lbltong";
            this.lbltong.Size = new System.Drawing.Size(563, 33);
            this.lbltong.TabIndex = 205;
            this.lbltong.Text = "Tổng bill: ";
            this.lbltong.Visible = false;
            this.so_hieu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.so_hieu.Location = new System.Drawing.Point(1272, 130);
            this.so_hieu.Margin = new System.Windows.Forms.Padding(4);
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Size = new System.Drawing.Size(175, 26);
            this.so_hieu.TabIndex = 220;
            this.gr_bill_cho_xac_nhan.DataSource = this.ultraDataSource10;
            appearance171.BackColor = System.Drawing.SystemColors.Window;
            appearance171.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Appearance = appearance171;
            appearance172.TextHAlignAsString = "Center";
            ultraGridColumn20.CellAppearance = appearance172;
            appearance173.TextHAlignAsString = "Center";
            ultraGridColumn20.Header.Appearance = appearance173;
            ultraGridColumn20.Header.Caption = "STT";
            ultraGridColumn20.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn20.Width = 41;
            ultraGridColumn21.Header.Caption = "Ngày gửi";
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn21.Width = 72;
            ultraGridColumn22.Header.Caption = "Số vận đơn";
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Width = 120;
            ultraGridColumn23.Header.Caption = "Mã KH";
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Width = 90;
            ultraGridColumn24.Header.Caption = "Phòng";
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn24.Width = 90;
            ultraGridColumn25.Header.Caption = "Loại bp";
            ultraGridColumn25.Header.VisiblePosition = 6;
            ultraGridColumn25.Width = 90;
            ultraGridColumn26.Header.Caption = "T.Lượng";
            ultraGridColumn26.Header.VisiblePosition = 7;
            ultraGridColumn26.PromptChar = ' ';
            ultraGridColumn26.Width = 70;
            ultraGridColumn27.Header.Caption = "Tỉnh";
            ultraGridColumn27.Header.VisiblePosition = 11;
            ultraGridColumn27.Width = 100;
            ultraGridColumn28.Header.Caption = "Tên nhận";
            ultraGridColumn28.Header.VisiblePosition = 12;
            ultraGridColumn29.Header.Caption = "Điện thoại";
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn29.Width = 100;
            ultraGridColumn30.Header.Caption = "Địa chỉ";
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.Width = 250;
            ultraGridColumn31.Header.Caption = "Dịch vụ";
            ultraGridColumn31.Header.VisiblePosition = 15;
            ultraGridColumn31.Width = 80;
            ultraGridColumn32.Header.Caption = "Ghi chú";
            ultraGridColumn32.Header.VisiblePosition = 16;
            ultraGridColumn32.Width = 120;
            ultraGridColumn33.Header.Caption = "BC. gốc";
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn34.Header.Caption = "Tiền cod";
            ultraGridColumn34.Header.VisiblePosition = 8;
            ultraGridColumn34.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn34.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn34.Width = 70;
            ultraGridColumn35.Header.Caption = "Tiền cước";
            ultraGridColumn35.Header.VisiblePosition = 9;
            ultraGridColumn35.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn35.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn35.Width = 70;
            ultraGridColumn36.Header.Caption = "PTTT";
            ultraGridColumn36.Header.VisiblePosition = 10;
            ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn36});
            this.gr_bill_cho_xac_nhan.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.gr_bill_cho_xac_nhan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_bill_cho_xac_nhan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bill_cho_xac_nhan.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance174.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance174.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance174.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance174.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bill_cho_xac_nhan.DisplayLayout.GroupByBox.Appearance = appearance174;
            appearance175.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bill_cho_xac_nhan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance175;
            this.gr_bill_cho_xac_nhan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance176.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance176.BackColor2 = System.Drawing.SystemColors.Control;
            appearance176.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance176.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bill_cho_xac_nhan.DisplayLayout.GroupByBox.PromptAppearance = appearance176;
            appearance177.BackColor = System.Drawing.SystemColors.Window;
            appearance177.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.ActiveCellAppearance = appearance177;
            appearance178.BackColor = System.Drawing.SystemColors.Highlight;
            appearance178.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.ActiveRowAppearance = appearance178;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance179.BackColor = System.Drawing.SystemColors.Window;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.CardAreaAppearance = appearance179;
            appearance180.BorderColor = System.Drawing.Color.Silver;
            appearance180.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.CellAppearance = appearance180;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.CellPadding = 0;
            appearance181.BackColor = System.Drawing.SystemColors.Control;
            appearance181.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance181.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance181.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance181.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.GroupByRowAppearance = appearance181;
            appearance182.TextHAlignAsString = "Left";
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.HeaderAppearance = appearance182;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance183.BackColor = System.Drawing.SystemColors.Window;
            appearance183.BorderColor = System.Drawing.Color.Silver;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.RowAppearance = appearance183;
            appearance184.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_bill_cho_xac_nhan.DisplayLayout.Override.TemplateAddRowAppearance = appearance184;
            this.gr_bill_cho_xac_nhan.Location = new System.Drawing.Point(-5, 201);
            this.gr_bill_cho_xac_nhan.Margin = new System.Windows.Forms.Padding(4);
            this.gr_bill_cho_xac_nhan.Name = "gr_bill_cho_xac_nhan";
            this.gr_bill_cho_xac_nhan.Size = new System.Drawing.Size(1360, 400);
            this.gr_bill_cho_xac_nhan.TabIndex = 221;
            this.gr_bill_cho_xac_nhan.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_bill_cho_xac_nhan.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bill_cho_xac_nhan.Visible = false;
        }
    }
}
