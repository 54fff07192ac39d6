/*
 * Writes small Shapefile, Excel, KML and GPX files into a temp folder at run time, loads them
 * through the map's read commands, and checks the layers that result. ReadInDialog executes a
 * command, finds the newest open FileReadForm and calls its private ReadFile. It resolves the
 * FileType value by name through reflection and closes the dialog only on success, so a failure
 * test can still inspect it. Each file read becomes a GraphicLayer appended to the map's private
 * markerLayers list, so tests read its last entry. The layer manager test drives the manager
 * form's checklist and button to hide, show and remove layers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using AZMap.WindowsForms.Markers;
using DevComponents.DotNetBar;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using SellaTia.MapControl.Demo.Forms;
using SellaTia.MapControl.Layers;
using Xunit;
using static SellaTia.MapControl.Demo.Tests.MainFormHost;

namespace SellaTia.MapControl.Demo.Tests
{
    /// <summary>
    /// 读取文件（Shapefile、Excel、KML、GPX）与标注图层管理，文件在测试时写出
    /// </summary>
    public class FileReadingTests
    {
        /// <summary>
        /// A shared temp folder; files are overwritten on each run and never removed.
        /// </summary>
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "filereading-tests");

        /// <summary>
        /// One placemark of each kind: a point, a two-point line and a closed triangle. Their
        /// latitudes together span 39 to 40, whose middle, 39.5, is checked after reading.
        /// </summary>
        private const string Kml = "<kml xmlns='http://www.opengis.net/kml/2.2'><Document>"
            + "<Placemark><name>点</name><Point><coordinates>116.4,39.9,0</coordinates></Point></Placemark>"
            + "<Placemark><name>线</name><LineString><coordinates>116.1,39.1 116.3,39.3</coordinates></LineString></Placemark>"
            + "<Placemark><name>面</name><Polygon><outerBoundaryIs><LinearRing><coordinates>116,39 117,39 117,40 116,39</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>"
            + "</Document></kml>";

        private static string Write(string name, string text)
        {
            // CreateDirectory does nothing when the folder exists, so every writer can call it.
            Directory.CreateDirectory(Dir);
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static List<GraphicLayer> Layers(MapForm map)
        {
            // Reads the private layer list by field name.
            return (List<GraphicLayer>)Field(map, "markerLayers");
        }

        /// <summary>Executes the command, reads the file in the dialog it opens as its 读取 button does, returns the result.</summary>
        private static bool ReadInDialog(Command command, string type, string path)
        {
            // The dialog must open without blocking here, because the next line looks it up among
            // the open forms.
            command.Execute(null);
            // Last picks the newest dialog when older ones are still open, such as one left by a
            // failed read.
            Form dialog = Application.OpenForms.Cast<Form>().Last(x => x.GetType().Name == "FileReadForm");
            // FileType is looked up by full name in the form's assembly, and Enum.Parse needs the
            // exact member name, such as Shapfile.
            Type fileType = dialog.GetType().Assembly.GetType("SellaTia.MapControl.Demo.Forms.FileType");
            bool read = (bool)Call(dialog, "ReadFile", Enum.Parse(fileType, type), path);
            if (read)
                dialog.Close();
            return read;
        }

        private static string WriteShapefile()
        {
            Directory.CreateDirectory(Dir);
            string path = Path.Combine(Dir, "roads.shp");
            var attributes = new AttributesTable();
            // A single NAME attribute, read back as the route's name.
            attributes.Add("NAME", "京津");
            // Coordinates are longitude first: (116.4, 39.9), then (117.2, 39.1).
            var line = new GeometryFactory().CreateLineString(new[] { new Coordinate(116.4, 39.9), new Coordinate(117.2, 39.1) });
            Shapefile.WriteAllFeatures(new IFeature[] { new Feature(line, attributes) }, path);
            return path;
        }

        /// <summary>The least .xlsx: one sheet, a header row and one point row (name, longitude, latitude).</summary>
        private static string WriteXlsx()
        {
            string path = Path.Combine(Dir, "points.xlsx");
            File.Delete(path);
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // These five parts form the minimal workbook: content types, the package link to the
            // workbook, the workbook with one sheet, its link to that sheet, and the sheet. The
            // text cells are inline strings, so no shared-strings part is needed.
            var parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<Types xmlns='http://schemas.openxmlformats.org/package/2006/content-types'><Default Extension='rels' ContentType='application/vnd.openxmlformats-package.relationships+xml'/><Default Extension='xml' ContentType='application/xml'/><Override PartName='/xl/workbook.xml' ContentType='application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml'/><Override PartName='/xl/worksheets/sheet1.xml' ContentType='application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml'/></Types>" },
                { "_rels/.rels", "<Relationships xmlns='http://schemas.openxmlformats.org/package/2006/relationships'><Relationship Id='r1' Type='" + rel + "/officeDocument' Target='xl/workbook.xml'/></Relationships>" },
                { "xl/workbook.xml", "<workbook xmlns='http://schemas.openxmlformats.org/spreadsheetml/2006/main' xmlns:r='" + rel + "'><sheets><sheet name='S' sheetId='1' r:id='r1'/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<Relationships xmlns='http://schemas.openxmlformats.org/package/2006/relationships'><Relationship Id='r1' Type='" + rel + "/worksheet' Target='worksheets/sheet1.xml'/></Relationships>" },
                { "xl/worksheets/sheet1.xml", "<worksheet xmlns='http://schemas.openxmlformats.org/spreadsheetml/2006/main'><sheetData>"
                    + "<row r='1'><c r='A1' t='inlineStr'><is><t>名称</t></is></c><c r='B1' t='inlineStr'><is><t>经度</t></is></c><c r='C1' t='inlineStr'><is><t>纬度</t></is></c></row>"
                    + "<row r='2'><c r='A2' t='inlineStr'><is><t>天津</t></is></c><c r='B2'><v>117.2</v></c><c r='C2'><v>39.1</v></c></row></sheetData></worksheet>" },
            };
            // The archive owns the file stream and disposes it when the using block ends, which
            // writes the zip's central directory.
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                foreach (var part in parts)
                {
                    // Each entry's writer is disposed before the next entry is created, since
                    // ZipArchive in Create mode allows only one open entry at a time.
                    using (var writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                        writer.Write(part.Value);
                }
            }
            return path;
        }

        [Fact]
        public void ReadFile_DrawsShapefileExcelAndKml()
        {
            Run(f =>
            {
                MapForm map = Map(f);
                Assert.True(ReadInDialog(map.GraphicReadFileCmd, "Shapfile", WriteShapefile()));
                GraphicLayer layer = Layers(map).Last();
                // The layer is named after the file it was read from.
                Assert.Equal("roads.shp", layer.Name);
                Assert.Equal("京津", layer.Routes.Single().Name);
                Assert.Equal(117.2, layer.Routes.Single().Points[1].Lng, 6);
                // The layer must also be among the map's overlays to be shown.
                Assert.Contains(layer, map.MapControl.Overlays);

                Assert.True(ReadInDialog(map.GraphicReadFileCmd, "Excel", WriteXlsx()));
                AZMapMarkerPoint point = (AZMapMarkerPoint)Layers(map).Last().Markers.Single();
                Assert.Equal("天津", point.Title);
                // The latitude comes from the third column, after name and longitude.
                Assert.Equal(39.1, point.Position.Lat, 6);

                Assert.True(ReadInDialog(map.GraphicReadFileCmd, "Kml", Write("all.kml", Kml)));
                layer = Layers(map).Last();
                Assert.Equal(new[] { 1, 1, 1 }, new[] { layer.Markers.Count, layer.Routes.Count, layer.Polygons.Count });
                Assert.Equal("面", layer.Polygons[0].Name);
                Assert.Same(ConstVar.FeaturePolygonFill, layer.Polygons[0].Fill);
                // The map centres on 39.5, the middle of the file's latitude range of 39 to 40.
                Assert.Equal(39.5, map.MapControl.Position.Lat, 6);
            });
        }

        [Fact]
        public void ReadGpx_WaypointsBecomeMarkersTracksAndRoutesRoutes()
        {
            // Two waypoints, one track and one route; the track's second point, at longitude
            // 116.8, is checked below.
            string gpx = Write("trip.gpx", "<gpx xmlns='http://www.topografix.com/GPX/1/1' version='1.1'>"
                + "<wpt lat='39.9' lon='116.4'><name>起点</name></wpt><wpt lat='39.1' lon='117.2'><name>终点</name></wpt>"
                + "<trk><name>航迹</name><trkseg><trkpt lat='39.9' lon='116.4'/><trkpt lat='39.5' lon='116.8'/></trkseg></trk>"
                + "<rte><name>航线</name><rtept lat='39.5' lon='116.8'/><rtept lat='39.1' lon='117.2'/></rte></gpx>");
            Run(f =>
            {
                MapForm map = Map(f);
                // ReadGpx is private and is called directly with the path, bypassing the dialog.
                Call(map, "ReadGpx", gpx);
                GraphicLayer layer = Layers(map).Last();
                Assert.Equal(new[] { "起点", "终点" }, layer.Markers.Cast<AZMapMarkerPoint>().Select(m => m.Title));
                // Tracks and routes share the Routes list, with the track first.
                Assert.Equal(new[] { "航迹", "航线" }, layer.Routes.Select(r => r.Name));
                Assert.Equal(116.8, layer.Routes[0].Points[1].Lng, 6);
            });
        }

        [Fact]
        public void ReadMarkerFile_OnlyPointsBecomeMarkers()
        {
            Run(f =>
            {
                MapForm map = Map(f);
                // The marker read command keeps only the point placemark and drops the line and
                // the polygon.
                Assert.True(ReadInDialog(map.MarkerReadFileCmd, "Kml", Write("marks.kml", Kml)));
                GraphicLayer layer = Layers(map).Last();
                Assert.Equal("点", ((AZMapMarkerPoint)layer.Markers.Single()).Title);
                Assert.Empty(layer.Routes);
                Assert.Empty(layer.Polygons);
            });
        }

        [Fact]
        public void LayerManager_ShowsHidesAndRemovesLayers()
        {
            // The same file is read twice, so two layers share one name and can be told apart only
            // by their position.
            string kml = Write("manage.kml", Kml);
            Run(f =>
            {
                MapForm map = Map(f);
                ReadInDialog(map.MarkerReadFileCmd, "Kml", kml);
                GraphicLayer first = Layers(map).Last();
                ReadInDialog(map.MarkerReadFileCmd, "Kml", kml);
                GraphicLayer layer = Layers(map).Last();
                map.MarkerLayerManageCmd.Execute(null);
                Form manager = Application.OpenForms.Cast<Form>().Last(x => x.GetType().Name == "MarkerLayerManageForm");
                CheckedListBox list = manager.Controls.OfType<CheckedListBox>().Single();
                // The newest layer is the last item in the list, and the one before it is the
                // first layer read.
                int index = list.Items.Count - 1;
                Assert.Equal("manage.kml", list.GetItemText(list.Items[index]));
                Assert.Equal("manage.kml", list.GetItemText(list.Items[index - 1]));
                // Unchecking an item hides only its own layer.
                list.SetItemChecked(index, false);
                Assert.False(layer.IsVisible);
                Assert.True(first.IsVisible);
                Assert.True(list.GetItemChecked(index - 1));
                list.SetItemChecked(index, true);
                Assert.True(layer.IsVisible);
                list.SelectedIndex = index;
                // Pressing the form's only ButtonX removes the selected layer from the layer list
                // and from the map's overlays.
                manager.Controls.OfType<ButtonX>().Single().PerformClick();
                Assert.DoesNotContain(layer, Layers(map));
                Assert.DoesNotContain(layer, map.MapControl.Overlays);
                Assert.Contains(first, Layers(map));
                // The list shrinks by one, so its count now equals the removed index.
                Assert.Equal(index, list.Items.Count);
                manager.Close();
            });
        }

        [Fact]
        public void UnreadableFile_GivesNoticeNotCrash()
        {
            // Text saved with a .shp extension, so it is not a valid shapefile.
            string bad = Write("bad.shp", "not a shapefile");
            Run(f =>
            {
                MapForm map = Map(f);
                int count = Layers(map).Count;
                // ReadFile must return false instead of throwing, leaving the dialog open.
                Assert.False(ReadInDialog(map.GraphicReadFileCmd, "Shapfile", bad));
                Form dialog = Application.OpenForms.Cast<Form>().Last(x => x.GetType().Name == "FileReadForm");
                // A label starting with 文件读取失败 carries the notice.
                Assert.Contains(dialog.Controls.OfType<Label>(), l => l.Text.StartsWith("文件读取失败"));
                dialog.Close();
                // A failed read adds no layer.
                Assert.Equal(count, Layers(map).Count);
            });
        }
    }
}
