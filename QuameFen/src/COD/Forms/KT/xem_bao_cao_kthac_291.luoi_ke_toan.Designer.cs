using Cthuvien;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace COD.Forms.KT
{
	public partial class xem_bao_cao_kthac_291 
	{
		private void InitializeComponentPart4( )
        {
			Infragistics.Win.UltraWinGrid.UltraGridBand wf = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn wg = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wj = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wk = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wl = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wm = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhap");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wq = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wr = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ws = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tt_ttoan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wv = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_ktoan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ww = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cuoi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wx = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_cuoi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wy = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_cuoi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn wz = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xa = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_gui");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xb = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi_gui");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xf = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xg = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xj = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dien_thoai");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xk = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xl = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xm = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kgia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd_nop_cod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_cn");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xq = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xr = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xs = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tuyen_phat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xv = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xw = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xx = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe_gom");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xy = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe_gom");
			Infragistics.Win.UltraWinGrid.UltraGridColumn xz = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_so");
			Infragistics.Win.Appearance ya = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance yb = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance yc = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance yd = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ye = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance yf = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance yg = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance yh = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance yi = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance yj = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance yk = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yl = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ym = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yo = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvkd");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yp = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yq = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yr = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhap");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ys = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yt = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_kh");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yu = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yv = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yw = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dp");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yx = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kt");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yy = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn yz = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_cuoi");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn za = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_cuoi");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zb = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_cuoi");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zc = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_gui");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zd = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_gui");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ze = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen_gui");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zf = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zg = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zh = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zi = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_gom");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zj = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_gom");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zk = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zl = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zm = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kgia");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zo = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_cn");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zp = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zq = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("m3");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zr = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zs = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat_tc");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zt = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_phat");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zu = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_hoan_tc");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zv = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_phat_ko_tc");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zw = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_hoan_tc");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zx = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_gom");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zy = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_phat");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn zz = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_hoan");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn aaa = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tuyen_phat");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn aab = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn aac = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn aad = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn aae = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn aaf = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn aag = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe_gom");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn aah = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe_gom");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn aai = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuyen_so");
			Infragistics.Win.Appearance aaj = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand aak = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn aal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aam = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bc_goc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aao = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvkd");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aap = new Infragistics.Win.UltraWinGrid.UltraGridColumn("loai_bp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aaq = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_nhap");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aas = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nsd");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aat = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_kh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aau = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_hieu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aav = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bill_dtac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aaw = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_dp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aax = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_kt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aay = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trang_thai");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aaz = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_cuoi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aba = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_cuoi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abb = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_nsd_cuoi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_gui");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh_gui");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen_gui");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abf = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tinh");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abg = new Infragistics.Win.UltraWinGrid.UltraGridColumn("quan_huyen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abh = new Infragistics.Win.UltraWinGrid.UltraGridColumn("phuong_xa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abi = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_gom");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abj = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_gom");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abk = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dthu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abl = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pt_tt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abm = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kgia");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dt_cn");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kluong");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abq = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abr = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_kien");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abs = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_phat_tc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_phat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bta_hoan_tc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abv = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ly_do_phat_ko_tc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abw = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ngay_hoan_tc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abx = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_gom");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aby = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_phat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn abz = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gio_hoan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aca = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tuyen_phat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn acb = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dchi");
			Infragistics.Win.UltraWinGrid.UltraGridColumn acc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nguoi_nhan");
			Infragistics.Win.UltraWinGrid.UltraGridColumn acd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ghi_chu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ace = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn acf = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn acg = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lai_xe_gom");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ach = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bien_xe_gom");
			Infragistics.Win.UltraWinGrid.UltraGridColumn aci = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chuyen_so");
			Infragistics.Win.Appearance acj = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance ack = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance acl = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance acm = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance acn = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance aco = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance acp = new Infragistics.Win.Appearance();
			// 
			// Band 0
			// 
			wg.Header.Caption = "STT";
			wg.Header.VisiblePosition = 0;
			wh.Header.Caption = "Mã đơn vị ";
			wh.Header.VisiblePosition = 1;
			wi.Header.Caption = "Mã chủ hàng ";
			wi.Header.VisiblePosition = 2;
			wj.Header.Caption = "Mã NVKD";
			wj.Header.VisiblePosition = 3;
			wk.Header.Caption = "Sản phẩm(Dịch vụ)";
			wk.Header.VisiblePosition = 4;
			wl.Header.Caption = "Ngày lên đơn";
			wl.Header.VisiblePosition = 5;
			wm.Header.Caption = "Giờ lên đơn ";
			wm.Header.VisiblePosition = 6;
			wn.Header.Caption = "User lên đơn";
			wn.Header.VisiblePosition = 7;
			wo.Header.Caption = "Mã Bill chủ hàng";
			wo.Header.VisiblePosition = 8;
			wp.Header.Caption = "Mã Bill QUARIZA";
			wp.Header.VisiblePosition = 9;
			wq.Header.Caption = "Mã Bill Đ.tác";
			wq.Header.VisiblePosition = 10;
			wr.Header.Caption = "Bảng kê điều phối";
			wr.Header.VisiblePosition = 11;
			ws.Header.Caption = "Bảng kê đi";
			ws.Header.VisiblePosition = 12;
			wt.Header.Caption = "Trạng thái đơn hàng";
			wt.Header.VisiblePosition = 14;
			wt.Width = 150;
			wu.Header.Caption = "Trạng thái Kế toán";
			wu.Header.VisiblePosition = 15;
			wv.Header.Caption = "User Kế toán cập nhật ";
			wv.Header.VisiblePosition = 16;
			ww.Header.Caption = "Ngày trạng thái cuối";
			ww.Header.VisiblePosition = 17;
			wx.Header.Caption = "Giờ trạng thái cuối";
			wx.Header.VisiblePosition = 18;
			wy.Header.Caption = "Người cập nhật cuối";
			wy.Header.VisiblePosition = 19;
			wz.Header.Caption = "Người gửi ";
			wz.Header.VisiblePosition = 20;
			xa.Header.Caption = "Sđt người gửi ";
			xa.Header.VisiblePosition = 21;
			xb.Header.Caption = "Tỉnh/ Thành phố gửi ";
			xb.Header.VisiblePosition = 22;
			xc.Header.Caption = "Quận/ Huyện gửi ";
			xc.Header.VisiblePosition = 23;
			xd.Header.VisiblePosition = 24;
			xd.Hidden = true;
			xe.Header.Caption = "Tỉnh/ TP giao ";
			xe.Header.VisiblePosition = 25;
			xf.Header.Caption = "Quận/ huyện giao ";
			xf.Header.VisiblePosition = 26;
			xg.Header.Caption = "Phường/ Xã giao ";
			xg.Header.VisiblePosition = 27;
			xh.Header.VisiblePosition = 28;
			xh.Hidden = true;
			xi.Header.Caption = "Người nhận ";
			xi.Header.VisiblePosition = 29;
			xj.Header.VisiblePosition = 30;
			xj.Hidden = true;
			xk.Header.Caption = "Phí giao hàng (Cước phát)";
			xk.Header.VisiblePosition = 31;
			xk.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			xk.MaskInput = "{LOC}nnn,nnn,nnn";
			xk.PromptChar = ' ';

			xl.Header.Caption = "Hình thức thanh toán (cước)";
			xl.Header.VisiblePosition = 32;
			xm.Header.Caption = "Thu hộ tiền hàng(COD)";
			xm.Header.VisiblePosition = 33;
			xm.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			xm.MaskInput = "{LOC}nnn,nnn,nnn";
			xm.PromptChar = ' ';
			xn.Header.Caption = "Trị giá đơn hàng (Khai giá)";
			xn.Header.VisiblePosition = 34;
			xn.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			xn.MaskInput = "{LOC}nnn,nnn,nnn";
			xn.PromptChar = ' ';
			xo.Header.Caption = "Người nộp tiền COD";
			xo.Header.VisiblePosition = 35;
			xp.Header.Caption = "Đối tượng nợ cước phát(Công nợ)";
			xp.Header.VisiblePosition = 36;
			xq.Header.Caption = "Trọng lượng(kg)";
			xq.Header.VisiblePosition = 37;
			xq.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			xq.MaskInput = "{LOC}nn,nnn,nnn.nn";
			xq.PromptChar = ' ';
			xr.Header.Caption = "Thể tích ( m3) ";
			xr.Header.VisiblePosition = 38;
			xr.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			xr.MaskInput = "{LOC}nn,nnn,nnn.nn";
			xr.PromptChar = ' ';
			xs.Header.Caption = "Số kiện";
			xs.Header.VisiblePosition = 39;
			xs.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			xs.MaskInput = "{LOC}nn,nnn,nnn";
			xs.PromptChar = ' ';
			xt.Header.Caption = "Ghi chú đơn hàng ";
			xt.Header.VisiblePosition = 40;
			xt.Width = 200;
			xu.Header.Caption = "Tuyến phát";
			xu.Header.VisiblePosition = 13;
			xu.Width = 200;
			xv.Header.Caption = "Lái xe";
			xv.Header.VisiblePosition = 44;
			xv.Width = 120;
			xw.Header.Caption = "Biển xe";
			xw.Header.VisiblePosition = 45;
			xx.Header.Caption = "Lái xe gom";
			xx.Header.VisiblePosition = 41;
			xx.Width = 120;
			xy.Header.Caption = "Biển xe gom";
			xy.Header.VisiblePosition = 42;
			xz.Header.Caption = "Số chuyến gom";
			xz.Header.VisiblePosition = 43;
			wf.Columns.AddRange(new object[] {
            wg,
            wh,
            wi,
            wj,
            wk,
            wl,
            wm,
            wn,
            wo,
            wp,
            wq,
            wr,
            ws,
            wt,
            wu,
            wv,
            ww,
            wx,
            wy,
            wz,
            xa,
            xb,
            xc,
            xd,
            xe,
            xf,
            xg,
            xh,
            xi,
            xj,
            xk,
            xl,
            xm,
            xn,
            xo,
            xp,
            xq,
            xr,
            xs,
            xt,
            xu,
            xv,
            xw,
            xx,
            xy,
            xz});
			wf.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			wf.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;


			// 
			// gr_tt_bill_ke_toan
			// 
			this.gr_tt_bill_ke_toan.DisplayLayout.BandsSerializer.Add(wf);
			this.gr_tt_bill_ke_toan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gr_tt_bill_ke_toan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.gr_tt_bill_ke_toan.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
			ya.BackColor = System.Drawing.SystemColors.ActiveBorder;
			ya.BackColor2 = System.Drawing.SystemColors.ControlDark;
			ya.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ya.BorderColor = System.Drawing.SystemColors.Window;
			this.gr_tt_bill_ke_toan.DisplayLayout.GroupByBox.Appearance = ya;
			yb.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gr_tt_bill_ke_toan.DisplayLayout.GroupByBox.BandLabelAppearance = yb;
			this.gr_tt_bill_ke_toan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			yc.BackColor = System.Drawing.SystemColors.ControlLightLight;
			yc.BackColor2 = System.Drawing.SystemColors.Control;
			yc.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			yc.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gr_tt_bill_ke_toan.DisplayLayout.GroupByBox.PromptAppearance = yc;
			this.gr_tt_bill_ke_toan.DisplayLayout.MaxColScrollRegions = 1;
			this.gr_tt_bill_ke_toan.DisplayLayout.MaxRowScrollRegions = 1;
			yd.BackColor = System.Drawing.SystemColors.Window;
			yd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.ActiveCellAppearance = yd;
			ye.BackColor = System.Drawing.SystemColors.Highlight;
			ye.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.ActiveRowAppearance = ye;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			yf.BackColor = System.Drawing.SystemColors.Window;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.CardAreaAppearance = yf;
			yg.BorderColor = System.Drawing.Color.Silver;
			yg.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.CellAppearance = yg;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.CellPadding = 0;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			yh.BackColor = System.Drawing.SystemColors.Control;
			yh.BackColor2 = System.Drawing.SystemColors.ControlDark;
			yh.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			yh.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			yh.BorderColor = System.Drawing.SystemColors.Window;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.GroupByRowAppearance = yh;
			yi.TextHAlignAsString = "Left";
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.HeaderAppearance = yi;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			yj.BackColor = System.Drawing.SystemColors.Window;
			yj.BorderColor = System.Drawing.Color.Silver;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.RowAppearance = yj;
			yk.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gr_tt_bill_ke_toan.DisplayLayout.Override.TemplateAddRowAppearance = yk;
			this.gr_tt_bill_ke_toan.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gr_tt_bill_ke_toan.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gr_tt_bill_ke_toan.Location = new System.Drawing.Point(2, 171);
			this.gr_tt_bill_ke_toan.Name = "gr_tt_bill_ke_toan";
			this.gr_tt_bill_ke_toan.Size = new System.Drawing.Size(1174, 419);
			this.gr_tt_bill_ke_toan.TabIndex = 269;
			this.gr_tt_bill_ke_toan.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.gr_tt_bill_ke_toan.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.gr_tt_bill_ke_toan.Visible = false;
			// 
			// ultraDataSource4
			// 
			ultraDataSource4.Band.Columns.AddRange(new object[] {
            yl,
            ym,
            yn,
            yo,
            yp,
            yq,
            yr,
            ys,
            yt,
            yu,
            yv,
            yw,
            yx,
            yy,
            yz,
            za,
            zb,
            zc,
            zd,
            ze,
            zf,
            zg,
            zh,
            zi,
            zj,
            zk,
            zl,
            zm,
            zn,
            zo,
            zp,
            zq,
            zr,
            zs,
            zt,
            zu,
            zv,
            zw,
            zx,
            zy,
            zz,
            aaa,
            aab,
            aac,
            aad,
            aae,
            aaf,
            aag,
            aah,
            aai});
			ultraDataSource4.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
			this.gr_tt_bill_sluong_hr.DataSource = ultraDataSource4;
			// 
			// gr_tt_bill_sluong_hr
			// 
			aaj.BackColor = System.Drawing.SystemColors.Window;
			aaj.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Appearance = aaj;
			aal.Header.Caption = "STT";
			aal.Header.VisiblePosition = 0;
			aam.Header.Caption = "Mã đơn vị ";
			aam.Header.VisiblePosition = 1;
			aan.Header.Caption = "Mã chủ hàng ";
			aan.Header.VisiblePosition = 2;
			aao.Header.Caption = "Mã NVKD";
			aao.Header.VisiblePosition = 3;
			aap.Header.Caption = "Sản phẩm(Dịch vụ)";
			aap.Header.VisiblePosition = 4;
			aaq.Header.Caption = "Ngày lên đơn";
			aaq.Header.VisiblePosition = 5;
			aar.Header.Caption = "Giờ lên đơn ";
			aar.Header.VisiblePosition = 6;
			aas.Header.Caption = "User lên đơn";
			aas.Header.VisiblePosition = 7;
			aat.Header.Caption = "Mã Bill chủ hàng";
			aat.Header.VisiblePosition = 8;
			aau.Header.Caption = "Mã Bill QUARIZA";
			aau.Header.VisiblePosition = 9;
			aav.Header.Caption = "Mã Bill Đ.tác";
			aav.Header.VisiblePosition = 10;
			aaw.Header.Caption = "Bảng kê điều phối";
			aaw.Header.VisiblePosition = 11;
			aax.Header.Caption = "Bảng kê đi";
			aax.Header.VisiblePosition = 12;
			aay.Header.Caption = "Trạng thái đơn hàng";
			aay.Header.VisiblePosition = 14;
			aay.Width = 150;
			aaz.Header.Caption = "Ngày trạng thái cuối";
			aaz.Header.VisiblePosition = 15;
			aba.Header.Caption = "Giờ trạng thái cuối";
			aba.Header.VisiblePosition = 16;
			abb.Header.Caption = "Người cập nhật cuối";
			abb.Header.VisiblePosition = 17;
			abc.Header.Caption = "Người gửi ";
			abc.Header.VisiblePosition = 18;
			abd.Header.Caption = "Tỉnh/ Thành phố gửi ";
			abd.Header.VisiblePosition = 19;
			abe.Header.Caption = "Quận/ Huyện gửi ";
			abe.Header.VisiblePosition = 20;

			abf.Header.Caption = "Tỉnh/ TP giao ";
			abf.Header.VisiblePosition = 21;
			abg.Header.Caption = "Quận/ huyện giao ";
			abg.Header.VisiblePosition = 22;
			abh.Header.Caption = "Phường/ Xã giao ";
			abh.Header.VisiblePosition = 23;
			abi.Header.Caption = "Bưu  tá gom TC";
			abi.Header.VisiblePosition = 26;
			abj.Header.Caption = "Ngày gom TC";
			abj.Header.VisiblePosition = 27;

			abk.Header.Caption = "Phí giao hàng (Cước phát)";
			abk.Header.VisiblePosition = 29;
			abk.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			abk.MaskInput = "{LOC}nnn,nnn,nnn";
			abk.PromptChar = ' ';

			abl.Header.Caption = "Hình thức thanh toán (cước)";
			abl.Header.VisiblePosition = 30;
			abm.Header.Caption = "Thu hộ tiền hàng(COD)";
			abm.Header.VisiblePosition = 31;
			abm.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			abm.MaskInput = "{LOC}nnn,nnn,nnn";
			abm.PromptChar = ' ';
			abn.Header.Caption = "Trị giá đơn hàng (Khai giá)";
			abn.Header.VisiblePosition = 32;
			abn.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			abn.MaskInput = "{LOC}nnn,nnn,nnn";
			abn.PromptChar = ' ';
			abo.Header.Caption = "Đối tượng nợ cước phát(Công nợ)";
			abo.Header.VisiblePosition = 33;
			abp.Header.Caption = "Trọng lượng(kg)";
			abp.Header.VisiblePosition = 34;
			abp.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			abp.MaskInput = "{LOC}nn,nnn,nnn.nn";
			abp.PromptChar = ' ';
			abq.Header.Caption = "Thể tích ( m3) ";
			abq.Header.VisiblePosition = 35;
			abq.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			abq.MaskInput = "{LOC}nn,nnn,nnn.nn";
			abq.PromptChar = ' ';
			abr.Header.Caption = "Số kiện";
			abr.Header.VisiblePosition = 36;
			abr.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			abr.MaskInput = "{LOC}nn,nnn,nnn";
			abr.PromptChar = ' ';
			abs.Header.Caption = "Bưu tá giao TC";
			abs.Header.VisiblePosition = 38;
			abt.Header.Caption = "Ngày giao TC";
			abt.Header.VisiblePosition = 39;
			abu.Header.Caption = "Bưu tá hoàn TC";
			abu.Header.VisiblePosition = 41;
			abv.Header.Caption = "Lý do Giao hàng KTC";
			abv.Header.VisiblePosition = 42;
			abv.Width = 200;
			abw.Header.Caption = "Ngày hoàn TC";
			abw.Header.VisiblePosition = 43;
			abx.Header.Caption = "Giờ gom TC";
			abx.Header.VisiblePosition = 28;
			aby.Header.Caption = "Giờ giao TC";
			aby.Header.VisiblePosition = 40;
			abz.Header.Caption = "Giờ hoàn TC";
			abz.Header.VisiblePosition = 44;
			aca.Header.Caption = "Tuyến phát";
			aca.Header.VisiblePosition = 13;
			aca.Width = 200;
			acb.Header.Caption = "Địa chỉ giao ";
			acb.Header.VisiblePosition = 24;
            acb.PromptChar = ' ';
			acb.Width = 300;
			acc.Header.Caption = "Người nhận ";
			acc.Header.VisiblePosition = 25;
			acc.Width = 150;
			
			acd.Header.Caption = "Ghi chú đơn hàng ";
			acd.Header.VisiblePosition = 37;
			acd.Width = 200;
			ace.Header.Caption = "Lái xe";
			ace.Header.VisiblePosition = 48;
			ace.Width = 120;
			acf.Header.Caption = "Biển xe";
			acf.Header.VisiblePosition = 49;
			acg.Header.Caption = "Lái xe gom";
			acg.Header.VisiblePosition = 45;
			acg.Width = 120;
			ach.Header.Caption = "Biển xe gom";
			ach.Header.VisiblePosition = 46;
			aci.Header.Caption = "Số chuyến gom";
			aci.Header.VisiblePosition = 47;
			aak.Columns.AddRange(new object[] {
            aal,
            aam,
            aan,
            aao,
            aap,
            aaq,
            aar,
            aas,
            aat,
            aau,
            aav,
            aaw,
            aax,
            aay,
            aaz,
            aba,
            abb,
            abc,
            abd,
            abe,
            abf,
            abg,
            abh,
            abi,
            abj,
            abk,
            abl,
            abm,
            abn,
            abo,
            abp,
            abq,
            abr,
            abs,
            abt,
            abu,
            abv,
            abw,
            abx,
            aby,
            abz,
            aca,
            acb,
            acc,
            acd,
            ace,
            acf,
            acg,
            ach,
            aci});
			aak.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			aak.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
			this.gr_tt_bill_sluong_hr.DisplayLayout.BandsSerializer.Add(aak);
			this.gr_tt_bill_sluong_hr.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gr_tt_bill_sluong_hr.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.gr_tt_bill_sluong_hr.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
			acj.BackColor = System.Drawing.SystemColors.ActiveBorder;
			acj.BackColor2 = System.Drawing.SystemColors.ControlDark;
			acj.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			acj.BorderColor = System.Drawing.SystemColors.Window;
			this.gr_tt_bill_sluong_hr.DisplayLayout.GroupByBox.Appearance = acj;
			ack.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gr_tt_bill_sluong_hr.DisplayLayout.GroupByBox.BandLabelAppearance = ack;
			this.gr_tt_bill_sluong_hr.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			acl.BackColor = System.Drawing.SystemColors.ControlLightLight;
			acl.BackColor2 = System.Drawing.SystemColors.Control;
			acl.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			acl.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gr_tt_bill_sluong_hr.DisplayLayout.GroupByBox.PromptAppearance = acl;
			this.gr_tt_bill_sluong_hr.DisplayLayout.MaxColScrollRegions = 1;
			this.gr_tt_bill_sluong_hr.DisplayLayout.MaxRowScrollRegions = 1;
			acm.BackColor = System.Drawing.SystemColors.Window;
			acm.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.ActiveCellAppearance = acm;
			acn.BackColor = System.Drawing.SystemColors.Highlight;
			acn.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.ActiveRowAppearance = acn;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			aco.BackColor = System.Drawing.SystemColors.Window;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.CardAreaAppearance = aco;
			acp.BorderColor = System.Drawing.Color.Silver;
			acp.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.CellAppearance = acp;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.CellPadding = 0;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
			this.gr_tt_bill_sluong_hr.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;

		}
    }
}
