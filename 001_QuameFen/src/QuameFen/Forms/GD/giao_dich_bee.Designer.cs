namespace QuameFen.Forms.GD
{
    partial class giao_dich_bee
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls the code of this screen looks up, binds or handles, laid out in rows with the
        /// lists below them, and its handlers wired to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cuoc_bs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cuoc_chinh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tinh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.kluong = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vung_sau = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dchi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ma_bcuoc = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.ma_kh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ngay_nh = new System.Windows.Forms.MaskedTextBox();
            this.tui_so = new Cthuvien.so();
            this.ma_nt = new Cthuvien.kieu();
            this.dthu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pt_tt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.trang_thai = new Cthuvien.kieu();
            this.huyen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chk_bill_td = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.so_hieu = new System.Windows.Forms.TextBox();
            this.ng_phat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ng_nhan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.kluong_qd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tinh_gui = new Cthuvien.ma();
            this.knoi = new System.Windows.Forms.ComboBox();
            this.gio_nh = new Cthuvien.nd();
            this.ten_ctu = new Cthuvien.DR_nhapW();
            this.tn_qt = new Cthuvien.kieu();
            this.cod = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chk_ngay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gr_lke = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.so_kien = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SuspendLayout();
            this.cuoc_bs.Name = "cuoc_bs";
            this.cuoc_bs.Location = new System.Drawing.Point(12, 12);
            this.cuoc_bs.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.cuoc_bs);
            this.cuoc_chinh.Name = "cuoc_chinh";
            this.cuoc_chinh.Location = new System.Drawing.Point(162, 12);
            this.cuoc_chinh.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.cuoc_chinh);
            this.tinh.Name = "tinh";
            this.tinh.Location = new System.Drawing.Point(312, 12);
            this.tinh.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.tinh);
            this.kluong.Name = "kluong";
            this.kluong.Location = new System.Drawing.Point(462, 12);
            this.kluong.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.kluong);
            this.vung_sau.Name = "vung_sau";
            this.vung_sau.Location = new System.Drawing.Point(612, 12);
            this.vung_sau.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.vung_sau);
            this.dchi.Name = "dchi";
            this.dchi.Location = new System.Drawing.Point(762, 12);
            this.dchi.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.dchi);
            this.ma_bcuoc.Name = "ma_bcuoc";
            this.ma_bcuoc.Location = new System.Drawing.Point(912, 12);
            this.ma_bcuoc.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.ma_bcuoc);
            this.button5.Name = "button5";
            this.button5.Location = new System.Drawing.Point(12, 40);
            this.button5.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.button5);
            this.ma_kh.Name = "ma_kh";
            this.ma_kh.Location = new System.Drawing.Point(162, 40);
            this.ma_kh.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.ma_kh);
            this.ngay_nh.Name = "ngay_nh";
            this.ngay_nh.Location = new System.Drawing.Point(312, 40);
            this.ngay_nh.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.ngay_nh);
            this.tui_so.Name = "tui_so";
            this.tui_so.Location = new System.Drawing.Point(462, 40);
            this.tui_so.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.tui_so);
            this.ma_nt.Name = "ma_nt";
            this.ma_nt.Location = new System.Drawing.Point(612, 40);
            this.ma_nt.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.ma_nt);
            this.dthu.Name = "dthu";
            this.dthu.Location = new System.Drawing.Point(762, 40);
            this.dthu.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.dthu);
            this.pt_tt.Name = "pt_tt";
            this.pt_tt.Location = new System.Drawing.Point(912, 40);
            this.pt_tt.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.pt_tt);
            this.trang_thai.Name = "trang_thai";
            this.trang_thai.Location = new System.Drawing.Point(12, 68);
            this.trang_thai.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.trang_thai);
            this.huyen.Name = "huyen";
            this.huyen.Location = new System.Drawing.Point(162, 68);
            this.huyen.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.huyen);
            this.chk_bill_td.Name = "chk_bill_td";
            this.chk_bill_td.Location = new System.Drawing.Point(312, 68);
            this.chk_bill_td.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.chk_bill_td);
            this.so_hieu.Name = "so_hieu";
            this.so_hieu.Location = new System.Drawing.Point(462, 68);
            this.so_hieu.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.so_hieu);
            this.ng_phat.Name = "ng_phat";
            this.ng_phat.Location = new System.Drawing.Point(612, 68);
            this.ng_phat.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.ng_phat);
            this.ng_nhan.Name = "ng_nhan";
            this.ng_nhan.Location = new System.Drawing.Point(762, 68);
            this.ng_nhan.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.ng_nhan);
            this.kluong_qd.Name = "kluong_qd";
            this.kluong_qd.Location = new System.Drawing.Point(912, 68);
            this.kluong_qd.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.kluong_qd);
            this.tinh_gui.Name = "tinh_gui";
            this.tinh_gui.Location = new System.Drawing.Point(12, 96);
            this.tinh_gui.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.tinh_gui);
            this.knoi.Name = "knoi";
            this.knoi.Location = new System.Drawing.Point(162, 96);
            this.knoi.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.knoi);
            this.gio_nh.Name = "gio_nh";
            this.gio_nh.Location = new System.Drawing.Point(312, 96);
            this.gio_nh.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.gio_nh);
            this.ten_ctu.Name = "ten_ctu";
            this.ten_ctu.Location = new System.Drawing.Point(462, 96);
            this.ten_ctu.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.ten_ctu);
            this.tn_qt.Name = "tn_qt";
            this.tn_qt.Location = new System.Drawing.Point(612, 96);
            this.tn_qt.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.tn_qt);
            this.cod.Name = "cod";
            this.cod.Location = new System.Drawing.Point(762, 96);
            this.cod.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.cod);
            this.chk_ngay.Name = "chk_ngay";
            this.chk_ngay.Location = new System.Drawing.Point(912, 96);
            this.chk_ngay.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.chk_ngay);
            this.so_kien.Name = "so_kien";
            this.so_kien.Location = new System.Drawing.Point(12, 124);
            this.so_kien.Size = new System.Drawing.Size(144, 22);
            this.Controls.Add(this.so_kien);
            this.gr_lke.Name = "gr_lke";
            this.gr_lke.Location = new System.Drawing.Point(12, 152);
            this.gr_lke.Size = new System.Drawing.Size(1176, 240);
            this.Controls.Add(this.gr_lke);
            this.ClientSize = new System.Drawing.Size(1200, 414);
            this.Name = "giao_dich_bee";
            this.Text = "Nhập kho";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
