namespace transporter.Forms.KT
{
    // The form's designer part, written from its code: just the controls the code looks up,
    // binds or handles, and the handlers it holds for them.
    partial class bke_di_223
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.gr_ctu = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btn_xn = new Infragistics.Win.Misc.UltraButton();
            this.btn_moi = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.gr_ctu_xn = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ngay_ht = new Cthuvien.ngay();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.ten_ctu = new Cthuvien.nd();
            this.gio = new Cthuvien.nd();
            this.btn_excel = new Infragistics.Win.Misc.UltraButton();
            this.ngay_dk_den = new Cthuvien.ngay();
            this.btn_nh_excel = new Infragistics.Win.Misc.UltraButton();
            this.ma_dtac = new Cthuvien.DR_nhapW();
            this.ten_huyen = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.txtma_bke = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dr_mau = new Cthuvien.DR_nhapE();
            this.so_id_ctu = new Cthuvien.ma();
            this.txtngay_c = new Cthuvien.ngay();
            this.txtngay_d = new Cthuvien.ngay();
            this.btn_ton = new Infragistics.Win.Misc.UltraButton();
            this.btnchon = new Cthuvien.nut();
            this.btn_bo = new Cthuvien.nut();
            this.loai_tp = new Cthuvien.DR_nhapE();
            this.chk_tn = new System.Windows.Forms.CheckBox();
            this.ngay_nh = new Cthuvien.ngay();
            this.SuspendLayout();
            // 
            // gr_lke
            // 
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.ClickCell += this.gr_lke_ClickCell;
            this.gr_lke.KeyDown += this.gr_lke_KeyDown;
            this.gr_lke.BeforeCellActivate += this.gr_lke_BeforeCellActivate;
            this.gr_lke.InitializeLayout += this.gr_lke_InitializeLayout;
            this.gr_lke.AfterCellActivate += this.gr_lke_AfterCellActivate;
            this.gr_lke.Click += this.gr_lke_Click;
            this.gr_lke.BeforeCellDeactivate += this.gr_lke_BeforeCellDeactivate;
            this.gr_lke.BeforeRowDeactivate += this.gr_lke_BeforeRowDeactivate;
            this.gr_lke.Leave += this.gr_lke_Leave;
            // 
            // ultraDataSource1
            // 
            // 
            // gr_ctu
            // 
            this.gr_ctu.Name = "gr_ctu";
            this.gr_ctu.ClickCell += this.gr_ctu_ClickCell;
            // 
            // btn_xn
            // 
            this.btn_xn.Name = "btn_xn";
            this.btn_xn.Location = new System.Drawing.Point(12, 12);
            this.btn_xn.Size = new System.Drawing.Size(100, 21);
            this.btn_xn.Text = "Xác nhận";
            this.btn_xn.Click += this.btn_xn_Click;
            // 
            // btn_moi
            // 
            this.btn_moi.Name = "btn_moi";
            this.btn_moi.Location = new System.Drawing.Point(122, 12);
            this.btn_moi.Size = new System.Drawing.Size(100, 21);
            this.btn_moi.Text = "Mới";
            this.btn_moi.Click += this.btn_moi_Click;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Location = new System.Drawing.Point(232, 12);
            this.ultraButton3.Size = new System.Drawing.Size(100, 21);
            this.ultraButton3.Text = "Xóa chứng từ";
            this.ultraButton3.Click += this.ultraButton3_Click;
            // 
            // gr_ctu_xn
            // 
            this.gr_ctu_xn.Name = "gr_ctu_xn";
            this.gr_ctu_xn.ClickCell += this.gr_ctu_xn_ClickCell;
            // 
            // ultraDataSource3
            // 
            // 
            // ngay_ht
            // 
            this.ngay_ht.Name = "ngay_ht";
            this.ngay_ht.Location = new System.Drawing.Point(342, 12);
            this.ngay_ht.Size = new System.Drawing.Size(150, 21);
            this.ngay_ht.TextChanged += this.ngay_ht_TextChanged;
            // 
            // so_hieu
            // 
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Location = new System.Drawing.Point(502, 12);
            this.so_hieu.Size = new System.Drawing.Size(150, 21);
            this.so_hieu.KeyDown += this.so_hieu_KeyDown;
            this.so_hieu.Leave += this.so_hieu_Leave;
            this.so_hieu.TextChanged += this.so_hieu_TextChanged;
            // 
            // ten_ctu
            // 
            this.ten_ctu.Name = "ten_ctu";
            this.ten_ctu.Location = new System.Drawing.Point(662, 12);
            this.ten_ctu.Size = new System.Drawing.Size(150, 21);
            this.ten_ctu.KeyDown += this.ten_ctu_KeyDown;
            // 
            // gio
            // 
            this.gio.Name = "gio";
            this.gio.Location = new System.Drawing.Point(822, 12);
            this.gio.Size = new System.Drawing.Size(150, 21);
            // 
            // btn_excel
            // 
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Location = new System.Drawing.Point(982, 12);
            this.btn_excel.Size = new System.Drawing.Size(100, 21);
            this.btn_excel.Text = "Xuất Excel";
            this.btn_excel.Click += this.btn_excel_Click;
            // 
            // ngay_dk_den
            // 
            this.ngay_dk_den.Name = "ngay_dk_den";
            this.ngay_dk_den.Location = new System.Drawing.Point(1092, 12);
            this.ngay_dk_den.Size = new System.Drawing.Size(150, 21);
            // 
            // btn_nh_excel
            // 
            this.btn_nh_excel.Name = "btn_nh_excel";
            this.btn_nh_excel.Location = new System.Drawing.Point(12, 39);
            this.btn_nh_excel.Size = new System.Drawing.Size(100, 21);
            this.btn_nh_excel.Text = "Nhập Excel";
            this.btn_nh_excel.Click += this.btn_nh_excel_Click;
            // 
            // ma_dtac
            // 
            this.ma_dtac.Name = "ma_dtac";
            this.ma_dtac.Location = new System.Drawing.Point(122, 39);
            this.ma_dtac.Size = new System.Drawing.Size(150, 21);
            this.ma_dtac.ValueChanged += this.ma_dtac_ValueChanged;
            this.ma_dtac.Leave += this.ma_dtac_Leave;
            // 
            // ten_huyen
            // 
            this.ten_huyen.Name = "ten_huyen";
            this.ten_huyen.Location = new System.Drawing.Point(282, 39);
            this.ten_huyen.Size = new System.Drawing.Size(120, 21);
            this.ten_huyen.Text = "";
            this.ten_huyen.Click += this.ten_huyen_Click;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Location = new System.Drawing.Point(412, 39);
            this.ultraButton1.Size = new System.Drawing.Size(100, 21);
            this.ultraButton1.Text = "In";
            this.ultraButton1.Click += this.ultraButton1_Click_1;
            // 
            // txtma_bke
            // 
            this.txtma_bke.Name = "txtma_bke";
            this.txtma_bke.Location = new System.Drawing.Point(522, 39);
            this.txtma_bke.Size = new System.Drawing.Size(150, 21);
            this.txtma_bke.KeyDown += this.txtma_bke_KeyDown;
            this.txtma_bke.Leave += this.txtma_bke_Leave;
            // 
            // timer1
            // 
            this.timer1.Tick += this.timer1_Tick;
            // 
            // dr_mau
            // 
            this.dr_mau.Name = "dr_mau";
            this.dr_mau.Location = new System.Drawing.Point(682, 39);
            this.dr_mau.Size = new System.Drawing.Size(150, 21);
            this.dr_mau.Visible = false;
            // 
            // so_id_ctu
            // 
            this.so_id_ctu.Name = "so_id_ctu";
            this.so_id_ctu.Location = new System.Drawing.Point(842, 39);
            this.so_id_ctu.Size = new System.Drawing.Size(150, 21);
            // 
            // txtngay_c
            // 
            this.txtngay_c.Name = "txtngay_c";
            this.txtngay_c.Location = new System.Drawing.Point(1002, 39);
            this.txtngay_c.Size = new System.Drawing.Size(150, 21);
            this.txtngay_c.Leave += this.txtngay_c_Leave;
            // 
            // txtngay_d
            // 
            this.txtngay_d.Name = "txtngay_d";
            this.txtngay_d.Location = new System.Drawing.Point(12, 66);
            this.txtngay_d.Size = new System.Drawing.Size(150, 21);
            this.txtngay_d.Leave += this.txtngay_d_Leave;
            // 
            // btn_ton
            // 
            this.btn_ton.Name = "btn_ton";
            this.btn_ton.Location = new System.Drawing.Point(172, 66);
            this.btn_ton.Size = new System.Drawing.Size(100, 21);
            this.btn_ton.Text = "Tồn";
            this.btn_ton.Click += this.btn_ton_Click;
            // 
            // btnchon
            // 
            this.btnchon.Name = "btnchon";
            this.btnchon.Location = new System.Drawing.Point(282, 66);
            this.btnchon.Size = new System.Drawing.Size(100, 21);
            this.btnchon.Text = "Chọn";
            this.btnchon.Click += this.btnchon_Click;
            // 
            // btn_bo
            // 
            this.btn_bo.Name = "btn_bo";
            this.btn_bo.Location = new System.Drawing.Point(392, 66);
            this.btn_bo.Size = new System.Drawing.Size(100, 21);
            this.btn_bo.Text = "Bỏ";
            this.btn_bo.Click += this.btn_bo_Click;
            // 
            // loai_tp
            // 
            this.loai_tp.Name = "loai_tp";
            this.loai_tp.Location = new System.Drawing.Point(502, 66);
            this.loai_tp.Size = new System.Drawing.Size(150, 21);
            this.loai_tp.ValueChanged += this.loai_tp_ValueChanged;
            // 
            // chk_tn
            // 
            this.chk_tn.Name = "chk_tn";
            this.chk_tn.Location = new System.Drawing.Point(662, 66);
            this.chk_tn.Size = new System.Drawing.Size(100, 21);
            this.chk_tn.Text = "Tự nhập";
            this.chk_tn.CheckedChanged += this.chk_tn_CheckedChanged;
            // 
            // ngay_nh
            // 
            this.ngay_nh.Name = "ngay_nh";
            this.ngay_nh.Location = new System.Drawing.Point(772, 66);
            this.ngay_nh.Size = new System.Drawing.Size(150, 21);
            this.ngay_nh.KeyDown += this.ngay_nh_KeyDown;
            this.gr_lke.Location = new System.Drawing.Point(12, 101);
            this.gr_lke.Size = new System.Drawing.Size(1320, 200);
            this.gr_ctu.Location = new System.Drawing.Point(12, 311);
            this.gr_ctu.Size = new System.Drawing.Size(1320, 200);
            this.gr_ctu_xn.Location = new System.Drawing.Point(12, 521);
            this.gr_ctu_xn.Size = new System.Drawing.Size(1320, 200);
            // 
            // bke_di_223
            // 
            this.ClientSize = new System.Drawing.Size(1344, 731);
            this.Controls.Add(this.gr_lke);
            this.Controls.Add(this.gr_ctu);
            this.Controls.Add(this.btn_xn);
            this.Controls.Add(this.btn_moi);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.gr_ctu_xn);
            this.Controls.Add(this.ngay_ht);
            this.Controls.Add(this.so_hieu);
            this.Controls.Add(this.ten_ctu);
            this.Controls.Add(this.gio);
            this.Controls.Add(this.btn_excel);
            this.Controls.Add(this.ngay_dk_den);
            this.Controls.Add(this.btn_nh_excel);
            this.Controls.Add(this.ma_dtac);
            this.Controls.Add(this.ten_huyen);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.txtma_bke);
            this.Controls.Add(this.dr_mau);
            this.Controls.Add(this.so_id_ctu);
            this.Controls.Add(this.txtngay_c);
            this.Controls.Add(this.txtngay_d);
            this.Controls.Add(this.btn_ton);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.btn_bo);
            this.Controls.Add(this.loai_tp);
            this.Controls.Add(this.chk_tn);
            this.Controls.Add(this.ngay_nh);
            this.Name = "bke_di_223";
            this.Text = "Bảng kê đi";
            this.Load += this.bke_di_223_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraButton btn_ton;
        private Cthuvien.nut btnchon;
        private Cthuvien.nut btn_bo;
        private Cthuvien.DR_nhapE loai_tp;
        private System.Windows.Forms.CheckBox chk_tn;
        private Cthuvien.ngay ngay_nh;

    }
}
