// Replacement of the map engine's tile projections (namespace AZMap.MapProviders): Web Mercator, EPSG:4326, Baidu and WMTS matrices.
using System;

namespace AZMap.MapProviders
{
    /// <summary>
    /// A tiling of 256-pixel tiles: per zoom level the origin (top-left, in projected units) and the
    /// size of one pixel. Projected units are metres of spherical Mercator, or degrees (lng, lat).
    /// </summary>
    public class PureProjection
    {
        public const int TileSize = 256;
        private const double R = 6378137;

        internal bool Geographic;
        internal double[] Res, OX, OY;
        internal long[] Cols, Rows;

        /// <summary>Web Mercator (EPSG:3857), level z has 2^z x 2^z tiles.</summary>
        public static readonly PureProjection Mercator = Make(false, z => 2 * Math.PI * R / TileSize / (1L << z), -Math.PI * R, Math.PI * R, z => 1L << z, z => 1L << z);

        /// <summary>Lat/lng (EPSG:4326), level z has 2^z x 2^(z-1) tiles.</summary>
        public static readonly PureProjection LatLng = Make(true, z => 360.0 / TileSize / (1L << z), -180, 90, z => 1L << z, z => Math.Max(1L, 1L << z >> 1));

        /// <summary>Baidu tiling: Mercator metres, origin at lat/lng 0, 2^(18-z) metres a pixel, no bounds.</summary>
        public static readonly PureProjection Baidu = Make(false, z => Math.Pow(2, 18 - z), 0, 0, null, null);

        internal static PureProjection Make(bool geographic, Func<int, double> res, double ox, double oy, Func<int, long> cols, Func<int, long> rows)
        {
            var p = new PureProjection { Geographic = geographic, Res = new double[25], OX = new double[25], OY = new double[25] };
            if (cols != null)
            {
                p.Cols = new long[25];
                p.Rows = new long[25];
            }
            for (int z = 0; z < 25; z++)
            {
                p.Res[z] = res(z);
                p.OX[z] = ox;
                p.OY[z] = oy;
                if (cols != null)
                {
                    p.Cols[z] = cols(z);
                    p.Rows[z] = rows(z);
                }
            }
            return p;
        }

        private int Level(int z)
        {
            return Math.Max(0, Math.Min(this.Res.Length - 1, z));
        }

        internal bool IsValidTile(long x, long y, int z)
        {
            return this.Cols == null || (x >= 0 && y >= 0 && x < this.Cols[Level(z)] && y < this.Rows[Level(z)]);
        }

        /// <summary>World pixel of a point at zoom z.</summary>
        public void FromLatLngToPixel(PointLatLng p, int z, out double px, out double py)
        {
            double wx = p.Lng, wy = p.Lat;
            if (!this.Geographic)
            {
                double lat = Math.Max(-85.0511, Math.Min(85.0511, p.Lat)) * Math.PI / 180;
                wx = p.Lng * Math.PI / 180 * R;
                wy = Math.Log(Math.Tan(Math.PI / 4 + lat / 2)) * R;
            }
            z = Level(z);
            px = (wx - this.OX[z]) / this.Res[z];
            py = (this.OY[z] - wy) / this.Res[z];
        }

        internal PointLatLng FromPixelToLatLng(double px, double py, int z)
        {
            z = Level(z);
            double wx = this.OX[z] + px * this.Res[z], wy = this.OY[z] - py * this.Res[z];
            if (this.Geographic)
                return new PointLatLng(wy, wx);
            return new PointLatLng((2 * Math.Atan(Math.Exp(wy / R)) - Math.PI / 2) * 180 / Math.PI, wx / R * 180 / Math.PI);
        }

        /// <summary>The top-left corner of tile (x, y) at zoom.</summary>
        public PointLatLng FromTileXYToPointLatLng(GPoint tile, int zoom)
        {
            return this.FromPixelToLatLng(tile.X * TileSize, tile.Y * TileSize, zoom);
        }
    }
}
