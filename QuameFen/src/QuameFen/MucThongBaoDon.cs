/*
 * Plain data holder with four settable properties and no logic.
 */
namespace QuameFen
{
    public class MucThongBaoDon
    {
        public string MaKh { get; set; }
        public int SoLuong { get; set; }
        public string HienThi { get; set; }
        public bool TangMoi { get; set; }
    }
}
