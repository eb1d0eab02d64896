// Placeholders: screens of the larger program that the main windows open by name and that the first
// commit does not hold. Nothing says what they do beyond their names, so each is the plainest form of
// the same base as its siblings (Cthuvien.fnhap), named as its class and titled as the menu item that
// opens it. They are not jobs of this part.
using Cthuvien;

namespace COD.Forms.KH
{
    public class nhanvien_kh : fnhap
    {
        public nhanvien_kh() { Name = "nhanvien_kh"; Text = "Nhân viên khách hàng"; }
    }
}
