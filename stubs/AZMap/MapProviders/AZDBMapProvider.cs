// Replacement of the map engine's offline tile file provider (namespace AZMap.MapProviders): tiles from a SQLite file.
using System;
using System.Drawing;
using System.IO;
using Mono.Data.Sqlite;

namespace AZMap.MapProviders
{
    public class AZDBMapProviderSetting
    {
        public string AZDBFile { get; set; }
    }

    /// <summary>
    /// Web Mercator tiles kept in a SQLite file: table <c>tiles(zoom INTEGER, x INTEGER, y INTEGER, image BLOB)</c>.
    /// The zoom range and the bounds are those of the tiles the file holds.
    /// </summary>
    public class AZDBMapProvider : AZMapProvider
    {
        private SqliteConnection connection;
        private long minX, minY, maxX, maxY;

        public AZDBMapProvider()
            : base("离线地图", PureProjection.Mercator, 0, 18, null)
        {
        }

        public void Initialize(AZDBMapProviderSetting setting)
        {
            this.connection = new SqliteConnection("Data Source=" + setting.AZDBFile + ";Version=3;Read Only=True");
            this.connection.Open();
            this.CnName = Path.GetFileNameWithoutExtension(setting.AZDBFile);
            using (var cmd = new SqliteCommand("SELECT MIN(zoom), MAX(zoom) FROM tiles", this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                if (!reader.Read() || reader.IsDBNull(0))
                    throw new InvalidDataException("库文件中没有瓦片");
                this.MinZoom = Convert.ToInt32(reader[0]);
                this.MaxZoom = Convert.ToInt32(reader[1]);
            }
            using (var cmd = new SqliteCommand("SELECT MIN(x), MIN(y), MAX(x), MAX(y) FROM tiles WHERE zoom = @z", this.connection))
            {
                cmd.Parameters.AddWithValue("@z", this.MaxZoom);
                using (var reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    this.minX = Convert.ToInt64(reader[0]);
                    this.minY = Convert.ToInt64(reader[1]);
                    this.maxX = Convert.ToInt64(reader[2]);
                    this.maxY = Convert.ToInt64(reader[3]);
                }
            }
        }

        /// <summary>The area covered by the tiles of the highest zoom.</summary>
        public RectLatLng GetBounds()
        {
            int z = this.MaxZoom.Value;
            PointLatLng tl = this.Projection.FromTileXYToPointLatLng(new GPoint(this.minX, this.minY), z);
            PointLatLng br = this.Projection.FromTileXYToPointLatLng(new GPoint(this.maxX + 1, this.maxY + 1), z);
            return RectLatLng.FromLTRB(tl.Lng, tl.Lat, br.Lng, br.Lat);
        }

        internal override Image GetTileImage(long x, long y, int z)
        {
            byte[] bytes;
            lock (this.connection)
            {
                using (var cmd = new SqliteCommand("SELECT image FROM tiles WHERE zoom = @z AND x = @x AND y = @y", this.connection))
                {
                    cmd.Parameters.AddWithValue("@z", z);
                    cmd.Parameters.AddWithValue("@x", x);
                    cmd.Parameters.AddWithValue("@y", y);
                    bytes = cmd.ExecuteScalar() as byte[];
                }
            }
            if (bytes == null)
                return null;
            using (var img = Image.FromStream(new MemoryStream(bytes)))
                return new Bitmap(img);
        }
    }
}
