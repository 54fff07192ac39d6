/*
 * Converts a single coordinate between WGS84 and GCJ-02 and places points on the owning map. The
 * user types a longitude and latitude on the left, and the shared RectifyTool converts it in the
 * direction chosen by the two radio-style boxes; the result goes to the right-hand boxes. Either
 * side can then be parsed, as decimal or degree-minute-second text, and handed to the owning
 * MainForm to locate and mark. The copy button fills the left side from the map's current
 * coordinate. Each handler catches its own exceptions, including a failed cast when Owner is not a
 * MainForm, and shows them as an error toast.
 */
using AZMap;
using AZMap.Util;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace SellaTia.MapControl.Demo.Forms
{
    public partial class RectifyLatlngBalloon : Balloon
    {
        /// <summary>
        /// One static instance shared by every balloon; it is only read here, through its
        /// conversion methods.
        /// </summary>
        private static readonly RectifyTool rectifyTool = RectifyTool.Instance;

        public RectifyLatlngBalloon()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 事件处理

        /// <summary>
        /// Activated and Deactivate together make the balloon fully opaque while focused and
        /// semi-transparent otherwise.
        /// </summary>
        private void RectifyLatlngBalloon_Activated(object sender, EventArgs e)
        {
            Opacity = 1;
        }

        private void RectifyLatlngBalloon_Deactivate(object sender, EventArgs e)
        {
            Opacity = 0.75;
        }

        /// <summary>
        /// Only G2WCheckBox is tested, so any other state converts WGS84 to GCJ-02. Inputs must be
        /// plain decimals with a dot separator, because they are parsed with the invariant culture.
        /// Text in degree-minute-second form makes Parse throw, and that error is caught below.
        /// </summary>
        private void transButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The outputs are cleared first, so a parse or conversion failure leaves them
                // blank instead of showing the previous result.
                lngTextBox2.Text = "";
                latTextBox2.Text = "";
                if (G2WCheckBox.Checked)
                {
                    double lng = double.Parse(lngTextBox1.Text, System.Globalization.CultureInfo.InvariantCulture);
                    double lat = double.Parse(latTextBox1.Text, System.Globalization.CultureInfo.InvariantCulture);

                    List<PointLatLng> unrectifyList = new List<PointLatLng> { new PointLatLng(lat, lng) };
                    // The list holds exactly one point, so only element 0 of the result is read
                    // back.
                    List<PointLatLng> rectifiedList = rectifyTool.GCJ02ListToWGS84(unrectifyList, 0, 0);

                    if (rectifiedList != null)
                    {
                        lngTextBox2.Text = rectifiedList[0].Lng.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        latTextBox2.Text = rectifiedList[0].Lat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                else
                {
                    double lng = double.Parse(lngTextBox1.Text, System.Globalization.CultureInfo.InvariantCulture);
                    double lat = double.Parse(latTextBox1.Text, System.Globalization.CultureInfo.InvariantCulture);

                    List<PointLatLng> unrectifyList = new List<PointLatLng> { new PointLatLng(lat, lng) };
                    List<PointLatLng> rectifiedList = rectifyTool.WGS84ListToGCJ02(unrectifyList);

                    if (rectifiedList != null)
                    {
                        lngTextBox2.Text = rectifiedList[0].Lng.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        latTextBox2.Text = rectifiedList[0].Lat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }
            catch (Exception ex)
            {
                // The toast is shown on Owner, so the message appears over the main form rather
                // than this balloon.
                PromptUtilX.ErrorX(Owner, ex.Message, 7, eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// With no Owner, a default-constructed PointLatLng is written instead of a map position.
        /// </summary>
        private void copyLatlngButton_Click(object sender, EventArgs e)
        {
            try
            {
                PointLatLng currentLatlng = new PointLatLng();
                if (Owner != null)
                    currentLatlng = ((MainForm)Owner).GetCurrentLatlng();

                // The output keeps whatever format is already in use, and only the longitude box
                // is checked. If it contains "°", both values are written in DMS form; otherwise
                // they are written as invariant-culture decimals.
                if (lngTextBox1.Text.Contains("°"))
                {
                    lngTextBox1.Text = TransLatLngToDMS(currentLatlng.Lng);
                    latTextBox1.Text = TransLatLngToDMS(currentLatlng.Lat);
                }
                else
                {
                    lngTextBox1.Text = currentLatlng.Lng.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    latTextBox1.Text = currentLatlng.Lat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(Owner, ex.Message, 7, eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// Parses the left-hand (pre-conversion) pair and asks MainForm to centre on it and mark it
        /// with the given label. Parse errors land in the catch.
        /// </summary>
        private void locationButton1_Click(object sender, EventArgs e)
        {
            try
            {
                PointLatLng currentLatlng = GetPositionByCustom1();

                if (Owner != null)
                    ((MainForm)Owner).LocationAndMarkByLatlng(currentLatlng, "转换前");
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(Owner, ex.Message, 7, eToastPosition.MiddleCenter);
            }
        }

        private void locationButton2_Click(object sender, EventArgs e)
        {
            try
            {
                PointLatLng currentLatlng = GetPositionByCustom2();

                if (Owner != null)
                    ((MainForm)Owner).LocationAndMarkByLatlng(currentLatlng, "转换后");
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(Owner, ex.Message, 7, eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// DegreeToDMS drops the sign, so it is put back here from the original value. Example:
        /// -116.5 gives "116|30|0", which is formatted as -116°30'0".
        /// </summary>
        private string TransLatLngToDMS(double value)
        {
            ArrayList arrayList = SplitDMS(value);
            if (arrayList == null)
                return string.Empty;
            if (arrayList.Count != 3)
                return string.Empty;
            return string.Format("{0}{1}°{2}'{3}\"", value < 0 ? "-" : "", arrayList[0], arrayList[1], arrayList[2]);
        }

        /// <summary>
        /// Relies on DegreeToDMS always producing exactly two "|" separators, giving indexes 0 to
        /// 2.
        /// </summary>
        private ArrayList SplitDMS(double value)
        {
            ArrayList arrayList = new ArrayList();
            string text = DegreeToDMS(value);
            string[] array = text.Split('|');
            arrayList.Insert(0, array[0]);
            arrayList.Insert(1, array[1]);
            arrayList.Insert(2, array[2]);
            return arrayList;
        }

        /// <summary>
        /// "度"转"度分秒"，以"|"分隔，如"0|3|17"
        /// </summary>
        private string DegreeToDMS(double degree)
        {
            // Minutes and seconds are truncated, not rounded. Example: 116.5 gives minutes
            // 0.5*60=30 and seconds 0, so the result is "116|30|0". Floating-point error can make
            // a fraction such as 17.99 truncate to 17.
            if (degree < 0)
            {
                degree = -degree;
            }
            double minutes = (degree - (int)degree) * 60;
            double seconds = (minutes - (int)minutes) * 60;
            return ((int)degree) + "|" + (int)minutes + "|" + (int)seconds;
        }

        /// <summary>
        /// The format of both boxes is decided by the longitude box alone, so both must use the
        /// same notation. PointLatLng takes latitude first, which is why the arguments appear in
        /// reverse of the text boxes' order.
        /// </summary>
        private PointLatLng GetPositionByCustom1()
        {
            if (lngTextBox1.Text.Contains("°"))
            {
                return new PointLatLng(AZMap.Util.CoordinateTransformUtil.TransDMSToLatLng(latTextBox1.Text),
                       AZMap.Util.CoordinateTransformUtil.TransDMSToLatLng(lngTextBox1.Text));
            }
            else
            {
                double lng = double.Parse(lngTextBox1.Text, System.Globalization.CultureInfo.InvariantCulture);
                double lat = double.Parse(latTextBox1.Text, System.Globalization.CultureInfo.InvariantCulture);
                return new PointLatLng(lat, lng);
            }
        }

        /// <summary>
        /// Same as GetPositionByCustom1, but for the right-hand boxes. These hold invariant
        /// decimals when filled by transButton_Click, but may be edited by hand.
        /// </summary>
        private PointLatLng GetPositionByCustom2()
        {
            if (lngTextBox2.Text.Contains("°"))
            {
                return new PointLatLng(AZMap.Util.CoordinateTransformUtil.TransDMSToLatLng(latTextBox2.Text),
                       AZMap.Util.CoordinateTransformUtil.TransDMSToLatLng(lngTextBox2.Text));
            }
            else
            {
                double lng = double.Parse(lngTextBox2.Text, System.Globalization.CultureInfo.InvariantCulture);
                double lat = double.Parse(latTextBox2.Text, System.Globalization.CultureInfo.InvariantCulture);
                return new PointLatLng(lat, lng);
            }
        }

        /// <summary>
        /// Shows a static explanation of the WGS84, GCJ-02 and BD-09 coordinate standards in a
        /// modal prompt.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            PromptUtil.Prompt("国内大部分在线地图因相关政策法规均存在偏移问题，现有如下3种标准：" +
                "\r\nWGS84：无偏移，国际标准（谷歌、天地图、必应等标注【无偏移】的地图或GPS使用）" +
                "\r\nGCJ-02：有偏移，中国标准（谷歌、腾讯、高德、ArcGIS、OpenStreetMap等地图使用）" +
                "\r\nBD-09：有偏移，百度标准（百度地图使用）\r\n", "提示", MessageBoxButtons.OK);
        }

        #endregion

        #region 组件声明

        /// <summary>
        /// These fields are declared here but created and laid out by InitializeComponent, which
        /// must run before any handler touches them.
        /// </summary>
        private ButtonX copyLatlngButton;
        private DevComponents.DotNetBar.Controls.TextBoxX lngTextBox1;
        private LabelX labelX1;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX latTextBox1;
        private ButtonX locationButton1;
        private ButtonX locationButton2;
        private ButtonX transButton;
        private DevComponents.DotNetBar.Controls.TextBoxX latTextBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX lngTextBox2;
        private LabelX labelX3;
        private LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX W2GCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX G2WCheckBox;
        private ButtonX buttonX1;

        #endregion
    }
}
