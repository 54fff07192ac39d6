// Replacement of the map engine's elevation lookup (AZMap.Util.ElevationTool and ElevationResult), over HTTP.
using System;
using System.Configuration;
using System.Globalization;

namespace AZMap.Util
{
    public class ElevationResult
    {
        /// <summary>Metres above sea level.</summary>
        public double Elevation { get; set; }

        /// <summary>Metres between the samples the value comes from.</summary>
        public double Resolution { get; set; }
    }

    public static class ElevationTool
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ElevationTool));

        /// <summary>
        /// A plain GET of App.config appSettings "ElevationUrl", a URL with {0} for the latitude and {1} for the
        /// longitude. The answer is JSON (or key=value text) holding the numbers "elevation" and "resolution",
        /// e.g. {"elevation":43.5,"resolution":30}. Null when the request or the answer fails.
        /// </summary>
        public static ElevationResult GoogleMapEleWithoutKey(PointLatLng point)
        {
            try
            {
                string answer = HttpUtil.SimpleRequest(string.Format(CultureInfo.InvariantCulture, ConfigurationManager.AppSettings["ElevationUrl"], point.Lat, point.Lng));
                return new ElevationResult { Elevation = HttpUtil.ReadNumber(answer, "elevation"), Resolution = HttpUtil.ReadNumber(answer, "resolution") };
            }
            catch (Exception ex)
            {
                log.Warn("elevation lookup failed", ex);
                return null;
            }
        }
    }
}
