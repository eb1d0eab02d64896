namespace QuameFen
{
    // The customer-code screen's layout. The first commit holds its code (BP_MA_CN_KH.cs) but no
    // designer: this one holds the controls that code reads, fills or handles, and the boxes its
    // row copy (form.P_ROW_TEXT) looks up by name, laid out in three columns over the two lists.
    public partial class BP_MA_CN_KH
    {
        private System.ComponentModel.IContainer components = null;
        private Cthuvien.DR_nhapE loai_kh;
        private System.Windows.Forms.Label label1;
        private Cthuvien.DR_nhapE dr_nhom;
        private System.Windows.Forms.Label label2;
        private Cthuvien.DR_nhapW ma;
        private System.Windows.Forms.Label label3;
        private Cthuvien.nd ten;
        private System.Windows.Forms.Label label4;
        private Cthuvien.nd ten_tat;
        private System.Windows.Forms.Label label5;
        private Cthuvien.nd ten_e;
        private System.Windows.Forms.Label label6;
        private Cthuvien.nd dchi;
        private System.Windows.Forms.Label label7;
        private Cthuvien.nd dchi_lh;
        private System.Windows.Forms.Label label8;
        private Cthuvien.nd mst;
        private System.Windows.Forms.Label label9;
        private Cthuvien.nd so_dt;
        private System.Windows.Forms.Label label10;
        private Cthuvien.nd di_dong;
        private System.Windows.Forms.Label label11;
        private Cthuvien.nd email;
        private System.Windows.Forms.Label label12;
        private Cthuvien.nd cmt;
        private System.Windows.Forms.Label label13;
        private Cthuvien.nd ma_nh;
        private System.Windows.Forms.Label label14;
        private Cthuvien.nd tk_nh;
        private System.Windows.Forms.Label label15;
        private Cthuvien.nd lien_he;
        private System.Windows.Forms.Label label16;
        private Cthuvien.nd mat_khau;
        private System.Windows.Forms.Label label17;
        private Cthuvien.nd ma_dvi;
        private System.Windows.Forms.Label label18;
        private Cthuvien.DR_nhapE mabc;
        private System.Windows.Forms.Label label19;
        private Cthuvien.DR_nhapE cuoc_phat;
        private System.Windows.Forms.Label label20;
        private Cthuvien.DR_nhapW ddl_nvkd;
        private System.Windows.Forms.Label label21;
        private Cthuvien.DR_nhapW giaonhan;
        private System.Windows.Forms.Label label22;
        private Cthuvien.DR_nhapW ddl_captren;
        private System.Windows.Forms.Label label23;
        private Cthuvien.DR_nhapE dr_phong;
        private System.Windows.Forms.Label label24;
        private Cthuvien.so ck;
        private System.Windows.Forms.Label label25;
        private Cthuvien.so hoahong;
        private System.Windows.Forms.Label label26;
        private Cthuvien.so cong_no;
        private System.Windows.Forms.Label label27;
        private Cthuvien.nd kvuc;
        private System.Windows.Forms.Label label28;
        private Cthuvien.nd nhom;
        private System.Windows.Forms.Label label29;
        private Cthuvien.nd ten_npt;
        private System.Windows.Forms.Label label30;
        private Cthuvien.nd ktcn;
        private System.Windows.Forms.Label label31;
        private Cthuvien.nd an_cuoc;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtchukhoan;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtbien_xe;
        private Cthuvien.nd nnhan_hcm;
        private System.Windows.Forms.Label label34;
        private Cthuvien.nd dchi_hcm;
        private System.Windows.Forms.Label label35;
        private Cthuvien.nd dthoai_hcm;
        private System.Windows.Forms.Label label36;
        private Cthuvien.nd nnhan_dng;
        private System.Windows.Forms.Label label37;
        private Cthuvien.nd dchi_dng;
        private System.Windows.Forms.Label label38;
        private Cthuvien.nd dthoai_dng;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lbl_cp;
        private System.Windows.Forms.RadioButton rdohang;
        private System.Windows.Forms.RadioButton rdoxe;
        private System.Windows.Forms.CheckBox chkbocxep;
        private System.Windows.Forms.CheckBox chkthukhay;
        private System.Windows.Forms.CheckBox chktinhcuoc;
        private System.Windows.Forms.CheckBox chkhoatdong;
        private System.Windows.Forms.CheckBox chkkt_truong;
        private System.Windows.Forms.CheckBox chkan_cuoc;
        private Cthuvien.nut btn_tim;
        private Cthuvien.nut btn_excel;
        private Cthuvien.nut btn_file;
        private Cthuvien.nut btntaofile;
        private Cthuvien.nut btn_cc;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke;
        private Infragistics.Win.UltraWinGrid.UltraGrid gr_lke_cu;

        public BP_MA_CN_KH()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.loai_kh = new Cthuvien.DR_nhapE();
            this.label1 = new System.Windows.Forms.Label();
            this.dr_nhom = new Cthuvien.DR_nhapE();
            this.label2 = new System.Windows.Forms.Label();
            this.ma = new Cthuvien.DR_nhapW();
            this.label3 = new System.Windows.Forms.Label();
            this.ten = new Cthuvien.nd();
            this.label4 = new System.Windows.Forms.Label();
            this.ten_tat = new Cthuvien.nd();
            this.label5 = new System.Windows.Forms.Label();
            this.ten_e = new Cthuvien.nd();
            this.label6 = new System.Windows.Forms.Label();
            this.dchi = new Cthuvien.nd();
            this.label7 = new System.Windows.Forms.Label();
            this.dchi_lh = new Cthuvien.nd();
            this.label8 = new System.Windows.Forms.Label();
            this.mst = new Cthuvien.nd();
            this.label9 = new System.Windows.Forms.Label();
            this.so_dt = new Cthuvien.nd();
            this.label10 = new System.Windows.Forms.Label();
            this.di_dong = new Cthuvien.nd();
            this.label11 = new System.Windows.Forms.Label();
            this.email = new Cthuvien.nd();
            this.label12 = new System.Windows.Forms.Label();
            this.cmt = new Cthuvien.nd();
            this.label13 = new System.Windows.Forms.Label();
            this.ma_nh = new Cthuvien.nd();
            this.label14 = new System.Windows.Forms.Label();
            this.tk_nh = new Cthuvien.nd();
            this.label15 = new System.Windows.Forms.Label();
            this.lien_he = new Cthuvien.nd();
            this.label16 = new System.Windows.Forms.Label();
            this.mat_khau = new Cthuvien.nd();
            this.label17 = new System.Windows.Forms.Label();
            this.ma_dvi = new Cthuvien.nd();
            this.label18 = new System.Windows.Forms.Label();
            this.mabc = new Cthuvien.DR_nhapE();
            this.label19 = new System.Windows.Forms.Label();
            this.cuoc_phat = new Cthuvien.DR_nhapE();
            this.label20 = new System.Windows.Forms.Label();
            this.ddl_nvkd = new Cthuvien.DR_nhapW();
            this.label21 = new System.Windows.Forms.Label();
            this.giaonhan = new Cthuvien.DR_nhapW();
            this.label22 = new System.Windows.Forms.Label();
            this.ddl_captren = new Cthuvien.DR_nhapW();
            this.label23 = new System.Windows.Forms.Label();
            this.dr_phong = new Cthuvien.DR_nhapE();
            this.label24 = new System.Windows.Forms.Label();
            this.ck = new Cthuvien.so();
            this.label25 = new System.Windows.Forms.Label();
            this.hoahong = new Cthuvien.so();
            this.label26 = new System.Windows.Forms.Label();
            this.cong_no = new Cthuvien.so();
            this.label27 = new System.Windows.Forms.Label();
            this.kvuc = new Cthuvien.nd();
            this.label28 = new System.Windows.Forms.Label();
            this.nhom = new Cthuvien.nd();
            this.label29 = new System.Windows.Forms.Label();
            this.ten_npt = new Cthuvien.nd();
            this.label30 = new System.Windows.Forms.Label();
            this.ktcn = new Cthuvien.nd();
            this.label31 = new System.Windows.Forms.Label();
            this.an_cuoc = new Cthuvien.nd();
            this.label32 = new System.Windows.Forms.Label();
            this.txtchukhoan = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtbien_xe = new System.Windows.Forms.TextBox();
            this.nnhan_hcm = new Cthuvien.nd();
            this.label34 = new System.Windows.Forms.Label();
            this.dchi_hcm = new Cthuvien.nd();
            this.label35 = new System.Windows.Forms.Label();
            this.dthoai_hcm = new Cthuvien.nd();
            this.label36 = new System.Windows.Forms.Label();
            this.nnhan_dng = new Cthuvien.nd();
            this.label37 = new System.Windows.Forms.Label();
            this.dchi_dng = new Cthuvien.nd();
            this.label38 = new System.Windows.Forms.Label();
            this.dthoai_dng = new Cthuvien.nd();
            this.label39 = new System.Windows.Forms.Label();
            this.lbl_cp = new System.Windows.Forms.Label();
            this.rdohang = new System.Windows.Forms.RadioButton();
            this.rdoxe = new System.Windows.Forms.RadioButton();
            this.chkbocxep = new System.Windows.Forms.CheckBox();
            this.chkthukhay = new System.Windows.Forms.CheckBox();
            this.chktinhcuoc = new System.Windows.Forms.CheckBox();
            this.chkhoatdong = new System.Windows.Forms.CheckBox();
            this.chkkt_truong = new System.Windows.Forms.CheckBox();
            this.chkan_cuoc = new System.Windows.Forms.CheckBox();
            this.btn_tim = new Cthuvien.nut();
            this.btn_excel = new Cthuvien.nut();
            this.btn_file = new Cthuvien.nut();
            this.btntaofile = new Cthuvien.nut();
            this.btn_cc = new Cthuvien.nut();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gr_lke_cu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            //
            // loai_kh
            //
            this.loai_kh.Location = new System.Drawing.Point(120, 10);
            this.loai_kh.Name = "loai_kh";
            this.loai_kh.Size = new System.Drawing.Size(200, 22);
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 18);
            this.label1.Text = "Loại KH";
            //
            // dr_nhom
            //
            this.dr_nhom.Location = new System.Drawing.Point(120, 37);
            this.dr_nhom.Name = "dr_nhom";
            this.dr_nhom.Size = new System.Drawing.Size(200, 22);
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 18);
            this.label2.Text = "Nhóm";
            //
            // ma
            //
            this.ma.Location = new System.Drawing.Point(120, 64);
            this.ma.Name = "ma";
            this.ma.Size = new System.Drawing.Size(200, 22);
            this.label3.Location = new System.Drawing.Point(10, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 18);
            this.label3.Text = "Mã KH";
            //
            // ten
            //
            this.ten.Location = new System.Drawing.Point(120, 91);
            this.ten.Name = "ten";
            this.ten.Size = new System.Drawing.Size(200, 22);
            this.label4.Location = new System.Drawing.Point(10, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 18);
            this.label4.Text = "Tên";
            //
            // ten_tat
            //
            this.ten_tat.Location = new System.Drawing.Point(120, 118);
            this.ten_tat.Name = "ten_tat";
            this.ten_tat.Size = new System.Drawing.Size(200, 22);
            this.label5.Location = new System.Drawing.Point(10, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 18);
            this.label5.Text = "Tên tắt";
            //
            // ten_e
            //
            this.ten_e.Location = new System.Drawing.Point(120, 145);
            this.ten_e.Name = "ten_e";
            this.ten_e.Size = new System.Drawing.Size(200, 22);
            this.label6.Location = new System.Drawing.Point(10, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 18);
            this.label6.Text = "Tên tiếng Anh";
            //
            // dchi
            //
            this.dchi.Location = new System.Drawing.Point(120, 172);
            this.dchi.Name = "dchi";
            this.dchi.Size = new System.Drawing.Size(200, 22);
            this.label7.Location = new System.Drawing.Point(10, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 18);
            this.label7.Text = "Địa chỉ";
            //
            // dchi_lh
            //
            this.dchi_lh.Location = new System.Drawing.Point(120, 199);
            this.dchi_lh.Name = "dchi_lh";
            this.dchi_lh.Size = new System.Drawing.Size(200, 22);
            this.label8.Location = new System.Drawing.Point(10, 202);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 18);
            this.label8.Text = "Địa chỉ liên hệ";
            //
            // mst
            //
            this.mst.Location = new System.Drawing.Point(120, 226);
            this.mst.Name = "mst";
            this.mst.Size = new System.Drawing.Size(200, 22);
            this.label9.Location = new System.Drawing.Point(10, 229);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 18);
            this.label9.Text = "Mã số thuế";
            //
            // so_dt
            //
            this.so_dt.Location = new System.Drawing.Point(120, 253);
            this.so_dt.Name = "so_dt";
            this.so_dt.Size = new System.Drawing.Size(200, 22);
            this.label10.Location = new System.Drawing.Point(10, 256);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 18);
            this.label10.Text = "Số điện thoại";
            //
            // di_dong
            //
            this.di_dong.Location = new System.Drawing.Point(120, 280);
            this.di_dong.Name = "di_dong";
            this.di_dong.Size = new System.Drawing.Size(200, 22);
            this.label11.Location = new System.Drawing.Point(10, 283);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(105, 18);
            this.label11.Text = "Di động";
            //
            // email
            //
            this.email.Location = new System.Drawing.Point(120, 307);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(200, 22);
            this.label12.Location = new System.Drawing.Point(10, 310);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 18);
            this.label12.Text = "Email";
            //
            // cmt
            //
            this.cmt.Location = new System.Drawing.Point(120, 334);
            this.cmt.Name = "cmt";
            this.cmt.Size = new System.Drawing.Size(200, 22);
            this.label13.Location = new System.Drawing.Point(10, 337);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 18);
            this.label13.Text = "CMT";
            //
            // ma_nh
            //
            this.ma_nh.Location = new System.Drawing.Point(120, 361);
            this.ma_nh.Name = "ma_nh";
            this.ma_nh.Size = new System.Drawing.Size(200, 22);
            this.label14.Location = new System.Drawing.Point(10, 364);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(105, 18);
            this.label14.Text = "Ngân hàng";
            //
            // tk_nh
            //
            this.tk_nh.Location = new System.Drawing.Point(120, 388);
            this.tk_nh.Name = "tk_nh";
            this.tk_nh.Size = new System.Drawing.Size(200, 22);
            this.label15.Location = new System.Drawing.Point(10, 391);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 18);
            this.label15.Text = "Tài khoản";
            //
            // lien_he
            //
            this.lien_he.Location = new System.Drawing.Point(120, 415);
            this.lien_he.Name = "lien_he";
            this.lien_he.Size = new System.Drawing.Size(200, 22);
            this.label16.Location = new System.Drawing.Point(10, 418);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 18);
            this.label16.Text = "Liên hệ";
            //
            // mat_khau
            //
            this.mat_khau.Location = new System.Drawing.Point(120, 442);
            this.mat_khau.Name = "mat_khau";
            this.mat_khau.Size = new System.Drawing.Size(200, 22);
            this.label17.Location = new System.Drawing.Point(10, 445);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(105, 18);
            this.label17.Text = "Mật khẩu";
            //
            // ma_dvi
            //
            this.ma_dvi.Location = new System.Drawing.Point(460, 10);
            this.ma_dvi.Name = "ma_dvi";
            this.ma_dvi.Size = new System.Drawing.Size(200, 22);
            this.label18.Location = new System.Drawing.Point(350, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 18);
            this.label18.Text = "Đơn vị";
            //
            // mabc
            //
            this.mabc.Location = new System.Drawing.Point(460, 37);
            this.mabc.Name = "mabc";
            this.mabc.Size = new System.Drawing.Size(200, 22);
            this.label19.Location = new System.Drawing.Point(350, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(105, 18);
            this.label19.Text = "Bảng cước";
            //
            // cuoc_phat
            //
            this.cuoc_phat.Location = new System.Drawing.Point(460, 64);
            this.cuoc_phat.Name = "cuoc_phat";
            this.cuoc_phat.Size = new System.Drawing.Size(200, 22);
            this.label20.Location = new System.Drawing.Point(350, 67);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(105, 18);
            this.label20.Text = "Cước phát";
            //
            // ddl_nvkd
            //
            this.ddl_nvkd.Location = new System.Drawing.Point(460, 91);
            this.ddl_nvkd.Name = "ddl_nvkd";
            this.ddl_nvkd.Size = new System.Drawing.Size(200, 22);
            this.label21.Location = new System.Drawing.Point(350, 94);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(105, 18);
            this.label21.Text = "NV kinh doanh";
            //
            // giaonhan
            //
            this.giaonhan.Location = new System.Drawing.Point(460, 118);
            this.giaonhan.Name = "giaonhan";
            this.giaonhan.Size = new System.Drawing.Size(200, 22);
            this.label22.Location = new System.Drawing.Point(350, 121);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(105, 18);
            this.label22.Text = "Giao nhận";
            //
            // ddl_captren
            //
            this.ddl_captren.Location = new System.Drawing.Point(460, 145);
            this.ddl_captren.Name = "ddl_captren";
            this.ddl_captren.Size = new System.Drawing.Size(200, 22);
            this.label23.Location = new System.Drawing.Point(350, 148);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(105, 18);
            this.label23.Text = "Cấp trên";
            //
            // dr_phong
            //
            this.dr_phong.Location = new System.Drawing.Point(460, 172);
            this.dr_phong.Name = "dr_phong";
            this.dr_phong.Size = new System.Drawing.Size(200, 22);
            this.label24.Location = new System.Drawing.Point(350, 175);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(105, 18);
            this.label24.Text = "Phòng";
            //
            // ck
            //
            this.ck.Location = new System.Drawing.Point(460, 199);
            this.ck.Name = "ck";
            this.ck.Size = new System.Drawing.Size(200, 22);
            this.label25.Location = new System.Drawing.Point(350, 202);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(105, 18);
            this.label25.Text = "Chiết khấu";
            //
            // hoahong
            //
            this.hoahong.Location = new System.Drawing.Point(460, 226);
            this.hoahong.Name = "hoahong";
            this.hoahong.Size = new System.Drawing.Size(200, 22);
            this.label26.Location = new System.Drawing.Point(350, 229);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(105, 18);
            this.label26.Text = "Hoa hồng";
            //
            // cong_no
            //
            this.cong_no.Location = new System.Drawing.Point(460, 253);
            this.cong_no.Name = "cong_no";
            this.cong_no.Size = new System.Drawing.Size(200, 22);
            this.label27.Location = new System.Drawing.Point(350, 256);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(105, 18);
            this.label27.Text = "Công nợ";
            //
            // kvuc
            //
            this.kvuc.Location = new System.Drawing.Point(460, 280);
            this.kvuc.Name = "kvuc";
            this.kvuc.Size = new System.Drawing.Size(200, 22);
            this.label28.Location = new System.Drawing.Point(350, 283);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(105, 18);
            this.label28.Text = "Khu vực";
            //
            // nhom
            //
            this.nhom.Location = new System.Drawing.Point(460, 307);
            this.nhom.Name = "nhom";
            this.nhom.Size = new System.Drawing.Size(200, 22);
            this.label29.Location = new System.Drawing.Point(350, 310);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(105, 18);
            this.label29.Text = "Mã nhóm";
            //
            // ten_npt
            //
            this.ten_npt.Location = new System.Drawing.Point(460, 334);
            this.ten_npt.Name = "ten_npt";
            this.ten_npt.Size = new System.Drawing.Size(200, 22);
            this.label30.Location = new System.Drawing.Point(350, 337);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(105, 18);
            this.label30.Text = "Người phụ trách";
            //
            // ktcn
            //
            this.ktcn.Location = new System.Drawing.Point(460, 361);
            this.ktcn.Name = "ktcn";
            this.ktcn.Size = new System.Drawing.Size(200, 22);
            this.label31.Location = new System.Drawing.Point(350, 364);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(105, 18);
            this.label31.Text = "Kiểm tra CN";
            //
            // an_cuoc
            //
            this.an_cuoc.Location = new System.Drawing.Point(460, 388);
            this.an_cuoc.Name = "an_cuoc";
            this.an_cuoc.Size = new System.Drawing.Size(200, 22);
            this.label32.Location = new System.Drawing.Point(350, 391);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(105, 18);
            this.label32.Text = "Ẩn cước";
            //
            // txtchukhoan
            //
            this.txtchukhoan.Location = new System.Drawing.Point(460, 415);
            this.txtchukhoan.Name = "txtchukhoan";
            this.txtchukhoan.Size = new System.Drawing.Size(200, 22);
            this.label33.Location = new System.Drawing.Point(350, 418);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(105, 18);
            this.label33.Text = "Chữ khoản";
            //
            // txtbien_xe
            //
            this.txtbien_xe.Location = new System.Drawing.Point(460, 442);
            this.txtbien_xe.Name = "txtbien_xe";
            this.txtbien_xe.Size = new System.Drawing.Size(200, 22);
            this.txtbien_xe.Visible = false;
            //
            // nnhan_hcm
            //
            this.nnhan_hcm.Location = new System.Drawing.Point(800, 10);
            this.nnhan_hcm.Name = "nnhan_hcm";
            this.nnhan_hcm.Size = new System.Drawing.Size(200, 22);
            this.label34.Location = new System.Drawing.Point(690, 13);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(105, 18);
            this.label34.Text = "Người nhận HCM";
            //
            // dchi_hcm
            //
            this.dchi_hcm.Location = new System.Drawing.Point(800, 37);
            this.dchi_hcm.Name = "dchi_hcm";
            this.dchi_hcm.Size = new System.Drawing.Size(200, 22);
            this.label35.Location = new System.Drawing.Point(690, 40);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(105, 18);
            this.label35.Text = "Địa chỉ HCM";
            //
            // dthoai_hcm
            //
            this.dthoai_hcm.Location = new System.Drawing.Point(800, 64);
            this.dthoai_hcm.Name = "dthoai_hcm";
            this.dthoai_hcm.Size = new System.Drawing.Size(200, 22);
            this.label36.Location = new System.Drawing.Point(690, 67);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(105, 18);
            this.label36.Text = "Điện thoại HCM";
            //
            // nnhan_dng
            //
            this.nnhan_dng.Location = new System.Drawing.Point(800, 91);
            this.nnhan_dng.Name = "nnhan_dng";
            this.nnhan_dng.Size = new System.Drawing.Size(200, 22);
            this.label37.Location = new System.Drawing.Point(690, 94);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(105, 18);
            this.label37.Text = "Người nhận ĐN";
            //
            // dchi_dng
            //
            this.dchi_dng.Location = new System.Drawing.Point(800, 118);
            this.dchi_dng.Name = "dchi_dng";
            this.dchi_dng.Size = new System.Drawing.Size(200, 22);
            this.label38.Location = new System.Drawing.Point(690, 121);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(105, 18);
            this.label38.Text = "Địa chỉ ĐN";
            //
            // dthoai_dng
            //
            this.dthoai_dng.Location = new System.Drawing.Point(800, 145);
            this.dthoai_dng.Name = "dthoai_dng";
            this.dthoai_dng.Size = new System.Drawing.Size(200, 22);
            this.label39.Location = new System.Drawing.Point(690, 148);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(105, 18);
            this.label39.Text = "Điện thoại ĐN";
            //
            // lbl_cp
            //
            this.lbl_cp.Location = new System.Drawing.Point(350, 445);
            this.lbl_cp.Name = "lbl_cp";
            this.lbl_cp.Size = new System.Drawing.Size(105, 18);
            this.lbl_cp.Text = "Biển xe";
            this.lbl_cp.Visible = false;
            //
            // rdohang
            //
            this.rdohang.Location = new System.Drawing.Point(800, 172);
            this.rdohang.Name = "rdohang";
            this.rdohang.Size = new System.Drawing.Size(150, 22);
            this.rdohang.Text = "Hàng";
            //
            // rdoxe
            //
            this.rdoxe.Location = new System.Drawing.Point(800, 199);
            this.rdoxe.Name = "rdoxe";
            this.rdoxe.Size = new System.Drawing.Size(150, 22);
            this.rdoxe.Text = "Xe";
            //
            // chkbocxep
            //
            this.chkbocxep.Location = new System.Drawing.Point(800, 226);
            this.chkbocxep.Name = "chkbocxep";
            this.chkbocxep.Size = new System.Drawing.Size(150, 22);
            this.chkbocxep.Text = "Bốc xếp";
            //
            // chkthukhay
            //
            this.chkthukhay.Location = new System.Drawing.Point(800, 253);
            this.chkthukhay.Name = "chkthukhay";
            this.chkthukhay.Size = new System.Drawing.Size(150, 22);
            this.chkthukhay.Text = "Thu hộ";
            //
            // chktinhcuoc
            //
            this.chktinhcuoc.Location = new System.Drawing.Point(800, 280);
            this.chktinhcuoc.Name = "chktinhcuoc";
            this.chktinhcuoc.Size = new System.Drawing.Size(150, 22);
            this.chktinhcuoc.Text = "Tính cước";
            //
            // chkhoatdong
            //
            this.chkhoatdong.Location = new System.Drawing.Point(800, 307);
            this.chkhoatdong.Name = "chkhoatdong";
            this.chkhoatdong.Size = new System.Drawing.Size(150, 22);
            this.chkhoatdong.Text = "Hoạt động";
            //
            // chkkt_truong
            //
            this.chkkt_truong.Location = new System.Drawing.Point(800, 334);
            this.chkkt_truong.Name = "chkkt_truong";
            this.chkkt_truong.Size = new System.Drawing.Size(150, 22);
            this.chkkt_truong.Text = "Kế toán trưởng";
            //
            // chkan_cuoc
            //
            this.chkan_cuoc.Location = new System.Drawing.Point(800, 361);
            this.chkan_cuoc.Name = "chkan_cuoc";
            this.chkan_cuoc.Size = new System.Drawing.Size(150, 22);
            this.chkan_cuoc.Text = "Ẩn cước";
            this.rdohang.Checked = true;
            //
            // btn_tim
            //
            this.btn_tim.Location = new System.Drawing.Point(10, 475);
            this.btn_tim.Name = "btn_tim";
            this.btn_tim.Size = new System.Drawing.Size(120, 26);
            this.btn_tim.Text = "Tìm";
            this.btn_tim.Click += new System.EventHandler(this.btn_tim_Click);
            //
            // btn_excel
            //
            this.btn_excel.Location = new System.Drawing.Point(140, 475);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(120, 26);
            this.btn_excel.Text = "Excel";
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            //
            // btn_file
            //
            this.btn_file.Location = new System.Drawing.Point(270, 475);
            this.btn_file.Name = "btn_file";
            this.btn_file.Size = new System.Drawing.Size(120, 26);
            this.btn_file.Text = "Nhập file";
            this.btn_file.Click += new System.EventHandler(this.btn_file_Click);
            //
            // btntaofile
            //
            this.btntaofile.Location = new System.Drawing.Point(400, 475);
            this.btntaofile.Name = "btntaofile";
            this.btntaofile.Size = new System.Drawing.Size(120, 26);
            this.btntaofile.Text = "Tạo file thông báo";
            this.btntaofile.Click += new System.EventHandler(this.btntaofile_Click);
            //
            // btn_cc
            //
            this.btn_cc.Location = new System.Drawing.Point(530, 475);
            this.btn_cc.Name = "btn_cc";
            this.btn_cc.Size = new System.Drawing.Size(120, 26);
            this.btn_cc.Text = "Cơ chế";
            this.btn_cc.Click += new System.EventHandler(this.btn_cc_Click);
            //
            // gr_lke
            //
            this.gr_lke.Location = new System.Drawing.Point(10, 510);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(1000, 225);
            this.gr_lke.Text = "Danh sách khách hàng";
            //
            // gr_lke_cu
            //
            this.gr_lke_cu.Location = new System.Drawing.Point(10, 745);
            this.gr_lke_cu.Name = "gr_lke_cu";
            this.gr_lke_cu.Size = new System.Drawing.Size(1000, 225);
            this.gr_lke_cu.Text = "Kết quả tìm";
            //
            // lists with fixed choices
            //
            this.loai_kh.Items.Add("1", "Khách hàng");
            this.loai_kh.Items.Add("2", "Đối tác");
            this.dr_nhom.Items.Add("", "");
            this.dr_phong.Items.Add("", "");
            //
            // handlers
            //
            this.loai_kh.ValueChanged += new System.EventHandler(this.loai_kh_ValueChanged);
            this.loai_kh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.loai_kh_KeyPress);
            this.dr_nhom.ValueChanged += new System.EventHandler(this.dr_nhom_ValueChanged);
            this.ma.Leave += new System.EventHandler(this.ma_kh_Leave);
            this.ma.ValueChanged += new System.EventHandler(this.ma_ValueChanged);
            this.mabc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bangcuoc_KeyDown);
            this.ddl_nvkd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.quanly_KeyDown);
            this.ddl_nvkd.Leave += new System.EventHandler(this.ddl_nvkd_Leave);
            this.giaonhan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.giaonhan_KeyDown);
            this.giaonhan.Leave += new System.EventHandler(this.giaonhan_Leave);
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BP_MA_CN_KH_FormClosing);
            //
            // BP_MA_CN_KH
            //
            this.ClientSize = new System.Drawing.Size(1024, 980);
            this.Controls.Add(this.loai_kh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dr_nhom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ma);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ten);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ten_tat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ten_e);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dchi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dchi_lh);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mst);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.so_dt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.di_dong);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.email);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cmt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.ma_nh);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tk_nh);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lien_he);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.mat_khau);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.ma_dvi);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mabc);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.cuoc_phat);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.ddl_nvkd);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.giaonhan);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.ddl_captren);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.dr_phong);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.ck);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.hoahong);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.cong_no);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.kvuc);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.nhom);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.ten_npt);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.ktcn);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.an_cuoc);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txtchukhoan);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtbien_xe);
            this.Controls.Add(this.nnhan_hcm);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.dchi_hcm);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.dthoai_hcm);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.nnhan_dng);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.dchi_dng);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.dthoai_dng);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.lbl_cp);
            this.Controls.Add(this.rdohang);
            this.Controls.Add(this.rdoxe);
            this.Controls.Add(this.chkbocxep);
            this.Controls.Add(this.chkthukhay);
            this.Controls.Add(this.chktinhcuoc);
            this.Controls.Add(this.chkhoatdong);
            this.Controls.Add(this.chkkt_truong);
            this.Controls.Add(this.chkan_cuoc);
            this.Controls.Add(this.btn_tim);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.btn_file);
            this.Controls.Add(this.btntaofile);
            this.Controls.Add(this.btn_cc);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.gr_lke_cu);
            this.Name = "BP_MA_CN_KH";
            this.Text = "Mã khách hàng";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
