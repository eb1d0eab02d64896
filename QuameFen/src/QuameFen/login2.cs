/*
 * Empty form that only builds its designer layout.
 */
namespace QuameFen
{
    public partial class login2 : System.Windows.Forms.Form
    {
        public login2()
        {
            InitializeComponent();
        }
    }
}
