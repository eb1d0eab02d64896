using System;
using System.Windows.Forms;

namespace Cthuvien
{
    /// <summary>
    /// Form nhập gốc của các màn hình nghiệp vụ. Các ô nhập của thư viện (ma, ngay, so, nd ...) tự
    /// kiểm tra khi rời ô; form chỉ là nền chung.
    /// </summary>
    public class fnhap : Form
    {
        public fnhap()
        {
        }
    }
}
