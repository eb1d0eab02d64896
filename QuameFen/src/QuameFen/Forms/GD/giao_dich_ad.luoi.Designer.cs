namespace QuameFen.Forms.GD
{
	using System;
	using Cthuvien;


	public partial class giao_dich_ad : fnhap
	{
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(giao_dich_ad));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong", -1, "dr_phong");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_chinh");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_bs");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("p_phi");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt", -1, "dr_ttoan");
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_qd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ng_nhan");
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ng_phat");
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ch_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dvi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dvi_htai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_ctu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id_ctu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bang_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_phat_bs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("c_k");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu_qd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_hx");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("knoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tien_hd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_cod_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_ct_dtac");
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook8 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance303 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance304 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();

            // 
            // gr_lke
            // 

            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 28;
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "";
            ultraGridColumn17.CellAppearance = appearance13;
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "";
            ultraGridColumn17.Header.Appearance = appearance14;
            resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn5.Header");
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Width = 80;
            ultraGridColumn17.ForceApplyResources = "Header";
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "";
            ultraGridColumn18.Header.Appearance = appearance15;
            resources.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn6.Header");
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn18.Width = 80;
            ultraGridColumn18.ForceApplyResources = "Header";
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "";
            ultraGridColumn19.Header.Appearance = appearance16;
            resources.ApplyResources(ultraGridColumn19.Header, "ultraGridColumn7.Header");
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn19.Width = 35;
            ultraGridColumn19.ForceApplyResources = "Header";
            ultraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn20.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "";
            ultraGridColumn20.CellAppearance = appearance17;
            ultraGridColumn20.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn20.EditorComponent = this.dr_kh;
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "";
            ultraGridColumn20.Header.Appearance = appearance18;
            resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn8.Header");
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn20.Width = 50;
            ultraGridColumn20.ForceApplyResources = "Header";
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "";
            ultraGridColumn21.Header.Appearance = appearance19;
            resources.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn9.Header");
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.IgnoreMultiCellOperation = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn21.Width = 50;
            ultraGridColumn21.ForceApplyResources = "Header";
            ultraGridColumn22.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "";
            ultraGridColumn22.Header.Appearance = appearance20;
            resources.ApplyResources(ultraGridColumn22.Header, "ultraGridColumn10.Header");
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn22.Width = 42;
            ultraGridColumn22.ForceApplyResources = "Header";
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn23.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridColumn23.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "";
            ultraGridColumn23.CellAppearance = appearance21;
            ultraGridColumn23.EditorComponent = this.dr_ten_nhan;
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "";
            ultraGridColumn23.Header.Appearance = appearance24;
            resources.ApplyResources(ultraGridColumn23.Header, "ultraGridColumn11.Header");
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn23.Width = 50;
            ultraGridColumn23.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn24.Header, "ultraGridColumn12.Header");
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn24.Width = 50;
            ultraGridColumn24.ForceApplyResources = "Header";
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn25.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridColumn25.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(appearance25, "appearance25");
            appearance25.ForceApplyResources = "";
            ultraGridColumn25.CellAppearance = appearance25;
            ultraGridColumn25.EditorComponent = this.dr_dchi_ct;
            resources.ApplyResources(appearance27, "appearance27");
            appearance27.ForceApplyResources = "";
            ultraGridColumn25.Header.Appearance = appearance27;
            resources.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn13.Header");
            ultraGridColumn25.Header.VisiblePosition = 9;
            ultraGridColumn25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn25.Width = 72;
            ultraGridColumn25.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn26.Header, "ultraGridColumn14.Header");
            ultraGridColumn26.Header.VisiblePosition = 10;
            ultraGridColumn26.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn26.Width = 34;
            ultraGridColumn26.ForceApplyResources = "Header";
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(appearance29, "appearance29");
            appearance29.ForceApplyResources = "";
            ultraGridColumn27.CellAppearance = appearance29;
            resources.ApplyResources(ultraGridColumn27.Header, "ultraGridColumn15.Header");
            ultraGridColumn27.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn27.Header.VisiblePosition = 11;
            ultraGridColumn27.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            resources.ApplyResources(ultraGridColumn27, "ultraGridColumn15");
            ultraGridColumn27.PromptChar = ' ';
            ultraGridColumn27.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn27.Width = 36;
            ultraGridColumn27.ForceApplyResources = "Header|";
            ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(appearance30, "appearance30");
            appearance30.ForceApplyResources = "";
            ultraGridColumn28.CellAppearance = appearance30;
            resources.ApplyResources(appearance31, "appearance31");
            appearance31.ForceApplyResources = "";
            ultraGridColumn28.Header.Appearance = appearance31;
            resources.ApplyResources(ultraGridColumn28.Header, "ultraGridColumn16.Header");
            ultraGridColumn28.Header.VisiblePosition = 12;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn28.Width = 35;
            ultraGridColumn28.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn29.Header, "ultraGridColumn17.Header");
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn29.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            resources.ApplyResources(ultraGridColumn29, "ultraGridColumn17");
            ultraGridColumn29.PromptChar = ' ';
            ultraGridColumn29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn29.Width = 43;
            ultraGridColumn29.ForceApplyResources = "Header|";
            ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            resources.ApplyResources(appearance32, "appearance32");
            appearance32.ForceApplyResources = "";
            ultraGridColumn30.CellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance33, "appearance33");
            appearance33.ForceApplyResources = "";
            ultraGridColumn30.FilterCellAppearance = appearance33;
            resources.ApplyResources(ultraGridColumn30, "ultraGridColumn18");
            resources.ApplyResources(appearance34, "appearance34");
            appearance34.ForceApplyResources = "";
            ultraGridColumn30.Header.Appearance = appearance34;
            resources.ApplyResources(ultraGridColumn30.Header, "ultraGridColumn18.Header");
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn30.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn30.Width = 56;
            ultraGridColumn30.ForceApplyResources = "|Header";
            ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            resources.ApplyResources(appearance35, "appearance35");
            appearance35.ForceApplyResources = "";
            ultraGridColumn31.CellAppearance = appearance35;
            resources.ApplyResources(appearance36, "appearance36");
            appearance36.ForceApplyResources = "";
            ultraGridColumn31.CellButtonAppearance = appearance36;
            resources.ApplyResources(ultraGridColumn31, "ultraGridColumn19");
            resources.ApplyResources(appearance37, "appearance37");
            appearance37.ForceApplyResources = "";
            ultraGridColumn31.Header.Appearance = appearance37;
            resources.ApplyResources(ultraGridColumn31.Header, "ultraGridColumn19.Header");
            ultraGridColumn31.Header.VisiblePosition = 15;
            ultraGridColumn31.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn31.Width = 61;
            ultraGridColumn31.ForceApplyResources = "|Header";
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(appearance38, "appearance38");
            appearance38.ForceApplyResources = "";
            ultraGridColumn32.CellAppearance = appearance38;
            resources.ApplyResources(appearance39, "appearance39");
            appearance39.ForceApplyResources = "";
            ultraGridColumn32.CellButtonAppearance = appearance39;
            resources.ApplyResources(ultraGridColumn32, "ultraGridColumn20");
            resources.ApplyResources(appearance40, "appearance40");
            appearance40.ForceApplyResources = "";
            ultraGridColumn32.Header.Appearance = appearance40;
            resources.ApplyResources(ultraGridColumn32.Header, "ultraGridColumn20.Header");
            ultraGridColumn32.Header.VisiblePosition = 16;
            ultraGridColumn32.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn32.Width = 45;
            ultraGridColumn32.ForceApplyResources = "|Header";
            ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            resources.ApplyResources(appearance41, "appearance41");
            appearance41.ForceApplyResources = "";
            ultraGridColumn33.CellAppearance = appearance41;
            resources.ApplyResources(appearance42, "appearance42");
            appearance42.ForceApplyResources = "";
            ultraGridColumn33.CellButtonAppearance = appearance42;
            resources.ApplyResources(ultraGridColumn33, "ultraGridColumn21");
            resources.ApplyResources(appearance55, "appearance55");
            appearance55.ForceApplyResources = "";
            ultraGridColumn33.Header.Appearance = appearance55;
            resources.ApplyResources(ultraGridColumn33.Header, "ultraGridColumn21.Header");
            ultraGridColumn33.Header.VisiblePosition = 17;
            ultraGridColumn33.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn33.Width = 44;
            ultraGridColumn33.ForceApplyResources = "|Header";
            resources.ApplyResources(appearance108, "appearance108");
            appearance108.ForceApplyResources = "";
            ultraGridColumn34.CellAppearance = appearance108;
            resources.ApplyResources(ultraGridColumn34, "ultraGridColumn22");
            resources.ApplyResources(appearance109, "appearance109");
            appearance109.ForceApplyResources = "";
            ultraGridColumn34.Header.Appearance = appearance109;
            resources.ApplyResources(ultraGridColumn34.Header, "ultraGridColumn22.Header");
            ultraGridColumn34.Header.VisiblePosition = 18;
            ultraGridColumn34.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn34.Width = 40;
            ultraGridColumn34.ForceApplyResources = "|Header";
            resources.ApplyResources(appearance110, "appearance110");
            appearance110.ForceApplyResources = "";
            ultraGridColumn35.CellAppearance = appearance110;
            resources.ApplyResources(ultraGridColumn35, "ultraGridColumn23");
            resources.ApplyResources(appearance111, "appearance111");
            appearance111.ForceApplyResources = "";
            ultraGridColumn35.Header.Appearance = appearance111;
            resources.ApplyResources(ultraGridColumn35.Header, "ultraGridColumn23.Header");
            ultraGridColumn35.Header.VisiblePosition = 19;
            ultraGridColumn35.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn35.Width = 57;
            ultraGridColumn35.ForceApplyResources = "|Header";
            resources.ApplyResources(appearance112, "appearance112");
            appearance112.ForceApplyResources = "";
            ultraGridColumn36.Header.Appearance = appearance112;
            resources.ApplyResources(ultraGridColumn36.Header, "ultraGridColumn24.Header");
            ultraGridColumn36.Header.VisiblePosition = 20;
            ultraGridColumn36.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn36.Width = 61;
            ultraGridColumn36.ForceApplyResources = "Header";
            resources.ApplyResources(appearance113, "appearance113");
            appearance113.ForceApplyResources = "";
            ultraGridColumn37.CellAppearance = appearance113;
            resources.ApplyResources(ultraGridColumn37.Header, "ultraGridColumn25.Header");
            ultraGridColumn37.Header.VisiblePosition = 21;
            ultraGridColumn37.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn37.Width = 32;
            ultraGridColumn37.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn38.Header, "ultraGridColumn26.Header");
            ultraGridColumn38.Header.VisiblePosition = 22;
            ultraGridColumn38.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            resources.ApplyResources(ultraGridColumn38, "ultraGridColumn26");
            ultraGridColumn38.PromptChar = ' ';
            ultraGridColumn38.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn38.Width = 40;
            ultraGridColumn38.ForceApplyResources = "Header|";
            ultraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn39.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            resources.ApplyResources(appearance114.FontData, "appearance114.FontData");
            resources.ApplyResources(appearance114, "appearance114");
            appearance114.ForceApplyResources = "FontData|";
            ultraGridColumn39.CellAppearance = appearance114;
            ultraGridColumn39.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn39.EditorComponent = this.dr_nvgn;
            resources.ApplyResources(ultraGridColumn39.Header, "ultraGridColumn27.Header");
            ultraGridColumn39.Header.VisiblePosition = 23;
            ultraGridColumn39.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn39.Width = 50;
            ultraGridColumn39.ForceApplyResources = "Header";
            resources.ApplyResources(appearance118.FontData, "appearance118.FontData");
            resources.ApplyResources(appearance118, "appearance118");
            appearance118.ForceApplyResources = "FontData|";
            ultraGridColumn40.CellAppearance = appearance118;
            ultraGridColumn40.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(ultraGridColumn40.Header, "ultraGridColumn28.Header");
            ultraGridColumn40.Header.VisiblePosition = 24;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn40.Width = 42;
            ultraGridColumn40.ForceApplyResources = "Header";
            ultraGridColumn41.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn41.Header.VisiblePosition = 30;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn42.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn42.Header.VisiblePosition = 25;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn43.Header.VisiblePosition = 26;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn44.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            resources.ApplyResources(ultraGridColumn44.Header, "ultraGridColumn32.Header");
            ultraGridColumn44.Header.VisiblePosition = 27;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn44.Width = 30;
            ultraGridColumn44.ForceApplyResources = "Header";
            ultraGridColumn45.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn45.Header.VisiblePosition = 28;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn46.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn46.Header.VisiblePosition = 29;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn47.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn47.Header.VisiblePosition = 31;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn48.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn48.Header.VisiblePosition = 32;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn48.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn49.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn49.Header.VisiblePosition = 33;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            resources.ApplyResources(ultraGridColumn50.Header, "ultraGridColumn38.Header");
            ultraGridColumn50.Header.VisiblePosition = 34;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn50.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn50.Width = 50;
            ultraGridColumn50.ForceApplyResources = "Header";
            ultraGridColumn51.Header.VisiblePosition = 36;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn51.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn52.Header.VisiblePosition = 35;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn52.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn53.Header.VisiblePosition = 37;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn53.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn54.Header.VisiblePosition = 38;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn54.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn55.Header.VisiblePosition = 39;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn55.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn56.Header.VisiblePosition = 40;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn56.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn57.Header.VisiblePosition = 41;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn57.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn58.Header.VisiblePosition = 42;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn58.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn59.Header.VisiblePosition = 43;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn59.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn60.Header.VisiblePosition = 44;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn60.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn61.Header.VisiblePosition = 45;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn61.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn62.Header.VisiblePosition = 46;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn62.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn63.Header.VisiblePosition = 47;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn63.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridBand8.Columns.AddRange(new object[] {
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
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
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
            ultraGridColumn63});
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.gr_lke.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_lke.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance93.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance93.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance93.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance93, "appearance93");
            resources.ApplyResources(appearance93.FontData, "appearance93.FontData");
            appearance93.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.GroupByBox.Appearance = appearance93;
            appearance94.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance94, "appearance94");
            resources.ApplyResources(appearance94.FontData, "appearance94.FontData");
            appearance94.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.GroupByBox.BandLabelAppearance = appearance94;
            this.gr_lke.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance95.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance95.BackColor2 = System.Drawing.SystemColors.Control;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance95.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance95, "appearance95");
            resources.ApplyResources(appearance95.FontData, "appearance95.FontData");
            appearance95.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.GroupByBox.PromptAppearance = appearance95;
            this.gr_lke.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            appearance96.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance96, "appearance96");
            resources.ApplyResources(appearance96.FontData, "appearance96.FontData");
            appearance96.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.ActiveCellAppearance = appearance96;
            appearance97.BackColor = System.Drawing.SystemColors.Highlight;
            appearance97.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance97, "appearance97");
            resources.ApplyResources(appearance97.FontData, "appearance97.FontData");
            appearance97.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance97;
            this.gr_lke.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_lke.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance100.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance100, "appearance100");
            resources.ApplyResources(appearance100.FontData, "appearance100.FontData");
            appearance100.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.CardAreaAppearance = appearance100;
            appearance102.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance102, "appearance102");
            appearance102.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance102.FontData, "appearance102.FontData");
            appearance102.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.CellAppearance = appearance102;
            this.gr_lke.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_lke.DisplayLayout.Override.CellPadding = 0;
            appearance160.BackColor = System.Drawing.SystemColors.Control;
            appearance160.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance160.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance160.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance160.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance160, "appearance160");
            resources.ApplyResources(appearance160.FontData, "appearance160.FontData");
            appearance160.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.GroupByRowAppearance = appearance160;
            resources.ApplyResources(appearance161, "appearance161");
            resources.ApplyResources(appearance161.FontData, "appearance161.FontData");
            appearance161.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.HeaderAppearance = appearance161;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_lke.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance162.BackColor = System.Drawing.SystemColors.Window;
            appearance162.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance162, "appearance162");
            resources.ApplyResources(appearance162.FontData, "appearance162.FontData");
            appearance162.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.RowAppearance = appearance162;
            this.gr_lke.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_lke.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance163.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance163, "appearance163");
            resources.ApplyResources(appearance163.FontData, "appearance163.FontData");
            appearance163.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.TemplateAddRowAppearance = appearance163;
            scrollBarLook8.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            this.gr_lke.DisplayLayout.ScrollBarLook = scrollBarLook8;
            this.gr_lke.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_lke.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.TabStop = false;
            this.gr_lke.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.AfterCellActivate += new System.EventHandler(this.gr_lke_AfterCellActivate);
            this.gr_lke.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gr_lke_InitializeLayout);
            this.gr_lke.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gr_lke_BeforeCellActivate);
            this.gr_lke.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.gr_lke_BeforeCellDeactivate);
            this.gr_lke.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.gr_lke_BeforeRowsDeleted);
            this.gr_lke.BeforePerformAction += new Infragistics.Win.UltraWinGrid.BeforeUltraGridPerformActionEventHandler(this.gr_lke_BeforePerformAction);
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
            this.gr_lke.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.gr_lke_MouseEnterElement);
            this.gr_lke.Click += new System.EventHandler(this.gr_lke_Click);
            this.gr_lke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_lke_KeyDown);
            this.gr_lke.Leave += new System.EventHandler(this.gr_lke_Leave);
            // 
            // thong_tin_chung
            // 
            resources.ApplyResources(this.thong_tin_chung, "thong_tin_chung");
            this.thong_tin_chung.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.thong_tin_chung.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tong_cuoc,
            this.tong_cuoc_dv,
            this.tong_ppnl,
            this.tong_vat,
            this.tong_dthu});
            this.thong_tin_chung.Name = "thong_tin_chung";
            // 
            // tong_cuoc
            // 
            resources.ApplyResources(this.tong_cuoc, "tong_cuoc");
            this.tong_cuoc.Name = "tong_cuoc";
            this.tong_cuoc.Click += new System.EventHandler(this.tong_cuoc_Click);
            // 
            // tong_cuoc_dv
            // 
            resources.ApplyResources(this.tong_cuoc_dv, "tong_cuoc_dv");
            this.tong_cuoc_dv.Name = "tong_cuoc_dv";
            // 
            // tong_ppnl
            // 
            resources.ApplyResources(this.tong_ppnl, "tong_ppnl");
            this.tong_ppnl.Name = "tong_ppnl";
            // 
            // tong_vat
            // 
            resources.ApplyResources(this.tong_vat, "tong_vat");
            this.tong_vat.Name = "tong_vat";
            // 
            // tong_dthu
            // 
            resources.ApplyResources(this.tong_dthu, "tong_dthu");
            this.tong_dthu.Name = "tong_dthu";
            // 
            // btn_ngay_bke
            // 
            resources.ApplyResources(this.btn_ngay_bke, "btn_ngay_bke");
            this.btn_ngay_bke.Name = "btn_ngay_bke";
            this.btn_ngay_bke.UseVisualStyleBackColor = true;
            this.btn_ngay_bke.Click += new System.EventHandler(this.btn_ngay_bke_Click);
            // 
            // cod
            // 
            resources.ApplyResources(this.cod, "cod");
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            resources.ApplyResources(appearance22, "appearance22");
            appearance22.ForceApplyResources = "FontData|";
            this.cod.Appearance = appearance22;
            this.cod.Name = "cod";
            this.cod.CheckedChanged += new System.EventHandler(this.cod_CheckedChanged);
            // 
            // btn_excel
            // 
            resources.ApplyResources(this.btn_excel, "btn_excel");
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.UseVisualStyleBackColor = true;
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // btn_xoa_bill
            // 
            resources.ApplyResources(this.btn_xoa_bill, "btn_xoa_bill");
            this.btn_xoa_bill.Name = "btn_xoa_bill";
            this.btn_xoa_bill.UseVisualStyleBackColor = true;
            this.btn_xoa_bill.Click += new System.EventHandler(this.btn_xoa_bill_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // btnchon
            // 
            resources.ApplyResources(this.btnchon, "btnchon");
            appearance303.Image = resources.GetObject("appearance303.Image");
            appearance303.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance303.ImageVAlign = Infragistics.Win.VAlign.Middle;
            resources.ApplyResources(appearance303, "appearance303");
            resources.ApplyResources(appearance303.FontData, "appearance303.FontData");
            appearance303.ForceApplyResources = "FontData|";
            this.btnchon.Appearance = appearance303;
            this.btnchon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance304.Image = resources.GetObject("appearance304.Image");
            resources.ApplyResources(appearance304, "appearance304");
            resources.ApplyResources(appearance304.FontData, "appearance304.FontData");
            appearance304.ForceApplyResources = "FontData|";
            this.btnchon.HotTrackAppearance = appearance304;
            this.btnchon.ImageSize = new System.Drawing.Size(14, 12);
            this.btnchon.ImageTransparentColor = System.Drawing.Color.White;
            this.btnchon.Name = "btnchon";
            this.btnchon.ShowOutline = false;
            this.btnchon.Click += new System.EventHandler(this.btnchon_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // lbl_den
            // 
            resources.ApplyResources(this.lbl_den, "lbl_den");
            this.lbl_den.Name = "lbl_den";
            // 
            // btn_bstt
            // 
            resources.ApplyResources(this.btn_bstt, "btn_bstt");
            this.btn_bstt.Name = "btn_bstt";
            this.btn_bstt.UseVisualStyleBackColor = true;
            this.btn_bstt.Click += new System.EventHandler(this.btn_bstt_Click);
            // 
            // chk_ngay
            // 
            resources.ApplyResources(this.chk_ngay, "chk_ngay");
            resources.ApplyResources(appearance80.FontData, "appearance80.FontData");
            resources.ApplyResources(appearance80, "appearance80");
            appearance80.ForceApplyResources = "FontData|";
            this.chk_ngay.Appearance = appearance80;
            this.chk_ngay.Name = "chk_ngay";
            // 
            // so_in
            // 
            resources.ApplyResources(this.so_in, "so_in");
            this.so_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.so_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem7.DataValue = "1";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = "2";
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            valueListItem9.DataValue = "3";
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.ForceApplyResources = "";
            valueListItem10.DataValue = "4";
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem10.ForceApplyResources = "";
            this.so_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
            this.so_in.kieu = null;
            this.so_in.Name = "so_in";
            this.so_in.ten = "";
            // 
            // mau_in
            // 
            resources.ApplyResources(this.mau_in, "mau_in");
            this.mau_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.mau_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem5.DataValue = "0";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = "1";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            this.mau_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.mau_in.kieu = null;
            this.mau_in.Name = "mau_in";
            this.mau_in.ten = "";
            this.mau_in.ValueChanged += new System.EventHandler(this.mau_in_ValueChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.chk_ngay);
            this.panel1.Controls.Add(this.btn_excel);
            this.panel1.Controls.Add(this.so_in);
            this.panel1.Controls.Add(this.btn_ngay_bke);
            this.panel1.Controls.Add(this.btn_xoa_bill);
            this.panel1.Controls.Add(this.btnchon);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.btn_mau);
            this.panel1.Controls.Add(this.mau_in);
            this.panel1.Controls.Add(this.btn_in_nhieu);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.btn_bstt);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.btn_nhap_file);
            this.panel1.Controls.Add(this.btn_in);
        }
	}
}
