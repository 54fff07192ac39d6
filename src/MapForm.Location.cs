/*
 * Moves the map to a place given as an address, a PointLatLng, a Placemark or the IP lookup. The
 * address and Placemark cases also mark the place with a titled point in GraphicLayer. Address and
 * IP lookups go through GeocodingTool; when either returns null, an orange toast names the failure
 * and the map stays where it is.
 */
using System;
using AZMap;
using AZMap.Util;
using AZMap.WindowsForms.Markers;
using DevComponents.DotNetBar;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 定位：按地址（定位并标注）、按经纬度、按坐标定位并标注名称、按IP
    /// </summary>
    public partial class MapForm
    {
        #region 定位

        partial void InitLocation()
        {
            // MainForm hands each value over as the command source's CommandParameter.
            this.LocationByAddressCmd.Executed += this.LocationByAddressCmd_Executed;
            // The unboxing cast throws InvalidCastException if the parameter is not a PointLatLng;
            // only the centre moves and the zoom is kept.
            this.LocationByLatlngCmd.Executed += (s, e) => this.MapControl.Position = (PointLatLng)((ICommandSource)s).CommandParameter;
            this.LocationAndMarkByLatlngCmd.Executed += (s, e) => this.LocationAndMark((Placemark)((ICommandSource)s).CommandParameter);
        }

        private void LocationByAddressCmd_Executed(object sender, EventArgs e)
        {
            string address = (string)((ICommandSource)sender).CommandParameter;
            Placemark placemark = GeocodingTool.Geocode(address);
            if (placemark == null)
            {
                PromptUtilX.WarnX(this, "未找到地址：" + address);
                return;
            }
            this.LocationAndMark(placemark);
        }

        /// <summary>
        /// 移动到该点并以其名称标注
        /// </summary>
        private void LocationAndMark(Placemark placemark)
        {
            this.MapControl.Position = placemark.Point;
            // Each call adds another marker and none is replaced, so markers pile up until
            // ClearGraphicLayer clears Markers.
            this.GraphicLayer.Markers.Add(new AZMapMarkerPoint(placemark.Point) { Title = placemark.Name });
        }

        partial void LocateByIP()
        {
            Placemark placemark = GeocodingTool.IPLocation();
            if (placemark == null)
            {
                PromptUtilX.WarnX(this, "IP定位失败");
                return;
            }
            this.MapControl.Position = placemark.Point;
        }

        #endregion
    }
}
