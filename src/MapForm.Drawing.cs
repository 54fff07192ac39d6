/*
 * Turns mouse clicks on the map into markers, rectangles, routes and polygons, and can measure the
 * last two. StartDrawing sets the mode. MouseDown records the click count, MouseUp adds a point or
 * a marker, and MouseMove stretches the unfinished shape to the cursor. A double click, or the
 * second rectangle corner, calls FinishDrawing. _drawPoints holds only the clicked points, while
 * _drawShape.Points is rebuilt from them on every update. The shape is on GraphicLayer from its
 * first click, so CancelDrawing has to take it off again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AZMap;
using AZMap.WindowsForms;
using AZMap.WindowsForms.Markers;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 绘制与量算：单击打点，两次单击画矩形，单击加点、双击结束画路线和多边形；量算长度和面积
    /// </summary>
    public partial class MapForm
    {
        #region 绘制状态

        /// <summary>
        /// 当前绘制类型，Null 为拖动地图
        /// </summary>
        private GraphicType _drawType = GraphicType.Null;

        /// <summary>
        /// 量算：路线量长度，多边形量面积
        /// </summary>
        private bool _drawMeasure;

        /// <summary>
        /// 已单击的点
        /// </summary>
        private readonly List<PointLatLng> _drawPoints = new List<PointLatLng>();

        /// <summary>
        /// 正在绘制的图形，已加入 GraphicLayer
        /// </summary>
        private AZMapShape _drawShape;

        /// <summary>
        /// 最近一次按下的点击次数，双击的第二次按下为 2
        /// </summary>
        private int _drawDownClicks;

        #endregion

        partial void InitDrawing()
        {
            this.MarkerDrawMarkerCmd.Executed += (s, e) => this.StartDrawing(GraphicType.Maker, false);
            this.GraphicDrawLineCmd.Executed += (s, e) => this.StartDrawing(GraphicType.Route, false);
            this.GraphicDrawRectCmd.Executed += (s, e) => this.StartDrawing(GraphicType.Rectangle, false);
            this.GraphicDrawPolyCmd.Executed += (s, e) => this.StartDrawing(GraphicType.Polygon, false);
            this.MeasureDrawLineCmd.Executed += (s, e) => this.StartDrawing(GraphicType.Route, true);
            this.MeasureDrawPolygonCmd.Executed += (s, e) => this.StartDrawing(GraphicType.Polygon, true);
            this.MapOperationPanCmd.Executed += (s, e) => this.StartDrawing(GraphicType.Null, false);
            this.MapOperationClearCmd.Executed += (s, e) =>
            {
                this.CancelDrawing();
                this.ClearGraphicLayer(GraphicType.Null);
            };
            // MouseDown fires before MouseUp, so this count is ready when MapControl_DrawMouseUp
            // checks it to skip the second click of a double click.
            this.MapControl.MouseDown += (s, e) => this._drawDownClicks = e.Clicks;
            this.MapControl.MouseUp += this.MapControl_DrawMouseUp;
            this.MapControl.MouseMove += (s, e) =>
            {
                if (this._drawShape != null)
                    this.UpdateDrawShape(this.MapControl.FromLocalToLatLng(e.X, e.Y));
            };
            this.MapControl.MouseDoubleClick += (s, e) =>
            {
                // Only routes and polygons end on a double click. Rectangles end on their second
                // corner, and markers need no finish.
                if (e.Button == MouseButtons.Left && (this._drawType == GraphicType.Route || this._drawType == GraphicType.Polygon))
                    this.FinishDrawing();
            };
        }

        /// <summary>
        /// 进入绘制类型 type（Null 回到拖动地图），丢弃未完成的图形
        /// </summary>
        private void StartDrawing(GraphicType type, bool measure)
        {
            // Any unfinished shape is discarded first, so switching modes never leaves half a
            // shape on the layer.
            this.CancelDrawing();
            this._drawType = type;
            this._drawMeasure = measure;
            // Panning is off while drawing, so a click-and-drag does not move the map under the
            // shape.
            this.MapControl.CanDragMap = type == GraphicType.Null;
            this.MapControl.Cursor = type == GraphicType.Null ? Cursors.Default : Cursors.Cross;
        }

        private void CancelDrawing()
        {
            this.GraphicLayer.Routes.Remove(this._drawShape as AZMapRoute);
            this.GraphicLayer.Polygons.Remove(this._drawShape as AZMapPolygon);
            this._drawShape = null;
            this._drawPoints.Clear();
        }

        private void MapControl_DrawMouseUp(object sender, MouseEventArgs e)
        {
            // 双击的第二次单击不加点，由 MouseDoubleClick 结束绘制
            if (e.Button != MouseButtons.Left || this._drawType == GraphicType.Null || this._drawDownClicks > 1)
                return;
            PointLatLng p = this.MapControl.FromLocalToLatLng(e.X, e.Y);
            // Markers go straight onto the layer and never create a _drawShape.
            if (this._drawType == GraphicType.Maker)
            {
                this.GraphicLayer.Markers.Add(new AZMapMarkerPoint(p)
                {
                    Stroke = ConstVar.FeaturePointStroke,
                    Fill = ConstVar.FeaturePointFill,
                    Size = ConstVar.FeaturePointSize
                });
                this.OnDrawGraphicCmd.Text = string.Format("标注点：{0:0.000000}, {1:0.000000}", p.Lat, p.Lng);
                return;
            }
            // A double click at C after single clicks at A and B adds C here on its first click. A
            // polygon finished that way therefore has three points.
            this._drawPoints.Add(p);
            if (this._drawShape == null)
            {
                if (this._drawType == GraphicType.Route)
                {
                    var route = new AZMapRoute(new List<PointLatLng>(), "路线") { Stroke = ConstVar.FeatureRouteStroke };
                    this.GraphicLayer.Routes.Add(route);
                    this._drawShape = route;
                }
                else
                {
                    var polygon = new AZMapPolygon(new List<PointLatLng>(), this._drawType == GraphicType.Rectangle ? "矩形" : "多边形")
                    {
                        Stroke = ConstVar.FeaturePolygonStroke,
                        Fill = ConstVar.FeaturePolygonFill
                    };
                    this.GraphicLayer.Polygons.Add(polygon);
                    this._drawShape = polygon;
                }
            }
            // The second click fixes the opposite corner; the first click only starts the
            // rubber-band rectangle.
            if (this._drawType == GraphicType.Rectangle && this._drawPoints.Count == 2)
                this.FinishDrawing();
            else
                this.UpdateDrawShape(p);
        }

        /// <summary>
        /// 图形的点：已单击的点，加上鼠标所在的点（绘制中）；矩形为两角所定的四个角
        /// </summary>
        private void UpdateDrawShape(PointLatLng? mouse)
        {
            // Points are rebuilt in place on the shape that is already in the layer, so _drawShape
            // must not be null; every caller checks this first.
            List<PointLatLng> points = this._drawShape.Points;
            points.Clear();
            points.AddRange(this._drawPoints);
            if (mouse.HasValue)
                points.Add(mouse.Value);
            if (this._drawType == GraphicType.Rectangle)
            {
                PointLatLng a = points[0], b = points[points.Count - 1];
                points.Clear();
                // Corners a=(30,120) and b=(31,121) give (30,120), (30,121), (31,121), (31,120),
                // taking lat and lng from opposite corners.
                points.AddRange(new[] { a, new PointLatLng(a.Lat, b.Lng), b, new PointLatLng(b.Lat, a.Lng) });
            }
            this.MapControl.Invalidate();
        }

        /// <summary>
        /// 结束当前图形：点数不足（路线少于 2 个点，多边形少于 3 个点）时不画；量算时标出结果
        /// </summary>
        private void FinishDrawing()
        {
            // Rectangles share the two-point minimum with routes. A shape that is too short is
            // removed instead of being left on the layer.
            if (this._drawShape == null || this._drawPoints.Count < (this._drawType == GraphicType.Polygon ? 3 : 2))
            {
                this.CancelDrawing();
                return;
            }
            // Drops the cursor point, so the result holds only the clicked points.
            this.UpdateDrawShape(null);
            List<PointLatLng> points = this._drawShape.Points;
            string text;
            if (this._drawMeasure)
            {
                text = this._drawType == GraphicType.Route
                    ? "长度：" + MeasureUtil.FormatLength(MeasureUtil.Length(points))
                    : "面积：" + MeasureUtil.FormatArea(MeasureUtil.Area(points));
                // The result is shown by a zero-size marker whose title carries the text, placed
                // at a route's last point or at a polygon's centre.
                PointLatLng at = this._drawType == GraphicType.Route ? points[points.Count - 1] : ((AZMapPolygon)this._drawShape).Center;
                this.GraphicLayer.Markers.Add(new AZMapMarkerPoint(at) { Size = 0, Title = text });
            }
            else
            {
                text = string.Format("{0}：{1} 个点", this._drawShape.Name, points.Count);
            }
            this.OnDrawGraphicCmd.Text = text;
            // The finished shape stays on the layer. Clearing the state while keeping _drawType
            // lets the next click start a new shape of the same kind.
            this._drawShape = null;
            this._drawPoints.Clear();
        }
    }
}
