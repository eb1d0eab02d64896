namespace QuameFen.Forms.GD
{
    partial class giao_dich_223
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(giao_dich_223));
            Infragistics.Win.Appearance appearance629 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance630 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance631 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance632 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance633 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance634 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance635 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance636 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance637 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance638 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance639 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_chinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_bs");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("p_phi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_qd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ng_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ng_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ch_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi_htai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bang_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_phat_bs");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("c_k");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu_qd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_hx");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("knoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tien_hd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_cod_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_ct_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_chuyen");
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_ctu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id_ctu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tke");
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_tke");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            // 
            // dr_machuyen
            // 
            appearance629.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance629.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance629.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance629.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance629, "appearance629");
            resources.ApplyResources(appearance629.FontData, "appearance629.FontData");
            appearance629.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.GroupByBox.Appearance = appearance629;
            appearance630.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance630, "appearance630");
            resources.ApplyResources(appearance630.FontData, "appearance630.FontData");
            appearance630.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.GroupByBox.BandLabelAppearance = appearance630;
            this.dr_machuyen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance631.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance631.BackColor2 = System.Drawing.SystemColors.Control;
            appearance631.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance631.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance631, "appearance631");
            resources.ApplyResources(appearance631.FontData, "appearance631.FontData");
            appearance631.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.GroupByBox.PromptAppearance = appearance631;
            this.dr_machuyen.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_machuyen.DisplayLayout.MaxRowScrollRegions = 1;
            appearance632.BackColor = System.Drawing.SystemColors.Window;
            appearance632.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance632, "appearance632");
            resources.ApplyResources(appearance632.FontData, "appearance632.FontData");
            appearance632.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.Override.ActiveCellAppearance = appearance632;
            appearance633.BackColor = System.Drawing.SystemColors.Highlight;
            appearance633.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance633, "appearance633");
            resources.ApplyResources(appearance633.FontData, "appearance633.FontData");
            appearance633.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.Override.ActiveRowAppearance = appearance633;
            this.dr_machuyen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_machuyen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance634.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance634, "appearance634");
            resources.ApplyResources(appearance634.FontData, "appearance634.FontData");
            appearance634.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.Override.CardAreaAppearance = appearance634;
            appearance635.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance635, "appearance635");
            appearance635.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance635.FontData, "appearance635.FontData");
            appearance635.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.Override.CellAppearance = appearance635;
            this.dr_machuyen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dr_machuyen.DisplayLayout.Override.CellPadding = 0;
            appearance636.BackColor = System.Drawing.SystemColors.Control;
            appearance636.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance636.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance636.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance636.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance636, "appearance636");
            resources.ApplyResources(appearance636.FontData, "appearance636.FontData");
            appearance636.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.Override.GroupByRowAppearance = appearance636;
            resources.ApplyResources(appearance637, "appearance637");
            resources.ApplyResources(appearance637.FontData, "appearance637.FontData");
            appearance637.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.Override.HeaderAppearance = appearance637;
            this.dr_machuyen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dr_machuyen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance638.BackColor = System.Drawing.SystemColors.Window;
            appearance638.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance638, "appearance638");
            resources.ApplyResources(appearance638.FontData, "appearance638.FontData");
            appearance638.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.Override.RowAppearance = appearance638;
            this.dr_machuyen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance639.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance639, "appearance639");
            resources.ApplyResources(appearance639.FontData, "appearance639.FontData");
            appearance639.ForceApplyResources = "FontData|";
            this.dr_machuyen.DisplayLayout.Override.TemplateAddRowAppearance = appearance639;
            this.dr_machuyen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dr_machuyen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dr_machuyen.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dr_machuyen.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dr_machuyen.kieu = null;
            this.dr_machuyen.Name = "dr_machuyen";
            this.dr_machuyen.ten = "";
            // 
            // ultraDataSource1
            // 
            ultraDataColumn17.DataType = typeof(double);
            ultraDataColumn18.DataType = typeof(double);
            ultraDataColumn19.DataType = typeof(double);
            ultraDataColumn20.DataType = typeof(double);
            ultraDataColumn21.DataType = typeof(double);
            ultraDataColumn22.DataType = typeof(double);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46,
            ultraDataColumn47,
            ultraDataColumn48,
            ultraDataColumn49,
            ultraDataColumn50,
            ultraDataColumn51});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "so_id",
                        " "})});
            // 
            // cuoc_bs
            // 
            resources.ApplyResources(this.cuoc_bs, "cuoc_bs");
            resources.ApplyResources(appearance143.FontData, "appearance143.FontData");
            resources.ApplyResources(appearance143, "appearance143");
            appearance143.ForceApplyResources = "FontData|";
            this.cuoc_bs.Appearance = appearance143;
            this.cuoc_bs.Name = "cuoc_bs";
            this.cuoc_bs.CheckedChanged += new System.EventHandler(this.cuoc_bs_CheckedChanged);
            // 
            // cuoc_chinh
            // 
            resources.ApplyResources(this.cuoc_chinh, "cuoc_chinh");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.cuoc_chinh.Appearance = appearance1;
            this.cuoc_chinh.Name = "cuoc_chinh";
            this.cuoc_chinh.CheckedChanged += new System.EventHandler(this.cuoc_chinh_CheckedChanged);
            // 
            // tinh
            // 
            resources.ApplyResources(this.tinh, "tinh");
            resources.ApplyResources(appearance122.FontData, "appearance122.FontData");
            resources.ApplyResources(appearance122, "appearance122");
            appearance122.ForceApplyResources = "FontData|";
            this.tinh.Appearance = appearance122;
            this.tinh.Checked = true;
            this.tinh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tinh.Name = "tinh";
            this.tinh.CheckedChanged += new System.EventHandler(this.tinh_CheckedChanged);
            // 
            // kluong
            // 
            resources.ApplyResources(this.kluong, "kluong");
            resources.ApplyResources(appearance90.FontData, "appearance90.FontData");
            resources.ApplyResources(appearance90, "appearance90");
            appearance90.ForceApplyResources = "FontData|";
            this.kluong.Appearance = appearance90;
            this.kluong.Checked = true;
            this.kluong.CheckState = System.Windows.Forms.CheckState.Checked;
            this.kluong.Name = "kluong";
            this.kluong.CheckedChanged += new System.EventHandler(this.kluong_CheckedChanged);
            // 
            // vung_sau
            // 
            resources.ApplyResources(this.vung_sau, "vung_sau");
            resources.ApplyResources(appearance211.FontData, "appearance211.FontData");
            resources.ApplyResources(appearance211, "appearance211");
            appearance211.ForceApplyResources = "FontData|";
            this.vung_sau.Appearance = appearance211;
            this.vung_sau.Checked = true;
            this.vung_sau.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vung_sau.Name = "vung_sau";
            this.vung_sau.CheckedChanged += new System.EventHandler(this.vung_sau_CheckedChanged);
            // 
            // dchi
            // 
            resources.ApplyResources(this.dchi, "dchi");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.dchi.Appearance = appearance4;
            this.dchi.Checked = true;
            this.dchi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dchi.Name = "dchi";
            this.dchi.CheckedChanged += new System.EventHandler(this.dchi_CheckedChanged);
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ma_bcuoc
            // 
            resources.ApplyResources(this.ma_bcuoc, "ma_bcuoc");
            this.ma_bcuoc.DisplayMember = "ten";
            this.ma_bcuoc.FormattingEnabled = true;
            this.ma_bcuoc.Name = "ma_bcuoc";
            this.ma_bcuoc.ValueMember = "ma";
            this.ma_bcuoc.SelectedIndexChanged += new System.EventHandler(this.ma_bcuoc_SelectedIndexChanged);
            this.ma_bcuoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ma_bcuoc_KeyDown);
            // 
            // lbl_tp
            // 
            resources.ApplyResources(this.lbl_tp, "lbl_tp");
            this.lbl_tp.Name = "lbl_tp";
            // 
            // lbl_ct
            // 
            resources.ApplyResources(this.lbl_ct, "lbl_ct");
            this.lbl_ct.Name = "lbl_ct";
            // 
            // btn_nhap_file
            // 
            resources.ApplyResources(this.btn_nhap_file, "btn_nhap_file");
            this.btn_nhap_file.Name = "btn_nhap_file";
            this.btn_nhap_file.UseVisualStyleBackColor = true;
            this.btn_nhap_file.Click += new System.EventHandler(this.btn_nhap_file_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btn_in
            // 
            resources.ApplyResources(this.btn_in, "btn_in");
            this.btn_in.Name = "btn_in";
            this.btn_in.UseVisualStyleBackColor = true;
            this.btn_in.Click += new System.EventHandler(this.btn_in_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // ten_kh
            // 
            resources.ApplyResources(this.ten_kh, "ten_kh");
            resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
            resources.ApplyResources(appearance28, "appearance28");
            appearance28.ForceApplyResources = "FontData|";
            this.ten_kh.Appearance = appearance28;
            this.ten_kh.Name = "ten_kh";
            this.ten_kh.CheckedChanged += new System.EventHandler(this.ten_kh_CheckedChanged);
            // 
            // gr_ctu
            // 
            resources.ApplyResources(this.gr_ctu, "gr_ctu");
            this.gr_ctu.DataSource = this.ultraDataSource2;
            appearance123.BackColor = System.Drawing.SystemColors.Window;
            appearance123.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance123, "appearance123");
            resources.ApplyResources(appearance123.FontData, "appearance123.FontData");
            appearance123.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Appearance = appearance123;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn1.Header");
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn1.Width = 100;
            ultraGridColumn1.ForceApplyResources = "Header";
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.gr_ctu.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_ctu.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_ctu.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance124.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance124.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance124.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance124.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance124, "appearance124");
            resources.ApplyResources(appearance124.FontData, "appearance124.FontData");
            appearance124.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.GroupByBox.Appearance = appearance124;
            appearance125.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance125, "appearance125");
            resources.ApplyResources(appearance125.FontData, "appearance125.FontData");
            appearance125.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.GroupByBox.BandLabelAppearance = appearance125;
            this.gr_ctu.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance126.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance126.BackColor2 = System.Drawing.SystemColors.Control;
            appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance126.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance126, "appearance126");
            resources.ApplyResources(appearance126.FontData, "appearance126.FontData");
            appearance126.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.GroupByBox.PromptAppearance = appearance126;
            this.gr_ctu.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_ctu.DisplayLayout.MaxRowScrollRegions = 1;
            appearance127.BackColor = System.Drawing.SystemColors.Window;
            appearance127.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance127, "appearance127");
            resources.ApplyResources(appearance127.FontData, "appearance127.FontData");
            appearance127.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.ActiveCellAppearance = appearance127;
            appearance128.BackColor = System.Drawing.SystemColors.Highlight;
            appearance128.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance128, "appearance128");
            resources.ApplyResources(appearance128.FontData, "appearance128.FontData");
            appearance128.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.ActiveRowAppearance = appearance128;
            this.gr_ctu.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_ctu.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_ctu.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance129.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance129, "appearance129");
            resources.ApplyResources(appearance129.FontData, "appearance129.FontData");
            appearance129.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.CardAreaAppearance = appearance129;
            appearance130.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance130, "appearance130");
            appearance130.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance130.FontData, "appearance130.FontData");
            appearance130.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.CellAppearance = appearance130;
            this.gr_ctu.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_ctu.DisplayLayout.Override.CellPadding = 0;
            appearance131.BackColor = System.Drawing.SystemColors.Control;
            appearance131.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance131.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance131.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance131.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance131, "appearance131");
            resources.ApplyResources(appearance131.FontData, "appearance131.FontData");
            appearance131.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.GroupByRowAppearance = appearance131;
            resources.ApplyResources(appearance132, "appearance132");
            resources.ApplyResources(appearance132.FontData, "appearance132.FontData");
            appearance132.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.HeaderAppearance = appearance132;
            this.gr_ctu.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_ctu.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance133.BackColor = System.Drawing.SystemColors.Window;
            appearance133.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance133, "appearance133");
            resources.ApplyResources(appearance133.FontData, "appearance133.FontData");
            appearance133.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.RowAppearance = appearance133;
            this.gr_ctu.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_ctu.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_ctu.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance134.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance134, "appearance134");
            resources.ApplyResources(appearance134.FontData, "appearance134.FontData");
            appearance134.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.TemplateAddRowAppearance = appearance134;
            this.gr_ctu.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_ctu.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_ctu.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gr_ctu.Name = "gr_ctu";
            this.gr_ctu.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_ctu.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.gr_ctu_BeforeRowsDeleted);
            this.gr_ctu.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_ctu_ClickCell);
            this.gr_ctu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_ctu_KeyDown);
            // 
            // ultraDataSource2
            // 
            ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn52,
            ultraDataColumn53,
            ultraDataColumn54});
            ultraDataSource2.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // ma_kh
            // 
            resources.ApplyResources(this.ma_kh, "ma_kh");
            resources.ApplyResources(appearance67.FontData, "appearance67.FontData");
            resources.ApplyResources(appearance67, "appearance67");
            appearance67.ForceApplyResources = "FontData|";
            this.ma_kh.Appearance = appearance67;
            this.ma_kh.Checked = true;
            this.ma_kh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.CheckedChanged += new System.EventHandler(this.ma_kh_CheckedChanged);
            // 
            // loai_bp
            // 
            resources.ApplyResources(this.loai_bp, "loai_bp");
            resources.ApplyResources(appearance121.FontData, "appearance121.FontData");
            resources.ApplyResources(appearance121, "appearance121");
            appearance121.ForceApplyResources = "FontData|";
            this.loai_bp.Appearance = appearance121;
            this.loai_bp.Checked = true;
            this.loai_bp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.loai_bp.Name = "loai_bp";
            this.loai_bp.CheckedChanged += new System.EventHandler(this.loai_bp_CheckedChanged);
            // 
            // ngay_nh
            // 
            resources.ApplyResources(this.ngay_nh, "ngay_nh");
            this.ngay_nh.Name = "ngay_nh";
            this.ngay_nh.ValidatingType = typeof(System.DateTime);
            this.ngay_nh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_nh_KeyDown);
            this.ngay_nh.Leave += new System.EventHandler(this.ngay_nh_Leave);
            // 
            // ret_ma_kh
            // 
            resources.ApplyResources(this.ret_ma_kh, "ret_ma_kh");
            this.ret_ma_kh.Name = "ret_ma_kh";
            this.ret_ma_kh.TextChanged += new System.EventHandler(this.ret_ma_kh_TextChanged);
            // 
            // ret_tinh
            // 
            resources.ApplyResources(this.ret_tinh, "ret_tinh");
            this.ret_tinh.Name = "ret_tinh";
            this.ret_tinh.TextChanged += new System.EventHandler(this.ret_tinh_TextChanged);
            // 
            // lbl_cso
            // 
            resources.ApplyResources(this.lbl_cso, "lbl_cso");
            this.lbl_cso.Name = "lbl_cso";
            // 
            // ten_huyen
            // 
            resources.ApplyResources(this.ten_huyen, "ten_huyen");
            this.ten_huyen.Name = "ten_huyen";
            // 
            // dr_kh_cu
            // 
            resources.ApplyResources(this.dr_kh_cu, "dr_kh_cu");
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance43, "appearance43");
            resources.ApplyResources(appearance43.FontData, "appearance43.FontData");
            appearance43.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.Appearance = appearance43;
            this.dr_kh_cu.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dr_kh_cu.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance44, "appearance44");
            resources.ApplyResources(appearance44.FontData, "appearance44.FontData");
            appearance44.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.GroupByBox.Appearance = appearance44;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance45, "appearance45");
            resources.ApplyResources(appearance45.FontData, "appearance45.FontData");
            appearance45.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.GroupByBox.BandLabelAppearance = appearance45;
            this.dr_kh_cu.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance46.BackColor2 = System.Drawing.SystemColors.Control;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance46, "appearance46");
            resources.ApplyResources(appearance46.FontData, "appearance46.FontData");
            appearance46.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
            this.dr_kh_cu.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_kh_cu.DisplayLayout.MaxRowScrollRegions = 1;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance47, "appearance47");
            resources.ApplyResources(appearance47.FontData, "appearance47.FontData");
            appearance47.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.Override.ActiveCellAppearance = appearance47;
            appearance48.BackColor = System.Drawing.SystemColors.Highlight;
            appearance48.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance48, "appearance48");
            resources.ApplyResources(appearance48.FontData, "appearance48.FontData");
            appearance48.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.Override.ActiveRowAppearance = appearance48;
            this.dr_kh_cu.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_kh_cu.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance49, "appearance49");
            resources.ApplyResources(appearance49.FontData, "appearance49.FontData");
            appearance49.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.Override.CardAreaAppearance = appearance49;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance50, "appearance50");
            appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance50.FontData, "appearance50.FontData");
            appearance50.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.Override.CellAppearance = appearance50;
            this.dr_kh_cu.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dr_kh_cu.DisplayLayout.Override.CellPadding = 0;
            appearance51.BackColor = System.Drawing.SystemColors.Control;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance51, "appearance51");
            resources.ApplyResources(appearance51.FontData, "appearance51.FontData");
            appearance51.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.Override.GroupByRowAppearance = appearance51;
            resources.ApplyResources(appearance52, "appearance52");
            resources.ApplyResources(appearance52.FontData, "appearance52.FontData");
            appearance52.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.Override.HeaderAppearance = appearance52;
            this.dr_kh_cu.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dr_kh_cu.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance53, "appearance53");
            resources.ApplyResources(appearance53.FontData, "appearance53.FontData");
            appearance53.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.Override.RowAppearance = appearance53;
            this.dr_kh_cu.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance54, "appearance54");
            resources.ApplyResources(appearance54.FontData, "appearance54.FontData");
            appearance54.ForceApplyResources = "FontData|";
            this.dr_kh_cu.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
            this.dr_kh_cu.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dr_kh_cu.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dr_kh_cu.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dr_kh_cu.DisplayMember = "ma";
            this.dr_kh_cu.Name = "dr_kh_cu";
            this.dr_kh_cu.ValueMember = "ma";
            // 
            // excel_gd
            // 
            this.excel_gd.FileName = "excel_gd";
            resources.ApplyResources(this.excel_gd, "excel_gd");
            // 
            // dr_phong
            // 
            resources.ApplyResources(this.dr_phong, "dr_phong");
            appearance193.BackColor = System.Drawing.SystemColors.Window;
            appearance193.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance193, "appearance193");
            resources.ApplyResources(appearance193.FontData, "appearance193.FontData");
            appearance193.ForceApplyResources = "FontData|";
            this.dr_phong.DisplayLayout.Appearance = appearance193;
            this.dr_phong.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dr_phong.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance194.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance194.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance194.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance194.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance194, "appearance194");
            resources.ApplyResources(appearance194.FontData, "appearance194.FontData");
            appearance194.ForceApplyResources = "FontData|";
            this.dr_phong.DisplayLayout.GroupByBox.Appearance = appearance194;
            appearance195.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance195, "appearance195");
            resources.ApplyResources(appearance195.FontData, "appearance195.FontData");
            appearance195.ForceApplyResources = "FontData|";
            this.dr_phong.DisplayLayout.GroupByBox.BandLabelAppearance = appearance195;
            this.dr_phong.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance196.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance196.BackColor2 = System.Drawing.SystemColors.Control;
            appearance196.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance196.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance196, "appearance196");
            resources.ApplyResources(appearance196.FontData, "appearance196.FontData");
            appearance196.ForceApplyResources = "FontData|";
            this.dr_phong.DisplayLayout.GroupByBox.PromptAppearance = appearance196;
            this.dr_phong.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_phong.DisplayLayout.MaxRowScrollRegions = 1;
            appearance197.BackColor = System.Drawing.SystemColors.Window;
            appearance197.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance197, "appearance197");
            resources.ApplyResources(appearance197.FontData, "appearance197.FontData");
            appearance197.ForceApplyResources = "FontData|";
            this.dr_phong.DisplayLayout.Override.ActiveCellAppearance = appearance197;
            appearance198.BackColor = System.Drawing.SystemColors.Highlight;
            appearance198.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance198, "appearance198");
            resources.ApplyResources(appearance198.FontData, "appearance198.FontData");
            appearance198.ForceApplyResources = "FontData|";
            this.dr_phong.DisplayLayout.Override.ActiveRowAppearance = appearance198;
            this.dr_phong.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_phong.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance199.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance199, "appearance199");
            resources.ApplyResources(appearance199.FontData, "appearance199.FontData");
            appearance199.ForceApplyResources = "FontData|";
            this.dr_phong.DisplayLayout.Override.CardAreaAppearance = appearance199;
            appearance200.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance200, "appearance200");
            appearance200.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance200.FontData, "appearance200.FontData");
            appearance200.ForceApplyResources = "FontData|";
            this.dr_phong.DisplayLayout.Override.CellAppearance = appearance200;
        }
    }
}
