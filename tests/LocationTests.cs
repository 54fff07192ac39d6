/*
 * Checks the demo's location, offline-map and coordinate-rule features by driving the started main
 * form: ribbon items are clicked, balloon forms are opened through their fields, and private
 * handlers are called by name with a null sender. Each check runs inside Run, which hands over the
 * MainForm and returns whatever the lambda returns. The helpers at the end answer modal dialogs
 * with a timer, read the map's centre pixel, build solid PNG tiles and serve HTTP answers from
 * 127.0.0.1. Because later tests see the same main form, some tests switch the map back to the
 * GoogleMap provider before they end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AZMap;
using AZMap.MapProviders;
using AZMap.WindowsForms.Markers;
using Mono.Data.Sqlite;
using SellaTia.MapControl.Demo.Forms;
using Xunit;
using static SellaTia.MapControl.Demo.Tests.MainFormHost;

namespace SellaTia.MapControl.Demo.Tests
{
    public class LocationTests
    {
        #region 定位

        [Fact]
        public void LocationByAddress_MovesAndMarks_UnknownGivesNotice()
        {
            Run(f =>
            {
                // The address box is filled and its click handler is called directly with a null
                // sender. A known district must move the map to its centre and add a marker point
                // titled with the district.
                var balloon = Open<LocationByAddressBalloon>(f, "_locationByAddressButton", "locationByAddressBolloon");
                Box(balloon, "addressTextBox").Text = "北京市东城区";
                Call(balloon, "locationButton_Click", null, EventArgs.Empty);
                AssertAt(Map(f).MapControl.Position, 39.915, 116.415, 1e-9);
                Assert.Contains(Marks(f), m => m.Title == "东城区");
                // The same balloon is reused for a second lookup that cannot be resolved, which
                // must leave a notice label holding the typed text.
                Box(balloon, "addressTextBox").Text = "火星";
                Call(balloon, "locationButton_Click", null, EventArgs.Empty);
                Assert.True(Noticed("火星"));
                balloon.Close();
            });
        }

        [Fact]
        public void LocationByLatlngBalloon_Buttons()
        {
            Run(f =>
            {
                // a locale whose decimal separator is a comma: the boxes still take and keep "116.3975"
                var culture = Thread.CurrentThread.CurrentCulture;
                // The balloon must parse and echo "116.3975" even under a culture whose decimal
                // separator is a comma. The saved culture is put back in the finally block, so it
                // does not leak into other tests.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                try
                {
                    // The tile-to-coordinate numbers checked below are Web Mercator values, so the
                    // map is put on the GoogleMap provider first.
                    Mercator(f);
                    var balloon = Open<Form>(f, "_locationByLatlngButton", "locationByLatlngBolloon");
                    Box(balloon, "lngTextBox").Text = "116.3975";
                    Box(balloon, "latTextBox").Text = "39.9087";
                    Call(balloon, "locationButton_Click", null, EventArgs.Empty);
                    AssertAt(Map(f).MapControl.Position, 39.9087, 116.3975, 1e-9);
                    balloon.Close();
                    // Open disposes the earlier balloon before clicking, so the reopened boxes can
                    // only show the last located point if that point is kept outside the balloon.
                    balloon = Open<Form>(f, "_locationByLatlngButton", "locationByLatlngBolloon");
                    Assert.Equal("116.3975", Box(balloon, "lngTextBox").Text);
                    Assert.Equal("39.9087", Box(balloon, "latTextBox").Text);

                    // The first press turns decimal degrees into degrees, minutes and seconds:
                    // 0.3975 × 60 = 23.85, giving 23', and 0.85 × 60 = 51, giving 51".
                    Call(balloon, "transButton_Click", null, EventArgs.Empty);
                    Assert.Equal("116°23'51\"", Box(balloon, "lngTextBox").Text);
                    Call(balloon, "copyButton_Click", null, EventArgs.Empty);
                    // The copy joins longitude and latitude with a comma. The latitude gives
                    // 0.9087 × 60 = 54.522, so 54', and 0.522 × 60 = 31.32, so 31.32".
                    Assert.Equal("116°23'51\",39°54'31.32\"", Clipboard.GetText());
                    // Pressing the same button again converts the DMS text back to the decimal
                    // value.
                    Call(balloon, "transButton_Click", null, EventArgs.Empty);
                    Assert.Equal("116.3975", Box(balloon, "lngTextBox").Text);

                    Call(balloon, "queryButton_Click", null, EventArgs.Empty);
                    Assert.Equal("北京市东城区东华门街道", Box(balloon, "resultTextBox").Text);

                    // The copy button reads the map's current centre into the boxes, not the value
                    // typed earlier.
                    Map(f).MapControl.Position = new PointLatLng(31.2, 121.5);
                    Call(balloon, "copyLatlngButton_Click", null, EventArgs.Empty);
                    Assert.Equal("121.5", Box(balloon, "lngTextBox").Text);

                    // All of x, y and z are empty at this point, so the handler must show the
                    // notice instead of moving.
                    Call(balloon, "tileLocationButton_Click", null, EventArgs.Empty);
                    Assert.True(Noticed("X/Y/Z不能为空！"));
                    Box(balloon, "xTextBox").Text = "843";
                    Box(balloon, "yTextBox").Text = "387";
                    Box(balloon, "zTextBox").Text = "10";
                    // The tile's top-left corner is expected as the new centre. Longitude is 843 /
                    // 2^10 × 360 − 180 = 116.367188. Latitude is atan(sinh(π(1 − 2 × 387 / 1024)))
                    // ≈ 40.178873.
                    Call(balloon, "tileLocationButton_Click", null, EventArgs.Empty);
                    Assert.Equal(10, Map(f).MapControl.Zoom);
                    AssertAt(Map(f).MapControl.Position, 40.178873, 116.367188, 1e-5);
                    balloon.Close();
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }

        [Fact]
        public void LocationByIp_MovesToAnswer_FailureGivesNotice()
        {
            // tests/App.config points IPLocationUrl at this server; once it is gone the lookup fails.
            using (var server = new Server(path => Encoding.UTF8.GetBytes("{\"lat\":31.2304,\"lng\":121.4737}"), 18741))
            {
                // The JSON's lat and lng fields must become the map centre. The position is read
                // in a separate Run call after the click.
                Run(f => Click(f, "_locationByIpButton"));
                Run(f => AssertAt(Map(f).MapControl.Position, 31.2304, 121.4737, 1e-9));
            }
            // The server has been disposed here, so its listener is closed and the same lookup
            // must end in the failure notice.
            Run(f => Click(f, "_locationByIpButton"));
            Assert.True(Run(f => Noticed("IP定位失败")));
        }

        [Fact]
        public void Rectify_ConvertsLocatesBothSidesAndShowsHelp()
        {
            Run(f =>
            {
                var balloon = Open<Form>(f, "_rectifyLatlngButton", "rectifyLatlngBolloon");
                Box(balloon, "lngTextBox1").Text = "116.3975";
                Box(balloon, "latTextBox1").Text = "39.9087";
                // The conversion fills the second pair of boxes. Button 1 marks the input point
                // and button 2 marks the converted point.
                Call(balloon, "transButton_Click", null, EventArgs.Empty);
                Call(balloon, "locationButton1_Click", null, EventArgs.Empty);
                Assert.Contains(Marks(f), m => m.Title == "转换前" && m.Position.Lng == 116.3975);
                Call(balloon, "locationButton2_Click", null, EventArgs.Empty);
                // These are the same GCJ-02 numbers checked in
                // Rules_Gcj02Offset_BothWays_OutsideChinaUnchanged, and the second locate also
                // centres the map on them.
                Assert.Contains(Marks(f), m => m.Title == "转换后" && Math.Abs(m.Position.Lng - 116.403744) < 1e-5);
                AssertAt(Map(f).MapControl.Position, 39.910103, 116.403744, 1e-5);
                // The help handler opens a modal message box; Dialogs closes it and returns its
                // title and text, so the help text can be checked.
                var shown = Dialogs(() => Call(balloon, "buttonX1_Click", null, EventArgs.Empty));
                Assert.Contains(shown, t => t.Contains("GCJ-02"));
                balloon.Close();
            });
        }

        #endregion

        #region 离线地图

        [Fact]
        public void OpenAZDB_ShowsTilesAtMiddleZoom_MissingFileWarns()
        {
            string file = Path.Combine(Path.GetTempPath(), "loc-test.azdb");
            // Any file left by an earlier run is removed, so CREATE TABLE starts from an empty
            // database.
            File.Delete(file);
            using (var db = new SqliteConnection("Data Source=" + file + ";Version=3"))
            {
                db.Open();
                new SqliteCommand("CREATE TABLE tiles(zoom INTEGER, x INTEGER, y INTEGER, image BLOB)", db).ExecuteNonQuery();
                // The tiles form one column of the pyramid. (843, 387) at zoom 10 has the parent
                // (421, 193) at zoom 9 and the children (1686, 774) and (1687, 775) at zoom 11, so
                // zoom 10 is the middle level.
                foreach (var t in new[] { new[] { 9, 421, 193 }, new[] { 10, 843, 387 }, new[] { 11, 1686, 774 }, new[] { 11, 1687, 775 } })
                {
                    var insert = new SqliteCommand("INSERT INTO tiles VALUES(@z, @x, @y, @i)", db);
                    insert.Parameters.AddWithValue("@z", t[0]);
                    insert.Parameters.AddWithValue("@x", t[1]);
                    insert.Parameters.AddWithValue("@y", t[2]);
                    insert.Parameters.AddWithValue("@i", Png(Color.Red));
                    insert.ExecuteNonQuery();
                }
            }
            // the user has closed the map window: the file opens in a new one
            Run(f => Map(f).Close());
            // The open-file dialog is answered with the database path and its accept button.
            Run(f => Dialogs(() => Click(f, "_mapOpenAZDBButton"), file));
            Run(f =>
            {
                Assert.Same(Map(f), f.MdiChildren.OfType<MapForm>().Single());
                Assert.Equal(10, Map(f).MapControl.Zoom);
                // The expected centre is the middle of tile (843, 387). Longitude is 843.5 / 1024
                // × 360 − 180 = 116.542969, and latitude is the Mercator value at row 387.5.
                AssertAt(Map(f).MapControl.Position, 40.044305, 116.542969, 1e-5);
            });
            // The tiles stored in the file are solid red, so a red centre pixel shows they were
            // drawn.
            Assert.Equal(Color.Red.ToArgb(), CentrePixel().ToArgb());
            // A path that does not exist must produce a message box whose text is checked below.
            var shown = Run(f => Dialogs(() => Click(f, "_mapOpenAZDBButton"), file + ".none"));
            Assert.Contains(shown, t => t.Contains("文件不存在！"));
            // The map is switched back to the GoogleMap provider, so what other tests see does not
            // depend on this file.
            Run(Mercator);
        }

        [Fact]
        public void OpenWMTS_ShowsTiles_BadUrlGivesError()
        {
            // The lambda reads caps when each request arrives, not when the server is built. This
            // lets caps be filled in after the server exists, because the tile template needs
            // server.Url.
            string caps = null;
            using (var server = new Server(path => path.Contains("tile") ? Png(Color.Lime) : Encoding.UTF8.GetBytes(caps)))
            {
                // The capabilities describe one EPSG:3857 layer with a single 1×1 matrix "0". So
                // the map can only show zoom 0, and its one tile is requested as tile/0/0/0.
                caps = "<Capabilities xmlns='http://www.opengis.net/wmts/1.0' xmlns:ows='http://www.opengis.net/ows/1.1'><Contents>"
                    + "<Layer><ows:Title>测试影像</ows:Title><ows:Identifier>t</ows:Identifier><TileMatrixSetLink><TileMatrixSet>g</TileMatrixSet></TileMatrixSetLink>"
                    + "<ResourceURL format='image/png' resourceType='tile' template='" + server.Url + "tile/{TileMatrix}/{TileRow}/{TileCol}.png'/></Layer>"
                    + "<TileMatrixSet><ows:Identifier>g</ows:Identifier><ows:SupportedCRS>urn:ogc:def:crs:EPSG::3857</ows:SupportedCRS>"
                    + "<TileMatrix><ows:Identifier>0</ows:Identifier><ScaleDenominator>559082264.0287178</ScaleDenominator><TopLeftCorner>-20037508.3427892 20037508.3427892</TopLeftCorner>"
                    + "<TileWidth>256</TileWidth><TileHeight>256</TileHeight><MatrixWidth>1</MatrixWidth><MatrixHeight>1</MatrixHeight></TileMatrix></TileMatrixSet></Contents></Capabilities>";
                Run(f =>
                {
                    // The map window is closed first, so the test can check that the service opens
                    // in exactly one new MapForm titled with the layer's Title.
                    Map(f).Close();
                    var balloon = Open<Form>(f, "_mapOpenWMTSButton", "openWMTSBalloon");
                    Box(balloon, "urlTextBox").Text = server.Url + "wmts";
                    Call(balloon, "openButton_Click", null, EventArgs.Empty);
                    Assert.Equal("测试影像", Map(f).Text);
                    Assert.Same(Map(f), f.MdiChildren.OfType<MapForm>().Single());
                    Assert.Equal(0, Map(f).MapControl.Zoom);
                    balloon.Close();
                });
                Assert.Equal(Color.Lime.ToArgb(), CentrePixel().ToArgb());
                Assert.Contains(server.Paths, p => p.StartsWith("/tile/0/0/0"));
            }
            // Error notices show as Label controls added to the main form, so the failure is
            // counted as one more label.
            int toasts = Run(f => f.Controls.OfType<Label>().Count());
            Run(f => f.OpenWMTSService("http://127.0.0.1:1/wmts"));
            Assert.Equal(toasts + 1, Run(f => f.Controls.OfType<Label>().Count()));
            Run(Mercator);
        }

        #endregion

        #region 规则

        [Fact]
        public void Rules_DmsText_BothWays()
        {
            Run(f =>
            {
                var balloon = Open<Form>(f, "_locationByLatlngButton", "locationByLatlngBolloon");
                // The longitude gives 0.5 × 60 = 30, so 30'0". The latitude gives 0.000278 × 3600
                // = 1.0008 seconds, which the expected text shows as 1.
                Box(balloon, "lngTextBox").Text = "-73.5";
                Box(balloon, "latTextBox").Text = "0.000278";
                Call(balloon, "transButton_Click", null, EventArgs.Empty);
                Assert.Equal("-73°30'0\"", Box(balloon, "lngTextBox").Text);
                Assert.Equal("0°0'1\"", Box(balloon, "latTextBox").Text);
                // The reverse direction takes DMS text: 116 + 23/60 + 51.5/3600 = 116.39763889.
                // The minutes-only "39°54'" becomes 39.9.
                Box(balloon, "lngTextBox").Text = "116°23'51.5\"";
                Box(balloon, "latTextBox").Text = "39°54'";
                Call(balloon, "transButton_Click", null, EventArgs.Empty);
                Assert.Equal(116.39763889, double.Parse(Box(balloon, "lngTextBox").Text), 8);
                Assert.Equal("39.9", Box(balloon, "latTextBox").Text);
                balloon.Close();
                // The rectify balloon is created without being shown, just to call its private DMS
                // routine, and is disposed again afterwards.
                var rectify = new RectifyLatlngBalloon();
                Assert.Equal("39°45'0\"", Call(rectify, "TransLatLngToDMS", 39.75));
                rectify.Dispose();
            });
        }

        [Fact]
        public void Rules_Gcj02Offset_BothWays_OutsideChinaUnchanged()
        {
            Run(f =>
            {
                var balloon = Open<Form>(f, "_rectifyLatlngButton", "rectifyLatlngBolloon");
                // The two check boxes pick the direction and are set opposite to each other. The
                // input pair is then converted and the second pair of boxes is returned as text.
                string[] Convert(bool g2w, string lng, string lat)
                {
                    ((CheckBox)Field(balloon, "G2WCheckBox")).Checked = g2w;
                    ((CheckBox)Field(balloon, "W2GCheckBox")).Checked = !g2w;
                    Box(balloon, "lngTextBox1").Text = lng;
                    Box(balloon, "latTextBox1").Text = lat;
                    Call(balloon, "transButton_Click", null, EventArgs.Empty);
                    return new[] { Box(balloon, "lngTextBox2").Text, Box(balloon, "latTextBox2").Text };
                }
                var gcj = Convert(false, "116.3975", "39.9087");
                Assert.Equal(116.403744, double.Parse(gcj[0]), 6);
                Assert.Equal(39.910103, double.Parse(gcj[1]), 6);
                // Converting the GCJ-02 result back must give the WGS-84 input again to 7
                // decimals.
                var wgs = Convert(true, gcj[0], gcj[1]);
                Assert.Equal(116.3975, double.Parse(wgs[0]), 7);
                Assert.Equal(39.9087, double.Parse(wgs[1]), 7);
                // A point outside China must come back unchanged, down to its exact text.
                Assert.Equal(new[] { "2.35", "48.85" }, Convert(false, "2.35", "48.85"));
                balloon.Close();
            });
        }

        [Fact]
        public void Rules_TileXYZ_ToTopLeftLatLng()
        {
            Run(f =>
            {
                Mercator(f);
                // At zoom 1 the top-left corner of tile (0, 0) is −180 longitude and the Mercator
                // latitude limit 85.051129. Tile (1, 1) starts at 0, 0.
                AssertAt(f.LocationByTileXYZ(0, 0, 1), 85.051129, -180, 1e-6);
                AssertAt(f.LocationByTileXYZ(1, 1, 1), 0, 0, 1e-9);
                AssertAt(f.LocationByTileXYZ(843, 387, 10), 40.178873, 116.367188, 1e-6);
            });
        }

        #endregion

        #region 辅助

        /// <summary>
        /// Puts the map on the GoogleMap provider, whose tiles follow the Web Mercator numbers the
        /// tests expect.
        /// </summary>
        private static void Mercator(MainForm f)
        {
            Map(f).ChangeMapProvider(AZMapProviders.GetMapProviderByName("GoogleMap"));
        }

        /// <summary>Clicks the ribbon item and returns the balloon it opens (a new one: one left open is closed first).</summary>
        private static T Open<T>(MainForm f, string item, string field) where T : Form
        {
            // Field reads the private field named in field. After the click that same field must
            // hold the newly opened balloon, and the cast fails if it holds another form type.
            var old = Field(f, field) as Form;
            if (old != null) old.Dispose();
            Click(f, item);
            return (T)Field(f, field);
        }

        private static TextBox Box(object form, string name)
        {
            // Throws an InvalidCastException when the named field is not a TextBox.
            return (TextBox)Field(form, name);
        }

        private static List<AZMapMarkerPoint> Marks(MainForm f)
        {
            return Map(f).GraphicLayer.Markers.OfType<AZMapMarkerPoint>().ToList();
        }

        private static void AssertAt(PointLatLng p, double lat, double lng, double within)
        {
            // Both coordinates must be within the tolerance, bounds included. On failure the
            // message shows the actual "lat,lng".
            Assert.True(Math.Abs(p.Lat - lat) <= within && Math.Abs(p.Lng - lng) <= within, p.Lat + "," + p.Lng);
        }

        /// <summary>Whether a short notice (a toast label over a window) holding the text shows.</summary>
        private static bool Noticed(string text)
        {
            // Only the direct Label children of each open form are searched, and a match needs the
            // text only as a substring.
            return Application.OpenForms.Cast<Form>().Any(w => w.Controls.OfType<Label>().Any(l => l.Text.Contains(text)));
        }

        /// <summary>
        /// Runs the action; a timer answers each modal window it opens: a file dialog gets the file name and OK,
        /// any other (a message box) is closed. Returns each window's title and text.
        /// </summary>
        private static List<string> Dialogs(Action action, string file = null)
        {
            var shown = new List<string>();
            // A Windows Forms timer is used so that its ticks keep firing while the modal dialog
            // runs its own message loop inside action.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            int tries = 0;
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(w => w.Modal).ToList())
                {
                    // When a window's type has a private field named "msgbox_text", that field's
                    // value is taken as the text. Otherwise only the title is recorded.
                    var text = d.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(d.Text + "|" + (text != null ? text.GetValue(d) : ""));
                    // A window counts as a file dialog when it holds an editable drop-down combo
                    // box, which takes the file name.
                    var name = All(d).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    // At most 10 file answers are given; after that, and for windows without such
                    // a box or without a file, the window is closed.
                    if (name != null && file != null && tries++ < 10)
                    {
                        name.Text = file;
                        ((Button)d.AcceptButton).PerformClick();
                    }
                    else d.Close();
                }
            };
            timer.Start();
            // The timer is disposed even when action throws, so it cannot answer dialogs opened by
            // later code.
            try { action(); } finally { timer.Dispose(); }
            return shown;
        }

        private static IEnumerable<Control> All(Control c)
        {
            // Depth-first traversal that lists each control before its children, so nested combo
            // boxes are found too.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>The colour at the middle of the map once its tiles have loaded (waits up to 10 s).</summary>
        private static Color CentrePixel()
        {
            Color c = Color.Empty;
            // The map is drawn and sampled up to 50 times, 200 ms apart.
            for (int i = 0; i < 50; i++)
            {
                Thread.Sleep(200);
                c = Run(f =>
                {
                    var map = Map(f).MapControl;
                    using (var bmp = new Bitmap(map.Width, map.Height))
                    {
                        map.DrawToBitmap(bmp, new Rectangle(0, 0, map.Width, map.Height));
                        return bmp.GetPixel(map.Width / 2, map.Height / 2);
                    }
                });
                // Polling stops once red or green is below 50. Red (G = 0) and lime (R = 0) both
                // stop it at once, while a colour with both channels at 50 or above keeps it
                // waiting.
                if (c.R < 50 || c.G < 50) break;
            }
            return c;
        }

        private static byte[] Png(Color color)
        {
            // Builds a 256×256 PNG filled with one colour, used as a tile image.
            using (var bmp = new Bitmap(256, 256))
            using (var ms = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(color);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>A local HTTP server on 127.0.0.1 answering each GET with what the function gives for its path.</summary>
        private sealed class Server : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            /// <summary>
            /// Holds each requested path without its query. The listener thread adds to it under a
            /// lock.
            /// </summary>
            public readonly List<string> Paths = new List<string>();
            public readonly string Url;

            public Server(Func<string, byte[]> answer, int port = 0)
            {
                // With no port given, a free loopback port is found by briefly listening on port 0
                // and reading the port the system picked.
                if (port == 0)
                {
                    var probe = new TcpListener(IPAddress.Loopback, 0);
                    probe.Start();
                    port = ((IPEndPoint)probe.LocalEndpoint).Port;
                    probe.Stop();
                }
                this.Url = "http://127.0.0.1:" + port + "/";
                this.listener.Prefixes.Add(this.Url);
                this.listener.Start();
                // The requests are answered one at a time on a background thread, so the thread
                // does not keep the test process alive.
                new Thread(() =>
                {
                    while (this.listener.IsListening)
                    {
                        try
                        {
                            // GetContext throws once Dispose closes the listener. The exception is
                            // swallowed, and the loop then ends because IsListening is false.
                            var context = this.listener.GetContext();
                            lock (this.Paths) this.Paths.Add(context.Request.Url.AbsolutePath);
                            // The answer function receives the path with its query, while Paths
                            // records only the path.
                            byte[] body = answer(context.Request.Url.PathAndQuery);
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                        catch (Exception) { }
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                // Closing the listener stops the loop on the background thread and frees the port.
                this.listener.Close();
            }
        }

        #endregion
    }
}
