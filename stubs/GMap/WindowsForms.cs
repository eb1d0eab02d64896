// Stand-in for GMap.NET.WindowsForms (and its Markers and ToolTips namespaces): the map control, its
// overlays, markers and routes. No map is rendered: the control holds the overlays, markers and
// routes the code adds and draws them as plain dots and lines around its Position.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions
    {
        DontShow,
        DontShowHelperLines = DontShow
    }

    public enum ScaleModes
    {
        Integer
    }

    public class GMapControl : UserControl
    {
        private double zoom;

        public GMapControl()
        {
            Overlays = new OverlayCollection(this);
            DoubleBuffered = true;
        }

        public OverlayCollection Overlays { get; private set; }
        public GMapProvider MapProvider { get; set; }
        public PointLatLng Position { get; set; }
        public int MinZoom { get; set; }
        public int MaxZoom { get; set; }

        public double Zoom
        {
            get { return zoom; }
            set { zoom = value; Invalidate(); }
        }

        public MouseButtons DragButton { get; set; } = MouseButtons.Right;
        public bool CanDragMap { get; set; } = true;
        public float Bearing { get; set; }
        public Color EmptyTileColor { get; set; } = Color.Navy;
        public bool GrayScaleMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemmory { get; set; }
        public bool MarkersEnabled { get; set; } = true;
        public bool MouseWheelZoomEnabled { get; set; } = true;
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool NegativeMode { get; set; }
        public bool PolygonsEnabled { get; set; } = true;
        public int RetryLoadTile { get; set; }
        public bool RoutesEnabled { get; set; } = true;
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }

        /// <summary>Where a point falls on the control: plain degrees scaled by zoom around Position.</summary>
        private PointF ToLocal(PointLatLng p)
        {
            double perDegree = 256.0 * Math.Pow(2, zoom) / 360.0;
            double x = Width / 2.0 + (p.Lng - Position.Lng) * perDegree;
            double y = Height / 2.0 - (p.Lat - Position.Lat) * perDegree;
            // Far-off points are kept at the edge of a drawable area.
            return new PointF((float)Math.Max(-1e5, Math.Min(1e5, x)), (float)Math.Max(-1e5, Math.Min(1e5, y)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (GMapOverlay o in Overlays)
            {
                if (!o.IsVisibile) continue;
                if (RoutesEnabled)
                    foreach (GMapRoute r in o.Routes)
                        if (r.Points.Count > 1)
                        {
                            PointF[] pts = new PointF[r.Points.Count];
                            for (int i = 0; i < pts.Length; i++) pts[i] = ToLocal(r.Points[i]);
                            e.Graphics.DrawLines(r.Stroke ?? Pens.Red, pts);
                        }
                if (MarkersEnabled)
                    foreach (GMapMarker m in o.Markers)
                    {
                        PointF c = ToLocal(m.Position);
                        e.Graphics.FillEllipse(Brushes.Red, c.X - 4, c.Y - 4, 8, 8);
                    }
            }
        }
    }

    /// <summary>The overlays of a map control; adding one ties it to the control.</summary>
    public class OverlayCollection : ObservableCollection<GMapOverlay>
    {
        private readonly GMapControl control;

        internal OverlayCollection(GMapControl control)
        {
            this.control = control;
        }

        protected override void InsertItem(int index, GMapOverlay item)
        {
            item.Control = control;
            base.InsertItem(index, item);
            control.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (GMapOverlay o in this) o.Control = null;
            base.ClearItems();
            control.Invalidate();
        }
    }

    /// <summary>A named layer holding markers and routes.</summary>
    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
        public GMapControl Control { get; internal set; }
        public bool IsVisibile { get; set; } = true;
        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();
        public ObservableCollection<GMapRoute> Routes { get; } = new ObservableCollection<GMapRoute>();
    }

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos)
        {
            Position = pos;
        }

        public PointLatLng Position { get; set; }
        public string ToolTipText { get; set; }
    }

    /// <summary>A line through points, with the pen it is drawn with.</summary>
    public class GMapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Name = name;
        }

        public List<PointLatLng> Points { get; private set; }
        public string Name { get; set; }
        public Pen Stroke { get; set; }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType
    {
        none = 0,
        blue_dot,
        red_dot
    }

    /// <summary>A marker shown by a kind of pin or by an image.</summary>
    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            Type = type;
        }

        public GMarkerGoogle(PointLatLng p, Bitmap bitmap) : base(p)
        {
            Bitmap = bitmap;
        }

        public GMarkerGoogleType Type { get; private set; }
        public Bitmap Bitmap { get; private set; }
    }
}

namespace GMap.NET.WindowsForms.ToolTips
{
    // The forms import this namespace but use no type from it; this marker keeps their using lines.
    internal static class NamespaceMarker { }
}
