// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that this part does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item. They are not jobs of this part.
using Cthuvien;

namespace transporter.Forms.KH
{
    public class Doi_soat_nap_tien : fnhap
    {
        public Doi_soat_nap_tien()
        {
            Name = "Doi_soat_nap_tien";
            Text = "Đối soát nạp tiền";
        }
    }

    public class cn_vi_tct : fnhap
    {
        public cn_vi_tct()
        {
            Name = "cn_vi_tct";
            Text = "Ví";
        }
    }

    public class co_che : fnhap
    {
        public co_che()
        {
            Name = "co_che";
            Text = "Cơ chế";
        }
    }

    public class dchinh_phi : fnhap
    {
        public dchinh_phi()
        {
            Name = "dchinh_phi";
            Text = "Điều chỉnh phí";
        }
    }

    public class dchinh_tgia : fnhap
    {
        public dchinh_tgia()
        {
            Name = "dchinh_tgia";
            Text = "Điều chỉnh tỷ giá";
        }
    }

    public class frm_bill_le : fnhap
    {
        public frm_bill_le()
        {
            Name = "frm_bill_le";
            Text = "Nhập bill lẻ";
        }
    }

    public class kh_cuoc_dv : fnhap
    {
        public kh_cuoc_dv()
        {
            Name = "kh_cuoc_dv";
            Text = "Cước dịch vụ";
        }
    }

    public class kh_mau_bc : fnhap
    {
        public kh_mau_bc()
        {
            Name = "kh_mau_bc";
            Text = "Báo cáo mẫu";
        }
    }

    public class tien_ich : fnhap
    {
        public tien_ich()
        {
            Name = "tien_ich";
            Text = "Tiện ích";
        }
    }
}
