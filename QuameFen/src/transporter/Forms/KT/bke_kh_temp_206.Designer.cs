using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace transporter.Forms.KT
{
    public partial class bke_kh_temp_206 : Cthuvien.fnhap
    {
        /// <summary>
        /// All components are wrapped in BeginInit/EndInit and SuspendLayout/ResumeLayout so that
        /// grids and data sources apply their settings in one pass. Each grid's band column keys
        /// must match the keys added to its UltraDataSource, or those columns stay unbound.
        /// </summary>
        private void InitializeComponent()
        {
            const string NewIdScript = "if(@so_id_ctu = 0)\r\nbegin\r\nexec PHT_ID_CPN_MOI @ma_dvi, @so_id_ctu out\r\nend";
            const string ShortScript = "if(@so_id_ctu = 0)";

            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bke_kh_temp_206));
            gr_lke = new UltraGrid();
            ultraDataSource1 = new UltraDataSource(components);
            ultraDataSource2 = new UltraDataSource(components);
            ultraLabel1 = new UltraLabel();
            btn_xn = new UltraButton();
            btn_moi = new UltraButton();
            ultraButton3 = new UltraButton();
            gr_ctu_xn = new UltraGrid();
            ultraDataSource3 = new UltraDataSource(components);
            ngay_d = new Cthuvien.ngay();
            ultraLabel2 = new UltraLabel();
            btn_excel = new UltraButton();
            gio_nhap = new Cthuvien.nd();
            lbl_ct = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            ten_ctu = new Cthuvien.nd();
            ultraLabel5 = new UltraLabel();
            btn_tim = new Cthuvien.nut();
            ultraLabel7 = new UltraLabel();
            ma_kh = new Cthuvien.DR_nhapW();
            ultraLabel6 = new UltraLabel();
            ngay_ht = new Cthuvien.ngay();
            ngay_c = new Cthuvien.ngay();
            ultraLabel8 = new UltraLabel();
            ultraButton1 = new UltraButton();
            ultraDataSource4 = new UltraDataSource(components);
            gr_kh = new UltraGrid();
            gr_chat = new UltraGrid();
            ultraDataSource5 = new UltraDataSource(components);
            txt_chat = new Cthuvien.nd();
            ultraButton2 = new UltraButton();
            ultraButton4 = new UltraButton();
            ma_nvgn = new Cthuvien.DR_nhapW();
            tinh_phat = new Cthuvien.DR_nhapW();
            ddl_xa = new Cthuvien.DR_nhapW();
            ultraLabel15 = new UltraLabel();
            ddl_huyen = new Cthuvien.DR_nhapW();
            lblbuu_cuc = new UltraLabel();
            ultraLabel11 = new UltraLabel();
            so_hieu = new System.Windows.Forms.TextBox();
            btn_bo = new Cthuvien.nut();
            btnchon = new Cthuvien.nut();
            tinh_lay = new Cthuvien.DR_nhapW();
            ultraLabel10 = new UltraLabel();
            huyen_lay = new Cthuvien.DR_nhapW();
            ultraLabel4 = new UltraLabel();
            xa_lay = new Cthuvien.DR_nhapW();
            ultraLabel9 = new UltraLabel();
            timer1 = new System.Windows.Forms.Timer(components);
            ultraButton5 = new UltraButton();
            printDocument1 = new System.Drawing.Printing.PrintDocument();
            printDialog1 = new System.Windows.Forms.PrintDialog();
            ultraLabel12 = new UltraLabel();
            dr_lai_xe = new Cthuvien.DR_nhapW();
            tui_so = new Cthuvien.so();
            ultraLabel13 = new UltraLabel();
            dr_bxe = new Cthuvien.DR_nhapW();
            ultraLabel14 = new UltraLabel();
            ((System.ComponentModel.ISupportInitialize)gr_lke).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gr_ctu_xn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gio_nhap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ten_ctu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ma_kh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gr_kh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gr_chat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_chat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ma_nvgn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tinh_phat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddl_xa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddl_huyen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tinh_lay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)huyen_lay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xa_lay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dr_lai_xe).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tui_so).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dr_bxe).BeginInit();
            SuspendLayout();

            // gr_lke: danh sách bill khách hàng
            gr_lke.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            gr_lke.DataSource = ultraDataSource1;
            UltraGridBand lkeBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn lkeStt = new UltraGridColumn("stt");
            lkeStt.CellAppearance = AlignedAppearance("Center");
            lkeStt.Header.Appearance = AlignedAppearance("Center");
            lkeStt.Header.VisiblePosition = 0;
            lkeStt.SortIndicator = SortIndicator.Disabled;
            lkeStt.Width = 40;
            UltraGridColumn lkeMaDvi = new UltraGridColumn("ma_dvi");
            lkeMaDvi.Header.Caption = "Đơn vị";
            lkeMaDvi.Header.VisiblePosition = 1;
            lkeMaDvi.Hidden = true;
            lkeMaDvi.SortIndicator = SortIndicator.Disabled;
            UltraGridColumn lkeSoId = HiddenColumn("so_id", 13);
            UltraGridColumn lkeNgayHt = new UltraGridColumn("ngay_ht");
            lkeNgayHt.Header.Caption = "Ngày YC";
            lkeNgayHt.Header.VisiblePosition = 2;
            lkeNgayHt.SortIndicator = SortIndicator.Disabled;
            lkeNgayHt.Width = 72;
            UltraGridColumn lkeGio = new UltraGridColumn("gio");
            lkeGio.Header.Caption = "Giờ YC";
            lkeGio.Header.VisiblePosition = 3;
            lkeGio.SortIndicator = SortIndicator.Disabled;
            lkeGio.Width = 64;
            UltraGridColumn lkeSoHieu = new UltraGridColumn("so_hieu");
            lkeSoHieu.CellAppearance = AlignedAppearance("Center");
            lkeSoHieu.Header.Appearance = AlignedAppearance("Center");
            lkeSoHieu.Header.Caption = "Bill QUARIZA";
            lkeSoHieu.Header.VisiblePosition = 4;
            lkeSoHieu.SortIndicator = SortIndicator.Disabled;
            lkeSoHieu.Width = 150;
            UltraGridColumn lkeLoaiBp = new UltraGridColumn("loai_bp");
            lkeLoaiBp.CellActivation = Activation.NoEdit;
            lkeLoaiBp.CellAppearance = AlignedAppearance("Center");
            lkeLoaiBp.Header.Appearance = AlignedAppearance("Center");
            lkeLoaiBp.Header.Caption = "Loại bp";
            lkeLoaiBp.Header.VisiblePosition = 6;
            lkeLoaiBp.SortIndicator = SortIndicator.Disabled;
            lkeLoaiBp.Width = 61;
            UltraGridColumn lkeTenKh = new UltraGridColumn("ten_kh");
            lkeTenKh.CellActivation = Activation.NoEdit;
            lkeTenKh.CellAppearance = AlignedAppearance("Left");
            lkeTenKh.Header.Caption = "Tên khách hàng";
            lkeTenKh.Header.VisiblePosition = 7;
            lkeTenKh.SortIndicator = SortIndicator.Disabled;
            lkeTenKh.Width = 200;
            UltraGridColumn lkeKvuc = new UltraGridColumn("kvuc");
            lkeKvuc.Header.Caption = "Quận/Huyện Gửi";
            lkeKvuc.Header.VisiblePosition = 10;
            lkeKvuc.SortIndicator = SortIndicator.Disabled;
            lkeKvuc.Width = 80;
            UltraGridColumn lkeKluong = new UltraGridColumn("kluong");
            lkeKluong.CellActivation = Activation.NoEdit;
            lkeKluong.Header.Appearance = AlignedAppearance("Center");
            lkeKluong.Header.Caption = "K.lượng";
            lkeKluong.Header.VisiblePosition = 11;
            lkeKluong.SortIndicator = SortIndicator.Disabled;
            lkeKluong.Width = 56;
            UltraGridColumn lkeTienCod = new UltraGridColumn("tien_cod");
            lkeTienCod.Header.Caption = "COD";
            lkeTienCod.Header.VisiblePosition = 12;
            lkeTienCod.SortIndicator = SortIndicator.Disabled;
            lkeTienCod.Width = 57;
            UltraGridColumn lkeDchi = new UltraGridColumn("dchi");
            lkeDchi.Header.Caption = "Địa chỉ giao";
            lkeDchi.Header.VisiblePosition = 14;
            lkeDchi.SortIndicator = SortIndicator.Disabled;
            lkeDchi.Width = 250;
            UltraGridColumn lkeTinh = new UltraGridColumn("tinh");
            lkeTinh.Header.Caption = "Tỉnh giao";
            lkeTinh.Header.VisiblePosition = 15;
            lkeTinh.SortIndicator = SortIndicator.Disabled;
            lkeTinh.Width = 130;
            UltraGridColumn lkeQuanHuyen = new UltraGridColumn("quan_huyen");
            lkeQuanHuyen.Header.Caption = "Quận/huyện giao";
            lkeQuanHuyen.Header.VisiblePosition = 16;
            lkeQuanHuyen.SortIndicator = SortIndicator.Disabled;
            lkeQuanHuyen.Width = 130;
            UltraGridColumn lkeXaPhuong = new UltraGridColumn("xa_phuong");
            lkeXaPhuong.Header.Caption = "Phường/xã giao";
            lkeXaPhuong.Header.VisiblePosition = 17;
            lkeXaPhuong.SortIndicator = SortIndicator.Disabled;
            lkeXaPhuong.Width = 130;
            UltraGridColumn lkeGhiChu = new UltraGridColumn("ghi_chu");
            lkeGhiChu.Header.Caption = "Ghi chú";
            lkeGhiChu.Header.VisiblePosition = 18;
            lkeGhiChu.SortIndicator = SortIndicator.Disabled;
            lkeGhiChu.Width = 150;
            UltraGridColumn lkeMaTke = HiddenColumn("ma_tke", 19);
            UltraGridColumn lkeDchiGui = new UltraGridColumn("dchi_gui");
            lkeDchiGui.Header.Caption = "Điểm lấy hàng";
            lkeDchiGui.Header.VisiblePosition = 8;
            lkeDchiGui.SortIndicator = SortIndicator.Disabled;
            lkeDchiGui.Width = 250;
            UltraGridColumn lkeDthoaiGui = new UltraGridColumn("dthoai_gui");
            lkeDthoaiGui.Header.Caption = "Điện thoại KH";
            lkeDthoaiGui.Header.VisiblePosition = 9;
            lkeDthoaiGui.SortIndicator = SortIndicator.Disabled;
            lkeDthoaiGui.Width = 120;
            UltraGridColumn lkeXacNhan = new UltraGridColumn("xac_nhan");
            lkeXacNhan.Header.Caption = "Chọn";
            lkeXacNhan.Header.VisiblePosition = 20;
            lkeXacNhan.Width = 40;
            UltraGridColumn lkeBillKh = new UltraGridColumn("bill_kh");
            lkeBillKh.Header.Caption = "Bill chủ hàng";
            lkeBillKh.Header.VisiblePosition = 5;
            lkeBillKh.Width = 140;
            UltraGridColumn lkePtTt = HiddenColumn("pt_tt", 21);
            UltraGridColumn lkeDthu = HiddenColumn("dthu", 22);
            lkeBand.Columns.AddRange(new object[] { lkeStt, lkeMaDvi, lkeSoId, lkeNgayHt, lkeGio, lkeSoHieu, lkeLoaiBp, lkeTenKh, lkeKvuc, lkeKluong, lkeTienCod, lkeDchi, lkeTinh, lkeQuanHuyen, lkeXaPhuong, lkeGhiChu, lkeMaTke, lkeDchiGui, lkeDthoaiGui, lkeXacNhan, lkeBillKh, lkePtTt, lkeDthu });
            gr_lke.DisplayLayout.BandsSerializer.Add(lkeBand);
            SetupBaseLayout(gr_lke.DisplayLayout);
            gr_lke.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            gr_lke.DisplayLayout.Override.CardSpacing = 1;
            gr_lke.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            gr_lke.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            gr_lke.Font = new Font("Times New Roman", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            gr_lke.Location = new Point(3, 81);
            gr_lke.Name = "gr_lke";
            gr_lke.RowUpdateCancelAction = RowUpdateCancelAction.RetainDataAndActivation;
            gr_lke.Size = new Size(1233, 356);
            gr_lke.TabIndex = 30;
            gr_lke.InitializeLayout += new InitializeLayoutEventHandler(gr_lke_InitializeLayout);
            gr_lke.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(gr_lke_BeforeRowsDeleted);
            gr_lke.ClickCell += new ClickCellEventHandler(gr_lke_ClickCell);

            AddDataColumns(ultraDataSource1, "stt", "ma_dvi", "so_id", "ngay_ht", "gio", "so_hieu", "loai_bp", "ten_kh", "kvuc", "kluong", "tien_cod", "dchi", "tinh", "quan_huyen", "xa_phuong", "ghi_chu", "ma_tke", "dchi_gui", "dthoai_gui", "xac_nhan", "bill_kh", "pt_tt", "dthu");
            AddDataColumns(ultraDataSource2, "ten_ctu", "sluong", "xac_nhan", "so_id_ctu", "gio_nhan");

            ultraLabel1.Font = LabelFont();
            ultraLabel1.Location = new Point(1, 10);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(86, 25);
            ultraLabel1.TabIndex = 138;
            ultraLabel1.Text = "Từ ngày";

            btn_xn.Location = new Point(258, 447);
            btn_xn.Name = "btn_xn";
            btn_xn.Size = new Size(58, 25);
            btn_xn.StyleLibraryName = NewIdScript;
            btn_xn.TabIndex = 20;
            btn_xn.Text = "Lưu";
            btn_xn.Click += new System.EventHandler(btn_xn_Click);

            btn_moi.Location = new Point(418, 447);
            btn_moi.Name = "btn_moi";
            btn_moi.Size = new Size(58, 25);
            btn_moi.StyleLibraryName = NewIdScript;
            btn_moi.TabIndex = 21;
            btn_moi.Text = "Mới";
            btn_moi.Click += new System.EventHandler(btn_moi_Click);

            ultraButton3.Location = new Point(713, 447);
            ultraButton3.Name = "ultraButton3";
            ultraButton3.Size = new Size(140, 25);
            ultraButton3.StyleLibraryName = ShortScript;
            ultraButton3.TabIndex = 23;
            ultraButton3.Text = "Xóa bảng kê";
            ultraButton3.Click += new System.EventHandler(ultraButton3_Click);

            // gr_ctu_xn: danh sách bảng kê
            gr_ctu_xn.DataSource = ultraDataSource3;
            UltraGridBand ctuBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn ctuSoIdCtu = new UltraGridColumn("so_id_ctu");
            ctuSoIdCtu.CellActivation = Activation.NoEdit;
            ctuSoIdCtu.Header.VisiblePosition = 1;
            ctuSoIdCtu.Hidden = true;
            UltraGridColumn ctuTenCtu = new UltraGridColumn("ten_ctu");
            ctuTenCtu.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ctuTenCtu.CellActivation = Activation.NoEdit;
            ctuTenCtu.Header.Appearance = AlignedAppearance("Center");
            ctuTenCtu.Header.Caption = "Tên bảng kê";
            ctuTenCtu.Header.VisiblePosition = 0;
            ctuTenCtu.SortIndicator = SortIndicator.Disabled;
            ctuTenCtu.Width = 90;
            UltraGridColumn ctuNgayHt = new UltraGridColumn("ngay_ht");
            ctuNgayHt.CellActivation = Activation.NoEdit;
            ctuNgayHt.Header.Caption = "Ngày KT";
            ctuNgayHt.Header.VisiblePosition = 2;
            ctuNgayHt.Hidden = true;
            ctuNgayHt.Width = 80;
            ctuBand.Columns.AddRange(new object[] { ctuSoIdCtu, ctuTenCtu, ctuNgayHt, HiddenColumn("ma_nvgn", 3), HiddenColumn("gio_nhap", 4), HiddenColumn("lai_xe", 5), HiddenColumn("bien_xe", 6), HiddenColumn("chuyen_so", 7) });
            gr_ctu_xn.DisplayLayout.BandsSerializer.Add(ctuBand);
            SetupListGrid(gr_ctu_xn);
            gr_ctu_xn.Location = new Point(1242, 81);
            gr_ctu_xn.Name = "gr_ctu_xn";
            gr_ctu_xn.Size = new Size(111, 356);
            gr_ctu_xn.TabIndex = 10;
            gr_ctu_xn.ClickCell += new ClickCellEventHandler(gr_ctu_xn_ClickCell);

            AddDataColumns(ultraDataSource3, "so_id_ctu", "ten_ctu", "ngay_ht", "ma_nvgn", "gio_nhap", "lai_xe", "bien_xe", "chuyen_so");

            SetupDateBox(ngay_d);
            ngay_d.Location = new Point(53, 5);
            ngay_d.Name = "ngay_d";
            ngay_d.Size = new Size(65, 20);
            ngay_d.TabIndex = 1;
            ngay_d.TextChanged += new System.EventHandler(ngay_ht_TextChanged);
            ngay_d.Leave += new System.EventHandler(ngay_ht_Leave);

            ultraLabel2.Font = LabelFont();
            ultraLabel2.Location = new Point(1152, 4);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(29, 25);
            ultraLabel2.TabIndex = 193;
            ultraLabel2.Text = "Giờ";

            btn_excel.Location = new Point(482, 447);
            btn_excel.Name = "btn_excel";
            btn_excel.Size = new Size(79, 25);
            btn_excel.StyleLibraryName = NewIdScript;
            btn_excel.TabIndex = 22;
            btn_excel.Text = "Excel";
            btn_excel.Click += new System.EventHandler(btn_excel_Click);

            gio_nhap.f_sht_tkhao = "";
            gio_nhap.f_tkhao = "";
            gio_nhap.ktc = "C";
            gio_nhap.Location = new Point(1178, 1);
            gio_nhap.Name = "gio_nhap";
            gio_nhap.Size = new Size(49, 21);
            gio_nhap.TabIndex = 51;

            lbl_ct.Font = LabelFont();
            lbl_ct.Location = new Point(246, 11);
            lbl_ct.Name = "lbl_ct";
            lbl_ct.Size = new Size(94, 25);
            lbl_ct.TabIndex = 157;
            lbl_ct.Text = "Mã KH";

            ultraLabel3.Font = LabelFont();
            ultraLabel3.Location = new Point(1010, 28);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(46, 25);
            ultraLabel3.TabIndex = 196;
            ultraLabel3.Text = "Bưu tá";

            ten_ctu.f_sht_tkhao = "";
            ten_ctu.f_tkhao = "";
            ten_ctu.ktc = "C";
            ten_ctu.Location = new Point(1232, 29);
            ten_ctu.Name = "ten_ctu";
            ten_ctu.ReadOnly = true;
            ten_ctu.Size = new Size(121, 21);
            ten_ctu.TabIndex = 54;
            ten_ctu.Leave += new System.EventHandler(ten_ctu_Leave);

            ultraLabel5.Font = LabelFont();
            ultraLabel5.Location = new Point(1181, 29);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new Size(84, 25);
            ultraLabel5.TabIndex = 200;
            ultraLabel5.Text = "Tên BKE";

            btn_tim.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            btn_tim.Font = ButtonFont();
            btn_tim.Location = new Point(817, 40);
            btn_tim.Name = "btn_tim";
            btn_tim.Size = new Size(130, 25);
            btn_tim.TabIndex = 12;
            btn_tim.Text = "Bill chưa khai thác";
            btn_tim.Click += new System.EventHandler(btn_tim_Click);

            ultraLabel7.Font = LabelFont();
            ultraLabel7.Location = new Point(597, 49);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new Size(94, 25);
            ultraLabel7.TabIndex = 203;
            ultraLabel7.Text = "Số bill";

            SetupCombo(ma_kh);
            ma_kh.Location = new Point(297, 5);
            ma_kh.Name = "ma_kh";
            ma_kh.Size = new Size(115, 22);
            ma_kh.TabIndex = 3;
            ma_kh.Leave += new System.EventHandler(ma_kh_Leave);

            ultraLabel6.Font = LabelFont();
            ultraLabel6.Location = new Point(1010, 4);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new Size(47, 25);
            ultraLabel6.TabIndex = 208;
            ultraLabel6.Text = "Ngày";

            SetupDateBox(ngay_ht);
            ngay_ht.Location = new Point(1049, 3);
            ngay_ht.Name = "ngay_ht";
            ngay_ht.Size = new Size(91, 20);
            ngay_ht.TabIndex = 50;
            ngay_ht.Leave += new System.EventHandler(ngay_ht_Leave);

            SetupDateBox(ngay_c);
            ngay_c.Location = new Point(175, 5);
            ngay_c.Name = "ngay_c";
            ngay_c.Size = new Size(65, 20);
            ngay_c.TabIndex = 2;

            ultraLabel8.Font = LabelFont();
            ultraLabel8.Location = new Point(126, 10);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new Size(86, 25);
            ultraLabel8.TabIndex = 211;
            ultraLabel8.Text = "Đến ngày";

            ultraButton1.Location = new Point(859, 447);
            ultraButton1.Name = "ultraButton1";
            ultraButton1.Size = new Size(140, 25);
            ultraButton1.StyleLibraryName = ShortScript;
            ultraButton1.TabIndex = 214;
            ultraButton1.Text = "Xóa Bill";
            ultraButton1.Click += new System.EventHandler(ultraButton1_Click_1);

            AddDataColumns(ultraDataSource4, "ma_kh", "ten_kh");

            // gr_kh: danh sách khách hàng
            gr_kh.DataSource = ultraDataSource4;
            UltraGridBand khBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn khMaKh = new UltraGridColumn("ma_kh");
            khMaKh.CellActivation = Activation.NoEdit;
            khMaKh.Header.Caption = "Mã khách hàng";
            khMaKh.Header.VisiblePosition = 0;
            UltraGridColumn khTenKh = new UltraGridColumn("ten_kh", -1, null, 0, SortIndicator.Ascending, false);
            khTenKh.CellActivation = Activation.NoEdit;
            khTenKh.Header.Caption = "Tên khách hàng";
            khTenKh.Header.VisiblePosition = 1;
            khTenKh.Width = 195;
            khBand.Columns.AddRange(new object[] { khMaKh, khTenKh });
            gr_kh.DisplayLayout.BandsSerializer.Add(khBand);
            SetupListGrid(gr_kh);
            gr_kh.Location = new Point(1020, 487);
            gr_kh.Name = "gr_kh";
            gr_kh.Size = new Size(333, 265);
            gr_kh.TabIndex = 215;
            gr_kh.ClickCell += new ClickCellEventHandler(gr_kh_ClickCell);

            // gr_chat: trao đổi hỗ trợ khách hàng
            gr_chat.DataSource = ultraDataSource5;
            UltraGridBand chatBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn chatNgayHt = new UltraGridColumn("ngay_ht");
            chatNgayHt.CellActivation = Activation.NoEdit;
            chatNgayHt.Header.Caption = "Ngày";
            chatNgayHt.Header.VisiblePosition = 0;
            chatNgayHt.SortIndicator = SortIndicator.Disabled;
            chatNgayHt.Width = 173;
            UltraGridColumn chatNd = new UltraGridColumn("nd");
            chatNd.CellActivation = Activation.NoEdit;
            chatNd.Header.Appearance = AlignedAppearance("Center");
            chatNd.Header.Caption = "Hỗ trợ khách hàng";
            chatNd.Header.TextOrientation = new TextOrientationInfo(0, TextFlowDirection.Horizontal);
            chatNd.Header.VisiblePosition = 1;
            chatNd.SortIndicator = SortIndicator.Disabled;
            chatNd.Width = 795;
            chatBand.Columns.AddRange(new object[] { chatNgayHt, chatNd });
            gr_chat.DisplayLayout.BandsSerializer.Add(chatBand);
            SetupListGrid(gr_chat);
            gr_chat.Location = new Point(3, 487);
            gr_chat.Name = "gr_chat";
            gr_chat.Size = new Size(1011, 237);
            gr_chat.TabIndex = 216;

            AddDataColumns(ultraDataSource5, "ngay_ht", "nd");

            txt_chat.f_sht_tkhao = "";
            txt_chat.f_tkhao = "";
            txt_chat.ktc = "C";
            txt_chat.Location = new Point(3, 700);
            txt_chat.Name = "txt_chat";
            txt_chat.Size = new Size(1011, 21);
            txt_chat.TabIndex = 217;
            txt_chat.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_chat_KeyDown);

            ultraButton2.Location = new Point(322, 447);
            ultraButton2.Name = "ultraButton2";
            ultraButton2.Size = new Size(90, 25);
            ultraButton2.StyleLibraryName = NewIdScript;
            ultraButton2.TabIndex = 218;
            ultraButton2.Text = "Nhập excel";
            ultraButton2.Click += new System.EventHandler(ultraButton2_Click);

            ultraButton4.Location = new Point(1005, 447);
            ultraButton4.Name = "ultraButton4";
            ultraButton4.Size = new Size(140, 25);
            ultraButton4.StyleLibraryName = ShortScript;
            ultraButton4.TabIndex = 219;
            ultraButton4.Text = "File mẫu";
            ultraButton4.Click += new System.EventHandler(ultraButton4_Click);

            SetupCombo(ma_nvgn);
            ma_nvgn.Location = new Point(1049, 28);
            ma_nvgn.Name = "ma_nvgn";
            ma_nvgn.Size = new Size(126, 22);
            ma_nvgn.TabIndex = 53;
            ma_nvgn.Leave += new System.EventHandler(ma_nvgn_Leave);

            SetupCombo(tinh_phat);
            tinh_phat.Location = new Point(53, 45);
            tinh_phat.Margin = new System.Windows.Forms.Padding(4);
            tinh_phat.Name = "tinh_phat";
            tinh_phat.Size = new Size(187, 22);
            tinh_phat.TabIndex = 7;
            tinh_phat.Leave += new System.EventHandler(tinh_phat_Leave);

            SetupCombo(ddl_xa);
            ddl_xa.Location = new Point(482, 45);
            ddl_xa.Margin = new System.Windows.Forms.Padding(4);
            ddl_xa.Name = "ddl_xa";
            ddl_xa.Size = new Size(108, 22);
            ddl_xa.TabIndex = 9;

            ultraLabel15.AccessibleDescription = "";
            ultraLabel15.Location = new Point(417, 48);
            ultraLabel15.Margin = new System.Windows.Forms.Padding(4);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new Size(91, 25);
            ultraLabel15.TabIndex = 483;
            ultraLabel15.Text = "Xã/ Phường";

            SetupCombo(ddl_huyen);
            ddl_huyen.Location = new Point(297, 45);
            ddl_huyen.Margin = new System.Windows.Forms.Padding(4);
            ddl_huyen.Name = "ddl_huyen";
            ddl_huyen.Size = new Size(115, 22);
            ddl_huyen.TabIndex = 8;
            ddl_huyen.Leave += new System.EventHandler(ddl_huyen_Leave);

            lblbuu_cuc.AccessibleDescription = "";
            lblbuu_cuc.Location = new Point(245, 48);
            lblbuu_cuc.Margin = new System.Windows.Forms.Padding(4);
            lblbuu_cuc.Name = "lblbuu_cuc";
            lblbuu_cuc.Size = new Size(107, 25);
            lblbuu_cuc.TabIndex = 482;
            lblbuu_cuc.Text = "Quận";

            ultraLabel11.Font = LabelFont();
            ultraLabel11.Location = new Point(1, 50);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new Size(73, 25);
            ultraLabel11.TabIndex = 481;
            ultraLabel11.Text = "Tỉnh giao";

            so_hieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            so_hieu.Font = new Font("Times New Roman", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            so_hieu.Location = new Point(664, 45);
            so_hieu.Name = "so_hieu";
            so_hieu.Size = new Size(126, 20);
            so_hieu.TabIndex = 11;
            so_hieu.KeyDown += new System.Windows.Forms.KeyEventHandler(so_hieu_KeyDown);

            Infragistics.Win.Appearance boAppearance = new Infragistics.Win.Appearance();
            boAppearance.BackColor = SystemColors.ButtonFace;
            boAppearance.Image = resources.GetObject("appearance23.Image");
            btn_bo.Appearance = boAppearance;
            btn_bo.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            btn_bo.Font = ButtonFont();
            Infragistics.Win.Appearance boHotTrack = new Infragistics.Win.Appearance();
            boHotTrack.Image = resources.GetObject("appearance22.Image");
            btn_bo.HotTrackAppearance = boHotTrack;
            btn_bo.ImageSize = new Size(14, 12);
            btn_bo.Location = new Point(1207, 440);
            btn_bo.Margin = new System.Windows.Forms.Padding(0);
            btn_bo.Name = "btn_bo";
            btn_bo.ShowOutline = false;
            btn_bo.Size = new Size(20, 25);
            btn_bo.TabIndex = 213;
            btn_bo.Click += new System.EventHandler(btn_bo_Click_1);

            Infragistics.Win.Appearance chonAppearance = new Infragistics.Win.Appearance();
            chonAppearance.Image = resources.GetObject("appearance24.Image");
            btnchon.Appearance = chonAppearance;
            btnchon.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            btnchon.Font = ButtonFont();
            Infragistics.Win.Appearance chonHotTrack = new Infragistics.Win.Appearance();
            chonHotTrack.Image = resources.GetObject("appearance25.Image");
            btnchon.HotTrackAppearance = chonHotTrack;
            btnchon.ImageSize = new Size(14, 12);
            btnchon.Location = new Point(1187, 440);
            btnchon.Margin = new System.Windows.Forms.Padding(0);
            btnchon.Name = "btnchon";
            btnchon.ShowOutline = false;
            btnchon.Size = new Size(20, 25);
            btnchon.TabIndex = 212;
            btnchon.Click += new System.EventHandler(btnchon_Click_1);

            SetupCombo(tinh_lay);
            tinh_lay.Location = new Point(482, 5);
            tinh_lay.Margin = new System.Windows.Forms.Padding(4);
            tinh_lay.Name = "tinh_lay";
            tinh_lay.Size = new Size(108, 22);
            tinh_lay.TabIndex = 4;
            tinh_lay.Leave += new System.EventHandler(tinh_lay_Leave);

            ultraLabel10.Font = LabelFont();
            ultraLabel10.Location = new Point(431, 11);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new Size(73, 25);
            ultraLabel10.TabIndex = 485;
            ultraLabel10.Text = "Tỉnh lấy";

            SetupCombo(huyen_lay);
            huyen_lay.Location = new Point(664, 8);
            huyen_lay.Margin = new System.Windows.Forms.Padding(4);
            huyen_lay.Name = "huyen_lay";
            huyen_lay.Size = new Size(126, 22);
            huyen_lay.TabIndex = 5;
            huyen_lay.Leave += new System.EventHandler(huyen_lay_Leave);

            ultraLabel4.AccessibleDescription = "";
            ultraLabel4.Location = new Point(597, 10);
            ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new Size(107, 25);
            ultraLabel4.TabIndex = 487;
            ultraLabel4.Text = "Huyện lấy";

            SetupCombo(xa_lay);
            xa_lay.Location = new Point(845, 8);
            xa_lay.Margin = new System.Windows.Forms.Padding(4);
            xa_lay.Name = "xa_lay";
            xa_lay.Size = new Size(111, 22);
            xa_lay.TabIndex = 6;

            ultraLabel9.AccessibleDescription = "";
            ultraLabel9.Location = new Point(796, 12);
            ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new Size(105, 25);
            ultraLabel9.TabIndex = 489;
            ultraLabel9.Text = "Xã lấy";

            timer1.Enabled = true;
            timer1.Interval = 300000;
            timer1.Tick += new System.EventHandler(timer1_Tick);

            ultraButton5.Location = new Point(567, 447);
            ultraButton5.Name = "ultraButton5";
            ultraButton5.Size = new Size(140, 25);
            ultraButton5.StyleLibraryName = ShortScript;
            ultraButton5.TabIndex = 490;
            ultraButton5.Text = "In bill kiện";
            ultraButton5.Click += new System.EventHandler(ultraButton5_Click);

            printDialog1.UseEXDialog = true;

            ultraLabel12.Font = LabelFont();
            ultraLabel12.Location = new Point(1010, 59);
            ultraLabel12.Name = "ultraLabel12";
            ultraLabel12.Size = new Size(50, 16);
            ultraLabel12.TabIndex = 492;
            ultraLabel12.Text = "Lái xe";

            SetupCombo(dr_lai_xe);
            dr_lai_xe.Location = new Point(1049, 56);
            dr_lai_xe.Name = "dr_lai_xe";
            dr_lai_xe.Size = new Size(126, 22);
            dr_lai_xe.TabIndex = 55;
            dr_lai_xe.Leave += new System.EventHandler(dr_lai_xe_Leave);

            tui_so.Appearance = AlignedAppearance("Right");
            tui_so.Font = ButtonFont();
            tui_so.gchu = "";
            tui_so.Location = new Point(1290, 1);
            tui_so.MaskInput = "{LOC}n,nnn.nn";
            tui_so.Name = "tui_so";
            tui_so.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            tui_so.PromptChar = ' ';
            tui_so.Size = new Size(63, 25);
            tui_so.so_nguyen = 4;
            tui_so.so_tp = 2;
            tui_so.TabIndex = 52;

            ultraLabel13.Font = LabelFont();
            ultraLabel13.Location = new Point(1232, 4);
            ultraLabel13.Name = "ultraLabel13";
            ultraLabel13.Size = new Size(69, 19);
            ultraLabel13.TabIndex = 495;
            ultraLabel13.Text = "Chuyến số";

            SetupCombo(dr_bxe);
            dr_bxe.Location = new Point(1232, 56);
            dr_bxe.Name = "dr_bxe";
            dr_bxe.Size = new Size(121, 22);
            dr_bxe.TabIndex = 56;

            ultraLabel14.Font = LabelFont();
            ultraLabel14.Location = new Point(1185, 61);
            ultraLabel14.Name = "ultraLabel14";
            ultraLabel14.Size = new Size(68, 20);
            ultraLabel14.TabIndex = 497;
            ultraLabel14.Text = "Biển xe";

            // bke_kh_temp_206
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(1354, 749);
            Controls.AddRange(new System.Windows.Forms.Control[] {
                dr_bxe, ultraLabel14, tui_so, ultraLabel13, dr_lai_xe, ultraLabel12, ultraButton5,
                xa_lay, ultraLabel9, huyen_lay, ultraLabel4, tinh_lay, ultraLabel10, so_hieu,
                tinh_phat, ddl_xa, ultraLabel15, ddl_huyen, lblbuu_cuc, ultraLabel11, ma_nvgn,
                ultraButton4, ultraButton2, txt_chat, gr_chat, gr_kh, ultraButton1, btn_bo, btnchon,
                ngay_c, ultraLabel8, ngay_ht, ultraLabel6, gr_lke, ma_kh, ultraLabel7, btn_tim,
                ten_ctu, ultraLabel5, ultraLabel3, btn_excel, gio_nhap, ultraLabel2, ngay_d,
                gr_ctu_xn, ultraButton3, btn_moi, lbl_ct, ultraLabel1, btn_xn });
            this.DoubleBuffered = true;
            this.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "bke_kh_temp_206";
            this.Text = "Khai thác bill khách hàng tự nhập";
            this.Load += new System.EventHandler(bke_kh_temp_206_Load);
            ((System.ComponentModel.ISupportInitialize)gr_lke).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gr_ctu_xn).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gio_nhap).EndInit();
            ((System.ComponentModel.ISupportInitialize)ten_ctu).EndInit();
            ((System.ComponentModel.ISupportInitialize)ma_kh).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gr_kh).EndInit();
            ((System.ComponentModel.ISupportInitialize)gr_chat).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource5).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_chat).EndInit();
            ((System.ComponentModel.ISupportInitialize)ma_nvgn).EndInit();
            ((System.ComponentModel.ISupportInitialize)tinh_phat).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddl_xa).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddl_huyen).EndInit();
            ((System.ComponentModel.ISupportInitialize)tinh_lay).EndInit();
            ((System.ComponentModel.ISupportInitialize)huyen_lay).EndInit();
            ((System.ComponentModel.ISupportInitialize)xa_lay).EndInit();
            ((System.ComponentModel.ISupportInitialize)dr_lai_xe).EndInit();
            ((System.ComponentModel.ISupportInitialize)tui_so).EndInit();
            ((System.ComponentModel.ISupportInitialize)dr_bxe).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Every call creates a new Font instance, so no two labels ever share one Font object.
        /// </summary>
        private static Font LabelFont()
        {
            return new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        }

        /// <summary>
        /// Every call creates a new Font instance, so no two buttons ever share one Font object.
        /// </summary>
        private static Font ButtonFont()
        {
            return new Font("Microsoft Sans Serif", 10.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        }

        /// <summary>
        /// Each call returns a new Appearance, so changing one column's alignment later never
        /// affects another column.
        /// </summary>
        private static Infragistics.Win.Appearance AlignedAppearance(string align)
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            appearance.TextHAlignAsString = align;
            return appearance;
        }

        /// <summary>
        /// VisiblePosition is still set so the column keeps its slot if it is ever unhidden.
        /// </summary>
        private static UltraGridColumn HiddenColumn(string key, int position)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            column.Header.VisiblePosition = position;
            column.Hidden = true;
            return column;
        }

        /// <summary>
        /// Column order here only sets the data source schema. Where each column appears in the
        /// grid comes from its VisiblePosition.
        /// </summary>
        private static void AddDataColumns(UltraDataSource source, params string[] keys)
        {
            foreach (string key in keys)
                source.Band.Columns.Add(key);
        }

        /// <summary>
        /// Giao diện chung cho lưới và danh sách chọn
        /// </summary>
        private static void SetupBaseLayout(UltraGridLayout layout)
        {
            Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
            layoutAppearance.BackColor = SystemColors.Window;
            layoutAppearance.BorderColor = SystemColors.InactiveCaption;
            layout.Appearance = layoutAppearance;
            layout.BorderStyle = UIElementBorderStyle.Solid;
            layout.CaptionVisible = DefaultableBoolean.False;

            Infragistics.Win.Appearance groupByBox = new Infragistics.Win.Appearance();
            groupByBox.BackColor = SystemColors.ActiveBorder;
            groupByBox.BackColor2 = SystemColors.ControlDark;
            groupByBox.BackGradientStyle = GradientStyle.Vertical;
            groupByBox.BorderColor = SystemColors.Window;
            layout.GroupByBox.Appearance = groupByBox;
            Infragistics.Win.Appearance bandLabel = new Infragistics.Win.Appearance();
            bandLabel.ForeColor = SystemColors.GrayText;
            layout.GroupByBox.BandLabelAppearance = bandLabel;
            layout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            Infragistics.Win.Appearance prompt = new Infragistics.Win.Appearance();
            prompt.BackColor = SystemColors.ControlLightLight;
            prompt.BackColor2 = SystemColors.Control;
            prompt.BackGradientStyle = GradientStyle.Horizontal;
            prompt.ForeColor = SystemColors.GrayText;
            layout.GroupByBox.PromptAppearance = prompt;
            layout.MaxColScrollRegions = 1;
            layout.MaxRowScrollRegions = 1;

            Infragistics.Win.Appearance activeCell = new Infragistics.Win.Appearance();
            activeCell.BackColor = SystemColors.Window;
            activeCell.ForeColor = SystemColors.ControlText;
            layout.Override.ActiveCellAppearance = activeCell;
            Infragistics.Win.Appearance activeRow = new Infragistics.Win.Appearance();
            activeRow.BackColor = SystemColors.Highlight;
            activeRow.ForeColor = SystemColors.HighlightText;
            layout.Override.ActiveRowAppearance = activeRow;
            layout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            layout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            Infragistics.Win.Appearance cardArea = new Infragistics.Win.Appearance();
            cardArea.BackColor = SystemColors.Window;
            layout.Override.CardAreaAppearance = cardArea;
            Infragistics.Win.Appearance cell = new Infragistics.Win.Appearance();
            cell.BorderColor = Color.Silver;
            cell.TextTrimming = TextTrimming.EllipsisCharacter;
            layout.Override.CellAppearance = cell;
            layout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            layout.Override.CellPadding = 0;
            Infragistics.Win.Appearance groupByRow = new Infragistics.Win.Appearance();
            groupByRow.BackColor = SystemColors.Control;
            groupByRow.BackColor2 = SystemColors.ControlDark;
            groupByRow.BackGradientAlignment = GradientAlignment.Element;
            groupByRow.BackGradientStyle = GradientStyle.Horizontal;
            groupByRow.BorderColor = SystemColors.Window;
            layout.Override.GroupByRowAppearance = groupByRow;
            layout.Override.HeaderAppearance = AlignedAppearance("Left");
            // Clicking a header sorts, and several columns can be sorted together. Columns that
            // set SortIndicator.Disabled opt out of this.
            layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            layout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            Infragistics.Win.Appearance row = new Infragistics.Win.Appearance();
            row.BackColor = SystemColors.Window;
            row.BorderColor = Color.Silver;
            layout.Override.RowAppearance = row;
            Infragistics.Win.Appearance templateAddRow = new Infragistics.Win.Appearance();
            templateAddRow.BackColor = SystemColors.ControlLight;
            layout.Override.TemplateAddRowAppearance = templateAddRow;
            layout.ScrollBounds = ScrollBounds.ScrollToFill;
            layout.ScrollStyle = ScrollStyle.Immediate;
        }

        /// <summary>
        /// Lưới phụ: bảng kê, khách hàng, trao đổi
        /// </summary>
        private static void SetupListGrid(UltraGrid grid)
        {
            // The shared layout is applied first, and the list-specific settings after it then add
            // to or replace it.
            SetupBaseLayout(grid.DisplayLayout);
            grid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            grid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ExtendFirstColumn;
            grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            grid.DisplayLayout.Override.SelectTypeCell = SelectType.Single;
            grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            grid.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            grid.Font = new Font("Times New Roman", 14F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            grid.Text = "gr_bp";
        }

        /// <summary>
        /// Danh sách chọn (tỉnh, huyện, xã, nhân viên, lái xe, biển xe, khách hàng)
        /// </summary>
        private static void SetupCombo(Cthuvien.DR_nhapW combo)
        {
            // Suggest with a Contains filter matches the typed text anywhere in an item, not only
            // at its start.
            combo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            combo.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            SetupBaseLayout(combo.DisplayLayout);
            combo.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            // OutlookGroupBy turns on the group-by box, which SetupBaseLayout styles.
            combo.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            combo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            combo.kieu = null;
            combo.ten = "";
        }

        private static void SetupDateBox(Cthuvien.ngay box)
        {
            box.Appearance = AlignedAppearance("Center");
            // With Raw clip mode, copied text holds only the entered characters, without mask
            // literals or prompt characters.
            box.ClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            box.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            box.f_sht_tkhao = "";
            box.f_tkhao = "";
            // {LOC} takes the date separator from the current locale. The field order stays day,
            // month, year.
            box.InputMask = "{LOC}dd/mm/yyyy";
            box.kieu_date = false;
            box.ktra = false;
            // A space prompt makes unfilled positions look blank rather than showing a placeholder
            // character.
            box.PromptChar = ' ';
            box.ten = "";
            box.Text = "03/07/2025";
        }
    }
}
