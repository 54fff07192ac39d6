using System;
using System.Collections.Generic;
using System.Drawing;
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
        private int _sheetLinesScale = -1;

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
            this.SheetlinesDrawCmd.Executed += (s, e) => this.DrawSheetLines(Array.IndexOf(SheetLines.ScaleNames, ((ComboBoxItem)s).SelectedItem));
            this.SheetlinesShowNameCmd.Executed += (s, e) => this.DrawSheetLines(this._sheetLinesScale);
            // 平移后重绘视图内的图幅；缩放后比例尺下拉框重新填充，须重新选择
            this.MapControl.OnPositionChanged += p => this.DrawSheetLines(this._sheetLinesScale);
            this.MapControl.OnMapZoomChanged += () => this.DrawSheetLines(-1);
        }

        /// <summary>
        /// 在当前视图上绘制该比例尺（SheetLines.ScaleNames 的下标，-1 为不绘制）的图幅线，勾选显示名称时标注图号
        /// </summary>
        private void DrawSheetLines(int scale)
        {
            this._sheetLinesScale = scale >= 0 && this.SheetLinesChecked() ? scale : -1;
            this._sheetLinesLayer.Routes.Clear();
            this._sheetLinesLayer.Markers.Clear();
            if (this._sheetLinesScale < 0)
                return;
            double south = 90, north = -90, west = 180, east = -180;
            foreach (Point corner in new[] { new Point(0, 0), new Point(this.MapControl.Width, 0), new Point(0, this.MapControl.Height), new Point(this.MapControl.Width, this.MapControl.Height) })
            {
                PointLatLng p = this.MapControl.FromLocalToLatLng(corner.X, corner.Y);
                south = Math.Min(south, p.Lat);
                north = Math.Max(north, p.Lat);
                west = Math.Min(west, p.Lng);
                east = Math.Max(east, p.Lng);
            }
            double dLat = SheetLines.LatSize(scale), dLng = SheetLines.LngSize(scale);
            south = Math.Max(-88, Math.Floor(south / dLat) * dLat);
            west = Math.Max(-180, Math.Floor(west / dLng) * dLng);
            int rows = (int)Math.Ceiling((Math.Min(88, north) - south) / dLat), columns = (int)Math.Ceiling((Math.Min(180, east) - west) / dLng);
            north = south + rows * dLat;
            east = west + columns * dLng;
            for (int i = 0; i <= rows; i++)
                this._sheetLinesLayer.Routes.Add(new AZMapRoute(new List<PointLatLng> { new PointLatLng(south + i * dLat, west), new PointLatLng(south + i * dLat, east) }, null) { Stroke = this._sheetLinesPen });
            for (int j = 0; j <= columns; j++)
                this._sheetLinesLayer.Routes.Add(new AZMapRoute(new List<PointLatLng> { new PointLatLng(south, west + j * dLng), new PointLatLng(north, west + j * dLng) }, null) { Stroke = this._sheetLinesPen });
            if (!this.SheetLinesShowNameChecked())
                return;
            // 图号只标在放得下它的图幅里
            Point a = this.MapControl.FromLatLngToLocal(new PointLatLng(south, west)), b = this.MapControl.FromLatLngToLocal(new PointLatLng(south, west + dLng));
            if (TextRenderer.MeasureText(SheetLines.GetNumber(scale, south + dLat / 2, west + dLng / 2), this.MapControl.Font).Width + 6 > Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y)))
                return;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < columns; j++)
                {
                    double lat = south + (i + 0.5) * dLat;
                    this._sheetLinesLayer.Markers.Add(new AZMapMarkerPoint(new PointLatLng(lat, west + j * dLng)) { Size = 0, Title = SheetLines.GetNumber(scale, lat, west + (j + 0.5) * dLng) });
                }
            }
        }
        #endregion
    }
}
