using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Cthuvien;

namespace QuameFen.Forms
{
	public partial class xem_bao_cao_chung : fnhap
	{
        void InitializeComponentPart4()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bcuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_chinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phu_phi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("l_sp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ppnl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_ct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong_qd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn493 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn494 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn495 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn496 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn497 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bcuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn498 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn499 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn500 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_chinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn501 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phu_phi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn502 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn503 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn504 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn505 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("l_sp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn506 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn507 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn508 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn509 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ppnl");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn510 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn511 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn512 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn513 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn514 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn515 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn516 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn517 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_qd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn518 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn519 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn520 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn521 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn522 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn523 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn524 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn525 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn526 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn527 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn528 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuc_vu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn529 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn530 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bo_sung");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn531 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dvu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn532 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn533 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuc_vu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bo_sung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dvu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn534 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn535 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn536 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn537 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn538 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn539 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn540 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn541 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn542 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn543 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn544 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn545 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn546 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn547 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn548 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn549 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bo_sung");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn550 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_phat");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bo_sung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_phat");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn551 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn552 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn553 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn554 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn555 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn556 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn557 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn558 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn559 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn560 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn561 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            ultraGridColumn87.Header.VisiblePosition = 0;
            ultraGridColumn87.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn87.Width = 28;
            ultraGridColumn88.Header.Caption = "Ngày gửi";
            ultraGridColumn88.Header.VisiblePosition = 1;
            ultraGridColumn88.Width = 68;
            ultraGridColumn89.Header.Caption = "Mã KH";
            ultraGridColumn89.Header.VisiblePosition = 4;
            ultraGridColumn89.Width = 64;
            ultraGridColumn90.Header.Caption = "Số bill";
            ultraGridColumn90.Header.VisiblePosition = 2;
            ultraGridColumn90.Width = 76;
            ultraGridColumn91.Header.Caption = "Tuyến phát";
            ultraGridColumn91.Header.VisiblePosition = 5;
            ultraGridColumn91.Width = 77;
            ultraGridColumn92.Header.Caption = "KL";
            ultraGridColumn92.Header.VisiblePosition = 12;
            ultraGridColumn92.Width = 37;
            ultraGridColumn93.Header.Caption = "Tỉnh";
            ultraGridColumn93.Header.VisiblePosition = 9;
            ultraGridColumn93.Width = 72;
            ultraGridColumn94.Header.Caption = "Cước chính";
            ultraGridColumn94.Header.VisiblePosition = 17;
            ultraGridColumn94.Width = 72;
            ultraGridColumn95.Header.Caption = "Phụ phí";
            ultraGridColumn95.Header.VisiblePosition = 15;
            ultraGridColumn95.Width = 57;
            ultraGridColumn96.Header.Caption = "Doanh thu";
            ultraGridColumn96.Header.VisiblePosition = 20;
            ultraGridColumn96.Width = 66;
            ultraGridColumn97.Header.Caption = "Bill Đtác";
            ultraGridColumn97.Header.VisiblePosition = 3;
            ultraGridColumn97.Width = 71;
            ultraGridColumn98.Header.Caption = "Ghi chú";
            ultraGridColumn98.Header.VisiblePosition = 23;
            ultraGridColumn98.Width = 113;
            ultraGridColumn99.Header.Caption = "Loại ";
            ultraGridColumn99.Header.VisiblePosition = 6;
            ultraGridColumn99.Width = 49;
            ultraGridColumn100.Header.Caption = "Phòng";
            ultraGridColumn100.Header.VisiblePosition = 7;
            ultraGridColumn100.Width = 50;
            ultraGridColumn101.Header.Caption = "PTTT";
            ultraGridColumn101.Header.VisiblePosition = 22;
            ultraGridColumn102.Header.Caption = "COD";
            ultraGridColumn102.Header.VisiblePosition = 14;
            ultraGridColumn102.Width = 47;
            ultraGridColumn103.Header.Caption = "PPNL";
            ultraGridColumn103.Header.VisiblePosition = 16;
            ultraGridColumn103.Width = 58;
            ultraGridColumn104.Header.Caption = "VAT";
            ultraGridColumn104.Header.VisiblePosition = 19;
            ultraGridColumn104.Width = 48;
            ultraGridColumn105.Header.Caption = "NV nhận";
            ultraGridColumn105.Header.VisiblePosition = 24;
            ultraGridColumn106.Header.Caption = "Địa chỉ";
            ultraGridColumn106.Header.VisiblePosition = 11;
            ultraGridColumn106.Width = 74;
            ultraGridColumn107.Header.Caption = "tên nhận";
            ultraGridColumn107.Header.VisiblePosition = 8;
            ultraGridColumn107.Width = 74;
            ultraGridColumn108.Header.Caption = "Mã NT";
            ultraGridColumn108.Header.VisiblePosition = 21;
            ultraGridColumn109.Header.Caption = "DV";
            ultraGridColumn109.Header.VisiblePosition = 13;
            ultraGridColumn109.Width = 40;
            ultraGridColumn110.Header.Caption = "H/X";
            ultraGridColumn110.Header.VisiblePosition = 10;
            ultraGridColumn110.Width = 39;
            ultraGridColumn111.Header.Caption = "KLQD";
            ultraGridColumn111.Header.VisiblePosition = 25;
            ultraGridColumn112.Header.Caption = "Tổng";
            ultraGridColumn112.Header.VisiblePosition = 18;
            ultraGridColumn112.Width = 69;
            ultraGridBand8.Columns.AddRange(new object[] {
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
            ultraGridColumn112});
            this.gr_dthu.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.gr_dthu.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gr_dthu.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_dthu.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance64.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_dthu.DisplayLayout.GroupByBox.Appearance = appearance64;
            appearance65.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_dthu.DisplayLayout.GroupByBox.BandLabelAppearance = appearance65;
            this.gr_dthu.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance66.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance66.BackColor2 = System.Drawing.SystemColors.Control;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance66.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_dthu.DisplayLayout.GroupByBox.PromptAppearance = appearance66;
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            appearance67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_dthu.DisplayLayout.Override.ActiveCellAppearance = appearance67;
            appearance68.BackColor = System.Drawing.SystemColors.Highlight;
            appearance68.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_dthu.DisplayLayout.Override.ActiveRowAppearance = appearance68;
            this.gr_dthu.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gr_dthu.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            this.gr_dthu.DisplayLayout.Override.CardAreaAppearance = appearance69;
            appearance70.BorderColor = System.Drawing.Color.Silver;
            appearance70.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_dthu.DisplayLayout.Override.CellAppearance = appearance70;
            this.gr_dthu.DisplayLayout.Override.CellPadding = 0;
            appearance71.BackColor = System.Drawing.SystemColors.Control;
            appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance71.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance71.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_dthu.DisplayLayout.Override.GroupByRowAppearance = appearance71;
            appearance72.TextHAlignAsString = "Left";
            this.gr_dthu.DisplayLayout.Override.HeaderAppearance = appearance72;
            this.gr_dthu.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            this.gr_dthu.DisplayLayout.Override.RowAppearance = appearance73;
            appearance74.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_dthu.DisplayLayout.Override.TemplateAddRowAppearance = appearance74;
            this.gr_dthu.Location = new System.Drawing.Point(12, 165);
            this.gr_dthu.Margin = new System.Windows.Forms.Padding(4);
            this.gr_dthu.Name = "gr_dthu";
            this.gr_dthu.Size = new System.Drawing.Size(1796, 546);
            this.gr_dthu.TabIndex = 182;
            this.gr_dthu.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_dthu.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_dthu.Visible = false;
            ultraDataColumn493.DataType = typeof(short);
            ultraDataColumn494.DataType = typeof(System.DateTime);
            this.ud_dthu.Band.Columns.AddRange(new object[] {
            ultraDataColumn493,
            ultraDataColumn494,
            ultraDataColumn495,
            ultraDataColumn496,
            ultraDataColumn497,
            ultraDataColumn498,
            ultraDataColumn499,
            ultraDataColumn500,
            ultraDataColumn501,
            ultraDataColumn502,
            ultraDataColumn503,
            ultraDataColumn504,
            ultraDataColumn505,
            ultraDataColumn506,
            ultraDataColumn507,
            ultraDataColumn508,
            ultraDataColumn509,
            ultraDataColumn510,
            ultraDataColumn511,
            ultraDataColumn512,
            ultraDataColumn513,
            ultraDataColumn514,
            ultraDataColumn515,
            ultraDataColumn516,
            ultraDataColumn517,
            ultraDataColumn518});
            this.ud_dthu.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.lbltong.Location = new System.Drawing.Point(4, 140);
            this.lbltong.Margin = new System.Windows.Forms.Padding(4);
            this.lbltong.Name = "lbltong";
            this.lbltong.Size = new System.Drawing.Size(584, 28);
            this.lbltong.TabIndex = 183;
            this.lbltong.Text = "Tổng bill: ";
            this.lbltong.Visible = false;
            ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn519,
            ultraDataColumn520,
            ultraDataColumn521,
            ultraDataColumn522,
            ultraDataColumn523,
            ultraDataColumn524,
            ultraDataColumn525,
            ultraDataColumn526,
            ultraDataColumn527,
            ultraDataColumn528,
            ultraDataColumn529,
            ultraDataColumn530,
            ultraDataColumn531,
            ultraDataColumn532,
            ultraDataColumn533});
            ultraDataSource4.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_bp_tinh_ctiet.DataSource = ultraDataSource4;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_bp_tinh_ctiet.DisplayLayout.Appearance = appearance75;
            ultraGridColumn113.Header.VisiblePosition = 0;
            ultraGridColumn113.Width = 30;
            ultraGridColumn114.Header.Caption = "Ngày gửi";
            ultraGridColumn114.Header.VisiblePosition = 1;
            ultraGridColumn114.Width = 71;
            ultraGridColumn115.Header.Caption = "Mã KH";
            ultraGridColumn115.Header.VisiblePosition = 3;
            ultraGridColumn115.Width = 70;
            ultraGridColumn116.Header.Caption = "Số bill";
            ultraGridColumn116.Header.VisiblePosition = 2;
            ultraGridColumn116.Width = 81;
            ultraGridColumn117.Header.Caption = "Địa chỉ";
            ultraGridColumn117.Header.VisiblePosition = 4;
            ultraGridColumn117.Width = 300;
            ultraGridColumn118.Header.Caption = "Đối tác";
            ultraGridColumn118.Header.VisiblePosition = 5;
            ultraGridColumn118.Width = 70;
            ultraGridColumn119.Header.Caption = "Người nhận";
            ultraGridColumn119.Header.VisiblePosition = 6;
            ultraGridColumn119.Width = 80;
            ultraGridColumn120.Header.Caption = "Ngày nhận";
            ultraGridColumn120.Header.VisiblePosition = 7;
            ultraGridColumn120.Width = 80;
            ultraGridColumn121.Header.Caption = "Giờ nhận";
            ultraGridColumn121.Header.VisiblePosition = 8;
            ultraGridColumn121.Width = 50;
            ultraGridColumn122.Header.Caption = "Chức vụ";
            ultraGridColumn122.Header.VisiblePosition = 9;
            ultraGridColumn122.Width = 70;
            ultraGridColumn123.Header.Caption = "Tỉnh";
            ultraGridColumn123.Header.VisiblePosition = 10;
            ultraGridColumn123.Width = 70;
            ultraGridColumn124.Header.Caption = "Bổ sung";
            ultraGridColumn124.Header.VisiblePosition = 11;
            ultraGridColumn124.Width = 100;
            ultraGridColumn125.Header.Caption = "Dịch vụ";
            ultraGridColumn125.Header.VisiblePosition = 12;
            ultraGridColumn125.Width = 70;
            ultraGridColumn126.Header.Caption = "Khối lượng";
            ultraGridColumn126.Header.VisiblePosition = 13;
            ultraGridColumn126.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn126.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn126.Width = 65;
            ultraGridColumn127.Header.Caption = "COD";
            ultraGridColumn127.Header.VisiblePosition = 14;
            ultraGridColumn127.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn127.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn127.Width = 60;
            ultraGridBand9.Columns.AddRange(new object[] {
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
            this.gr_bp_tinh_ctiet.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.gr_bp_tinh_ctiet.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gr_bp_tinh_ctiet.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bp_tinh_ctiet.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance76.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance76.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance76.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bp_tinh_ctiet.DisplayLayout.GroupByBox.Appearance = appearance76;
            appearance77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bp_tinh_ctiet.DisplayLayout.GroupByBox.BandLabelAppearance = appearance77;
            this.gr_bp_tinh_ctiet.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance78.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance78.BackColor2 = System.Drawing.SystemColors.Control;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance78.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_bp_tinh_ctiet.DisplayLayout.GroupByBox.PromptAppearance = appearance78;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.ActiveCellAppearance = appearance79;
            appearance80.BackColor = System.Drawing.SystemColors.Highlight;
            appearance80.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.ActiveRowAppearance = appearance80;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.CardAreaAppearance = appearance81;
            appearance82.BorderColor = System.Drawing.Color.Silver;
            appearance82.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.CellAppearance = appearance82;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.CellPadding = 0;
            appearance83.BackColor = System.Drawing.SystemColors.Control;
            appearance83.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance83.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance83.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.GroupByRowAppearance = appearance83;
            appearance84.TextHAlignAsString = "Left";
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.HeaderAppearance = appearance84;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            appearance85.BorderColor = System.Drawing.Color.Silver;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.RowAppearance = appearance85;
            appearance86.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_bp_tinh_ctiet.DisplayLayout.Override.TemplateAddRowAppearance = appearance86;
            this.gr_bp_tinh_ctiet.Location = new System.Drawing.Point(31, 160);
            this.gr_bp_tinh_ctiet.Margin = new System.Windows.Forms.Padding(4);
            this.gr_bp_tinh_ctiet.Name = "gr_bp_tinh_ctiet";
            this.gr_bp_tinh_ctiet.Size = new System.Drawing.Size(1767, 551);
            this.gr_bp_tinh_ctiet.TabIndex = 187;
            this.gr_bp_tinh_ctiet.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_bp_tinh_ctiet.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_bp_tinh_ctiet.Visible = false;
            ultraDataSource5.Band.Columns.AddRange(new object[] {
            ultraDataColumn534,
            ultraDataColumn535,
            ultraDataColumn536,
            ultraDataColumn537,
            ultraDataColumn538,
            ultraDataColumn539,
            ultraDataColumn540,
            ultraDataColumn541,
            ultraDataColumn542,
            ultraDataColumn543,
            ultraDataColumn544,
            ultraDataColumn545,
            ultraDataColumn546,
            ultraDataColumn547,
            ultraDataColumn548,
            ultraDataColumn549,
            ultraDataColumn550});
            ultraDataSource5.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_kh_ctiet.DataSource = ultraDataSource5;
            appearance87.BackColor = System.Drawing.SystemColors.Window;
            appearance87.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_kh_ctiet.DisplayLayout.Appearance = appearance87;
            ultraGridColumn128.Header.VisiblePosition = 0;
            ultraGridColumn128.Width = 30;
            ultraGridColumn129.Header.Caption = "Ngày gửi";
            ultraGridColumn129.Header.VisiblePosition = 1;
            ultraGridColumn129.Width = 71;
            ultraGridColumn130.Header.Caption = "Mã KH";
            ultraGridColumn130.Header.VisiblePosition = 2;
            ultraGridColumn130.Width = 70;
            ultraGridColumn131.Header.Caption = "Phòng";
            ultraGridColumn131.Header.VisiblePosition = 3;
            ultraGridColumn132.Header.Caption = "Số bill";
            ultraGridColumn132.Header.VisiblePosition = 4;
            ultraGridColumn132.Width = 81;
            ultraGridColumn133.Header.Caption = "Bill đối tác";
            ultraGridColumn133.Header.VisiblePosition = 5;
            ultraGridColumn134.Header.Caption = "Tuyến phát";
            ultraGridColumn134.Header.VisiblePosition = 6;
            ultraGridColumn134.Width = 70;
            ultraGridColumn135.Header.Caption = "Tên nhận";
            ultraGridColumn135.Header.VisiblePosition = 7;
            ultraGridColumn136.Header.Caption = "Nơi đến";
            ultraGridColumn136.Header.VisiblePosition = 8;
            ultraGridColumn137.Header.Caption = "Địa chỉ";
            ultraGridColumn137.Header.VisiblePosition = 9;
            ultraGridColumn137.Width = 200;
            ultraGridColumn138.Header.Caption = "Ghi chú";
            ultraGridColumn138.Header.VisiblePosition = 10;
            ultraGridColumn139.Header.Caption = "COD";
            ultraGridColumn139.Header.VisiblePosition = 11;
            ultraGridColumn139.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn139.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn139.Width = 60;
            ultraGridColumn140.Header.Caption = "Người nhận";
            ultraGridColumn140.Header.VisiblePosition = 12;
            ultraGridColumn140.Width = 80;
            ultraGridColumn141.Header.Caption = "Giờ nhận";
            ultraGridColumn141.Header.VisiblePosition = 13;
            ultraGridColumn141.Width = 50;
            ultraGridColumn142.Header.Caption = "Ngày nhận";
            ultraGridColumn142.Header.VisiblePosition = 14;
            ultraGridColumn142.Width = 80;
            ultraGridColumn143.Header.Caption = "Ghi chú báo phát";
            ultraGridColumn143.Header.VisiblePosition = 15;
            ultraGridColumn143.Width = 100;
            ultraGridColumn144.Header.Caption = "Trạng thái";
            ultraGridColumn144.Header.VisiblePosition = 16;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144});
            this.gr_kh_ctiet.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.gr_kh_ctiet.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gr_kh_ctiet.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_kh_ctiet.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance88.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance88.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance88.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance88.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_kh_ctiet.DisplayLayout.GroupByBox.Appearance = appearance88;
            appearance89.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_kh_ctiet.DisplayLayout.GroupByBox.BandLabelAppearance = appearance89;
            this.gr_kh_ctiet.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance90.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance90.BackColor2 = System.Drawing.SystemColors.Control;
            appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance90.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_kh_ctiet.DisplayLayout.GroupByBox.PromptAppearance = appearance90;
            appearance91.BackColor = System.Drawing.SystemColors.Window;
            appearance91.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_kh_ctiet.DisplayLayout.Override.ActiveCellAppearance = appearance91;
            appearance92.BackColor = System.Drawing.SystemColors.Highlight;
            appearance92.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_kh_ctiet.DisplayLayout.Override.ActiveRowAppearance = appearance92;
            this.gr_kh_ctiet.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gr_kh_ctiet.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gr_kh_ctiet.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance93.BackColor = System.Drawing.SystemColors.Window;
            this.gr_kh_ctiet.DisplayLayout.Override.CardAreaAppearance = appearance93;
            appearance94.BorderColor = System.Drawing.Color.Silver;
            appearance94.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_kh_ctiet.DisplayLayout.Override.CellAppearance = appearance94;
            this.gr_kh_ctiet.DisplayLayout.Override.CellPadding = 0;
            this.gr_kh_ctiet.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.gr_kh_ctiet.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.gr_kh_ctiet.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance95.BackColor = System.Drawing.SystemColors.Control;
            appearance95.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance95.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance95.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_kh_ctiet.DisplayLayout.Override.GroupByRowAppearance = appearance95;
            appearance96.TextHAlignAsString = "Left";
            this.gr_kh_ctiet.DisplayLayout.Override.HeaderAppearance = appearance96;
            this.gr_kh_ctiet.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance97.BackColor = System.Drawing.SystemColors.Window;
            appearance97.BorderColor = System.Drawing.Color.Silver;
            this.gr_kh_ctiet.DisplayLayout.Override.RowAppearance = appearance97;
            appearance98.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_kh_ctiet.DisplayLayout.Override.TemplateAddRowAppearance = appearance98;
            this.gr_kh_ctiet.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_kh_ctiet.Location = new System.Drawing.Point(13, 160);
            this.gr_kh_ctiet.Margin = new System.Windows.Forms.Padding(4);
            this.gr_kh_ctiet.Name = "gr_kh_ctiet";
            this.gr_kh_ctiet.Size = new System.Drawing.Size(1795, 551);
            this.gr_kh_ctiet.TabIndex = 188;
            this.gr_kh_ctiet.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_kh_ctiet.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_kh_ctiet.Visible = false;
            ultraDataSource6.Band.Columns.AddRange(new object[] {
            ultraDataColumn551,
            ultraDataColumn552,
            ultraDataColumn553,
            ultraDataColumn554,
            ultraDataColumn555,
            ultraDataColumn556,
            ultraDataColumn557,
            ultraDataColumn558,
            ultraDataColumn559,
            ultraDataColumn560,
            ultraDataColumn561});
            ultraDataSource6.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_dtac_ctiet.DataSource = ultraDataSource6;
            appearance99.BackColor = System.Drawing.SystemColors.Window;
            appearance99.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_dtac_ctiet.DisplayLayout.Appearance = appearance99;
        }
	}
}
