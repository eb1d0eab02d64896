// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that the first commit does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item; a report screen also holds the values
// the menu item hands it (report name, labels, which inputs show). They are not jobs of this part.
using Cthuvien;

namespace COD.Forms.GD
{
    public class thong_ke : fnhap
    {
        public thong_ke()
        {
            Name = "thong_ke";
            Text = "Thống kê";
        }
    }
}
