// Placeholders: screens of the larger program that the main windows' menu items open by name and
// that the first commit does not hold. Nothing says what they do beyond their names, so each is the
// plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class so that
// form2.Ff_MO finds it again, and titled as its menu item; a report screen also holds the values
// the menu item hands it (report name, labels, which inputs show). They are not jobs of this part.
using Cthuvien;

namespace QuameFen.Forms
{
    /// <summary>
    /// Declares a set of forms that all derive from fnhap. Each constructor does only two things:
    /// it sets Name to the class's own name and Text to a caption. The report-viewer classes also
    /// expose settable string and bool properties, which whoever creates the form fills in. None of
    /// these classes adds any other behaviour, so everything else they do comes from fnhap.
    /// </summary>
    public class Tracking_120 : fnhap
    {
        public Tracking_120()
        {
            // Every class here sets Name to its exact class name, including case, as in
            // tracking_update. Renaming a class without changing this string puts the two out of
            // step.
            Name = "Tracking_120";
            // Where no separate caption is given, Text just repeats the name. The same holds for
            // chi_phi, cp_nh, hd_in and tracking_update.
            Text = "Tracking_120";
        }
    }

    public class ac_ct : fnhap
    {
        public ac_ct()
        {
            Name = "ac_ct";
            Text = "Nhập chứng từ";
        }
    }

    public class ac_in : fnhap
    {
        public ac_in()
        {
            Name = "ac_in";
            Text = "In bill";
        }
    }

    public class ac_ma : fnhap
    {
        public ac_ma()
        {
            Name = "ac_ma";
            Text = "Mã bill";
        }
    }

    public class chi_phi : fnhap
    {
        public chi_phi()
        {
            Name = "chi_phi";
            Text = "chi_phi";
        }
    }

    public class chot_sl : fnhap
    {
        public chot_sl()
        {
            Name = "chot_sl";
            Text = "Chốt số liệu";
        }
    }

    public class cp_nh : fnhap
    {
        public cp_nh()
        {
            Name = "cp_nh";
            Text = "cp_nh";
        }
    }

    public class dinhvi : fnhap
    {
        public dinhvi()
        {
            Name = "dinhvi";
            Text = "Định vị";
        }
    }

    public class hd_in : fnhap
    {
        public hd_in()
        {
            Name = "hd_in";
            Text = "hd_in";
        }
    }

    public class lo_trinh : fnhap
    {
        public lo_trinh()
        {
            Name = "lo_trinh";
            Text = "Lộ trình";
        }
    }

    public class ls_truyen_sl : fnhap
    {
        public ls_truyen_sl()
        {
            Name = "ls_truyen_sl";
            Text = "Bổ sung chuyến thư";
        }
    }

    public class tracking_update : fnhap
    {
        public tracking_update()
        {
            Name = "tracking_update";
            Text = "tracking_update";
        }
    }

    public class xem_bao_cao_cp : fnhap
    {
        /// <summary>
        /// The constructor sets none of these auto-properties. The strings therefore start as null
        /// and the visibility flags as false until whoever creates the form assigns them.
        /// </summary>
        public string lable1 { get; set; }
        public string lable2 { get; set; }
        public string lable3 { get; set; }
        public string ten_bao_cao { get; set; }
        public bool visible6 { get; set; }
        public bool visible7 { get; set; }
        public bool visible8 { get; set; }
        public xem_bao_cao_cp()
        {
            Name = "xem_bao_cao_cp";
            // Text is assigned during construction, so a caption the caller sets afterwards
            // replaces this one.
            Text = "Bảng kê chi phí chi tiết";
        }
    }

    public class xem_bao_cao_dthu : fnhap
    {
        public string lable1 { get; set; }
        public string lable2 { get; set; }
        public string lable3 { get; set; }
        public string lable4 { get; set; }
        public string lable5 { get; set; }
        public string ten_bao_cao { get; set; }
        /// <summary>
        /// These numbered flags follow the same default: visible5 and visible13 stay false unless
        /// assigned.
        /// </summary>
        public bool visible5 { get; set; }
        public bool visible13 { get; set; }
        public xem_bao_cao_dthu()
        {
            Name = "xem_bao_cao_dthu";
            Text = "1.1 Doanh thu chi tiết theo ngày";
        }
    }

    public class xem_bao_cao_grid : fnhap
    {
        /// <summary>
        /// The grid report takes only a report name and has no label or visibility properties.
        /// </summary>
        public string ten_bao_cao { get; set; }
        public xem_bao_cao_grid()
        {
            Name = "xem_bao_cao_grid";
            Text = "1.2 Doanh thu theo khách hàng";
        }
    }

    public class xem_bao_cao_hd : fnhap
    {
        public string lable1 { get; set; }
        public string lable2 { get; set; }
        public string lable3 { get; set; }
        public string ten_bao_cao { get; set; }
        public bool visible6 { get; set; }
        public bool visible7 { get; set; }
        public bool visible8 { get; set; }
        public xem_bao_cao_hd()
        {
            Name = "xem_bao_cao_hd";
            Text = "Tình hình sử dụng";
        }
    }

    public class xem_bao_cao_kqkd : fnhap
    {
        public string lable1 { get; set; }
        public string ten_bao_cao { get; set; }
        public bool visible8 { get; set; }
        public xem_bao_cao_kqkd()
        {
            Name = "xem_bao_cao_kqkd";
            Text = "Báo Cáo KQKD chi tiết";
        }
    }

    public class xem_bao_cao_sms : fnhap
    {
        /// <summary>
        /// The SMS report takes a report name and a single label but has no visibility flags.
        /// </summary>
        public string lable1 { get; set; }
        public string ten_bao_cao { get; set; }
        public xem_bao_cao_sms()
        {
            Name = "xem_bao_cao_sms";
            Text = "Sản lượng thực hiện";
        }
    }
}
