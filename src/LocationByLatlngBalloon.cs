/*
 * Lets the user enter a position as decimal longitude/latitude or as degree-minute-second text,
 * switch between the two forms, copy it, pull the owner map's current point into it, center the
 * owner map on it, look up its address, or locate a map tile by X/Y/Z. Every coordinate read goes
 * through GetPositionByCustom, which picks the DMS or decimal parser only by whether the longitude
 * box contains "°", so both boxes must be typed in the same form. The last located point is saved
 * in ConstVar.UserConfig and restored on Load. Each button handler catches any exception and shows
 * its message against Owner, and map actions run only when Owner is set, casting it to MainForm.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using AZMap;
using AZMap.Util;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 坐标定位界面
    /// </summary>
    public partial class LocationByLatlngBalloon : DevComponents.DotNetBar.Balloon
    {
        private DevComponents.DotNetBar.ButtonX copyButton;
        private DevComponents.DotNetBar.ButtonX copyLatlngButton;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX latTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX lngTextBox;
        private DevComponents.DotNetBar.ButtonX locationButton;
        private DevComponents.DotNetBar.ButtonX queryButton;
        private DevComponents.DotNetBar.Controls.TextBoxX resultTextBox;
        private DevComponents.DotNetBar.ButtonX queryEleButton;
        private DevComponents.DotNetBar.Controls.TextBoxX zTextBox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX yTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX xTextBox;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX tileLocationButton;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.ButtonX transButton;
        /// <summary>
        /// Stays null unless assigned; Dispose disposes it only when it has been set.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public LocationByLatlngBalloon()
        {
            InitializeComponent();
        }

        private void LocationByLatlngBalloon_Load(object sender, System.EventArgs e)
        {
            // Restores the point saved by locationButton_Click; an empty saved value leaves that
            // box unchanged.
            if (!string.IsNullOrEmpty(ConstVar.UserConfig.LastLocationX))
                this.lngTextBox.Text = ConstVar.UserConfig.LastLocationX;
            if (!string.IsNullOrEmpty(ConstVar.UserConfig.LastLocationY))
                this.latTextBox.Text = ConstVar.UserConfig.LastLocationY;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void LocationByLatlngBalloon_Activated(object sender, EventArgs e)
        {
            // Brings the balloon back to full opacity each time it gains focus.
            this.Opacity = 1;
        }

        private void LocationByLatlngBalloon_Deactivate(object sender, EventArgs e)
        {
        }

        private void transButton_Click(object sender, EventArgs e)
        {
            try
            {
                string lng = this.lngTextBox.Text;
                string lat = this.latTextBox.Text;
                // If either box is empty the click does nothing and shows no prompt.
                if (string.IsNullOrEmpty(lng) || string.IsNullOrEmpty(lat)) return;

                // The direction is chosen from the longitude box alone: with "°" both boxes go DMS
                // to decimal, otherwise both go decimal to DMS, so the latitude box is assumed to
                // be in the same form.
                if (lng.Contains("°"))
                {
                    this.lngTextBox.Text = CoordinateTransformUtil.TransDMSToLatLng(lng).ToString(CultureInfo.InvariantCulture);
                    this.latTextBox.Text = CoordinateTransformUtil.TransDMSToLatLng(lat).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    // Invariant culture means "116.39" parses the same on a machine whose locale
                    // uses a decimal comma.
                    this.lngTextBox.Text = CoordinateTransformUtil.TransLatLngToDMS(double.Parse(lng, CultureInfo.InvariantCulture));
                    this.latTextBox.Text = CoordinateTransformUtil.TransLatLngToDMS(double.Parse(lat, CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(this.Owner, ex.Message);
            }
        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Longitude comes first, e.g. "116.39,39.9", in whatever form the boxes currently
                // show.
                Clipboard.SetText(this.lngTextBox.Text + "," + this.latTextBox.Text);
                PromptUtilX.PromptX(this.Owner, "已复制此坐标");
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(this.Owner, ex.Message);
            }
        }

        private void copyLatlngButton_Click(object sender, EventArgs e)
        {
            try
            {
                PointLatLng latlng = new PointLatLng();
                // Without an owner the default-constructed PointLatLng is used.
                if (Owner != null) latlng = ((MainForm)Owner).GetCurrentLatlng();

                // Keeps the form the boxes already use: if the longitude box shows DMS, the picked
                // point is written as DMS too.
                if (this.lngTextBox.Text.Contains("°"))
                {
                    this.lngTextBox.Text = CoordinateTransformUtil.TransLatLngToDMS(latlng.Lng);
                    this.latTextBox.Text = CoordinateTransformUtil.TransLatLngToDMS(latlng.Lat);
                }
                else
                {
                    this.lngTextBox.Text = latlng.Lng.ToString(CultureInfo.InvariantCulture);
                    this.latTextBox.Text = latlng.Lat.ToString(CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(this.Owner, ex.Message);
            }
        }

        private void locationButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsing comes first, so bad input throws before the map moves or anything is
                // saved.
                PointLatLng latlng = this.GetPositionByCustom();

                if (Owner != null) ((MainForm)Owner).LocationByLatlng(latlng);

                // The config always stores decimal invariant-culture text, even when the user
                // typed DMS.
                ConstVar.UserConfig.LastLocationX = latlng.Lng.ToString(CultureInfo.InvariantCulture);
                ConstVar.UserConfig.LastLocationY = latlng.Lat.ToString(CultureInfo.InvariantCulture);
                ConstVar.UserConfig.SaveConfig();
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(this.Owner, ex.Message);
            }
        }

        private void queryEleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so a failed query does not leave an earlier result on screen.
                this.resultTextBox.Text = "";

                // The button for this handler is hidden by the designer; a null result is treated
                // as a failed query.
                ElevationResult elevationResult = ElevationTool.GoogleMapEleWithoutKey(this.GetPositionByCustom());
                if (elevationResult != null)
                {
                    // The client area is 134 high and resultTextBox starts at y 133, so growing to
                    // 198 is what reveals the result box.
                    this.Height = 198;
                    this.resultTextBox.Text = string.Format("海拔：{0}(精度：{1})", elevationResult.Elevation, elevationResult.Resolution);
                }
                else
                {
                    PromptUtilX.PromptX(this.Owner, "查询失败，请重试");
                }
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(this.Owner, ex.Message);
            }
        }

        private void queryButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.resultTextBox.Text = "";

                // Tries Baidu, then AMap, then Tencent, stopping at the first non-empty address;
                // GetPositionByCustom re-reads the boxes for each call.
                Placemark placemark = GeocodingTool.BaiduMapReGeo(this.GetPositionByCustom());
                if (string.IsNullOrEmpty(placemark.Address))
                {
                    placemark = GeocodingTool.AMapReGeo(this.GetPositionByCustom());
                    if (string.IsNullOrEmpty(placemark.Address))
                    {
                        placemark = GeocodingTool.TencentMapReGeo(this.GetPositionByCustom());
                    }
                }

                // An empty address after all three lookups is reported as a failure prompt rather
                // than an error.
                if (!string.IsNullOrEmpty(placemark.Address))
                {
                    this.Height = 198;
                    this.resultTextBox.Text = placemark.Address;
                }
                else
                {
                    PromptUtilX.PromptX(this.Owner, "查询失败");
                }

            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(this.Owner, ex.Message);
            }
        }


        private PointLatLng GetPositionByCustom()
        {
            if (this.lngTextBox.Text.Contains("°"))
            {
                // PointLatLng takes latitude first, so both branches pass latitude then longitude;
                // e.g. lng "116.39", lat "39.9" gives PointLatLng(39.9, 116.39).
                return new PointLatLng(CoordinateTransformUtil.TransDMSToLatLng(this.latTextBox.Text), CoordinateTransformUtil.TransDMSToLatLng(this.lngTextBox.Text));
            }
            else
            {
                double lng = double.Parse(this.lngTextBox.Text, CultureInfo.InvariantCulture);
                double lat = double.Parse(this.latTextBox.Text, CultureInfo.InvariantCulture);
                return new PointLatLng(lat, lng);
            }
        }

        private void tileLocationButton_Click(object sender, EventArgs e)
        {
            try
            {
                // All three of X, Y and Z must be filled; otherwise a warning is shown and nothing
                // moves.
                if (string.IsNullOrEmpty(this.xTextBox.Text) || string.IsNullOrEmpty(this.yTextBox.Text) || string.IsNullOrEmpty(this.zTextBox.Text))
                {
                    PromptUtilX.WarnX(this.Owner, "X/Y/Z不能为空！");
                    return;
                }

                // Unlike the coordinate boxes these use the current culture; X and Y are long, Z
                // is int.
                long x = long.Parse(this.xTextBox.Text);
                long y = long.Parse(this.yTextBox.Text);
                int z = int.Parse(this.zTextBox.Text);

                if (Owner != null)
                {
                    // The owner turns the tile numbers into a point, centers on it, then zooms to
                    // the tile's level z, in that order.
                    PointLatLng latlng = ((MainForm)Owner).LocationByTileXYZ(x, y, z);
                    ((MainForm)Owner).LocationByLatlng(latlng);
                    ((MainForm)Owner).Zoom(z);
                }
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(this.Owner, ex.Message);
            }
        }
    }
}
