using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cthuvien;

namespace QuameFen
{
    /// <summary>
    /// Khung thông báo đơn mới của màn hình chính: một cửa sổ nhỏ ở góc phải dưới màn hình, hiện
    /// tiêu đề, tóm tắt và danh sách khách hàng (MucThongBaoDon.HienThi), nhấp nháy khi có thay
    /// đổi. Người dùng đóng tay thì khung chỉ ẩn đi (DaDongTay); nút "Tắt hẳn" tắt thông báo cho
    /// tài khoản đang đăng nhập đến khi đăng xuất (ResetPhienDangNhap) hoặc mở lại bắt buộc.
    /// Chỉ đóng thật khi ChoPhepDongThucSu.
    /// </summary>
    public class FrmKhungThongBao : Form
    {
        // Các tài khoản (ma_dvi|nsd) đã tắt hẳn thông báo trong phiên này
        private static readonly HashSet<string> b_tat_han = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public bool ChoPhepDongThucSu { get; set; }
        public bool DaDongTay { get; set; }

        private readonly Label lblTieuDe = new Label();
        private readonly Label lblTomTat = new Label();
        private readonly ListBox lstDon = new ListBox();
        private readonly Button btnLamMoi = new Button();
        private readonly Button btnTatHan = new Button();
        private readonly Timer timerNhay = new Timer();
        private Action b_lam_moi;
        private int b_so_lan_nhay;

        public FrmKhungThongBao(Form owner)
        {
            Owner = owner;
            Name = "FrmKhungThongBao";
            Text = "Thông báo";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Size = new Size(280, 300);
            lblTieuDe.Dock = DockStyle.Top; lblTieuDe.Height = 24; lblTieuDe.Font = new Font(Font, FontStyle.Bold);
            lblTomTat.Dock = DockStyle.Top; lblTomTat.Height = 20;
            lstDon.Dock = DockStyle.Fill;
            btnLamMoi.Text = "Làm mới"; btnLamMoi.Dock = DockStyle.Bottom;
            btnTatHan.Text = "Tắt hẳn"; btnTatHan.Dock = DockStyle.Bottom;
            btnLamMoi.Click += (s, e) => { if (b_lam_moi != null) b_lam_moi(); };
            btnTatHan.Click += (s, e) => { DatTrangThaiTatHan(true, true); Hide(); };
            Controls.Add(lstDon); Controls.Add(lblTomTat); Controls.Add(lblTieuDe);
            Controls.Add(btnLamMoi); Controls.Add(btnTatHan);
            timerNhay.Interval = 500;
            timerNhay.Tick += (s, e) =>
            {
                lblTieuDe.BackColor = lblTieuDe.BackColor == Color.Orange ? SystemColors.Control : Color.Orange;
                if (++b_so_lan_nhay >= 10) { timerNhay.Stop(); lblTieuDe.BackColor = SystemColors.Control; }
            };
        }

        private static string Fs_TKHOAN()
        {
            se.se_nsd b_se = se.Fse_KTRA();
            return b_se == null ? "" : b_se.ma_dvi + "|" + b_se.nsd;
        }

        /// <summary>Thông báo đã tắt hẳn cho tài khoản đang đăng nhập chưa.</summary>
        public static bool DaTatChoTaiKhoanHienTai()
        {
            return b_tat_han.Contains(Fs_TKHOAN());
        }

        /// <summary>
        /// Đặt trạng thái tắt hẳn của tài khoản đang đăng nhập: luuBang là giá trị đặt vào
        /// (true: tắt, false: bật lại), chỉ áp dụng khi datTat.
        /// </summary>
        public static void DatTrangThaiTatHan(bool luuBang, bool datTat)
        {
            if (!datTat) return;
            if (luuBang) b_tat_han.Add(Fs_TKHOAN());
            else b_tat_han.Remove(Fs_TKHOAN());
        }

        /// <summary>Đăng xuất: bỏ mọi trạng thái tắt hẳn của phiên.</summary>
        public static void ResetPhienDangNhap()
        {
            b_tat_han.Clear();
        }

        public void CapNhatDuLieu(string tieuDe, string tomTat, List<MucThongBaoDon> danhSach, bool nhapNhay, Action onRefresh)
        {
            lblTieuDe.Text = tieuDe;
            lblTomTat.Text = tomTat;
            b_lam_moi = onRefresh;
            lstDon.BeginUpdate();
            lstDon.Items.Clear();
            if (danhSach != null)
                foreach (MucThongBaoDon b_muc in danhSach) lstDon.Items.Add(b_muc.HienThi);
            lstDon.EndUpdate();
            if (nhapNhay) { b_so_lan_nhay = 0; timerNhay.Start(); }
        }

        /// <summary>Hiện khung ở góc phải dưới vùng làm việc của màn hình, trên cùng.</summary>
        public void DamBaoHienThiTrenDesktop()
        {
            Rectangle b_vung = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(b_vung.Right - Width - 8, b_vung.Bottom - Height - 8);
            if (!Visible) Show();
            TopMost = true;
            BringToFront();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Người dùng đóng tay: chỉ ẩn, giữ khung để dùng lại
            if (!ChoPhepDongThucSu && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                DaDongTay = true;
                Hide();
                return;
            }
            timerNhay.Stop();
            base.OnFormClosing(e);
        }
    }
}
