using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : Cthuvien.fnhap
    {
        /// <summary>
        /// Grid column keys must match the bound data source's column names; gr_tt_bill_163 binds
        /// ultraDataSource18.
        /// </summary>
        private void InitializeComponentPart9()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1376 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1377 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1378 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1379 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1380 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1381 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1382 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1383 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1384 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1385 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_tuyen_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1386 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thu_lao_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1387 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_tien_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1388 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1389 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xa_phuong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1390 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1391 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1392 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1393 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1394 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1395 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1396 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1397 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1398 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1399 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1400 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1401 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1402 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1403 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1404 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1405 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1406 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1407 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1408 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thu_lao_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1409 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand96 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1077 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1078 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1079 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1080 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1081 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1082 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1083 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1084 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1085 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1086 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1087 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1088 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1089 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1090 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1091 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1092 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1093 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1094 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1095 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1096 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1097 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1098 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1099 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngan_hang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tk_nh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chu_khoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_toan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_tien_thu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_psinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_thien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_goc");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1410 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1411 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1412 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1413 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1414 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1415 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1416 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1417 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1418 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1419 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1420 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1421 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1422 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1423 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1424 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1425 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1426 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1427 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1428 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1429 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1430 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1431 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1432 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1433 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1434 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngan_hang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1435 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tk_nh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1436 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chu_khoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1437 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1438 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1439 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1440 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1441 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_tien_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1442 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1443 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_psinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1444 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_thien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1445 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvkd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1446 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_goc");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand97 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_psinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_hoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_thien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_gui");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_gom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_gom_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_hoan_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_tao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_tao");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nhan_bke");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_nhan_bke");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ultraDataSource17.Band.Columns.AddRange(new object[] {
            ultraDataColumn1376,
            ultraDataColumn1377,
            ultraDataColumn1378,
            ultraDataColumn1379,
            ultraDataColumn1380,
            ultraDataColumn1381,
            ultraDataColumn1382,
            ultraDataColumn1383,
            ultraDataColumn1384,
            ultraDataColumn1385,
            ultraDataColumn1386,
            ultraDataColumn1387,
            ultraDataColumn1388,
            ultraDataColumn1389,
            ultraDataColumn1390,
            ultraDataColumn1391,
            ultraDataColumn1392,
            ultraDataColumn1393,
            ultraDataColumn1394,
            ultraDataColumn1395,
            ultraDataColumn1396,
            ultraDataColumn1397,
            ultraDataColumn1398,
            ultraDataColumn1399,
            ultraDataColumn1400,
            ultraDataColumn1401,
            ultraDataColumn1402,
            ultraDataColumn1403,
            ultraDataColumn1404,
            ultraDataColumn1405,
            ultraDataColumn1406,
            ultraDataColumn1407,
            ultraDataColumn1408,
            ultraDataColumn1409});
            this.ultraDataSource17.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_tt_bill_163.DataSource = this.ultraDataSource18;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_bill_163.DisplayLayout.Appearance = appearance1;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn1077.CellAppearance = appearance2;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn1077.Header.Appearance = appearance3;
            ultraGridColumn1077.Header.Caption = "STT";
            ultraGridColumn1077.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn1077.Header.VisiblePosition = 0;
            ultraGridColumn1077.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1077.Width = 41;
            ultraGridColumn1078.Header.Caption = "Ngày gửi";
            ultraGridColumn1078.Header.VisiblePosition = 4;
            ultraGridColumn1078.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1078.Width = 72;
            ultraGridColumn1079.Header.Caption = "Số vận đơn";
            ultraGridColumn1079.Header.VisiblePosition = 5;
            ultraGridColumn1079.Width = 120;
            ultraGridColumn1080.Header.Caption = "Mã KH";
            ultraGridColumn1080.Header.VisiblePosition = 6;
            ultraGridColumn1080.Width = 90;
            ultraGridColumn1081.Header.Caption = "Phòng";
            ultraGridColumn1081.Header.VisiblePosition = 11;
            ultraGridColumn1081.Width = 90;
            ultraGridColumn1082.Header.Caption = "Loại bp";
            ultraGridColumn1082.Header.VisiblePosition = 12;
            ultraGridColumn1082.Width = 90;
            ultraGridColumn1083.Header.Caption = "T.Lượng";
            ultraGridColumn1083.Header.VisiblePosition = 13;
            ultraGridColumn1083.PromptChar = ' ';
            ultraGridColumn1083.Width = 70;
            ultraGridColumn1084.Header.Caption = "Tỉnh";
            ultraGridColumn1084.Header.VisiblePosition = 18;
            ultraGridColumn1084.Width = 100;
            ultraGridColumn1085.Header.Caption = "Tên nhận";
            ultraGridColumn1085.Header.VisiblePosition = 19;
            ultraGridColumn1086.Header.Caption = "Điện thoại";
            ultraGridColumn1086.Header.VisiblePosition = 20;
            ultraGridColumn1086.Width = 100;
            ultraGridColumn1087.Header.Caption = "Địa chỉ";
            ultraGridColumn1087.Header.VisiblePosition = 21;
            ultraGridColumn1087.Width = 250;
            ultraGridColumn1088.Header.Caption = "Dịch vụ";
            ultraGridColumn1088.Header.VisiblePosition = 22;
            ultraGridColumn1088.Width = 80;
            ultraGridColumn1089.Header.Caption = "Ghi chú";
            ultraGridColumn1089.Header.VisiblePosition = 23;
            ultraGridColumn1089.Width = 120;
            ultraGridColumn1090.Header.Caption = "Trạng thái";
            ultraGridColumn1090.Header.VisiblePosition = 27;
            ultraGridColumn1091.Header.Caption = "Ngày nhận";
            ultraGridColumn1091.Header.VisiblePosition = 28;
            ultraGridColumn1091.Width = 100;
            ultraGridColumn1092.Header.Caption = "Người nhận";
            ultraGridColumn1092.Header.VisiblePosition = 29;
            ultraGridColumn1092.Width = 100;
            ultraGridColumn1093.Header.Caption = "Giờ nhận";
            ultraGridColumn1093.Header.VisiblePosition = 30;
            ultraGridColumn1093.Width = 70;
            ultraGridColumn1094.Header.Caption = "Ngày N. Kho";
            ultraGridColumn1094.Header.VisiblePosition = 32;
            ultraGridColumn1094.Width = 90;
            ultraGridColumn1095.Header.Caption = "Giờ N.Kho";
            ultraGridColumn1095.Header.VisiblePosition = 33;
            ultraGridColumn1095.Width = 80;
            ultraGridColumn1096.Header.Caption = "Người N.Kho";
            ultraGridColumn1096.Header.VisiblePosition = 34;
            ultraGridColumn1096.Width = 80;
            ultraGridColumn1097.Header.Caption = "Btá. Xác nhận";
            ultraGridColumn1097.Header.VisiblePosition = 35;
            ultraGridColumn1098.Header.Caption = "BC. gốc";
            ultraGridColumn1098.Header.VisiblePosition = 1;
            ultraGridColumn1099.Header.Caption = "Tiền cod";
            ultraGridColumn1099.Header.VisiblePosition = 14;
            ultraGridColumn1099.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1099.MaskInput = "{LOC}n,nnn,nnn,nnn";
            ultraGridColumn1099.PromptChar = ' ';
            ultraGridColumn1099.Width = 70;
            ultraGridColumn1100.Header.Caption = "Tiền cước";
            ultraGridColumn1100.Header.VisiblePosition = 15;
            ultraGridColumn1100.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1100.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1100.PromptChar = ' ';
            ultraGridColumn1100.Width = 70;
            ultraGridColumn1101.Header.Caption = "Ngân hàng";
            ultraGridColumn1101.Header.VisiblePosition = 8;
            ultraGridColumn1101.Width = 110;
            ultraGridColumn1102.Header.Caption = "Số TK";
            ultraGridColumn1102.Header.VisiblePosition = 9;
            ultraGridColumn1102.Width = 90;
            ultraGridColumn1103.Header.Caption = "Chủ TK";
            ultraGridColumn1103.Header.VisiblePosition = 10;
            ultraGridColumn1103.Width = 110;
            ultraGridColumn1104.Header.Caption = "PTTT";
            ultraGridColumn1104.Header.VisiblePosition = 17;
            ultraGridColumn1105.Header.Caption = "BC phát cuối";
            ultraGridColumn1105.Header.VisiblePosition = 3;
            ultraGridColumn1106.Header.Caption = "Tình trạng thanh toán";
            ultraGridColumn1106.Header.VisiblePosition = 36;
            ultraGridColumn1106.Width = 170;
            ultraGridColumn1107.Header.Caption = "Tổng thời gian";
            ultraGridColumn1107.Header.VisiblePosition = 31;
            ultraGridColumn1107.Width = 150;
            ultraGridColumn1108.Header.Caption = "Số tiền thu  tuyến phát";
            ultraGridColumn1108.Header.VisiblePosition = 16;
            ultraGridColumn1108.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1108.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1108.PromptChar = ' ';
            ultraGridColumn1109.Header.Caption = "Btá phát";
            ultraGridColumn1109.Header.VisiblePosition = 24;
            ultraGridColumn1110.Header.Caption = "Ngày phát sinh";
            ultraGridColumn1110.Header.VisiblePosition = 25;
            ultraGridColumn1111.Header.Caption = "Người thực hiện";
            ultraGridColumn1111.Header.VisiblePosition = 26;
            ultraGridColumn1112.Header.Caption = "NVKD";
            ultraGridColumn1112.Header.VisiblePosition = 7;
            ultraGridColumn1113.Header.Caption = "BC gốc";
            ultraGridColumn1113.Header.VisiblePosition = 2;
            ultraGridColumn1113.Width = 120;
            ultraGridBand96.Columns.AddRange(new object[] {
            ultraGridColumn1077,
            ultraGridColumn1078,
            ultraGridColumn1079,
            ultraGridColumn1080,
            ultraGridColumn1081,
            ultraGridColumn1082,
            ultraGridColumn1083,
            ultraGridColumn1084,
            ultraGridColumn1085,
            ultraGridColumn1086,
            ultraGridColumn1087,
            ultraGridColumn1088,
            ultraGridColumn1089,
            ultraGridColumn1090,
            ultraGridColumn1091,
            ultraGridColumn1092,
            ultraGridColumn1093,
            ultraGridColumn1094,
            ultraGridColumn1095,
            ultraGridColumn1096,
            ultraGridColumn1097,
            ultraGridColumn1098,
            ultraGridColumn1099,
            ultraGridColumn1100,
            ultraGridColumn1101,
            ultraGridColumn1102,
            ultraGridColumn1103,
            ultraGridColumn1104,
            ultraGridColumn1105,
            ultraGridColumn1106,
            ultraGridColumn1107,
            ultraGridColumn1108,
            ultraGridColumn1109,
            ultraGridColumn1110,
            ultraGridColumn1111,
            ultraGridColumn1112,
            ultraGridColumn1113});
            this.gr_tt_bill_163.DisplayLayout.BandsSerializer.Add(ultraGridBand96);
            this.gr_tt_bill_163.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_tt_bill_163.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_163.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_163.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_163.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gr_tt_bill_163.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_163.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_tt_bill_163.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_tt_bill_163.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.gr_tt_bill_163.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_tt_bill_163.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_163.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_tt_bill_163.DisplayLayout.Override.CellAppearance = appearance10;
            this.gr_tt_bill_163.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_163.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.gr_tt_bill_163.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.gr_tt_bill_163.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_bill_163.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_bill_163.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.gr_tt_bill_163.Location = new System.Drawing.Point(-5, 201);
            this.gr_tt_bill_163.Margin = new System.Windows.Forms.Padding(4);
            this.gr_tt_bill_163.Name = "gr_tt_bill_163";
            this.gr_tt_bill_163.Size = new System.Drawing.Size(1724, 400);
            this.gr_tt_bill_163.TabIndex = 236;
            this.gr_tt_bill_163.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_163.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_163.Visible = false;
            this.ultraDataSource18.Band.Columns.AddRange(new object[] {
            ultraDataColumn1410,
            ultraDataColumn1411,
            ultraDataColumn1412,
            ultraDataColumn1413,
            ultraDataColumn1414,
            ultraDataColumn1415,
            ultraDataColumn1416,
            ultraDataColumn1417,
            ultraDataColumn1418,
            ultraDataColumn1419,
            ultraDataColumn1420,
            ultraDataColumn1421,
            ultraDataColumn1422,
            ultraDataColumn1423,
            ultraDataColumn1424,
            ultraDataColumn1425,
            ultraDataColumn1426,
            ultraDataColumn1427,
            ultraDataColumn1428,
            ultraDataColumn1429,
            ultraDataColumn1430,
            ultraDataColumn1431,
            ultraDataColumn1432,
            ultraDataColumn1433,
            ultraDataColumn1434,
            ultraDataColumn1435,
            ultraDataColumn1436,
            ultraDataColumn1437,
            ultraDataColumn1438,
            ultraDataColumn1439,
            ultraDataColumn1440,
            ultraDataColumn1441,
            ultraDataColumn1442,
            ultraDataColumn1443,
            ultraDataColumn1444,
            ultraDataColumn1445,
            ultraDataColumn1446});
            this.ultraDataSource18.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.chkbc_goc.AutoSize = true;
            this.chkbc_goc.Location = new System.Drawing.Point(137, 172);
            this.chkbc_goc.Margin = new System.Windows.Forms.Padding(4);
            this.chkbc_goc.Name = "chkbc_goc";
            this.chkbc_goc.Size = new System.Drawing.Size(185, 21);
            this.chkbc_goc.TabIndex = 237;
            this.chkbc_goc.Text = "Liệt kê theo bưu cục gốc";
            this.chkbc_goc.UseVisualStyleBackColor = true;
            this.chkbc_goc.Visible = false;
            this.ultraButton3.Location = new System.Drawing.Point(429, 165);
            this.ultraButton3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(101, 28);
            this.ultraButton3.TabIndex = 238;
            this.ultraButton3.Text = "Chi tiết kiện";
            this.ultraButton3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.ultraButton3.Visible = false;
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            this.gr_tt_bill_545.DataSource = this.ultraDataSource19;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_bill_545.DisplayLayout.Appearance = appearance15;
            appearance16.TextHAlignAsString = "Center";
            ultraGridColumn1114.CellAppearance = appearance16;
            appearance17.TextHAlignAsString = "Center";
            ultraGridColumn1114.Header.Appearance = appearance17;
            ultraGridColumn1114.Header.Caption = "STT";
            ultraGridColumn1114.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn1114.Header.VisiblePosition = 0;
            ultraGridColumn1114.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1114.Width = 41;
            ultraGridColumn1115.Header.Caption = "Ngày nhận gửi";
            ultraGridColumn1115.Header.VisiblePosition = 1;
            ultraGridColumn1115.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1115.Width = 72;
            ultraGridColumn1116.Header.Caption = "Số Bill";
            ultraGridColumn1116.Header.VisiblePosition = 2;
            ultraGridColumn1117.Header.Caption = "Mã KH";
            ultraGridColumn1117.Header.VisiblePosition = 4;
            ultraGridColumn1118.Header.Caption = "Nghiệp vụ";
            ultraGridColumn1118.Header.VisiblePosition = 3;
            ultraGridColumn1119.Header.Caption = "Trọng lượng";
            ultraGridColumn1119.Header.VisiblePosition = 6;
            ultraGridColumn1119.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1119.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1119.PromptChar = ' ';
            ultraGridColumn1120.Header.Caption = "Nơi đến";
            ultraGridColumn1120.Header.VisiblePosition = 7;
            ultraGridColumn1121.Header.Caption = "Địa chỉ đến";
            ultraGridColumn1121.Header.VisiblePosition = 10;
            ultraGridColumn1121.Width = 200;
            ultraGridColumn1122.Header.Caption = "Dịch vụ";
            ultraGridColumn1122.Header.VisiblePosition = 11;
            ultraGridColumn1122.Width = 80;
            ultraGridColumn1123.Header.Caption = "Ghi chú";
            ultraGridColumn1123.Header.VisiblePosition = 20;
            ultraGridColumn1123.Width = 120;
            ultraGridColumn1124.Header.Caption = "Ngày nhập kho";
            ultraGridColumn1124.Header.VisiblePosition = 32;
            ultraGridColumn1125.Header.Caption = "Giờ nhập kho";
            ultraGridColumn1125.Header.VisiblePosition = 33;
            ultraGridColumn1126.Header.Caption = "Người nhập kho";
            ultraGridColumn1126.Header.VisiblePosition = 34;
            ultraGridColumn1127.Header.Caption = "Phòng";
            ultraGridColumn1127.Header.VisiblePosition = 5;
            ultraGridColumn1128.Header.Caption = "Tên nhận";
            ultraGridColumn1128.Header.VisiblePosition = 8;
            ultraGridColumn1129.Header.Caption = "Điện thoại";
            ultraGridColumn1129.Header.VisiblePosition = 9;
            ultraGridColumn1130.Header.Caption = "Trạng thái";
            ultraGridColumn1130.Header.VisiblePosition = 21;
            ultraGridColumn1131.Header.Caption = "Người nhận thực tế";
            ultraGridColumn1131.Header.VisiblePosition = 22;
            ultraGridColumn1132.Header.Caption = "Ngày nhận";
            ultraGridColumn1132.Header.VisiblePosition = 23;
            ultraGridColumn1133.Header.Caption = "Giờ nhận";
            ultraGridColumn1133.Header.VisiblePosition = 24;
            ultraGridColumn1134.Header.Caption = "Btá.Xác nhận";
            ultraGridColumn1134.Header.VisiblePosition = 35;
            ultraGridColumn1135.Header.VisiblePosition = 36;
            ultraGridColumn1135.Hidden = true;
            ultraGridColumn1136.Header.Caption = "Chuyển qua đối tác";
            ultraGridColumn1136.Header.VisiblePosition = 25;
            ultraGridColumn1137.Header.VisiblePosition = 37;
            ultraGridColumn1137.Hidden = true;
            ultraGridColumn1138.Header.VisiblePosition = 38;
            ultraGridColumn1138.Hidden = true;
            ultraGridColumn1139.Header.VisiblePosition = 39;
            ultraGridColumn1139.Hidden = true;
            ultraGridColumn1140.Header.VisiblePosition = 40;
            ultraGridColumn1140.Hidden = true;
            ultraGridColumn1141.Header.VisiblePosition = 41;
            ultraGridColumn1141.Hidden = true;
            ultraGridColumn1142.Header.VisiblePosition = 42;
            ultraGridColumn1142.Hidden = true;
            ultraGridColumn1143.Header.Caption = "COD";
            ultraGridColumn1143.Header.VisiblePosition = 15;
            ultraGridColumn1143.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1143.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1143.PromptChar = ' ';
            ultraGridColumn1144.Header.Caption = "Tổng cước";
            ultraGridColumn1144.Header.VisiblePosition = 14;
            ultraGridColumn1144.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1144.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1144.PromptChar = ' ';
            ultraGridColumn1145.Header.VisiblePosition = 43;
            ultraGridColumn1145.Hidden = true;
            ultraGridColumn1146.Header.VisiblePosition = 44;
            ultraGridColumn1146.Hidden = true;
            ultraGridColumn1147.Header.VisiblePosition = 45;
            ultraGridColumn1147.Hidden = true;
            ultraGridColumn1148.Header.VisiblePosition = 46;
            ultraGridColumn1148.Hidden = true;
            ultraGridColumn1149.Header.VisiblePosition = 47;
            ultraGridColumn1149.Hidden = true;
            ultraGridColumn1150.Header.VisiblePosition = 48;
            ultraGridColumn1150.Hidden = true;
            ultraGridColumn1151.Header.Caption = "Bưu tá nhận";
            ultraGridColumn1151.Header.VisiblePosition = 17;
            ultraGridColumn1152.Header.VisiblePosition = 49;
            ultraGridColumn1152.Hidden = true;
            ultraGridColumn1153.Header.VisiblePosition = 50;
            ultraGridColumn1153.Hidden = true;
            ultraGridColumn1154.Header.VisiblePosition = 51;
            ultraGridColumn1154.Hidden = true;
            ultraGridColumn1155.Header.VisiblePosition = 52;
            ultraGridColumn1155.Hidden = true;
            ultraGridColumn1156.Header.VisiblePosition = 53;
            ultraGridColumn1156.Hidden = true;
            ultraGridColumn1157.Header.Caption = "Bưu tá phát";
            ultraGridColumn1157.Header.VisiblePosition = 19;
            ultraGridColumn1158.Header.VisiblePosition = 54;
            ultraGridColumn1158.Hidden = true;
            ultraGridColumn1159.Header.VisiblePosition = 55;
            ultraGridColumn1159.Hidden = true;
            ultraGridColumn1160.Header.VisiblePosition = 56;
            ultraGridColumn1160.Hidden = true;
            ultraGridColumn1161.Header.Caption = "NV Kinh doanh";
            ultraGridColumn1161.Header.VisiblePosition = 18;
            ultraGridColumn1162.Header.Caption = "Tổng thời gian";
            ultraGridColumn1162.Header.VisiblePosition = 31;
            ultraGridColumn1163.Header.Caption = "Thanh Toán";
            ultraGridColumn1163.Header.VisiblePosition = 16;
            ultraGridColumn1164.Header.Caption = "Thành tiền";
            ultraGridColumn1164.Header.VisiblePosition = 12;
            ultraGridColumn1164.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1164.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1164.PromptChar = ' ';
            ultraGridColumn1165.Header.Caption = "VAT";
            ultraGridColumn1165.Header.VisiblePosition = 13;
            ultraGridColumn1165.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1165.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1165.PromptChar = ' ';
            ultraGridColumn1166.Header.Caption = "Cước đối tác";
            ultraGridColumn1166.Header.VisiblePosition = 26;
            ultraGridColumn1166.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1166.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1166.PromptChar = ' ';
            ultraGridColumn1167.Header.Caption = "User tạo";
            ultraGridColumn1167.Header.VisiblePosition = 27;
            ultraGridColumn1168.Header.Caption = "Thời gian tạo";
            ultraGridColumn1168.Header.VisiblePosition = 28;
            ultraGridColumn1169.Header.Caption = "User nhận Bảng kê đến";
            ultraGridColumn1169.Header.VisiblePosition = 29;
            ultraGridColumn1170.Header.Caption = "T.gian nhận BK đến";
            ultraGridColumn1170.Header.VisiblePosition = 30;
            ultraGridBand97.Columns.AddRange(new object[] {
            ultraGridColumn1114,
            ultraGridColumn1115,
            ultraGridColumn1116,
            ultraGridColumn1117,
            ultraGridColumn1118,
            ultraGridColumn1119,
            ultraGridColumn1120,
            ultraGridColumn1121,
            ultraGridColumn1122,
            ultraGridColumn1123,
            ultraGridColumn1124,
            ultraGridColumn1125,
            ultraGridColumn1126,
            ultraGridColumn1127,
            ultraGridColumn1128,
            ultraGridColumn1129,
            ultraGridColumn1130,
            ultraGridColumn1131,
            ultraGridColumn1132,
            ultraGridColumn1133,
            ultraGridColumn1134,
            ultraGridColumn1135,
            ultraGridColumn1136,
            ultraGridColumn1137,
            ultraGridColumn1138,
            ultraGridColumn1139,
            ultraGridColumn1140,
            ultraGridColumn1141,
            ultraGridColumn1142,
            ultraGridColumn1143,
            ultraGridColumn1144,
            ultraGridColumn1145,
            ultraGridColumn1146,
            ultraGridColumn1147,
            ultraGridColumn1148,
            ultraGridColumn1149,
            ultraGridColumn1150,
            ultraGridColumn1151,
            ultraGridColumn1152,
            ultraGridColumn1153,
            ultraGridColumn1154,
            ultraGridColumn1155,
            ultraGridColumn1156,
            ultraGridColumn1157,
            ultraGridColumn1158,
            ultraGridColumn1159,
            ultraGridColumn1160,
            ultraGridColumn1161,
            ultraGridColumn1162,
            ultraGridColumn1163,
            ultraGridColumn1164,
            ultraGridColumn1165,
            ultraGridColumn1166,
            ultraGridColumn1167,
            ultraGridColumn1168,
            ultraGridColumn1169,
            ultraGridColumn1170});
            ultraGridBand97.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridBand97.GroupHeadersVisible = false;
            ultraGridBand97.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand97.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            ultraGridBand97.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.gr_tt_bill_545.DisplayLayout.BandsSerializer.Add(ultraGridBand97);
            this.gr_tt_bill_545.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_tt_bill_545.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_545.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_545.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_tt_bill_545.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.gr_tt_bill_545.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        }
    }
}
