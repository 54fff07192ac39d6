// Replacement of the map engine's geocoding (AZMap.Util.GeocodingTool): answers from the division data, IP location over HTTP.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using AZMap.CommonTypes.AdministrativeDivision;
using AZMap.DB;

namespace AZMap.Util
{
    /// <summary>
    /// No online geocoder is reachable here: addresses and points are looked up in the divisions that
    /// BaiduDBHelper reads (the division named, the centre of its boundary; the divisions whose boundary holds a point).
    /// </summary>
    public static class GeocodingTool
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(GeocodingTool));

        public static Placemark BaiduMapReGeo(PointLatLng point)
        {
            return ReGeo(point);
        }

        public static Placemark AMapReGeo(PointLatLng point)
        {
            return ReGeo(point);
        }

        public static Placemark TencentMapReGeo(PointLatLng point)
        {
            return ReGeo(point);
        }

        /// <summary>
        /// The division that the address names (the deepest one whose name it contains, else the first whose name
        /// contains it): Point = the centre of its boundary, Name = its name, Address = its province/city/zone/town. Null when none.
        /// </summary>
        public static Placemark Geocode(string address)
        {
            if (string.IsNullOrWhiteSpace(address)) return null;
            address = address.Trim();
            List<KeyValuePair<Division, string>> all = new List<KeyValuePair<Division, string>>();
            Walk(Top(), "", all);
            KeyValuePair<Division, string> found = all.Where(d => address.Contains(d.Key.Name)).OrderByDescending(d => d.Value.Length)
                .Concat(all.Where(d => d.Key.Name.Contains(address))).FirstOrDefault();
            if (found.Key == null) return null;
            return new Placemark
            {
                Point = RectLatLng.FromPoints(found.Key.Boundaries.Points).LocationMiddle,
                Name = found.Key.Name,
                Address = found.Value
            };
        }

        /// <summary>
        /// Where this machine's IP is, by a plain GET of App.config appSettings "IPLocationUrl". The answer is JSON
        /// (or key=value text) holding the numbers "lat" and "lng", e.g. {"lat":39.9087,"lng":116.3975}.
        /// The Placemark's Address names the divisions there. Null when the request or the answer fails.
        /// </summary>
        public static Placemark IPLocation()
        {
            try
            {
                string answer = HttpUtil.SimpleRequest(ConfigurationManager.AppSettings["IPLocationUrl"]);
                return ReGeo(new PointLatLng(HttpUtil.ReadNumber(answer, "lat"), HttpUtil.ReadNumber(answer, "lng")));
            }
            catch (Exception ex)
            {
                log.Warn("IP location failed", ex);
                return null;
            }
        }

        /// <summary>The divisions whose boundary holds the point, from province (or municipality) down to town, joined; empty Address when none.</summary>
        private static Placemark ReGeo(PointLatLng point)
        {
            string address = "", name = "";
            Division found;
            for (IEnumerable<Division> level = Top(); (found = level.FirstOrDefault(d => Holds(d.Boundaries.Points, point))) != null; level = Children(found))
            {
                address += found.Name;
                name = found.Name;
            }
            return new Placemark { Point = point, Name = name, Address = address };
        }

        private static IEnumerable<Division> Top()
        {
            return BaiduDBHelper.GetMunicipalities().Cast<Division>().Concat(BaiduDBHelper.GetProvinces());
        }

        private static IEnumerable<Division> Children(Division d)
        {
            if (d is Province) return BaiduDBHelper.GetCities((Province)d);
            if (d is City) return BaiduDBHelper.GetZones((City)d);
            if (d is Zone) return BaiduDBHelper.GetTowns((Zone)d);
            return new Division[0];
        }

        private static void Walk(IEnumerable<Division> level, string prefix, List<KeyValuePair<Division, string>> into)
        {
            foreach (Division d in level)
            {
                into.Add(new KeyValuePair<Division, string>(d, prefix + d.Name));
                Walk(Children(d), prefix + d.Name, into);
            }
        }

        /// <summary>Ray casting: whether the ring holds the point.</summary>
        private static bool Holds(List<PointLatLng> ring, PointLatLng p)
        {
            bool inside = false;
            for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
            {
                if ((ring[i].Lat > p.Lat) != (ring[j].Lat > p.Lat)
                    && p.Lng < (ring[j].Lng - ring[i].Lng) * (p.Lat - ring[i].Lat) / (ring[j].Lat - ring[i].Lat) + ring[i].Lng)
                {
                    inside = !inside;
                }
            }
            return inside;
        }
    }
}
