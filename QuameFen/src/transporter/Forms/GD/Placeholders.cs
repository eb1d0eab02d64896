// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that this part does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item. They are not jobs of this part.
using Cthuvien;

namespace transporter.Forms.GD
{
    public class cod : fnhap
    {
        public cod()
        {
            Name = "cod";
            Text = "COD";
        }
    }
}
