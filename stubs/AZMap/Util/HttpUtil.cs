// Replacement of the map engine's HTTP helper (AZMap.Util.HttpUtil).
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace AZMap.Util
{
    public static class HttpUtil
    {
        /// <summary>A plain GET; returns the body as UTF-8 text. Throws when the request fails.</summary>
        public static string SimpleRequest(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 10000;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>The number given to <paramref name="key"/> in a JSON or "key=value" answer, e.g. "lat": 39.9; throws when absent.</summary>
        internal static double ReadNumber(string text, string key)
        {
            Match m = Regex.Match(text ?? "", "\"?\\b" + key + "\\b\"?\\s*[:=]\\s*\"?(-?\\d+(\\.\\d+)?)", RegexOptions.IgnoreCase);
            if (!m.Success) throw new InvalidDataException("answer has no " + key);
            return double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
        }
    }
}
