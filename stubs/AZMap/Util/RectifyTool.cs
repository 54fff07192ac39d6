// Replacement of the map engine's offset correction (AZMap.Util.RectifyTool): WGS-84 <-> GCJ-02 by the public formulas.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AZMap.Util
{
    public class RectifyTool
    {
        private const double A = 6378245.0;
        private const double EE = 0.00669342162296594323;

        public static readonly RectifyTool Instance = new RectifyTool();

        private RectifyTool()
        {
        }

        /// <summary>WGS-84 to GCJ-02; points outside China stay as they are. Null for a null list.</summary>
        public List<PointLatLng> WGS84ListToGCJ02(List<PointLatLng> points)
        {
            return points == null ? null : points.Select(ToGCJ02).ToList();
        }

        /// <summary>
        /// GCJ-02 to WGS-84 by iteration: the WGS-84 guess moves by the error of its own forward transform until
        /// it is within 1e-9 degrees, at most <paramref name="iterations"/> steps (0: 30); results are rounded to
        /// <paramref name="digits"/> decimals (0: not rounded). Null for a null list.
        /// </summary>
        public List<PointLatLng> GCJ02ListToWGS84(List<PointLatLng> points, int iterations, int digits)
        {
            if (points == null) return null;
            List<PointLatLng> result = new List<PointLatLng>();
            foreach (PointLatLng g in points)
            {
                PointLatLng w = g;
                for (int i = 0; i < (iterations > 0 ? iterations : 30); i++)
                {
                    PointLatLng t = ToGCJ02(w);
                    double dLat = t.Lat - g.Lat, dLng = t.Lng - g.Lng;
                    w = new PointLatLng(w.Lat - dLat, w.Lng - dLng);
                    if (Math.Abs(dLat) < 1e-9 && Math.Abs(dLng) < 1e-9) break;
                }
                result.Add(digits > 0 ? new PointLatLng(Math.Round(w.Lat, digits), Math.Round(w.Lng, digits)) : w);
            }
            return result;
        }

        private static PointLatLng ToGCJ02(PointLatLng p)
        {
            if (p.Lng < 72.004 || p.Lng > 137.8347 || p.Lat < 0.8293 || p.Lat > 55.8271) return p;
            double x = p.Lng - 105.0, y = p.Lat - 35.0;
            double common = 0.1 * x * y + (20.0 * Math.Sin(6.0 * x * Math.PI) + 20.0 * Math.Sin(2.0 * x * Math.PI)) * 2.0 / 3.0;
            double dLat = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.2 * Math.Sqrt(Math.Abs(x)) + common
                + (20.0 * Math.Sin(y * Math.PI) + 40.0 * Math.Sin(y / 3.0 * Math.PI)) * 2.0 / 3.0
                + (160.0 * Math.Sin(y / 12.0 * Math.PI) + 320 * Math.Sin(y * Math.PI / 30.0)) * 2.0 / 3.0;
            double dLng = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * Math.Sqrt(Math.Abs(x)) + common
                + (20.0 * Math.Sin(x * Math.PI) + 40.0 * Math.Sin(x / 3.0 * Math.PI)) * 2.0 / 3.0
                + (150.0 * Math.Sin(x / 12.0 * Math.PI) + 300.0 * Math.Sin(x / 30.0 * Math.PI)) * 2.0 / 3.0;
            double radLat = p.Lat / 180.0 * Math.PI;
            double magic = 1 - EE * Math.Sin(radLat) * Math.Sin(radLat);
            double sqrtMagic = Math.Sqrt(magic);
            dLat = dLat * 180.0 / (A * (1 - EE) / (magic * sqrtMagic) * Math.PI);
            dLng = dLng * 180.0 / (A / sqrtMagic * Math.Cos(radLat) * Math.PI);
            return new PointLatLng(p.Lat + dLat, p.Lng + dLng);
        }
    }
}
