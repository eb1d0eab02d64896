/*
 * Runs the outgoing manifest screens bke_di and bke_di_223 with canned procedure answers from
 * StandIn. One test exports a partner manifest and checks the new file in output\ for the bills
 * the detail procedure returned. Another scans a bill and checks that the kluong_phat toggle lines
 * up with the grid's weight column. A third opens the screen with no bills and checks which grid
 * columns are locked. Each test that switches the session unit puts it back in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    public class OutgoingManifestTests
    {
        [Theory]
        [InlineData(typeof(transporter.Forms.KT.bke_di), "100")]
        [InlineData(typeof(transporter.Forms.KT.bke_di_223), "223")]
        public void A_unit_without_a_template_choice_exports_the_partner_manifest_from_the_shared_template(System.Type form, string dvi)
        {
            StandIn.Use();
            // The forms choose their behaviour by the session's ma_dvi. It is switched to the unit
            // under test and restored in finally, even if the test fails.
            var nsd = Cthuvien.se.Fse_KTRA();
            string dvi_cu = nsd.ma_dvi;
            nsd.ma_dvi = dvi;
            string output = Path.Combine(Application.StartupPath, "output");
            Directory.CreateDirectory(output);
            // Files already in output\ are listed first, so the export's file is found as the one
            // new name.
            var before = Directory.GetFiles(output).ToList();
            var msg = new List<string>();
            try
            {
                using (var f = (Form)System.Activator.CreateInstance(form))
                {
                    // The partner list is answered with a single partner, JT, so the combo can be
                    // set to it below.
                    StandIn.Answering("BP_MA_BCUOC_DT", "ma\tten\nJT\tJ&T Express\n", () => Dialogs.With(() => f.Show()));
                    F<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "ma_dtac").Value = "JT";
                    // The template row has an empty kieu, which is the no-template-choice case the
                    // test name describes. The detail rows give two bill numbers the file must
                    // then hold.
                    StandIn.Answering("PBP_KIEU_BC", "ten_bc\tkieu\nmau_chung\t\n", () =>
                        StandIn.Answering("CPN_DTAC_BK_CT", "so_hieu\tkluong\nEB100001VN\t1200\nEB100002VN\t800\n",
                            () => msg = Dialogs.With(() => Click(f, "btn_excel_Click"))));
                }
            }
            finally { nsd.ma_dvi = dvi_cu; }
            // The export must run without showing any message.
            Assert.Empty(msg);
            string file = Directory.GetFiles(output).Except(before).Single();
            try
            {
                // The file is read as text. Both bill numbers from the detail answer must appear
                // in it.
                string xml = File.ReadAllText(file);
                Assert.Contains("EB100001VN", xml);
                Assert.Contains("EB100002VN", xml);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void A_scanned_bill_lines_the_delivered_weight_toggle_up_over_the_weight_column()
        {
            StandIn.Use();
            using (var f = new transporter.Forms.KT.bke_di())
            {
                StandIn.Answering("BP_MA_BCUOC_DT", "ma\tten\nJT\tJ&T Express\n", () => Dialogs.With(() => f.Show()));
                F<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "ma_dtac").Value = "JT";
                F<Control>(f, "so_hieu").Text = "EB100001VN";
                // Return in so_hieu triggers the lookup. CPN_SO_HIEU_CTU answers so_id 9001, and
                // CPN_BILL_DI_CUOC_CT answers the bill line shown in gr_lke.
                StandIn.Answering("CPN_SO_HIEU_CTU", "so_id\n9001\n", () =>
                    StandIn.Answering("CPN_BILL_DI_CUOC_CT", "stt\tso_hieu\tkluong\tcod\tvat\tma_nt\ttong\n\tEB100001VN\t1200\t0\t0\tVND\t25000\n",
                        () => Dialogs.With(() => Call(f, "so_hieu_KeyDown", f, new KeyEventArgs(Keys.Return)))));
                var view = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").View;
                // x is the left pixel of the kluong cell in the first row.
                int x = view.GetCellDisplayRectangle(view.Columns["kluong"].Index, 0, false).Left;
                // The check x > 0 makes a grid that never laid out fail, rather than match a
                // toggle that also sits at 0.
                Assert.True(x > 0);
                // The kluong_phat toggle's Left must equal that cell's left edge.
                Assert.Equal(x, F<Control>(f, "kluong_phat").Left);
            }
        }

        [Fact]
        public void A_manifest_opened_with_no_bills_yet_locks_the_columns_whose_toggles_are_off()
        {
            StandIn.Use();
            var nsd = Cthuvien.se.Fse_KTRA();
            string dvi_cu = nsd.ma_dvi;
            // Unit 530 is the case where opening with an empty grid locks these columns. The unit
            // is restored in finally.
            nsd.ma_dvi = "530";
            try
            {
                using (var f = new transporter.Forms.KT.bke_di())
                {
                    Dialogs.With(() => f.Show()); // the grid holds no bill yet
                    var cols = F<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "gr_lke").DisplayLayout.Bands[0].Columns;
                    // The locked columns are ma_kh and tinh, each with CellActivation Disabled.
                    Assert.Equal(Infragistics.Win.UltraWinGrid.Activation.Disabled, cols["ma_kh"].CellActivation);
                    Assert.Equal(Infragistics.Win.UltraWinGrid.Activation.Disabled, cols["tinh"].CellActivation);
                }
            }
            finally { nsd.ma_dvi = dvi_cu; }
        }
    }
}
