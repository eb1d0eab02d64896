using System.ComponentModel;
using System.Drawing;
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms.GD
{
    public partial class giao_dich_223 : fnhap
    {
        private void InitializeComponentPart4()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(giao_dich_223));
            UltraGridBand ultraGridBand = new UltraGridBand("Band 0", -1);

            Appearance appearance316 = new Appearance();
            appearance316.BackColor = SystemColors.ControlLight;
            componentResourceManager.ApplyResources(appearance316, "appearance316");
            componentResourceManager.ApplyResources(appearance316.FontData, "appearance316.FontData");
            appearance316.ForceApplyResources = "FontData|";
            ten_ctu.DisplayLayout.Override.TemplateAddRowAppearance = appearance316;
            ten_ctu.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ten_ctu.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ten_ctu.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ten_ctu.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            ten_ctu.kieu = null;
            ten_ctu.Name = "ten_ctu";
            ten_ctu.ten = "";
            ten_ctu.KeyDown += ten_ctu_KeyDown;
            ten_ctu.Leave += ten_ctu_Leave;

            componentResourceManager.ApplyResources(dr_dchi, "dr_dchi");
            Appearance appearance68 = new Appearance();
            appearance68.BackColor = SystemColors.Window;
            appearance68.BorderColor = SystemColors.InactiveCaption;
            componentResourceManager.ApplyResources(appearance68, "appearance68");
            componentResourceManager.ApplyResources(appearance68.FontData, "appearance68.FontData");
            appearance68.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.Appearance = appearance68;
            dr_dchi.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            dr_dchi.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            dr_dchi.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            Appearance appearance69 = new Appearance();
            appearance69.BackColor = SystemColors.ActiveBorder;
            appearance69.BackColor2 = SystemColors.ControlDark;
            appearance69.BackGradientStyle = GradientStyle.Vertical;
            appearance69.BorderColor = SystemColors.Window;
            componentResourceManager.ApplyResources(appearance69, "appearance69");
            componentResourceManager.ApplyResources(appearance69.FontData, "appearance69.FontData");
            appearance69.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.GroupByBox.Appearance = appearance69;
            Appearance appearance70 = new Appearance();
            appearance70.ForeColor = SystemColors.GrayText;
            componentResourceManager.ApplyResources(appearance70, "appearance70");
            componentResourceManager.ApplyResources(appearance70.FontData, "appearance70.FontData");
            appearance70.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.GroupByBox.BandLabelAppearance = appearance70;
            dr_dchi.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            Appearance appearance71 = new Appearance();
            appearance71.BackColor = SystemColors.ControlLightLight;
            appearance71.BackColor2 = SystemColors.Control;
            appearance71.BackGradientStyle = GradientStyle.Horizontal;
            appearance71.ForeColor = SystemColors.GrayText;
            componentResourceManager.ApplyResources(appearance71, "appearance71");
            componentResourceManager.ApplyResources(appearance71.FontData, "appearance71.FontData");
            appearance71.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.GroupByBox.PromptAppearance = appearance71;
            dr_dchi.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            dr_dchi.DisplayLayout.MaxColScrollRegions = 1;
            dr_dchi.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance appearance72 = new Appearance();
            appearance72.BackColor = SystemColors.Window;
            appearance72.ForeColor = SystemColors.ControlText;
            componentResourceManager.ApplyResources(appearance72, "appearance72");
            componentResourceManager.ApplyResources(appearance72.FontData, "appearance72.FontData");
            appearance72.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.Override.ActiveCellAppearance = appearance72;
            Appearance appearance73 = new Appearance();
            appearance73.BackColor = SystemColors.Highlight;
            appearance73.ForeColor = SystemColors.HighlightText;
            componentResourceManager.ApplyResources(appearance73, "appearance73");
            componentResourceManager.ApplyResources(appearance73.FontData, "appearance73.FontData");
            appearance73.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.Override.ActiveRowAppearance = appearance73;
            dr_dchi.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            dr_dchi.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            Appearance appearance74 = new Appearance();
            appearance74.BackColor = SystemColors.Window;
            componentResourceManager.ApplyResources(appearance74, "appearance74");
            componentResourceManager.ApplyResources(appearance74.FontData, "appearance74.FontData");
            appearance74.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.Override.CardAreaAppearance = appearance74;
            Appearance appearance75 = new Appearance();
            appearance75.BorderColor = Color.Silver;
            componentResourceManager.ApplyResources(appearance75, "appearance75");
            appearance75.TextTrimming = TextTrimming.EllipsisCharacter;
            componentResourceManager.ApplyResources(appearance75.FontData, "appearance75.FontData");
            appearance75.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.Override.CellAppearance = appearance75;
            dr_dchi.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            dr_dchi.DisplayLayout.Override.CellPadding = 0;
            Appearance appearance76 = new Appearance();
            appearance76.BackColor = SystemColors.Control;
            appearance76.BackColor2 = SystemColors.ControlDark;
            appearance76.BackGradientAlignment = GradientAlignment.Element;
            appearance76.BackGradientStyle = GradientStyle.Horizontal;
            appearance76.BorderColor = SystemColors.Window;
            componentResourceManager.ApplyResources(appearance76, "appearance76");
            componentResourceManager.ApplyResources(appearance76.FontData, "appearance76.FontData");
            appearance76.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.Override.GroupByRowAppearance = appearance76;
            Appearance appearance77 = new Appearance();
            componentResourceManager.ApplyResources(appearance77, "appearance77");
            componentResourceManager.ApplyResources(appearance77.FontData, "appearance77.FontData");
            appearance77.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.Override.HeaderAppearance = appearance77;
            dr_dchi.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            dr_dchi.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            Appearance appearance78 = new Appearance();
            appearance78.BackColor = SystemColors.Window;
            appearance78.BorderColor = Color.Silver;
            componentResourceManager.ApplyResources(appearance78, "appearance78");
            componentResourceManager.ApplyResources(appearance78.FontData, "appearance78.FontData");
            appearance78.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.Override.RowAppearance = appearance78;
            dr_dchi.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            Appearance appearance79 = new Appearance();
            appearance79.BackColor = SystemColors.ControlLight;
            componentResourceManager.ApplyResources(appearance79, "appearance79");
            componentResourceManager.ApplyResources(appearance79.FontData, "appearance79.FontData");
            appearance79.ForceApplyResources = "FontData|";
            dr_dchi.DisplayLayout.Override.TemplateAddRowAppearance = appearance79;
            dr_dchi.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            dr_dchi.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            dr_dchi.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            dr_dchi.DisplayMember = "dchi";
            dr_dchi.DropDownSearchMethod = DropDownSearchMethod.Linear;
            dr_dchi.DropDownWidth = 300;
            dr_dchi.Name = "dr_dchi";
            dr_dchi.ValueMember = "dchi";

            componentResourceManager.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;

            componentResourceManager.ApplyResources(gr_lke, "gr_lke");
            gr_lke.DataSource = ultraDataSource1;
            Appearance appearance168 = new Appearance();
            appearance168.BackColor = SystemColors.Window;
            appearance168.BorderColor = SystemColors.InactiveCaption;
            componentResourceManager.ApplyResources(appearance168, "appearance168");
            componentResourceManager.ApplyResources(appearance168.FontData, "appearance168.FontData");
            appearance168.ForceApplyResources = "FontData|";
            gr_lke.DisplayLayout.Appearance = appearance168;

            UltraGridColumn ultraGridColumn = new UltraGridColumn("stt");
            ultraGridColumn.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn.Header.VisiblePosition = 0;
            ultraGridColumn.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn.Width = 28;

            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("so_hieu");
            ultraGridColumn2.AutoCompleteMode = AutoCompleteMode.Suggest;
            Appearance appearance10 = new Appearance();
            componentResourceManager.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "";
            ultraGridColumn2.CellAppearance = appearance10;
            Appearance appearance11 = new Appearance();
            componentResourceManager.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "";
            ultraGridColumn2.Header.Appearance = appearance11;
            componentResourceManager.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn5.Header");
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn2.Width = 77;
            ultraGridColumn2.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("bill_dtac");
            Appearance appearance12 = new Appearance();
            componentResourceManager.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "";
            ultraGridColumn3.Header.Appearance = appearance12;
            componentResourceManager.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn6.Header");
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn3.Width = 63;
            ultraGridColumn3.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("loai_bp");
            ultraGridColumn4.AutoCompleteMode = AutoCompleteMode.Suggest;
            Appearance appearance13 = new Appearance();
            componentResourceManager.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "";
            ultraGridColumn4.Header.Appearance = appearance13;
            componentResourceManager.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn7.Header");
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn4.Width = 31;
            ultraGridColumn4.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("ma_kh");
            ultraGridColumn5.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ultraGridColumn5.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            Appearance appearance14 = new Appearance();
            componentResourceManager.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "";
            ultraGridColumn5.CellAppearance = appearance14;
            ultraGridColumn5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn5.EditorComponent = dr_kh;
            Appearance appearance15 = new Appearance();
            componentResourceManager.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "";
            ultraGridColumn5.Header.Appearance = appearance15;
            componentResourceManager.ApplyResources(ultraGridColumn5.Header, "ultraGridColumn8.Header");
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn5.Width = 50;
            ultraGridColumn5.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("phong", -1, "dr_phong");
            Appearance appearance16 = new Appearance();
            componentResourceManager.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "";
            ultraGridColumn6.Header.Appearance = appearance16;
            componentResourceManager.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn9.Header");
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.IgnoreMultiCellOperation = DefaultableBoolean.True;
            ultraGridColumn6.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn6.Width = 50;
            ultraGridColumn6.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("dien_thoai");
            Appearance appearance17 = new Appearance();
            componentResourceManager.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "";
            ultraGridColumn7.CellAppearance = appearance17;
            Appearance appearance18 = new Appearance();
            componentResourceManager.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "";
            ultraGridColumn7.CellButtonAppearance = appearance18;
            Appearance appearance19 = new Appearance();
            componentResourceManager.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "";
            ultraGridColumn7.Header.Appearance = appearance19;
            componentResourceManager.ApplyResources(ultraGridColumn7.Header, "ultraGridColumn10.Header");
            ultraGridColumn7.Header.TextOrientation = new TextOrientationInfo(0, TextFlowDirection.Horizontal);
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 56;
            ultraGridColumn7.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("tinh");
            ultraGridColumn8.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ultraGridColumn8.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            ultraGridColumn8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn8.EditorComponent = dr_tinh;
            Appearance appearance20 = new Appearance();
            componentResourceManager.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "";
            ultraGridColumn8.Header.Appearance = appearance20;
            componentResourceManager.ApplyResources(ultraGridColumn8.Header, "ultraGridColumn11.Header");
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn8.Width = 38;
            ultraGridColumn8.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("quan_huyen");
            ultraGridColumn9.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ultraGridColumn9.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            Appearance appearance21 = new Appearance();
            componentResourceManager.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "";
            ultraGridColumn9.CellAppearance = appearance21;
            ultraGridColumn9.EditorComponent = dr_huyen;
            componentResourceManager.ApplyResources(ultraGridColumn9.Header, "ultraGridColumn12.Header");
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 48;
            ultraGridColumn9.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("ten_kh");
            ultraGridColumn10.AutoCompleteMode = AutoCompleteMode.Append;
            ultraGridColumn10.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            ultraGridColumn10.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
            ultraGridColumn10.CellActivation = Activation.NoEdit;
            Appearance appearance24 = new Appearance();
            componentResourceManager.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "";
            ultraGridColumn10.CellAppearance = appearance24;
            ultraGridColumn10.EditorComponent = dr_ten_nhan;
            Appearance appearance25 = new Appearance();
            componentResourceManager.ApplyResources(appearance25, "appearance25");
            appearance25.ForceApplyResources = "";
            ultraGridColumn10.Header.Appearance = appearance25;
            componentResourceManager.ApplyResources(ultraGridColumn10.Header, "ultraGridColumn13.Header");
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn10.Width = 62;
            ultraGridColumn10.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("dchi");
            ultraGridColumn11.AutoCompleteMode = AutoCompleteMode.Append;
            ultraGridColumn11.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            ultraGridColumn11.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
            ultraGridColumn11.CellActivation = Activation.NoEdit;
            Appearance appearance27 = new Appearance();
            componentResourceManager.ApplyResources(appearance27, "appearance27");
            appearance27.ForceApplyResources = "";
            ultraGridColumn11.CellAppearance = appearance27;
            ultraGridColumn11.EditorComponent = dr_dchi_ct;
            Appearance appearance29 = new Appearance();
            componentResourceManager.ApplyResources(appearance29, "appearance29");
            appearance29.ForceApplyResources = "";
            ultraGridColumn11.Header.Appearance = appearance29;
            componentResourceManager.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn14.Header");
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn11.Width = 73;
            ultraGridColumn11.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("huyen");
            componentResourceManager.ApplyResources(ultraGridColumn12.Header, "ultraGridColumn15.Header");
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn12.Width = 34;
            ultraGridColumn12.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("kluong");
            ultraGridColumn13.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn13.CellActivation = Activation.NoEdit;
            Appearance appearance30 = new Appearance();
            componentResourceManager.ApplyResources(appearance30, "appearance30");
            appearance30.ForceApplyResources = "";
            ultraGridColumn13.CellAppearance = appearance30;
            componentResourceManager.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn16.Header");
            ultraGridColumn13.Header.TextOrientation = new TextOrientationInfo(0, TextFlowDirection.Horizontal);
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            componentResourceManager.ApplyResources(ultraGridColumn13, "ultraGridColumn16");
            ultraGridColumn13.PromptChar = ' ';
            ultraGridColumn13.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn13.Width = 36;
            ultraGridColumn13.ForceApplyResources = "Header|";

            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("so_kien");
            componentResourceManager.ApplyResources(ultraGridColumn14.Header, "ultraGridColumn17.Header");
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            componentResourceManager.ApplyResources(ultraGridColumn14, "ultraGridColumn17");
            ultraGridColumn14.PromptChar = ' ';
            ultraGridColumn14.Width = 30;
            ultraGridColumn14.ForceApplyResources = "Header|";

            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("vung_sau");
            ultraGridColumn15.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn15.CellActivation = Activation.NoEdit;
            Appearance appearance31 = new Appearance();
            componentResourceManager.ApplyResources(appearance31, "appearance31");
            appearance31.ForceApplyResources = "";
            ultraGridColumn15.CellAppearance = appearance31;
            Appearance appearance32 = new Appearance();
            componentResourceManager.ApplyResources(appearance32, "appearance32");
            appearance32.ForceApplyResources = "";
            ultraGridColumn15.Header.Appearance = appearance32;
            componentResourceManager.ApplyResources(ultraGridColumn15.Header, "ultraGridColumn18.Header");
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn15.Width = 35;
            ultraGridColumn15.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("cod");
            componentResourceManager.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn19.Header");
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            componentResourceManager.ApplyResources(ultraGridColumn16, "ultraGridColumn19");
            ultraGridColumn16.PromptChar = ' ';
            ultraGridColumn16.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn16.Width = 42;
            ultraGridColumn16.ForceApplyResources = "Header|";

            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("cuoc_chinh");
            ultraGridColumn17.AutoCompleteMode = AutoCompleteMode.Suggest;
            Appearance appearance33 = new Appearance();
            componentResourceManager.ApplyResources(appearance33, "appearance33");
            appearance33.ForceApplyResources = "";
            ultraGridColumn17.CellAppearance = appearance33;
            Appearance appearance34 = new Appearance();
            appearance34.BackColor = Color.White;
            componentResourceManager.ApplyResources(appearance34, "appearance34");
            appearance34.ForceApplyResources = "";
            ultraGridColumn17.FilterCellAppearance = appearance34;
            componentResourceManager.ApplyResources(ultraGridColumn17, "ultraGridColumn20");
            Appearance appearance35 = new Appearance();
            componentResourceManager.ApplyResources(appearance35, "appearance35");
            appearance35.ForceApplyResources = "";
            ultraGridColumn17.Header.Appearance = appearance35;
            componentResourceManager.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn20.Header");
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn17.Style = ColumnStyle.DropDownList;
            ultraGridColumn17.Width = 67;
            ultraGridColumn17.ForceApplyResources = "|Header";

            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("cuoc_bs");
            ultraGridColumn18.AutoCompleteMode = AutoCompleteMode.Suggest;
            Appearance appearance36 = new Appearance();
            componentResourceManager.ApplyResources(appearance36, "appearance36");
            appearance36.ForceApplyResources = "";
            ultraGridColumn18.CellAppearance = appearance36;
            Appearance appearance37 = new Appearance();
            componentResourceManager.ApplyResources(appearance37, "appearance37");
            appearance37.ForceApplyResources = "";
            ultraGridColumn18.CellButtonAppearance = appearance37;
            componentResourceManager.ApplyResources(ultraGridColumn18, "ultraGridColumn21");
            Appearance appearance38 = new Appearance();
            componentResourceManager.ApplyResources(appearance38, "appearance38");
            appearance38.ForceApplyResources = "";
            ultraGridColumn18.Header.Appearance = appearance38;
            componentResourceManager.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn21.Header");
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn18.Width = 58;
            ultraGridColumn18.ForceApplyResources = "|Header";

            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("p_phi");
            ultraGridColumn19.CellActivation = Activation.NoEdit;
            Appearance appearance39 = new Appearance();
            componentResourceManager.ApplyResources(appearance39, "appearance39");
            appearance39.ForceApplyResources = "";
            ultraGridColumn19.CellAppearance = appearance39;
            Appearance appearance40 = new Appearance();
            componentResourceManager.ApplyResources(appearance40, "appearance40");
            appearance40.ForceApplyResources = "";
            ultraGridColumn19.CellButtonAppearance = appearance40;
            componentResourceManager.ApplyResources(ultraGridColumn19, "ultraGridColumn22");
            Appearance appearance41 = new Appearance();
            componentResourceManager.ApplyResources(appearance41, "appearance41");
            appearance41.ForceApplyResources = "";
            ultraGridColumn19.Header.Appearance = appearance41;
            componentResourceManager.ApplyResources(ultraGridColumn19.Header, "ultraGridColumn22.Header");
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn19.Width = 48;
            ultraGridColumn19.ForceApplyResources = "|Header";

            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("tong_cuoc");
            ultraGridColumn20.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn20.CellActivation = Activation.NoEdit;
            Appearance appearance42 = new Appearance();
            componentResourceManager.ApplyResources(appearance42, "appearance42");
            appearance42.ForceApplyResources = "";
            ultraGridColumn20.CellAppearance = appearance42;
            Appearance appearance55 = new Appearance();
            componentResourceManager.ApplyResources(appearance55, "appearance55");
            appearance55.ForceApplyResources = "";
            ultraGridColumn20.CellButtonAppearance = appearance55;
            componentResourceManager.ApplyResources(ultraGridColumn20, "ultraGridColumn23");
            Appearance appearance82 = new Appearance();
            componentResourceManager.ApplyResources(appearance82, "appearance82");
            appearance82.ForceApplyResources = "";
            ultraGridColumn20.Header.Appearance = appearance82;
            componentResourceManager.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn23.Header");
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn20.Width = 53;
            ultraGridColumn20.ForceApplyResources = "|Header";

            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("vat");
            Appearance appearance84 = new Appearance();
            componentResourceManager.ApplyResources(appearance84, "appearance84");
            appearance84.ForceApplyResources = "";
            ultraGridColumn21.CellAppearance = appearance84;
            componentResourceManager.ApplyResources(ultraGridColumn21, "ultraGridColumn24");
            Appearance appearance86 = new Appearance();
            componentResourceManager.ApplyResources(appearance86, "appearance86");
            appearance86.ForceApplyResources = "";
            ultraGridColumn21.Header.Appearance = appearance86;
            componentResourceManager.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn24.Header");
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn21.Width = 35;
            ultraGridColumn21.ForceApplyResources = "|Header";

            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("dthu");
            Appearance appearance87 = new Appearance();
            componentResourceManager.ApplyResources(appearance87, "appearance87");
            appearance87.ForceApplyResources = "";
            ultraGridColumn22.CellAppearance = appearance87;
            componentResourceManager.ApplyResources(ultraGridColumn22, "ultraGridColumn25");
            Appearance appearance88 = new Appearance();
            componentResourceManager.ApplyResources(appearance88, "appearance88");
            appearance88.ForceApplyResources = "";
            ultraGridColumn22.Header.Appearance = appearance88;
            componentResourceManager.ApplyResources(ultraGridColumn22.Header, "ultraGridColumn25.Header");
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn22.Width = 57;
            ultraGridColumn22.ForceApplyResources = "|Header";

            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("ghi_chu");
            Appearance appearance89 = new Appearance();
            componentResourceManager.ApplyResources(appearance89, "appearance89");
            appearance89.ForceApplyResources = "";
            ultraGridColumn23.Header.Appearance = appearance89;
            componentResourceManager.ApplyResources(ultraGridColumn23.Header, "ultraGridColumn26.Header");
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn23.Width = 67;
            ultraGridColumn23.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("pt_tt", -1, "dr_ttoan");
            Appearance appearance91 = new Appearance();
            componentResourceManager.ApplyResources(appearance91, "appearance91");
            appearance91.ForceApplyResources = "";
            ultraGridColumn24.CellAppearance = appearance91;
            componentResourceManager.ApplyResources(ultraGridColumn24.Header, "ultraGridColumn27.Header");
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn24.Width = 32;
            ultraGridColumn24.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("kluong_qd");
            componentResourceManager.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn28.Header");
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            componentResourceManager.ApplyResources(ultraGridColumn25, "ultraGridColumn28");
            ultraGridColumn25.PromptChar = ' ';
            ultraGridColumn25.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn25.Width = 40;
            ultraGridColumn25.ForceApplyResources = "Header|";

            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("ng_nhan");
            ultraGridColumn26.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ultraGridColumn26.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            Appearance appearance93 = new Appearance();
            componentResourceManager.ApplyResources(appearance93.FontData, "appearance93.FontData");
            componentResourceManager.ApplyResources(appearance93, "appearance93");
            appearance93.ForceApplyResources = "FontData|";
            ultraGridColumn26.CellAppearance = appearance93;
            ultraGridColumn26.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn26.EditorComponent = dr_nvgn;
            componentResourceManager.ApplyResources(ultraGridColumn26.Header, "ultraGridColumn29.Header");
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn26.Width = 50;
            ultraGridColumn26.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("ng_phat");
            Appearance appearance94 = new Appearance();
            componentResourceManager.ApplyResources(appearance94.FontData, "appearance94.FontData");
            componentResourceManager.ApplyResources(appearance94, "appearance94");
            appearance94.ForceApplyResources = "FontData|";
            ultraGridColumn27.CellAppearance = appearance94;
            ultraGridColumn27.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            componentResourceManager.ApplyResources(ultraGridColumn27.Header, "ultraGridColumn30.Header");
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn27.Width = 42;
            ultraGridColumn27.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("ch_ct");
            ultraGridColumn28.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn28.Header.VisiblePosition = 32;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("so_id");
            ultraGridColumn29.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn29.Header.VisiblePosition = 27;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("ma_dvi");
            ultraGridColumn30.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn30.Header.VisiblePosition = 28;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("ma_dvi_htai");
            ultraGridColumn31.AutoCompleteMode = AutoCompleteMode.Suggest;
            componentResourceManager.ApplyResources(ultraGridColumn31.Header, "ultraGridColumn34.Header");
            ultraGridColumn31.Header.VisiblePosition = 29;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn31.Width = 30;
            ultraGridColumn31.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("ten_ctu");
            ultraGridColumn32.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn32.Header.VisiblePosition = 30;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("so_id_ctu");
            ultraGridColumn33.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn33.Header.VisiblePosition = 31;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("ngay_ht");
            ultraGridColumn34.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("nsd");
            ultraGridColumn35.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("bang_cuoc");
            ultraGridColumn36.AutoCompleteMode = AutoCompleteMode.Suggest;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("cuoc_phat");
            componentResourceManager.ApplyResources(ultraGridColumn37.Header, "ultraGridColumn40.Header");
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn37.Width = 50;
            ultraGridColumn37.ForceApplyResources = "Header";

            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("cuoc_phat_bs");
            ultraGridColumn38.Header.VisiblePosition = 38;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("c_k");
            ultraGridColumn39.Header.VisiblePosition = 37;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("ma_tinh");
            ultraGridColumn40.Header.VisiblePosition = 39;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("dthu_qd");
            ultraGridColumn41.Header.VisiblePosition = 40;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("cuoc_hx");
            ultraGridColumn42.Header.VisiblePosition = 41;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("knoi");
            ultraGridColumn43.Header.VisiblePosition = 42;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("so_cod");
            ultraGridColumn44.Header.VisiblePosition = 43;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("tien_hd");
            ultraGridColumn45.Header.VisiblePosition = 44;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn45.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("so_hd");
            ultraGridColumn46.Header.VisiblePosition = 45;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn46.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("cuoc_cod");
            ultraGridColumn47.Header.VisiblePosition = 46;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("cuoc_ct");
            ultraGridColumn48.Header.VisiblePosition = 47;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn48.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn49 = new UltraGridColumn("cuoc_cod_dtac");
            ultraGridColumn49.Header.VisiblePosition = 48;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn50 = new UltraGridColumn("cuoc_ct_dtac");
            ultraGridColumn50.Header.VisiblePosition = 49;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn50.SortIndicator = SortIndicator.Disabled;

            UltraGridColumn ultraGridColumn51 = new UltraGridColumn("ma_chuyen");
            ultraGridColumn51.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ultraGridColumn51.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            ultraGridColumn51.EditorComponent = dr_machuyen;
            componentResourceManager.ApplyResources(ultraGridColumn51.Header, "ultraGridColumn54.Header");
            ultraGridColumn51.Header.VisiblePosition = 50;
            ultraGridColumn51.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn51.Width = 110;
            ultraGridColumn51.ForceApplyResources = "Header";

            ultraGridBand.Columns.AddRange(new object[]
            {
                ultraGridColumn, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5,
                ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10,
                ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15,
                ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19, ultraGridColumn20,
                ultraGridColumn21, ultraGridColumn22, ultraGridColumn23, ultraGridColumn24, ultraGridColumn25,
                ultraGridColumn26, ultraGridColumn27, ultraGridColumn28, ultraGridColumn29, ultraGridColumn30,
                ultraGridColumn31, ultraGridColumn32, ultraGridColumn33, ultraGridColumn34, ultraGridColumn35,
                ultraGridColumn36, ultraGridColumn37, ultraGridColumn38, ultraGridColumn39, ultraGridColumn40,
                ultraGridColumn41, ultraGridColumn42, ultraGridColumn43, ultraGridColumn44, ultraGridColumn45,
                ultraGridColumn46, ultraGridColumn47, ultraGridColumn48, ultraGridColumn49, ultraGridColumn50,
                ultraGridColumn51
            });
            gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand);
            gr_lke.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            gr_lke.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            Appearance appearance222 = new Appearance();
            appearance222.BackColor = SystemColors.ActiveBorder;
            appearance222.BackColor2 = SystemColors.ControlDark;
            appearance222.BackGradientStyle = GradientStyle.Vertical;
            appearance222.BorderColor = SystemColors.Window;
            componentResourceManager.ApplyResources(appearance222, "appearance222");
            componentResourceManager.ApplyResources(appearance222.FontData, "appearance222.FontData");
            appearance222.ForceApplyResources = "FontData|";
            gr_lke.DisplayLayout.GroupByBox.Appearance = appearance222;
            Appearance appearance223 = new Appearance();
            appearance223.ForeColor = SystemColors.GrayText;
            componentResourceManager.ApplyResources(appearance223, "appearance223");
            componentResourceManager.ApplyResources(appearance223.FontData, "appearance223.FontData");
            appearance223.ForceApplyResources = "FontData|";
            gr_lke.DisplayLayout.GroupByBox.BandLabelAppearance = appearance223;
            gr_lke.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            Appearance appearance225 = new Appearance();
            appearance225.BackColor = SystemColors.ControlLightLight;
            appearance225.BackColor2 = SystemColors.Control;
            appearance225.BackGradientStyle = GradientStyle.Horizontal;
            appearance225.ForeColor = SystemColors.GrayText;
            componentResourceManager.ApplyResources(appearance225, "appearance225");
            componentResourceManager.ApplyResources(appearance225.FontData, "appearance225.FontData");
            appearance225.ForceApplyResources = "FontData|";
            gr_lke.DisplayLayout.GroupByBox.PromptAppearance = appearance225;
            gr_lke.DisplayLayout.MaxColScrollRegions = 1;
            gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance appearance226 = new Appearance();
            appearance226.BackColor = SystemColors.Window;
            appearance226.ForeColor = SystemColors.ControlText;
            componentResourceManager.ApplyResources(appearance226, "appearance226");
            componentResourceManager.ApplyResources(appearance226.FontData, "appearance226.FontData");
            appearance226.ForceApplyResources = "FontData|";
            gr_lke.DisplayLayout.Override.ActiveCellAppearance = appearance226;
            Appearance appearance227 = new Appearance();
            appearance227.BackColor = SystemColors.Highlight;
            appearance227.ForeColor = SystemColors.HighlightText;
            componentResourceManager.ApplyResources(appearance227, "appearance227");
            componentResourceManager.ApplyResources(appearance227.FontData, "appearance227.FontData");
            appearance227.ForceApplyResources = "FontData|";
            gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance227;
            gr_lke.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            gr_lke.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            gr_lke.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            Appearance appearance228 = new Appearance();
            appearance228.BackColor = SystemColors.Window;
            componentResourceManager.ApplyResources(appearance228, "appearance228");
            componentResourceManager.ApplyResources(appearance228.FontData, "appearance228.FontData");
            appearance228.ForceApplyResources = "FontData|";
            gr_lke.DisplayLayout.Override.CardAreaAppearance = appearance228;
        }
    }
}
