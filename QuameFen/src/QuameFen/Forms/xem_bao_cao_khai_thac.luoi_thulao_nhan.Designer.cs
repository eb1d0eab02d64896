using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac
    {
        /// <summary>
        /// InitializeComponentPart7
        /// </summary>
        private void InitializeComponentPart7()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn183 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn184 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn185 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn186 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn187 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn188 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn189 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn190 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn191 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn192 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_tuyen_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn193 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thu_lao_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn194 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_tien_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn195 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn196 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xa_phuong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn197 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn198 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn199 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn200 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn201 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn202 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn203 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn204 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn205 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn206 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn207 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn208 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn209 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn210 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn211 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn212 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn213 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn214 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn215 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn216 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn217 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn218 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn219 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn220 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn221 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn222 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn223 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngan_hang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn224 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn225 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn226 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn227 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn228 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_tien_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn229 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thu_lao_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn230 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_tuyen_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn231 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn232 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xa_phuong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn233 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn234 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn235 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn236 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn237 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn238 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn239 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn240 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn241 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn242 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn243 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn244 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn245 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn246 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn247 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn248 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn249 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn250 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn251 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.Appearance appearance343 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand273 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance344 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance345 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1382 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1383 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1384 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngan_hang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_tien_thu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thu_lao_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_tuyen_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xa_phuong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1397 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1398 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1399 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1401 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1402 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1403 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1404 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1405 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1406 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1407 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1408 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1409 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1410 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1411 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_toan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1412 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.Appearance appearance346 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance347 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance348 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance349 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance350 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance351 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance352 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance353 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance354 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance355 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance356 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn252 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn253 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn254 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn255 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn256 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn257 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn258 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn259 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngan_hang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn260 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tk_nh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn261 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chu_khoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn262 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn263 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn264 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn265 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn266 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn267 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_tien_thu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn268 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_tuyen_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn269 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn270 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xa_phuong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn271 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn272 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn273 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn274 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn275 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn276 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn277 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn278 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn279 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn280 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn281 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn282 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn283 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn284 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn285 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn286 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn287 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn288 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("thanh_toan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn289 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn290 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_cty");
            Infragistics.Win.Appearance appearance357 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand274 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1413 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.Appearance appearance358 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance359 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1414 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1415 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bc_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1416 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1417 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1418 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1419 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1420 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngan_hang");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1421 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tk_nh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1422 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chu_khoan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1423 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1424 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1425 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1426 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tong_cuoc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1427 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1428 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_tien_thu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1429 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_tuyen_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1430 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1431 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("xa_phuong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1432 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1433 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1434 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1435 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1436 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1437 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vung_sau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1438 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1439 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1440 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1441 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1442 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1443 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1444 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tgian_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1445 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1446 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1447 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1448 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1449 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("thanh_toan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1450 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1451 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuoc_cty");
            Infragistics.Win.Appearance appearance360 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance361 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance362 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance363 = new Infragistics.Win.Appearance();

            this.ultraDataSource13.Band.Columns.AddRange(new object[] {
            ultraDataColumn183,
            ultraDataColumn184,
            ultraDataColumn185,
            ultraDataColumn186,
            ultraDataColumn187,
            ultraDataColumn188,
            ultraDataColumn189,
            ultraDataColumn190,
            ultraDataColumn191,
            ultraDataColumn192,
            ultraDataColumn193,
            ultraDataColumn194,
            ultraDataColumn195,
            ultraDataColumn196,
            ultraDataColumn197,
            ultraDataColumn198,
            ultraDataColumn199,
            ultraDataColumn200,
            ultraDataColumn201,
            ultraDataColumn202,
            ultraDataColumn203,
            ultraDataColumn204,
            ultraDataColumn205,
            ultraDataColumn206,
            ultraDataColumn207,
            ultraDataColumn208,
            ultraDataColumn209,
            ultraDataColumn210,
            ultraDataColumn211,
            ultraDataColumn212,
            ultraDataColumn213,
            ultraDataColumn214,
            ultraDataColumn215});
            this.ultraDataSource13.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.ultraDataSource14.Band.Columns.AddRange(new object[] {
            ultraDataColumn216,
            ultraDataColumn217,
            ultraDataColumn218,
            ultraDataColumn219,
            ultraDataColumn220,
            ultraDataColumn221,
            ultraDataColumn222,
            ultraDataColumn223,
            ultraDataColumn224,
            ultraDataColumn225,
            ultraDataColumn226,
            ultraDataColumn227,
            ultraDataColumn228,
            ultraDataColumn229,
            ultraDataColumn230,
            ultraDataColumn231,
            ultraDataColumn232,
            ultraDataColumn233,
            ultraDataColumn234,
            ultraDataColumn235,
            ultraDataColumn236,
            ultraDataColumn237,
            ultraDataColumn238,
            ultraDataColumn239,
            ultraDataColumn240,
            ultraDataColumn241,
            ultraDataColumn242,
            ultraDataColumn243,
            ultraDataColumn244,
            ultraDataColumn245,
            ultraDataColumn246,
            ultraDataColumn247,
            ultraDataColumn248,
            ultraDataColumn249,
            ultraDataColumn250,
            ultraDataColumn251});
            this.ultraDataSource14.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.grthulao_nhan.DataSource = this.ultraDataSource14;
            appearance343.BackColor = System.Drawing.SystemColors.Window;
            appearance343.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grthulao_nhan.DisplayLayout.Appearance = appearance343;
            appearance344.TextHAlignAsString = "Center";
            ultraGridColumn1377.CellAppearance = appearance344;
            appearance345.TextHAlignAsString = "Center";
            ultraGridColumn1377.Header.Appearance = appearance345;
            ultraGridColumn1377.Header.Caption = "STT";
            ultraGridColumn1377.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn1377.Header.VisiblePosition = 0;
            ultraGridColumn1377.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn1377.Width = 41;
            ultraGridColumn1378.Header.Caption = "Đ.vị gốc";
            ultraGridColumn1378.Header.VisiblePosition = 1;
            ultraGridColumn1379.Header.Caption = "BC cuối";
            ultraGridColumn1379.Header.VisiblePosition = 2;
            ultraGridColumn1380.Header.Caption = "Ngày gửi";
            ultraGridColumn1380.Header.VisiblePosition = 3;
            ultraGridColumn1381.Header.Caption = "Số Bill";
            ultraGridColumn1381.Header.VisiblePosition = 4;
            ultraGridColumn1382.Header.Caption = "Nghiệp vụ";
            ultraGridColumn1382.Header.VisiblePosition = 5;
            ultraGridColumn1383.Header.Caption = "Mã KH";
            ultraGridColumn1383.Header.VisiblePosition = 6;
            ultraGridColumn1384.Header.Caption = "Ngân hàng";
            ultraGridColumn1384.Header.VisiblePosition = 7;
            ultraGridColumn1385.Header.Caption = "Trọng lượng";
            ultraGridColumn1385.Header.VisiblePosition = 8;
            ultraGridColumn1385.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1385.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1385.PromptChar = ' ';
            ultraGridColumn1386.Header.Caption = "Tiền COD";
            ultraGridColumn1386.Header.VisiblePosition = 9;
            ultraGridColumn1386.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1386.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1386.PromptChar = ' ';
            ultraGridColumn1387.Header.Caption = "Tiền Cước";
            ultraGridColumn1387.Header.VisiblePosition = 10;
            ultraGridColumn1387.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1387.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1387.PromptChar = ' ';
            ultraGridColumn1388.Header.Caption = "VAT";
            ultraGridColumn1388.Header.VisiblePosition = 11;
            ultraGridColumn1388.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1388.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1388.PromptChar = ' ';
            ultraGridColumn1389.Header.Caption = "Số tiền thu tuyến phát";
            ultraGridColumn1389.Header.VisiblePosition = 13;
            ultraGridColumn1389.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1389.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1389.PromptChar = ' ';
            ultraGridColumn1390.Header.Caption = "Hoa hồng đly nhận";
            ultraGridColumn1390.Header.VisiblePosition = 14;
            ultraGridColumn1390.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1390.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1390.PromptChar = ' ';
            ultraGridColumn1391.Header.Caption = "Cước thu tuyến nhận";
            ultraGridColumn1391.Header.VisiblePosition = 15;
            ultraGridColumn1391.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1391.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1391.PromptChar = ' ';
            ultraGridColumn1392.Header.Caption = "PTTT";
            ultraGridColumn1392.Header.VisiblePosition = 16;
            ultraGridColumn1393.Header.Caption = "Xã/ Phường";
            ultraGridColumn1393.Header.VisiblePosition = 17;
            ultraGridColumn1394.Header.Caption = "Quận/ Huyện";
            ultraGridColumn1394.Header.VisiblePosition = 18;
            ultraGridColumn1395.Header.Caption = "Tỉnh/ TP";
            ultraGridColumn1395.Header.VisiblePosition = 19;
            ultraGridColumn1396.Header.Caption = "Tên nhận";
            ultraGridColumn1396.Header.VisiblePosition = 20;
            ultraGridColumn1397.Header.Caption = "Điện thoại";
            ultraGridColumn1397.Header.VisiblePosition = 21;
            ultraGridColumn1398.Header.Caption = "Địa chỉ";
            ultraGridColumn1398.Header.VisiblePosition = 22;
            ultraGridColumn1399.Header.Caption = "Dịch vụ";
            ultraGridColumn1399.Header.VisiblePosition = 23;
            ultraGridColumn1400.Header.Caption = "Ghi chú";
            ultraGridColumn1400.Header.VisiblePosition = 24;
            ultraGridColumn1401.Header.Caption = "Btá phát";
            ultraGridColumn1401.Header.VisiblePosition = 25;
            ultraGridColumn1402.Header.Caption = "Trạng thái";
            ultraGridColumn1402.Header.VisiblePosition = 26;
            ultraGridColumn1403.Header.Caption = "Người nhận";
            ultraGridColumn1403.Header.VisiblePosition = 27;
            ultraGridColumn1404.Header.Caption = "Ngày nhận";
            ultraGridColumn1404.Header.VisiblePosition = 28;
            ultraGridColumn1405.Header.Caption = "Giờ nhận";
            ultraGridColumn1405.Header.VisiblePosition = 29;
            ultraGridColumn1406.Header.Caption = "Tổng thời gian";
            ultraGridColumn1406.Header.VisiblePosition = 30;
            ultraGridColumn1407.Header.Caption = "Ngày nhập kho";
            ultraGridColumn1407.Header.VisiblePosition = 31;
            ultraGridColumn1408.Header.Caption = "Giờ nhập kho";
            ultraGridColumn1408.Header.VisiblePosition = 32;
            ultraGridColumn1409.Header.Caption = "Người nhập kho";
            ultraGridColumn1409.Header.VisiblePosition = 33;
            ultraGridColumn1410.Header.Caption = "Btá.Xác nhận";
            ultraGridColumn1410.Header.VisiblePosition = 34;
            ultraGridColumn1411.Header.Caption = "Tình trạng thanh toán";
            ultraGridColumn1411.Header.VisiblePosition = 35;
            ultraGridColumn1412.Header.Caption = "Tổng cước";
            ultraGridColumn1412.Header.VisiblePosition = 12;
            ultraGridColumn1412.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1412.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1412.PromptChar = ' ';
            ultraGridBand273.Columns.AddRange(new object[] {
            ultraGridColumn1377,
            ultraGridColumn1378,
            ultraGridColumn1379,
            ultraGridColumn1380,
            ultraGridColumn1381,
            ultraGridColumn1382,
            ultraGridColumn1383,
            ultraGridColumn1384,
            ultraGridColumn1385,
            ultraGridColumn1386,
            ultraGridColumn1387,
            ultraGridColumn1388,
            ultraGridColumn1389,
            ultraGridColumn1390,
            ultraGridColumn1391,
            ultraGridColumn1392,
            ultraGridColumn1393,
            ultraGridColumn1394,
            ultraGridColumn1395,
            ultraGridColumn1396,
            ultraGridColumn1397,
            ultraGridColumn1398,
            ultraGridColumn1399,
            ultraGridColumn1400,
            ultraGridColumn1401,
            ultraGridColumn1402,
            ultraGridColumn1403,
            ultraGridColumn1404,
            ultraGridColumn1405,
            ultraGridColumn1406,
            ultraGridColumn1407,
            ultraGridColumn1408,
            ultraGridColumn1409,
            ultraGridColumn1410,
            ultraGridColumn1411,
            ultraGridColumn1412});
            this.grthulao_nhan.DisplayLayout.BandsSerializer.Add(ultraGridBand273);
            this.grthulao_nhan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grthulao_nhan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grthulao_nhan.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance346.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance346.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance346.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance346.BorderColor = System.Drawing.SystemColors.Window;
            this.grthulao_nhan.DisplayLayout.GroupByBox.Appearance = appearance346;
            appearance347.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grthulao_nhan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance347;
            this.grthulao_nhan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance348.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance348.BackColor2 = System.Drawing.SystemColors.Control;
            appearance348.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance348.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grthulao_nhan.DisplayLayout.GroupByBox.PromptAppearance = appearance348;
            appearance349.BackColor = System.Drawing.SystemColors.Window;
            appearance349.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grthulao_nhan.DisplayLayout.Override.ActiveCellAppearance = appearance349;
            appearance350.BackColor = System.Drawing.SystemColors.Highlight;
            appearance350.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grthulao_nhan.DisplayLayout.Override.ActiveRowAppearance = appearance350;
            this.grthulao_nhan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grthulao_nhan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance351.BackColor = System.Drawing.SystemColors.Window;
            this.grthulao_nhan.DisplayLayout.Override.CardAreaAppearance = appearance351;
            appearance352.BorderColor = System.Drawing.Color.Silver;
            appearance352.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grthulao_nhan.DisplayLayout.Override.CellAppearance = appearance352;
            this.grthulao_nhan.DisplayLayout.Override.CellPadding = 0;
            appearance353.BackColor = System.Drawing.SystemColors.Control;
            appearance353.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance353.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance353.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance353.BorderColor = System.Drawing.SystemColors.Window;
            this.grthulao_nhan.DisplayLayout.Override.GroupByRowAppearance = appearance353;
            appearance354.TextHAlignAsString = "Left";
            this.grthulao_nhan.DisplayLayout.Override.HeaderAppearance = appearance354;
            this.grthulao_nhan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance355.BackColor = System.Drawing.SystemColors.Window;
            appearance355.BorderColor = System.Drawing.Color.Silver;
            this.grthulao_nhan.DisplayLayout.Override.RowAppearance = appearance355;
            appearance356.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grthulao_nhan.DisplayLayout.Override.TemplateAddRowAppearance = appearance356;
            this.grthulao_nhan.Location = new System.Drawing.Point(3, 198);
            this.grthulao_nhan.Margin = new System.Windows.Forms.Padding(4);
            this.grthulao_nhan.Name = "grthulao_nhan";
            this.grthulao_nhan.Size = new System.Drawing.Size(1708, 402);
            this.grthulao_nhan.TabIndex = 232;
            this.grthulao_nhan.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.grthulao_nhan.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.grthulao_nhan.Visible = false;
            this.ultraDataSource15.Band.Columns.AddRange(new object[] {
            ultraDataColumn252,
            ultraDataColumn253,
            ultraDataColumn254,
            ultraDataColumn255,
            ultraDataColumn256,
            ultraDataColumn257,
            ultraDataColumn258,
            ultraDataColumn259,
            ultraDataColumn260,
            ultraDataColumn261,
            ultraDataColumn262,
            ultraDataColumn263,
            ultraDataColumn264,
            ultraDataColumn265,
            ultraDataColumn266,
            ultraDataColumn267,
            ultraDataColumn268,
            ultraDataColumn269,
            ultraDataColumn270,
            ultraDataColumn271,
            ultraDataColumn272,
            ultraDataColumn273,
            ultraDataColumn274,
            ultraDataColumn275,
            ultraDataColumn276,
            ultraDataColumn277,
            ultraDataColumn278,
            ultraDataColumn279,
            ultraDataColumn280,
            ultraDataColumn281,
            ultraDataColumn282,
            ultraDataColumn283,
            ultraDataColumn284,
            ultraDataColumn285,
            ultraDataColumn286,
            ultraDataColumn287,
            ultraDataColumn288,
            ultraDataColumn289,
            ultraDataColumn290});
            this.ultraDataSource15.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.grcn_noitinh.DataSource = this.ultraDataSource15;
            appearance357.BackColor = System.Drawing.SystemColors.Window;
            appearance357.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grcn_noitinh.DisplayLayout.Appearance = appearance357;
            appearance358.TextHAlignAsString = "Center";
            ultraGridColumn1413.CellAppearance = appearance358;
            appearance359.TextHAlignAsString = "Center";
            ultraGridColumn1413.Header.Appearance = appearance359;
            ultraGridColumn1413.Header.Caption = "STT";
            ultraGridColumn1413.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn1413.Header.VisiblePosition = 0;
            ultraGridColumn1413.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn1413.Width = 41;
            ultraGridColumn1414.Header.Caption = "Đ.vị gốc";
            ultraGridColumn1414.Header.VisiblePosition = 1;
            ultraGridColumn1415.Header.Caption = "BC cuối";
            ultraGridColumn1415.Header.VisiblePosition = 2;
            ultraGridColumn1416.Header.Caption = "Ngày gửi";
            ultraGridColumn1416.Header.VisiblePosition = 3;
            ultraGridColumn1417.Header.Caption = "Số Bill";
            ultraGridColumn1417.Header.VisiblePosition = 4;
            ultraGridColumn1418.Header.Caption = "Nghiệp vụ";
            ultraGridColumn1418.Header.VisiblePosition = 5;
            ultraGridColumn1419.Header.Caption = "Mã KH";
            ultraGridColumn1419.Header.VisiblePosition = 6;
            ultraGridColumn1420.Header.Caption = "Ngân hàng";
            ultraGridColumn1420.Header.VisiblePosition = 7;
            ultraGridColumn1421.Header.Caption = "TK ngân hàng";
            ultraGridColumn1421.Header.VisiblePosition = 8;
            ultraGridColumn1422.Header.Caption = "Chủ khoản";
            ultraGridColumn1422.Header.VisiblePosition = 9;
            ultraGridColumn1423.Header.Caption = "Phòng";
            ultraGridColumn1423.Header.VisiblePosition = 10;
            ultraGridColumn1424.Header.Caption = "Trọng lượng";
            ultraGridColumn1424.Header.VisiblePosition = 11;
            ultraGridColumn1424.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1424.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1424.PromptChar = ' ';
            ultraGridColumn1425.Header.Caption = "Tiền COD";
            ultraGridColumn1425.Header.VisiblePosition = 12;
            ultraGridColumn1425.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1425.MaskInput = "{LOC}n,nnn,nnn,nnn";
            ultraGridColumn1425.PromptChar = ' ';
            ultraGridColumn1426.Header.Caption = "Tiền Cước";
            ultraGridColumn1426.Header.VisiblePosition = 13;
            ultraGridColumn1426.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1426.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1426.PromptChar = ' ';
            ultraGridColumn1427.Header.Caption = "VAT";
            ultraGridColumn1427.Header.VisiblePosition = 14;
            ultraGridColumn1427.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1427.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1427.PromptChar = ' ';
            ultraGridColumn1428.Header.Caption = "Số tiền thu tuyến phát";
            ultraGridColumn1428.Header.VisiblePosition = 16;
            ultraGridColumn1428.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1428.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1428.PromptChar = ' ';
            ultraGridColumn1429.Header.Caption = "Cước thu tuyến nhận";
            ultraGridColumn1429.Header.VisiblePosition = 17;
            ultraGridColumn1429.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1429.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1429.PromptChar = ' ';
            ultraGridColumn1430.Header.Caption = "PTTT";
            ultraGridColumn1430.Header.VisiblePosition = 19;
            ultraGridColumn1431.Header.Caption = "Xã/ Phường";
            ultraGridColumn1431.Header.VisiblePosition = 20;
            ultraGridColumn1432.Header.Caption = "Quận/ Huyện";
            ultraGridColumn1432.Header.VisiblePosition = 21;
            ultraGridColumn1433.Header.Caption = "Tỉnh/ TP";
            ultraGridColumn1433.Header.VisiblePosition = 22;
            ultraGridColumn1434.Header.Caption = "Tên nhận";
            ultraGridColumn1434.Header.VisiblePosition = 23;
            ultraGridColumn1435.Header.Caption = "Điện thoại";
            ultraGridColumn1435.Header.VisiblePosition = 24;
            ultraGridColumn1436.Header.Caption = "Địa chỉ";
            ultraGridColumn1436.Header.VisiblePosition = 25;
            ultraGridColumn1437.Header.Caption = "Dịch vụ";
            ultraGridColumn1437.Header.VisiblePosition = 26;
            ultraGridColumn1438.Header.Caption = "Ghi chú";
            ultraGridColumn1438.Header.VisiblePosition = 27;
            ultraGridColumn1439.Header.Caption = "Btá phát";
            ultraGridColumn1439.Header.VisiblePosition = 28;
            ultraGridColumn1440.Header.Caption = "Trạng thái";
            ultraGridColumn1440.Header.VisiblePosition = 29;
            ultraGridColumn1441.Header.Caption = "Người nhận";
            ultraGridColumn1441.Header.VisiblePosition = 30;
            ultraGridColumn1442.Header.Caption = "Ngày nhận";
            ultraGridColumn1442.Header.VisiblePosition = 31;
            ultraGridColumn1443.Header.Caption = "Giờ nhận";
            ultraGridColumn1443.Header.VisiblePosition = 32;
            ultraGridColumn1444.Header.Caption = "Tổng thời gian";
            ultraGridColumn1444.Header.VisiblePosition = 33;
            ultraGridColumn1445.Header.Caption = "Ngày nhập kho";
            ultraGridColumn1445.Header.VisiblePosition = 34;
            ultraGridColumn1446.Header.Caption = "Giờ nhập kho";
            ultraGridColumn1446.Header.VisiblePosition = 35;
            ultraGridColumn1447.Header.Caption = "Người nhập kho";
            ultraGridColumn1447.Header.VisiblePosition = 36;
            ultraGridColumn1448.Header.Caption = "Btá.Xác nhận";
            ultraGridColumn1448.Header.VisiblePosition = 37;
            ultraGridColumn1449.Header.Caption = "Tình trạng thanh toán";
            ultraGridColumn1449.Header.VisiblePosition = 38;
            ultraGridColumn1450.Header.Caption = "Tổng cước";
            ultraGridColumn1450.Header.VisiblePosition = 15;
            ultraGridColumn1450.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1450.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1450.PromptChar = ' ';
            ultraGridColumn1451.Header.Caption = "Công ty thu";
            ultraGridColumn1451.Header.VisiblePosition = 18;
            ultraGridColumn1451.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn1451.MaskInput = "{LOC}nn,nnn,nnn";
            ultraGridColumn1451.PromptChar = ' ';
            ultraGridBand274.Columns.AddRange(new object[] {
            ultraGridColumn1413,
            ultraGridColumn1414,
            ultraGridColumn1415,
            ultraGridColumn1416,
            ultraGridColumn1417,
            ultraGridColumn1418,
            ultraGridColumn1419,
            ultraGridColumn1420,
            ultraGridColumn1421,
            ultraGridColumn1422,
            ultraGridColumn1423,
            ultraGridColumn1424,
            ultraGridColumn1425,
            ultraGridColumn1426,
            ultraGridColumn1427,
            ultraGridColumn1428,
            ultraGridColumn1429,
            ultraGridColumn1430,
            ultraGridColumn1431,
            ultraGridColumn1432,
            ultraGridColumn1433,
            ultraGridColumn1434,
            ultraGridColumn1435,
            ultraGridColumn1436,
            ultraGridColumn1437,
            ultraGridColumn1438,
            ultraGridColumn1439,
            ultraGridColumn1440,
            ultraGridColumn1441,
            ultraGridColumn1442,
            ultraGridColumn1443,
            ultraGridColumn1444,
            ultraGridColumn1445,
            ultraGridColumn1446,
            ultraGridColumn1447,
            ultraGridColumn1448,
            ultraGridColumn1449,
            ultraGridColumn1450,
            ultraGridColumn1451});
            this.grcn_noitinh.DisplayLayout.BandsSerializer.Add(ultraGridBand274);
            this.grcn_noitinh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grcn_noitinh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grcn_noitinh.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance360.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance360.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance360.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance360.BorderColor = System.Drawing.SystemColors.Window;
            this.grcn_noitinh.DisplayLayout.GroupByBox.Appearance = appearance360;
            appearance361.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grcn_noitinh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance361;
            this.grcn_noitinh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance362.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance362.BackColor2 = System.Drawing.SystemColors.Control;
            appearance362.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance362.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grcn_noitinh.DisplayLayout.GroupByBox.PromptAppearance = appearance362;
            appearance363.BackColor = System.Drawing.SystemColors.Window;
            appearance363.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grcn_noitinh.DisplayLayout.Override.ActiveCellAppearance = appearance363;
        }
    }
}
