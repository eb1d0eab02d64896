// Stand-in for DevComponents DotNetBar's Office2007Form, the base of the main windows (fMain,
// fMain_545, fMain_309). A plain WinForms form: the styled title bar and skin are not rebuilt.
namespace DevComponents.DotNetBar
{
    public class Office2007Form : System.Windows.Forms.Form
    {
    }
}
