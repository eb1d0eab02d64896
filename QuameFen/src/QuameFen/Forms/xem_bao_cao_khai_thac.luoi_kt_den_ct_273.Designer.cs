using Infragistics;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;

namespace QuameFen.Forms
{
    partial class xem_bao_cao_khai_thac
    {
        #region Windows Form Designer generated code
		private void InitializeComponentPart13()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn672 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn673 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn674 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn675 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn676 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn677 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn678 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn679 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn680 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn681 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn682 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn683 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn684 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_kt_di");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn685 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn686 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_dvi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn687 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn688 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_phat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn689 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn690 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn691 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dvu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn692 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn693 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn694 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_nhan");
			Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn212 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn213 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn214 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn215 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn216 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn217 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn218 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn219 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn220 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn221 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn222 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn223 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn224 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_kt_di");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn225 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dtac");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn226 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_dvi");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn227 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bp");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn228 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_phat");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn229 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn230 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn231 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dvu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn232 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn233 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn234 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_nhan");
			// 
			// gr_kt_den_ct_273
			// 
			this.gr_kt_den_ct_273.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gr_kt_den_ct_273.Location = new System.Drawing.Point(3, 202);
			this.gr_kt_den_ct_273.Margin = new System.Windows.Forms.Padding(4);
			this.gr_kt_den_ct_273.Name = "gr_kt_den_ct_273";
			this.gr_kt_den_ct_273.Size = new System.Drawing.Size(1776, 398);
			this.gr_kt_den_ct_273.TabIndex = 255;
			this.gr_kt_den_ct_273.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.gr_kt_den_ct_273.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.gr_kt_den_ct_273.Visible = false;
			this.ultraDataSource23.Band.Columns.AddRange(new object[] {
            ultraDataColumn212,
            ultraDataColumn213,
            ultraDataColumn214,
            ultraDataColumn215,
            ultraDataColumn216,
            ultraDataColumn217,
            ultraDataColumn218,
            ultraDataColumn219,
            ultraDataColumn220,
            ultraDataColumn221,
            ultraDataColumn222,
            ultraDataColumn223,
            ultraDataColumn224,
            ultraDataColumn225,
            ultraDataColumn226,
            ultraDataColumn227,
            ultraDataColumn228,
            ultraDataColumn229,
            ultraDataColumn230,
            ultraDataColumn231,
            ultraDataColumn232,
            ultraDataColumn233,
            ultraDataColumn234});
			this.ultraDataSource23.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
			// 
			// gr_kt_den_ct_273.DisplayLayout
			// 
			ultraGridColumn672.Header.VisiblePosition = 0;
			ultraGridColumn672.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			ultraGridColumn672.Width = 41;
			ultraGridColumn673.Header.Caption = "Ngày gửi";
			ultraGridColumn673.Header.VisiblePosition = 1;
			ultraGridColumn673.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			ultraGridColumn673.Width = 72;
			ultraGridColumn674.Header.Caption = "Số bill";
			ultraGridColumn674.Header.VisiblePosition = 2;
			ultraGridColumn674.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
			ultraGridColumn674.Width = 81;
			ultraGridColumn675.Header.Caption = "Người nhận";
			ultraGridColumn675.Header.VisiblePosition = 19;
			ultraGridColumn676.Header.Caption = "Ngày nhận";
			ultraGridColumn676.Header.VisiblePosition = 20;
			ultraGridColumn677.Header.Caption = "Giờ nhận";
			ultraGridColumn677.Header.VisiblePosition = 21;
			ultraGridColumn678.Header.Caption = "Địa chỉ";
			ultraGridColumn678.Header.VisiblePosition = 11;
			ultraGridColumn678.Width = 200;
			ultraGridColumn679.Header.Caption = "Nơi đến";
			ultraGridColumn679.Header.VisiblePosition = 13;
			ultraGridColumn680.Header.Caption = "Bill Đ.tác";
			ultraGridColumn680.Header.VisiblePosition = 3;
			ultraGridColumn681.Header.Caption = "Ghi chú";
			ultraGridColumn681.Header.VisiblePosition = 22;
			ultraGridColumn682.Header.Caption = "Mã KH";
			ultraGridColumn682.Header.VisiblePosition = 7;
			ultraGridColumn683.Header.Caption = "K.Lượng";
			ultraGridColumn683.Header.VisiblePosition = 10;
			ultraGridColumn684.Header.Caption = "Ngày kê đi";
			ultraGridColumn684.Header.VisiblePosition = 16;
			ultraGridColumn685.Header.Caption = "Đối tác";
			ultraGridColumn685.Header.VisiblePosition = 17;
			ultraGridColumn686.Header.Caption = "Đơn vị đến";
			ultraGridColumn686.Header.VisiblePosition = 4;
			ultraGridColumn687.Header.Caption = "Nghiệp vụ";
			ultraGridColumn687.Header.VisiblePosition = 5;
			ultraGridColumn688.Header.Caption = "Trạng thái";
			ultraGridColumn688.Header.VisiblePosition = 18;
			ultraGridColumn689.Header.Caption = "COD";
			ultraGridColumn689.Header.VisiblePosition = 15;
			ultraGridColumn690.Header.Caption = "Huyện xã";
			ultraGridColumn690.Header.VisiblePosition = 14;
			ultraGridColumn691.Header.Caption = "Dịch vụ";
			ultraGridColumn691.Header.VisiblePosition = 6;
			ultraGridColumn692.Header.Caption = "Phòng";
			ultraGridColumn692.Header.VisiblePosition = 9;
			ultraGridColumn693.Header.Caption = "ĐT. gửi";
			ultraGridColumn693.Header.VisiblePosition = 8;
			ultraGridColumn693.Width = 120;
			ultraGridColumn694.Header.Caption = "ĐT. nhận";
			ultraGridColumn694.Header.VisiblePosition = 12;
			ultraGridColumn694.Width = 120;
			ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn672,
            ultraGridColumn673,
            ultraGridColumn674,
            ultraGridColumn675,
            ultraGridColumn676,
            ultraGridColumn677,
            ultraGridColumn678,
            ultraGridColumn679,
            ultraGridColumn680,
            ultraGridColumn681,
            ultraGridColumn682,
            ultraGridColumn683,
            ultraGridColumn684,
            ultraGridColumn685,
            ultraGridColumn686,
            ultraGridColumn687,
            ultraGridColumn688,
            ultraGridColumn689,
            ultraGridColumn690,
            ultraGridColumn691,
            ultraGridColumn692,
            ultraGridColumn693,
            ultraGridColumn694});
			this.gr_kt_den_ct_273.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
			this.gr_kt_den_ct_273.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gr_kt_den_ct_273.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.gr_kt_den_ct_273.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
			appearance142.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance142.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance142.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance142.BorderColor = System.Drawing.SystemColors.Window;
			this.gr_kt_den_ct_273.DisplayLayout.GroupByBox.Appearance = appearance142;
			appearance143.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gr_kt_den_ct_273.DisplayLayout.GroupByBox.BandLabelAppearance = appearance143;
			this.gr_kt_den_ct_273.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance144.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance144.BackColor2 = System.Drawing.SystemColors.Control;
			appearance144.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance144.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gr_kt_den_ct_273.DisplayLayout.GroupByBox.PromptAppearance = appearance144;
			appearance145.BackColor = System.Drawing.SystemColors.Window;
			appearance145.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gr_kt_den_ct_273.DisplayLayout.Override.ActiveCellAppearance = appearance145;
			appearance157.BackColor = System.Drawing.SystemColors.Highlight;
			appearance157.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gr_kt_den_ct_273.DisplayLayout.Override.ActiveRowAppearance = appearance157;
			this.gr_kt_den_ct_273.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gr_kt_den_ct_273.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance158.BackColor = System.Drawing.SystemColors.Window;
			this.gr_kt_den_ct_273.DisplayLayout.Override.CardAreaAppearance = appearance158;
			appearance159.BorderColor = System.Drawing.Color.Silver;
			appearance159.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gr_kt_den_ct_273.DisplayLayout.Override.CellAppearance = appearance159;
			this.gr_kt_den_ct_273.DisplayLayout.Override.CellPadding = 0;
			appearance160.BackColor = System.Drawing.SystemColors.Control;
			appearance160.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance160.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance160.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance160.BorderColor = System.Drawing.SystemColors.Window;
			this.gr_kt_den_ct_273.DisplayLayout.Override.GroupByRowAppearance = appearance160;
			appearance161.TextHAlignAsString = "Left";
			this.gr_kt_den_ct_273.DisplayLayout.Override.HeaderAppearance = appearance161;
			this.gr_kt_den_ct_273.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance162.BackColor = System.Drawing.SystemColors.Window;
			appearance162.BorderColor = System.Drawing.Color.Silver;
			this.gr_kt_den_ct_273.DisplayLayout.Override.RowAppearance = appearance162;
			appearance163.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gr_kt_den_ct_273.DisplayLayout.Override.TemplateAddRowAppearance = appearance163;
			// 
			// txtdien_thoai
			// 
			this.txtdien_thoai.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtdien_thoai.Location = new System.Drawing.Point(713, 53);
			this.txtdien_thoai.Margin = new System.Windows.Forms.Padding(4);
			this.txtdien_thoai.Name = "txtdien_thoai";
			this.txtdien_thoai.Size = new System.Drawing.Size(219, 26);
			this.txtdien_thoai.TabIndex = 256;
			this.txtdien_thoai.Visible = false;
			// 
			// xem_bao_cao_khai_thac
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1792, 766);
			this.Controls.Add(this.txtdien_thoai);
			this.Controls.Add(this.gr_kt_den_ct_273);
			this.Controls.Add(this.gr_xem_206);
			this.Controls.Add(this.gr_tt_269);
			this.Controls.Add(this.btn_excel_129);
			this.Controls.Add(this.ma_kh_206);
			this.Controls.Add(this.gr_tt_bill_206);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.ddl_thanhtoan);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.ddl_dvi_qly);
			this.Controls.Add(this.gr_tt_bill_545);
			this.Controls.Add(this.ultraButton3);
			this.Controls.Add(this.chkbc_goc);
			this.Controls.Add(this.gr_tt_bill_163);
			this.Controls.Add(this.grthulao_phat_tinh);
			this.Controls.Add(this.grthulao_nhan_tinh);
			this.Controls.Add(this.grcn_noitinh);
			this.Controls.Add(this.grthulao_nhan);
			this.Controls.Add(this.grthulao_phat);
			this.Controls.Add(this.gr_cn_pb);
			this.Controls.Add(this.gr_tt_bill);
			this.Controls.Add(this.gr_dt_ttkt);
			this.Controls.Add(this.dr_tuyenphat);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.ddlbc_huyen);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.gr_bill_cho_xac_nhan);
			this.Controls.Add(this.so_hieu);
			this.Controls.Add(this.lbltong);
			this.Controls.Add(this.ddl_buu_cuc);
			this.Controls.Add(this.lblbuu_cuc);
			this.Controls.Add(this.gr_lich_su_goi);
			this.Controls.Add(this.gr_bke_hoan);
			this.Controls.Add(this.gr_sl_xn_den_ct);
			this.Controls.Add(this.gr_den_di_ct);
			this.Controls.Add(this.gr_kt_den_ct);
			this.Controls.Add(this.gr_sl_di_th);
			this.Controls.Add(this.gr_sl_tong_hop);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.gr_xem);
			this.Controls.Add(this.lblMa_dvi);
			this.Controls.Add(this.ma_dvi);
			this.Controls.Add(this.ma_cbo);
			this.Controls.Add(this.lbl_ma_cbo);
			this.Controls.Add(this.tt_knai);
			this.Controls.Add(this.tt_phat);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.dr_mau);
			this.Controls.Add(this.lbl_mau);
			this.Controls.Add(this.ma_kh);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.chk_cnhanh);
			this.Controls.Add(this.ma_dt);
			this.Controls.Add(this.lbl4);
			this.Controls.Add(this.ngay_d);
			this.Controls.Add(this.btn_excel);
			this.Controls.Add(this.ret_tinh);
			this.Controls.Add(this.ret_ma_kh);
			this.Controls.Add(this.ultraButton2);
			this.Controls.Add(this.tt_ct);
			this.Controls.Add(this.gr_bc37);
			this.Controls.Add(this.ngay_c);
			this.Controls.Add(this.lbl3);
			this.Controls.Add(this.lbl2);
			this.Controls.Add(this.ultraButton1);
			this.Controls.Add(this.lbl1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.Name = "xem_bao_cao_khai_thac";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xem_bao_cao";
			this.Load += new System.EventHandler(this.xem_bao_cao_Load);
			((System.ComponentModel.ISupportInitialize)(this.gr_bc37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ma_dt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dr_mau)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tt_phat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tt_knai)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ma_cbo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_xem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_sl_tong_hop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_sl_di_th)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_kt_den_ct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_den_di_ct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_sl_xn_den_ct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_bke_hoan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_lich_su_goi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddl_buu_cuc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_bill_cho_xac_nhan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddlbc_huyen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dr_tuyenphat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_dt_ttkt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_tt_bill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_cn_pb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grthulao_phat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grthulao_nhan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcn_noitinh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grthulao_nhan_tinh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grthulao_phat_tinh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_tt_bill_163)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_tt_bill_545)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddl_dvi_qly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddl_thanhtoan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_tt_bill_206)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ma_kh_206)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_tt_269)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_xem_206)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gr_kt_den_ct_273)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource23)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
