// Replacement of the map engine's coordinate text conversion (AZMap.Util.CoordinateTransformUtil).
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace AZMap.Util
{
    public static class CoordinateTransformUtil
    {
        /// <summary>
        /// Degrees-minutes-seconds text, e.g. 116°23'51" or -39°54'31.32", to decimal degrees. Minutes and
        /// seconds may be left out; any marks (' " ′ ″ 分 秒) separate the numbers. A leading '-' is south/west.
        /// </summary>
        public static double TransDMSToLatLng(string dms)
        {
            MatchCollection numbers = Regex.Matches(dms ?? "", @"\d+(\.\d+)?");
            if (numbers.Count == 0 || numbers.Count > 3) throw new FormatException("度分秒格式错误：" + dms);
            double value = 0;
            for (int i = 0; i < numbers.Count; i++)
            {
                value += double.Parse(numbers[i].Value, CultureInfo.InvariantCulture) / Math.Pow(60, i);
            }
            return Math.Round(dms.TrimStart().StartsWith("-") ? -value : value, 8);
        }

        /// <summary>Decimal degrees to degrees-minutes-seconds text, e.g. 116.3975 to 116°23'51", seconds to two decimals.</summary>
        public static string TransLatLngToDMS(double value)
        {
            double seconds = Math.Round(Math.Abs(value) * 3600, 2);
            double d = Math.Floor(seconds / 3600);
            double m = Math.Floor((seconds - d * 3600) / 60);
            double s = Math.Round(seconds - d * 3600 - m * 60, 2);
            return string.Format(CultureInfo.InvariantCulture, "{0}{1}°{2}'{3:0.##}\"", value < 0 ? "-" : "", d, m, s);
        }
    }
}
