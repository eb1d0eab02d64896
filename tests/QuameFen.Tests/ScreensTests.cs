/*
 * Opens two screens in-process against StandIn's canned procedure answers and checks what they
 * display. Each test calls StandIn.Use and sets the unit code on the shared session from
 * Cthuvien.se.Fse_KTRA(). It then fills controls, reached by name through Screens.F, and runs the
 * screen's handlers, while StandIn.Answering supplies a tab-separated answer for one named
 * procedure only as long as its action runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>
    /// The search screen's receipt and the reconciliation screen's opening, run through their own
    /// handlers against the SQL Server stand-in.
    /// </summary>
    public class ScreensTests
    {
        [Fact]
        public void A_bill_found_by_the_search_opens_its_receipt_in_the_viewer()
        {
            StandIn.Use();
            Cthuvien.se.Fse_KTRA().ma_dvi = "100";
            using (var f = new QuameFen.Timkiem())
            {
                f.Show();
                F<Control>(f, "so_hieu").Text = "EB1001VN";
                // The answer is a header line of column names followed by one tab-separated row;
                // gr_bp must hold that row for the next lines to pick it.
                StandIn.Answering("CPN_TIM_KIEM_BP", "so_id\tso_hieu\nBP1001\tEB1001VN\n", () => Click(f, "tim_Click"));
                var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_bp");
                gr.ActiveRow = gr.Rows[0];
                List<string> shown = null;
                // The receipt's answer is active only around the print click; the callback gets
                // the opened viewer as bc and reads shown, which the action has filled.
                Viewer(() => shown = Dialogs.With(() => StandIn.Answering("CPN_PHIEU_THU", "so_hieu\ttien_chu\nEB1001VN\tBa mươi lăm nghìn đồng\n",
                    () => Click(f, "btn_in_Click"))), bc =>
                {
                    Assert.Empty(shown);
                    DataRow r = F<DataSet>(bc, "b_dt").Tables["TSO"].Rows.Cast<DataRow>().Single();
                    Assert.Equal("EB1001VN", r["so_hieu"]);
                });
            }
        }

        [Fact]
        public void Reconciliation_opens_with_the_batches_of_the_dates_it_shows_where_the_culture_is_month_first()
        {
            StandIn.Use();
            Cthuvien.se.Fse_KTRA().ma_dvi = "545";
            // The culture is saved and switched to en-US, month first; the finally block restores
            // it and empties the customer list even when an assertion fails.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var kh = new DataTable();
            foreach (string c in new[] { "ma", "ten", "loai", "bhoat_dong" }) kh.Columns.Add(c);
            kh.Rows.Add("KH01", "Khách một", "1", "1");
            Cthuvien.se.b_dt_ma_kh = kh;
            // The batch is dated tomorrow at 09:30 in invariant yyyy-MM-dd form, so its text does
            // not change with the culture set above.
            string day = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd 09:30:00", CultureInfo.InvariantCulture);
            try
            {
                StandIn.Answering("cpn_kh_dsoat_ds", "ma_kh\tngay_dsoat\tma_dsoat\ttong_sl\tthanh_cong\tthat_bai\tdang_phat\tcod\tcuoc\tgiam_tru\tphi_ct\tthuc_nhan\tchua_dsoat\n"
                    + "KH01\t" + day + "\tDS001\t12\t10\t1\t1\t1500000\t120000\t0\t5000\t1375000\t0\n", () =>
                {
                    using (var f = new Express.Forms.GD.FrmDuLieuDSoat())
                    {
                        Assert.Empty(Dialogs.With(() => f.Show()));
                        Assert.Equal("DS001", F<ListView>(f, "lvDuLieu").Items.Cast<ListViewItem>().Single().SubItems[2].Text);
                    }
                });
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; Cthuvien.se.b_dt_ma_kh = new DataTable(); }
        }
    }
}
