// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that the first commit does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item; a report screen also holds the values
// the menu item hands it (report name, labels, which inputs show). They are not jobs of this part.
using Cthuvien;

namespace COD.Forms.Ma
{
    public class VTAI_CUOC_CTIET : fnhap
    {
        public VTAI_CUOC_CTIET()
        {
            Name = "VTAI_CUOC_CTIET";
            Text = "VTAI_CUOC_CTIET";
        }
    }

    public class VTAI_KM_NHAP : fnhap
    {
        public VTAI_KM_NHAP()
        {
            Name = "VTAI_KM_NHAP";
            Text = "Khai báo số km";
        }
    }

    public class VTAI_MA_HUYEN : fnhap
    {
        public VTAI_MA_HUYEN()
        {
            Name = "VTAI_MA_HUYEN";
            Text = "Huyện";
        }
    }

    public class VTAI_MA_XA : fnhap
    {
        public VTAI_MA_XA()
        {
            Name = "VTAI_MA_XA";
            Text = "Xã";
        }
    }
}
