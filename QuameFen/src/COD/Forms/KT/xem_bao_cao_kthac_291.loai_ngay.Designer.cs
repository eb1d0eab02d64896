using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace COD.Forms.KT
{
    public partial class xem_bao_cao_kthac_291 : fnhap
    {
        #region Inner Component Setup

        /// <summary>
        /// Each data source starts with one empty row; gr_tt_bill_giao_hang binds ultraDataSource5.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Infragistics.Win.Appearance appearance227 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance229 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance230 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn213 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn214 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn215 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn216 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nvkd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn217 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn218 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn219 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_nhap");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn220 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn221 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn222 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn223 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn224 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn225 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn226 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn227 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn228 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn229 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn230 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn231 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn232 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn233 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn234 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi_gui");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn235 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn236 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quan_huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn237 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phuong_xa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn238 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn239 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn240 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn241 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn242 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn243 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn244 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kgia");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn245 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dt_cn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn246 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn247 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("m3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn248 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_kien");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn249 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mo_ta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn250 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_gom_tong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn251 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_giao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn252 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn253 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_cam_ket");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn254 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn255 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_lan_giao");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn256 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_lan_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn257 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("giao_lan_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn258 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_giao_lan_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn259 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_giao_lan_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn260 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_gom_ko_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn261 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ly_do_phat_ko_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn262 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tuyen_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn263 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn264 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn265 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_bta_xn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn266 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("trang_thai_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn267 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_dp_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn268 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_dp_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn269 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_dp_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn270 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn271 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn272 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn273 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_phat_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn274 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn275 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn276 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bta_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn277 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_hoan_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn278 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_hoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn279 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tt_ttoan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn280 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn281 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn282 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lai_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn283 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe_gom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn284 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("chuyen_so");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn285 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tgian_giao_lan1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn286 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dvi_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn287 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dtac_cuoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn288 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nguoi_nhan_ky");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn289 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh_trang_su_co");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn290 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xu_ly_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn291 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn292 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xu_ly_2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn293 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn294 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("xu_ly_3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn295 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_nsd_3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn296 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ket_luan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn297 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sdt_bta_giao_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn298 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_xk");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn299 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gio_xk");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn300 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_xk");
            Infragistics.Win.Appearance appearance231 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance232 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance233 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance234 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance235 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance236 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance237 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance238 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance239 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance241 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance242 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn301 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn302 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bc_goc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn303 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_dphoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn304 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn305 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_xkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn306 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd_xkho");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn307 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bang_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn308 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tai_trong_hang");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn309 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bien_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn310 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tai_trong_xe");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn311 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ty_le");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn312 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn313 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_bke");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn314 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_luong");
            Infragistics.Win.Appearance appearance243 = new Infragistics.Win.Appearance();
            
            appearance227.BackColor = System.Drawing.SystemColors.Control;
            appearance227.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance227.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance227.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance227.BorderColor = System.Drawing.SystemColors.Window;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.GroupByRowAppearance = appearance227;
            appearance228.TextHAlignAsString = "Left";
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.HeaderAppearance = appearance228;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance229.BackColor = System.Drawing.SystemColors.Window;
            appearance229.BorderColor = System.Drawing.Color.Silver;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.RowAppearance = appearance229;
            appearance230.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gr_tt_bill_sluong_hr.DisplayLayout.Override.TemplateAddRowAppearance = appearance230;
            this.gr_tt_bill_sluong_hr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gr_tt_bill_sluong_hr.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gr_tt_bill_sluong_hr.Location = new System.Drawing.Point(2, 171);
            this.gr_tt_bill_sluong_hr.Name = "gr_tt_bill_sluong_hr";
            this.gr_tt_bill_sluong_hr.Size = new System.Drawing.Size(1174, 423);
            this.gr_tt_bill_sluong_hr.TabIndex = 270;
            this.gr_tt_bill_sluong_hr.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gr_tt_bill_sluong_hr.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gr_tt_bill_sluong_hr.Visible = false;
            ultraDataSource5.Band.Columns.AddRange(new object[] {
            ultraDataColumn213,
            ultraDataColumn214,
            ultraDataColumn215,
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
            ultraDataColumn251,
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
            ultraDataColumn290,
            ultraDataColumn291,
            ultraDataColumn292,
            ultraDataColumn293,
            ultraDataColumn294,
            ultraDataColumn295,
            ultraDataColumn296,
            ultraDataColumn297,
            ultraDataColumn298,
            ultraDataColumn299,
            ultraDataColumn300});
            ultraDataSource5.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.ultraLabel4.Location = new System.Drawing.Point(30, 45);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(58, 23);
            this.ultraLabel4.TabIndex = 272;
            this.ultraLabel4.Text = "Loại ngày";
            this.ddlloai_ngay.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ddlloai_ngay.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance231.BackColor = System.Drawing.SystemColors.Window;
            appearance231.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddlloai_ngay.DisplayLayout.Appearance = appearance231;
            this.ddlloai_ngay.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddlloai_ngay.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance232.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance232.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance232.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance232.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlloai_ngay.DisplayLayout.GroupByBox.Appearance = appearance232;
            appearance233.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlloai_ngay.DisplayLayout.GroupByBox.BandLabelAppearance = appearance233;
            this.ddlloai_ngay.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance234.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance234.BackColor2 = System.Drawing.SystemColors.Control;
            appearance234.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance234.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddlloai_ngay.DisplayLayout.GroupByBox.PromptAppearance = appearance234;
            this.ddlloai_ngay.DisplayLayout.MaxColScrollRegions = 1;
            this.ddlloai_ngay.DisplayLayout.MaxRowScrollRegions = 1;
            appearance235.BackColor = System.Drawing.SystemColors.Window;
            appearance235.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddlloai_ngay.DisplayLayout.Override.ActiveCellAppearance = appearance235;
            appearance236.BackColor = System.Drawing.SystemColors.Highlight;
            appearance236.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddlloai_ngay.DisplayLayout.Override.ActiveRowAppearance = appearance236;
            this.ddlloai_ngay.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddlloai_ngay.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance237.BackColor = System.Drawing.SystemColors.Window;
            this.ddlloai_ngay.DisplayLayout.Override.CardAreaAppearance = appearance237;
            appearance238.BorderColor = System.Drawing.Color.Silver;
            appearance238.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddlloai_ngay.DisplayLayout.Override.CellAppearance = appearance238;
            this.ddlloai_ngay.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ddlloai_ngay.DisplayLayout.Override.CellPadding = 0;
            appearance239.BackColor = System.Drawing.SystemColors.Control;
            appearance239.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance239.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance239.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance239.BorderColor = System.Drawing.SystemColors.Window;
            this.ddlloai_ngay.DisplayLayout.Override.GroupByRowAppearance = appearance239;
            appearance240.TextHAlignAsString = "Left";
            this.ddlloai_ngay.DisplayLayout.Override.HeaderAppearance = appearance240;
            this.ddlloai_ngay.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ddlloai_ngay.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance241.BackColor = System.Drawing.SystemColors.Window;
            appearance241.BorderColor = System.Drawing.Color.Silver;
            this.ddlloai_ngay.DisplayLayout.Override.RowAppearance = appearance241;
            this.ddlloai_ngay.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance242.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddlloai_ngay.DisplayLayout.Override.TemplateAddRowAppearance = appearance242;
            this.ddlloai_ngay.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddlloai_ngay.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddlloai_ngay.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddlloai_ngay.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddlloai_ngay.kieu = null;
            this.ddlloai_ngay.Location = new System.Drawing.Point(104, 45);
            this.ddlloai_ngay.Name = "ddlloai_ngay";
            this.ddlloai_ngay.Size = new System.Drawing.Size(128, 22);
            this.ddlloai_ngay.TabIndex = 273;
            this.ddlloai_ngay.ten = "";
            ultraDataSource6.Band.Columns.AddRange(new object[] {
            ultraDataColumn301,
            ultraDataColumn302,
            ultraDataColumn303,
            ultraDataColumn304,
            ultraDataColumn305,
            ultraDataColumn306,
            ultraDataColumn307,
            ultraDataColumn308,
            ultraDataColumn309,
            ultraDataColumn310,
            ultraDataColumn311,
            ultraDataColumn312,
            ultraDataColumn313,
            ultraDataColumn314});
            ultraDataSource6.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[0])});
            this.gr_tt_bill_giao_hang.DataSource = ultraDataSource5;
            appearance243.BackColor = System.Drawing.SystemColors.Window;
            appearance243.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gr_tt_bill_giao_hang.DisplayLayout.Appearance = appearance243;
        }

        #endregion
    }
}
