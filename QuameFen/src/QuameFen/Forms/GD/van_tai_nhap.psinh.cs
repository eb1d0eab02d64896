/*
 * Recomputes a distance-based charge, km_psinh × he_so × dongia rounded to thousands, whenever
 * he_so or dongia loses focus. It then adds that charge to cuoc_chinh and dvu_db to refresh dthu.
 * Dispose releases the designer components before the base form.
 */
using System;
using System.Windows.Forms;

namespace QuameFen.Forms.GD
{
    public partial class van_tai_nhap : Cthuvien.fnhap
    {
        void P_PSINH()
        {
            double iKm_psinh = double.Parse(km_psinh.Value.ToString());
            double iHe_so = double.Parse(he_so.Value.ToString());
            double iDongia = double.Parse(dongia.Value.ToString());
            double iTong_psinh = 0;
            double iCuoc_chinh = double.Parse(cuoc_chinh.Value.ToString());
            double iDvu_db = double.Parse(dvu_db.Value.ToString());
            try
            {
                // If any factor is zero the charge is 0, so dthu becomes cuoc_chinh plus dvu_db
                // alone.
                iTong_psinh = iKm_psinh * iHe_so * iDongia;
                // Rounds to the nearest thousand with halves going up: 12.5 × 1.2 × 8,350 =
                // 125,250 becomes 125,000, and 2,500 becomes 3,000 rather than 2,000.
                tong_psinh.Value = Math.Round((iTong_psinh / 1000d), MidpointRounding.AwayFromZero) * 1000d;
                // Reads back the rounded amount so revenue uses the charge shown, not the raw
                // product.
                iTong_psinh = double.Parse(tong_psinh.Value.ToString());
                // The other two terms are the values read before the try. For example, 500,000 +
                // 50,000 + 125,000 gives 675,000.
                dthu.Value = (iCuoc_chinh +iDvu_db+iTong_psinh);
            }
            catch
            { }
        }
        private void he_so_Leave(object sender, EventArgs e)
        {
            P_PSINH();
        }

        private void dongia_Leave(object sender, EventArgs e)
        {
            P_PSINH();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
