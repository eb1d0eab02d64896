using System;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;

namespace COD.Forms.KH
{

    public partial class cnkh_thang : Cthuvien.fnhap
    {
        /// <summary>
        /// Rebuilds the footer row of band 0. It holds a count of customers in ten_kh and sums of
        /// the opening balance tondk. It also sums the billed (_ps), paid (_tt) and closing (_ton)
        /// columns of months 1 to 24, and the totals tong_ps, tong_tt and ton_ck. Every key named
        /// here must exist in band 0.
        /// </summary>
        private void showTotalGrid()
        {
            try
            {
                if (gridBand != null)
                {
                    // Removes the summaries added by an earlier call, so a second call does not
                    // add a second set of footer cells. Any error while clearing is swallowed and
                    // the rebuild continues.
                    gridBand.Summaries.Clear();
                }
            }
            catch
            {
            }
            //Tạo 1 band, lấy band đầu tiên: Band[0]
            gridBand = gr_cn_th.DisplayLayout.Bands[0];

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["ten_kh"].AllowRowSummaries = AllowRowSummaries.True;
            //Đếm số khách hàng
            SummarySettings summary = gridBand.Summaries.Add(SummaryType.Count, gridBand.Columns["ten_kh"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["tondk"].AllowRowSummaries = AllowRowSummaries.True;
            // The format uses only '#' placeholders, so a total of 0 appears blank and 1234567.891
            // appears as "1,234,567.89". The customer count above behaves the same way, so an
            // empty grid shows a blank count.
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["tondk"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang1_ps"].AllowRowSummaries = AllowRowSummaries.True;
            // Each month n has three columns: thangn_ps, thangn_tt and thangn_ton. All 72 of them,
            // up to thang24_ton, are totalled the same way.
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang1_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang1_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang1_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang1_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang1_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang2_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang2_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang2_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang2_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang2_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang2_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang3_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang3_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang3_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang3_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang3_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang3_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang4_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang4_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang4_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang4_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang4_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang4_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang5_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang5_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang5_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang5_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang5_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang5_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang6_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang6_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang6_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang6_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang6_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang6_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang7_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang7_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang7_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang7_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang7_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang7_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang8_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang8_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang8_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang8_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang8_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang8_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang9_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang9_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang9_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang9_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang9_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang9_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang10_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang10_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang10_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang10_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang10_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang10_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang11_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang11_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang11_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang11_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang11_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang11_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang12_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang12_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang12_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang12_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang12_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang12_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang13_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang13_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang13_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang13_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang13_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang13_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang14_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang14_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang14_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang14_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang14_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang14_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang15_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang15_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang15_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang15_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang15_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang15_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang16_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang16_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang16_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang16_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang16_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang16_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang17_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang17_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang17_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang17_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang17_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang17_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang18_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang18_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang18_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang18_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang18_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang18_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang19_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang19_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang19_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang19_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang19_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang19_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang20_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang20_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang20_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang20_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang20_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang20_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang21_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang21_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang21_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang21_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang21_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang21_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang22_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang22_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang22_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang22_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang22_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang22_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang23_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang23_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang23_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang23_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang23_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang23_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang24_ps"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang24_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang24_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang24_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["thang24_ton"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["thang24_ton"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";
            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["tong_ps"].AllowRowSummaries = AllowRowSummaries.True;
            // The whole-period columns are summed after the monthly ones, with the same format.
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["tong_ps"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["tong_tt"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["tong_tt"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";

            //Cho phép Summary hiển thị ở hàng Row
            gridBand.Columns["ton_ck"].AllowRowSummaries = AllowRowSummaries.True;
            summary = gridBand.Summaries.Add(SummaryType.Sum, gridBand.Columns["ton_ck"]);
            //Dạng số được hiển thị
            summary.DisplayFormat = "{0:###,###,###.##}";
            //Tiêu đề hàng footer
            gridBand.SummaryFooterCaption = "Total: ";
        }
        /// <summary>
        /// Paints red every cell of the column whose text is not "0".
        /// </summary>
        private void changeColorRed(string column)
        {
            // Row i of ultraDataSource7 is used as row i of the grid. The grid must hold at least
            // as many rows as the data source, in the same order.
            for (int i = 0; i < ultraDataSource7.Rows.Count; i++)
            {
                // This is a text test: only a value that prints exactly as "0" is left alone. So
                // "0.00", an empty string or a negative amount is coloured. The cell value must
                // not be null, because ToString is called on it.
                if (gr_cn_th.Rows[i].Cells[column].Value.ToString() != "0")
                    gr_cn_th.DisplayLayout.Rows[i].Cells[column].Appearance.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Same rule as changeColorRed, painting orange.
        /// </summary>
        private void changeColorOrange(string column)
        {
            for (int i = 0; i < ultraDataSource7.Rows.Count; i++)
            {
                if (gr_cn_th.Rows[i].Cells[column].Value.ToString() != "0")
                    gr_cn_th.DisplayLayout.Rows[i].Cells[column].Appearance.BackColor = Color.Orange;
            }
        }

        /// <summary>
        /// Same rule as changeColorRed, painting yellow.
        /// </summary>
        private void changeColorYellow(string column)
        {
            for (int i = 0; i < ultraDataSource7.Rows.Count; i++)
            {
                if (gr_cn_th.Rows[i].Cells[column].Value.ToString() != "0")
                    gr_cn_th.DisplayLayout.Rows[i].Cells[column].Appearance.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Colours closing-balance cells by how many months their column lies before the current
        /// month.
        /// </summary>
        private void colorColumn()
        {
            DateTime startTon;
            try
            {
                startTon = ParseThang00ToDate(tu_thang.Value);
                // normalize to first day of start month
                startTon = new DateTime(startTon.Year, startTon.Month, 1);
            }
            catch
            {
                // Without a parsed start month there is no anchor for ages, so no column is
                // coloured.
                return;
            }

            // This is also day 1, so the age depends only on year and month, never on the day of
            // the month.
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            // Exactly 24 closing columns are checked, whatever range lies between tu_thang and
            // den_thang.
            for (int i = 1; i <= 24; i++)
            {
                // Column i holds the closing balance of the month i - 1 months after tu_thang. So
                // thang1_ton is the start month itself and thang24_ton is 23 months later.
                string colName = "thang" + i.ToString() + "_ton";
                // month corresponding to column (first day of that month)
                DateTime colMonth = startTon.AddMonths(i - 1);
                // Counts whole calendar months between the column's month and the current month,
                // and carries across years. Suppose the column month is 11 and the current month
                // is 2 of the next year. That gives 1 * 12 + (2 - 11) = 3, so the column is
                // yellow.
                int diffMonths = (now.Year - colMonth.Year) * 12 + (now.Month - colMonth.Month);

                // Columns whose month lies after the current month get no colour. With a start
                // month two months before now, thang4_ton onward are skipped because their
                // difference is 3 - i < 0.
                if (diffMonths < 0)
                    continue; // future month (shouldn't for tồn)

                ApplyColorIfNonZero(colName, diffMonths);
            }
        }

        /// <summary>
        /// Paints the positive cells of one closing column. The colour depends only on diffMonths,
        /// so it is the same for every row of that column.
        /// </summary>
        private void ApplyColorIfNonZero(string columnTon, int diffMonths)
        {
            // Ages of 0 to 2 months leave the cells untouched. This return also leaves any colour
            // already set on the column in place.
            if (diffMonths < 3) return;

            Color color;
            // An age of exactly 3 months gives yellow, exactly 4 gives orange, and 5 or more gives
            // red.
            if (diffMonths == 3) color = Color.Yellow;
            else if (diffMonths == 4) color = Color.Orange;
            else color = Color.Red;

            // Walks the grid's own rows, so the row count comes from gr_cn_th and not from
            // ultraDataSource7.
            for (int i = 0; i < gr_cn_th.Rows.Count; i++)
            {
                UltraGridCell cell = gr_cn_th.Rows[i].Cells[columnTon];
                // Empty cells are skipped rather than read as zero.
                if (cell == null || cell.Value == null) continue;
                // Only balances strictly above zero are coloured, despite the method name. Zero,
                // negative and non-numeric values keep their current appearance.
                if (!IsPositive(cell.Value)) continue; // chỉ tồn > 0
                cell.Appearance.BackColor = color;
            }
        }

        /// <summary>
        /// Parses the value's text as a decimal. Null and non-numeric values count as not positive.
        /// For example, "0.00" and "-5" give false, and "12.5" gives true where '.' is the decimal
        /// point.
        /// </summary>
        private bool IsPositive(object val)
        {
            if (val == null) return false;
            decimal d;
            if (decimal.TryParse(val.ToString(), out d)) return d > 0;
            return false;
        }
        /// <summary>
        /// True when the value's text represents zero, ignoring '.' and ',' separators.
        /// </summary>
        private bool IsZero(object val)
        {
            // val must not be null, because ToString is called on it directly.
            string s = val.ToString().Trim();
            // A blank value counts as zero.
            if (s.Length == 0) return true;
            // Stripping both separators makes the zero test independent of which one a culture
            // uses. The result is zero exactly when every digit is 0. For example, "1,000" becomes
            // "1000", and "0.00" becomes "000", which parses to 0. "0.5" becomes "05", which is
            // non-zero. The numbers lose their scale, so only whether they are zero is meaningful.
            s = s.Replace(".", "").Replace(",", ""); // handle formatting
            long lngVal;
            if (long.TryParse(s, out lngVal)) return lngVal == 0;
            decimal decVal;
            // Catches digit strings outside the range of long, which long.TryParse rejects.
            if (decimal.TryParse(s, out decVal)) return decVal == 0m;
            // Text that parses as neither long nor decimal counts as non-zero.
            return false; // not numeric -> treat as not zero
        }

        private static string ToThang00(DateTime d)
        {
            // Keeps only year and month, followed by a fixed "00". Any day in month 7 of year yyyy
            // gives yyyy followed by "0700".
            return d.ToString("yyyyMM") + "00";
        }

        /// <summary>
        /// Caps den_thang at the current month in the yyyyMM00 form that ToThang00 produces. Values
        /// at or before the current month are left unchanged.
        /// </summary>
        private void ClampDenThangToCurrent()
        {
            string current = ToThang00(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1));
            // Any exception while reading or setting den_thang is swallowed and the caller sees no
            // error.
            try
            {
                string denVal = den_thang.Value == null ? "" : den_thang.Value.ToString();
                // Both strings are fixed-width yyyyMM00 digits, so ordinal order matches
                // chronological order. A later year, or the same year with a later month, always
                // compares greater. A null den_thang becomes "", which sorts before any month and
                // is kept.
                if (String.Compare(denVal, current, StringComparison.Ordinal) > 0)
                    den_thang.Value = current;
            }
            catch { }
        }

        /// <summary>
        /// True when the cell holds a non-zero number, negatives included. It is also true for
        /// non-numeric text other than "" and "0", so "abc" gives true.
        /// </summary>
        private bool IsNonZeroCell(int rowIndex, string column)
        {
            try
            {
                // A null cell, a null value, or any exception such as a bad row index or column
                // key gives false.
                UltraGridCell cell = gr_cn_th.Rows[rowIndex].Cells[column];
                if (cell == null || cell.Value == null) return false;
                decimal d;
                // Parses with the current culture, the same one that formats the value through
                // ToString.
                if (decimal.TryParse(cell.Value.ToString(), out d)) return d != 0m;
                return cell.Value.ToString().Trim() != "" && cell.Value.ToString().Trim() != "0";
            }
            catch { return false; }
        }
    }
}
