/*
 * Fills the ribbon's region, sheet-line and locate controls, draws demo overlays on the active map
 * form, and handles the ribbon's link and close buttons. Region combos are filled from the DB
 * helper; each list starts with a blank entry, and the items are region objects shown by their
 * Name. Locate calls are relayed to _mapForm by putting the value in a ribbon button's
 * CommandParameter and running a map-form command with that button. Popup balloons are kept in
 * fields and reused while open; moving the main form disposes all six and clears their fields. The
 * demo overlays clear the graphic layer and build display-only polygons and two-point routes.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using AZMap;
using AZMap.CommonTypes.AdministrativeDivision;
using AZMap.Util;
using AZMap.WindowsForms;
using AZMap.WindowsForms.Markers;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using AZMap.DB;
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace SellaTia.MapControl.Demo.Forms
{
    public partial class MainForm : RibbonForm
    {
        #region  省市县
        private void FillProvices()
        {
            // Every call adds this handler to the town combo's KeyPress again.
            this._graphicSelectTownCombo.ComboBoxEx.KeyPress += ComboBoxEx_KeyPress;
            List<Province> provinces = BaiduDBHelper.GetProvinces();
            List<City> municipalities = BaiduDBHelper.GetMunicipalities();
            _graphicSelectProvinceCombo.Items.Clear();
            // The blank first entry sits at index 0, ahead of the regions. Municipalities follow
            // it and then provinces, so both kinds appear in the one list.
            _graphicSelectProvinceCombo.Items.Add(new Province { Name = "" });
            foreach (var municipality in municipalities)
            {
                _graphicSelectProvinceCombo.Items.Add(municipality);
            }
            foreach (var province in provinces)
            {
                _graphicSelectProvinceCombo.Items.Add(province);
            }

            // Items are region objects, so the combo needs DisplayMember to show their Name
            // property.
            _graphicSelectProvinceCombo.DisplayMember = "Name";
        }

        private void FillCities(ComboBoxItem combo, Province province)
        {
            // Cities come from the DB helper for the given province, so this combo's contents
            // depend on the province chosen before it.
            var cities = BaiduDBHelper.GetCities(province);
            combo.Items.Clear();
            // As in every fill method here, a blank item goes first.
            combo.Items.Add(new City { Name = "" });
            foreach (var city in cities)
            {
                combo.Items.Add(city);
            }

            combo.DisplayMember = "Name";
        }

        /// <summary>
        /// Same pattern as FillCities, one level down: the zones of the given city, led by a blank
        /// Zone.
        /// </summary>
        private void FillZones(ComboBoxItem combo, City city)
        {
            var zones = BaiduDBHelper.GetZones(city);
            combo.Items.Clear();
            combo.Items.Add(new Zone { Name = "" });
            foreach (var zone in zones)
            {
                combo.Items.Add(zone);
            }
            combo.DisplayMember = "Name";
        }

        /// <summary>
        /// The lowest level: the towns of the given zone, led by a blank Town. The town combo is
        /// the one FillProvices gives a KeyPress handler.
        /// </summary>
        private void FillTowns(ComboBoxItem combo, Zone zone)
        {
            var towns = BaiduDBHelper.GetTowns(zone);
            combo.Items.Clear();
            combo.Items.Add(new Town { Name = "" });
            foreach (var town in towns)
            {
                combo.Items.Add(town);
            }

            combo.DisplayMember = "Name";
        }
        #endregion

        private bool SheetLinesChecked()
        {
            return _graphicEnableSheetlinesCheckbox.Checked;
        }
        /// <summary>
        /// The scale list grows with zoom: below level 7 it holds 3 scales, from 7 up to but not
        /// including 10 it holds 5, and from 10 on all 7. For example, level 8.5 fails the first
        /// test, passes the second and gets 1:100万 through 1:5万.
        /// </summary>
        private void SheetLinesInitScale(double currentLevel)
        {
            // Clearing first keeps a second call from adding the same scales again.
            _graphicDrawSheetlinesCombo.Items.Clear();
            if (currentLevel < 7)
            {
                _graphicDrawSheetlinesCombo.Items.Add("1:100万");
                _graphicDrawSheetlinesCombo.Items.Add("1:50万");
                _graphicDrawSheetlinesCombo.Items.Add("1:25万");
            }
            else if (currentLevel < 10)
            {
                _graphicDrawSheetlinesCombo.Items.Add("1:100万");
                _graphicDrawSheetlinesCombo.Items.Add("1:50万");
                _graphicDrawSheetlinesCombo.Items.Add("1:25万");
                _graphicDrawSheetlinesCombo.Items.Add("1:10万");
                _graphicDrawSheetlinesCombo.Items.Add("1:5万");
            }
            else
            {
                _graphicDrawSheetlinesCombo.Items.Add("1:100万");
                _graphicDrawSheetlinesCombo.Items.Add("1:50万");
                _graphicDrawSheetlinesCombo.Items.Add("1:25万");
                _graphicDrawSheetlinesCombo.Items.Add("1:10万");
                _graphicDrawSheetlinesCombo.Items.Add("1:5万");
                _graphicDrawSheetlinesCombo.Items.Add("1:2.5万");
                _graphicDrawSheetlinesCombo.Items.Add("1:1万");
            }
        }

        private bool SheetLinesIsShowNameChecked()
        {
            return _graphicShowSheetlinesNameCheckbox.Checked;
        }

        private void LocationAddressButton_Click(object sender, EventArgs e)
        {
            // A balloon is built only if none is held or the held one was disposed, so clicking
            // again while it is open reuses it instead of stacking a second one.
            if (locationByAddressBolloon == null || locationByAddressBolloon.IsDisposed)
            {
                locationByAddressBolloon = new LocationByAddressBalloon
                {
                    Owner = this
                };
                locationByAddressBolloon.Show(sender as BaseItem, true);
            }
            CheckMapFormAcitive();
        }

        public void LocationByAddress(string address)
        {
            if (_mapForm != null)
            {
                // The map form's command gets the button as its argument, and the address goes
                // with it as the button's CommandParameter.
                _locationByAddressButton.CommandParameter = address;
                // Nothing happens when no map form is open.
                _mapForm.LocationByAddressCmd.Execute(_locationByAddressButton);
            }
        }

        private void LocationByLatlngButton_Click(object sender, EventArgs e)
        {
            if (locationByLatlngBolloon == null || locationByLatlngBolloon.IsDisposed)
            {
                locationByLatlngBolloon = new LocationByLatlngBalloon
                {
                    Owner = this
                };
                locationByLatlngBolloon.Show(sender as BaseItem, true);
            }
            CheckMapFormAcitive();
        }

        public PointLatLng GetCurrentLatlng()
        {
            if (_mapForm != null)
            {
                // With no map form this returns a default PointLatLng, not an error.
                return _mapForm.CurrentCenter;
            }
            return new PointLatLng();
        }

        public void LocationByLatlng(PointLatLng latlng)
        {
            if (_mapForm != null)
            {
                // Same relay as LocationByAddress, using the locate-by-coordinates button to carry
                // the point.
                _locationByLatlngButton.CommandParameter = latlng;
                _mapForm.LocationByLatlngCmd.Execute(_locationByLatlngButton);
            }
        }

        private void RectifyLatlngButton_Click(object sender, EventArgs e)
        {
            // Unlike the two locate buttons, this handler does not call CheckMapFormAcitive after
            // showing its balloon.
            if (rectifyLatlngBolloon == null || rectifyLatlngBolloon.IsDisposed)
            {
                rectifyLatlngBolloon = new RectifyLatlngBalloon
                {
                    Owner = this
                };
                rectifyLatlngBolloon.Show(sender as BaseItem, true);
            }
        }
        public void LocationAndMarkByLatlng(PointLatLng latlng, string tooltip)
        {
            if (_mapForm != null)
            {
                // The tooltip becomes the placemark's Name, and the placemark travels to the map
                // command as the rectify button's CommandParameter.
                var placemark = new Placemark { Point = latlng, Name = tooltip };
                _rectifyLatlngButton.CommandParameter = placemark;
                _mapForm.LocationAndMarkByLatlngCmd.Execute(_rectifyLatlngButton);
            }
        }

        public PointLatLng LocationByTileXYZ(long x, long y, int z)
        {
            GPoint g = new GPoint(x, y);
            // Tile X/Y at zoom z are turned into a coordinate through the current provider's
            // projection, so the result depends on which provider is active. _mapForm must be set
            // here, because this method does not check it.
            return _mapForm.MapControl.MapProvider.Projection.FromTileXYToPointLatLng(g, z);
        }

        public void Zoom(int z)
        {
            this._mapForm.MapControl.Zoom = z;
        }

        private void LocationByIpButton_Click(object sender, EventArgs e)
        {
            CheckMapFormAcitive();
            if (_mapForm != null)
            {
                _mapForm.IPLocation();
            }
        }

        private void _graphicStyleSettingButton_Click(object sender, EventArgs e)
        {
            if (graphicStyleSettingBalloon == null || graphicStyleSettingBalloon.IsDisposed)
            {
                graphicStyleSettingBalloon = new GraphicStyleSettingBalloon
                {
                    Owner = this
                };
                graphicStyleSettingBalloon.Show(sender as BaseItem, true);
            }
        }

        private void _graphicDrawChinaButton_Click(object sender, EventArgs e)
        {
            if (_mapForm == null)
                return;
            // The graphic layer is cleared with GraphicType.Null before anything is drawn, so each
            // demo replaces the last one.
            _mapForm.ClearGraphicLayer(GraphicType.Null);
            _mapForm.MapControl.Zoom = 5;
            _mapForm.MapControl.Position = new PointLatLng(35.924644531441, 106.4794921875);
            var provinces = BaiduDBHelper.GetProvinces();
            var municipalities = BaiduDBHelper.GetMunicipalities();

            foreach (var muni in municipalities)
            {
                // MarkColor(10, 50) gives each region its own random dark color with alpha 180.
                _mapForm.GraphicLayer.Polygons.Add(BuildPolygon(MarkColor(10, 50), muni.Boundaries.Points, muni.Name));
            }
            foreach (var prov in provinces)
            {
                // Entries whose name contains 中国 (China) are skipped, so only municipality and
                // province shapes are drawn.
                if (prov.Name.Contains("中国"))
                {
                    continue;
                }
                _mapForm.GraphicLayer.Polygons.Add(BuildPolygon(MarkColor(10, 50), prov.Boundaries.Points, prov.Name));
            }
        }

        private void _graphicDrawjingjinjiButton_Click(object sender, EventArgs e)
        {
            if (_mapForm == null)
                return;
            _mapForm.ClearGraphicLayer(GraphicType.Null);
            _mapForm.MapControl.Zoom = 8;
            _mapForm.MapControl.Position = new PointLatLng(40.1956590933647, 116.4111328125);
            // City lookups are by name, and all results are joined into one list. A name may add
            // zero or several cities.
            List<City> jingjinjiCities = new List<City>();
            jingjinjiCities.AddRange(BaiduDBHelper.GetCityByName("北京市"));
            jingjinjiCities.AddRange(BaiduDBHelper.GetCityByName("天津市"));
            jingjinjiCities.AddRange(BaiduDBHelper.GetCityByName("张家口市"));
            jingjinjiCities.AddRange(BaiduDBHelper.GetCityByName("保定市"));
            jingjinjiCities.AddRange(BaiduDBHelper.GetCityByName("承德市"));
            jingjinjiCities.AddRange(BaiduDBHelper.GetCityByName("廊坊市"));
            jingjinjiCities.AddRange(BaiduDBHelper.GetCityByName("唐山市"));
            List<PointLatLng> destinationPoints = new List<PointLatLng>();
            // If no city named 北京市 is found, this default point stays the end point of every
            // route.
            PointLatLng beijingCenter = new PointLatLng();

            int r = 255;
            int g = 0;
            int b = 0;

            // This pass draws Beijing in pure red and keeps its polygon center as the shared end
            // point of the routes. It stops at the first match.
            foreach (var muni in jingjinjiCities)
            {
                if (muni.Name == "北京市")
                {
                    var polygon = BuildPolygon(Color.FromArgb(180, r, g, b), muni.Boundaries.Points, muni.Name);
                    _mapForm.GraphicLayer.Polygons.Add(polygon);
                    beijingCenter = new PointLatLng(polygon.Center.Lat, polygon.Center.Lng);
                    break;
                }

            }
            // Every city is drawn again here, Beijing included, with green and blue rising 20 per
            // city. With seven cities the first gets (255,20,20) and the seventh (255,140,140), so
            // later cities are paler.
            foreach (var muni in jingjinjiCities)
            {
                g = g + 20;
                b = b + 20;
                var polygon = BuildPolygon(Color.FromArgb(180, r, g, b), muni.Boundaries.Points, muni.Name);
                _mapForm.GraphicLayer.Polygons.Add(polygon);
                destinationPoints.Add(new PointLatLng(polygon.Center.Lat, polygon.Center.Lng));
            }
            // Each route runs from a city's center to Beijing's center, drawn in opaque yellow.
            foreach (var d in destinationPoints)
            {
                _mapForm.GraphicLayer.Routes.Add(BuildLines(Color.FromArgb(255, 255, 255, 0), d, beijingCenter));
            }
        }

        private void _graphicDrawRadarButton_Click(object sender, EventArgs e)
        {
            if (_mapForm == null)
                return;
            _mapForm.ClearGraphicLayer(GraphicType.Null);
            _mapForm.MapControl.Zoom = 12;
            PointLatLng location = new PointLatLng(40.1956590933647, 116.4111328125);
            _mapForm.MapControl.Position = location;
            // A radar marker at the same point used to center the Jingjinji view. It takes Radius
            // 10000 and Speed 10 as given.
            AZMapMarkerRadar radar = new AZMapMarkerRadar(location)
            {
                Radius = 10000,
                Speed = 10
            };

            _mapForm.GraphicLayer.Markers.Add(radar);
        }

        /// <summary>
        /// Stroke and fill use the same color, so the fill's alpha shows through. Hit testing,
        /// right click, double click and editing are all turned off, so the shape is for display
        /// only.
        /// </summary>
        private AZMapPolygon BuildPolygon(Color color, List<PointLatLng> points, string name)
        {
            Pen p = new Pen(color);
            p.Width = 1;
            p.DashStyle = DashStyle.Solid;
            SolidBrush brush = new SolidBrush(color);
            var polygon = new AZMapPolygon(points, name);
            polygon.Stroke = p;
            polygon.Fill = brush;
            polygon.Title = name;
            polygon.IsHitTestVisible = false;
            polygon.EnableRightClick = false;
            polygon.EnableDoubleClick = false;
            polygon.EnableEdit = false;
            return polygon;
        }

        /// <summary>
        /// The route holds two points, to and then from. A new GUID string gives each route a
        /// distinct name, and hit testing stays on while right click and editing are off.
        /// </summary>
        private AZMapRoute BuildLines(Color color, PointLatLng to, PointLatLng from)
        {
            Pen p = new Pen(color);
            p.Width = 2;
            p.DashStyle = DashStyle.Solid;
            List<PointLatLng> points = new List<PointLatLng>();
            points.Add(to);
            points.Add(from);
            var route = new AZMapRoute(points, Guid.NewGuid().ToString());

            route.Stroke = p;
            route.IsHitTestVisible = true;
            route.EnableRightClick = false;
            route.EnableEdit = false;

            return route;
        }

        private Color MarkColor(int start, int end)
        {
            // Seeding from a new GUID's hash gives each call its own sequence, even when calls
            // come quickly one after another.
            Random rd = new Random(Guid.NewGuid().GetHashCode());
            int r;
            int g;
            int b;
            do
            {
                r = rd.Next(0, 255);
                g = rd.Next(0, 255);
                b = rd.Next(0, 255);
                // Brightness is the weighted luma sum. For example, r=20, g=30, b=40 gives 5.98 +
                // 17.61 + 4.56 = 28.15, which lies inside [10, 50], so that triple is accepted.
                double brightness = 0.299 * r + 0.587 * g + 0.114 * b;
                // The loop only ends once a triple falls inside the range. An empty or unreachable
                // range, such as start greater than end, would keep it drawing forever.
                if (brightness >= start && brightness <= end)
                    break;
            } while (true);

            return Color.FromArgb(180, r, g, b);
        }

        private void MainForm_Move(object sender, EventArgs e)
        {
            // Each balloon is closed, disposed and set to null. The show handlers test for null or
            // IsDisposed, so the next click builds a fresh balloon.
            if (locationByAddressBolloon != null)
            {
                locationByAddressBolloon.Close();
                locationByAddressBolloon.Dispose();
                locationByAddressBolloon = null;
            }
            if (locationByLatlngBolloon != null)
            {
                locationByLatlngBolloon.Close();
                locationByLatlngBolloon.Dispose();
                locationByLatlngBolloon = null;
            }
            if (rectifyLatlngBolloon != null)
            {
                rectifyLatlngBolloon.Close();
                rectifyLatlngBolloon.Dispose();
                rectifyLatlngBolloon = null;
            }
            if (openWMTSBalloon != null)
            {
                openWMTSBalloon.Close();
                openWMTSBalloon.Dispose();
                openWMTSBalloon = null;
            }
            if (googleEarthBalloon != null)
            {
                googleEarthBalloon.Close();
                googleEarthBalloon.Dispose();
                googleEarthBalloon = null;
            }
            if (graphicStyleSettingBalloon != null)
            {
                graphicStyleSettingBalloon.Close();
                graphicStyleSettingBalloon.Dispose();
                graphicStyleSettingBalloon = null;
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            FreeForm form = new FreeForm();
            // ShowDialog blocks until FreeForm is closed.
            form.ShowDialog();
        }

        private void MainForm_Closing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Tile caching is stopped only when the user confirms. Answering No sets e.Cancel
                // and the form stays open.
                if (PromptUtil.Prompt("确认退出程序？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    CancleBackgroudRunning();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // An exception is logged and e.Cancel is left as it was at that moment.
                LogUtil.Error(ex);
            }
        }

        private delegate void LoginWindowCloseDelegate();

        private void CancleBackgroudRunning()
        {
            // Only the active MDI child is checked. Other open map forms keep caching.
            MapForm mapform = this.ActiveMdiChild as MapForm;
            if (mapform != null) mapform.MapControl.Manager.CancelTileCaching();
        }

        private void _aboutPictureBox1_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor-site.example/about.html");
        }


        private void qqButton_Click(object sender, EventArgs e)
        {
            Process.Start("tencent://message/?uin=10000001&Site=-&Menu=yes");
        }

        private void openSiteButton_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor-site.example/");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/about.html");
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Process.Start("tencent://message/?uin=10000001&Site=-&Menu=yes");
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Process.Start("tencent://message/?uin=10000002&Site=-&Menu=yes");
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            Process.Start("tencent://message/?uin=10000003&Site=-&Menu=yes");
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor-site.example/qqgroup.txt";
            try
            {
                // The response body is itself used as a link and opened only if IsSafeLink accepts
                // it. An empty response does nothing.
                string result = HttpUtil.SimpleRequest(url);
                if (!string.IsNullOrEmpty(result) && IsSafeLink(result))
                {
                    Process.Start(result);
                }
            }
            catch
            {
                // After an exception the request is tried once more. Only a second failure shows
                // the network-error prompt.
                try
                {
                    string result = HttpUtil.SimpleRequest(url);
                    if (!string.IsNullOrEmpty(result) && IsSafeLink(result))
                    {
                        Process.Start(result);
                    }
                }
                catch
                {
                    PromptUtil.Error("网络错误，请重试！", "系统错误", MessageBoxButtons.OK);
                }
            }
        }

        //只允许打开网页或QQ链接
        private static bool IsSafeLink(string link)
        {
            Uri uri;
            // TryCreate with UriKind.Absolute rejects relative text. Scheme is compared after Uri
            // has lowercased it, so a mixed-case scheme still matches.
            return Uri.TryCreate(link, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == "tencent");
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            Process.Start("http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_IDKEY");
        }

        private void AppCommandGoToUrl_Executed(object sender, EventArgs e)
        {
            // The application button's menu is collapsed first. Then a URL opens only when the
            // command source carries a string parameter; anything else is ignored.
            _sellatiaButton.Expanded = false;
            var cmdSource = sender as ICommandSource;
            if (cmdSource != null && cmdSource.CommandParameter is string)
            {
                string url = (string)cmdSource.CommandParameter;
                Process.Start(url);
            }
        }

        private void _gifButton_Click(object sender, EventArgs e)
        {
            // Opens the same modal FreeForm that MainForm_Shown opens at startup.
            var form = new FreeForm();
            form.ShowDialog();
        }
    }
}
