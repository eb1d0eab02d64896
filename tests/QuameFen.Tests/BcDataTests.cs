/*
 * Checks that the data files shipped with the program are enough for some screens to run: the
 * tab-separated answers kept for the SQL StandIn, and the sample workbooks under BC beside the
 * test binaries. Shipped copies the named answer files into StandIn.Folder only while one job
 * runs, then removes them. Each test signs in as a unit first, drives a form through the Screens
 * helpers (F, Click, Dialogs), and then checks the dialogs it showed, the data bound to a control,
 * or the call text collected by the shared StandInCalls fixture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExcelDataReader;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>
    /// What ships for the screens to read: the SQL stand-in's units list (stubs/SqlServerStandIn/data) and the
    /// sample workbooks of BC\ beside the program.
    /// </summary>
    public class BcDataTests : IClassFixture<StandInCalls>
    {
        /// <summary>
        /// Shared by every test in the class; Take hands over the call lines recorded so far, so a
        /// Take before an action sets aside what earlier steps sent.
        /// </summary>
        readonly StandInCalls sql;
        public BcDataTests(StandInCalls sql) { this.sql = sql; }

        /// <summary>Runs job while the stand-in answers the procedures named with the data files that ship.</summary>
        static void Shipped(string[] procs, Action job)
        {
            // The five "../" steps lead from the test binaries' folder to the repository root, so
            // this path only holds while the build output stays that deep.
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/SqlServerStandIn/data");
            // Overwrite is on, so a file left behind by an aborted run does not make Copy throw.
            foreach (string p in procs) File.Copy(Path.Combine(data, p + ".tsv"), Path.Combine(StandIn.Folder, p + ".tsv"), true);
            // The files are deleted in finally, so a failing job does not leave these answers in
            // place for later tests that expect the procedure to be unanswered.
            try { job(); } finally { foreach (string p in procs) File.Delete(Path.Combine(StandIn.Folder, p + ".tsv")); }
        }

        [Fact]
        public void Parcel_status_report_at_545_opens_listing_the_unit()
        {
            SignIn("545");
            Shipped(new[] { "HT_SO_LIEU_SESSION", "BP_KIEU_QL_XEM", "CPN_DVI_LKE", "CPN_MA_NSD_HOI_Q" }, () =>
            {
                // It runs inside Shipped, so any of the listed procedures it reaches get the
                // shipped answers rather than an empty one.
                Cthuvien.kenh.CHUAN_BI_SO_LIEU_SESSION();
                using (var w = new QuameFen.fMain_545())
                {
                    // Dialogs.With returns the dialogs shown during the action; here the list is
                    // dropped and only the main window's load matters.
                    Dialogs.With(() => w.Show());
                    var shown = Dialogs.With(() => F<ToolStripMenuItem>(w, "DIEU_HANH").PerformClick());
                    // Single fails if the menu item opened no report window or more than one.
                    var r = w.MdiChildren.OfType<QuameFen.Forms.xem_bao_cao_khai_thac>().Single();
                    Assert.Empty(shown);
                    var units = (DataTable)F<Cthuvien.DR_nhapW>(r, "ddl_buu_cuc").DataSource;
                    // The unit list bound to the dropdown must include the signed-in unit's row,
                    // as read from the shipped CPN_DVI_LKE file.
                    Assert.Contains(units.Rows.Cast<DataRow>(), x => x["ma"].ToString() == "545");
                }
            });
        }

        [Fact]
        public void Outgoing_manifest_sample_opens_in_Excel()
        {
            SignIn("545");
            using (var f = new transporter.Forms.KT.bke_di_545())
                Assert.Empty(Dialogs.With(() => Click(f, "btn_mau_Click")));
        }

        [Fact]
        public void Delivery_sample_filled_in_imports_its_rows()
        {
            SignIn("100");
            List<string> names;
            // The column names come from the first row of the shipped sample, so the test keeps
            // working if that sample changes its column order.
            using (var s = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BC", "bao_phat_mau.xls")))
            using (var r = ExcelReaderFactory.CreateReader(s))
            {
                r.Read();
                // Convert.ToString turns a null header cell into an empty string, so such a column
                // simply gets no value from the bills.
                names = Enumerable.Range(0, r.FieldCount).Select(c => Convert.ToString(r.GetValue(c))).ToList();
            }
            var bills = new[]
            {
                new Dictionary<string, string> { ["so_bill"] = "EB901", ["trang_thai"] = "3", ["ngay_nhan"] = "14/12/2026", ["gio_nhan"] = "10:30", ["nguoi_nhan"] = "Nguyễn Văn An" },
                new Dictionary<string, string> { ["so_bill"] = "EB902", ["trang_thai"] = "4", ["ngay_nhan"] = "14/12/2026", ["gio_nhan"] = "11:00", ["nguoi_nhan"] = "" },
            };
            // The workbook is the header row followed by one row per bill, each cell looked up by
            // its column name; a column a bill does not name is written as "". The second bill has
            // an empty receiver name on purpose.
            string path = Workbook("Sheet1", new[] { names.ToArray() }.Concat(bills.Select(b => names.Select(n => b.TryGetValue(n, out var v) ? v : "").ToArray())).ToArray());
            using (var f = new QuameFen.Forms.GD.frmNhapBaoPhat())
            {
                // Sets aside earlier calls, so the Take after the import holds only the calls made
                // by the import.
                sql.Take();
                Assert.Contains(Dialogs.Picking(path, () => Click(f, "nut2_Click")), m => m.Contains("Cap nhat bao phat thanh cong"));
                // Single requires exactly one import call; the rows reach the procedure as XML
                // elements, which the loop below checks one by one.
                string call = sql.Take().Single(l => l.Contains("CPN_BAO_PHAT_NH_EXCEL"));
                foreach (string part in new[] { "<so_bill>EB901</so_bill>", "<nguoi_nhan>Nguyễn Văn An</nguoi_nhan>", "<so_bill>EB902</so_bill>", "<trang_thai>4</trang_thai>" })
                    Assert.Contains(part, call);
            }
        }
    }
}
