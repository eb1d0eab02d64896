// Stand-in for GMap.NET (core): the map point and the mouse-wheel zoom kind that the map forms use.
// No map tiles are fetched or drawn.
namespace GMap.NET
{
    /// <summary>A point on the map by latitude and longitude (degrees).</summary>
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }

        public override string ToString() { return "{Lat=" + Lat + ", Lng=" + Lng + "}"; }
    }

    public enum MouseWheelZoomType
    {
        MousePositionAndCenter
    }
}
