using System.Data;
using Cthuvien;

namespace transporter.Classes
{
    // Shared helpers of the transport screens that the report screens call by this name.
    public static class TRAN_KT
    {
        // Province code as the post office numbers it: the first value that CPN_MA_TINH_MA_BCHINH
        // returns for the code typed; the code typed when the procedure knows none (as the callers
        // that make the same lookup themselves do). A failing lookup throws to the caller.
        public static string ma_tinh_bchinh(string b_ma_tinh)
        {
            DataTable b_dt = dbsql.Fdt_LKE(b_ma_tinh, "CPN_MA_TINH_MA_BCHINH");
            if (b_dt.Rows.Count == 0) return b_ma_tinh;
            return b_dt.Rows[0][0].ToString();
        }
    }
}
