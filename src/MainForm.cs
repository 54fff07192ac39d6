/*
 * Builds and runs the main ribbon window of a map control demo. Construction starts a separate
 * thread for a login window and posts a status text to it. It then hooks three sheet-line
 * delegates to their handler methods, fills a table of line-style names, loads the window icon and
 * lays out the components. Last, it creates the graphic-style balloon and subscribes to
 * FormClosing. A single MapForm is made on first use through a lazy property and shared by every
 * caller. When closing goes ahead, the closing handler closes and disposes that MapForm first,
 * then each balloon window that is not null.
 */
namespace SellaTia.MapControl.Demo.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using System.Threading;

    using log4net;
    using log4net.Config;
    using DevComponents.DotNetBar;
    using SellaTia.MapControl.Layers;
    using SellaTia.MapControl.Demo.Properties;
    using SellaTia.MapControl.Demo.Controls;
    using System.Drawing.Drawing2D;
    using DevComponents.Editors;

    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Delegate field with no target until the constructor adds SheetLinesInitScale with +=.
        /// Because the field starts null, += leaves a delegate that holds just that one method.
        /// Invoking the field before the constructor reaches that line would throw
        /// NullReferenceException.
        /// </summary>
        private SheetLinesInitScaleDelegate _initSheetLinesScale;
        /// <summary>
        /// Tied to SheetLinesChecked in the constructor the same way. Each further += adds another
        /// target, and when a delegate with several targets returns a value, the caller only gets
        /// the result of the last target.
        /// </summary>
        private SheetLinesCheckedDelegate _isSheetLinesChecked;
        /// <summary>
        /// Tied to SheetLinesIsShowNameChecked in the constructor. All three delegate fields get
        /// their targets before InitializeComponent runs, so anything that invokes them during
        /// component setup already finds a method to call.
        /// </summary>
        private SheetLinesShowNameCheckedDelegate _isShowSheetLinesNameChecked;
        /// <summary>
        /// Maps the display name of a line style to the DashStyle used to draw it. The constructor
        /// fills it with five entries, one for each DashStyle value from Solid to DashDotDot. The
        /// default comparer is ordinal and case-sensitive, so reading the indexer with text that is
        /// not one of the five keys throws KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        private Dictionary<string, DashStyle> _lineStyles;
        /// <summary>
        /// Starts false as a field default; neither the constructor nor the closing handler changes
        /// it.
        /// </summary>
        private bool _geFirstInited;

        /// <summary>
        /// Backing field for the MapForm property. It stays null until the property is first read,
        /// and after that the property never replaces it, even once the form has been disposed.
        /// </summary>
        private MapForm _mapForm;

        /// <summary>
        /// Created as the very first step of the constructor, before the login thread is started.
        /// Thread.Start makes every write done before it visible to the new thread, so code running
        /// on that thread sees this field already set.
        /// </summary>
        private Login _loginWindow;

        /// <summary>
        /// Holds an AboutControl; the constructor leaves it null.
        /// </summary>
        private AboutControl _buyControl;

        #region user forms
        /// <summary>
        /// Balloon window fields, each named after its feature. The constructor creates none of the
        /// first five, so any of them may still be null at closing, which is why the closing
        /// handler tests each one before use.
        /// </summary>
        private LocationByAddressBalloon locationByAddressBolloon;
        private LocationByLatlngBalloon locationByLatlngBolloon;
        private RectifyLatlngBalloon rectifyLatlngBolloon;
        private OpenWMTSBalloon openWMTSBalloon;
        private GoogleEarthBalloon googleEarthBalloon;
        /// <summary>
        /// The one balloon the constructor creates, right after InitializeComponent, so it is
        /// normally non-null when the closing handler runs; the handler still checks it like the
        /// others.
        /// </summary>
        private GraphicStyleSettingBalloon graphicStyleSettingBalloon;
        #endregion

        #region dotnetbar Command
        /// <summary>
        /// DotNetBar Command objects. A Command can be bound to several items so they share its
        /// Executed handler, which lets one action be reached from more than one ribbon entry.
        /// </summary>
        private Command _appCommandExit;
        private Command _appCommandTheme;
        private Command _appStateCommand;
        private Command _mapFormOpen;
        private Command _mapSwitch;
        private Command _appCommandGoToUrl;
        #endregion

        private ButtonItem _changeStyleButton;

        /// <summary>
        /// Windows message number of WM_DEVICECHANGE, which the system sends when device
        /// configuration changes, such as a removable drive being added or removed. Comparing
        /// Message.Msg with this value in a window procedure picks out that message.
        /// </summary>
        private const int WmDevicechange = 0x0219;

        /// <summary>
        /// Starts false as declared; the constructor and the closing handler leave it as is.
        /// </summary>
        bool m_ColorSelected = false;

        /// <summary>
        /// IContainer for components owned by the form; disposing the container disposes each
        /// component that was added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.RibbonTabItem _toolTab;
        private DevComponents.DotNetBar.ItemContainer _graphicPCZItemContainer;
        private DevComponents.DotNetBar.ItemContainer _graphicSheetlineItemContainer;
        private DevComponents.DotNetBar.ItemContainer _mapOperationGridItemContainer;
        private DevComponents.DotNetBar.LabelItem _mapOperationGridLabelItem;
        private DevComponents.DotNetBar.RibbonTabItem _mapTab;
        /// <summary>
        /// MdiClient is the client area where multiple-document child forms are placed; a form gets
        /// one when its IsMdiContainer property is true.
        /// </summary>
        private System.Windows.Forms.MdiClient _mdiClient;
        private DevComponents.DotNetBar.ButtonItem _locationByAddressButton;
        private DevComponents.DotNetBar.ButtonItem _locationByLatlngButton;
        private DevComponents.DotNetBar.PanelEx _buyPanelEx;
        private DevComponents.DotNetBar.RibbonBar _graphicRibbonBar;
        private DevComponents.DotNetBar.RibbonBar _mapOperationRibbonBar;
        private DevComponents.DotNetBar.RibbonBar _mapSwitchRibbonBar;
        private DevComponents.DotNetBar.RibbonBar _locationRibbonBar;
        private DevComponents.DotNetBar.RibbonControl _ribbonControl;
        private DevComponents.DotNetBar.RibbonPanel _mapRibbonPanel;
        private DevComponents.DotNetBar.RibbonPanel _toolRibbonPanel;
        private DevComponents.DotNetBar.RibbonTabItemGroup ribbonTabItemGroup1;
        private DevComponents.DotNetBar.ButtonItem buttonFontBold;
        private DevComponents.DotNetBar.ButtonItem buttonFontItalic;
        private DevComponents.DotNetBar.ButtonItem buttonFontStrike;
        private DevComponents.DotNetBar.ButtonItem buttonFontUnderline;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleVS2012;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem179;
        private DevComponents.DotNetBar.ButtonItem buttonItem180;
        private DevComponents.DotNetBar.ButtonItem buttonItem181;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem buttonItem47;
        private DevComponents.DotNetBar.ButtonItem buttonItem48;
        private DevComponents.DotNetBar.ButtonItem buttonItem49;
        private DevComponents.DotNetBar.ButtonItem buttonItem50;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleVistaGlass;
        private DevComponents.DotNetBar.ButtonItem buttonItem61;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleWin7;
        private DevComponents.DotNetBar.ButtonItem buttonItem63;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem _productsButtonItem1;
        private DevComponents.DotNetBar.ButtonItem _productsButtonItem2;
        private DevComponents.DotNetBar.ButtonItem _productsButtonItem3;
        private DevComponents.DotNetBar.ButtonItem _productsButtonItem4;
        private DevComponents.DotNetBar.ButtonItem _productsButtonItem5;
        private DevComponents.DotNetBar.ButtonItem _productsButtonItem6;
        private DevComponents.DotNetBar.ButtonItem _productsButtonItem7;
        private DevComponents.DotNetBar.ColorPickerDropDown buttonTextColor;
        private DevComponents.DotNetBar.ItemContainer buttonFontItemContainer;
        private DevComponents.DotNetBar.ComboBoxItem comboBoxItem4;
        /// <summary>
        /// Thirty-six ComboItem fields, comboItem1 through comboItem36. A ComboItem is one list
        /// entry of a DotNetBar combo box, carrying its own Text.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem29;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.Editors.ComboItem comboItem31;
        private DevComponents.Editors.ComboItem comboItem32;
        private DevComponents.Editors.ComboItem comboItem33;
        private DevComponents.Editors.ComboItem comboItem34;
        private DevComponents.Editors.ComboItem comboItem35;
        private DevComponents.Editors.ComboItem comboItem36;
        private SellaTia.MapControl.Demo.Controls.SettingControl _settingControl;
        /// <summary>
        /// DotNetBar StyleManager sets the visual style and color scheme applied to DotNetBar
        /// controls across the application, so changing it restyles every open DotNetBar form at
        /// once rather than one form at a time.
        /// </summary>
        private DevComponents.DotNetBar.StyleManager _styleManager;
        private DevComponents.DotNetBar.SuperTabControl _superTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem _settingSuperTabItem;
        private DevComponents.DotNetBar.SuperTabItem _buySuperTabItem;
        private DevComponents.DotNetBar.SuperTabItem _aboutSuperTabItem;
        /// <summary>
        /// One SuperTooltip component can supply rich tooltips for many controls and items at once,
        /// so it is shared by the whole form.
        /// </summary>
        private DevComponents.DotNetBar.SuperTooltip _superTooltip;
        /// <summary>
        /// SwitchButtonItem is a ribbon toggle with an on and an off state, read and set through
        /// its Value property.
        /// </summary>
        private DevComponents.DotNetBar.SwitchButtonItem _formSwitchButton;
        private DevComponents.DotNetBar.TabItem _tabItem;
        private DevComponents.DotNetBar.TabStrip _tabStrip;
        /// <summary>
        /// Office2007StartButton is the application button at the ribbon's top-left corner that
        /// opens the application menu.
        /// </summary>
        private DevComponents.DotNetBar.Office2007StartButton _sellatiaButton;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleOffice2016;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleMetro;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleOffice2007Black;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleOffice2007Blue;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleOffice2007Silver;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleOffice2010Black;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleOffice2010Blue;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleOffice2010Silver;
        private DevComponents.DotNetBar.ButtonItem _buttonStyleVS2010;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem _productsSuperTabItem;
        private DevComponents.DotNetBar.ItemPanel _aboutItemPanel;
        private DevComponents.DotNetBar.ButtonItem _mapOperationPanButton;
        private DevComponents.DotNetBar.ButtonItem _mapOperationZoominButton;
        private DevComponents.DotNetBar.ButtonItem _mapOperationZoomoutButton;
        private DevComponents.DotNetBar.ButtonItem _mapOperationRefreshButton;
        private DevComponents.DotNetBar.SwitchButtonItem _mapOperationGridSwitch;
        private DevComponents.DotNetBar.ButtonItem _graphicDrawRectangleButton;
        private DevComponents.DotNetBar.ButtonItem _graphicDrawPolygonButton;
        private DevComponents.DotNetBar.ButtonItem _graphicReadFileButton;
        /// <summary>
        /// Province, city and zone combo boxes; the matching town combo box is declared further
        /// down with its own item container.
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem _graphicSelectProvinceCombo;
        private DevComponents.DotNetBar.ComboBoxItem _graphicSelectCityCombo;
        private DevComponents.DotNetBar.ComboBoxItem _graphicSelectZoneCombo;
        private DevComponents.DotNetBar.CheckBoxItem _graphicEnableSheetlinesCheckbox;
        private DevComponents.DotNetBar.ComboBoxItem _graphicDrawSheetlinesCombo;
        private DevComponents.DotNetBar.CheckBoxItem _graphicShowSheetlinesNameCheckbox;
        private DevComponents.DotNetBar.ButtonItem _locationByIpButton;
        /// <summary>
        /// Status bar text items. A LabelItem only shows text and takes no input, so setting its
        /// Text is the way to update it.
        /// </summary>
        private DevComponents.DotNetBar.LabelItem _statusMapInfoLabelItem;
        private DevComponents.DotNetBar.LabelItem _statusCorrdsInfoLabelItem;
        private DevComponents.DotNetBar.LabelItem _statusTempInfoLabelItem;
        private DevComponents.DotNetBar.ButtonItem _graphicDrawMarkerButton;
        private DevComponents.DotNetBar.ButtonItem _graphicClearButton;
        /// <summary>
        /// Unlike the other style fields this is a ColorPickerDropDown, so choosing from it yields
        /// a Color rather than a fixed style.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerDropDown _buttonStyleCustom;
        private DevComponents.DotNetBar.RibbonBar _otherRibbonBar;
        private DevComponents.DotNetBar.ButtonItem _qqButton;
        private DevComponents.DotNetBar.ButtonItem _openSiteButton;
        private DevComponents.DotNetBar.RibbonBar _rectifyRibbonBar;
        private DevComponents.DotNetBar.ButtonItem _rectifyLatlngButton;
        private DevComponents.DotNetBar.RibbonBar _measureRibbonBar;
        private DevComponents.DotNetBar.ButtonItem _measureDrawLineButton;
        private DevComponents.DotNetBar.ButtonItem _measureDrawPolygonButton;
        private DevComponents.DotNetBar.ButtonItem _graphicDrawRouteButton;
        private DevComponents.DotNetBar.RibbonBar _mapOpenRibbonBar;
        private DevComponents.DotNetBar.ButtonItem _mapOpenAZDBButton;
        private DevComponents.DotNetBar.ButtonItem _mapOpenWMTSButton;
        private DevComponents.DotNetBar.Bar _statusBar;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        /// <summary>
        /// GalleryContainer lays out its sub-items as a gallery that can be scrolled, with a popup
        /// for items that do not fit.
        /// </summary>
        private DevComponents.DotNetBar.GalleryContainer galleryContainer1;
        private DevComponents.DotNetBar.ButtonItem buttonItem247;
        private DevComponents.DotNetBar.ButtonItem buttonItem248;
        private DevComponents.DotNetBar.ButtonItem buttonItem250;
        private DevComponents.DotNetBar.ButtonItem buttonItem251;
        private DevComponents.DotNetBar.ButtonItem buttonItem252;
        private DevComponents.DotNetBar.PanelEx _aboutPanelEx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _aboutLabel4;
        private System.Windows.Forms.Label _aboutLabel3;
        private System.Windows.Forms.Label _aboutLabel2;
        private System.Windows.Forms.Label _aboutLabel1;
        private DevComponents.DotNetBar.ButtonX _aboutButtonX4;
        private DevComponents.DotNetBar.ButtonX _aboutButtonX5;
        private System.Windows.Forms.Label _aboutLabel22;
        private DevComponents.DotNetBar.ButtonX _aboutButtonX3;
        private DevComponents.DotNetBar.ButtonX _aboutButtonX1;
        private DevComponents.DotNetBar.ButtonX _aboutButtonX2;
        private System.Windows.Forms.Label _aboutLabel16;
        private System.Windows.Forms.Label _aboutLabel15;
        private System.Windows.Forms.Label _aboutLabel14;
        private System.Windows.Forms.Label _aboutLabel13;
        private System.Windows.Forms.Label _aboutLabel12;
        private System.Windows.Forms.LinkLabel _aboutLinkLabel1;
        private System.Windows.Forms.PictureBox _aboutPictureBox2;
        private System.Windows.Forms.PictureBox _aboutPictureBox1;
        private System.Windows.Forms.Label _aboutLabel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label _aboutLabel17;
        private System.Windows.Forms.Label _aboutLabel18;
        private DevComponents.DotNetBar.ButtonItem _gifButton;
        private DevComponents.DotNetBar.ItemContainer _mapOperationDateItemContainer;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.SwitchButtonItem _mapOperationDateSwitch;
        private DevComponents.DotNetBar.ItemContainer _graphicTownItemContainer;
        private DevComponents.DotNetBar.ComboBoxItem _graphicSelectTownCombo;
        private DevComponents.DotNetBar.LabelItem labelItem11;
        private DevComponents.DotNetBar.ButtonItem _markerReadFileButton;
        private DevComponents.DotNetBar.ButtonItem _markerReadGpxButton;
        private DevComponents.DotNetBar.ButtonItem _markerLayerManageButton;
        private DevComponents.DotNetBar.LabelItem labelItem12;
        private DevComponents.DotNetBar.ButtonItem _graphicStyleSettingButton;
        private DevComponents.DotNetBar.ButtonItem _graphicDrawQuhuaButton;
        private DevComponents.DotNetBar.LabelItem labelItem7;
        private DevComponents.DotNetBar.ButtonItem _graphicDrawRadarButton;
        private DevComponents.DotNetBar.ItemContainer _mapOperationRotateItemContainer;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        /// <summary>
        /// Twelve more ComboItem fields, comboItem37 through comboItem48, declared apart from the
        /// first thirty-six.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem37;
        private DevComponents.Editors.ComboItem comboItem38;
        private DevComponents.Editors.ComboItem comboItem39;
        private DevComponents.Editors.ComboItem comboItem40;
        private DevComponents.Editors.ComboItem comboItem41;
        private DevComponents.Editors.ComboItem comboItem42;
        private DevComponents.Editors.ComboItem comboItem43;
        private DevComponents.Editors.ComboItem comboItem44;
        private DevComponents.Editors.ComboItem comboItem45;
        private DevComponents.Editors.ComboItem comboItem46;
        private DevComponents.Editors.ComboItem comboItem47;
        private DevComponents.Editors.ComboItem comboItem48;
        /// <summary>
        /// SliderItem whose Value is an integer kept between its Minimum and Maximum.
        /// </summary>
        private DevComponents.DotNetBar.SliderItem _mapOperationRotateSliderItem;
        private DevComponents.DotNetBar.GalleryContainer _mapSwitchGalleryContainer;
        private DevComponents.DotNetBar.ButtonItem buttonItem186;
        private DevComponents.DotNetBar.ButtonItem buttonItem190;
        private DevComponents.DotNetBar.ButtonItem buttonItem210;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchGoogleButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem224;
        private DevComponents.DotNetBar.ButtonItem buttonItem225;
        private DevComponents.DotNetBar.ButtonItem buttonItem206;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem226;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem222;
        private DevComponents.DotNetBar.ButtonItem buttonItem223;
        private DevComponents.DotNetBar.ButtonItem buttonItem207;
        private DevComponents.DotNetBar.ButtonItem buttonItem189;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem227;
        private DevComponents.DotNetBar.ButtonItem buttonItem228;
        private DevComponents.DotNetBar.ButtonItem buttonItem208;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem58;
        private DevComponents.DotNetBar.ButtonItem buttonItem229;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchTiandituButton;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem217;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem216;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem218;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem211;
        private DevComponents.DotNetBar.ButtonItem buttonItem219;
        private DevComponents.DotNetBar.ButtonItem buttonItem212;
        private DevComponents.DotNetBar.ButtonItem buttonItem220;
        private DevComponents.DotNetBar.ButtonItem buttonItem213;
        private DevComponents.DotNetBar.ButtonItem buttonItem221;
        private DevComponents.DotNetBar.ButtonItem buttonItem214;
        private DevComponents.DotNetBar.ButtonItem buttonItem215;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchTiandituProviceButton;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem133;
        private DevComponents.DotNetBar.ButtonItem buttonItem134;
        private DevComponents.DotNetBar.ButtonItem buttonItem135;
        private DevComponents.DotNetBar.ButtonItem buttonItem136;
        private DevComponents.DotNetBar.ButtonItem buttonItem120;
        private DevComponents.DotNetBar.ButtonItem buttonItem122;
        private DevComponents.DotNetBar.ButtonItem buttonItem124;
        private DevComponents.DotNetBar.ButtonItem buttonItem125;
        private DevComponents.DotNetBar.ButtonItem buttonItem254;
        private DevComponents.DotNetBar.ButtonItem buttonItem51;
        private DevComponents.DotNetBar.ButtonItem buttonItem52;
        private DevComponents.DotNetBar.ButtonItem buttonItem64;
        private DevComponents.DotNetBar.ButtonItem buttonItem65;
        private DevComponents.DotNetBar.ButtonItem buttonItem114;
        private DevComponents.DotNetBar.ButtonItem buttonItem66;
        private DevComponents.DotNetBar.ButtonItem buttonItem67;
        private DevComponents.DotNetBar.ButtonItem buttonItem68;
        private DevComponents.DotNetBar.ButtonItem buttonItem69;
        private DevComponents.DotNetBar.ButtonItem buttonItem70;
        private DevComponents.DotNetBar.ButtonItem buttonItem701;
        private DevComponents.DotNetBar.ButtonItem buttonItem71;
        private DevComponents.DotNetBar.ButtonItem buttonItem72;
        private DevComponents.DotNetBar.ButtonItem buttonItem73;
        private DevComponents.DotNetBar.ButtonItem buttonItem74;
        private DevComponents.DotNetBar.ButtonItem buttonItem75;
        private DevComponents.DotNetBar.ButtonItem buttonItem76;
        private DevComponents.DotNetBar.ButtonItem buttonItem77;
        private DevComponents.DotNetBar.ButtonItem buttonItem78;
        private DevComponents.DotNetBar.ButtonItem buttonItem79;
        private DevComponents.DotNetBar.ButtonItem buttonItem80;
        private DevComponents.DotNetBar.ButtonItem buttonItem81;
        private DevComponents.DotNetBar.ButtonItem buttonItem82;
        private DevComponents.DotNetBar.ButtonItem buttonItem83;
        private DevComponents.DotNetBar.ButtonItem buttonItem84;
        private DevComponents.DotNetBar.ButtonItem buttonItem85;
        private DevComponents.DotNetBar.ButtonItem buttonItem128;
        private DevComponents.DotNetBar.ButtonItem buttonItem129;
        private DevComponents.DotNetBar.ButtonItem buttonItem130;
        private DevComponents.DotNetBar.ButtonItem buttonItem86;
        private DevComponents.DotNetBar.ButtonItem buttonItem87;
        private DevComponents.DotNetBar.ButtonItem buttonItem88;
        private DevComponents.DotNetBar.ButtonItem buttonItem89;
        private DevComponents.DotNetBar.ButtonItem buttonItem90;
        private DevComponents.DotNetBar.ButtonItem buttonItem91;
        private DevComponents.DotNetBar.ButtonItem buttonItem92;
        private DevComponents.DotNetBar.ButtonItem buttonItem93;
        private DevComponents.DotNetBar.ButtonItem buttonItem94;
        private DevComponents.DotNetBar.ButtonItem buttonItem95;
        private DevComponents.DotNetBar.ButtonItem buttonItem96;
        private DevComponents.DotNetBar.ButtonItem buttonItem97;
        private DevComponents.DotNetBar.ButtonItem buttonItem98;
        private DevComponents.DotNetBar.ButtonItem buttonItem99;
        private DevComponents.DotNetBar.ButtonItem buttonItem100;
        private DevComponents.DotNetBar.ButtonItem buttonItem101;
        private DevComponents.DotNetBar.ButtonItem buttonItem102;
        private DevComponents.DotNetBar.ButtonItem buttonItem103;
        private DevComponents.DotNetBar.ButtonItem buttonItem105;
        private DevComponents.DotNetBar.ButtonItem buttonItem104;
        private DevComponents.DotNetBar.ButtonItem buttonItem106;
        private DevComponents.DotNetBar.ButtonItem buttonItem107;
        private DevComponents.DotNetBar.ButtonItem buttonItem108;
        private DevComponents.DotNetBar.ButtonItem buttonItem109;
        private DevComponents.DotNetBar.ButtonItem buttonItem110;
        private DevComponents.DotNetBar.ButtonItem buttonItem111;
        private DevComponents.DotNetBar.ButtonItem buttonItem112;
        private DevComponents.DotNetBar.ButtonItem buttonItem113;
        private DevComponents.DotNetBar.ButtonItem buttonItem115;
        private DevComponents.DotNetBar.ButtonItem buttonItem116;
        private DevComponents.DotNetBar.ButtonItem buttonItem117;
        private DevComponents.DotNetBar.ButtonItem buttonItem118;
        private DevComponents.DotNetBar.ButtonItem buttonItem119;
        private DevComponents.DotNetBar.ButtonItem buttonItem121;
        private DevComponents.DotNetBar.ButtonItem buttonItem123;
        private DevComponents.DotNetBar.ButtonItem buttonItem126;
        private DevComponents.DotNetBar.ButtonItem buttonItem127;
        private DevComponents.DotNetBar.ButtonItem buttonItem131;
        private DevComponents.DotNetBar.ButtonItem buttonItem132;
        private DevComponents.DotNetBar.ButtonItem buttonItem137;
        private DevComponents.DotNetBar.ButtonItem buttonItem138;
        private DevComponents.DotNetBar.ButtonItem buttonItem139;
        private DevComponents.DotNetBar.ButtonItem buttonItem140;
        private DevComponents.DotNetBar.ButtonItem buttonItem141;
        private DevComponents.DotNetBar.ButtonItem buttonItem142;
        private DevComponents.DotNetBar.ButtonItem buttonItem143;
        private DevComponents.DotNetBar.ButtonItem buttonItem144;
        private DevComponents.DotNetBar.ButtonItem buttonItem145;
        private DevComponents.DotNetBar.ButtonItem buttonItem146;
        private DevComponents.DotNetBar.ButtonItem buttonItem147;
        private DevComponents.DotNetBar.ButtonItem buttonItem148;
        private DevComponents.DotNetBar.ButtonItem buttonItem149;
        private DevComponents.DotNetBar.ButtonItem buttonItem150;
        private DevComponents.DotNetBar.ButtonItem buttonItem151;
        private DevComponents.DotNetBar.ButtonItem buttonItem152;
        private DevComponents.DotNetBar.ButtonItem buttonItem153;
        private DevComponents.DotNetBar.ButtonItem buttonItem154;
        private DevComponents.DotNetBar.ButtonItem buttonItem155;
        private DevComponents.DotNetBar.ButtonItem buttonItem156;
        private DevComponents.DotNetBar.ButtonItem buttonItem157;
        private DevComponents.DotNetBar.ButtonItem buttonItem158;
        private DevComponents.DotNetBar.ButtonItem buttonItem159;
        private DevComponents.DotNetBar.ButtonItem buttonItem160;
        private DevComponents.DotNetBar.ButtonItem buttonItem161;
        private DevComponents.DotNetBar.ButtonItem buttonItem162;
        private DevComponents.DotNetBar.ButtonItem buttonItem163;
        private DevComponents.DotNetBar.ButtonItem buttonItem164;
        private DevComponents.DotNetBar.ButtonItem buttonItem165;
        private DevComponents.DotNetBar.ButtonItem buttonItem166;
        private DevComponents.DotNetBar.ButtonItem buttonItem167;
        private DevComponents.DotNetBar.ButtonItem buttonItem168;
        private DevComponents.DotNetBar.ButtonItem buttonItem171;
        private DevComponents.DotNetBar.ButtonItem buttonItem172;
        private DevComponents.DotNetBar.ButtonItem buttonItem174;
        private DevComponents.DotNetBar.ButtonItem buttonItem175;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchBaiduButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem230;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem231;
        private DevComponents.DotNetBar.ButtonItem buttonItem232;
        private DevComponents.DotNetBar.ButtonItem buttonItem209;
        private DevComponents.DotNetBar.ButtonItem buttonItem37;
        private DevComponents.DotNetBar.ButtonItem buttonItem191;
        private DevComponents.DotNetBar.ButtonItem buttonItem195;
        private DevComponents.DotNetBar.ButtonItem buttonItem196;
        private DevComponents.DotNetBar.ButtonItem buttonItem197;
        private DevComponents.DotNetBar.ButtonItem buttonItem198;
        private DevComponents.DotNetBar.ButtonItem buttonItem199;
        private DevComponents.DotNetBar.ButtonItem buttonItem204;
        private DevComponents.DotNetBar.ButtonItem buttonItem200;
        private DevComponents.DotNetBar.ButtonItem buttonItem201;
        private DevComponents.DotNetBar.ButtonItem buttonItem202;
        private DevComponents.DotNetBar.ButtonItem buttonItem203;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchAmapButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.ButtonItem buttonItem169;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        private DevComponents.DotNetBar.ButtonItem buttonItem233;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchTencentButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem32;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.ButtonItem buttonItem234;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;
        private DevComponents.DotNetBar.ButtonItem buttonItem235;
        private DevComponents.DotNetBar.ButtonItem buttonItem170;
        private DevComponents.DotNetBar.ButtonItem buttonItem270;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem271;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
        private DevComponents.DotNetBar.ButtonItem buttonItem272;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem273;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.ButtonItem buttonItem26;
        private DevComponents.DotNetBar.ButtonItem buttonItem275;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem buttonItem276;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem277;
        private DevComponents.DotNetBar.ButtonItem buttonItem59;
        private DevComponents.DotNetBar.ButtonItem buttonItem173;
        private DevComponents.DotNetBar.ButtonItem buttonItem176;
        private DevComponents.DotNetBar.ButtonItem buttonItem35;
        private DevComponents.DotNetBar.ButtonItem buttonItem178;
        private DevComponents.DotNetBar.ButtonItem buttonItem279;
        private DevComponents.DotNetBar.ButtonItem buttonItem182;
        private DevComponents.DotNetBar.ButtonItem buttonItem187;
        private DevComponents.DotNetBar.ButtonItem buttonItem188;
        private DevComponents.DotNetBar.ButtonItem buttonItem255;
        private DevComponents.DotNetBar.ButtonItem buttonItem256;
        private DevComponents.DotNetBar.ButtonItem buttonItem257;
        private DevComponents.DotNetBar.ButtonItem buttonItem258;
        private DevComponents.DotNetBar.ButtonItem buttonItem259;
        private DevComponents.DotNetBar.ButtonItem buttonItem280;
        private DevComponents.DotNetBar.ButtonItem buttonItem260;
        private DevComponents.DotNetBar.ButtonItem buttonItem281;
        private DevComponents.DotNetBar.ButtonItem buttonItem261;
        private DevComponents.DotNetBar.ButtonItem buttonItem262;
        private DevComponents.DotNetBar.ButtonItem buttonItem263;
        private DevComponents.DotNetBar.ButtonItem buttonItem283;
        private DevComponents.DotNetBar.ButtonItem buttonItem264;
        private DevComponents.DotNetBar.ButtonItem buttonItem265;
        private DevComponents.DotNetBar.ButtonItem buttonItem266;
        private DevComponents.DotNetBar.ButtonItem buttonItem267;
        private DevComponents.DotNetBar.ButtonItem buttonItem285;
        private DevComponents.DotNetBar.ButtonItem buttonItem268;
        private DevComponents.DotNetBar.ButtonItem buttonItem269;
        private DevComponents.DotNetBar.ButtonItem buttonItem296;
        private DevComponents.DotNetBar.ButtonItem buttonItem286;
        private DevComponents.DotNetBar.ButtonItem buttonItem287;
        private DevComponents.DotNetBar.ButtonItem buttonItem288;
        private DevComponents.DotNetBar.ButtonItem buttonItem289;
        private DevComponents.DotNetBar.ButtonItem buttonItem297;
        private DevComponents.DotNetBar.ButtonItem buttonItem290;
        private DevComponents.DotNetBar.ButtonItem buttonItem298;
        private DevComponents.DotNetBar.ButtonItem buttonItem291;
        private DevComponents.DotNetBar.ButtonItem buttonItem292;
        private DevComponents.DotNetBar.ButtonItem buttonItem301;
        private DevComponents.DotNetBar.ButtonItem buttonItem293;
        private DevComponents.DotNetBar.ButtonItem buttonItem299;
        private DevComponents.DotNetBar.ButtonItem buttonItem294;
        private DevComponents.DotNetBar.ButtonItem buttonItem300;
        private DevComponents.DotNetBar.ButtonItem buttonItem295;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchBingButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem36;
        private DevComponents.DotNetBar.ButtonItem buttonItem236;
        private DevComponents.DotNetBar.ButtonItem buttonItem38;
        private DevComponents.DotNetBar.ButtonItem buttonItem237;
        private DevComponents.DotNetBar.ButtonItem buttonItem238;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchArcgisButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem40;
        private DevComponents.DotNetBar.ButtonItem buttonItem42;
        private DevComponents.DotNetBar.ButtonItem buttonItem44;
        private DevComponents.DotNetBar.ButtonItem buttonItem185;
        private DevComponents.DotNetBar.ButtonItem buttonItem45;
        private DevComponents.DotNetBar.ButtonItem buttonItem246;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchOpenstreetButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem46;
        private DevComponents.DotNetBar.ButtonItem buttonItem53;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchSeamapButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem192;
        private DevComponents.DotNetBar.ButtonItem buttonItem194;
        private DevComponents.DotNetBar.ButtonItem buttonItem193;
        private DevComponents.DotNetBar.ButtonItem buttonItem54;
        private DevComponents.DotNetBar.ButtonItem buttonItem55;
        private DevComponents.DotNetBar.ButtonItem buttonItem39;
        private DevComponents.DotNetBar.ButtonItem buttonItem56;
        private DevComponents.DotNetBar.ButtonItem buttonItem57;
        private DevComponents.DotNetBar.ButtonItem buttonItem60;
        private DevComponents.DotNetBar.ButtonItem buttonItem62;
        private DevComponents.DotNetBar.ButtonItem buttonItem239;
        private DevComponents.DotNetBar.ButtonItem buttonItem240;
        private DevComponents.DotNetBar.ButtonItem buttonItem241;
        private DevComponents.DotNetBar.ButtonItem buttonItem242;
        private DevComponents.DotNetBar.ButtonItem buttonItem243;
        private DevComponents.DotNetBar.ButtonItem buttonItem244;
        private DevComponents.DotNetBar.ButtonItem _mapSwitchSougouButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem284;
        private DevComponents.DotNetBar.ButtonItem buttonItem302;
        private DevComponents.DotNetBar.ButtonItem buttonItem303;
        private DevComponents.DotNetBar.ButtonItem _graphicDrawChinaButton;
        private DevComponents.DotNetBar.ButtonItem _graphicDrawjingjinjiButton;
        private DevComponents.DotNetBar.CheckBoxItem _graphicClipCheckbox;
        private DevComponents.DotNetBar.CheckBoxItem _graphicDrawSubCheckbox;
        private DevComponents.DotNetBar.LabelItem _pcztLabelItem;
        private DevComponents.DotNetBar.ProgressBarItem _statusTileLoadProgressBar;

        /// <summary>
        /// Lazily creates the one MapForm and hands out the same instance on every later read. The
        /// closing handler disposes the form but leaves the field set, so a read after closing
        /// returns the disposed object.
        /// </summary>
        private MapForm MapForm
        {
            get
            {
                // On the first read the field is null, so a new MapForm is built here; every later
                // read skips this branch.
                if (this._mapForm == null)
                {
                    this._mapForm = new MapForm();
                }

                return this._mapForm;
            }
        }

        /// <summary>
        /// The order of steps matters. The login window and its thread come first, so status text
        /// can be posted while the rest of setup runs. The delegates and the style table are ready
        /// before InitializeComponent. The balloon and the closing handler are set up only after
        /// it.
        /// </summary>
        public MainForm()
        {
            _loginWindow = new Login();
            // StartLoginWindow runs on this new thread. A Thread created this way is a foreground
            // thread, so the process keeps running until that method returns, even after the main
            // window has closed. The Thread object lives only in this local, so nothing here can
            // join it later.
            Thread t = new Thread(StartLoginWindow);
            t.Start();
            // Called right after Start, so the new thread may not yet have run any of
            // StartLoginWindow when this status text is sent.
            SetLoginWindowsStatus("初始化运行环境...");
            // Each subscription ties a delegate field to a method of this same form, so invoking
            // the field runs that method on this instance. The constructor runs once per form, so
            // each field ends up with exactly one target.
            this._initSheetLinesScale += this.SheetLinesInitScale;
            this._isSheetLinesChecked += this.SheetLinesChecked;
            this._isShowSheetLinesNameChecked += this.SheetLinesIsShowNameChecked;

            // The collection initializer calls Add for each pair, so a repeated key would make Add
            // throw ArgumentException during construction. For example, reading _lineStyles["点划线"]
            // yields DashStyle.DashDot, and reading _lineStyles["实线"] yields DashStyle.Solid.
            this._lineStyles = new Dictionary<string, DashStyle>{{"实线", DashStyle.Solid},
                                                                 {"短线", DashStyle.Dash},
                                                                 {"点", DashStyle.Dot},
                                                                 {"点划线", DashStyle.DashDot},
                                                                 {"点点划线", DashStyle.DashDotDot}};
            
            // The path is built from the folder holding the executable, so starting the demo from
            // another directory finds the same file. If SellaTia.ico is not there,
            // ExtractAssociatedIcon throws FileNotFoundException and the constructor fails.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.StartupPath + "\\SellaTia.ico");
            // Builds the designer-laid-out controls. It runs after the icon is set and after the
            // delegates and style table exist, and before the balloon and the FormClosing
            // subscription that follow.
            this.InitializeComponent();

            // Only balloon created up front. The other five balloon fields stay null until
            // something assigns them.
            this.graphicStyleSettingBalloon = new GraphicStyleSettingBalloon();
            // Event handlers run in the order they were added. Because this one is attached after
            // InitializeComponent, any FormClosing handler attached during component setup runs
            // first, and the e.Cancel it sets is already visible when MainForm_FormClosing reads
            // it.
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
        }

        /// <summary>
        /// Tears down the child windows once the main window is really closing. Each window is
        /// closed before it is disposed. The MapForm goes first, then the balloons in a fixed
        /// order: address, coordinates, rectify, WMTS, earth view, graphic style.
        /// </summary>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering no to the exit prompt (MainForm_Closing) cancels the close; nothing is closed then.
            if (e.Cancel) return;
            // Reading through the property creates a MapForm if none was made yet, so this line
            // closes either the shared form or a fresh one built only to be closed.
            this.MapForm.Close();
            // Dispose after Close frees the form's window handle and resources. The _mapForm field
            // still points to the disposed object afterwards.
            this.MapForm.Dispose();

            // Null check because this balloon is never created in the constructor. Without the
            // check, Close on a null field would throw NullReferenceException and skip all the
            // cleanup that follows.
            if (this.locationByAddressBolloon != null)
            {
                this.locationByAddressBolloon.Close();
                this.locationByAddressBolloon.Dispose();
            }
            // Same guard for the coordinates balloon, which the constructor also leaves null.
            if (this.locationByLatlngBolloon != null)
            {
                this.locationByLatlngBolloon.Close();
                this.locationByLatlngBolloon.Dispose();
            }
            // Same guard for the rectify balloon; each block stands alone, so a missing balloon
            // never stops the ones after it from closing.
            if (this.rectifyLatlngBolloon != null)
            {
                this.rectifyLatlngBolloon.Close();
                this.rectifyLatlngBolloon.Dispose();
            }
            // Same guard for the WMTS balloon.
            if (this.openWMTSBalloon != null)
            {
                this.openWMTSBalloon.Close();
                this.openWMTSBalloon.Dispose();
            }
            // Same guard for the earth-view balloon.
            if (this.googleEarthBalloon != null)
            {
                this.googleEarthBalloon.Close();
                this.googleEarthBalloon.Dispose();
            }
            // Created in the constructor and so normally set, but still checked in the same way as
            // the others before it is closed and disposed.
            if (this.graphicStyleSettingBalloon != null)
            {
                this.graphicStyleSettingBalloon.Close();
                this.graphicStyleSettingBalloon.Dispose();
            }
        }
    }
}
