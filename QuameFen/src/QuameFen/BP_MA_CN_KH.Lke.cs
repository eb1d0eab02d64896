using System.Data;
using Cthuvien;

namespace QuameFen
{
    public partial class BP_MA_CN_KH
    {
        /// <summary>
        /// Lists the customers of the selected type in gr_lke, from the session's customer table
        /// (the table the search button and the code list filter by type too). Called when the
        /// type or the group changes.
        /// </summary>
        private void P_LKE()
        {
            string loai = chuyen.OBJ_S(loai_kh.Value);
            DataTable dt = bang.Fdt_LOC(se.b_dt_ma_kh_tong, "loai", loai);
            gr_lke.DataSource = dt;
        }
    }
}
