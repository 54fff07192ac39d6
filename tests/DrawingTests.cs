/*
 * Drives the map's drawing and measuring tools with synthetic mouse events and checks the shapes,
 * styles and status text they produce. Each tool is started by clicking a form button. Click then
 * sends a down/up pair at an offset from the map centre, and for a double click it adds a second
 * down, the double click and an up, which finishes a route, polygon or measurement. Most tests end
 * by clicking the pan button to leave drawing mode, since later tests use the same form.
 * MeasureRules checks the geodesic length and area helpers against exact sphere results. The style
 * test saves the user config file and writes it back around its changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AZMap;
using AZMap.WindowsForms;
using AZMap.WindowsForms.Markers;
using DevComponents.DotNetBar;
using SellaTia.MapControl.Demo.Forms;
using Xunit;
using static SellaTia.MapControl.Demo.Tests.MainFormHost;

namespace SellaTia.MapControl.Demo.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// The config file next to the test binaries; the style test reads its raw text to prove
        /// that reopening the balloon rewrites nothing.
        /// </summary>
        private static readonly string ConfigFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserConfig.xml");

        private static void Mouse(Control map, string handler, int x, int y, int clicks = 1)
        {
            // Raises the control's protected mouse handler by name, with the left button at (x, y)
            // and a wheel delta of 0.
            Call(map, handler, new MouseEventArgs(MouseButtons.Left, clicks, x, y, 0));
        }

        /// <summary>Clicks at (dx, dy) from the map's centre; a double click as Windows sends it.</summary>
        private static void Click(MapForm m, int dx, int dy, bool doubleClick = false)
        {
            // Offsets are pixels from the centre: on an 800×600 map, (10, 10) lands at (410, 310).
            int x = m.MapControl.Width / 2 + dx, y = m.MapControl.Height / 2 + dy;
            Mouse(m.MapControl, "OnMouseDown", x, y);
            Mouse(m.MapControl, "OnMouseUp", x, y);
            // A single click is just the first down/up pair.
            if (!doubleClick)
                return;
            // The second press carries clicks = 2 and comes before the double-click handler,
            // matching the order in which Windows delivers a double click.
            Mouse(m.MapControl, "OnMouseDown", x, y, 2);
            Mouse(m.MapControl, "OnMouseDoubleClick", x, y, 2);
            Mouse(m.MapControl, "OnMouseUp", x, y, 2);
        }

        private static string DrawText(MainForm f)
        {
            // Returns the text of the map's current drawing command, which holds the status string
            // each tool sets.
            return Map(f).OnDrawGraphicCmd.Text;
        }

        [Fact]
        public void DrawMarker()
        {
            Run(f =>
            {
                var m = Map(f);
                MainFormHost.Click(f, "_graphicDrawMarkerButton");
                // Counts first because earlier tests may have left markers on the layer.
                int before = m.GraphicLayer.Markers.Count;
                Click(m, 10, 10);
                var marker = (AZMapMarkerPoint)m.GraphicLayer.Markers.Last();
                Assert.Equal(before + 1, m.GraphicLayer.Markers.Count);
                // The fill must be the shared ConstVar object itself, checked by reference, and
                // the size must be its size.
                Assert.Same(ConstVar.FeaturePointFill, marker.Fill);
                Assert.Equal(ConstVar.FeaturePointSize, marker.Size);
                // The position must equal the unprojected click pixel exactly, with no tolerance.
                Assert.Equal(m.MapControl.FromLocalToLatLng(m.MapControl.Width / 2 + 10, m.MapControl.Height / 2 + 10), marker.Position);
                Assert.StartsWith("标注点", DrawText(f));
                // Switches back to pan so the next test does not start in marker mode.
                MainFormHost.Click(f, "_mapOperationPanButton");
            });
        }

        [Fact]
        public void DrawRectangle()
        {
            Run(f =>
            {
                var m = Map(f);
                MainFormHost.Click(f, "_graphicDrawRectangleButton");
                // Two single clicks give opposite corners; a rectangle needs no double click to
                // finish.
                Click(m, -50, -40);
                Click(m, 60, 30);
                var rect = m.GraphicLayer.Polygons.Last();
                // Points 0 and 1 share a latitude and points 1 and 2 share a longitude, so the
                // edges follow parallels and meridians.
                Assert.Equal(4, rect.Points.Count);
                Assert.Equal(rect.Points[0].Lat, rect.Points[1].Lat);
                Assert.Equal(rect.Points[1].Lng, rect.Points[2].Lng);
                Assert.Same(ConstVar.FeaturePolygonFill, rect.Fill);
                Assert.StartsWith("矩形", DrawText(f));
                MainFormHost.Click(f, "_mapOperationPanButton");
            });
        }

        [Fact]
        public void DrawRouteAndPolygon()
        {
            Run(f =>
            {
                var m = Map(f);
                MainFormHost.Click(f, "_graphicDrawRouteButton");
                Click(m, -50, 0);
                Click(m, 0, 40);
                // Three positions must give three points, so the repeated presses of the finishing
                // double click may add the last spot only once.
                Click(m, 50, 0, true);
                var route = m.GraphicLayer.Routes.Last();
                Assert.Equal(3, route.Points.Count);
                Assert.Same(ConstVar.FeatureRouteStroke, route.Stroke);
                // The status text reports the point count of the finished shape.
                Assert.Equal("路线：3 个点", DrawText(f));

                MainFormHost.Click(f, "_graphicDrawPolygonButton");
                Click(m, -50, 0);
                Click(m, 0, 40);
                Click(m, 50, 0);
                // Four positions give four points, again ended by a double click on the last one.
                Click(m, 0, -40, true);
                var polygon = m.GraphicLayer.Polygons.Last();
                Assert.Equal(4, polygon.Points.Count);
                Assert.Same(ConstVar.FeaturePolygonStroke, polygon.Stroke);
                Assert.Equal("多边形：4 个点", DrawText(f));
                MainFormHost.Click(f, "_mapOperationPanButton");
            });
        }

        [Fact]
        public void PanEndsDrawing()
        {
            Run(f =>
            {
                var m = Map(f);
                MainFormHost.Click(f, "_graphicDrawMarkerButton");
                // Drawing mode turns off map dragging so that clicks place shapes instead of
                // moving the map.
                Assert.False(m.MapControl.CanDragMap);
                MainFormHost.Click(f, "_mapOperationPanButton");
                int before = m.GraphicLayer.Markers.Count;
                Click(m, 5, 5);
                Assert.True(m.MapControl.CanDragMap);
                // After pan the click must add no marker and dragging is back on.
                Assert.Equal(before, m.GraphicLayer.Markers.Count);
            });
        }

        [Fact]
        public void ClearGraphics()
        {
            Run(f =>
            {
                var m = Map(f);
                MainFormHost.Click(f, "_graphicDrawMarkerButton");
                Click(m, 0, 0);
                // Clear empties all three collections on the graphic layer, not only what this
                // test drew.
                MainFormHost.Click(f, "_graphicClearButton");
                Assert.Empty(m.GraphicLayer.Markers);
                Assert.Empty(m.GraphicLayer.Routes);
                Assert.Empty(m.GraphicLayer.Polygons);
                MainFormHost.Click(f, "_mapOperationPanButton");
            });
        }

        [Fact]
        public void MeasureLengthAndArea()
        {
            Run(f =>
            {
                var m = Map(f);
                MainFormHost.Click(f, "_measureDrawLineButton");
                Click(m, -80, 0);
                Click(m, 80, 0, true);
                var route = m.GraphicLayer.Routes.Last();
                // The expected text is built from the same helpers on the drawn points, so this
                // checks the wiring, not the numbers.
                string length = "长度：" + MeasureUtil.FormatLength(MeasureUtil.Length(route.Points));
                Assert.Equal(length, DrawText(f));
                // The last marker is the label placed for the measurement, and its title must
                // carry the same text.
                Assert.Equal(length, ((AZMapMarkerPoint)m.GraphicLayer.Markers.Last()).Title);

                MainFormHost.Click(f, "_measureDrawPolygonButton");
                Click(m, -80, -60);
                Click(m, 80, -60);
                // Three corners, the least a measured polygon accepts, ended by a double click.
                Click(m, 0, 60, true);
                var polygon = m.GraphicLayer.Polygons.Last();
                string area = "面积：" + MeasureUtil.FormatArea(MeasureUtil.Area(polygon.Points));
                Assert.Equal(area, DrawText(f));
                Assert.Equal(area, ((AZMapMarkerPoint)m.GraphicLayer.Markers.Last()).Title);
                MainFormHost.Click(f, "_mapOperationPanButton");
            });
        }

        [Fact]
        public void StyleBalloonChangesWhatIsDrawnNextAndIsKept()
        {
            string saved = null;
            Run(f =>
            {
                var m = Map(f);
                // Loads the current settings so the finally block can write them back whatever
                // fails.
                var keep = UserConfig.Load();
                try
                {
                    MainFormHost.Click(f, "_graphicStyleSettingButton");
                    var balloon = (GraphicStyleSettingBalloon)Field(f, "graphicStyleSettingBalloon");
                    Assert.True(balloon.Visible);
                    ((ColorPickerButton)Field(balloon, "_graphicLineColorPickerDropDown")).SelectedColor = System.Drawing.Color.FromArgb(0, 0, 200);
                    ((ComboBox)Field(balloon, "_graphicLineWidthComboBoxItem")).Text = "5";
                    ((ComboBox)Field(balloon, "_graphicLineStyleComboBoxItem")).Text = "线段";
                    ((ComboBox)Field(balloon, "_graphicPointWidthComboBoxItem")).Text = "30";
                    // Closing the balloon applies the choices: colour (0, 0, 200), width 5, style
                    // 线段 and point width 30.
                    balloon.Close();
                    MainFormHost.Click(f, "_graphicDrawRouteButton");
                    Click(m, -30, 0);
                    Click(m, 30, 0, true);
                    var stroke = m.GraphicLayer.Routes.Last().Stroke;
                    Assert.Equal(System.Drawing.Color.FromArgb(0, 0, 200), stroke.Color);
                    Assert.Equal(5f, stroke.Width);
                    // The 线段 style must come out as DashStyle.Dash on the pen.
                    Assert.Equal(System.Drawing.Drawing2D.DashStyle.Dash, stroke.DashStyle);
                    MainFormHost.Click(f, "_mapOperationPanButton");

                    // as after a restart: the stored values are read back, and opening the balloon keeps them
                    saved = System.IO.File.ReadAllText(ConfigFile);
                    var read = UserConfig.Load();
                    // The colour is stored as hex #RRGGBB, so blue 200 becomes C8; the widths come
                    // back as integers.
                    Assert.Equal(new object[] { "#0000C8", 5, "线段", 30 }, new object[] { read.LineColor, read.LineWidth, read.LineStyle, read.PointWidth });
                    MainFormHost.Click(f, "_graphicStyleSettingButton");
                    ((Form)Field(f, "graphicStyleSettingBalloon")).Close();
                    // Opening and closing the balloon again must leave the file text unchanged, so
                    // opening it does not reset values to defaults.
                    Assert.Equal(saved, System.IO.File.ReadAllText(ConfigFile));
                }
                finally
                {
                    // Restores the settings loaded at the start so later runs begin from them.
                    keep.SaveConfig();
                }
            });
        }

        [Fact]
        public void MeasureRules()
        {
            double r = MeasureUtil.EarthRadius;
            // one degree along the equator, a quarter meridian
            Assert.Equal(2 * Math.PI * r / 360, MeasureUtil.Length(new[] { new PointLatLng(0, 0), new PointLatLng(0, 1) }), 3);
            // Going through 45° checks that segments are summed: 0→45→90 along one meridian totals
            // πr/2.
            Assert.Equal(Math.PI * r / 2, MeasureUtil.Length(new[] { new PointLatLng(0, 10), new PointLatLng(45, 10), new PointLatLng(90, 10) }), 3);
            // the octant (two meridians 90° apart and the equator) is an eighth of the sphere, either way round
            var octant = new List<PointLatLng> { new PointLatLng(0, 0), new PointLatLng(0, 90), new PointLatLng(90, 0) };
            // πr²/2 is a sphere's 4πr² divided by 8; precision 0 compares whole square metres.
            Assert.Equal(Math.PI * r * r / 2, MeasureUtil.Area(octant), 0);
            octant.Reverse();
            // The reversed winding must give the same positive area.
            Assert.Equal(Math.PI * r * r / 2, MeasureUtil.Area(octant), 0);
            // a small square near the equator is almost flat
            double side = 2 * Math.PI * r / 360 * 0.01;
            var square = new[] { new PointLatLng(0, 0), new PointLatLng(0, 0.01), new PointLatLng(0.01, 0.01), new PointLatLng(0.01, 0) };
            Assert.Equal(1, MeasureUtil.Area(square) / (side * side), 5);
            // Lengths below 1000 stay in metres, while 1234.6 becomes 1.235 km, rounded to three
            // decimals.
            Assert.Equal("999.5 m", MeasureUtil.FormatLength(999.5));
            Assert.Equal("1.235 km", MeasureUtil.FormatLength(1234.6));
            // 5000 stays in m², while 2.5e6 becomes 2.5 km².
            Assert.Equal("5000 m²", MeasureUtil.FormatArea(5000));
            Assert.Equal("2.5 km²", MeasureUtil.FormatArea(2.5e6));
        }

        [Fact]
        public void DoubleClickWithTooFewPointsDrawsNothing()
        {
            Run(f =>
            {
                var m = Map(f);
                int routes = m.GraphicLayer.Routes.Count, polygons = m.GraphicLayer.Polygons.Count;
                MainFormHost.Click(f, "_graphicDrawRouteButton");
                // A lone double click gives a route of a single point, and two points are too few
                // for a measured polygon; neither may add a shape.
                Click(m, 0, 0, true);
                MainFormHost.Click(f, "_measureDrawPolygonButton");
                Click(m, -20, 0);
                Click(m, 20, 0, true);
                Assert.Equal(routes, m.GraphicLayer.Routes.Count);
                Assert.Equal(polygons, m.GraphicLayer.Polygons.Count);
                MainFormHost.Click(f, "_mapOperationPanButton");
            });
        }
    }
}
