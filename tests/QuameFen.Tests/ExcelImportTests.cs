/*
 * Drives the file button of BP_MA_CN_KH through Dialogs.Picking, which answers the screen's file
 * dialog with a workbook made by Workbook and returns the messages shown. Meanwhile the
 * StandInCalls fixture records the SQL calls. Each test takes and discards the calls made while
 * showing the form, so only the import's own calls are checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>
    /// The Excel imports that read their workbook with OleDbConnection and OleDbDataAdapter (sheet Sheet1), run
    /// through a screen's own handler: the workbook is picked in the screen's file dialog.
    /// </summary>
    public class ExcelImportTests : IClassFixture<StandInCalls>
    {
        /// <summary>
        /// The fixture is shared by both tests through IClassFixture; Take returns the calls
        /// recorded since the previous Take.
        /// </summary>
        readonly StandInCalls sql;
        public ExcelImportTests(StandInCalls sql)
        {
            this.sql = sql;
            // The session unit is set before any screen loads.
            Cthuvien.se.Fse_KTRA().ma_dvi = "100";
        }

        [Fact]
        public void Customer_codes_import_sends_the_rows_of_Sheet1()
        {
            string path = Workbook("Sheet1", new[] { "ma", "ten", "dchi" }, new[] { "KH01", "Khách một", "1 Tràng Tiền" },
                new[] { "KH02", "Khách hai", "2 Hàng Bài" });
            using (var f = new QuameFen.BP_MA_CN_KH())
            {
                f.Show();
                sql.Take();
                // No messages means the import went through. The rows are sent as one XML text
                // with a kh element per row, and the inner elements are named after the header
                // cells.
                Assert.Empty(Dialogs.Picking(path, () => Click(f, "btn_file_Click")));
                string call = sql.Take().Single(l => l.Contains("CPN_MA_KH_NH_EXCEL"));
                Assert.Contains("<kh><ma>KH01</ma><ten>Khách một</ten><dchi>1 Tràng Tiền</dchi></kh>"
                    + "<kh><ma>KH02</ma><ten>Khách hai</ten><dchi>2 Hàng Bài</dchi></kh>", call);
            }
        }

        [Fact]
        public void A_workbook_without_Sheet1_shows_the_screens_message_and_sends_nothing()
        {
            string path = Workbook("Data", new[] { "ma", "ten" }, new[] { "KH01", "Khách một" });
            using (var f = new QuameFen.BP_MA_CN_KH())
            {
                f.Show();
                sql.Take();
                var shown = Dialogs.Picking(path, () => Click(f, "btn_file_Click"));
                // The provider's error text reaches the screen's message, and no import call is
                // sent.
                Assert.Contains(shown, m => m.Contains("'Sheet1$' is not a valid name."));
                Assert.DoesNotContain(sql.Take(), l => l.Contains("CPN_MA_KH_NH_EXCEL"));
            }
            // The connection left behind is finalised without ending the run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
