using System;
using System.Windows.Forms;

namespace QuameFen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Excel workbooks are read through the OLE DB provider "System.Data.OleDb": here its stand-in.
            JetOleDb.JetExcelFactory.P_DANG_KY();
            // The framework shows an exception that a screen leaves unhandled in its error dialog and
            // lets the user go on or quit; Mono ends the program instead, so the start does the same.
            Application.ThreadException += (s, e) =>
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit();
            };
            Application.Run(new Login());
        }
    }
}
