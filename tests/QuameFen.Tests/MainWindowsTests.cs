/*
 * Drives the main windows fMain, fMain_545 and fMain_309 through their constructors, Load and menu
 * items. StandIn records each SQL call the window sends. Dialogs.With runs an action and hands
 * back the message texts shown while it ran. Every test starts with StandIn.Use and SignIn to pick
 * the unit. Most tests then take a mark and read only the calls recorded after it. The unit-code
 * import tests write the workbook the import reads before clicking its item.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using Cthuvien;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>The main windows' jobs (fMain, fMain_545, fMain_309) and the rules they rest on.</summary>
    public class MainWindowsTests
    {
        // The unit-code workbook the import reads: BC\KT\TBL_DM.XLS, sheet TBL_DM_BC, 30 columns.
        static void WriteUnitWorkbook(params string[][] rows)
        {
            // The header row carries these 30 names in this order. A data row given shorter than
            // this leaves its trailing cells blank, which is how the tests leave out dc and every
            // later column.
            string[] cols = { "ma", "ten_ct", "stt", "ten", "cap", "bc_chinh", "dc", "dt", "fax", "IP", "tudong",
                "dv", "ktbk", "bk5k", "bk10k", "bk15k", "bk20k", "bk31", "bk50", "bkqt", "bk_tt",
                "khaigia", "bchuyen", "mabchuyen", "phuong", "quan", "update", "action", "isrequest", "typechar" };
            JetOleDb.JetExcelFactory.P_DANG_KY();
            // The file goes under the application's start folder at the path the import reads.
            // File.WriteAllBytes overwrites, so each call replaces any workbook an earlier test
            // left.
            string dir = Path.Combine(Application.StartupPath, "BC", "KT");
            Directory.CreateDirectory(dir);
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add("TBL_DM_BC");
                // ClosedXML counts rows and columns from 1. The names fill row 1 and the data rows
                // start at row 2, so rows[0] lands on sheet row 2.
                for (int c = 0; c < cols.Length; c++) ws.Cell(1, c + 1).Value = cols[c];
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) ws.Cell(r + 2, c + 1).SetValue(rows[r][c]);
                // The workbook is saved to memory and its bytes are written under the .XLS name,
                // so the file holds the OpenXML content ClosedXML writes, whatever its extension
                // says.
                using (var ms = new MemoryStream()) { wb.SaveAs(ms); File.WriteAllBytes(Path.Combine(dir, "TBL_DM.XLS"), ms.ToArray()); }
            }
        }

        /// <summary>
        /// PerformClick raises the item's Click as a user's click would, so the window's own
        /// handler does all the work under test.
        /// </summary>
        static void ClickMenu(Form f, string item) => F<ToolStripMenuItem>(f, item).PerformClick();

        [Fact]
        public void Opening_fMain_asks_the_database_whether_the_unit_has_the_dashboard()
        {
            StandIn.Use();
            SignIn("100");
            int mark = StandIn.Mark();
            using (var f = new fMain())
            {
                // Building the window alone sends the check, exactly once. The signed-in unit is
                // its first parameter, @p0.
                Assert.Single(StandIn.Since(mark, "cpn_dashboard_ktra"));
                Assert.Contains("@p0=N'100'", StandIn.Since(mark, "cpn_dashboard_ktra")[0]);
                // The stand-in answers with no rows, so the reply holds no ":1": no dashboard.
                Assert.Null(F<Panel>(f, "pnlDashboardBg"));
            }
        }

        [Fact]
        public void The_dashboard_asks_for_the_units_figures_when_it_opens()
        {
            StandIn.Use();
            SignIn("120");
            int mark = StandIn.Mark();
            using (var host = new Form())
            {
                // The control goes on a plain host form, so the test needs no main window to open
                // it.
                host.Controls.Add(new QuameFen.control.DashBoard_quanly());
                host.Show();
                // The call may not be recorded at once. The loop pumps the message queue for up to
                // 100 rounds of 50 ms, about 5 seconds, and stops as soon as one call shows up.
                for (int i = 0; i < 100 && StandIn.Since(mark, "cpn_dashboard_xem", 0).Count == 0; i++) { Application.DoEvents(); Thread.Sleep(50); }
                var l = StandIn.Since(mark, "cpn_dashboard_xem");
                Assert.Single(l);
                Assert.Contains("@p0=N'120'", l[0]);
            }
        }

        [Fact]
        public void Dashboard_data_comes_back_as_json_of_every_result_table()
        {
            StandIn.Use();
            SignIn("100");
            int mark = StandIn.Mark();
            // The object array maps to positional parameters, so "100" becomes @p0. The result is
            // a JSON string, read back below as a DataSet.
            string json = new COD.apidb.dbsql().Api_Fds_LKE(new object[] { "100" }, "cpn_dashboard_xem", "ketnoi");
            Assert.Single(StandIn.Since(mark, "cpn_dashboard_xem"));
            // No rows and no tables from the stand-in: an empty DataSet, which reads back as one.
            Assert.Equal(0, Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(json).Tables.Count);
            Assert.DoesNotContain(":1", json);
        }

        [Fact]
        public void Dong_bo_bo_ma_imports_the_workbook_into_ht_ma_dvi()
        {
            StandIn.Use();
            SignIn("100");
            // Three rows. The middle row has an empty ma, and the first row's address holds an
            // apostrophe, so one run checks both the skip and the strip.
            WriteUnitWorkbook(
                new[] { "HN01", "HN", "1", "Bưu cục Hà Nội", "1", "", "Số 1 O'Connell" },
                new[] { "", "HN", "2", "dòng không mã", "1" },
                new[] { "HP02", "HN", "3", "Hải Phòng", "2", "", "Số 2" });
            int mark = StandIn.Mark();
            List<string> shown;
            using (var f = new fMain())
                shown = Dialogs.With(() => ClickMenu(f, "đồngBộToolStripMenuItem"));
            Assert.Contains(shown, m => m.Contains("Đồng bộ mã bưu cục thành công"));
            var ins = StandIn.Since(mark, "insert into ht_ma_dvi", 2);
            Assert.Equal(2, ins.Count); // the row without a code is left out
            // This import sends named parameters such as @ma and @dchi, not the literal values
            // fMain_309 writes.
            Assert.True(ins[0].Contains("@ma=N'HN01'"), ins[0]);
            Assert.True(ins[0].Contains("@dchi=N'Số 1 OConnell'"), ins[0]); // apostrophes are stripped
            // Cells map by column name: cap comes from the fifth cell, and ten_ct feeds @ma_ct.
            Assert.True(ins[1].Contains("@ma=N'HP02'") && ins[1].Contains("@cap=N'2'") && ins[1].Contains("@ma_ct=N'HN'"), ins[1]);
        }

        [Fact]
        public void A_unit_code_of_ten_characters_stops_the_import_keeping_earlier_rows()
        {
            StandIn.Use();
            SignIn("309");
            // The ten-character code sits between two valid rows. The first row must be written
            // and the third never reached.
            WriteUnitWorkbook(
                new[] { "HN01", "HN", "1", "Hà Nội", "1" },
                new[] { "ABCDEFGHIJ", "HN", "2", "mã quá dài", "1" },
                new[] { "HP02", "HN", "3", "Hải Phòng", "2" });
            int mark = StandIn.Mark();
            List<string> shown;
            using (var f = new fMain_309())
                shown = Dialogs.With(() => ClickMenu(f, "đồngBộToolStripMenuItem"));
            // The number after the colon is the zero-based row index: the second data row gives 1.
            // The one-row case below gives 0.
            Assert.Contains(shown, m => m.Contains("Sai Ma DVI:1; ABCDEFGHIJ"));
            Assert.DoesNotContain(shown, m => m.Contains("thành công"));
            var ins = StandIn.Since(mark, "insert into ht_ma_dvi");
            // The inserts are counted again after a pause, so a late insert for a row after the
            // bad one would still show. Exactly one insert, for HN01, must remain.
            Thread.Sleep(200);
            Assert.Single(StandIn.Since(mark, "insert into ht_ma_dvi"));
            Assert.True(ins[0].Contains("values('HN01','1',N'Hà Nội'"), ins[0]); // fMain_309 writes the values into the statement
        }

        [Fact]
        public void A_level_longer_than_one_character_stops_the_import()
        {
            StandIn.Use();
            SignIn("545");
            // A cap of "12" is two characters long. With a single row, nothing comes before the
            // failure, so no insert may appear at all.
            WriteUnitWorkbook(new[] { "HN01", "HN", "1", "Hà Nội", "12" });
            int mark = StandIn.Mark();
            List<string> shown;
            using (var f = new fMain_545())
                shown = Dialogs.With(() => ClickMenu(f, "đồngBộToolStripMenuItem"));
            Assert.Contains(shown, m => m.Contains("Sai Cap:0; HN01; 12"));
            Thread.Sleep(200);
            Assert.Empty(StandIn.Since(mark, "insert into ht_ma_dvi", 0));
        }

        [Fact]
        public void A_missing_workbook_is_reported_and_nothing_is_inserted()
        {
            StandIn.Use();
            SignIn("100");
            JetOleDb.JetExcelFactory.P_DANG_KY();
            string path = Path.Combine(Application.StartupPath, "BC", "KT", "TBL_DM.XLS");
            // WriteUnitWorkbook leaves its file in place between tests. It is deleted here so the
            // import finds no workbook.
            if (File.Exists(path)) File.Delete(path);
            int mark = StandIn.Mark();
            List<string> shown;
            using (var f = new fMain())
                shown = Dialogs.With(() => ClickMenu(f, "đồngBộToolStripMenuItem"));
            // The message names the file the import could not read.
            Assert.Contains(shown, m => m.Contains("TBL_DM.XLS"));
            Thread.Sleep(200);
            Assert.Empty(StandIn.Since(mark, "insert into ht_ma_dvi", 0));
        }

        [Fact]
        public void Opening_a_main_window_sends_the_banks_rates_to_the_database()
        {
            StandIn.Use();
            SignIn("100");
            // Two separate marks: one for SQL calls and one for web requests, which WebStandIn
            // records.
            int mark = StandIn.Mark(), web = WebStandIn.Mark();
            using (var f = new fMain())
                Dialogs.With(() => f.Show()); // its Load reads the rates
            // Load fetches the rates with exactly one request to pXML.aspx.
            Assert.Single(WebStandIn.Since(web, "pXML.aspx"));
            var l = StandIn.Since(mark, "CPN_BP_UPDATE_TyGia");
            Assert.Single(l);
            Assert.Contains("<CurrencyCode>JPY</CurrencyCode>", l[0]); // the rates of the stand-in's data file
            Assert.Contains("<Buy>27,010.50</Buy>", l[0]); // the rates go as the bank writes them
            // The rates are stored under today's local date, in yyyyMMdd form and sent as N'…'
            // text.
            Assert.Contains("N'" + DateTime.Now.ToString("yyyyMMdd") + "'", l[0]);
        }

        [Fact]
        public void A_module_row_naming_no_menu_item_leaves_the_later_rows_applied()
        {
            StandIn.Use();
            SignIn("137");
            // The answer is a tab-separated header line followed by rows. The first row names a
            // module that no menu item carries. The second row sets an_hien false for KHIEU_NAI.
            // The test checks that the unmatched first row does not stop the second from hiding
            // its item.
            StandIn.Answering("CPN_DVI_MODULE_LKE", "cap\tmodul\tcap_tren\tan_hien\n2\tKHONG_CO_MUC\tGD\ttrue\n1\tKHIEU_NAI\t\tfalse\n", () =>
            {
                using (var f = new fMain_545())
                {
                    Dialogs.With(() => f.Show());
                    Assert.False(F<ToolStripMenuItem>(f, "KHIEU_NAI").Available);
                }
            });
        }

        [Fact]
        public void Logging_out_closes_the_report_windows_opened_outside_the_main_window()
        {
            StandIn.Use();
            SignIn("545");
            using (var w = new fMain_545())
            {
                // The open forms are snapshotted first, so the viewer opened by the click can be
                // found as the difference.
                var before = Application.OpenForms.Cast<Form>().ToList();
                StandIn.Answering("CPN_MA_NSD_HOI_Q", "loi\n\n", () => Dialogs.With(() => ClickMenu(w, "KNAI"))); // "Báo cáo khiếu nại": a viewer with no MDI parent
                // Except against the snapshot leaves only forms opened by the click. Single fails
                // if the click opened no viewer or several.
                var r = Application.OpenForms.Cast<Form>().Except(before).OfType<QuameFen.Forms.xem_bao_cao_khai_thac>().Single();
                Dialogs.With(() => ClickMenu(w, "LOGIN"));
                Assert.True(r.IsDisposed);
                // Any Login window still open after the logout is closed here, so it does not
                // carry into later tests.
                foreach (Form l in Application.OpenForms.Cast<Form>().OfType<Login>().ToList()) l.Close();
            }
        }

        [Fact]
        public void The_search_menu_opens_the_screen_of_the_signed_in_unit()
        {
            StandIn.Use();
            SignIn("751");
            using (var f = new fMain())
            {
                Dialogs.With(() => ClickMenu(f, "TIM_KIEM"));
                // The search screen opened is the one numbered after the signed-in unit, here 751.
                Assert.Contains(f.MdiChildren, c => c is Timkiem_751);
            }
        }

        [Fact]
        public void A_unit_on_the_transporter4_database_gets_the_search_screen_of_that_database()
        {
            StandIn.Use();
            SignIn("900");
            // The screen follows the db column of the unit's row in se.dns_api, not the unit
            // number: unit 900 maps to transporter4, which opens Timkiem_001.
            se.dns_api = new DataTable();
            se.dns_api.Columns.Add("ma_dvi"); se.dns_api.Columns.Add("db");
            se.dns_api.Rows.Add("900", "transporter4");
            // se.dns_api is replaced with an empty table in finally, so later tests find no unit
            // mapped to transporter4.
            try
            {
                using (var f = new fMain())
                {
                    Dialogs.With(() => ClickMenu(f, "TIM_KIEM"));
                    Assert.Contains(f.MdiChildren, c => c is Timkiem_001);
                }
            }
            finally { se.dns_api = new DataTable(); }
        }

        [Fact]
        public void Login_opens_fMain_309_for_unit_309()
        {
            StandIn.Use();
            SignIn("309");
            using (var l = new Login())
            {
                // MoFormChinh is private, so reflection calls it. It picks and opens the main
                // window that matches the signed-in unit.
                Dialogs.With(() => l.GetType().GetMethod("MoFormChinh", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(l, null));
                var main = Application.OpenForms.Cast<Form>().OfType<fMain_309>().ToList();
                Assert.Single(main);
                // The main window stays open after the Login form is disposed, so it is disposed
                // on its own.
                main[0].Dispose();
            }
        }

        // ---- the items the database must grant: a refusal is shown and nothing opens

        [Theory]
        [InlineData(typeof(fMain), "100", "MA_DVI", "@p0=N'HT', @p1=N'HHT', @p2=N'X'")]
        [InlineData(typeof(fMain_545), "545", "ma_dvi", "@p0=N'HT', @p1=N'HHT', @p2=N'X'")]
        [InlineData(typeof(fMain_545), "545", "DIEU_HANH", "@p0=N'CPN', @p1=N'KTC', @p2=N'X'")]
        [InlineData(typeof(fMain_309), "309", "DIEU_HANH", "@p0=N'CPN', @p1=N'KTC', @p2=N'X'")]
        [InlineData(typeof(fMain), "100", "CP_DTAC_TH", "@p0=N'BC', @p1=N'BCP', @p2=N'X'")]
        public void An_item_the_database_refuses_shows_its_message_and_opens_nothing(Type window, string dvi, string item, string right)
        {
            StandIn.Use();
            SignIn(dvi);
            using (var w = (Form)Activator.CreateInstance(window))
            {
                // The mark is taken after the window is built, so only the rights question sent by
                // the click is read.
                int mark = StandIn.Mark();
                List<string> shown = null;
                // An answer whose first cell holds text counts as a refusal, and that text is
                // shown. ClickGranted in ReportsTests answers with an empty cell to grant the
                // right.
                StandIn.Answering("CPN_MA_NSD_HOI_Q", "loi\nKhông có quyền\n", () => shown = Dialogs.With(() => ClickMenu(w, item)));
                // First gives null when no question was sent. The ?? "" turns that into a plain
                // failed Contains.
                Assert.Contains(right, StandIn.First(mark, "CPN_MA_NSD_HOI_Q") ?? "");
                Assert.Contains(shown, m => m.Contains("Không có quyền"));
                // A refused item must open no MDI child.
                Assert.Empty(w.MdiChildren);
            }
        }

        // ---- fMain's costs menu: the drivers' delivery costs

        [Fact]
        public void The_driver_costs_item_opens_its_screen_whose_confirm_sends_the_trip()
        {
            StandIn.Use();
            SignIn("100");
            se.b_dt_ma_kh = new DataTable();
            // The window gets a customer list with the columns ma, ten and loai but no rows.
            foreach (string c in new[] { "ma", "ten", "loai" }) se.b_dt_ma_kh.Columns.Add(c);
            using (var w = new fMain())
            {
                w.Show();
                Dialogs.With(() => ClickMenu(w, "xácNhậnChiPhíPhátCủaLáiXeToolStripMenuItem"));
                var f = w.MdiChildren.OfType<transporter.Forms.KT.VTAI_XN_CHI_PHI_PHAT>().Single();
                // The trip id typed here travels as @p0 of the confirm call.
                F<Control>(f, "txtso_id").Text = "77";
                int mark = StandIn.Mark();
                List<string> shown = null;
                StandIn.Answering("VTAI_CHI_PHI_PHAT_XN", "kq\n1\n", () => shown = Dialogs.With(() =>
                    f.GetType().GetMethod("ultraButton2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty })));
                // The typed 77 is @p0, and @p1 carries '1' although the test sets nothing for it.
                Assert.Contains("@p0=N'77', @p1=N'1'", StandIn.First(mark, "VTAI_CHI_PHI_PHAT_XN"));
                Assert.Contains(shown, m => m.Contains("Xác nhận thành công!"));
            }
        }
    }
}
