using System;

namespace QuameFen.Forms.GD
{
    /// <summary>
    /// The part of giao_dich_bee that its code needs and that stands nowhere in the first commit.
    /// </summary>
    public partial class giao_dich_bee : Cthuvien.fnhap
    {
        public giao_dich_bee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks a district against the row's province in se.b_dt_huyen: "false" when the district
        /// is unknown or lies in another province, "true" otherwise (an empty district is not
        /// checked here).
        /// </summary>
        private string ktra_huyen_tinh(string b_tinh, string b_qh)
        {
            if (b_qh.Trim() == "") return "true";
            int b_dong = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_huyen, "ma", b_qh.Trim().ToUpper());
            if (b_dong < 0) return "false";
            if (Cthuvien.se.b_dt_huyen.Rows[b_dong]["ma_tinh"].ToString().Trim().ToUpper() != b_tinh.Trim().ToUpper()) return "false";
            return "true";
        }

        /// <summary>
        /// Gives the customer code as the customer list holds it: the code is looked up upper-cased
        /// and the list's own (trimmed) code returned; an unknown code comes back unchanged.
        /// </summary>
        private string P_HOI_MA_kh(string b_ma_kh)
        {
            int b_dong = Cthuvien.bang.Fi_TIM_ROW(Cthuvien.se.b_dt_ma_kh, "ma", b_ma_kh.Trim().ToUpper());
            if (b_dong < 0) return b_ma_kh;
            return Cthuvien.se.b_dt_ma_kh.Rows[b_dong]["ma"].ToString().Trim();
        }

        /// <summary>
        /// Placeholder: nothing in the first commit says which procedure lists this screen's
        /// documents after a save.
        /// </summary>
        private void P_LKE()
        {
        }

        /// <summary>
        /// Placeholder: nothing in the first commit says how a document picked in gr_ctu is loaded.
        /// </summary>
        private void CHUYEN_HANG(string b_so_id_ctu, string b_so_id)
        {
        }
    }
}
