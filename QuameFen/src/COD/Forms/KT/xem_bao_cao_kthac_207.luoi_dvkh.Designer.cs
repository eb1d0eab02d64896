using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_207 : Cthuvien.fnhap
    {
        #region Methods

        private void InitializeComponentPart3()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand gr_tt_bill_dvkh_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_stt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_bc_goc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ma_kh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_nvkd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_loai_bp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ngay_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_gio_nhap = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_nsd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_bill_kh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_so_hieu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_bill_dtac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ma_dp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ma_kt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_tt_dvkh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_dvkh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ma_nsd_dvkh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_dvkh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ghi_chu_bp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_trang_thai = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_tt_ttoan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_ttoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ngay_cuoi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_gio_cuoi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ma_nsd_cuoi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_nguoi_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_dt_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_tinh_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_quan_huyen_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_dchi_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_tinh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_quan_huyen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_phuong_xa = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_dchi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_nguoi_nhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_dien_thoai = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_dthu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_pt_tt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_cod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_kgia = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kgia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_kluong = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_m3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_so_kien = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_mo_ta = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mo_ta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ghi_chu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_so_lan_giao = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_lan_giao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_so_lan_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_lan_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_giao_lan_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("giao_lan_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_gio_giao_lan_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_giao_lan_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_bta_giao_lan_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_giao_lan_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ly_do_gom_ko_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_gom_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ly_do_phat_ko_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_tuyen_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tuyen_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ngay_tao = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_tao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_ngay_dvkh_hoan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_dvkh_hoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_gio_dvkh_hoan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_dvkh_hoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_nsd_dvkh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_dvkh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_lai_xe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_bien_xe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_lai_xe_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_bien_xe_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gr_tt_bill_dvkh_chuyen_so = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_so");
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvkd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhap");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_ttoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_ktoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kgia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nop_cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("m3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tuyen_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuyen_so");
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            gr_tt_bill_dvkh_Band0.Columns.AddRange(new object[] {
            gr_tt_bill_dvkh_stt,
            gr_tt_bill_dvkh_bc_goc,
            gr_tt_bill_dvkh_ma_kh,
            gr_tt_bill_dvkh_nvkd,
            gr_tt_bill_dvkh_loai_bp,
            gr_tt_bill_dvkh_ngay_ht,
            gr_tt_bill_dvkh_gio_nhap,
            gr_tt_bill_dvkh_nsd,
            gr_tt_bill_dvkh_bill_kh,
            gr_tt_bill_dvkh_so_hieu,
            gr_tt_bill_dvkh_bill_dtac,
            gr_tt_bill_dvkh_ma_dp,
            gr_tt_bill_dvkh_ma_kt,
            gr_tt_bill_dvkh_tt_dvkh,
            gr_tt_bill_dvkh_ma_nsd_dvkh,
            gr_tt_bill_dvkh_ghi_chu_bp,
            gr_tt_bill_dvkh_trang_thai,
            gr_tt_bill_dvkh_tt_ttoan,
            gr_tt_bill_dvkh_ngay_cuoi,
            gr_tt_bill_dvkh_gio_cuoi,
            gr_tt_bill_dvkh_ma_nsd_cuoi,
            gr_tt_bill_dvkh_nguoi_gui,
            gr_tt_bill_dvkh_dt_gui,
            gr_tt_bill_dvkh_tinh_gui,
            gr_tt_bill_dvkh_quan_huyen_gui,
            gr_tt_bill_dvkh_dchi_gui,
            gr_tt_bill_dvkh_tinh,
            gr_tt_bill_dvkh_quan_huyen,
            gr_tt_bill_dvkh_phuong_xa,
            gr_tt_bill_dvkh_dchi,
            gr_tt_bill_dvkh_nguoi_nhan,
            gr_tt_bill_dvkh_dien_thoai,
            gr_tt_bill_dvkh_dthu,
            gr_tt_bill_dvkh_pt_tt,
            gr_tt_bill_dvkh_cod,
            gr_tt_bill_dvkh_kgia,
            gr_tt_bill_dvkh_kluong,
            gr_tt_bill_dvkh_m3,
            gr_tt_bill_dvkh_so_kien,
            gr_tt_bill_dvkh_mo_ta,
            gr_tt_bill_dvkh_ghi_chu,
            gr_tt_bill_dvkh_so_lan_giao,
            gr_tt_bill_dvkh_so_lan_gom,
            gr_tt_bill_dvkh_giao_lan_1,
            gr_tt_bill_dvkh_gio_giao_lan_1,
            gr_tt_bill_dvkh_bta_giao_lan_1,
            gr_tt_bill_dvkh_ly_do_gom_ko_tc,
            gr_tt_bill_dvkh_ly_do_phat_ko_tc,
            gr_tt_bill_dvkh_tuyen_phat,
            gr_tt_bill_dvkh_ngay_tao,
            gr_tt_bill_dvkh_ngay_dvkh_hoan,
            gr_tt_bill_dvkh_gio_dvkh_hoan,
            gr_tt_bill_dvkh_nsd_dvkh,
            gr_tt_bill_dvkh_lai_xe,
            gr_tt_bill_dvkh_bien_xe,
            gr_tt_bill_dvkh_lai_xe_gom,
            gr_tt_bill_dvkh_bien_xe_gom,
            gr_tt_bill_dvkh_chuyen_so});
            gr_tt_bill_dvkh_bc_goc.Header.Caption = "Mã đơn vị ";
            gr_tt_bill_dvkh_bc_goc.Header.VisiblePosition = 1;
            gr_tt_bill_dvkh_ma_kh.Header.Caption = "Mã chủ hàng ";
            gr_tt_bill_dvkh_ma_kh.Header.VisiblePosition = 2;
            gr_tt_bill_dvkh_stt.Header.Caption = "STT";
            gr_tt_bill_dvkh_stt.Header.VisiblePosition = 0;
            gr_tt_bill_dvkh_chuyen_so.Header.Caption = "Số chuyến gom";
            gr_tt_bill_dvkh_chuyen_so.Header.VisiblePosition = 55;
            gr_tt_bill_dvkh_bien_xe_gom.Header.Caption = "Biển xe gom";
            gr_tt_bill_dvkh_bien_xe_gom.Header.VisiblePosition = 54;
            gr_tt_bill_dvkh_lai_xe_gom.Header.Caption = "Lái xe gom";
            gr_tt_bill_dvkh_lai_xe_gom.Header.VisiblePosition = 53;
            gr_tt_bill_dvkh_lai_xe_gom.Width = 120;
            gr_tt_bill_dvkh_bien_xe.Header.Caption = "Biển xe";
            gr_tt_bill_dvkh_bien_xe.Header.VisiblePosition = 57;
            gr_tt_bill_dvkh_lai_xe.Header.Caption = "Lái xe";
            gr_tt_bill_dvkh_lai_xe.Header.VisiblePosition = 56;
            gr_tt_bill_dvkh_lai_xe.Width = 120;
            gr_tt_bill_dvkh_nsd_dvkh.Header.Caption = "Mã DVKH chờ hoàn";
            gr_tt_bill_dvkh_nsd_dvkh.Header.VisiblePosition = 52;
            gr_tt_bill_dvkh_gio_dvkh_hoan.Header.Caption = "Giờ DVKH chờ hoàn";
            gr_tt_bill_dvkh_gio_dvkh_hoan.Header.VisiblePosition = 51;
            gr_tt_bill_dvkh_ngay_dvkh_hoan.Header.Caption = "Ngày DVKH chờ hoàn";
            gr_tt_bill_dvkh_ngay_dvkh_hoan.Header.VisiblePosition = 50;
            gr_tt_bill_dvkh_ngay_tao.Header.Caption = "Ngày hạch toán";
            gr_tt_bill_dvkh_ngay_tao.Header.VisiblePosition = 5;
            gr_tt_bill_dvkh_tuyen_phat.Header.Caption = "Tuyến phát";
            gr_tt_bill_dvkh_tuyen_phat.Header.VisiblePosition = 14;
            gr_tt_bill_dvkh_tuyen_phat.Width = 200;
            gr_tt_bill_dvkh_ly_do_phat_ko_tc.Header.Caption = "Lý do Giao hàng KTC";
            gr_tt_bill_dvkh_ly_do_phat_ko_tc.Header.VisiblePosition = 49;
            gr_tt_bill_dvkh_ly_do_phat_ko_tc.Width = 200;
            gr_tt_bill_dvkh_ly_do_gom_ko_tc.Header.Caption = "Lý do Gom hàng KTC";
            gr_tt_bill_dvkh_ly_do_gom_ko_tc.Header.VisiblePosition = 48;
            gr_tt_bill_dvkh_ly_do_gom_ko_tc.Width = 200;
            gr_tt_bill_dvkh_bta_giao_lan_1.Header.Caption = "Bưu tá giao lần 1 ";
            gr_tt_bill_dvkh_bta_giao_lan_1.Header.VisiblePosition = 47;
            gr_tt_bill_dvkh_gio_giao_lan_1.Header.Caption = "Giờ giao lần 1";
            gr_tt_bill_dvkh_gio_giao_lan_1.Header.VisiblePosition = 46;
            gr_tt_bill_dvkh_giao_lan_1.Header.Caption = "Ngày giao lần 1";
            gr_tt_bill_dvkh_giao_lan_1.Header.VisiblePosition = 45;
            gr_tt_bill_dvkh_so_lan_gom.Header.Caption = "Số lần gom";
            gr_tt_bill_dvkh_so_lan_gom.Header.VisiblePosition = 44;
            gr_tt_bill_dvkh_so_lan_giao.Header.Caption = "Số lần giao";
            gr_tt_bill_dvkh_so_lan_giao.Header.VisiblePosition = 43;
            gr_tt_bill_dvkh_ghi_chu.Header.Caption = "Ghi chú đơn hàng ";
            gr_tt_bill_dvkh_ghi_chu.Header.VisiblePosition = 42;
            gr_tt_bill_dvkh_ghi_chu.Width = 200;
            gr_tt_bill_dvkh_mo_ta.Header.Caption = "Miêu tả hàng hóa";
            gr_tt_bill_dvkh_mo_ta.Header.VisiblePosition = 41;
            gr_tt_bill_dvkh_mo_ta.Width = 200;
            gr_tt_bill_dvkh_so_kien.Header.Caption = "Số kiện";
            gr_tt_bill_dvkh_so_kien.Header.VisiblePosition = 40;
            gr_tt_bill_dvkh_so_kien.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            gr_tt_bill_dvkh_so_kien.MaskInput = "{LOC}nn,nnn,nnn";
            gr_tt_bill_dvkh_so_kien.PromptChar = ' ';
            gr_tt_bill_dvkh_m3.Header.Caption = "Thể tích ( m3) ";
            gr_tt_bill_dvkh_m3.Header.VisiblePosition = 39;
            gr_tt_bill_dvkh_m3.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            gr_tt_bill_dvkh_m3.MaskInput = "{LOC}nn,nnn,nnn.nn";
            gr_tt_bill_dvkh_m3.PromptChar = ' ';
            gr_tt_bill_dvkh_kluong.Header.Caption = "Trọng lượng(kg)";
            gr_tt_bill_dvkh_kluong.Header.VisiblePosition = 38;
            gr_tt_bill_dvkh_kluong.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            gr_tt_bill_dvkh_kluong.MaskInput = "{LOC}nn,nnn,nnn.nn";
            gr_tt_bill_dvkh_kluong.PromptChar = ' ';
            gr_tt_bill_dvkh_kgia.Header.Caption = "Trị giá đơn hàng (Khai giá)";
            gr_tt_bill_dvkh_kgia.Header.VisiblePosition = 37;
            gr_tt_bill_dvkh_kgia.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            gr_tt_bill_dvkh_kgia.MaskInput = "{LOC}nnn,nnn,nnn";
            gr_tt_bill_dvkh_kgia.PromptChar = ' ';
            gr_tt_bill_dvkh_cod.Header.Caption = "Thu hộ tiền hàng(COD)";
            gr_tt_bill_dvkh_cod.Header.VisiblePosition = 36;
            gr_tt_bill_dvkh_cod.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            gr_tt_bill_dvkh_cod.MaskInput = "{LOC}nnn,nnn,nnn";
            gr_tt_bill_dvkh_cod.PromptChar = ' ';
            gr_tt_bill_dvkh_pt_tt.Header.Caption = "Hình thức thanh toán (cước)";
            gr_tt_bill_dvkh_pt_tt.Header.VisiblePosition = 35;
            gr_tt_bill_dvkh_dthu.Header.Caption = "Phí giao hàng (Cước phát)";
            gr_tt_bill_dvkh_dthu.Header.VisiblePosition = 34;
            gr_tt_bill_dvkh_dthu.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            gr_tt_bill_dvkh_dthu.MaskInput = "{LOC}nnn,nnn,nnn";
            gr_tt_bill_dvkh_dthu.PromptChar = ' ';
            gr_tt_bill_dvkh_dien_thoai.Header.Caption = "SĐT người nhận ";
            gr_tt_bill_dvkh_dien_thoai.Header.VisiblePosition = 33;
            gr_tt_bill_dvkh_nguoi_nhan.Header.Caption = "Người nhận ";
            gr_tt_bill_dvkh_nguoi_nhan.Header.VisiblePosition = 32;
            gr_tt_bill_dvkh_dchi.Header.Caption = "Địa chỉ giao ";
            gr_tt_bill_dvkh_dchi.Header.VisiblePosition = 31;
            gr_tt_bill_dvkh_phuong_xa.Header.Caption = "Phường/ Xã giao ";
            gr_tt_bill_dvkh_phuong_xa.Header.VisiblePosition = 30;
            gr_tt_bill_dvkh_quan_huyen.Header.Caption = "Quận/ huyện giao ";
            gr_tt_bill_dvkh_quan_huyen.Header.VisiblePosition = 29;
            gr_tt_bill_dvkh_tinh.Header.Caption = "Tỉnh/ TP giao ";
            gr_tt_bill_dvkh_tinh.Header.VisiblePosition = 28;
            gr_tt_bill_dvkh_dchi_gui.Header.Caption = "Địa chỉ gửi ";
            gr_tt_bill_dvkh_dchi_gui.Header.VisiblePosition = 27;
            gr_tt_bill_dvkh_quan_huyen_gui.Header.Caption = "Quận/ Huyện gửi ";
            gr_tt_bill_dvkh_quan_huyen_gui.Header.VisiblePosition = 26;
            gr_tt_bill_dvkh_tinh_gui.Header.Caption = "Tỉnh/ Thành phố gửi ";
            gr_tt_bill_dvkh_tinh_gui.Header.VisiblePosition = 25;
            gr_tt_bill_dvkh_dt_gui.Header.Caption = "Sđt người gửi ";
            gr_tt_bill_dvkh_dt_gui.Header.VisiblePosition = 24;
            gr_tt_bill_dvkh_nguoi_gui.Header.Caption = "Người gửi ";
            gr_tt_bill_dvkh_nguoi_gui.Header.VisiblePosition = 23;
            gr_tt_bill_dvkh_ma_nsd_cuoi.Header.Caption = "Người cập nhật cuối";
            gr_tt_bill_dvkh_ma_nsd_cuoi.Header.VisiblePosition = 22;
            gr_tt_bill_dvkh_gio_cuoi.Header.Caption = "Giờ trạng thái cuối";
            gr_tt_bill_dvkh_gio_cuoi.Header.VisiblePosition = 21;
            gr_tt_bill_dvkh_ngay_cuoi.Header.Caption = "Ngày trạng thái cuối";
            gr_tt_bill_dvkh_ngay_cuoi.Header.VisiblePosition = 20;
            gr_tt_bill_dvkh_tt_ttoan.Header.VisiblePosition = 19;
            gr_tt_bill_dvkh_tt_ttoan.Hidden = true;
            gr_tt_bill_dvkh_trang_thai.Header.Caption = "Trạng thái đơn hàng";
            gr_tt_bill_dvkh_trang_thai.Header.VisiblePosition = 18;
            gr_tt_bill_dvkh_trang_thai.Width = 150;
            gr_tt_bill_dvkh_ghi_chu_bp.Header.Caption = "Ghi chú báo phát ( từ DVKH) ";
            gr_tt_bill_dvkh_ghi_chu_bp.Header.VisiblePosition = 17;
            gr_tt_bill_dvkh_ghi_chu_bp.Width = 200;
            gr_tt_bill_dvkh_ma_nsd_dvkh.Header.Caption = "User DVKH";
            gr_tt_bill_dvkh_ma_nsd_dvkh.Header.VisiblePosition = 16;
            gr_tt_bill_dvkh_tt_dvkh.Header.Caption = "Trạng thái DVKH";
            gr_tt_bill_dvkh_tt_dvkh.Header.VisiblePosition = 15;
            gr_tt_bill_dvkh_tt_dvkh.Width = 150;
            gr_tt_bill_dvkh_ma_kt.Header.Caption = "Bảng kê đi";
            gr_tt_bill_dvkh_ma_kt.Header.VisiblePosition = 13;
            gr_tt_bill_dvkh_ma_dp.Header.Caption = "Bảng kê điều phối";
            gr_tt_bill_dvkh_ma_dp.Header.VisiblePosition = 12;
            gr_tt_bill_dvkh_bill_dtac.Header.Caption = "Mã Bill Đ.tác";
            gr_tt_bill_dvkh_bill_dtac.Header.VisiblePosition = 11;
            gr_tt_bill_dvkh_so_hieu.Header.Caption = "Mã Bill QUARIZA";
            gr_tt_bill_dvkh_so_hieu.Header.VisiblePosition = 10;
            gr_tt_bill_dvkh_bill_kh.Header.Caption = "Mã Bill chủ hàng";
            gr_tt_bill_dvkh_bill_kh.Header.VisiblePosition = 9;
            gr_tt_bill_dvkh_nsd.Header.Caption = "User lên đơn";
            gr_tt_bill_dvkh_nsd.Header.VisiblePosition = 8;
            gr_tt_bill_dvkh_gio_nhap.Header.Caption = "Giờ lên đơn ";
            gr_tt_bill_dvkh_gio_nhap.Header.VisiblePosition = 7;
            gr_tt_bill_dvkh_ngay_ht.Header.Caption = "Ngày lên đơn";
            gr_tt_bill_dvkh_ngay_ht.Header.VisiblePosition = 6;
            gr_tt_bill_dvkh_loai_bp.Header.Caption = "Sản phẩm(Dịch vụ)";
            gr_tt_bill_dvkh_loai_bp.Header.VisiblePosition = 4;
            gr_tt_bill_dvkh_nvkd.Header.Caption = "Mã NVKD";
            gr_tt_bill_dvkh_nvkd.Header.VisiblePosition = 3;
            gr_tt_bill_dvkh_Band0.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            gr_tt_bill_dvkh_Band0.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            // 
            // gr_tt_bill_dvkh
            // 
            this.gr_tt_bill_dvkh.DisplayLayout.BandsSerializer.Add(gr_tt_bill_dvkh_Band0);
            this.gr_tt_bill_dvkh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_tt_bill_dvkh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_dvkh.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance189.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance189.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance189.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance189.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_dvkh.DisplayLayout.GroupByBox.Appearance = appearance189;
            appearance190.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_dvkh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance190;
            this.gr_tt_bill_dvkh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance191.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance191.BackColor2 = System.Drawing.SystemColors.Control;
            appearance191.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance191.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_dvkh.DisplayLayout.GroupByBox.PromptAppearance = appearance191;
            this.gr_tt_bill_dvkh.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_tt_bill_dvkh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance192.BackColor = System.Drawing.SystemColors.Window;
            appearance192.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.ActiveCellAppearance = appearance192;
            appearance193.BackColor = System.Drawing.SystemColors.Highlight;
            appearance193.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.ActiveRowAppearance = appearance193;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance194.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.CardAreaAppearance = appearance194;
            appearance195.BorderColor = System.Drawing.Color.Silver;
            appearance195.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.CellAppearance = appearance195;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.CellPadding = 0;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance196.BackColor = System.Drawing.SystemColors.Control;
            appearance196.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance196.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance196.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance196.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.GroupByRowAppearance = appearance196;
            appearance197.TextHAlignAsString = "Left";
            this.gr_tt_bill_dvkh.DisplayLayout.Override.HeaderAppearance = appearance197;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance198.BackColor = System.Drawing.SystemColors.Window;
            appearance198.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.RowAppearance = appearance198;
            appearance199.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_bill_dvkh.DisplayLayout.Override.TemplateAddRowAppearance = appearance199;
            this.gr_tt_bill_dvkh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_tt_bill_dvkh.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_tt_bill_dvkh.Location = new System.Drawing.Point(2, 171);
            this.gr_tt_bill_dvkh.Name = "gr_tt_bill_dvkh";
            this.gr_tt_bill_dvkh.Size = new System.Drawing.Size(1174, 423);
            this.gr_tt_bill_dvkh.TabIndex = 266;
            this.gr_tt_bill_dvkh.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_dvkh.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_dvkh.Visible = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AccessibleDescription = "";
            this.ultraLabel5.Location = new System.Drawing.Point(674, 75);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(116, 20);
            this.ultraLabel5.TabIndex = 267;
            this.ultraLabel5.Text = "Trạng thái thanh toán";
            this.ultraLabel5.Visible = false;
            // 
            // ddlbc_huyen
            // 
            this.ddlbc_huyen.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddlbc_huyen.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance200.BackColor = System.Drawing.SystemColors.Window;
            appearance200.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddlbc_huyen.DisplayLayout.Appearance = appearance200;
            this.ddlbc_huyen.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddlbc_huyen.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance201.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance201.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance201.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance201.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbc_huyen.DisplayLayout.GroupByBox.Appearance = appearance201;
            appearance202.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbc_huyen.DisplayLayout.GroupByBox.BandLabelAppearance = appearance202;
            this.ddlbc_huyen.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance203.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance203.BackColor2 = System.Drawing.SystemColors.Control;
            appearance203.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance203.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlbc_huyen.DisplayLayout.GroupByBox.PromptAppearance = appearance203;
            this.ddlbc_huyen.DisplayLayout.MaxColScrollRegions = 1;
            this.ddlbc_huyen.DisplayLayout.MaxRowScrollRegions = 1;
            appearance204.BackColor = System.Drawing.SystemColors.Window;
            appearance204.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddlbc_huyen.DisplayLayout.Override.ActiveCellAppearance = appearance204;
            appearance205.BackColor = System.Drawing.SystemColors.Highlight;
            appearance205.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddlbc_huyen.DisplayLayout.Override.ActiveRowAppearance = appearance205;
            this.ddlbc_huyen.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddlbc_huyen.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance206.BackColor = System.Drawing.SystemColors.Window;
            this.ddlbc_huyen.DisplayLayout.Override.CardAreaAppearance = appearance206;
            appearance207.BorderColor = System.Drawing.Color.Silver;
            appearance207.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddlbc_huyen.DisplayLayout.Override.CellAppearance = appearance207;
            this.ddlbc_huyen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ddlbc_huyen.DisplayLayout.Override.CellPadding = 0;
            appearance208.BackColor = System.Drawing.SystemColors.Control;
            appearance208.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance208.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance208.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance208.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlbc_huyen.DisplayLayout.Override.GroupByRowAppearance = appearance208;
            appearance209.TextHAlignAsString = "Left";
            this.ddlbc_huyen.DisplayLayout.Override.HeaderAppearance = appearance209;
            this.ddlbc_huyen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddlbc_huyen.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance210.BackColor = System.Drawing.SystemColors.Window;
            appearance210.BorderColor = System.Drawing.Color.Silver;
            this.ddlbc_huyen.DisplayLayout.Override.RowAppearance = appearance210;
            this.ddlbc_huyen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance211.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddlbc_huyen.DisplayLayout.Override.TemplateAddRowAppearance = appearance211;
            this.ddlbc_huyen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddlbc_huyen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddlbc_huyen.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddlbc_huyen.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddlbc_huyen.kieu = null;
            this.ddlbc_huyen.Location = new System.Drawing.Point(774, 74);
            this.ddlbc_huyen.Name = "ddlbc_huyen";
            this.ddlbc_huyen.Size = new System.Drawing.Size(154, 22);
            this.ddlbc_huyen.TabIndex = 268;
            this.ddlbc_huyen.ten = "";
            this.ddlbc_huyen.Visible = false;
            // 
            // gr_tt_bill_ke_toan
            // 
            ultraDataSource3.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32,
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
            ultraDataColumn46});
            ultraDataSource3.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_tt_bill_ke_toan.DataSource = ultraDataSource3;
            appearance212.BackColor = System.Drawing.SystemColors.Window;
            appearance212.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_bill_ke_toan.DisplayLayout.Appearance = appearance212;
        }

        #endregion
    }
}
