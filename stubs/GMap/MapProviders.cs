// Stand-in for GMap.NET.MapProviders: the map providers the forms choose. A provider here is a name
// only; no tile is fetched from it.
namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        public abstract string Name { get; }

        public override string ToString() { return Name; }
    }

    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider();

        private GoogleMapProvider() { }

        public override string Name { get { return "GoogleMap"; } }
    }

    public static class GMapProviders
    {
        public static GoogleMapProvider GoogleMap { get { return GoogleMapProvider.Instance; } }
    }
}
