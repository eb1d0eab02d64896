namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_207
    {
	private void InitializeComponentPart2()
	{
		Infragistics.Win.UltraWinGrid.UltraGridBand colorUltraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
	    Infragistics.Win.UltraWinGrid.UltraGridColumn stt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ma_dv = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ma_kh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn nvkd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn loai_bp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn gio_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhap");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn nsd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn bill_kh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn so_hieu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn bill_dtac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn bien_ban = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn bk_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kt");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ma_tt_dvkh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_dvkh");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_dvkh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_dvkh");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ghi_chu_bp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu_bp");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ma_tt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ma_tt_tt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_ttoan");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_tt_cuoi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cuoi");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn gio_tt_cuoi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_cuoi");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_cuoi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_cuoi");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn nguoi_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
		Infragistics.Win.UltraWinGrid.UltraGridColumn dt_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn tinh_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn qh_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn dchi_gui = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_gui");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn tinh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn qh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
        Infragistics.Win.UltraWinGrid.UltraGridColumn px = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
        Infragistics.Win.UltraWinGrid.UltraGridColumn dia_chi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn nguoi_nhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn dt_nhan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn bt_gom_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_gom");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_gom_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_gom");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn gio_gom_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_gom");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ld_gom_ktc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_gom_ko_tc");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn kluong = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn m3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn skien = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn mo_ta = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mo_ta");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_nhap_kho = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_nkho");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_nhap_kho = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nkho");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_xuat_kho = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_xkho");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn nsd_xuat_kho = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_xkho");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn bt_hoan_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_hoan_tc");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ld_phat_ktc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_phat_ko_tc");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ngay_hoan_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_hoan_tc");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn gio_hoan_tc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_hoan_tc");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn ghi_chu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
	    Infragistics.Win.UltraWinGrid.UltraGridColumn tuyen_phat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tuyen_phat");
		Infragistics.Win.UltraWinGrid.UltraGridColumn lai_xe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe");
        Infragistics.Win.UltraWinGrid.UltraGridColumn bien_xe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
        Infragistics.Win.UltraWinGrid.UltraGridColumn lai_xe_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe_gom");
        Infragistics.Win.UltraWinGrid.UltraGridColumn bien_xe_gom = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe_gom");
        Infragistics.Win.UltraWinGrid.UltraGridColumn chuyen_so = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_so");
        Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
	    Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn78 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvkd");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn79 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn80 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn81 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhap");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn82 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn83 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_kh");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn84 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn85 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn86 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dp");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn87 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kt");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn88 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_dvkh");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn89 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_dvkh");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn90 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu_bp");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn91 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn168 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_ttoan");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn169 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_cuoi");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn170 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_cuoi");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn171 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_cuoi");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn172 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_gui");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn173 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn174 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_gui");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn175 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen_gui");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn176 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_gui");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn177 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn178 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn179 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn180 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn181 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn182 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn183 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn184 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn185 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn186 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kgia");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn187 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn188 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("m3");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn189 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn190 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mo_ta");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn191 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn192 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_lan_giao");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn193 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_lan_gom");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn194 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("giao_lan_1");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn195 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_giao_lan_1");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn196 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_giao_lan_1");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn197 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_gom_ko_tc");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn198 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_phat_ko_tc");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn199 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tuyen_phat");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn200 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_tao");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn201 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_dvkh_hoan");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn202 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_dvkh_hoan");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn203 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_dvkh");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn204 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn205 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn206 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe_gom");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn207 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe_gom");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn208 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuyen_so");
        Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();

        //
        // colorUltraGridBand
        //
        stt.Header.Caption = "STT";
        stt.Header.VisiblePosition = 0;
        //
        // ma_dv
        //
        ma_dv.Header.Caption = "Mã đơn vị ";
        ma_dv.Header.VisiblePosition = 1;

        //
        // ma_kh
        //
        ma_kh.Header.Caption = "Mã chủ hàng ";
        ma_kh.Header.VisiblePosition = 2;

        //
        // nvkd
        //
        nvkd.Header.Caption = "Mã NVKD";
        nvkd.Header.VisiblePosition = 3;

        //
        // loai_bp
        //
        loai_bp.Header.Caption = "Sản phẩm(Dịch vụ)";
        loai_bp.Header.VisiblePosition = 4;

        //
        // ngay_ht
        //
        ngay_ht.Header.Caption = "Ngày lên đơn";
        ngay_ht.Header.VisiblePosition = 5;

        //
        // gio_ht
        //
        gio_ht.Header.Caption = "Giờ lên đơn ";
        gio_ht.Header.VisiblePosition = 6;

        //
        // nsd
        //
        nsd.Header.Caption = "User lên đơn";
        nsd.Header.VisiblePosition = 7;

        //
        // bill_kh
        //
        bill_kh.Header.Caption = "Mã Bill chủ hàng";
        bill_kh.Header.VisiblePosition = 8;

        //
        // so_hieu
        //
        so_hieu.Header.Caption = "Mã Bill QUARIZA";
        so_hieu.Header.VisiblePosition = 9;

        //
        // bill_dtac
        //
        bill_dtac.Header.Caption = "Mã Bill Đ.tác";
        bill_dtac.Header.VisiblePosition = 10;

        //
        // bien_ban
        //
        bien_ban.Header.Caption = "Bảng kê điều phối";
        bien_ban.Header.VisiblePosition = 11;

        //
        // bk_gom
        //
        bk_gom.Header.Caption = "Bảng kê đi";
        bk_gom.Header.VisiblePosition = 12;

        //
        // ma_tt_dvkh
        //
        ma_tt_dvkh.Header.Caption = "Trạng thái DVKH";
        ma_tt_dvkh.Header.VisiblePosition = 14;
        ma_tt_dvkh.Width = 150;

        //
        // nsd_dvkh
        //
        nsd_dvkh.Header.Caption = "User DVKH";
        nsd_dvkh.Header.VisiblePosition = 15;

        //
        // ghi_chu_bp
        //
        ghi_chu_bp.Header.Caption = "Ghi chú báo phát ( từ DVKH) ";
        ghi_chu_bp.Header.VisiblePosition = 16;
        ghi_chu_bp.Width = 200;

        //
        // ma_tt
        //
        ma_tt.Header.Caption = "Trạng thái đơn hàng";
        ma_tt.Header.VisiblePosition = 17;
        ma_tt.Width = 150;

        //
        // ma_tt_tt
        //
        ma_tt_tt.Header.VisiblePosition = 18;
        ma_tt_tt.Hidden = true;

        //
        // ngay_tt_cuoi
        //
        ngay_tt_cuoi.Header.Caption = "Ngày trạng thái cuối";
        ngay_tt_cuoi.Header.VisiblePosition = 19;

        //
        // gio_tt_cuoi
        //
        gio_tt_cuoi.Header.Caption = "Giờ trạng thái cuối";
        gio_tt_cuoi.Header.VisiblePosition = 20;

        //
        // nsd_cuoi
        //
        nsd_cuoi.Header.Caption = "Người cập nhật cuối";
        nsd_cuoi.Header.VisiblePosition = 21;

        //
        // nguoi_gui
        //
        nguoi_gui.Header.Caption = "Người gửi ";
        nguoi_gui.Header.VisiblePosition = 22;

        //
        // dt_gui
        //
        dt_gui.Header.Caption = "Sđt người gửi ";
        dt_gui.Header.VisiblePosition = 23;

        //
        // tinh_gui
        //
        tinh_gui.Header.Caption = "Tỉnh/ Thành phố gửi ";
        tinh_gui.Header.VisiblePosition = 24;

        //
        // qh_gui
        //
        qh_gui.Header.Caption = "Quận/ Huyện gửi ";
        qh_gui.Header.VisiblePosition = 25;

        //
        // dchi_gui
        //
        dchi_gui.Header.Caption = "Địa chỉ gửi ";
        dchi_gui.Header.VisiblePosition = 26;

        //
        // tinh
        //
        tinh.Header.Caption = "Tỉnh/ TP giao ";
        tinh.Header.VisiblePosition = 27;

        //
        // qh
        //
        qh.Header.Caption = "Quận/ huyện giao ";
        qh.Header.VisiblePosition = 28;

        //
        // px
        //
        px.Header.Caption = "Phường/ Xã giao " ;
        px.Header.VisiblePosition = 29;

        //
        // dia_chi
        //
        dia_chi.Header.Caption = "Địa chỉ giao ";
        dia_chi.Header.VisiblePosition = 30;

        //
        // nguoi_nhan
        //
        nguoi_nhan.Header.Caption = "Người nhận ";
        nguoi_nhan.Header.VisiblePosition = 31;

        //
        // dt_nhan
        //
        dt_nhan.Header.Caption = "SĐT người nhận ";
        dt_nhan.Header.VisiblePosition = 32;

        //
        // bt_gom_tc
        //
        bt_gom_tc.Header.Caption = "Bưu  tá gom TC";
        bt_gom_tc.Header.VisiblePosition = 33;

        //
        // ngay_gom_tc
        //
        ngay_gom_tc.Header.Caption = "Ngày gom TC";
        ngay_gom_tc.Header.VisiblePosition = 34;

        //
        // gio_gom_tc
        //
        gio_gom_tc.Header.Caption = "Giờ Gom TC";
        gio_gom_tc.Header.VisiblePosition = 35;

        //
        // ld_gom_ktc
        //
        ld_gom_ktc.Header.Caption = "Lý do Gom hàng KTC";
        ld_gom_ktc.Header.VisiblePosition = 36;

        //
        // kluong
        //
        kluong.Header.Caption = "Trọng lượng(kg)";
        kluong.Header.VisiblePosition = 37;
        kluong.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
        kluong.MaskInput = "{LOC}nn,nnn,nnn.nn";
        kluong.PromptChar = ' ';

        //
        // m3
        //
        m3.Header.Caption = "Thể tích ( m3) ";
        m3.Header.VisiblePosition = 38;
        m3.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
        m3.MaskInput = "{LOC}nn,nnn,nnn.nn";
        m3.PromptChar = ' ';

        //
        // skien
        //
        skien.Header.Caption = "Số kiện";
        skien.Header.VisiblePosition = 39;
        skien.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
        skien.MaskInput = "{LOC}nn,nnn,nnn";
        skien.PromptChar = ' ';

        //
        // mo_ta
        //
        mo_ta.Header.Caption = "Miêu tả hàng hóa";
        mo_ta.Header.VisiblePosition = 40;
        mo_ta.Width = 200;

        //
        // ngay_nhap_kho
        //
        ngay_nhap_kho.Header.Caption = "Ngày giờ nhập kho ";
        ngay_nhap_kho.Header.VisiblePosition = 41;
        ngay_nhap_kho.Width = 150;

        //
        // nsd_nhap_kho
        //
        nsd_nhap_kho.Header.Caption = "User nhập kho";
        nsd_nhap_kho.Header.VisiblePosition = 42;

        //
        // ngay_xuat_kho
        //
        ngay_xuat_kho.Header.Caption = "Ngày xuất kho";
        ngay_xuat_kho.Header.VisiblePosition = 43;

        //
        // nsd_xuat_kho
        //
        nsd_xuat_kho.Header.Caption = "User Xuất kho ";
        nsd_xuat_kho.Header.VisiblePosition = 44;

        //
        // bt_hoan_tc
        //
        bt_hoan_tc.Header.Caption = "Bưu tá hoàn TC";
        bt_hoan_tc.Header.VisiblePosition = 45;

        //
        // ld_phat_ktc
        //
        ld_phat_ktc.Header.Caption = "Lý do Giao hàng KTC";
        ld_phat_ktc.Header.VisiblePosition = 46;
        ld_phat_ktc.Width = 200;

        //
        // ngay_hoan_tc
        //
        ngay_hoan_tc.Header.Caption = "Ngày hoàn TC";
        ngay_hoan_tc.Header.VisiblePosition = 47;

        //
        // gio_hoan_tc
        //
        gio_hoan_tc.Header.Caption = "Giờ hoàn TC";
        gio_hoan_tc.Header.VisiblePosition = 48;

        //
        // ghi_chu
        //
        ghi_chu.Header.Caption = "Ghi chú đơn hàng ";
        ghi_chu.Header.VisiblePosition = 49;
        ghi_chu.Width = 200;

        //
        // tuyen_phat
        //
        tuyen_phat.Header.Caption = "Tuyến phát";
        tuyen_phat.Header.VisiblePosition = 13;
        tuyen_phat.Width = 200;

        //
        // lai_xe
        //
        lai_xe.Header.Caption = "Lái xe" ;
        lai_xe.Header.VisiblePosition = 53;
        lai_xe.Width = 120;

        //
        // bien_xe
        //
        bien_xe.Header.Caption = "Biển xe" ;
        bien_xe.Header.VisiblePosition = 54;

        //
        // lai_xe_gom
        //
        lai_xe_gom.Header.Caption = "Lái xe gom";
        lai_xe_gom.Header.VisiblePosition = 50;
        lai_xe_gom.Width = 120;

        //
        // bien_xe_gom
        //
        bien_xe_gom.Header.Caption = "Biển xe gom";
        bien_xe_gom.Header.VisiblePosition = 51;

        //
        // chuyen_so
        //
        chuyen_so.Header.Caption = "Số chuyến gom" ;
        chuyen_so.Header.VisiblePosition = 52;
        colorUltraGridBand.Columns.AddRange(new object[] {
            stt,
            ma_dv,
            ma_kh,
            nvkd,
            loai_bp,
            ngay_ht,
            gio_ht,
            nsd,
            bill_kh,
            so_hieu,
            bill_dtac,
            bien_ban,
            bk_gom,
            ma_tt_dvkh,
            nsd_dvkh,
            ghi_chu_bp,
            ma_tt,
            ma_tt_tt,
            ngay_tt_cuoi,
            gio_tt_cuoi,
            nsd_cuoi,
            nguoi_gui,
            dt_gui,
            tinh_gui,
            qh_gui,
            dchi_gui,
            tinh,
            qh,
            px,
            dia_chi,
            nguoi_nhan,
            dt_nhan,
            bt_gom_tc,
            ngay_gom_tc,
            gio_gom_tc,
            ld_gom_ktc,
            kluong,
            m3,
            skien,
            mo_ta,
            ngay_nhap_kho,
            nsd_nhap_kho,
            ngay_xuat_kho,
            nsd_xuat_kho,
            bt_hoan_tc,
            ld_phat_ktc,
            ngay_hoan_tc,
            gio_hoan_tc,
            ghi_chu,
            tuyen_phat,
            lai_xe,
            bien_xe,
            lai_xe_gom,
            bien_xe_gom,
            chuyen_so});
        colorUltraGridBand.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
        colorUltraGridBand.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
        gr_tt_bill_kho.DisplayLayout.BandsSerializer.Add(colorUltraGridBand);
        gr_tt_bill_kho.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        gr_tt_bill_kho.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        this.gr_tt_bill_kho.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
        appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance27.BorderColor = System.Drawing.SystemColors.Window;
        this.gr_tt_bill_kho.DisplayLayout.GroupByBox.Appearance = appearance27;
        appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
        this.gr_tt_bill_kho.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
        this.gr_tt_bill_kho.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance29.BackColor2 = System.Drawing.SystemColors.Control;
        appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
        this.gr_tt_bill_kho.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
        this.gr_tt_bill_kho.DisplayLayout.MaxColScrollRegions = 1;
        this.gr_tt_bill_kho.DisplayLayout.MaxRowScrollRegions = 1;
        appearance30.BackColor = System.Drawing.SystemColors.Window;
        appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
        this.gr_tt_bill_kho.DisplayLayout.Override.ActiveCellAppearance = appearance30;
        appearance31.BackColor = System.Drawing.SystemColors.Highlight;
        appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
        this.gr_tt_bill_kho.DisplayLayout.Override.ActiveRowAppearance = appearance31;
        this.gr_tt_bill_kho.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
        this.gr_tt_bill_kho.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        this.gr_tt_bill_kho.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance32.BackColor = System.Drawing.SystemColors.Window;
        this.gr_tt_bill_kho.DisplayLayout.Override.CardAreaAppearance = appearance32;
        appearance33.BorderColor = System.Drawing.Color.Silver;
        appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        this.gr_tt_bill_kho.DisplayLayout.Override.CellAppearance = appearance33;
        this.gr_tt_bill_kho.DisplayLayout.Override.CellPadding = 0;
        this.gr_tt_bill_kho.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
        this.gr_tt_bill_kho.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
        appearance34.BackColor = System.Drawing.SystemColors.Control;
        appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance34.BorderColor = System.Drawing.SystemColors.Window;
        this.gr_tt_bill_kho.DisplayLayout.Override.GroupByRowAppearance = appearance34;
        appearance35.TextHAlignAsString = "Left";
        this.gr_tt_bill_kho.DisplayLayout.Override.HeaderAppearance = appearance35;
        this.gr_tt_bill_kho.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        appearance36.BackColor = System.Drawing.SystemColors.Window;
        appearance36.BorderColor = System.Drawing.Color.Silver;
        this.gr_tt_bill_kho.DisplayLayout.Override.RowAppearance = appearance36;
        appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
        this.gr_tt_bill_kho.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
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
        this.ddl_buu_cuc.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
        this.ddl_buu_cuc.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
        appearance38.BackColor = System.Drawing.SystemColors.Window;
        appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        this.ddl_buu_cuc.DisplayLayout.Appearance = appearance38;
        this.ddl_buu_cuc.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        this.ddl_buu_cuc.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance39.BorderColor = System.Drawing.SystemColors.Window;
        this.ddl_buu_cuc.DisplayLayout.GroupByBox.Appearance = appearance39;
        appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
        this.ddl_buu_cuc.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
        this.ddl_buu_cuc.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance41.BackColor2 = System.Drawing.SystemColors.Control;
        appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
        this.ddl_buu_cuc.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
        this.ddl_buu_cuc.DisplayLayout.MaxColScrollRegions = 1;
        this.ddl_buu_cuc.DisplayLayout.MaxRowScrollRegions = 1;
        appearance42.BackColor = System.Drawing.SystemColors.Window;
        appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ddl_buu_cuc.DisplayLayout.Override.ActiveCellAppearance = appearance42;
        appearance43.BackColor = System.Drawing.SystemColors.Highlight;
        appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
        this.ddl_buu_cuc.DisplayLayout.Override.ActiveRowAppearance = appearance43;
        this.ddl_buu_cuc.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        this.ddl_buu_cuc.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance44.BackColor = System.Drawing.SystemColors.Window;
        this.ddl_buu_cuc.DisplayLayout.Override.CardAreaAppearance = appearance44;
        appearance45.BorderColor = System.Drawing.Color.Silver;
        appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        this.ddl_buu_cuc.DisplayLayout.Override.CellAppearance = appearance45;
        this.ddl_buu_cuc.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        this.ddl_buu_cuc.DisplayLayout.Override.CellPadding = 0;
        appearance46.BackColor = System.Drawing.SystemColors.Control;
        appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance46.BorderColor = System.Drawing.SystemColors.Window;
        this.ddl_buu_cuc.DisplayLayout.Override.GroupByRowAppearance = appearance46;
        appearance26.TextHAlignAsString = "Left";
        this.ddl_buu_cuc.DisplayLayout.Override.HeaderAppearance = appearance26;
        this.ddl_buu_cuc.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        this.ddl_buu_cuc.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        appearance47.BackColor = System.Drawing.SystemColors.Window;
        appearance47.BorderColor = System.Drawing.Color.Silver;
        this.ddl_buu_cuc.DisplayLayout.Override.RowAppearance = appearance47;
        this.ddl_buu_cuc.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
        this.ddl_buu_cuc.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
        this.ddl_buu_cuc.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        this.ddl_buu_cuc.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        this.ddl_buu_cuc.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        this.ddl_buu_cuc.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
        this.ddl_buu_cuc.kieu = null;
        this.ddl_buu_cuc.Location = new System.Drawing.Point(508, 74);
        this.ddl_buu_cuc.Name = "ddl_buu_cuc";
        this.ddl_buu_cuc.Size = new System.Drawing.Size(154, 22);
        this.ddl_buu_cuc.TabIndex = 265;
        this.ddl_buu_cuc.ten = "";
        this.ddl_buu_cuc.Visible = false;
        //
        // gr_tt_bill_dvkh
        //
        this.ultraDataSource2.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn168,
            ultraDataColumn169,
            ultraDataColumn170,
            ultraDataColumn171,
            ultraDataColumn172,
            ultraDataColumn173,
            ultraDataColumn174,
            ultraDataColumn175,
            ultraDataColumn176,
            ultraDataColumn177,
            ultraDataColumn178,
            ultraDataColumn179,
            ultraDataColumn180,
            ultraDataColumn181,
            ultraDataColumn182,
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
            ultraDataColumn208});
        this.ultraDataSource2.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
        this.gr_tt_bill_dvkh.DataSource = this.ultraDataSource2;
        appearance49.BackColor = System.Drawing.SystemColors.Window;
        appearance49.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        this.gr_tt_bill_dvkh.DisplayLayout.Appearance = appearance49;
	}
  }
}
