/*
 * Opens the main window with the dashboard check answered 1 and its figures procedure answered
 * with fixed tables, then reads the texts shown by the private dashboard panel. Texts and All walk
 * the whole control tree below a control, so a value is found however deeply the panel nests it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cthuvien;
using Xunit;

namespace QuameFen.Tests
{
    /// <summary>The main window's dashboard, built when the database says the unit has one.</summary>
    public class DashboardTests
    {
        /// <summary>
        /// Depth first: each child's Text comes before its descendants' texts, and the control
        /// passed in is left out.
        /// </summary>
        static IEnumerable<string> Texts(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x)));
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void fMain_shows_the_dashboard_with_the_units_figures_when_the_check_answers_1()
        {
            StandIn.Use();
            se.se_nsd v = se.Fse_KTRA(); v.ma_dvi = "100"; v.nsd = "abc";
            string kpi = "DoanhThu:decimal\tThuHoCOD:decimal\tSanLuong:int\tphatsinh:int\tton:int\tdangphat:int\tThanhCong:int\thuyhoan:int\n"
                + "12500000\t3400000\t128\t40\t17\t22\t85\t4\n"
                // the monthly chart and the top customers (none), then the top routes
                + "\nNgay\tDoanhThu:decimal\n\nMaKH\tTenKH\tSoChuyen:int\tDoanhThu:decimal\n"
                + "\nma_tai_xe\tten_tai_xe\tsan_luong:int\tthanh_cong:int\nT01\tTuyến một\t200\t195\n";
            // The inner answer runs inside the outer one, so both procedures are answered while
            // the window is built.
            StandIn.Answering("cpn_dashboard_ktra", "kq:int\n1\n", () => StandIn.Answering("cpn_dashboard_xem", kpi, () =>
            {
                using (var f = new fMain())
                {
                    f.Show();
                    // Waits at most 100 rounds of 50 ms, pumping messages, until 128 shows
                    // anywhere in the window.
                    for (int i = 0; i < 100 && !Texts(f).Contains("128"); i++) { Application.DoEvents(); Thread.Sleep(50); }
                    var dashboard = (Panel)typeof(fMain).GetField("pnlDashboardBg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    Assert.NotNull(dashboard);
                    Assert.True(dashboard.Visible);
                    var shown = Texts(dashboard).ToList();
                    // The current culture sets the thousands separator, so the expected text
                    // follows the culture of the run.
                    Assert.Contains(12500000m.ToString("#,##0") + " đ", shown);
                    Assert.Contains("128", shown);
                    Assert.Contains("Hủy/Hoàn", shown);
                    // The route's success rate is its share of delivered parcels: 195 of 200.
                    var routes = All(dashboard).OfType<DataGridView>().Single(g => g.Columns.Contains("SuccessRate"));
                    Assert.Equal(97.5m.ToString("0.0") + "%", routes.Rows[0].Cells["SuccessRate"].Value);
                }
            }));
        }
    }
}
