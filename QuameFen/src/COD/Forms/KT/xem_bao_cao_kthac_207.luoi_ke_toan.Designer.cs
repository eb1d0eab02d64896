using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cthuvien;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_207 : fnhap
    {
        /// <summary>
        /// Grid column keys bind by name to data columns, so rename both together; the accounting
        /// grid starts hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_ttoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_ktoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kgia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nop_cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_cn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tuyen_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_so");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn127 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn128 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn129 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn130 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvkd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn131 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn132 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn133 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhap");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn134 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn135 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn136 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn137 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn138 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn139 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn140 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn141 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn142 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn143 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn144 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn145 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn146 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn147 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn148 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn149 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn150 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn151 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn152 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn153 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn154 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn155 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kgia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn156 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn157 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn158 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("m3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn159 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn160 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn161 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn162 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn163 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn164 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn165 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn166 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn167 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_hoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn168 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tuyen_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn169 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn170 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn171 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn172 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn173 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn174 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn175 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn176 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuyen_so");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kgia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_cn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_hoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tuyen_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_so");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();

            ultraGridColumn32.Header.Caption = "STT";
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn33.Header.Caption = "Mã đơn vị ";
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn34.Header.Caption = "Mã chủ hàng ";
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn35.Header.Caption = "Mã NVKD";
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn36.Header.Caption = "Sản phẩm(Dịch vụ)";
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn37.Header.Caption = "Ngày lên đơn";
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn38.Header.Caption = "Giờ lên đơn ";
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn39.Header.Caption = "User lên đơn";
            ultraGridColumn39.Header.VisiblePosition = 7;
            ultraGridColumn40.Header.Caption = "Mã Bill chủ hàng";
            ultraGridColumn40.Header.VisiblePosition = 8;
            ultraGridColumn41.Header.Caption = "Mã Bill QUARIZA";
            ultraGridColumn41.Header.VisiblePosition = 9;
            ultraGridColumn42.Header.Caption = "Mã Bill Đ.tác";
            ultraGridColumn42.Header.VisiblePosition = 10;
            ultraGridColumn43.Header.Caption = "Bảng kê điều phối";
            ultraGridColumn43.Header.VisiblePosition = 11;
            ultraGridColumn44.Header.Caption = "Bảng kê đi";
            ultraGridColumn44.Header.VisiblePosition = 12;
            ultraGridColumn45.Header.Caption = "Trạng thái đơn hàng";
            ultraGridColumn45.Header.VisiblePosition = 14;
            ultraGridColumn45.Width = 150;
            ultraGridColumn46.Header.Caption = "Trạng thái Kế toán";
            ultraGridColumn46.Header.VisiblePosition = 15;
            ultraGridColumn47.Header.Caption = "User Kế toán cập nhật ";
            ultraGridColumn47.Header.VisiblePosition = 16;
            ultraGridColumn48.Header.Caption = "Ngày trạng thái cuối";
            ultraGridColumn48.Header.VisiblePosition = 17;
            ultraGridColumn49.Header.Caption = "Giờ trạng thái cuối";
            ultraGridColumn49.Header.VisiblePosition = 18;
            ultraGridColumn50.Header.Caption = "Người cập nhật cuối";
            ultraGridColumn50.Header.VisiblePosition = 19;
            ultraGridColumn51.Header.Caption = "Người gửi ";
            ultraGridColumn51.Header.VisiblePosition = 20;
            ultraGridColumn52.Header.Caption = "Sđt người gửi ";
            ultraGridColumn52.Header.VisiblePosition = 21;
            ultraGridColumn53.Header.Caption = "Tỉnh/ Thành phố gửi ";
            ultraGridColumn53.Header.VisiblePosition = 22;
            ultraGridColumn54.Header.Caption = "Quận/ Huyện gửi ";
            ultraGridColumn54.Header.VisiblePosition = 23;
            ultraGridColumn55.Header.VisiblePosition = 24;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.Caption = "Tỉnh/ TP giao ";
            ultraGridColumn56.Header.VisiblePosition = 25;
            ultraGridColumn57.Header.Caption = "Quận/ huyện giao ";
            ultraGridColumn57.Header.VisiblePosition = 26;
            ultraGridColumn58.Header.Caption = "Phường/ Xã giao ";
            ultraGridColumn58.Header.VisiblePosition = 27;
            ultraGridColumn59.Header.VisiblePosition = 28;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.Caption = "Người nhận ";
            ultraGridColumn60.Header.VisiblePosition = 29;
            ultraGridColumn61.Header.VisiblePosition = 30;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.Caption = "Phí giao hàng (Cước phát)";
            ultraGridColumn62.Header.VisiblePosition = 31;
            ultraGridColumn62.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn62.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn62.PromptChar = ' ';
            ultraGridColumn63.Header.Caption = "Hình thức thanh toán (cước)";
            ultraGridColumn63.Header.VisiblePosition = 32;
            ultraGridColumn64.Header.Caption = "Thu hộ tiền hàng(COD)";
            ultraGridColumn64.Header.VisiblePosition = 33;
            ultraGridColumn64.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn64.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn64.PromptChar = ' ';
            ultraGridColumn65.Header.Caption = "Trị giá đơn hàng (Khai giá)";
            ultraGridColumn65.Header.VisiblePosition = 34;
            ultraGridColumn65.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn65.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn65.PromptChar = ' ';
            ultraGridColumn66.Header.Caption = "Người nộp tiền COD";
            ultraGridColumn66.Header.VisiblePosition = 35;
            ultraGridColumn67.Header.Caption = "Đối tượng nợ cước phát(Công nợ)";
            ultraGridColumn67.Header.VisiblePosition = 36;
            ultraGridColumn68.Header.Caption = "Trọng lượng(kg)";
            ultraGridColumn68.Header.VisiblePosition = 37;
            ultraGridColumn68.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn68.MaskInput = "{LOC}nn,nnn,nnn.nn";
            ultraGridColumn68.PromptChar = ' ';
            ultraGridColumn69.Header.Caption = "Thể tích ( m3) ";
            ultraGridColumn69.Header.VisiblePosition = 38;
            ultraGridColumn69.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn69.MaskInput = "{LOC}nn,nnn,nnn.nn";
            ultraGridColumn69.PromptChar = ' ';
            ultraGridColumn70.Header.Caption = "Số kiện";
            ultraGridColumn70.Header.VisiblePosition = 39;
            ultraGridColumn70.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn70.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn70.PromptChar = ' ';
            ultraGridColumn71.Header.Caption = "Ghi chú đơn hàng ";
            ultraGridColumn71.Header.VisiblePosition = 40;
            ultraGridColumn71.Width = 200;
            ultraGridColumn72.Header.Caption = "Tuyến phát";
            ultraGridColumn72.Header.VisiblePosition = 13;
            ultraGridColumn72.Width = 200;
            ultraGridColumn73.Header.Caption = "Lái xe";
            ultraGridColumn73.Header.VisiblePosition = 44;
            ultraGridColumn73.Width = 120;
            ultraGridColumn74.Header.Caption = "Biển xe";
            ultraGridColumn74.Header.VisiblePosition = 45;
            ultraGridColumn75.Header.Caption = "Lái xe gom";
            ultraGridColumn75.Header.VisiblePosition = 41;
            ultraGridColumn75.Width = 120;
            ultraGridColumn76.Header.Caption = "Biển xe gom";
            ultraGridColumn76.Header.VisiblePosition = 42;
            ultraGridColumn77.Header.Caption = "Số chuyến gom";
            ultraGridColumn77.Header.VisiblePosition = 43;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn77});
            ultraGridBand1.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.gr_tt_bill_ke_toan.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gr_tt_bill_ke_toan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_tt_bill_ke_toan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_ke_toan.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_ke_toan.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_ke_toan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.gr_tt_bill_ke_toan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_ke_toan.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.gr_tt_bill_ke_toan.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_tt_bill_ke_toan.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.CellAppearance = appearance24;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.CellPadding = 0;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.RowAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_bill_ke_toan.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.gr_tt_bill_ke_toan.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_tt_bill_ke_toan.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.gr_tt_bill_ke_toan.Location = new System.Drawing.Point(2, 171);
            this.gr_tt_bill_ke_toan.Name = "gr_tt_bill_ke_toan";
            this.gr_tt_bill_ke_toan.Size = new System.Drawing.Size(1174, 419);
            this.gr_tt_bill_ke_toan.TabIndex = 269;
            this.gr_tt_bill_ke_toan.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_ke_toan.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_ke_toan.Visible = false;
            ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn127,
            ultraDataColumn128,
            ultraDataColumn129,
            ultraDataColumn130,
            ultraDataColumn131,
            ultraDataColumn132,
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
            ultraDataColumn151,
            ultraDataColumn152,
            ultraDataColumn153,
            ultraDataColumn154,
            ultraDataColumn155,
            ultraDataColumn156,
            ultraDataColumn157,
            ultraDataColumn158,
            ultraDataColumn159,
            ultraDataColumn160,
            ultraDataColumn161,
            ultraDataColumn162,
            ultraDataColumn163,
            ultraDataColumn164,
            ultraDataColumn165,
            ultraDataColumn166,
            ultraDataColumn167,
            ultraDataColumn168,
            ultraDataColumn169,
            ultraDataColumn170,
            ultraDataColumn171,
            ultraDataColumn172,
            ultraDataColumn173,
            ultraDataColumn174,
            ultraDataColumn175,
            ultraDataColumn176});
            ultraDataSource4.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_tt_bill_sluong_hr.DataSource = ultraDataSource4;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Appearance = appearance29;
            ultraGridColumn78.Header.Caption = "STT";
            ultraGridColumn78.Header.VisiblePosition = 0;
            ultraGridColumn79.Header.Caption = "Mã đơn vị ";
            ultraGridColumn79.Header.VisiblePosition = 1;
            ultraGridColumn80.Header.Caption = "Mã chủ hàng ";
            ultraGridColumn80.Header.VisiblePosition = 2;
            ultraGridColumn81.Header.Caption = "Mã NVKD";
            ultraGridColumn81.Header.VisiblePosition = 3;
            ultraGridColumn82.Header.Caption = "Sản phẩm(Dịch vụ)";
            ultraGridColumn82.Header.VisiblePosition = 4;
            ultraGridColumn83.Header.Caption = "Ngày lên đơn";
            ultraGridColumn83.Header.VisiblePosition = 5;
            ultraGridColumn84.Header.Caption = "Giờ lên đơn ";
            ultraGridColumn84.Header.VisiblePosition = 6;
            ultraGridColumn85.Header.Caption = "User lên đơn";
            ultraGridColumn85.Header.VisiblePosition = 7;
            ultraGridColumn86.Header.Caption = "Mã Bill chủ hàng";
            ultraGridColumn86.Header.VisiblePosition = 8;
            ultraGridColumn87.Header.Caption = "Mã Bill QUARIZA";
            ultraGridColumn87.Header.VisiblePosition = 9;
            ultraGridColumn88.Header.Caption = "Mã Bill Đ.tác";
            ultraGridColumn88.Header.VisiblePosition = 10;
            ultraGridColumn89.Header.Caption = "Bảng kê điều phối";
            ultraGridColumn89.Header.VisiblePosition = 11;
            ultraGridColumn90.Header.Caption = "Bảng kê đi";
            ultraGridColumn90.Header.VisiblePosition = 12;
            ultraGridColumn91.Header.Caption = "Trạng thái đơn hàng";
            ultraGridColumn91.Header.VisiblePosition = 14;
            ultraGridColumn91.Width = 150;
            ultraGridColumn92.Header.Caption = "Ngày trạng thái cuối";
            ultraGridColumn92.Header.VisiblePosition = 15;
            ultraGridColumn93.Header.Caption = "Giờ trạng thái cuối";
            ultraGridColumn93.Header.VisiblePosition = 16;
            ultraGridColumn94.Header.Caption = "Người cập nhật cuối";
            ultraGridColumn94.Header.VisiblePosition = 17;
            ultraGridColumn95.Header.Caption = "Người gửi ";
            ultraGridColumn95.Header.VisiblePosition = 18;
            ultraGridColumn96.Header.Caption = "Tỉnh/ Thành phố gửi ";
            ultraGridColumn96.Header.VisiblePosition = 19;
            ultraGridColumn97.Header.Caption = "Quận/ Huyện gửi ";
            ultraGridColumn97.Header.VisiblePosition = 20;
            ultraGridColumn98.Header.Caption = "Tỉnh/ TP giao ";
            ultraGridColumn98.Header.VisiblePosition = 21;
            ultraGridColumn99.Header.Caption = "Quận/ huyện giao ";
            ultraGridColumn99.Header.VisiblePosition = 22;
            ultraGridColumn100.Header.Caption = "Phường/ Xã giao ";
            ultraGridColumn100.Header.VisiblePosition = 23;
            ultraGridColumn101.Header.Caption = "Bưu  tá gom TC";
            ultraGridColumn101.Header.VisiblePosition = 26;
            ultraGridColumn102.Header.Caption = "Ngày gom TC";
            ultraGridColumn102.Header.VisiblePosition = 27;
            ultraGridColumn103.Header.Caption = "Phí giao hàng (Cước phát)";
            ultraGridColumn103.Header.VisiblePosition = 29;
            ultraGridColumn103.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn103.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn103.PromptChar = ' ';
            ultraGridColumn104.Header.Caption = "Hình thức thanh toán (cước)";
            ultraGridColumn104.Header.VisiblePosition = 30;
            ultraGridColumn105.Header.Caption = "Thu hộ tiền hàng(COD)";
            ultraGridColumn105.Header.VisiblePosition = 31;
            ultraGridColumn105.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn105.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn105.PromptChar = ' ';
            ultraGridColumn106.Header.Caption = "Trị giá đơn hàng (Khai giá)";
            ultraGridColumn106.Header.VisiblePosition = 32;
            ultraGridColumn106.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn106.MaskInput = "{LOC}nnn,nnn,nnn";
            ultraGridColumn106.PromptChar = ' ';
            ultraGridColumn107.Header.Caption = "Đối tượng nợ cước phát(Công nợ)";
            ultraGridColumn107.Header.VisiblePosition = 33;
            ultraGridColumn108.Header.Caption = "Trọng lượng(kg)";
            ultraGridColumn108.Header.VisiblePosition = 34;
            ultraGridColumn108.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn108.MaskInput = "{LOC}nn,nnn,nnn.nn";
            ultraGridColumn108.PromptChar = ' ';
            ultraGridColumn109.Header.Caption = "Thể tích ( m3) ";
            ultraGridColumn109.Header.VisiblePosition = 35;
            ultraGridColumn109.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn109.MaskInput = "{LOC}nn,nnn,nnn.nn";
            ultraGridColumn109.PromptChar = ' ';
            ultraGridColumn110.Header.Caption = "Số kiện";
            ultraGridColumn110.Header.VisiblePosition = 36;
            ultraGridColumn110.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn110.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn110.PromptChar = ' ';
            ultraGridColumn111.Header.Caption = "Bưu tá giao TC";
            ultraGridColumn111.Header.VisiblePosition = 38;
            ultraGridColumn112.Header.Caption = "Ngày giao TC";
            ultraGridColumn112.Header.VisiblePosition = 39;
            ultraGridColumn113.Header.Caption = "Bưu tá hoàn TC";
            ultraGridColumn113.Header.VisiblePosition = 41;
            ultraGridColumn114.Header.Caption = "Lý do Giao hàng KTC";
            ultraGridColumn114.Header.VisiblePosition = 42;
            ultraGridColumn114.Width = 200;
            ultraGridColumn115.Header.Caption = "Ngày hoàn TC";
            ultraGridColumn115.Header.VisiblePosition = 43;
            ultraGridColumn116.Header.Caption = "Giờ gom TC";
            ultraGridColumn116.Header.VisiblePosition = 28;
            ultraGridColumn117.Header.Caption = "Giờ giao TC";
            ultraGridColumn117.Header.VisiblePosition = 40;
            ultraGridColumn118.Header.Caption = "Giờ hoàn TC";
            ultraGridColumn118.Header.VisiblePosition = 44;
            ultraGridColumn119.Header.Caption = "Tuyến phát";
            ultraGridColumn119.Header.VisiblePosition = 13;
            ultraGridColumn119.Width = 200;
            ultraGridColumn120.Header.Caption = "Địa chỉ giao ";
            ultraGridColumn120.Header.VisiblePosition = 24;
            ultraGridColumn120.PromptChar = ' ';
            ultraGridColumn120.Width = 300;
            ultraGridColumn121.Header.Caption = "Người nhận ";
            ultraGridColumn121.Header.VisiblePosition = 25;
            ultraGridColumn121.Width = 150;
            ultraGridColumn122.Header.Caption = "Ghi chú đơn hàng ";
            ultraGridColumn122.Header.VisiblePosition = 37;
            ultraGridColumn122.Width = 200;
            ultraGridColumn123.Header.Caption = "Lái xe";
            ultraGridColumn123.Header.VisiblePosition = 48;
            ultraGridColumn123.Width = 120;
            ultraGridColumn124.Header.Caption = "Biển xe";
            ultraGridColumn124.Header.VisiblePosition = 49;
            ultraGridColumn125.Header.Caption = "Lái xe gom";
            ultraGridColumn125.Header.VisiblePosition = 45;
            ultraGridColumn125.Width = 120;
            ultraGridColumn126.Header.Caption = "Biển xe gom";
            ultraGridColumn126.Header.VisiblePosition = 46;
            ultraGridColumn127.Header.Caption = "Số chuyến gom";
            ultraGridColumn127.Header.VisiblePosition = 47;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127});
            ultraGridBand2.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand2.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.gr_tt_bill_sluong_hr.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gr_tt_bill_sluong_hr.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_tt_bill_sluong_hr.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_sluong_hr.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_sluong_hr.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_sluong_hr.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.gr_tt_bill_sluong_hr.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_sluong_hr.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.gr_tt_bill_sluong_hr.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_tt_bill_sluong_hr.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.CellAppearance = appearance36;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.CellPadding = 0;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
        }
    }
}
