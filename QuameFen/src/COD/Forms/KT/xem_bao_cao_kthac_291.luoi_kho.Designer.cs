using System.Windows.Forms;
using Cthuvien;
using RestSharp;
using Newtonsoft.Json.Linq;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;

namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_291 : Cthuvien.fnhap
    {
        private void InitializeComponentPart2()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn428 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn429 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn430 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn431 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn432 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn433 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn434 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn435 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn436 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn437 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn438 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn439 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn440 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn441 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_dvkh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn442 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_dvkh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn443 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn444 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn445 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_ttoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn446 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn447 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn448 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn449 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn450 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn451 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn452 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn453 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn454 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn455 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn456 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn457 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn458 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn459 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn460 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn461 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn462 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn463 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_gom_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn464 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn465 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn466 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn467 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mo_ta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn468 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn469 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn470 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_xkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn471 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_xkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn472 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn473 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn474 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn475 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn476 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn477 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tuyen_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn478 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn479 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn480 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn481 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn482 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_so");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_dvkh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_dvkh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_ttoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kgia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("m3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mo_ta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_lan_giao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_lan_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("giao_lan_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_giao_lan_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_giao_lan_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_gom_ko_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tuyen_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_tao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_dvkh_hoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_dvkh_hoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_dvkh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuyen_so");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            // 
            // gr_tt_bill_kho
            // 
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn428,
            ultraGridColumn429,
            ultraGridColumn430,
            ultraGridColumn431,
            ultraGridColumn432,
            ultraGridColumn433,
            ultraGridColumn434,
            ultraGridColumn435,
            ultraGridColumn436,
            ultraGridColumn437,
            ultraGridColumn438,
            ultraGridColumn439,
            ultraGridColumn440,
            ultraGridColumn441,
            ultraGridColumn442,
            ultraGridColumn443,
            ultraGridColumn444,
            ultraGridColumn445,
            ultraGridColumn446,
            ultraGridColumn447,
            ultraGridColumn448,
            ultraGridColumn449,
            ultraGridColumn450,
            ultraGridColumn451,
            ultraGridColumn452,
            ultraGridColumn453,
            ultraGridColumn454,
            ultraGridColumn455,
            ultraGridColumn456,
            ultraGridColumn457,
            ultraGridColumn458,
            ultraGridColumn459,
            ultraGridColumn460,
            ultraGridColumn461,
            ultraGridColumn462,
            ultraGridColumn463,
            ultraGridColumn464,
            ultraGridColumn465,
            ultraGridColumn466,
            ultraGridColumn467,
            ultraGridColumn468,
            ultraGridColumn469,
            ultraGridColumn470,
            ultraGridColumn471,
            ultraGridColumn472,
            ultraGridColumn473,
            ultraGridColumn474,
            ultraGridColumn475,
            ultraGridColumn476,
            ultraGridColumn477,
            ultraGridColumn478,
            ultraGridColumn479,
            ultraGridColumn480,
            ultraGridColumn481,
            ultraGridColumn482});
            ultraGridColumn428.Header.Caption = "STT";
            ultraGridColumn428.Header.VisiblePosition = 0;
            ultraGridColumn429.Header.Caption = "Mã đơn vị ";
            ultraGridColumn429.Header.VisiblePosition = 1;
            ultraGridColumn430.Header.Caption = "Mã chủ hàng ";
            ultraGridColumn430.Header.VisiblePosition = 2;
            ultraGridColumn431.Header.Caption = "Mã NVKD";
            ultraGridColumn431.Header.VisiblePosition = 3;
            ultraGridColumn432.Header.Caption = "Sản phẩm(Dịch vụ)";
            ultraGridColumn432.Header.VisiblePosition = 4;
            ultraGridColumn433.Header.Caption = "Ngày lên đơn";
            ultraGridColumn433.Header.VisiblePosition = 5;
            ultraGridColumn434.Header.Caption = "Giờ lên đơn ";
            ultraGridColumn434.Header.VisiblePosition = 6;
            ultraGridColumn435.Header.Caption = "User lên đơn";
            ultraGridColumn435.Header.VisiblePosition = 7;
            ultraGridColumn436.Header.Caption = "Mã Bill chủ hàng";
            ultraGridColumn436.Header.VisiblePosition = 8;
            ultraGridColumn437.Header.Caption = "Mã Bill QUARIZA";
            ultraGridColumn437.Header.VisiblePosition = 9;
            ultraGridColumn438.Header.Caption = "Mã Bill Đ.tác";
            ultraGridColumn438.Header.VisiblePosition = 10;
            ultraGridColumn439.Header.Caption = "Bảng kê điều phối";
            ultraGridColumn439.Header.VisiblePosition = 11;
            ultraGridColumn440.Header.Caption = "Bảng kê đi";
            ultraGridColumn440.Header.VisiblePosition = 12;
            ultraGridColumn441.Header.Caption = "Trạng thái DVKH";
            ultraGridColumn441.Header.VisiblePosition = 14;
            ultraGridColumn441.Width = 150;
            ultraGridColumn442.Header.Caption = "User DVKH";
            ultraGridColumn442.Header.VisiblePosition = 15;
            ultraGridColumn443.Header.Caption = "Ghi chú báo phát ( từ DVKH) ";
            ultraGridColumn443.Header.VisiblePosition = 16;
            ultraGridColumn443.Width = 200;
            ultraGridColumn444.Header.Caption = "Trạng thái đơn hàng";
            ultraGridColumn444.Header.VisiblePosition = 17;
            ultraGridColumn444.Width = 150;
            ultraGridColumn445.Header.VisiblePosition = 18;
            ultraGridColumn445.Hidden = true;
            ultraGridColumn446.Header.Caption = "Ngày trạng thái cuối";
            ultraGridColumn446.Header.VisiblePosition = 19;
            ultraGridColumn447.Header.Caption = "Giờ trạng thái cuối";
            ultraGridColumn447.Header.VisiblePosition = 20;
            ultraGridColumn448.Header.Caption = "Người cập nhật cuối";
            ultraGridColumn448.Header.VisiblePosition = 21;
            ultraGridColumn449.Header.Caption = "Người gửi ";
            ultraGridColumn449.Header.VisiblePosition = 22;
            ultraGridColumn450.Header.Caption = "Sđt người gửi ";
            ultraGridColumn450.Header.VisiblePosition = 23;
            ultraGridColumn451.Header.Caption = "Tỉnh/ Thành phố gửi ";
            ultraGridColumn451.Header.VisiblePosition = 24;
            ultraGridColumn452.Header.Caption = "Quận/ Huyện gửi ";
            ultraGridColumn452.Header.VisiblePosition = 25;
            ultraGridColumn453.Header.Caption = "Địa chỉ gửi ";
            ultraGridColumn453.Header.VisiblePosition = 26;
            ultraGridColumn454.Header.Caption = "Tỉnh/ TP giao ";
            ultraGridColumn454.Header.VisiblePosition = 27;
            ultraGridColumn455.Header.Caption = "Quận/ huyện giao ";
            ultraGridColumn455.Header.VisiblePosition = 28;
            ultraGridColumn456.Header.Caption = "Phường/ Xã giao ";
            ultraGridColumn456.Header.VisiblePosition = 29;
            ultraGridColumn457.Header.Caption = "Địa chỉ giao ";
            ultraGridColumn457.Header.VisiblePosition = 30;
            ultraGridColumn458.Header.Caption = "Người nhận ";
            ultraGridColumn458.Header.VisiblePosition = 31;
            ultraGridColumn459.Header.Caption = "SĐT người nhận ";
            ultraGridColumn459.Header.VisiblePosition = 32;
            ultraGridColumn460.Header.Caption = "Bưu  tá gom TC";
            ultraGridColumn460.Header.VisiblePosition = 33;
            ultraGridColumn461.Header.Caption = "Ngày gom TC";
            ultraGridColumn461.Header.VisiblePosition = 34;
            ultraGridColumn462.Header.Caption = "Giờ Gom TC";
            ultraGridColumn462.Header.VisiblePosition = 35;
            ultraGridColumn463.Header.Caption = "Lý do Gom hàng KTC";
            ultraGridColumn463.Header.VisiblePosition = 36;
            ultraGridColumn464.Header.Caption = "Trọng lượng(kg)";
            ultraGridColumn464.Header.VisiblePosition = 37;
            ultraGridColumn464.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn464.MaskInput = "{LOC}nn,nnn,nnn.nn";
            ultraGridColumn464.PromptChar = ' ';
            ultraGridColumn465.Header.Caption = "Thể tích ( m3) ";
            ultraGridColumn465.Header.VisiblePosition = 38;
            ultraGridColumn465.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn465.MaskInput = "{LOC}nn,nnn,nnn.nn";
            ultraGridColumn465.PromptChar = ' ';
            ultraGridColumn466.Header.Caption = "Số kiện";
            ultraGridColumn466.Header.VisiblePosition = 39;
            ultraGridColumn466.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn466.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn466.PromptChar = ' ';
            ultraGridColumn467.Header.Caption = "Miêu tả hàng hóa";
            ultraGridColumn467.Header.VisiblePosition = 40;
            ultraGridColumn467.Width = 200;
            ultraGridColumn468.Header.Caption = "Ngày giờ nhập kho ";
            ultraGridColumn468.Header.VisiblePosition = 41;
            ultraGridColumn468.Width = 150;
            ultraGridColumn469.Header.Caption = "User nhập kho";
            ultraGridColumn469.Header.VisiblePosition = 42;
            ultraGridColumn470.Header.Caption = "Ngày xuất kho";
            ultraGridColumn470.Header.VisiblePosition = 43;
            ultraGridColumn471.Header.Caption = "User Xuất kho ";
            ultraGridColumn471.Header.VisiblePosition = 44;
            ultraGridColumn472.Header.Caption = "Bưu tá hoàn TC";
            ultraGridColumn472.Header.VisiblePosition = 45;
            ultraGridColumn473.Header.Caption = "Lý do Giao hàng KTC";
            ultraGridColumn473.Header.VisiblePosition = 46;
            ultraGridColumn473.Width = 200;
            ultraGridColumn474.Header.Caption = "Ngày hoàn TC";
            ultraGridColumn474.Header.VisiblePosition = 47;
            ultraGridColumn475.Header.Caption = "Giờ hoàn TC";
            ultraGridColumn475.Header.VisiblePosition = 48;
            ultraGridColumn476.Header.Caption = "Ghi chú đơn hàng ";
            ultraGridColumn476.Header.VisiblePosition = 49;
            ultraGridColumn476.Width = 200;
            ultraGridColumn477.Header.Caption = "Tuyến phát";
            ultraGridColumn477.Header.VisiblePosition = 13;
            ultraGridColumn477.Width = 200;
            ultraGridColumn478.Header.Caption = "Lái xe";
            ultraGridColumn478.Header.VisiblePosition = 53;
            ultraGridColumn478.Width = 120;
            ultraGridColumn479.Header.Caption = "Biển xe";
            ultraGridColumn479.Header.VisiblePosition = 54;
            ultraGridColumn480.Header.Caption = "Lái xe gom";
            ultraGridColumn480.Header.VisiblePosition = 50;
            ultraGridColumn480.Width = 120;
            ultraGridColumn481.Header.Caption = "Biển xe gom";
            ultraGridColumn481.Header.VisiblePosition = 51;
            ultraGridColumn482.Header.Caption = "Số chuyến gom";
            ultraGridColumn482.Header.VisiblePosition = 52;
            ultraGridBand34.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand34.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.gr_tt_bill_kho.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.gr_tt_bill_kho.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_tt_bill_kho.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_kho.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_kho.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_kho.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.gr_tt_bill_kho.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_kho.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gr_tt_bill_kho.DisplayLayout.MaxColScrollRegions = 1;
            this.gr_tt_bill_kho.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_bill_kho.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_bill_kho.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.gr_tt_bill_kho.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_kho.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_bill_kho.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_kho.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_bill_kho.DisplayLayout.Override.CellAppearance = appearance11;
            this.gr_tt_bill_kho.DisplayLayout.Override.CellPadding = 0;
            this.gr_tt_bill_kho.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.gr_tt_bill_kho.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_kho.DisplayLayout.Override.GroupByRowAppearance = appearance2;
            appearance7.TextHAlignAsString = "Left";
            this.gr_tt_bill_kho.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.gr_tt_bill_kho.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_bill_kho.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_bill_kho.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.gr_tt_bill_kho.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_tt_bill_kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_tt_bill_kho.Location = new System.Drawing.Point(2, 171);
            this.gr_tt_bill_kho.Name = "gr_tt_bill_kho";
            this.gr_tt_bill_kho.Size = new System.Drawing.Size(1174, 423);
            this.gr_tt_bill_kho.TabIndex = 264;
            this.gr_tt_bill_kho.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_kho.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_kho.Visible = false;
            // 
            // ddl_buu_cuc
            // 
            this.ddl_buu_cuc.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ddl_buu_cuc.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddl_buu_cuc.DisplayLayout.Appearance = appearance29;
            this.ddl_buu_cuc.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddl_buu_cuc.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ddl_buu_cuc.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddl_buu_cuc.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.ddl_buu_cuc.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance33.BackColor2 = System.Drawing.SystemColors.Control;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddl_buu_cuc.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
            this.ddl_buu_cuc.DisplayLayout.MaxColScrollRegions = 1;
            this.ddl_buu_cuc.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddl_buu_cuc.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance38.BackColor = System.Drawing.SystemColors.Highlight;
            appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddl_buu_cuc.DisplayLayout.Override.ActiveRowAppearance = appearance38;
            this.ddl_buu_cuc.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddl_buu_cuc.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.ddl_buu_cuc.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddl_buu_cuc.DisplayLayout.Override.CellAppearance = appearance37;
            this.ddl_buu_cuc.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddl_buu_cuc.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ddl_buu_cuc.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance39.TextHAlignAsString = "Left";
            this.ddl_buu_cuc.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.ddl_buu_cuc.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddl_buu_cuc.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ddl_buu_cuc.DisplayLayout.Override.RowAppearance = appearance36;
            this.ddl_buu_cuc.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddl_buu_cuc.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
            this.ddl_buu_cuc.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddl_buu_cuc.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddl_buu_cuc.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddl_buu_cuc.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddl_buu_cuc.kieu = null;
            this.ddl_buu_cuc.Location = new System.Drawing.Point(508, 74);
            this.ddl_buu_cuc.Name = "ddl_buu_cuc";
            this.ddl_buu_cuc.Size = new System.Drawing.Size(154, 22);
            this.ddl_buu_cuc.TabIndex = 265;
            this.ddl_buu_cuc.ten = "";
            this.ddl_buu_cuc.Visible = false;
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn58});
            this.ultraDataSource2.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            // 
            // gr_tt_bill_dvkh
            // 
            this.gr_tt_bill_dvkh.DataSource = this.ultraDataSource2;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_bill_dvkh.DisplayLayout.Appearance = appearance22;
        }
    }
}
