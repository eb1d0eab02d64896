using System.Collections.Generic;

namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_291 : Cthuvien.fnhap
    {
        #region Infragistics Component

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_dvkh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_dvkh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_ttoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kgia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mo_ta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_lan_giao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_lan_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("giao_lan_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_giao_lan_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_giao_lan_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_gom_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tuyen_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn515 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_tao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_dvkh_hoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_dvkh_hoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_dvkh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn516 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_so");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn142 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn143 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn144 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn145 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvkd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn146 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn147 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn148 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhap");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn149 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn150 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn151 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn152 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn153 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn154 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn155 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn156 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_ttoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn157 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_ktoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn158 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn159 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn160 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn161 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn162 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn163 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn164 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn165 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn166 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn167 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn168 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn169 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn170 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn171 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn172 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn173 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn174 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn175 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kgia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn176 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nop_cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn177 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn178 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn179 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("m3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn180 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn181 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn182 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tuyen_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn183 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn184 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn185 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn186 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn187 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuyen_so");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            // 
            // gr_tt_bill_dvkh
            // 
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_dvkh.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_dvkh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.gr_tt_bill_dvkh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50Percent;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_dvkh.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.gr_tt_bill_dvkh.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_tt_bill_dvkh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.CellAppearance = appearance16;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.CellPadding = 0;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50Percent;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.gr_tt_bill_dvkh.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.gr_tt_bill_dvkh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;

            ultraGridBand2.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand2.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            ultraGridColumn22.Header.Caption = "STT";
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn23.Header.Caption = "Mã đơn vị ";
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn24.Header.Caption = "Mã chủ hàng ";
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn25.Header.Caption = "Mã NVKD";
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn26.Header.Caption = "Sản phẩm(Dịch vụ)";
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn27.Header.Caption = "Ngày lên đơn";
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn28.Header.Caption = "Giờ lên đơn ";
            ultraGridColumn28.Header.VisiblePosition = 7;
            ultraGridColumn29.Header.Caption = "User lên đơn";
            ultraGridColumn29.Header.VisiblePosition = 8;
            ultraGridColumn30.Header.Caption = "Mã Bill chủ hàng";
            ultraGridColumn30.Header.VisiblePosition = 9;
            ultraGridColumn31.Header.Caption = "Mã Bill QUARIZA";
            ultraGridColumn31.Header.VisiblePosition = 10;
            ultraGridColumn32.Header.Caption = "Mã Bill Đ.tác";
            ultraGridColumn32.Header.VisiblePosition = 11;
            ultraGridColumn33.Header.Caption = "Bảng kê điều phối";
            ultraGridColumn33.Header.VisiblePosition = 12;
            ultraGridColumn34.Header.Caption = "Bảng kê đi";
            ultraGridColumn34.Header.VisiblePosition = 13;
            ultraGridColumn36.Header.Caption = "Trạng thái DVKH";
            ultraGridColumn36.Header.VisiblePosition = 15;
            ultraGridColumn36.Width = 150;
            ultraGridColumn37.Header.Caption = "User DVKH";
            ultraGridColumn37.Header.VisiblePosition = 16;
            ultraGridColumn38.Header.Caption = "Ghi chú báo phát ( từ DVKH) ";
            ultraGridColumn38.Header.VisiblePosition = 17;
            ultraGridColumn38.Width = 200;
            ultraGridColumn39.Header.Caption = "Trạng thái đơn hàng";
            ultraGridColumn39.Header.VisiblePosition = 18;
            ultraGridColumn39.Width = 150;
            ultraGridColumn40.Header.VisiblePosition = 19;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.Caption = "Ngày trạng thái cuối";
            ultraGridColumn41.Header.VisiblePosition = 20;
            ultraGridColumn42.Header.Caption = "Giờ trạng thái cuối";
            ultraGridColumn42.Header.VisiblePosition = 21;
            ultraGridColumn43.Header.Caption = "Người cập nhật cuối";
            ultraGridColumn43.Header.VisiblePosition = 22;
            ultraGridColumn44.Header.Caption = "Người gửi ";
            ultraGridColumn44.Header.VisiblePosition = 23;
            ultraGridColumn45.Header.Caption = "Sđt người gửi ";
            ultraGridColumn45.Header.VisiblePosition = 24;
            ultraGridColumn46.Header.Caption = "Tỉnh/ Thành phố gửi ";
            ultraGridColumn46.Header.VisiblePosition = 25;
            ultraGridColumn47.Header.Caption = "Quận/ Huyện gửi ";
            ultraGridColumn47.Header.VisiblePosition = 26;
            ultraGridColumn48.Header.Caption = "Địa chỉ gửi ";
            ultraGridColumn48.Header.VisiblePosition = 27;
            ultraGridColumn49.Header.Caption = "Tỉnh/ TP giao ";
            ultraGridColumn49.Header.VisiblePosition = 28;
            ultraGridColumn50.Header.Caption = "Quận/ huyện giao ";
            ultraGridColumn50.Header.VisiblePosition = 29;
            ultraGridColumn51.Header.Caption = "Phường/ Xã giao ";
            ultraGridColumn51.Header.VisiblePosition = 30;
            ultraGridColumn52.Header.Caption = "Địa chỉ giao ";
            ultraGridColumn52.Header.VisiblePosition = 31;
            ultraGridColumn53.Header.Caption = "Người nhận ";
            ultraGridColumn53.Header.VisiblePosition = 32;
            ultraGridColumn54.Header.Caption = "SĐT người nhận ";
            ultraGridColumn54.Header.VisiblePosition = 33;
            ultraGridColumn55.Header.Caption = "Phí giao hàng (Cước phát)";
            ultraGridColumn55.Header.VisiblePosition = 34;
            ultraGridColumn55.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn55.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn55.PromptChar = ' ';
            ultraGridColumn56.Header.Caption = "Hình thức thanh toán (cước)";
            ultraGridColumn56.Header.VisiblePosition = 35;
            ultraGridColumn57.Header.Caption = "Thu hộ tiền hàng(COD)";
            ultraGridColumn57.Header.VisiblePosition = 36;
            ultraGridColumn57.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn57.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn57.PromptChar = ' ';
            ultraGridColumn58.Header.Caption = "Trị giá đơn hàng (Khai giá)";
            ultraGridColumn58.Header.VisiblePosition = 37;
            ultraGridColumn58.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn58.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn58.PromptChar = ' ';
            ultraGridColumn59.Header.Caption = "Trọng lượng(kg)";
            ultraGridColumn59.Header.VisiblePosition = 38;
            ultraGridColumn59.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn59.MaskInput = "{LOC}nn,nnn,nnn.nn";
            ultraGridColumn59.PromptChar = ' ';
            ultraGridColumn60.Header.Caption = "Thể tích ( m3) ";
            ultraGridColumn60.Header.VisiblePosition = 39;
            ultraGridColumn60.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn60.MaskInput = "{LOC}nn,nnn,nnn.nn";
            ultraGridColumn60.PromptChar = ' ';
            ultraGridColumn61.Header.Caption = "Số kiện";
            ultraGridColumn61.Header.VisiblePosition = 40;
            ultraGridColumn61.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn61.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn61.PromptChar = ' ';
            ultraGridColumn62.Header.Caption = "Miêu tả hàng hóa";
            ultraGridColumn62.Header.VisiblePosition = 41;
            ultraGridColumn62.Width = 200;
            ultraGridColumn76.Header.Caption = "Ghi chú đơn hàng ";
            ultraGridColumn76.Header.VisiblePosition = 42;
            ultraGridColumn76.Width = 200;
            ultraGridColumn77.Header.Caption = "Số lần giao";
            ultraGridColumn77.Header.VisiblePosition = 43;
            ultraGridColumn78.Header.Caption = "Số lần gom";
            ultraGridColumn78.Header.VisiblePosition = 44;
            ultraGridColumn79.Header.Caption = "Ngày giao lần 1";
            ultraGridColumn79.Header.VisiblePosition = 45;
            ultraGridColumn80.Header.Caption = "Giờ giao lần 1";
            ultraGridColumn80.Header.VisiblePosition = 46;
            ultraGridColumn81.Header.Caption = "Bưu tá giao lần 1 ";
            ultraGridColumn81.Header.VisiblePosition = 47;
            ultraGridColumn82.Header.Caption = "Lý do Gom hàng KTC";
            ultraGridColumn82.Header.VisiblePosition = 48;
            ultraGridColumn82.Width = 200;
            ultraGridColumn83.Header.Caption = "Lý do Giao hàng KTC";
            ultraGridColumn83.Header.VisiblePosition = 49;
            ultraGridColumn83.Width = 200;
            ultraGridColumn35.Header.Caption = "Tuyến phát";
            ultraGridColumn35.Header.VisiblePosition = 14;
            ultraGridColumn35.Width = 200;
            ultraGridColumn515.Header.Caption = "Ngày hạch toán";
            ultraGridColumn515.Header.VisiblePosition = 5;
            ultraGridColumn84.Header.Caption = "Ngày DVKH chờ hoàn";
            ultraGridColumn84.Header.VisiblePosition = 50;
            ultraGridColumn85.Header.Caption = "Giờ DVKH chờ hoàn";
            ultraGridColumn85.Header.VisiblePosition = 51;
            ultraGridColumn86.Header.Caption = "Mã DVKH chờ hoàn";
            ultraGridColumn86.Header.VisiblePosition = 52;
            ultraGridColumn64.Header.Caption = "Lái xe";
            ultraGridColumn64.Header.VisiblePosition = 56;
            ultraGridColumn64.Width = 120;
            ultraGridColumn65.Header.Caption = "Biển xe";
            ultraGridColumn65.Header.VisiblePosition = 57;
            ultraGridColumn74.Header.Caption = "Lái xe gom";
            ultraGridColumn74.Header.VisiblePosition = 53;
            ultraGridColumn74.Width = 120;
            ultraGridColumn75.Header.Caption = "Biển xe gom";
            ultraGridColumn75.Header.VisiblePosition = 54;
            ultraGridColumn516.Header.Caption = "Số chuyến gom";
            ultraGridColumn516.Header.VisiblePosition = 55;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn35,
            ultraGridColumn515,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn516});
            this.gr_tt_bill_dvkh.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gr_tt_bill_dvkh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_tt_bill_dvkh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_dvkh.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_tt_bill_dvkh.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_tt_bill_dvkh.Location = new System.Drawing.Point(2, 171);
            this.gr_tt_bill_dvkh.Name = "gr_tt_bill_dvkh";
            this.gr_tt_bill_dvkh.Size = new System.Drawing.Size(1174, 423);
            this.gr_tt_bill_dvkh.TabIndex = 266;
            this.gr_tt_bill_dvkh.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_dvkh.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_dvkh.Visible = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AccessibleDescription = "";
            this.ultraLabel5.Location = new System.Drawing.Point(674, 75);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(116, 20);
            this.ultraLabel5.TabIndex = 267;
            this.ultraLabel5.Text = "Trạng thái thanh toán";
            this.ultraLabel5.Visible = false;
            // 
            // ddlbc_huyen
            // 
            this.ddlbc_huyen.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ddlbc_huyen.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddlbc_huyen.DisplayLayout.Appearance = appearance21;
            this.ddlbc_huyen.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddlbc_huyen.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbc_huyen.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbc_huyen.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.ddlbc_huyen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50Percent;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbc_huyen.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.ddlbc_huyen.DisplayLayout.MaxColScrollRegions = 1;
            this.ddlbc_huyen.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddlbc_huyen.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddlbc_huyen.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.ddlbc_huyen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddlbc_huyen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.ddlbc_huyen.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddlbc_huyen.DisplayLayout.Override.CellAppearance = appearance28;
            this.ddlbc_huyen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ddlbc_huyen.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50Percent;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbc_huyen.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance30.TextHAlignAsString = "Left";
            this.ddlbc_huyen.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.ddlbc_huyen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddlbc_huyen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.ddlbc_huyen.DisplayLayout.Override.RowAppearance = appearance31;
            this.ddlbc_huyen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddlbc_huyen.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ddlbc_huyen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddlbc_huyen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddlbc_huyen.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddlbc_huyen.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddlbc_huyen.kieu = null;
            this.ddlbc_huyen.Location = new System.Drawing.Point(774, 74);
            this.ddlbc_huyen.Name = "ddlbc_huyen";
            this.ddlbc_huyen.Size = new System.Drawing.Size(154, 22);
            this.ddlbc_huyen.TabIndex = 268;
            this.ddlbc_huyen.ten = "";
            this.ddlbc_huyen.Visible = false;

            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn142,
            ultraDataColumn143,
            ultraDataColumn144,
            ultraDataColumn145,
            ultraDataColumn146,
            ultraDataColumn147,
            ultraDataColumn148,
            ultraDataColumn149,
            ultraDataColumn150,
            ultraDataColumn151,
            ultraDataColumn152,
            ultraDataColumn153,
            ultraDataColumn154,
            ultraDataColumn155,
            ultraDataColumn156,
            ultraDataColumn157,
            ultraDataColumn158,
            ultraDataColumn159,
            ultraDataColumn160,
            ultraDataColumn161,
            ultraDataColumn162,
            ultraDataColumn163,
            ultraDataColumn164,
            ultraDataColumn165,
            ultraDataColumn166,
            ultraDataColumn167,
            ultraDataColumn168,
            ultraDataColumn169,
            ultraDataColumn170,
            ultraDataColumn171,
            ultraDataColumn172,
            ultraDataColumn173,
            ultraDataColumn174,
            ultraDataColumn175,
            ultraDataColumn176,
            ultraDataColumn177,
            ultraDataColumn178,
            ultraDataColumn179,
            ultraDataColumn180,
            ultraDataColumn181,
            ultraDataColumn182,
            ultraDataColumn183,
            ultraDataColumn184,
            ultraDataColumn185,
            ultraDataColumn186,
            ultraDataColumn187});
            this.ultraDataSource3.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_tt_bill_ke_toan.DataSource = this.ultraDataSource3;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_bill_ke_toan.DisplayLayout.Appearance = appearance49;

        }

        #endregion //Infragistics Component
    }
}
