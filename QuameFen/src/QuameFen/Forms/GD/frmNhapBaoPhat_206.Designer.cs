namespace QuameFen.Forms.GD
{
    partial class frmNhapBaoPhat_206
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Cthuvien.DR_nhap dr_tinh;
        private System.Windows.Forms.Label label1;
        private Cthuvien.DR_nhap dr_huyen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private Cthuvien.ngay ngay_kh;
        private System.Windows.Forms.Label label3;
        private Cthuvien.DR_nhap dr_tuyen;
        private System.Windows.Forms.Label label5;
        private Cthuvien.DR_nhap dr_trangthai;
        private Cthuvien.nut btntim;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private Cthuvien.nut btnnhap;
        private Cthuvien.ma ma_kh;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Cthuvien.nut nut1;
        private Cthuvien.DR_nhap dvi;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Cthuvien.ngay ngay_c;
        private Cthuvien.nut nut2;
        private Cthuvien.nut nut3;
        private System.Windows.Forms.TextBox txtso_hieu;
        private System.Windows.Forms.Panel panel1;
        private Cthuvien.DR_nhapW dr_dvkh;
        private Cthuvien.nut nut4;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dvi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dich_vu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuc_vu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dh_shop");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_trang");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dich_vu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuc_vu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dh_shop");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_trang");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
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
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.dr_tuyen = new Cthuvien.DR_nhap();
            this.ma_kh = new Cthuvien.ma();
            this.dr_tinh = new Cthuvien.DR_nhap();
            this.btnnhap = new Cthuvien.nut();
            this.btntim = new Cthuvien.nut();
            this.dr_trangthai = new Cthuvien.DR_nhap();
            this.ngay_kh = new Cthuvien.ngay();
            this.dr_huyen = new Cthuvien.DR_nhap();
            this.nut1 = new Cthuvien.nut();
            this.dvi = new Cthuvien.DR_nhap();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ngay_c = new Cthuvien.ngay();
            this.nut2 = new Cthuvien.nut();
            this.nut3 = new Cthuvien.nut();
            this.txtso_hieu = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nut4 = new Cthuvien.nut();
            this.dr_dvkh = new Cthuvien.DR_nhapW();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dr_dvkh)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.label6.Location = new System.Drawing.Point(170, 51);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 17);
            this.label6.TabIndex = 420;
            this.label6.Text = "Tỉnh";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(586, 286);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 14);
            this.label1.TabIndex = 422;
            this.label1.Text = "Huyện";
            this.label1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.label4.Location = new System.Drawing.Point(814, 87);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 17);
            this.label4.TabIndex = 424;
            this.label4.Text = "Số bill";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.label2.Location = new System.Drawing.Point(296, 47);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 426;
            this.label2.Text = "Từ ngày";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.label3.Location = new System.Drawing.Point(813, 47);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 17);
            this.label3.TabIndex = 428;
            this.label3.Text = "Đối tác";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.label5.Location = new System.Drawing.Point(591, 47);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 17);
            this.label5.TabIndex = 430;
            this.label5.Text = "Trạng thái";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(462, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 17);
            this.label7.TabIndex = 432;
            this.label7.Text = "NHẬP BÁO PHÁT ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 9.25F);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(1, 87);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(740, 15);
            this.label8.TabIndex = 433;
            this.label8.Text = "Trạng thái: A-Chờ Hoàn, B-Bổ sung thông tin, C-Chờ xử lý, D-Hủy đơn, E-Đang xử lý" +
    "; F-Giao thành công,G-Hoàn thành công,H-Nhập kho";
            // 
            // gr_lke
            // 
            this.gr_lke.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_lke.DisplayLayout.Appearance = appearance1;
            this.gr_lke.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "STT";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn1.Width = 14;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Mã đvị";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn2.Width = 56;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance2;
            ultraGridColumn3.Header.Caption = "Ngày gửi";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn3.Width = 72;
            ultraGridColumn4.Header.Caption = "Số bill";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn4.Width = 97;
            ultraGridColumn5.Header.Caption = "Bill DT";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 71;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Tên khách hàng";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 83;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "KL";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn8.Width = 40;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = "Tỉnh";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 58;
            ultraGridColumn10.Header.Caption = "Địa chỉ";
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Width = 87;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.Caption = "Dịch vụ";
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn11.Width = 45;
            appearance3.BackColor = System.Drawing.Color.White;
            ultraGridColumn12.CellAppearance = appearance3;
            ultraGridColumn12.EditorComponent = this.dr_dvkh;
            ultraGridColumn12.Header.Caption = "DVKH";
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn12.Width = 85;
            ultraGridColumn13.Header.Caption = "Ngày nhận";
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn13.Width = 71;
            ultraGridColumn14.Header.Caption = "Giờ nhận";
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn14.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn14.MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn14.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn14.MaskInput = "";
            ultraGridColumn14.PromptChar = ' ';
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn14.Width = 53;
            ultraGridColumn15.Header.Caption = "Người nhận";
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn15.Width = 70;
            ultraGridColumn16.Header.Caption = "Chức vụ";
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn16.Width = 43;
            ultraGridColumn17.Header.Caption = "Ghi chú";
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn17.Width = 78;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.Caption = "Tuyến phát";
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn18.Width = 68;
            ultraGridColumn19.Header.Caption = "Bill chủ hàng";
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.Width = 111;
            ultraGridColumn20.Header.Caption = "Trạng thái cuối";
            ultraGridColumn20.Header.VisiblePosition = 12;
            ultraGridColumn20.Width = 132;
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
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_lke.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_lke.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AlignWithDataRows;
            this.gr_lke.DisplayLayout.GroupByBox.Hidden = true;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackColorDisabled = System.Drawing.Color.White;
            appearance4.BackColorDisabled2 = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_lke.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.gr_lke.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.gr_lke.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_lke.DisplayLayout.Override.CellAppearance = appearance7;
            this.gr_lke.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_lke.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.gr_lke.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_lke.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gr_lke.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.gr_lke.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.gr_lke.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.gr_lke.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gr_lke.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gr_lke.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gr_lke.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gr_lke.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_lke.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gr_lke.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gr_lke.Location = new System.Drawing.Point(1, 112);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(1341, 490);
            this.gr_lke.TabIndex = 11;
            this.gr_lke.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gr_lke_AfterCellUpdate);
            this.gr_lke.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gr_lke_InitializeLayout);
            this.gr_lke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_lke_KeyDown);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn39});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.label9.Location = new System.Drawing.Point(1006, 47);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 17);
            this.label9.TabIndex = 435;
            this.label9.Text = "Mã KH";
            // 
            // dr_tuyen
            // 
            this.dr_tuyen.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.dr_tuyen.FormattingEnabled = true;
            this.dr_tuyen.kieu = null;
            this.dr_tuyen.Location = new System.Drawing.Point(868, 47);
            this.dr_tuyen.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_tuyen.Name = "dr_tuyen";
            this.dr_tuyen.Size = new System.Drawing.Size(134, 25);
            this.dr_tuyen.TabIndex = 5;
            this.dr_tuyen.ten = "";
            this.dr_tuyen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_tuyen_KeyDown);
            // 
            // ma_kh
            // 
            appearance9.ForeColor = System.Drawing.Color.MediumBlue;
            appearance9.TextHAlignAsString = "Center";
            this.ma_kh.Appearance = appearance9;
            this.ma_kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_kh.f_sht_tkhao = "";
            this.ma_kh.f_tkhao = "";
            this.ma_kh.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.ma_kh.gchu = "";
            this.ma_kh.kt_loc = "/:";
            this.ma_kh.ktra = "";
            this.ma_kh.lke = "";
            this.ma_kh.Location = new System.Drawing.Point(1063, 47);
            this.ma_kh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Size = new System.Drawing.Size(100, 26);
            this.ma_kh.TabIndex = 6;
            this.ma_kh.ten = "";
            // 
            // dr_tinh
            // 
            this.dr_tinh.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.dr_tinh.FormattingEnabled = true;
            this.dr_tinh.kieu = null;
            this.dr_tinh.Location = new System.Drawing.Point(205, 47);
            this.dr_tinh.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_tinh.Name = "dr_tinh";
            this.dr_tinh.Size = new System.Drawing.Size(89, 25);
            this.dr_tinh.TabIndex = 1;
            this.dr_tinh.ten = "";
            this.dr_tinh.SelectedIndexChanged += new System.EventHandler(this.dr_tinh_SelectedIndexChanged);
            this.dr_tinh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_tinh_KeyDown);
            // 
            // btnnhap
            // 
            this.btnnhap.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnnhap.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnnhap.Location = new System.Drawing.Point(25, 11);
            this.btnnhap.Name = "btnnhap";
            this.btnnhap.Size = new System.Drawing.Size(67, 25);
            this.btnnhap.TabIndex = 8;
            this.btnnhap.Text = "   Nhập   ";
            this.btnnhap.Click += new System.EventHandler(this.btnnhap_Click);
            // 
            // btntim
            // 
            this.btntim.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btntim.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btntim.Location = new System.Drawing.Point(1168, 47);
            this.btntim.Name = "btntim";
            this.btntim.Size = new System.Drawing.Size(49, 25);
            this.btntim.TabIndex = 7;
            this.btntim.Text = "Tìm";
            this.btntim.Click += new System.EventHandler(this.btntim_Click);
            // 
            // dr_trangthai
            // 
            this.dr_trangthai.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.dr_trangthai.FormattingEnabled = true;
            this.dr_trangthai.kieu = null;
            this.dr_trangthai.Location = new System.Drawing.Point(673, 47);
            this.dr_trangthai.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_trangthai.Name = "dr_trangthai";
            this.dr_trangthai.Size = new System.Drawing.Size(118, 25);
            this.dr_trangthai.TabIndex = 4;
            this.dr_trangthai.ten = "";
            this.dr_trangthai.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_trangthai_KeyDown);
            // 
            // ngay_kh
            // 
            appearance10.TextHAlignAsString = "Center";
            this.ngay_kh.Appearance = appearance10;
            this.ngay_kh.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_kh.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ngay_kh.f_sht_tkhao = "";
            this.ngay_kh.f_tkhao = "";
            this.ngay_kh.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_kh.kieu_date = false;
            this.ngay_kh.ktra = false;
            this.ngay_kh.Location = new System.Drawing.Point(354, 47);
            this.ngay_kh.Name = "ngay_kh";
            this.ngay_kh.PromptChar = ' ';
            this.ngay_kh.Size = new System.Drawing.Size(74, 20);
            this.ngay_kh.TabIndex = 2;
            this.ngay_kh.ten = "";
            this.ngay_kh.Text = "22/01/2024";
            this.ngay_kh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ngay_kh_KeyDown);
            // 
            // dr_huyen
            // 
            this.dr_huyen.FormattingEnabled = true;
            this.dr_huyen.kieu = null;
            this.dr_huyen.Location = new System.Drawing.Point(623, 283);
            this.dr_huyen.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_huyen.Name = "dr_huyen";
            this.dr_huyen.Size = new System.Drawing.Size(98, 22);
            this.dr_huyen.TabIndex = 2;
            this.dr_huyen.ten = "";
            this.dr_huyen.Visible = false;
            this.dr_huyen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dr_huyen_KeyDown);
            // 
            // nut1
            // 
            this.nut1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.nut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut1.Location = new System.Drawing.Point(97, 11);
            this.nut1.Name = "nut1";
            this.nut1.Size = new System.Drawing.Size(67, 25);
            this.nut1.TabIndex = 9;
            this.nut1.Text = "Mới";
            this.nut1.Click += new System.EventHandler(this.nut1_Click);
            // 
            // dvi
            // 
            this.dvi.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.dvi.FormattingEnabled = true;
            this.dvi.kieu = null;
            this.dvi.Location = new System.Drawing.Point(76, 46);
            this.dvi.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dvi.Name = "dvi";
            this.dvi.Size = new System.Drawing.Size(89, 25);
            this.dvi.TabIndex = 0;
            this.dvi.ten = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.label10.Location = new System.Drawing.Point(41, 50);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 17);
            this.label10.TabIndex = 438;
            this.label10.Text = "Đvi";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.label11.Location = new System.Drawing.Point(434, 48);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 17);
            this.label11.TabIndex = 440;
            this.label11.Text = "Đến ngày";
            // 
            // ngay_c
            // 
            appearance11.TextHAlignAsString = "Center";
            this.ngay_c.Appearance = appearance11;
            this.ngay_c.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_c.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ngay_c.f_sht_tkhao = "";
            this.ngay_c.f_tkhao = "";
            this.ngay_c.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_c.kieu_date = false;
            this.ngay_c.ktra = false;
            this.ngay_c.Location = new System.Drawing.Point(503, 48);
            this.ngay_c.Name = "ngay_c";
            this.ngay_c.PromptChar = ' ';
            this.ngay_c.Size = new System.Drawing.Size(74, 20);
            this.ngay_c.TabIndex = 3;
            this.ngay_c.ten = "";
            this.ngay_c.Text = "22/01/2024";
            // 
            // nut2
            // 
            this.nut2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.nut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut2.Location = new System.Drawing.Point(166, 11);
            this.nut2.Name = "nut2";
            this.nut2.Size = new System.Drawing.Size(98, 25);
            this.nut2.TabIndex = 441;
            this.nut2.Text = "Nhập Excel";
            this.nut2.Click += new System.EventHandler(this.nut2_Click);
            // 
            // nut3
            // 
            this.nut3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.nut3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut3.Location = new System.Drawing.Point(270, 11);
            this.nut3.Name = "nut3";
            this.nut3.Size = new System.Drawing.Size(98, 25);
            this.nut3.TabIndex = 442;
            this.nut3.Text = "Excel mẫu";
            this.nut3.Click += new System.EventHandler(this.nut3_Click);
            // 
            // txtso_hieu
            // 
            this.txtso_hieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtso_hieu.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.txtso_hieu.Location = new System.Drawing.Point(867, 82);
            this.txtso_hieu.MaximumSize = new System.Drawing.Size(200, 26);
            this.txtso_hieu.MinimumSize = new System.Drawing.Size(100, 26);
            this.txtso_hieu.Name = "txtso_hieu";
            this.txtso_hieu.Size = new System.Drawing.Size(138, 23);
            this.txtso_hieu.TabIndex = 443;
            this.txtso_hieu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtso_hieu_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nut2);
            this.panel1.Controls.Add(this.btnnhap);
            this.panel1.Controls.Add(this.nut3);
            this.panel1.Controls.Add(this.nut1);
            this.panel1.Location = new System.Drawing.Point(379, 608);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(397, 49);
            this.panel1.TabIndex = 444;
            // 
            // nut4
            // 
            this.nut4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.nut4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.nut4.Location = new System.Drawing.Point(1221, 46);
            this.nut4.Name = "nut4";
            this.nut4.Size = new System.Drawing.Size(104, 25);
            this.nut4.TabIndex = 445;
            this.nut4.Text = "Tìm Excel";
            this.nut4.Click += new System.EventHandler(this.nut4_Click);
            // 
            // dr_dvkh
            // 
            this.dr_dvkh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.dr_dvkh.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dr_dvkh.DisplayLayout.Appearance = appearance12;
            this.dr_dvkh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dr_dvkh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.dr_dvkh.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dr_dvkh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.dr_dvkh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dr_dvkh.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.dr_dvkh.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_dvkh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dr_dvkh.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dr_dvkh.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.dr_dvkh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_dvkh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.dr_dvkh.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dr_dvkh.DisplayLayout.Override.CellAppearance = appearance19;
            this.dr_dvkh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dr_dvkh.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.dr_dvkh.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.dr_dvkh.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.dr_dvkh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dr_dvkh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.dr_dvkh.DisplayLayout.Override.RowAppearance = appearance22;
            this.dr_dvkh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dr_dvkh.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.dr_dvkh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dr_dvkh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dr_dvkh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dr_dvkh.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dr_dvkh.kieu = null;
            this.dr_dvkh.Location = new System.Drawing.Point(850, 619);
            this.dr_dvkh.Name = "dr_dvkh";
            this.dr_dvkh.Size = new System.Drawing.Size(108, 22);
            this.dr_dvkh.TabIndex = 446;
            this.dr_dvkh.ten = "";
            this.dr_dvkh.Visible = false;
            // 
            // frmNhapBaoPhat_206
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1344, 701);
            this.Controls.Add(this.dr_dvkh);
            this.Controls.Add(this.nut4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtso_hieu);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.ngay_c);
            this.Controls.Add(this.dvi);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dr_tuyen);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dr_tinh);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btntim);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dr_trangthai);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ngay_kh);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dr_huyen);
            this.Controls.Add(this.label6);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmNhapBaoPhat_206";
            this.Text = "Nhập báo phát";
            this.Load += new System.EventHandler(this.frmNhapBaoPhat_206_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dr_dvkh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label label6;
    }
}
