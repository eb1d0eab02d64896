using System.Windows.Forms;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : Cthuvien.fnhap
    {
        /// <summary>
        /// Checks the customer code the screen holds: a code present loads the customer's details,
        /// as leaving the code box does.
        /// </summary>
        private void ktra_kh()
        {
            if (ma_kh.Text != "")
            {
                ma_kh_lhe();
            }
        }

        /// <summary>
        /// Sets the destination province from a province name, as the other lookups here do: a
        /// name found in se.b_dt_tinh gives its ma_tinh, anything else is taken as a code already.
        /// </summary>
        private void P_TINH_TEN_MA(string b_tinh)
        {
            int b_dong = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_tinh, "ten", b_tinh);
            ddl_noiphat.Value = b_dong > -1 ? Cthuvien.se.b_dt_tinh.Rows[b_dong]["ma_tinh"].ToString() : b_tinh;
        }
    }
}
