/*
 * Checks two behaviours of the Login window by reaching into its private members through
 * reflection: loading fills the unit and user from BC\login.txt, and the language box relabels the
 * window. Neither test shows the form, so Login_Load is invoked by hand rather than raised by
 * Show.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuameFen.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt control name ends the test with
        /// a NullReferenceException rather than a failed assertion.
        /// </summary>
        static Control Field(Form f, string name) =>
            (Control)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        [Fact]
        public void Load_fills_unit_and_user_from_the_remembered_file()
        {
            string bc = Path.Combine(Application.StartupPath, "BC");
            Directory.CreateDirectory(bc);
            // The line holds the unit and user in lower case, separated by ';'. The checks below
            // expect both parts split and upper-cased: "hn01;abc" gives HN01 and ABC.
            File.WriteAllText(Path.Combine(bc, "login.txt"), "hn01;abc");
            using (var f = new Login())
            {
                f.GetType().GetMethod("Login_Load", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(f, new object[] { f, System.EventArgs.Empty });
                Assert.Equal("HN01", Field(f, "ma_dvi").Text);
                Assert.Equal("ABC", Field(f, "ten").Text);
            }
            File.Delete(Path.Combine(bc, "login.txt"));
        }

        [Fact]
        public void Choosing_English_relabels_the_sign_in_window()
        {
            using (var f = new Login())
            {
                var lang = (ComboBox)Field(f, "lang");
                // Setting SelectedIndex raises the combo's change event, so the labels change at
                // once with no click; index 1 is the English entry.
                lang.SelectedIndex = 1;
                Assert.Equal("Sign in", f.Text);
                Assert.Equal("Unit", Field(f, "label1").Text);
                Assert.Equal("Password", Field(f, "label3").Text);
                Assert.Equal("Sign in", Field(f, "dangnhap").Text);
                // Going back to index 0 must restore the Vietnamese text, so the switch works both
                // ways.
                lang.SelectedIndex = 0;
                Assert.Equal("Đơn vị", Field(f, "label1").Text);
            }
        }
    }
}
