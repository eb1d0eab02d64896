using Cthuvien;
using Infragistics.Win;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuameFen.Forms
{
    partial class xem_bao_cao_khai_thac
    {
       
        private void InitializeComponentPart11()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn stt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn bc_goc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ma_kh_ct = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ma_kh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nvkd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn loai_bp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gio_nh_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nh_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bill_kh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn so_hieu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bill_dtac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_thien = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_thien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn trang_thai = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_cuoi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gio_cuoi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nguoi_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dt_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tinh_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn quan_huyen_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dchi_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tinh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn quan_huyen = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn phuong_xa = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dchi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ten_nnhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dien_thoai = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bta_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gio_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ly_do_gom_ko_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_gom_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tong_cuoc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gia_tri = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gia_tri");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cong_no = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cong_no");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dt_cn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_cn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tong_thu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_thu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nguoi_nop = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nop");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ten_bc_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn kluong = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn so_kien = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn mo_ta = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mo_ta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bta_phat_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_nhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gio_nhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bta_hoan_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ly_do_phat_ko_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_hoan_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gio_hoan_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tgian_gom_tong = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_gom_tong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tgian_giao = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_giao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tgian_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ghi_chu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn so_lan_giao = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_lan_giao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn so_lan_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_lan_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn kgia = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kgia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pt_tt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_bta_xn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ma_dtac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_psinh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_psinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bta_hoan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_hoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dthu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ten_bc_goc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_goc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_giao = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_giao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bien_xe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bien_xe_giao = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe_giao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn anh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ten_dvu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_dvu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bta_gom_nop = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_gom_nop");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bta_phat_nop = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat_nop");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tong_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tong_no = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_no");
            Infragistics.Win.UltraWinGrid.UltraGridColumn mansd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mansd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ten_thien = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_thien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ten_bta_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ma_dp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ma_kt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn thanh_toan_cuoc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_toan_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn thanh_toan_cod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_toan_cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_xkho = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_xkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tt_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tt_ttoan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_ttoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ten_nsd_bp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nsd_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ma_nsd_dvkh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_dvkh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ma_nsd_ktoan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_ktoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_tao_don = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_tao_don");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_nop_cuoc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nop_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_nop_cod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nop_cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn m3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_xkhho = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_xkhho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn tgian_cam_ket = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_cam_ket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn giao_lan_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("giao_lan_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gio_giao_lan_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_giao_lan_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn bta_giao_lan_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_giao_lan_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ghichu_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghichu_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_nkho = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_nkho = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Column2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvkd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nh_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_thien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn72 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn73 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn74 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn78 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn79 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn80 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn81 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn82 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn83 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn84 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn85 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn86 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn87 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_gom_ko_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn88 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn89 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gia_tri");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn90 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cong_no");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn91 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn92 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn93 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nop");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn94 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn95 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn96 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn97 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mo_ta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn98 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn99 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn100 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn101 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn102 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn103 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn104 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn105 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_gom_tong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn106 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_giao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn107 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn108 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn109 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_lan_giao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn110 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_lan_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn111 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kgia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn112 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn113 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn114 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn115 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_psinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn116 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_hoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn117 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn118 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn119 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_goc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn120 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_giao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn121 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn122 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe_giao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn123 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("anh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn124 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_dvu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn125 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_gom_nop");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn126 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat_nop");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn127 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn128 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_no");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn129 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mansd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn130 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_thien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn131 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn132 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn133 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn134 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn135 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan_cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn136 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_xkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn137 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn138 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_ttoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn139 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nsd_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn140 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_dvkh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn141 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_ktoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn142 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_tao_don");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn143 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nop_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn144 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nop_cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn145 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("m3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn146 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_xkhho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn147 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_cam_ket");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn148 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("giao_lan_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn149 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_giao_lan_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn150 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_giao_lan_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn151 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghichu_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn152 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn153 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            appearance11.TextHAlignAsString = "Center";
            stt.CellAppearance = appearance11;
            appearance12.TextHAlignAsString = "Center";
            stt.Header.Appearance = appearance12;
            stt.Header.Caption = "STT";
            stt.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            stt.Header.VisiblePosition = 0;
            stt.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            stt.Width = 41;
            bc_goc.Header.Caption = "Mã đơn vị ";
            bc_goc.Header.VisiblePosition = 1;
            ma_kh_ct.Header.Caption = "Chủ sở hữu (Mã CT)";
            ma_kh_ct.Header.VisiblePosition = 2;
            ma_kh_ct.Hidden = true;
            ma_kh.Header.Caption = "Mã chủ hàng ";
            ma_kh.Header.VisiblePosition = 3;
            nvkd.Header.Caption = "Mã NVKD";
            nvkd.Header.VisiblePosition = 4;
            loai_bp.Header.Caption = "Sản phẩm(Dịch vụ)";
            loai_bp.Header.VisiblePosition = 5;
            ngay_ht.Header.Caption = "Ngày lên đơn ";
            ngay_ht.Header.VisiblePosition = 6;
            gio_nh_ht.Header.Caption = "Giờ lên đơn ";
            gio_nh_ht.Header.VisiblePosition = 7;
            bill_kh.Header.Caption = "Mã Bill chủ hàng";
            bill_kh.Header.VisiblePosition = 9;
            so_hieu.Header.Caption = "Mã Bill QUARIZA";
            so_hieu.Header.VisiblePosition = 10;
            so_hieu.Width = 160;
            bill_dtac.Header.Caption = "Mã Bill Đ.tác";
            bill_dtac.Header.VisiblePosition = 11;
            nsd_thien.Header.Caption = "Người cập nhật cuối";
            nsd_thien.Header.VisiblePosition = 23;
            trang_thai.Header.Caption = "Trạng thái đơn hàng";
            trang_thai.Header.VisiblePosition = 18;
            trang_thai.Width = 130;
            ngay_cuoi.Header.Caption = "Ngày trạng thái cuối";
            ngay_cuoi.Header.VisiblePosition = 21;
            gio_cuoi.Header.Caption = "Giờ trạng thái cuối";
            gio_cuoi.Header.VisiblePosition = 22;
            nguoi_gui.Header.Caption = "Người gửi ";
            nguoi_gui.Header.VisiblePosition = 24;
            dt_gui.Header.Caption = "Sđt người gửi ";
            dt_gui.Header.VisiblePosition = 25;
            tinh_gui.Header.Caption = "Tỉnh/ Thành phố gửi ";
            tinh_gui.Header.VisiblePosition = 26;
            quan_huyen_gui.Header.Caption = "Quận/ Huyện gửi ";
            quan_huyen_gui.Header.VisiblePosition = 27;
            dchi_gui.Header.Caption = "Địa chỉ gửi ";
            dchi_gui.Header.VisiblePosition = 28;
            dchi_gui.Width = 300;
            tinh.Header.Caption = "Tỉnh/ TP giao ";
            tinh.Header.VisiblePosition = 29;
            quan_huyen.Header.Caption = "Quận/ huyện giao ";
            quan_huyen.Header.VisiblePosition = 30;
            phuong_xa.Header.Caption = "Phường/ Xã giao ";
            phuong_xa.Header.VisiblePosition = 31;
            dchi.Header.Caption = "Địa chỉ giao ";
            dchi.Header.VisiblePosition = 32;
            dchi.Width = 300;
            ten_nnhan.Header.Caption = "Người nhận ";
            ten_nnhan.Header.VisiblePosition = 33;
            ten_nnhan.Width = 150;
            dien_thoai.Header.Caption = "SĐT người nhận ";
            dien_thoai.Header.VisiblePosition = 34;
            bta_gom.Header.Caption = "Bưu  tá gom TC";
            bta_gom.Header.VisiblePosition = 35;
            bta_gom.Width = 120;
            ngay_gom.Header.Caption = "Ngày gom TC";
            ngay_gom.Header.VisiblePosition = 36;
            gio_gom.Header.Caption = "Giờ Gom TC";
            gio_gom.Header.VisiblePosition = 37;
            ly_do_gom_ko_tc.Header.Caption = "Lý do Gom hàng KTC";
            ly_do_gom_ko_tc.Header.VisiblePosition = 38;
            ly_do_gom_ko_tc.Width = 200;
            tong_cuoc.Header.Caption = "Phí giao hàng (Cước phát)";
            tong_cuoc.Header.VisiblePosition = 39;
            tong_cuoc.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            tong_cuoc.MaskInput = "{LOC}nnn,nnn,nnn,nnn";
            tong_cuoc.PromptChar = ' ';
            tong_cuoc.Width = 130;
            gia_tri.Header.Caption = "Thu hộ tiền hàng(COD)";
            gia_tri.Header.VisiblePosition = 42;
            gia_tri.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            gia_tri.MaskInput = "{LOC}nnn,nnn,nnn,nnn";
            gia_tri.PromptChar = ' ';
            gia_tri.Width = 140;
            cong_no.Header.Caption = "PTTT (TM/Công nợ)";
            cong_no.Header.VisiblePosition = 46;
            cong_no.Hidden = true;
            cong_no.Width = 150;
            dt_cn.Header.Caption = "Đối tượng nợ cước phát(Công nợ)";
            dt_cn.Header.VisiblePosition = 51;
            dt_cn.Width = 150;
            tong_thu.Header.Caption = "Tổng thu phát = Phí giao hàng +Thu hộ tiền hàng ";
            tong_thu.Header.VisiblePosition = 47;
            tong_thu.Hidden = true;
            tong_thu.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            tong_thu.MaskInput = "{LOC}nnn,nnn,nnn,nnn";
            tong_thu.PromptChar = ' ';
            tong_thu.Width = 150;
            nguoi_nop.Header.Caption = "Người nộp tiền = tổng thu  ";
            nguoi_nop.Header.VisiblePosition = 53;
            nguoi_nop.Hidden = true;
            nguoi_nop.Width = 150;
            ten_bc_phat.Header.Caption = "Bưu cục giao";
            ten_bc_phat.Header.VisiblePosition = 52;
            ten_bc_phat.Width = 150;
            kluong.Header.Caption = "Trọng lượng(kg)";
            kluong.Header.VisiblePosition = 54;
            kluong.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            kluong.MaskInput = "{LOC}nn,nnn,nnn.nn";
            kluong.PromptChar = ' ';
            kluong.Width = 150;
            so_kien.Header.Caption = "Số kiện";
            so_kien.Header.VisiblePosition = 56;
            so_kien.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            so_kien.MaskInput = "{LOC}nn,nnn,nnn";
            so_kien.PromptChar = ' ';
            mo_ta.Header.Caption = "Miêu tả hàng hóa";
            mo_ta.Header.VisiblePosition = 57;
            mo_ta.Width = 300;
            bta_phat_tc.Header.Caption = "Bưu tá giao TC";
            bta_phat_tc.Header.VisiblePosition = 62;
            bta_phat_tc.Width = 150;
            ngay_nhan.Header.Caption = "Ngày giao TC";
            ngay_nhan.Header.VisiblePosition = 63;
            ngay_nhan.Width = 150;
            gio_nhan.Header.Caption = "Giờ giao TC";
            gio_nhan.Header.VisiblePosition = 64;
            bta_hoan_tc.Header.Caption = "Bưu tá hoàn TC";
            bta_hoan_tc.Header.VisiblePosition = 65;
            bta_hoan_tc.Width = 150;
            ly_do_phat_ko_tc.Header.Caption = "Lý do Giao hàng KTC";
            ly_do_phat_ko_tc.Header.VisiblePosition = 66;
            ly_do_phat_ko_tc.Width = 200;
            ngay_hoan_tc.Header.Caption = "Ngày hoàn TC";
            ngay_hoan_tc.Header.VisiblePosition = 67;
            gio_hoan_tc.Header.Caption = "Giờ hoàn TC";
            gio_hoan_tc.Header.VisiblePosition = 68;
            tgian_gom_tong.Header.Caption = "Tổng thời gian gom hàng";
            tgian_gom_tong.Header.VisiblePosition = 69;
            tgian_giao.Header.Caption = "Tổng thời gian giao hàng";
            tgian_giao.Header.VisiblePosition = 70;
            tgian_phat.Header.Caption = "Tổng thời gian toàn chặng";
            tgian_phat.Header.VisiblePosition = 71;
            ghi_chu.Header.Caption = "Ghi chú đơn hàng ";
            ghi_chu.Header.VisiblePosition = 73;
            ghi_chu.Width = 200;
            so_lan_giao.Header.Caption = "Số lần giao";
            so_lan_giao.Header.VisiblePosition = 74;
            so_lan_giao.PromptChar = ' ';
            so_lan_gom.Header.Caption = "Số lần gom";
            so_lan_gom.Header.VisiblePosition = 75;
            so_lan_gom.PromptChar = ' ';
            kgia.Header.Caption = "Trị giá đơn hàng (Khai giá)";
            kgia.Header.VisiblePosition = 43;
            kgia.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            kgia.MaskInput = "{LOC}nnn,nnn,nnn,nnn";
            kgia.PromptChar = ' ';
            kgia.Width = 150;
            pt_tt.Header.Caption = "Hình thức thanh toán (cước)";
            pt_tt.Header.VisiblePosition = 40;
            pt_tt.Width = 150;
            ngay_bta_xn.Header.VisiblePosition = 76;
            ngay_bta_xn.Hidden = true;
            ma_dtac.Header.VisiblePosition = 77;
            ma_dtac.Hidden = true;
            ngay_psinh.Header.VisiblePosition = 78;
            ngay_psinh.Hidden = true;
            bta_hoan.Header.VisiblePosition = 79;
            bta_hoan.Hidden = true;
            cod.Header.VisiblePosition = 80;
            cod.Hidden = true;
            dthu.Header.VisiblePosition = 81;
            dthu.Hidden = true;
            ten_bc_goc.Header.VisiblePosition = 82;
            ten_bc_goc.Hidden = true;
            ngay_giao.Header.VisiblePosition = 83;
            ngay_giao.Hidden = true;
            bien_xe.Header.VisiblePosition = 84;
            bien_xe.Hidden = true;
            bien_xe_giao.Header.VisiblePosition = 85;
            bien_xe_giao.Hidden = true;
            anh.Header.VisiblePosition = 86;
            anh.Hidden = true;
            ten_dvu.Header.VisiblePosition = 87;
            ten_dvu.Hidden = true;
            bta_gom_nop.Header.Caption = "Bưu tá  tuyến gom nộp tiền(Người gửi  trả)";
            bta_gom_nop.Header.VisiblePosition = 45;
            bta_gom_nop.Hidden = true;
            bta_phat_nop.Header.Caption = "Bưu tá tuyến phát nộp tiền(Người nhận trả)";
            bta_phat_nop.Header.VisiblePosition = 48;
            bta_phat_nop.Hidden = true;
            tong_gom.Header.Caption = "Tổng thu gom = Phí giao hàng +Thu hộ tiền hàng ";
            tong_gom.Header.VisiblePosition = 44;
            tong_gom.Hidden = true;
            tong_no.Header.Caption = "Tổng thu người gửi  (Công nợ)";
            tong_no.Header.VisiblePosition = 50;
            tong_no.Hidden = true;
            mansd.Header.VisiblePosition = 88;
            mansd.Hidden = true;
            ten_thien.Header.VisiblePosition = 89;
            ten_thien.Hidden = true;
            ten_bta_phat.Header.VisiblePosition = 90;
            ten_bta_phat.Hidden = true;
            ma_dp.Header.Caption = "Bảng kê điều phối";
            ma_dp.Header.VisiblePosition = 12;
            ma_kt.Header.Caption = "Bảng kê đi";
            ma_kt.Header.VisiblePosition = 13;
            thanh_toan_cuoc.Header.Caption = "Thanh toán cước";
            thanh_toan_cuoc.Header.VisiblePosition = 91;
            thanh_toan_cuoc.Hidden = true;
            thanh_toan_cuoc.Width = 150;
            thanh_toan_cod.Header.Caption = "Thanh toán cod";
            thanh_toan_cod.Header.VisiblePosition = 92;
            thanh_toan_cod.Hidden = true;
            thanh_toan_cod.Width = 150;
            ngay_xkho.Header.Caption = "Ngày xuất kho";
            ngay_xkho.Header.VisiblePosition = 60;
            ngay_xkho.Width = 130;
            tt_phat.Header.Caption = "Trạng thái DVKH";
            tt_phat.Header.VisiblePosition = 14;
            tt_phat.Width = 120;
            tt_ttoan.Header.Caption = "Trạng thái Kế toán";
            tt_ttoan.Header.VisiblePosition = 19;
            tt_ttoan.Width = 150;
            ten_nsd_bp.Header.Caption = "Người cập nhật - DVKH";
            ten_nsd_bp.Header.VisiblePosition = 17;
            ten_nsd_bp.Hidden = true;
            ma_nsd_dvkh.Header.Caption = "User DVKH";
            ma_nsd_dvkh.Header.VisiblePosition = 15;
            ma_nsd_ktoan.Header.Caption = "User Kế toán cập nhật ";
            ma_nsd_ktoan.Header.VisiblePosition = 20;
            nsd_tao_don.Header.Caption = "User lên đơn";
            nsd_tao_don.Header.VisiblePosition = 8;
            nsd_nop_cuoc.Header.Caption = "Người nộp cước (phí giao hàng)";
            nsd_nop_cuoc.Header.VisiblePosition = 41;
            nsd_nop_cod.Header.Caption = "Người nộp tiền COD";
            nsd_nop_cod.Header.VisiblePosition = 49;
            m3.Header.Caption = "Thể tích ( m3) ";
            m3.Header.VisiblePosition = 55;
            nsd_xkhho.Header.Caption = "User Xuất kho ";
            nsd_xkhho.Header.VisiblePosition = 61;
            tgian_cam_ket.Header.Caption = "Tổng thời gian cam kết ";
            tgian_cam_ket.Header.VisiblePosition = 72;
            giao_lan_1.Header.Caption = "Ngày giao lần 1";
            giao_lan_1.Header.VisiblePosition = 93;
            gio_giao_lan_1.Header.Caption = "Giờ giao lần 1";
            gio_giao_lan_1.Header.VisiblePosition = 94;
            bta_giao_lan_1.Header.Caption = "Bưu tá giao lần 1 ";
            bta_giao_lan_1.Header.VisiblePosition = 95;
            ghichu_phat.Header.Caption = "Ghi chú báo phát ( từ DVKH) ";
            ghichu_phat.Header.VisiblePosition = 16;
            ngay_nkho.Header.Caption = "Ngày giờ nhập kho ";
            ngay_nkho.Header.VisiblePosition = 58;
            nsd_nkho.Header.Caption = "User nhập kho";
            nsd_nkho.Header.VisiblePosition = 59;
            ultraGridBand20.Columns.AddRange(new object[] {
            stt,
            bc_goc,
            ma_kh_ct,
            ma_kh,
            nvkd,
            loai_bp,
            ngay_ht,
            gio_nh_ht,
            bill_kh,
            so_hieu,
            bill_dtac,
            nsd_thien,
            trang_thai,
            ngay_cuoi,
            gio_cuoi,
            nguoi_gui,
            dt_gui,
            tinh_gui,
            quan_huyen_gui,
            dchi_gui,
            tinh,
            quan_huyen,
            phuong_xa,
            dchi,
            ten_nnhan,
            dien_thoai,
            bta_gom,
            ngay_gom,
            gio_gom,
            ly_do_gom_ko_tc,
            tong_cuoc,
            gia_tri,
            cong_no,
            dt_cn,
            tong_thu,
            nguoi_nop,
            ten_bc_phat,
            kluong,
            so_kien,
            mo_ta,
            bta_phat_tc,
            ngay_nhan,
            gio_nhan,
            bta_hoan_tc,
            ly_do_phat_ko_tc,
            ngay_hoan_tc,
            gio_hoan_tc,
            tgian_gom_tong,
            tgian_giao,
            tgian_phat,
            ghi_chu,
            so_lan_giao,
            so_lan_gom,
            kgia,
            pt_tt,
            ngay_bta_xn,
            ma_dtac,
            ngay_psinh,
            bta_hoan,
            cod,
            dthu,
            ten_bc_goc,
            ngay_giao,
            bien_xe,
            bien_xe_giao,
            anh,
            ten_dvu,
            bta_gom_nop,
            bta_phat_nop,
            tong_gom,
            tong_no,
            mansd,
            ten_thien,
            ten_bta_phat,
            ma_dp,
            ma_kt,
            thanh_toan_cuoc,
            thanh_toan_cod,
            ngay_xkho,
            tt_phat,
            tt_ttoan,
            ten_nsd_bp,
            ma_nsd_dvkh,
            ma_nsd_ktoan,
            nsd_tao_don,
            nsd_nop_cuoc,
            nsd_nop_cod,
            m3,
            nsd_xkhho,
            tgian_cam_ket,
            giao_lan_1,
            gio_giao_lan_1,
            bta_giao_lan_1,
            ghichu_phat,
            ngay_nkho,
            nsd_nkho});
            ultraGridBand20.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand20.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            gr_tt_bill_206.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            gr_tt_bill_206.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gr_tt_bill_206.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            gr_tt_bill_206.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            gr_tt_bill_206.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            gr_tt_bill_206.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            gr_tt_bill_206.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            gr_tt_bill_206.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            gr_tt_bill_206.DisplayLayout.MaxColScrollRegions = 1;
            gr_tt_bill_206.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            gr_tt_bill_206.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            gr_tt_bill_206.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            gr_tt_bill_206.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            gr_tt_bill_206.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gr_tt_bill_206.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            gr_tt_bill_206.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.Word;
            gr_tt_bill_206.DisplayLayout.Override.CellAppearance = appearance19;
            gr_tt_bill_206.DisplayLayout.Override.CellPadding = 0;
            gr_tt_bill_206.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
            gr_tt_bill_206.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            gr_tt_bill_206.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            gr_tt_bill_206.DisplayLayout.Override.HeaderAppearance = appearance21;
            gr_tt_bill_206.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            gr_tt_bill_206.DisplayLayout.Override.RowAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            gr_tt_bill_206.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            gr_tt_bill_206.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_tt_bill_206.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_tt_bill_206.Location = new System.Drawing.Point(3, 202);
            this.gr_tt_bill_206.Margin = new System.Windows.Forms.Padding(4);
            this.gr_tt_bill_206.Name = "gr_tt_bill_206";
            this.gr_tt_bill_206.Size = new System.Drawing.Size(1776, 521);
            this.gr_tt_bill_206.TabIndex = 248;
            this.gr_tt_bill_206.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_206.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_206.Visible = false;
            Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow51 = new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0]);
            this.ultraDataSource20.Band.Columns.AddRange(new object[] {
            Column1,
            Column2,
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
            ultraDataColumn153});
            this.ultraDataSource20.Rows.AddRange(new object[] {
            ultraDataRow51});
        }

    }
}
