using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuameFen.Tests
{
    public class LoginTests
    {
        static Control Field(Form f, string name) =>
            (Control)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        [Fact]
        public void Load_fills_unit_and_user_from_the_remembered_file()
        {
            string bc = Path.Combine(Application.StartupPath, "BC");
            Directory.CreateDirectory(bc);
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
    }
}
