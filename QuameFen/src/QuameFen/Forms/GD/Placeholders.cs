// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that the first commit does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item; a report screen also holds the values
// the menu item hands it (report name, labels, which inputs show). They are not jobs of this part.
using Cthuvien;

namespace QuameFen.Forms.GD
{
    public class Thong_tin_nhap_bill : fnhap
    {
        public Thong_tin_nhap_bill()
        {
            Name = "Thong_tin_nhap_bill";
            Text = "Lịch sử sửa bill";
        }
    }

    public class cpn_pbo_cp : fnhap
    {
        public cpn_pbo_cp()
        {
            Name = "cpn_pbo_cp";
            Text = "cpn_pbo_cp";
        }
    }

    public class cpn_tt : fnhap
    {
        public cpn_tt()
        {
            Name = "cpn_tt";
            Text = "Thanh toán";
        }
    }

    public class cpn_tt_206 : fnhap
    {
        public cpn_tt_206()
        {
            Name = "cpn_tt_206";
            Text = "Thanh toán";
        }
    }

    public class frmKhieunai : fnhap
    {
        public frmKhieunai()
        {
            Name = "frmKhieunai";
            Text = "7.Khiếu nại";
        }
    }

    public class frmKhieunai_bee : fnhap
    {
        public frmKhieunai_bee()
        {
            Name = "frmKhieunai_bee";
            Text = "7.Khiếu nại";
        }
    }

    public class frmQLBC04 : fnhap
    {
        public frmQLBC04()
        {
            Name = "frmQLBC04";
            Text = "Quản lý bc04 bưu tá";
        }
    }

    public class frmQLBGPTBC : fnhap
    {
        public frmQLBGPTBC()
        {
            Name = "frmQLBGPTBC";
            Text = "Quản lý gửi phát tại bưu cục";
        }
    }

    public class frmgdphat : fnhap
    {
        public frmgdphat()
        {
            Name = "frmgdphat";
            Text = "Nhập báo phát bưu tá";
        }
    }

    public class giao_dich : fnhap
    {
        public giao_dich()
        {
            Name = "giao_dich";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_125 : fnhap
    {
        public giao_dich_125()
        {
            Name = "giao_dich_125";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_154 : fnhap
    {
        public giao_dich_154()
        {
            Name = "giao_dich_154";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_229 : fnhap
    {
        public giao_dich_229()
        {
            Name = "giao_dich_229";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_268 : fnhap
    {
        public giao_dich_268()
        {
            Name = "giao_dich_268";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_300 : fnhap
    {
        public giao_dich_300()
        {
            Name = "giao_dich_300";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_850 : fnhap
    {
        public giao_dich_850()
        {
            Name = "giao_dich_850";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_ad_dc_moi : fnhap
    {
        public giao_dich_ad_dc_moi()
        {
            Name = "giao_dich_ad_dc_moi";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_dha : fnhap
    {
        public giao_dich_dha()
        {
            Name = "giao_dich_dha";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_elrotix : fnhap
    {
        public giao_dich_elrotix()
        {
            Name = "giao_dich_elrotix";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_ktvp : fnhap
    {
        public giao_dich_ktvp()
        {
            Name = "giao_dich_ktvp";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_lkn : fnhap
    {
        public giao_dich_lkn()
        {
            Name = "giao_dich_lkn";
            Text = "Nhập kho";
        }
    }

    public class giao_dich_ship : fnhap
    {
        public giao_dich_ship()
        {
            Name = "giao_dich_ship";
            Text = "Nhập kho";
        }
    }

    public class hang_khong : fnhap
    {
        public hang_khong()
        {
            Name = "hang_khong";
            Text = "Hàng hóa";
        }
    }

    // Named only by the screens of this folder (gd): the trip-merge screen that the transport
    // screens open with their rows; nothing in the first commit says what it does, so it is a
    // placeholder like those above.
    public class ghep_chuyen : fnhap
    {
        public ghep_chuyen(System.Data.DataTable dt, string so_hieu, string so_id)
        {
            Name = "ghep_chuyen";
            Text = "Ghép chuyến";
        }
    }
}
