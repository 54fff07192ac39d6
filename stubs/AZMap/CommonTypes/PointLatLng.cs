// Replacement of the map engine's basic coordinate types (namespace AZMap), written from the program's callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace AZMap
{
    /// <summary>A point in degrees of latitude and longitude.</summary>
    [Serializable]
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            this.Lat = lat;
            this.Lng = lng;
        }

        public double Lat { get; set; }

        public double Lng { get; set; }

        public bool IsEmpty
        {
            get { return this.Lat == 0 && this.Lng == 0; }
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{{Lat={0}, Lng={1}}}", this.Lat, this.Lng);
        }
    }

    /// <summary>A point in tile or pixel units.</summary>
    public struct GPoint
    {
        public GPoint(long x, long y)
        {
            this.X = x;
            this.Y = y;
        }

        public long X { get; set; }

        public long Y { get; set; }
    }

    /// <summary>A lat/lng rectangle given by its top-left corner and its size in degrees.</summary>
    public struct RectLatLng
    {
        public RectLatLng(double lat, double lng, double widthLng, double heightLat)
        {
            this.Lat = lat;
            this.Lng = lng;
            this.WidthLng = widthLng;
            this.HeightLat = heightLat;
        }

        public static RectLatLng FromLTRB(double leftLng, double topLat, double rightLng, double bottomLat)
        {
            return new RectLatLng(topLat, leftLng, rightLng - leftLng, topLat - bottomLat);
        }

        /// <summary>The smallest rectangle holding the points (at least one).</summary>
        public static RectLatLng FromPoints(IEnumerable<PointLatLng> points)
        {
            return FromLTRB(points.Min(p => p.Lng), points.Max(p => p.Lat), points.Max(p => p.Lng), points.Min(p => p.Lat));
        }

        /// <summary>Latitude of the top edge.</summary>
        public double Lat { get; set; }

        /// <summary>Longitude of the left edge.</summary>
        public double Lng { get; set; }

        public double WidthLng { get; set; }

        public double HeightLat { get; set; }

        public double Top { get { return this.Lat; } }

        public double Bottom { get { return this.Lat - this.HeightLat; } }

        public double Left { get { return this.Lng; } }

        public double Right { get { return this.Lng + this.WidthLng; } }

        public PointLatLng LocationTopLeft { get { return new PointLatLng(this.Top, this.Left); } }

        public PointLatLng LocationRightBottom { get { return new PointLatLng(this.Bottom, this.Right); } }

        public PointLatLng LocationMiddle
        {
            get { return new PointLatLng(this.Top - this.HeightLat / 2, this.Left + this.WidthLng / 2); }
        }

        public bool Contains(PointLatLng p)
        {
            return p.Lat <= this.Top && p.Lat >= this.Bottom && p.Lng >= this.Left && p.Lng <= this.Right;
        }
    }

    /// <summary>A named place: its point, name and address.</summary>
    public class Placemark
    {
        public PointLatLng Point { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }
    }
}
