// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that the first commit does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item; a report screen also holds the values
// the menu item hands it (report name, labels, which inputs show). They are not jobs of this part.
using Cthuvien;

namespace QuameFen.Forms.Ma
{
    public class BP_CUOC_TRON_GOI : fnhap
    {
        public BP_CUOC_TRON_GOI()
        {
            Name = "BP_CUOC_TRON_GOI";
            Text = "Mã cước trọn gói";
        }
    }

    public class BP_DUONGTHU_BUUTA : fnhap
    {
        public BP_DUONGTHU_BUUTA()
        {
            Name = "BP_DUONGTHU_BUUTA";
            Text = "Mã đường thư bưu tá";
        }
    }

    public class BP_GIAM_CUOC_PHU_PHI_QT : fnhap
    {
        public BP_GIAM_CUOC_PHU_PHI_QT()
        {
            Name = "BP_GIAM_CUOC_PHU_PHI_QT";
            Text = "Giảm cước phụ phí quốc tế";
        }
    }

    public class BP_GIAM_CUOC_PHU_PHI_TN : fnhap
    {
        public BP_GIAM_CUOC_PHU_PHI_TN()
        {
            Name = "BP_GIAM_CUOC_PHU_PHI_TN";
            Text = "Giảm cước phụ phí trong nước";
        }
    }

    public class BP_MA_CUOC_QT_VAT : fnhap
    {
        public BP_MA_CUOC_QT_VAT()
        {
            Name = "BP_MA_CUOC_QT_VAT";
            Text = "Mã cước quốc tế vat";
        }
    }

    public class BP_MA_CUOC_QT_VUNG_XA : fnhap
    {
        public BP_MA_CUOC_QT_VUNG_XA()
        {
            Name = "BP_MA_CUOC_QT_VUNG_XA";
            Text = "Mã cước quốc tế xa";
        }
    }

    public class BP_MA_HUYEN : fnhap
    {
        public BP_MA_HUYEN()
        {
            Name = "BP_MA_HUYEN";
            Text = "Huyện";
        }
    }

    public class BP_MA_LOAI_BCUOC : fnhap
    {
        public BP_MA_LOAI_BCUOC()
        {
            Name = "BP_MA_LOAI_BCUOC";
            Text = "Mã bảng cước";
        }
    }

    public class BP_MA_LOAI_DV_CHINH : fnhap
    {
        public BP_MA_LOAI_DV_CHINH()
        {
            Name = "BP_MA_LOAI_DV_CHINH";
            Text = "Mã loại dịch vụ chính";
        }
    }

    public class BP_MA_LOAI_SP_CHINH : fnhap
    {
        public BP_MA_LOAI_SP_CHINH()
        {
            Name = "BP_MA_LOAI_SP_CHINH";
            Text = "Mã sản phẩm";
        }
    }

    public class BP_MA_NUOC : fnhap
    {
        public BP_MA_NUOC()
        {
            Name = "BP_MA_NUOC";
            Text = "Mã nước";
        }
    }

    public class BP_MA_PHUONG_TIEN : fnhap
    {
        public BP_MA_PHUONG_TIEN()
        {
            Name = "BP_MA_PHUONG_TIEN";
            Text = "Mã phương tiện";
        }
    }

    public class BP_MA_VUNG_TINH_CUOC_QT : fnhap
    {
        public BP_MA_VUNG_TINH_CUOC_QT()
        {
            Name = "BP_MA_VUNG_TINH_CUOC_QT";
            Text = "Mã vùng tính cước quốc tế";
        }
    }

    public class BP_PHU_CUOC_MBAY : fnhap
    {
        public BP_PHU_CUOC_MBAY()
        {
            Name = "BP_PHU_CUOC_MBAY";
            Text = "Phụ cước máy bay";
        }
    }

    public class BP_PLOAI_NC_THEO_CHAULUC : fnhap
    {
        public BP_PLOAI_NC_THEO_CHAULUC()
        {
            Name = "BP_PLOAI_NC_THEO_CHAULUC";
            Text = "Phân loại nước theo châu lục";
        }
    }

    public class BP_THAM_SO_CHUNG : fnhap
    {
        public BP_THAM_SO_CHUNG()
        {
            Name = "BP_THAM_SO_CHUNG";
            Text = "Mã dịch vụ";
        }
    }

    public class BP_TYGIA : fnhap
    {
        public BP_TYGIA()
        {
            Name = "BP_TYGIA";
            Text = "Tỷ giá";
        }
    }

    public class BP_ma_tinh : fnhap
    {
        public BP_ma_tinh()
        {
            Name = "BP_ma_tinh";
            Text = "Mã tỉnh";
        }
    }

    public class CSKH : fnhap
    {
        public CSKH()
        {
            Name = "CSKH";
            Text = "CSKH";
        }
    }

    public class cpn_ma_kv : fnhap
    {
        public cpn_ma_kv()
        {
            Name = "cpn_ma_kv";
            Text = "Khu vực";
        }
    }

    public class cpn_ma_vung : fnhap
    {
        public cpn_ma_vung()
        {
            Name = "cpn_ma_vung";
            Text = "Vùng sản phẩm";
        }
    }

    public class vtai_ma_vung : fnhap
    {
        public vtai_ma_vung()
        {
            Name = "vtai_ma_vung";
            Text = "Vùng sản phẩm";
        }
    }
}
