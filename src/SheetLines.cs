/*
 * Sheet sizes and sheet numbers for seven map scales. MapForm.DrawSheetLines lays its grid with
 * LatSize and LngSize and labels each sheet with GetNumber. scale must be an index into ScaleNames
 * and the two size arrays.
 */
using System;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 国家基本比例尺地形图分幅和编号（GB/T 13989）：各比例尺图幅的经差、纬差和图号
    /// </summary>
    public static class SheetLines
    {
        /// <summary>
        /// 比例尺，与分幅下拉框的条目相同；下标 1-6 对应比例尺代码 B-G
        /// </summary>
        public static readonly string[] ScaleNames = { "1:100万", "1:50万", "1:25万", "1:10万", "1:5万", "1:2.5万", "1:1万" };

        // 图幅纬差、经差（秒）
        private static readonly int[] LatSeconds = { 14400, 7200, 3600, 1200, 600, 300, 150 };
        private static readonly int[] LngSeconds = { 21600, 10800, 5400, 1800, 900, 450, 225 };

        /// <summary>
        /// 图幅纬差（度）
        /// </summary>
        public static double LatSize(int scale)
        {
            // At 3600 seconds to a degree, index 0 gives 4° of latitude and 6° of longitude.
            return LatSeconds[scale] / 3600.0;
        }

        /// <summary>
        /// 图幅经差（度）
        /// </summary>
        public static double LngSize(int scale)
        {
            return LngSeconds[scale] / 3600.0;
        }

        /// <summary>
        /// 点所在图幅的图号：1:100万为行号字母加列号（如 J50），其余比例尺再加比例尺代码、三位行号（自北向南）和三位列号（自西向东）
        /// </summary>
        public static string GetNumber(int scale, double lat, double lng)
        {
            double s = Math.Abs(lat) * 3600, e = (lng + 180) * 3600;
            // For example, lat 39.9 and lng 116.4 give s/14400 = 9.975, hence 'J', and e/21600 =
            // 49.4, hence column 50, so the number is J50.
            string number = (char)('A' + (int)(s / 14400)) + ((int)(e / 21600) + 1).ToString();
            if (scale == 0)
                return number;
            // 14400 / LatSeconds[scale] rows fit in one 1:100万 sheet (2 at scale 1), and counting
            // down from that makes the northern row 001. For the same point at scale 1, 14040/7200
            // gives 1, so the row is 2 - 1 = 1 and the number is J50B001001.
            int row = 14400 / LatSeconds[scale] - (int)(s % 14400 / LatSeconds[scale]);
            int column = (int)(e % 21600 / LngSeconds[scale]) + 1;
            return number + (char)('A' + scale) + row.ToString("000") + column.ToString("000");
        }
    }
}
