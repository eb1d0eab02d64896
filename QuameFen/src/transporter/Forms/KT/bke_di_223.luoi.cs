/*
 * Event handlers for a partial WinForms form derived from fnhap that edits a bill list in the
 * Infragistics grid gr_lke. Before each cell activates, the form decides which columns may be
 * edited, based on the user's unit code and the row's so_id. It can import bill numbers from an
 * Excel sheet, feeding each one through so_hieu and BILL_CT and stopping at the first failure.
 * Pressing Enter in two text boxes triggers lookups, and changing the dates or loai_tp reloads the
 * lists. The handlers share form fields such as b_dt_excel, b_loi_excel, b_so_hieu_enter and
 * b_enter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cthuvien;

namespace transporter.Forms.KT
{
    public partial class bke_di_223 : fnhap
    {
        /// <summary>
        /// Editability is set on the band's columns rather than on single cells, so each activation
        /// also changes every other row until the next activation resets it; users whose ma_dvi is
        /// outside the listed codes get no change at all.
        /// </summary>
        private void gr_lke_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            se.se_nsd oKTRA = se.Fse_KTRA();
            int i_hien = grid2.Fi_TIM_ROW(gr_lke);

            if (oKTRA.ma_dvi == "530" || oKTRA.ma_dvi == "531" || oKTRA.ma_dvi == "532" || oKTRA.ma_dvi == "350" || oKTRA.ma_dvi == "351" || oKTRA.ma_dvi == "360" || oKTRA.ma_dvi == "141" || oKTRA.ma_dvi == "142" || oKTRA.ma_dvi == "148")
            {
                // A row whose so_id cell reads "0" unlocks tinh, kluong and cod for editing.
                if (((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).Rows[i_hien].Cells["so_id"].Text == "0" & (oKTRA.ma_dvi == "530" || oKTRA.ma_dvi == "531" || oKTRA.ma_dvi == "532" || oKTRA.ma_dvi == "350" || oKTRA.ma_dvi == "351" || oKTRA.ma_dvi == "360" || oKTRA.ma_dvi == "141" || oKTRA.ma_dvi == "142" || oKTRA.ma_dvi == "148"))
                {
                    ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).DisplayLayout.Bands[0].Columns["cod"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
                else
                {
                    // For 141, 142 and 148, a row with a nonzero so_id keeps whatever the previous
                    // activation set. cod is never locked in this branch, so it keeps its last
                    // setting.
                    if (!(oKTRA.ma_dvi == "141" || oKTRA.ma_dvi == "142" || oKTRA.ma_dvi == "148"))
                    {
                        ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).DisplayLayout.Bands[0].Columns["tinh"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).DisplayLayout.Bands[0].Columns["kluong"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    }
                }
            }
        }

        private void gr_lke_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            try
            {
                Rectangle rectangle;

                rectangle = ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).Rows[0].Cells["kluong"].GetUIElement().Rect;
            }
            catch { }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel8_Click(object sender, EventArgs e)
        {

        }

        private void gr_lke_AfterCellActivate(object sender, EventArgs e)
        {
            se.se_nsd oKTRA = se.Fse_KTRA();
        }
        private void gr_lke_Click(object sender, EventArgs e)
        {
            // Records the click in the form-level b_enter flag.
            b_enter = true;

        }
        private void ten_huyen_Click(object sender, EventArgs e)
        {

        }
        private void ma_dtac_ValueChanged(object sender, EventArgs e)
        {
        }
        private void ultraButton1_Click_1(object sender, EventArgs e)
        {
            P_IN("I");
        }
        private void gr_lke_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {

        }
        private void gr_lke_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {

        }
        private void gr_lke_Leave(object sender, EventArgs e)
        {
        }
        private void loai_tp_ValueChanged(object sender, EventArgs e)
        {

            // A change of loai_tp reruns P_TUYEN_PHAT and then P_LKE_XN, in that order.
            P_TUYEN_PHAT();
            P_LKE_XN();
        }

        private void btn_nh_excel_Click(object sender, EventArgs e)
        {
            // A partner must be chosen before any file is read; the message uses the same
            // "loi:...:loi" wrapping as the error catch below.
            if (ma_dtac.Value == null)
            {
                MessageBox.Show("loi:Chọn đối tác:loi");
                return;
            }
            se.se_nsd oKTRA = se.Fse_KTRA();
            string FileName = string.Empty;
            // Clearing columns as well as rows lets Fill rebuild the schema from the new file
            // alone.
            b_dt_excel.Columns.Clear();
            b_dt_excel.Rows.Clear();
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "XLS files (*.xls)|*.xls| (*.xlsx)|*.xlsx";
            fd.Title = "Select a Excel file";
            if (fd.ShowDialog() == DialogResult.OK)
                FileName = fd.FileName;
            // A cancelled dialog leaves FileName empty, so nothing is imported.
            if (FileName == string.Empty)
            {
                return;
            }

            try
            {
                System.Data.OleDb.OleDbConnection myconnectionFB;
                myconnectionFB = new System.Data.OleDb.OleDbConnection();
                // Paths containing "xlsx" use the ACE 12.0 provider and others use Jet 4.0; IMEX=1
                // makes the driver read mixed-type columns as text.
                if (FileName.Contains("xlsx"))
                    myconnectionFB.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + FileName + ";" + "Extended Properties=\"Excel 12.0;IMEX=1\";";
                else
                    myconnectionFB.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + FileName + ";" + "Extended Properties=\"Excel 8.0;IMEX=1\";";
                // Only the sheet named Sheet1 is read.
                System.Data.OleDb.OleDbDataAdapter MyCommand1 = new System.Data.OleDb.OleDbDataAdapter("select * from  [Sheet1$]", myconnectionFB);
                MyCommand1.Fill(b_dt_excel);

                // A so_bill header is renamed to SO_HIEU; if the rename throws, the error is
                // ignored and the table is used as it stands.
                try { bang.P_DOI_TENCOL(ref b_dt_excel, "so_bill", "SO_HIEU"); } catch { }
                bang.P_DON(ref b_dt_excel, "SO_HIEU");
                // Each row's number goes into so_hieu and BILL_CT handles it; BILL_CT reports
                // failure by setting b_loi_excel to "1". With five rows and a failure on the
                // third, rows one and two are handled and the loop stops.
                for (int i = 0; i < b_dt_excel.Rows.Count; i++)
                {
                    // Reset on every row so that only the current row's result is checked.
                    b_loi_excel = "0";
                    so_hieu.Text = b_dt_excel.Rows[i]["so_hieu"].ToString();
                    BILL_CT();
                    if (b_loi_excel == "1")
                    {
                        break;
                    }
                    // Cleared only after a success, so on a break so_hieu still shows the failing
                    // number.
                    so_hieu.Text = "";

                    b_so_hieu_enter = "1";
                }
                // On failure, ultraDataSource1 is emptied and rebound to gr_lke, and the flag is
                // reset so the next import starts at "0".
                if (b_loi_excel == "1")
                {
                    b_loi_excel = "0";
                    ultraDataSource1.Rows.Clear();
                    ((Infragistics.Win.UltraWinGrid.UltraGridBase)gr_lke).DataSource = ultraDataSource1;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from opening, reading or handling the file end up here.
                MessageBox.Show("loi:" + ex.Message + ":loi");
            }
        }

        private void ma_dtac_Leave(object sender, EventArgs e)
        {
        }

        private void so_hieu_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtma_bke_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts the BILL_CT_MA_GOI lookup.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtma_bke.Text.Trim() != "")
                {
                    BILL_CT_MA_GOI();
                }
            }
        }

        private void txtma_bke_Leave(object sender, EventArgs e)
        {

        }

        private void ten_ctu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Same rule for ten_ctu, which calls BILL_CT_MA_BKE.
                if (ten_ctu.Text.Trim() != "")
                {
                    BILL_CT_MA_BKE();
                }
            }
        }

        private void txtngay_d_Leave(object sender, EventArgs e)
        {
            // Leaving either date box reloads the list through P_LKE_XN.
            P_LKE_XN();
        }

        private void txtngay_c_Leave(object sender, EventArgs e)
        {
            P_LKE_XN();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
