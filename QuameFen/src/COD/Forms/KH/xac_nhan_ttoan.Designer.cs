namespace COD.Forms.KH
{
    // The form's designer part, written from its code (its own stood nowhere): the controls the
    // code looks up, binds or handles, in rows with their labels, and the handlers it holds for them.
    // The three line grids share one place (the listing shows one at a time); the voucher grids
    // are the tabs beside them; the confirm buttons and the totals sit in the panel below.
    partial class xac_nhan_ttoan
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ngay_d = new Cthuvien.ngay();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ngay_c = new Cthuvien.ngay();
            this.label8 = new System.Windows.Forms.Label();
            this.ddl_buu_cuc = new Cthuvien.DR_nhapW();
            this.label3 = new System.Windows.Forms.Label();
            this.ddl_buu_cuc_huyen = new Cthuvien.DR_nhapW();
            this.label4 = new System.Windows.Forms.Label();
            this.ddl_dc_phat = new Cthuvien.DR_nhapW();
            this.label1 = new System.Windows.Forms.Label();
            this.ma_dtac = new Cthuvien.DR_nhapE();
            this.label2 = new System.Windows.Forms.Label();
            this.ma_kh = new Cthuvien.DR_nhapE();
            this.label5 = new System.Windows.Forms.Label();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.btntim = new Cthuvien.nut();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ngay_ht = new Cthuvien.ngay();
            this.label12 = new System.Windows.Forms.Label();
            this.ten_tt = new Cthuvien.nd();
            this.label6 = new System.Windows.Forms.Label();
            this.dr_thanhtoan = new Cthuvien.DR_nhapW();
            this.rdobuuta = new System.Windows.Forms.RadioButton();
            this.rdobta_nhan = new System.Windows.Forms.RadioButton();
            this.rdokhachhang = new System.Windows.Forms.RadioButton();
            this.chkbta = new System.Windows.Forms.CheckBox();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gr_kh_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gl_bta_nhan = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gr_ctu_xn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gr_kh = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gr_bta_nhan = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lbltong = new Infragistics.Win.Misc.UltraLabel();
            this.btnchon = new Cthuvien.nut();
            this.btn_bo = new Cthuvien.nut();
            this.btnNhap = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource6 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource8 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(10, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 20);
            this.ultraLabel1.Text = "Từ ngày";
            // 
            // ngay_d
            // 
            this.ngay_d.Location = new System.Drawing.Point(80, 10);
            this.ngay_d.Name = "ngay_d";
            this.ngay_d.Size = new System.Drawing.Size(100, 22);
            this.ngay_d.Leave += new System.EventHandler(this.ngay_d_Leave);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(190, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 20);
            this.ultraLabel2.Text = "Đến ngày";
            // 
            // ngay_c
            // 
            this.ngay_c.Location = new System.Drawing.Point(260, 10);
            this.ngay_c.Name = "ngay_c";
            this.ngay_c.Size = new System.Drawing.Size(100, 22);
            this.ngay_c.Leave += new System.EventHandler(this.ngay_c_Leave);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(375, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Text = "Bưu cục";
            // 
            // ddl_buu_cuc
            // 
            this.ddl_buu_cuc.Location = new System.Drawing.Point(435, 10);
            this.ddl_buu_cuc.Name = "ddl_buu_cuc";
            this.ddl_buu_cuc.Size = new System.Drawing.Size(180, 22);
            this.ddl_buu_cuc.Leave += new System.EventHandler(this.ddl_buu_cuc_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(625, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 20);
            this.label3.Text = "BC quận/huyện";
            // 
            // ddl_buu_cuc_huyen
            // 
            this.ddl_buu_cuc_huyen.Location = new System.Drawing.Point(720, 10);
            this.ddl_buu_cuc_huyen.Name = "ddl_buu_cuc_huyen";
            this.ddl_buu_cuc_huyen.Size = new System.Drawing.Size(200, 22);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(930, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.Text = "Tuyến phát";
            // 
            // ddl_dc_phat
            // 
            this.ddl_dc_phat.Location = new System.Drawing.Point(1005, 10);
            this.ddl_dc_phat.Name = "ddl_dc_phat";
            this.ddl_dc_phat.Size = new System.Drawing.Size(200, 22);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "Đối tác";
            // 
            // ma_dtac
            // 
            this.ma_dtac.Location = new System.Drawing.Point(80, 38);
            this.ma_dtac.Name = "ma_dtac";
            this.ma_dtac.Size = new System.Drawing.Size(280, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(375, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "Khách hàng";
            // 
            // ma_kh
            // 
            this.ma_kh.Location = new System.Drawing.Point(435, 38);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Size = new System.Drawing.Size(280, 22);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(725, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 20);
            this.label5.Text = "Số hiệu";
            // 
            // so_hieu
            // 
            this.so_hieu.Location = new System.Drawing.Point(780, 38);
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Size = new System.Drawing.Size(140, 22);
            // 
            // btntim
            // 
            this.btntim.Location = new System.Drawing.Point(1005, 36);
            this.btntim.Name = "btntim";
            this.btntim.Size = new System.Drawing.Size(110, 26);
            this.btntim.Text = "Tìm kiếm";
            this.btntim.Click += new System.EventHandler(this.btntim_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(10, 68);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 20);
            this.ultraLabel3.Text = "Ngày XN";
            // 
            // ngay_ht
            // 
            this.ngay_ht.Location = new System.Drawing.Point(80, 66);
            this.ngay_ht.Name = "ngay_ht";
            this.ngay_ht.Size = new System.Drawing.Size(100, 22);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(190, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 20);
            this.label12.Text = "Nội dung";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // ten_tt
            // 
            this.ten_tt.Location = new System.Drawing.Point(260, 66);
            this.ten_tt.Name = "ten_tt";
            this.ten_tt.Size = new System.Drawing.Size(355, 22);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(625, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 20);
            this.label6.Text = "Thanh toán";
            // 
            // dr_thanhtoan
            // 
            this.dr_thanhtoan.Location = new System.Drawing.Point(720, 66);
            this.dr_thanhtoan.Name = "dr_thanhtoan";
            this.dr_thanhtoan.Size = new System.Drawing.Size(200, 22);
            // 
            // rdobuuta
            // 
            this.rdobuuta.Location = new System.Drawing.Point(930, 66);
            this.rdobuuta.Name = "rdobuuta";
            this.rdobuuta.Size = new System.Drawing.Size(105, 22);
            this.rdobuuta.Text = "Bưu tá phát";
            this.rdobuuta.Checked = true;
            this.rdobuuta.CheckedChanged += new System.EventHandler(this.rdobuuta_CheckedChanged);
            // 
            // rdobta_nhan
            // 
            this.rdobta_nhan.Location = new System.Drawing.Point(1035, 66);
            this.rdobta_nhan.Name = "rdobta_nhan";
            this.rdobta_nhan.Size = new System.Drawing.Size(105, 22);
            this.rdobta_nhan.Text = "Bưu tá nhận";
            this.rdobta_nhan.CheckedChanged += new System.EventHandler(this.rdobta_nhan_CheckedChanged);
            // 
            // rdokhachhang
            // 
            this.rdokhachhang.Location = new System.Drawing.Point(1140, 66);
            this.rdokhachhang.Name = "rdokhachhang";
            this.rdokhachhang.Size = new System.Drawing.Size(105, 22);
            this.rdokhachhang.Text = "Khách hàng";
            this.rdokhachhang.CheckedChanged += new System.EventHandler(this.rdokhachhang_CheckedChanged);
            // 
            // chkbta
            // 
            this.chkbta.Location = new System.Drawing.Point(1245, 66);
            this.chkbta.Name = "chkbta";
            this.chkbta.Size = new System.Drawing.Size(90, 22);
            this.chkbta.Text = "Chi tiết";
            // 
            // gr_lke
            // 
            this.gr_lke.Location = new System.Drawing.Point(10, 98);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Size = new System.Drawing.Size(880, 420);
            this.gr_lke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gr_lke.DataSource = this.ultraDataSource1;
            this.gr_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_ClickCell);
            // 
            // gr_kh_lke
            // 
            this.gr_kh_lke.Location = new System.Drawing.Point(10, 98);
            this.gr_kh_lke.Name = "gr_kh_lke";
            this.gr_kh_lke.Size = new System.Drawing.Size(880, 420);
            this.gr_kh_lke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gr_kh_lke.DataSource = this.ultraDataSource6;
            this.gr_kh_lke.Visible = false;
            this.gr_kh_lke.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_kh_lke_ClickCell);
            // 
            // gl_bta_nhan
            // 
            this.gl_bta_nhan.Location = new System.Drawing.Point(10, 98);
            this.gl_bta_nhan.Name = "gl_bta_nhan";
            this.gl_bta_nhan.Size = new System.Drawing.Size(880, 420);
            this.gl_bta_nhan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gl_bta_nhan.Visible = false;
            this.gl_bta_nhan.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gl_bta_nhan_ClickCell);
            // 
            // gr_ctu_xn
            // 
            this.gr_ctu_xn.Location = new System.Drawing.Point(3, 3);
            this.gr_ctu_xn.Name = "gr_ctu_xn";
            this.gr_ctu_xn.Size = new System.Drawing.Size(431, 388);
            this.gr_ctu_xn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gr_ctu_xn.DataSource = this.ultraDataSource3;
            this.gr_ctu_xn.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_ctu_xn_ClickCell);
            // 
            // gr_kh
            // 
            this.gr_kh.Location = new System.Drawing.Point(3, 3);
            this.gr_kh.Name = "gr_kh";
            this.gr_kh.Size = new System.Drawing.Size(431, 388);
            this.gr_kh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gr_kh.DataSource = this.ultraDataSource2;
            this.gr_kh.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_kh_ClickCell);
            // 
            // gr_bta_nhan
            // 
            this.gr_bta_nhan.Location = new System.Drawing.Point(3, 3);
            this.gr_bta_nhan.Name = "gr_bta_nhan";
            this.gr_bta_nhan.Size = new System.Drawing.Size(431, 388);
            this.gr_bta_nhan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gr_bta_nhan.DataSource = this.ultraDataSource8;
            this.gr_bta_nhan.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_bta_nhan_ClickCell);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(437, 394);
            this.tabPage1.Text = "Bưu tá phát";
            this.tabPage1.Controls.Add(this.gr_ctu_xn);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(437, 394);
            this.tabPage2.Text = "Khách hàng";
            this.tabPage2.Controls.Add(this.gr_kh);
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(437, 394);
            this.tabPage3.Text = "Bưu tá nhận";
            this.tabPage3.Controls.Add(this.gr_bta_nhan);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(900, 98);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(445, 420);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            // 
            // lbltong
            // 
            this.lbltong.Location = new System.Drawing.Point(10, 8);
            this.lbltong.Name = "lbltong";
            this.lbltong.Size = new System.Drawing.Size(500, 22);
            this.lbltong.Text = "";
            this.lbltong.Visible = false;
            // 
            // btnchon
            // 
            this.btnchon.Location = new System.Drawing.Point(520, 4);
            this.btnchon.Name = "btnchon";
            this.btnchon.Size = new System.Drawing.Size(110, 28);
            this.btnchon.Text = "Giữ dòng chọn";
            this.btnchon.Click += new System.EventHandler(this.btnchon_Click);
            // 
            // btn_bo
            // 
            this.btn_bo.Location = new System.Drawing.Point(635, 4);
            this.btn_bo.Name = "btn_bo";
            this.btn_bo.Size = new System.Drawing.Size(110, 28);
            this.btn_bo.Text = "Bỏ dòng chọn";
            this.btn_bo.Click += new System.EventHandler(this.btn_bo_Click);
            // 
            // btnNhap
            // 
            this.btnNhap.Location = new System.Drawing.Point(750, 4);
            this.btnNhap.Name = "btnNhap";
            this.btnNhap.Size = new System.Drawing.Size(110, 28);
            this.btnNhap.Text = "XN bưu tá phát";
            this.btnNhap.Click += new System.EventHandler(this.btnNhap_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(865, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 28);
            this.button2.Text = "XN bưu tá nhận";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(980, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 28);
            this.button1.Text = "XN khách hàng";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1095, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 28);
            this.button3.Text = "Làm mới";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(1210, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 28);
            this.button4.Text = "Xuất Excel";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(10, 523);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1335, 38);
            this.panel1.Controls.Add(this.lbltong);
            this.panel1.Controls.Add(this.btnchon);
            this.panel1.Controls.Add(this.btn_bo);
            this.panel1.Controls.Add(this.btnNhap);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button4);
            // 
            // xac_nhan_ttoan
            // 
            this.ClientSize = new System.Drawing.Size(1355, 566);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ngay_d);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ngay_c);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ddl_buu_cuc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ddl_buu_cuc_huyen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ddl_dc_phat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ma_dtac);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ma_kh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.btntim);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ngay_ht);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.ten_tt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dr_thanhtoan);
            this.Controls.Add(this.rdobuuta);
            this.Controls.Add(this.rdobta_nhan);
            this.Controls.Add(this.rdokhachhang);
            this.Controls.Add(this.chkbta);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.gr_kh_lke);
            this.Controls.Add(this.gl_bta_nhan);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "xac_nhan_ttoan";
            this.Text = "Xác nhận thanh toán";
            this.Load += new System.EventHandler(this.xac_nhan_ttoan_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
