using System.Data;
using Cthuvien;

namespace QuameFen.Classes
{
    /// <summary>
    /// The unit (branch and office) list the report screens filter by: every unit row as the unit
    /// procedure returns it (ma, ten, ma_ct, cap …), the same list the other screens read with
    /// dbsql.Fdt_LKE("CPN_DVI_LKE").
    /// </summary>
    public static class Cht_ma_dvi
    {
        public static DataTable Fdt_LKE()
        {
            return dbsql.Fdt_LKE("CPN_DVI_LKE");
        }
    }
}
