using System;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : Cthuvien.fnhap
    {
        /// <summary>
        /// Lays out four hidden report grids stacked in one area, plus a hidden mail button.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_thu_tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_thu_tien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_phat_bs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ppnl");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn174.Header).VisiblePosition = 0;
            ultraGridColumn174.Width = 30;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn175.Header).Caption = "Ngày gửi";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn175.Header).VisiblePosition = 1;
            ultraGridColumn175.Width = 71;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn176.Header).Caption = "Mã KH";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn176.Header).VisiblePosition = 2;
            ultraGridColumn176.Width = 70;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn177.Header).Caption = "Số bill";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn177.Header).VisiblePosition = 3;
            ultraGridColumn177.Width = 81;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn178.Header).Caption = "Bill đối tác";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn178.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn179.Header).Caption = "Nơi đến";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn179.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn180.Header).Caption = "Địa chỉ";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn180.Header).VisiblePosition = 6;
            ultraGridColumn180.Width = 400;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn181.Header).Caption = "Người nhận";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn181.Header).VisiblePosition = 7;
            ultraGridColumn181.Width = 80;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn182.Header).Caption = "Giờ nhận";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn182.Header).VisiblePosition = 8;
            ultraGridColumn182.Width = 50;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn183.Header).Caption = "Ngày nhận";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn183.Header).VisiblePosition = 9;
            ultraGridColumn183.Width = 80;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn184.Header).Caption = "Ghi chú báo phát";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn184.Header).VisiblePosition = 10;
            ultraGridColumn184.Width = 200;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184});
            this.gr_dtac_ctiet.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.gr_dtac_ctiet.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_dtac_ctiet.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_dtac_ctiet.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance55.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance55.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_dtac_ctiet.DisplayLayout.GroupByBox.Appearance = appearance55;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_dtac_ctiet.DisplayLayout.GroupByBox.BandLabelAppearance = appearance56;
            this.gr_dtac_ctiet.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance57.BackColor2 = System.Drawing.SystemColors.Control;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_dtac_ctiet.DisplayLayout.GroupByBox.PromptAppearance = appearance57;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_dtac_ctiet.DisplayLayout.Override.ActiveCellAppearance = appearance58;
            appearance59.BackColor = System.Drawing.SystemColors.Highlight;
            appearance59.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_dtac_ctiet.DisplayLayout.Override.ActiveRowAppearance = appearance59;
            this.gr_dtac_ctiet.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_dtac_ctiet.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            this.gr_dtac_ctiet.DisplayLayout.Override.CardAreaAppearance = appearance60;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            appearance61.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_dtac_ctiet.DisplayLayout.Override.CellAppearance = appearance61;
            this.gr_dtac_ctiet.DisplayLayout.Override.CellPadding = 0;
            appearance62.BackColor = System.Drawing.SystemColors.Control;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_dtac_ctiet.DisplayLayout.Override.GroupByRowAppearance = appearance62;
            appearance63.TextHAlignAsString = "Left";
            this.gr_dtac_ctiet.DisplayLayout.Override.HeaderAppearance = appearance63;
            this.gr_dtac_ctiet.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            this.gr_dtac_ctiet.DisplayLayout.Override.RowAppearance = appearance64;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_dtac_ctiet.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
            this.gr_dtac_ctiet.Location = new System.Drawing.Point(11, 160);
            this.gr_dtac_ctiet.Margin = new System.Windows.Forms.Padding(4);
            this.gr_dtac_ctiet.Name = "gr_dtac_ctiet";
            this.gr_dtac_ctiet.Size = new System.Drawing.Size(1629, 551);
            this.gr_dtac_ctiet.TabIndex = 189;
            this.gr_dtac_ctiet.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_dtac_ctiet.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_dtac_ctiet.Visible = false;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(811, 118);
            this.ultraButton3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(93, 34);
            this.ultraButton3.TabIndex = 190;
            this.ultraButton3.Text = "Gửi mail";
            this.ultraButton3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.ultraButton3.Visible = false;
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // gr_tt_hdon
            // 
            this.ultraDataSource7.Band.Columns.AddRange(new object[] {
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
            this.ultraDataSource7.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_tt_hdon.DataSource = this.ultraDataSource7;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_hdon.DisplayLayout.Appearance = appearance66;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn185.Header).VisiblePosition = 0;
            ultraGridColumn185.Width = 30;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn186.Header).VisiblePosition = 1;
            ultraGridColumn186.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn187.Header).Caption = "Mã KH";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn187.Header).VisiblePosition = 2;
            ultraGridColumn187.Width = 70;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn188.Header).VisiblePosition = 3;
            ultraGridColumn188.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn189.Header).Caption = "Số hóa đơn";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn189.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn190.Header).Caption = "Ngày phát hành";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn190.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn191.Header).Caption = "Ngày thu tiền";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn191.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn192.Header).Caption = "Cước";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn192.Header).VisiblePosition = 7;
            ultraGridColumn192.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn192.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn192.PromptChar = ' ';
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn193.Header).Caption = "VAT";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn193.Header).VisiblePosition = 8;
            ultraGridColumn193.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn193.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn193.PromptChar = ' ';
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn194.Header).Caption = "Tổng cước";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn194.Header).VisiblePosition = 9;
            ultraGridColumn194.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn194.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn194.PromptChar = ' ';
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn195.Header).Caption = "Phương thức T.Toán";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn195.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn196.Header).Caption = "Nội dung";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn196.Header).VisiblePosition = 11;
            ultraGridColumn196.Width = 200;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn197.Header).Caption = "Người lập";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn197.Header).VisiblePosition = 12;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197});
            this.gr_tt_hdon.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.gr_tt_hdon.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_tt_hdon.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_hdon.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance67.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_hdon.DisplayLayout.GroupByBox.Appearance = appearance67;
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_hdon.DisplayLayout.GroupByBox.BandLabelAppearance = appearance68;
            this.gr_tt_hdon.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance69.BackColor2 = System.Drawing.SystemColors.Control;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_hdon.DisplayLayout.GroupByBox.PromptAppearance = appearance69;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_hdon.DisplayLayout.Override.ActiveCellAppearance = appearance70;
            appearance71.BackColor = System.Drawing.SystemColors.Highlight;
            appearance71.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_hdon.DisplayLayout.Override.ActiveRowAppearance = appearance71;
            this.gr_tt_hdon.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_hdon.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_hdon.DisplayLayout.Override.CardAreaAppearance = appearance72;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_hdon.DisplayLayout.Override.CellAppearance = appearance73;
            this.gr_tt_hdon.DisplayLayout.Override.CellPadding = 0;
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_hdon.DisplayLayout.Override.GroupByRowAppearance = appearance74;
            appearance75.TextHAlignAsString = "Left";
            this.gr_tt_hdon.DisplayLayout.Override.HeaderAppearance = appearance75;
            this.gr_tt_hdon.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_hdon.DisplayLayout.Override.RowAppearance = appearance76;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_hdon.DisplayLayout.Override.TemplateAddRowAppearance = appearance77;
            this.gr_tt_hdon.Location = new System.Drawing.Point(15, 160);
            this.gr_tt_hdon.Margin = new System.Windows.Forms.Padding(4);
            this.gr_tt_hdon.Name = "gr_tt_hdon";
            this.gr_tt_hdon.Size = new System.Drawing.Size(1693, 551);
            this.gr_tt_hdon.TabIndex = 191;
            this.gr_tt_hdon.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_hdon.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_hdon.Visible = false;
            // 
            // gr_bc_thu_chi
            // 
            this.ultraDataSource8.Band.Columns.AddRange(new object[] {
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46,
            ultraDataColumn47,
            ultraDataColumn48});
            this.ultraDataSource8.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_bc_thu_chi.DataSource = this.ultraDataSource8;
            appearance78.BackColor = System.Drawing.SystemColors.Window;
            appearance78.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_bc_thu_chi.DisplayLayout.Appearance = appearance78;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn198.Header).Caption = "STT";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn198.Header).VisiblePosition = 0;
            ultraGridColumn198.Width = 30;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn199.Header).Caption = "Ngày";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn199.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn200.Header).Caption = "Mã thanh toán";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn200.Header).VisiblePosition = 2;
            ultraGridColumn200.Width = 120;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn201.Header).Caption = "Loại thanh toán";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn201.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn202.Header).Caption = "Loại tiền";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn202.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn203.Header).Caption = "Số ct";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn203.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn204.Header).Caption = "Tổng tiền";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn204.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn205.Header).Caption = "Mã N.tệ";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn205.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn206.Header).Caption = "Nội dung";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn206.Header).VisiblePosition = 8;
            ultraGridColumn206.Width = 200;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn207.Header).Caption = "Người lập";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn207.Header).VisiblePosition = 9;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207});
            this.gr_bc_thu_chi.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.gr_bc_thu_chi.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_bc_thu_chi.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bc_thu_chi.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance79.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance79.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance79.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bc_thu_chi.DisplayLayout.GroupByBox.Appearance = appearance79;
            appearance80.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bc_thu_chi.DisplayLayout.GroupByBox.BandLabelAppearance = appearance80;
            this.gr_bc_thu_chi.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance81.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance81.BackColor2 = System.Drawing.SystemColors.Control;
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance81.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bc_thu_chi.DisplayLayout.GroupByBox.PromptAppearance = appearance81;
            appearance82.BackColor = System.Drawing.SystemColors.Window;
            appearance82.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_bc_thu_chi.DisplayLayout.Override.ActiveCellAppearance = appearance82;
            appearance83.BackColor = System.Drawing.SystemColors.Highlight;
            appearance83.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_bc_thu_chi.DisplayLayout.Override.ActiveRowAppearance = appearance83;
            this.gr_bc_thu_chi.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_bc_thu_chi.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            this.gr_bc_thu_chi.DisplayLayout.Override.CardAreaAppearance = appearance84;
            appearance85.BorderColor = System.Drawing.Color.Silver;
            appearance85.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_bc_thu_chi.DisplayLayout.Override.CellAppearance = appearance85;
            this.gr_bc_thu_chi.DisplayLayout.Override.CellPadding = 0;
            appearance86.BackColor = System.Drawing.SystemColors.Control;
            appearance86.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance86.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance86.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bc_thu_chi.DisplayLayout.Override.GroupByRowAppearance = appearance86;
            appearance87.TextHAlignAsString = "Left";
            this.gr_bc_thu_chi.DisplayLayout.Override.HeaderAppearance = appearance87;
            this.gr_bc_thu_chi.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            appearance88.BorderColor = System.Drawing.Color.Silver;
            this.gr_bc_thu_chi.DisplayLayout.Override.RowAppearance = appearance88;
            appearance89.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_bc_thu_chi.DisplayLayout.Override.TemplateAddRowAppearance = appearance89;
            this.gr_bc_thu_chi.Location = new System.Drawing.Point(13, 160);
            this.gr_bc_thu_chi.Margin = new System.Windows.Forms.Padding(4);
            this.gr_bc_thu_chi.Name = "gr_bc_thu_chi";
            this.gr_bc_thu_chi.Size = new System.Drawing.Size(1517, 551);
            this.gr_bc_thu_chi.TabIndex = 192;
            this.gr_bc_thu_chi.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_bc_thu_chi.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bc_thu_chi.Visible = false;
            // 
            // gr_dthu_dtac
            // 
            this.gr_dthu_dtac.DataSource = this.ultraDataSource12;
            appearance90.BackColor = System.Drawing.SystemColors.Window;
            appearance90.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_dthu_dtac.DisplayLayout.Appearance = appearance90;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn208.Header).Caption = "STT";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn208.Header).VisiblePosition = 0;
            ultraGridColumn208.Width = 30;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn209.Header).Caption = "Ngày";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn209.Header).VisiblePosition = 1;
            ultraGridColumn209.Width = 80;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn210.Header).Caption = "Số bill";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn210.Header).VisiblePosition = 2;
            ultraGridColumn210.Width = 110;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn211.Header).Caption = "Bill Đ.tác";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn211.Header).VisiblePosition = 3;
            ultraGridColumn211.Width = 110;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn212.Header).Caption = "Đối tác";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn212.Header).VisiblePosition = 4;
            ultraGridColumn212.Width = 110;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn213.Header).Caption = "Mã KH";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn213.Header).VisiblePosition = 5;
            ultraGridColumn213.Width = 100;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn214.Header).Caption = "Phòng";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn214.Header).VisiblePosition = 6;
            ultraGridColumn214.Width = 150;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn215.Header).Caption = "Tên nhận";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn215.Header).VisiblePosition = 7;
            ultraGridColumn215.Width = 150;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn216.Header).Caption = "Tỉnh";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn216.Header).VisiblePosition = 8;
            ultraGridColumn216.Width = 120;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn217.Header).Caption = "H/X";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn217.Header).VisiblePosition = 9;
            ultraGridColumn217.Width = 50;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn218.Header).Caption = "Địa chỉ";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn218.Header).VisiblePosition = 10;
            ultraGridColumn218.Width = 250;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn219.Header).Caption = "K.Lượng";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn219.Header).VisiblePosition = 11;
            ultraGridColumn219.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn219.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn219.PromptChar = ' ';
            ultraGridColumn219.Width = 50;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn220.Header).Caption = "D.vụ";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn220.Header).VisiblePosition = 12;
            ultraGridColumn220.Width = 60;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn221.Header).Caption = "COD";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn221.Header).VisiblePosition = 13;
            ultraGridColumn221.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn221.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn221.PromptChar = ' ';
            ultraGridColumn221.Width = 70;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn222.Header).Caption = "Ghi chú";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn222.Header).VisiblePosition = 14;
            ultraGridColumn222.Width = 200;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn223.Header).Caption = "Cước chính";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn223.Header).VisiblePosition = 15;
            ultraGridColumn223.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn223.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn223.PromptChar = ' ';
            ultraGridColumn223.Width = 80;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn224.Header).Caption = "Cước b.sung";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn224.Header).VisiblePosition = 16;
            ultraGridColumn224.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn224.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn224.PromptChar = ' ';
            ultraGridColumn224.Width = 70;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn225.Header).Caption = "Tổng";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn225.Header).VisiblePosition = 18;
            ultraGridColumn225.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn225.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn225.PromptChar = ' ';
            ultraGridColumn225.Width = 80;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn226.Header).Caption = "PT_TT";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn226.Header).VisiblePosition = 19;
            ultraGridColumn226.Width = 50;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn227.Header).Caption = "PPNL";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn227.Header).VisiblePosition = 17;
            ultraGridColumn227.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn227.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn227.PromptChar = ' ';
            ultraGridColumn227.Width = 50;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227});
            this.gr_dthu_dtac.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.gr_dthu_dtac.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_dthu_dtac.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_dthu_dtac.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance91.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance91.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance91.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_dthu_dtac.DisplayLayout.GroupByBox.Appearance = appearance91;
            appearance92.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_dthu_dtac.DisplayLayout.GroupByBox.BandLabelAppearance = appearance92;
            this.gr_dthu_dtac.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance93.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance93.BackColor2 = System.Drawing.SystemColors.Control;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance93.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_dthu_dtac.DisplayLayout.GroupByBox.PromptAppearance = appearance93;
            appearance94.BackColor = System.Drawing.SystemColors.Window;
            appearance94.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_dthu_dtac.DisplayLayout.Override.ActiveCellAppearance = appearance94;
            appearance95.BackColor = System.Drawing.SystemColors.Highlight;
            appearance95.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_dthu_dtac.DisplayLayout.Override.ActiveRowAppearance = appearance95;
            this.gr_dthu_dtac.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_dthu_dtac.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            this.gr_dthu_dtac.DisplayLayout.Override.CardAreaAppearance = appearance96;
            appearance97.BorderColor = System.Drawing.Color.Silver;
            appearance97.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_dthu_dtac.DisplayLayout.Override.CellAppearance = appearance97;
            this.gr_dthu_dtac.DisplayLayout.Override.CellPadding = 0;
            appearance98.BackColor = System.Drawing.SystemColors.Control;
            appearance98.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance98.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance98.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_dthu_dtac.DisplayLayout.Override.GroupByRowAppearance = appearance98;
            appearance99.TextHAlignAsString = "Left";
            this.gr_dthu_dtac.DisplayLayout.Override.HeaderAppearance = appearance99;
            this.gr_dthu_dtac.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance100.BackColor = System.Drawing.SystemColors.Window;
            appearance100.BorderColor = System.Drawing.Color.Silver;
            this.gr_dthu_dtac.DisplayLayout.Override.RowAppearance = appearance100;
            appearance101.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_dthu_dtac.DisplayLayout.Override.TemplateAddRowAppearance = appearance101;
            this.gr_dthu_dtac.Location = new System.Drawing.Point(9, 159);
            this.gr_dthu_dtac.Margin = new System.Windows.Forms.Padding(4);
            this.gr_dthu_dtac.Name = "gr_dthu_dtac";
            this.gr_dthu_dtac.Size = new System.Drawing.Size(1768, 552);
            this.gr_dthu_dtac.TabIndex = 194;
            this.gr_dthu_dtac.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_dthu_dtac.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_dthu_dtac.Visible = false;

        }
    }
}
