using System.Data;
using Cthuvien;

namespace QuameFen.Classes
{
    /// <summary>
    /// The operations (khai thác) report queries the report screens call by report name.
    /// </summary>
    public static class khaithac
    {
        /// <summary>Report 28 for the day given as a date number (chuyen.CNG_SO): the procedure's rows.</summary>
        public static DataTable BC_28(int b_ngay)
        {
            return dbsql.Fdt_LKE(new object[] { b_ngay }, "CPN_BC_28");
        }
    }
}
