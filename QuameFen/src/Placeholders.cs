// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that the first commit does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item; a report screen also holds the values
// the menu item hands it (report name, labels, which inputs show). They are not jobs of this part.
using Cthuvien;

public class VTAI_LOAI_XE : fnhap
{
    public VTAI_LOAI_XE()
    {
        Name = "VTAI_LOAI_XE";
        Text = "Loại trọng tải";
    }
}

public class VTAI_TEN_XE : fnhap
{
    public VTAI_TEN_XE()
    {
        Name = "VTAI_TEN_XE";
        Text = "Tên xe";
    }
}
