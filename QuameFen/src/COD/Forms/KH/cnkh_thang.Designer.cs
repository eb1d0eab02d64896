using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cthuvien;

namespace COD.Forms.KH
{
    partial class cnkh_thang : Cthuvien.fnhap
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tham_chieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phan_loai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_cbo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_quy");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_cbo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nlp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chon");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_dvi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_phieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phan_loai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("doi_tuong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nhan_vien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nhan_vien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_lap_phieu");
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nhom_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nv_thuno");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kt_cn", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tondk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang1_ps");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang1_tt");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang1_ton");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang2_ps");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang2_tt");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang2_ton");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang3_ps");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang3_tt");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang3_ton");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang4_ps");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang4_tt");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang4_ton");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang5_ps");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang5_tt");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang5_ton");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang6_ps");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang6_tt");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang6_ton");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang7_ps");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang7_tt");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang7_ton");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang8_ps");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang8_tt");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang8_ton");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang9_ps");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang9_tt");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang9_ton");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang10_ps");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang10_tt");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang10_ton");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang11_ps");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang11_tt");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang11_ton");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang12_ps");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang12_tt");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang12_ton");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang13_ps");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang13_tt");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang13_ton");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang14_ps");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang14_tt");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang14_ton");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang15_ps");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang15_tt");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang15_ton");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang16_ps");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang16_tt");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang16_ton");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang17_ps");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang17_tt");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang17_ton");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang18_ps");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang18_tt");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang18_ton");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang19_ps");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang19_tt");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang19_ton");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang20_ps");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang20_tt");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang20_ton");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang21_ps");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang21_tt");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang21_ton");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang22_ps");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang22_tt");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang22_ton");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang23_ps");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang23_tt");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang23_ton");
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang24_ps");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang24_tt");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang24_ton");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_ps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ton_ck");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_1", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nam_truoc", 1);
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nam_nay", 2);
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_2", 3);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn5", 4);
            Infragistics.Win.Appearance appearance173_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_3", 5);
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_4", 6);
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_5", 7);
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_6", 8);
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_7", 9);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_8", 10);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_9", 11);
            Infragistics.Win.Appearance appearance56_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_10", 12);
            Infragistics.Win.Appearance appearance57_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_11", 13);
            Infragistics.Win.Appearance appearance58_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thang_12", 14);
            Infragistics.Win.Appearance appearance59_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 15);
            Infragistics.Win.Appearance appearance60_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn2", 16);
            Infragistics.Win.Appearance appearance61_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn3", 17);
            Infragistics.Win.Appearance appearance62_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn4", 18);
            Infragistics.Win.Appearance appearance63_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn6", 19);
            Infragistics.Win.Appearance appearance64_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn7", 20);
            Infragistics.Win.Appearance appearance65_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn8", 21);
            Infragistics.Win.Appearance appearance66_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn9", 22);
            Infragistics.Win.Appearance appearance67_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn10", 23);
            Infragistics.Win.Appearance appearance68_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn11", 24);
            Infragistics.Win.Appearance appearance69_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn12", 25);
            Infragistics.Win.Appearance appearance70_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn13", 26);
            Infragistics.Win.Appearance appearance71_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn14", 27);
            Infragistics.Win.Appearance appearance72_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76_tmp = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nhom_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nv_thuno");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kt_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tondk");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang1_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang1_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang1_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang2_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang2_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang2_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang3_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang3_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang3_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang4_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang4_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang4_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang5_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang5_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang5_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang6_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang6_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn72 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang6_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn73 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang7_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn74 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang7_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang7_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang8_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang8_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn78 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang8_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn79 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang9_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn80 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang9_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn81 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang9_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn82 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang10_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn83 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang10_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn84 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang10_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn85 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang11_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn86 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang11_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn87 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang11_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn88 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang12_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn89 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang12_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn90 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang12_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn91 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang13_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn92 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang13_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn93 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang13_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn94 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang14_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn95 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang14_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn96 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang14_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn97 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang15_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn98 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang15_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn99 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang15_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn100 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang16_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn101 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang16_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn102 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang16_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn103 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang17_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn104 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang17_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn105 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang17_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn106 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang18_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn107 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang18_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn108 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang18_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn109 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang19_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn110 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang19_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn111 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang19_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn112 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang20_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn113 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang20_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn114 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang20_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn115 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang21_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn116 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang21_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn117 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang21_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn118 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang22_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn119 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang22_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn120 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang22_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn121 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang23_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn122 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang23_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn123 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang23_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn124 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang24_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn125 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang24_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn126 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang24_ton");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn127 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_ps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn128 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn129 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ton_ck");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn130 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn131 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn132 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chon");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn133 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn134 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn135 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn136 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn137 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn138 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn139 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn140 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn141 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn142 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn143 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tham_chieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn144 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phan_loai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn145 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thang_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn146 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_cbo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn147 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_quy");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn148 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_tien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn149 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn150 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_cbo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn151 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nlp");
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            this.ultraDataSource5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraDataSource6 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.label23 = new System.Windows.Forms.Label();
            this.ma_quy = new Cthuvien.DR_nhapW();
            this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton11 = new Infragistics.Win.Misc.UltraButton();
            this.gr_cn_th = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource7 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tu_thang = new Cthuvien.DR_nhapW();
            this.label2 = new System.Windows.Forms.Label();
            this.den_thang = new Cthuvien.DR_nhapW();
            this.ktcn = new Cthuvien.DR_nhapW();
            this.label3 = new System.Windows.Forms.Label();
            this.ma_kh = new Cthuvien.DR_nhapW();
            this.label4 = new System.Windows.Forms.Label();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_quy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_cn_th)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_thang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.den_thang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ktcn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource5
            // 
            this.ultraDataSource5.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19});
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
            ultraDataColumn29});
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ultraDataSource6
            // 
            ultraDataColumn32.DataType = typeof(bool);
            this.ultraDataSource6.Band.Columns.AddRange(new object[] {
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32});
            // 
            // ultraDataSource3
            // 
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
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
            ultraDataColumn47});
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(43, 15);
            this.label23.TabIndex = 514;
            this.label23.Text = "Đơn vị";
            // 
            // ma_quy
            // 
            this.ma_quy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ma_quy.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance115.BackColor = System.Drawing.SystemColors.Window;
            appearance115.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_quy.DisplayLayout.Appearance = appearance115;
            this.ma_quy.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_quy.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance136.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance136.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance136.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance136.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_quy.DisplayLayout.GroupByBox.Appearance = appearance136;
            appearance137.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_quy.DisplayLayout.GroupByBox.BandLabelAppearance = appearance137;
            this.ma_quy.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance117.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance117.BackColor2 = System.Drawing.SystemColors.Control;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance117.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_quy.DisplayLayout.GroupByBox.PromptAppearance = appearance117;
            this.ma_quy.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_quy.DisplayLayout.MaxRowScrollRegions = 1;
            appearance118.BackColor = System.Drawing.SystemColors.Window;
            appearance118.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_quy.DisplayLayout.Override.ActiveCellAppearance = appearance118;
            appearance142.BackColor = System.Drawing.SystemColors.Highlight;
            appearance142.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_quy.DisplayLayout.Override.ActiveRowAppearance = appearance142;
            this.ma_quy.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_quy.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance143.BackColor = System.Drawing.SystemColors.Window;
            this.ma_quy.DisplayLayout.Override.CardAreaAppearance = appearance143;
            appearance120.BorderColor = System.Drawing.Color.Silver;
            appearance120.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_quy.DisplayLayout.Override.CellAppearance = appearance120;
            this.ma_quy.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_quy.DisplayLayout.Override.CellPadding = 0;
            appearance173.BackColor = System.Drawing.SystemColors.Control;
            appearance173.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance173.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance173.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance173.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_quy.DisplayLayout.Override.GroupByRowAppearance = appearance173;
            appearance121.TextHAlignAsString = "Left";
            this.ma_quy.DisplayLayout.Override.HeaderAppearance = appearance121;
            this.ma_quy.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_quy.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance122.BackColor = System.Drawing.SystemColors.Window;
            appearance122.BorderColor = System.Drawing.Color.Silver;
            this.ma_quy.DisplayLayout.Override.RowAppearance = appearance122;
            this.ma_quy.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance176.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_quy.DisplayLayout.Override.TemplateAddRowAppearance = appearance176;
            this.ma_quy.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_quy.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_quy.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_quy.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ma_quy.kieu = null;
            this.ma_quy.Location = new System.Drawing.Point(52, 7);
            this.ma_quy.Name = "ma_quy";
            this.ma_quy.Size = new System.Drawing.Size(99, 22);
            this.ma_quy.TabIndex = 513;
            this.ma_quy.ten = "";
            // 
            // ultraButton6
            // 
            this.ultraButton6.Location = new System.Drawing.Point(1234, 7);
            this.ultraButton6.Name = "ultraButton6";
            this.ultraButton6.Size = new System.Drawing.Size(82, 25);
            this.ultraButton6.StyleLibraryName = "if(@so_id_ctu = 0)\r\nbegin\r\nexec PHT_ID_CPN_MOI @ma_dvi, @so_id_ctu out\r\nend";
            this.ultraButton6.TabIndex = 512;
            this.ultraButton6.Text = "Xuất Excel";
            this.ultraButton6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton6.Visible = false;
            this.ultraButton6.Click += new System.EventHandler(this.ultraButton6_Click);
            // 
            // ultraButton11
            // 
            this.ultraButton11.Location = new System.Drawing.Point(1038, 7);
            this.ultraButton11.Name = "ultraButton11";
            this.ultraButton11.Size = new System.Drawing.Size(82, 25);
            this.ultraButton11.StyleLibraryName = "if(@so_id_ctu = 0)\r\nbegin\r\nexec PHT_ID_CPN_MOI @ma_dvi, @so_id_ctu out\r\nend";
            this.ultraButton11.TabIndex = 511;
            this.ultraButton11.Text = "Tìm kiếm";
            this.ultraButton11.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton11.Click += new System.EventHandler(this.ultraButton11_Click);
            // 
            // gr_cn_th
            // 
            this.gr_cn_th.DataSource = this.ultraDataSource7;
            this.gr_cn_th.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.White;
            appearance123.BackColor = System.Drawing.SystemColors.Window;
            appearance123.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_cn_th.DisplayLayout.Appearance = appearance123;
            ultraGridBand1.ColHeaderLines = 3;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Stt";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 21);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 92;
            ultraGridColumn2.Header.Caption = "Mã kh";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "Tên kh";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(254, 21);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 87;
            ultraGridColumn4.Header.Caption = "Nhóm KH";
            ultraGridColumn4.Header.VisiblePosition = 79;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.Caption = "NV thu nợ";
            ultraGridColumn5.Header.VisiblePosition = 80;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.Caption = "KT công nợ";
            ultraGridColumn6.Header.VisiblePosition = 81;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Format = "C";
            ultraGridColumn7.Header.Caption = "Tồn đầu kỳ";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.Format = "c";
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn8.Header.Appearance = appearance5;
            ultraGridColumn8.Header.Caption = "Phát sinh";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(102, 21);
            ultraGridColumn8.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 80;
            ultraGridColumn9.Format = "C";
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn9.Header.Appearance = appearance6;
            ultraGridColumn9.Header.Caption = "Đã trả";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(105, 21);
            ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Width = 80;
            ultraGridColumn10.Format = "C";
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn10.Header.Appearance = appearance7;
            ultraGridColumn10.Header.Caption = "Còn lại";
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(119, 21);
            ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Width = 80;
            ultraGridColumn11.Format = "###,###,###";
            appearance8.TextHAlignAsString = "Center";
            ultraGridColumn11.Header.Appearance = appearance8;
            ultraGridColumn11.Header.Caption = "Phát sinh";
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn11.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 80;
            ultraGridColumn12.Format = "###,###,###";
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn12.Header.Appearance = appearance9;
            ultraGridColumn12.Header.Caption = "Đã trả";
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 30;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Width = 80;
            ultraGridColumn13.Format = "###,###,###";
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn13.Header.Appearance = appearance10;
            ultraGridColumn13.Header.Caption = "Còn lại";
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 32;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(88, 21);
            ultraGridColumn13.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 80;
            ultraGridColumn14.Format = "###,###,###";
            appearance11.TextHAlignAsString = "Center";
            ultraGridColumn14.Header.Appearance = appearance11;
            ultraGridColumn14.Header.Caption = "Phát sinh";
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn14.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn14.Width = 80;
            ultraGridColumn15.Format = "###,###,###";
            appearance12.TextHAlignAsString = "Center";
            ultraGridColumn15.Header.Appearance = appearance12;
            ultraGridColumn15.Header.Caption = "Đã trả";
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 36;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Width = 80;
            ultraGridColumn16.Format = "###,###,###";
            appearance13.TextHAlignAsString = "Center";
            ultraGridColumn16.Header.Appearance = appearance13;
            ultraGridColumn16.Header.Caption = "Còn lại";
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 38;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn16.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 80;
            ultraGridColumn17.Format = "";
            appearance14.TextHAlignAsString = "Center";
            ultraGridColumn17.Header.Appearance = appearance14;
            ultraGridColumn17.Header.Caption = "Phát sinh";
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn17.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Width = 80;
            ultraGridColumn18.Format = "";
            appearance15.TextHAlignAsString = "Center";
            ultraGridColumn18.Header.Appearance = appearance15;
            ultraGridColumn18.Header.Caption = "Đã trả";
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 42;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn18.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn18.Width = 80;
            ultraGridColumn19.Format = "";
            appearance16.TextHAlignAsString = "Center";
            ultraGridColumn19.Header.Appearance = appearance16;
            ultraGridColumn19.Header.Caption = "Còn lại";
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 44;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn19.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn19.Width = 80;
            ultraGridColumn20.Format = "";
            appearance17.TextHAlignAsString = "Center";
            ultraGridColumn20.Header.Appearance = appearance17;
            ultraGridColumn20.Header.Caption = "Phát sinh";
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 46;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn20.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn20.Width = 80;
            ultraGridColumn21.Format = "";
            appearance18.TextHAlignAsString = "Center";
            ultraGridColumn21.Header.Appearance = appearance18;
            ultraGridColumn21.Header.Caption = "Đã trả";
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 48;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn21.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn21.Width = 80;
            ultraGridColumn22.Format = "";
            appearance19.TextHAlignAsString = "Center";
            ultraGridColumn22.Header.Appearance = appearance19;
            ultraGridColumn22.Header.Caption = "Còn lại";
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 50;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn22.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn22.Width = 80;
            ultraGridColumn23.Format = "";
            appearance20.TextHAlignAsString = "Center";
            ultraGridColumn23.Header.Appearance = appearance20;
            ultraGridColumn23.Header.Caption = "Phát sinh";
            ultraGridColumn23.Header.VisiblePosition = 19;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 52;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn23.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn23.Width = 80;
            ultraGridColumn24.Format = "";
            appearance21.TextHAlignAsString = "Center";
            ultraGridColumn24.Header.Appearance = appearance21;
            ultraGridColumn24.Header.Caption = "Đã trả";
            ultraGridColumn24.Header.VisiblePosition = 20;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 54;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn24.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn24.Width = 80;
            ultraGridColumn25.Format = "";
            appearance22.TextHAlignAsString = "Center";
            ultraGridColumn25.Header.Appearance = appearance22;
            ultraGridColumn25.Header.Caption = "Còn lại";
            ultraGridColumn25.Header.VisiblePosition = 21;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 56;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn25.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn25.Width = 80;
            ultraGridColumn26.Format = "";
            appearance23.TextHAlignAsString = "Center";
            ultraGridColumn26.Header.Appearance = appearance23;
            ultraGridColumn26.Header.Caption = "Phát sinh";
            ultraGridColumn26.Header.VisiblePosition = 22;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 58;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn26.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn26.Width = 80;
            ultraGridColumn27.Format = "";
            appearance24.TextHAlignAsString = "Center";
            ultraGridColumn27.Header.Appearance = appearance24;
            ultraGridColumn27.Header.Caption = "Đã trả";
            ultraGridColumn27.Header.VisiblePosition = 23;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 60;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn27.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn27.Width = 80;
            ultraGridColumn28.Format = "";
            appearance25.TextHAlignAsString = "Center";
            ultraGridColumn28.Header.Appearance = appearance25;
            ultraGridColumn28.Header.Caption = "Còn lại";
            ultraGridColumn28.Header.VisiblePosition = 24;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 62;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn28.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn28.Width = 80;
            ultraGridColumn29.Format = "";
            appearance26.TextHAlignAsString = "Center";
            ultraGridColumn29.Header.Appearance = appearance26;
            ultraGridColumn29.Header.Caption = "Phát sinh";
            ultraGridColumn29.Header.VisiblePosition = 25;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 64;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn29.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn29.Width = 80;
            ultraGridColumn30.Format = "";
            appearance27.TextHAlignAsString = "Center";
            ultraGridColumn30.Header.Appearance = appearance27;
            ultraGridColumn30.Header.Caption = "Đã trả";
            ultraGridColumn30.Header.VisiblePosition = 26;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 66;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn30.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn30.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn30.Width = 80;
            ultraGridColumn31.Format = "";
            appearance28.TextHAlignAsString = "Center";
            ultraGridColumn31.Header.Appearance = appearance28;
            ultraGridColumn31.Header.Caption = "Còn lại";
            ultraGridColumn31.Header.VisiblePosition = 27;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 68;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn31.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn31.Width = 80;
            ultraGridColumn32.Format = "";
            appearance29.TextHAlignAsString = "Center";
            ultraGridColumn32.Header.Appearance = appearance29;
            ultraGridColumn32.Header.Caption = "Phát sinh";
            ultraGridColumn32.Header.VisiblePosition = 28;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 70;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn32.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn32.Width = 80;
            ultraGridColumn33.Format = "";
            appearance30.TextHAlignAsString = "Center";
            ultraGridColumn33.Header.Appearance = appearance30;
            ultraGridColumn33.Header.Caption = "Đã trả";
            ultraGridColumn33.Header.VisiblePosition = 29;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 73;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn33.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn33.Width = 80;
            ultraGridColumn34.Format = "";
            appearance31.TextHAlignAsString = "Center";
            ultraGridColumn34.Header.Appearance = appearance31;
            ultraGridColumn34.Header.Caption = "Còn lại";
            ultraGridColumn34.Header.VisiblePosition = 30;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 75;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn34.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(175, 21);
            ultraGridColumn34.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn34.Width = 80;
            ultraGridColumn35.Format = "";
            appearance32.TextHAlignAsString = "Center";
            ultraGridColumn35.Header.Appearance = appearance32;
            ultraGridColumn35.Header.Caption = "Phát sinh";
            ultraGridColumn35.Header.VisiblePosition = 31;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 79;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(141, 21);
            ultraGridColumn35.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn35.Width = 80;
            ultraGridColumn36.Format = "";
            appearance33.TextHAlignAsString = "Center";
            ultraGridColumn36.Header.Appearance = appearance33;
            ultraGridColumn36.Header.Caption = "Đã trả";
            ultraGridColumn36.Header.VisiblePosition = 32;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 81;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn36.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn36.Width = 80;
            ultraGridColumn37.Format = "";
            appearance34.TextHAlignAsString = "Center";
            ultraGridColumn37.Header.Appearance = appearance34;
            ultraGridColumn37.Header.Caption = "Còn lại";
            ultraGridColumn37.Header.VisiblePosition = 33;
            ultraGridColumn37.RowLayoutColumnInfo.OriginX = 83;
            ultraGridColumn37.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn37.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn37.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn37.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn37.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn37.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn37.Width = 80;
            ultraGridColumn38.Format = "";
            appearance35.TextHAlignAsString = "Center";
            ultraGridColumn38.Header.Appearance = appearance35;
            ultraGridColumn38.Header.Caption = "Phát sinh";
            ultraGridColumn38.Header.VisiblePosition = 34;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 85;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn38.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn38.Width = 80;
            ultraGridColumn39.Format = "";
            appearance36.TextHAlignAsString = "Center";
            ultraGridColumn39.Header.Appearance = appearance36;
            ultraGridColumn39.Header.Caption = "Đã trả";
            ultraGridColumn39.Header.VisiblePosition = 35;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 87;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn39.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn39.Width = 80;
            ultraGridColumn40.Format = "";
            appearance37.TextHAlignAsString = "Center";
            ultraGridColumn40.Header.Appearance = appearance37;
            ultraGridColumn40.Header.Caption = "Còn lại";
            ultraGridColumn40.Header.VisiblePosition = 36;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 89;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn40.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn40.Width = 80;
            ultraGridColumn41.Format = "";
            appearance38.TextHAlignAsString = "Center";
            ultraGridColumn41.Header.Appearance = appearance38;
            ultraGridColumn41.Header.Caption = "Phát sinh";
            ultraGridColumn41.Header.VisiblePosition = 37;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 91;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn41.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn41.Width = 80;
            ultraGridColumn42.Format = "";
            appearance39.TextHAlignAsString = "Center";
            ultraGridColumn42.Header.Appearance = appearance39;
            ultraGridColumn42.Header.Caption = "Đã trả";
            ultraGridColumn42.Header.VisiblePosition = 38;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 93;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn42.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn42.Width = 80;
            ultraGridColumn43.Format = "";
            appearance40.TextHAlignAsString = "Center";
            ultraGridColumn43.Header.Appearance = appearance40;
            ultraGridColumn43.Header.Caption = "Còn lại";
            ultraGridColumn43.Header.VisiblePosition = 39;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 95;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn43.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn43.Width = 80;
            ultraGridColumn44.Format = "";
            appearance41.TextHAlignAsString = "Center";
            ultraGridColumn44.Header.Appearance = appearance41;
            ultraGridColumn44.Header.Caption = "Phát sinh";
            ultraGridColumn44.Header.VisiblePosition = 40;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 97;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn44.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn44.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn44.Width = 80;
            ultraGridColumn45.Format = "";
            appearance42.TextHAlignAsString = "Center";
            ultraGridColumn45.Header.Appearance = appearance42;
            ultraGridColumn45.Header.Caption = "Đã trả";
            ultraGridColumn45.Header.VisiblePosition = 41;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 99;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 5;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn45.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn45.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn45.Width = 80;
            ultraGridColumn46.Format = "";
            appearance43.TextHAlignAsString = "Center";
            ultraGridColumn46.Header.Appearance = appearance43;
            ultraGridColumn46.Header.Caption = "Còn lại";
            ultraGridColumn46.Header.VisiblePosition = 42;
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 101;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn46.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn46.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn46.Width = 80;
            ultraGridColumn47.Format = "";
            appearance44.TextHAlignAsString = "Center";
            ultraGridColumn47.Header.Appearance = appearance44;
            ultraGridColumn47.Header.Caption = "Phát sinh";
            ultraGridColumn47.Header.VisiblePosition = 43;
            ultraGridColumn47.RowLayoutColumnInfo.OriginX = 103;
            ultraGridColumn47.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn47.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn47.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn47.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn47.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn47.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn47.Width = 80;
            ultraGridColumn48.Format = "";
            appearance45.TextHAlignAsString = "Center";
            ultraGridColumn48.Header.Appearance = appearance45;
            ultraGridColumn48.Header.Caption = "Đã trả";
            ultraGridColumn48.Header.VisiblePosition = 44;
            ultraGridColumn48.RowLayoutColumnInfo.OriginX = 105;
            ultraGridColumn48.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn48.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn48.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn48.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn48.Width = 80;
            ultraGridColumn49.Format = "";
            appearance46.TextHAlignAsString = "Center";
            ultraGridColumn49.Header.Appearance = appearance46;
            ultraGridColumn49.Header.Caption = "Còn lại";
            ultraGridColumn49.Header.VisiblePosition = 45;
            ultraGridColumn49.RowLayoutColumnInfo.OriginX = 107;
            ultraGridColumn49.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn49.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn49.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn49.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn49.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn49.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn49.Width = 80;
            ultraGridColumn50.Format = "";
            appearance47.TextHAlignAsString = "Center";
            ultraGridColumn50.Header.Appearance = appearance47;
            ultraGridColumn50.Header.Caption = "Phát sinh";
            ultraGridColumn50.Header.VisiblePosition = 46;
            ultraGridColumn50.RowLayoutColumnInfo.OriginX = 109;
            ultraGridColumn50.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn50.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn50.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn50.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn50.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn50.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn50.Width = 80;
            ultraGridColumn51.Format = "";
            appearance48.TextHAlignAsString = "Center";
            ultraGridColumn51.Header.Appearance = appearance48;
            ultraGridColumn51.Header.Caption = "Đã trả";
            ultraGridColumn51.Header.VisiblePosition = 47;
            ultraGridColumn51.RowLayoutColumnInfo.OriginX = 111;
            ultraGridColumn51.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn51.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn51.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn51.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn51.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn51.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn51.Width = 80;
            ultraGridColumn52.Format = "";
            appearance49.TextHAlignAsString = "Center";
            ultraGridColumn52.Header.Appearance = appearance49;
            ultraGridColumn52.Header.Caption = "Còn lại";
            ultraGridColumn52.Header.VisiblePosition = 48;
            ultraGridColumn52.RowLayoutColumnInfo.OriginX = 113;
            ultraGridColumn52.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn52.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn52.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn52.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn52.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn52.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn52.Width = 80;
            ultraGridColumn53.Format = "";
            appearance50.TextHAlignAsString = "Center";
            ultraGridColumn53.Header.Appearance = appearance50;
            ultraGridColumn53.Header.Caption = "Phát sinh";
            ultraGridColumn53.Header.VisiblePosition = 49;
            ultraGridColumn53.RowLayoutColumnInfo.OriginX = 115;
            ultraGridColumn53.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn53.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn53.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn53.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn53.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn53.Width = 80;
            ultraGridColumn54.Format = "";
            appearance51.TextHAlignAsString = "Center";
            ultraGridColumn54.Header.Appearance = appearance51;
            ultraGridColumn54.Header.Caption = "Đã trả";
            ultraGridColumn54.Header.VisiblePosition = 50;
            ultraGridColumn54.RowLayoutColumnInfo.OriginX = 117;
            ultraGridColumn54.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn54.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn54.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn54.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn54.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn54.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn54.Width = 80;
            ultraGridColumn55.Format = "";
            appearance52.TextHAlignAsString = "Center";
            ultraGridColumn55.Header.Appearance = appearance52;
            ultraGridColumn55.Header.Caption = "Còn lại";
            ultraGridColumn55.Header.VisiblePosition = 51;
            ultraGridColumn55.RowLayoutColumnInfo.OriginX = 119;
            ultraGridColumn55.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn55.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn55.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn55.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn55.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn55.Width = 80;
            ultraGridColumn56.Format = "";
            appearance53.TextHAlignAsString = "Center";
            ultraGridColumn56.Header.Appearance = appearance53;
            ultraGridColumn56.Header.Caption = "Phát sinh";
            ultraGridColumn56.Header.VisiblePosition = 52;
            ultraGridColumn56.RowLayoutColumnInfo.OriginX = 121;
            ultraGridColumn56.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn56.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn56.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn56.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn56.Width = 80;
            ultraGridColumn57.Format = "";
            appearance54.TextHAlignAsString = "Center";
            ultraGridColumn57.Header.Appearance = appearance54;
            ultraGridColumn57.Header.Caption = "Đã trả";
            ultraGridColumn57.Header.VisiblePosition = 53;
            ultraGridColumn57.RowLayoutColumnInfo.OriginX = 123;
            ultraGridColumn57.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn57.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn57.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn57.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn57.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn57.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn57.Width = 80;
            ultraGridColumn58.Format = "";
            appearance55.TextHAlignAsString = "Center";
            ultraGridColumn58.Header.Appearance = appearance55;
            ultraGridColumn58.Header.Caption = "Còn lại";
            ultraGridColumn58.Header.VisiblePosition = 54;
            ultraGridColumn58.RowLayoutColumnInfo.OriginX = 125;
            ultraGridColumn58.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn58.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn58.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn58.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn58.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn58.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn58.Width = 80;
            ultraGridColumn59.Format = "";
            appearance56.TextHAlignAsString = "Center";
            ultraGridColumn59.Header.Appearance = appearance56;
            ultraGridColumn59.Header.Caption = "Phát sinh";
            ultraGridColumn59.Header.VisiblePosition = 55;
            ultraGridColumn59.RowLayoutColumnInfo.OriginX = 127;
            ultraGridColumn59.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn59.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn59.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn59.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn59.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn59.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn59.Width = 80;
            ultraGridColumn60.Format = "";
            appearance57.TextHAlignAsString = "Center";
            ultraGridColumn60.Header.Appearance = appearance57;
            ultraGridColumn60.Header.Caption = "Đã trả";
            ultraGridColumn60.Header.VisiblePosition = 56;
            ultraGridColumn60.RowLayoutColumnInfo.OriginX = 129;
            ultraGridColumn60.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn60.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn60.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn60.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn60.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn60.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn60.Width = 80;
            ultraGridColumn61.Format = "";
            appearance58.TextHAlignAsString = "Center";
            ultraGridColumn61.Header.Appearance = appearance58;
            ultraGridColumn61.Header.Caption = "Còn lại";
            ultraGridColumn61.Header.VisiblePosition = 57;
            ultraGridColumn61.RowLayoutColumnInfo.OriginX = 131;
            ultraGridColumn61.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn61.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn61.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn61.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn61.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn61.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn61.Width = 80;
            ultraGridColumn62.Format = "";
            appearance59.TextHAlignAsString = "Center";
            ultraGridColumn62.Header.Appearance = appearance59;
            ultraGridColumn62.Header.Caption = "Phát sinh";
            ultraGridColumn62.Header.VisiblePosition = 58;
            ultraGridColumn62.RowLayoutColumnInfo.OriginX = 133;
            ultraGridColumn62.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn62.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn62.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn62.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn62.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn62.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn62.Width = 80;
            ultraGridColumn63.Format = "";
            appearance60.TextHAlignAsString = "Center";
            ultraGridColumn63.Header.Appearance = appearance60;
            ultraGridColumn63.Header.Caption = "Đã trả";
            ultraGridColumn63.Header.VisiblePosition = 59;
            ultraGridColumn63.RowLayoutColumnInfo.OriginX = 135;
            ultraGridColumn63.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn63.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn63.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn63.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn63.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn63.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn63.Width = 80;
            ultraGridColumn64.Format = "";
            appearance61.TextHAlignAsString = "Center";
            ultraGridColumn64.Header.Appearance = appearance61;
            ultraGridColumn64.Header.Caption = "Còn lại";
            ultraGridColumn64.Header.VisiblePosition = 60;
            ultraGridColumn64.RowLayoutColumnInfo.OriginX = 137;
            ultraGridColumn64.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn64.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn64.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn64.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn64.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn64.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn64.Width = 80;
            ultraGridColumn65.Format = "";
            appearance62.TextHAlignAsString = "Center";
            ultraGridColumn65.Header.Appearance = appearance62;
            ultraGridColumn65.Header.Caption = "Phát sinh";
            ultraGridColumn65.Header.VisiblePosition = 61;
            ultraGridColumn65.RowLayoutColumnInfo.OriginX = 139;
            ultraGridColumn65.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn65.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn65.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn65.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn65.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn65.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn65.Width = 80;
            ultraGridColumn66.Format = "";
            appearance63.TextHAlignAsString = "Center";
            ultraGridColumn66.Header.Appearance = appearance63;
            ultraGridColumn66.Header.Caption = "Đã trả";
            ultraGridColumn66.Header.VisiblePosition = 62;
            ultraGridColumn66.RowLayoutColumnInfo.OriginX = 141;
            ultraGridColumn66.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn66.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn66.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn66.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn66.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn66.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn66.Width = 80;
            ultraGridColumn67.Format = "";
            appearance64.TextHAlignAsString = "Center";
            ultraGridColumn67.Header.Appearance = appearance64;
            ultraGridColumn67.Header.Caption = "Còn lại";
            ultraGridColumn67.Header.VisiblePosition = 63;
            ultraGridColumn67.RowLayoutColumnInfo.OriginX = 143;
            ultraGridColumn67.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn67.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn67.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn67.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn67.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn67.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn67.Width = 80;
            ultraGridColumn68.Format = "";
            appearance65.TextHAlignAsString = "Center";
            ultraGridColumn68.Header.Appearance = appearance65;
            ultraGridColumn68.Header.Caption = "Phát sinh";
            ultraGridColumn68.Header.VisiblePosition = 64;
            ultraGridColumn68.RowLayoutColumnInfo.OriginX = 145;
            ultraGridColumn68.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn68.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn68.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn68.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn68.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn68.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn68.Width = 80;
            ultraGridColumn69.Format = "";
            appearance66.TextHAlignAsString = "Center";
            ultraGridColumn69.Header.Appearance = appearance66;
            ultraGridColumn69.Header.Caption = "Đã trả";
            ultraGridColumn69.Header.VisiblePosition = 65;
            ultraGridColumn69.RowLayoutColumnInfo.OriginX = 147;
            ultraGridColumn69.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn69.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn69.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn69.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn69.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn69.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn69.Width = 80;
            ultraGridColumn70.Format = "";
            appearance67.TextHAlignAsString = "Center";
            ultraGridColumn70.Header.Appearance = appearance67;
            ultraGridColumn70.Header.Caption = "Còn lại";
            ultraGridColumn70.Header.VisiblePosition = 66;
            ultraGridColumn70.RowLayoutColumnInfo.OriginX = 149;
            ultraGridColumn70.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn70.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn70.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn70.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn70.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn70.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn70.Width = 80;
            ultraGridColumn71.Format = "";
            appearance68.TextHAlignAsString = "Center";
            ultraGridColumn71.Header.Appearance = appearance68;
            ultraGridColumn71.Header.Caption = "Phát sinh";
            ultraGridColumn71.Header.VisiblePosition = 67;
            ultraGridColumn71.RowLayoutColumnInfo.OriginX = 151;
            ultraGridColumn71.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn71.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn71.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn71.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn71.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn71.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn71.Width = 80;
            ultraGridColumn72.Format = "";
            appearance69.TextHAlignAsString = "Center";
            ultraGridColumn72.Header.Appearance = appearance69;
            ultraGridColumn72.Header.Caption = "Đã trả";
            ultraGridColumn72.Header.VisiblePosition = 68;
            ultraGridColumn72.RowLayoutColumnInfo.OriginX = 153;
            ultraGridColumn72.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn72.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn72.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn72.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn72.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn72.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn72.Width = 80;
            ultraGridColumn73.Format = "";
            appearance70.TextHAlignAsString = "Center";
            ultraGridColumn73.Header.Appearance = appearance70;
            ultraGridColumn73.Header.Caption = "Còn lại";
            ultraGridColumn73.Header.VisiblePosition = 69;
            ultraGridColumn73.RowLayoutColumnInfo.OriginX = 155;
            ultraGridColumn73.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn73.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn73.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn73.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn73.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn73.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn73.Width = 80;
            ultraGridColumn74.Format = "";
            appearance71.TextHAlignAsString = "Center";
            ultraGridColumn74.Header.Appearance = appearance71;
            ultraGridColumn74.Header.Caption = "Phát sinh";
            ultraGridColumn74.Header.VisiblePosition = 70;
            ultraGridColumn74.RowLayoutColumnInfo.OriginX = 157;
            ultraGridColumn74.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn74.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn74.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn74.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn74.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn74.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn74.Width = 80;
            ultraGridColumn75.Format = "";
            appearance72.TextHAlignAsString = "Center";
            ultraGridColumn75.Header.Appearance = appearance72;
            ultraGridColumn75.Header.Caption = "Đã trả";
            ultraGridColumn75.Header.VisiblePosition = 71;
            ultraGridColumn75.RowLayoutColumnInfo.OriginX = 159;
            ultraGridColumn75.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn75.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn75.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn75.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn75.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn75.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn75.Width = 80;
            ultraGridColumn76.Format = "";
            appearance73.TextHAlignAsString = "Center";
            ultraGridColumn76.Header.Appearance = appearance73;
            ultraGridColumn76.Header.Caption = "Còn lại";
            ultraGridColumn76.Header.VisiblePosition = 72;
            ultraGridColumn76.RowLayoutColumnInfo.OriginX = 161;
            ultraGridColumn76.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn76.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn76.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn76.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn76.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn76.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn76.Width = 80;
            ultraGridColumn77.Format = "";
            appearance74.TextHAlignAsString = "Center";
            ultraGridColumn77.Header.Appearance = appearance74;
            ultraGridColumn77.Header.Caption = "Phát sinh";
            ultraGridColumn77.Header.VisiblePosition = 73;
            ultraGridColumn77.RowLayoutColumnInfo.OriginX = 163;
            ultraGridColumn77.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn77.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn77.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn77.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn77.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn77.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn77.Width = 80;
            ultraGridColumn78.Format = "";
            appearance75.TextHAlignAsString = "Center";
            ultraGridColumn78.Header.Appearance = appearance75;
            ultraGridColumn78.Header.Caption = "Đã trả";
            ultraGridColumn78.Header.VisiblePosition = 74;
            ultraGridColumn78.RowLayoutColumnInfo.OriginX = 165;
            ultraGridColumn78.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn78.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn78.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn78.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn78.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn78.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn78.Width = 80;
            ultraGridColumn79.Format = "";
            appearance76.TextHAlignAsString = "Center";
            ultraGridColumn79.Header.Appearance = appearance76;
            ultraGridColumn79.Header.Caption = "Còn lại";
            ultraGridColumn79.Header.VisiblePosition = 75;
            ultraGridColumn79.RowLayoutColumnInfo.OriginX = 167;
            ultraGridColumn79.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn79.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn79.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn79.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn79.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn79.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn79.Width = 80;
            ultraGridColumn80.Format = "";
            ultraGridColumn80.Header.Caption = "Phát sinh";
            ultraGridColumn80.Header.VisiblePosition = 76;
            ultraGridColumn80.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn80.RowLayoutColumnInfo.OriginX = 169;
            ultraGridColumn80.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn80.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 21);
            ultraGridColumn80.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn80.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn80.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn80.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn80.Width = 80;
            ultraGridColumn81.Format = "";
            ultraGridColumn81.Header.Caption = "Đã trả";
            ultraGridColumn81.Header.VisiblePosition = 77;
            ultraGridColumn81.RowLayoutColumnInfo.OriginX = 171;
            ultraGridColumn81.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn81.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn81.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn81.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn81.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn81.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn81.Width = 80;
            ultraGridColumn82.Format = "";
            ultraGridColumn82.Header.Caption = "Còn lại";
            ultraGridColumn82.Header.VisiblePosition = 78;
            ultraGridColumn82.RowLayoutColumnInfo.OriginX = 173;
            ultraGridColumn82.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn82.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 21);
            ultraGridColumn82.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 32);
            ultraGridColumn82.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn82.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn82.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn82.Width = 80;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn83.Header.Appearance = appearance1;
            ultraGridColumn83.Header.Caption = "Tháng 1";
            ultraGridColumn83.Header.VisiblePosition = 82;
            ultraGridColumn83.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn83.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn83.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn83.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn83.RowLayoutColumnInfo.SpanY = 2;
            appearance169.TextHAlignAsString = "Center";
            ultraGridColumn84.Header.Appearance = appearance169;
            ultraGridColumn84.Header.Caption = "";
            ultraGridColumn84.Header.VisiblePosition = 83;
            ultraGridColumn84.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn84.RowLayoutColumnInfo.LabelSpan = 14;
            ultraGridColumn84.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn84.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn84.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(4979, 0);
            ultraGridColumn84.RowLayoutColumnInfo.SpanX = 97;
            ultraGridColumn84.RowLayoutColumnInfo.SpanY = 2;
            appearance170.TextHAlignAsString = "Center";
            ultraGridColumn85.Header.Appearance = appearance170;
            ultraGridColumn85.Header.Caption = "";
            ultraGridColumn85.Header.VisiblePosition = 84;
            ultraGridColumn85.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn85.RowLayoutColumnInfo.OriginX = 97;
            ultraGridColumn85.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn85.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(4968, 0);
            ultraGridColumn85.RowLayoutColumnInfo.SpanX = 84;
            ultraGridColumn85.RowLayoutColumnInfo.SpanY = 2;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn86.Header.Appearance = appearance2;
            ultraGridColumn86.Header.Caption = "Tháng 2";
            ultraGridColumn86.Header.VisiblePosition = 85;
            ultraGridColumn86.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn86.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn86.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn86.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn86.RowLayoutColumnInfo.SpanY = 2;
            appearance173_tmp.TextHAlignAsString = "Center";
            ultraGridColumn87.Header.Appearance = appearance173_tmp;
            ultraGridColumn87.Header.Caption = "Khách hàng";
            ultraGridColumn87.Header.VisiblePosition = 86;
            ultraGridColumn87.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn87.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn87.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn87.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(761, 0);
            ultraGridColumn87.RowLayoutColumnInfo.SpanX = 22;
            ultraGridColumn87.RowLayoutColumnInfo.SpanY = 2;
            appearance174.TextHAlignAsString = "Center";
            ultraGridColumn88.Header.Appearance = appearance174;
            ultraGridColumn88.Header.Caption = "Tháng 3";
            ultraGridColumn88.Header.VisiblePosition = 87;
            ultraGridColumn88.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn88.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn88.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn88.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn88.RowLayoutColumnInfo.SpanY = 2;
            appearance171.TextHAlignAsString = "Center";
            ultraGridColumn89.Header.Appearance = appearance171;
            ultraGridColumn89.Header.Caption = "Tháng 4";
            ultraGridColumn89.Header.VisiblePosition = 88;
            ultraGridColumn89.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn89.RowLayoutColumnInfo.OriginX = 40;
            ultraGridColumn89.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn89.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn89.RowLayoutColumnInfo.SpanY = 2;
            appearance172.TextHAlignAsString = "Center";
            ultraGridColumn90.Header.Appearance = appearance172;
            ultraGridColumn90.Header.Caption = "Tháng 5";
            ultraGridColumn90.Header.VisiblePosition = 89;
            ultraGridColumn90.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn90.RowLayoutColumnInfo.OriginX = 46;
            ultraGridColumn90.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn90.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn90.RowLayoutColumnInfo.SpanY = 2;
            appearance175.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance175.TextHAlignAsString = "Center";
            ultraGridColumn91.Header.Appearance = appearance175;
            ultraGridColumn91.Header.Caption = "Tháng 6";
            ultraGridColumn91.Header.VisiblePosition = 90;
            ultraGridColumn91.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn91.RowLayoutColumnInfo.OriginX = 52;
            ultraGridColumn91.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn91.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn91.RowLayoutColumnInfo.SpanY = 2;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn92.Header.Appearance = appearance3;
            ultraGridColumn92.Header.Caption = "Tháng 7";
            ultraGridColumn92.Header.VisiblePosition = 91;
            ultraGridColumn92.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn92.RowLayoutColumnInfo.OriginX = 58;
            ultraGridColumn92.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn92.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn92.RowLayoutColumnInfo.SpanY = 2;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn93.Header.Appearance = appearance4;
            ultraGridColumn93.Header.Caption = "Tháng 8";
            ultraGridColumn93.Header.VisiblePosition = 92;
            ultraGridColumn93.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn93.RowLayoutColumnInfo.OriginX = 64;
            ultraGridColumn93.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn93.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn93.RowLayoutColumnInfo.SpanY = 2;
            appearance56_tmp.TextHAlignAsString = "Center";
            ultraGridColumn94.Header.Appearance = appearance56_tmp;
            ultraGridColumn94.Header.Caption = "Tháng 9";
            ultraGridColumn94.Header.VisiblePosition = 93;
            ultraGridColumn94.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn94.RowLayoutColumnInfo.OriginX = 70;
            ultraGridColumn94.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn94.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(409, 0);
            ultraGridColumn94.RowLayoutColumnInfo.SpanX = 8;
            ultraGridColumn94.RowLayoutColumnInfo.SpanY = 2;
            appearance57_tmp.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            appearance57_tmp.TextHAlignAsString = "Center";
            ultraGridColumn95.Header.Appearance = appearance57_tmp;
            ultraGridColumn95.Header.Caption = "Tháng 10";
            ultraGridColumn95.Header.VisiblePosition = 94;
            ultraGridColumn95.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn95.RowLayoutColumnInfo.OriginX = 79;
            ultraGridColumn95.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn95.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(375, 0);
            ultraGridColumn95.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn95.RowLayoutColumnInfo.SpanY = 2;
            appearance58_tmp.TextHAlignAsString = "Center";
            ultraGridColumn96.Header.Appearance = appearance58_tmp;
            ultraGridColumn96.Header.Caption = "Tháng 11";
            ultraGridColumn96.Header.VisiblePosition = 95;
            ultraGridColumn96.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn96.RowLayoutColumnInfo.OriginX = 85;
            ultraGridColumn96.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn96.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn96.RowLayoutColumnInfo.SpanY = 2;
            appearance59_tmp.TextHAlignAsString = "Center";
            ultraGridColumn97.Header.Appearance = appearance59_tmp;
            ultraGridColumn97.Header.Caption = "Tháng 12";
            ultraGridColumn97.Header.VisiblePosition = 96;
            ultraGridColumn97.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn97.RowLayoutColumnInfo.OriginX = 91;
            ultraGridColumn97.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn97.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn97.RowLayoutColumnInfo.SpanY = 2;
            appearance60_tmp.TextHAlignAsString = "Center";
            ultraGridColumn98.Header.Appearance = appearance60_tmp;
            ultraGridColumn98.Header.Caption = "Tháng 1";
            ultraGridColumn98.Header.VisiblePosition = 97;
            ultraGridColumn98.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn98.RowLayoutColumnInfo.OriginX = 97;
            ultraGridColumn98.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn98.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn98.RowLayoutColumnInfo.SpanY = 2;
            appearance61_tmp.TextHAlignAsString = "Center";
            ultraGridColumn99.Header.Appearance = appearance61_tmp;
            ultraGridColumn99.Header.Caption = "Tháng 2";
            ultraGridColumn99.Header.VisiblePosition = 98;
            ultraGridColumn99.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn99.RowLayoutColumnInfo.OriginX = 103;
            ultraGridColumn99.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn99.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn99.RowLayoutColumnInfo.SpanY = 2;
            appearance62_tmp.TextHAlignAsString = "Center";
            appearance62_tmp.TextTrimming = Infragistics.Win.TextTrimming.Character;
            ultraGridColumn100.Header.Appearance = appearance62_tmp;
            ultraGridColumn100.Header.Caption = "Tháng 3";
            ultraGridColumn100.Header.VisiblePosition = 99;
            ultraGridColumn100.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn100.RowLayoutColumnInfo.OriginX = 109;
            ultraGridColumn100.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn100.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn100.RowLayoutColumnInfo.SpanY = 2;
            appearance63_tmp.TextHAlignAsString = "Center";
            ultraGridColumn101.Header.Appearance = appearance63_tmp;
            ultraGridColumn101.Header.Caption = "Tháng 4";
            ultraGridColumn101.Header.VisiblePosition = 100;
            ultraGridColumn101.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn101.RowLayoutColumnInfo.OriginX = 115;
            ultraGridColumn101.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn101.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn101.RowLayoutColumnInfo.SpanY = 2;
            appearance64_tmp.TextHAlignAsString = "Center";
            ultraGridColumn102.Header.Appearance = appearance64_tmp;
            ultraGridColumn102.Header.Caption = "Tháng 5";
            ultraGridColumn102.Header.VisiblePosition = 101;
            ultraGridColumn102.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn102.RowLayoutColumnInfo.OriginX = 121;
            ultraGridColumn102.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn102.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn102.RowLayoutColumnInfo.SpanY = 2;
            appearance65_tmp.TextHAlignAsString = "Center";
            ultraGridColumn103.Header.Appearance = appearance65_tmp;
            ultraGridColumn103.Header.Caption = "Tháng 6";
            ultraGridColumn103.Header.VisiblePosition = 102;
            ultraGridColumn103.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn103.RowLayoutColumnInfo.OriginX = 127;
            ultraGridColumn103.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn103.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn103.RowLayoutColumnInfo.SpanY = 2;
            appearance66_tmp.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance66_tmp.TextHAlignAsString = "Center";
            ultraGridColumn104.Header.Appearance = appearance66_tmp;
            ultraGridColumn104.Header.Caption = "Tháng 7";
            ultraGridColumn104.Header.VisiblePosition = 103;
            ultraGridColumn104.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn104.RowLayoutColumnInfo.OriginX = 133;
            ultraGridColumn104.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn104.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn104.RowLayoutColumnInfo.SpanY = 2;
            appearance67_tmp.TextHAlignAsString = "Center";
            ultraGridColumn105.Header.Appearance = appearance67_tmp;
            ultraGridColumn105.Header.Caption = "Tháng 8";
            ultraGridColumn105.Header.VisiblePosition = 104;
            ultraGridColumn105.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn105.RowLayoutColumnInfo.OriginX = 139;
            ultraGridColumn105.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn105.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn105.RowLayoutColumnInfo.SpanY = 2;
            appearance68_tmp.TextHAlignAsString = "Center";
            ultraGridColumn106.Header.Appearance = appearance68_tmp;
            ultraGridColumn106.Header.Caption = "Tháng 9";
            ultraGridColumn106.Header.VisiblePosition = 105;
            ultraGridColumn106.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn106.RowLayoutColumnInfo.OriginX = 145;
            ultraGridColumn106.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn106.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn106.RowLayoutColumnInfo.SpanY = 2;
            appearance69_tmp.TextHAlignAsString = "Center";
            ultraGridColumn107.Header.Appearance = appearance69_tmp;
            ultraGridColumn107.Header.Caption = "Tháng 10";
            ultraGridColumn107.Header.VisiblePosition = 106;
            ultraGridColumn107.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn107.RowLayoutColumnInfo.OriginX = 151;
            ultraGridColumn107.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn107.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn107.RowLayoutColumnInfo.SpanY = 2;
            appearance70_tmp.TextHAlignAsString = "Center";
            ultraGridColumn108.Header.Appearance = appearance70_tmp;
            ultraGridColumn108.Header.Caption = "Tháng 11";
            ultraGridColumn108.Header.VisiblePosition = 107;
            ultraGridColumn108.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn108.RowLayoutColumnInfo.OriginX = 157;
            ultraGridColumn108.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn108.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn108.RowLayoutColumnInfo.SpanY = 2;
            appearance71_tmp.TextHAlignAsString = "Center";
            ultraGridColumn109.Header.Appearance = appearance71_tmp;
            ultraGridColumn109.Header.Caption = "Tháng 12";
            ultraGridColumn109.Header.VisiblePosition = 108;
            ultraGridColumn109.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn109.RowLayoutColumnInfo.OriginX = 163;
            ultraGridColumn109.RowLayoutColumnInfo.SpanX = 6;
            appearance72_tmp.TextHAlignAsString = "Center";
            ultraGridColumn110.Header.Appearance = appearance72_tmp;
            ultraGridColumn110.Header.Caption = "Tổng";
            ultraGridColumn110.Header.VisiblePosition = 109;
            ultraGridColumn110.RowLayoutColumnInfo.LabelPosition = Infragistics.Win.UltraWinGrid.LabelPosition.LabelOnly;
            ultraGridColumn110.RowLayoutColumnInfo.OriginX = 169;
            ultraGridColumn110.RowLayoutColumnInfo.SpanX = 6;
            ultraGridColumn110.RowLayoutColumnInfo.SpanY = 2;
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
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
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
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110});
            ultraGridBand1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridBand1.GroupHeadersVisible = false;
            ultraGridBand1.Header.Caption = "";
            ultraGridBand1.LevelCount = 3;
            ultraGridBand1.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.gr_cn_th.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_cn_th.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_cn_th.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_cn_th.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance77.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance77.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance77.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_cn_th.DisplayLayout.GroupByBox.Appearance = appearance77;
            appearance78.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_cn_th.DisplayLayout.GroupByBox.BandLabelAppearance = appearance78;
            this.gr_cn_th.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance79.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance79.BackColor2 = System.Drawing.SystemColors.Control;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance79.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_cn_th.DisplayLayout.GroupByBox.PromptAppearance = appearance79;
            this.gr_cn_th.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_cn_th.DisplayLayout.MaxRowScrollRegions = 1;
            appearance80.BackColor = System.Drawing.SystemColors.Window;
            appearance80.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_cn_th.DisplayLayout.Override.ActiveCellAppearance = appearance80;
            appearance81.BackColor = System.Drawing.SystemColors.Highlight;
            appearance81.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_cn_th.DisplayLayout.Override.ActiveRowAppearance = appearance81;
            this.gr_cn_th.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gr_cn_th.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_cn_th.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance138.BackColor = System.Drawing.SystemColors.Window;
            this.gr_cn_th.DisplayLayout.Override.CardAreaAppearance = appearance138;
            appearance155.BorderColor = System.Drawing.Color.Silver;
            appearance155.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_cn_th.DisplayLayout.Override.CellAppearance = appearance155;
            this.gr_cn_th.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gr_cn_th.DisplayLayout.Override.CellPadding = 0;
            appearance134.BackColor = System.Drawing.SystemColors.Control;
            appearance134.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance134.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance134.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance134.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_cn_th.DisplayLayout.Override.GroupByRowAppearance = appearance134;
            appearance73_tmp.TextHAlignAsString = "Left";
            this.gr_cn_th.DisplayLayout.Override.HeaderAppearance = appearance73_tmp;
            this.gr_cn_th.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gr_cn_th.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance74_tmp.BackColor = System.Drawing.SystemColors.Window;
            appearance74_tmp.BorderColor = System.Drawing.Color.Silver;
            this.gr_cn_th.DisplayLayout.Override.RowAppearance = appearance74_tmp;
            this.gr_cn_th.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.gr_cn_th.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gr_cn_th.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gr_cn_th.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gr_cn_th.DisplayLayout.Override.SummaryDisplayArea = ((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas)(Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed));
            appearance76_tmp.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_cn_th.DisplayLayout.Override.TemplateAddRowAppearance = appearance76_tmp;
            this.gr_cn_th.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gr_cn_th.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_cn_th.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.gr_cn_th.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_cn_th.Location = new System.Drawing.Point(2, 35);
            this.gr_cn_th.Name = "gr_cn_th";
            this.gr_cn_th.Size = new System.Drawing.Size(1338, 564);
            this.gr_cn_th.TabIndex = 510;
            this.gr_cn_th.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gr_cn_th_InitializeLayout);
            this.gr_cn_th.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.gr_cn_th_AfterSortChange);
            // 
            // ultraDataSource7
            // 
            this.ultraDataSource7.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn70,
            ultraDataColumn71,
            ultraDataColumn72,
            ultraDataColumn73,
            ultraDataColumn74,
            ultraDataColumn75,
            ultraDataColumn76,
            ultraDataColumn77,
            ultraDataColumn78,
            ultraDataColumn79,
            ultraDataColumn80,
            ultraDataColumn81,
            ultraDataColumn82,
            ultraDataColumn83,
            ultraDataColumn84,
            ultraDataColumn85,
            ultraDataColumn86,
            ultraDataColumn87,
            ultraDataColumn88,
            ultraDataColumn89,
            ultraDataColumn90,
            ultraDataColumn91,
            ultraDataColumn92,
            ultraDataColumn93,
            ultraDataColumn94,
            ultraDataColumn95,
            ultraDataColumn96,
            ultraDataColumn97,
            ultraDataColumn98,
            ultraDataColumn99,
            ultraDataColumn100,
            ultraDataColumn101,
            ultraDataColumn102,
            ultraDataColumn103,
            ultraDataColumn104,
            ultraDataColumn105,
            ultraDataColumn106,
            ultraDataColumn107,
            ultraDataColumn108,
            ultraDataColumn109,
            ultraDataColumn110,
            ultraDataColumn111,
            ultraDataColumn112,
            ultraDataColumn113,
            ultraDataColumn114,
            ultraDataColumn115,
            ultraDataColumn116,
            ultraDataColumn117,
            ultraDataColumn118,
            ultraDataColumn119,
            ultraDataColumn120,
            ultraDataColumn121,
            ultraDataColumn122,
            ultraDataColumn123,
            ultraDataColumn124,
            ultraDataColumn125,
            ultraDataColumn126,
            ultraDataColumn127,
            ultraDataColumn128,
            ultraDataColumn129});
            // 
            // ultraDataSource2
            // 
            ultraDataColumn132.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn130,
            ultraDataColumn131,
            ultraDataColumn132});
            // 
            // ultraDataSource4
            // 
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn133,
            ultraDataColumn134,
            ultraDataColumn135,
            ultraDataColumn136,
            ultraDataColumn137,
            ultraDataColumn138,
            ultraDataColumn139,
            ultraDataColumn140,
            ultraDataColumn141,
            ultraDataColumn142,
            ultraDataColumn143,
            ultraDataColumn144,
            ultraDataColumn145,
            ultraDataColumn146,
            ultraDataColumn147,
            ultraDataColumn148,
            ultraDataColumn149,
            ultraDataColumn150,
            ultraDataColumn151});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(166, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 15);
            this.label1.TabIndex = 516;
            this.label1.Text = "Từ tháng";
            // 
            // tu_thang
            // 
            this.tu_thang.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.tu_thang.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance97.BackColor = System.Drawing.SystemColors.Window;
            appearance97.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.tu_thang.DisplayLayout.Appearance = appearance97;
            this.tu_thang.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tu_thang.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance114.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance114.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance114.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance114.BorderColor = System.Drawing.SystemColors.Window;
            this.tu_thang.DisplayLayout.GroupByBox.Appearance = appearance114;
            appearance153.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tu_thang.DisplayLayout.GroupByBox.BandLabelAppearance = appearance153;
            this.tu_thang.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance144.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance144.BackColor2 = System.Drawing.SystemColors.Control;
            appearance144.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance144.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tu_thang.DisplayLayout.GroupByBox.PromptAppearance = appearance144;
            this.tu_thang.DisplayLayout.MaxColScrollRegions = 1;
            this.tu_thang.DisplayLayout.MaxRowScrollRegions = 1;
            appearance113.BackColor = System.Drawing.SystemColors.Window;
            appearance113.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tu_thang.DisplayLayout.Override.ActiveCellAppearance = appearance113;
            appearance154.BackColor = System.Drawing.SystemColors.Highlight;
            appearance154.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tu_thang.DisplayLayout.Override.ActiveRowAppearance = appearance154;
            this.tu_thang.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.tu_thang.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance119.BackColor = System.Drawing.SystemColors.Window;
            this.tu_thang.DisplayLayout.Override.CardAreaAppearance = appearance119;
            appearance158.BorderColor = System.Drawing.Color.Silver;
            appearance158.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.tu_thang.DisplayLayout.Override.CellAppearance = appearance158;
            this.tu_thang.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.tu_thang.DisplayLayout.Override.CellPadding = 0;
            appearance99.BackColor = System.Drawing.SystemColors.Control;
            appearance99.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance99.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance99.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance99.BorderColor = System.Drawing.SystemColors.Window;
            this.tu_thang.DisplayLayout.Override.GroupByRowAppearance = appearance99;
            appearance100.TextHAlignAsString = "Left";
            this.tu_thang.DisplayLayout.Override.HeaderAppearance = appearance100;
            this.tu_thang.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.tu_thang.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance145.BackColor = System.Drawing.SystemColors.Window;
            appearance145.BorderColor = System.Drawing.Color.Silver;
            this.tu_thang.DisplayLayout.Override.RowAppearance = appearance145;
            this.tu_thang.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance127.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tu_thang.DisplayLayout.Override.TemplateAddRowAppearance = appearance127;
            this.tu_thang.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.tu_thang.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.tu_thang.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.tu_thang.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.tu_thang.kieu = null;
            this.tu_thang.Location = new System.Drawing.Point(226, 7);
            this.tu_thang.Name = "tu_thang";
            this.tu_thang.Size = new System.Drawing.Size(106, 22);
            this.tu_thang.TabIndex = 515;
            this.tu_thang.ten = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(338, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 518;
            this.label2.Text = "Đến tháng";
            // 
            // den_thang
            // 
            this.den_thang.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.den_thang.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance128.BackColor = System.Drawing.SystemColors.Window;
            appearance128.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.den_thang.DisplayLayout.Appearance = appearance128;
            this.den_thang.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.den_thang.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance129.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance129.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance129.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance129.BorderColor = System.Drawing.SystemColors.Window;
            this.den_thang.DisplayLayout.GroupByBox.Appearance = appearance129;
            appearance95.ForeColor = System.Drawing.SystemColors.GrayText;
            this.den_thang.DisplayLayout.GroupByBox.BandLabelAppearance = appearance95;
            this.den_thang.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance96.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance96.BackColor2 = System.Drawing.SystemColors.Control;
            appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance96.ForeColor = System.Drawing.SystemColors.GrayText;
            this.den_thang.DisplayLayout.GroupByBox.PromptAppearance = appearance96;
            this.den_thang.DisplayLayout.MaxColScrollRegions = 1;
            this.den_thang.DisplayLayout.MaxRowScrollRegions = 1;
            appearance130.BackColor = System.Drawing.SystemColors.Window;
            appearance130.ForeColor = System.Drawing.SystemColors.ControlText;
            this.den_thang.DisplayLayout.Override.ActiveCellAppearance = appearance130;
            appearance98.BackColor = System.Drawing.SystemColors.Highlight;
            appearance98.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.den_thang.DisplayLayout.Override.ActiveRowAppearance = appearance98;
            this.den_thang.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.den_thang.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance101.BackColor = System.Drawing.SystemColors.Window;
            this.den_thang.DisplayLayout.Override.CardAreaAppearance = appearance101;
            appearance140.BorderColor = System.Drawing.Color.Silver;
            appearance140.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.den_thang.DisplayLayout.Override.CellAppearance = appearance140;
            this.den_thang.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.den_thang.DisplayLayout.Override.CellPadding = 0;
            appearance102.BackColor = System.Drawing.SystemColors.Control;
            appearance102.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance102.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance102.BorderColor = System.Drawing.SystemColors.Window;
            this.den_thang.DisplayLayout.Override.GroupByRowAppearance = appearance102;
            appearance103.TextHAlignAsString = "Left";
            this.den_thang.DisplayLayout.Override.HeaderAppearance = appearance103;
            this.den_thang.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.den_thang.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance135.BackColor = System.Drawing.SystemColors.Window;
            appearance135.BorderColor = System.Drawing.Color.Silver;
            this.den_thang.DisplayLayout.Override.RowAppearance = appearance135;
            this.den_thang.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance104.BackColor = System.Drawing.SystemColors.ControlLight;
            this.den_thang.DisplayLayout.Override.TemplateAddRowAppearance = appearance104;
            this.den_thang.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.den_thang.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.den_thang.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.den_thang.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.den_thang.kieu = null;
            this.den_thang.Location = new System.Drawing.Point(398, 7);
            this.den_thang.Name = "den_thang";
            this.den_thang.Size = new System.Drawing.Size(122, 22);
            this.den_thang.TabIndex = 517;
            this.den_thang.ten = "";
            // 
            // ktcn
            // 
            this.ktcn.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ktcn.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance91.BackColor = System.Drawing.SystemColors.Window;
            appearance91.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ktcn.DisplayLayout.Appearance = appearance91;
            this.ktcn.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ktcn.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance92.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance92.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance92.BorderColor = System.Drawing.SystemColors.Window;
            this.ktcn.DisplayLayout.GroupByBox.Appearance = appearance92;
            appearance131.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ktcn.DisplayLayout.GroupByBox.BandLabelAppearance = appearance131;
            this.ktcn.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance93.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance93.BackColor2 = System.Drawing.SystemColors.Control;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance93.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ktcn.DisplayLayout.GroupByBox.PromptAppearance = appearance93;
            this.ktcn.DisplayLayout.MaxColScrollRegions = 1;
            this.ktcn.DisplayLayout.MaxRowScrollRegions = 1;
            appearance163.BackColor = System.Drawing.SystemColors.Window;
            appearance163.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ktcn.DisplayLayout.Override.ActiveCellAppearance = appearance163;
            appearance159.BackColor = System.Drawing.SystemColors.Highlight;
            appearance159.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ktcn.DisplayLayout.Override.ActiveRowAppearance = appearance159;
            this.ktcn.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ktcn.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance161.BackColor = System.Drawing.SystemColors.Window;
            this.ktcn.DisplayLayout.Override.CardAreaAppearance = appearance161;
            appearance162.BorderColor = System.Drawing.Color.Silver;
            appearance162.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ktcn.DisplayLayout.Override.CellAppearance = appearance162;
            this.ktcn.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ktcn.DisplayLayout.Override.CellPadding = 0;
            appearance149.BackColor = System.Drawing.SystemColors.Control;
            appearance149.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance149.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance149.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance149.BorderColor = System.Drawing.SystemColors.Window;
            this.ktcn.DisplayLayout.Override.GroupByRowAppearance = appearance149;
            appearance150.TextHAlignAsString = "Left";
            this.ktcn.DisplayLayout.Override.HeaderAppearance = appearance150;
            this.ktcn.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ktcn.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance94.BackColor = System.Drawing.SystemColors.Window;
            appearance94.BorderColor = System.Drawing.Color.Silver;
            this.ktcn.DisplayLayout.Override.RowAppearance = appearance94;
            this.ktcn.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance139.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ktcn.DisplayLayout.Override.TemplateAddRowAppearance = appearance139;
            this.ktcn.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ktcn.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ktcn.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ktcn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ktcn.kieu = null;
            this.ktcn.Location = new System.Drawing.Point(627, 7);
            this.ktcn.Name = "ktcn";
            this.ktcn.Size = new System.Drawing.Size(144, 22);
            this.ktcn.TabIndex = 519;
            this.ktcn.ten = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(528, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 15);
            this.label3.TabIndex = 520;
            this.label3.Text = "Kế toán công nợ";
            // 
            // ma_kh
            // 
            this.ma_kh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ma_kh.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance106.BackColor = System.Drawing.SystemColors.Window;
            appearance106.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ma_kh.DisplayLayout.Appearance = appearance106;
            this.ma_kh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ma_kh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance107.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance107.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance107.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance107.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.GroupByBox.Appearance = appearance107;
            appearance146.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance146;
            this.ma_kh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance108.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance108.BackColor2 = System.Drawing.SystemColors.Control;
            appearance108.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance108.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ma_kh.DisplayLayout.GroupByBox.PromptAppearance = appearance108;
            this.ma_kh.DisplayLayout.MaxColScrollRegions = 1;
            this.ma_kh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance167.BackColor = System.Drawing.SystemColors.Window;
            appearance167.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ma_kh.DisplayLayout.Override.ActiveCellAppearance = appearance167;
            appearance147.BackColor = System.Drawing.SystemColors.Highlight;
            appearance147.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ma_kh.DisplayLayout.Override.ActiveRowAppearance = appearance147;
            this.ma_kh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ma_kh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance109.BackColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.CardAreaAppearance = appearance109;
            appearance110.BorderColor = System.Drawing.Color.Silver;
            appearance110.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ma_kh.DisplayLayout.Override.CellAppearance = appearance110;
            this.ma_kh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ma_kh.DisplayLayout.Override.CellPadding = 0;
            appearance168.BackColor = System.Drawing.SystemColors.Control;
            appearance168.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance168.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance168.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance168.BorderColor = System.Drawing.SystemColors.Window;
            this.ma_kh.DisplayLayout.Override.GroupByRowAppearance = appearance168;
            appearance111.TextHAlignAsString = "Left";
            this.ma_kh.DisplayLayout.Override.HeaderAppearance = appearance111;
            this.ma_kh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ma_kh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance112.BackColor = System.Drawing.SystemColors.Window;
            appearance112.BorderColor = System.Drawing.Color.Silver;
            this.ma_kh.DisplayLayout.Override.RowAppearance = appearance112;
            this.ma_kh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance152.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ma_kh.DisplayLayout.Override.TemplateAddRowAppearance = appearance152;
            this.ma_kh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ma_kh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ma_kh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ma_kh.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ma_kh.kieu = null;
            this.ma_kh.Location = new System.Drawing.Point(865, 7);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Size = new System.Drawing.Size(144, 22);
            this.ma_kh.TabIndex = 521;
            this.ma_kh.ten = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(787, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 522;
            this.label4.Text = "Khách hàng";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(1146, 7);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(82, 25);
            this.ultraButton1.StyleLibraryName = "if(@so_id_ctu = 0)\r\nbegin\r\nexec PHT_ID_CPN_MOI @ma_dvi, @so_id_ctu out\r\nend";
            this.ultraButton1.TabIndex = 523;
            this.ultraButton1.Text = "Xuất Excel";
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // cnkh_thang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 611);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ktcn);
            this.Controls.Add(this.den_thang);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tu_thang);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.ma_quy);
            this.Controls.Add(this.ultraButton6);
            this.Controls.Add(this.ultraButton11);
            this.Controls.Add(this.gr_cn_th);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cnkh_thang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Báo cáo theo dõi công nợ KH (toàn bộ)";
            this.Load += new System.EventHandler(this.cn_noibo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_quy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_cn_th)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_thang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.den_thang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ktcn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ma_kh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
