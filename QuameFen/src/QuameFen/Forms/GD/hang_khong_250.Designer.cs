namespace QuameFen.Forms.GD
{
    partial class hang_khong_250
    {
        /// <summary>
        /// The controls of this screen, laid out as the air cargo bill screen van_tai_ralrenor lays out the same
        /// controls (captions, places), the fields this unit adds in the places of those it lacks, and its handlers
        /// wired to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kh_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nnhan_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthoai_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("noi_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("giao_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dvu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("giamgia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tien_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_qd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("p_t");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nv_gn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dvu_db");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_chinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_tke");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_adung");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("m3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("don_gia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dvi_tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bxe_lay");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_lay");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bxe_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_khoang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_di");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuyen_bay");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi_htai");
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kh_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nnhan_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthoai_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("noi_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("giao_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dvu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("giamgia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tien_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_qd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("p_t");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nv_gn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dvu_db");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_chinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tke");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_adung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("don_gia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dvi_tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bxe_lay");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_lay");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bxe_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_khoang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_di");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_bay");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dvi_htai");
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance592 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance593 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance554 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance596 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance597 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance599 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance600 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance601 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance602 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance594 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance595 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance598 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance603 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance604 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance605 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance606 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance607 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance608 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance609 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance610 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance611 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance612 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance613 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance614 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance639 = new Infragistics.Win.Appearance();
            this.tip_tt = new System.Windows.Forms.ToolTip(this.components);
            this.chon = new Cthuvien.nhom();
            this.trang_thai = new Cthuvien.kieu();
            this.pt_tt = new System.Windows.Forms.Label();
            this.soid = new Cthuvien.ma();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.label32 = new System.Windows.Forms.Label();
            this.xem_a5 = new Cthuvien.nut();
            this.btn_in_a5 = new Cthuvien.nut();
            this.tien_tt = new Cthuvien.so();
            this.cuoc_chinh = new Cthuvien.so();
            this.dthu = new Cthuvien.so();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.ma_kh = new Cthuvien.DR_nhapW();
            this.giamgia = new Cthuvien.so();
            this.pthuc = new Cthuvien.DR_nhapW();
            this.kluong = new Cthuvien.so();
            this.label27 = new System.Windows.Forms.Label();
            this.sokien = new Cthuvien.so();
            this.kluong_qd = new Cthuvien.so();
            this.rong = new Cthuvien.so();
            this.cao = new Cthuvien.so();
            this.dai = new Cthuvien.so();
            this.label26 = new System.Windows.Forms.Label();
            this.nd = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ddl_noiphat = new Cthuvien.DR_nhapW();
            this.ret_ma_kh = new System.Windows.Forms.TextBox();
            this.btnbosung = new Cthuvien.nut();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dr_dichvu = new Cthuvien.DR_nhapW();
            this.label17 = new System.Windows.Forms.Label();
            this.dc_nhan = new System.Windows.Forms.TextBox();
            this.dc_gui = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.kh_nhan = new System.Windows.Forms.TextBox();
            this.kh_gui = new System.Windows.Forms.TextBox();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btn_in = new Cthuvien.nut();
            this.label14 = new System.Windows.Forms.Label();
            this.ngay_adung = new Cthuvien.ngay();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_huy = new Cthuvien.nut();
            this.btn_moi = new Cthuvien.nut();
            this.btn_luu = new Cthuvien.nut();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dt_nhan = new Cthuvien.ma();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dthoai_gui = new Cthuvien.ma();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dr_hang = new Cthuvien.DR_nhapW();
            this.label1 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtcod = new Cthuvien.so();
            this.nut1 = new Cthuvien.nut();
            this.label28 = new System.Windows.Forms.Label();
            this.dvu_db = new Cthuvien.so();
            this.label30 = new System.Windows.Forms.Label();
            this.nv_gn = new Cthuvien.ma();
            this.label41 = new System.Windows.Forms.Label();
            this.bill_tong = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.bill_dtac = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.nv_phat = new Cthuvien.ma();
            this.gio = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtphi = new Cthuvien.so();
            this.ddlbienxe = new Cthuvien.DR_nhapW();
            this.ddllai_xe = new Cthuvien.DR_nhapW();
            ((System.ComponentModel.ISupportInitialize)(this.chon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tien_tt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.giamgia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sokien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_nhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthoai_gui)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtphi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nv_phat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbienxe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddllai_xe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvu_db)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nv_gn)).BeginInit();
            this.SuspendLayout();
            // 
            // chon
            // 
            appearance73.TextHAlignAsString = "Center";
            this.chon.Appearance = appearance73;
            this.chon.cthich = "T-Toàn bộ; N-NSD";
            this.chon.gchu = "";
            this.chon.lke = "T;N";
            this.chon.Location = new System.Drawing.Point(1306, 5);
            this.chon.Name = "chon";
            this.chon.Size = new System.Drawing.Size(30, 21);
            this.chon.TabIndex = 422;
            this.chon.Tag = 0;
            this.chon.ten = "";
            this.chon.Text = "T";
            this.tip_tt.SetToolTip(this.chon, "T-Toàn bộ; N:NSD");
            // 
            // trang_thai
            // 
            appearance74.TextHAlignAsString = "Center";
            this.trang_thai.Appearance = appearance74;
            this.trang_thai.lke = "Gốc;Cắt lại";
            this.trang_thai.Location = new System.Drawing.Point(68, 3);
            this.trang_thai.Name = "trang_thai";
            this.trang_thai.ReadOnly = true;
            this.trang_thai.Size = new System.Drawing.Size(110, 21);
            this.trang_thai.TabIndex = 428;
            this.trang_thai.Tag = 0;
            this.trang_thai.ten = "";
            this.trang_thai.Text = "Gốc";
            this.tip_tt.SetToolTip(this.trang_thai, "Gốc; Cắt lại");
            // 
            // pt_tt
            // 
            this.pt_tt.AutoSize = true;
            this.pt_tt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pt_tt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pt_tt.Location = new System.Drawing.Point(733, 598);
            this.pt_tt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.pt_tt.Name = "pt_tt";
            this.pt_tt.Size = new System.Drawing.Size(14, 14);
            this.pt_tt.TabIndex = 388;
            this.pt_tt.Text = "T";
            this.tip_tt.SetToolTip(this.pt_tt, "T-Tiền mặt;  P-Thu tiền người nhận");
            this.pt_tt.Visible = false;
            // 
            // soid
            // 
            appearance125.ForeColor = System.Drawing.Color.MediumBlue;
            appearance125.TextHAlignAsString = "Center";
            this.soid.Appearance = appearance125;
            this.soid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.soid.f_sht_tkhao = "";
            this.soid.f_tkhao = "";
            this.soid.gchu = "";
            this.soid.kt_loc = "/:";
            this.soid.ktra = "";
            this.soid.lke = "";
            this.soid.Location = new System.Drawing.Point(1117, 6);
            this.soid.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.soid.Name = "soid";
            this.soid.Size = new System.Drawing.Size(32, 21);
            this.soid.TabIndex = 384;
            this.soid.ten = "";
            this.soid.Text = "0";
            this.tip_tt.SetToolTip(this.soid, "T-Tiền mặt; C-Công nợ; P-Thu tiền người nhận");
            this.soid.Visible = false;
            // 
            // so_hieu
            // 
            this.so_hieu.Location = new System.Drawing.Point(68, 165);
            this.so_hieu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.so_hieu.Size = new System.Drawing.Size(110, 21);
            this.so_hieu.TabIndex = 10;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn32.DataType = typeof(int);
            ultraDataColumn36.DataType = typeof(double);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn10,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn18,
            ultraDataColumn23,
            ultraDataColumn25,
            ultraDataColumn27,
            ultraDataColumn32,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46,
            ultraDataColumn47,
            ultraDataColumn48,
            ultraDataColumn49,
            ultraDataColumn50,
            ultraDataColumn51,
            ultraDataColumn52,
            ultraDataColumn53,
            ultraDataColumn54,
            ultraDataColumn55,
            ultraDataColumn56,
            ultraDataColumn57,
            ultraDataColumn58,
            ultraDataColumn59,
            ultraDataColumn60,
            ultraDataColumn61,
            ultraDataColumn62,
            ultraDataColumn63,
            ultraDataColumn64,
            ultraDataColumn65,
            ultraDataColumn66,
            ultraDataColumn67,
            ultraDataColumn68,
            ultraDataColumn69,
            ultraDataColumn70});
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 6);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(55, 14);
            this.label32.TabIndex = 421;
            this.label32.Text = "Trạng thái";
            // 
            // xem_a5
            // 
            this.xem_a5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.xem_a5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xem_a5.Location = new System.Drawing.Point(246, 562);
            this.xem_a5.Name = "xem_a5";
            this.xem_a5.Size = new System.Drawing.Size(92, 25);
            this.xem_a5.TabIndex = 43;
            this.xem_a5.Text = "Xem A5";
            // 
            // btn_in_a5
            // 
            this.btn_in_a5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_in_a5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_in_a5.Location = new System.Drawing.Point(348, 562);
            this.btn_in_a5.Name = "btn_in_a5";
            this.btn_in_a5.Size = new System.Drawing.Size(92, 25);
            this.btn_in_a5.TabIndex = 44;
            this.btn_in_a5.Text = "In A5";
            // 
            // txtphi
            // 
            appearance639.TextHAlignAsString = "Right";
            this.txtphi.Appearance = appearance639;
            this.txtphi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtphi.gchu = "";
            this.txtphi.Location = new System.Drawing.Point(478, 242);
            this.txtphi.MaskInput = "{LOC}nnn,nnn,nnn,nnn,nnn";
            this.txtphi.Name = "txtphi";
            this.txtphi.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtphi.PromptChar = ' ';
            this.txtphi.Size = new System.Drawing.Size(164, 22);
            this.txtphi.so_nguyen = 15;
            this.txtphi.TabIndex = 24;
            // 
            // tien_tt
            // 
            appearance137.TextHAlignAsString = "Right";
            this.tien_tt.Appearance = appearance137;
            this.tien_tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tien_tt.ForeColor = System.Drawing.Color.Firebrick;
            this.tien_tt.gchu = "";
            this.tien_tt.Location = new System.Drawing.Point(248, 527);
            this.tien_tt.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.tien_tt.Name = "tien_tt";
            this.tien_tt.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tien_tt.PromptChar = ' ';
            this.tien_tt.Size = new System.Drawing.Size(158, 25);
            this.tien_tt.so_nguyen = 13;
            this.tien_tt.TabIndex = 37;
            // 
            // cuoc_chinh
            // 
            appearance138.TextHAlignAsString = "Right";
            this.cuoc_chinh.Appearance = appearance138;
            this.cuoc_chinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cuoc_chinh.gchu = "";
            this.cuoc_chinh.Location = new System.Drawing.Point(248, 388);
            this.cuoc_chinh.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.cuoc_chinh.Name = "cuoc_chinh";
            this.cuoc_chinh.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuoc_chinh.PromptChar = ' ';
            this.cuoc_chinh.ReadOnly = true;
            this.cuoc_chinh.Size = new System.Drawing.Size(158, 25);
            this.cuoc_chinh.so_nguyen = 13;
            this.cuoc_chinh.TabIndex = 32;
            // 
            // dthu
            // 
            appearance139.TextHAlignAsString = "Right";
            this.dthu.Appearance = appearance139;
            this.dthu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dthu.gchu = "";
            this.dthu.Location = new System.Drawing.Point(248, 462);
            this.dthu.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.dthu.Name = "dthu";
            this.dthu.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dthu.PromptChar = ' ';
            this.dthu.Size = new System.Drawing.Size(158, 25);
            this.dthu.so_nguyen = 13;
            this.dthu.TabIndex = 35;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(182, 466);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 14);
            this.label31.TabIndex = 417;
            this.label31.Text = "Tổng cước";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 393);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(37, 14);
            this.label29.TabIndex = 413;
            this.label29.Text = "P.thức";
            // 
            // ma_kh
            // 
            this.ma_kh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_kh.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance141.BackColor = System.Drawing.SystemColors.Window;
            appearance141.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_kh.DisplayLayout.Appearance = appearance141;
            this.ma_kh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_kh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance142.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance142.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance142.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance142.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.GroupByBox.Appearance = appearance142;
            appearance143.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance143;
            this.ma_kh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance144.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance144.BackColor2 = System.Drawing.SystemColors.Control;
            appearance144.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance144.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.PromptAppearance = appearance144;
            this.ma_kh.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_kh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance145.BackColor = System.Drawing.SystemColors.Window;
            appearance145.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_kh.DisplayLayout.Override.ActiveCellAppearance = appearance145;
            appearance146.BackColor = System.Drawing.SystemColors.Highlight;
            appearance146.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_kh.DisplayLayout.Override.ActiveRowAppearance = appearance146;
            this.ma_kh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_kh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance147.BackColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.CardAreaAppearance = appearance147;
            appearance148.BorderColor = System.Drawing.Color.Silver;
            appearance148.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_kh.DisplayLayout.Override.CellAppearance = appearance148;
            this.ma_kh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_kh.DisplayLayout.Override.CellPadding = 0;
            appearance149.BackColor = System.Drawing.SystemColors.Control;
            appearance149.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance149.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance149.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance149.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.GroupByRowAppearance = appearance149;
            appearance150.TextHAlignAsString = "Left";
            this.ma_kh.DisplayLayout.Override.HeaderAppearance = appearance150;
            this.ma_kh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_kh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance151.BackColor = System.Drawing.SystemColors.Window;
            appearance151.BorderColor = System.Drawing.Color.Silver;
            this.ma_kh.DisplayLayout.Override.RowAppearance = appearance151;
            this.ma_kh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance152.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_kh.DisplayLayout.Override.TemplateAddRowAppearance = appearance152;
            this.ma_kh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_kh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_kh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_kh.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ma_kh.kieu = null;
            this.ma_kh.Location = new System.Drawing.Point(68, 60);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Size = new System.Drawing.Size(110, 22);
            this.ma_kh.TabIndex = 2;
            this.ma_kh.ten = "";
            // 
            // giamgia
            // 
            appearance153.TextHAlignAsString = "Right";
            this.giamgia.Appearance = appearance153;
            this.giamgia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.giamgia.gchu = "";
            this.giamgia.Location = new System.Drawing.Point(248, 496);
            this.giamgia.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.giamgia.Name = "giamgia";
            this.giamgia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.giamgia.PromptChar = ' ';
            this.giamgia.Size = new System.Drawing.Size(158, 25);
            this.giamgia.so_nguyen = 13;
            this.giamgia.TabIndex = 36;
            // 
            // pthuc
            // 
            this.pthuc.Location = new System.Drawing.Point(68, 390);
            this.pthuc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pthuc.Size = new System.Drawing.Size(110, 22);
            this.pthuc.TabIndex = 31;
            // 
            // kluong
            // 
            appearance154.TextHAlignAsString = "Right";
            this.kluong.Appearance = appearance154;
            this.kluong.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kluong.gchu = "";
            this.kluong.Location = new System.Drawing.Point(68, 200);
            this.kluong.MaskInput = "{LOC}n,nnn,nnn,nnn.n";
            this.kluong.Name = "kluong";
            this.kluong.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong.PromptChar = ' ';
            this.kluong.Size = new System.Drawing.Size(110, 25);
            this.kluong.so_nguyen = 10;
            this.kluong.so_tp = 1;
            this.kluong.TabIndex = 15;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Firebrick;
            this.label27.Location = new System.Drawing.Point(182, 532);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 15);
            this.label27.TabIndex = 408;
            this.label27.Text = "Thanh toán";
            // 
            // sokien
            // 
            appearance155.TextHAlignAsString = "Right";
            this.sokien.Appearance = appearance155;
            this.sokien.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sokien.gchu = "";
            this.sokien.Location = new System.Drawing.Point(248, 200);
            this.sokien.MaskInput = "{LOC}nn,nnn";
            this.sokien.Name = "sokien";
            this.sokien.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.sokien.PromptChar = ' ';
            this.sokien.Size = new System.Drawing.Size(70, 25);
            this.sokien.so_nguyen = 5;
            this.sokien.TabIndex = 16;
            // 
            // kluong_qd
            // 
            appearance156.TextHAlignAsString = "Right";
            this.kluong_qd.Appearance = appearance156;
            this.kluong_qd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kluong_qd.gchu = "";
            this.kluong_qd.Location = new System.Drawing.Point(705, 200);
            this.kluong_qd.MaskInput = "{LOC}n,nnn.n";
            this.kluong_qd.Name = "kluong_qd";
            this.kluong_qd.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong_qd.PromptChar = ' ';
            this.kluong_qd.Size = new System.Drawing.Size(84, 25);
            this.kluong_qd.so_nguyen = 4;
            this.kluong_qd.so_tp = 1;
            this.kluong_qd.TabIndex = 20;
            // 
            // rong
            // 
            appearance158.TextHAlignAsString = "Right";
            this.rong.Appearance = appearance158;
            this.rong.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rong.gchu = "";
            this.rong.Location = new System.Drawing.Point(534, 200);
            this.rong.MaskInput = "{LOC}nnn";
            this.rong.Name = "rong";
            this.rong.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.rong.PromptChar = ' ';
            this.rong.Size = new System.Drawing.Size(38, 25);
            this.rong.so_nguyen = 3;
            this.rong.TabIndex = 18;
            // 
            // cao
            // 
            appearance159.TextHAlignAsString = "Right";
            this.cao.Appearance = appearance159;
            this.cao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cao.gchu = "";
            this.cao.Location = new System.Drawing.Point(590, 200);
            this.cao.MaskInput = "{LOC}nnn";
            this.cao.Name = "cao";
            this.cao.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cao.PromptChar = ' ';
            this.cao.Size = new System.Drawing.Size(50, 25);
            this.cao.so_nguyen = 3;
            this.cao.TabIndex = 19;
            // 
            // dai
            // 
            appearance160.TextHAlignAsString = "Right";
            this.dai.Appearance = appearance160;
            this.dai.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dai.gchu = "";
            this.dai.Location = new System.Drawing.Point(478, 200);
            this.dai.MaskInput = "{LOC}nnn";
            this.dai.Name = "dai";
            this.dai.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dai.PromptChar = ' ';
            this.dai.Size = new System.Drawing.Size(38, 25);
            this.dai.so_nguyen = 3;
            this.dai.TabIndex = 17;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(412, 205);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(46, 14);
            this.label26.TabIndex = 403;
            this.label26.Text = "K.thước";
            // 
            // nd
            // 
            this.nd.Location = new System.Drawing.Point(71, 274);
            this.nd.Name = "nd";
            this.nd.Size = new System.Drawing.Size(781, 20);
            this.nd.TabIndex = 26;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 277);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 14);
            this.label25.TabIndex = 402;
            this.label25.Text = "N.dung";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(646, 205);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 14);
            this.label24.TabIndex = 399;
            this.label24.Text = "KL QĐ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(574, 205);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 14);
            this.label23.TabIndex = 397;
            this.label23.Text = "C";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(518, 205);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 14);
            this.label22.TabIndex = 395;
            this.label22.Text = "R";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(460, 205);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(14, 14);
            this.label21.TabIndex = 393;
            this.label21.Text = "D";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 169);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 14);
            this.label20.TabIndex = 392;
            this.label20.Text = "Số bill";
            // 
            // ddl_noiphat
            // 
            this.ddl_noiphat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddl_noiphat.Location = new System.Drawing.Point(248, 92);
            this.ddl_noiphat.Size = new System.Drawing.Size(158, 25);
            this.ddl_noiphat.TabIndex = 7;
            // 
            // ret_ma_kh
            // 
            this.ret_ma_kh.Location = new System.Drawing.Point(602, 598);
            this.ret_ma_kh.Name = "ret_ma_kh";
            this.ret_ma_kh.Size = new System.Drawing.Size(100, 20);
            this.ret_ma_kh.TabIndex = 391;
            this.ret_ma_kh.Visible = false;
            // 
            // btnbosung
            // 
            this.btnbosung.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btnbosung.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbosung.Location = new System.Drawing.Point(760, 598);
            this.btnbosung.Name = "btnbosung";
            this.btnbosung.Size = new System.Drawing.Size(135, 25);
            this.btnbosung.TabIndex = 44;
            this.btnbosung.Text = "Bổ sung thông tin";
            this.btnbosung.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(182, 500);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 14);
            this.label19.TabIndex = 390;
            this.label19.Text = "Giảm giá";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(184, 169);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 14);
            this.label18.TabIndex = 387;
            this.label18.Text = "Loại BP";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(184, 98);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 14);
            this.label16.TabIndex = 386;
            this.label16.Text = "Nơi đến";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 64);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 14);
            this.label4.TabIndex = 385;
            this.label4.Text = "Mã KH";
            // 
            // dr_dichvu
            // 
            this.dr_dichvu.Location = new System.Drawing.Point(478, 165);
            this.dr_dichvu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_dichvu.Size = new System.Drawing.Size(162, 22);
            this.dr_dichvu.TabIndex = 12;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(412, 169);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 14);
            this.label17.TabIndex = 382;
            this.label17.Text = "Dịch vụ";
            // 
            // dc_nhan
            // 
            this.dc_nhan.Location = new System.Drawing.Point(705, 94);
            this.dc_nhan.Name = "dc_nhan";
            this.dc_nhan.Size = new System.Drawing.Size(147, 20);
            this.dc_nhan.TabIndex = 9;
            // 
            // dc_gui
            // 
            this.dc_gui.Location = new System.Drawing.Point(705, 60);
            this.dc_gui.Name = "dc_gui";
            this.dc_gui.Size = new System.Drawing.Size(147, 20);
            this.dc_gui.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(646, 98);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 14);
            this.label15.TabIndex = 377;
            this.label15.Text = "Đ/c nhận";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(646, 64);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 14);
            this.label12.TabIndex = 376;
            this.label12.Text = "Đ/c gửi";
            // 
            // kh_nhan
            // 
            this.kh_nhan.Location = new System.Drawing.Point(478, 94);
            this.kh_nhan.Name = "kh_nhan";
            this.kh_nhan.Size = new System.Drawing.Size(162, 20);
            this.kh_nhan.TabIndex = 8;
            // 
            // kh_gui
            // 
            this.kh_gui.Location = new System.Drawing.Point(478, 60);
            this.kh_gui.Name = "kh_gui";
            this.kh_gui.Size = new System.Drawing.Size(162, 20);
            this.kh_gui.TabIndex = 4;
            // 
            // gr_lke
            // 
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.gr_lke.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 93;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Số bill";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 101;
            ultraGridColumn10.Header.Caption = "Mã Kh";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 5;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 6;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 7;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 8;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 9;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.Caption = "Số kiện";
            ultraGridColumn142.Header.VisiblePosition = 10;
            ultraGridColumn143.Header.VisiblePosition = 11;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.Caption = "Tỉnh";
            ultraGridColumn144.Header.VisiblePosition = 12;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.Header.Caption = "Nơi đến";
            ultraGridColumn145.Header.VisiblePosition = 13;
            ultraGridColumn146.Header.VisiblePosition = 14;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn147.Header.VisiblePosition = 15;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.Header.VisiblePosition = 16;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.Header.VisiblePosition = 17;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn150.Header.VisiblePosition = 18;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn151.Header.VisiblePosition = 19;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn152.Header.VisiblePosition = 20;
            ultraGridColumn152.Hidden = true;
            ultraGridColumn153.Header.VisiblePosition = 21;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn154.Header.VisiblePosition = 22;
            ultraGridColumn154.Hidden = true;
            ultraGridColumn155.Header.VisiblePosition = 23;
            ultraGridColumn155.Hidden = true;
            ultraGridColumn156.Header.VisiblePosition = 24;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.Header.VisiblePosition = 25;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn158.Header.VisiblePosition = 26;
            ultraGridColumn158.Hidden = true;
            ultraGridColumn159.Header.VisiblePosition = 27;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn160.Header.VisiblePosition = 28;
            ultraGridColumn160.Hidden = true;
            ultraGridColumn161.Header.VisiblePosition = 29;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn162.Header.VisiblePosition = 30;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn163.Header.VisiblePosition = 31;
            ultraGridColumn163.Hidden = true;
            ultraGridColumn164.Header.VisiblePosition = 32;
            ultraGridColumn164.Hidden = true;
            ultraGridColumn165.Header.VisiblePosition = 33;
            ultraGridColumn165.Hidden = true;
            ultraGridColumn166.Header.VisiblePosition = 34;
            ultraGridColumn166.Hidden = true;
            ultraGridColumn167.Header.VisiblePosition = 35;
            ultraGridColumn167.Hidden = true;
            ultraGridColumn168.Header.VisiblePosition = 36;
            ultraGridColumn168.Hidden = true;
            ultraGridColumn169.Header.VisiblePosition = 37;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn170.Header.VisiblePosition = 38;
            ultraGridColumn170.Hidden = true;
            ultraGridColumn171.Header.VisiblePosition = 39;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn172.Header.VisiblePosition = 40;
            ultraGridColumn172.Hidden = true;
            ultraGridColumn173.Header.Caption = "Tên KH";
            ultraGridColumn173.Header.VisiblePosition = 41;
            ultraGridColumn174.Header.VisiblePosition = 42;
            ultraGridColumn174.Hidden = true;
            ultraGridColumn175.Header.VisiblePosition = 43;
            ultraGridColumn175.Hidden = true;
            ultraGridColumn176.Header.VisiblePosition = 44;
            ultraGridColumn176.Hidden = true;
            ultraGridColumn177.Header.VisiblePosition = 45;
            ultraGridColumn177.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177});
            this.gr_lke.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand1});
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.gr_lke.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.gr_lke.DisplayLayout.GroupByBox.Hidden = true;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance161.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            appearance161.ForeColor = System.Drawing.Color.Black;
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance161;
            this.gr_lke.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gr_lke.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.gr_lke.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gr_lke.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.gr_lke.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gr_lke.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gr_lke.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_lke.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.gr_lke.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_lke.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gr_lke.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gr_lke.Location = new System.Drawing.Point(865, 33);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(479, 561);
            this.gr_lke.TabIndex = 44;
            // 
            // btn_in
            // 
            this.btn_in.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_in.Location = new System.Drawing.Point(901, 593);
            this.btn_in.Name = "btn_in";
            this.btn_in.Size = new System.Drawing.Size(75, 25);
            this.btn_in.TabIndex = 45;
            this.btn_in.Text = "in";
            this.btn_in.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.label14.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(55)))), ((int)(((byte)(115)))));
            this.label14.Location = new System.Drawing.Point(10, 35);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(135, 15);
            this.label14.TabIndex = 37;
            this.label14.Text = "1. Thông tin khách hàng";
            // 
            // ngay_adung
            // 
            appearance162.TextHAlignAsString = "Center";
            this.ngay_adung.Appearance = appearance162;
            this.ngay_adung.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_adung.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.ngay_adung.f_sht_tkhao = "";
            this.ngay_adung.f_tkhao = "";
            this.ngay_adung.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_adung.kieu_date = false;
            this.ngay_adung.ktra = false;
            this.ngay_adung.Location = new System.Drawing.Point(1222, 6);
            this.ngay_adung.Name = "ngay_adung";
            this.ngay_adung.PromptChar = ' ';
            this.ngay_adung.Size = new System.Drawing.Size(78, 20);
            this.ngay_adung.TabIndex = 1;
            this.ngay_adung.ten = "";
            this.ngay_adung.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(510, 6);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(132, 16);
            this.label13.TabIndex = 34;
            this.label13.Text = "Thông tin đơn hàng";
            // 
            // btn_huy
            // 
            this.btn_huy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_huy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_huy.Location = new System.Drawing.Point(450, 562);
            this.btn_huy.Name = "btn_huy";
            this.btn_huy.Size = new System.Drawing.Size(92, 25);
            this.btn_huy.TabIndex = 45;
            this.btn_huy.Text = "Xóa";
            // 
            // btn_moi
            // 
            this.btn_moi.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_moi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_moi.Location = new System.Drawing.Point(144, 562);
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Size = new System.Drawing.Size(92, 25);
            this.btn_moi.TabIndex = 42;
            this.btn_moi.Text = "Mới";
            // 
            // btn_luu
            // 
            this.btn_luu.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.btn_luu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_luu.Location = new System.Drawing.Point(42, 562);
            this.btn_luu.Name = "btn_luu";
            this.btn_luu.Size = new System.Drawing.Size(92, 25);
            this.btn_luu.TabIndex = 38;
            this.btn_luu.Text = "Nhập";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(182, 393);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 14);
            this.label11.TabIndex = 37;
            this.label11.Text = "Cước chính";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(55)))), ((int)(((byte)(115)))));
            this.label10.Location = new System.Drawing.Point(10, 359);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(144, 15);
            this.label10.TabIndex = 41;
            this.label10.Text = "3. Cước phí && Thanh toán";
            // 
            // dt_nhan
            // 
            appearance163.ForeColor = System.Drawing.Color.MediumBlue;
            appearance163.TextHAlignAsString = "Center";
            this.dt_nhan.Appearance = appearance163;
            this.dt_nhan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dt_nhan.f_sht_tkhao = "";
            this.dt_nhan.f_tkhao = "";
            this.dt_nhan.gchu = "";
            this.dt_nhan.kt_loc = "/:";
            this.dt_nhan.ktra = "";
            this.dt_nhan.lke = "";
            this.dt_nhan.Location = new System.Drawing.Point(68, 94);
            this.dt_nhan.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dt_nhan.Name = "dt_nhan";
            this.dt_nhan.Size = new System.Drawing.Size(110, 21);
            this.dt_nhan.TabIndex = 6;
            this.dt_nhan.ten = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 98);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 14);
            this.label9.TabIndex = 33;
            this.label9.Text = "ĐT nhận";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(412, 98);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 31;
            this.label8.Text = "Người nhận";
            // 
            // dthoai_gui
            // 
            appearance81.ForeColor = System.Drawing.Color.MediumBlue;
            appearance81.TextHAlignAsString = "Center";
            this.dthoai_gui.Appearance = appearance81;
            this.dthoai_gui.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dthoai_gui.f_sht_tkhao = "";
            this.dthoai_gui.f_tkhao = "";
            this.dthoai_gui.gchu = "";
            this.dthoai_gui.kt_loc = "/:";
            this.dthoai_gui.ktra = "";
            this.dthoai_gui.lke = "";
            this.dthoai_gui.Location = new System.Drawing.Point(248, 60);
            this.dthoai_gui.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dthoai_gui.Name = "dthoai_gui";
            this.dthoai_gui.Size = new System.Drawing.Size(158, 21);
            this.dthoai_gui.TabIndex = 3;
            this.dthoai_gui.ten = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(412, 64);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 14);
            this.label6.TabIndex = 32;
            this.label6.Text = "Người gửi";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(184, 64);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 14);
            this.label7.TabIndex = 32;
            this.label7.Text = "ĐT gửi";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(410, 246);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(56, 14);
            this.label39.TabIndex = 33;
            this.label39.Text = "Phí";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(184, 205);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "Số kiện";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 205);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 38;
            this.label2.Text = "KL (kg)";
            // 
            // dr_hang
            // 
            this.dr_hang.Location = new System.Drawing.Point(248, 165);
            this.dr_hang.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_hang.Size = new System.Drawing.Size(158, 22);
            this.dr_hang.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(55)))), ((int)(((byte)(115)))));
            this.label1.Location = new System.Drawing.Point(10, 139);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 15);
            this.label1.TabIndex = 39;
            this.label1.Text = "2. Thông tin hàng hóa && vận chuyển";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(794, 169);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(24, 14);
            this.label33.TabIndex = 423;
            this.label33.Text = "Giờ";
            // 
            // bill_tong
            // 
            this.bill_tong.Location = new System.Drawing.Point(68, 237);
            this.bill_tong.Name = "bill_tong";
            this.bill_tong.Size = new System.Drawing.Size(110, 20);
            this.bill_tong.TabIndex = 21;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 242);
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(21, 14);
            this.label41.TabIndex = 426;
            this.label41.Text = "Bill tổng";
            // 
            // bill_dtac
            // 
            this.bill_dtac.Location = new System.Drawing.Point(248, 237);
            this.bill_dtac.Name = "bill_dtac";
            this.bill_dtac.Size = new System.Drawing.Size(158, 20);
            this.bill_dtac.TabIndex = 22;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(184, 242);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(45, 14);
            this.label34.TabIndex = 428;
            this.label34.Text = "Bill đối tác";
            // 
            // nv_gn
            // 
            appearance136.ForeColor = System.Drawing.Color.MediumBlue;
            appearance136.TextHAlignAsString = "Center";
            this.nv_gn.Appearance = appearance136;
            this.nv_gn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nv_gn.f_sht_tkhao = "";
            this.nv_gn.f_tkhao = "";
            this.nv_gn.gchu = "";
            this.nv_gn.kt_loc = "/:";
            this.nv_gn.ktra = "";
            this.nv_gn.lke = "";
            this.nv_gn.Location = new System.Drawing.Point(248, 425);
            this.nv_gn.Name = "nv_gn";
            this.nv_gn.Size = new System.Drawing.Size(110, 21);
            this.nv_gn.TabIndex = 34;
            this.nv_gn.ten = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(182, 429);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(27, 14);
            this.label28.TabIndex = 432;
            this.label28.Text = "NVGN";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 429);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 14);
            this.label30.TabIndex = 433;
            this.label30.Text = "DVDB";
            // 
            // dvu_db
            // 
            appearance140.TextHAlignAsString = "Right";
            this.dvu_db.Appearance = appearance140;
            this.dvu_db.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dvu_db.gchu = "";
            this.dvu_db.Location = new System.Drawing.Point(68, 422);
            this.dvu_db.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.dvu_db.Name = "dvu_db";
            this.dvu_db.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dvu_db.PromptChar = ' ';
            this.dvu_db.Size = new System.Drawing.Size(110, 25);
            this.dvu_db.so_nguyen = 13;
            this.dvu_db.TabIndex = 33;
            // 
            // ddllai_xe
            // 
            this.ddllai_xe.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddllai_xe.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance592.BackColor = System.Drawing.SystemColors.Window;
            appearance592.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddllai_xe.DisplayLayout.Appearance = appearance592;
            this.ddllai_xe.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddllai_xe.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance593.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance593.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance593.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance593.BorderColor = System.Drawing.SystemColors.Window;
            this.ddllai_xe.DisplayLayout.GroupByBox.Appearance = appearance593;
            appearance554.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddllai_xe.DisplayLayout.GroupByBox.BandLabelAppearance = appearance554;
            this.ddllai_xe.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance596.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance596.BackColor2 = System.Drawing.SystemColors.Control;
            appearance596.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance596.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddllai_xe.DisplayLayout.GroupByBox.PromptAppearance = appearance596;
            this.ddllai_xe.DisplayLayout.MaxColScrollRegions = 1;
            this.ddllai_xe.DisplayLayout.MaxRowScrollRegions = 1;
            appearance597.BackColor = System.Drawing.SystemColors.Window;
            appearance597.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddllai_xe.DisplayLayout.Override.ActiveCellAppearance = appearance597;
            appearance599.BackColor = System.Drawing.SystemColors.Highlight;
            appearance599.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddllai_xe.DisplayLayout.Override.ActiveRowAppearance = appearance599;
            this.ddllai_xe.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddllai_xe.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance600.BackColor = System.Drawing.SystemColors.Window;
            this.ddllai_xe.DisplayLayout.Override.CardAreaAppearance = appearance600;
            appearance601.BorderColor = System.Drawing.Color.Silver;
            appearance601.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddllai_xe.DisplayLayout.Override.CellAppearance = appearance601;
            this.ddllai_xe.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddllai_xe.DisplayLayout.Override.CellPadding = 0;
            appearance602.BackColor = System.Drawing.SystemColors.Control;
            appearance602.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance602.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance602.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance602.BorderColor = System.Drawing.SystemColors.Window;
            this.ddllai_xe.DisplayLayout.Override.GroupByRowAppearance = appearance602;
            appearance594.TextHAlignAsString = "Left";
            this.ddllai_xe.DisplayLayout.Override.HeaderAppearance = appearance594;
            this.ddllai_xe.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddllai_xe.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance595.BackColor = System.Drawing.SystemColors.Window;
            appearance595.BorderColor = System.Drawing.Color.Silver;
            this.ddllai_xe.DisplayLayout.Override.RowAppearance = appearance595;
            this.ddllai_xe.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance598.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddllai_xe.DisplayLayout.Override.TemplateAddRowAppearance = appearance598;
            this.ddllai_xe.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddllai_xe.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddllai_xe.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddllai_xe.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddllai_xe.kieu = null;
            this.ddllai_xe.Location = new System.Drawing.Point(248, 308);
            this.ddllai_xe.Name = "ddllai_xe";
            this.ddllai_xe.Size = new System.Drawing.Size(158, 22);
            this.ddllai_xe.TabIndex = 28;
            this.ddllai_xe.ten = "";
            // 
            // ddlbienxe
            // 
            this.ddlbienxe.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddlbienxe.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance603.BackColor = System.Drawing.SystemColors.Window;
            appearance603.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddlbienxe.DisplayLayout.Appearance = appearance603;
            this.ddlbienxe.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddlbienxe.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance604.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance604.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance604.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance604.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbienxe.DisplayLayout.GroupByBox.Appearance = appearance604;
            appearance605.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbienxe.DisplayLayout.GroupByBox.BandLabelAppearance = appearance605;
            this.ddlbienxe.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance606.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance606.BackColor2 = System.Drawing.SystemColors.Control;
            appearance606.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance606.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbienxe.DisplayLayout.GroupByBox.PromptAppearance = appearance606;
            this.ddlbienxe.DisplayLayout.MaxColScrollRegions = 1;
            this.ddlbienxe.DisplayLayout.MaxRowScrollRegions = 1;
            appearance607.BackColor = System.Drawing.SystemColors.Window;
            appearance607.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddlbienxe.DisplayLayout.Override.ActiveCellAppearance = appearance607;
            appearance608.BackColor = System.Drawing.SystemColors.Highlight;
            appearance608.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddlbienxe.DisplayLayout.Override.ActiveRowAppearance = appearance608;
            this.ddlbienxe.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddlbienxe.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance609.BackColor = System.Drawing.SystemColors.Window;
            this.ddlbienxe.DisplayLayout.Override.CardAreaAppearance = appearance609;
            appearance610.BorderColor = System.Drawing.Color.Silver;
            appearance610.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddlbienxe.DisplayLayout.Override.CellAppearance = appearance610;
            this.ddlbienxe.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddlbienxe.DisplayLayout.Override.CellPadding = 0;
            appearance611.BackColor = System.Drawing.SystemColors.Control;
            appearance611.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance611.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance611.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance611.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbienxe.DisplayLayout.Override.GroupByRowAppearance = appearance611;
            appearance612.TextHAlignAsString = "Left";
            this.ddlbienxe.DisplayLayout.Override.HeaderAppearance = appearance612;
            this.ddlbienxe.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddlbienxe.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance613.BackColor = System.Drawing.SystemColors.Window;
            appearance613.BorderColor = System.Drawing.Color.Silver;
            this.ddlbienxe.DisplayLayout.Override.RowAppearance = appearance613;
            this.ddlbienxe.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance614.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddlbienxe.DisplayLayout.Override.TemplateAddRowAppearance = appearance614;
            this.ddlbienxe.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddlbienxe.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddlbienxe.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddlbienxe.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddlbienxe.kieu = null;
            this.ddlbienxe.Location = new System.Drawing.Point(68, 308);
            this.ddlbienxe.Name = "ddlbienxe";
            this.ddlbienxe.Size = new System.Drawing.Size(110, 22);
            this.ddlbienxe.TabIndex = 27;
            this.ddlbienxe.ten = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(182, 312);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 14);
            this.label37.TabIndex = 473;
            this.label37.Text = "Lái xe";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 312);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(37, 14);
            this.label36.TabIndex = 472;
            this.label36.Text = "Biển xe";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(649, 247);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(43, 14);
            this.label35.TabIndex = 481;
            this.label35.Text = "NV phát";
            // 
            // nv_phat
            // 
            appearance136.ForeColor = System.Drawing.Color.MediumBlue;
            appearance136.TextHAlignAsString = "Center";
            this.nv_phat.Appearance = appearance136;
            this.nv_phat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nv_phat.f_sht_tkhao = "";
            this.nv_phat.f_tkhao = "";
            this.nv_phat.gchu = "";
            this.nv_phat.kt_loc = "/:";
            this.nv_phat.ktra = "";
            this.nv_phat.lke = "";
            this.nv_phat.Location = new System.Drawing.Point(705, 244);
            this.nv_phat.Name = "nv_phat";
            this.nv_phat.Size = new System.Drawing.Size(147, 20);
            this.nv_phat.TabIndex = 25;
            this.nv_phat.ten = "";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(318, 205);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 14);
            this.label38.TabIndex = 482;
            this.label38.Text = "COD";
            // 
            // txtcod
            // 
            appearance639.TextHAlignAsString = "Right";
            this.txtcod.Appearance = appearance639;
            this.txtcod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcod.gchu = "";
            this.txtcod.Location = new System.Drawing.Point(348, 200);
            this.txtcod.MaskInput = "{LOC}nnn,nnn,nnn,nnn,nnn";
            this.txtcod.Name = "txtcod";
            this.txtcod.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtcod.PromptChar = ' ';
            this.txtcod.Size = new System.Drawing.Size(59, 25);
            this.txtcod.so_nguyen = 15;
            this.txtcod.TabIndex = 37;
            // 
            // gio
            // 
            this.gio.Location = new System.Drawing.Point(820, 165);
            this.gio.Name = "gio";
            this.gio.Size = new System.Drawing.Size(32, 20);
            this.gio.TabIndex = 14;
            // 
            // nut1
            // 
            this.nut1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.nut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nut1.Location = new System.Drawing.Point(736, 562);
            this.nut1.Name = "nut1";
            this.nut1.Size = new System.Drawing.Size(116, 25);
            this.nut1.TabIndex = 491;
            this.nut1.Text = "In nhiệt";
            // 
            // hang_khong_250
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1345, 616);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.bill_tong);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.bill_dtac);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.txtphi);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.nv_phat);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.ddlbienxe);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.ddllai_xe);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.dvu_db);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.nv_gn);
            this.Controls.Add(this.gio);
            this.Controls.Add(this.nut1);
            this.Controls.Add(this.txtcod);
            this.Controls.Add(this.sokien);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.chon);
            this.Controls.Add(this.trang_thai);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.xem_a5);
            this.Controls.Add(this.btn_in_a5);
            this.Controls.Add(this.tien_tt);
            this.Controls.Add(this.cuoc_chinh);
            this.Controls.Add(this.dthu);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.giamgia);
            this.Controls.Add(this.pthuc);
            this.Controls.Add(this.kluong);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.kluong_qd);
            this.Controls.Add(this.rong);
            this.Controls.Add(this.cao);
            this.Controls.Add(this.dai);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.nd);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.ddl_noiphat);
            this.Controls.Add(this.ret_ma_kh);
            this.Controls.Add(this.btnbosung);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.pt_tt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.soid);
            this.Controls.Add(this.dr_dichvu);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.dc_nhan);
            this.Controls.Add(this.dc_gui);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.kh_nhan);
            this.Controls.Add(this.kh_gui);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.btn_in);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.ngay_adung);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btn_huy);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.btn_luu);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dt_nhan);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dthoai_gui);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dr_hang);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.esc = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.Name = "hang_khong_250";
            this.Text = "Thông tin đơn hàng";
            this.ngay_adung.KeyDown += this.ngay_adung_KeyDown;
            this.ngay_adung.Leave += this.ngay_adung_Leave;
            this.gr_lke.ClickCell += this.gr_lke_ClickCell;
            this.gr_lke.Click += this.gr_lke_Click;
            this.kluong.KeyDown += this.kluong_KeyDown;
            this.ma_kh.KeyDown += this.ma_kh_KeyDown;
            this.pt_tt.Click += this.pt_tt_Click;
            this.dr_dichvu.Leave += this.dr_dichvu_Leave;
            this.ma_kh.Leave += this.ma_kh_Leave;
            this.kluong.Leave += this.kluong_Leave;
            this.tien_tt.Leave += this.tien_tt_Leave;
            this.gr_lke.KeyDown += this.gr_lke_KeyDown;
            this.gr_lke.KeyUp += this.gr_lke_KeyUp;
            this.giamgia.Leave += this.giamgia_Leave;
            this.btnbosung.Click += this.btnbosung_Click;
            this.TextChanged += this.hang_khong_TextChanged;
            this.ret_ma_kh.TextChanged += this.ret_ma_kh_TextChanged;
            this.ddl_noiphat.ValueChanged += this.ddl_noiphat_ValueChanged;
            this.ddl_noiphat.Leave += this.ddl_noiphat_Leave;
            this.dai.KeyDown += this.dai_KeyDown;
            this.rong.KeyDown += this.rong_KeyDown;
            this.cao.KeyDown += this.cao_KeyDown;
            this.kluong_qd.KeyDown += this.kluong_qd_KeyDown;
            this.pthuc.ValueChanged += this.pthuc_ValueChanged;
            this.tien_tt.ValueChanged += this.tien_tt_ValueChanged;
            this.ma_kh.KeyDown += this.ma_kh_KeyDown_1;
            this.sokien.KeyDown += this.sokien_KeyDown;
            this.label28.Click += this.label28_Click;
            this.nv_gn.Leave += this.nv_gn_Leave;
            this.dvu_db.Leave += this.dvu_db_Leave;
            this.kluong_qd.Leave += this.kluong_qd_Leave;
            this.sokien.ValueChanged += this.sokien_ValueChanged;
            this.nv_gn.TextChanged += this.nv_gn_TextChanged;
            this.sokien.Leave += this.sokien_Leave;
            this.btn_in_a5.Click += this.btn_in_a5_Click;
            this.xem_a5.Click += this.xem_a5_Click;
            this.pthuc.Leave += this.pthuc_Leave;
            this.giamgia.ValueChanged += this.giamgia_ValueChanged;
            this.chon.Leave += this.chon_Leave;
            this.gio.KeyDown += this.gio_KeyDown;
            this.gio.Click += this.gio_Click;
            this.ngay_adung.KeyDown += this.ngay_adung_KeyDown_1;
            this.ddl_noiphat.KeyDown += this.ddl_noiphat_KeyDown;
            this.dvu_db.ValueChanged += this.dvu_db_ValueChanged;
            this.nut1.Click += this.nut1_Click;
            this.ddlbienxe.Leave += this.ddlbienxe_Leave;
            this.dr_hang.Leave += this.dr_hang_Leave;
            this.so_hieu.KeyDown += this.so_hieu_KeyDown;
            this.so_hieu.Leave += this.so_hieu_Leave;
            this.Load += this.hang_khong_250_Load;
            this.btn_in.Click += this.btn_in_Click;
            this.btn_luu.Click += this.btn_luu_Click;
            this.btn_moi.Click += this.btn_moi_Click;
            this.btn_huy.Click += this.btn_huy_Click;
            ((System.ComponentModel.ISupportInitialize)(this.chon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tien_tt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.giamgia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sokien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_nhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthoai_gui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtphi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nv_phat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbienxe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddllai_xe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvu_db)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nv_gn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
