/*
 * Lets the user pick a file type and path, reads a Shapefile, Excel sheet or KML document into a
 * list of Geometry items and passes the list to the delegate given at construction. Each reader
 * produces points, lines or polygon outer rings, each with an optional name and with coordinates
 * as PointLatLng, latitude first. ReadFile catches reader exceptions, logs them and shows an
 * error, so the delegate runs only after a successful read, by which time FileName holds the path.
 * The combo box items, Filters and FileType must stay in the same order, because one selected
 * index drives all three.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using AZMap;
using AZMap.CommonTypes;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ExcelDataReader;
using NetTopologySuite.IO.Esri;
using Nts = NetTopologySuite.Geometries;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 读取文件界面：选择文件类型（Shapefile、Excel、KML）和文件，读出的点、线、面通过 FileReadFillResultDelegate 交回
    /// </summary>
    internal class FileReadForm : Form
    {
        /// <summary>
        /// 与 FileType 的顺序一致
        /// </summary>
        private static readonly string[] Filters = { "Shapefile(*.shp)|*.shp", "Excel(*.xlsx;*.xls)|*.xlsx;*.xls", "KML(*.kml)|*.kml" };

        /// <summary>
        /// Must be non-null, since ReadFile invokes it directly after every successful read.
        /// </summary>
        private readonly FileReadFillResultDelegate fillResult;
        private LabelX labelX1;
        private LabelX labelX2;
        private ComboBoxEx typeComboBox;
        private TextBoxX pathTextBox;
        private ButtonX browseButton;
        private ButtonX okButton;

        public FileReadForm(FileReadFillResultDelegate fillResult)
        {
            this.fillResult = fillResult;
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.typeComboBox = new ComboBoxEx();
            this.pathTextBox = new TextBoxX();
            this.browseButton = new ButtonX();
            this.okButton = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 15);
            this.labelX1.Size = new Size(60, 18);
            this.labelX1.Text = "文件类型";
            this.typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.typeComboBox.Items.AddRange(new object[] { "Shapefile", "Excel", "KML" });
            this.typeComboBox.Location = new Point(75, 12);
            this.typeComboBox.Size = new Size(120, 21);
            // Index 0 is Shapefile, so the browse filter and the FileType cast both start at the
            // first entry.
            this.typeComboBox.SelectedIndex = 0;
            this.labelX2.Location = new Point(12, 47);
            this.labelX2.Size = new Size(60, 18);
            this.labelX2.Text = "文件";
            this.pathTextBox.Location = new Point(75, 45);
            this.pathTextBox.Size = new Size(220, 21);
            this.browseButton.Location = new Point(301, 44);
            this.browseButton.Size = new Size(59, 23);
            this.browseButton.Text = "浏览";
            this.browseButton.Click += new EventHandler(this.browseButton_Click);
            this.okButton.Location = new Point(301, 80);
            this.okButton.Size = new Size(59, 23);
            this.okButton.Text = "读取";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.ClientSize = new Size(372, 115);
            this.Controls.AddRange(new Control[] { this.labelX1, this.typeComboBox, this.labelX2, this.pathTextBox, this.browseButton, this.okButton });
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "读取文件";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 最近读取成功的文件
        /// </summary>
        public string FileName { get; private set; }

        #region 事件处理

        private void browseButton_Click(object sender, EventArgs e)
        {
            // The filter follows the current type: choosing Excel (index 1) shows only .xlsx and
            // .xls files.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = Filters[this.typeComboBox.SelectedIndex] })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.pathTextBox.Text = dialog.FileName;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The form closes only on success; after a failure it stays open with the path still
            // entered.
            if (this.ReadFile((FileType)this.typeComboBox.SelectedIndex, this.pathTextBox.Text))
                this.Close();
        }

        #endregion

        #region 读取

        /// <summary>
        /// 读取文件并交回结果；读取失败时提示并返回 false
        /// </summary>
        public bool ReadFile(FileType type, string path)
        {
            List<Geometry> geos;
            try
            {
                // Any type other than Shapfile or Excel falls through to ReadKml.
                geos = type == FileType.Shapfile ? ReadShapefile(path) : type == FileType.Excel ? ReadExcel(path) : ReadKml(path);
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex, path);
                PromptUtilX.ErrorX(this, "文件读取失败：" + ex.Message);
                return false;
            }
            // FileName is set before the callback runs, so the handler can already read it.
            this.FileName = path;
            // The callback runs outside the try, so exceptions it throws are neither caught nor
            // logged here.
            this.fillResult(geos);
            return true;
        }

        private static List<Geometry> ReadShapefile(string path)
        {
            List<Geometry> geos = new List<Geometry>();
            foreach (var feature in Shapefile.ReadAllFeatures(path))
            {
                // The attribute named name is matched case-insensitively, so NAME or Name also
                // work; a feature without one gets a null name.
                string field = feature.Attributes.GetNames().FirstOrDefault(n => string.Equals(n, "name", StringComparison.OrdinalIgnoreCase));
                string name = field == null ? null : Convert.ToString(feature.Attributes[field]);
                // Multi-part geometries are split into one Geometry per part, all sharing the
                // feature's name; a null geometry adds nothing.
                for (int i = 0; feature.Geometry != null && i < feature.Geometry.NumGeometries; i++)
                {
                    Nts.Geometry part = feature.Geometry.GetGeometryN(i);
                    if (part.IsEmpty)
                        continue;
                    // Only the exterior ring is kept, so polygon holes are dropped.
                    if (part is Nts.Polygon polygon)
                        geos.Add(new Geometry(GeometryType.Polygon, ToLatLngs(polygon.ExteriorRing.Coordinates), name));
                    else
                        geos.Add(new Geometry(part is Nts.LineString ? GeometryType.Line : GeometryType.Point, ToLatLngs(part.Coordinates), name));
                }
            }
            return geos;
        }

        private static List<PointLatLng> ToLatLngs(Nts.Coordinate[] coordinates)
        {
            // NTS keeps longitude in X and latitude in Y, while PointLatLng takes latitude first,
            // so (X 120.1, Y 30.2) becomes PointLatLng(30.2, 120.1).
            return coordinates.Select(c => new PointLatLng(c.Y, c.X)).ToList();
        }

        /// <summary>
        /// 第一张表每行一个点：名称、经度、纬度；经纬度不是数字的行（如表头）跳过
        /// </summary>
        private static List<Geometry> ReadExcel(string path)
        {
            List<Geometry> geos = new List<Geometry>();
            using (FileStream stream = File.OpenRead(path))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Read())
                {
                    double lng, lat;
                    // A row counts only when column 1 (longitude) and column 2 (latitude) both
                    // parse, which skips a text header. For example, the row "A", "120.5", "30.25"
                    // gives point A at latitude 30.25, longitude 120.5.
                    if (reader.FieldCount >= 3 && TryParse(reader.GetValue(1), out lng) && TryParse(reader.GetValue(2), out lat))
                        geos.Add(new Geometry(GeometryType.Point, new List<PointLatLng> { new PointLatLng(lat, lng) }, Convert.ToString(reader.GetValue(0))));
                }
            }
            return geos;
        }

        private static bool TryParse(object value, out double result)
        {
            // Both formatting and parsing use the invariant culture, so a numeric cell round-trips
            // and text must use a decimal point; an empty or null cell becomes "" and fails.
            return double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// 每个 Placemark 的 Point、LineString 和 Polygon 外边界（MultiGeometry 中的也算）
        /// </summary>
        private static List<Geometry> ReadKml(string path)
        {
            List<Geometry> geos = new List<Geometry>();
            // Elements are matched by local name only, so KML is read whether or not it uses a
            // namespace.
            foreach (XElement placemark in XDocument.Load(path).Descendants().Where(e => e.Name.LocalName == "Placemark"))
            {
                // The name comes from a direct child element only; if there is none, the name is
                // null.
                string name = (string)placemark.Elements().FirstOrDefault(e => e.Name.LocalName == "name");
                // Every descendant is examined, so geometries nested inside MultiGeometry are
                // found as well.
                foreach (XElement element in placemark.Descendants())
                {
                    string tag = element.Name.LocalName;
                    // For a Polygon the match happens at outerBoundaryIs, whose coordinates hold
                    // the outer ring; innerBoundaryIs fails the tag test below, so holes are
                    // ignored.
                    XElement coordinates = element.Descendants().FirstOrDefault(e => e.Name.LocalName == "coordinates");
                    if (coordinates == null || (tag != "Point" && tag != "LineString" && tag != "outerBoundaryIs"))
                        continue;
                    // Tuples are separated by whitespace and read as lng,lat[,alt], dropping any
                    // altitude: "120.1,30.2,0" becomes latitude 30.2, longitude 120.1. A tuple
                    // without a comma, or with a non-numeric part, throws and fails the whole
                    // read.
                    List<PointLatLng> points = coordinates.Value.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(t => t.Split(',')).Select(p => new PointLatLng(double.Parse(p[1], CultureInfo.InvariantCulture), double.Parse(p[0], CultureInfo.InvariantCulture))).ToList();
                    if (points.Count > 0)
                        geos.Add(new Geometry(tag == "Point" ? GeometryType.Point : tag == "LineString" ? GeometryType.Line : GeometryType.Polygon, points, name));
                }
            }
            return geos;
        }

        #endregion
    }
}
