namespace QuameFen.Forms.GD
{
    partial class giao_dich_615
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_so_hieu;
        private System.Windows.Forms.TextBox so_hieu;
        private System.Windows.Forms.Button btn_in;
        private Cthuvien.nut btnchon;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_ngay;
        private Cthuvien.DR_nhapE mau_in;
        private Cthuvien.DR_nhapE so_in;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;

        /// <summary>
        /// The controls the code of this screen looks up, binds or handles: the bill number box, the
        /// print button with its template and copies lists, the bill list below, and its handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_so_hieu = new System.Windows.Forms.Label();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.btn_in = new System.Windows.Forms.Button();
            this.btnchon = new Cthuvien.nut();
            this.chk_ngay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mau_in = new Cthuvien.DR_nhapE();
            this.so_in = new Cthuvien.DR_nhapE();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            this.lbl_so_hieu.Location = new System.Drawing.Point(12, 15);
            this.lbl_so_hieu.Size = new System.Drawing.Size(60, 20);
            this.lbl_so_hieu.Text = "Số hiệu";
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Location = new System.Drawing.Point(76, 12);
            this.so_hieu.Size = new System.Drawing.Size(160, 22);
            this.so_hieu.KeyDown += this.so_hieu_KeyDown;
            this.btn_in.Name = "btn_in";
            this.btn_in.Location = new System.Drawing.Point(248, 11);
            this.btn_in.Size = new System.Drawing.Size(80, 24);
            this.btn_in.Text = "In";
            this.btn_in.Click += this.btn_in_Click;
            this.mau_in.Name = "mau_in";
            this.mau_in.Location = new System.Drawing.Point(336, 12);
            this.mau_in.Size = new System.Drawing.Size(140, 22);
            // The templates, as giao_dich_223's designer lists them: 0 and 1.
            this.mau_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("0"),
            new Infragistics.Win.ValueListItem("1")});
            this.so_in.Name = "so_in";
            this.so_in.Location = new System.Drawing.Point(484, 12);
            this.so_in.Size = new System.Drawing.Size(60, 22);
            // The copies, as giao_dich_223's designer lists them: 1 to 4, one chosen.
            this.so_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("1"),
            new Infragistics.Win.ValueListItem("2"),
            new Infragistics.Win.ValueListItem("3"),
            new Infragistics.Win.ValueListItem("4")});
            this.so_in.Value = "1";
            this.btnchon.Name = "btnchon";
            this.btnchon.Location = new System.Drawing.Point(552, 11);
            this.btnchon.Size = new System.Drawing.Size(80, 24);
            this.btnchon.Text = "Chọn";
            this.btnchon.Visible = false;
            this.chk_ngay.Name = "chk_ngay";
            this.chk_ngay.Location = new System.Drawing.Point(640, 12);
            this.chk_ngay.Size = new System.Drawing.Size(120, 22);
            this.chk_ngay.Text = "Ngày";
            this.chk_ngay.Visible = false;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Location = new System.Drawing.Point(768, 12);
            this.progressBar1.Size = new System.Drawing.Size(200, 22);
            this.progressBar1.Visible = false;
            // The columns of a bill row, as the bill-entry screens of this folder list them.
            this.ultraDataSource1.Band.Columns.Add("stt");
            this.ultraDataSource1.Band.Columns.Add("so_hieu");
            this.ultraDataSource1.Band.Columns.Add("bill_dtac");
            this.ultraDataSource1.Band.Columns.Add("loai_bp");
            this.ultraDataSource1.Band.Columns.Add("ma_kh");
            this.ultraDataSource1.Band.Columns.Add("phong");
            this.ultraDataSource1.Band.Columns.Add("dien_thoai");
            this.ultraDataSource1.Band.Columns.Add("tinh");
            this.ultraDataSource1.Band.Columns.Add("quan_huyen");
            this.ultraDataSource1.Band.Columns.Add("ten_kh");
            this.ultraDataSource1.Band.Columns.Add("dchi");
            this.ultraDataSource1.Band.Columns.Add("huyen");
            this.ultraDataSource1.Band.Columns.Add("kluong");
            this.ultraDataSource1.Band.Columns.Add("so_kien");
            this.ultraDataSource1.Band.Columns.Add("vung_sau");
            this.ultraDataSource1.Band.Columns.Add("cod");
            this.ultraDataSource1.Band.Columns.Add("cuoc_chinh", typeof(double));
            this.ultraDataSource1.Band.Columns.Add("cuoc_bs", typeof(double));
            this.ultraDataSource1.Band.Columns.Add("p_phi", typeof(double));
            this.ultraDataSource1.Band.Columns.Add("tong_cuoc", typeof(double));
            this.ultraDataSource1.Band.Columns.Add("vat", typeof(double));
            this.ultraDataSource1.Band.Columns.Add("dthu", typeof(double));
            this.ultraDataSource1.Band.Columns.Add("ghi_chu");
            this.ultraDataSource1.Band.Columns.Add("pt_tt");
            this.ultraDataSource1.Band.Columns.Add("kluong_qd");
            this.ultraDataSource1.Band.Columns.Add("ng_nhan");
            this.ultraDataSource1.Band.Columns.Add("ng_phat");
            this.ultraDataSource1.Band.Columns.Add("ch_ct");
            this.ultraDataSource1.Band.Columns.Add("so_id");
            this.ultraDataSource1.Band.Columns.Add("ma_dvi");
            this.ultraDataSource1.Band.Columns.Add("ma_dvi_htai");
            this.ultraDataSource1.Band.Columns.Add("ten_ctu");
            this.ultraDataSource1.Band.Columns.Add("so_id_ctu");
            this.ultraDataSource1.Band.Columns.Add("ngay_ht");
            this.ultraDataSource1.Band.Columns.Add("nsd");
            this.ultraDataSource1.Band.Columns.Add("bang_cuoc");
            this.ultraDataSource1.Band.Columns.Add("cuoc_phat");
            this.ultraDataSource1.Band.Columns.Add("cuoc_phat_bs");
            this.ultraDataSource1.Band.Columns.Add("c_k");
            this.ultraDataSource1.Band.Columns.Add("ma_tinh");
            this.ultraDataSource1.Band.Columns.Add("dthu_qd");
            this.ultraDataSource1.Band.Columns.Add("cuoc_hx");
            this.ultraDataSource1.Band.Columns.Add("knoi");
            this.ultraDataSource1.Band.Columns.Add("so_cod");
            this.ultraDataSource1.Band.Columns.Add("tien_hd");
            this.ultraDataSource1.Band.Columns.Add("so_hd");
            this.ultraDataSource1.Band.Columns.Add("cuoc_cod");
            this.ultraDataSource1.Band.Columns.Add("cuoc_ct");
            this.ultraDataSource1.Band.Columns.Add("cuoc_cod_dtac");
            this.ultraDataSource1.Band.Columns.Add("cuoc_ct_dtac");
            this.ultraDataSource1.Band.Columns.Add("ma_chuyen");
            this.gr_lke.DataSource = this.ultraDataSource1;
            // The headers, as giao_dich_223's designer words the same columns; the columns it hides are hidden here too.
            this.gr_lke.DisplayLayout.Bands[0].Columns["so_hieu"].Header.Caption = "Số bill";
            this.gr_lke.DisplayLayout.Bands[0].Columns["bill_dtac"].Header.Caption = "Bill đối tác";
            this.gr_lke.DisplayLayout.Bands[0].Columns["loai_bp"].Header.Caption = "Loại BP";
            this.gr_lke.DisplayLayout.Bands[0].Columns["ma_kh"].Header.Caption = "Mã KH";
            this.gr_lke.DisplayLayout.Bands[0].Columns["phong"].Header.Caption = "Phòng";
            this.gr_lke.DisplayLayout.Bands[0].Columns["dien_thoai"].Header.Caption = "Điện thoại";
            this.gr_lke.DisplayLayout.Bands[0].Columns["tinh"].Header.Caption = "Nơi đến";
            this.gr_lke.DisplayLayout.Bands[0].Columns["quan_huyen"].Header.Caption = "Quận/ Huyện";
            this.gr_lke.DisplayLayout.Bands[0].Columns["ten_kh"].Header.Caption = "Tên KH";
            this.gr_lke.DisplayLayout.Bands[0].Columns["dchi"].Header.Caption = "Địa chỉ";
            this.gr_lke.DisplayLayout.Bands[0].Columns["huyen"].Header.Caption = "H/X";
            this.gr_lke.DisplayLayout.Bands[0].Columns["kluong"].Header.Caption = "Khối lượng";
            this.gr_lke.DisplayLayout.Bands[0].Columns["so_kien"].Header.Caption = "Số kiện";
            this.gr_lke.DisplayLayout.Bands[0].Columns["vung_sau"].Header.Caption = "Dịch vụ";
            this.gr_lke.DisplayLayout.Bands[0].Columns["cod"].Header.Caption = "COD";
            this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_chinh"].Header.Caption = "Cước chính";
            this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_bs"].Header.Caption = "Phụ phí";
            this.gr_lke.DisplayLayout.Bands[0].Columns["p_phi"].Header.Caption = "PPNL";
            this.gr_lke.DisplayLayout.Bands[0].Columns["tong_cuoc"].Header.Caption = "Tổng cước";
            this.gr_lke.DisplayLayout.Bands[0].Columns["vat"].Header.Caption = "VAT";
            this.gr_lke.DisplayLayout.Bands[0].Columns["dthu"].Header.Caption = "Doanh thu";
            this.gr_lke.DisplayLayout.Bands[0].Columns["ghi_chu"].Header.Caption = "Ghi chú";
            this.gr_lke.DisplayLayout.Bands[0].Columns["pt_tt"].Header.Caption = "PTTT";
            this.gr_lke.DisplayLayout.Bands[0].Columns["kluong_qd"].Header.Caption = "KLQĐ";
            this.gr_lke.DisplayLayout.Bands[0].Columns["ng_nhan"].Header.Caption = "NV nhận";
            this.gr_lke.DisplayLayout.Bands[0].Columns["ng_phat"].Header.Caption = "Btá phát";
            this.gr_lke.DisplayLayout.Bands[0].Columns["ma_dvi_htai"].Header.Caption = "Gửi từ";
            this.gr_lke.DisplayLayout.Bands[0].Columns["cuoc_phat"].Header.Caption = "Cước đối tác";
            this.gr_lke.DisplayLayout.Bands[0].Columns["ma_chuyen"].Header.Caption = "Chuyến";
            foreach (string b_cot in new string[] { "quan_huyen", "ng_phat", "ch_ct", "so_id", "ma_dvi", "ma_dvi_htai", "ten_ctu",
                "so_id_ctu", "ngay_ht", "nsd", "bang_cuoc", "cuoc_phat", "cuoc_phat_bs", "c_k", "ma_tinh", "dthu_qd", "cuoc_hx", "knoi", "so_cod", "tien_hd", "so_hd", "cuoc_cod", "cuoc_ct", "cuoc_cod_dtac", "cuoc_ct_dtac" })
                this.gr_lke.DisplayLayout.Bands[0].Columns[b_cot].Hidden = true;
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Location = new System.Drawing.Point(12, 44);
            this.gr_lke.Size = new System.Drawing.Size(1176, 500);
            this.Controls.Add(this.lbl_so_hieu);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.btn_in);
            this.Controls.Add(this.mau_in);
            this.Controls.Add(this.so_in);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.chk_ngay);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.gr_lke);
            this.ClientSize = new System.Drawing.Size(1200, 556);
            this.KeyPreview = true;
            this.Name = "giao_dich_615";
            this.Text = "Nhập kho";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
