using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cthuvien;
using Infragistics.Win.UltraWinGrid;
using QuameFen.Forms.GD;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>Keys typed into a grid cell, through the screen's own KeyDown handler, as the message loop hands them on.</summary>
    public class GridKeyTests
    {
        /// <summary>Types text into the cell being edited (none: leaves it as it is), then presses Enter.</summary>
        static void Enter(UltraGrid gr, string text = null)
        {
            if (text != null) gr.View.EditingControl.Text = text;
            Control c = gr.View.EditingControl ?? gr.View;
            var m = Message.Create(c.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            Assert.True(c.PreProcessMessage(ref m));
            Application.DoEvents();
        }

        static frm_sk_bee PieceDialog()
        {
            StandIn.Use();
            se.se_nsd v = se.Fse_KTRA(); v.ma_dvi = "119"; v.nsd = "abc";
            se.b_dt_sk = null;
            var d = new frm_sk_bee("7", "KH1", "HH", "HNI", "0", "");
            d.Show();
            Application.DoEvents();
            return d;
        }

        [Fact]
        public void Two_piece_lines_typed_with_enter_keep_their_weights_and_bill()
        {
            using (var d = PieceDialog())
            {
                var gr = F<UltraGrid>(d, "gr_sk");
                int mark = StandIn.Mark();
                // stt, then length, width, height, ratio, weight, count, description, goods, price, amount, charge.
                foreach (var t in new[] { null, "30", "20", "15", null, null, "2", null, null, null, null, null, "40", "30", "20", null, null, "3" })
                    Enter(gr, t);
                // The weight and count read on Enter are the ones typed, and each Enter moved one cell on.
                var cuoc = StandIn.Since(mark, "CPN_GTRI_CUOC_CHINH_SK", 4);
                Assert.Contains("@p4=1.5,", cuoc[0]);
                Assert.EndsWith("@p10=2", cuoc[0]);
                Assert.Contains("@p4=4,", cuoc.Last());
                Assert.EndsWith("@p10=3", cuoc.Last());
                Assert.Equal("ghi_chu", gr.ActiveCell.Column.Key);
                Assert.Equal("5", F<TextBox>(d, "so_kien").Text);
                Assert.Equal("15", F<TextBox>(d, "kluong_qd").Text);
                F<Button>(d, "button1").PerformClick();
            }
            Assert.Equal(2, se.b_dt_sk.Rows.Count);
            Assert.Equal("7|1.5|2 7|4|3", string.Join(" ", new[] { 0, 1 }.Select(i => se.b_dt_sk.Rows[i]).Select(r => r["so_id"] + "|" + r["kluong"] + "|" + r["so_luong"])));
        }

        [Fact]
        public void A_letter_in_the_count_reaches_the_error_dialog_and_the_entry_goes_on()
        {
            Exception seen = null;
            ThreadExceptionEventHandler h = (s, e) => seen = e.Exception;
            Application.ThreadException += h;
            try
            {
                using (var d = PieceDialog())
                {
                    var gr = F<UltraGrid>(d, "gr_sk");
                    for (int i = 0; i < 6; i++) Enter(gr);
                    Enter(gr, "x");
                    Assert.IsType<FormatException>(seen);
                    Assert.Contains("Get_tong", seen.StackTrace);
                    // The cell keeps what was typed, and a count typed again goes on.
                    Assert.Equal("x", gr.ActiveCell.Text);
                    seen = null;
                    Enter(gr, "4");
                    Assert.Null(seen);
                    Assert.Equal("4", gr.Rows[0].Cells["so_luong"].Text);
                }
            }
            finally { Application.ThreadException -= h; }
        }
    }
}
