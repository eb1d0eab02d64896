using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>"Công nợ KH theo tháng" (cnkh_thang): a search with rows, through the screen's own Tìm kiếm handler.</summary>
    public class CongNoThangTests
    {
        [Fact]
        public void A_search_lists_the_rows_under_the_years_with_their_totals()
        {
            StandIn.Use();
            SignIn("100");
            // The procedure's columns as the screen reads them: the customer, the opening balance,
            // billed, paid and left for each of the 24 months, then the totals.
            var so = new[] { "tondk" }.Concat(Enumerable.Range(1, 24).SelectMany(i => new[] { "_ps", "_tt", "_ton" }.Select(s => "thang" + i + s)))
                .Concat(new[] { "tong_ps", "tong_tt", "ton_ck" }).ToList();
            Func<string, string, int, string> dong = (ma, ten, n) => ma + "\t" + ten + "\t" + string.Join("\t", so.Select(c => c == "tondk" ? n : c == "thang1_ps" || c == "tong_ps" ? 3 * n : 0));
            string tsv = "ma_kh\tten_kh\t" + string.Join("\t", so.Select(c => c + ":decimal")) + "\n" + dong("KH01", "Khách một", 100) + "\n" + dong("KH02", "Khách hai", 20) + "\n";
            using (var f = new COD.Forms.KH.cnkh_thang())
            {
                Dialogs.With(() => f.Show());
                var dialogs = Dialogs.With(() => StandIn.Answering("CPN_KH_CN_THANG_TON_TH", tsv, () => Click(f, "ultraButton11_Click")));
                Assert.Empty(dialogs);
                var gr = F<UltraGrid>(f, "gr_cn_th");
                Assert.Equal("KH01 KH02", string.Join(" ", gr.Rows.Select(r => r.Cells["ma_kh"].Value)));
                // Only data columns are shown: the year captions are no columns, and retyping a column leaves none behind.
                var shown = gr.View.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToList();
                Assert.True(!shown.Contains("nam_truoc") && !shown.Any(n => n.Contains("tmp")), string.Join(" ", shown));
                // From January of last year: the months of last year, then of this year.
                var band = gr.DisplayLayout.Bands[0];
                int nam = DateTime.Now.Year;
                Assert.Equal((nam - 1) + " " + nam, band.Columns["nam_truoc"].Header.Caption + " " + band.Columns["nam_nay"].Header.Caption);
                var tong = band.Summaries.ToDictionary(s => s.SourceColumn.Key, s => s.Value);
                Assert.Equal(2, Convert.ToInt32(tong["ten_kh"]));
                Assert.Equal(120m, tong["tondk"]);
                Assert.Equal(360m, tong["thang1_ps"]);
            }
        }
    }
}
