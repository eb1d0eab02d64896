using System;
using Cthuvien;
using ExcelDataReader;
using Infragistics.Win;


namespace transporter.Forms.KT
{
    public partial class bke_di : Cthuvien.fnhap
    {
        /// <summary>
        /// Grid column keys must match the data source column names; the timer ticks every 300000
        /// ms, which is five minutes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bke_di));
            Infragistics.Win.Appearance appearance628 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance629 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance630 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance631 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance632 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance633 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance634 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance635 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance636 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance637 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance638 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance639 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xac_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dv_bs");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_bs");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ppnl");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_ctu");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sluong", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xac_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id_ctu");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xac_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id_ctu");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id_ctu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_ctu");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tui_so");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_dk_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_bke");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("knoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phi_kn");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn72 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tui_so");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn73 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn74 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_dk_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_bke");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("knoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phi_kn");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn78 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn79 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance318 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance319 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance320 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance321 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance322 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance323 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance324 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance325 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance326 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance327 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance328 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance329 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dvi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xac_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dv_bs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_bs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ppnl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            this.dr_tinh_den = new Cthuvien.DR_nhapW();
            this.dr_kh = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dr_dchi_ct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_ctu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btn_xn = new Infragistics.Win.Misc.UltraButton();
            this.lbl_ct = new Infragistics.Win.Misc.UltraLabel();
            this.btn_moi = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.tui_so = new Cthuvien.so();
            this.dr_tinh = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ngay_ht = new Cthuvien.ngay();
            this.btnchon = new Cthuvien.nut();
            this.btn_bo = new Cthuvien.nut();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ten_ctu = new Cthuvien.nd();
            this.btn_ton = new Infragistics.Win.Misc.UltraButton();
            this.chk_lactuyen = new System.Windows.Forms.CheckBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.gio = new Cthuvien.nd();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.so_id_ctu = new Cthuvien.ma();
            this.btn_excel = new Infragistics.Win.Misc.UltraButton();
            this.ngay_dk_den = new Cthuvien.ngay();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dr_mau = new Cthuvien.DR_nhapE();
            this.lbl_mau = new Infragistics.Win.Misc.UltraLabel();
            this.chk_tn = new System.Windows.Forms.CheckBox();
            this.dr_den = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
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
            this.dR_nhapW1 = new Cthuvien.DR_nhapW();
            this.tong = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.knoi = new System.Windows.Forms.ComboBox();
            this.lbl_knoi = new Infragistics.Win.Misc.UltraLabel();
            this.phi_kn = new Cthuvien.so();
            this.lbl_phi_kn = new Infragistics.Win.Misc.UltraLabel();
            this.chk_vat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.loai_tp = new Cthuvien.DR_nhapE();
            this.dr_noiden = new Cthuvien.DR_nhapW();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dr_tinh_den)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_dchi_ct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tui_so)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten_ctu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_id_ctu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_mau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_den)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_dtac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_bke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_phat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.huyen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghi_chu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_phat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_bp_phat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bill_dtac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dchi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dR_nhapW1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phi_kn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_vat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_tp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_noiden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).BeginInit();
            this.SuspendLayout();
            // 
            // dr_tinh_den
            // 
            this.dr_tinh_den.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dr_tinh_den.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance628.BackColor = System.Drawing.SystemColors.Window;
            appearance628.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance628.FontData, "appearance628.FontData");
            resources.ApplyResources(appearance628, "appearance628");
            appearance628.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.Appearance = appearance628;
            this.dr_tinh_den.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dr_tinh_den.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance629.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance629.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance629.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance629.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance629.FontData, "appearance629.FontData");
            resources.ApplyResources(appearance629, "appearance629");
            appearance629.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.GroupByBox.Appearance = appearance629;
            appearance630.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance630.FontData, "appearance630.FontData");
            resources.ApplyResources(appearance630, "appearance630");
            appearance630.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.GroupByBox.BandLabelAppearance = appearance630;
            this.dr_tinh_den.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance631.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance631.BackColor2 = System.Drawing.SystemColors.Control;
            appearance631.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance631.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance631.FontData, "appearance631.FontData");
            resources.ApplyResources(appearance631, "appearance631");
            appearance631.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.GroupByBox.PromptAppearance = appearance631;
            this.dr_tinh_den.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_tinh_den.DisplayLayout.MaxRowScrollRegions = 1;
            appearance632.BackColor = System.Drawing.SystemColors.Window;
            appearance632.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance632.FontData, "appearance632.FontData");
            resources.ApplyResources(appearance632, "appearance632");
            appearance632.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.Override.ActiveCellAppearance = appearance632;
            appearance633.BackColor = System.Drawing.SystemColors.Highlight;
            appearance633.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance633.FontData, "appearance633.FontData");
            resources.ApplyResources(appearance633, "appearance633");
            appearance633.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.Override.ActiveRowAppearance = appearance633;
            this.dr_tinh_den.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_tinh_den.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance634.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance634.FontData, "appearance634.FontData");
            resources.ApplyResources(appearance634, "appearance634");
            appearance634.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.Override.CardAreaAppearance = appearance634;
            appearance635.BorderColor = System.Drawing.Color.Silver;
            appearance635.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance635.FontData, "appearance635.FontData");
            resources.ApplyResources(appearance635, "appearance635");
            appearance635.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.Override.CellAppearance = appearance635;
            this.dr_tinh_den.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dr_tinh_den.DisplayLayout.Override.CellPadding = 0;
            appearance636.BackColor = System.Drawing.SystemColors.Control;
            appearance636.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance636.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance636.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance636.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance636.FontData, "appearance636.FontData");
            resources.ApplyResources(appearance636, "appearance636");
            appearance636.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.Override.GroupByRowAppearance = appearance636;
            resources.ApplyResources(appearance637, "appearance637");
            resources.ApplyResources(appearance637.FontData, "appearance637.FontData");
            appearance637.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.Override.HeaderAppearance = appearance637;
            this.dr_tinh_den.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dr_tinh_den.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance638.BackColor = System.Drawing.SystemColors.Window;
            appearance638.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance638.FontData, "appearance638.FontData");
            resources.ApplyResources(appearance638, "appearance638");
            appearance638.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.Override.RowAppearance = appearance638;
            this.dr_tinh_den.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance639.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance639.FontData, "appearance639.FontData");
            resources.ApplyResources(appearance639, "appearance639");
            appearance639.ForceApplyResources = "FontData|";
            this.dr_tinh_den.DisplayLayout.Override.TemplateAddRowAppearance = appearance639;
            this.dr_tinh_den.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dr_tinh_den.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dr_tinh_den.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dr_tinh_den.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dr_tinh_den.kieu = null;
            resources.ApplyResources(this.dr_tinh_den, "dr_tinh_den");
            this.dr_tinh_den.Name = "dr_tinh_den";
            this.dr_tinh_den.ten = "";
            // 
            // dr_kh
            // 
            this.dr_kh.DropDownListWidth = 300;
            resources.ApplyResources(this.dr_kh, "dr_kh");
            this.dr_kh.Name = "dr_kh";
            // 
            // dr_dchi_ct
            // 
            this.dr_dchi_ct.DropDownListWidth = 300;
            resources.ApplyResources(this.dr_dchi_ct, "dr_dchi_ct");
            this.dr_dchi_ct.Name = "dr_dchi_ct";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn63});
            // 
            // gr_ctu
            // 
            this.gr_ctu.DataSource = this.ultraDataSource2;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance38.FontData, "appearance38.FontData");
            resources.ApplyResources(appearance38, "appearance38");
            appearance38.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Appearance = appearance38;
            ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(appearance69, "appearance69");
            appearance69.ForceApplyResources = "";
            ultraGridColumn28.Header.Appearance = appearance69;
            resources.ApplyResources(ultraGridColumn28.Header, "ultraGridColumn28.Header");
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn28.Width = 114;
            ultraGridColumn28.ForceApplyResources = "Header";
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn29.Header, "ultraGridColumn29.Header");
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn29.Width = 50;
            ultraGridColumn29.ForceApplyResources = "Header";
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn30.Header, "ultraGridColumn30.Header");
            ultraGridColumn30.Header.VisiblePosition = 3;
            ultraGridColumn30.Width = 50;
            ultraGridColumn30.ForceApplyResources = "Header";
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn31.Hidden = true;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            this.gr_ctu.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.gr_ctu.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_ctu.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
            resources.ApplyResources(appearance27, "appearance27");
            appearance27.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
            resources.ApplyResources(appearance28, "appearance28");
            appearance28.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.gr_ctu.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
            resources.ApplyResources(appearance29, "appearance29");
            appearance29.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.gr_ctu.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_ctu.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
            resources.ApplyResources(appearance30, "appearance30");
            appearance30.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance31.FontData, "appearance31.FontData");
            resources.ApplyResources(appearance31, "appearance31");
            appearance31.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.gr_ctu.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_ctu.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_ctu.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
            resources.ApplyResources(appearance32, "appearance32");
            appearance32.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
            resources.ApplyResources(appearance33, "appearance33");
            appearance33.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.CellAppearance = appearance33;
            this.gr_ctu.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_ctu.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance34.FontData, "appearance34.FontData");
            resources.ApplyResources(appearance34, "appearance34");
            appearance34.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            resources.ApplyResources(appearance35, "appearance35");
            resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
            appearance35.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.gr_ctu.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_ctu.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
            resources.ApplyResources(appearance36, "appearance36");
            appearance36.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.RowAppearance = appearance36;
            this.gr_ctu.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gr_ctu.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gr_ctu.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_ctu.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
            resources.ApplyResources(appearance37, "appearance37");
            appearance37.ForceApplyResources = "FontData|";
            this.gr_ctu.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.gr_ctu.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_ctu.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_ctu.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            resources.ApplyResources(this.gr_ctu, "gr_ctu");
            this.gr_ctu.Name = "gr_ctu";
            this.gr_ctu.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_ctu_ClickCell);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn64,
            ultraDataColumn65,
            ultraDataColumn66,
            ultraDataColumn67});
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // btn_xn
            // 
            resources.ApplyResources(this.btn_xn, "btn_xn");
            this.btn_xn.Name = "btn_xn";
            this.btn_xn.Click += new System.EventHandler(this.btn_xn_Click);
            // 
            // lbl_ct
            // 
            resources.ApplyResources(this.lbl_ct, "lbl_ct");
            this.lbl_ct.Name = "lbl_ct";
            // 
            // btn_moi
            // 
            resources.ApplyResources(this.btn_moi, "btn_moi");
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Click += new System.EventHandler(this.btn_moi_Click);
            // 
            // ultraButton3
            // 
            resources.ApplyResources(this.ultraButton3, "ultraButton3");
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // tui_so
            // 
            resources.ApplyResources(appearance71, "appearance71");
            appearance71.ForceApplyResources = "";
            this.tui_so.Appearance = appearance71;
            resources.ApplyResources(this.tui_so, "tui_so");
            this.tui_so.gchu = "";
            this.tui_so.MaskInput = "{LOC}n,nnn,nnn,nnn,nnn";
            this.tui_so.Name = "tui_so";
            this.tui_so.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tui_so.PromptChar = ' ';
            this.tui_so.so_nguyen = 13;
            // 
            // dr_tinh
            // 
            this.dr_tinh.DataSource = this.ultraDataSource3;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance40.FontData, "appearance40.FontData");
            resources.ApplyResources(appearance40, "appearance40");
            appearance40.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.Appearance = appearance40;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance72, "appearance72");
            appearance72.ForceApplyResources = "";
            ultraGridColumn33.Header.Appearance = appearance72;
            resources.ApplyResources(ultraGridColumn33.Header, "ultraGridColumn33.Header");
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn33.Width = 141;
            ultraGridColumn33.ForceApplyResources = "Header";
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn34.Header, "ultraGridColumn34.Header");
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.Width = 80;
            ultraGridColumn34.ForceApplyResources = "Header";
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 7;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 8;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 9;
            ultraGridColumn41.Hidden = true;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41});
            this.dr_tinh.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.dr_tinh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dr_tinh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.dr_tinh.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance42.FontData, "appearance42.FontData");
            resources.ApplyResources(appearance42, "appearance42");
            appearance42.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance73.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance73.FontData, "appearance73.FontData");
            resources.ApplyResources(appearance73, "appearance73");
            appearance73.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance73;
            this.dr_tinh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance74.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance74.BackColor2 = System.Drawing.SystemColors.Control;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance74.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance74.FontData, "appearance74.FontData");
            resources.ApplyResources(appearance74, "appearance74");
            appearance74.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.GroupByBox.PromptAppearance = appearance74;
            this.dr_tinh.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_tinh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance75.FontData, "appearance75.FontData");
            resources.ApplyResources(appearance75, "appearance75");
            appearance75.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.Override.ActiveCellAppearance = appearance75;
            appearance76.BackColor = System.Drawing.SystemColors.Highlight;
            appearance76.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance76.FontData, "appearance76.FontData");
            resources.ApplyResources(appearance76, "appearance76");
            appearance76.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.Override.ActiveRowAppearance = appearance76;
            this.dr_tinh.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.dr_tinh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_tinh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance77.FontData, "appearance77.FontData");
            resources.ApplyResources(appearance77, "appearance77");
            appearance77.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.Override.CardAreaAppearance = appearance77;
            appearance78.BorderColor = System.Drawing.Color.Silver;
            appearance78.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance78.FontData, "appearance78.FontData");
            resources.ApplyResources(appearance78, "appearance78");
            appearance78.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.Override.CellAppearance = appearance78;
            this.dr_tinh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dr_tinh.DisplayLayout.Override.CellPadding = 0;
            appearance79.BackColor = System.Drawing.SystemColors.Control;
            appearance79.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance79.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance79.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance79.FontData, "appearance79.FontData");
            resources.ApplyResources(appearance79, "appearance79");
            appearance79.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.Override.GroupByRowAppearance = appearance79;
            resources.ApplyResources(appearance80, "appearance80");
            resources.ApplyResources(appearance80.FontData, "appearance80.FontData");
            appearance80.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.Override.HeaderAppearance = appearance80;
            this.dr_tinh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dr_tinh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            appearance81.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance81.FontData, "appearance81.FontData");
            resources.ApplyResources(appearance81, "appearance81");
            appearance81.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.Override.RowAppearance = appearance81;
            this.dr_tinh.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.dr_tinh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dr_tinh.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.dr_tinh.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance82.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance82.FontData, "appearance82.FontData");
            resources.ApplyResources(appearance82, "appearance82");
            appearance82.ForceApplyResources = "FontData|";
            this.dr_tinh.DisplayLayout.Override.TemplateAddRowAppearance = appearance82;
            this.dr_tinh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dr_tinh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dr_tinh.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            resources.ApplyResources(this.dr_tinh, "dr_tinh");
            this.dr_tinh.Name = "dr_tinh";
            this.dr_tinh.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_ctu_xn_ClickCell);
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn68,
            ultraDataColumn69,
            ultraDataColumn70,
            ultraDataColumn71,
            ultraDataColumn72,
            ultraDataColumn73,
            ultraDataColumn74,
            ultraDataColumn75,
            ultraDataColumn76,
            ultraDataColumn77});
            // 
            // ngay_ht
            // 
            resources.ApplyResources(appearance83, "appearance83");
            appearance83.ForceApplyResources = "";
            this.ngay_ht.Appearance = appearance83;
            this.ngay_ht.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_ht.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.ngay_ht.f_sht_tkhao = "";
            this.ngay_ht.f_tkhao = "";
            this.ngay_ht.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_ht.kieu_date = false;
            this.ngay_ht.ktra = false;
            resources.ApplyResources(this.ngay_ht, "ngay_ht");
            this.ngay_ht.Name = "ngay_ht";
            this.ngay_ht.PromptChar = ' ';
            this.ngay_ht.ten = "";
            this.ngay_ht.TextChanged += new System.EventHandler(this.ngay_ht_TextChanged);
            this.ngay_ht.Leave += new System.EventHandler(this.ngay_ht_Leave);
            // 
            // btnchon
            // 
            appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = "FontData|";
            this.btnchon.Appearance = appearance24;
            this.btnchon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            resources.ApplyResources(this.btnchon, "btnchon");
            appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
            resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
            resources.ApplyResources(appearance25, "appearance25");
            appearance25.ForceApplyResources = "FontData|";
            this.btnchon.HotTrackAppearance = appearance25;
            this.btnchon.ImageSize = new System.Drawing.Size(14, 12);
            this.btnchon.Name = "btnchon";
            this.btnchon.ShowOutline = false;
            this.btnchon.Click += new System.EventHandler(this.btnchon_Click);
            // 
            // btn_bo
            // 
            appearance23.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance23.Image = ((object)(resources.GetObject("appearance23.Image")));
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            resources.ApplyResources(appearance23, "appearance23");
            appearance23.ForceApplyResources = "FontData|";
            this.btn_bo.Appearance = appearance23;
            this.btn_bo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            resources.ApplyResources(this.btn_bo, "btn_bo");
            appearance22.Image = ((object)(resources.GetObject("appearance22.Image")));
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            resources.ApplyResources(appearance22, "appearance22");
            appearance22.ForceApplyResources = "FontData|";
            this.btn_bo.HotTrackAppearance = appearance22;
            this.btn_bo.ImageSize = new System.Drawing.Size(14, 12);
            this.btn_bo.Name = "btn_bo";
            this.btn_bo.ShowOutline = false;
            this.btn_bo.Click += new System.EventHandler(this.btn_bo_Click);
            // 
            // so_hieu
            // 
            this.so_hieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.so_hieu, "so_hieu");
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.TextChanged += new System.EventHandler(this.so_hieu_TextChanged);
            this.so_hieu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.so_hieu_KeyDown);
            this.so_hieu.Leave += new System.EventHandler(this.so_hieu_Leave);
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ten_ctu
            // 
            this.ten_ctu.f_sht_tkhao = "";
            this.ten_ctu.f_tkhao = "";
            this.ten_ctu.ktc = "C";
            resources.ApplyResources(this.ten_ctu, "ten_ctu");
            this.ten_ctu.Name = "ten_ctu";
            this.ten_ctu.Leave += new System.EventHandler(this.ten_ctu_Leave);
            // 
            // btn_ton
            // 
            resources.ApplyResources(this.btn_ton, "btn_ton");
            this.btn_ton.Name = "btn_ton";
            this.btn_ton.Click += new System.EventHandler(this.btn_ton_Click);
            // 
            // chk_lactuyen
            // 
            resources.ApplyResources(this.chk_lactuyen, "chk_lactuyen");
            this.chk_lactuyen.Name = "chk_lactuyen";
            this.chk_lactuyen.UseVisualStyleBackColor = true;
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // gio
            // 
            this.gio.f_sht_tkhao = "";
            this.gio.f_tkhao = "";
            this.gio.ktc = "C";
            resources.ApplyResources(this.gio, "gio");
            this.gio.Name = "gio";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // so_id_ctu
            // 
            appearance92.ForeColor = System.Drawing.Color.MediumBlue;
            resources.ApplyResources(appearance92, "appearance92");
            appearance92.ForceApplyResources = "";
            this.so_id_ctu.Appearance = appearance92;
            this.so_id_ctu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.so_id_ctu.f_sht_tkhao = "";
            this.so_id_ctu.f_tkhao = "";
            this.so_id_ctu.gchu = "";
            this.so_id_ctu.kt_loc = "/:";
            this.so_id_ctu.ktra = "";
            this.so_id_ctu.lke = "";
            resources.ApplyResources(this.so_id_ctu, "so_id_ctu");
            this.so_id_ctu.Name = "so_id_ctu";
            this.so_id_ctu.ReadOnly = true;
            this.so_id_ctu.ten = "";
            // 
            // btn_excel
            // 
            resources.ApplyResources(this.btn_excel, "btn_excel");
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // ngay_dk_den
            // 
            resources.ApplyResources(appearance93, "appearance93");
            appearance93.ForceApplyResources = "";
            this.ngay_dk_den.Appearance = appearance93;
            this.ngay_dk_den.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.ngay_dk_den.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.ngay_dk_den.f_sht_tkhao = "";
            this.ngay_dk_den.f_tkhao = "";
            this.ngay_dk_den.InputMask = "{LOC}dd/mm/yyyy";
            this.ngay_dk_den.kieu_date = false;
            this.ngay_dk_den.ktra = false;
            resources.ApplyResources(this.ngay_dk_den, "ngay_dk_den");
            this.ngay_dk_den.Name = "ngay_dk_den";
            this.ngay_dk_den.PromptChar = ' ';
            this.ngay_dk_den.ten = "";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // dr_mau
            // 
            this.dr_mau.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.dr_mau, "dr_mau");
            valueListItem7.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem7.DataValue = "";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = "1";
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            valueListItem9.DataValue = "2";
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.ForceApplyResources = "";
            this.dr_mau.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.dr_mau.kieu = null;
            this.dr_mau.Name = "dr_mau";
            this.dr_mau.ten = "";
            // 
            // lbl_mau
            // 
            resources.ApplyResources(this.lbl_mau, "lbl_mau");
            this.lbl_mau.Name = "lbl_mau";
            // 
            // chk_tn
            // 
            resources.ApplyResources(this.chk_tn, "chk_tn");
            this.chk_tn.Checked = true;
            this.chk_tn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_tn.Name = "chk_tn";
            this.chk_tn.UseVisualStyleBackColor = true;
            this.chk_tn.CheckedChanged += new System.EventHandler(this.chk_tn_CheckedChanged);
            // 
            // dr_den
            // 
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance43.FontData, "appearance43.FontData");
            resources.ApplyResources(appearance43, "appearance43");
            appearance43.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.Appearance = appearance43;
            this.dr_den.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dr_den.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance44.FontData, "appearance44.FontData");
            resources.ApplyResources(appearance44, "appearance44");
            appearance44.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.GroupByBox.Appearance = appearance44;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance45.FontData, "appearance45.FontData");
            resources.ApplyResources(appearance45, "appearance45");
            appearance45.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.GroupByBox.BandLabelAppearance = appearance45;
            this.dr_den.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance46.BackColor2 = System.Drawing.SystemColors.Control;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance46.FontData, "appearance46.FontData");
            resources.ApplyResources(appearance46, "appearance46");
            appearance46.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
            this.dr_den.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_den.DisplayLayout.MaxRowScrollRegions = 1;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance47.FontData, "appearance47.FontData");
            resources.ApplyResources(appearance47, "appearance47");
            appearance47.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.Override.ActiveCellAppearance = appearance47;
            appearance48.BackColor = System.Drawing.SystemColors.Highlight;
            appearance48.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance48.FontData, "appearance48.FontData");
            resources.ApplyResources(appearance48, "appearance48");
            appearance48.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.Override.ActiveRowAppearance = appearance48;
            this.dr_den.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_den.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance49.FontData, "appearance49.FontData");
            resources.ApplyResources(appearance49, "appearance49");
            appearance49.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.Override.CardAreaAppearance = appearance49;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance50.FontData, "appearance50.FontData");
            resources.ApplyResources(appearance50, "appearance50");
            appearance50.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.Override.CellAppearance = appearance50;
            this.dr_den.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dr_den.DisplayLayout.Override.CellPadding = 0;
            appearance51.BackColor = System.Drawing.SystemColors.Control;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance51.FontData, "appearance51.FontData");
            resources.ApplyResources(appearance51, "appearance51");
            appearance51.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.Override.GroupByRowAppearance = appearance51;
            resources.ApplyResources(appearance52, "appearance52");
            resources.ApplyResources(appearance52.FontData, "appearance52.FontData");
            appearance52.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.Override.HeaderAppearance = appearance52;
            this.dr_den.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dr_den.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance53.FontData, "appearance53.FontData");
            resources.ApplyResources(appearance53, "appearance53");
            appearance53.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.Override.RowAppearance = appearance53;
            this.dr_den.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance54.FontData, "appearance54.FontData");
            resources.ApplyResources(appearance54, "appearance54");
            appearance54.ForceApplyResources = "FontData|";
            this.dr_den.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
            this.dr_den.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dr_den.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dr_den.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dr_den.DisplayMember = "ma";
            resources.ApplyResources(this.dr_den, "dr_den");
            this.dr_den.Name = "dr_den";
            this.dr_den.ValueMember = "ma";
            // 
            // ultraDataSource4
            // 
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn78,
            ultraDataColumn79});
            // 
            // btn_nh_excel
            // 
            resources.ApplyResources(this.btn_nh_excel, "btn_nh_excel");
            this.btn_nh_excel.Name = "btn_nh_excel";
            this.btn_nh_excel.Click += new System.EventHandler(this.btn_nh_excel_Click);
            // 
            // ma_dtac
            // 
            this.ma_dtac.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_dtac.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.Appearance = appearance2;
            this.ma_dtac.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_dtac.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ma_dtac.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ma_dtac.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_dtac.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ma_dtac.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_dtac.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.Override.CellAppearance = appearance9;
            this.ma_dtac.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_dtac.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ma_dtac.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_dtac.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.Override.RowAppearance = appearance12;
            this.ma_dtac.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            this.ma_dtac.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.ma_dtac.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_dtac.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_dtac.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_dtac.kieu = null;
            resources.ApplyResources(this.ma_dtac, "ma_dtac");
            this.ma_dtac.Name = "ma_dtac";
            this.ma_dtac.ten = "";
            this.ma_dtac.ValueChanged += new System.EventHandler(this.ma_dtac_ValueChanged);
            this.ma_dtac.Leave += new System.EventHandler(this.ma_dtac_Leave);
            // 
            // kluong_bke
            // 
            resources.ApplyResources(appearance94, "appearance94");
            appearance94.ForceApplyResources = "";
            this.kluong_bke.Appearance = appearance94;
            resources.ApplyResources(this.kluong_bke, "kluong_bke");
            this.kluong_bke.gchu = "";
            this.kluong_bke.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.kluong_bke.MaskInput = "{LOC}nnn,nnn,nnn";
            this.kluong_bke.Name = "kluong_bke";
            this.kluong_bke.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.kluong_bke.PromptChar = ' ';
            this.kluong_bke.so_nguyen = 9;
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Click += new System.EventHandler(this.ultraLabel8_Click);
            // 
            // kluong_phat
            // 
            resources.ApplyResources(appearance85.FontData, "appearance85.FontData");
            resources.ApplyResources(appearance85, "appearance85");
            appearance85.ForceApplyResources = "FontData|";
            this.kluong_phat.Appearance = appearance85;
            resources.ApplyResources(this.kluong_phat, "kluong_phat");
            this.kluong_phat.Name = "kluong_phat";
            this.kluong_phat.CheckedChanged += new System.EventHandler(this.kluong_phat_CheckedChanged);
            // 
            // tinh
            // 
            resources.ApplyResources(appearance70.FontData, "appearance70.FontData");
            resources.ApplyResources(appearance70, "appearance70");
            appearance70.ForceApplyResources = "FontData|";
            this.tinh.Appearance = appearance70;
            resources.ApplyResources(this.tinh, "tinh");
            this.tinh.Name = "tinh";
            this.tinh.CheckedChanged += new System.EventHandler(this.tinh_CheckedChanged);
            // 
            // huyen
            // 
            resources.ApplyResources(appearance88.FontData, "appearance88.FontData");
            resources.ApplyResources(appearance88, "appearance88");
            appearance88.ForceApplyResources = "FontData|";
            this.huyen.Appearance = appearance88;
            resources.ApplyResources(this.huyen, "huyen");
            this.huyen.Name = "huyen";
            this.huyen.CheckedChanged += new System.EventHandler(this.huyen_CheckedChanged);
            // 
            // cod
            // 
            resources.ApplyResources(appearance89.FontData, "appearance89.FontData");
            resources.ApplyResources(appearance89, "appearance89");
            appearance89.ForceApplyResources = "FontData|";
            this.cod.Appearance = appearance89;
            resources.ApplyResources(this.cod, "cod");
            this.cod.Name = "cod";
            this.cod.CheckedChanged += new System.EventHandler(this.cod_CheckedChanged);
            // 
            // ghi_chu
            // 
            resources.ApplyResources(appearance120.FontData, "appearance120.FontData");
            resources.ApplyResources(appearance120, "appearance120");
            appearance120.ForceApplyResources = "FontData|";
            this.ghi_chu.Appearance = appearance120;
            resources.ApplyResources(this.ghi_chu, "ghi_chu");
            this.ghi_chu.Name = "ghi_chu";
            this.ghi_chu.CheckedChanged += new System.EventHandler(this.ghi_chu_CheckedChanged);
            // 
            // cuoc_phat
            // 
            resources.ApplyResources(appearance90.FontData, "appearance90.FontData");
            resources.ApplyResources(appearance90, "appearance90");
            appearance90.ForceApplyResources = "FontData|";
            this.cuoc_phat.Appearance = appearance90;
            resources.ApplyResources(this.cuoc_phat, "cuoc_phat");
            this.cuoc_phat.Name = "cuoc_phat";
            this.cuoc_phat.CheckedChanged += new System.EventHandler(this.cuoc_phat_CheckedChanged);
            // 
            // dv_bs
            // 
            resources.ApplyResources(appearance140.FontData, "appearance140.FontData");
            resources.ApplyResources(appearance140, "appearance140");
            appearance140.ForceApplyResources = "FontData|";
            this.dv_bs.Appearance = appearance140;
            resources.ApplyResources(this.dv_bs, "dv_bs");
            this.dv_bs.Name = "dv_bs";
            this.dv_bs.CheckedChanged += new System.EventHandler(this.dv_bs_CheckedChanged);
            // 
            // cuoc_bs
            // 
            resources.ApplyResources(appearance171.FontData, "appearance171.FontData");
            resources.ApplyResources(appearance171, "appearance171");
            appearance171.ForceApplyResources = "FontData|";
            this.cuoc_bs.Appearance = appearance171;
            resources.ApplyResources(this.cuoc_bs, "cuoc_bs");
            this.cuoc_bs.Name = "cuoc_bs";
            this.cuoc_bs.TabStop = false;
            this.cuoc_bs.CheckedChanged += new System.EventHandler(this.cuoc_bs_CheckedChanged);
            // 
            // loai_bp_phat
            // 
            resources.ApplyResources(appearance91.FontData, "appearance91.FontData");
            resources.ApplyResources(appearance91, "appearance91");
            appearance91.ForceApplyResources = "FontData|";
            this.loai_bp_phat.Appearance = appearance91;
            resources.ApplyResources(this.loai_bp_phat, "loai_bp_phat");
            this.loai_bp_phat.Name = "loai_bp_phat";
            this.loai_bp_phat.CheckedChanged += new System.EventHandler(this.loai_bp_phat_CheckedChanged);
            // 
            // ten_huyen
            // 
            resources.ApplyResources(this.ten_huyen, "ten_huyen");
            this.ten_huyen.Name = "ten_huyen";
            this.ten_huyen.Click += new System.EventHandler(this.ten_huyen_Click);
            // 
            // bill_dtac
            // 
            resources.ApplyResources(appearance105.FontData, "appearance105.FontData");
            resources.ApplyResources(appearance105, "appearance105");
            appearance105.ForceApplyResources = "FontData|";
            this.bill_dtac.Appearance = appearance105;
            resources.ApplyResources(this.bill_dtac, "bill_dtac");
            this.bill_dtac.Name = "bill_dtac";
            this.bill_dtac.CheckedChanged += new System.EventHandler(this.bill_dtac_CheckedChanged);
            // 
            // dchi
            // 
            resources.ApplyResources(appearance87.FontData, "appearance87.FontData");
            resources.ApplyResources(appearance87, "appearance87");
            appearance87.ForceApplyResources = "FontData|";
            this.dchi.Appearance = appearance87;
            resources.ApplyResources(this.dchi, "dchi");
            this.dchi.Name = "dchi";
            this.dchi.CheckedChanged += new System.EventHandler(this.dchi_CheckedChanged);
            // 
            // ma_kh
            // 
            resources.ApplyResources(appearance86.FontData, "appearance86.FontData");
            resources.ApplyResources(appearance86, "appearance86");
            appearance86.ForceApplyResources = "FontData|";
            this.ma_kh.Appearance = appearance86;
            resources.ApplyResources(this.ma_kh, "ma_kh");
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.CheckedChanged += new System.EventHandler(this.ma_kh_CheckedChanged);
            // 
            // dR_nhapW1
            // 
            this.dR_nhapW1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dR_nhapW1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance148.BackColor = System.Drawing.SystemColors.Window;
            appearance148.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance148.FontData, "appearance148.FontData");
            resources.ApplyResources(appearance148, "appearance148");
            appearance148.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.Appearance = appearance148;
            this.dR_nhapW1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dR_nhapW1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance149.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance149.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance149.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance149.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance149.FontData, "appearance149.FontData");
            resources.ApplyResources(appearance149, "appearance149");
            appearance149.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.GroupByBox.Appearance = appearance149;
            appearance151.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance151.FontData, "appearance151.FontData");
            resources.ApplyResources(appearance151, "appearance151");
            appearance151.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance151;
            this.dR_nhapW1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance150.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance150.BackColor2 = System.Drawing.SystemColors.Control;
            appearance150.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance150.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance150.FontData, "appearance150.FontData");
            resources.ApplyResources(appearance150, "appearance150");
            appearance150.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.GroupByBox.PromptAppearance = appearance150;
            this.dR_nhapW1.DisplayLayout.MaxColScrollRegions = 1;
            this.dR_nhapW1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance154.BackColor = System.Drawing.SystemColors.Window;
            appearance154.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance154.FontData, "appearance154.FontData");
            resources.ApplyResources(appearance154, "appearance154");
            appearance154.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.Override.ActiveCellAppearance = appearance154;
            appearance157.BackColor = System.Drawing.SystemColors.Highlight;
            appearance157.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance157.FontData, "appearance157.FontData");
            resources.ApplyResources(appearance157, "appearance157");
            appearance157.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.Override.ActiveRowAppearance = appearance157;
            this.dR_nhapW1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dR_nhapW1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance159.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance159.FontData, "appearance159.FontData");
            resources.ApplyResources(appearance159, "appearance159");
            appearance159.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.Override.CardAreaAppearance = appearance159;
            appearance155.BorderColor = System.Drawing.Color.Silver;
            appearance155.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance155.FontData, "appearance155.FontData");
            resources.ApplyResources(appearance155, "appearance155");
            appearance155.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.Override.CellAppearance = appearance155;
            this.dR_nhapW1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dR_nhapW1.DisplayLayout.Override.CellPadding = 0;
            appearance153.BackColor = System.Drawing.SystemColors.Control;
            appearance153.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance153.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance153.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance153.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance153.FontData, "appearance153.FontData");
            resources.ApplyResources(appearance153, "appearance153");
            appearance153.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.Override.GroupByRowAppearance = appearance153;
            resources.ApplyResources(appearance152, "appearance152");
            resources.ApplyResources(appearance152.FontData, "appearance152.FontData");
            appearance152.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.Override.HeaderAppearance = appearance152;
            this.dR_nhapW1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dR_nhapW1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance158.BackColor = System.Drawing.SystemColors.Window;
            appearance158.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance158.FontData, "appearance158.FontData");
            resources.ApplyResources(appearance158, "appearance158");
            appearance158.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.Override.RowAppearance = appearance158;
            this.dR_nhapW1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance156.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance156.FontData, "appearance156.FontData");
            resources.ApplyResources(appearance156, "appearance156");
            appearance156.ForceApplyResources = "FontData|";
            this.dR_nhapW1.DisplayLayout.Override.TemplateAddRowAppearance = appearance156;
            this.dR_nhapW1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dR_nhapW1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dR_nhapW1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dR_nhapW1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dR_nhapW1.kieu = null;
            resources.ApplyResources(this.dR_nhapW1, "dR_nhapW1");
            this.dR_nhapW1.Name = "dR_nhapW1";
            this.dR_nhapW1.ten = "";
            // 
            // tong
            // 
            resources.ApplyResources(appearance128.FontData, "appearance128.FontData");
            resources.ApplyResources(appearance128, "appearance128");
            appearance128.ForceApplyResources = "FontData|";
            this.tong.Appearance = appearance128;
            resources.ApplyResources(this.tong, "tong");
            this.tong.Name = "tong";
            this.tong.TabStop = false;
            this.tong.CheckedChanged += new System.EventHandler(this.tong_CheckedChanged);
            // 
            // knoi
            // 
            this.knoi.DisplayMember = "ten";
            this.knoi.FormattingEnabled = true;
            resources.ApplyResources(this.knoi, "knoi");
            this.knoi.Name = "knoi";
            this.knoi.ValueMember = "ma";
            // 
            // lbl_knoi
            // 
            resources.ApplyResources(this.lbl_knoi, "lbl_knoi");
            this.lbl_knoi.Name = "lbl_knoi";
            // 
            // phi_kn
            // 
            resources.ApplyResources(appearance95, "appearance95");
            appearance95.ForceApplyResources = "";
            this.phi_kn.Appearance = appearance95;
            resources.ApplyResources(this.phi_kn, "phi_kn");
            this.phi_kn.gchu = "";
            this.phi_kn.MaskInput = "{LOC}n,nnn,nnn,nnn";
            this.phi_kn.Name = "phi_kn";
            this.phi_kn.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.phi_kn.PromptChar = ' ';
            this.phi_kn.so_nguyen = 10;
            // 
            // lbl_phi_kn
            // 
            resources.ApplyResources(this.lbl_phi_kn, "lbl_phi_kn");
            this.lbl_phi_kn.Name = "lbl_phi_kn";
            // 
            // chk_vat
            // 
            resources.ApplyResources(appearance98.FontData, "appearance98.FontData");
            resources.ApplyResources(appearance98, "appearance98");
            appearance98.ForceApplyResources = "FontData|";
            this.chk_vat.Appearance = appearance98;
            this.chk_vat.Checked = true;
            this.chk_vat.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chk_vat, "chk_vat");
            this.chk_vat.Name = "chk_vat";
            // 
            // ultraButton1
            // 
            resources.ApplyResources(this.ultraButton1, "ultraButton1");
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click_1);
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.DropDownListWidth = 300;
            resources.ApplyResources(this.ultraComboEditor1, "ultraComboEditor1");
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            // 
            // loai_tp
            // 
            this.loai_tp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.loai_tp, "loai_tp");
            valueListItem4.DataValue = "3";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem1.DataValue = "0";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "1";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = "2";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            this.loai_tp.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.loai_tp.kieu = null;
            this.loai_tp.Name = "loai_tp";
            this.loai_tp.ten = "";
            this.loai_tp.ValueChanged += new System.EventHandler(this.loai_tp_ValueChanged);
            // 
            // dr_noiden
            // 
            this.dr_noiden.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.dr_noiden.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance318.BackColor = System.Drawing.SystemColors.Window;
            appearance318.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance318.FontData, "appearance318.FontData");
            resources.ApplyResources(appearance318, "appearance318");
            appearance318.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.Appearance = appearance318;
            this.dr_noiden.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dr_noiden.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance319.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance319.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance319.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance319.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance319.FontData, "appearance319.FontData");
            resources.ApplyResources(appearance319, "appearance319");
            appearance319.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.GroupByBox.Appearance = appearance319;
            appearance320.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance320.FontData, "appearance320.FontData");
            resources.ApplyResources(appearance320, "appearance320");
            appearance320.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.GroupByBox.BandLabelAppearance = appearance320;
            this.dr_noiden.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance321.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance321.BackColor2 = System.Drawing.SystemColors.Control;
            appearance321.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance321.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance321.FontData, "appearance321.FontData");
            resources.ApplyResources(appearance321, "appearance321");
            appearance321.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.GroupByBox.PromptAppearance = appearance321;
            this.dr_noiden.DisplayLayout.MaxColScrollRegions = 1;
            this.dr_noiden.DisplayLayout.MaxRowScrollRegions = 1;
            appearance322.BackColor = System.Drawing.SystemColors.Window;
            appearance322.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance322.FontData, "appearance322.FontData");
            resources.ApplyResources(appearance322, "appearance322");
            appearance322.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.Override.ActiveCellAppearance = appearance322;
            appearance323.BackColor = System.Drawing.SystemColors.Highlight;
            appearance323.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance323.FontData, "appearance323.FontData");
            resources.ApplyResources(appearance323, "appearance323");
            appearance323.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.Override.ActiveRowAppearance = appearance323;
            this.dr_noiden.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dr_noiden.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance324.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance324.FontData, "appearance324.FontData");
            resources.ApplyResources(appearance324, "appearance324");
            appearance324.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.Override.CardAreaAppearance = appearance324;
            appearance325.BorderColor = System.Drawing.Color.Silver;
            appearance325.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance325.FontData, "appearance325.FontData");
            resources.ApplyResources(appearance325, "appearance325");
            appearance325.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.Override.CellAppearance = appearance325;
            this.dr_noiden.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dr_noiden.DisplayLayout.Override.CellPadding = 0;
            appearance326.BackColor = System.Drawing.SystemColors.Control;
            appearance326.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance326.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance326.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance326.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance326.FontData, "appearance326.FontData");
            resources.ApplyResources(appearance326, "appearance326");
            appearance326.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.Override.GroupByRowAppearance = appearance326;
            resources.ApplyResources(appearance327, "appearance327");
            resources.ApplyResources(appearance327.FontData, "appearance327.FontData");
            appearance327.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.Override.HeaderAppearance = appearance327;
            this.dr_noiden.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dr_noiden.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance328.BackColor = System.Drawing.SystemColors.Window;
            appearance328.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance328.FontData, "appearance328.FontData");
            resources.ApplyResources(appearance328, "appearance328");
            appearance328.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.Override.RowAppearance = appearance328;
            this.dr_noiden.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance329.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance329.FontData, "appearance329.FontData");
            resources.ApplyResources(appearance329, "appearance329");
            appearance329.ForceApplyResources = "FontData|";
            this.dr_noiden.DisplayLayout.Override.TemplateAddRowAppearance = appearance329;
            this.dr_noiden.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dr_noiden.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dr_noiden.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dr_noiden.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dr_noiden.kieu = null;
            resources.ApplyResources(this.dr_noiden, "dr_noiden");
            this.dr_noiden.Name = "dr_noiden";
            this.dr_noiden.ten = "";
            // 
            // gr_lke
            // 
            this.gr_lke.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gr_lke.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Appearance = appearance1;
            resources.ApplyResources(appearance113, "appearance113");
            resources.ApplyResources(appearance113.FontData, "appearance113.FontData");
            appearance113.ForceApplyResources = "|FontData";
            ultraGridColumn68.CellAppearance = appearance113;
            appearance114.BackColor = System.Drawing.Color.PaleTurquoise;
            resources.ApplyResources(appearance114, "appearance114");
            resources.ApplyResources(appearance114.FontData, "appearance114.FontData");
            appearance114.ForceApplyResources = "|FontData";
            ultraGridColumn68.Header.Appearance = appearance114;
            ultraGridColumn68.Header.VisiblePosition = 0;
            ultraGridColumn68.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn68.Width = 30;
            resources.ApplyResources(ultraGridColumn69.Header, "ultraGridColumn69.Header");
            ultraGridColumn69.Header.VisiblePosition = 1;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn69.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn69.ForceApplyResources = "Header";
            ultraGridColumn70.Header.VisiblePosition = 12;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn70.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn71.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn71.EditorComponent = this.dr_tinh_den;
            appearance115.BackColor = System.Drawing.Color.PaleTurquoise;
            appearance115.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance115.FontData, "appearance115.FontData");
            resources.ApplyResources(appearance115, "appearance115");
            appearance115.ForceApplyResources = "FontData|";
            ultraGridColumn71.Header.Appearance = appearance115;
            resources.ApplyResources(ultraGridColumn71.Header, "ultraGridColumn71.Header");
            ultraGridColumn71.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Left;
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridColumn71.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn71.Width = 70;
            ultraGridColumn71.ForceApplyResources = "Header";
            ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance116, "appearance116");
            resources.ApplyResources(appearance116.FontData, "appearance116.FontData");
            appearance116.ForceApplyResources = "|FontData";
            ultraGridColumn72.CellAppearance = appearance116;
            appearance117.BackColor = System.Drawing.Color.PaleTurquoise;
            resources.ApplyResources(appearance117, "appearance117");
            resources.ApplyResources(appearance117.FontData, "appearance117.FontData");
            appearance117.ForceApplyResources = "|FontData";
            ultraGridColumn72.Header.Appearance = appearance117;
            resources.ApplyResources(ultraGridColumn72.Header, "ultraGridColumn72.Header");
            ultraGridColumn72.Header.VisiblePosition = 3;
            ultraGridColumn72.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn72.Width = 80;
            ultraGridColumn72.ForceApplyResources = "Header";
            ultraGridColumn73.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance118, "appearance118");
            resources.ApplyResources(appearance118.FontData, "appearance118.FontData");
            appearance118.ForceApplyResources = "|FontData";
            ultraGridColumn73.CellAppearance = appearance118;
            appearance119.BackColor = System.Drawing.Color.PaleTurquoise;
            resources.ApplyResources(appearance119, "appearance119");
            resources.ApplyResources(appearance119.FontData, "appearance119.FontData");
            appearance119.ForceApplyResources = "|FontData";
            ultraGridColumn73.Header.Appearance = appearance119;
            resources.ApplyResources(ultraGridColumn73.Header, "ultraGridColumn73.Header");
            ultraGridColumn73.Header.VisiblePosition = 5;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn73.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn73.Width = 35;
            ultraGridColumn73.ForceApplyResources = "Header";
            ultraGridColumn74.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn74.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridColumn74.EditorComponent = this.dr_kh;
            resources.ApplyResources(ultraGridColumn74.Header, "ultraGridColumn74.Header");
            ultraGridColumn74.Header.VisiblePosition = 8;
            ultraGridColumn74.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn74.Width = 62;
            ultraGridColumn74.ForceApplyResources = "Header";
            ultraGridColumn75.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn75.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            resources.ApplyResources(appearance121, "appearance121");
            resources.ApplyResources(appearance121.FontData, "appearance121.FontData");
            appearance121.ForceApplyResources = "|FontData";
            ultraGridColumn75.CellAppearance = appearance121;
            appearance122.BackColor = System.Drawing.Color.PaleTurquoise;
            resources.ApplyResources(appearance122.FontData, "appearance122.FontData");
            resources.ApplyResources(appearance122, "appearance122");
            appearance122.ForceApplyResources = "FontData|";
            ultraGridColumn75.Header.Appearance = appearance122;
            resources.ApplyResources(ultraGridColumn75.Header, "ultraGridColumn75.Header");
            ultraGridColumn75.Header.VisiblePosition = 4;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn75.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn75.Width = 60;
            ultraGridColumn75.ForceApplyResources = "Header";
            ultraGridColumn76.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance123.BackColor = System.Drawing.Color.PaleTurquoise;
            resources.ApplyResources(appearance123, "appearance123");
            resources.ApplyResources(appearance123.FontData, "appearance123.FontData");
            appearance123.ForceApplyResources = "|FontData";
            ultraGridColumn76.Header.Appearance = appearance123;
            resources.ApplyResources(ultraGridColumn76.Header, "ultraGridColumn76.Header");
            ultraGridColumn76.Header.VisiblePosition = 7;
            ultraGridColumn76.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            resources.ApplyResources(ultraGridColumn76, "ultraGridColumn76");
            ultraGridColumn76.PromptChar = ' ';
            ultraGridColumn76.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn76.Width = 40;
            ultraGridColumn76.ForceApplyResources = "Header|";
            ultraGridColumn77.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn77.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridColumn77.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn77.EditorComponent = this.dr_tinh_den;
            appearance124.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance124, "appearance124");
            resources.ApplyResources(appearance124.FontData, "appearance124.FontData");
            appearance124.ForceApplyResources = "|FontData";
            ultraGridColumn77.Header.Appearance = appearance124;
            resources.ApplyResources(ultraGridColumn77.Header, "ultraGridColumn77.Header");
            ultraGridColumn77.Header.VisiblePosition = 9;
            ultraGridColumn77.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn77.Width = 40;
            ultraGridColumn77.ForceApplyResources = "Header";
            ultraGridColumn78.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance125.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance125, "appearance125");
            resources.ApplyResources(appearance125.FontData, "appearance125.FontData");
            appearance125.ForceApplyResources = "|FontData";
            ultraGridColumn78.Header.Appearance = appearance125;
            resources.ApplyResources(ultraGridColumn78.Header, "ultraGridColumn78.Header");
            ultraGridColumn78.Header.VisiblePosition = 10;
            ultraGridColumn78.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn78.Width = 35;
            ultraGridColumn78.ForceApplyResources = "Header";
            ultraGridColumn79.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance126.BackColor = System.Drawing.Color.PaleTurquoise;
            resources.ApplyResources(appearance126, "appearance126");
            resources.ApplyResources(appearance126.FontData, "appearance126.FontData");
            appearance126.ForceApplyResources = "|FontData";
            ultraGridColumn79.Header.Appearance = appearance126;
            resources.ApplyResources(ultraGridColumn79.Header, "ultraGridColumn79.Header");
            ultraGridColumn79.Header.VisiblePosition = 6;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn79.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn79.Width = 30;
            ultraGridColumn79.ForceApplyResources = "Header";
            ultraGridColumn80.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance127.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance127.FontData, "appearance127.FontData");
            resources.ApplyResources(appearance127, "appearance127");
            appearance127.ForceApplyResources = "FontData|";
            ultraGridColumn80.Header.Appearance = appearance127;
            resources.ApplyResources(ultraGridColumn80.Header, "ultraGridColumn80.Header");
            ultraGridColumn80.Header.VisiblePosition = 11;
            ultraGridColumn80.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            resources.ApplyResources(ultraGridColumn80, "ultraGridColumn80");
            ultraGridColumn80.PromptChar = ' ';
            ultraGridColumn80.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn80.Width = 50;
            ultraGridColumn80.ForceApplyResources = "Header|";
            ultraGridColumn81.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn81.Header, "ultraGridColumn81.Header");
            ultraGridColumn81.Header.VisiblePosition = 13;
            ultraGridColumn81.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn81.Width = 40;
            ultraGridColumn81.ForceApplyResources = "Header";
            ultraGridColumn82.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn82.DefaultCellValue = "False";
            resources.ApplyResources(ultraGridColumn82.Header, "ultraGridColumn82.Header");
            ultraGridColumn82.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Center;
            ultraGridColumn82.Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.None;
            ultraGridColumn82.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            ultraGridColumn82.Header.VisiblePosition = 25;
            ultraGridColumn82.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn82.Width = 48;
            ultraGridColumn82.ForceApplyResources = "Header";
            ultraGridColumn83.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn83.Header, "ultraGridColumn83.Header");
            ultraGridColumn83.Header.VisiblePosition = 14;
            ultraGridColumn83.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn83.Width = 35;
            ultraGridColumn83.ForceApplyResources = "Header";
            ultraGridColumn84.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn84.Header, "ultraGridColumn84.Header");
            ultraGridColumn84.Header.VisiblePosition = 15;
            ultraGridColumn84.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn84.Width = 35;
            ultraGridColumn84.ForceApplyResources = "Header";
            ultraGridColumn85.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn85.Header, "ultraGridColumn85.Header");
            ultraGridColumn85.Header.VisiblePosition = 16;
            ultraGridColumn85.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn85.Width = 40;
            ultraGridColumn85.ForceApplyResources = "Header";
            ultraGridColumn86.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn86.Header, "ultraGridColumn86.Header");
            ultraGridColumn86.Header.VisiblePosition = 17;
            ultraGridColumn86.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            resources.ApplyResources(ultraGridColumn86, "ultraGridColumn86");
            ultraGridColumn86.PromptChar = ' ';
            ultraGridColumn86.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn86.Width = 60;
            ultraGridColumn86.ForceApplyResources = "Header|";
            ultraGridColumn87.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn87.Header, "ultraGridColumn87.Header");
            ultraGridColumn87.Header.VisiblePosition = 18;
            ultraGridColumn87.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            resources.ApplyResources(ultraGridColumn87, "ultraGridColumn87");
            ultraGridColumn87.PromptChar = ' ';
            ultraGridColumn87.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn87.Width = 65;
            ultraGridColumn87.ForceApplyResources = "Header|";
            ultraGridColumn88.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn88.Header, "ultraGridColumn88.Header");
            ultraGridColumn88.Header.VisiblePosition = 19;
            ultraGridColumn88.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn88.Width = 55;
            ultraGridColumn88.ForceApplyResources = "Header";
            ultraGridColumn89.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn89.Header, "ultraGridColumn89.Header");
            ultraGridColumn89.Header.VisiblePosition = 20;
            ultraGridColumn89.Width = 46;
            ultraGridColumn89.ForceApplyResources = "Header";
            ultraGridColumn90.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn90.Header, "ultraGridColumn90.Header");
            ultraGridColumn90.Header.VisiblePosition = 21;
            ultraGridColumn90.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn90.Width = 61;
            ultraGridColumn90.ForceApplyResources = "Header";
            ultraGridColumn91.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(ultraGridColumn91.Header, "ultraGridColumn91.Header");
            ultraGridColumn91.Header.VisiblePosition = 22;
            ultraGridColumn91.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn91.Width = 72;
            ultraGridColumn91.ForceApplyResources = "Header";
            ultraGridColumn92.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn92.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridColumn92.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn92.EditorComponent = this.dr_dchi_ct;
            resources.ApplyResources(ultraGridColumn92.Header, "ultraGridColumn92.Header");
            ultraGridColumn92.Header.VisiblePosition = 23;
            ultraGridColumn92.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn92.Width = 105;
            ultraGridColumn92.ForceApplyResources = "Header";
            ultraGridColumn93.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance129.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance129, "appearance129");
            resources.ApplyResources(appearance129.FontData, "appearance129.FontData");
            appearance129.ForceApplyResources = "|FontData";
            ultraGridColumn93.Header.Appearance = appearance129;
            resources.ApplyResources(ultraGridColumn93.Header, "ultraGridColumn93.Header");
            ultraGridColumn93.Header.VisiblePosition = 24;
            ultraGridColumn93.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn93.Width = 86;
            ultraGridColumn93.ForceApplyResources = "Header";
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93});
            this.gr_lke.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.gr_lke.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_lke.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.gr_lke.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gr_lke.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_lke.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.gr_lke.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_lke.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.CellAppearance = appearance20;
            this.gr_lke.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_lke.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance55, "appearance55");
            resources.ApplyResources(appearance55.FontData, "appearance55.FontData");
            appearance55.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.HeaderAppearance = appearance55;
            this.gr_lke.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_lke.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance56.FontData, "appearance56.FontData");
            resources.ApplyResources(appearance56, "appearance56");
            appearance56.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.RowAppearance = appearance56;
            this.gr_lke.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance84.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance84.FontData, "appearance84.FontData");
            resources.ApplyResources(appearance84, "appearance84");
            appearance84.ForceApplyResources = "FontData|";
            this.gr_lke.DisplayLayout.Override.TemplateAddRowAppearance = appearance84;
            this.gr_lke.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_lke.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gr_lke, "gr_lke");
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.RowUpdateCancelAction = Infragistics.Win.UltraWinGrid.RowUpdateCancelAction.RetainDataAndActivation;
            this.gr_lke.AfterCellActivate += new System.EventHandler(this.gr_lke_AfterCellActivate);
            this.gr_lke.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gr_lke_InitializeLayout);
            this.gr_lke.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gr_lke_BeforeCellActivate);
            this.gr_lke.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.gr_lke_BeforeCellDeactivate);
            this.gr_lke.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.gr_lke_BeforeRowDeactivate);
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
            this.gr_lke.Click += new System.EventHandler(this.gr_lke_Click);
            this.gr_lke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_lke_KeyDown);
            this.gr_lke.Leave += new System.EventHandler(this.gr_lke_Leave);
            // 
            // ultraButton2
            // 
            resources.ApplyResources(this.ultraButton2, "ultraButton2");
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bke_di
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.dr_noiden);
            this.Controls.Add(this.dr_tinh_den);
            this.Controls.Add(this.loai_tp);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.kluong_bke);
            this.Controls.Add(this.ma_dtac);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraComboEditor1);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.chk_vat);
            this.Controls.Add(this.phi_kn);
            this.Controls.Add(this.knoi);
            this.Controls.Add(this.ten_huyen);
            this.Controls.Add(this.lbl_knoi);
            this.Controls.Add(this.dr_dchi_ct);
            this.Controls.Add(this.tong);
            this.Controls.Add(this.dv_bs);
            this.Controls.Add(this.dR_nhapW1);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.dchi);
            this.Controls.Add(this.bill_dtac);
            this.Controls.Add(this.loai_bp_phat);
            this.Controls.Add(this.cuoc_bs);
            this.Controls.Add(this.cuoc_phat);
            this.Controls.Add(this.ghi_chu);
            this.Controls.Add(this.cod);
            this.Controls.Add(this.huyen);
            this.Controls.Add(this.tinh);
            this.Controls.Add(this.kluong_phat);
            this.Controls.Add(this.btn_nh_excel);
            this.Controls.Add(this.dr_kh);
            this.Controls.Add(this.dr_den);
            this.Controls.Add(this.chk_tn);
            this.Controls.Add(this.dr_mau);
            this.Controls.Add(this.lbl_mau);
            this.Controls.Add(this.ngay_dk_den);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.so_id_ctu);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.gio);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.chk_lactuyen);
            this.Controls.Add(this.btn_ton);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.btn_bo);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.ngay_ht);
            this.Controls.Add(this.ten_ctu);
            this.Controls.Add(this.dr_tinh);
            this.Controls.Add(this.tui_so);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.lbl_ct);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.gr_ctu);
            this.Controls.Add(this.btn_xn);
            this.Controls.Add(this.lbl_phi_kn);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "bke_di";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.nhan_bke_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dr_tinh_den)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_dchi_ct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_ctu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tui_so)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_tinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ten_ctu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.so_id_ctu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_mau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_den)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_dtac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_bke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluong_phat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.huyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghi_chu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_phat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cuoc_bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_bp_phat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bill_dtac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dchi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dR_nhapW1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phi_kn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_vat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loai_tp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dr_noiden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_lke)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
