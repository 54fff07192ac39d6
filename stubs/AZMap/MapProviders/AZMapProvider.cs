// Replacement of the map engine's tile providers (namespace AZMap.MapProviders): online tiles over HTTP by x/y/zoom.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;

namespace AZMap.MapProviders
{
    /// <summary>A direct connection: no proxy.</summary>
    public class EmptyWebProxy : IWebProxy
    {
        public ICredentials Credentials { get; set; }

        public Uri GetProxy(Uri destination)
        {
            return destination;
        }

        public bool IsBypassed(Uri host)
        {
            return true;
        }
    }

    /// <summary>
    /// A tile source. Online providers build each tile's URL from templates ('|' joins layers drawn
    /// one over the other) with {x} {y} {z}, {s} (server 0-3), {q} (Bing quadkey), {ty} (row counted
    /// from the bottom), {x16}/{ty16} (Tencent folders), {by} (Baidu row) and {style}.
    /// </summary>
    public class AZMapProvider
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(AZMapProvider));

        public static IWebProxy WebProxy = new EmptyWebProxy();

        internal string Url;

        public string CnName { get; protected set; }

        public PureProjection Projection { get; protected set; }

        public int MinZoom { get; protected set; }

        public int? MaxZoom { get; protected set; }

        internal AZMapProvider(string cnName, PureProjection projection, int minZoom, int maxZoom, string url)
        {
            this.CnName = cnName;
            this.Projection = projection;
            this.MinZoom = minZoom;
            this.MaxZoom = maxZoom;
            this.Url = url;
        }

        /// <summary>The tile's image, or null where the source has none.</summary>
        internal virtual Image GetTileImage(long x, long y, int z)
        {
            Bitmap result = null;
            foreach (string template in this.Url.Split('|'))
            {
                using (var img = Image.FromStream(new MemoryStream(GetBytes(this.MakeUrl(template, x, y, z)))))
                {
                    if (result == null)
                        result = new Bitmap(PureProjection.TileSize, PureProjection.TileSize);
                    using (var g = Graphics.FromImage(result))
                        g.DrawImage(img, 0, 0, PureProjection.TileSize, PureProjection.TileSize);
                }
            }
            return result;
        }

        internal virtual string MakeUrl(string t, long x, long y, int z)
        {
            long ty = (1L << z) - 1 - y;
            var q = new StringBuilder();
            for (int i = z; i > 0; i--)
                q.Append((char)('0' + ((x >> (i - 1)) & 1) + 2 * ((y >> (i - 1)) & 1)));
            return t.Replace("{x}", x.ToString()).Replace("{y}", y.ToString()).Replace("{z}", z.ToString())
                .Replace("{s}", ((x + y) % 4 + 4) % 4 + "").Replace("{q}", q.ToString()).Replace("{ty}", ty.ToString())
                .Replace("{x16}", (x >> 4).ToString()).Replace("{ty16}", (ty >> 4).ToString()).Replace("{by}", (-y - 1).ToString());
        }

        /// <summary>A plain GET through <see cref="WebProxy"/>; a failure is logged with its URL and thrown.</summary>
        internal static byte[] GetBytes(string url)
        {
            try
            {
                var request = WebRequest.Create(url);
                request.Proxy = WebProxy;
                request.Timeout = 8000;
                if (request is HttpWebRequest)
                    ((HttpWebRequest)request).UserAgent = "Mozilla/5.0";
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var ms = new MemoryStream())
                {
                    stream.CopyTo(ms);
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                Log.Warn("瓦片获取失败: " + url + " " + ex.Message);
                throw;
            }
        }
    }

    /// <summary>Baidu's personal styled map: the style id goes into the tile URL.</summary>
    public class BaiduStyleMapProvider : AZMapProvider
    {
        internal BaiduStyleMapProvider()
            : base("百度个性化地图", PureProjection.Baidu, 3, 19, "http://api{s}.map.bdimg.com/customimage/tile?x={x}&y={by}&z={z}&scale=1&customid={style}")
        {
            this.Style = "light";
        }

        public string Style { get; set; }

        internal override string MakeUrl(string t, long x, long y, int z)
        {
            return base.MakeUrl(t, x, y, z).Replace("{style}", this.Style);
        }
    }
}
