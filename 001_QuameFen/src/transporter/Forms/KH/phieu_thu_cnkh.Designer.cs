namespace transporter.Forms.KH
{
    // The form's designer part, written from its code: just the controls the code looks up,
    // binds or handles, and the handlers it holds for them.
    partial class phieu_thu_cnkh
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ngay_ht = new Cthuvien.ngay();
            this.ngay_d = new System.Windows.Forms.MaskedTextBox();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.nguoi_lp = new Cthuvien.DR_nhapW();
            this.tham_chieu = new Cthuvien.nd();
            this.phan_loai = new Cthuvien.DR_nhapW();
            this.noi_dung = new Cthuvien.nd();
            this.ten_cbo_nop = new Cthuvien.nd();
            this.ma_cbo = new Cthuvien.DR_nhapW();
            this.so_hd = new Cthuvien.nd();
            this.ck = new System.Windows.Forms.RadioButton();
            this.tm = new System.Windows.Forms.RadioButton();
            this.phieu_thu = new Cthuvien.nd();
            this.tien_thu = new Cthuvien.so();
            this.gr_lke_thu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Xóa = new Infragistics.Win.Misc.UltraButton();
            this.btn_moi = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btn_luu = new Infragistics.Win.Misc.UltraButton();
            this.loai_cn = new Cthuvien.DR_nhapE();
            this.ma_dvi = new Cthuvien.DR_nhapW();
            this.dchi_thu = new Cthuvien.nd();
            this.btn_lay_cn = new Infragistics.Win.Misc.UltraButton();
            this.gr_thang_thu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ma_cn_thu = new Cthuvien.DR_nhapW();
            this.ngay_c = new System.Windows.Forms.MaskedTextBox();
            this.ultraButton11 = new Infragistics.Win.Misc.UltraButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ht_tt = new Cthuvien.DR_nhapW();
            this.SuspendLayout();
            // 
            // ngay_ht
            // 
            this.ngay_ht.Name = "ngay_ht";
            this.ngay_ht.Location = new System.Drawing.Point(12, 12);
            this.ngay_ht.Size = new System.Drawing.Size(150, 21);
            this.ngay_ht.Leave += this.ngay_ht_Leave;
            // 
            // ngay_d
            // 
            this.ngay_d.Mask = "00/00/0000";
            this.ngay_d.Name = "ngay_d";
            this.ngay_d.Location = new System.Drawing.Point(172, 12);
            this.ngay_d.Size = new System.Drawing.Size(150, 21);
            // 
            // ultraDataSource2
            // 
            // 
            // nguoi_lp
            // 
            this.nguoi_lp.Name = "nguoi_lp";
            this.nguoi_lp.Location = new System.Drawing.Point(332, 12);
            this.nguoi_lp.Size = new System.Drawing.Size(150, 21);
            // 
            // tham_chieu
            // 
            this.tham_chieu.Name = "tham_chieu";
            this.tham_chieu.Location = new System.Drawing.Point(492, 12);
            this.tham_chieu.Size = new System.Drawing.Size(150, 21);
            // 
            // phan_loai
            // 
            this.phan_loai.Name = "phan_loai";
            this.phan_loai.Location = new System.Drawing.Point(652, 12);
            this.phan_loai.Size = new System.Drawing.Size(150, 21);
            // 
            // noi_dung
            // 
            this.noi_dung.Name = "noi_dung";
            this.noi_dung.Location = new System.Drawing.Point(812, 12);
            this.noi_dung.Size = new System.Drawing.Size(150, 21);
            // 
            // ten_cbo_nop
            // 
            this.ten_cbo_nop.Name = "ten_cbo_nop";
            this.ten_cbo_nop.Location = new System.Drawing.Point(972, 12);
            this.ten_cbo_nop.Size = new System.Drawing.Size(150, 21);
            // 
            // ma_cbo
            // 
            this.ma_cbo.Name = "ma_cbo";
            this.ma_cbo.Location = new System.Drawing.Point(12, 39);
            this.ma_cbo.Size = new System.Drawing.Size(150, 21);
            this.ma_cbo.Leave += this.ma_cbo_Leave;
            // 
            // so_hd
            // 
            this.so_hd.Name = "so_hd";
            this.so_hd.Location = new System.Drawing.Point(172, 39);
            this.so_hd.Size = new System.Drawing.Size(150, 21);
            // 
            // ck
            // 
            this.ck.Name = "ck";
            this.ck.Location = new System.Drawing.Point(332, 39);
            this.ck.Size = new System.Drawing.Size(100, 21);
            this.ck.Text = "Chuyển khoản";
            // 
            // tm
            // 
            this.tm.Name = "tm";
            this.tm.Location = new System.Drawing.Point(442, 39);
            this.tm.Size = new System.Drawing.Size(100, 21);
            this.tm.Text = "Tiền mặt";
            // 
            // phieu_thu
            // 
            this.phieu_thu.Name = "phieu_thu";
            this.phieu_thu.Location = new System.Drawing.Point(552, 39);
            this.phieu_thu.Size = new System.Drawing.Size(150, 21);
            // 
            // tien_thu
            // 
            this.tien_thu.Name = "tien_thu";
            this.tien_thu.Location = new System.Drawing.Point(712, 39);
            this.tien_thu.Size = new System.Drawing.Size(150, 21);
            // 
            // gr_lke_thu
            // 
            this.gr_lke_thu.Name = "gr_lke_thu";
            this.gr_lke_thu.ClickCell += this.gr_lke_thu_ClickCell;
            this.gr_lke_thu.InitializeLayout += this.gr_lke_thu_InitializeLayout;
            // 
            // Xóa
            // 
            this.Xóa.Name = "Xóa";
            this.Xóa.Location = new System.Drawing.Point(872, 39);
            this.Xóa.Size = new System.Drawing.Size(100, 21);
            this.Xóa.Text = "Xóa";
            this.Xóa.Click += this.btnXoa_Click_1;
            // 
            // btn_moi
            // 
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Location = new System.Drawing.Point(982, 39);
            this.btn_moi.Size = new System.Drawing.Size(100, 21);
            this.btn_moi.Text = "Mới";
            this.btn_moi.Click += this.btn_moi_Click_1;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Location = new System.Drawing.Point(1092, 39);
            this.ultraButton1.Size = new System.Drawing.Size(100, 21);
            this.ultraButton1.Text = "In";
            this.ultraButton1.Click += this.ultraButton1_Click;
            // 
            // btn_luu
            // 
            this.btn_luu.Name = "btn_luu";
            this.btn_luu.Location = new System.Drawing.Point(12, 66);
            this.btn_luu.Size = new System.Drawing.Size(100, 21);
            this.btn_luu.Text = "Lưu";
            this.btn_luu.Click += this.btnNhap_Click;
            // 
            // loai_cn
            // 
            this.loai_cn.Name = "loai_cn";
            this.loai_cn.Location = new System.Drawing.Point(122, 66);
            this.loai_cn.Size = new System.Drawing.Size(150, 21);
            this.loai_cn.ValueChanged += this.loai_cn_ValueChanged;
            this.loai_cn.Leave += this.loai_cn_Leave;
            // 
            // ma_dvi
            // 
            this.ma_dvi.Name = "ma_dvi";
            this.ma_dvi.Location = new System.Drawing.Point(282, 66);
            this.ma_dvi.Size = new System.Drawing.Size(150, 21);
            // 
            // dchi_thu
            // 
            this.dchi_thu.Name = "dchi_thu";
            this.dchi_thu.Location = new System.Drawing.Point(442, 66);
            this.dchi_thu.Size = new System.Drawing.Size(150, 21);
            // 
            // btn_lay_cn
            // 
            this.btn_lay_cn.Name = "btn_lay_cn";
            this.btn_lay_cn.Location = new System.Drawing.Point(602, 66);
            this.btn_lay_cn.Size = new System.Drawing.Size(100, 21);
            this.btn_lay_cn.Text = "Lấy công nợ";
            this.btn_lay_cn.Click += this.btn_lay_cn_Click;
            // 
            // gr_thang_thu
            // 
            this.gr_thang_thu.Name = "gr_thang_thu";
            this.gr_thang_thu.ClickCell += this.gr_thang_thu_ClickCell;
            this.gr_thang_thu.Leave += this.gr_thang_thu_Leave;
            // 
            // ma_cn_thu
            // 
            this.ma_cn_thu.Name = "ma_cn_thu";
            this.ma_cn_thu.Location = new System.Drawing.Point(712, 66);
            this.ma_cn_thu.Size = new System.Drawing.Size(150, 21);
            this.ma_cn_thu.Leave += this.ma_cn_thu_Leave;
            // 
            // ngay_c
            // 
            this.ngay_c.Mask = "00/00/0000";
            this.ngay_c.Name = "ngay_c";
            this.ngay_c.Location = new System.Drawing.Point(872, 66);
            this.ngay_c.Size = new System.Drawing.Size(150, 21);
            this.ngay_c.Leave += this.ngay_c_Leave;
            // 
            // ultraButton11
            // 
            this.ultraButton11.Name = "ultraButton11";
            this.ultraButton11.Location = new System.Drawing.Point(1032, 66);
            this.ultraButton11.Size = new System.Drawing.Size(100, 21);
            this.ultraButton11.Text = "Xem";
            this.ultraButton11.Click += this.ultraButton11_Click;
            // 
            // printDialog1
            // 
            // 
            // ht_tt
            // 
            this.ht_tt.Name = "ht_tt";
            this.ht_tt.Location = new System.Drawing.Point(12, 93);
            this.ht_tt.Size = new System.Drawing.Size(150, 21);
            this.gr_lke_thu.Location = new System.Drawing.Point(12, 128);
            this.gr_lke_thu.Size = new System.Drawing.Size(1320, 260);
            this.gr_thang_thu.Location = new System.Drawing.Point(12, 398);
            this.gr_thang_thu.Size = new System.Drawing.Size(1320, 260);
            // 
            // phieu_thu_cnkh
            // 
            this.ClientSize = new System.Drawing.Size(1344, 668);
            this.Controls.Add(this.ngay_ht);
            this.Controls.Add(this.ngay_d);
            this.Controls.Add(this.nguoi_lp);
            this.Controls.Add(this.tham_chieu);
            this.Controls.Add(this.phan_loai);
            this.Controls.Add(this.noi_dung);
            this.Controls.Add(this.ten_cbo_nop);
            this.Controls.Add(this.ma_cbo);
            this.Controls.Add(this.so_hd);
            this.Controls.Add(this.ck);
            this.Controls.Add(this.tm);
            this.Controls.Add(this.phieu_thu);
            this.Controls.Add(this.tien_thu);
            this.Controls.Add(this.gr_lke_thu);
            this.Controls.Add(this.Xóa);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.btn_luu);
            this.Controls.Add(this.loai_cn);
            this.Controls.Add(this.ma_dvi);
            this.Controls.Add(this.dchi_thu);
            this.Controls.Add(this.btn_lay_cn);
            this.Controls.Add(this.gr_thang_thu);
            this.Controls.Add(this.ma_cn_thu);
            this.Controls.Add(this.ngay_c);
            this.Controls.Add(this.ultraButton11);
            this.Controls.Add(this.ht_tt);
            this.Name = "phieu_thu_cnkh";
            this.Text = "Phiếu thu";
            this.Load += this.cn_noibo_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
