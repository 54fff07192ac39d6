/*
 * Draws the administrative division picked in a combo box as map outlines and fits the map to it.
 * Selecting a division stores it in _pczt and calls DrawPczt, then chooses a zoom and a centre.
 * The two toggle commands flip their checked state and redraw the same division. DrawPczt owns
 * _pcztPolygons and takes the previous set off GraphicLayer before it adds a new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using AZMap;
using AZMap.CommonTypes.AdministrativeDivision;
using AZMap.DB;
using AZMap.WindowsForms;
using DevComponents.DotNetBar;

namespace SellaTia.MapControl.Demo.Forms
{
    public partial class MapForm
    {
        #region 行政区划

        /// <summary>
        /// 当前选择的行政区划
        /// </summary>
        private Division _pczt;

        /// <summary>
        /// 当前行政区划及其下级的边界
        /// </summary>
        private readonly List<AZMapPolygon> _pcztPolygons = new List<AZMapPolygon>();

        partial void InitDivisions()
        {
            this.SelectPczCmd.Executed += this.SelectPczCmd_Executed;
            // Each toggle flips Checked before redrawing, because DrawPczt reads these checked
            // states to decide what to draw.
            this.GraphicClipCmd.Executed += (s, e) =>
            {
                this.GraphicClipCmd.Checked = !this.GraphicClipCmd.Checked;
                this.DrawPczt();
            };
            this.DrawSubPCZTCmd.Executed += (s, e) =>
            {
                this.DrawSubPCZTCmd.Checked = !this.DrawSubPCZTCmd.Checked;
                this.DrawPczt();
            };
        }

        private void SelectPczCmd_Executed(object sender, EventArgs e)
        {
            ComboBoxItem combo = sender as ComboBoxItem;
            Division division = combo == null ? null : combo.SelectedItem as Division;
            // the blank entry heading each list has no boundary
            if (division == null || division.Boundaries.Points.Count < 3)
                return;
            this._pczt = division;
            this.DrawPczt();

            // the deepest zoom at which the whole boundary fits the map
            RectLatLng bounds = RectLatLng.FromPoints(division.Boundaries.Points);
            AZMap.MapProviders.AZMapProvider provider = this.MapControl.MapProvider;
            int zoom = provider.MaxZoom ?? 22;
            // Steps outward from the deepest zoom and stops at the first level where the
            // boundary's pixel box fits the control. If the box fits at zoom 10 but not at 11, the
            // loop ends with zoom 10. If it never fits, the loop ends at MinZoom, which is itself
            // never tested.
            for (; zoom > provider.MinZoom; zoom--)
            {
                double left, top, right, bottom;
                provider.Projection.FromLatLngToPixel(bounds.LocationTopLeft, zoom, out left, out top);
                provider.Projection.FromLatLngToPixel(bounds.LocationRightBottom, zoom, out right, out bottom);
                if (Math.Abs(right - left) <= this.MapControl.Width && Math.Abs(bottom - top) <= this.MapControl.Height)
                    break;
            }
            this.MapControl.Zoom = zoom;
            // The last polygon is always the division's own outline, because DrawPczt adds it
            // after any sub-divisions.
            this.MapControl.Position = this._pcztPolygons.Last().Center;
            this.OnDrawGraphicCmd.Text = division.Name;
        }

        /// <summary>
        /// 绘制当前行政区划(勾选下级时含下级区划)，勾选裁剪时只显示其内的地图
        /// </summary>
        private void DrawPczt()
        {
            // Removing the old outlines first means that reselecting or toggling replaces them
            // instead of stacking copies.
            foreach (var polygon in this._pcztPolygons)
                this.GraphicLayer.Polygons.Remove(polygon);
            this._pcztPolygons.Clear();
            if (this._pczt == null)
                return;

            if (this.DrawSubPCZTCmd.Checked)
            {
                // Stays empty for any other division type, so such a division draws only its own
                // outline.
                IEnumerable<Division> subs = new Division[0];
                if (this._pczt is Province)
                    subs = BaiduDBHelper.GetCities((Province)this._pczt);
                if (this._pczt is City)
                    subs = BaiduDBHelper.GetZones((City)this._pczt);
                if (this._pczt is Zone)
                    subs = BaiduDBHelper.GetTowns((Zone)this._pczt);
                foreach (var sub in subs)
                    this._pcztPolygons.Add(new AZMapPolygon(sub.Boundaries.Points, sub.Name) { Stroke = new Pen(Color.Blue, 1), Fill = null, Title = sub.Name });
            }
            this._pcztPolygons.Add(new AZMapPolygon(this._pczt.Boundaries.Points, this._pczt.Name) { Stroke = new Pen(Color.Red, 2), Fill = null, Title = this._pczt.Name });
            foreach (var polygon in this._pcztPolygons)
                this.GraphicLayer.Polygons.Add(polygon);
            // Set to null when unchecked, so turning clipping off also clears an earlier clip.
            this.MapControl.ClipPoints = this.GraphicClipCmd.Checked ? this._pczt.Boundaries.Points : null;
        }

        #endregion
    }
}
