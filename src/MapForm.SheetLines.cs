/*
 * Draws the outlines of topographic map sheets over the visible map on an overlay of their own,
 * optionally labelled with sheet numbers from SheetLines. The chosen scale index is kept in
 * _sheetLinesScale, which is -1 when the grid is off. The enable switch, the scale combo, the
 * show-names switch, panning and zooming all end in DrawSheetLines. DrawSheetLines clears the
 * overlay and rebuilds it for the current view, so nothing is updated piece by piece.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AZMap;
using AZMap.WindowsForms;
using AZMap.WindowsForms.Markers;
using DevComponents.DotNetBar;
using SellaTia.MapControl.Layers;

namespace SellaTia.MapControl.Demo.Forms
{
    public partial class MapForm
    {
        #region 分幅
        private readonly GraphicLayer _sheetLinesLayer = new GraphicLayer("分幅");
        private readonly Pen _sheetLinesPen = new Pen(Color.FromArgb(200, Color.Red), 1);
        /// <summary>
        /// This is the index into SheetLines.ScaleNames of the grid now drawn, or -1; the pan,
        /// show-name and zoom handlers redraw with it.
        /// </summary>
        private int _sheetLinesScale = -1;
        private ComboBoxItem _sheetLinesCombo;

        partial void InitSheetLines()
        {
            this.MapControl.Overlays.Add(this._sheetLinesLayer);
            this.SheetlinesEnbleCmd.Executed += (s, e) =>
            {
                if (this.SheetLinesChecked())
                    this.SheetLinesInitScale(this.MapControl.Zoom);
                else
                    this.DrawSheetLines(-1);
            };
            this.SheetlinesDrawCmd.Executed += (s, e) =>
            {
                this._sheetLinesCombo = (ComboBoxItem)s;
                // IndexOf gives -1 when nothing is selected or the item is not in ScaleNames, and
                // then nothing is redrawn.
                int scale = Array.IndexOf(SheetLines.ScaleNames, this._sheetLinesCombo.SelectedItem);
                if (scale >= 0)
                    this.DrawSheetLines(scale);
            };
            this.SheetlinesShowNameCmd.Executed += (s, e) => this.DrawSheetLines(this._sheetLinesScale);
            this.MapControl.OnPositionChanged += p => this.DrawSheetLines(this._sheetLinesScale);
            // 缩放后比例尺下拉框已按级别重新填充：仍有所选比例尺时重新选中它（重绘），否则移除图幅线
            this.MapControl.OnMapZoomChanged += () =>
            {
                if (this._sheetLinesScale >= 0 && this._sheetLinesCombo.Items.Contains(SheetLines.ScaleNames[this._sheetLinesScale]))
                    this._sheetLinesCombo.SelectedItem = SheetLines.ScaleNames[this._sheetLinesScale];
                else
                    this.DrawSheetLines(-1);
            };
        }

        /// <summary>
        /// 在当前视图上绘制该比例尺（SheetLines.ScaleNames 的下标，-1 为不绘制）的图幅线，勾选显示名称时标注图号
        /// </summary>
        private void DrawSheetLines(int scale)
        {
            // An unchecked switch wins over any scale: -1 is stored and the overlay is left empty.
            this._sheetLinesScale = scale >= 0 && this.SheetLinesChecked() ? scale : -1;
            this._sheetLinesLayer.Routes.Clear();
            this._sheetLinesLayer.Markers.Clear();
            if (this._sheetLinesScale < 0)
                return;
            RectLatLng view = RectLatLng.FromPoints(new[] { new Point(0, 0), new Point(this.MapControl.Width, 0), new Point(0, this.MapControl.Height), new Point(this.MapControl.Width, this.MapControl.Height) }
                .Select(corner => this.MapControl.FromLocalToLatLng(corner.X, corner.Y)));
            double south = view.Bottom, north = view.Top, west = view.Left, east = view.Right;
            double dLat = SheetLines.LatSize(scale), dLng = SheetLines.LngSize(scale);
            // This snaps the grid outward to whole sheets. For example, with scale 0 (4° by 6°)
            // and a south edge of 30.5, floor(30.5/4)*4 = 28. Latitudes are kept within ±88 and
            // longitudes within ±180.
            south = Math.Max(-88, Math.Floor(south / dLat) * dLat);
            west = Math.Max(-180, Math.Floor(west / dLng) * dLng);
            // Rows and columns round up so the grid reaches past the view. A north edge of 41.2
            // gives ceil((41.2-28)/4) = 4 rows, and north is then reset to 28 + 4*4 = 44.
            int rows = (int)Math.Ceiling((Math.Min(88, north) - south) / dLat), columns = (int)Math.Ceiling((Math.Min(180, east) - west) / dLng);
            north = south + rows * dLat;
            east = west + columns * dLng;
            // rows + 1 parallels and columns + 1 meridians close every sheet on all sides.
            for (int i = 0; i <= rows; i++)
                this._sheetLinesLayer.Routes.Add(new AZMapRoute(new List<PointLatLng> { new PointLatLng(south + i * dLat, west), new PointLatLng(south + i * dLat, east) }, null) { Stroke = this._sheetLinesPen });
            for (int j = 0; j <= columns; j++)
                this._sheetLinesLayer.Routes.Add(new AZMapRoute(new List<PointLatLng> { new PointLatLng(south, west + j * dLng), new PointLatLng(north, west + j * dLng) }, null) { Stroke = this._sheetLinesPen });
            if (!this.SheetLinesShowNameChecked())
                return;
            // 图号居中标在图幅里，放不下时不标
            Point a = this.MapControl.FromLatLngToLocal(new PointLatLng(south, west)), b = this.MapControl.FromLatLngToLocal(new PointLatLng(south, west + dLng));
            double width = Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
            int labelWidth = TextRenderer.MeasureText(SheetLines.GetNumber(scale, south + dLat / 2, west + dLng / 2), this.MapControl.Font).Width;
            if (labelWidth + 6 > width)
                return;
            // This converts half the label plus its 3-pixel margin from pixels to degrees of
            // longitude, using width pixels per dLng. Each marker point is then moved west of its
            // sheet centre by that amount.
            double shift = (labelWidth / 2.0 + 3) * dLng / width;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < columns; j++)
                {
                    double lat = south + (i + 0.5) * dLat, lng = west + (j + 0.5) * dLng;
                    this._sheetLinesLayer.Markers.Add(new AZMapMarkerPoint(new PointLatLng(lat, lng - shift)) { Size = 0, Title = SheetLines.GetNumber(scale, lat, lng) });
                }
            }
        }
        #endregion
    }
}
