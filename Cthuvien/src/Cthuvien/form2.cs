using System;
using System.Linq;
using System.Windows.Forms;

namespace Cthuvien
{
    /// <summary>Tìm form đang mở.</summary>
    public static class form2
    {
        /// <summary>Form đang mở có tên lớp b_ten, hoặc null khi chưa mở.</summary>
        public static Form Ff_MO(string b_ten)
        {
            foreach (Form b_f in Application.OpenForms)
                if (b_f.GetType().Name == b_ten && !b_f.IsDisposed) return b_f;
            return null;
        }

        /// <summary>Đóng các form đang hiện không có MDI cha (như cửa sổ xem báo cáo), trừ b_giu.</summary>
        public static void P_DONG_NGOAI(Form b_giu)
        {
            foreach (Form b_f in Application.OpenForms.Cast<Form>().ToList())
                if (b_f != b_giu && b_f.MdiParent == null && b_f.Visible)
                {
                    try { b_f.Close(); } catch { }
                }
        }
    }
}
