// Stand-in for CrystalDecisions.Windows.Forms (Crystal Reports): the report viewer control. It holds
// the report it is given and renders no layout: it shows, as plain lines, what the report holds
// (its file name, parameter values and rows).
using System.Linq;
using System.Windows.Forms;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private object reportSource;

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = value as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                Text = rpt != null ? string.Join("\n", rpt.PlainLines().Take(200)).Replace("\t", "    ") : "";
                Invalidate();
            }
        }

        public int ActiveViewIndex { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowGroupTreeButton { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.Left | TextFormatFlags.Top);
        }
    }
}
