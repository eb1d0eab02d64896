namespace QuameFen.Forms.GD
{
    partial class giao_dich_223
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(giao_dich_223));
            Infragistics.Win.Appearance appearance229 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance230 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance231 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance232 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance233 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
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
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance521 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            // 
            // gr_lke
            // 
            appearance229.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance229, "appearance229");
            appearance229.TextTrimming = Infragistics.Win.TextTrimming.Word;
            resources.ApplyResources(appearance229.FontData, "appearance229.FontData");
            appearance229.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.CellAppearance = appearance229;
            this.gr_lke.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_lke.DisplayLayout.Override.CellPadding = 0;
            appearance230.BackColor = System.Drawing.SystemColors.Control;
            appearance230.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance230.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance230.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance230.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance230, "appearance230");
            resources.ApplyResources(appearance230.FontData, "appearance230.FontData");
            appearance230.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.GroupByRowAppearance = appearance230;
            resources.ApplyResources(appearance231, "appearance231");
            resources.ApplyResources(appearance231.FontData, "appearance231.FontData");
            appearance231.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.HeaderAppearance = appearance231;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_lke.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance232.BackColor = System.Drawing.SystemColors.Window;
            appearance232.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance232, "appearance232");
            resources.ApplyResources(appearance232.FontData, "appearance232.FontData");
            appearance232.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.RowAppearance = appearance232;
            this.gr_lke.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_lke.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance233.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance233, "appearance233");
            resources.ApplyResources(appearance233.FontData, "appearance233.FontData");
            appearance233.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.TemplateAddRowAppearance = appearance233;
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            this.gr_lke.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.gr_lke.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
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
            this.btnchon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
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
            this.so_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.so_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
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
            this.mau_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.mau_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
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
            this.panel1.Controls.Add(this.button2);
            this.panel1.Name = "panel1";
            // 
            // dien_thoai
            // 
            resources.ApplyResources(this.dien_thoai, "dien_thoai");
            resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
            resources.ApplyResources(appearance26, "appearance26");
            appearance26.ForceApplyResources = "FontData|";
            this.dien_thoai.Appearance = appearance26;
            this.dien_thoai.Checked = true;
            this.dien_thoai.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dien_thoai.Name = "dien_thoai";
            this.dien_thoai.CheckedChanged += new System.EventHandler(this.dien_thoai_CheckedChanged);
            // 
            // ten
            // 
            resources.ApplyResources(this.ten, "ten");
            resources.ApplyResources(appearance521.FontData, "appearance521.FontData");
            resources.ApplyResources(appearance521, "appearance521");
            appearance521.ForceApplyResources = "FontData|";
            this.ten.Appearance = appearance521;
            this.ten.Checked = true;
            this.ten.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ten.Name = "ten";
            this.ten.CheckedChanged += new System.EventHandler(this.ten_CheckedChanged);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // so_kien
            // 
            resources.ApplyResources(this.so_kien, "so_kien");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.so_kien.Appearance = appearance3;
            this.so_kien.Checked = true;
            this.so_kien.CheckState = System.Windows.Forms.CheckState.Checked;
            this.so_kien.Name = "so_kien";
            this.so_kien.CheckedChanged += new System.EventHandler(this.so_kien_CheckedChanged);
            // 
            // giao_dich_223
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.Controls.Add(this.dr_machuyen);
            this.Controls.Add(this.so_kien);
            this.Controls.Add(this.dr_huyen);
            this.Controls.Add(this.dr_tinh);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.dr_nvgn);
            this.Controls.Add(this.ten);
            this.Controls.Add(this.dien_thoai);
            this.Controls.Add(this.kluong_qd);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gio_nh);
            this.Controls.Add(this.dr_ten_nhan);
            this.Controls.Add(this.thong_tin_chung);
            this.Controls.Add(this.dchi);
            this.Controls.Add(this.tn_qt);
            this.Controls.Add(this.lbl_den);
            this.Controls.Add(this.dr_kh);
            this.Controls.Add(this.cod);
            this.Controls.Add(this.kluong);
            this.Controls.Add(this.ma_nt);
            this.Controls.Add(this.ten_ctu);
            this.Controls.Add(this.lbl_ct);
            this.Controls.Add(this.dr_dchi_ct);
            this.Controls.Add(this.chk_vat);
            this.Controls.Add(this.dr_dchi);
            this.Controls.Add(this.ma_bcuoc);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.chk_dtac);
            this.Controls.Add(this.knoi);
            this.Controls.Add(this.lbl_knoi);
            this.Controls.Add(this.tinh_gui);
            this.Controls.Add(this.lbl20);
            this.Controls.Add(this.ng_phat);
            this.Controls.Add(this.ng_nhan);
            this.Controls.Add(this.gr_ctu);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.btn_ktra_bill);
            this.Controls.Add(this.dr_den);
            this.Controls.Add(this.chk_bill_td);
            this.Controls.Add(this.ghi_chu);
            this.Controls.Add(this.huyen);
            this.Controls.Add(this.trang_thai);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.dr_ttoan);
            this.Controls.Add(this.pt_tt);
            this.Controls.Add(this.tu_dvi);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.dthu);
            this.Controls.Add(this.lbl_nte);
            this.Controls.Add(this.ty_gia);
            this.Controls.Add(this.lbl_tg);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.phong);
            this.Controls.Add(this.bill_dtac);
            this.Controls.Add(this.nguoi_nhan);
            this.Controls.Add(this.lbl_gnhan);
            this.Controls.Add(this.lbl_nsd);
            this.Controls.Add(this.ret_cod);
            this.Controls.Add(this.cuoc_tong);
            this.Controls.Add(this.bs_tong);
            this.Controls.Add(this.cc_tong);
            this.Controls.Add(this.kl_tong);
            this.Controls.Add(this.tui_so);
            this.Controls.Add(this.chk_nt);
            this.Controls.Add(this.dr_phong);
            this.Controls.Add(this.dr_kh_cu);
            this.Controls.Add(this.ten_huyen);
            this.Controls.Add(this.lbl_cso);
            this.Controls.Add(this.ret_tinh);
            this.Controls.Add(this.ret_ma_kh);
            this.Controls.Add(this.ngay_nh);
            this.Controls.Add(this.loai_bp);
            this.Controls.Add(this.ten_kh);
            this.Controls.Add(this.lbl_tp);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.cuoc_bs);
            this.Controls.Add(this.cuoc_chinh);
            this.Controls.Add(this.tinh);
            this.Controls.Add(this.vung_sau);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "giao_dich_223";
            this.Load += new System.EventHandler(this.giao_dich_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.giao_dich_KeyDown);
            this.Resize += new System.EventHandler(this.giao_dich_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dr_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_huyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_ten_nhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_dchi_ct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_nvgn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_machuyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vung_sau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dchi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_bp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_kh_cu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_phong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cc_tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kl_tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tui_so)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bill_dtac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_vat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_dvi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pt_tt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_ttoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tn_qt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.huyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghi_chu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_bill_td)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_den)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ng_nhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ng_phat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tinh_gui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gio_nh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten_ctu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_dchi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            this.thong_tin_chung.ResumeLayout(false);
            this.thong_tin_chung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ngay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dien_thoai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_kien)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
