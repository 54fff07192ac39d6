/*
 * Drives the main form's administrative-division controls and checks what they put on the map and
 * in the combos. Each test passes a callback to Run that receives the MainForm. It reaches private
 * controls by their field names, raises private handlers by name, and compares the map's graphic
 * layer with boundaries loaded straight from the division database helper. Combos are set through
 * Choose, which clears the selection first. Middle and Near supply the expected centre and a
 * tolerance of 1e-9 degrees for positions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AZMap;
using AZMap.DB;
using AZMap.WindowsForms.Markers;
using DevComponents.DotNetBar;
using SellaTia.MapControl.Demo.Forms;
using Xunit;
using static SellaTia.MapControl.Demo.Tests.MainFormHost;

namespace SellaTia.MapControl.Demo.Tests
{
    /// <summary>The administrative-division jobs: the four combos, the boundary, clip and sub-divisions, 全国, 京津冀, radar.</summary>
    public class DivisionTests
    {
        /// <summary>
        /// Casts the member stored under the given field name to the DotNetBar combo item; the cast
        /// throws if that field holds any other type.
        /// </summary>
        private static ComboBoxItem Combo(MainForm f, string name) { return (ComboBoxItem)Field(f, name); }

        /// <summary>
        /// Returns the entry texts in list order via ToString, so a blank leading entry shows as an
        /// empty string; the asserts compare whole arrays, so both order and count matter.
        /// </summary>
        private static string[] Names(ComboBoxItem c) { return c.Items.Cast<object>().Select(i => i.ToString()).ToArray(); }

        private static void Choose(ComboBoxItem c, string name)
        {
            // Clearing first makes re-selecting the entry already shown a real change, which the
            // clip test relies on when it picks 河北省 a second time after drawing the whole country.
            c.SelectedIndex = -1;
            // First throws when no entry has exactly this text, so a wrong name fails the test
            // instead of silently selecting nothing.
            c.SelectedItem = c.Items.Cast<object>().First(i => i.ToString() == name);
        }

        /// <summary>The centre of a boundary: the middle of its lat/lng extent.</summary>
        private static PointLatLng Middle(List<PointLatLng> ps)
        {
            // Takes the centre of the bounding box, not the area centroid: points spanning
            // latitude 36 to 42 and longitude 113 to 120 give (39, 116.5). Min throws on an empty
            // list.
            return new PointLatLng((ps.Min(p => p.Lat) + ps.Max(p => p.Lat)) / 2, (ps.Min(p => p.Lng) + ps.Max(p => p.Lng)) / 2);
        }

        private static void Near(PointLatLng expected, PointLatLng actual)
        {
            // Both coordinates must lie within 1e-9 degrees, so only the same bounding-box
            // arithmetic passes, not a point that is merely nearby.
            Assert.InRange(actual.Lat, expected.Lat - 1e-9, expected.Lat + 1e-9);
            Assert.InRange(actual.Lng, expected.Lng - 1e-9, expected.Lng + 1e-9);
        }

        [Fact]
        public void EachLevelFillsTheNextAndAMunicipalityListsItsZones()
        {
            Run(f =>
            {
                // Walks province → city → zone. A province lists its cities after a blank entry,
                // while a municipality (北京市) lists its districts in the city combo.
                ComboBoxItem province = Combo(f, "_graphicSelectProvinceCombo"), city = Combo(f, "_graphicSelectCityCombo"), zone = Combo(f, "_graphicSelectZoneCombo");
                Choose(province, "浙江省");
                Assert.Equal(new[] { "", "杭州市", "宁波市" }, Names(city));
                Choose(city, "杭州市");
                Assert.Equal(new[] { "", "上城区", "西湖区" }, Names(zone));
                Choose(province, "北京市");
                Assert.Equal(new[] { "", "东城区", "西城区", "朝阳区", "海淀区" }, Names(city));
                // Switching province empties the zone combo completely, with no blank entry, until
                // a city is chosen.
                Assert.Empty(zone.Items);
                Choose(city, "海淀区");
                // For a municipality the district sits in the city combo, so the zone combo gets
                // that district's streets and towns.
                Assert.Equal(new[] { "", "万寿路街道", "中关村街道", "学院路街道", "上地街道", "温泉镇" }, Names(zone));
                Choose(zone, "中关村街道");
                // Picking a zone copies its name into the status label.
                Assert.Equal("中关村街道", ((LabelItem)Field(f, "_pcztLabelItem")).Text);
            });
        }

        [Fact]
        public void EnterInTheTownComboSearchesTownsByName()
        {
            Run(f =>
            {
                ComboBoxItem town = Combo(f, "_graphicSelectTownCombo");
                // The text is a name fragment. Enter ('\r') sent through the protected OnKeyPress
                // starts a search over all towns.
                town.ComboBoxEx.Text = "街道";
                Call(town.ComboBoxEx, "OnKeyPress", new KeyPressEventArgs('\r'));
                // Closes the list dropped down by the search before its items are read.
                town.ComboBoxEx.DroppedDown = false;
                // Expected result: every town whose name holds the fragment, after the blank
                // entry.
                Assert.Equal(new[] { "", "东华门街道", "建国门街道", "万寿路街道", "中关村街道", "学院路街道", "上地街道" }, Names(town));
                // The first hit (index 1, just past the blank) is selected without further input,
                // and its name reaches the label.
                Assert.Equal(1, town.SelectedIndex);
                Assert.Equal("东华门街道", ((LabelItem)Field(f, "_pcztLabelItem")).Text);
            });
        }

        [Fact]
        public void ChosenDivisionIsDrawnTheMapMovesThereAndTheLabelCopiesItsName()
        {
            Run(f =>
            {
                var map = Map(f);
                // other tests may leave a provider of a narrow zoom range or a turned map
                map.ChangeMapProvider(AZMap.MapProviders.AZMapProviders.GetMapProviderByName("GoogleChinaMap"));
                // A bearing of 0 keeps latitude and longitude lines square to the screen for the
                // view check below.
                map.MapControl.Bearing = 0;
                Choose(Combo(f, "_graphicSelectProvinceCombo"), "河北省");
                var hebei = BaiduDBHelper.GetProvinces().Single(p => p.Name == "河北省").Boundaries.Points;
                // The drawn polygon must hold the boundary points in the same order, compared
                // element by element.
                Assert.Contains(map.GraphicLayer.Polygons, p => p.Points.SequenceEqual(hebei));
                // The map must centre on the bounding-box middle of the boundary.
                Near(Middle(hebei), map.MapControl.Position);
                var view = map.MapControl.ClientRectangle;
                // Grows the rectangle by one pixel on each side, because Rectangle.Contains
                // excludes the right and bottom edges and boundary points may project exactly onto
                // them.
                view.Inflate(1, 1);
                Assert.All(hebei, p => Assert.True(view.Contains(map.MapControl.FromLatLngToLocal(p)), "outside the view: " + p));
                var label = (LabelItem)Field(f, "_pcztLabelItem");
                Assert.Equal("河北省", label.Text);
                // Clicking the label copies its text to the clipboard, which is read back below.
                Call(f, "pcztLabelItem_Click", label, System.EventArgs.Empty);
                Assert.Equal("河北省", Clipboard.GetText());
            });
        }

        [Fact]
        public void ClipShowsTheMapOnlyInsideAndSubDivisionsAreDrawnWhenChecked()
        {
            Run(f =>
            {
                var map = Map(f);
                CheckBoxItem clip = (CheckBoxItem)Field(f, "_graphicClipCheckbox"), sub = (CheckBoxItem)Field(f, "_graphicDrawSubCheckbox");
                Choose(Combo(f, "_graphicSelectProvinceCombo"), "河北省");
                var hebei = BaiduDBHelper.GetProvinces().Single(p => p.Name == "河北省");
                var cities = BaiduDBHelper.GetCities(hebei);
                // Clipping must use the very list object of the selected boundary, hence
                // Assert.Same rather than equality.
                clip.Checked = true;
                Assert.Same(hebei.Boundaries.Points, map.MapControl.ClipPoints);
                sub.Checked = true;
                // Each city polygon is matched by reference (==) to that city's boundary list, so
                // a copy of the points would not count.
                Assert.All(cities, c => Assert.Contains(map.GraphicLayer.Polygons, p => p.Points == c.Boundaries.Points));
                clip.Checked = false;
                sub.Checked = false;
                Assert.Null(map.MapControl.ClipPoints);
                // Unchecking both boxes removes the clip and the city polygons but keeps the
                // province outline.
                Assert.DoesNotContain(map.GraphicLayer.Polygons, p => cities.Any(c => p.Points == c.Boundaries.Points));
                Assert.Contains(map.GraphicLayer.Polygons, p => p.Points == hebei.Boundaries.Points);
                clip.Checked = true;
                // Drawing the whole country drops the clip although the box stays checked.
                // Toggling the box off and on again then finds no single division and leaves
                // ClipPoints null.
                Call(f, "_graphicDrawChinaButton_Click", null, System.EventArgs.Empty);
                Assert.Null(map.MapControl.ClipPoints);
                clip.Checked = false;
                clip.Checked = true;
                Assert.Null(map.MapControl.ClipPoints);
                Choose(Combo(f, "_graphicSelectProvinceCombo"), "河北省");
                // Choosing the province again restores clipping to its boundary.
                Assert.Same(hebei.Boundaries.Points, map.MapControl.ClipPoints);
                // Leaves clip off so the next test on the same form does not start clipped.
                clip.Checked = false;
            });
        }

        [Fact]
        public void ChinaDrawsEveryProvinceAndMunicipalityInItsOwnColour()
        {
            Run(f =>
            {
                Call(f, "_graphicDrawChinaButton_Click", null, System.EventArgs.Empty);
                var polygons = Map(f).GraphicLayer.Polygons;
                // Expected order is all municipalities first, then provinces; Assert.Equal on
                // sequences checks the order too.
                var names = BaiduDBHelper.GetMunicipalities().Select(c => c.Name).Concat(BaiduDBHelper.GetProvinces().Select(p => p.Name));
                Assert.Equal(names, polygons.Select(p => p.Name));
                // Each fill must be a SolidBrush (the cast throws otherwise), and the number of
                // distinct colours must equal the polygon count, so no two regions share a colour.
                Assert.Equal(polygons.Count, polygons.Select(p => ((System.Drawing.SolidBrush)p.Fill).Color).Distinct().Count());
            });
        }

        [Fact]
        public void JingjinjiFlowLinesRunFromEachCityCentreToBeijingsCentre()
        {
            Run(f =>
            {
                Call(f, "_graphicDrawjingjinjiButton_Click", null, System.EventArgs.Empty);
                var layer = Map(f).GraphicLayer;
                // Seven cities with Beijing first; Single fails unless each name matches exactly
                // one city.
                var cities = new[] { "北京市", "天津市", "张家口市", "保定市", "承德市", "廊坊市", "唐山市" }.Select(n => BaiduDBHelper.GetCityByName(n).Single()).ToList();
                // This is the end of every flow line, including Beijing's own, whose start and end
                // therefore coincide.
                var beijing = Middle(cities[0].Boundaries.Points);
                // There is one route per city, in this same order, so route i belongs to city i.
                Assert.Equal(cities.Count, layer.Routes.Count);
                for (int i = 0; i < cities.Count; i++)
                {
                    Assert.Contains(layer.Polygons, p => p.Name == cities[i].Name);
                    // Point 0 must be the city's bounding-box middle and point 1 Beijing's.
                    Near(Middle(cities[i].Boundaries.Points), layer.Routes[i].Points[0]);
                    Near(beijing, layer.Routes[i].Points[1]);
                }
            });
        }

        [Fact]
        public void RadarSweepsAtBeijing()
        {
            Run(f =>
            {
                Call(f, "_graphicDrawRadarButton_Click", null, System.EventArgs.Empty);
                var map = Map(f);
                // Exactly one marker may be on the layer and it must be a radar; IsType returns it
                // already typed.
                var radar = Assert.IsType<AZMapMarkerRadar>(Assert.Single(map.GraphicLayer.Markers));
                Near(new PointLatLng(40.1956590933647, 116.4111328125), radar.Position);
                // The map centre must sit on the radar itself.
                Near(radar.Position, map.MapControl.Position);
                Assert.Equal(10000, radar.Radius);
                Assert.Equal(12, map.MapControl.Zoom);
            });
        }

        [Fact]
        public void BlankEntriesAndBlankOrUnknownSearchesDrawNothing()
        {
            Run(f =>
            {
                var map = Map(f);
                // Empties the graphic layer first so the final Empty check sees only what this
                // test draws.
                map.ClearGraphicLayer(GraphicType.Null);
                ComboBoxItem province = Combo(f, "_graphicSelectProvinceCombo"), town = Combo(f, "_graphicSelectTownCombo");
                // The blank province entry leaves the city combo with nothing but its own blank
                // entry.
                Choose(province, "");
                Assert.Equal(new[] { "" }, Names(Combo(f, "_graphicSelectCityCombo")));
                // A search made only of spaces and a search for an unknown name both go through
                // Enter; neither may add towns or draw anything.
                town.ComboBoxEx.Text = "  ";
                Call(town.ComboBoxEx, "OnKeyPress", new KeyPressEventArgs('\r'));
                town.ComboBoxEx.Text = "无此镇";
                Call(town.ComboBoxEx, "OnKeyPress", new KeyPressEventArgs('\r'));
                town.ComboBoxEx.DroppedDown = false;
                Assert.Equal(new[] { "" }, Names(town));
                Assert.Empty(map.GraphicLayer.Polygons);
            });
        }
    }
}
