// Stand-in for System.Windows.Forms.DataVisualization.Charting, the chart control of .NET Framework:
// Mono ships that assembly hollow (a ChartArea has no axes, a series no points), so code that builds
// a chart stops with NullReferenceException. A chart renderer is not rebuilt: this Chart is a plain
// control that holds the areas, series, points and legends the code adds, and writes each point's
// label and value as a line of text. Only the members the program calls are here.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Doughnut }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum Docking { Top, Right, Bottom, Left }

    public class Chart : Control
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 4;
            foreach (Series s in Series)
                foreach (DataPoint p in s.Points)
                {
                    using (var b = new SolidBrush(p.Color.IsEmpty ? (s.Color.IsEmpty ? ForeColor : s.Color) : p.Color))
                        e.Graphics.DrawString(p.AxisLabel + ": " + p.YValues[0].ToString(s.LabelFormat ?? ""), Font, b, 4, y);
                    y += Font.Height;
                }
        }
    }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    public class SmartLabelStyle
    {
        public bool Enabled { get; set; }
        public Color CalloutLineColor { get; set; }
    }

    public class Legend
    {
        public Docking Docking { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class SeriesCollection : Collection<Series> { }

    public class Series
    {
        private readonly Collections.Generic.Dictionary<string, string> _attr = new Collections.Generic.Dictionary<string, string>();
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public string LabelFormat { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; } = new DataPointCollection();
        /// <summary>Custom attributes such as "PieLabelStyle".</summary>
        public string this[string name]
        {
            get { string v; return _attr.TryGetValue(name, out v) ? v : null; }
            set { _attr[name] = value; }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point labelled xValue with the value yValue; returns its index.</summary>
        public int AddXY(object xValue, double yValue)
        {
            Add(new DataPoint { AxisLabel = Convert.ToString(xValue), YValues = new[] { yValue } });
            return Count - 1;
        }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public Color Color { get; set; }
    }
}
