using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms.GD
{
    /// <summary>
    /// The part of giao_dich_615 that its code needs and that stands nowhere in the first commit.
    /// </summary>
    public partial class giao_dich_615 : Cthuvien.fnhap
    {
        /// <summary>
        /// so_id of the amendment bill loaded by BILL_CT; "0" while none is loaded.
        /// </summary>
        public string b_so_id_sdbs = "0";
        /// <summary>
        /// "1" just after Enter was handled in the bill number box, "0" after any other key.
        /// </summary>
        public string b_so_hieu_enter = "0";

        public giao_dich_615()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens every column of the list for editing; the caller then locks the computed ones.
        /// </summary>
        private void gr_sua(UltraGrid b_gr)
        {
            if (b_gr.DisplayLayout.Bands.Count == 0) return;
            foreach (UltraGridColumn b_cot in b_gr.DisplayLayout.Bands[0].Columns)
            {
                b_cot.CellActivation = Activation.AllowEdit;
            }
        }

        /// <summary>
        /// Placeholder: nothing in the first commit says how an amendment bill is loaded here.
        /// </summary>
        private void KTRA_BILL_SDBS(string b_so_id_ctu, string b_so_id)
        {
        }

        /// <summary>
        /// Placeholder: the A5 receipt of this screen (other screens have their own) stands nowhere
        /// in the first commit; the branches that print through bill_a5_ttiep do not come here.
        /// </summary>
        private void bill_a5(string b_kieu)
        {
        }
    }
}
