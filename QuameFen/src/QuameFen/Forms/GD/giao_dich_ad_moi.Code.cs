using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms.GD
{
    /// <summary>
    /// The part of giao_dich_ad_moi that its code needs and that stands nowhere in the first commit.
    /// </summary>
    public partial class giao_dich_ad_moi : Cthuvien.fnhap
    {
        /// <summary>Lookups on cell entry run while this is true (entry moves by Enter).</summary>
        public bool b_enter = true;
        /// <summary>"1" when weights are typed in kilograms (sent in grams).</summary>
        public string b_kluong_kg = "0";
        /// <summary>Default customer and country code that branches 156 and 269 fill in.</summary>
        public string b_ma_kh_spx = "", b_ma_nuoc_spx = "";
        /// <summary>Surcharge of the last price lookup.</summary>
        public double b_phu_phi = 0;
        /// <summary>Bill number of the row before an edit.</summary>
        public string b_so_hieu_cu = "";
        /// <summary>Document id; "0" for a new document.</summary>
        public string b_so_id_ctu = "0";
        /// <summary>Saved addresses and recipient names of the row's customer.</summary>
        public DataTable b_dt_dchi = null, b_dt_ten_nhan = null;

        /// <summary>The product types of the session.</summary>
        private DataTable b_dt_sp { get { return Cthuvien.se.b_dt_sp; } }

        public giao_dich_ad_moi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists in the hint line the districts of the active row's province.
        /// </summary>
        private void huyen_lke()
        {
            if (gr_lke.ActiveRow == null) return;
            string b_tinh = gr_lke.ActiveRow.Cells["tinh"].Value.ToString().ToUpper();
            string b_ds = "";
            foreach (DataRow b_dr in Cthuvien.se.b_dt_huyen.Select())
            {
                if (b_dr.Table.Columns.Contains("ma_tinh") && b_dr["ma_tinh"].ToString().ToUpper() == b_tinh)
                    b_ds += b_dr["ma"].ToString() + (b_dr.Table.Columns.Contains("ten") ? ":" + b_dr["ten"].ToString() : "") + "  ";
            }
            ten_huyen.Text = b_ds;
        }

        /// <summary>
        /// Placeholder: nothing in the first commit says what the extra-zone check requires.
        /// </summary>
        private void ktra_bs(UltraGrid b_gr, string b_cot)
        {
        }

        /// <summary>
        /// The product type in the active row must be one of the session's product types.
        /// </summary>
        private void ktra_lbp(UltraGrid b_gr, string b_cot)
        {
            if (b_gr.ActiveRow == null) return;
            string b_lbp = b_gr.ActiveRow.Cells[b_cot].Value.ToString();
            if (b_lbp != "" && Cthuvien.bang.Fi_TIM_ROW(b_dt_sp, "ma", b_lbp) < 0)
            {
                MessageBox.Show("loi:Loại bưu phẩm không hợp lệ:loi");
                b_gr.ActiveRow.Cells[b_cot].Activate();
            }
        }

        /// <summary>
        /// Totals of the active row.
        /// </summary>
        private void tong_cuoc1()
        {
            if (gr_lke.ActiveRow == null) return;
            tong_cuoc_dong(gr_lke.ActiveRow.Index);
        }

        /// <summary>
        /// Totals of one row: the surcharge of the last lookup, the total of main charge,
        /// extra charge and surcharge, VAT at 10% of the total (the rate the VAT-inclusive prices
        /// are divided by), and revenue as total plus VAT.
        /// </summary>
        private void tong_cuoc_dong(int b_dong)
        {
            UltraGridRow b_r = gr_lke.Rows[b_dong];
            b_r.Cells["p_phi"].Value = b_phu_phi;
            double b_tong = Cthuvien.chuyen.OBJ_N(b_r.Cells["cuoc_chinh"].Value) + Cthuvien.chuyen.OBJ_N(b_r.Cells["cuoc_bs"].Value) + b_phu_phi;
            double b_vat = Math.Round(b_tong * 0.1, 0);
            b_r.Cells["tong_cuoc"].Value = b_tong;
            b_r.Cells["vat"].Value = b_vat;
            b_r.Cells["dthu"].Value = b_tong + b_vat;
        }
    }
}
