// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that this part does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item. They are not jobs of this part.
using Cthuvien;

namespace transporter.Forms.Ma
{
    public class cpn_ma_vung_dv : fnhap
    {
        public cpn_ma_vung_dv()
        {
            Name = "cpn_ma_vung_dv";
            Text = "Vùng dịch vụ";
        }
    }

    public class kieu_ql : fnhap
    {
        public kieu_ql()
        {
            Name = "kieu_ql";
            Text = "Kiểu quản lý";
        }
    }
}
