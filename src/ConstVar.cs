/*
 * Builds the pens and brushes for drawing points, routes and polygons once, in the static
 * constructor, from the UserConfig read out of UserConfig.xml. The UserConfig and
 * DefaultFeatureColor initializers run before that constructor, so both are ready when it reads
 * them. Missing or non-positive settings fall back to fixed defaults and a missing colour uses
 * DefaultFeatureColor. Because the constructor runs only once, later changes to UserConfig or
 * DefaultFeatureColor do not reach the pens already built.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Xml.Serialization;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 绘制要素的样式；初值取自用户配置
    /// </summary>
    public static class ConstVar
    {
        public static readonly UserConfig UserConfig = UserConfig.Load();

        public static Color DefaultFeatureColor = Color.Red;

        public static Pen FeaturePointStroke;
        public static Brush FeaturePointFill;
        public static int FeaturePointSize;
        public static Pen FeatureRouteStroke;
        public static Pen FeaturePolygonStroke;
        public static Brush FeaturePolygonFill;

        static ConstVar()
        {
            Color point = ToColor(UserConfig.PointColor);
            // An alpha of 0, which is what an omitted PointA deserializes to, means fully opaque
            // 255 rather than invisible.
            int pointA = UserConfig.PointA > 0 ? UserConfig.PointA : 255;
            FeaturePointStroke = new Pen(Color.FromArgb(pointA, point)) { Width = 2f, DashStyle = DashStyle.Solid };
            FeaturePointFill = new SolidBrush(Color.FromArgb(pointA, point));
            // The point size is at least 10: a configured 12 stays 12, while 9, 0 or a negative
            // value become 10.
            FeaturePointSize = UserConfig.PointWidth > 9 ? UserConfig.PointWidth : 10;

            Color line = ToColor(UserConfig.LineColor);
            FeatureRouteStroke = new Pen(Color.FromArgb(UserConfig.LineA > 0 ? UserConfig.LineA : 255, line))
            {
                Width = UserConfig.LineWidth > 0 ? UserConfig.LineWidth : 2,
                DashStyle = ToDashStyle(UserConfig.LineStyle)
            };

            Color poly = ToColor(UserConfig.PolyColor);
            // The outline keeps the colour's own alpha; only the fill takes PolyA, defaulting to
            // 50 so the fill stays translucent over the map.
            FeaturePolygonStroke = new Pen(poly) { Width = UserConfig.PolyWidth > 0 ? UserConfig.PolyWidth : 2, DashStyle = ToDashStyle(UserConfig.PolyStyle) };
            FeaturePolygonFill = new SolidBrush(Color.FromArgb(UserConfig.PolyA > 0 ? UserConfig.PolyA : 50, poly));
        }

        private static Color ToColor(string html)
        {
            return string.IsNullOrEmpty(html) ? DefaultFeatureColor : ColorTranslator.FromHtml(html);
        }

        /// <summary>
        /// 线型名称与样式设置界面的下拉项一致，顺序即 DashStyle 的值
        /// </summary>
        private static DashStyle ToDashStyle(string name)
        {
            // IndexOf gives -1 for a null or unknown name, which Math.Max turns into 0 (Solid);
            // the fourth name, index 3, casts to DashStyle.DashDot.
            return (DashStyle)Math.Max(0, Array.IndexOf(new[] { "实线", "线段", "点", "线段点", "线段点点" }, name));
        }
    }

    /// <summary>
    /// 用户配置：保存在程序旁的 UserConfig.xml，下次启动读回
    /// </summary>
    public class UserConfig
    {
        /// <summary>
        /// BaseDirectory is the program's folder, so the file sits beside the executable whatever
        /// the current working directory is.
        /// </summary>
        private static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserConfig.xml");

        public string PointColor;
        public int PointWidth;
        public int PointA;
        public string LineColor;
        public int LineWidth;
        public int LineA;
        public string LineStyle;
        public string PolyColor;
        public int PolyWidth;
        public int PolyA;
        public string PolyStyle;
        public string LastLocationX;
        public string LastLocationY;

        /// <summary>
        /// A missing file, or any failure while reading or parsing it, gives a new instance with
        /// null strings and zero numbers, which ConstVar maps to its fallbacks.
        /// </summary>
        public static UserConfig Load()
        {
            try
            {
                if (File.Exists(FilePath))
                {
                    using (var stream = File.OpenRead(FilePath))
                        return (UserConfig)new XmlSerializer(typeof(UserConfig)).Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex, FilePath);
            }
            return new UserConfig();
        }

        public void SaveConfig()
        {
            // File.Create truncates an existing file, and exceptions are not caught here, so I/O
            // failures reach the caller.
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(UserConfig)).Serialize(stream, this);
        }
    }
}
