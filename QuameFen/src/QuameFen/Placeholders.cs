// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that the first commit does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item; a report screen also holds the values
// the menu item hands it (report name, labels, which inputs show). They are not jobs of this part.
using Cthuvien;

namespace QuameFen
{
    /// <summary>
    /// Each screen class only adds a constructor on top of fnhap. The base constructor runs first,
    /// so the Name and Text set here replace whatever fnhap assigned.
    /// </summary>
    public class BP_MA_CA : fnhap
    {
        public BP_MA_CA()
        {
            // Name repeats the class name letter for letter, case included. Renaming the class
            // without editing this string leaves the two out of step.
            Name = "BP_MA_CA";
            // Text is the window caption the user sees. Apart from Name, it is the only thing that
            // differs from one screen to the next.
            Text = "Mã ca";
        }
    }

    public class BP_MA_CUOC_QT_CHINH : fnhap
    {
        public BP_MA_CUOC_QT_CHINH()
        {
            Name = "BP_MA_CUOC_QT_CHINH";
            Text = "Mã cước quốc tế chính";
        }
    }

    public class BP_MA_CUOC_TCT : fnhap
    {
        public BP_MA_CUOC_TCT()
        {
            Name = "BP_MA_CUOC_TCT";
            Text = "Mã cước thư chuyển tiền";
        }
    }

    public class BP_MA_CUOC_TN : fnhap
    {
        public BP_MA_CUOC_TN()
        {
            Name = "BP_MA_CUOC_TN";
            Text = "Mã cước trọn gói";
        }
    }

    public class BP_MA_CUOC_TN_VAT : fnhap
    {
        public BP_MA_CUOC_TN_VAT()
        {
            Name = "BP_MA_CUOC_TN_VAT";
            Text = "Mã cước dịch vụ trong nước";
        }
    }

    public class BP_MA_DUONG_THU : fnhap
    {
        public BP_MA_DUONG_THU()
        {
            Name = "BP_MA_DUONG_THU";
            Text = "Mã đường thư";
        }
    }

    public class BP_MA_DUONG_THU_DEN : fnhap
    {
        public BP_MA_DUONG_THU_DEN()
        {
            Name = "BP_MA_DUONG_THU_DEN";
            Text = "Mã đường thư đến";
        }
    }

    public class BP_MA_HUONG_XULY : fnhap
    {
        public BP_MA_HUONG_XULY()
        {
            Name = "BP_MA_HUONG_XULY";
            Text = "Mã hướng xử lý";
        }
    }

    public class BP_MA_LYDO : fnhap
    {
        public BP_MA_LYDO()
        {
            Name = "BP_MA_LYDO";
            Text = "Mã lí do";
        }
    }

    public class BP_MA_NT : fnhap
    {
        public BP_MA_NT()
        {
            Name = "BP_MA_NT";
            Text = "Mã ngoại tệ";
        }
    }

    public class BP_MA_TY_GIA : fnhap
    {
        public BP_MA_TY_GIA()
        {
            Name = "BP_MA_TY_GIA";
            Text = "Tỷ giá";
        }
    }

    public class BP_TY_LE_BT : fnhap
    {
        public BP_TY_LE_BT()
        {
            Name = "BP_TY_LE_BT";
            Text = "Tỉ lệ bồi thường";
        }
    }

    public class BP_ma_buu_ta : fnhap
    {
        public BP_ma_buu_ta()
        {
            // The mixed case "BP_ma_buu_ta" is kept exactly as the class spells it, unlike the
            // upper-case BP_ siblings, so it must be copied verbatim.
            Name = "BP_ma_buu_ta";
            Text = "Mã bưu tá";
        }
    }

    public class HT_ma_dvi : fnhap
    {
        public HT_ma_dvi()
        {
            Name = "HT_ma_dvi";
            Text = "Mã đơn vị";
        }
    }

    public class Timkiem_001 : fnhap
    {
        public Timkiem_001()
        {
            // Timkiem_001 and Timkiem_751 share the caption "Tìm kiếm", so only Name tells these
            // two forms apart at run time.
            Name = "Timkiem_001";
            Text = "Tìm kiếm";
        }
    }

    public class Timkiem_751 : fnhap
    {
        public Timkiem_751()
        {
            Name = "Timkiem_751";
            Text = "Tìm kiếm";
        }
    }

    public class VTAI_KHO : fnhap
    {
        public VTAI_KHO()
        {
            Name = "VTAI_KHO";
            Text = "Nơi đóng hàng";
        }
    }

    public class bke_dieu_phoi : fnhap
    {
        public bke_dieu_phoi()
        {
            Name = "bke_dieu_phoi";
            // There is no separate caption here, so Text repeats the Name string. dieu_phoi_206
            // and xac_nhan_ho do the same.
            Text = "bke_dieu_phoi";
        }
    }

    public class bke_kh_temp_304 : fnhap
    {
        public bke_kh_temp_304()
        {
            Name = "bke_kh_temp_304";
            Text = "Xem báo cáo BC 37";
        }
    }

    public class bp_ma_nsd : fnhap
    {
        public bp_ma_nsd()
        {
            Name = "bp_ma_nsd";
            // bp_ma_nsd and bp_ma_nsd_120 both show "NSD", so once again Name is the only value
            // that distinguishes them.
            Text = "NSD";
        }
    }

    public class bp_ma_nsd_120 : fnhap
    {
        public bp_ma_nsd_120()
        {
            Name = "bp_ma_nsd_120";
            Text = "NSD";
        }
    }

    public class dieu_phoi_206 : fnhap
    {
        public dieu_phoi_206()
        {
            Name = "dieu_phoi_206";
            Text = "dieu_phoi_206";
        }
    }

    public class dongbo_sl : fnhap
    {
        /// <summary>
        /// ten_bao_cao is an auto-property with no initializer, so it stays null until a caller
        /// sets it. Nothing in this class reads it.
        /// </summary>
        public string ten_bao_cao { get; set; }
        public dongbo_sl()
        {
            Name = "dongbo_sl";
            Text = "Truyền số liệu";
        }
    }

    public class ht_ma_nsd : fnhap
    {
        public ht_ma_nsd()
        {
            // The lower-case ht_ prefix differs from HT_ma_dvi above; Name follows each class's
            // own spelling rather than a shared pattern.
            Name = "ht_ma_nsd";
            Text = "Mã nsd";
        }
    }

    public class ht_ma_phong : fnhap
    {
        public ht_ma_phong()
        {
            Name = "ht_ma_phong";
            Text = "Mã phòng";
        }
    }

    public class nhan_sl : fnhap
    {
        /// <summary>
        /// As with dongbo_sl, ten_bao_cao starts as null and the constructor leaves it untouched,
        /// so any report name must be assigned after construction.
        /// </summary>
        public string ten_bao_cao { get; set; }
        public nhan_sl()
        {
            Name = "nhan_sl";
            Text = "Lấy số liệu";
        }
    }

    public class xac_nhan_ho : fnhap
    {
        public xac_nhan_ho()
        {
            Name = "xac_nhan_ho";
            // The caption here is simply the class name, as with bke_dieu_phoi.
            Text = "xac_nhan_ho";
        }
    }
}
