/*
 * Checks receipt printing on three bill-entry screens through their print button. The first test
 * gives each screen one listed bill and answers the template query with a single template whose
 * kieu is blank. It then checks that the report viewer is handed that template's file. The second
 * test signs the session in at unit 615 and presses print with nothing chosen. It checks that the
 * screen stops at its message before any receipt-list procedure is called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuameFen.Forms.GD;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>The receipt printing of the bill-entry screens: the template chosen when they open, and In with no bill chosen.</summary>
    public class GdPrintTests
    {
        [Fact]
        public void Bill_entry_screens_print_in_their_first_template_when_none_was_touched()
        {
            StandIn.Use();
            // The unit is written straight into the session's check object, and stays 223 for all
            // three screens in the loop.
            Cthuvien.se.Fse_KTRA().ma_dvi = "223";
            foreach (var mk in new Func<Form>[] { () => new giao_dich_223(), () => new giao_dich_ad(), () => new giao_dich_615() })
                using (Form f = mk())
                {
                    f.Show();
                    F<Infragistics.Win.UltraWinDataSource.UltraDataSource>(f, "ultraDataSource1").Rows.Add();
                    var gr = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke");
                    gr.Rows[0].Cells["so_id"].Value = "5502";
                    gr.Rows[0].Activate();
                    // The answer is tab-separated with a header row and one template named
                    // mau_chung, so the expected file name is that name with .rpt added.
                    Viewer(() => StandIn.Answering("PBP_KIEU_BC", "ten_bc\tkieu\nmau_chung\t\n", () => Dialogs.With(() => Click(f, "btn_in_Click"))),
                        bc => Assert.Equal("mau_chung.rpt", F<string>(bc, "b_ten")));
                    f.Close();
                }
        }

        [Fact]
        public void Print_at_615_with_no_bill_chosen_stops_at_the_message()
        {
            StandIn.Use();
            Cthuvien.se.Fse_KTRA().ma_dvi = "615";
            using (var f = new giao_dich_615())
            {
                // Only calls logged after this mark count, so anything the screen queried while it
                // was built cannot fail the check.
                int mark = StandIn.Mark();
                var msgs = Dialogs.With(() => Click(f, "btn_in_Click"));
                Assert.Contains(msgs, m => m.Contains("Chưa chọn bưu phẩm!"));
                Assert.DoesNotContain(StandIn.Calls(mark), l => l.Contains("CPN_PHIEU_THU_DS"));
            }
        }
    }
}
