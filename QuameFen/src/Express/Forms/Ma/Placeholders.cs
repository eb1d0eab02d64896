// Placeholders: screens of the larger program that the customer screens open by name and that the
// first commit does not hold. Nothing says what they do beyond their names, so each is the plainest
// form of the same base as its siblings (Cthuvien.fnhap), named as its class and titled as the
// button that opens it; it holds the values its caller hands it. They are not jobs of this part.
using Cthuvien;

namespace Express.Forms.Ma
{
    public class mail_thongbao : fnhap
    {
        public string loai;

        public mail_thongbao()
        {
            Name = "mail_thongbao";
            Text = "Tạo file thông báo";
        }
    }
}
