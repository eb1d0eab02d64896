// Placeholders: screens of the larger program that the main windows and the manifest screens open by
// name and that the first commit does not hold. Nothing says what they do beyond their names, so each
// is the plainest form of the same base as its siblings (Cthuvien.fnhap), named as its class and
// titled as the menu item or button that opens it; it holds the values its caller hands it. They are
// not jobs of this part.
using Cthuvien;

namespace COD.Forms.KT
{
    public class bke_da_lay_xac_nhan : fnhap
    {
        public bke_da_lay_xac_nhan() { Name = "bke_da_lay_xac_nhan"; Text = "Bưu tá xác nhận đã lấy"; }
    }

    public class BP_CHECK_CUOC_DTAC : fnhap
    {
        public BP_CHECK_CUOC_DTAC() { Name = "BP_CHECK_CUOC_DTAC"; Text = "Kiểm tra cước đối tác"; }
    }

    public class xnhan_dieu_phoi_223 : fnhap
    {
        public xnhan_dieu_phoi_223() { Name = "xnhan_dieu_phoi_223"; Text = "Xác nhận điều phối"; }
    }

    public class Xac_nhan_kien_xkho : fnhap
    {
        public string b_bill, so_id;
        public Xac_nhan_kien_xkho(string b_bill, string so_id)
        {
            this.b_bill = b_bill; this.so_id = so_id;
            Name = "Xac_nhan_kien_xkho"; Text = "Xác nhận kiện xuất kho";
        }
    }

    public class Xac_nhan_kien : fnhap
    {
        public string b_so_hieu;
        public Xac_nhan_kien(string b_so_hieu)
        {
            this.b_so_hieu = b_so_hieu;
            Name = "Xac_nhan_kien"; Text = "Xác nhận kiện";
        }
    }
}
