/*
 * Event handlers for a report form: when either lookup box loses focus, its typed text is swapped
 * for the "ma" cell of its selected row.
 */
using System;
using System.Windows.Forms;
using Cthuvien;
using ExcelDataReader;
using Infragistics.Win.UltraWinGrid;

namespace QuameFen.Forms
{
    public partial class xem_bao_cao_khai_thac : Cthuvien.fnhap
    {
        private void ma_dt_Leave(object sender, EventArgs e)
        {
            // Blank text is left blank here, unlike ma_kh_Leave, which always tries the swap.
            if (ma_dt.Text.Trim() != "")
            {
                try
                {
                    // Any exception is swallowed, so the typed text stays as entered.
                    ma_dt.Text = ma_dt.SelectedRow.Cells["ma"].Text;
                }
                catch { }
            }
        }

        private void ma_kh_Leave(object sender, EventArgs e)
        {
            try
            {
                ma_kh.Text = ma_kh.SelectedRow.Cells["ma"].Text;
            }
            catch { }
        }

        private void dr_mau_ValueChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal and when it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
