// Replacement of the map engine's geometry type (namespace AZMap.CommonTypes): what a file reader hands back.
using System.Collections.Generic;

namespace AZMap.CommonTypes
{
    public enum GeometryType
    {
        Point,
        Line,
        Polygon
    }

    /// <summary>A point, a line or a polygon in lat/lng, with an optional name.</summary>
    public class Geometry
    {
        public Geometry(GeometryType type, List<PointLatLng> points, string name = null)
        {
            this.Type = type;
            this.Points = points;
            this.Name = name;
        }

        public GeometryType Type { get; private set; }

        public List<PointLatLng> Points { get; private set; }

        public string Name { get; set; }
    }
}
