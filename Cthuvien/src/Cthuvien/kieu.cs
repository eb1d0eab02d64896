using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Cthuvien
{
    /// <summary>
    /// Ô chọn kiểu trong danh sách lke ("VND;USD"): chỉ nhận một giá trị của danh sách. Gõ chữ đầu
    /// chọn giá trị bắt đầu bằng chữ đó, phím cách hoặc mũi tên lên/xuống chuyển sang giá trị kế.
    /// </summary>
    public class kieu : UltraTextEditor
    {
        /// <summary>Tên hiển thị của ô.</summary>
        public string ten { get; set; } = "";
        /// <summary>Danh sách giá trị, cách nhau bởi ";".</summary>
        public string lke { get; set; } = "";

        public kieu()
        {
            KeyDown += kieu_KeyDown;
            KeyPress += kieu_KeyPress;
            Leave += kieu_Leave;
        }

        private string[] Fa_LKE()
        {
            if (string.IsNullOrEmpty(lke)) return new string[0];
            string[] a = lke.Split(';');
            for (int i = 0; i < a.Length; i++) a[i] = a[i].Trim();
            return a;
        }

        private int Fi_VTRI(string[] a_gt)
        {
            string b_gt = Text.Trim();
            for (int i = 0; i < a_gt.Length; i++)
                if (string.Equals(a_gt[i], b_gt, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        /// <summary>Chuyển sang giá trị kế (b_buoc = 1) hoặc trước (-1) trong danh sách.</summary>
        public void P_CHUYEN(int b_buoc)
        {
            string[] a_gt = Fa_LKE();
            if (a_gt.Length == 0 || ReadOnly) return;
            int b_i = Fi_VTRI(a_gt);
            b_i = b_i < 0 ? 0 : ((b_i + b_buoc) % a_gt.Length + a_gt.Length) % a_gt.Length;
            Value = a_gt[b_i];
        }

        private void kieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Down) { P_CHUYEN(1); e.Handled = true; e.SuppressKeyPress = true; }
            else if (e.KeyCode == Keys.Up) { P_CHUYEN(-1); e.Handled = true; e.SuppressKeyPress = true; }
        }

        private void kieu_KeyPress(object sender, KeyPressEventArgs e)
        {
            string[] a_gt = Fa_LKE();
            if (a_gt.Length == 0 || char.IsControl(e.KeyChar)) return;
            e.Handled = true;
            if (ReadOnly) return;
            foreach (string b_gt in a_gt)
                if (b_gt.Length > 0 && char.ToUpperInvariant(b_gt[0]) == char.ToUpperInvariant(e.KeyChar)) { Value = b_gt; return; }
        }

        private void kieu_Leave(object sender, EventArgs e)
        {
            string[] a_gt = Fa_LKE();
            if (a_gt.Length > 0 && Fi_VTRI(a_gt) < 0) Value = a_gt[0];
        }
    }
}
