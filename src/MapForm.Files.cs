/*
 * Reads point, line and polygon features from files into new map overlays, one overlay per read.
 * Both the file form and the GPX reader end in AddMarkerLayer. It builds the layer, records it in
 * markerLayers and adds it to MapControl.Overlays. The layer manager receives that same list and
 * the same overlay collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using AZMap;
using AZMap.CommonTypes;
using AZMap.WindowsForms;
using AZMap.WindowsForms.Markers;
using SellaTia.MapControl.Layers;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 读取文件（Shapefile、Excel、KML、GPX）到地图上，每次读取形成一个标注图层
    /// </summary>
    public partial class MapForm
    {
        /// <summary>
        /// 读取文件形成的标注图层
        /// </summary>
        private readonly List<GraphicLayer> markerLayers = new List<GraphicLayer>();

        partial void InitFileReading()
        {
            this.GraphicReadFileCmd.Executed += (s, e) => this.ShowFileReadForm(false);
            this.MarkerReadFileCmd.Executed += (s, e) => this.ShowFileReadForm(true);
            this.MarkerReadGpxCmd.Executed += new EventHandler(this.MarkerReadGpxCmd_Executed);
            this.MarkerLayerManageCmd.Executed += (s, e) => new MarkerLayerManageForm(this.markerLayers, this.MapControl.Overlays).Show(this.MdiParent ?? this);
        }

        #region 读取文件

        /// <summary>
        /// 读取文件界面；pointsOnly 时只取其中的点作为标注
        /// </summary>
        private void ShowFileReadForm(bool pointsOnly)
        {
            // Declared before assignment so that the callback can read form.FileName, since a
            // lambda may not use a local in that local's own initializer. The name is read only
            // when the callback runs.
            FileReadForm form = null;
            // With pointsOnly, only Point geometries are kept, so lines and areas from the same
            // file are dropped.
            form = new FileReadForm(geos => this.AddMarkerLayer(Path.GetFileName(form.FileName), pointsOnly ? geos.FindAll(g => g.Type == GeometryType.Point) : geos));
            form.Show(this.MdiParent ?? this);
        }

        private void MarkerReadGpxCmd_Executed(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "GPX(*.gpx)|*.gpx" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.ReadGpx(dialog.FileName);
            }
        }

        /// <summary>
        /// 航点成为标注，航迹（每段）和航线成为路线
        /// </summary>
        private void ReadGpx(string path)
        {
            List<Geometry> geos = new List<Geometry>();
            try
            {
                XElement gpx = XDocument.Load(path).Root;
                // Elements are matched in the root's own namespace, so files with or without a
                // namespace are both read.
                XNamespace ns = gpx.Name.Namespace;
                // The explicit double conversion throws when lat or lon is missing or malformed,
                // and the catch below then rejects the whole file.
                Func<XElement, PointLatLng> point = e => new PointLatLng((double)e.Attribute("lat"), (double)e.Attribute("lon"));
                foreach (XElement wpt in gpx.Elements(ns + "wpt"))
                    geos.Add(new Geometry(GeometryType.Point, new List<PointLatLng> { point(wpt) }, (string)wpt.Element(ns + "name")));
                foreach (XElement trk in gpx.Elements(ns + "trk"))
                    geos.AddRange(trk.Elements(ns + "trkseg").Select(seg => new Geometry(GeometryType.Line, seg.Elements(ns + "trkpt").Select(point).ToList(), (string)trk.Element(ns + "name"))));
                foreach (XElement rte in gpx.Elements(ns + "rte"))
                    geos.Add(new Geometry(GeometryType.Line, rte.Elements(ns + "rtept").Select(point).ToList(), (string)rte.Element(ns + "name")));
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex, path);
                PromptUtilX.ErrorX(this, "文件读取失败：" + ex.Message);
                // Nothing is added after any failure, so a partly read file is never shown.
                return;
            }
            this.AddMarkerLayer(Path.GetFileName(path), geos);
        }

        /// <summary>
        /// 点画成标注、线画成路线、面画成多边形，样式取 ConstVar；地图移到它们的中间
        /// </summary>
        private void AddMarkerLayer(string name, List<Geometry> geos)
        {
            List<PointLatLng> all = geos.SelectMany(g => g.Points).ToList();
            // The check runs over all points, so a file whose geometries are all empty warns
            // instead of adding an empty layer.
            if (all.Count == 0)
            {
                PromptUtilX.WarnX(this, "文件中没有可显示的要素");
                return;
            }
            GraphicLayer layer = new GraphicLayer(name);
            // Geometries with no points are skipped, since a marker needs Points[0]. Any type
            // other than Point or Line is drawn as a polygon.
            foreach (Geometry geo in geos.Where(g => g.Points.Count > 0))
            {
                if (geo.Type == GeometryType.Point)
                    layer.Markers.Add(new AZMapMarkerPoint(geo.Points[0]) { Title = geo.Name, Stroke = ConstVar.FeaturePointStroke, Fill = ConstVar.FeaturePointFill, Size = ConstVar.FeaturePointSize });
                else if (geo.Type == GeometryType.Line)
                    layer.Routes.Add(new AZMapRoute(geo.Points, geo.Name) { Stroke = ConstVar.FeatureRouteStroke });
                else
                    layer.Polygons.Add(new AZMapPolygon(geo.Points, geo.Name) { Stroke = ConstVar.FeaturePolygonStroke, Fill = ConstVar.FeaturePolygonFill });
            }
            this.markerLayers.Add(layer);
            this.MapControl.Overlays.Add(layer);
            // Only the position changes, to the middle of the bounding box around every point; the
            // zoom stays as it was.
            this.MapControl.Position = RectLatLng.FromPoints(all).LocationMiddle;
        }

        #endregion
    }
}
