// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that this part does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item. They are not jobs of this part.
using Cthuvien;

namespace transporter.Forms.KT
{
    public class dieu_phoi : fnhap
    {
        public dieu_phoi()
        {
            Name = "dieu_phoi";
            Text = "Điều phối";
        }
    }

    public class dieu_phoi_163 : fnhap
    {
        public dieu_phoi_163()
        {
            Name = "dieu_phoi_163";
            Text = "Điều phối";
        }
    }

    public class nhap_kho : fnhap
    {
        public nhap_kho()
        {
            Name = "nhap_kho";
            Text = "Nhập kho";
        }
    }

    public class nhap_kho_melnodex : fnhap
    {
        public nhap_kho_melnodex()
        {
            Name = "nhap_kho_melnodex";
            Text = "Nhập kho";
        }
    }

    public class so_phat : fnhap
    {
        public so_phat()
        {
            Name = "so_phat";
            Text = "Sổ phát";
        }
    }

    public class tim_kiem_168 : fnhap
    {
        public tim_kiem_168()
        {
            Name = "tim_kiem_168";
            Text = "Tìm kiếm";
        }
    }

    public class bke_di_163 : fnhap
    {
        public bke_di_163()
        {
            Name = "bke_di_163";
            Text = "Bảng kê đi";
        }
    }

    public class bke_di_melnodex : fnhap
    {
        public bke_di_melnodex()
        {
            Name = "bke_di_melnodex";
            Text = "Bảng kê đi";
        }
    }

    public class bke_di_quang : fnhap
    {
        public bke_di_quang()
        {
            Name = "bke_di_quang";
            Text = "Bảng kê đi";
        }
    }

    public class bke_den_545 : fnhap
    {
        public bke_den_545()
        {
            Name = "bke_den_545";
            Text = "Xác nhận số liệu đến";
        }
    }

    public class bke_hoan : fnhap
    {
        public bke_hoan()
        {
            Name = "bke_hoan";
            Text = "Bill không phát được";
        }
    }

    public class bke_hoan_thanh : fnhap
    {
        public bke_hoan_thanh()
        {
            Name = "bke_hoan_thanh";
            Text = "Bill hoàn thành";
        }
    }

    public class bke_kh_temp : fnhap
    {
        public bke_kh_temp()
        {
            Name = "bke_kh_temp";
            Text = "Khai thác bill khách hàng tự nhập";
        }
    }

    public class bke_kh_temp_1 : fnhap
    {
        public bke_kh_temp_1()
        {
            Name = "bke_kh_temp_1";
            Text = "Khai thác bill khách hàng tự nhập";
        }
    }

    public class bke_kh_temp_yc : fnhap
    {
        public bke_kh_temp_yc()
        {
            Name = "bke_kh_temp_yc";
            Text = "Khai thác bill khách hàng tự nhập";
        }
    }
}
