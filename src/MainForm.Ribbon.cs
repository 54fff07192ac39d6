/*
 * Builds the main form's ribbon while layout is suspended. Every item is constructed before
 * InitializeComponentPart2 and InitializeComponentPart3 run. Commands, the map and tool tabs,
 * backstage tabs, the status bar and form events are wired afterwards.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace SellaTia.MapControl.Demo.Forms
{
    public partial class MainForm
    {
        /// <summary>
        /// These three bars are docked left on the tool panel, which starts hidden.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar _pcztRibbonBar;
        private DevComponents.DotNetBar.RibbonBar _sheetlineRibbonBar;
        private DevComponents.DotNetBar.RibbonBar _markerRibbonBar;
        private DevComponents.DotNetBar.ItemContainer _pcztCheckItemContainer;
        /// <summary>
        /// Stacks the grid, date and rotation rows vertically; the rotation slider spans 0 to 360.
        /// </summary>
        private DevComponents.DotNetBar.ItemContainer _mapOperationSwitchItemContainer;
        private DevComponents.DotNetBar.ItemContainer _measureItemContainer;
        private DevComponents.DotNetBar.ItemContainer _markerItemContainer;
        private DevComponents.DotNetBar.ItemContainer _otherItemContainer;
        private DevComponents.DotNetBar.ItemContainer _locationItemContainer;
        private DevComponents.DotNetBar.ItemContainer _mapOpenItemContainer;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 初始化组件第1部分：创建各字段，布置功能区、状态栏和后台视图，然后调用第2、3部分
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._buyControl = new AboutControl();
            this._appCommandExit = new Command(this.components);
            this._appCommandTheme = new Command(this.components);
            this._appStateCommand = new Command(this.components);
            this._mapFormOpen = new Command(this.components);
            this._appCommandGoToUrl = new Command(this.components);
            this._changeStyleButton = new ButtonItem();
            this._toolTab = new RibbonTabItem();
            this._graphicPCZItemContainer = new ItemContainer();
            this._graphicSheetlineItemContainer = new ItemContainer();
            this._mapOperationGridItemContainer = new ItemContainer();
            this._mapOperationGridLabelItem = new LabelItem();
            this._mapTab = new RibbonTabItem();
            this._locationByAddressButton = new ButtonItem();
            this._locationByLatlngButton = new ButtonItem();
            this._buyPanelEx = new PanelEx();
            this._graphicRibbonBar = new RibbonBar();
            this._mapOperationRibbonBar = new RibbonBar();
            this._mapSwitchRibbonBar = new RibbonBar();
            this._locationRibbonBar = new RibbonBar();
            this._ribbonControl = new RibbonControl();
            this._mapRibbonPanel = new RibbonPanel();
            this._toolRibbonPanel = new RibbonPanel();
            this._buttonStyleVS2012 = new ButtonItem();
            this.buttonItem19 = new ButtonItem();
            this.buttonItem179 = new ButtonItem();
            this._buttonStyleVistaGlass = new ButtonItem();
            this._buttonStyleWin7 = new ButtonItem();
            this.buttonItem7 = new ButtonItem();
            this._productsButtonItem1 = new ButtonItem();
            this._productsButtonItem2 = new ButtonItem();
            this._productsButtonItem3 = new ButtonItem();
            this._productsButtonItem4 = new ButtonItem();
            this._productsButtonItem5 = new ButtonItem();
            this._productsButtonItem6 = new ButtonItem();
            this._productsButtonItem7 = new ButtonItem();
            this._settingControl = new SellaTia.MapControl.Demo.Controls.SettingControl();
            this._superTabControl = new SuperTabControl();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.superTabControlPanel3 = new SuperTabControlPanel();
            this._settingSuperTabItem = new SuperTabItem();
            this._buySuperTabItem = new SuperTabItem();
            this._aboutSuperTabItem = new SuperTabItem();
            this._formSwitchButton = new SwitchButtonItem();
            this._tabStrip = new TabStrip();
            this._sellatiaButton = new Office2007StartButton();
            this._buttonStyleOffice2016 = new ButtonItem();
            this._buttonStyleMetro = new ButtonItem();
            this._buttonStyleOffice2007Black = new ButtonItem();
            this._buttonStyleOffice2007Blue = new ButtonItem();
            this._buttonStyleOffice2007Silver = new ButtonItem();
            this._buttonStyleOffice2010Black = new ButtonItem();
            this._buttonStyleOffice2010Blue = new ButtonItem();
            this._buttonStyleOffice2010Silver = new ButtonItem();
            this._buttonStyleVS2010 = new ButtonItem();
            this.superTabControlPanel4 = new SuperTabControlPanel();
            this._productsSuperTabItem = new SuperTabItem();
            this._aboutItemPanel = new ItemPanel();
            this._mapOperationPanButton = new ButtonItem();
            this._mapOperationZoominButton = new ButtonItem();
            this._mapOperationZoomoutButton = new ButtonItem();
            this._mapOperationRefreshButton = new ButtonItem();
            this._mapOperationGridSwitch = new SwitchButtonItem();
            this._graphicDrawRectangleButton = new ButtonItem();
            this._graphicDrawPolygonButton = new ButtonItem();
            this._graphicReadFileButton = new ButtonItem();
            this._graphicSelectProvinceCombo = new ComboBoxItem();
            this._graphicSelectCityCombo = new ComboBoxItem();
            this._graphicSelectZoneCombo = new ComboBoxItem();
            this._graphicEnableSheetlinesCheckbox = new CheckBoxItem();
            this._graphicDrawSheetlinesCombo = new ComboBoxItem();
            this._graphicShowSheetlinesNameCheckbox = new CheckBoxItem();
            this._locationByIpButton = new ButtonItem();
            this._statusMapInfoLabelItem = new LabelItem();
            this._statusCorrdsInfoLabelItem = new LabelItem();
            this._statusTempInfoLabelItem = new LabelItem();
            this._graphicDrawMarkerButton = new ButtonItem();
            this._graphicClearButton = new ButtonItem();
            this._buttonStyleCustom = new ColorPickerDropDown();
            this._otherRibbonBar = new RibbonBar();
            this._qqButton = new ButtonItem();
            this._openSiteButton = new ButtonItem();
            this._rectifyRibbonBar = new RibbonBar();
            this._rectifyLatlngButton = new ButtonItem();
            this._measureRibbonBar = new RibbonBar();
            this._measureDrawLineButton = new ButtonItem();
            this._measureDrawPolygonButton = new ButtonItem();
            this._graphicDrawRouteButton = new ButtonItem();
            this._mapOpenRibbonBar = new RibbonBar();
            this._mapOpenAZDBButton = new ButtonItem();
            this._mapOpenWMTSButton = new ButtonItem();
            this._statusBar = new Bar();
            this.ribbonBar1 = new RibbonBar();
            this.buttonItem247 = new ButtonItem();
            this.buttonItem248 = new ButtonItem();
            this.buttonItem250 = new ButtonItem();
            this.buttonItem251 = new ButtonItem();
            this.buttonItem252 = new ButtonItem();
            this._aboutPanelEx = new PanelEx();
            this._aboutLabel2 = new System.Windows.Forms.Label();
            this._aboutLabel1 = new System.Windows.Forms.Label();
            this._aboutButtonX4 = new ButtonX();
            this._aboutButtonX5 = new ButtonX();
            this._aboutButtonX3 = new ButtonX();
            this._aboutButtonX1 = new ButtonX();
            this._aboutButtonX2 = new ButtonX();
            this._aboutLinkLabel1 = new System.Windows.Forms.LinkLabel();
            this._aboutPictureBox1 = new System.Windows.Forms.PictureBox();
            this._gifButton = new ButtonItem();
            this._mapOperationDateItemContainer = new ItemContainer();
            this.labelItem6 = new LabelItem();
            this._mapOperationDateSwitch = new SwitchButtonItem();
            this._graphicTownItemContainer = new ItemContainer();
            this._graphicSelectTownCombo = new ComboBoxItem();
            this._markerReadFileButton = new ButtonItem();
            this._markerReadGpxButton = new ButtonItem();
            this._markerLayerManageButton = new ButtonItem();
            this._graphicStyleSettingButton = new ButtonItem();
            this._graphicDrawQuhuaButton = new ButtonItem();
            this._graphicDrawRadarButton = new ButtonItem();
            this._mapOperationRotateItemContainer = new ItemContainer();
            this.labelItem8 = new LabelItem();
            this._mapOperationRotateSliderItem = new SliderItem();
            this._mapSwitchGalleryContainer = new GalleryContainer();
            this.buttonItem186 = new ButtonItem();
            this.buttonItem190 = new ButtonItem();
            this.buttonItem210 = new ButtonItem();
            this._mapSwitchGoogleButton = new ButtonItem();
            this.buttonItem8 = new ButtonItem();
            this.buttonItem224 = new ButtonItem();
            this.buttonItem225 = new ButtonItem();
            this.buttonItem206 = new ButtonItem();
            this.buttonItem9 = new ButtonItem();
            this.buttonItem226 = new ButtonItem();
            this.buttonItem1 = new ButtonItem();
            this.buttonItem222 = new ButtonItem();
            this.buttonItem223 = new ButtonItem();
            this.buttonItem207 = new ButtonItem();
            this.buttonItem189 = new ButtonItem();
            this.buttonItem11 = new ButtonItem();
            this.buttonItem227 = new ButtonItem();
            this.buttonItem228 = new ButtonItem();
            this.buttonItem208 = new ButtonItem();
            this.buttonItem12 = new ButtonItem();
            this.buttonItem58 = new ButtonItem();
            this.buttonItem229 = new ButtonItem();
            this._mapSwitchTiandituButton = new ButtonItem();
            this.labelItem3 = new LabelItem();
            this.labelItem4 = new LabelItem();
            this.buttonItem2 = new ButtonItem();
            this.buttonItem217 = new ButtonItem();
            this.buttonItem3 = new ButtonItem();
            this.buttonItem216 = new ButtonItem();
            this.buttonItem4 = new ButtonItem();
            this.buttonItem218 = new ButtonItem();
            this.buttonItem5 = new ButtonItem();
            this.buttonItem6 = new ButtonItem();
            this.labelItem5 = new LabelItem();
            this.buttonItem211 = new ButtonItem();
            this.buttonItem219 = new ButtonItem();
            this.buttonItem212 = new ButtonItem();
            this.buttonItem220 = new ButtonItem();
            this.buttonItem213 = new ButtonItem();
            this.buttonItem221 = new ButtonItem();
            this.buttonItem214 = new ButtonItem();
            this.buttonItem215 = new ButtonItem();
            this._mapSwitchTiandituProviceButton = new ButtonItem();
            this.labelItem2 = new LabelItem();
            this.labelItem1 = new LabelItem();
            this.buttonItem133 = new ButtonItem();
            this.buttonItem134 = new ButtonItem();
            this.buttonItem135 = new ButtonItem();
            this.buttonItem136 = new ButtonItem();
            this.buttonItem120 = new ButtonItem();
            this.buttonItem122 = new ButtonItem();
            this.buttonItem124 = new ButtonItem();
            this.buttonItem125 = new ButtonItem();
            this.buttonItem254 = new ButtonItem();
            this.buttonItem51 = new ButtonItem();
            this.buttonItem52 = new ButtonItem();
            this.buttonItem64 = new ButtonItem();
            this.buttonItem65 = new ButtonItem();
            this.buttonItem114 = new ButtonItem();
            this.buttonItem66 = new ButtonItem();
            this.buttonItem67 = new ButtonItem();
            this.buttonItem68 = new ButtonItem();
            this.buttonItem69 = new ButtonItem();
            this.buttonItem70 = new ButtonItem();
            this.buttonItem701 = new ButtonItem();
            this.buttonItem71 = new ButtonItem();
            this.buttonItem72 = new ButtonItem();
            this.buttonItem73 = new ButtonItem();
            this.buttonItem74 = new ButtonItem();
            this.buttonItem75 = new ButtonItem();
            this.buttonItem76 = new ButtonItem();
            this.buttonItem77 = new ButtonItem();
            this.buttonItem78 = new ButtonItem();
            this.buttonItem79 = new ButtonItem();
            this.buttonItem80 = new ButtonItem();
            this.buttonItem81 = new ButtonItem();
            this.buttonItem82 = new ButtonItem();
            this.buttonItem83 = new ButtonItem();
            this.buttonItem84 = new ButtonItem();
            this.buttonItem85 = new ButtonItem();
            this.buttonItem128 = new ButtonItem();
            this.buttonItem129 = new ButtonItem();
            this.buttonItem130 = new ButtonItem();
            this.buttonItem86 = new ButtonItem();
            this.buttonItem87 = new ButtonItem();
            this.buttonItem88 = new ButtonItem();
            this.buttonItem89 = new ButtonItem();
            this.buttonItem90 = new ButtonItem();
            this.buttonItem91 = new ButtonItem();
            this.buttonItem92 = new ButtonItem();
            this.buttonItem93 = new ButtonItem();
            this.buttonItem94 = new ButtonItem();
            this.buttonItem95 = new ButtonItem();
            this.buttonItem96 = new ButtonItem();
            this.buttonItem97 = new ButtonItem();
            this.buttonItem98 = new ButtonItem();
            this.buttonItem99 = new ButtonItem();
            this.buttonItem100 = new ButtonItem();
            this.buttonItem101 = new ButtonItem();
            this.buttonItem102 = new ButtonItem();
            this.buttonItem103 = new ButtonItem();
            this.buttonItem105 = new ButtonItem();
            this.buttonItem104 = new ButtonItem();
            this.buttonItem106 = new ButtonItem();
            this.buttonItem107 = new ButtonItem();
            this.buttonItem108 = new ButtonItem();
            this.buttonItem109 = new ButtonItem();
            this.buttonItem110 = new ButtonItem();
            this.buttonItem111 = new ButtonItem();
            this.buttonItem112 = new ButtonItem();
            this.buttonItem113 = new ButtonItem();
            this.buttonItem115 = new ButtonItem();
            this.buttonItem116 = new ButtonItem();
            this.buttonItem117 = new ButtonItem();
            this.buttonItem118 = new ButtonItem();
            this.buttonItem119 = new ButtonItem();
            this.buttonItem121 = new ButtonItem();
            this.buttonItem123 = new ButtonItem();
            this.buttonItem126 = new ButtonItem();
            this.buttonItem127 = new ButtonItem();
            this.buttonItem131 = new ButtonItem();
            this.buttonItem132 = new ButtonItem();
            this.buttonItem137 = new ButtonItem();
            this.buttonItem138 = new ButtonItem();
            this.buttonItem139 = new ButtonItem();
            this.buttonItem140 = new ButtonItem();
            this.buttonItem141 = new ButtonItem();
            this.buttonItem142 = new ButtonItem();
            this.buttonItem143 = new ButtonItem();
            this.buttonItem144 = new ButtonItem();
            this.buttonItem145 = new ButtonItem();
            this.buttonItem146 = new ButtonItem();
            this.buttonItem147 = new ButtonItem();
            this.buttonItem148 = new ButtonItem();
            this.buttonItem149 = new ButtonItem();
            this.buttonItem150 = new ButtonItem();
            this.buttonItem151 = new ButtonItem();
            this.buttonItem152 = new ButtonItem();
            this.buttonItem153 = new ButtonItem();
            this.buttonItem154 = new ButtonItem();
            this.buttonItem155 = new ButtonItem();
            this.buttonItem156 = new ButtonItem();
            this.buttonItem157 = new ButtonItem();
            this.buttonItem158 = new ButtonItem();
            this.buttonItem159 = new ButtonItem();
            this.buttonItem160 = new ButtonItem();
            this.buttonItem161 = new ButtonItem();
            this.buttonItem162 = new ButtonItem();
            this.buttonItem163 = new ButtonItem();
            this.buttonItem164 = new ButtonItem();
            this.buttonItem165 = new ButtonItem();
            this.buttonItem166 = new ButtonItem();
            this.buttonItem167 = new ButtonItem();
            this.buttonItem168 = new ButtonItem();
            this.buttonItem171 = new ButtonItem();
            this.buttonItem172 = new ButtonItem();
            this.buttonItem174 = new ButtonItem();
            this.buttonItem175 = new ButtonItem();
            this._mapSwitchBaiduButton = new ButtonItem();
            this.buttonItem13 = new ButtonItem();
            this.buttonItem230 = new ButtonItem();
            this.buttonItem14 = new ButtonItem();
            this.buttonItem231 = new ButtonItem();
            this.buttonItem232 = new ButtonItem();
            this.buttonItem209 = new ButtonItem();
            this.buttonItem37 = new ButtonItem();
            this.buttonItem191 = new ButtonItem();
            this.buttonItem195 = new ButtonItem();
            this.buttonItem196 = new ButtonItem();
            this.buttonItem197 = new ButtonItem();
            this.buttonItem198 = new ButtonItem();
            this.buttonItem199 = new ButtonItem();
            this.buttonItem204 = new ButtonItem();
            this.buttonItem200 = new ButtonItem();
            this.buttonItem201 = new ButtonItem();
            this.buttonItem202 = new ButtonItem();
            this.buttonItem203 = new ButtonItem();
            this._mapSwitchAmapButton = new ButtonItem();
            this.buttonItem30 = new ButtonItem();
            this.buttonItem169 = new ButtonItem();
            this.buttonItem31 = new ButtonItem();
            this.buttonItem233 = new ButtonItem();
            this._mapSwitchTencentButton = new ButtonItem();
            this.buttonItem32 = new ButtonItem();
            this.buttonItem33 = new ButtonItem();
            this.buttonItem234 = new ButtonItem();
            this.buttonItem34 = new ButtonItem();
            this.buttonItem235 = new ButtonItem();
            this.buttonItem170 = new ButtonItem();
            this.buttonItem270 = new ButtonItem();
            this.buttonItem16 = new ButtonItem();
            this.buttonItem271 = new ButtonItem();
            this.buttonItem17 = new ButtonItem();
            this.buttonItem18 = new ButtonItem();
            this.buttonItem272 = new ButtonItem();
            this.buttonItem20 = new ButtonItem();
            this.buttonItem21 = new ButtonItem();
            this.buttonItem22 = new ButtonItem();
            this.buttonItem23 = new ButtonItem();
            this.buttonItem273 = new ButtonItem();
            this.buttonItem24 = new ButtonItem();
            this.buttonItem25 = new ButtonItem();
            this.buttonItem26 = new ButtonItem();
            this.buttonItem275 = new ButtonItem();
            this.buttonItem28 = new ButtonItem();
            this.buttonItem27 = new ButtonItem();
            this.buttonItem29 = new ButtonItem();
            this.buttonItem276 = new ButtonItem();
            this.buttonItem15 = new ButtonItem();
            this.buttonItem277 = new ButtonItem();
            this.buttonItem59 = new ButtonItem();
            this.buttonItem173 = new ButtonItem();
            this.buttonItem176 = new ButtonItem();
            this.buttonItem35 = new ButtonItem();
            this.buttonItem178 = new ButtonItem();
            this.buttonItem279 = new ButtonItem();
            this.buttonItem182 = new ButtonItem();
            this.buttonItem187 = new ButtonItem();
            this.buttonItem188 = new ButtonItem();
            this.buttonItem255 = new ButtonItem();
            this.buttonItem256 = new ButtonItem();
            this.buttonItem257 = new ButtonItem();
            this.buttonItem258 = new ButtonItem();
            this.buttonItem259 = new ButtonItem();
            this.buttonItem280 = new ButtonItem();
            this.buttonItem260 = new ButtonItem();
            this.buttonItem281 = new ButtonItem();
            this.buttonItem261 = new ButtonItem();
            this.buttonItem262 = new ButtonItem();
            this.buttonItem263 = new ButtonItem();
            this.buttonItem283 = new ButtonItem();
            this.buttonItem264 = new ButtonItem();
            this.buttonItem265 = new ButtonItem();
            this.buttonItem266 = new ButtonItem();
            this.buttonItem267 = new ButtonItem();
            this.buttonItem285 = new ButtonItem();
            this.buttonItem268 = new ButtonItem();
            this.buttonItem269 = new ButtonItem();
            this.buttonItem296 = new ButtonItem();
            this.buttonItem286 = new ButtonItem();
            this.buttonItem287 = new ButtonItem();
            this.buttonItem288 = new ButtonItem();
            this.buttonItem289 = new ButtonItem();
            this.buttonItem297 = new ButtonItem();
            this.buttonItem290 = new ButtonItem();
            this.buttonItem298 = new ButtonItem();
            this.buttonItem291 = new ButtonItem();
            this.buttonItem292 = new ButtonItem();
            this.buttonItem301 = new ButtonItem();
            this.buttonItem293 = new ButtonItem();
            this.buttonItem299 = new ButtonItem();
            this.buttonItem294 = new ButtonItem();
            this.buttonItem300 = new ButtonItem();
            this.buttonItem295 = new ButtonItem();
            this._mapSwitchBingButton = new ButtonItem();
            this.buttonItem36 = new ButtonItem();
            this.buttonItem236 = new ButtonItem();
            this.buttonItem38 = new ButtonItem();
            this.buttonItem237 = new ButtonItem();
            this.buttonItem238 = new ButtonItem();
            this._mapSwitchArcgisButton = new ButtonItem();
            this.buttonItem40 = new ButtonItem();
            this.buttonItem42 = new ButtonItem();
            this.buttonItem44 = new ButtonItem();
            this.buttonItem185 = new ButtonItem();
            this.buttonItem45 = new ButtonItem();
            this.buttonItem246 = new ButtonItem();
            this._graphicDrawChinaButton = new ButtonItem();
            this._graphicDrawjingjinjiButton = new ButtonItem();
            this._graphicClipCheckbox = new CheckBoxItem();
            this._graphicDrawSubCheckbox = new CheckBoxItem();
            this._pcztLabelItem = new LabelItem();
            this._statusTileLoadProgressBar = new ProgressBarItem();
            this._pcztRibbonBar = new RibbonBar();
            this._sheetlineRibbonBar = new RibbonBar();
            this._markerRibbonBar = new RibbonBar();
            this._pcztCheckItemContainer = new ItemContainer();
            this._mapOperationSwitchItemContainer = new ItemContainer();
            this._measureItemContainer = new ItemContainer();
            this._markerItemContainer = new ItemContainer();
            this._otherItemContainer = new ItemContainer();
            this._locationItemContainer = new ItemContainer();
            this._mapOpenItemContainer = new ItemContainer();
            this.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            // 
            // _appCommandExit
            // 
            this._appCommandExit.Executed += new System.EventHandler(this.AppCommandExit_Executed);
            // 
            // _appCommandTheme
            // 
            this._appCommandTheme.Executed += new System.EventHandler(this.AppCommandTheme_Executed);
            // 
            // _appStateCommand
            // 
            this._appStateCommand.Executed += new System.EventHandler(this.RibbonStateCommand_Executed);
            // 
            // _mapFormOpen
            // 
            this._mapFormOpen.Executed += new System.EventHandler(this.MapButton_Click);
            // 
            // _appCommandGoToUrl
            // 
            this._appCommandGoToUrl.Executed += new System.EventHandler(this.AppCommandGoToUrl_Executed);
            // 
            // _ribbonControl
            // 
            this._ribbonControl.Controls.Add(this._mapRibbonPanel);
            this._ribbonControl.Controls.Add(this._toolRibbonPanel);
            this._ribbonControl.Dock = DockStyle.Top;
            this._ribbonControl.Items.AddRange(new BaseItem[] {
            this._sellatiaButton,
            this._mapTab,
            this._toolTab,
            this._changeStyleButton,
            this._formSwitchButton});
            this._ribbonControl.Location = new Point(0, 0);
            this._ribbonControl.Name = "_ribbonControl";
            this._ribbonControl.Size = new Size(1200, 150);
            this._ribbonControl.TabIndex = 0;
            // 
            // _sellatiaButton
            // 
            this._sellatiaButton.AutoExpandOnClick = true;
            this._sellatiaButton.BackstageTab = this._superTabControl;
            this._sellatiaButton.Name = "_sellatiaButton";
            this._sellatiaButton.Text = "SellaTia";
            // 
            // _mapTab
            // 
            this._mapTab.Checked = true;
            this._mapTab.Name = "_mapTab";
            this._mapTab.Panel = this._mapRibbonPanel;
            this._mapTab.Text = "地图";
            // 
            // _toolTab
            // 
            this._toolTab.Name = "_toolTab";
            this._toolTab.Panel = this._toolRibbonPanel;
            this._toolTab.Text = "工具";
            // 
            // _changeStyleButton
            // 
            this._changeStyleButton.AutoExpandOnClick = true;
            this._changeStyleButton.Name = "_changeStyleButton";
            this._changeStyleButton.SubItems.AddRange(new BaseItem[] {
            this._buttonStyleOffice2007Blue,
            this._buttonStyleOffice2007Silver,
            this._buttonStyleOffice2007Black,
            this._buttonStyleVistaGlass,
            this._buttonStyleOffice2010Silver,
            this._buttonStyleOffice2010Blue,
            this._buttonStyleOffice2010Black,
            this._buttonStyleWin7,
            this._buttonStyleVS2010,
            this._buttonStyleVS2012,
            this._buttonStyleOffice2016,
            this._buttonStyleMetro,
            this._buttonStyleCustom});
            this._changeStyleButton.Text = "样式";
            // 
            // _buttonStyleOffice2007Blue
            // 
            this._buttonStyleOffice2007Blue.Command = this._appCommandTheme;
            this._buttonStyleOffice2007Blue.CommandParameter = "Office2007Blue";
            this._buttonStyleOffice2007Blue.Name = "_buttonStyleOffice2007Blue";
            this._buttonStyleOffice2007Blue.OptionGroup = "style";
            this._buttonStyleOffice2007Blue.Text = "Office 2007 Blue";
            // 
            // _buttonStyleOffice2007Silver
            // 
            this._buttonStyleOffice2007Silver.Command = this._appCommandTheme;
            this._buttonStyleOffice2007Silver.CommandParameter = "Office2007Silver";
            this._buttonStyleOffice2007Silver.Name = "_buttonStyleOffice2007Silver";
            this._buttonStyleOffice2007Silver.OptionGroup = "style";
            this._buttonStyleOffice2007Silver.Text = "Office 2007 Silver";
            // 
            // _buttonStyleOffice2007Black
            // 
            this._buttonStyleOffice2007Black.Command = this._appCommandTheme;
            this._buttonStyleOffice2007Black.CommandParameter = "Office2007Black";
            this._buttonStyleOffice2007Black.Name = "_buttonStyleOffice2007Black";
            this._buttonStyleOffice2007Black.OptionGroup = "style";
            this._buttonStyleOffice2007Black.Text = "Office 2007 Black";
            // 
            // _buttonStyleVistaGlass
            // 
            this._buttonStyleVistaGlass.Command = this._appCommandTheme;
            this._buttonStyleVistaGlass.CommandParameter = "Office2007VistaGlass";
            this._buttonStyleVistaGlass.Name = "_buttonStyleVistaGlass";
            this._buttonStyleVistaGlass.OptionGroup = "style";
            this._buttonStyleVistaGlass.Text = "Vista Glass";
            // 
            // _buttonStyleOffice2010Silver
            // 
            this._buttonStyleOffice2010Silver.Checked = true;
            this._buttonStyleOffice2010Silver.Command = this._appCommandTheme;
            this._buttonStyleOffice2010Silver.CommandParameter = "Office2010Silver";
            this._buttonStyleOffice2010Silver.Name = "_buttonStyleOffice2010Silver";
            this._buttonStyleOffice2010Silver.OptionGroup = "style";
            this._buttonStyleOffice2010Silver.Text = "Office 2010 Silver";
            // 
            // _buttonStyleOffice2010Blue
            // 
            this._buttonStyleOffice2010Blue.Command = this._appCommandTheme;
            this._buttonStyleOffice2010Blue.CommandParameter = "Office2010Blue";
            this._buttonStyleOffice2010Blue.Name = "_buttonStyleOffice2010Blue";
            this._buttonStyleOffice2010Blue.OptionGroup = "style";
            this._buttonStyleOffice2010Blue.Text = "Office 2010 Blue";
            // 
            // _buttonStyleOffice2010Black
            // 
            this._buttonStyleOffice2010Black.Command = this._appCommandTheme;
            this._buttonStyleOffice2010Black.CommandParameter = "Office2010Black";
            this._buttonStyleOffice2010Black.Name = "_buttonStyleOffice2010Black";
            this._buttonStyleOffice2010Black.OptionGroup = "style";
            this._buttonStyleOffice2010Black.Text = "Office 2010 Black";
            // 
            // _buttonStyleWin7
            // 
            this._buttonStyleWin7.Command = this._appCommandTheme;
            this._buttonStyleWin7.CommandParameter = "Windows7Blue";
            this._buttonStyleWin7.Name = "_buttonStyleWin7";
            this._buttonStyleWin7.OptionGroup = "style";
            this._buttonStyleWin7.Text = "Windows 7";
            // 
            // _buttonStyleVS2010
            // 
            this._buttonStyleVS2010.Command = this._appCommandTheme;
            this._buttonStyleVS2010.CommandParameter = "VisualStudio2010Blue";
            this._buttonStyleVS2010.Name = "_buttonStyleVS2010";
            this._buttonStyleVS2010.OptionGroup = "style";
            this._buttonStyleVS2010.Text = "Visual Studio 2010";
            // 
            // _buttonStyleVS2012
            // 
            this._buttonStyleVS2012.Command = this._appCommandTheme;
            this._buttonStyleVS2012.CommandParameter = "VisualStudio2012Light";
            this._buttonStyleVS2012.Name = "_buttonStyleVS2012";
            this._buttonStyleVS2012.OptionGroup = "style";
            this._buttonStyleVS2012.Text = "Visual Studio 2012";
            // 
            // _buttonStyleOffice2016
            // 
            this._buttonStyleOffice2016.Command = this._appCommandTheme;
            this._buttonStyleOffice2016.CommandParameter = "Office2016";
            this._buttonStyleOffice2016.Name = "_buttonStyleOffice2016";
            this._buttonStyleOffice2016.OptionGroup = "style";
            this._buttonStyleOffice2016.Text = "Office 2016";
            // 
            // _buttonStyleMetro
            // 
            this._buttonStyleMetro.Command = this._appCommandTheme;
            this._buttonStyleMetro.CommandParameter = "Metro";
            this._buttonStyleMetro.Name = "_buttonStyleMetro";
            this._buttonStyleMetro.OptionGroup = "style";
            this._buttonStyleMetro.Text = "Metro";
            // 
            // _buttonStyleCustom
            // 
            this._buttonStyleCustom.Command = this._appCommandTheme;
            this._buttonStyleCustom.Name = "_buttonStyleCustom";
            this._buttonStyleCustom.Text = "自定义颜色";
            this._buttonStyleCustom.ExpandChange += new System.EventHandler(this.buttonStyleCustom_ExpandChange);
            this._buttonStyleCustom.SelectedColorChanged += new System.EventHandler(this.buttonStyleCustom_SelectedColorChanged);
            this._buttonStyleCustom.ColorPreview += new ColorPreviewEventHandler(this.buttonStyleCustom_ColorPreview);
            // 
            // _formSwitchButton
            // 
            this._formSwitchButton.ButtonHeight = 20;
            this._formSwitchButton.ButtonWidth = 62;
            this._formSwitchButton.Command = this._appStateCommand;
            this._formSwitchButton.Name = "_formSwitchButton";
            this._formSwitchButton.SwitchWidth = 28;
            // 
            // _mapRibbonPanel
            // 
            this._mapRibbonPanel.Controls.Add(this._otherRibbonBar);
            this._mapRibbonPanel.Controls.Add(this._rectifyRibbonBar);
            this._mapRibbonPanel.Controls.Add(this._locationRibbonBar);
            this._mapRibbonPanel.Controls.Add(this.ribbonBar1);
            this._mapRibbonPanel.Controls.Add(this._mapOperationRibbonBar);
            this._mapRibbonPanel.Controls.Add(this._mapOpenRibbonBar);
            this._mapRibbonPanel.Controls.Add(this._mapSwitchRibbonBar);
            this._mapRibbonPanel.Dock = DockStyle.Fill;
            this._mapRibbonPanel.Name = "_mapRibbonPanel";
            // 
            // _mapSwitchRibbonBar
            // 
            this._mapSwitchRibbonBar.Dock = DockStyle.Left;
            this._mapSwitchRibbonBar.Items.AddRange(new BaseItem[] {
            this._mapSwitchGalleryContainer});
            this._mapSwitchRibbonBar.Name = "_mapSwitchRibbonBar";
            this._mapSwitchRibbonBar.Text = "地图切换";
            // 
            // _mapSwitchGalleryContainer
            // 
            this._mapSwitchGalleryContainer.Name = "_mapSwitchGalleryContainer";
            this._mapSwitchGalleryContainer.SubItems.AddRange(new BaseItem[] {
            this._mapSwitchGoogleButton,
            this.buttonItem186,
            this._mapSwitchTiandituButton,
            this._mapSwitchTiandituProviceButton,
            this._mapSwitchBaiduButton,
            this._mapSwitchAmapButton,
            this._mapSwitchTencentButton,
            this.buttonItem170,
            this._mapSwitchBingButton,
            this._mapSwitchArcgisButton});
            // 
            // buttonItem42, buttonItem44, buttonItem185, buttonItem45, buttonItem246
            // 
            this.buttonItem42.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem44.Name = "buttonItem44";
            this.buttonItem44.OptionGroup = "maptype";
            this.buttonItem44.Text = "buttonItem44";
            this.buttonItem44.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem185.Name = "buttonItem185";
            this.buttonItem185.OptionGroup = "maptype";
            this.buttonItem185.Text = "buttonItem185";
            this.buttonItem185.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem45.Name = "buttonItem45";
            this.buttonItem45.OptionGroup = "maptype";
            this.buttonItem45.Text = "buttonItem45";
            this.buttonItem45.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem246.Name = "buttonItem246";
            this.buttonItem246.OptionGroup = "maptype";
            this.buttonItem246.Text = "buttonItem246";
            this.buttonItem246.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // _mapOpenRibbonBar
            // 
            this._mapOpenRibbonBar.Dock = DockStyle.Left;
            this._mapOpenRibbonBar.Items.AddRange(new BaseItem[] {
            this._mapOpenItemContainer});
            this._mapOpenRibbonBar.Name = "_mapOpenRibbonBar";
            this._mapOpenRibbonBar.Text = "打开";
            this._mapOpenItemContainer.LayoutOrientation = eOrientation.Vertical;
            this._mapOpenItemContainer.Name = "_mapOpenItemContainer";
            this._mapOpenItemContainer.SubItems.AddRange(new BaseItem[] {
            this._mapOpenAZDBButton,
            this._mapOpenWMTSButton,
            this.buttonItem19});
            // 
            // _mapOpenAZDBButton
            // 
            this._mapOpenAZDBButton.Name = "_mapOpenAZDBButton";
            this._mapOpenAZDBButton.Text = "AZDB";
            this._mapOpenAZDBButton.Click += new System.EventHandler(this._mapOpenAZDBButton_Click);
            // 
            // _mapOpenWMTSButton
            // 
            this._mapOpenWMTSButton.Name = "_mapOpenWMTSButton";
            this._mapOpenWMTSButton.Text = "WMTS";
            this._mapOpenWMTSButton.Click += new System.EventHandler(this._mapOpenWMTSButton_Click);
            // 
            // buttonItem19
            // 
            this.buttonItem19.Command = this._mapFormOpen;
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "地图窗口";
            // 
            // _mapOperationRibbonBar
            // 
            this._mapOperationRibbonBar.Dock = DockStyle.Left;
            this._mapOperationRibbonBar.Items.AddRange(new BaseItem[] {
            this._mapOperationPanButton,
            this._mapOperationZoominButton,
            this._mapOperationZoomoutButton,
            this._mapOperationRefreshButton,
            this._mapOperationSwitchItemContainer});
            this._mapOperationRibbonBar.Name = "_mapOperationRibbonBar";
            this._mapOperationRibbonBar.Text = "地图操作";
            // 
            // _mapOperationPanButton
            // 
            this._mapOperationPanButton.Name = "_mapOperationPanButton";
            this._mapOperationPanButton.Text = "平移";
            // 
            // _mapOperationZoominButton
            // 
            this._mapOperationZoominButton.Name = "_mapOperationZoominButton";
            this._mapOperationZoominButton.Text = "放大";
            // 
            // _mapOperationZoomoutButton
            // 
            this._mapOperationZoomoutButton.Name = "_mapOperationZoomoutButton";
            this._mapOperationZoomoutButton.Text = "缩小";
            // 
            // _mapOperationRefreshButton
            // 
            this._mapOperationRefreshButton.Name = "_mapOperationRefreshButton";
            this._mapOperationRefreshButton.Text = "刷新";
            // 
            // _mapOperationSwitchItemContainer
            // 
            this._mapOperationSwitchItemContainer.LayoutOrientation = eOrientation.Vertical;
            this._mapOperationSwitchItemContainer.Name = "_mapOperationSwitchItemContainer";
            this._mapOperationSwitchItemContainer.SubItems.AddRange(new BaseItem[] {
            this._mapOperationGridItemContainer,
            this._mapOperationDateItemContainer,
            this._mapOperationRotateItemContainer});
            // 
            // _mapOperationGridItemContainer
            // 
            this._mapOperationGridItemContainer.Name = "_mapOperationGridItemContainer";
            this._mapOperationGridItemContainer.SubItems.AddRange(new BaseItem[] {
            this._mapOperationGridLabelItem,
            this._mapOperationGridSwitch});
            this._mapOperationGridLabelItem.Name = "_mapOperationGridLabelItem";
            this._mapOperationGridLabelItem.Text = "网格";
            this._mapOperationGridSwitch.Name = "_mapOperationGridSwitch";
            // 
            // _mapOperationDateItemContainer
            // 
            this._mapOperationDateItemContainer.Name = "_mapOperationDateItemContainer";
            this._mapOperationDateItemContainer.SubItems.AddRange(new BaseItem[] {
            this.labelItem6,
            this._mapOperationDateSwitch});
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.Text = "日期";
            this._mapOperationDateSwitch.Name = "_mapOperationDateSwitch";
            // 
            // _mapOperationRotateItemContainer
            // 
            this._mapOperationRotateItemContainer.Name = "_mapOperationRotateItemContainer";
            this._mapOperationRotateItemContainer.SubItems.AddRange(new BaseItem[] {
            this.labelItem8,
            this._mapOperationRotateSliderItem});
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = "旋转";
            this._mapOperationRotateSliderItem.Maximum = 360;
            this._mapOperationRotateSliderItem.Minimum = 0;
            this._mapOperationRotateSliderItem.Name = "_mapOperationRotateSliderItem";
            this._mapOperationRotateSliderItem.Text = "0";
            this._mapOperationRotateSliderItem.Value = 0;
            this._mapOperationRotateSliderItem.ValueChanged += new System.EventHandler(this._mapOperationRotateSliderItem_ValueChanged);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.Dock = DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new BaseItem[] {
            this.buttonItem179});
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Text = "地图颜色";
            // 
            // buttonItem179
            // 
            this.buttonItem179.AutoExpandOnClick = true;
            this.buttonItem179.Name = "buttonItem179";
            this.buttonItem179.SubItems.AddRange(new BaseItem[] {
            this.buttonItem247,
            this.buttonItem248,
            this.buttonItem250,
            this.buttonItem251,
            this.buttonItem252});
            this.buttonItem179.Text = "颜色";
            this.buttonItem247.Checked = true;
            this.buttonItem247.Name = "buttonItem247";
            this.buttonItem247.OptionGroup = "mapcolor";
            this.buttonItem247.Text = "正常";
            this.buttonItem247.Click += new System.EventHandler(this.ChangeMapColor);
            this.buttonItem248.Name = "buttonItem248";
            this.buttonItem248.OptionGroup = "mapcolor";
            this.buttonItem248.Text = "灰色";
            this.buttonItem248.Click += new System.EventHandler(this.ChangeMapColor);
            this.buttonItem250.Name = "buttonItem250";
            this.buttonItem250.OptionGroup = "mapcolor";
            this.buttonItem250.Text = "反色";
            this.buttonItem250.Click += new System.EventHandler(this.ChangeMapColor);
            this.buttonItem251.Name = "buttonItem251";
            this.buttonItem251.OptionGroup = "mapcolor";
            this.buttonItem251.Text = "着色";
            this.buttonItem251.Click += new System.EventHandler(this.ChangeMapColor);
            this.buttonItem252.Name = "buttonItem252";
            this.buttonItem252.OptionGroup = "mapcolor";
            this.buttonItem252.Text = "浮雕";
            this.buttonItem252.Click += new System.EventHandler(this.ChangeMapColor);
            // 
            // _locationRibbonBar
            // 
            this._locationRibbonBar.Dock = DockStyle.Left;
            this._locationRibbonBar.Items.AddRange(new BaseItem[] {
            this._locationItemContainer});
            this._locationRibbonBar.Name = "_locationRibbonBar";
            this._locationRibbonBar.Text = "定位";
            this._locationItemContainer.LayoutOrientation = eOrientation.Vertical;
            this._locationItemContainer.Name = "_locationItemContainer";
            this._locationItemContainer.SubItems.AddRange(new BaseItem[] {
            this._locationByAddressButton,
            this._locationByLatlngButton,
            this._locationByIpButton});
            this._locationByAddressButton.Name = "_locationByAddressButton";
            this._locationByAddressButton.Text = "地址";
            this._locationByAddressButton.Click += new System.EventHandler(this.LocationAddressButton_Click);
            this._locationByLatlngButton.Name = "_locationByLatlngButton";
            this._locationByLatlngButton.Text = "坐标";
            this._locationByLatlngButton.Click += new System.EventHandler(this.LocationByLatlngButton_Click);
            this._locationByIpButton.Name = "_locationByIpButton";
            this._locationByIpButton.Text = "IP";
            this._locationByIpButton.Click += new System.EventHandler(this.LocationByIpButton_Click);
            // 
            // _rectifyRibbonBar
            // 
            this._rectifyRibbonBar.Dock = DockStyle.Left;
            this._rectifyRibbonBar.Items.AddRange(new BaseItem[] {
            this._rectifyLatlngButton});
            this._rectifyRibbonBar.Name = "_rectifyRibbonBar";
            this._rectifyRibbonBar.Text = "纠偏";
            this._rectifyLatlngButton.Name = "_rectifyLatlngButton";
            this._rectifyLatlngButton.Text = "坐标纠偏";
            this._rectifyLatlngButton.Click += new System.EventHandler(this.RectifyLatlngButton_Click);
            // 
            // _otherRibbonBar
            // 
            this._otherRibbonBar.Dock = DockStyle.Left;
            this._otherRibbonBar.Items.AddRange(new BaseItem[] {
            this._otherItemContainer});
            this._otherRibbonBar.Name = "_otherRibbonBar";
            this._otherRibbonBar.Text = "其他";
            this._otherItemContainer.LayoutOrientation = eOrientation.Vertical;
            this._otherItemContainer.Name = "_otherItemContainer";
            this._otherItemContainer.SubItems.AddRange(new BaseItem[] {
            this._qqButton,
            this._openSiteButton,
            this._gifButton});
            this._qqButton.Name = "_qqButton";
            this._qqButton.Text = "QQ";
            this._qqButton.Click += new System.EventHandler(this.qqButton_Click);
            this._openSiteButton.Name = "_openSiteButton";
            this._openSiteButton.Text = "网站";
            this._openSiteButton.Click += new System.EventHandler(this.openSiteButton_Click);
            this._gifButton.Name = "_gifButton";
            this._gifButton.Text = "GIF";
            this._gifButton.Click += new System.EventHandler(this._gifButton_Click);
            // 
            // _toolRibbonPanel
            // 
            this._toolRibbonPanel.Controls.Add(this._measureRibbonBar);
            this._toolRibbonPanel.Controls.Add(this._markerRibbonBar);
            this._toolRibbonPanel.Controls.Add(this._sheetlineRibbonBar);
            this._toolRibbonPanel.Controls.Add(this._pcztRibbonBar);
            this._toolRibbonPanel.Controls.Add(this._graphicRibbonBar);
            this._toolRibbonPanel.Dock = DockStyle.Fill;
            this._toolRibbonPanel.Name = "_toolRibbonPanel";
            this._toolRibbonPanel.Visible = false;
            // 
            // _graphicRibbonBar
            // 
            this._graphicRibbonBar.Dock = DockStyle.Left;
            this._graphicRibbonBar.Items.AddRange(new BaseItem[] {
            this._graphicDrawMarkerButton,
            this._graphicDrawRouteButton,
            this._graphicDrawRectangleButton,
            this._graphicDrawPolygonButton,
            this._graphicClearButton,
            this._graphicReadFileButton,
            this._graphicStyleSettingButton,
            this._graphicDrawQuhuaButton,
            this._graphicDrawRadarButton});
            this._graphicRibbonBar.Name = "_graphicRibbonBar";
            this._graphicRibbonBar.Text = "图形";
            this._graphicDrawMarkerButton.Name = "_graphicDrawMarkerButton";
            this._graphicDrawMarkerButton.Text = "点";
            this._graphicDrawRouteButton.Name = "_graphicDrawRouteButton";
            this._graphicDrawRouteButton.Text = "线";
            this._graphicDrawRectangleButton.Name = "_graphicDrawRectangleButton";
            this._graphicDrawRectangleButton.Text = "矩形";
            this._graphicDrawPolygonButton.Name = "_graphicDrawPolygonButton";
            this._graphicDrawPolygonButton.Text = "多边形";
            this._graphicClearButton.Name = "_graphicClearButton";
            this._graphicClearButton.Text = "清除";
            this._graphicReadFileButton.Name = "_graphicReadFileButton";
            this._graphicReadFileButton.Text = "读取文件";
            this._graphicStyleSettingButton.Name = "_graphicStyleSettingButton";
            this._graphicStyleSettingButton.Text = "样式设置";
            this._graphicStyleSettingButton.Click += new System.EventHandler(this._graphicStyleSettingButton_Click);
            this._graphicDrawQuhuaButton.AutoExpandOnClick = true;
            this._graphicDrawQuhuaButton.Name = "_graphicDrawQuhuaButton";
            this._graphicDrawQuhuaButton.SubItems.AddRange(new BaseItem[] {
            this._graphicDrawChinaButton,
            this._graphicDrawjingjinjiButton});
            this._graphicDrawQuhuaButton.Text = "区划";
            this._graphicDrawChinaButton.Name = "_graphicDrawChinaButton";
            this._graphicDrawChinaButton.Text = "全国";
            this._graphicDrawChinaButton.Click += new System.EventHandler(this._graphicDrawChinaButton_Click);
            this._graphicDrawjingjinjiButton.Name = "_graphicDrawjingjinjiButton";
            this._graphicDrawjingjinjiButton.Text = "京津冀";
            this._graphicDrawjingjinjiButton.Click += new System.EventHandler(this._graphicDrawjingjinjiButton_Click);
            this._graphicDrawRadarButton.Name = "_graphicDrawRadarButton";
            this._graphicDrawRadarButton.Text = "雷达";
            this._graphicDrawRadarButton.Click += new System.EventHandler(this._graphicDrawRadarButton_Click);
            // 
            // _pcztRibbonBar
            // 
            this._pcztRibbonBar.Dock = DockStyle.Left;
            this._pcztRibbonBar.Items.AddRange(new BaseItem[] {
            this._graphicPCZItemContainer,
            this._graphicTownItemContainer});
            this._pcztRibbonBar.Name = "_pcztRibbonBar";
            this._pcztRibbonBar.Text = "行政区划";
            this._graphicPCZItemContainer.LayoutOrientation = eOrientation.Vertical;
            this._graphicPCZItemContainer.Name = "_graphicPCZItemContainer";
            this._graphicPCZItemContainer.SubItems.AddRange(new BaseItem[] {
            this._graphicSelectProvinceCombo,
            this._graphicSelectCityCombo,
            this._graphicSelectZoneCombo});
            this._graphicSelectProvinceCombo.Name = "_graphicSelectProvinceCombo";
            this._graphicSelectProvinceCombo.SelectedIndexChanged += new System.EventHandler(this.ProvinceCityZoneTown_SelectedIndexChanged);
            this._graphicSelectCityCombo.Name = "_graphicSelectCityCombo";
            this._graphicSelectCityCombo.SelectedIndexChanged += new System.EventHandler(this.ProvinceCityZoneTown_SelectedIndexChanged);
            this._graphicSelectZoneCombo.Name = "_graphicSelectZoneCombo";
            this._graphicSelectZoneCombo.SelectedIndexChanged += new System.EventHandler(this.ProvinceCityZoneTown_SelectedIndexChanged);
            this._graphicTownItemContainer.LayoutOrientation = eOrientation.Vertical;
            this._graphicTownItemContainer.Name = "_graphicTownItemContainer";
            this._graphicTownItemContainer.SubItems.AddRange(new BaseItem[] {
            this._graphicSelectTownCombo,
            this._pcztCheckItemContainer,
            this._pcztLabelItem});
            this._graphicSelectTownCombo.Name = "_graphicSelectTownCombo";
            this._graphicSelectTownCombo.SelectedIndexChanged += new System.EventHandler(this.ProvinceCityZoneTown_SelectedIndexChanged);
            this._pcztCheckItemContainer.Name = "_pcztCheckItemContainer";
            this._pcztCheckItemContainer.SubItems.AddRange(new BaseItem[] {
            this._graphicClipCheckbox,
            this._graphicDrawSubCheckbox});
            this._graphicClipCheckbox.Name = "_graphicClipCheckbox";
            this._graphicClipCheckbox.Text = "裁剪";
            this._graphicDrawSubCheckbox.Name = "_graphicDrawSubCheckbox";
            this._graphicDrawSubCheckbox.Text = "下级";
            this._pcztLabelItem.Name = "_pcztLabelItem";
            this._pcztLabelItem.Click += new System.EventHandler(this.pcztLabelItem_Click);
            // 
            // _sheetlineRibbonBar
            // 
            this._sheetlineRibbonBar.Dock = DockStyle.Left;
            this._sheetlineRibbonBar.Items.AddRange(new BaseItem[] {
            this._graphicSheetlineItemContainer});
            this._sheetlineRibbonBar.Name = "_sheetlineRibbonBar";
            this._sheetlineRibbonBar.Text = "分幅";
            this._graphicSheetlineItemContainer.LayoutOrientation = eOrientation.Vertical;
            this._graphicSheetlineItemContainer.Name = "_graphicSheetlineItemContainer";
            this._graphicSheetlineItemContainer.SubItems.AddRange(new BaseItem[] {
            this._graphicEnableSheetlinesCheckbox,
            this._graphicDrawSheetlinesCombo,
            this._graphicShowSheetlinesNameCheckbox});
            this._graphicEnableSheetlinesCheckbox.Name = "_graphicEnableSheetlinesCheckbox";
            this._graphicEnableSheetlinesCheckbox.Text = "分幅";
            this._graphicDrawSheetlinesCombo.Name = "_graphicDrawSheetlinesCombo";
            this._graphicShowSheetlinesNameCheckbox.Name = "_graphicShowSheetlinesNameCheckbox";
            this._graphicShowSheetlinesNameCheckbox.Text = "显示名称";
            // 
            // _markerRibbonBar
            // 
            this._markerRibbonBar.Dock = DockStyle.Left;
            this._markerRibbonBar.Items.AddRange(new BaseItem[] {
            this._markerItemContainer});
            this._markerRibbonBar.Name = "_markerRibbonBar";
            this._markerRibbonBar.Text = "标注";
            this._markerItemContainer.LayoutOrientation = eOrientation.Vertical;
            this._markerItemContainer.Name = "_markerItemContainer";
            this._markerItemContainer.SubItems.AddRange(new BaseItem[] {
            this._markerReadGpxButton,
            this._markerReadFileButton,
            this._markerLayerManageButton});
            this._markerReadGpxButton.Name = "_markerReadGpxButton";
            this._markerReadGpxButton.Text = "GPX";
            this._markerReadFileButton.Name = "_markerReadFileButton";
            this._markerReadFileButton.Text = "读取文件";
            this._markerLayerManageButton.Name = "_markerLayerManageButton";
            this._markerLayerManageButton.Text = "图层管理";
            // 
            // _measureRibbonBar
            // 
            this._measureRibbonBar.Dock = DockStyle.Left;
            this._measureRibbonBar.Items.AddRange(new BaseItem[] {
            this._measureItemContainer});
            this._measureRibbonBar.Name = "_measureRibbonBar";
            this._measureRibbonBar.Text = "测量";
            this._measureItemContainer.LayoutOrientation = eOrientation.Vertical;
            this._measureItemContainer.Name = "_measureItemContainer";
            this._measureItemContainer.SubItems.AddRange(new BaseItem[] {
            this._measureDrawLineButton,
            this._measureDrawPolygonButton});
            this._measureDrawLineButton.Name = "_measureDrawLineButton";
            this._measureDrawLineButton.Text = "长度";
            this._measureDrawPolygonButton.Name = "_measureDrawPolygonButton";
            this._measureDrawPolygonButton.Text = "面积";
            // 
            // _superTabControl
            // 
            this._superTabControl.Controls.Add(this.superTabControlPanel1);
            this._superTabControl.Controls.Add(this.superTabControlPanel2);
            this._superTabControl.Controls.Add(this.superTabControlPanel3);
            this._superTabControl.Controls.Add(this.superTabControlPanel4);
            this._superTabControl.Name = "_superTabControl";
            this._superTabControl.Size = new Size(800, 500);
            this._superTabControl.Tabs.AddRange(new BaseItem[] {
            this._settingSuperTabItem,
            this._buySuperTabItem,
            this._aboutSuperTabItem,
            this._productsSuperTabItem,
            this.buttonItem7});
            // 
            // _settingSuperTabItem
            // 
            this._settingSuperTabItem.AttachedControl = this.superTabControlPanel1;
            this._settingSuperTabItem.Name = "_settingSuperTabItem";
            this._settingSuperTabItem.Text = "设置";
            this.superTabControlPanel1.Controls.Add(this._settingControl);
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.TabItem = this._settingSuperTabItem;
            this._settingControl.Location = new Point(20, 20);
            this._settingControl.Name = "_settingControl";
            // 
            // _buySuperTabItem
            // 
            this._buySuperTabItem.AttachedControl = this.superTabControlPanel2;
            this._buySuperTabItem.Name = "_buySuperTabItem";
            this._buySuperTabItem.Text = "购买";
            this.superTabControlPanel2.Controls.Add(this._buyPanelEx);
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.TabItem = this._buySuperTabItem;
            this._buyPanelEx.Controls.Add(this._buyControl);
            this._buyPanelEx.Dock = DockStyle.Fill;
            this._buyPanelEx.Name = "_buyPanelEx";
            this._buyControl.Location = new Point(20, 20);
            this._buyControl.Name = "_buyControl";
            // 
            // _aboutSuperTabItem
            // 
            this._aboutSuperTabItem.AttachedControl = this.superTabControlPanel3;
            this._aboutSuperTabItem.Name = "_aboutSuperTabItem";
            this._aboutSuperTabItem.Text = "关于";
            this.superTabControlPanel3.Controls.Add(this._aboutPanelEx);
            this.superTabControlPanel3.Dock = DockStyle.Fill;
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.TabItem = this._aboutSuperTabItem;
            this._aboutPanelEx.Controls.Add(this._aboutPictureBox1);
            this._aboutPanelEx.Controls.Add(this._aboutLabel1);
            this._aboutPanelEx.Controls.Add(this._aboutLabel2);
            this._aboutPanelEx.Controls.Add(this._aboutLinkLabel1);
            this._aboutPanelEx.Controls.Add(this._aboutButtonX1);
            this._aboutPanelEx.Controls.Add(this._aboutButtonX2);
            this._aboutPanelEx.Controls.Add(this._aboutButtonX3);
            this._aboutPanelEx.Controls.Add(this._aboutButtonX4);
            this._aboutPanelEx.Controls.Add(this._aboutButtonX5);
            this._aboutPanelEx.Dock = DockStyle.Fill;
            this._aboutPanelEx.Name = "_aboutPanelEx";
            this._aboutPictureBox1.Image = global::SellaTia.MapControl.Demo.Properties.Resources.gif;
            this._aboutPictureBox1.Location = new Point(20, 20);
            this._aboutPictureBox1.Name = "_aboutPictureBox1";
            this._aboutPictureBox1.Size = new Size(240, 135);
            this._aboutPictureBox1.Click += new System.EventHandler(this._aboutPictureBox1_Click);
            this._aboutLabel1.AutoSize = true;
            this._aboutLabel1.Location = new Point(280, 20);
            this._aboutLabel1.Name = "_aboutLabel1";
            this._aboutLabel1.Text = System.Windows.Forms.Application.ProductName;
            this._aboutLabel2.AutoSize = true;
            this._aboutLabel2.Location = new Point(280, 45);
            this._aboutLabel2.Name = "_aboutLabel2";
            this._aboutLabel2.Text = System.Windows.Forms.Application.ProductVersion;
            this._aboutLinkLabel1.AutoSize = true;
            this._aboutLinkLabel1.Location = new Point(280, 70);
            this._aboutLinkLabel1.Name = "_aboutLinkLabel1";
            this._aboutLinkLabel1.Text = "http://www.vendor-site.example/about.html";
            this._aboutLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this._aboutButtonX1.Location = new Point(20, 175);
            this._aboutButtonX1.Name = "_aboutButtonX1";
            this._aboutButtonX1.Size = new Size(80, 23);
            this._aboutButtonX1.Text = "QQ 1";
            this._aboutButtonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this._aboutButtonX2.Location = new Point(110, 175);
            this._aboutButtonX2.Name = "_aboutButtonX2";
            this._aboutButtonX2.Size = new Size(80, 23);
            this._aboutButtonX2.Text = "QQ 2";
            this._aboutButtonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this._aboutButtonX3.Location = new Point(200, 175);
            this._aboutButtonX3.Name = "_aboutButtonX3";
            this._aboutButtonX3.Size = new Size(80, 23);
            this._aboutButtonX3.Text = "QQ 3";
            this._aboutButtonX3.Click += new System.EventHandler(this.buttonX3_Click);
            this._aboutButtonX4.Location = new Point(290, 175);
            this._aboutButtonX4.Name = "_aboutButtonX4";
            this._aboutButtonX4.Size = new Size(80, 23);
            this._aboutButtonX4.Text = "QQ群";
            this._aboutButtonX4.Click += new System.EventHandler(this.buttonX6_Click);
            this._aboutButtonX5.Location = new Point(380, 175);
            this._aboutButtonX5.Name = "_aboutButtonX5";
            this._aboutButtonX5.Size = new Size(80, 23);
            this._aboutButtonX5.Text = "加入QQ群";
            this._aboutButtonX5.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // _productsSuperTabItem
            // 
            this._productsSuperTabItem.AttachedControl = this.superTabControlPanel4;
            this._productsSuperTabItem.Name = "_productsSuperTabItem";
            this._productsSuperTabItem.Text = "产品";
            this.superTabControlPanel4.Controls.Add(this._aboutItemPanel);
            this.superTabControlPanel4.Dock = DockStyle.Fill;
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.TabItem = this._productsSuperTabItem;
            this._aboutItemPanel.Dock = DockStyle.Fill;
            this._aboutItemPanel.Items.AddRange(new BaseItem[] {
            this._productsButtonItem1,
            this._productsButtonItem2,
            this._productsButtonItem3,
            this._productsButtonItem4,
            this._productsButtonItem5,
            this._productsButtonItem6,
            this._productsButtonItem7});
            this._aboutItemPanel.Name = "_aboutItemPanel";
            this._productsButtonItem1.Command = this._appCommandGoToUrl;
            this._productsButtonItem1.Name = "_productsButtonItem1";
            this._productsButtonItem1.Text = "_productsButtonItem1";
            this._productsButtonItem2.Command = this._appCommandGoToUrl;
            this._productsButtonItem2.Name = "_productsButtonItem2";
            this._productsButtonItem2.Text = "_productsButtonItem2";
            this._productsButtonItem3.Command = this._appCommandGoToUrl;
            this._productsButtonItem3.Name = "_productsButtonItem3";
            this._productsButtonItem3.Text = "_productsButtonItem3";
            this._productsButtonItem4.Command = this._appCommandGoToUrl;
            this._productsButtonItem4.Name = "_productsButtonItem4";
            this._productsButtonItem4.Text = "_productsButtonItem4";
            this._productsButtonItem5.Command = this._appCommandGoToUrl;
            this._productsButtonItem5.Name = "_productsButtonItem5";
            this._productsButtonItem5.Text = "_productsButtonItem5";
            this._productsButtonItem6.Command = this._appCommandGoToUrl;
            this._productsButtonItem6.Name = "_productsButtonItem6";
            this._productsButtonItem6.Text = "_productsButtonItem6";
            this._productsButtonItem7.Command = this._appCommandGoToUrl;
            this._productsButtonItem7.Name = "_productsButtonItem7";
            this._productsButtonItem7.Text = "_productsButtonItem7";
            // 
            // buttonItem7
            // 
            this.buttonItem7.Command = this._appCommandExit;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "退出";
            // 
            // _tabStrip
            // 
            this._tabStrip.Dock = DockStyle.Top;
            this._tabStrip.MdiForm = this;
            this._tabStrip.Name = "_tabStrip";
            this._tabStrip.Style = eTabStripStyle.Office2007Document;
            // 
            // _statusBar
            // 
            this._statusBar.Dock = DockStyle.Bottom;
            this._statusBar.Items.AddRange(new BaseItem[] {
            this._statusMapInfoLabelItem,
            this._statusTempInfoLabelItem,
            this._statusCorrdsInfoLabelItem,
            this._statusTileLoadProgressBar});
            this._statusBar.Name = "_statusBar";
            this._statusMapInfoLabelItem.Name = "_statusMapInfoLabelItem";
            this._statusTempInfoLabelItem.Name = "_statusTempInfoLabelItem";
            this._statusCorrdsInfoLabelItem.Name = "_statusCorrdsInfoLabelItem";
            this._statusTileLoadProgressBar.Name = "_statusTileLoadProgressBar";
            this._statusTileLoadProgressBar.Visible = false;
            // 
            // MainForm
            // 
            this.ClientSize = new Size(1200, 800);
            this.IsMdiContainer = true;
            this.Controls.Add(this._tabStrip);
            this.Controls.Add(this._statusBar);
            this.Controls.Add(this._ribbonControl);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SellaTia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_Closing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
