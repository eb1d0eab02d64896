namespace QuameFen.Forms.GD
{
    partial class hang_khong_vsa
    {
        /// <summary>
        /// The controls of this screen, laid out as the air cargo bill screen van_tai_ralrenor lays out the same
        /// controls (captions, places, lists), and its handlers wired to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance552 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance553 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance555 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance615 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance616 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance617 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance618 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance619 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance620 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance621 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance622 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance623 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance625 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance626 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance627 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance628 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance629 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance630 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance631 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance632 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance633 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance634 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance635 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance636 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance641 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance642 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance637 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance638 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance639 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            this.tip_tt = new System.Windows.Forms.ToolTip(this.components);
            this.chon = new Cthuvien.nhom();
            this.trang_thai = new Cthuvien.kieu();
            this.pt_tt = new System.Windows.Forms.Label();
            this.soid = new Cthuvien.ma();
            this.so_hieu = new Cthuvien.ma();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.label32 = new System.Windows.Forms.Label();
            this.nv_gn = new Cthuvien.ma();
            this.xem_a5 = new Cthuvien.nut();
            this.btn_in_a5 = new Cthuvien.nut();
            this.dr_giaonhan = new Cthuvien.DR_nhap();
            this.tien_tt = new Cthuvien.so();
            this.cuoc_chinh = new Cthuvien.so();
            this.dthu = new Cthuvien.so();
            this.label31 = new System.Windows.Forms.Label();
            this.dvu_db = new Cthuvien.so();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.ma_kh = new Cthuvien.DR_nhapW();
            this.giamgia = new Cthuvien.so();
            this.pthuc = new Cthuvien.DR_nhap();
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
            this.ddl_noiphat = new Cthuvien.DR_nhapE();
            this.ret_ma_kh = new System.Windows.Forms.TextBox();
            this.btnbosung = new Cthuvien.nut();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dr_dichvu = new Cthuvien.DR_nhap();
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
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dr_hang = new Cthuvien.DR_nhap();
            this.label1 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.chk_vat = new System.Windows.Forms.CheckBox();
            this.m3 = new Cthuvien.so();
            this.m3_t = new System.Windows.Forms.Label();
            this.don_gia = new Cthuvien.so();
            this.label34 = new System.Windows.Forms.Label();
            this.dvi_tinh = new Cthuvien.DR_nhapE();
            this.tn_qt = new Cthuvien.kieu();
            this.lbl_den = new Infragistics.Win.Misc.UltraLabel();
            this.vat = new Cthuvien.so();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.thue_suat = new Cthuvien.so();
            this.label37 = new System.Windows.Forms.Label();
            this.ddllai_xe_lay = new Cthuvien.DR_nhapW();
            this.ddlbienxe_lay = new Cthuvien.DR_nhapW();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.ddlbienxe_phat = new Cthuvien.DR_nhapW();
            this.label40 = new System.Windows.Forms.Label();
            this.ddllai_xe_phat = new Cthuvien.DR_nhapW();
            this.label41 = new System.Windows.Forms.Label();
            this.txtso_khoang = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.ngay_di = new Cthuvien.ngay();
            this.label44 = new System.Windows.Forms.Label();
            this.txtcod = new Cthuvien.so();
            this.label45 = new System.Windows.Forms.Label();
            this.dr_kh_nhan = new Cthuvien.DR_nhap();
            this.label46 = new System.Windows.Forms.Label();
            this.txtchuyenbay = new System.Windows.Forms.TextBox();
            this.txtgiobay = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tinh_gui = new Cthuvien.DR_nhap();
            this.nut1 = new Cthuvien.nut();
            this.label47 = new System.Windows.Forms.Label();
            this.txtma_chuyen_bay = new System.Windows.Forms.TextBox();
            this.mau_in = new Cthuvien.DR_nhapE();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.chon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_hieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nv_gn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tien_tt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvu_db)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.giamgia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sokien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_noiphat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_nhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthoai_gui)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.don_gia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvi_tinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tn_qt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thue_suat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddllai_xe_lay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbienxe_lay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbienxe_phat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddllai_xe_phat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).BeginInit();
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
            appearance127.ForeColor = System.Drawing.Color.MediumBlue;
            appearance127.TextHAlignAsString = "Center";
            this.so_hieu.Appearance = appearance127;
            this.so_hieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.so_hieu.f_sht_tkhao = "";
            this.so_hieu.f_tkhao = "";
            this.so_hieu.gchu = "";
            this.so_hieu.kt_loc = "/:";
            this.so_hieu.ktra = "";
            this.so_hieu.lke = "";
            this.so_hieu.Location = new System.Drawing.Point(68, 165);
            this.so_hieu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Size = new System.Drawing.Size(110, 21);
            this.so_hieu.TabIndex = 10;
            this.so_hieu.ten = "";
            this.tip_tt.SetToolTip(this.so_hieu, "T-Tiền mặt; C-Công nợ; P-Thu tiền người nhận");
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
            this.nv_gn.Location = new System.Drawing.Point(415, 591);
            this.nv_gn.Name = "nv_gn";
            this.nv_gn.Size = new System.Drawing.Size(45, 21);
            this.nv_gn.TabIndex = 420;
            this.nv_gn.ten = "";
            this.nv_gn.Visible = false;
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
            // dr_giaonhan
            // 
            this.dr_giaonhan.FormattingEnabled = true;
            this.dr_giaonhan.kieu = null;
            this.dr_giaonhan.Location = new System.Drawing.Point(478, 242);
            this.dr_giaonhan.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_giaonhan.Name = "dr_giaonhan";
            this.dr_giaonhan.Size = new System.Drawing.Size(164, 22);
            this.dr_giaonhan.TabIndex = 24;
            this.dr_giaonhan.ten = "";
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
            // dvu_db
            // 
            appearance140.TextHAlignAsString = "Right";
            this.dvu_db.Appearance = appearance140;
            this.dvu_db.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dvu_db.gchu = "";
            this.dvu_db.Location = new System.Drawing.Point(55, 591);
            this.dvu_db.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.dvu_db.Name = "dvu_db";
            this.dvu_db.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dvu_db.PromptChar = ' ';
            this.dvu_db.Size = new System.Drawing.Size(110, 25);
            this.dvu_db.so_nguyen = 13;
            this.dvu_db.TabIndex = 31;
            this.dvu_db.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(-3, 596);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 14);
            this.label30.TabIndex = 415;
            this.label30.Text = "DVDB";
            this.label30.Visible = false;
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
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(369, 598);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 14);
            this.label28.TabIndex = 412;
            this.label28.Text = "NVGN";
            this.label28.Visible = false;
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
            this.pthuc.FormattingEnabled = true;
            this.pthuc.kieu = null;
            this.pthuc.Location = new System.Drawing.Point(68, 390);
            this.pthuc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pthuc.Name = "pthuc";
            this.pthuc.Size = new System.Drawing.Size(110, 22);
            this.pthuc.TabIndex = 31;
            this.pthuc.ten = "";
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
            this.ddl_noiphat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddl_noiphat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem7.DataValue = "700000";
            valueListItem7.DisplayText = "Hồ chí minh";
            valueListItem8.DataValue = "550000";
            valueListItem8.DisplayText = "Đà nẵng";
            this.ddl_noiphat.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.ddl_noiphat.kieu = null;
            this.ddl_noiphat.Location = new System.Drawing.Point(248, 92);
            this.ddl_noiphat.Name = "ddl_noiphat";
            this.ddl_noiphat.Size = new System.Drawing.Size(158, 25);
            this.ddl_noiphat.TabIndex = 7;
            this.ddl_noiphat.ten = "";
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
            this.dr_dichvu.FormattingEnabled = true;
            this.dr_dichvu.kieu = null;
            this.dr_dichvu.Location = new System.Drawing.Point(478, 165);
            this.dr_dichvu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_dichvu.Name = "dr_dichvu";
            this.dr_dichvu.Size = new System.Drawing.Size(162, 22);
            this.dr_dichvu.TabIndex = 12;
            this.dr_dichvu.ten = "";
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(410, 246);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 14);
            this.label5.TabIndex = 33;
            this.label5.Text = "Giao hàng";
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
            this.dr_hang.FormattingEnabled = true;
            this.dr_hang.kieu = null;
            this.dr_hang.Location = new System.Drawing.Point(248, 165);
            this.dr_hang.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_hang.Name = "dr_hang";
            this.dr_hang.Size = new System.Drawing.Size(158, 22);
            this.dr_hang.TabIndex = 11;
            this.dr_hang.ten = "";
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
            // chk_vat
            // 
            this.chk_vat.AutoSize = true;
            this.chk_vat.Checked = true;
            this.chk_vat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_vat.Location = new System.Drawing.Point(324, 428);
            this.chk_vat.Name = "chk_vat";
            this.chk_vat.Size = new System.Drawing.Size(69, 18);
            this.chk_vat.TabIndex = 424;
            this.chk_vat.Text = "Tính VAT";
            this.chk_vat.UseVisualStyleBackColor = true;
            // 
            // m3
            // 
            appearance82.TextHAlignAsString = "Right";
            this.m3.Appearance = appearance82;
            this.m3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m3.gchu = "";
            this.m3.Location = new System.Drawing.Point(68, 237);
            this.m3.MaskInput = "{LOC}n,nnn,nnn,nnn.nn";
            this.m3.Name = "m3";
            this.m3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.m3.PromptChar = ' ';
            this.m3.Size = new System.Drawing.Size(110, 25);
            this.m3.so_nguyen = 10;
            this.m3.so_tp = 2;
            this.m3.TabIndex = 21;
            // 
            // m3_t
            // 
            this.m3_t.AutoSize = true;
            this.m3_t.Location = new System.Drawing.Point(10, 242);
            this.m3_t.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.m3_t.Name = "m3_t";
            this.m3_t.Size = new System.Drawing.Size(21, 14);
            this.m3_t.TabIndex = 426;
            this.m3_t.Text = "M3";
            // 
            // don_gia
            // 
            appearance86.TextHAlignAsString = "Right";
            this.don_gia.Appearance = appearance86;
            this.don_gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.don_gia.gchu = "";
            this.don_gia.Location = new System.Drawing.Point(248, 237);
            this.don_gia.MaskInput = "{LOC}n,nnn,nnn,nnn.n";
            this.don_gia.Name = "don_gia";
            this.don_gia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.don_gia.PromptChar = ' ';
            this.don_gia.Size = new System.Drawing.Size(70, 25);
            this.don_gia.so_nguyen = 10;
            this.don_gia.so_tp = 1;
            this.don_gia.TabIndex = 22;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(184, 242);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(45, 14);
            this.label34.TabIndex = 428;
            this.label34.Text = "Đơn giá";
            // 
            // dvi_tinh
            // 
            this.dvi_tinh.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.dvi_tinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem9.DataValue = "0";
            valueListItem9.DisplayText = "Kg";
            valueListItem10.DataValue = "1";
            valueListItem10.DisplayText = "M3";
            valueListItem11.DataValue = "2";
            valueListItem11.DisplayText = "Kiện";
            this.dvi_tinh.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11});
            this.dvi_tinh.kieu = null;
            this.dvi_tinh.Location = new System.Drawing.Point(348, 237);
            this.dvi_tinh.Name = "dvi_tinh";
            this.dvi_tinh.Size = new System.Drawing.Size(58, 25);
            this.dvi_tinh.TabIndex = 23;
            this.dvi_tinh.ten = "";
            // 
            // tn_qt
            // 
            appearance552.TextHAlignAsString = "Center";
            this.tn_qt.Appearance = appearance552;
            this.tn_qt.lke = "TN;QT";
            this.tn_qt.Location = new System.Drawing.Point(1082, 594);
            this.tn_qt.Margin = new System.Windows.Forms.Padding(4);
            this.tn_qt.Name = "tn_qt";
            this.tn_qt.Size = new System.Drawing.Size(42, 21);
            this.tn_qt.TabIndex = 429;
            this.tn_qt.Tag = 0;
            this.tn_qt.ten = "";
            this.tn_qt.Text = "TN";
            this.tn_qt.Visible = false;
            // 
            // lbl_den
            // 
            this.lbl_den.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lbl_den.Location = new System.Drawing.Point(1026, 597);
            this.lbl_den.Margin = new System.Windows.Forms.Padding(4);
            this.lbl_den.Name = "lbl_den";
            this.lbl_den.Size = new System.Drawing.Size(43, 26);
            this.lbl_den.TabIndex = 430;
            this.lbl_den.Text = "Đến";
            this.lbl_den.Visible = false;
            // 
            // vat
            // 
            appearance553.TextHAlignAsString = "Right";
            this.vat.Appearance = appearance553;
            this.vat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vat.gchu = "";
            this.vat.Location = new System.Drawing.Point(248, 425);
            this.vat.MaskInput = "{LOC}nn,nnn,nnn";
            this.vat.Name = "vat";
            this.vat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.vat.PromptChar = ' ';
            this.vat.Size = new System.Drawing.Size(70, 25);
            this.vat.so_nguyen = 8;
            this.vat.TabIndex = 34;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(182, 429);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(27, 14);
            this.label35.TabIndex = 432;
            this.label35.Text = "VAT";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 429);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(55, 14);
            this.label36.TabIndex = 433;
            this.label36.Text = "Thuế suất";
            // 
            // thue_suat
            // 
            appearance555.TextHAlignAsString = "Right";
            this.thue_suat.Appearance = appearance555;
            this.thue_suat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thue_suat.gchu = "";
            this.thue_suat.Location = new System.Drawing.Point(68, 422);
            this.thue_suat.MaskInput = "{LOC}nnn";
            this.thue_suat.Name = "thue_suat";
            this.thue_suat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.thue_suat.PromptChar = ' ';
            this.thue_suat.Size = new System.Drawing.Size(66, 25);
            this.thue_suat.so_nguyen = 3;
            this.thue_suat.TabIndex = 33;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(142, 429);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 14);
            this.label37.TabIndex = 435;
            this.label37.Text = "%";
            // 
            // ddllai_xe_lay
            // 
            this.ddllai_xe_lay.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddllai_xe_lay.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance592.BackColor = System.Drawing.SystemColors.Window;
            appearance592.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddllai_xe_lay.DisplayLayout.Appearance = appearance592;
            this.ddllai_xe_lay.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddllai_xe_lay.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance593.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance593.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance593.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance593.BorderColor = System.Drawing.SystemColors.Window;
            this.ddllai_xe_lay.DisplayLayout.GroupByBox.Appearance = appearance593;
            appearance554.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddllai_xe_lay.DisplayLayout.GroupByBox.BandLabelAppearance = appearance554;
            this.ddllai_xe_lay.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance596.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance596.BackColor2 = System.Drawing.SystemColors.Control;
            appearance596.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance596.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddllai_xe_lay.DisplayLayout.GroupByBox.PromptAppearance = appearance596;
            this.ddllai_xe_lay.DisplayLayout.MaxColScrollRegions = 1;
            this.ddllai_xe_lay.DisplayLayout.MaxRowScrollRegions = 1;
            appearance597.BackColor = System.Drawing.SystemColors.Window;
            appearance597.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddllai_xe_lay.DisplayLayout.Override.ActiveCellAppearance = appearance597;
            appearance599.BackColor = System.Drawing.SystemColors.Highlight;
            appearance599.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddllai_xe_lay.DisplayLayout.Override.ActiveRowAppearance = appearance599;
            this.ddllai_xe_lay.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddllai_xe_lay.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance600.BackColor = System.Drawing.SystemColors.Window;
            this.ddllai_xe_lay.DisplayLayout.Override.CardAreaAppearance = appearance600;
            appearance601.BorderColor = System.Drawing.Color.Silver;
            appearance601.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddllai_xe_lay.DisplayLayout.Override.CellAppearance = appearance601;
            this.ddllai_xe_lay.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddllai_xe_lay.DisplayLayout.Override.CellPadding = 0;
            appearance602.BackColor = System.Drawing.SystemColors.Control;
            appearance602.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance602.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance602.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance602.BorderColor = System.Drawing.SystemColors.Window;
            this.ddllai_xe_lay.DisplayLayout.Override.GroupByRowAppearance = appearance602;
            appearance594.TextHAlignAsString = "Left";
            this.ddllai_xe_lay.DisplayLayout.Override.HeaderAppearance = appearance594;
            this.ddllai_xe_lay.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddllai_xe_lay.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance595.BackColor = System.Drawing.SystemColors.Window;
            appearance595.BorderColor = System.Drawing.Color.Silver;
            this.ddllai_xe_lay.DisplayLayout.Override.RowAppearance = appearance595;
            this.ddllai_xe_lay.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance598.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddllai_xe_lay.DisplayLayout.Override.TemplateAddRowAppearance = appearance598;
            this.ddllai_xe_lay.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddllai_xe_lay.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddllai_xe_lay.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddllai_xe_lay.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddllai_xe_lay.kieu = null;
            this.ddllai_xe_lay.Location = new System.Drawing.Point(248, 308);
            this.ddllai_xe_lay.Name = "ddllai_xe_lay";
            this.ddllai_xe_lay.Size = new System.Drawing.Size(158, 22);
            this.ddllai_xe_lay.TabIndex = 28;
            this.ddllai_xe_lay.ten = "";
            // 
            // ddlbienxe_lay
            // 
            this.ddlbienxe_lay.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddlbienxe_lay.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance603.BackColor = System.Drawing.SystemColors.Window;
            appearance603.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddlbienxe_lay.DisplayLayout.Appearance = appearance603;
            this.ddlbienxe_lay.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddlbienxe_lay.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance604.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance604.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance604.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance604.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbienxe_lay.DisplayLayout.GroupByBox.Appearance = appearance604;
            appearance605.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbienxe_lay.DisplayLayout.GroupByBox.BandLabelAppearance = appearance605;
            this.ddlbienxe_lay.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance606.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance606.BackColor2 = System.Drawing.SystemColors.Control;
            appearance606.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance606.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbienxe_lay.DisplayLayout.GroupByBox.PromptAppearance = appearance606;
            this.ddlbienxe_lay.DisplayLayout.MaxColScrollRegions = 1;
            this.ddlbienxe_lay.DisplayLayout.MaxRowScrollRegions = 1;
            appearance607.BackColor = System.Drawing.SystemColors.Window;
            appearance607.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddlbienxe_lay.DisplayLayout.Override.ActiveCellAppearance = appearance607;
            appearance608.BackColor = System.Drawing.SystemColors.Highlight;
            appearance608.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddlbienxe_lay.DisplayLayout.Override.ActiveRowAppearance = appearance608;
            this.ddlbienxe_lay.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddlbienxe_lay.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance609.BackColor = System.Drawing.SystemColors.Window;
            this.ddlbienxe_lay.DisplayLayout.Override.CardAreaAppearance = appearance609;
            appearance610.BorderColor = System.Drawing.Color.Silver;
            appearance610.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddlbienxe_lay.DisplayLayout.Override.CellAppearance = appearance610;
            this.ddlbienxe_lay.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddlbienxe_lay.DisplayLayout.Override.CellPadding = 0;
            appearance611.BackColor = System.Drawing.SystemColors.Control;
            appearance611.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance611.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance611.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance611.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbienxe_lay.DisplayLayout.Override.GroupByRowAppearance = appearance611;
            appearance612.TextHAlignAsString = "Left";
            this.ddlbienxe_lay.DisplayLayout.Override.HeaderAppearance = appearance612;
            this.ddlbienxe_lay.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddlbienxe_lay.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance613.BackColor = System.Drawing.SystemColors.Window;
            appearance613.BorderColor = System.Drawing.Color.Silver;
            this.ddlbienxe_lay.DisplayLayout.Override.RowAppearance = appearance613;
            this.ddlbienxe_lay.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance614.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddlbienxe_lay.DisplayLayout.Override.TemplateAddRowAppearance = appearance614;
            this.ddlbienxe_lay.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddlbienxe_lay.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddlbienxe_lay.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddlbienxe_lay.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddlbienxe_lay.kieu = null;
            this.ddlbienxe_lay.Location = new System.Drawing.Point(68, 308);
            this.ddlbienxe_lay.Name = "ddlbienxe_lay";
            this.ddlbienxe_lay.Size = new System.Drawing.Size(110, 22);
            this.ddlbienxe_lay.TabIndex = 27;
            this.ddlbienxe_lay.ten = "";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(182, 312);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 14);
            this.label38.TabIndex = 473;
            this.label38.Text = "Lái xe lấy";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 312);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(37, 14);
            this.label39.TabIndex = 472;
            this.label39.Text = "Xe lấy";
            // 
            // ddlbienxe_phat
            // 
            this.ddlbienxe_phat.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddlbienxe_phat.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance615.BackColor = System.Drawing.SystemColors.Window;
            appearance615.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddlbienxe_phat.DisplayLayout.Appearance = appearance615;
            this.ddlbienxe_phat.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddlbienxe_phat.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance616.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance616.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance616.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance616.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbienxe_phat.DisplayLayout.GroupByBox.Appearance = appearance616;
            appearance617.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbienxe_phat.DisplayLayout.GroupByBox.BandLabelAppearance = appearance617;
            this.ddlbienxe_phat.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance618.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance618.BackColor2 = System.Drawing.SystemColors.Control;
            appearance618.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance618.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbienxe_phat.DisplayLayout.GroupByBox.PromptAppearance = appearance618;
            this.ddlbienxe_phat.DisplayLayout.MaxColScrollRegions = 1;
            this.ddlbienxe_phat.DisplayLayout.MaxRowScrollRegions = 1;
            appearance619.BackColor = System.Drawing.SystemColors.Window;
            appearance619.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddlbienxe_phat.DisplayLayout.Override.ActiveCellAppearance = appearance619;
            appearance620.BackColor = System.Drawing.SystemColors.Highlight;
            appearance620.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddlbienxe_phat.DisplayLayout.Override.ActiveRowAppearance = appearance620;
            this.ddlbienxe_phat.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddlbienxe_phat.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance621.BackColor = System.Drawing.SystemColors.Window;
            this.ddlbienxe_phat.DisplayLayout.Override.CardAreaAppearance = appearance621;
            appearance622.BorderColor = System.Drawing.Color.Silver;
            appearance622.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddlbienxe_phat.DisplayLayout.Override.CellAppearance = appearance622;
            this.ddlbienxe_phat.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddlbienxe_phat.DisplayLayout.Override.CellPadding = 0;
            appearance623.BackColor = System.Drawing.SystemColors.Control;
            appearance623.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance623.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance623.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance623.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbienxe_phat.DisplayLayout.Override.GroupByRowAppearance = appearance623;
            appearance625.TextHAlignAsString = "Left";
            this.ddlbienxe_phat.DisplayLayout.Override.HeaderAppearance = appearance625;
            this.ddlbienxe_phat.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddlbienxe_phat.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance626.BackColor = System.Drawing.SystemColors.Window;
            appearance626.BorderColor = System.Drawing.Color.Silver;
            this.ddlbienxe_phat.DisplayLayout.Override.RowAppearance = appearance626;
            this.ddlbienxe_phat.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance627.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddlbienxe_phat.DisplayLayout.Override.TemplateAddRowAppearance = appearance627;
            this.ddlbienxe_phat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddlbienxe_phat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddlbienxe_phat.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddlbienxe_phat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddlbienxe_phat.kieu = null;
            this.ddlbienxe_phat.Location = new System.Drawing.Point(478, 308);
            this.ddlbienxe_phat.Name = "ddlbienxe_phat";
            this.ddlbienxe_phat.Size = new System.Drawing.Size(162, 22);
            this.ddlbienxe_phat.TabIndex = 29;
            this.ddlbienxe_phat.ten = "";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(412, 312);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(44, 14);
            this.label40.TabIndex = 475;
            this.label40.Text = "Xe phát";
            // 
            // ddllai_xe_phat
            // 
            this.ddllai_xe_phat.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddllai_xe_phat.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance628.BackColor = System.Drawing.SystemColors.Window;
            appearance628.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddllai_xe_phat.DisplayLayout.Appearance = appearance628;
            this.ddllai_xe_phat.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddllai_xe_phat.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance629.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance629.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance629.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance629.BorderColor = System.Drawing.SystemColors.Window;
            this.ddllai_xe_phat.DisplayLayout.GroupByBox.Appearance = appearance629;
            appearance630.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddllai_xe_phat.DisplayLayout.GroupByBox.BandLabelAppearance = appearance630;
            this.ddllai_xe_phat.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance631.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance631.BackColor2 = System.Drawing.SystemColors.Control;
            appearance631.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance631.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddllai_xe_phat.DisplayLayout.GroupByBox.PromptAppearance = appearance631;
            this.ddllai_xe_phat.DisplayLayout.MaxColScrollRegions = 1;
            this.ddllai_xe_phat.DisplayLayout.MaxRowScrollRegions = 1;
            appearance632.BackColor = System.Drawing.SystemColors.Window;
            appearance632.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddllai_xe_phat.DisplayLayout.Override.ActiveCellAppearance = appearance632;
            appearance633.BackColor = System.Drawing.SystemColors.Highlight;
            appearance633.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddllai_xe_phat.DisplayLayout.Override.ActiveRowAppearance = appearance633;
            this.ddllai_xe_phat.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddllai_xe_phat.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance634.BackColor = System.Drawing.SystemColors.Window;
            this.ddllai_xe_phat.DisplayLayout.Override.CardAreaAppearance = appearance634;
            appearance635.BorderColor = System.Drawing.Color.Silver;
            appearance635.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddllai_xe_phat.DisplayLayout.Override.CellAppearance = appearance635;
            this.ddllai_xe_phat.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddllai_xe_phat.DisplayLayout.Override.CellPadding = 0;
            appearance636.BackColor = System.Drawing.SystemColors.Control;
            appearance636.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance636.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance636.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance636.BorderColor = System.Drawing.SystemColors.Window;
            this.ddllai_xe_phat.DisplayLayout.Override.GroupByRowAppearance = appearance636;
            appearance641.TextHAlignAsString = "Left";
            this.ddllai_xe_phat.DisplayLayout.Override.HeaderAppearance = appearance641;
            this.ddllai_xe_phat.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddllai_xe_phat.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance642.BackColor = System.Drawing.SystemColors.Window;
            appearance642.BorderColor = System.Drawing.Color.Silver;
            this.ddllai_xe_phat.DisplayLayout.Override.RowAppearance = appearance642;
            this.ddllai_xe_phat.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance637.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddllai_xe_phat.DisplayLayout.Override.TemplateAddRowAppearance = appearance637;
            this.ddllai_xe_phat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddllai_xe_phat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddllai_xe_phat.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddllai_xe_phat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddllai_xe_phat.kieu = null;
            this.ddllai_xe_phat.Location = new System.Drawing.Point(705, 308);
            this.ddllai_xe_phat.Name = "ddllai_xe_phat";
            this.ddllai_xe_phat.Size = new System.Drawing.Size(147, 22);
            this.ddllai_xe_phat.TabIndex = 30;
            this.ddllai_xe_phat.ten = "";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(644, 312);
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 14);
            this.label41.TabIndex = 477;
            this.label41.Text = "Lái xe phát";
            // 
            // txtso_khoang
            // 
            this.txtso_khoang.Location = new System.Drawing.Point(224, 595);
            this.txtso_khoang.Name = "txtso_khoang";
            this.txtso_khoang.Size = new System.Drawing.Size(94, 20);
            this.txtso_khoang.TabIndex = 24;
            this.txtso_khoang.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(158, 599);
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(58, 14);
            this.label42.TabIndex = 479;
            this.label42.Text = "Số khoang";
            this.label42.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(649, 247);
            this.label43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(43, 14);
            this.label43.TabIndex = 481;
            this.label43.Text = "Ngày đi";
            // 
            // ngay_di
            // 
            appearance638.TextHAlignAsString = "Center";
            this.ngay_di.Appearance = appearance638;
            this.ngay_di.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_di.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.ngay_di.f_sht_tkhao = "";
            this.ngay_di.f_tkhao = "";
            this.ngay_di.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_di.kieu_date = false;
            this.ngay_di.ktra = false;
            this.ngay_di.Location = new System.Drawing.Point(705, 244);
            this.ngay_di.Name = "ngay_di";
            this.ngay_di.PromptChar = ' ';
            this.ngay_di.Size = new System.Drawing.Size(147, 20);
            this.ngay_di.TabIndex = 25;
            this.ngay_di.ten = "";
            this.ngay_di.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(318, 205);
            this.label44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 14);
            this.label44.TabIndex = 482;
            this.label44.Text = "COD";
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
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(455, 596);
            this.label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(48, 14);
            this.label45.TabIndex = 484;
            this.label45.Text = "KH nhận";
            this.label45.Visible = false;
            // 
            // dr_kh_nhan
            // 
            this.dr_kh_nhan.FormattingEnabled = true;
            this.dr_kh_nhan.kieu = null;
            this.dr_kh_nhan.Location = new System.Drawing.Point(513, 593);
            this.dr_kh_nhan.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dr_kh_nhan.Name = "dr_kh_nhan";
            this.dr_kh_nhan.Size = new System.Drawing.Size(75, 22);
            this.dr_kh_nhan.TabIndex = 486;
            this.dr_kh_nhan.ten = "";
            this.dr_kh_nhan.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(644, 169);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(44, 14);
            this.label46.TabIndex = 487;
            this.label46.Text = "Chuyến";
            // 
            // txtchuyenbay
            // 
            this.txtchuyenbay.Location = new System.Drawing.Point(705, 165);
            this.txtchuyenbay.Name = "txtchuyenbay";
            this.txtchuyenbay.Size = new System.Drawing.Size(84, 20);
            this.txtchuyenbay.TabIndex = 13;
            // 
            // txtgiobay
            // 
            this.txtgiobay.Location = new System.Drawing.Point(820, 165);
            this.txtgiobay.Name = "txtgiobay";
            this.txtgiobay.Size = new System.Drawing.Size(32, 20);
            this.txtgiobay.TabIndex = 14;
            this.txtgiobay.Text = "16h";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(1132, 597);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(43, 26);
            this.ultraLabel1.TabIndex = 489;
            this.ultraLabel1.Text = "Gửi từ";
            this.ultraLabel1.Visible = false;
            // 
            // tinh_gui
            // 
            this.tinh_gui.FormattingEnabled = true;
            this.tinh_gui.kieu = null;
            this.tinh_gui.Location = new System.Drawing.Point(1170, 594);
            this.tinh_gui.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tinh_gui.Name = "tinh_gui";
            this.tinh_gui.Size = new System.Drawing.Size(70, 22);
            this.tinh_gui.TabIndex = 490;
            this.tinh_gui.ten = "";
            this.tinh_gui.Visible = false;
            // 
            // nut1
            // 
            this.nut1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.nut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nut1.Location = new System.Drawing.Point(736, 562);
            this.nut1.Name = "nut1";
            this.nut1.Size = new System.Drawing.Size(116, 25);
            this.nut1.TabIndex = 491;
            this.nut1.Text = "Xuất bảng kê";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(568, 569);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 14);
            this.label47.TabIndex = 492;
            this.label47.Text = "Chuyến bay";
            // 
            // txtma_chuyen_bay
            // 
            this.txtma_chuyen_bay.Location = new System.Drawing.Point(638, 566);
            this.txtma_chuyen_bay.Name = "txtma_chuyen_bay";
            this.txtma_chuyen_bay.Size = new System.Drawing.Size(92, 20);
            this.txtma_chuyen_bay.TabIndex = 493;
            // 
            // mau_in
            // 
            this.mau_in.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.mau_in.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.mau_in.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            valueListItem12.DataValue = "0";
            valueListItem12.DisplayText = "Sông Xanh";
            valueListItem13.DataValue = "1";
            valueListItem13.DisplayText = "QRX";
            valueListItem14.DataValue = "2";
            valueListItem15.DataValue = "3";
            this.mau_in.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15});
            this.mau_in.kieu = null;
            this.mau_in.Location = new System.Drawing.Point(1170, 597);
            this.mau_in.Margin = new System.Windows.Forms.Padding(4);
            this.mau_in.Name = "mau_in";
            this.mau_in.Size = new System.Drawing.Size(158, 25);
            this.mau_in.TabIndex = 495;
            this.mau_in.ten = "";
            this.mau_in.Visible = false;
            // 
            // hang_khong_vsa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1345, 616);
            this.Controls.Add(this.mau_in);
            this.Controls.Add(this.txtma_chuyen_bay);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.nut1);
            this.Controls.Add(this.tinh_gui);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtgiobay);
            this.Controls.Add(this.txtchuyenbay);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.dr_kh_nhan);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.txtcod);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.ngay_di);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.txtso_khoang);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.ddllai_xe_phat);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.ddlbienxe_phat);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.ddllai_xe_lay);
            this.Controls.Add(this.ddlbienxe_lay);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.thue_suat);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.nv_gn);
            this.Controls.Add(this.sokien);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.vat);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.tn_qt);
            this.Controls.Add(this.lbl_den);
            this.Controls.Add(this.dvi_tinh);
            this.Controls.Add(this.don_gia);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.m3);
            this.Controls.Add(this.m3_t);
            this.Controls.Add(this.chk_vat);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.chon);
            this.Controls.Add(this.trang_thai);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.xem_a5);
            this.Controls.Add(this.btn_in_a5);
            this.Controls.Add(this.dr_giaonhan);
            this.Controls.Add(this.tien_tt);
            this.Controls.Add(this.cuoc_chinh);
            this.Controls.Add(this.dthu);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.dvu_db);
            this.Controls.Add(this.label30);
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
            this.Controls.Add(this.label5);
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
            this.Name = "hang_khong_vsa";
            this.Text = "Thông tin đơn hàng";
            this.gr_lke.Click += this.gr_lke_Click;
            this.kluong.KeyDown += this.kluong_KeyDown;
            this.ma_kh.KeyDown += this.ma_kh_KeyDown;
            this.pt_tt.Click += this.pt_tt_Click;
            this.dr_dichvu.SelectedIndexChanged += this.dr_dichvu_SelectedIndexChanged;
            this.dr_dichvu.Leave += this.dr_dichvu_Leave;
            this.dr_hang.SelectedIndexChanged += this.dr_hang_SelectedIndexChanged;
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
            this.pthuc.SelectedIndexChanged += this.pthuc_SelectedIndexChanged;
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
            this.dr_giaonhan.Leave += this.dr_giaonhan_Leave;
            this.giamgia.ValueChanged += this.giamgia_ValueChanged;
            this.chon.Leave += this.chon_Leave;
            this.ddl_noiphat.SelectionChanged += this.ddl_noiphat_SelectionChanged;
            this.ngay_adung.KeyDown += this.ngay_adung_KeyDown_1;
            this.ddl_noiphat.KeyDown += this.ddl_noiphat_KeyDown;
            this.cuoc_chinh.Leave += this.cuoc_chinh_Leave;
            this.don_gia.ValueChanged += this.don_gia_ValueChanged;
            this.dvi_tinh.ValueChanged += this.dvi_tinh_ValueChanged;
            this.dvi_tinh.Leave += this.dvi_tinh_Leave;
            this.don_gia.Leave += this.don_gia_Leave;
            this.tn_qt.ValueChanged += this.tn_qt_ValueChanged;
            this.vat.Leave += this.vat_Leave;
            this.thue_suat.Leave += this.thue_suat_Leave;
            this.dt_nhan.Leave += this.dt_nhan_Leave;
            this.dt_nhan.BindingContextChanged += this.dt_nhan_BindingContextChanged;
            this.txtchuyenbay.TextChanged += this.txtchuyenbay_TextChanged;
            this.nut1.Click += this.nut1_Click;
            this.btn_luu.Click += this.btn_luu_Click;
            this.btn_moi.Click += this.btn_moi_Click;
            this.btn_huy.Click += this.btn_huy_Click;
            this.ngay_adung.KeyDown += this.ngay_adung_KeyDown;
            this.ngay_adung.Leave += this.ngay_adung_Leave;
            this.gr_lke.ClickCell += this.gr_lke_ClickCell;
            this.Load += this.hang_khong_Load;
            this.btn_in.Click += this.btn_in_Click;
            ((System.ComponentModel.ISupportInitialize)(this.chon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trang_thai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_hieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nv_gn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tien_tt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_chinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvu_db)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.giamgia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sokien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_qd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_noiphat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_nhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dthoai_gui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.don_gia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvi_tinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tn_qt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thue_suat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddllai_xe_lay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbienxe_lay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbienxe_phat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddllai_xe_phat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mau_in)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
