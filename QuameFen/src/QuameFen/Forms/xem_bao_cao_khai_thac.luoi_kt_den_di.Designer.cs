namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : Cthuvien.fnhap
    {

        #region Designer generated code

        private void InitializeComponentPart3()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_kt_di");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_dvi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_phat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("huyen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dvu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phong");
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_kt_di");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_dk_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_kt_di");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bphat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_bphat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_nnhan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu_kt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_phat");
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_kt_di");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_dk_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_kt_di");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bphat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_bphat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nnhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu_kt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_kt_di");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_dk_den");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_kt_di");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bphat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_bphat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dvi_kt_di");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_cn_kt_di");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_kt_di_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_dk_den_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dntt");
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_bp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_kt_di");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_dk_den");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nh");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_kt_di");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_bphat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_bphat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dvi_kt_di");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cn_kt_di");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_kt_di_cn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_dk_den_cn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dntt");
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn72 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn73 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn74 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn78 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthoai_nhan");
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            ultraGridColumn208.Header.VisiblePosition = 0;
            ultraGridColumn208.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn208.Width = 41;
            ultraGridColumn209.Header.Caption = "Ngày gửi";
            ultraGridColumn209.Header.VisiblePosition = 1;
            ultraGridColumn209.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn209.Width = 72;
            ultraGridColumn210.Header.Caption = "Số bill";
            ultraGridColumn210.Header.VisiblePosition = 2;
            ultraGridColumn210.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn210.Width = 81;
            ultraGridColumn211.Header.Caption = "Người nhận";
            ultraGridColumn211.Header.VisiblePosition = 17;
            ultraGridColumn212.Header.Caption = "Ngày nhận";
            ultraGridColumn212.Header.VisiblePosition = 18;
            ultraGridColumn213.Header.Caption = "Giờ nhận";
            ultraGridColumn213.Header.VisiblePosition = 19;
            ultraGridColumn214.Header.Caption = "Địa chỉ";
            ultraGridColumn214.Header.VisiblePosition = 10;
            ultraGridColumn214.Width = 200;
            ultraGridColumn215.Header.Caption = "Nơi đến";
            ultraGridColumn215.Header.VisiblePosition = 11;
            ultraGridColumn216.Header.Caption = "Bill Đ.tác";
            ultraGridColumn216.Header.VisiblePosition = 3;
            ultraGridColumn217.Header.Caption = "Ghi chú";
            ultraGridColumn217.Header.VisiblePosition = 20;
            ultraGridColumn218.Header.Caption = "Mã KH";
            ultraGridColumn218.Header.VisiblePosition = 7;
            ultraGridColumn219.Header.Caption = "K.Lượng";
            ultraGridColumn219.Header.VisiblePosition = 9;
            ultraGridColumn220.Header.Caption = "Ngày kê đi";
            ultraGridColumn220.Header.VisiblePosition = 14;
            ultraGridColumn221.Header.Caption = "Đối tác";
            ultraGridColumn221.Header.VisiblePosition = 15;
            ultraGridColumn222.Header.Caption = "Đơn vị đến";
            ultraGridColumn222.Header.VisiblePosition = 4;
            ultraGridColumn223.Header.Caption = "Nghiệp vụ";
            ultraGridColumn223.Header.VisiblePosition = 5;
            ultraGridColumn224.Header.Caption = "Trạng thái";
            ultraGridColumn224.Header.VisiblePosition = 16;
            ultraGridColumn225.Header.Caption = "COD";
            ultraGridColumn225.Header.VisiblePosition = 13;
            ultraGridColumn226.Header.Caption = "Huyện xã";
            ultraGridColumn226.Header.VisiblePosition = 12;
            ultraGridColumn227.Header.Caption = "Dịch vụ";
            ultraGridColumn227.Header.VisiblePosition = 6;
            ultraGridColumn228.Header.Caption = "Phòng";
            ultraGridColumn228.Header.VisiblePosition = 8;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228});
            this.gr_kt_den_ct.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.gr_kt_den_ct.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_kt_den_ct.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_kt_den_ct.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance127.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance127.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance127.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_kt_den_ct.DisplayLayout.GroupByBox.Appearance = appearance127;
            appearance128.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_kt_den_ct.DisplayLayout.GroupByBox.BandLabelAppearance = appearance128;
            this.gr_kt_den_ct.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance129.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance129.BackColor2 = System.Drawing.SystemColors.Control;
            appearance129.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance129.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_kt_den_ct.DisplayLayout.GroupByBox.PromptAppearance = appearance129;
            appearance130.BackColor = System.Drawing.SystemColors.Window;
            appearance130.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_kt_den_ct.DisplayLayout.Override.ActiveCellAppearance = appearance130;
            appearance131.BackColor = System.Drawing.SystemColors.Highlight;
            appearance131.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_kt_den_ct.DisplayLayout.Override.ActiveRowAppearance = appearance131;
            this.gr_kt_den_ct.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_kt_den_ct.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance132.BackColor = System.Drawing.SystemColors.Window;
            this.gr_kt_den_ct.DisplayLayout.Override.CardAreaAppearance = appearance132;
            appearance134.BorderColor = System.Drawing.Color.Silver;
            appearance134.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_kt_den_ct.DisplayLayout.Override.CellAppearance = appearance134;
            this.gr_kt_den_ct.DisplayLayout.Override.CellPadding = 0;
            appearance135.BackColor = System.Drawing.SystemColors.Control;
            appearance135.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance135.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance135.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance135.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_kt_den_ct.DisplayLayout.Override.GroupByRowAppearance = appearance135;
            appearance136.TextHAlignAsString = "Left";
            this.gr_kt_den_ct.DisplayLayout.Override.HeaderAppearance = appearance136;
            this.gr_kt_den_ct.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance138.BackColor = System.Drawing.SystemColors.Window;
            appearance138.BorderColor = System.Drawing.Color.Silver;
            this.gr_kt_den_ct.DisplayLayout.Override.RowAppearance = appearance138;
            appearance139.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_kt_den_ct.DisplayLayout.Override.TemplateAddRowAppearance = appearance139;
            this.gr_kt_den_ct.Location = new System.Drawing.Point(-8, 198);
            this.gr_kt_den_ct.Margin = new System.Windows.Forms.Padding(4);
            this.gr_kt_den_ct.Name = "gr_kt_den_ct";
            this.gr_kt_den_ct.Size = new System.Drawing.Size(1360, 402);
            this.gr_kt_den_ct.TabIndex = 195;
            this.gr_kt_den_ct.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_kt_den_ct.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_den_di_ct.DataSource = this.ultraDataSource5;
            appearance137.BackColor = System.Drawing.SystemColors.Window;
            appearance137.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_den_di_ct.DisplayLayout.Appearance = appearance137;
            ultraGridColumn229.Header.VisiblePosition = 0;
            ultraGridColumn229.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn229.Width = 41;
            ultraGridColumn230.Header.Caption = "Ngày gửi";
            ultraGridColumn230.Header.VisiblePosition = 1;
            ultraGridColumn230.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn230.Width = 72;
            ultraGridColumn231.Header.Caption = "Số bill";
            ultraGridColumn231.Header.VisiblePosition = 3;
            ultraGridColumn231.Width = 120;
            ultraGridColumn232.Header.Caption = "Đối tác";
            ultraGridColumn232.Header.VisiblePosition = 11;
            ultraGridColumn233.Header.Caption = "Nghiệp vụ";
            ultraGridColumn233.Header.VisiblePosition = 4;
            ultraGridColumn234.Header.Caption = "Mã KH";
            ultraGridColumn234.Header.VisiblePosition = 5;
            ultraGridColumn235.Header.Caption = "K.Lượng";
            ultraGridColumn235.Header.VisiblePosition = 6;
            ultraGridColumn236.Header.Caption = "Nơi đến";
            ultraGridColumn236.Header.VisiblePosition = 7;
            ultraGridColumn237.Header.Caption = "Ngày kê đi";
            ultraGridColumn237.Header.VisiblePosition = 9;
            ultraGridColumn238.Header.Caption = "Ngày dự kiến đến";
            ultraGridColumn238.Header.VisiblePosition = 14;
            ultraGridColumn239.Header.Caption = "Ngày chi nhánh nhận";
            ultraGridColumn239.Header.VisiblePosition = 15;
            ultraGridColumn240.Header.Caption = "Giờ nhận";
            ultraGridColumn240.Header.VisiblePosition = 16;
            ultraGridColumn241.Header.Caption = "Nhân viên nhận";
            ultraGridColumn241.Header.VisiblePosition = 17;
            ultraGridColumn242.Header.Caption = "Ghi chú nhận gửi";
            ultraGridColumn242.Header.VisiblePosition = 22;
            ultraGridColumn243.Header.Caption = "Giờ gửi";
            ultraGridColumn243.Header.VisiblePosition = 2;
            ultraGridColumn244.Header.Caption = "Giờ kê đi";
            ultraGridColumn244.Header.VisiblePosition = 10;
            ultraGridColumn245.Header.Caption = "Ngày báo phát";
            ultraGridColumn245.Header.VisiblePosition = 19;
            ultraGridColumn246.Header.Caption = "Giờ báo phát";
            ultraGridColumn246.Header.VisiblePosition = 20;
            ultraGridColumn247.Header.Caption = "Bill Đ.tác";
            ultraGridColumn247.Header.VisiblePosition = 12;
            ultraGridColumn248.Header.Caption = "Người nhận";
            ultraGridColumn248.Header.VisiblePosition = 18;
            ultraGridColumn249.Header.Caption = "Địa chỉ";
            ultraGridColumn249.Header.VisiblePosition = 8;
            ultraGridColumn249.Width = 200;
            ultraGridColumn250.Header.Caption = "Ghi chú k.thác";
            ultraGridColumn250.Header.VisiblePosition = 21;
            ultraGridColumn251.Header.Caption = "Trạng thái";
            ultraGridColumn251.Header.VisiblePosition = 13;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251});
            this.gr_den_di_ct.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.gr_den_di_ct.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_den_di_ct.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_den_di_ct.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance140.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance140.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance140.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance140.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_den_di_ct.DisplayLayout.GroupByBox.Appearance = appearance140;
            appearance141.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_den_di_ct.DisplayLayout.GroupByBox.BandLabelAppearance = appearance141;
            this.gr_den_di_ct.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance142.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance142.BackColor2 = System.Drawing.SystemColors.Control;
            appearance142.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance142.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_den_di_ct.DisplayLayout.GroupByBox.PromptAppearance = appearance142;
            appearance143.BackColor = System.Drawing.SystemColors.Window;
            appearance143.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_den_di_ct.DisplayLayout.Override.ActiveCellAppearance = appearance143;
            appearance144.BackColor = System.Drawing.SystemColors.Highlight;
            appearance144.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_den_di_ct.DisplayLayout.Override.ActiveRowAppearance = appearance144;
            this.gr_den_di_ct.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_den_di_ct.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance146.BackColor = System.Drawing.SystemColors.Window;
            this.gr_den_di_ct.DisplayLayout.Override.CardAreaAppearance = appearance146;
            appearance147.BorderColor = System.Drawing.Color.Silver;
            appearance147.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_den_di_ct.DisplayLayout.Override.CellAppearance = appearance147;
            this.gr_den_di_ct.DisplayLayout.Override.CellPadding = 0;
            appearance148.BackColor = System.Drawing.SystemColors.Control;
            appearance148.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance148.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance148.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance148.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_den_di_ct.DisplayLayout.Override.GroupByRowAppearance = appearance148;
            appearance150.TextHAlignAsString = "Left";
            this.gr_den_di_ct.DisplayLayout.Override.HeaderAppearance = appearance150;
            this.gr_den_di_ct.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance151.BackColor = System.Drawing.SystemColors.Window;
            appearance151.BorderColor = System.Drawing.Color.Silver;
            this.gr_den_di_ct.DisplayLayout.Override.RowAppearance = appearance151;
            appearance149.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_den_di_ct.DisplayLayout.Override.TemplateAddRowAppearance = appearance149;
            this.gr_den_di_ct.Location = new System.Drawing.Point(-8, 242);
            this.gr_den_di_ct.Margin = new System.Windows.Forms.Padding(4);
            this.gr_den_di_ct.Name = "gr_den_di_ct";
            this.gr_den_di_ct.Size = new System.Drawing.Size(1360, 359);
            this.gr_den_di_ct.TabIndex = 196;
            this.gr_den_di_ct.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_den_di_ct.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDataSource5.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn47});
            this.ultraDataSource5.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.ultraDataSource6.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn68});
            this.ultraDataSource6.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_sl_xn_den_ct.DataSource = this.ultraDataSource6;
            appearance152.BackColor = System.Drawing.SystemColors.Window;
            appearance152.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_sl_xn_den_ct.DisplayLayout.Appearance = appearance152;
            ultraGridColumn252.Header.VisiblePosition = 0;
            ultraGridColumn252.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn252.Width = 41;
            ultraGridColumn253.Header.Caption = "Ngày nhận";
            ultraGridColumn253.Header.VisiblePosition = 9;
            ultraGridColumn253.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ultraGridColumn253.Width = 72;
            ultraGridColumn254.Header.Caption = "Số bill";
            ultraGridColumn254.Header.VisiblePosition = 2;
            ultraGridColumn254.Width = 120;
            ultraGridColumn255.Header.Caption = "Đối tác";
            ultraGridColumn255.Header.VisiblePosition = 16;
            ultraGridColumn256.Header.Caption = "Nghiệp vụ";
            ultraGridColumn256.Header.VisiblePosition = 3;
            ultraGridColumn257.Header.Caption = "Mã KH";
            ultraGridColumn257.Header.VisiblePosition = 12;
            ultraGridColumn258.Header.Caption = "K.Lượng";
            ultraGridColumn258.Header.VisiblePosition = 4;
            ultraGridColumn259.Header.Caption = "Nơi đến";
            ultraGridColumn259.Header.VisiblePosition = 13;
            ultraGridColumn260.Header.Caption = "Ngày khai thác đi";
            ultraGridColumn260.Header.VisiblePosition = 14;
            ultraGridColumn261.Header.Caption = "Trạng thái";
            ultraGridColumn261.Header.VisiblePosition = 17;
            ultraGridColumn262.Header.VisiblePosition = 10;
            ultraGridColumn262.Hidden = true;
            ultraGridColumn263.Header.Caption = "Ghi chú";
            ultraGridColumn263.Header.VisiblePosition = 20;
            ultraGridColumn264.Header.Caption = "Giờ nhận";
            ultraGridColumn264.Header.VisiblePosition = 11;
            ultraGridColumn265.Header.Caption = "Giờ khai thác đi";
            ultraGridColumn265.Header.VisiblePosition = 15;
            ultraGridColumn266.Header.Caption = "Ngày báo phát";
            ultraGridColumn266.Header.VisiblePosition = 18;
            ultraGridColumn267.Header.Caption = "Giờ báo phát";
            ultraGridColumn267.Header.VisiblePosition = 19;
            ultraGridColumn268.Header.Caption = "Chi nhánh khai thác đi";
            ultraGridColumn268.Header.VisiblePosition = 1;
            ultraGridColumn269.Header.Caption = "Ngày chi nhánh khai thác đi";
            ultraGridColumn269.Header.VisiblePosition = 6;
            ultraGridColumn270.Header.Caption = "Giờ  đi";
            ultraGridColumn270.Header.VisiblePosition = 7;
            ultraGridColumn271.Header.Caption = "Ngày dự kiến đến";
            ultraGridColumn271.Header.VisiblePosition = 8;
            ultraGridColumn272.Header.Caption = "Tiền thu hộ";
            ultraGridColumn272.Header.VisiblePosition = 5;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272});
            this.gr_sl_xn_den_ct.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.gr_sl_xn_den_ct.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gr_sl_xn_den_ct.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gr_sl_xn_den_ct.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance153.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance153.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance153.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance153.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_sl_xn_den_ct.DisplayLayout.GroupByBox.Appearance = appearance153;
            appearance154.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_sl_xn_den_ct.DisplayLayout.GroupByBox.BandLabelAppearance = appearance154;
            this.gr_sl_xn_den_ct.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance155.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance155.BackColor2 = System.Drawing.SystemColors.Control;
            appearance155.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance155.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gr_sl_xn_den_ct.DisplayLayout.GroupByBox.PromptAppearance = appearance155;
            appearance156.BackColor = System.Drawing.SystemColors.Window;
            appearance156.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.ActiveCellAppearance = appearance156;
            appearance157.BackColor = System.Drawing.SystemColors.Highlight;
            appearance157.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.ActiveRowAppearance = appearance157;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance158.BackColor = System.Drawing.SystemColors.Window;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.CardAreaAppearance = appearance158;
            appearance160.BorderColor = System.Drawing.Color.Silver;
            appearance160.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.CellAppearance = appearance160;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.CellPadding = 0;
            appearance161.BackColor = System.Drawing.SystemColors.Control;
            appearance161.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance161.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance161.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance161.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.GroupByRowAppearance = appearance161;
            appearance162.TextHAlignAsString = "Left";
            this.gr_sl_xn_den_ct.DisplayLayout.Override.HeaderAppearance = appearance162;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance164.BackColor = System.Drawing.SystemColors.Window;
            appearance164.BorderColor = System.Drawing.Color.Silver;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.RowAppearance = appearance164;
            appearance165.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_sl_xn_den_ct.DisplayLayout.Override.TemplateAddRowAppearance = appearance165;
            this.gr_sl_xn_den_ct.Location = new System.Drawing.Point(-5, 236);
            this.gr_sl_xn_den_ct.Margin = new System.Windows.Forms.Padding(4);
            this.gr_sl_xn_den_ct.Name = "gr_sl_xn_den_ct";
            this.gr_sl_xn_den_ct.Size = new System.Drawing.Size(1360, 366);
            this.gr_sl_xn_den_ct.TabIndex = 197;
            this.gr_sl_xn_den_ct.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_sl_xn_den_ct.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDataSource7.Band.Columns.AddRange(new object[] {
            ultraDataColumn69,
            ultraDataColumn70,
            ultraDataColumn71,
            ultraDataColumn72,
            ultraDataColumn73,
            ultraDataColumn74,
            ultraDataColumn75,
            ultraDataColumn76,
            ultraDataColumn77,
            ultraDataColumn78});
            this.ultraDataSource7.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_bke_hoan.DataSource = this.ultraDataSource7;
            appearance166.BackColor = System.Drawing.SystemColors.Window;
            appearance166.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_bke_hoan.DisplayLayout.Appearance = appearance166;
        }
        #endregion
    }
}
