namespace transporter.Forms.KT
{
    // The form's designer part, written from its code: just the controls the code looks up,
    // binds or handles, and the handlers it holds for them.
    partial class bke_di_206
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_ctu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btn_xn = new Infragistics.Win.Misc.UltraButton();
            this.btn_moi = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.tui_so = new Cthuvien.so();
            this.gr_ctu_xn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ngay_ht = new Cthuvien.ngay();
            this.btnchon = new Cthuvien.nut();
            this.btn_bo = new Cthuvien.nut();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.ten_ctu = new Cthuvien.nd();
            this.btn_ton = new Infragistics.Win.Misc.UltraButton();
            this.chk_lactuyen = new System.Windows.Forms.CheckBox();
            this.gio = new Cthuvien.nd();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.so_id_ctu = new Cthuvien.ma();
            this.btn_excel = new Infragistics.Win.Misc.UltraButton();
            this.ngay_dk_den = new Cthuvien.ngay();
            this.dr_mau = new Cthuvien.DR_nhapE();
            this.lbl_mau = new Infragistics.Win.Misc.UltraLabel();
            this.chk_tn = new System.Windows.Forms.CheckBox();
            this.dr_den = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dr_kh = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btn_nh_excel = new Infragistics.Win.Misc.UltraButton();
            this.ma_dtac = new Cthuvien.DR_nhapW();
            this.kluong_bke = new Cthuvien.so();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.kluong_phat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tinh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.huyen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cod = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ghi_chu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cuoc_phat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dv_bs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cuoc_bs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.loai_bp_phat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ten_huyen = new Infragistics.Win.Misc.UltraLabel();
            this.bill_dtac = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dchi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ma_kh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tong = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dr_dchi_ct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.knoi = new System.Windows.Forms.ComboBox();
            this.lbl_knoi = new Infragistics.Win.Misc.UltraLabel();
            this.phi_kn = new Cthuvien.so();
            this.lbl_phi_kn = new Infragistics.Win.Misc.UltraLabel();
            this.chk_vat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.loai_tp = new Cthuvien.DR_nhapE();
            this.txtma_bke = new System.Windows.Forms.TextBox();
            this.txtso_id_ctu = new Cthuvien.nd();
            this.mabke_tim = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_ct = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // gr_lke
            // 
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.ClickCell += this.gr_lke_ClickCell;
            this.gr_lke.KeyDown += this.gr_lke_KeyDown;
            this.gr_lke.BeforeCellActivate += this.gr_lke_BeforeCellActivate;
            this.gr_lke.InitializeLayout += this.gr_lke_InitializeLayout;
            this.gr_lke.AfterCellActivate += this.gr_lke_AfterCellActivate;
            this.gr_lke.Click += this.gr_lke_Click;
            this.gr_lke.BeforeCellDeactivate += this.gr_lke_BeforeCellDeactivate;
            this.gr_lke.BeforeRowDeactivate += this.gr_lke_BeforeRowDeactivate;
            this.gr_lke.Leave += this.gr_lke_Leave;
            // 
            // ultraDataSource1
            // 
            // 
            // gr_ctu
            // 
            this.gr_ctu.Name = "gr_ctu";
            this.gr_ctu.ClickCell += this.gr_ctu_ClickCell;
            // 
            // btn_xn
            // 
            this.btn_xn.Name = "btn_xn";
            this.btn_xn.Location = new System.Drawing.Point(313, 566);
            this.btn_xn.Size = new System.Drawing.Size(58, 25);
            this.btn_xn.Text = "Lưu";
            this.btn_xn.Click += this.btn_xn_Click;
            // 
            // btn_moi
            // 
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Location = new System.Drawing.Point(376, 566);
            this.btn_moi.Size = new System.Drawing.Size(58, 25);
            this.btn_moi.Text = "Mới";
            this.btn_moi.Click += this.btn_moi_Click;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Location = new System.Drawing.Point(525, 566);
            this.ultraButton3.Size = new System.Drawing.Size(137, 25);
            this.ultraButton3.Text = "Xóa toàn bộ chứng từ";
            this.ultraButton3.Click += this.ultraButton3_Click;
            // 
            // tui_so
            // 
            this.tui_so.Name = "tui_so";
            this.tui_so.Location = new System.Drawing.Point(585, 1);
            this.tui_so.Size = new System.Drawing.Size(77, 29);
            // 
            // gr_ctu_xn
            // 
            this.gr_ctu_xn.Name = "gr_ctu_xn";
            this.gr_ctu_xn.ClickCell += this.gr_ctu_xn_ClickCell;
            // 
            // ultraDataSource3
            // 
            // 
            // ngay_ht
            // 
            this.ngay_ht.Name = "ngay_ht";
            this.ngay_ht.Location = new System.Drawing.Point(107, 5);
            this.ngay_ht.Size = new System.Drawing.Size(65, 23);
            this.ngay_ht.Leave += this.ngay_ht_Leave;
            this.ngay_ht.TextChanged += this.ngay_ht_TextChanged;
            // 
            // btnchon
            // 
            this.btnchon.Name = "btnchon";
            this.btnchon.Location = new System.Drawing.Point(866, 537);
            this.btnchon.Size = new System.Drawing.Size(45, 25);
            this.btnchon.Text = "Chọn";
            this.btnchon.Click += this.btnchon_Click;
            // 
            // btn_bo
            // 
            this.btn_bo.Name = "btn_bo";
            this.btn_bo.Location = new System.Drawing.Point(913, 537);
            this.btn_bo.Size = new System.Drawing.Size(45, 25);
            this.btn_bo.Text = "Bỏ";
            this.btn_bo.Click += this.btn_bo_Click;
            // 
            // so_hieu
            // 
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Location = new System.Drawing.Point(373, 32);
            this.so_hieu.Size = new System.Drawing.Size(115, 23);
            this.so_hieu.KeyDown += this.so_hieu_KeyDown;
            this.so_hieu.Leave += this.so_hieu_Leave;
            this.so_hieu.TextChanged += this.so_hieu_TextChanged;
            // 
            // ten_ctu
            // 
            this.ten_ctu.Name = "ten_ctu";
            this.ten_ctu.Location = new System.Drawing.Point(788, 4);
            this.ten_ctu.Size = new System.Drawing.Size(100, 24);
            this.ten_ctu.Leave += this.ten_ctu_Leave;
            // 
            // btn_ton
            // 
            this.btn_ton.Name = "btn_ton";
            this.btn_ton.Location = new System.Drawing.Point(181, 30);
            this.btn_ton.Size = new System.Drawing.Size(117, 25);
            this.btn_ton.Text = "Lấy bill tồn";
            this.btn_ton.Click += this.btn_ton_Click;
            // 
            // chk_lactuyen
            // 
            this.chk_lactuyen.Name = "chk_lactuyen";
            this.chk_lactuyen.Location = new System.Drawing.Point(13, 34);
            this.chk_lactuyen.Size = new System.Drawing.Size(109, 20);
            this.chk_lactuyen.Text = "Tìm lạc tuyến";
            // 
            // gio
            // 
            this.gio.Name = "gio";
            this.gio.Location = new System.Drawing.Point(229, 4);
            this.gio.Size = new System.Drawing.Size(67, 24);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Location = new System.Drawing.Point(501, 32);
            this.ultraLabel4.Size = new System.Drawing.Size(94, 25);
            this.ultraLabel4.Text = "Mã bảng kê";
            this.ultraLabel4.Click += this.ultraLabel4_Click;
            // 
            // so_id_ctu
            // 
            this.so_id_ctu.Name = "so_id_ctu";
            this.so_id_ctu.Location = new System.Drawing.Point(585, 32);
            this.so_id_ctu.Size = new System.Drawing.Size(96, 23);
            // 
            // btn_excel
            // 
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Location = new System.Drawing.Point(440, 566);
            this.btn_excel.Size = new System.Drawing.Size(79, 25);
            this.btn_excel.Text = "Excel";
            this.btn_excel.Click += this.btn_excel_Click;
            // 
            // ngay_dk_den
            // 
            this.ngay_dk_den.Name = "ngay_dk_den";
            this.ngay_dk_den.Location = new System.Drawing.Point(1005, 5);
            this.ngay_dk_den.Size = new System.Drawing.Size(80, 23);
            // 
            // dr_mau
            // 
            this.dr_mau.Name = "dr_mau";
            this.dr_mau.Location = new System.Drawing.Point(1147, 4);
            this.dr_mau.Size = new System.Drawing.Size(140, 23);
            // 
            // lbl_mau
            // 
            this.lbl_mau.Name = "lbl_mau";
            this.lbl_mau.Location = new System.Drawing.Point(1095, 6);
            this.lbl_mau.Size = new System.Drawing.Size(50, 25);
            this.lbl_mau.Text = "Mẫu in";
            // 
            // chk_tn
            // 
            this.chk_tn.Name = "chk_tn";
            this.chk_tn.Location = new System.Drawing.Point(1297, 6);
            this.chk_tn.Size = new System.Drawing.Size(90, 20);
            this.chk_tn.Text = "Tự nhập";
            this.chk_tn.CheckedChanged += this.chk_tn_CheckedChanged;
            // 
            // dr_den
            // 
            this.dr_den.Name = "dr_den";
            this.dr_den.Visible = false;
            this.dr_den.Location = new System.Drawing.Point(252, 66);
            this.dr_den.Size = new System.Drawing.Size(150, 21);
            // 
            // dr_kh
            // 
            this.dr_kh.Name = "dr_kh";
            this.dr_kh.Visible = false;
            this.dr_kh.Location = new System.Drawing.Point(412, 66);
            this.dr_kh.Size = new System.Drawing.Size(150, 21);
            // 
            // btn_nh_excel
            // 
            this.btn_nh_excel.Name = "btn_nh_excel";
            this.btn_nh_excel.Location = new System.Drawing.Point(668, 566);
            this.btn_nh_excel.Size = new System.Drawing.Size(90, 25);
            this.btn_nh_excel.Text = "Nhập Excel";
            this.btn_nh_excel.Click += this.btn_nh_excel_Click;
            // 
            // ma_dtac
            // 
            this.ma_dtac.Name = "ma_dtac";
            this.ma_dtac.Location = new System.Drawing.Point(373, 4);
            this.ma_dtac.Size = new System.Drawing.Size(115, 23);
            this.ma_dtac.Leave += this.ma_dtac_Leave;
            this.ma_dtac.ValueChanged += this.ma_dtac_ValueChanged;
            // 
            // kluong_bke
            // 
            this.kluong_bke.Name = "kluong_bke";
            this.kluong_bke.Location = new System.Drawing.Point(788, 32);
            this.kluong_bke.Size = new System.Drawing.Size(100, 23);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Location = new System.Drawing.Point(688, 36);
            this.ultraLabel8.Size = new System.Drawing.Size(94, 25);
            this.ultraLabel8.Text = "Khối lượng";
            this.ultraLabel8.Click += this.ultraLabel8_Click;
            // 
            // kluong_phat
            // 
            this.kluong_phat.Name = "kluong_phat";
            this.kluong_phat.Location = new System.Drawing.Point(263, 62);
            this.kluong_phat.Size = new System.Drawing.Size(105, 20);
            this.kluong_phat.Text = "K.lượng phát";
            this.kluong_phat.CheckedChanged += this.kluong_phat_CheckedChanged;
            // 
            // tinh
            // 
            this.tinh.Name = "tinh";
            this.tinh.Location = new System.Drawing.Point(88, 62);
            this.tinh.Size = new System.Drawing.Size(60, 20);
            this.tinh.Text = "Đến";
            this.tinh.CheckedChanged += this.tinh_CheckedChanged;
            // 
            // huyen
            // 
            this.huyen.Name = "huyen";
            this.huyen.Location = new System.Drawing.Point(148, 62);
            this.huyen.Size = new System.Drawing.Size(55, 20);
            this.huyen.Text = "H/X";
            this.huyen.CheckedChanged += this.huyen_CheckedChanged;
            // 
            // cod
            // 
            this.cod.Name = "cod";
            this.cod.Location = new System.Drawing.Point(203, 62);
            this.cod.Size = new System.Drawing.Size(60, 20);
            this.cod.Text = "COD";
            this.cod.CheckedChanged += this.cod_CheckedChanged;
            // 
            // ghi_chu
            // 
            this.ghi_chu.Name = "ghi_chu";
            this.ghi_chu.Location = new System.Drawing.Point(953, 62);
            this.ghi_chu.Size = new System.Drawing.Size(75, 20);
            this.ghi_chu.Text = "Ghi chú";
            this.ghi_chu.CheckedChanged += this.ghi_chu_CheckedChanged;
            // 
            // cuoc_phat
            // 
            this.cuoc_phat.Name = "cuoc_phat";
            this.cuoc_phat.Location = new System.Drawing.Point(598, 62);
            this.cuoc_phat.Size = new System.Drawing.Size(105, 20);
            this.cuoc_phat.Text = "Cước đối tác";
            this.cuoc_phat.CheckedChanged += this.cuoc_phat_CheckedChanged;
            // 
            // dv_bs
            // 
            this.dv_bs.Name = "dv_bs";
            this.dv_bs.Location = new System.Drawing.Point(473, 62);
            this.dv_bs.Size = new System.Drawing.Size(125, 20);
            this.dv_bs.Text = "Dịch vụ bổ sung";
            this.dv_bs.CheckedChanged += this.dv_bs_CheckedChanged;
            // 
            // cuoc_bs
            // 
            this.cuoc_bs.Name = "cuoc_bs";
            this.cuoc_bs.Location = new System.Drawing.Point(703, 62);
            this.cuoc_bs.Size = new System.Drawing.Size(80, 20);
            this.cuoc_bs.Text = "Phụ phí";
            this.cuoc_bs.CheckedChanged += this.cuoc_bs_CheckedChanged;
            // 
            // loai_bp_phat
            // 
            this.loai_bp_phat.Name = "loai_bp_phat";
            this.loai_bp_phat.Location = new System.Drawing.Point(368, 62);
            this.loai_bp_phat.Size = new System.Drawing.Size(105, 20);
            this.loai_bp_phat.Text = "Loại bp phát";
            this.loai_bp_phat.CheckedChanged += this.loai_bp_phat_CheckedChanged;
            // 
            // ten_huyen
            // 
            this.ten_huyen.Name = "ten_huyen";
            this.ten_huyen.Location = new System.Drawing.Point(1097, 60);
            this.ten_huyen.Size = new System.Drawing.Size(120, 23);
            this.ten_huyen.Text = "";
            this.ten_huyen.Click += this.ten_huyen_Click;
            // 
            // bill_dtac
            // 
            this.bill_dtac.Name = "bill_dtac";
            this.bill_dtac.Location = new System.Drawing.Point(783, 62);
            this.bill_dtac.Size = new System.Drawing.Size(95, 20);
            this.bill_dtac.Text = "Bill đối tác";
            this.bill_dtac.CheckedChanged += this.bill_dtac_CheckedChanged;
            // 
            // dchi
            // 
            this.dchi.Name = "dchi";
            this.dchi.Location = new System.Drawing.Point(878, 62);
            this.dchi.Size = new System.Drawing.Size(75, 20);
            this.dchi.Text = "Địa chỉ";
            this.dchi.CheckedChanged += this.dchi_CheckedChanged;
            // 
            // ma_kh
            // 
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Location = new System.Drawing.Point(13, 62);
            this.ma_kh.Size = new System.Drawing.Size(75, 20);
            this.ma_kh.Text = "Mã KH";
            this.ma_kh.CheckedChanged += this.ma_kh_CheckedChanged;
            // 
            // tong
            // 
            this.tong.Name = "tong";
            this.tong.Location = new System.Drawing.Point(1028, 62);
            this.tong.Size = new System.Drawing.Size(60, 20);
            this.tong.Text = "Tổng";
            this.tong.CheckedChanged += this.tong_CheckedChanged;
            // 
            // dr_dchi_ct
            // 
            this.dr_dchi_ct.Name = "dr_dchi_ct";
            this.dr_dchi_ct.Visible = false;
            this.dr_dchi_ct.Location = new System.Drawing.Point(452, 120);
            this.dr_dchi_ct.Size = new System.Drawing.Size(150, 21);
            // 
            // knoi
            // 
            this.knoi.Name = "knoi";
            this.knoi.Location = new System.Drawing.Point(960, 32);
            this.knoi.Size = new System.Drawing.Size(125, 23);
            // 
            // lbl_knoi
            // 
            this.lbl_knoi.Name = "lbl_knoi";
            this.lbl_knoi.Location = new System.Drawing.Point(898, 36);
            this.lbl_knoi.Size = new System.Drawing.Size(60, 25);
            this.lbl_knoi.Text = "Kết nối";
            // 
            // phi_kn
            // 
            this.phi_kn.Name = "phi_kn";
            this.phi_kn.Location = new System.Drawing.Point(1167, 32);
            this.phi_kn.Size = new System.Drawing.Size(120, 23);
            // 
            // lbl_phi_kn
            // 
            this.lbl_phi_kn.Name = "lbl_phi_kn";
            this.lbl_phi_kn.Location = new System.Drawing.Point(1095, 36);
            this.lbl_phi_kn.Size = new System.Drawing.Size(70, 25);
            this.lbl_phi_kn.Text = "Phí kết nối";
            // 
            // chk_vat
            // 
            this.chk_vat.Name = "chk_vat";
            this.chk_vat.Location = new System.Drawing.Point(1297, 34);
            this.chk_vat.Size = new System.Drawing.Size(60, 20);
            this.chk_vat.Text = "VAT";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Location = new System.Drawing.Point(764, 566);
            this.ultraButton1.Size = new System.Drawing.Size(58, 25);
            this.ultraButton1.Text = "In";
            this.ultraButton1.Click += this.ultraButton1_Click_1;
            // 
            // loai_tp
            // 
            this.loai_tp.Name = "loai_tp";
            this.loai_tp.Location = new System.Drawing.Point(1220, 60);
            this.loai_tp.Size = new System.Drawing.Size(173, 23);
            this.loai_tp.ValueChanged += this.loai_tp_ValueChanged;
            // 
            // txtma_bke
            // 
            this.txtma_bke.Name = "txtma_bke";
            this.txtma_bke.Location = new System.Drawing.Point(1021, 566);
            this.txtma_bke.Size = new System.Drawing.Size(90, 23);
            this.txtma_bke.KeyDown += this.txtma_bke_KeyDown;
            this.txtma_bke.Leave += this.txtma_bke_Leave;
            // 
            // txtso_id_ctu
            // 
            this.txtso_id_ctu.Name = "txtso_id_ctu";
            this.txtso_id_ctu.Location = new System.Drawing.Point(1295, 566);
            this.txtso_id_ctu.Size = new System.Drawing.Size(60, 23);
            // 
            // mabke_tim
            // 
            this.mabke_tim.Name = "mabke_tim";
            this.mabke_tim.Location = new System.Drawing.Point(1199, 566);
            this.mabke_tim.Size = new System.Drawing.Size(90, 23);
            this.mabke_tim.KeyDown += this.mabke_tim_KeyDown;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Location = new System.Drawing.Point(47, 6);
            this.ultraLabel1.Size = new System.Drawing.Size(55, 25);
            this.ultraLabel1.Text = "Ngày đi";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Location = new System.Drawing.Point(182, 4);
            this.ultraLabel2.Size = new System.Drawing.Size(59, 25);
            this.ultraLabel2.Text = "Giờ";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Location = new System.Drawing.Point(320, 8);
            this.ultraLabel3.Size = new System.Drawing.Size(59, 25);
            this.ultraLabel3.Text = "Đối tác";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Location = new System.Drawing.Point(501, 5);
            this.ultraLabel5.Size = new System.Drawing.Size(78, 25);
            this.ultraLabel5.Text = "Chuyến thư";
            // 
            // lbl_ct
            // 
            this.lbl_ct.Name = "lbl_ct";
            this.lbl_ct.Location = new System.Drawing.Point(688, 1);
            this.lbl_ct.Size = new System.Drawing.Size(94, 25);
            this.lbl_ct.Text = "Tên bảng kê";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Location = new System.Drawing.Point(320, 36);
            this.ultraLabel7.Size = new System.Drawing.Size(59, 25);
            this.ultraLabel7.Text = "Số bill";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Location = new System.Drawing.Point(898, 6);
            this.ultraLabel6.Size = new System.Drawing.Size(105, 25);
            this.ultraLabel6.Text = "Ngày dự kiến đến";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Location = new System.Drawing.Point(944, 568);
            this.ultraLabel9.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel9.Text = "Mã bảng kê";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Location = new System.Drawing.Point(1117, 568);
            this.ultraLabel10.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel10.Text = "Tìm bảng kê";
            // 
            // timer1
            // 
            this.timer1.Tick += this.timer1_Tick;
            this.gr_lke.Location = new System.Drawing.Point(3, 88);
            this.gr_lke.Size = new System.Drawing.Size(1088, 446);
            this.gr_ctu.Location = new System.Drawing.Point(822, 100);
            this.gr_ctu.Size = new System.Drawing.Size(246, 195);
            this.gr_ctu_xn.Location = new System.Drawing.Point(1097, 88);
            this.gr_ctu_xn.Size = new System.Drawing.Size(296, 446);
            // 
            // bke_di_206
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1355, 691);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.gr_ctu);
            this.Controls.Add(this.btn_xn);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.tui_so);
            this.Controls.Add(this.gr_ctu_xn);
            this.Controls.Add(this.ngay_ht);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.btn_bo);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.ten_ctu);
            this.Controls.Add(this.btn_ton);
            this.Controls.Add(this.chk_lactuyen);
            this.Controls.Add(this.gio);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.so_id_ctu);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.ngay_dk_den);
            this.Controls.Add(this.dr_mau);
            this.Controls.Add(this.lbl_mau);
            this.Controls.Add(this.chk_tn);
            this.Controls.Add(this.dr_den);
            this.Controls.Add(this.dr_kh);
            this.Controls.Add(this.btn_nh_excel);
            this.Controls.Add(this.ma_dtac);
            this.Controls.Add(this.kluong_bke);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.kluong_phat);
            this.Controls.Add(this.tinh);
            this.Controls.Add(this.huyen);
            this.Controls.Add(this.cod);
            this.Controls.Add(this.ghi_chu);
            this.Controls.Add(this.cuoc_phat);
            this.Controls.Add(this.dv_bs);
            this.Controls.Add(this.cuoc_bs);
            this.Controls.Add(this.loai_bp_phat);
            this.Controls.Add(this.ten_huyen);
            this.Controls.Add(this.bill_dtac);
            this.Controls.Add(this.dchi);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.tong);
            this.Controls.Add(this.dr_dchi_ct);
            this.Controls.Add(this.knoi);
            this.Controls.Add(this.lbl_knoi);
            this.Controls.Add(this.phi_kn);
            this.Controls.Add(this.lbl_phi_kn);
            this.Controls.Add(this.chk_vat);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.loai_tp);
            this.Controls.Add(this.txtma_bke);
            this.Controls.Add(this.txtso_id_ctu);
            this.Controls.Add(this.mabke_tim);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.lbl_ct);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ultraLabel10);
            this.Name = "bke_di_206";
            this.Text = "Bảng kê đi";
            this.Load += this.bke_di_206_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
