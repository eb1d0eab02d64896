/*
 * Keeps a pair of month pickers, the from month tu_thang and the to month den_thang, within a
 * 24-month window, and labels the grid's month and year column headers from the chosen start
 * month. Both value-change handlers set the shared _isMonthChanging flag first, then rebind the
 * to-month list from the cached _dtAllMonths table and clamp its value. Month keys are read from
 * any control and parsed as either "MM/YYYY" or "YYYYMM". The header routines write captions into
 * band 0 of gr_cn_th, and parse errors are swallowed rather than reported.
 */
using Cthuvien;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace COD.Forms.KH
{
    public partial class cnkh_thang : fnhap
    {

        /// <summary>
        /// Labels the two year columns from the start month and the month twelve later; for a start
        /// of 03/2025 the captions become 2025 and 2026. If the start cannot be parsed, the
        /// captions are left unchanged.
        /// </summary>
        private void SetYearHeader()
        {
            DateTime from;
            try
            {
                from = ParseThang00ToDate(tu_thang.Value);
                from = new DateTime(from.Year, from.Month, 1); // c?t tháng = tháng "t?"
            }
            catch
            {
                return;
            }
            int yFrom = from.Year;
            int yTo = from.AddMonths(12).Year;

            var band = gr_cn_th.DisplayLayout.Bands[0];
            band.Columns["nam_truoc"].Header.Caption = yFrom.ToString(); // c?t Tháng (ô nhô)
            band.Columns["nam_nay"].Header.Caption = yTo.ToString();     // c?t T?ng s? (ô nhô)
        }

        private void tu_thang_ValueChanged(object sender, EventArgs e)
        {
            // Setting den_thang.Value inside these handlers raises den_thang_ValueChanged again,
            // and this flag stops that nested call from re-running the rebind and clamp.
            if (_isMonthChanging) return;

            try
            {
                _isMonthChanging = true;

                // Rebind l?i combo "??n tháng" based on "t? tháng"
                RebindDenThangByFrom();

                // Th?c hi?n cân ??nh
                FixDenThangRange();
            }
            catch { }
            finally
            {
                _isMonthChanging = false;
            }
        }

        /// <summary>
        /// Only clamping is needed here, because the list of allowed to months depends on the from
        /// month alone.
        /// </summary>
        private void den_thang_ValueChanged(object sender, EventArgs e)
        {
            if (_isMonthChanging) return;

            try
            {
                _isMonthChanging = true;

                // Khi user ch?n ??n tháng ? c?n ??nh l?i (kh?ng c?n rebind)
                FixDenThangRange();
            }
            catch { }
            finally
            {
                _isMonthChanging = false;
            }
        }

        /// <summary>
        /// Enforces from &lt;= to &lt;= from + 23 months, a window of 24 months that matches the
        /// thang1..thang24 columns. For example, from 03/2025 allows to months up to 02/2027.
        /// </summary>
        private void FixDenThangRange()
        {
            DateTime from = ParseThang00ToDateFromControl(tu_thang);
            DateTime to = ParseThang00ToDateFromControl(den_thang);

            // T?i ?a = from + 23 tháng
            DateTime maxTo = from.AddMonths(23);

            // Both checks compare against the to value read before either assignment, so at most
            // one of them fires.
            if (to > maxTo)
                den_thang.Value = ToThang00(maxTo);

            // N?u ng??c l?i thì c?ng ch?nh
            if (to < from)
                den_thang.Value = ToThang00(from);
        }

        /// <summary>
        /// Rebuilds the to-month dropdown from the rows of _dtAllMonths whose "ma" key falls inside
        /// the 24-month window. Any exception is ignored, so a failure leaves the previous list in
        /// place.
        /// </summary>
        private void RebindDenThangByFrom()
        {
            if (_dtAllMonths == null || tu_thang.Value == null) return;

            try
            {
                DateTime from = ParseThang00ToDateFromControl(tu_thang);
                DateTime maxTo = from.AddMonths(23);

                // L?c l?i _dtAllMonths theo t?ng tháng d?a vào ma
                DataTable filtered = _dtAllMonths.Clone();

                // Clone copies only the schema, so ImportRow fills a new table and leaves the
                // cached source rows untouched. Rows with an empty key are skipped.
                foreach (DataRow r in _dtAllMonths.Rows)
                {
                    string ma = (r["ma"] ?? "").ToString();
                    if (string.IsNullOrEmpty(ma)) continue;

                    // parse tháng "ma" v? DateTime ?? so sánh
                    DateTime key = ParseMaThangToDate(ma);

                    if (key >= from && key <= maxTo)
                    {
                        filtered.ImportRow(r);
                    }
                }

                // Rebind dropdown
                den_thang.DataSource = filtered;
                den_thang.DisplayMember = "ten";
                den_thang.ValueMember = "ma";

                // Gi? l?i giá tr? cu?i cùng ?ang ch?n (n?u n?m trong allowed range)
                string curr = (den_thang.Value ?? "").ToString();
                // If the current selection is still in the filtered list it is kept; otherwise the
                // value moves to the last filtered row. An empty filtered list leaves the value
                // unchanged.
                bool ok = false;
                foreach (DataRow r in filtered.Rows)
                    if (r["ma"].ToString() == curr) { ok = true; break; }

                if (!ok && filtered.Rows.Count > 0)
                {
                    // default = tháng cu?i trong allowed range (max)
                    den_thang.Value = filtered.Rows[filtered.Rows.Count - 1]["ma"];
                }
            }
            catch (Exception)
            {
                // Không Swal ? tránh spam khi ng??i dùng ?ang gõ/ch?n nhanh
            }
        }

        /// <summary>
        /// Returns a month key from the given control, or an empty string if no value or text is
        /// found.
        /// </summary>
        private string GetThangMaFromControl(object ctrl)
        {
            // UltraCombo: ?u tiên l?y t? SelectedRow
            if (ctrl is Infragistics.Win.UltraWinGrid.UltraCombo uc)
            {
                // For an UltraCombo, the selected row's "ma" cell is read first; if there is no
                // such row, the combo's own Value is used.
                if (uc.SelectedRow != null && uc.SelectedRow.Cells.Exists("ma"))
                    return (uc.SelectedRow.Cells["ma"].Value ?? "").ToString();

                return (uc.Value ?? "").ToString();
            }

            // Các control khác: t? Value ho?c Text
            var p = ctrl.GetType().GetProperty("Value");
            // For other controls, reflection is used: the "Value" property is tried first, then
            // "Text".
            if (p != null)
            {
                object v = p.GetValue(ctrl, null);
                return (v ?? "").ToString();
            }

            var p2 = ctrl.GetType().GetProperty("Text");
            if (p2 != null)
            {
                object t = p2.GetValue(ctrl, null);
                return (t ?? "").ToString();
            }

            return "";
        }

        /// <summary>
        /// Parses the key as MM/YYYY when it contains a slash, otherwise as YYYYMM; both "03/2025"
        /// and "202503" give 1 March 2025. A key shorter than six characters, digits that fail
        /// int.Parse, or a month outside 1 to 12 throws, which the callers catch.
        /// </summary>
        private DateTime ParseThang00ToDateFromControl(object ctrl)
        {
            string s = GetThangMaFromControl(ctrl);

            if (string.IsNullOrEmpty(s) || s.Length < 6)
                throw new Exception("Invalid month key: " + s);

            int year, month;

            if (s.Contains("/"))
            {
                // d?ng "MM/YYYY"
                year = int.Parse(s.Substring(3, 4));
                month = int.Parse(s.Substring(0, 2));
            }
            else
            {
                // d?ng "YYYYMM"
                year = int.Parse(s.Substring(0, 4));
                month = int.Parse(s.Substring(4, 2));
            }

            return new DateTime(year, month, 1);
        }
        /// <summary>
        /// Puts the generic caption back on the thang1..thang24 columns. Only header cells with
        /// SpanY 2 are changed, so other header rows keep their text.
        /// </summary>
        private void ResetMonthHeaders()
        {
            if (gr_cn_th.DisplayLayout.Bands.Count == 0) return;

            var b = gr_cn_th.DisplayLayout.Bands[0];

            for (int i = 1; i <= 24; i++)
            {
                string colKey = "thang" + i;
                if (b.Columns.Exists(colKey))
                {
                    var col = b.Columns[colKey];

                    // Ch? reset c?t 2 hàng
                    if (col.RowLayoutColumnInfo.SpanY == 2)
                    {
                        col.Header.Caption = "Tháng";
                    }
                }
            }
        }
        /// <summary>
        /// Labels column thangN with the start month plus N-1 months, in MM/yyyy form, skipping any
        /// key that does not exist in band 0.
        /// </summary>
        private void UpdateMonthHeaders()
        {
            if (gr_cn_th.DisplayLayout.Bands.Count == 0) return;

            DateTime startDate;
            try
            {
                startDate = ParseThang00ToDate(tu_thang.Value);
            }
            catch
            {
                return; // n?u parse l?i, b? qua ?? tránh crash
            }

            var b = gr_cn_th.DisplayLayout.Bands[0];

            for (int i = 1; i <= 24; i++)
            {
                string colKey = "thang" + i;
                if (b.Columns.Exists(colKey))
                {
                    var col = b.Columns[colKey];

                    if (col.RowLayoutColumnInfo.SpanY == 2)
                    {
                        DateTime d = startDate.AddMonths(i - 1);
                        col.Header.Caption = d.ToString("MM/yyyy");
                    }
                }
            }
        }
        /// <summary>
        /// Chooses the month columns by caption rather than by key, so it still finds them after an
        /// earlier run has replaced "Tháng" with text such as "03/2026".
        /// </summary>
        private void SetMonthHeaderFromInput()
        {
            if (gr_cn_th.DisplayLayout.Bands.Count == 0) return;

            DateTime startDate;
            try
            {
                startDate = ParseThang00ToDate(tu_thang.Value);
            }
            catch
            {
                return;
            }

            // The columns are sorted by layout OriginX so that months count up from left to right;
            // at most 24 are relabelled.
            var cols = gr_cn_th.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>()
                .Where(c =>
                {
                    string h = c.Header.Caption ?? "";
                    bool isThang = h.StartsWith("Tháng");
                    bool isMonthText = Regex.IsMatch(h, @"^\d{2}/\d{4}$");   // ?ã set tr??c ?ó (vd 03/2026)
                    return isThang || isMonthText;
                })
                .OrderBy(c => c.RowLayoutColumnInfo.OriginX)
                .Take(24)
                .ToList();

            int i = 0;
            foreach (var col in cols)
            {
                DateTime d = startDate.AddMonths(i);
                col.Header.Caption = d.ToString("MM/yyyy");
                i++;
            }

            // Refresh redraws the grid so the new header captions show.
            gr_cn_th.Refresh();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is requested, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
