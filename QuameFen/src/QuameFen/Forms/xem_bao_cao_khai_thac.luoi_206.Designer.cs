using Cthuvien;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Infragistics.Win.UltraWinGrid;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OracleClient;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Web.Services;
using RestSharp;
using Newtonsoft.Json;
using System.Dynamic;
using Infragistics.Win.UltraWinDataSource;
using System.Security.Cryptography.X509Certificates;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : fnhap
    {
        /// <summary>
        /// Sets up the hidden customer picker, Excel button and report grids; each grid column
        /// binds to its data source column by matching key.
        /// </summary>
        private void InitializeComponentPart12()
        {
            this.ma_kh_206.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_kh_206.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            appearance160.BackColor = System.Drawing.SystemColors.Window;
            appearance160.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_kh_206.DisplayLayout.Appearance = appearance160;
            this.ma_kh_206.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_kh_206.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;

            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            appearance161.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance161.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance161.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance161.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh_206.DisplayLayout.GroupByBox.Appearance = appearance161;
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            appearance162.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh_206.DisplayLayout.GroupByBox.BandLabelAppearance = appearance162;
            this.ma_kh_206.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            appearance163.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance163.BackColor2 = System.Drawing.SystemColors.Control;
            appearance163.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance163.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh_206.DisplayLayout.GroupByBox.PromptAppearance = appearance163;
            this.ma_kh_206.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_kh_206.DisplayLayout.MaxRowScrollRegions = 1;
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            appearance164.BackColor = System.Drawing.SystemColors.Window;
            appearance164.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_kh_206.DisplayLayout.Override.ActiveCellAppearance = appearance164;
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            appearance165.BackColor = System.Drawing.SystemColors.Highlight;
            appearance165.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_kh_206.DisplayLayout.Override.ActiveRowAppearance = appearance165;
            this.ma_kh_206.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_kh_206.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            appearance166.BackColor = System.Drawing.SystemColors.Window;
            this.ma_kh_206.DisplayLayout.Override.CardAreaAppearance = appearance166;
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            appearance167.BorderColor = System.Drawing.Color.Silver;
            appearance167.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_kh_206.DisplayLayout.Override.CellAppearance = appearance167;
            this.ma_kh_206.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_kh_206.DisplayLayout.Override.CellPadding = 0;
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            appearance168.BackColor = System.Drawing.SystemColors.Control;
            appearance168.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance168.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance168.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance168.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh_206.DisplayLayout.Override.GroupByRowAppearance = appearance168;
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            appearance169.TextHAlignAsString = "Left";
            this.ma_kh_206.DisplayLayout.Override.HeaderAppearance = appearance169;
            this.ma_kh_206.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ma_kh_206.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            appearance170.BackColor = System.Drawing.SystemColors.Window;
            appearance170.BorderColor = System.Drawing.Color.Silver;
            this.ma_kh_206.DisplayLayout.Override.RowAppearance = appearance170;
            this.ma_kh_206.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            appearance171.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_kh_206.DisplayLayout.Override.TemplateAddRowAppearance = appearance171;
            this.ma_kh_206.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_kh_206.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_kh_206.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_kh_206.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ma_kh_206.kieu = null;
            this.ma_kh_206.Location = new System.Drawing.Point(389, 95);
            this.ma_kh_206.Margin = new System.Windows.Forms.Padding(4);
            this.ma_kh_206.Name = "ma_kh_206";
            this.ma_kh_206.Size = new System.Drawing.Size(172, 25);
            this.ma_kh_206.TabIndex = 249;
            this.ma_kh_206.ten = "";
            this.ma_kh_206.Visible = false;
            // 
            // btn_excel_129
            // 
            this.btn_excel_129.Location = new System.Drawing.Point(641, 165);
            this.btn_excel_129.Margin = new System.Windows.Forms.Padding(4);
            this.btn_excel_129.Name = "btn_excel_129";
            this.btn_excel_129.Size = new System.Drawing.Size(115, 28);
            this.btn_excel_129.TabIndex = 250;
            this.btn_excel_129.Text = "Xuất excel";
            this.btn_excel_129.Visible = false;
            this.btn_excel_129.Click += new System.EventHandler(this.ultraButton4_Click);
            // 
            // gr_tt_269
            // 
            this.gr_tt_269.DataSource = this.ultraDataSource21;
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_269.DisplayLayout.Appearance = appearance31;
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand68 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn831 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn432 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2732 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn633 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn834 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            appearance11.TextHAlignAsString = "Center";
            ultraGridColumn831.CellAppearance = appearance11;
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            appearance12.TextHAlignAsString = "Center";
            ultraGridColumn831.Header.Appearance = appearance12;
            ultraGridColumn831.Header.Caption = "STT";
            ultraGridColumn831.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn831.Header.VisiblePosition = 0;
            ultraGridColumn831.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn831.Width = 41;
            ultraGridColumn432.Header.Caption = "Ngày gửi";
            ultraGridColumn432.Header.VisiblePosition = 1;
            ultraGridColumn432.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn432.Width = 72;
            ultraGridColumn2732.Header.Caption = "Số vận đơn";
            ultraGridColumn2732.Header.VisiblePosition = 2;
            ultraGridColumn2732.Width = 120;
            ultraGridColumn633.Header.Caption = "Mã KH";
            ultraGridColumn633.Header.VisiblePosition = 3;
            ultraGridColumn633.Width = 90;
            ultraGridColumn834.Header.Caption = "Loại bp";
            ultraGridColumn834.Header.VisiblePosition = 5;
            ultraGridColumn5100.Header.Caption = "T. Lượng";
            ultraGridColumn5100.Header.VisiblePosition = 6;
            ultraGridColumn8103.Header.Caption = "Tỉnh";
            ultraGridColumn8103.Header.VisiblePosition = 10;
            ultraGridColumn9104.Header.Caption = "Địa chỉ";
            ultraGridColumn9104.Header.VisiblePosition = 13;
            ultraGridColumn9104.Width = 250;
            ultraGridColumn10105.Header.Caption = "Dịch vụ";
            ultraGridColumn10105.Header.VisiblePosition = 14;
            ultraGridColumn11106.Header.Caption = "Ghi chú";
            ultraGridColumn11106.Header.VisiblePosition = 15;
            ultraGridColumn11106.Width = 250;
            ultraGridColumn12107.Header.Caption = "Ngày N.Kho";
            ultraGridColumn12107.Header.VisiblePosition = 23;
            ultraGridColumn13108.Header.Caption = "Giờ N.Kho";
            ultraGridColumn13108.Header.VisiblePosition = 24;
            ultraGridColumn14109.Header.Caption = "Người N.Kho";
            ultraGridColumn14109.Header.VisiblePosition = 25;
            ultraGridColumn15110.Header.VisiblePosition = 26;
            ultraGridColumn15110.Hidden = true;
            ultraGridColumn16111.Header.Caption = "Tên nhận";
            ultraGridColumn16111.Header.VisiblePosition = 11;
            ultraGridColumn17112.Header.Caption = "Điện thoại";
            ultraGridColumn17112.Header.VisiblePosition = 12;
            ultraGridColumn18113.Header.Caption = "Trạng thái";
            ultraGridColumn18113.Header.VisiblePosition = 18;
            ultraGridColumn18113.Width = 150;
            ultraGridColumn19114.Header.Caption = "Người nhận";
            ultraGridColumn19114.Header.VisiblePosition = 20;
            ultraGridColumn20115.Header.Caption = "Ngày nhận";
            ultraGridColumn20115.Header.VisiblePosition = 19;
            ultraGridColumn21116.Header.Caption = "Giờ nhận";
            ultraGridColumn21116.Header.VisiblePosition = 21;
            ultraGridColumn22117.Header.Caption = "B.tá Xác Nhận";
            ultraGridColumn22117.Header.VisiblePosition = 27;
            ultraGridColumn23118.Header.Caption = "Tổng thời gian";
            ultraGridColumn23118.Header.VisiblePosition = 22;
            ultraGridColumn24119.Header.Caption = "Tiền COD";
            ultraGridColumn24119.Header.VisiblePosition = 7;
            ultraGridColumn24119.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn24119.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn24119.PromptChar = ' ';
            ultraGridColumn25120.Header.Caption = "Tiền Cước";
            ultraGridColumn25120.Header.VisiblePosition = 8;
            ultraGridColumn25120.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn25120.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn25120.PromptChar = ' ';
            ultraGridColumn26121.Header.Caption = "Mã Đ.tác";
            ultraGridColumn26121.Header.VisiblePosition = 16;
            ultraGridColumn27122.Header.Caption = "Tên Bưu tá";
            ultraGridColumn27122.Header.VisiblePosition = 17;
            ultraGridColumn27122.Width = 150;
            ultraGridColumn28123.Header.Caption = "Tên KH";
            ultraGridColumn28123.Header.VisiblePosition = 4;
            ultraGridColumn28123.Width = 150;
            ultraGridColumn29124.Header.Caption = "PTTT";
            ultraGridColumn29124.Header.VisiblePosition = 9;
            ultraGridBand68.Columns.AddRange(new object[] {
            ultraGridColumn831,
            ultraGridColumn432,
            ultraGridColumn2732,
            ultraGridColumn633,
            ultraGridColumn834,
            ultraGridColumn5100,
            ultraGridColumn8103,
            ultraGridColumn9104,
            ultraGridColumn10105,
            ultraGridColumn11106,
            ultraGridColumn12107,
            ultraGridColumn13108,
            ultraGridColumn14109,
            ultraGridColumn15110,
            ultraGridColumn16111,
            ultraGridColumn17112,
            ultraGridColumn18113,
            ultraGridColumn19114,
            ultraGridColumn20115,
            ultraGridColumn21116,
            ultraGridColumn22117,
            ultraGridColumn23118,
            ultraGridColumn24119,
            ultraGridColumn25120,
            ultraGridColumn26121,
            ultraGridColumn27122,
            ultraGridColumn28123,
            ultraGridColumn29124});
            this.gr_tt_269.DisplayLayout.BandsSerializer.Add(ultraGridBand68);
            this.gr_tt_269.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_tt_269.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_269.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_269.DisplayLayout.GroupByBox.Appearance = appearance23;
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_269.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.gr_tt_269.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_269.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_269.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_269.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.gr_tt_269.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_269.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_269.DisplayLayout.Override.CardAreaAppearance = appearance17;
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_269.DisplayLayout.Override.CellAppearance = appearance18;
            this.gr_tt_269.DisplayLayout.Override.CellPadding = 0;
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_269.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            appearance20.TextHAlignAsString = "Left";
            this.gr_tt_269.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.gr_tt_269.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_269.DisplayLayout.Override.RowAppearance = appearance21;
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_269.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.gr_tt_269.Location = new System.Drawing.Point(1, 199);
            this.gr_tt_269.Margin = new System.Windows.Forms.Padding(4);
            this.gr_tt_269.Name = "gr_tt_269";
            this.gr_tt_269.Size = new System.Drawing.Size(1778, 524);
            this.gr_tt_269.TabIndex = 251;
            this.gr_tt_269.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_269.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_269.Visible = false;
            // 
            // ultraDataSource21
            // 
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn696 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn697 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn698 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn699 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn700 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn701 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn702 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn703 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn704 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn705 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn706 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn707 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn708 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn709 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn710 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn711 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn712 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn713 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn714 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn715 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn716 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn717 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn718 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn719 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn720 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn721 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn722 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn723 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            this.ultraDataSource21.Band.Columns.AddRange(new object[] {
            ultraDataColumn696,
            ultraDataColumn697,
            ultraDataColumn698,
            ultraDataColumn699,
            ultraDataColumn700,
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
            ultraDataColumn723});
            ultraDataSource21.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            // 
            // gr_xem_206
            // 
            this.gr_xem_206.DataSource = this.ultraDataSource22;
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            appearance192.BackColor = System.Drawing.SystemColors.Window;
            appearance192.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_xem_206.DisplayLayout.Appearance = appearance192;
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand69 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn839 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn440 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2741 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2731 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31133KeThe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_kt_di");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24119XKhi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38140XKhi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_kt_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_kt_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xa_phuong");
            ultraGridColumn839.Header.VisiblePosition = 0;
            ultraGridColumn839.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn839.Width = 41;
            ultraGridColumn440.Header.Caption = "Ngày gửi";
            ultraGridColumn440.Header.VisiblePosition = 1;
            ultraGridColumn440.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn440.Width = 72;
            ultraGridColumn2741.Header.Caption = "Số bill";
            ultraGridColumn2741.Header.VisiblePosition = 2;
            ultraGridColumn2741.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2741.Width = 81;
            ultraGridColumn16120.Header.Caption = "Người nhận";
            ultraGridColumn16120.Header.VisiblePosition = 11;
            ultraGridColumn20124.Header.Caption = "Ngày nhận";
            ultraGridColumn20124.Header.VisiblePosition = 12;
            ultraGridColumn20124.Width = 87;
            ultraGridColumn21125.Header.Caption = "Giờ nhận";
            ultraGridColumn21125.Header.VisiblePosition = 13;
            ultraGridColumn21125.Width = 56;
            ultraGridColumn9113.Header.Caption = "Địa chỉ";
            ultraGridColumn9113.Header.VisiblePosition = 5;
            ultraGridColumn8112.Header.Caption = "Tỉnh";
            ultraGridColumn8112.Header.VisiblePosition = 7;
            ultraGridColumn8112.Width = 66;
            ultraGridColumn2731.Header.Caption = "Bill đối tác";
            ultraGridColumn2731.Header.VisiblePosition = 3;
            ultraGridColumn2731.Width = 87;
            ultraGridColumn11108.Header.Caption = "Ghi chú";
            ultraGridColumn11108.Header.VisiblePosition = 10;
            ultraGridColumn6104.Header.Caption = "Mã KH";
            ultraGridColumn6104.Header.VisiblePosition = 4;
            ultraGridColumn6104.Width = 65;
            ultraGridColumn5102.Header.Caption = "Khối lượng";
            ultraGridColumn5102.Header.VisiblePosition = 6;
            ultraGridColumn5102.Width = 66;
            ultraGridColumn31133KeThe.Header.Caption = "Ngày kê đi";
            ultraGridColumn31133KeThe.Header.VisiblePosition = 14;
            ultraGridColumn31133KeThe.Width = 74;
            ultraGridColumn34136.Header.Caption = "Tuyến phát";
            ultraGridColumn34136.Header.VisiblePosition = 15;
            ultraGridColumn34136.Width = 84;
            ultraGridColumn35137.Header.Caption = "Lý do";
            ultraGridColumn35137.Header.VisiblePosition = 16;
            ultraGridColumn35137.Width = 80;
            ultraGridColumn36138.Header.Caption = "Trạng thái phát";
            ultraGridColumn36138.Header.VisiblePosition = 17;
            ultraGridColumn36138.Width = 89;
            ultraGridColumn24119XKhi.Header.Caption = "COD";
            ultraGridColumn24119XKhi.Header.VisiblePosition = 18;
            ultraGridColumn38140XKhi.Header.Caption = "điện thoại gửi";
            ultraGridColumn38140XKhi.Header.VisiblePosition = 19;
            ultraGridColumn39141.Header.Caption = "Loại bp";
            ultraGridColumn39141.Header.VisiblePosition = 20;
            ultraGridColumn40142.Header.Caption = "Ngày Xn đến";
            ultraGridColumn40142.Header.VisiblePosition = 21;
            ultraGridColumn41143.Header.Caption = "Giờ XN đến";
            ultraGridColumn41143.Header.VisiblePosition = 22;
            ultraGridColumn42144.Header.Caption = "B.tá X.nhận";
            ultraGridColumn42144.Header.VisiblePosition = 23;
            ultraGridColumn42144.Width = 150;
            ultraGridColumn43145.Header.Caption = "Quận/Huyện";
            ultraGridColumn43145.Header.VisiblePosition = 8;
            ultraGridColumn43145.Width = 120;
            ultraGridColumn44146.Header.Caption = "Phường/Xã";
            ultraGridColumn44146.Header.VisiblePosition = 9;
            ultraGridColumn44146.Width = 120;
            ultraGridBand69.Columns.AddRange(new object[] {
            ultraGridColumn839,
            ultraGridColumn440,
            ultraGridColumn2741,
            ultraGridColumn16120,
            ultraGridColumn20124,
            ultraGridColumn21125,
            ultraGridColumn9113,
            ultraGridColumn8112,
            ultraGridColumn2731,
            ultraGridColumn11108,
            ultraGridColumn6104,
            ultraGridColumn5102,
            ultraGridColumn31133KeThe,
            ultraGridColumn34136,
            ultraGridColumn35137,
            ultraGridColumn36138,
            ultraGridColumn24119XKhi,
            ultraGridColumn38140XKhi,
            ultraGridColumn39141,
            ultraGridColumn40142,
            ultraGridColumn41143,
            ultraGridColumn42144,
            ultraGridColumn43145,
            ultraGridColumn44146});
            this.gr_xem_206.DisplayLayout.BandsSerializer.Add(ultraGridBand69);
            this.gr_xem_206.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_xem_206.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_xem_206.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            appearance213.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance213.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance213.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance213.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_xem_206.DisplayLayout.GroupByBox.Appearance = appearance213;
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            appearance214.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_xem_206.DisplayLayout.GroupByBox.BandLabelAppearance = appearance214;
            this.gr_xem_206.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            appearance215.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance215.BackColor2 = System.Drawing.SystemColors.Control;
            appearance215.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance215.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_xem_206.DisplayLayout.GroupByBox.PromptAppearance = appearance215;
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            appearance216.BackColor = System.Drawing.SystemColors.Window;
            appearance216.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_xem_206.DisplayLayout.Override.ActiveCellAppearance = appearance216;
            Infragistics.Win.Appearance appearance217 = new Infragistics.Win.Appearance();
            appearance217.BackColor = System.Drawing.SystemColors.Highlight;
            appearance217.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_xem_206.DisplayLayout.Override.ActiveRowAppearance = appearance217;
            this.gr_xem_206.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_xem_206.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            Infragistics.Win.Appearance appearance218 = new Infragistics.Win.Appearance();
            appearance218.BackColor = System.Drawing.SystemColors.Window;
            this.gr_xem_206.DisplayLayout.Override.CardAreaAppearance = appearance218;
            Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
            appearance219.BorderColor = System.Drawing.Color.Silver;
            appearance219.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_xem_206.DisplayLayout.Override.CellAppearance = appearance219;
            this.gr_xem_206.DisplayLayout.Override.CellPadding = 0;
            Infragistics.Win.Appearance appearance220 = new Infragistics.Win.Appearance();
            appearance220.BackColor = System.Drawing.SystemColors.Control;
            appearance220.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance220.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance220.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance220.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_xem_206.DisplayLayout.Override.GroupByRowAppearance = appearance220;
            Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
            appearance221.TextHAlignAsString = "Left";
            this.gr_xem_206.DisplayLayout.Override.HeaderAppearance = appearance221;
            this.gr_xem_206.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Infragistics.Win.Appearance appearance222 = new Infragistics.Win.Appearance();
            appearance222.BackColor = System.Drawing.SystemColors.Window;
            appearance222.BorderColor = System.Drawing.Color.Silver;
            this.gr_xem_206.DisplayLayout.Override.RowAppearance = appearance222;
            Infragistics.Win.Appearance appearance223 = new Infragistics.Win.Appearance();
            appearance223.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_xem_206.DisplayLayout.Override.TemplateAddRowAppearance = appearance223;
            this.gr_xem_206.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
            this.gr_xem_206.Location = new System.Drawing.Point(3, 199);
            this.gr_xem_206.Margin = new System.Windows.Forms.Padding(4);
            this.gr_xem_206.Name = "gr_xem_206";
            this.gr_xem_206.Size = new System.Drawing.Size(1776, 523);
            this.gr_xem_206.TabIndex = 252;
            this.gr_xem_206.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_xem_206.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_xem_206.Visible = false;
            // 
            // ultraDataSource22
            // 
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn797 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn798 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn799 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn800 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn801 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn802 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn803 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn804 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn805 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn806 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn807 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn808 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn809 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_kt_di");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn810 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn811 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn812 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn813 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn814 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn815 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn816 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_kt_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn817 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_kt_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn818 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn819 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn820 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xa_phuong");
            this.ultraDataSource22.Band.Columns.AddRange(new object[] {
            ultraDataColumn797,
            ultraDataColumn798,
            ultraDataColumn799,
            ultraDataColumn800,
            ultraDataColumn801,
            ultraDataColumn802,
            ultraDataColumn803,
            ultraDataColumn804,
            ultraDataColumn805,
            ultraDataColumn806,
            ultraDataColumn807,
            ultraDataColumn808,
            ultraDataColumn809,
            ultraDataColumn810,
            ultraDataColumn811,
            ultraDataColumn812,
            ultraDataColumn813,
            ultraDataColumn814,
            ultraDataColumn815,
            ultraDataColumn816,
            ultraDataColumn817,
            ultraDataColumn818,
            ultraDataColumn819,
            ultraDataColumn820});
            ultraDataSource22.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            // 
            // gr_kt_den_ct_273
            // 
            this.gr_kt_den_ct_273.DataSource = this.ultraDataSource23;
            Infragistics.Win.Appearance appearance224 = new Infragistics.Win.Appearance();
            appearance224.BackColor = System.Drawing.SystemColors.Window;
            appearance224.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_kt_den_ct_273.DisplayLayout.Appearance = appearance224;
        }
    }
}
