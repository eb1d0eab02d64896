namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac
    {
        private void InitializeComponentPart6()
        {
            Infragistics.Win.Appearance appearance253 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance254 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance255 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance256 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance257 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance258 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance259 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance260 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance261 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance262 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance263 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn722 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance264 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance265 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn723 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn724 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn725 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn726 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn727 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn728 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn729 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngan_hang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn730 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tk_nh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn731 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chu_khoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn732 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn733 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn734 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn735 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn736 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn737 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn738 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_tien_thu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn739 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn740 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_tuyen_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn741 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xa_phuong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn742 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn743 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn744 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn745 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn746 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn747 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn748 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn749 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn750 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn751 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn752 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn753 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn754 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn755 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn756 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn757 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn758 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn759 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_toan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn760 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
            Infragistics.Win.Appearance appearance266 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance267 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance268 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance269 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance270 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance271 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance272 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance273 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance274 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance275 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance276 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn701 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn702 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn703 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn704 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn705 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn706 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn707 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn708 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngan_hang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn709 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tk_nh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn710 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chu_khoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn711 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn712 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn713 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn714 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn715 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn716 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn717 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_tien_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn718 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn719 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_tuyen_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn720 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xa_phuong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn721 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn722 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn723 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn724 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn725 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn726 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn727 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn728 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn729 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn730 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn731 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn732 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn733 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn734 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn735 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn736 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn737 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn738 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn739 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.Appearance appearance277 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn761 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance278 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance279 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn762 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn763 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn764 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn765 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn766 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn767 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn768 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn769 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn770 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_tuyen_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn771 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thu_lao_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn772 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_tien_thu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn773 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn774 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xa_phuong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn775 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn776 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn777 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn778 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn779 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn780 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn781 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn782 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn783 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn784 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn785 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn786 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn787 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn788 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn789 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn790 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn791 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn792 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_toan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn793 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.Appearance appearance280 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance281 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance282 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance283 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance284 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance285 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance286 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance287 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance288 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance289 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance290 = new Infragistics.Win.Appearance();

            appearance253.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill.DisplayLayout.GroupByBox.BandLabelAppearance = appearance253;
            this.gr_tt_bill.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance254.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance254.BackColor2 = System.Drawing.SystemColors.Control;
            appearance254.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance254.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill.DisplayLayout.GroupByBox.PromptAppearance = appearance254;
            appearance255.BackColor = System.Drawing.SystemColors.Window;
            appearance255.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_bill.DisplayLayout.Override.ActiveCellAppearance = appearance255;
            appearance256.BackColor = System.Drawing.SystemColors.Highlight;
            appearance256.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_bill.DisplayLayout.Override.ActiveRowAppearance = appearance256;
            this.gr_tt_bill.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_bill.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance257.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill.DisplayLayout.Override.CardAreaAppearance = appearance257;
            appearance258.BorderColor = System.Drawing.Color.Silver;
            appearance258.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_bill.DisplayLayout.Override.CellAppearance = appearance258;
            this.gr_tt_bill.DisplayLayout.Override.CellPadding = 0;
            appearance259.BackColor = System.Drawing.SystemColors.Control;
            appearance259.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance259.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance259.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance259.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill.DisplayLayout.Override.GroupByRowAppearance = appearance259;
            appearance260.TextHAlignAsString = "Left";
            this.gr_tt_bill.DisplayLayout.Override.HeaderAppearance = appearance260;
            this.gr_tt_bill.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance261.BackColor = System.Drawing.SystemColors.Window;
            appearance261.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_bill.DisplayLayout.Override.RowAppearance = appearance261;
            appearance262.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_bill.DisplayLayout.Override.TemplateAddRowAppearance = appearance262;
            this.gr_tt_bill.Location = new System.Drawing.Point(-5, 199);
            this.gr_tt_bill.Margin = new System.Windows.Forms.Padding(4);
            this.gr_tt_bill.Name = "gr_tt_bill";
            this.gr_tt_bill.Size = new System.Drawing.Size(1705, 402);
            this.gr_tt_bill.TabIndex = 229;
            this.gr_tt_bill.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill.Visible = false;
            
            this.gr_cn_pb.DataSource = this.ultraDataSource12;
            appearance263.BackColor = System.Drawing.SystemColors.Window;
            appearance263.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_cn_pb.DisplayLayout.Appearance = appearance263;
            appearance264.TextHAlignAsString = "Center";
            ultraGridColumn722.CellAppearance = appearance264;
            appearance265.TextHAlignAsString = "Center";
            ultraGridColumn722.Header.Appearance = appearance265;
            ultraGridColumn722.Header.Caption = "STT";
            ultraGridColumn722.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn722.Header.VisiblePosition = 0;
            ultraGridColumn722.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn722.Width = 41;
            ultraGridColumn723.Header.Caption = "Đ.vị gốc";
            ultraGridColumn723.Header.VisiblePosition = 1;
            ultraGridColumn724.Header.Caption = "BC cuối";
            ultraGridColumn724.Header.VisiblePosition = 2;
            ultraGridColumn725.Header.Caption = "Ngày gửi";
            ultraGridColumn725.Header.VisiblePosition = 3;
            ultraGridColumn726.Header.Caption = "Số Bill";
            ultraGridColumn726.Header.VisiblePosition = 4;
            ultraGridColumn727.Header.Caption = "Nghiệp vụ";
            ultraGridColumn727.Header.VisiblePosition = 5;
            ultraGridColumn728.Header.Caption = "Mã KH";
            ultraGridColumn728.Header.VisiblePosition = 6;
            ultraGridColumn729.Header.Caption = "Ngân hàng";
            ultraGridColumn729.Header.VisiblePosition = 7;
            ultraGridColumn730.Header.Caption = "TK ngân hàng";
            ultraGridColumn730.Header.VisiblePosition = 8;
            ultraGridColumn731.Header.Caption = "Chủ khoản";
            ultraGridColumn731.Header.VisiblePosition = 9;
            ultraGridColumn732.Header.Caption = "Phòng";
            ultraGridColumn732.Header.VisiblePosition = 10;
            ultraGridColumn733.Header.Caption = "Trọng lượng";
            ultraGridColumn733.Header.VisiblePosition = 11;
            ultraGridColumn733.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn733.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn733.PromptChar = ' ';
            ultraGridColumn734.Header.Caption = "Tiền COD";
            ultraGridColumn734.Header.VisiblePosition = 12;
            ultraGridColumn734.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn734.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn734.PromptChar = ' ';
            ultraGridColumn735.Header.Caption = "Cước";
            ultraGridColumn735.Header.VisiblePosition = 13;
            ultraGridColumn735.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn735.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn735.PromptChar = ' ';
            ultraGridColumn736.Header.Caption = "VAT";
            ultraGridColumn736.Header.VisiblePosition = 14;
            ultraGridColumn736.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn736.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn736.PromptChar = ' ';
            ultraGridColumn737.Header.Caption = "Tổng cước";
            ultraGridColumn737.Header.VisiblePosition = 15;
            ultraGridColumn737.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn737.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn737.PromptChar = ' ';
            ultraGridColumn738.Header.Caption = "Cước thu tuyến phát";
            ultraGridColumn738.Header.VisiblePosition = 16;
            ultraGridColumn738.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn738.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn738.PromptChar = ' ';
            ultraGridColumn739.Header.Caption = "PTTT";
            ultraGridColumn739.Header.VisiblePosition = 17;
            ultraGridColumn740.Header.Caption = "Cước thu tuyến nhận";
            ultraGridColumn740.Header.VisiblePosition = 18;
            ultraGridColumn740.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn740.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn740.PromptChar = ' ';
            ultraGridColumn741.Header.Caption = "Xã/ Phường";
            ultraGridColumn741.Header.VisiblePosition = 19;
            ultraGridColumn742.Header.Caption = "Quận/ Huyện";
            ultraGridColumn742.Header.VisiblePosition = 20;
            ultraGridColumn743.Header.Caption = "Tỉnh/ TP";
            ultraGridColumn743.Header.VisiblePosition = 21;
            ultraGridColumn744.Header.Caption = "Tên nhận";
            ultraGridColumn744.Header.VisiblePosition = 23;
            ultraGridColumn745.Header.Caption = "Điện thoại";
            ultraGridColumn745.Header.VisiblePosition = 24;
            ultraGridColumn746.Header.Caption = "Địa chỉ";
            ultraGridColumn746.Header.VisiblePosition = 25;
            ultraGridColumn747.Header.Caption = "Dịch vụ";
            ultraGridColumn747.Header.VisiblePosition = 26;
            ultraGridColumn748.Header.Caption = "Ghi chú";
            ultraGridColumn748.Header.VisiblePosition = 27;
            ultraGridColumn749.Header.Caption = "Btá phát";
            ultraGridColumn749.Header.VisiblePosition = 28;
            ultraGridColumn750.Header.Caption = "Trạng thái";
            ultraGridColumn750.Header.VisiblePosition = 29;
            ultraGridColumn751.Header.Caption = "Người nhận";
            ultraGridColumn751.Header.VisiblePosition = 30;
            ultraGridColumn752.Header.Caption = "Ngày nhận";
            ultraGridColumn752.Header.VisiblePosition = 31;
            ultraGridColumn753.Header.Caption = "Giờ nhận";
            ultraGridColumn753.Header.VisiblePosition = 32;
            ultraGridColumn754.Header.Caption = "Tổng thời gian";
            ultraGridColumn754.Header.VisiblePosition = 33;
            ultraGridColumn755.Header.Caption = "Ngày nhập kho";
            ultraGridColumn755.Header.VisiblePosition = 34;
            ultraGridColumn756.Header.Caption = "Giờ nhập kho";
            ultraGridColumn756.Header.VisiblePosition = 35;
            ultraGridColumn757.Header.Caption = "Người nhập kho";
            ultraGridColumn757.Header.VisiblePosition = 36;
            ultraGridColumn758.Header.Caption = "Btá.Xác nhận";
            ultraGridColumn758.Header.VisiblePosition = 37;
            ultraGridColumn759.Header.Caption = "Tình trạng thanh toán";
            ultraGridColumn759.Header.VisiblePosition = 38;
            ultraGridColumn760.Header.Caption = "H/X";
            ultraGridColumn760.Header.VisiblePosition = 22;
            ultraGridColumn760.Width = 50;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn722,
            ultraGridColumn723,
            ultraGridColumn724,
            ultraGridColumn725,
            ultraGridColumn726,
            ultraGridColumn727,
            ultraGridColumn728,
            ultraGridColumn729,
            ultraGridColumn730,
            ultraGridColumn731,
            ultraGridColumn732,
            ultraGridColumn733,
            ultraGridColumn734,
            ultraGridColumn735,
            ultraGridColumn736,
            ultraGridColumn737,
            ultraGridColumn738,
            ultraGridColumn739,
            ultraGridColumn740,
            ultraGridColumn741,
            ultraGridColumn742,
            ultraGridColumn743,
            ultraGridColumn744,
            ultraGridColumn745,
            ultraGridColumn746,
            ultraGridColumn747,
            ultraGridColumn748,
            ultraGridColumn749,
            ultraGridColumn750,
            ultraGridColumn751,
            ultraGridColumn752,
            ultraGridColumn753,
            ultraGridColumn754,
            ultraGridColumn755,
            ultraGridColumn756,
            ultraGridColumn757,
            ultraGridColumn758,
            ultraGridColumn759,
            ultraGridColumn760});
            this.gr_cn_pb.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.gr_cn_pb.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_cn_pb.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_cn_pb.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance266.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance266.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance266.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance266.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_cn_pb.DisplayLayout.GroupByBox.Appearance = appearance266;
            appearance267.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_cn_pb.DisplayLayout.GroupByBox.BandLabelAppearance = appearance267;
            this.gr_cn_pb.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance268.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance268.BackColor2 = System.Drawing.SystemColors.Control;
            appearance268.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance268.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_cn_pb.DisplayLayout.GroupByBox.PromptAppearance = appearance268;
            appearance269.BackColor = System.Drawing.SystemColors.Window;
            appearance269.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_cn_pb.DisplayLayout.Override.ActiveCellAppearance = appearance269;
            appearance270.BackColor = System.Drawing.SystemColors.Highlight;
            appearance270.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_cn_pb.DisplayLayout.Override.ActiveRowAppearance = appearance270;
            this.gr_cn_pb.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_cn_pb.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance271.BackColor = System.Drawing.SystemColors.Window;
            this.gr_cn_pb.DisplayLayout.Override.CardAreaAppearance = appearance271;
            appearance272.BorderColor = System.Drawing.Color.Silver;
            appearance272.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_cn_pb.DisplayLayout.Override.CellAppearance = appearance272;
            this.gr_cn_pb.DisplayLayout.Override.CellPadding = 0;
            appearance273.BackColor = System.Drawing.SystemColors.Control;
            appearance273.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance273.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance273.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance273.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_cn_pb.DisplayLayout.Override.GroupByRowAppearance = appearance273;
            appearance274.TextHAlignAsString = "Left";
            this.gr_cn_pb.DisplayLayout.Override.HeaderAppearance = appearance274;
            this.gr_cn_pb.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance275.BackColor = System.Drawing.SystemColors.Window;
            appearance275.BorderColor = System.Drawing.Color.Silver;
            this.gr_cn_pb.DisplayLayout.Override.RowAppearance = appearance275;
            appearance276.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_cn_pb.DisplayLayout.Override.TemplateAddRowAppearance = appearance276;
            this.gr_cn_pb.Location = new System.Drawing.Point(-5, 201);
            this.gr_cn_pb.Margin = new System.Windows.Forms.Padding(4);
            this.gr_cn_pb.Name = "gr_cn_pb";
            this.gr_cn_pb.Size = new System.Drawing.Size(1716, 400);
            this.gr_cn_pb.TabIndex = 230;
            this.gr_cn_pb.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_cn_pb.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_cn_pb.Visible = false;
            
            this.ultraDataSource12.Band.Columns.AddRange(new object[] {
            ultraDataColumn701,
            ultraDataColumn702,
            ultraDataColumn703,
            ultraDataColumn704,
            ultraDataColumn705,
            ultraDataColumn706,
            ultraDataColumn707,
            ultraDataColumn708,
            ultraDataColumn709,
            ultraDataColumn710,
            ultraDataColumn711,
            ultraDataColumn712,
            ultraDataColumn713,
            ultraDataColumn714,
            ultraDataColumn715,
            ultraDataColumn716,
            ultraDataColumn717,
            ultraDataColumn718,
            ultraDataColumn719,
            ultraDataColumn720,
            ultraDataColumn721,
            ultraDataColumn722,
            ultraDataColumn723,
            ultraDataColumn724,
            ultraDataColumn725,
            ultraDataColumn726,
            ultraDataColumn727,
            ultraDataColumn728,
            ultraDataColumn729,
            ultraDataColumn730,
            ultraDataColumn731,
            ultraDataColumn732,
            ultraDataColumn733,
            ultraDataColumn734,
            ultraDataColumn735,
            ultraDataColumn736,
            ultraDataColumn737,
            ultraDataColumn738,
            ultraDataColumn739});
            this.ultraDataSource12.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.grthulao_phat.DataSource = this.ultraDataSource13;
            appearance277.BackColor = System.Drawing.SystemColors.Window;
            appearance277.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grthulao_phat.DisplayLayout.Appearance = appearance277;
            appearance278.TextHAlignAsString = "Center";
            ultraGridColumn761.CellAppearance = appearance278;
            appearance279.TextHAlignAsString = "Center";
            ultraGridColumn761.Header.Appearance = appearance279;
            ultraGridColumn761.Header.Caption = "STT";
            ultraGridColumn761.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn761.Header.VisiblePosition = 0;
            ultraGridColumn761.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn761.Width = 41;
            ultraGridColumn762.Header.Caption = "Đ.vị gốc";
            ultraGridColumn762.Header.VisiblePosition = 1;
            ultraGridColumn763.Header.Caption = "BC cuối";
            ultraGridColumn763.Header.VisiblePosition = 2;
            ultraGridColumn764.Header.Caption = "Ngày gửi";
            ultraGridColumn764.Header.VisiblePosition = 3;
            ultraGridColumn765.Header.Caption = "Số Bill";
            ultraGridColumn765.Header.VisiblePosition = 5;
            ultraGridColumn766.Header.Caption = "Trọng lượng";
            ultraGridColumn766.Header.VisiblePosition = 6;
            ultraGridColumn766.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn766.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn766.PromptChar = ' ';
            ultraGridColumn767.Header.Caption = "COD thu đly phá";
            ultraGridColumn767.Header.VisiblePosition = 7;
            ultraGridColumn767.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn767.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn767.PromptChar = ' ';
            ultraGridColumn768.Header.Caption = "Cước";
            ultraGridColumn768.Header.VisiblePosition = 8;
            ultraGridColumn768.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn768.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn768.PromptChar = ' ';
            ultraGridColumn769.Header.Caption = "VAT";
            ultraGridColumn769.Header.VisiblePosition = 9;
            ultraGridColumn769.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn769.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn769.PromptChar = ' ';
            ultraGridColumn770.Header.Caption = "Cước thu từ đl phát";
            ultraGridColumn770.Header.VisiblePosition = 11;
            ultraGridColumn770.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn770.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn770.PromptChar = ' ';
            ultraGridColumn771.Header.Caption = "Thù phát trả tỉnh";
            ultraGridColumn771.Header.VisiblePosition = 12;
            ultraGridColumn771.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn771.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn771.PromptChar = ' ';
            ultraGridColumn772.Header.Caption = "Số tiền thu tuyến phát";
            ultraGridColumn772.Header.VisiblePosition = 13;
            ultraGridColumn772.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn772.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn772.PromptChar = ' ';
            ultraGridColumn773.Header.Caption = "PTTT";
            ultraGridColumn773.Header.VisiblePosition = 14;
            ultraGridColumn774.Header.Caption = "Xã/ Phường";
            ultraGridColumn774.Header.VisiblePosition = 15;
            ultraGridColumn775.Header.Caption = "Quận/ Huyện";
            ultraGridColumn775.Header.VisiblePosition = 16;
            ultraGridColumn776.Header.Caption = "Tỉnh/ TP";
            ultraGridColumn776.Header.VisiblePosition = 17;
            ultraGridColumn777.Header.Caption = "Tên nhận";
            ultraGridColumn777.Header.VisiblePosition = 18;
            ultraGridColumn778.Header.Caption = "Điện thoại";
            ultraGridColumn778.Header.VisiblePosition = 19;
            ultraGridColumn779.Header.Caption = "Địa chỉ";
            ultraGridColumn779.Header.VisiblePosition = 20;
            ultraGridColumn780.Header.Caption = "Dịch vụ";
            ultraGridColumn780.Header.VisiblePosition = 21;
            ultraGridColumn781.Header.Caption = "Ghi chú";
            ultraGridColumn781.Header.VisiblePosition = 22;
            ultraGridColumn782.Header.Caption = "Btá phát";
            ultraGridColumn782.Header.VisiblePosition = 23;
            ultraGridColumn783.Header.Caption = "Trạng thái";
            ultraGridColumn783.Header.VisiblePosition = 24;
            ultraGridColumn784.Header.Caption = "Người nhận";
            ultraGridColumn784.Header.VisiblePosition = 25;
            ultraGridColumn785.Header.Caption = "Ngày nhận";
            ultraGridColumn785.Header.VisiblePosition = 4;
            ultraGridColumn786.Header.Caption = "Giờ nhận";
            ultraGridColumn786.Header.VisiblePosition = 26;
            ultraGridColumn787.Header.Caption = "Tổng thời gian";
            ultraGridColumn787.Header.VisiblePosition = 27;
            ultraGridColumn788.Header.Caption = "Ngày nhập kho";
            ultraGridColumn788.Header.VisiblePosition = 28;
            ultraGridColumn789.Header.Caption = "Giờ nhập kho";
            ultraGridColumn789.Header.VisiblePosition = 29;
            ultraGridColumn790.Header.Caption = "Người nhập kho";
            ultraGridColumn790.Header.VisiblePosition = 30;
            ultraGridColumn791.Header.Caption = "Btá.Xác nhận";
            ultraGridColumn791.Header.VisiblePosition = 31;
            ultraGridColumn792.Header.Caption = "Tình trạng thanh toán";
            ultraGridColumn792.Header.VisiblePosition = 32;
            ultraGridColumn793.Header.Caption = "Tổng cước";
            ultraGridColumn793.Header.VisiblePosition = 10;
            ultraGridColumn793.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn793.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn793.PromptChar = ' ';
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn761,
            ultraGridColumn762,
            ultraGridColumn763,
            ultraGridColumn764,
            ultraGridColumn765,
            ultraGridColumn766,
            ultraGridColumn767,
            ultraGridColumn768,
            ultraGridColumn769,
            ultraGridColumn770,
            ultraGridColumn771,
            ultraGridColumn772,
            ultraGridColumn773,
            ultraGridColumn774,
            ultraGridColumn775,
            ultraGridColumn776,
            ultraGridColumn777,
            ultraGridColumn778,
            ultraGridColumn779,
            ultraGridColumn780,
            ultraGridColumn781,
            ultraGridColumn782,
            ultraGridColumn783,
            ultraGridColumn784,
            ultraGridColumn785,
            ultraGridColumn786,
            ultraGridColumn787,
            ultraGridColumn788,
            ultraGridColumn789,
            ultraGridColumn790,
            ultraGridColumn791,
            ultraGridColumn792,
            ultraGridColumn793});
            this.grthulao_phat.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.grthulao_phat.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grthulao_phat.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grthulao_phat.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance280.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance280.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance280.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance280.BorderColor = System.Drawing.SystemColors.Window;
            this.grthulao_phat.DisplayLayout.GroupByBox.Appearance = appearance280;
            appearance281.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grthulao_phat.DisplayLayout.GroupByBox.BandLabelAppearance = appearance281;
            this.grthulao_phat.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance282.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance282.BackColor2 = System.Drawing.SystemColors.Control;
            appearance282.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance282.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grthulao_phat.DisplayLayout.GroupByBox.PromptAppearance = appearance282;
            appearance283.BackColor = System.Drawing.SystemColors.Window;
            appearance283.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grthulao_phat.DisplayLayout.Override.ActiveCellAppearance = appearance283;
            appearance284.BackColor = System.Drawing.SystemColors.Highlight;
            appearance284.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grthulao_phat.DisplayLayout.Override.ActiveRowAppearance = appearance284;
            this.grthulao_phat.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grthulao_phat.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance285.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_phat.DisplayLayout.Override.CardAreaAppearance = appearance285;
            appearance286.BorderColor = System.Drawing.Color.Silver;
            appearance286.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grthulao_phat.DisplayLayout.Override.CellAppearance = appearance286;
            this.grthulao_phat.DisplayLayout.Override.CellPadding = 0;
            appearance287.BackColor = System.Drawing.SystemColors.Control;
            appearance287.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance287.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance287.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance287.BorderColor = System.Drawing.SystemColors.Window;
            this.grthulao_phat.DisplayLayout.Override.GroupByRowAppearance = appearance287;
            appearance288.TextHAlignAsString = "Left";
            this.grthulao_phat.DisplayLayout.Override.HeaderAppearance = appearance288;
            this.grthulao_phat.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance289.BackColor = System.Drawing.SystemColors.Window;
            appearance289.BorderColor = System.Drawing.Color.Silver;
            this.grthulao_phat.DisplayLayout.Override.RowAppearance = appearance289;
            appearance290.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grthulao_phat.DisplayLayout.Override.TemplateAddRowAppearance = appearance290;
            this.grthulao_phat.Location = new System.Drawing.Point(3, 199);
            this.grthulao_phat.Margin = new System.Windows.Forms.Padding(4);
            this.grthulao_phat.Name = "grthulao_phat";
            this.grthulao_phat.Size = new System.Drawing.Size(1708, 402);
            this.grthulao_phat.TabIndex = 231;
            this.grthulao_phat.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.grthulao_phat.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grthulao_phat.Visible = false;
            
        }
    }
}
