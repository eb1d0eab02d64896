using System.Windows.Forms;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : Cthuvien.fnhap
    {
        private void InitializeComponentPart10()
        {
            Infragistics.Win.Appearance appearance288 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance289 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance290 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance291 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance292 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance293 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance294 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance295 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance296 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn73 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn74 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn78 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn79 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn80 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn81 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn82 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn83 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn84 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn85 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn86 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn87 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn88 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn89 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn90 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn91 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn92 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn93 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn94 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn95 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn96 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn97 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn98 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn99 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn100 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_psinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn101 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_hoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn102 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn103 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn104 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_thien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn105 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn106 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn107 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn108 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn109 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn110 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn111 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn112 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn113 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_gom_ko_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn114 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn115 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn116 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn117 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn118 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn119 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn120 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvkd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn121 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn122 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn123 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn124 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn125 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn126 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_tao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn127 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_tao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn128 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nhan_bke");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn129 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_nhan_bke");
            Infragistics.Win.Appearance appearance297 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance298 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance299 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance300 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance301 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance302 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance303 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance304 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance305 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance306 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance307 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance308 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance309 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance310 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance311 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance312 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance313 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance314 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance315 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance316 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance317 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance318 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance319 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance320 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance321 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance322 = new Infragistics.Win.Appearance();
            appearance288.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance288.BackColor2 = System.Drawing.SystemColors.Control;
            appearance288.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance288.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_545.DisplayLayout.GroupByBox.PromptAppearance = appearance288;
            this.gr_tt_bill_545.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_tt_bill_545.DisplayLayout.MaxRowScrollRegions = 1;
            appearance289.BackColor = System.Drawing.SystemColors.Window;
            appearance289.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_bill_545.DisplayLayout.Override.ActiveCellAppearance = appearance289;
            appearance290.BackColor = System.Drawing.SystemColors.Highlight;
            appearance290.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_bill_545.DisplayLayout.Override.ActiveRowAppearance = appearance290;
            this.gr_tt_bill_545.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_545.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_bill_545.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance291.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_545.DisplayLayout.Override.CardAreaAppearance = appearance291;
            appearance292.BorderColor = System.Drawing.Color.Silver;
            appearance292.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_bill_545.DisplayLayout.Override.CellAppearance = appearance292;
            this.gr_tt_bill_545.DisplayLayout.Override.CellPadding = 0;
            this.gr_tt_bill_545.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.gr_tt_bill_545.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance293.BackColor = System.Drawing.SystemColors.Control;
            appearance293.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance293.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance293.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance293.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_545.DisplayLayout.Override.GroupByRowAppearance = appearance293;
            appearance294.TextHAlignAsString = "Left";
            this.gr_tt_bill_545.DisplayLayout.Override.HeaderAppearance = appearance294;
            this.gr_tt_bill_545.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance295.BackColor = System.Drawing.SystemColors.Window;
            appearance295.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_bill_545.DisplayLayout.Override.RowAppearance = appearance295;
            appearance296.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_bill_545.DisplayLayout.Override.TemplateAddRowAppearance = appearance296;
            this.gr_tt_bill_545.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_tt_bill_545.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_tt_bill_545.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_tt_bill_545.Location = new System.Drawing.Point(1, 201);
            this.gr_tt_bill_545.Margin = new System.Windows.Forms.Padding(4);
            this.gr_tt_bill_545.Name = "gr_tt_bill_545";
            this.gr_tt_bill_545.Size = new System.Drawing.Size(1717, 400);
            this.gr_tt_bill_545.TabIndex = 239;
            this.gr_tt_bill_545.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_545.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_545.Visible = false;
            ultraDataSource19.Band.Columns.AddRange(new object[] {
            ultraDataColumn73,
            ultraDataColumn74,
            ultraDataColumn75,
            ultraDataColumn76,
            ultraDataColumn77,
            ultraDataColumn78,
            ultraDataColumn79,
            ultraDataColumn80,
            ultraDataColumn81,
            ultraDataColumn82,
            ultraDataColumn83,
            ultraDataColumn84,
            ultraDataColumn85,
            ultraDataColumn86,
            ultraDataColumn87,
            ultraDataColumn88,
            ultraDataColumn89,
            ultraDataColumn90,
            ultraDataColumn91,
            ultraDataColumn92,
            ultraDataColumn93,
            ultraDataColumn94,
            ultraDataColumn95,
            ultraDataColumn96,
            ultraDataColumn97,
            ultraDataColumn98,
            ultraDataColumn99,
            ultraDataColumn100,
            ultraDataColumn101,
            ultraDataColumn102,
            ultraDataColumn103,
            ultraDataColumn104,
            ultraDataColumn105,
            ultraDataColumn106,
            ultraDataColumn107,
            ultraDataColumn108,
            ultraDataColumn109,
            ultraDataColumn110,
            ultraDataColumn111,
            ultraDataColumn112,
            ultraDataColumn113,
            ultraDataColumn114,
            ultraDataColumn115,
            ultraDataColumn116,
            ultraDataColumn117,
            ultraDataColumn118,
            ultraDataColumn119,
            ultraDataColumn120,
            ultraDataColumn121,
            ultraDataColumn122,
            ultraDataColumn123,
            ultraDataColumn124,
            ultraDataColumn125,
            ultraDataColumn126,
            ultraDataColumn127,
            ultraDataColumn128,
            ultraDataColumn129});
            ultraDataSource19.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.ddl_dvi_qly.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddl_dvi_qly.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance297.BackColor = System.Drawing.SystemColors.Window;
            appearance297.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddl_dvi_qly.DisplayLayout.Appearance = appearance297;
            this.ddl_dvi_qly.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddl_dvi_qly.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance298.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance298.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance298.BackGradientStyle = Infragistics.Win.GradientStyle.Diagonal;
            appearance298.BorderColor = System.Drawing.SystemColors.Window;
            this.ddl_dvi_qly.DisplayLayout.GroupByBox.Appearance = appearance298;
            appearance299.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddl_dvi_qly.DisplayLayout.GroupByBox.BandLabelAppearance = appearance299;
            this.ddl_dvi_qly.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance300.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance300.BackColor2 = System.Drawing.SystemColors.Control;
            appearance300.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance300.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddl_dvi_qly.DisplayLayout.GroupByBox.PromptAppearance = appearance300;
            this.ddl_dvi_qly.DisplayLayout.MaxColScrollRegions = 1;
            this.ddl_dvi_qly.DisplayLayout.MaxRowScrollRegions = 1;
            appearance301.BackColor = System.Drawing.SystemColors.Window;
            appearance301.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddl_dvi_qly.DisplayLayout.Override.ActiveCellAppearance = appearance301;
            appearance302.BackColor = System.Drawing.SystemColors.Highlight;
            appearance302.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddl_dvi_qly.DisplayLayout.Override.ActiveRowAppearance = appearance302;
            this.ddl_dvi_qly.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddl_dvi_qly.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance303.BackColor = System.Drawing.SystemColors.Window;
            this.ddl_dvi_qly.DisplayLayout.Override.CardAreaAppearance = appearance303;
            appearance304.BorderColor = System.Drawing.Color.Silver;
            appearance304.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddl_dvi_qly.DisplayLayout.Override.CellAppearance = appearance304;
            this.ddl_dvi_qly.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ddl_dvi_qly.DisplayLayout.Override.CellPadding = 0;
            appearance305.BackColor = System.Drawing.SystemColors.Control;
            appearance305.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance305.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance305.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance305.BorderColor = System.Drawing.SystemColors.Window;
            this.ddl_dvi_qly.DisplayLayout.Override.GroupByRowAppearance = appearance305;
            appearance306.TextHAlignAsString = "Left";
            this.ddl_dvi_qly.DisplayLayout.Override.HeaderAppearance = appearance306;
            this.ddl_dvi_qly.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddl_dvi_qly.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance307.BackColor = System.Drawing.SystemColors.Window;
            appearance307.BorderColor = System.Drawing.Color.Silver;
            this.ddl_dvi_qly.DisplayLayout.Override.RowAppearance = appearance307;
            this.ddl_dvi_qly.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance308.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddl_dvi_qly.DisplayLayout.Override.TemplateAddRowAppearance = appearance308;
            this.ddl_dvi_qly.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddl_dvi_qly.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddl_dvi_qly.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddl_dvi_qly.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddl_dvi_qly.kieu = null;
            this.ddl_dvi_qly.Location = new System.Drawing.Point(713, 95);
            this.ddl_dvi_qly.Margin = new System.Windows.Forms.Padding(4);
            this.ddl_dvi_qly.Name = "ddl_dvi_qly";
            this.ddl_dvi_qly.Size = new System.Drawing.Size(205, 25);
            this.ddl_dvi_qly.TabIndex = 240;
            this.ddl_dvi_qly.ten = "";
            this.ddl_dvi_qly.Visible = false;
            this.ddl_thanhtoan.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddl_thanhtoan.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance309.BackColor = System.Drawing.SystemColors.Window;
            appearance309.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddl_thanhtoan.DisplayLayout.Appearance = appearance309;
            this.ddl_thanhtoan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddl_thanhtoan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance310.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance310.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance310.BackGradientStyle = Infragistics.Win.GradientStyle.Diagonal;
            appearance310.BorderColor = System.Drawing.SystemColors.Window;
            this.ddl_thanhtoan.DisplayLayout.GroupByBox.Appearance = appearance310;
            appearance311.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddl_thanhtoan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance311;
            this.ddl_thanhtoan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance312.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance312.BackColor2 = System.Drawing.SystemColors.Control;
            appearance312.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance312.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddl_thanhtoan.DisplayLayout.GroupByBox.PromptAppearance = appearance312;
            this.ddl_thanhtoan.DisplayLayout.MaxColScrollRegions = 1;
            this.ddl_thanhtoan.DisplayLayout.MaxRowScrollRegions = 1;
            appearance313.BackColor = System.Drawing.SystemColors.Window;
            appearance313.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddl_thanhtoan.DisplayLayout.Override.ActiveCellAppearance = appearance313;
            appearance314.BackColor = System.Drawing.SystemColors.Highlight;
            appearance314.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddl_thanhtoan.DisplayLayout.Override.ActiveRowAppearance = appearance314;
            this.ddl_thanhtoan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddl_thanhtoan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance315.BackColor = System.Drawing.SystemColors.Window;
            this.ddl_thanhtoan.DisplayLayout.Override.CardAreaAppearance = appearance315;
            appearance316.BorderColor = System.Drawing.Color.Silver;
            appearance316.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddl_thanhtoan.DisplayLayout.Override.CellAppearance = appearance316;
            this.ddl_thanhtoan.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ddl_thanhtoan.DisplayLayout.Override.CellPadding = 0;
            appearance317.BackColor = System.Drawing.SystemColors.Control;
            appearance317.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance317.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance317.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance317.BorderColor = System.Drawing.SystemColors.Window;
            this.ddl_thanhtoan.DisplayLayout.Override.GroupByRowAppearance = appearance317;
            appearance318.TextHAlignAsString = "Left";
            this.ddl_thanhtoan.DisplayLayout.Override.HeaderAppearance = appearance318;
            this.ddl_thanhtoan.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddl_thanhtoan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance319.BackColor = System.Drawing.SystemColors.Window;
            appearance319.BorderColor = System.Drawing.Color.Silver;
            this.ddl_thanhtoan.DisplayLayout.Override.RowAppearance = appearance319;
            this.ddl_thanhtoan.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance320.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddl_thanhtoan.DisplayLayout.Override.TemplateAddRowAppearance = appearance320;
            this.ddl_thanhtoan.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddl_thanhtoan.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddl_thanhtoan.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddl_thanhtoan.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddl_thanhtoan.kieu = null;
            this.ddl_thanhtoan.Location = new System.Drawing.Point(1075, 130);
            this.ddl_thanhtoan.Margin = new System.Windows.Forms.Padding(4);
            this.ddl_thanhtoan.Name = "ddl_thanhtoan";
            this.ddl_thanhtoan.Size = new System.Drawing.Size(189, 25);
            this.ddl_thanhtoan.TabIndex = 244;
            this.ddl_thanhtoan.ten = "";
            this.ddl_thanhtoan.Visible = false;
            this.ultraLabel6.AccessibleDescription = "";
            this.ultraLabel6.Location = new System.Drawing.Point(940, 134);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(133, 25);
            this.ultraLabel6.TabIndex = 241;
            this.ultraLabel6.Text = "Loại thanh toán";
            this.ultraLabel6.Visible = false;
            appearance321.ForeColor = System.Drawing.Color.Black;
            this.ultraLabel7.Appearance = appearance321;
            this.ultraLabel7.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(3, 730);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(1352, 33);
            this.ultraLabel7.TabIndex = 247;
            this.ultraLabel7.Text = "Tổng bill: ";
            this.ultraLabel7.Visible = false;
            this.gr_tt_bill_206.DataSource = ultraDataSource20;
            appearance322.BackColor = System.Drawing.SystemColors.Window;
            appearance322.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_bill_206.DisplayLayout.Appearance = appearance322;
        }
    }
}
