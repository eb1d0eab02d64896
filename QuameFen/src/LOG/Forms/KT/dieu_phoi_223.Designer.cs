namespace LOG.Forms.KT
{
    // The form's designer part, written from its code (its own stood nowhere): the controls the
    // code looks up, binds or handles, and the handlers it holds for them. Left: the dispatch
    // documents by date; right: the trip's bills, then its packages (gói) and their bags (túi).
    partial class dieu_phoi_223
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ngay_ht = new Cthuvien.ngay();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtngay_c = new Cthuvien.ngay();
            this.gr_ctu_xn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtma_chuyen = new System.Windows.Forms.TextBox();
            this.lbl_ct = new Infragistics.Win.Misc.UltraLabel();
            this.txtso_id_ctu = new System.Windows.Forms.TextBox();
            this.chkall = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblok = new Infragistics.Win.Misc.UltraLabel();
            this.lblloi = new Infragistics.Win.Misc.UltraLabel();
            this.gr_sanpham = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btn_moi = new Infragistics.Win.Misc.UltraButton();
            this.btn_xn = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtmagoi = new System.Windows.Forms.TextBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtso_luong = new Cthuvien.so();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtdai = new Cthuvien.so();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtrong = new Cthuvien.so();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtcao = new Cthuvien.so();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtcbm = new Cthuvien.so();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblthong_tin_goi = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtma_tui = new System.Windows.Forms.TextBox();
            this.btnluu_tui = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtso_bill = new System.Windows.Forms.TextBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtdai_tui = new Cthuvien.so();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtrong_tui = new Cthuvien.so();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtcao_tui = new Cthuvien.so();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.txtcbm_tui = new Cthuvien.so();
            this.gr_dsach_tui = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gr_tui = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtma_goi = new System.Windows.Forms.TextBox();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource6 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.SuspendLayout();
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(10, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 20);
            this.ultraLabel2.Text = "Từ ngày";
            // 
            // ngay_ht
            // 
            this.ngay_ht.Location = new System.Drawing.Point(70, 10);
            this.ngay_ht.Name = "ngay_ht";
            this.ngay_ht.Size = new System.Drawing.Size(100, 22);
            this.ngay_ht.Leave += new System.EventHandler(this.ngay_ht_Leave);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(190, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 20);
            this.ultraLabel1.Text = "Đến ngày";
            // 
            // txtngay_c
            // 
            this.txtngay_c.Location = new System.Drawing.Point(255, 10);
            this.txtngay_c.Name = "txtngay_c";
            this.txtngay_c.Size = new System.Drawing.Size(100, 22);
            this.txtngay_c.Leave += new System.EventHandler(this.txtngay_c_Leave);
            // 
            // gr_ctu_xn
            // 
            this.gr_ctu_xn.Location = new System.Drawing.Point(10, 40);
            this.gr_ctu_xn.Name = "gr_ctu_xn";
            this.gr_ctu_xn.Size = new System.Drawing.Size(390, 560);
            this.gr_ctu_xn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gr_ctu_xn.DataSource = this.ultraDataSource3;
            this.gr_ctu_xn.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_ctu_xn_ClickCell);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(410, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 20);
            this.ultraLabel3.Text = "Mã chuyến";
            // 
            // txtma_chuyen
            // 
            this.txtma_chuyen.Location = new System.Drawing.Point(480, 10);
            this.txtma_chuyen.Name = "txtma_chuyen";
            this.txtma_chuyen.Size = new System.Drawing.Size(150, 22);
            this.txtma_chuyen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.so_hieu_KeyDown);
            // 
            // lbl_ct
            // 
            this.lbl_ct.Location = new System.Drawing.Point(640, 12);
            this.lbl_ct.Name = "lbl_ct";
            this.lbl_ct.Size = new System.Drawing.Size(50, 20);
            this.lbl_ct.Text = "Số CT";
            // 
            // txtso_id_ctu
            // 
            this.txtso_id_ctu.Location = new System.Drawing.Point(690, 10);
            this.txtso_id_ctu.Name = "txtso_id_ctu";
            this.txtso_id_ctu.Size = new System.Drawing.Size(110, 22);
            this.txtso_id_ctu.ReadOnly = true;
            // 
            // chkall
            // 
            this.chkall.Location = new System.Drawing.Point(810, 10);
            this.chkall.Name = "chkall";
            this.chkall.Size = new System.Drawing.Size(110, 22);
            this.chkall.Text = "Chọn tất cả";
            this.chkall.CheckedChanged += new System.EventHandler(this.chkall_CheckedChanged);
            // 
            // lblok
            // 
            this.lblok.Location = new System.Drawing.Point(930, 12);
            this.lblok.Name = "lblok";
            this.lblok.Size = new System.Drawing.Size(415, 20);
            this.lblok.Text = "Chuyến đã đóng gói đủ số kiện";
            this.lblok.Visible = false;
            // 
            // lblloi
            // 
            this.lblloi.Location = new System.Drawing.Point(930, 12);
            this.lblloi.Name = "lblloi";
            this.lblloi.Size = new System.Drawing.Size(415, 20);
            this.lblloi.Text = "";
            this.lblloi.Visible = false;
            // 
            // gr_sanpham
            // 
            this.gr_sanpham.Location = new System.Drawing.Point(410, 40);
            this.gr_sanpham.Name = "gr_sanpham";
            this.gr_sanpham.Size = new System.Drawing.Size(935, 190);
            this.gr_sanpham.DataSource = this.ultraDataSource1;
            this.gr_sanpham.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_sanpham_ClickCell);
            // 
            // btn_moi
            // 
            this.btn_moi.Location = new System.Drawing.Point(410, 236);
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Size = new System.Drawing.Size(100, 26);
            this.btn_moi.Text = "Mới";
            this.btn_moi.Click += new System.EventHandler(this.btn_moi_Click);
            // 
            // btn_xn
            // 
            this.btn_xn.Location = new System.Drawing.Point(515, 236);
            this.btn_xn.Name = "btn_xn";
            this.btn_xn.Size = new System.Drawing.Size(100, 26);
            this.btn_xn.Text = "Xác nhận";
            this.btn_xn.Click += new System.EventHandler(this.btn_xn_Click);
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(620, 236);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(120, 26);
            this.ultraButton3.Text = "Xóa chứng từ";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(410, 272);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel6.Text = "Mã gói";
            // 
            // txtmagoi
            // 
            this.txtmagoi.Location = new System.Drawing.Point(460, 270);
            this.txtmagoi.Name = "txtmagoi";
            this.txtmagoi.Size = new System.Drawing.Size(120, 22);
            this.txtmagoi.Leave += new System.EventHandler(this.txtmagoi_Leave);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(590, 272);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(60, 20);
            this.ultraLabel11.Text = "Số lượng";
            // 
            // txtso_luong
            // 
            this.txtso_luong.Location = new System.Drawing.Point(650, 270);
            this.txtso_luong.Name = "txtso_luong";
            this.txtso_luong.Size = new System.Drawing.Size(70, 22);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(730, 268);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(120, 26);
            this.ultraButton1.Text = "Thêm gói";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click_1);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(410, 302);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel7.Text = "Dài";
            // 
            // txtdai
            // 
            this.txtdai.Location = new System.Drawing.Point(450, 300);
            this.txtdai.Name = "txtdai";
            this.txtdai.Size = new System.Drawing.Size(70, 22);
            this.txtdai.Leave += new System.EventHandler(this.txtdai_Leave);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(525, 302);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel8.Text = "Rộng";
            // 
            // txtrong
            // 
            this.txtrong.Location = new System.Drawing.Point(565, 300);
            this.txtrong.Name = "txtrong";
            this.txtrong.Size = new System.Drawing.Size(70, 22);
            this.txtrong.Leave += new System.EventHandler(this.txtrong_Leave);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(640, 302);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel9.Text = "Cao";
            // 
            // txtcao
            // 
            this.txtcao.Location = new System.Drawing.Point(680, 300);
            this.txtcao.Name = "txtcao";
            this.txtcao.Size = new System.Drawing.Size(70, 22);
            this.txtcao.Leave += new System.EventHandler(this.txtcao_Leave);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(755, 302);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel10.Text = "CBM";
            // 
            // txtcbm
            // 
            this.txtcbm.Location = new System.Drawing.Point(795, 300);
            this.txtcbm.Name = "txtcbm";
            this.txtcbm.Size = new System.Drawing.Size(70, 22);
            // 
            // gr_lke
            // 
            this.gr_lke.Location = new System.Drawing.Point(410, 330);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(460, 270);
            this.gr_lke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gr_lke.DataSource = this.ultraDataSource2;
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
            this.gr_lke.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_lke_KeyDown);
            this.gr_lke.AfterCellActivate += new System.EventHandler(this.gr_lke_AfterCellActivate);
            // 
            // lblthong_tin_goi
            // 
            this.lblthong_tin_goi.Location = new System.Drawing.Point(880, 240);
            this.lblthong_tin_goi.Name = "lblthong_tin_goi";
            this.lblthong_tin_goi.Size = new System.Drawing.Size(465, 20);
            this.lblthong_tin_goi.Text = "";
            this.lblthong_tin_goi.Visible = false;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(880, 272);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel13.Text = "Mã túi";
            // 
            // txtma_tui
            // 
            this.txtma_tui.Location = new System.Drawing.Point(930, 270);
            this.txtma_tui.Name = "txtma_tui";
            this.txtma_tui.Size = new System.Drawing.Size(120, 22);
            // 
            // btnluu_tui
            // 
            this.btnluu_tui.Location = new System.Drawing.Point(1060, 268);
            this.btnluu_tui.Name = "btnluu_tui";
            this.btnluu_tui.Size = new System.Drawing.Size(110, 26);
            this.btnluu_tui.Text = "Thêm túi";
            this.btnluu_tui.Click += new System.EventHandler(this.btnluu_tui_Click);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(1180, 272);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(50, 20);
            this.ultraLabel12.Text = "Số bill";
            // 
            // txtso_bill
            // 
            this.txtso_bill.Location = new System.Drawing.Point(1230, 270);
            this.txtso_bill.Name = "txtso_bill";
            this.txtso_bill.Size = new System.Drawing.Size(115, 22);
            this.txtso_bill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtso_bill_KeyDown);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(880, 302);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel14.Text = "Dài";
            // 
            // txtdai_tui
            // 
            this.txtdai_tui.Location = new System.Drawing.Point(920, 300);
            this.txtdai_tui.Name = "txtdai_tui";
            this.txtdai_tui.Size = new System.Drawing.Size(70, 22);
            this.txtdai_tui.Leave += new System.EventHandler(this.txtdai_tui_Leave);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(995, 302);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel15.Text = "Rộng";
            // 
            // txtrong_tui
            // 
            this.txtrong_tui.Location = new System.Drawing.Point(1035, 300);
            this.txtrong_tui.Name = "txtrong_tui";
            this.txtrong_tui.Size = new System.Drawing.Size(70, 22);
            this.txtrong_tui.Leave += new System.EventHandler(this.txtrong_tui_Leave);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(1110, 302);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel16.Text = "Cao";
            // 
            // txtcao_tui
            // 
            this.txtcao_tui.Location = new System.Drawing.Point(1150, 300);
            this.txtcao_tui.Name = "txtcao_tui";
            this.txtcao_tui.Size = new System.Drawing.Size(70, 22);
            this.txtcao_tui.Leave += new System.EventHandler(this.txtcao_tui_Leave);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(1225, 302);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(40, 20);
            this.ultraLabel17.Text = "CBM";
            // 
            // txtcbm_tui
            // 
            this.txtcbm_tui.Location = new System.Drawing.Point(1265, 300);
            this.txtcbm_tui.Name = "txtcbm_tui";
            this.txtcbm_tui.Size = new System.Drawing.Size(70, 22);
            // 
            // gr_dsach_tui
            // 
            this.gr_dsach_tui.Location = new System.Drawing.Point(880, 330);
            this.gr_dsach_tui.Name = "gr_dsach_tui";
            this.gr_dsach_tui.Size = new System.Drawing.Size(465, 120);
            this.gr_dsach_tui.DataSource = this.ultraDataSource6;
            this.gr_dsach_tui.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_dsach_tui_ClickCell);
            // 
            // gr_tui
            // 
            this.gr_tui.Location = new System.Drawing.Point(880, 456);
            this.gr_tui.Name = "gr_tui";
            this.gr_tui.Size = new System.Drawing.Size(465, 144);
            this.gr_tui.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gr_tui.DataSource = this.ultraDataSource4;
            this.gr_tui.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_tui_ClickCell);
            this.gr_tui.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_tui_KeyDown);
            this.gr_tui.Leave += new System.EventHandler(this.gr_tui_Leave);
            // 
            // txtma_goi
            // 
            this.txtma_goi.Location = new System.Drawing.Point(1230, 236);
            this.txtma_goi.Name = "txtma_goi";
            this.txtma_goi.Size = new System.Drawing.Size(115, 22);
            this.txtma_goi.Visible = false;
            // 
            // dieu_phoi_223
            // 
            this.ClientSize = new System.Drawing.Size(1355, 610);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ngay_ht);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtngay_c);
            this.Controls.Add(this.gr_ctu_xn);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtma_chuyen);
            this.Controls.Add(this.lbl_ct);
            this.Controls.Add(this.txtso_id_ctu);
            this.Controls.Add(this.chkall);
            this.Controls.Add(this.lblok);
            this.Controls.Add(this.lblloi);
            this.Controls.Add(this.gr_sanpham);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.btn_xn);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.txtmagoi);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.txtso_luong);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.txtdai);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.txtrong);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.txtcao);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.txtcbm);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.lblthong_tin_goi);
            this.Controls.Add(this.ultraLabel13);
            this.Controls.Add(this.txtma_tui);
            this.Controls.Add(this.btnluu_tui);
            this.Controls.Add(this.ultraLabel12);
            this.Controls.Add(this.txtso_bill);
            this.Controls.Add(this.ultraLabel14);
            this.Controls.Add(this.txtdai_tui);
            this.Controls.Add(this.ultraLabel15);
            this.Controls.Add(this.txtrong_tui);
            this.Controls.Add(this.ultraLabel16);
            this.Controls.Add(this.txtcao_tui);
            this.Controls.Add(this.ultraLabel17);
            this.Controls.Add(this.txtcbm_tui);
            this.Controls.Add(this.gr_dsach_tui);
            this.Controls.Add(this.gr_tui);
            this.Controls.Add(this.txtma_goi);
            this.Name = "dieu_phoi_223";
            this.Text = "Đóng gói";
            this.Load += new System.EventHandler(this.dieu_phoi_223_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
