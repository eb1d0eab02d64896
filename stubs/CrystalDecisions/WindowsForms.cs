// Stand-in for CrystalDecisions.Windows.Forms (Crystal Reports): the report viewer control. It holds
// the report it is given and renders nothing; it shows the report file's name.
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
                Text = rpt != null ? System.IO.Path.GetFileName(rpt.FileName ?? "") : "";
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
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
        }
    }
}
