using System;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Cthuvien
{
    /// <summary>
    /// Ô nhập ngày dạng dd/mm/yyyy của các form nhập. Ngày đặt vào ô (chữ, số yyyymmdd, ngày giờ) được
    /// đưa về dạng dd/MM/yyyy. Khi rời ô: ngày bắt buộc (ktra) không được trống, ngày đã gõ phải là
    /// ngày có thật và được đưa về dạng dd/MM/yyyy.
    /// </summary>
    public class ngay : UltraMaskedEdit
    {
        /// <summary>Kiểu lưu ngày: chữ dd/MM/yyyy hoặc số yyyymmdd.</summary>
        public enum kieu { chu, so }

        /// <summary>Tên hiển thị của ô, dùng trong thông báo.</summary>
        public string ten { get; set; } = "";
        /// <summary>Phải nhập ngày.</summary>
        public bool ktra { get; set; }
        /// <summary>Ngày có giờ.</summary>
        public bool kieu_date { get; set; }
        /// <summary>Kiểu lưu ngày.</summary>
        public kieu kieu_luu { get; set; }
        /// <summary>Cờ nhập của ô như thiết kế đặt.</summary>
        public bool nhap { get; set; }
        /// <summary>Form tham khảo của ô.</summary>
        public string f_tkhao { get; set; } = "";
        /// <summary>Số hiệu tham khảo của ô.</summary>
        public string f_sht_tkhao { get; set; } = "";

        internal static readonly string[] a_dang = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "dd/MM/yyyy h:mm:ss tt", "d/M/yyyy h:mm:ss tt", "dd/MM/yyyy HH:mm", "yyyyMMdd", "ddMMyyyy", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy" };

        public ngay()
        {
            InputMask = "{LOC}dd/mm/yyyy";
            PromptChar = ' ';
            Leave += ngay_Leave;
        }

        /// <summary>Ngày dạng dd/MM/yyyy, hoặc rỗng khi chưa nhập.</summary>
        public override string Text
        {
            get
            {
                string b_s = base.Text ?? "";
                return b_s.Replace("/", "").Trim() == "" ? "" : b_s;
            }
            set { base.Text = Fs_NGAY(value); }
        }

        /// <summary>Đặt ngày từ giá trị của một dòng số liệu (DateTime, số yyyymmdd hoặc chữ).</summary>
        internal void P_DAT_NGAY(object b_gtri)
        {
            if (b_gtri is DateTime) Text = ((DateTime)b_gtri).ToString("dd/MM/yyyy");
            else Text = b_gtri == null ? "" : b_gtri.ToString();
        }

        /// <summary>Đổi ngày dạng chữ bất kỳ nhận được sang dd/MM/yyyy; giữ nguyên khi không đổi được.</summary>
        internal static string Fs_NGAY(string b_s)
        {
            if (b_s == null) return "";
            string b_t = b_s.Trim();
            if (b_t == "" || b_t.Replace("/", "").Trim() == "") return "";
            DateTime b_d;
            if (DateTime.TryParseExact(b_t, a_dang, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out b_d)
                || DateTime.TryParse(b_t, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out b_d))
                return b_d.ToString("dd/MM/yyyy");
            return b_t;
        }

        /// <summary>Lỗi của ngày đang nhập, rỗng khi hợp lệ.</summary>
        public string Fs_KTRA()
        {
            string b_s = Text;
            string b_ten = ten == "" ? Name : ten;
            if (b_s == "") return ktra ? "Phải nhập " + b_ten : "";
            DateTime b_d;
            if (!DateTime.TryParseExact(Fs_NGAY(b_s), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out b_d))
                return "Ngày " + b_ten + " không đúng: " + b_s;
            return "";
        }

        private void ngay_Leave(object sender, EventArgs e)
        {
            if (ReadOnly || !Enabled || !Visible) return;
            Form b_f = FindForm();
            if (b_f == null || !b_f.Visible || b_f.Disposing || b_f.IsDisposed) return;
            string b_loi = Fs_KTRA();
            if (b_loi == "") { Text = Text; return; }
            MessageBox.Show(b_f, b_loi);
            if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate { if (!IsDisposed) { P_TRA_CHUOT(b_f); Focus(); } });
        }

        /// <summary>
        /// Ô được bấm để rời ô ngày (nút) đã giữ chuột khi thông báo đóng: trả chuột lại, để lần bấm sau
        /// vào ô ngày đến đúng ô ngày chứ không đến nút (và không rời ô ngày lần nữa).
        /// </summary>
        private static void P_TRA_CHUOT(Form b_f)
        {
            Control b_c = b_f.ActiveControl;
            while (b_c is ContainerControl && ((ContainerControl)b_c).ActiveControl != null) b_c = ((ContainerControl)b_c).ActiveControl;
            if (b_c != null && b_c.Capture) b_c.Capture = false;
        }
    }
}
