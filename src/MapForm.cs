// MapForm: the map document window (an MDI child of MainForm), filled by the map control.
// This file is the core: the map, GraphicLayer, the status notices (zoom, centre, mouse), zoom in/out,
// pan, refresh, tile grid and tile date, provider and colour changes, cache and layer clearing.
// Every command that MainForm.BindDocumentCommands binds is created here; the others get their work in
// feature files (partial class MapForm) that implement these hooks, called once by the constructor:
//   InitLocation()    LocationByAddressCmd, LocationByLatlngCmd, LocationAndMarkByLatlngCmd
//   LocateByIP()      the work of IPLocation()
//   InitDrawing()     MarkerDrawMarkerCmd, GraphicDrawLineCmd, GraphicDrawRectCmd, GraphicDrawPolyCmd,
//                     MapOperationClearCmd, MeasureDrawLineCmd, MeasureDrawPolygonCmd (MapOperationPanCmd ends a drawing)
//   InitDivisions()   SelectPczCmd, GraphicClipCmd, DrawSubPCZTCmd
//   InitSheetLines()  SheetlinesEnbleCmd, SheetlinesDrawCmd, SheetlinesShowNameCmd
//   InitFileReading() GraphicReadFileCmd, MarkerReadGpxCmd, MarkerReadFileCmd, MarkerLayerManageCmd
using System.Globalization;
using System.Windows.Forms;
using AZMap;
using AZMap.MapProviders;
using AZMap.WindowsForms;
using DevComponents.DotNetBar;
using SellaTia.MapControl.Layers;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 地图窗口
    /// </summary>
    public partial class MapForm : Form
    {
        /// <summary>
        /// The order matters. InitializeComponent creates MapControl and GraphicLayer, which every
        /// later step uses. BindMapEvents runs before the feature hooks, so its zoom handler is
        /// subscribed ahead of the one InitSheetLines adds. A partial hook that no part implements
        /// compiles to nothing.
        /// </summary>
        public MapForm()
        {
            this.InitializeComponent();
            this.BindMapEvents();
            this.BindMapOperations();
            this.InitLocation();
            this.InitDrawing();
            this.InitDivisions();
            this.InitSheetLines();
            this.InitFileReading();
        }

        #region 属性

        public AZMapControl MapControl { get; private set; }

        /// <summary>
        /// 图元图层：多边形、线路、标注
        /// </summary>
        public GraphicLayer GraphicLayer { get; private set; }

        public PointLatLng CurrentCenter
        {
            get { return this.MapControl.Position; }
        }

        /// <summary>
        /// Only a caller can set these three, and only after the constructor returns. They are
        /// therefore null when BindMapEvents calls MapControl_OnMapZoomChanged inside the
        /// constructor.
        /// </summary>
        public SheetLinesCheckedDelegate SheetLinesChecked { get; set; }

        public SheetLinesInitScaleDelegate SheetLinesInitScale { get; set; }

        public SheetLinesShowNameCheckedDelegate SheetLinesShowNameChecked { get; set; }

        #endregion

        #region Commands

        /// <summary>
        /// The commands exist as soon as the form does, so feature hooks can attach Executed
        /// handlers in the constructor before any UI item is bound. The first three only carry
        /// status text.
        /// </summary>
        public Command OnMapZoomChangedCmd { get; } = new Command();
        public Command OnPositionChangedCmd { get; } = new Command();
        public Command OnMouseMoveCmd { get; } = new Command();
        public Command OnDrawGraphicCmd { get; } = new Command();
        public Command MapOperationZoominCmd { get; } = new Command();
        public Command MapOperationZoomoutCmd { get; } = new Command();
        public Command MapOperationPanCmd { get; } = new Command();
        public Command MapOperationRefreshCmd { get; } = new Command();
        public Command MapOperationGridCmd { get; } = new Command();
        public Command MapOperationDateCmd { get; } = new Command();
        public Command MapOperationClearCmd { get; } = new Command();
        public Command MarkerDrawMarkerCmd { get; } = new Command();
        public Command GraphicDrawLineCmd { get; } = new Command();
        public Command GraphicDrawRectCmd { get; } = new Command();
        public Command GraphicDrawPolyCmd { get; } = new Command();
        public Command GraphicReadFileCmd { get; } = new Command();
        public Command SelectPczCmd { get; } = new Command();
        public Command GraphicClipCmd { get; } = new Command();
        public Command DrawSubPCZTCmd { get; } = new Command();
        public Command SheetlinesEnbleCmd { get; } = new Command();
        public Command SheetlinesDrawCmd { get; } = new Command();
        public Command SheetlinesShowNameCmd { get; } = new Command();
        public Command MarkerReadGpxCmd { get; } = new Command();
        public Command MarkerReadFileCmd { get; } = new Command();
        public Command MarkerLayerManageCmd { get; } = new Command();
        public Command MeasureDrawLineCmd { get; } = new Command();
        public Command MeasureDrawPolygonCmd { get; } = new Command();
        public Command LocationByAddressCmd { get; } = new Command();
        public Command LocationByLatlngCmd { get; } = new Command();
        public Command LocationAndMarkByLatlngCmd { get; } = new Command();

        #endregion

        #region 功能扩展

        partial void InitLocation();

        partial void LocateByIP();

        partial void InitDrawing();

        partial void InitDivisions();

        partial void InitSheetLines();

        partial void InitFileReading();

        #endregion

        /// <summary>
        /// The map starts on the GoogleChinaMap tag at zoom 5, centred at about 35.92, 106.48, and
        /// the window title is that provider's CnName.
        /// </summary>
        private void InitializeComponent()
        {
            this.MapControl = new AZMapControl();
            this.MapControl.Dock = DockStyle.Fill;
            this.MapControl.MapProvider = AZMapProviders.GetMapProviderByName("GoogleChinaMap");
            this.MapControl.Zoom = 5;
            this.MapControl.Position = new PointLatLng(35.924644531441, 106.4794921875);
            this.GraphicLayer = new GraphicLayer();
            this.MapControl.Overlays.Add(this.GraphicLayer);
            this.Controls.Add(this.MapControl);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Text = this.MapControl.MapProvider.CnName;
        }

        #region 地图事件

        /// <summary>
        /// Subscribes the status updates, then calls both handlers once so the zoom and centre
        /// texts are filled before the map first changes.
        /// </summary>
        private void BindMapEvents()
        {
            this.MapControl.OnMapZoomChanged += this.MapControl_OnMapZoomChanged;
            this.MapControl.OnPositionChanged += this.MapControl_OnPositionChanged;
            // InvariantCulture keeps a dot as the decimal separator. F6 gives six decimals, and
            // 0.000001° of latitude is about 0.11 m.
            this.MapControl.OnMouseLatLngChanged += point => this.OnMouseMoveCmd.Text = string.Format(CultureInfo.InvariantCulture, "鼠标: {0:F6}, {1:F6}", point.Lat, point.Lng);
            this.MapControl_OnMapZoomChanged();
            this.MapControl_OnPositionChanged(this.MapControl.Position);
        }

        private void MapControl_OnMapZoomChanged()
        {
            this.OnMapZoomChangedCmd.Text = "级别: " + this.MapControl.Zoom;
            // The null checks cover the call made from the constructor. When the sheet switch is
            // on, InitScale is handed the new zoom level.
            if (this.SheetLinesChecked != null && this.SheetLinesInitScale != null && this.SheetLinesChecked())
                this.SheetLinesInitScale(this.MapControl.Zoom);
        }

        private void MapControl_OnPositionChanged(PointLatLng point)
        {
            this.OnPositionChangedCmd.Text = string.Format(CultureInfo.InvariantCulture, "中心: {0:F6}, {1:F6}", point.Lat, point.Lng);
        }

        #endregion

        #region 地图操作

        private void BindMapOperations()
        {
            this.MapOperationZoominCmd.Executed += (s, e) => this.MapControl.Zoom += 1;
            this.MapOperationZoomoutCmd.Executed += (s, e) => this.MapControl.Zoom -= 1;
            this.MapOperationPanCmd.Executed += (s, e) => this.MapControl.CanDragMap = true;
            this.MapOperationRefreshCmd.Executed += (s, e) => this.MapControl.ReloadMap();
            // The switches keep their state in the command; the bound item shows it.
            this.MapOperationGridCmd.Executed += (s, e) => this.MapControl.ShowTileGridLines = this.MapOperationGridCmd.Checked = !this.MapOperationGridCmd.Checked;
            // The chained assignment runs right to left: Checked flips first and ShowTileDate
            // takes the new value, so the two agree after every click.
            this.MapOperationDateCmd.Executed += (s, e) => this.MapControl.ShowTileDate = this.MapOperationDateCmd.Checked = !this.MapOperationDateCmd.Checked;
        }

        /// <summary>
        /// 切换地图：保持中心点，级别限制在新地图的范围内
        /// </summary>
        public void ChangeMapProvider(AZMapProvider mapProvider)
        {
            // The centre is read before the provider switch and written back after it, so the view
            // returns to the same point whatever the switch does to Position.
            PointLatLng center = this.MapControl.Position;
            this.MapControl.MapProvider = mapProvider;
            this.MapControl.Position = center;
        }

        public void ChangeMapColor(VisualStyle style)
        {
            this.MapControl.VisualStyle = style;
        }

        public void ClearCurrentCache()
        {
            // This is the same call MapOperationRefreshCmd makes.
            this.MapControl.ReloadMap();
        }

        public void IPLocation()
        {
            // LocateByIP is a partial method; the lookup and the failure toast are in
            // MapForm.Location.cs.
            this.LocateByIP();
        }

        /// <summary>
        /// 清除图元，GraphicType.Null清除全部
        /// </summary>
        public void ClearGraphicLayer(GraphicType type)
        {
            // Polygons and rectangles share GraphicLayer.Polygons, so either type clears both.
            // This branch also resets _pczt, _pcztPolygons and MapControl.ClipPoints.
            // GraphicType.Null passes all three tests and clears everything, while Route and Maker
            // touch only their own collection.
            if (type == GraphicType.Null || type == GraphicType.Polygon || type == GraphicType.Rectangle)
            {
                this.GraphicLayer.Polygons.Clear();
                this._pczt = null;
                this._pcztPolygons.Clear();
                this.MapControl.ClipPoints = null;
            }
            if (type == GraphicType.Null || type == GraphicType.Route)
                this.GraphicLayer.Routes.Clear();
            if (type == GraphicType.Null || type == GraphicType.Maker)
                this.GraphicLayer.Markers.Clear();
        }

        #endregion
    }
}
