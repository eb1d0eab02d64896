using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static QuameFen.Tests.Screens;

namespace QuameFen.Tests
{
    /// <summary>
    /// The date boxes typed into as a user does, on "Khóa số liệu" (Cthuvien.ngay over the masked editor): keys
    /// and mouse clicks reach the screen's own boxes and button as window messages; and the bill entry's date.
    /// </summary>
    public class DateBoxTests
    {
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public DateBoxTests() { StandIn.Use(); }

        static void Message(Control c, int msg, int wparam, int lparam = 0)
        {
            var m = System.Windows.Forms.Message.Create(c.Handle, msg, (IntPtr)wparam, (IntPtr)lparam);
            typeof(Control).GetMethod("WndProc", All).Invoke(c, new object[] { m });
            Application.DoEvents();
        }

        /// <summary>Types the text into the box that has the focus, one key (down and character) at a time.</summary>
        static void Type(Control box, string keys)
        {
            var t = box.Controls[0];
            foreach (char k in keys)
            {
                Message(t, 0x100, k == '\b' ? (int)Keys.Back : k);
                if (k != '\b') Message(t, 0x102, k);
            }
        }

        /// <summary>A click of the left button (down, then up) in the control.</summary>
        static void Click(Control c)
        {
            Message(c, 0x201, 1, 5 << 16 | 5);
            Message(c, 0x202, 0, 5 << 16 | 5);
        }

        static void Open(Action<transporter.Forms.KH.khoa_so_lieu> job)
        {
            StandIn.Answering("CPN_SL_KHOA_XEM", "ngay_sl\tngay_kt\n30/11/2026\t30/11/2026\n", () =>
            {
                using (var f = new transporter.Forms.KH.khoa_so_lieu())
                {
                    f.Show();
                    Application.DoEvents();
                    job(f);
                }
            });
        }

        [Fact]
        public void Digits_typed_over_a_date_fill_its_places_and_the_lock_dates_go_out()
        {
            Open(f =>
            {
                var sl = F<Cthuvien.ngay>(f, "ngay_sl");
                var kt = F<Cthuvien.ngay>(f, "ngay_kt");
                Click(sl.Controls[0]);
                Type(sl, "10122026");
                Assert.Equal("10/12/2026", sl.Text);
                Type(sl, "\b");
                Assert.Equal("10/12/202 ", sl.Text);
                Type(sl, "6");
                Click(kt.Controls[0]);
                Type(kt, "05122026");
                int mark = StandIn.Mark();
                var msg = Dialogs.With(() => Click(F<Button>(f, "button1")));
                Assert.Contains("@p0=20261210, @p1=20261205", StandIn.First(mark, "CPN_SL_KHOA "));
                Assert.Contains("Cap nhat khóa thanh cong", Assert.Single(msg));
            });
        }

        [Fact]
        public void A_wrong_date_is_told_once_and_the_box_takes_its_correction()
        {
            Open(f =>
            {
                var sl = F<Cthuvien.ngay>(f, "ngay_sl");
                var nut = F<Button>(f, "button1");
                Click(sl.Controls[0]);
                Type(sl, "32132026");
                int mark = StandIn.Mark();
                // The button is pressed: leaving the box tells of the wrong date, and the click goes no further.
                var msg = Dialogs.With(() => { Message(nut, 0x201, 1, 5 << 16 | 5); for (int i = 0; i < 5; i++) Application.DoEvents(); });
                Assert.Single(msg);
                Assert.Contains("Ngày ngay_sl không đúng: 32/13/2026", msg[0]);
                Assert.False(nut.Capture);
                Assert.True(sl.ContainsFocus);
                msg = Dialogs.With(() => { Click(sl.Controls[0]); Type(sl, "05122026"); });
                Assert.Empty(msg);
                Assert.Equal("05/12/2026", sl.Text);
                Dialogs.With(() => Click(nut));
                Assert.Contains("@p0=20261205, @p1=20261130", StandIn.Since(mark, "CPN_SL_KHOA ").Single());
            });
        }
    }
}
