// Replacement of the map engine's WMTS provider (namespace AZMap.MapProviders): a GetCapabilities document and its tiles.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace AZMap.MapProviders
{
    public class WMTSMapProviderSetting
    {
        public string WMTSUrl { get; set; }
    }

    /// <summary>The first layer of a WMTS service in its first tile matrix set; RESTful or KVP tile requests.</summary>
    public class WMTSMapProvider : AZMapProvider
    {
        private static readonly XNamespace W = "http://www.opengis.net/wmts/1.0", O = "http://www.opengis.net/ows/1.1", X = "http://www.w3.org/1999/xlink";
        private string[] matrixIds;
        private RectLatLng bounds;

        public WMTSMapProvider()
            : base("WMTS服务", PureProjection.Mercator, 0, 18, null)
        {
        }

        /// <summary>Reads the GetCapabilities document: a KVP service URL, or a RESTful capabilities URL.</summary>
        public void Initialize(WMTSMapProviderSetting setting)
        {
            string url = setting.WMTSUrl.Trim();
            if (url.IndexOf("GetCapabilities", StringComparison.OrdinalIgnoreCase) < 0 && !url.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                url += (url.Contains("?") ? "&" : "?") + "SERVICE=WMTS&REQUEST=GetCapabilities&VERSION=1.0.0";
            XDocument doc = XDocument.Load(new MemoryStream(GetBytes(url)));
            XElement layer = doc.Descendants(W + "Layer").FirstOrDefault();
            if (layer == null)
                throw new InvalidDataException("WMTS服务中没有图层: " + setting.WMTSUrl);
            string id = layer.Element(O + "Identifier").Value;
            string setId = layer.Element(W + "TileMatrixSetLink").Element(W + "TileMatrixSet").Value;
            var styles = layer.Elements(W + "Style").ToList();
            XElement styleElement = styles.FirstOrDefault(s => (string)s.Attribute("isDefault") == "true") ?? styles.FirstOrDefault();
            string style = styleElement == null ? "default" : styleElement.Element(O + "Identifier").Value;
            string format = (string)layer.Element(W + "Format") ?? "image/png";
            this.CnName = (string)layer.Element(O + "Title") ?? id;

            XElement set = doc.Descendants(W + "TileMatrixSet").First(s => (string)s.Element(O + "Identifier") == setId);
            string crs = set.Element(O + "SupportedCRS").Value;
            bool geo = crs.Contains("4326") || crs.Contains("4490") || crs.Contains("CRS84");
            bool latFirst = geo && !crs.Contains("CRS84");
            var matrices = set.Elements(W + "TileMatrix").ToList();
            int n = matrices.Count;
            var p = new PureProjection { Geographic = geo, Res = new double[n], OX = new double[n], OY = new double[n], Cols = new long[n], Rows = new long[n] };
            this.matrixIds = new string[n];
            for (int i = 0; i < n; i++)
            {
                XElement m = matrices[i];
                double[] corner = m.Element(W + "TopLeftCorner").Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Double).ToArray();
                this.matrixIds[i] = m.Element(O + "Identifier").Value;
                p.Res[i] = Double((string)m.Element(W + "ScaleDenominator")) * 0.00028 / (geo ? 2 * Math.PI * 6378137 / 360 : 1) * Double((string)m.Element(W + "TileWidth") ?? "256") / PureProjection.TileSize;
                p.OX[i] = corner[latFirst ? 1 : 0];
                p.OY[i] = corner[latFirst ? 0 : 1];
                p.Cols[i] = long.Parse((string)m.Element(W + "MatrixWidth"));
                p.Rows[i] = long.Parse((string)m.Element(W + "MatrixHeight"));
            }
            this.Projection = p;
            this.MinZoom = 0;
            this.MaxZoom = n - 1;

            XElement box = layer.Element(O + "WGS84BoundingBox");
            if (box != null)
            {
                double[] lo = box.Element(O + "LowerCorner").Value.Split(' ').Select(Double).ToArray(), hi = box.Element(O + "UpperCorner").Value.Split(' ').Select(Double).ToArray();
                this.bounds = RectLatLng.FromLTRB(lo[0], hi[1], hi[0], lo[1]);
            }
            else
            {
                PointLatLng tl = p.FromPixelToLatLng(0, 0, 0), br = p.FromTileXYToPointLatLng(new GPoint(p.Cols[0], p.Rows[0]), 0);
                this.bounds = RectLatLng.FromLTRB(tl.Lng, tl.Lat, br.Lng, br.Lat);
            }

            XElement resource = layer.Elements(W + "ResourceURL").FirstOrDefault(r => (string)r.Attribute("resourceType") == "tile");
            if (resource != null)
            {
                this.Url = resource.Attribute("template").Value.Replace("{Style}", style).Replace("{TileMatrixSet}", setId)
                    .Replace("{TileMatrix}", "{m}").Replace("{TileRow}", "{y}").Replace("{TileCol}", "{x}");
                return;
            }
            XElement get = doc.Descendants(O + "Operation").Where(o => (string)o.Attribute("name") == "GetTile").Descendants(O + "Get").FirstOrDefault();
            string href = get != null ? (string)get.Attribute(X + "href") : setting.WMTSUrl.Split('?')[0];
            this.Url = href + (href.EndsWith("?") || href.EndsWith("&") ? "" : href.Contains("?") ? "&" : "?") + "SERVICE=WMTS&REQUEST=GetTile&VERSION=1.0.0&LAYER=" + Uri.EscapeDataString(id)
                + "&STYLE=" + Uri.EscapeDataString(style) + "&TILEMATRIXSET=" + Uri.EscapeDataString(setId) + "&TILEMATRIX={m}&TILEROW={y}&TILECOL={x}&FORMAT=" + Uri.EscapeDataString(format);
        }

        /// <summary>The layer's WGS84 bounding box, else the extent of its first tile matrix.</summary>
        public RectLatLng GetBounds()
        {
            return this.bounds;
        }

        internal override string MakeUrl(string t, long x, long y, int z)
        {
            return base.MakeUrl(t, x, y, z).Replace("{m}", Uri.EscapeDataString(this.matrixIds[Math.Max(0, Math.Min(z, this.matrixIds.Length - 1))]));
        }

        private static double Double(string s)
        {
            return double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
