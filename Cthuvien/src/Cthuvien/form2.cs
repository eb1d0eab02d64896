using System;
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
    }
}
