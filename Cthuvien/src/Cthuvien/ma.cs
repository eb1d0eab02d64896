using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Cthuvien
{
    /// <summary>
    /// Ô nhập mã của các form nhập. Khi rời ô: mã bắt buộc (ktra) không được trống, mã phải nằm trong
    /// danh sách lke khi có danh sách; các ký tự trong kt_loc không gõ được vào mã.
    /// </summary>
    public class ma : UltraTextEditor
    {
        /// <summary>Tên hiển thị của ô, dùng trong thông báo.</summary>
        public string ten { get; set; } = "";
        /// <summary>Khác rỗng: phải nhập mã.</summary>
        public string ktra { get; set; } = "";
        /// <summary>Danh sách mã được nhận, cách nhau bởi ";" (rỗng: mọi mã).</summary>
        public string lke { get; set; } = "";
        /// <summary>Các ký tự bị lọc, không gõ được vào mã.</summary>
        public string kt_loc { get; set; } = "";
        /// <summary>Form tham khảo của ô.</summary>
        public string f_tkhao { get; set; } = "";
        /// <summary>Số hiệu tham khảo của ô.</summary>
        public string f_sht_tkhao { get; set; } = "";
        /// <summary>Ghi chú của ô.</summary>
        public string gchu { get; set; } = "";

        public ma()
        {
            KeyPress += ma_KeyPress;
            Leave += ma_Leave;
        }

        private void ma_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!string.IsNullOrEmpty(kt_loc) && kt_loc.IndexOf(e.KeyChar) >= 0) e.Handled = true;
        }

        /// <summary>Lỗi của mã đang nhập, rỗng khi mã hợp lệ.</summary>
        public string Fs_KTRA()
        {
            string b_ma = Text.Trim();
            string b_ten = ten == "" ? Name : ten;
            if (b_ma == "")
                return string.IsNullOrEmpty(ktra) ? "" : "Phải nhập " + b_ten;
            if (!string.IsNullOrEmpty(lke) && Array.IndexOf(Fa_LKE(lke), b_ma.ToUpper()) < 0)
                return "Mã " + b_ten + " phải là một trong: " + lke;
            return "";
        }

        internal static string[] Fa_LKE(string b_lke)
        {
            string[] a = b_lke.Split(';');
            for (int i = 0; i < a.Length; i++) a[i] = a[i].Trim().ToUpper();
            return a;
        }

        private void ma_Leave(object sender, EventArgs e)
        {
            if (ReadOnly || !Enabled || !Visible) return;
            Form b_f = FindForm();
            if (b_f == null || !b_f.Visible || b_f.Disposing || b_f.IsDisposed) return;
            string b_loi = Fs_KTRA();
            if (b_loi == "") return;
            MessageBox.Show(b_f, b_loi);
            if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate { if (!IsDisposed) Focus(); });
        }
    }
}
