namespace QuameFen
{
    partial class Timkiem430
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dv");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            this.label13 = new System.Windows.Forms.Label();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tim = new System.Windows.Forms.Button();
            this.gr_bp = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.cuoc_tu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cuoc_den = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ngay_gui_tu = new System.Windows.Forms.MaskedTextBox();
            this.ngay_gui_den = new System.Windows.Forms.MaskedTextBox();
            this.ret_so_ctu = new System.Windows.Forms.TextBox();
            this.ma_bp_PLP = new Cthuvien.DR_nhapE();
            this.dr_tuyen = new Cthuvien.DR_nhap();
            this.label5 = new System.Windows.Forms.Label();
            this.ma_kh = new System.Windows.Forms.TextBox();
            this.dchi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.bill_dtac = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ma_tinh = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.mau_in = new Cthuvien.DR_nhapE();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.cbo_so_Lien = new Cthuvien.DR_nhapE();
            this.label12 = new System.Windows.Forms.Label();
            this.dr_tenbke = new Cthuvien.DR_nhapE();
            this.button2 = new System.Windows.Forms.Button();
            this.btnbstt = new System.Windows.Forms.Button();
            this.btn_mau = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_bp_PLP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_so_Lien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tenbke)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(905, 43);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 19);
            this.label13.TabIndex = 223;
            this.label13.Text = "Đối tác";
            // 
            // so_hieu
            // 
            this.so_hieu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.so_hieu.Location = new System.Drawing.Point(149, 46);
            this.so_hieu.Margin = new System.Windows.Forms.Padding(4);
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Size = new System.Drawing.Size(175, 26);
            this.so_hieu.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(48, 50);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 19);
            this.label4.TabIndex = 219;
            this.label4.Text = "Số hiệu";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(657, 43);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 19);
            this.label3.TabIndex = 218;
            this.label3.Text = "Loại BP";
            // 
            // ultraDataSource1
            // 
            ultraDataColumn12.DataType = typeof(double);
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
            ultraDataColumn13});
            // 
            // tim
            // 
            this.tim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tim.Location = new System.Drawing.Point(563, 143);
            this.tim.Margin = new System.Windows.Forms.Padding(4);
            this.tim.Name = "tim";
            this.tim.Size = new System.Drawing.Size(127, 31);
            this.tim.TabIndex = 12;
            this.tim.Text = "Tìm Kiếm";
            this.tim.UseVisualStyleBackColor = true;
            this.tim.Click += new System.EventHandler(this.tim_Click);
            // 
            // gr_bp
            // 
            this.gr_bp.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_bp.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 11;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.Caption = "Số hiệu";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.Header.Caption = "Bill đối tác";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.Caption = "Loại BP";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 82;
            ultraGridColumn5.Header.Caption = "Dịch vụ";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Width = 90;
            ultraGridColumn6.Header.Caption = "Khối lượng";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 90;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.Caption = "Tỉnh phát";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 93;
            ultraGridColumn8.Header.Caption = "Địa chỉ";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 254;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.Header.Caption = "Người gửi ";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 157;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn10.Header.Caption = "Tổng cước";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 95;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn11.Header.Caption = "Ngày ht";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 100;
            ultraGridColumn12.Format = "";
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn12.MaskInput = "nn,nnn,nnn";
            ultraGridColumn13.Header.Caption = "Phòng";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            this.gr_bp.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_bp.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_bp.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bp.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bp.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bp.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gr_bp.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bp.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gr_bp.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_bp.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_bp.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_bp.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gr_bp.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_bp.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_bp.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gr_bp.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_bp.DisplayLayout.Override.CellAppearance = appearance8;
            this.gr_bp.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gr_bp.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bp.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gr_bp.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gr_bp.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_bp.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gr_bp.DisplayLayout.Override.RowAppearance = appearance11;
            this.gr_bp.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_bp.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gr_bp.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_bp.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_bp.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gr_bp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_bp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_bp.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gr_bp.Location = new System.Drawing.Point(5, 197);
            this.gr_bp.Margin = new System.Windows.Forms.Padding(4);
            this.gr_bp.Name = "gr_bp";
            this.gr_bp.Size = new System.Drawing.Size(1771, 495);
            this.gr_bp.TabIndex = 283;
            this.gr_bp.Text = "gr_bp";
            this.gr_bp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_bp_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(48, 81);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 19);
            this.label1.TabIndex = 286;
            this.label1.Text = "Cước";
            // 
            // cuoc_tu
            // 
            this.cuoc_tu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cuoc_tu.Location = new System.Drawing.Point(149, 80);
            this.cuoc_tu.Margin = new System.Windows.Forms.Padding(4);
            this.cuoc_tu.Name = "cuoc_tu";
            this.cuoc_tu.Size = new System.Drawing.Size(63, 26);
            this.cuoc_tu.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(116, 84);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 19);
            this.label2.TabIndex = 288;
            this.label2.Text = "Từ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(212, 84);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 19);
            this.label6.TabIndex = 289;
            this.label6.Text = "Đến";
            // 
            // cuoc_den
            // 
            this.cuoc_den.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cuoc_den.Location = new System.Drawing.Point(260, 80);
            this.cuoc_den.Margin = new System.Windows.Forms.Padding(4);
            this.cuoc_den.Name = "cuoc_den";
            this.cuoc_den.Size = new System.Drawing.Size(63, 26);
            this.cuoc_den.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(1076, 84);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 19);
            this.label10.TabIndex = 299;
            this.label10.Text = "Đến ngày";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(903, 85);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 19);
            this.label11.TabIndex = 298;
            this.label11.Text = "Từ ngày";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(16, 176);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 19);
            this.label14.TabIndex = 301;
            this.label14.Text = "Các bưu phẩm tìm được";
            // 
            // ngay_gui_tu
            // 
            this.ngay_gui_tu.Location = new System.Drawing.Point(980, 82);
            this.ngay_gui_tu.Margin = new System.Windows.Forms.Padding(4);
            this.ngay_gui_tu.Mask = "00/00/0000";
            this.ngay_gui_tu.Name = "ngay_gui_tu";
            this.ngay_gui_tu.Size = new System.Drawing.Size(89, 22);
            this.ngay_gui_tu.TabIndex = 9;
            this.ngay_gui_tu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ngay_gui_tu.ValidatingType = typeof(System.DateTime);
            this.ngay_gui_tu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_gui_tu_KeyDown);
            this.ngay_gui_tu.Leave += new System.EventHandler(this.ngay_gui_tu_Leave);
            // 
            // ngay_gui_den
            // 
            this.ngay_gui_den.Location = new System.Drawing.Point(1156, 80);
            this.ngay_gui_den.Margin = new System.Windows.Forms.Padding(4);
            this.ngay_gui_den.Mask = "00/00/0000";
            this.ngay_gui_den.Name = "ngay_gui_den";
            this.ngay_gui_den.Size = new System.Drawing.Size(89, 22);
            this.ngay_gui_den.TabIndex = 10;
            this.ngay_gui_den.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ngay_gui_den.ValidatingType = typeof(System.DateTime);
            this.ngay_gui_den.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_gui_den_KeyDown);
            this.ngay_gui_den.Leave += new System.EventHandler(this.ngay_gui_den_Leave);
            // 
            // ret_so_ctu
            // 
            this.ret_so_ctu.Location = new System.Drawing.Point(1134, 152);
            this.ret_so_ctu.Margin = new System.Windows.Forms.Padding(4);
            this.ret_so_ctu.Name = "ret_so_ctu";
            this.ret_so_ctu.Size = new System.Drawing.Size(155, 22);
            this.ret_so_ctu.TabIndex = 11;
            this.ret_so_ctu.Visible = false;
            this.ret_so_ctu.TextChanged += new System.EventHandler(this.ret_so_ctu_TextChanged);
            // 
            // ma_bp_PLP
            // 
            this.ma_bp_PLP.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ma_bp_PLP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_bp_PLP.kieu = null;
            this.ma_bp_PLP.Location = new System.Drawing.Point(727, 43);
            this.ma_bp_PLP.Margin = new System.Windows.Forms.Padding(4);
            this.ma_bp_PLP.Name = "ma_bp";
            this.ma_bp_PLP.Size = new System.Drawing.Size(155, 29);
            this.ma_bp_PLP.TabIndex = 3;
            this.ma_bp_PLP.ten = "";
            // 
            // dr_tuyen
            // 
            this.dr_tuyen.FormattingEnabled = true;
            this.dr_tuyen.kieu = null;
            this.dr_tuyen.Location = new System.Drawing.Point(973, 43);
            this.dr_tuyen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dr_tuyen.Name = "dr_tuyen";
            this.dr_tuyen.Size = new System.Drawing.Size(272, 24);
            this.dr_tuyen.TabIndex = 4;
            this.dr_tuyen.ten = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(621, 84);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 19);
            this.label5.TabIndex = 307;
            this.label5.Text = "Khách hàng";
            // 
            // ma_kh
            // 
            this.ma_kh.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_kh.Location = new System.Drawing.Point(727, 80);
            this.ma_kh.Margin = new System.Windows.Forms.Padding(4);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Size = new System.Drawing.Size(153, 26);
            this.ma_kh.TabIndex = 11;
            // 
            // dchi
            // 
            this.dchi.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dchi.Location = new System.Drawing.Point(1373, 39);
            this.dchi.Margin = new System.Windows.Forms.Padding(4);
            this.dchi.Name = "dchi";
            this.dchi.Size = new System.Drawing.Size(223, 26);
            this.dchi.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(1272, 43);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 19);
            this.label7.TabIndex = 309;
            this.label7.Text = "Địa chỉ";
            // 
            // bill_dtac
            // 
            this.bill_dtac.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bill_dtac.Location = new System.Drawing.Point(424, 47);
            this.bill_dtac.Margin = new System.Windows.Forms.Padding(4);
            this.bill_dtac.Name = "bill_dtac";
            this.bill_dtac.Size = new System.Drawing.Size(141, 26);
            this.bill_dtac.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(339, 47);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 19);
            this.label8.TabIndex = 311;
            this.label8.Text = "Bill Đtac";
            // 
            // ma_tinh
            // 
            this.ma_tinh.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ma_tinh.Location = new System.Drawing.Point(424, 84);
            this.ma_tinh.Margin = new System.Windows.Forms.Padding(4);
            this.ma_tinh.Name = "ma_tinh";
            this.ma_tinh.Size = new System.Drawing.Size(141, 26);
            this.ma_tinh.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(340, 84);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 19);
            this.label9.TabIndex = 313;
            this.label9.Text = "Mã tỉnh";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(525, 700);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.TabIndex = 314;
            this.button1.Text = "in";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // mau_in
            // 
            this.mau_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mau_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.mau_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "Ánh sáng";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "TDT";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "2";
            this.mau_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.mau_in.kieu = null;
            this.mau_in.Location = new System.Drawing.Point(260, 700);
            this.mau_in.Margin = new System.Windows.Forms.Padding(4);
            this.mau_in.Name = "mau_in";
            this.mau_in.Size = new System.Drawing.Size(107, 29);
            this.mau_in.TabIndex = 315;
            this.mau_in.ten = "";
            this.mau_in.Visible = false;
            // 
            // cbo_so_Lien
            // 
            this.cbo_so_Lien.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.cbo_so_Lien.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbo_so_Lien.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem4.DataValue = "1";
            valueListItem4.DisplayText = "1 liên";
            valueListItem5.DataValue = "2";
            valueListItem5.DisplayText = "2 liên";
            valueListItem6.DataValue = "3";
            valueListItem6.DisplayText = "3 liên";
            valueListItem7.DataValue = "4";
            valueListItem7.DisplayText = "4 liên";
            this.cbo_so_Lien.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.cbo_so_Lien.kieu = null;
            this.cbo_so_Lien.Location = new System.Drawing.Point(424, 698);
            this.cbo_so_Lien.Margin = new System.Windows.Forms.Padding(4);
            this.cbo_so_Lien.Name = "so_in";
            this.cbo_so_Lien.Size = new System.Drawing.Size(93, 29);
            this.cbo_so_Lien.TabIndex = 316;
            this.cbo_so_Lien.ten = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(1264, 82);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 19);
            this.label12.TabIndex = 317;
            this.label12.Text = "Tên BKÊ";
            // 
            // dr_tenbke
            // 
            this.dr_tenbke.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dr_tenbke.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dr_tenbke.kieu = null;
            this.dr_tenbke.Location = new System.Drawing.Point(1373, 76);
            this.dr_tenbke.Margin = new System.Windows.Forms.Padding(4);
            this.dr_tenbke.Name = "dr_tenbke";
            this.dr_tenbke.Size = new System.Drawing.Size(224, 29);
            this.dr_tenbke.TabIndex = 318;
            this.dr_tenbke.ten = "";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(710, 143);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(109, 31);
            this.button2.TabIndex = 319;
            this.button2.Text = "Xuất Excel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnbstt
            // 
            this.btnbstt.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnbstt.Location = new System.Drawing.Point(838, 143);
            this.btnbstt.Margin = new System.Windows.Forms.Padding(4);
            this.btnbstt.Name = "btnbstt";
            this.btnbstt.Size = new System.Drawing.Size(117, 31);
            this.btnbstt.TabIndex = 320;
            this.btnbstt.Text = " BSTT KLQĐ";
            this.btnbstt.UseVisualStyleBackColor = true;
            this.btnbstt.Click += new System.EventHandler(this.btnbstt_Click);
            // 
            // btn_mau
            // 
            this.btn_mau.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn_mau.Location = new System.Drawing.Point(963, 146);
            this.btn_mau.Margin = new System.Windows.Forms.Padding(4);
            this.btn_mau.Name = "btn_mau";
            this.btn_mau.Size = new System.Drawing.Size(99, 26);
            this.btn_mau.TabIndex = 321;
            this.btn_mau.Text = "File Mẫ&u";
            this.btn_mau.UseVisualStyleBackColor = true;
            this.btn_mau.Click += new System.EventHandler(this.btn_mau_Click);
            // 
            // Timkiem430
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1792, 750);
            this.Controls.Add(this.btn_mau);
            this.Controls.Add(this.btnbstt);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.dr_tenbke);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbo_so_Lien);
            this.Controls.Add(this.mau_in);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ma_tinh);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.bill_dtac);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dchi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dr_tuyen);
            this.Controls.Add(this.ma_bp_PLP);
            this.Controls.Add(this.ret_so_ctu);
            this.Controls.Add(this.ngay_gui_den);
            this.Controls.Add(this.ngay_gui_tu);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cuoc_den);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cuoc_tu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gr_bp);
            this.Controls.Add(this.tim);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "Timkiem";
            this.Text = "Tìm kiếm";
            this.Load += new System.EventHandler(this.Timkiem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Timkiem_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_bp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_bp_PLP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_so_Lien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tenbke)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox so_hieu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.Button tim;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_bp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox cuoc_tu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox cuoc_den;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox ngay_gui_tu;
        private System.Windows.Forms.MaskedTextBox ngay_gui_den;
        private System.Windows.Forms.TextBox ret_so_ctu;
        private Cthuvien.DR_nhapE ma_bp_PLP;
        private Cthuvien.DR_nhap dr_tuyen;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ma_kh;
        private System.Windows.Forms.TextBox dchi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox bill_dtac;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ma_tinh;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Cthuvien.DR_nhapE mau_in;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Cthuvien.DR_nhapE cbo_so_Lien;
        private System.Windows.Forms.Label label12;
        private Cthuvien.DR_nhapE dr_tenbke;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnbstt;
        private System.Windows.Forms.Button btn_mau;
    }
}
