namespace transporter.Forms.KT
{
    partial class bke_di_545
    {
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_ctu;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btn_xn;
        private Infragistics.Win.Misc.UltraLabel lbl_ct;
        private Infragistics.Win.Misc.UltraButton btn_moi;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Cthuvien.so tui_so;
        private Infragistics.Win.UltraWinGrid.UltraGrid dr_tinh;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Cthuvien.ngay ngay_ht;
        private Cthuvien.nut btnchon;
        private Cthuvien.nut btn_bo;
        private System.Windows.Forms.TextBox so_hieu;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Cthuvien.nd ten_ctu;
        private Infragistics.Win.Misc.UltraButton btn_ton;
        private System.Windows.Forms.CheckBox chk_lactuyen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Cthuvien.nd gio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Cthuvien.ma so_id_ctu;
        private Infragistics.Win.Misc.UltraButton btn_excel;
        private Cthuvien.ngay ngay_dk_den;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Cthuvien.DR_nhapE dr_mau;
        private Infragistics.Win.Misc.UltraLabel lbl_mau;
        private System.Windows.Forms.CheckBox chk_tn;
        private Infragistics.Win.UltraWinGrid.UltraDropDown dr_den;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_kh;
        private Infragistics.Win.Misc.UltraButton btn_nh_excel;
        private Cthuvien.DR_nhapW ma_dtac;
        private Cthuvien.so kluong_bke;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor kluong_phat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tinh;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor huyen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cod;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ghi_chu;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_phat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dv_bs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cuoc_bs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor loai_bp_phat;
        private Infragistics.Win.Misc.UltraLabel ten_huyen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bill_dtac;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dchi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ma_kh;
        private Cthuvien.DR_nhapW dR_nhapW1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tong;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor dr_dchi_ct;
        private System.Windows.Forms.ComboBox knoi;
        private Infragistics.Win.Misc.UltraLabel lbl_knoi;
        private Cthuvien.so phi_kn;
        private Infragistics.Win.Misc.UltraLabel lbl_phi_kn;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_vat;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Cthuvien.DR_nhapE loai_tp;
        private Cthuvien.DR_nhapW dr_tinh_den;
        private Cthuvien.DR_nhapW dr_noiden;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ten;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dien_thoai;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkhxa;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private System.Windows.Forms.Button btn_mau;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        // Written from the form's code: the controls it looks up, binds or handles, and the
        // handlers it holds for them.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_ctu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btn_xn = new Infragistics.Win.Misc.UltraButton();
            this.btn_moi = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.tui_so = new Cthuvien.so();
            this.dr_tinh = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ngay_ht = new Cthuvien.ngay();
            this.btnchon = new Cthuvien.nut();
            this.btn_bo = new Cthuvien.nut();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.ten_ctu = new Cthuvien.nd();
            this.btn_ton = new Infragistics.Win.Misc.UltraButton();
            this.chk_lactuyen = new System.Windows.Forms.CheckBox();
            this.gio = new Cthuvien.nd();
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
            this.dr_tinh_den = new Cthuvien.DR_nhapW();
            this.ten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dien_thoai = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkhxa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btn_mau = new System.Windows.Forms.Button();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            // The manifest rows' columns (as the confirm builds them), so Load can size them before the first list.
            foreach (string cot in new string[] { "stt", "ma_dvi", "so_id", "ngay_ht", "so_hieu", "bill_dtac", "ma_kh", "ten_kh", "cod", "kluong", "kluong_phat", "loai_bp", "loai_bp_phat", "vung_sau", "dv_bs", "dien_thoai", "ten", "tinh", "huyen", "ma_nt", "cuoc_phat", "cuoc_bs", "ppnl", "vat", "tong", "dchi", "ghi_chu", "xac_nhan" })
                this.ultraDataSource1.Band.Columns.Add(cot);
            // 
            // gr_ctu
            // 
            this.gr_ctu.Name = "gr_ctu";
            this.gr_ctu.ClickCell += this.gr_ctu_ClickCell;
            // 
            // btn_xn
            // 
            this.btn_xn.Name = "btn_xn";
            this.btn_xn.Location = new System.Drawing.Point(12, 12);
            this.btn_xn.Size = new System.Drawing.Size(100, 21);
            this.btn_xn.Text = "Xác nhận";
            this.btn_xn.Click += this.btn_xn_Click;
            // 
            // btn_moi
            // 
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Location = new System.Drawing.Point(122, 12);
            this.btn_moi.Size = new System.Drawing.Size(100, 21);
            this.btn_moi.Text = "Mới";
            this.btn_moi.Click += this.btn_moi_Click;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Location = new System.Drawing.Point(232, 12);
            this.ultraButton3.Size = new System.Drawing.Size(100, 21);
            this.ultraButton3.Text = "Xóa chứng từ";
            this.ultraButton3.Click += this.ultraButton3_Click;
            // 
            // tui_so
            // 
            this.tui_so.Name = "tui_so";
            this.tui_so.Location = new System.Drawing.Point(342, 12);
            this.tui_so.Size = new System.Drawing.Size(150, 21);
            // 
            // dr_tinh
            // 
            this.dr_tinh.Name = "dr_tinh";
            this.dr_tinh.ClickCell += this.gr_ctu_xn_ClickCell;
            // 
            // ultraDataSource3
            // 
            // 
            // ngay_ht
            // 
            this.ngay_ht.Name = "ngay_ht";
            this.ngay_ht.Location = new System.Drawing.Point(502, 12);
            this.ngay_ht.Size = new System.Drawing.Size(150, 21);
            this.ngay_ht.Leave += this.ngay_ht_Leave;
            this.ngay_ht.TextChanged += this.ngay_ht_TextChanged;
            // 
            // btnchon
            // 
            this.btnchon.Name = "btnchon";
            this.btnchon.Location = new System.Drawing.Point(662, 12);
            this.btnchon.Size = new System.Drawing.Size(100, 21);
            this.btnchon.Text = "Chọn";
            this.btnchon.Click += this.btnchon_Click;
            // 
            // btn_bo
            // 
            this.btn_bo.Name = "btn_bo";
            this.btn_bo.Location = new System.Drawing.Point(772, 12);
            this.btn_bo.Size = new System.Drawing.Size(100, 21);
            this.btn_bo.Text = "Bỏ";
            this.btn_bo.Click += this.btn_bo_Click;
            // 
            // so_hieu
            // 
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Location = new System.Drawing.Point(882, 12);
            this.so_hieu.Size = new System.Drawing.Size(150, 21);
            this.so_hieu.TextChanged += this.so_hieu_TextChanged;
            this.so_hieu.KeyDown += this.so_hieu_KeyDown;
            this.so_hieu.Leave += this.so_hieu_Leave;
            // 
            // ten_ctu
            // 
            this.ten_ctu.Name = "ten_ctu";
            this.ten_ctu.Location = new System.Drawing.Point(1042, 12);
            this.ten_ctu.Size = new System.Drawing.Size(150, 21);
            this.ten_ctu.Leave += this.ten_ctu_Leave;
            // 
            // btn_ton
            // 
            this.btn_ton.Name = "btn_ton";
            this.btn_ton.Location = new System.Drawing.Point(12, 39);
            this.btn_ton.Size = new System.Drawing.Size(100, 21);
            this.btn_ton.Text = "Tồn";
            this.btn_ton.Click += this.btn_ton_Click;
            // 
            // chk_lactuyen
            // 
            this.chk_lactuyen.Name = "chk_lactuyen";
            this.chk_lactuyen.Location = new System.Drawing.Point(122, 39);
            this.chk_lactuyen.Size = new System.Drawing.Size(100, 21);
            this.chk_lactuyen.Text = "Lạc tuyến";
            // 
            // gio
            // 
            this.gio.Name = "gio";
            this.gio.Location = new System.Drawing.Point(232, 39);
            this.gio.Size = new System.Drawing.Size(150, 21);
            // 
            // so_id_ctu
            // 
            this.so_id_ctu.Name = "so_id_ctu";
            this.so_id_ctu.Location = new System.Drawing.Point(392, 39);
            this.so_id_ctu.Size = new System.Drawing.Size(150, 21);
            // 
            // btn_excel
            // 
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Location = new System.Drawing.Point(552, 39);
            this.btn_excel.Size = new System.Drawing.Size(100, 21);
            this.btn_excel.Text = "Xuất Excel";
            this.btn_excel.Click += this.btn_excel_Click;
            // 
            // ngay_dk_den
            // 
            this.ngay_dk_den.Name = "ngay_dk_den";
            this.ngay_dk_den.Location = new System.Drawing.Point(662, 39);
            this.ngay_dk_den.Size = new System.Drawing.Size(150, 21);
            // 
            // dr_mau
            // 
            this.dr_mau.Name = "dr_mau";
            this.dr_mau.Location = new System.Drawing.Point(822, 39);
            this.dr_mau.Size = new System.Drawing.Size(150, 21);
            this.dr_mau.Visible = false;
            // 
            // lbl_mau
            // 
            this.lbl_mau.Name = "lbl_mau";
            this.lbl_mau.Location = new System.Drawing.Point(982, 39);
            this.lbl_mau.Size = new System.Drawing.Size(120, 21);
            this.lbl_mau.Text = "Mẫu in";
            this.lbl_mau.Visible = false;
            // 
            // chk_tn
            // 
            this.chk_tn.Name = "chk_tn";
            this.chk_tn.Location = new System.Drawing.Point(12, 66);
            this.chk_tn.Size = new System.Drawing.Size(100, 21);
            this.chk_tn.Text = "Tự nhập";
            this.chk_tn.CheckedChanged += this.chk_tn_CheckedChanged;
            // 
            // dr_den
            // 
            this.dr_den.Name = "dr_den";
            this.dr_den.Location = new System.Drawing.Point(122, 66);
            this.dr_den.Size = new System.Drawing.Size(150, 21);
            // 
            // dr_kh
            // 
            this.dr_kh.Name = "dr_kh";
            this.dr_kh.Location = new System.Drawing.Point(282, 66);
            this.dr_kh.Size = new System.Drawing.Size(150, 21);
            // 
            // btn_nh_excel
            // 
            this.btn_nh_excel.Name = "btn_nh_excel";
            this.btn_nh_excel.Location = new System.Drawing.Point(442, 66);
            this.btn_nh_excel.Size = new System.Drawing.Size(100, 21);
            this.btn_nh_excel.Text = "Nhập Excel";
            this.btn_nh_excel.Click += this.btn_nh_excel_Click;
            // 
            // ma_dtac
            // 
            this.ma_dtac.Name = "ma_dtac";
            this.ma_dtac.Location = new System.Drawing.Point(552, 66);
            this.ma_dtac.Size = new System.Drawing.Size(150, 21);
            this.ma_dtac.Leave += this.ma_dtac_Leave;
            this.ma_dtac.ValueChanged += this.ma_dtac_ValueChanged;
            // 
            // kluong_bke
            // 
            this.kluong_bke.Name = "kluong_bke";
            this.kluong_bke.Location = new System.Drawing.Point(712, 66);
            this.kluong_bke.Size = new System.Drawing.Size(150, 21);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Location = new System.Drawing.Point(872, 66);
            this.ultraLabel8.Size = new System.Drawing.Size(120, 21);
            this.ultraLabel8.Text = "";
            this.ultraLabel8.Click += this.ultraLabel8_Click;
            // 
            // kluong_phat
            // 
            this.kluong_phat.Name = "kluong_phat";
            this.kluong_phat.Location = new System.Drawing.Point(1002, 66);
            this.kluong_phat.Size = new System.Drawing.Size(100, 21);
            this.kluong_phat.Text = "kluong_phat";
            this.kluong_phat.CheckedChanged += this.kluong_phat_CheckedChanged;
            // 
            // tinh
            // 
            this.tinh.Name = "tinh";
            this.tinh.Location = new System.Drawing.Point(12, 93);
            this.tinh.Size = new System.Drawing.Size(100, 21);
            this.tinh.Text = "tinh";
            this.tinh.CheckedChanged += this.tinh_CheckedChanged;
            // 
            // huyen
            // 
            this.huyen.Name = "huyen";
            this.huyen.Location = new System.Drawing.Point(122, 93);
            this.huyen.Size = new System.Drawing.Size(100, 21);
            this.huyen.Text = "huyen";
            this.huyen.CheckedChanged += this.huyen_CheckedChanged;
            // 
            // cod
            // 
            this.cod.Name = "cod";
            this.cod.Location = new System.Drawing.Point(232, 93);
            this.cod.Size = new System.Drawing.Size(100, 21);
            this.cod.Text = "cod";
            this.cod.CheckedChanged += this.cod_CheckedChanged;
            // 
            // ghi_chu
            // 
            this.ghi_chu.Name = "ghi_chu";
            this.ghi_chu.Location = new System.Drawing.Point(342, 93);
            this.ghi_chu.Size = new System.Drawing.Size(100, 21);
            this.ghi_chu.Text = "ghi_chu";
            this.ghi_chu.CheckedChanged += this.ghi_chu_CheckedChanged;
            // 
            // cuoc_phat
            // 
            this.cuoc_phat.Name = "cuoc_phat";
            this.cuoc_phat.Location = new System.Drawing.Point(452, 93);
            this.cuoc_phat.Size = new System.Drawing.Size(100, 21);
            this.cuoc_phat.Text = "cuoc_phat";
            this.cuoc_phat.CheckedChanged += this.cuoc_phat_CheckedChanged;
            // 
            // dv_bs
            // 
            this.dv_bs.Name = "dv_bs";
            this.dv_bs.Location = new System.Drawing.Point(562, 93);
            this.dv_bs.Size = new System.Drawing.Size(100, 21);
            this.dv_bs.Text = "dv_bs";
            this.dv_bs.CheckedChanged += this.dv_bs_CheckedChanged;
            // 
            // cuoc_bs
            // 
            this.cuoc_bs.Name = "cuoc_bs";
            this.cuoc_bs.Location = new System.Drawing.Point(672, 93);
            this.cuoc_bs.Size = new System.Drawing.Size(100, 21);
            this.cuoc_bs.Text = "cuoc_bs";
            this.cuoc_bs.CheckedChanged += this.cuoc_bs_CheckedChanged;
            // 
            // loai_bp_phat
            // 
            this.loai_bp_phat.Name = "loai_bp_phat";
            this.loai_bp_phat.Location = new System.Drawing.Point(782, 93);
            this.loai_bp_phat.Size = new System.Drawing.Size(100, 21);
            this.loai_bp_phat.Text = "loai_bp_phat";
            this.loai_bp_phat.CheckedChanged += this.loai_bp_phat_CheckedChanged;
            // 
            // ten_huyen
            // 
            this.ten_huyen.Name = "ten_huyen";
            this.ten_huyen.Location = new System.Drawing.Point(892, 93);
            this.ten_huyen.Size = new System.Drawing.Size(120, 21);
            this.ten_huyen.Text = "";
            this.ten_huyen.Click += this.ten_huyen_Click;
            // 
            // bill_dtac
            // 
            this.bill_dtac.Name = "bill_dtac";
            this.bill_dtac.Location = new System.Drawing.Point(1022, 93);
            this.bill_dtac.Size = new System.Drawing.Size(100, 21);
            this.bill_dtac.Text = "bill_dtac";
            this.bill_dtac.CheckedChanged += this.bill_dtac_CheckedChanged;
            // 
            // dchi
            // 
            this.dchi.Name = "dchi";
            this.dchi.Location = new System.Drawing.Point(12, 120);
            this.dchi.Size = new System.Drawing.Size(100, 21);
            this.dchi.Text = "dchi";
            this.dchi.CheckedChanged += this.dchi_CheckedChanged;
            // 
            // ma_kh
            // 
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Location = new System.Drawing.Point(122, 120);
            this.ma_kh.Size = new System.Drawing.Size(100, 21);
            this.ma_kh.Text = "ma_kh";
            this.ma_kh.CheckedChanged += this.ma_kh_CheckedChanged;
            // 
            // tong
            // 
            this.tong.Name = "tong";
            this.tong.Location = new System.Drawing.Point(232, 120);
            this.tong.Size = new System.Drawing.Size(100, 21);
            this.tong.Text = "tong";
            this.tong.CheckedChanged += this.tong_CheckedChanged;
            // 
            // dr_dchi_ct
            // 
            this.dr_dchi_ct.Name = "dr_dchi_ct";
            this.dr_dchi_ct.Location = new System.Drawing.Point(342, 120);
            this.dr_dchi_ct.Size = new System.Drawing.Size(150, 21);
            // 
            // knoi
            // 
            this.knoi.Name = "knoi";
            this.knoi.Location = new System.Drawing.Point(502, 120);
            this.knoi.Size = new System.Drawing.Size(150, 21);
            // 
            // lbl_knoi
            // 
            this.lbl_knoi.Name = "lbl_knoi";
            this.lbl_knoi.Location = new System.Drawing.Point(662, 120);
            this.lbl_knoi.Size = new System.Drawing.Size(120, 21);
            this.lbl_knoi.Text = "Kết nối";
            // 
            // phi_kn
            // 
            this.phi_kn.Name = "phi_kn";
            this.phi_kn.Location = new System.Drawing.Point(792, 120);
            this.phi_kn.Size = new System.Drawing.Size(150, 21);
            // 
            // lbl_phi_kn
            // 
            this.lbl_phi_kn.Name = "lbl_phi_kn";
            this.lbl_phi_kn.Location = new System.Drawing.Point(952, 120);
            this.lbl_phi_kn.Size = new System.Drawing.Size(120, 21);
            this.lbl_phi_kn.Text = "Phí kết nối";
            // 
            // chk_vat
            // 
            this.chk_vat.Name = "chk_vat";
            this.chk_vat.Location = new System.Drawing.Point(1082, 120);
            this.chk_vat.Size = new System.Drawing.Size(100, 21);
            this.chk_vat.Text = "VAT";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Location = new System.Drawing.Point(12, 147);
            this.ultraButton1.Size = new System.Drawing.Size(100, 21);
            this.ultraButton1.Text = "In";
            this.ultraButton1.Click += this.ultraButton1_Click_1;
            // 
            // loai_tp
            // 
            this.loai_tp.Name = "loai_tp";
            this.loai_tp.Location = new System.Drawing.Point(122, 147);
            this.loai_tp.Size = new System.Drawing.Size(150, 21);
            this.loai_tp.ValueChanged += this.loai_tp_ValueChanged;
            // 
            // dr_tinh_den
            // 
            this.dr_tinh_den.Name = "dr_tinh_den";
            this.dr_tinh_den.Location = new System.Drawing.Point(282, 147);
            this.dr_tinh_den.Size = new System.Drawing.Size(150, 21);
            // 
            // ten
            // 
            this.ten.Name = "ten";
            this.ten.Location = new System.Drawing.Point(442, 147);
            this.ten.Size = new System.Drawing.Size(100, 21);
            this.ten.Text = "ten";
            this.ten.CheckedChanged += this.chknguoi_nhan_CheckedChanged;
            // 
            // dien_thoai
            // 
            this.dien_thoai.Name = "dien_thoai";
            this.dien_thoai.Location = new System.Drawing.Point(552, 147);
            this.dien_thoai.Size = new System.Drawing.Size(100, 21);
            this.dien_thoai.Text = "dien_thoai";
            this.dien_thoai.CheckedChanged += this.chkdien_thoai_CheckedChanged;
            // 
            // chkhxa
            // 
            this.chkhxa.Name = "chkhxa";
            this.chkhxa.Location = new System.Drawing.Point(662, 147);
            this.chkhxa.Size = new System.Drawing.Size(100, 21);
            this.chkhxa.Text = "chkhxa";
            this.chkhxa.CheckedChanged += this.chkhxa_CheckedChanged;
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Location = new System.Drawing.Point(772, 147);
            this.panel1.Size = new System.Drawing.Size(150, 21);
            // 
            // button1
            // 
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(932, 147);
            this.button1.Size = new System.Drawing.Size(100, 21);
            this.button1.Text = "Nhập file";
            this.button1.Click += this.button1_Click;
            // 
            // gr_lke
            // 
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.gr_lke.InitializeLayout += this.gr_lke_InitializeLayout;
            this.gr_lke.AfterCellActivate += this.gr_lke_AfterCellActivate;
            this.gr_lke.Click += this.gr_lke_Click;
            this.gr_lke.BeforeCellDeactivate += this.gr_lke_BeforeCellDeactivate;
            this.gr_lke.BeforeRowDeactivate += this.gr_lke_BeforeRowDeactivate;
            this.gr_lke.Leave += this.gr_lke_Leave;
            this.gr_lke.ClickCell += this.gr_lke_ClickCell;
            this.gr_lke.KeyDown += this.gr_lke_KeyDown;
            this.gr_lke.BeforeCellActivate += this.gr_lke_BeforeCellActivate;
            // 
            // btn_mau
            // 
            this.btn_mau.Name = "btn_mau";
            this.btn_mau.Location = new System.Drawing.Point(1042, 147);
            this.btn_mau.Size = new System.Drawing.Size(100, 21);
            this.btn_mau.Text = "Mẫu";
            this.btn_mau.Click += this.btn_mau_Click;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Location = new System.Drawing.Point(12, 174);
            this.ultraButton2.Size = new System.Drawing.Size(100, 21);
            this.ultraButton2.Text = "Xóa bưu phẩm";
            this.ultraButton2.Click += this.ultraButton2_Click;
            // 
            // timer1
            // 
            this.timer1.Tick += this.timer1_Tick;
            this.gr_ctu.Location = new System.Drawing.Point(12, 209);
            this.gr_ctu.Size = new System.Drawing.Size(1320, 200);
            this.dr_tinh.Location = new System.Drawing.Point(12, 419);
            this.dr_tinh.Size = new System.Drawing.Size(1320, 200);
            this.gr_lke.Location = new System.Drawing.Point(12, 629);
            this.gr_lke.Size = new System.Drawing.Size(1320, 200);
            // 
            // bke_di_545
            // 
            this.ClientSize = new System.Drawing.Size(1344, 839);
            this.Controls.Add(this.gr_ctu);
            this.Controls.Add(this.btn_xn);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.tui_so);
            this.Controls.Add(this.dr_tinh);
            this.Controls.Add(this.ngay_ht);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.btn_bo);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.ten_ctu);
            this.Controls.Add(this.btn_ton);
            this.Controls.Add(this.chk_lactuyen);
            this.Controls.Add(this.gio);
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
            this.Controls.Add(this.dr_tinh_den);
            this.Controls.Add(this.ten);
            this.Controls.Add(this.dien_thoai);
            this.Controls.Add(this.chkhxa);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.btn_mau);
            this.Controls.Add(this.ultraButton2);
            this.Name = "bke_di_545";
            this.Text = "Bảng kê đi";
            this.Load += this.bke_di_545_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
