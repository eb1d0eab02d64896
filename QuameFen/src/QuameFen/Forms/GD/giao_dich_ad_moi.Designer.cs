namespace QuameFen.Forms.GD
{
    partial class giao_dich_ad_moi
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MaskedTextBox ngay_nh;
        private Cthuvien.ma tinh_gui;
        private Cthuvien.kieu ma_nt;
        private Cthuvien.kieu tn_qt;
        private System.Windows.Forms.ComboBox ma_bcuoc;
        private Infragistics.Win.Misc.UltraLabel lbl_ngay;
        private Infragistics.Win.Misc.UltraLabel lbl_gui;
        private Infragistics.Win.Misc.UltraLabel lbl_nte;
        private Infragistics.Win.Misc.UltraLabel lbl_den;
        private Infragistics.Win.Misc.UltraLabel lbl_bcuoc;
        private System.Windows.Forms.CheckBox chk_dtac;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tu_dvi;
        private Infragistics.Win.Misc.UltraLabel ten_huyen;
        private Cthuvien.DR_nhapW dr_den;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_dchi_ct;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_ten_nhan;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;

        /// <summary>
        /// The controls the code of this screen looks up, binds or handles: the entry date, sending
        /// unit, currency, domestic/international and tariff choices in a row, the hint line, the
        /// lists the grid cells use, the bill list below, and its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ngay_nh = new System.Windows.Forms.MaskedTextBox();
            this.tinh_gui = new Cthuvien.ma();
            this.ma_nt = new Cthuvien.kieu();
            this.tn_qt = new Cthuvien.kieu();
            this.ma_bcuoc = new System.Windows.Forms.ComboBox();
            this.lbl_ngay = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_gui = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_nte = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_den = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_bcuoc = new Infragistics.Win.Misc.UltraLabel();
            this.chk_dtac = new System.Windows.Forms.CheckBox();
            this.tu_dvi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ten_huyen = new Infragistics.Win.Misc.UltraLabel();
            this.dr_den = new Cthuvien.DR_nhapW();
            this.dr_dchi_ct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dr_ten_nhan = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            this.ngay_nh.Name = "ngay_nh";
            this.ngay_nh.Mask = "00/00/0000";
            this.ngay_nh.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            this.ngay_nh.Location = new System.Drawing.Point(54, 12);
            this.ngay_nh.Size = new System.Drawing.Size(90, 22);
            this.tinh_gui.Name = "tinh_gui";
            this.tinh_gui.Location = new System.Drawing.Point(204, 12);
            this.tinh_gui.Size = new System.Drawing.Size(60, 22);
            this.ma_nt.Name = "ma_nt";
            this.ma_nt.Location = new System.Drawing.Point(339, 12);
            this.ma_nt.Size = new System.Drawing.Size(60, 22);
            this.ma_nt.Text = "VND";
            this.tn_qt.Name = "tn_qt";
            this.tn_qt.Location = new System.Drawing.Point(439, 12);
            this.tn_qt.Size = new System.Drawing.Size(60, 22);
            this.ma_bcuoc.Name = "ma_bcuoc";
            this.ma_bcuoc.Location = new System.Drawing.Point(574, 12);
            this.ma_bcuoc.Size = new System.Drawing.Size(140, 22);
            this.chk_dtac.Name = "chk_dtac";
            this.chk_dtac.Location = new System.Drawing.Point(722, 12);
            this.chk_dtac.Size = new System.Drawing.Size(90, 22);
            this.chk_dtac.Text = "Đối tác";
            this.tu_dvi.Name = "tu_dvi";
            this.tu_dvi.Location = new System.Drawing.Point(820, 12);
            this.tu_dvi.Size = new System.Drawing.Size(90, 22);
            this.tu_dvi.Text = "Từ đơn vị";
            // The boxes' captions, in the words the first-commit screens give the same boxes
            // (van_tai_ralrenor: "Gửi từ", "Đến"; frm_bill_le_melnodex: "Nguyên tệ"; kh_bee_bangcuoc: "Bảng cước").
            this.lbl_ngay.Location = new System.Drawing.Point(12, 15);
            this.lbl_ngay.Size = new System.Drawing.Size(40, 20);
            this.lbl_ngay.Text = "Ngày";
            this.lbl_gui.Location = new System.Drawing.Point(152, 15);
            this.lbl_gui.Size = new System.Drawing.Size(50, 20);
            this.lbl_gui.Text = "Gửi từ";
            this.lbl_nte.Location = new System.Drawing.Point(272, 15);
            this.lbl_nte.Size = new System.Drawing.Size(65, 20);
            this.lbl_nte.Text = "Nguyên tệ";
            this.lbl_den.Location = new System.Drawing.Point(407, 15);
            this.lbl_den.Size = new System.Drawing.Size(30, 20);
            this.lbl_den.Text = "Đến";
            this.lbl_bcuoc.Location = new System.Drawing.Point(507, 15);
            this.lbl_bcuoc.Size = new System.Drawing.Size(65, 20);
            this.lbl_bcuoc.Text = "Bảng cước";
            this.ten_huyen.Name = "ten_huyen";
            this.ten_huyen.Location = new System.Drawing.Point(12, 40);
            this.ten_huyen.Size = new System.Drawing.Size(1176, 22);
            this.dr_den.Name = "dr_den";
            this.dr_den.Visible = false;
            this.dr_dchi_ct.Name = "dr_dchi_ct";
            this.dr_dchi_ct.Visible = false;
            this.dr_ten_nhan.Name = "dr_ten_nhan";
            this.dr_ten_nhan.Visible = false;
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
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Location = new System.Drawing.Point(12, 68);
            this.gr_lke.Size = new System.Drawing.Size(1176, 480);
            this.gr_lke.AfterCellActivate += this.gr_lke_AfterCellActivate;
            this.Controls.Add(this.lbl_ngay);
            this.Controls.Add(this.lbl_gui);
            this.Controls.Add(this.lbl_nte);
            this.Controls.Add(this.lbl_den);
            this.Controls.Add(this.lbl_bcuoc);
            this.Controls.Add(this.ngay_nh);
            this.Controls.Add(this.tinh_gui);
            this.Controls.Add(this.ma_nt);
            this.Controls.Add(this.tn_qt);
            this.Controls.Add(this.ma_bcuoc);
            this.Controls.Add(this.chk_dtac);
            this.Controls.Add(this.tu_dvi);
            this.Controls.Add(this.ten_huyen);
            this.Controls.Add(this.dr_den);
            this.Controls.Add(this.dr_dchi_ct);
            this.Controls.Add(this.dr_ten_nhan);
            this.Controls.Add(this.gr_lke);
            this.ClientSize = new System.Drawing.Size(1200, 560);
            this.KeyPreview = true;
            this.Name = "giao_dich_ad_moi";
            this.Text = "Nhập kho";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
