namespace COD.Forms.KT
{
    partial class xem_bao_cao_kthac_207
    {
        private void InitializeComponentPart6()
        {
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn0 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_dphoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_xkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_xkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bang_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tai_trong_hang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tai_trong_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ty_le");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bke");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_luong");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_dphoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_dp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_xkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_xkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bang_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tai_trong_hang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tai_trong_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ty_le");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bke");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_luong");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            ddlloai_ngay.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLight;
            ddlloai_ngay.DisplayLayout.Override.TemplateAddRowAppearance = appearance69;
            ddlloai_ngay.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ddlloai_ngay.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ddlloai_ngay.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ddlloai_ngay.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            ddlloai_ngay.kieu = null;
            ddlloai_ngay.Location = new System.Drawing.Point(104, 45);
            ddlloai_ngay.Name = "ddlloai_ngay";
            ddlloai_ngay.Size = new System.Drawing.Size(128, 22);
            ddlloai_ngay.TabIndex = 273;
            ddlloai_ngay.ten = "";
            ultraDataSource6.Band.Columns.AddRange(new object[] {
            ultraDataColumn0,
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
            ultraDataColumn13});
            ultraDataSource6.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            gr_tt_bill_giao_hang_chuyen.DataSource = ultraDataSource6;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Appearance = appearance70;
            ultraGridColumn0.Header.Caption = "STT";
            ultraGridColumn0.Header.VisiblePosition = 0;
            ultraGridColumn0.Width = 70;
            ultraGridColumn1.Header.Caption = "Mã đơn vị ";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 110;
            ultraGridColumn2.Header.Caption = "Ngày điều phối";
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Width = 110;
            ultraGridColumn3.Header.Caption = "NSD điều phối";
            ultraGridColumn3.Header.VisiblePosition = 6;
            ultraGridColumn3.Width = 110;
            ultraGridColumn4.Header.Caption = "Ngày xuất kho";
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Width = 110;
            ultraGridColumn5.Header.Caption = "NSD xuất kho";
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Width = 110;
            ultraGridColumn6.Header.Caption = "Bưu tá giao";
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn6.Width = 110;
            ultraGridColumn7.Header.Caption = "Tải trọng hàng(kg)";
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn7.MaskInput = "{LOC}nnn,nnn,nnn.nnn";
            ultraGridColumn7.PromptChar = ' ';
            ultraGridColumn7.Width = 120;
            ultraGridColumn8.Header.Caption = "Biển xe giao";
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.Header.Caption = "Tải trọng xe(kg)";
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn9.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn9.MaskInput = "{LOC}nnn,nnn,nnn.nnn";
            ultraGridColumn9.PromptChar = ' ';
            ultraGridColumn10.Header.Caption = "Tỷ lệ lấp đầy";
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn10.MaskInput = "";
            ultraGridColumn10.PromptChar = ' ';
            ultraGridColumn10.Width = 110;
            ultraGridColumn11.Header.Caption = "Mã B.kê";
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Width = 100;
            ultraGridColumn12.Header.Caption = "Tên bảng kê";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Width = 130;
            ultraGridColumn13.Header.Caption = "Tổng đơn";
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn13.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn13.PromptChar = ' ';
            ultraGridColumn13.Width = 90;
            ultraGridBand0.Columns.AddRange(new object[] {
            ultraGridColumn0,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand0.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand0.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.BandsSerializer.Add(ultraGridBand0);
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance71.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance71.BorderColor = System.Drawing.SystemColors.Window;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.GroupByBox.Appearance = appearance71;
            appearance72.ForeColor = System.Drawing.SystemColors.GrayText;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.GroupByBox.BandLabelAppearance = appearance72;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance73.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance73.BackColor2 = System.Drawing.SystemColors.Control;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance73.ForeColor = System.Drawing.SystemColors.GrayText;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.GroupByBox.PromptAppearance = appearance73;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.MaxColScrollRegions = 1;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.MaxRowScrollRegions = 1;
            appearance74.BackColor = System.Drawing.SystemColors.Window;
            appearance74.ForeColor = System.Drawing.SystemColors.ControlText;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.ActiveCellAppearance = appearance74;
            appearance75.BackColor = System.Drawing.SystemColors.Highlight;
            appearance75.ForeColor = System.Drawing.SystemColors.HighlightText;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.ActiveRowAppearance = appearance75;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.CardAreaAppearance = appearance76;
            appearance77.BorderColor = System.Drawing.Color.Silver;
            appearance77.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.CellAppearance = appearance77;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.CellPadding = 0;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance78.BackColor = System.Drawing.SystemColors.Control;
            appearance78.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance78.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance78.BorderColor = System.Drawing.SystemColors.Window;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.GroupByRowAppearance = appearance78;
            appearance79.TextHAlignAsString = "Left";
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.HeaderAppearance = appearance79;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance80.BackColor = System.Drawing.SystemColors.Window;
            appearance80.BorderColor = System.Drawing.Color.Silver;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.RowAppearance = appearance80;
            appearance81.BackColor = System.Drawing.SystemColors.ControlLight;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.Override.TemplateAddRowAppearance = appearance81;
            gr_tt_bill_giao_hang_chuyen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gr_tt_bill_giao_hang_chuyen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gr_tt_bill_giao_hang_chuyen.Location = new System.Drawing.Point(2, 171);
            gr_tt_bill_giao_hang_chuyen.Name = "gr_tt_bill_giao_hang_chuyen";
            gr_tt_bill_giao_hang_chuyen.Size = new System.Drawing.Size(1344, 423);
            gr_tt_bill_giao_hang_chuyen.TabIndex = 274;
            gr_tt_bill_giao_hang_chuyen.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            gr_tt_bill_giao_hang_chuyen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            gr_tt_bill_giao_hang_chuyen.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 602);
            this.Controls.Add(gr_tt_bill_giao_hang_chuyen);
            this.Controls.Add(ddlloai_ngay);
            this.Controls.Add(ultraLabel4);
            this.Controls.Add(gr_tt_bill_giao_hang);
            this.Controls.Add(gr_tt_bill_sluong_hr);
            this.Controls.Add(gr_tt_bill_ke_toan);
            this.Controls.Add(ddlbc_huyen);
            this.Controls.Add(ultraLabel5);
            this.Controls.Add(gr_tt_bill_dvkh);
            this.Controls.Add(ddl_buu_cuc);
            this.Controls.Add(gr_tt_bill_kho);
            this.Controls.Add(lbltong);
            this.Controls.Add(btn_excel);
            this.Controls.Add(ultraButton1);
            this.Controls.Add(chkbc_goc);
            this.Controls.Add(ultraLabel3);
            this.Controls.Add(so_hieu);
            this.Controls.Add(ma_kh);
            this.Controls.Add(lblbuu_cuc);
            this.Controls.Add(ultraLabel1);
            this.Controls.Add(loai_bill);
            this.Controls.Add(lbl4);
            this.Controls.Add(ultraLabel2);
            this.Controls.Add(tt_knai);
            this.Controls.Add(ngay_d);
            this.Controls.Add(ngay_c);
            this.Controls.Add(lbl3);
            this.Controls.Add(lbl2);
            this.Controls.Add(lbl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "xem_bao_cao_kthac_207";
            this.Text = "xem_bao_cao_kthac_207";
            this.Load += new System.EventHandler(this.xem_bao_cao_kthac_207_Load);
            ((System.ComponentModel.ISupportInitialize)(tt_knai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(loai_bill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gr_tt_bill_kho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ddl_buu_cuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gr_tt_bill_dvkh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ddlbc_huyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gr_tt_bill_ke_toan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gr_tt_bill_sluong_hr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gr_tt_bill_giao_hang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ddlloai_ngay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gr_tt_bill_giao_hang_chuyen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
