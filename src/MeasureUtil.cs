/*
 * Spherical measurements for the measuring tools. Polyline length sums the great-circle distance
 * of each segment, and polygon area comes from the spherical excess; both are scaled by one fixed
 * radius. Results can be formatted in metres or kilometres.
 */
using System;
using System.Collections.Generic;
using AZMap;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 量算：球面上的长度（半球正矢公式逐段求和）和面积（球面角超），地球半径取 WGS-84 平均半径
    /// </summary>
    public static class MeasureUtil
    {
        /// <summary>
        /// WGS-84 平均半径（米）
        /// </summary>
        public const double EarthRadius = 6371008.8;

        /// <summary>
        /// 折线长度（米）
        /// </summary>
        public static double Length(IList<PointLatLng> points)
        {
            double sum = 0;
            // Fewer than two points gives 0. For example, one degree of longitude along the
            // equator gives a = sin²(0.5°), and 2R·asin(sin 0.5°) ≈ 111195 m.
            for (int i = 1; i < points.Count; i++)
            {
                double lat1 = Rad(points[i - 1].Lat), lat2 = Rad(points[i].Lat);
                double a = Math.Pow(Math.Sin((lat2 - lat1) / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(Rad(points[i].Lng - points[i - 1].Lng) / 2), 2);
                // Min(1, …) stops rounding from pushing the argument of Asin above 1, which would
                // give NaN.
                sum += 2 * EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(a)));
            }
            return sum;
        }

        /// <summary>
        /// 多边形面积（平方米），边为大圆弧；每条边与极点所成三角形的球面角超之和
        /// </summary>
        public static double Area(IList<PointLatLng> points)
        {
            double sum = 0;
            for (int i = 0; i < points.Count; i++)
            {
                // The modulo pairs the last point with the first, so the ring need not repeat its
                // start. One point gives 0, and two points give two terms that cancel to 0.
                PointLatLng p1 = points[i], p2 = points[(i + 1) % points.Count];
                double t1 = Math.Tan(Rad(p1.Lat) / 2), t2 = Math.Tan(Rad(p2.Lat) / 2);
                double dLng = Rad(p2.Lng - p1.Lng);
                sum += 2 * Math.Atan2(Math.Tan(dLng / 2) * (t1 + t2), 1 + t1 * t2);
            }
            // Abs makes clockwise and counter-clockwise rings give the same area.
            return Math.Abs(sum) * EarthRadius * EarthRadius;
        }

        /// <summary>
        /// 1000 米以上用 km
        /// </summary>
        public static string FormatLength(double meters)
        {
            // Uses the current culture's number format; for example, 1500 gives "1.5 km".
            return meters < 1000 ? string.Format("{0:0.##} m", meters) : string.Format("{0:0.###} km", meters / 1000);
        }

        /// <summary>
        /// 1 平方千米以上用 km²
        /// </summary>
        public static string FormatArea(double squareMeters)
        {
            return squareMeters < 1e6 ? string.Format("{0:0.##} m²", squareMeters) : string.Format("{0:0.###} km²", squareMeters / 1e6);
        }

        private static double Rad(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
