namespace transporter.Forms.KH
{
    // The form's designer part, written from its code (its own stood nowhere): the controls the
    // code looks up, binds or handles, with the labels it declares, laid out as phieu_chi_cnkh's
    // same-named controls, and the handlers it holds for them.
    partial class phieu_thu_cnkh
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_mau;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.label30 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ngay_ht = new Cthuvien.ngay();
            this.loai_cn = new Cthuvien.DR_nhapE();
            this.ma_cn_thu = new Cthuvien.DR_nhapW();
            this.ma_dvi = new Cthuvien.DR_nhapW();
            this.phieu_thu = new Cthuvien.nd();
            this.so_hd = new Cthuvien.nd();
            this.phan_loai = new Cthuvien.DR_nhapW();
            this.tien_thu = new Cthuvien.so();
            this.noi_dung = new Cthuvien.nd();
            this.dchi_thu = new Cthuvien.nd();
            this.tham_chieu = new Cthuvien.nd();
            this.nguoi_lp = new Cthuvien.DR_nhapW();
            this.ma_cbo = new Cthuvien.DR_nhapW();
            this.ten_cbo_nop = new Cthuvien.nd();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tm = new System.Windows.Forms.RadioButton();
            this.ck = new System.Windows.Forms.RadioButton();
            this.btn_luu = new Infragistics.Win.Misc.UltraButton();
            this.btn_moi = new Infragistics.Win.Misc.UltraButton();
            this.Xóa = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btn_lay_cn = new Infragistics.Win.Misc.UltraButton();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_mau = new System.Windows.Forms.Button();
            this.gr_thang_thu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ngay_d = new System.Windows.Forms.MaskedTextBox();
            this.ngay_c = new System.Windows.Forms.MaskedTextBox();
            this.ht_tt = new Cthuvien.DR_nhapW();
            this.ultraButton11 = new Infragistics.Win.Misc.UltraButton();
            this.gr_lke_thu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 12);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(95, 22);
            this.label30.Text = "Ngày HT";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ngay_ht
            // 
            this.ngay_ht.Location = new System.Drawing.Point(105, 12);
            this.ngay_ht.Name = "ngay_ht";
            this.ngay_ht.Size = new System.Drawing.Size(210, 22);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(330, 12);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(95, 22);
            this.label36.Text = "Loại công nợ";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loai_cn
            // 
            this.loai_cn.Location = new System.Drawing.Point(425, 12);
            this.loai_cn.Name = "loai_cn";
            this.loai_cn.Size = new System.Drawing.Size(210, 22);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(650, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 22);
            this.label20.Text = "Mã công nợ";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ma_cn_thu
            // 
            this.ma_cn_thu.Location = new System.Drawing.Point(745, 12);
            this.ma_cn_thu.Name = "ma_cn_thu";
            this.ma_cn_thu.Size = new System.Drawing.Size(210, 22);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(970, 12);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 22);
            this.label29.Text = "Đơn vị";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ma_dvi
            // 
            this.ma_dvi.Location = new System.Drawing.Point(1065, 12);
            this.ma_dvi.Name = "ma_dvi";
            this.ma_dvi.Size = new System.Drawing.Size(210, 22);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 40);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(95, 22);
            this.label31.Text = "Số phiếu";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // phieu_thu
            // 
            this.phieu_thu.Location = new System.Drawing.Point(105, 40);
            this.phieu_thu.Name = "phieu_thu";
            this.phieu_thu.Size = new System.Drawing.Size(210, 22);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(330, 40);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(95, 22);
            this.label28.Text = "Số hợp đồng";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // so_hd
            // 
            this.so_hd.Location = new System.Drawing.Point(425, 40);
            this.so_hd.Name = "so_hd";
            this.so_hd.Size = new System.Drawing.Size(210, 22);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(650, 40);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 22);
            this.label24.Text = "Phân loại thu";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // phan_loai
            // 
            this.phan_loai.Location = new System.Drawing.Point(745, 40);
            this.phan_loai.Name = "phan_loai";
            this.phan_loai.Size = new System.Drawing.Size(210, 22);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(970, 40);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(95, 22);
            this.label32.Text = "Số tiền";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tien_thu
            // 
            this.tien_thu.Location = new System.Drawing.Point(1065, 40);
            this.tien_thu.Name = "tien_thu";
            this.tien_thu.Size = new System.Drawing.Size(210, 22);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 68);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(95, 22);
            this.label25.Text = "Nội dung";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // noi_dung
            // 
            this.noi_dung.Location = new System.Drawing.Point(105, 68);
            this.noi_dung.Name = "noi_dung";
            this.noi_dung.Size = new System.Drawing.Size(210, 22);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(330, 68);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(95, 22);
            this.label38.Text = "Địa chỉ";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dchi_thu
            // 
            this.dchi_thu.Location = new System.Drawing.Point(425, 68);
            this.dchi_thu.Name = "dchi_thu";
            this.dchi_thu.Size = new System.Drawing.Size(210, 22);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(650, 68);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 22);
            this.label22.Text = "Tham chiếu";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tham_chieu
            // 
            this.tham_chieu.Location = new System.Drawing.Point(745, 68);
            this.tham_chieu.Name = "tham_chieu";
            this.tham_chieu.Size = new System.Drawing.Size(210, 22);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(970, 68);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(95, 22);
            this.label21.Text = "Người lập";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nguoi_lp
            // 
            this.nguoi_lp.Location = new System.Drawing.Point(1065, 68);
            this.nguoi_lp.Name = "nguoi_lp";
            this.nguoi_lp.Size = new System.Drawing.Size(210, 22);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 96);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(95, 22);
            this.label27.Text = "Cán bộ thu tiền";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ma_cbo
            // 
            this.ma_cbo.Location = new System.Drawing.Point(105, 96);
            this.ma_cbo.Name = "ma_cbo";
            this.ma_cbo.Size = new System.Drawing.Size(210, 22);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(330, 96);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(95, 22);
            this.label26.Text = "Tên người nộp";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ten_cbo_nop
            // 
            this.ten_cbo_nop.Location = new System.Drawing.Point(425, 96);
            this.ten_cbo_nop.Name = "ten_cbo_nop";
            this.ten_cbo_nop.Size = new System.Drawing.Size(210, 22);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 160);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400, 22);
            this.label8.Text = "Tiền chi tiết theo tháng";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ngay_nh
            // 

            this.ngay_ht.Leave += new System.EventHandler(this.ngay_ht_Leave);
            valueListItem1.DataValue = "C";
            valueListItem1.DisplayText = "Công nợ cán bộ";
            valueListItem2.DataValue = "K";
            valueListItem2.DisplayText = "Công nợ khách hàng";
            valueListItem3.DataValue = "D";
            valueListItem3.DisplayText = "Công nợ đối tác";
            this.loai_cn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.loai_cn.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.loai_cn.ValueChanged += new System.EventHandler(this.loai_cn_ValueChanged);
            this.loai_cn.Leave += new System.EventHandler(this.loai_cn_Leave);
            this.ma_cn_thu.Leave += new System.EventHandler(this.ma_cn_thu_Leave);
            this.ma_cbo.Leave += new System.EventHandler(this.ma_cbo_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tm);
            this.groupBox2.Controls.Add(this.ck);
            this.groupBox2.Location = new System.Drawing.Point(965, 90);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 34);
            this.groupBox2.Text = "Hình thức";
            this.tm.Location = new System.Drawing.Point(10, 10);
            this.tm.Name = "tm";
            this.tm.Size = new System.Drawing.Size(120, 20);
            this.tm.Text = "Tiền mặt";
            this.ck.Location = new System.Drawing.Point(150, 10);
            this.ck.Name = "ck";
            this.ck.Size = new System.Drawing.Size(140, 20);
            this.ck.Text = "Chuyển khoản";
            // 
            // buttons
            // 
            this.btn_luu.Location = new System.Drawing.Point(105, 128);
            this.btn_luu.Name = "btn_luu";
            this.btn_luu.Size = new System.Drawing.Size(100, 26);
            this.btn_luu.Text = "Lưu";
            this.btn_luu.Click += new System.EventHandler(this.btnNhap_Click);
            this.btn_moi.Location = new System.Drawing.Point(215, 128);
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Size = new System.Drawing.Size(100, 26);
            this.btn_moi.Text = "Mới";
            this.btn_moi.Click += new System.EventHandler(this.btn_moi_Click_1);
            this.Xóa.Location = new System.Drawing.Point(325, 128);
            this.Xóa.Name = "Xóa";
            this.Xóa.Size = new System.Drawing.Size(100, 26);
            this.Xóa.Text = "Xóa";
            this.Xóa.Click += new System.EventHandler(this.btnXoa_Click_1);
            this.ultraButton1.Location = new System.Drawing.Point(435, 128);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(100, 26);
            this.ultraButton1.Text = "In phiếu";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            this.btn_lay_cn.Location = new System.Drawing.Point(545, 128);
            this.btn_lay_cn.Name = "btn_lay_cn";
            this.btn_lay_cn.Size = new System.Drawing.Size(120, 26);
            this.btn_lay_cn.Text = "Lấy công nợ";
            this.btn_lay_cn.Click += new System.EventHandler(this.btn_lay_cn_Click);
            this.button1.Location = new System.Drawing.Point(675, 128);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 26);
            this.button1.Text = "Nhập Excel";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.btn_mau.Location = new System.Drawing.Point(795, 128);
            this.btn_mau.Name = "btn_mau";
            this.btn_mau.Size = new System.Drawing.Size(100, 26);
            this.btn_mau.Text = "File Mẫ&u";
            this.btn_mau.Click += new System.EventHandler(this.btn_mau_Click);
            // 
            // gr_thang_thu
            // 
            this.gr_thang_thu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gr_thang_thu.DataSource = this.ultraDataSource2;
            this.gr_thang_thu.Location = new System.Drawing.Point(10, 184);
            this.gr_thang_thu.Name = "gr_thang_thu";
            this.gr_thang_thu.Size = new System.Drawing.Size(400, 420);
            this.gr_thang_thu.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_thang_thu_ClickCell);
            this.gr_thang_thu.Leave += new System.EventHandler(this.gr_thang_thu_Leave);
            // 
            // listing filter
            // 
            this.label1.Location = new System.Drawing.Point(420, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 22);
            this.label1.Text = "Từ ngày";
            this.ngay_d.Location = new System.Drawing.Point(480, 164);
            this.ngay_d.Mask = "00/00/0000";
            this.ngay_d.Name = "ngay_d";
            this.ngay_d.Size = new System.Drawing.Size(90, 22);
            this.label2.Location = new System.Drawing.Point(580, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 22);
            this.label2.Text = "Đến ngày";
            this.ngay_c.Location = new System.Drawing.Point(645, 164);
            this.ngay_c.Mask = "00/00/0000";
            this.ngay_c.Name = "ngay_c";
            this.ngay_c.Size = new System.Drawing.Size(90, 22);
            this.ngay_c.Leave += new System.EventHandler(this.ngay_c_Leave);
            this.label3.Location = new System.Drawing.Point(745, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 22);
            this.label3.Text = "Hình thức";
            this.ht_tt.Location = new System.Drawing.Point(820, 164);
            this.ht_tt.Name = "ht_tt";
            this.ht_tt.Size = new System.Drawing.Size(150, 22);
            this.ultraButton11.Location = new System.Drawing.Point(980, 162);
            this.ultraButton11.Name = "ultraButton11";
            this.ultraButton11.Size = new System.Drawing.Size(90, 26);
            this.ultraButton11.Text = "Xem";
            this.ultraButton11.Click += new System.EventHandler(this.ultraButton11_Click);
            // 
            // gr_lke_thu
            // 
            this.gr_lke_thu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gr_lke_thu.Location = new System.Drawing.Point(420, 194);
            this.gr_lke_thu.Name = "gr_lke_thu";
            this.gr_lke_thu.Size = new System.Drawing.Size(925, 410);
            this.gr_lke_thu.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gr_lke_thu_ClickCell);
            this.gr_lke_thu.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gr_lke_thu_InitializeLayout);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // phieu_chi_cnkh
            // 
            this.ClientSize = new System.Drawing.Size(1355, 614);
            this.Controls.Add(this.ngay_ht);
            this.Controls.Add(this.loai_cn);
            this.Controls.Add(this.ma_cn_thu);
            this.Controls.Add(this.ma_dvi);
            this.Controls.Add(this.phieu_thu);
            this.Controls.Add(this.so_hd);
            this.Controls.Add(this.phan_loai);
            this.Controls.Add(this.tien_thu);
            this.Controls.Add(this.noi_dung);
            this.Controls.Add(this.dchi_thu);
            this.Controls.Add(this.tham_chieu);
            this.Controls.Add(this.nguoi_lp);
            this.Controls.Add(this.ma_cbo);
            this.Controls.Add(this.ten_cbo_nop);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_luu);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.Xóa);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.btn_lay_cn);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_mau);
            this.Controls.Add(this.gr_thang_thu);
            this.Controls.Add(this.ngay_d);
            this.Controls.Add(this.ngay_c);
            this.Controls.Add(this.ht_tt);
            this.Controls.Add(this.ultraButton11);
            this.Controls.Add(this.gr_lke_thu);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = "phieu_thu_cnkh";
            this.Text = "Phiếu thu";
            this.Load += new System.EventHandler(this.cn_noibo_Load);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
