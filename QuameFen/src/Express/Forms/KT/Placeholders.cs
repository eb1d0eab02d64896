// Placeholders: screens of the larger program that the report screens open by name and that the
// first commit does not hold. Nothing says what they do beyond their names, so each is the plainest
// form of the same base as its siblings (Cthuvien.fnhap), named as its class and titled as the
// button that opens it; it holds the values its caller hands it. They are not jobs of this part.
using Cthuvien;

namespace Express.Forms.KT
{
    public class gui_mail : fnhap
    {
        public string ma_kh;
        public string tu_ngay;
        public string den_ngay;
        public string dtps;
        public string cn;
        public string kh_tong;
        public string chk_tct;
        public string khuvuc;

        public gui_mail()
        {
            Name = "gui_mail";
            Text = "Gửi mail công nợ";
        }
    }
}
