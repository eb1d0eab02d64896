// Placeholders: screens of the larger program that the main windows open by name and that the first
// commit does not hold. Nothing says what they do beyond their names, so each is the plainest form of
// the same base as its siblings (Cthuvien.fnhap), named as its class and titled as the menu item that
// opens it. They are not jobs of this part.
using Cthuvien;

namespace Express.Forms.GD
{
    public class sms : fnhap
    {
        public sms() { Name = "sms"; Text = "SMS"; }
    }

    public class van_tai_tke : fnhap
    {
        public van_tai_tke() { Name = "van_tai_tke"; Text = "Chốt số liệu"; }
    }

    public class FrmShowLogApi : fnhap
    {
        public FrmShowLogApi() { Name = "FrmShowLogApi"; Text = "Zalo"; }
    }

    public class frmKhNgungDv_BaoTin : fnhap
    {
        public frmKhNgungDv_BaoTin() { Name = "frmKhNgungDv_BaoTin"; Text = "Khách hàng ngưng dịch vụ"; }
    }

    public class frmTongHopCuoc : fnhap
    {
        public frmTongHopCuoc() { Name = "frmTongHopCuoc"; Text = "Tổng hợp lại cước"; }
    }
}
