namespace QuameFen.Forms
{
    public partial class xem_bao_cao_chung : Cthuvien.fnhap
    {
        private void InitializeComponentPart6()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnstt47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnngay_ht53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnso_hieu60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnbill_dtac13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnma_dtac16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnma_kh31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnphong41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnten_nhan10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumntinh37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnhuyen34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumndchi51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnkluong59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnvung_sau26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumncod9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnghi_chu14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumncuoc_phat41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumncuoc_phat_bs47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_phat_bs");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumntong57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnpt_tt56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnppnl15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ppnl");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnstt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnMa_dv = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnma_ct = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnma_kh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumngh_nhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumngio_tao = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_tao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumndh_shop = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dh_shop");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnma_dh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnten_nhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumndchi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumntt1_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnnsd_nhap = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nhap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnngay_nhap = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnbta_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnly_do_btphat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_giao_ko_tcong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnghi_chu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnstt48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnbc_goc2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnma_ct1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnma_kh19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnngay_ht7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumngio_tao1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_tao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumndh_shop1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dh_shop");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnso_hieu69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnnguoi_nhan4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumndchi22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumntrang_thai_phat13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnnsd_nhap13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nhap");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnngay_nhap22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhap");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnbta_phat22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnly_do_giao_ko_tcong12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_giao_ko_tcong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnghi_chu9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnstt49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnngay_ht61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnma_kh17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnloai_tt3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnloai_ct9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnso_ct14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumndthu16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnma_nt10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnnd7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnnsd11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_chinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_bs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ppnl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnDThu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnghi_chu1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_qd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnSoKien = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnstt50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnngay_ht62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnso_hieu70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnma_kh18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnphong42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnloai_bp3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnkluong60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumndv8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dv");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnten_nhan11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumndien_thoai5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumntinh38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumncod10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnhuyen35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumndchi_ct1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumncuoc_chinh10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_chinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumncuoc_bs9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_bs");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnppnl16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ppnl");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumndthu17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnpt_tt57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnghi_chu10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnvat5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnkluong_qd2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_qd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumnso_kien2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnngay_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnphong = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnso_hieu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnbill_dtac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnma_dtac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumndchi1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnghi_chu2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumncod1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnNguoiNhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnngay_nhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnbo_sung = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bo_sung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumntt_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumndt_nnhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_nnhan");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();

            ultraDataSource12.Band.Columns.AddRange(new object[] {
            ultraDataColumnstt47,
            ultraDataColumnngay_ht53,
            ultraDataColumnso_hieu60,
            ultraDataColumnbill_dtac13,
            ultraDataColumnma_dtac16,
            ultraDataColumnma_kh31,
            ultraDataColumnphong41,
            ultraDataColumnten_nhan10,
            ultraDataColumntinh37,
            ultraDataColumnhuyen34,
            ultraDataColumndchi51,
            ultraDataColumnkluong59,
            ultraDataColumnvung_sau26,
            ultraDataColumncod9,
            ultraDataColumnghi_chu14,
            ultraDataColumncuoc_phat41,
            ultraDataColumncuoc_phat_bs47,
            ultraDataColumntong57,
            ultraDataColumnpt_tt56,
            ultraDataColumnppnl15});
            ultraDataSource12.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            // 
            // btnin
            // 
            this.btnin.Location = new System.Drawing.Point(517, 116);
            this.btnin.Margin = new System.Windows.Forms.Padding(4);
            this.btnin.Name = "btnin";
            this.btnin.Size = new System.Drawing.Size(69, 34);
            this.btnin.TabIndex = 195;
            this.btnin.Text = "In";
            this.btnin.Visible = false;
            this.btnin.Click += new System.EventHandler(this.btnin_Click);
            // 
            // gr_kqua_ctiet
            // 
            this.gr_kqua_ctiet.DataSource = this.ultraDataSource10;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_kqua_ctiet.DisplayLayout.Appearance = appearance58;
            appearance59.TextHAlignAsString = "Center";
            ultraGridColumnstt.CellAppearance = appearance59;
            appearance60.TextHAlignAsString = "Center";
            ultraGridColumnstt.Header.Appearance = appearance60;
            ultraGridColumnstt.Header.Caption = "STT";
            ultraGridColumnstt.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumnstt.Header.VisiblePosition = 0;
            ultraGridColumnstt.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumnstt.Width = 41;
            ultraGridColumnMa_dv.Header.Caption = "Mã đơn vị ";
            ultraGridColumnMa_dv.Header.VisiblePosition = 1;
            ultraGridColumnma_ct.Header.Caption = "Chủ sở hữu  (Mã CT)";
            ultraGridColumnma_ct.Header.VisiblePosition = 2;
            ultraGridColumnma_kh.Header.Caption = "Mã con chủ sở hữu";
            ultraGridColumnma_kh.Header.VisiblePosition = 3;
            ultraGridColumngh_nhan.Header.Caption = "Ngày lên đơn ";
            ultraGridColumngh_nhan.Header.VisiblePosition = 4;
            ultraGridColumngio_tao.Header.Caption = "Giờ lên đơn ";
            ultraGridColumngio_tao.Header.VisiblePosition = 5;
            ultraGridColumndh_shop.Header.Caption = "Mã Bill Chủ hàng";
            ultraGridColumndh_shop.Header.VisiblePosition = 6;
            ultraGridColumnma_dh.Header.Caption = "Mã Bill  QUARIZA";
            ultraGridColumnma_dh.Header.VisiblePosition = 7;
            ultraGridColumnma_dh.Width = 160;
            ultraGridColumnten_nhan.Header.Caption = "Người nhận";
            ultraGridColumnten_nhan.Header.VisiblePosition = 8;
            ultraGridColumndchi.Header.Caption = "Địa chỉ giao";
            ultraGridColumndchi.Header.VisiblePosition = 9;
            ultraGridColumntt1_phat.Header.Caption = "Trạng thái báo phát";
            ultraGridColumntt1_phat.Header.VisiblePosition = 10;
            ultraGridColumnnsd_nhap.Header.Caption = "Người cập nhật trạng thái báo phát";
            ultraGridColumnnsd_nhap.Header.VisiblePosition = 11;
            ultraGridColumnngay_nhap.Header.Caption = "Ngày/giờ cập nhật trạng thái báo phát";
            ultraGridColumnngay_nhap.Header.VisiblePosition = 12;
            ultraGridColumnbta_phat.Header.Caption = "Bưu tá giao ";
            ultraGridColumnbta_phat.Header.VisiblePosition = 13;
            ultraGridColumnly_do_btphat.Header.Caption = "Lý do giao hàng không thành công";
            ultraGridColumnly_do_btphat.Header.VisiblePosition = 14;
            ultraGridColumnghi_chu.Header.Caption = "Ghi chú";
            ultraGridColumnghi_chu.Header.VisiblePosition = 15;
            ultraGridColumnghi_chu.Width = 200;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumnstt,
            ultraGridColumnMa_dv,
            ultraGridColumnma_ct,
            ultraGridColumnma_kh,
            ultraGridColumngh_nhan,
            ultraGridColumngio_tao,
            ultraGridColumndh_shop,
            ultraGridColumnma_dh,
            ultraGridColumnten_nhan,
            ultraGridColumndchi,
            ultraGridColumntt1_phat,
            ultraGridColumnnsd_nhap,
            ultraGridColumnngay_nhap,
            ultraGridColumnbta_phat,
            ultraGridColumnly_do_btphat,
            ultraGridColumnghi_chu});
            ultraGridBand17.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand17.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.gr_kqua_ctiet.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.gr_kqua_ctiet.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_kqua_ctiet.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_kqua_ctiet.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance61.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance61.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_kqua_ctiet.DisplayLayout.GroupByBox.Appearance = appearance61;
            appearance62.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_kqua_ctiet.DisplayLayout.GroupByBox.BandLabelAppearance = appearance62;
            this.gr_kqua_ctiet.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance63.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance63.BackColor2 = System.Drawing.SystemColors.Control;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance63.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_kqua_ctiet.DisplayLayout.GroupByBox.PromptAppearance = appearance63;
            this.gr_kqua_ctiet.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_kqua_ctiet.DisplayLayout.MaxRowScrollRegions = 1;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_kqua_ctiet.DisplayLayout.Override.ActiveCellAppearance = appearance64;
            appearance65.BackColor = System.Drawing.SystemColors.Highlight;
            appearance65.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_kqua_ctiet.DisplayLayout.Override.ActiveRowAppearance = appearance65;
            this.gr_kqua_ctiet.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gr_kqua_ctiet.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_kqua_ctiet.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            this.gr_kqua_ctiet.DisplayLayout.Override.CardAreaAppearance = appearance66;
            appearance67.BorderColor = System.Drawing.Color.Silver;
            appearance67.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_kqua_ctiet.DisplayLayout.Override.CellAppearance = appearance67;
            this.gr_kqua_ctiet.DisplayLayout.Override.CellPadding = 0;
            this.gr_kqua_ctiet.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
            this.gr_kqua_ctiet.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance68.BackColor = System.Drawing.SystemColors.Control;
            appearance68.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance68.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance68.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_kqua_ctiet.DisplayLayout.Override.GroupByRowAppearance = appearance68;
            appearance69.TextHAlignAsString = "Left";
            this.gr_kqua_ctiet.DisplayLayout.Override.HeaderAppearance = appearance69;
            this.gr_kqua_ctiet.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.BorderColor = System.Drawing.Color.Silver;
            this.gr_kqua_ctiet.DisplayLayout.Override.RowAppearance = appearance70;
            appearance71.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_kqua_ctiet.DisplayLayout.Override.TemplateAddRowAppearance = appearance71;
            this.gr_kqua_ctiet.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_kqua_ctiet.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_kqua_ctiet.Location = new System.Drawing.Point(9, 160);
            this.gr_kqua_ctiet.Margin = new System.Windows.Forms.Padding(4);
            this.gr_kqua_ctiet.Name = "gr_kqua_ctiet";
            this.gr_kqua_ctiet.Size = new System.Drawing.Size(1783, 551);
            this.gr_kqua_ctiet.TabIndex = 252;
            this.gr_kqua_ctiet.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_kqua_ctiet.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_kqua_ctiet.Visible = false;
            ultraDataSource10.Band.Columns.AddRange(new object[] {
            ultraDataColumnstt48,
            ultraDataColumnbc_goc2,
            ultraDataColumnma_ct1,
            ultraDataColumnma_kh19,
            ultraDataColumnngay_ht7,
            ultraDataColumngio_tao1,
            ultraDataColumndh_shop1,
            ultraDataColumnso_hieu69,
            ultraDataColumnnguoi_nhan4,
            ultraDataColumndchi22,
            ultraDataColumntrang_thai_phat13,
            ultraDataColumnnsd_nhap13,
            ultraDataColumnngay_nhap22,
            ultraDataColumnbta_phat22,
            ultraDataColumnly_do_giao_ko_tcong12,
            ultraDataColumnghi_chu9});
            ultraDataSource10.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            ultraDataSource9.Band.Columns.AddRange(new object[] {
            ultraDataColumnstt49,
            ultraDataColumnngay_ht61,
            ultraDataColumnma_kh17,
            ultraDataColumnloai_tt3,
            ultraDataColumnloai_ct9,
            ultraDataColumnso_ct14,
            ultraDataColumndthu16,
            ultraDataColumnma_nt10,
            ultraDataColumnnd7,
            ultraDataColumnnsd11});
            ultraDataSource9.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            // 
            // gr_dthu_137
            // 
            this.gr_dthu_137.DataSource = this.ultraDataSource11;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            appearance72.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_dthu_137.DisplayLayout.Appearance = appearance72;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 30;
            ultraGridColumn2.Header.Caption = "Ngày gửi";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 71;
            ultraGridColumn3.Header.Caption = "Số bill";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 81;
            ultraGridColumn4.Header.Caption = "Mã KH";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 59;
            ultraGridColumn5.Header.Caption = "Phòng";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 50;
            ultraGridColumn6.Header.Caption = "Loại BP";
            ultraGridColumn6.Header.VisiblePosition = 12;
            ultraGridColumn6.Width = 59;
            ultraGridColumn8.Header.Caption = "Khối lượng";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Width = 75;
            ultraGridColumn9.Header.Caption = "DV";
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn9.Width = 38;
            ultraGridColumn10.Header.Caption = "Tên nhận";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 74;
            ultraGridColumn11.Header.Caption = "Điện thoại";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Width = 73;
            ultraGridColumn12.Header.Caption = "Tỉnh";
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.Width = 67;
            ultraGridColumn14.Header.Caption = "COD";
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Width = 52;
            ultraGridColumn15.Header.Caption = "H/X";
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridColumn15.Width = 31;
            ultraGridColumn17.Header.Caption = "Địa chỉ";
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn17.Width = 78;
            ultraGridColumn18.Header.Caption = "Cước chính";
            ultraGridColumn18.Header.VisiblePosition = 15;
            ultraGridColumn18.Width = 77;
            ultraGridColumn19.Header.Caption = "Phụ phí";
            ultraGridColumn19.Header.VisiblePosition = 16;
            ultraGridColumn19.Width = 77;
            ultraGridColumn20.Header.Caption = "PPNL";
            ultraGridColumn20.Header.VisiblePosition = 17;
            ultraGridColumn20.Width = 59;
            ultraGridColumnDThu.Header.Caption = "Doanh thu";
            ultraGridColumnDThu.Header.VisiblePosition = 19;
            ultraGridColumnDThu.Width = 72;
            ultraGridColumn22.Header.Caption = "PTTT";
            ultraGridColumn22.Header.VisiblePosition = 20;
            ultraGridColumn22.Width = 40;
            ultraGridColumnghi_chu1.Header.Caption = "Ghi chú";
            ultraGridColumnghi_chu1.Header.VisiblePosition = 21;
            ultraGridColumnghi_chu1.Width = 81;
            ultraGridColumn24.Header.Caption = "VAT";
            ultraGridColumn24.Header.VisiblePosition = 18;
            ultraGridColumn24.Width = 57;
            ultraGridColumn25.Header.VisiblePosition = 22;
            ultraGridColumnSoKien.Header.Caption = "Số kiện";
            ultraGridColumnSoKien.Header.VisiblePosition = 11;
            ultraGridColumnSoKien.Width = 80;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumnDThu,
            ultraGridColumn22,
            ultraGridColumnghi_chu1,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumnSoKien});
            this.gr_dthu_137.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.gr_dthu_137.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_dthu_137.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_dthu_137.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance73.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance73.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance73.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_dthu_137.DisplayLayout.GroupByBox.Appearance = appearance73;
            appearance74.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_dthu_137.DisplayLayout.GroupByBox.BandLabelAppearance = appearance74;
            this.gr_dthu_137.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance75.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance75.BackColor2 = System.Drawing.SystemColors.Control;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance75.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_dthu_137.DisplayLayout.GroupByBox.PromptAppearance = appearance75;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            appearance76.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_dthu_137.DisplayLayout.Override.ActiveCellAppearance = appearance76;
            appearance77.BackColor = System.Drawing.SystemColors.Highlight;
            appearance77.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_dthu_137.DisplayLayout.Override.ActiveRowAppearance = appearance77;
            this.gr_dthu_137.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_dthu_137.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance78.BackColor = System.Drawing.SystemColors.Window;
            this.gr_dthu_137.DisplayLayout.Override.CardAreaAppearance = appearance78;
            appearance79.BorderColor = System.Drawing.Color.Silver;
            appearance79.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_dthu_137.DisplayLayout.Override.CellAppearance = appearance79;
            this.gr_dthu_137.DisplayLayout.Override.CellPadding = 0;
            appearance80.BackColor = System.Drawing.SystemColors.Control;
            appearance80.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance80.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance80.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_dthu_137.DisplayLayout.Override.GroupByRowAppearance = appearance80;
            appearance81.TextHAlignAsString = "Left";
            this.gr_dthu_137.DisplayLayout.Override.HeaderAppearance = appearance81;
            this.gr_dthu_137.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance82.BackColor = System.Drawing.SystemColors.Window;
            appearance82.BorderColor = System.Drawing.Color.Silver;
            this.gr_dthu_137.DisplayLayout.Override.RowAppearance = appearance82;
            appearance83.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_dthu_137.DisplayLayout.Override.TemplateAddRowAppearance = appearance83;
            this.gr_dthu_137.Location = new System.Drawing.Point(8, 160);
            this.gr_dthu_137.Margin = new System.Windows.Forms.Padding(4);
            this.gr_dthu_137.Name = "gr_dthu_137";
            this.gr_dthu_137.Size = new System.Drawing.Size(1783, 551);
            this.gr_dthu_137.TabIndex = 253;
            this.gr_dthu_137.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_dthu_137.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_dthu_137.Visible = false;
            ultraDataColumnstt50.DataType = typeof(short);
            ultraDataSource11.Band.Columns.AddRange(new object[] {
            ultraDataColumnstt50,
            ultraDataColumnngay_ht62,
            ultraDataColumnso_hieu70,
            ultraDataColumnma_kh18,
            ultraDataColumnphong42,
            ultraDataColumnloai_bp3,
            ultraDataColumnkluong60,
            ultraDataColumndv8,
            ultraDataColumnten_nhan11,
            ultraDataColumndien_thoai5,
            ultraDataColumntinh38,
            ultraDataColumncod10,
            ultraDataColumnhuyen35,
            ultraDataColumndchi_ct1,
            ultraDataColumncuoc_chinh10,
            ultraDataColumncuoc_bs9,
            ultraDataColumnppnl16,
            ultraDataColumndthu17,
            ultraDataColumnpt_tt57,
            ultraDataColumnghi_chu10,
            ultraDataColumnvat5,
            ultraDataColumnkluong_qd2,
            ultraDataColumnso_kien2});
            ultraDataSource11.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            // 
            // gr_kh_ctiet_545
            // 
            this.gr_kh_ctiet_545.DataSource = this.ultraDataSource13;
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            appearance84.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_kh_ctiet_545.DisplayLayout.Appearance = appearance84;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 30;
            ultraGridColumnngay_ht.Header.Caption = "Ngày gửi";
            ultraGridColumnngay_ht.Header.VisiblePosition = 1;
            ultraGridColumnngay_ht.Width = 71;
            ultraGridColumn16.Header.Caption = "Mã KH";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Width = 70;
            ultraGridColumnphong.Header.Caption = "Phòng";
            ultraGridColumnphong.Header.VisiblePosition = 3;
            ultraGridColumnso_hieu.Header.Caption = "Số bill";
            ultraGridColumnso_hieu.Header.VisiblePosition = 4;
            ultraGridColumnso_hieu.Width = 81;
            ultraGridColumnbill_dtac.Header.Caption = "Bill đối tác";
            ultraGridColumnbill_dtac.Header.VisiblePosition = 5;
            ultraGridColumnma_dtac.Header.Caption = "Tuyến phát";
            ultraGridColumnma_dtac.Header.VisiblePosition = 6;
            ultraGridColumnma_dtac.Width = 70;
            ultraGridColumn21.Header.Caption = "Tên nhận";
            ultraGridColumn21.Header.VisiblePosition = 7;
            ultraGridColumn23.Header.Caption = "Nơi đến";
            ultraGridColumn23.Header.VisiblePosition = 9;
            ultraGridColumndchi1.Header.Caption = "Địa chỉ";
            ultraGridColumndchi1.Header.VisiblePosition = 10;
            ultraGridColumndchi1.Width = 200;
            ultraGridColumnghi_chu2.Header.Caption = "Ghi chú";
            ultraGridColumnghi_chu2.Header.VisiblePosition = 11;
            ultraGridColumncod1.Header.Caption = "COD";
            ultraGridColumncod1.Header.VisiblePosition = 12;
            ultraGridColumncod1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumncod1.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumncod1.Width = 60;
            ultraGridColumnNguoiNhan.Header.Caption = "Người nhận";
            ultraGridColumnNguoiNhan.Header.VisiblePosition = 13;
            ultraGridColumnNguoiNhan.Width = 80;
            ultraGridColumn26.Header.Caption = "Giờ nhận";
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn26.Width = 50;
            ultraGridColumnngay_nhan.Header.Caption = "Ngày nhận";
            ultraGridColumnngay_nhan.Header.VisiblePosition = 15;
            ultraGridColumnngay_nhan.Width = 80;
            ultraGridColumnbo_sung.Header.Caption = "Ghi chú báo phát";
            ultraGridColumnbo_sung.Header.VisiblePosition = 16;
            ultraGridColumnbo_sung.Width = 100;
            ultraGridColumntt_phat.Header.Caption = "Trạng thái";
            ultraGridColumntt_phat.Header.VisiblePosition = 17;
            ultraGridColumndt_nnhan.Header.Caption = "ĐT nhận";
            ultraGridColumndt_nnhan.Header.VisiblePosition = 8;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumnngay_ht,
            ultraGridColumn16,
            ultraGridColumnphong,
            ultraGridColumnso_hieu,
            ultraGridColumnbill_dtac,
            ultraGridColumnma_dtac,
            ultraGridColumn21,
            ultraGridColumn23,
            ultraGridColumndchi1,
            ultraGridColumnghi_chu2,
            ultraGridColumncod1,
            ultraGridColumnNguoiNhan,
            ultraGridColumn26,
            ultraGridColumnngay_nhan,
            ultraGridColumnbo_sung,
            ultraGridColumntt_phat,
            ultraGridColumndt_nnhan});
            this.gr_kh_ctiet_545.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.gr_kh_ctiet_545.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_kh_ctiet_545.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_kh_ctiet_545.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance85.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance85.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance85.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_kh_ctiet_545.DisplayLayout.GroupByBox.Appearance = appearance85;
            appearance86.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_kh_ctiet_545.DisplayLayout.GroupByBox.BandLabelAppearance = appearance86;
            this.gr_kh_ctiet_545.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance87.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance87.BackColor2 = System.Drawing.SystemColors.Control;
            appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance87.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_kh_ctiet_545.DisplayLayout.GroupByBox.PromptAppearance = appearance87;
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            appearance88.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_kh_ctiet_545.DisplayLayout.Override.ActiveCellAppearance = appearance88;
            appearance89.BackColor = System.Drawing.SystemColors.Highlight;
            appearance89.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_kh_ctiet_545.DisplayLayout.Override.ActiveRowAppearance = appearance89;
            this.gr_kh_ctiet_545.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gr_kh_ctiet_545.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_kh_ctiet_545.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance90.BackColor = System.Drawing.SystemColors.Window;
            this.gr_kh_ctiet_545.DisplayLayout.Override.CardAreaAppearance = appearance90;
            appearance91.BorderColor = System.Drawing.Color.Silver;
            appearance91.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_kh_ctiet_545.DisplayLayout.Override.CellAppearance = appearance91;
            this.gr_kh_ctiet_545.DisplayLayout.Override.CellPadding = 0;
            this.gr_kh_ctiet_545.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
            this.gr_kh_ctiet_545.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.gr_kh_ctiet_545.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance92.BackColor = System.Drawing.SystemColors.Control;
            appearance92.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance92.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance92.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_kh_ctiet_545.DisplayLayout.Override.GroupByRowAppearance = appearance92;
            appearance93.TextHAlignAsString = "Left";
            this.gr_kh_ctiet_545.DisplayLayout.Override.HeaderAppearance = appearance93;
            this.gr_kh_ctiet_545.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance94.BackColor = System.Drawing.SystemColors.Window;
            appearance94.BorderColor = System.Drawing.Color.Silver;
            this.gr_kh_ctiet_545.DisplayLayout.Override.RowAppearance = appearance94;
            appearance95.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_kh_ctiet_545.DisplayLayout.Override.TemplateAddRowAppearance = appearance95;
            this.gr_kh_ctiet_545.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_kh_ctiet_545.Location = new System.Drawing.Point(9, 160);
            this.gr_kh_ctiet_545.Margin = new System.Windows.Forms.Padding(4);
            this.gr_kh_ctiet_545.Name = "gr_kh_ctiet_545";
            this.gr_kh_ctiet_545.Size = new System.Drawing.Size(1795, 551);
            this.gr_kh_ctiet_545.TabIndex = 254;
        }
    }
}
