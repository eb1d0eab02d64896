/*
 * Builds the form's editors, grids and data columns from resources and attaches their event
 * handlers.
 */
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Drawing;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using TextBox = System.Windows.Forms.TextBox;

namespace QuameFen.Forms.GD
{
    public partial class giao_dich_ad : fnhap
    {
        /// <summary>
        /// Suspends layout while creating controls, then passes the remaining setup to four
        /// follow-on methods.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(giao_dich_ad));
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance284 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance285 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance286 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance287 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance288 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance289 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance290 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance291 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance292 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance293 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance294 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance295 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_stt = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_so_hieu = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hieu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_bill_dtac = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bill_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_loai_bp = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("loai_bp");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ma_kh = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_phong = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("phong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_tinh = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ten_kh = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_kh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_dien_thoai = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dien_thoai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_dchi = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dchi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_huyen = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("huyen");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_kluong = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_vung_sau = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vung_sau");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cod = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cuoc_chinh = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_chinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cuoc_bs = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_bs");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_p_phi = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("p_phi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_tong_cuoc = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tong_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_vat = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_dthu = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ghi_chu = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ghi_chu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_pt_tt = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pt_tt");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_kluong_qd = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("kluong_qd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ng_nhan = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ng_nhan");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ng_phat = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ng_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ch_ct = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ch_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_so_id = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ma_dvi = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ma_dvi_htai = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_dvi_htai");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ten_ctu = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ten_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_so_id_ctu = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_id_ctu");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ngay_ht = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ngay_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_nsd = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nsd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_bang_cuoc = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("bang_cuoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cuoc_phat = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_phat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cuoc_phat_bs = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_phat_bs");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_c_k = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("c_k");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_ma_tinh = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ma_tinh");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_dthu_qd = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("dthu_qd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cuoc_hx = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_hx");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_knoi = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("knoi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_so_cod = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_tien_hd = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tien_hd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_so_hd = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("so_hd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cuoc_cod = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_cod");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cuoc_ct = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_ct");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cuoc_cod_dtac = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_cod_dtac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn col_cuoc_ct_dtac = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuoc_ct_dtac");
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ten_ctu1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ten_ctu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn so_id_ctu1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("so_id_ctu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tke");
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            dr_kh = new DR_nhapW();
            dr_ten_nhan = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            dr_dchi_ct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            dr_nvgn = new DR_nhapW();
            ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            cuoc_bs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            cuoc_chinh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            tinh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            kluong = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            vung_sau = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dchi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ma_bcuoc = new System.Windows.Forms.ComboBox();
            lbl_tp = new Infragistics.Win.Misc.UltraLabel();
            lbl_ct = new Infragistics.Win.Misc.UltraLabel();
            btn_nhap_file = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            btn_in = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            ten_kh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            gr_ctu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            button6 = new System.Windows.Forms.Button();
            ma_kh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            loai_bp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ngay_nh = new System.Windows.Forms.MaskedTextBox();
            ret_ma_kh = new System.Windows.Forms.TextBox();
            ret_tinh = new System.Windows.Forms.TextBox();
            lbl_cso = new Infragistics.Win.Misc.UltraLabel();
            ten_huyen = new Infragistics.Win.Misc.UltraLabel();
            dr_kh_cu = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            excel_gd = new System.Windows.Forms.OpenFileDialog();
            dr_phong = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            chk_nt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dr_tinh = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            cuoc_tong = new so();
            bs_tong = new so();
            cc_tong = new so();
            kl_tong = new so();
            tui_so = new so();
            ret_cod = new System.Windows.Forms.TextBox();
            lbl_nsd = new Infragistics.Win.Misc.UltraLabel();
            nguoi_nhan = new System.Windows.Forms.ComboBox();
            lbl_gnhan = new Infragistics.Win.Misc.UltraLabel();
            btn_in_nhieu = new System.Windows.Forms.Button();
            bill_dtac = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            phong = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            lbl_tg = new Infragistics.Win.Misc.UltraLabel();
            ty_gia = new Infragistics.Win.Misc.UltraLabel();
            chk_vat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            lbl_nte = new Infragistics.Win.Misc.UltraLabel();
            ma_nt = new kieu();
            dthu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            tu_dvi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pt_tt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            dr_ttoan = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            tn_qt = new kieu();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            trang_thai = new kieu();
            huyen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ghi_chu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chk_bill_td = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            dr_den = new DR_nhapW();
            btn_ktra_bill = new System.Windows.Forms.Button();
            so_hieu = new TextBox();
            kluong_qd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ng_nhan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ng_phat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            tinh_gui = new ma();
            lbl20 = new Infragistics.Win.Misc.UltraLabel();
            knoi = new System.Windows.Forms.ComboBox();
            lbl_knoi = new Infragistics.Win.Misc.UltraLabel();
            btn_mau = new System.Windows.Forms.Button();
            chk_dtac = new System.Windows.Forms.CheckBox();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            gio_nh = new nd();
            ten_ctu = new DR_nhapW();
            dr_dchi = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            button1 = new System.Windows.Forms.Button();
            gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            thong_tin_chung = new System.Windows.Forms.StatusStrip();
            tong_cuoc = new System.Windows.Forms.ToolStripStatusLabel();
            tong_cuoc_dv = new System.Windows.Forms.ToolStripStatusLabel();
            tong_ppnl = new System.Windows.Forms.ToolStripStatusLabel();
            tong_vat = new System.Windows.Forms.ToolStripStatusLabel();
            tong_dthu = new System.Windows.Forms.ToolStripStatusLabel();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            btn_ngay_bke = new System.Windows.Forms.Button();
            cod = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btn_excel = new System.Windows.Forms.Button();
            btn_xoa_bill = new System.Windows.Forms.Button();
            printDialog1 = new PrintDialog();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            btnchon = new nut();
            button3 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            lbl_den = new Infragistics.Win.Misc.UltraLabel();
            btn_bstt = new System.Windows.Forms.Button();
            chk_ngay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            so_in = new DR_nhapE();
            mau_in = new DR_nhapE();
            panel1 = new System.Windows.Forms.Panel();
            dien_thoai = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(dr_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dr_ten_nhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dr_dchi_ct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dr_nvgn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cuoc_bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cuoc_chinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kluong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(vung_sau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dchi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ten_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gr_ctu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(loai_bp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dr_kh_cu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dr_phong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_nt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dr_tinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cuoc_tong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bs_tong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cc_tong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kl_tong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tui_so)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bill_dtac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(phong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_vat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ma_nt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dthu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tu_dvi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pt_tt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dr_ttoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tn_qt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trang_thai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(huyen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ghi_chu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_bill_td)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dr_den)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kluong_qd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ng_nhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ng_phat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tinh_gui)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gio_nh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ten_ctu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dr_dchi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gr_lke)).BeginInit();
            thong_tin_chung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_ngay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(so_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mau_in)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dien_thoai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ten)).BeginInit();
            SuspendLayout();
            // 
            // dr_kh
            // 
            resources.ApplyResources(dr_kh, "dr_kh");
            dr_kh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            dr_kh.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            appearance82.BackColor = SystemColors.Window;
            appearance82.BorderColor = SystemColors.InactiveCaption;
            resources.ApplyResources(appearance82, "appearance82");
            resources.ApplyResources(appearance82.FontData, "appearance82.FontData");
            appearance82.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.Appearance = appearance82;
            dr_kh.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            dr_kh.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance84.BackColor = SystemColors.ActiveBorder;
            appearance84.BackColor2 = SystemColors.ControlDark;
            appearance84.BackGradientStyle = GradientStyle.Vertical;
            appearance84.BorderColor = SystemColors.Window;
            resources.ApplyResources(appearance84, "appearance84");
            resources.ApplyResources(appearance84.FontData, "appearance84.FontData");
            appearance84.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.GroupByBox.Appearance = appearance84;
            appearance86.ForeColor = SystemColors.GrayText;
            resources.ApplyResources(appearance86, "appearance86");
            resources.ApplyResources(appearance86.FontData, "appearance86.FontData");
            appearance86.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance86;
            dr_kh.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance87.BackColor = SystemColors.ControlLightLight;
            appearance87.BackColor2 = SystemColors.Control;
            appearance87.BackGradientStyle = GradientStyle.Horizontal;
            appearance87.ForeColor = SystemColors.GrayText;
            resources.ApplyResources(appearance87, "appearance87");
            resources.ApplyResources(appearance87.FontData, "appearance87.FontData");
            appearance87.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.GroupByBox.PromptAppearance = appearance87;
            dr_kh.DisplayLayout.MaxColScrollRegions = 1;
            dr_kh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance88.BackColor = SystemColors.Window;
            appearance88.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(appearance88, "appearance88");
            resources.ApplyResources(appearance88.FontData, "appearance88.FontData");
            appearance88.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.Override.ActiveCellAppearance = appearance88;
            appearance89.BackColor = SystemColors.Highlight;
            appearance89.ForeColor = SystemColors.HighlightText;
            resources.ApplyResources(appearance89, "appearance89");
            resources.ApplyResources(appearance89.FontData, "appearance89.FontData");
            appearance89.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.Override.ActiveRowAppearance = appearance89;
            dr_kh.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            dr_kh.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance91.BackColor = SystemColors.Window;
            resources.ApplyResources(appearance91, "appearance91");
            resources.ApplyResources(appearance91.FontData, "appearance91.FontData");
            appearance91.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.Override.CardAreaAppearance = appearance91;
            appearance101.BorderColor = Color.Silver;
            resources.ApplyResources(appearance101, "appearance101");
            appearance101.TextTrimming = TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance101.FontData, "appearance101.FontData");
            appearance101.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.Override.CellAppearance = appearance101;
            dr_kh.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            dr_kh.DisplayLayout.Override.CellPadding = 0;
            appearance104.BackColor = SystemColors.Control;
            appearance104.BackColor2 = SystemColors.ControlDark;
            appearance104.BackGradientAlignment = GradientAlignment.Element;
            appearance104.BackGradientStyle = GradientStyle.Horizontal;
            appearance104.BorderColor = SystemColors.Window;
            resources.ApplyResources(appearance104, "appearance104");
            resources.ApplyResources(appearance104.FontData, "appearance104.FontData");
            appearance104.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.Override.GroupByRowAppearance = appearance104;
            resources.ApplyResources(appearance105, "appearance105");
            resources.ApplyResources(appearance105.FontData, "appearance105.FontData");
            appearance105.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.Override.HeaderAppearance = appearance105;
            dr_kh.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            dr_kh.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance106.BackColor = SystemColors.Window;
            appearance106.BorderColor = Color.Silver;
            resources.ApplyResources(appearance106, "appearance106");
            resources.ApplyResources(appearance106.FontData, "appearance106.FontData");
            appearance106.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.Override.RowAppearance = appearance106;
            dr_kh.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance107.BackColor = SystemColors.ControlLight;
            resources.ApplyResources(appearance107, "appearance107");
            resources.ApplyResources(appearance107.FontData, "appearance107.FontData");
            appearance107.ForceApplyResources = "FontData|";
            dr_kh.DisplayLayout.Override.TemplateAddRowAppearance = appearance107;
            dr_kh.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            dr_kh.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            dr_kh.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            dr_kh.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            dr_kh.kieu = null;
            dr_kh.Name = "dr_kh";
            dr_kh.ten = "";
            dr_kh.RowSelected += new RowSelectedEventHandler(dr_kh_RowSelected);
            dr_kh.Leave += new EventHandler(dr_kh_Leave);
            // 
            // dr_ten_nhan
            // 
            resources.ApplyResources(dr_ten_nhan, "dr_ten_nhan");
            dr_ten_nhan.DropDownListWidth = 300;
            dr_ten_nhan.Name = "dr_ten_nhan";
            // 
            // dr_dchi_ct
            // 
            resources.ApplyResources(dr_dchi_ct, "dr_dchi_ct");
            dr_dchi_ct.DropDownListWidth = 600;
            dr_dchi_ct.Name = "dr_dchi_ct";
            // 
            // dr_nvgn
            // 
            resources.ApplyResources(dr_nvgn, "dr_nvgn");
            dr_nvgn.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            dr_nvgn.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            appearance284.BackColor = SystemColors.Window;
            appearance284.BorderColor = SystemColors.InactiveCaption;
            resources.ApplyResources(appearance284, "appearance284");
            resources.ApplyResources(appearance284.FontData, "appearance284.FontData");
            appearance284.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.Appearance = appearance284;
            dr_nvgn.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            dr_nvgn.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance285.BackColor = SystemColors.ActiveBorder;
            appearance285.BackColor2 = SystemColors.ControlDark;
            appearance285.BackGradientStyle = GradientStyle.Vertical;
            appearance285.BorderColor = SystemColors.Window;
            resources.ApplyResources(appearance285, "appearance285");
            resources.ApplyResources(appearance285.FontData, "appearance285.FontData");
            appearance285.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.GroupByBox.Appearance = appearance285;
            appearance286.ForeColor = SystemColors.GrayText;
            resources.ApplyResources(appearance286, "appearance286");
            resources.ApplyResources(appearance286.FontData, "appearance286.FontData");
            appearance286.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.GroupByBox.BandLabelAppearance = appearance286;
            dr_nvgn.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance287.BackColor = SystemColors.ControlLightLight;
            appearance287.BackColor2 = SystemColors.Control;
            appearance287.BackGradientStyle = GradientStyle.Horizontal;
            appearance287.ForeColor = SystemColors.GrayText;
            resources.ApplyResources(appearance287, "appearance287");
            resources.ApplyResources(appearance287.FontData, "appearance287.FontData");
            appearance287.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.GroupByBox.PromptAppearance = appearance287;
            dr_nvgn.DisplayLayout.MaxColScrollRegions = 1;
            dr_nvgn.DisplayLayout.MaxRowScrollRegions = 1;
            appearance288.BackColor = SystemColors.Window;
            appearance288.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(appearance288, "appearance288");
            resources.ApplyResources(appearance288.FontData, "appearance288.FontData");
            appearance288.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.Override.ActiveCellAppearance = appearance288;
            appearance289.BackColor = SystemColors.Highlight;
            appearance289.ForeColor = SystemColors.HighlightText;
            resources.ApplyResources(appearance289, "appearance289");
            resources.ApplyResources(appearance289.FontData, "appearance289.FontData");
            appearance289.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.Override.ActiveRowAppearance = appearance289;
            dr_nvgn.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            dr_nvgn.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance290.BackColor = SystemColors.Window;
            resources.ApplyResources(appearance290, "appearance290");
            resources.ApplyResources(appearance290.FontData, "appearance290.FontData");
            appearance290.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.Override.CardAreaAppearance = appearance290;
            appearance291.BorderColor = Color.Silver;
            resources.ApplyResources(appearance291, "appearance291");
            appearance291.TextTrimming = TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance291.FontData, "appearance291.FontData");
            appearance291.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.Override.CellAppearance = appearance291;
            dr_nvgn.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            dr_nvgn.DisplayLayout.Override.CellPadding = 0;
            appearance292.BackColor = SystemColors.Control;
            appearance292.BackColor2 = SystemColors.ControlDark;
            appearance292.BackGradientAlignment = GradientAlignment.Element;
            appearance292.BackGradientStyle = GradientStyle.Horizontal;
            appearance292.BorderColor = SystemColors.Window;
            resources.ApplyResources(appearance292, "appearance292");
            resources.ApplyResources(appearance292.FontData, "appearance292.FontData");
            appearance292.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.Override.GroupByRowAppearance = appearance292;
            resources.ApplyResources(appearance293, "appearance293");
            resources.ApplyResources(appearance293.FontData, "appearance293.FontData");
            appearance293.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.Override.HeaderAppearance = appearance293;
            dr_nvgn.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            dr_nvgn.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance294.BackColor = SystemColors.Window;
            appearance294.BorderColor = Color.Silver;
            resources.ApplyResources(appearance294, "appearance294");
            resources.ApplyResources(appearance294.FontData, "appearance294.FontData");
            appearance294.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.Override.RowAppearance = appearance294;
            dr_nvgn.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance295.BackColor = SystemColors.ControlLight;
            resources.ApplyResources(appearance295, "appearance295");
            resources.ApplyResources(appearance295.FontData, "appearance295.FontData");
            appearance295.ForceApplyResources = "FontData|";
            dr_nvgn.DisplayLayout.Override.TemplateAddRowAppearance = appearance295;
            dr_nvgn.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            dr_nvgn.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            dr_nvgn.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            dr_nvgn.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            dr_nvgn.kieu = null;
            dr_nvgn.Name = "dr_nvgn";
            dr_nvgn.ten = "";
            // 
            // ultraDataSource1
            // 
            col_cuoc_chinh.DataType = typeof(double);
            col_cuoc_bs.DataType = typeof(double);
            col_p_phi.DataType = typeof(double);
            col_tong_cuoc.DataType = typeof(double);
            col_vat.DataType = typeof(double);
            col_dthu.DataType = typeof(double);
            ultraDataSource1.Band.Columns.AddRange(new object[] { col_stt, col_so_hieu, col_bill_dtac, col_loai_bp, col_ma_kh, col_phong, col_tinh, col_ten_kh, col_dien_thoai, col_dchi, col_huyen, col_kluong, col_vung_sau, col_cod, col_cuoc_chinh, col_cuoc_bs, col_p_phi, col_tong_cuoc, col_vat, col_dthu, col_ghi_chu, col_pt_tt, col_kluong_qd, col_ng_nhan, col_ng_phat, col_ch_ct, col_so_id, col_ma_dvi, col_ma_dvi_htai, col_ten_ctu, col_so_id_ctu, col_ngay_ht, col_nsd, col_bang_cuoc, col_cuoc_phat, col_cuoc_phat_bs, col_c_k, col_ma_tinh, col_dthu_qd, col_cuoc_hx, col_knoi, col_so_cod, col_tien_hd, col_so_hd, col_cuoc_cod, col_cuoc_ct, col_cuoc_cod_dtac, col_cuoc_ct_dtac });
            ultraDataSource1.Rows.AddRange(new object[] { new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "so_id", " " }) });
            // 
            // cuoc_bs
            // 
            resources.ApplyResources(cuoc_bs, "cuoc_bs");
            resources.ApplyResources(appearance123.FontData, "appearance143.FontData");
            resources.ApplyResources(appearance123, "appearance143");
            appearance123.ForceApplyResources = "FontData|";
            cuoc_bs.Appearance = appearance123;
            cuoc_bs.Name = "cuoc_bs";
            cuoc_bs.CheckedChanged += new System.EventHandler(cuoc_bs_CheckedChanged);
            // 
            // cuoc_chinh
            // 
            resources.ApplyResources(cuoc_chinh, "cuoc_chinh");
            resources.ApplyResources(appearance124.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance124, "appearance1");
            appearance124.ForceApplyResources = "FontData|";
            cuoc_chinh.Appearance = appearance124;
            cuoc_chinh.Name = "cuoc_chinh";
            cuoc_chinh.CheckedChanged += new System.EventHandler(cuoc_chinh_CheckedChanged);
            // 
            // tinh
            // 
            resources.ApplyResources(tinh, "tinh");
            resources.ApplyResources(appearance125.FontData, "appearance122.FontData");
            resources.ApplyResources(appearance125, "appearance122");
            appearance125.ForceApplyResources = "FontData|";
            tinh.Appearance = appearance125;
            tinh.Checked = true;
            tinh.CheckState = System.Windows.Forms.CheckState.Checked;
            tinh.Name = "tinh";
            tinh.CheckedChanged += new System.EventHandler(tinh_CheckedChanged);
            // 
            // kluong
            // 
            resources.ApplyResources(kluong, "kluong");
            resources.ApplyResources(appearance126.FontData, "appearance90.FontData");
            resources.ApplyResources(appearance126, "appearance90");
            appearance126.ForceApplyResources = "FontData|";
            kluong.Appearance = appearance126;
            kluong.Checked = true;
            kluong.CheckState = System.Windows.Forms.CheckState.Checked;
            kluong.Name = "kluong";
            kluong.CheckedChanged += new System.EventHandler(kluong_CheckedChanged);
            // 
            // vung_sau
            // 
            resources.ApplyResources(vung_sau, "vung_sau");
            resources.ApplyResources(appearance127.FontData, "appearance211.FontData");
            resources.ApplyResources(appearance127, "appearance211");
            appearance127.ForceApplyResources = "FontData|";
            vung_sau.Appearance = appearance127;
            vung_sau.Checked = true;
            vung_sau.CheckState = System.Windows.Forms.CheckState.Checked;
            vung_sau.Name = "vung_sau";
            vung_sau.CheckedChanged += new System.EventHandler(vung_sau_CheckedChanged);
            // 
            // dchi
            // 
            resources.ApplyResources(dchi, "dchi");
            resources.ApplyResources(appearance128.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance128, "appearance4");
            appearance128.ForceApplyResources = "FontData|";
            dchi.Appearance = appearance128;
            dchi.Checked = true;
            dchi.CheckState = System.Windows.Forms.CheckState.Checked;
            dchi.Name = "dchi";
            dchi.CheckedChanged += new System.EventHandler(dchi_CheckedChanged);
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(ultraLabel6, "ultraLabel6");
            ultraLabel6.Name = "ultraLabel6";
            // 
            // ma_bcuoc
            // 
            resources.ApplyResources(ma_bcuoc, "ma_bcuoc");
            ma_bcuoc.DisplayMember = "ten";
            ma_bcuoc.FormattingEnabled = true;
            ma_bcuoc.Name = "ma_bcuoc";
            ma_bcuoc.ValueMember = "ma";
            ma_bcuoc.SelectedIndexChanged += new System.EventHandler(ma_bcuoc_SelectedIndexChanged);
            ma_bcuoc.KeyDown += new KeyEventHandler(ma_bcuoc_KeyDown);
            // 
            // lbl_tp
            // 
            resources.ApplyResources(lbl_tp, "lbl_tp");
            lbl_tp.Name = "lbl_tp";
            // 
            // lbl_ct
            // 
            resources.ApplyResources(lbl_ct, "lbl_ct");
            lbl_ct.Name = "lbl_ct";
            // 
            // btn_nhap_file
            // 
            resources.ApplyResources(btn_nhap_file, "btn_nhap_file");
            btn_nhap_file.Name = "btn_nhap_file";
            btn_nhap_file.UseVisualStyleBackColor = true;
            btn_nhap_file.Click += new System.EventHandler(btn_nhap_file_Click);
            // 
            // button2
            // 
            resources.ApplyResources(button2, "button2");
            button2.Name = "button2";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // btn_in
            // 
            resources.ApplyResources(btn_in, "btn_in");
            btn_in.Name = "btn_in";
            btn_in.UseVisualStyleBackColor = true;
            btn_in.Click += new System.EventHandler(btn_in_Click);
            // 
            // button5
            // 
            resources.ApplyResources(button5, "button5");
            button5.Name = "button5";
            button5.UseVisualStyleBackColor = true;
            button5.Click += new System.EventHandler(button5_Click);
            // 
            // ten_kh
            // 
            resources.ApplyResources(ten_kh, "ten_kh");
            resources.ApplyResources(appearance129.FontData, "appearance28.FontData");
            resources.ApplyResources(appearance129, "appearance28");
            appearance129.ForceApplyResources = "FontData|";
            ten_kh.Appearance = appearance129;
            ten_kh.Name = "ten_kh";
            ten_kh.CheckedChanged += new System.EventHandler(ten_kh_CheckedChanged);
            // 
            // gr_ctu
            // 
            resources.ApplyResources(gr_ctu, "gr_ctu");
            gr_ctu.DataSource = ultraDataSource2;
            appearance130.BackColor = SystemColors.Window;
            appearance130.BorderColor = SystemColors.InactiveCaption;
            resources.ApplyResources(appearance130, "appearance123");
            resources.ApplyResources(appearance130.FontData, "appearance123.FontData");
            appearance130.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.Appearance = appearance130;
            ten_ctu1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ten_ctu1.CellActivation = Activation.Disabled;
            resources.ApplyResources(ten_ctu1.Header, "ultraGridColumn1.Header");
            ten_ctu1.Header.VisiblePosition = 0;
            ten_ctu1.SortIndicator = SortIndicator.Descending;
            ten_ctu1.Width = 100;
            ten_ctu1.ForceApplyResources = "Header";
            so_id_ctu1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            so_id_ctu1.Header.VisiblePosition = 1;
            so_id_ctu1.Hidden = true;
            ultraGridColumn202.Header.VisiblePosition = 2;
            ultraGridColumn202.Hidden = true;
            ultraGridBand17.Columns.AddRange(new object[] { ten_ctu1, so_id_ctu1, ultraGridColumn202 });
            gr_ctu.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            gr_ctu.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            gr_ctu.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            gr_ctu.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance131.BackColor = SystemColors.ActiveBorder;
            appearance131.BackColor2 = SystemColors.ControlDark;
            appearance131.BackGradientStyle = GradientStyle.Vertical;
            appearance131.BorderColor = SystemColors.Window;
            resources.ApplyResources(appearance131, "appearance124");
            resources.ApplyResources(appearance131.FontData, "appearance124.FontData");
            appearance131.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.GroupByBox.Appearance = appearance131;
            appearance132.ForeColor = SystemColors.GrayText;
            resources.ApplyResources(appearance132, "appearance125");
            resources.ApplyResources(appearance132.FontData, "appearance125.FontData");
            appearance132.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.GroupByBox.BandLabelAppearance = appearance132;
            gr_ctu.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance133.BackColor = SystemColors.ControlLightLight;
            appearance133.BackColor2 = SystemColors.Control;
            appearance133.BackGradientStyle = GradientStyle.Horizontal;
            appearance133.ForeColor = SystemColors.GrayText;
            resources.ApplyResources(appearance133, "appearance126");
            resources.ApplyResources(appearance133.FontData, "appearance126.FontData");
            appearance133.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.GroupByBox.PromptAppearance = appearance133;
            gr_ctu.DisplayLayout.MaxColScrollRegions = 1;
            gr_ctu.DisplayLayout.MaxRowScrollRegions = 1;
            appearance134.BackColor = SystemColors.Window;
            appearance134.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(appearance134, "appearance127");
            resources.ApplyResources(appearance134.FontData, "appearance127.FontData");
            appearance134.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.Override.ActiveCellAppearance = appearance134;
            appearance135.BackColor = SystemColors.Highlight;
            appearance135.ForeColor = SystemColors.HighlightText;
            resources.ApplyResources(appearance135, "appearance128");
            resources.ApplyResources(appearance135.FontData, "appearance128.FontData");
            appearance135.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.Override.ActiveRowAppearance = appearance135;
            gr_ctu.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            gr_ctu.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            gr_ctu.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance136.BackColor = SystemColors.Window;
            resources.ApplyResources(appearance136, "appearance129");
            resources.ApplyResources(appearance136.FontData, "appearance129.FontData");
            appearance136.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.Override.CardAreaAppearance = appearance136;
            appearance137.BorderColor = Color.Silver;
            resources.ApplyResources(appearance137, "appearance130");
            appearance137.TextTrimming = TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance137.FontData, "appearance130.FontData");
            appearance137.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.Override.CellAppearance = appearance137;
            gr_ctu.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            gr_ctu.DisplayLayout.Override.CellPadding = 0;
            appearance138.BackColor = SystemColors.Control;
            appearance138.BackColor2 = SystemColors.ControlDark;
            appearance138.BackGradientAlignment = GradientAlignment.Element;
            appearance138.BackGradientStyle = GradientStyle.Horizontal;
            appearance138.BorderColor = SystemColors.Window;
            resources.ApplyResources(appearance138, "appearance131");
            resources.ApplyResources(appearance138.FontData, "appearance131.FontData");
            appearance138.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.Override.GroupByRowAppearance = appearance138;
            resources.ApplyResources(appearance139, "appearance132");
            resources.ApplyResources(appearance139.FontData, "appearance132.FontData");
            appearance139.ForceApplyResources = "FontData|";
            gr_ctu.DisplayLayout.Override.HeaderAppearance = appearance139;
            gr_ctu.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gr_ctu.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
