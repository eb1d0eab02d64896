using System;
using System.Windows.Forms;

namespace Cthuvien
{
    /// <summary>
    /// Form nhập gốc của các màn hình nghiệp vụ. Các ô nhập của thư viện (ma, ngay, so, nd ...) tự
    /// kiểm tra khi rời ô; form gốc lo việc chung của chứng từ đang nhập.
    /// </summary>
    public class fnhap : Form
    {
        public fnhap()
        {
        }

        /// <summary>Phím Esc đóng form.</summary>
        public bool esc { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (esc && keyData == Keys.Escape) { Close(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Chứng từ mới: xoá trắng các ô nhập mã, nội dung, ngày và đưa các ô số về 0.</summary>
        protected virtual void ctu_moi()
        {
            P_XOA_O(this);
        }

        private static void P_XOA_O(Control b_cha)
        {
            foreach (Control b_c in b_cha.Controls)
            {
                if (b_c is so) ((so)b_c).Value = 0;
                else if (b_c is ma || b_c is nd || b_c is ngay) b_c.Text = "";
                else if (b_c.HasChildren && !(b_c is Infragistics.Win.UltraWinEditors.UltraWinEditorControlBase)) P_XOA_O(b_c);
            }
        }

        /// <summary>Treo chứng từ đang nhập khi chuyển sang chứng từ khác; form gốc không giữ chứng từ treo.</summary>
        protected virtual void CT_TREO()
        {
        }
    }
}
