// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that the first commit does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item; a report screen also holds the values
// the menu item hands it (report name, labels, which inputs show). They are not jobs of this part.
using Cthuvien;

namespace QuameFen.Forms.KH
{
    public class BP_MA_QUOC_GIA : fnhap
    {
        public BP_MA_QUOC_GIA()
        {
            Name = "BP_MA_QUOC_GIA";
            Text = "Mã nước";
        }
    }

    public class kh_bangcuoc : fnhap
    {
        public kh_bangcuoc()
        {
            Name = "kh_bangcuoc";
            Text = "Cước sản phẩm";
        }
    }

    public class kh_bangcuoc_drop : fnhap
    {
        public kh_bangcuoc_drop()
        {
            Name = "kh_bangcuoc_drop";
            Text = "Cước sản phẩm";
        }
    }

    public class kh_bangcuoc_vtai_ct : fnhap
    {
        public kh_bangcuoc_vtai_ct()
        {
            Name = "kh_bangcuoc_vtai_ct";
            Text = "Cước sản phẩm";
        }
    }

    public class kh_congno : fnhap
    {
        public kh_congno()
        {
            Name = "kh_congno";
            Text = "Công nợ";
        }
    }

    public class kh_ma_pb : fnhap
    {
        public kh_ma_pb()
        {
            Name = "kh_ma_pb";
            Text = "Phòng ban khách hàng";
        }
    }
}
