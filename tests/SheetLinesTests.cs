/*
 * Drives a hosted MainForm to test the map-sheet grid end to end: the scale list offered for each
 * zoom, the lines drawn for a chosen scale, the sheet labels, and SheetLines.GetNumber on its own.
 * WithGrid sets zoom, centre and label state, checks the enable box and picks a scale, then runs
 * the body and always unchecks afterwards.
 */
using System.Linq;
using AZMap;
using AZMap.WindowsForms.Markers;
using DevComponents.DotNetBar;
using SellaTia.MapControl.Demo.Forms;
using SellaTia.MapControl.Layers;
using Xunit;
using static SellaTia.MapControl.Demo.Tests.MainFormHost;

namespace SellaTia.MapControl.Demo.Tests
{
    /// <summary>The map-sheet grid (分幅): 分幅 fills the scales for the zoom, a scale draws its grid, 显示名称 labels each sheet.</summary>
    public class SheetLinesTests
    {
        /// <summary>
        /// Returns the map's layer that holds the grid routes and label markers, reached through
        /// Field by the private field name.
        /// </summary>
        private static GraphicLayer Grid(MainForm f) { return (GraphicLayer)Field(Map(f), "_sheetLinesLayer"); }

        /// <summary>Checks 分幅 at zoom 9 (centred on Beijing), chooses the scale, then runs the test and unchecks.</summary>
        private static void WithGrid(MainForm f, string scale, bool names, System.Action test)
        {
            Map(f).MapControl.Zoom = 9;
            Map(f).MapControl.Position = new PointLatLng(39.9, 116.4);
            ((CheckBoxItem)Field(f, "_graphicShowSheetlinesNameCheckbox")).Checked = names;
            var enable = (CheckBoxItem)Field(f, "_graphicEnableSheetlinesCheckbox");
            enable.Checked = true;
            // A null scale leaves whatever the combo selects once the enable box is checked.
            if (scale != null)
                ((ComboBoxItem)Field(f, "_graphicDrawSheetlinesCombo")).SelectedItem = scale;
            // The finally block unchecks the enable box even when an assertion throws, so the grid
            // is cleared for whatever runs next on the form.
            try { test(); }
            finally { enable.Checked = false; }
        }

        [Fact]
        public void CheckingFillsTheScalesForEachZoomAndUncheckingRemovesTheGrid()
        {
            Run(f =>
            {
                var combo = (ComboBoxItem)Field(f, "_graphicDrawSheetlinesCombo");
                WithGrid(f, "1:5万", false, () =>
                {
                    // Zoom 9 offers the first five scales, zoom 12 offers all of them, and zoom 5
                    // offers only three.
                    Assert.Equal(SheetLines.ScaleNames.Take(5), combo.Items.Cast<string>());
                    Map(f).MapControl.Zoom = 12;
                    Assert.Equal(SheetLines.ScaleNames, combo.Items.Cast<string>());
                    // The chosen scale stays selected when the list grows.
                    Assert.Equal("1:5万", combo.SelectedItem);
                    Assert.NotEmpty(Grid(f).Routes);
                    Map(f).MapControl.Zoom = 5;
                    Assert.Equal(SheetLines.ScaleNames.Take(3), combo.Items.Cast<string>());
                    // At zoom 5, 1:5万 is no longer listed, so nothing is drawn until a listed
                    // scale is chosen.
                    Assert.Empty(Grid(f).Routes);
                    combo.SelectedItem = "1:100万";
                    Assert.NotEmpty(Grid(f).Routes);
                });
                Assert.Empty(Grid(f).Routes);
            });
        }

        [Fact]
        public void ChoosingAScaleDrawsItsSheetLinesOverTheView()
        {
            Run(f => WithGrid(f, "1:10万", false, () =>
            {
                // Horizontal lines have equal latitudes and vertical lines have equal longitudes.
                // Multiplying by 3 and by 2 and then requiring whole numbers checks 20′ and 30′
                // spacing. For example, 40.0 × 3 = 120.
                var lats = Grid(f).Routes.Where(r => r.Points[0].Lat == r.Points[1].Lat).Select(r => r.Points[0].Lat * 3).ToList();
                var lngs = Grid(f).Routes.Where(r => r.Points[0].Lng == r.Points[1].Lng).Select(r => r.Points[0].Lng * 2).ToList();
                Assert.All(lats.Concat(lngs), v => Assert.Equal(System.Math.Round(v), v, 6));
                // Lines on both sides of the centre show that the grid spans the view.
                Assert.Contains(lats, v => v < 39.9 * 3);
                Assert.Contains(lats, v => v > 39.9 * 3);
                Assert.Contains(lngs, v => v < 116.4 * 2);
                Assert.Contains(lngs, v => v > 116.4 * 2);
                Assert.Empty(Grid(f).Markers);
            }));
        }

        [Fact]
        public void ShowNamesLabelsEachSheetWithItsNumber()
        {
            Run(f => WithGrid(f, "1:25万", true, () =>
            {
                var titles = Grid(f).Markers.Cast<AZMapMarkerPoint>().Select(m => m.Title).ToList();
                Assert.Contains("J50C001002", titles);
                ((CheckBoxItem)Field(f, "_graphicShowSheetlinesNameCheckbox")).Checked = false;
                Assert.Empty(Grid(f).Markers);
            }));
        }

        [Fact]
        public void NumbersTheSheetHoldingAPointAtEachScale()
        {
            // Beijing 116.4°E 39.9°N, and the standard's worked point 114°33'45"E 39°22'30"N (a sheet corner)
            string[] beijing = { "J50", "J50B001001", "J50C001002", "J50D001005", "J50E001010", "J50F002020", "J50G003039" };
            string[] corner = { "J50", "J50B001001", "J50C001001", "J50D002002", "J50E004003", "J50F008005", "J50G015010" };
            // The scale index selects the expected number. 39.375 and 114.5625 are the decimal
            // form of the worked corner point.
            for (int scale = 0; scale < 7; scale++)
            {
                Assert.Equal(beijing[scale], SheetLines.GetNumber(scale, 39.9, 116.4));
                Assert.Equal(corner[scale], SheetLines.GetNumber(scale, 39.375, 114.5625));
            }
        }
    }
}
