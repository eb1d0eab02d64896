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
            Application.Run(new Login());
        }
    }
}
