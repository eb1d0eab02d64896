/*
 * Turns the bills ticked in a grid into receipts, either exported as PDF or sent straight to a
 * printer. Both public entry points collect the ticked rows and send them as XML to a stored
 * procedure that returns receipt details. They then work out a report name and paper size from the
 * template selector and hand the data to lenh. InNhieu also asks for a printer before querying,
 * and a cancelled dialog stops it without any query.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace QuameFen.Classes
{
    public static class c_in_bill
    {
        /// <summary>
        /// Returns quietly when nothing is ticked or the query gives no rows; the "nothing
        /// selected" message is shown by LayDuLieuBillChon.
        /// </summary>
        public static void XuatPDF(UltraGrid gr_lke, DR_nhapE mau_in, string b_pro_in = "CPN_PHIEU_THU_DS")
        {
            DataTable dt = LayDuLieuBillChon(gr_lke, b_pro_in);
            if (dt == null || dt.Rows.Count == 0) return;
            LayCauHinhMauIn(mau_in, out string b_bc, out string b_kich_co);
            lenh.XuatVaGhepPdf(dt, b_bc, b_kich_co);
        }

        public static void InNhieu(UltraGrid gr_lke, DR_nhapE mau_in, PrintDialog printDialog = null, PrintDocument printDoc = null, string b_pro_in = "CPN_PHIEU_THU_DS")
        {
            DataTable b_chon = grid2.Fdt_CTRUC_BANG(gr_lke);
            grid2.P_THEM_CHON(ref b_chon, gr_lke);
            if (b_chon.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return;
            }

            // The printer is chosen before the database query, so cancelling the dialog skips the
            // query entirely.
            string b_may_in = ChonMayIn(printDialog, printDoc);
            if (string.IsNullOrEmpty(b_may_in)) return;

            DataTable dt = TruyVanChiTietBill(b_chon, b_pro_in);
            if (dt == null || dt.Rows.Count == 0) return;

            LayCauHinhMauIn(mau_in, out string b_bc, out string b_kich_co);
            lenh.InTrucTiep(dt, b_bc, b_kich_co, b_may_in);
        }

        private static DataTable LayDuLieuBillChon(UltraGrid gr_lke, string b_pro_in)
        {
            DataTable b_chon = grid2.Fdt_CTRUC_BANG(gr_lke);
            grid2.P_THEM_CHON(ref b_chon, gr_lke);
            if (b_chon.Rows.Count == 0)
            {
                MessageBox.Show("Chưa chọn bưu phẩm!");
                return null;
            }

            return TruyVanChiTietBill(b_chon, b_pro_in);
        }

        private static DataTable TruyVanChiTietBill(DataTable b_chon, string b_pro_in)
        {
            // Works on a copy, so the caller's selection table is not changed by the column
            // removal or the rename.
            DataTable dt = b_chon.Copy();
            bang.P_BO_COT(ref dt, new[] { "so_id" }, 1);
            dt.TableName = "bp";

            string b_xml = bang.bang_xml(dt);
            DataTable ktra = dbsql.Fdt_LKE(new object[] { b_xml }, b_pro_in);
            // A null query result is passed through unchanged, and both callers treat null the
            // same as an empty result.
            if (ktra != null) ktra.TableName = "TSO";
            return ktra;
        }

        /// <summary>
        /// The defaults "phieu_thu" and "2_bill_khac" stay unless the config lookup returns
        /// non-empty values.
        /// </summary>
        private static void LayCauHinhMauIn(DR_nhapE mau_in, out string b_bc, out string b_kich_co)
        {
            b_bc = "phieu_thu";
            b_kich_co = "2_bill_khac";

            // The selected index becomes the template kind; a null selector or no selection gives
            // "0".
            string b_kieu = (mau_in != null && mau_in.SelectedIndex >= 0)
                ? mau_in.SelectedIndex.ToString()
                : "0";

            DataTable cfg = null;
            try
            {
                cfg = dbsql.Fdt_LKE(new object[] { "phieu_thu", b_kieu }, "PBP_KIEU_BC_CHUAN_HOA");
            }
            catch
            {
                // Runs only if the two-argument lookup throws; if this fallback also throws, cfg
                // stays null and the defaults are kept.
                try
                {
                    cfg = dbsql.Fdt_LKE((object)"PHIEU_THU", "PBP_KIEU_BC_CHUAN_HOA");
                }
                catch { }
            }

            if (cfg != null && cfg.Rows.Count > 0)
            {
                try
                {
                    string ten_bc = cfg.Rows[0]["ten_bc"].ToString().Trim();
                    if (!string.IsNullOrEmpty(ten_bc)) b_bc = ten_bc;
                }
                catch { }

                try
                {
                    // A missing or unreadable kich_co column puts the default size back, while a
                    // bad ten_bc leaves b_bc as it was.
                    string k = cfg.Rows[0]["kich_co"].ToString().Trim();
                    if (!string.IsNullOrEmpty(k)) b_kich_co = k;
                }
                catch
                {
                    b_kich_co = "2_bill_khac";
                }
            }

            // Only a visible selector adds the kind suffix. For example, index 2 with ten_bc
            // "phieu_thu" gives "phieu_thu_2", while "phieu_thu_2" is left as it is, so the suffix
            // is never doubled.
            if (mau_in != null && mau_in.Visible)
            {
                if (b_kieu != "0" && !b_bc.EndsWith("_" + b_kieu))
                {
                    b_bc = b_bc + "_" + b_kieu;
                }
            }
        }

        /// <summary>
        /// When a dialog is passed in, the name is read from the passed document if there is one,
        /// otherwise from the dialog's settings. Without a dialog, a temporary dialog and document
        /// are created and disposed after use. Cancelling returns null.
        /// </summary>
        private static string ChonMayIn(PrintDialog printDialog, PrintDocument printDoc)
        {
            if (printDialog != null)
            {
                if (printDoc != null) printDialog.Document = printDoc;
                DialogResult result = printDialog.ShowDialog();
                if (result == DialogResult.OK)
                    return printDoc != null ? printDoc.PrinterSettings.PrinterName : printDialog.PrinterSettings.PrinterName;
                return null;
            }

            using (PrintDialog printDialog1 = new PrintDialog())
            using (PrintDocument printDocument1 = new PrintDocument())
            {
                printDialog1.Document = printDocument1;
                DialogResult result = printDialog1.ShowDialog();
                if (result == DialogResult.OK)
                    return printDocument1.PrinterSettings.PrinterName;
            }
            return null;
        }
    }
}
