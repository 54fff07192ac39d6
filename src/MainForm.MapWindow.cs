/*
 * Part of the main ribbon window. It shows startup progress in a login window and creates one MDI
 * MapForm child, then points the ribbon buttons at that form's commands. It also handles theme and
 * colour switching, map provider changes, colour filters, opening local .azdb tile files and WMTS
 * services, and the cascading administrative-division combos. The shared field _mapForm ties these
 * together: most handlers call CheckMapFormAcitive first so that _mapForm is a live, attached
 * child before they use it. During load, the sheet-line delegates must exist before
 * OpenMapFormAndInit runs, because that method copies them into the new form.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using AZMap.MapProviders;
using AZMap.WindowsForms;
using System.Drawing;
using AZMap.CommonTypes.AdministrativeDivision;
using Timer = System.Windows.Forms.Timer;
using AZMap;
using AZMap.DB;
using AZMap.CommonTypes;

namespace SellaTia.MapControl.Demo.Forms
{
    public partial class MainForm : RibbonForm
    {
        private int _geInitCount = 1;

        /// <summary>
        /// 用于记录基础style风格
        /// </summary>
        private eStyle m_BaseStyle = eStyle.Office2010Silver;

        /// <summary>
        /// Releases the designer components container only on the managed path (disposing true),
        /// then always defers to the base form.
        /// </summary>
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

        /// <summary>
        /// Runs the whole startup sequence and reports each stage through the login window. Any
        /// exception is logged, the login window is closed and the message is shown, so a startup
        /// failure never leaves the splash window open.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                SetLoginWindowsStatus("初始化地图资源...");
                // Runs before any map form or provider is created, so it is the first step of the
                // load sequence.
                AZMap.Util.GdalInitUtil.InitAll();

                //实例化
                _initSheetLinesScale = new SheetLinesInitScaleDelegate(SheetLinesInitScale);
                // These delegate fields are built before OpenMapFormAndInit because that method
                // assigns them to the new MapForm. If they were created afterwards, the form would
                // receive null callbacks.
                _isSheetLinesChecked = new SheetLinesCheckedDelegate(SheetLinesChecked);
                _isShowSheetLinesNameChecked = new SheetLinesShowNameCheckedDelegate(SheetLinesIsShowNameChecked);

                OpenMapFormAndInit();

                SetLoginWindowsStatus("启动主程序...");
                FillProvices();

                //设置代理
                if (ApplicationConfig.WebProxyEnabled)
                {
                    SetLoginWindowsStatus("设置代理...");

                    bool used = false;
                    // Only indices 1, 2 and 3 attempt to apply a stored proxy. Any other index
                    // leaves used false and falls into the reset branch below.
                    switch (ApplicationConfig.UsedWebProxyIndex)
                    {
                        case 1: used = ApplicationConfig.SetProxyUsed(1); break;
                        case 2: used = ApplicationConfig.SetProxyUsed(2); break;
                        case 3: used = ApplicationConfig.SetProxyUsed(3); break;
                    }
                    // When no proxy could be applied, providers fall back to an empty proxy and
                    // the enabled flag is switched off, so the proxy setting and the actual state
                    // agree.
                    if (!used)
                    {
                        AZMapProvider.WebProxy = new EmptyWebProxy();
                        ApplicationConfig.WebProxyEnabled = false;
                        SetLoginWindowsStatus("设置代理失败！");
                    }
                }                
                // The success path closes the login window here, and the catch block closes it on
                // failure, so both outcomes dismiss it.
                CloseLoginWindow();
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex);
                CloseLoginWindow();
                PromptUtilX.ErrorX(this,ex.Message);
            }
        }

        /// <summary>
        /// 初始化MapForm并打开..
        /// </summary>
        private void OpenMapFormAndInit()
        {
            // Each call builds a fresh MapForm and replaces _mapForm. CheckMapFormAcitive relies
            // on this to recreate the child after it has been closed.
            _mapForm = new MapForm();
            _mapForm.Text = _mapForm.MapControl.MapProvider.CnName;
            _mapForm.MdiParent = this;
            _mapForm.WindowState = FormWindowState.Maximized;

            // Passes the three sheet-line callbacks created in MainForm_Load into the form.
            _mapForm.SheetLinesChecked = _isSheetLinesChecked;
            _mapForm.SheetLinesInitScale = _initSheetLinesScale;
            _mapForm.SheetLinesShowNameChecked = _isShowSheetLinesNameChecked;

            // Update forces an immediate repaint after Show, so the maximised child is drawn
            // before the ribbon commands are rebound.
            _mapForm.Show();
            _mapForm.Update();

            // Must follow creation because every command is read from the new _mapForm instance.
            // Reopening the form therefore rebinds all ribbon items to the new one.
            BindDocumentCommands();

            // The tile handlers below marshal through BeginInvoke, so they can be raised from a
            // thread other than the UI thread.
            _mapForm.MapControl.OnTileLoadStart +=
                MapControl_OnTileLoadStart;
            _mapForm.MapControl.OnTileLoadComplete +=
                MapControl_OnTileLoadComplete;
        }

        #region MapControlEvents

        /// <summary>
        /// Shows the status-bar progress bar by posting the change to the UI thread with
        /// BeginInvoke rather than touching the control directly. The inner catch logs BeginInvoke
        /// failures, such as a form handle that is not yet created or already destroyed.
        /// </summary>
        private void MapControl_OnTileLoadStart()
        {
            try
            {
                MethodInvoker method = () => this._statusTileLoadProgressBar.Visible = true;
                try
                {
                    this.BeginInvoke(method);
                }
                catch (Exception ex)
                {
                    LogUtil.Error(ex);
                }
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex);
            }
        }

        /// <summary>
        /// Hides the progress bar through the same BeginInvoke pattern as the start handler. The
        /// elapsed time argument is not used.
        /// </summary>
        private void MapControl_OnTileLoadComplete(long ElapsedMilliseconds)
        {
            try
            {
                MethodInvoker method = () => this._statusTileLoadProgressBar.Visible = false;
                try
                {
                    this.BeginInvoke(method);
                }
                catch (Exception ex)
                {
                    LogUtil.Error(ex);
                }
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex);
            }
        }

        #endregion

        #region login operation
        private void StartLoginWindow()
        {
            // Blocks the calling thread until the login window closes.
            _loginWindow.ShowDialog();
        }
        private void SetLoginWindowsStatus(string status)
        {
            _loginWindow.SetStatus(status);
        }
        /// <summary>
        /// If the caller is on a different thread from the login window, the method re-posts itself
        /// onto that window's thread. The second pass then sees InvokeRequired false and closes the
        /// window in the else branch.
        /// </summary>
        private void CloseLoginWindow()
        {
            if (_loginWindow.InvokeRequired) 
            {
                _loginWindow.BeginInvoke(new LoginWindowCloseDelegate(CloseLoginWindow));
            }
            else
                _loginWindow.Close();
        }
        #endregion

        #region MapForm操作

        /// <summary>
        /// Does nothing when the active MDI child is already a MapForm. Otherwise it recreates the
        /// form when _mapForm is null or detached (MdiParent null after closing), and activates the
        /// existing one in any other case.
        /// </summary>
        private void CheckMapFormAcitive()
        {
            try
            {
                if (!(ActiveMdiChild is MapForm))
                {
                    if (_mapForm == null || _mapForm.MdiParent == null)
                        OpenMapFormAndInit();
                    else
                        _mapForm.Activate();
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so callers continue and then use whatever _mapForm
                // currently holds.
                LogUtil.Error(ex);
            }
        }
        #endregion

        #region 按钮处理

        /// <summary>
        /// 打开mapformForm
        /// 如果mapForm是关闭状态，Active的Windows不是MapForm会强制close掉mapform(不显示，但mapform还在mainform的childwindows里)
        /// 然后再次调用该方法会打开MapForm，否则不操作
        /// </summary>
        private void MapButton_Click(object sender, EventArgs e)
        {
            CheckMapFormAcitive();
        }

        /// <summary>
        /// 绑定按钮和Document事件
        /// </summary>
        private void BindDocumentCommands()
        {
            //state
            this._statusMapInfoLabelItem.Command = _mapForm.OnMapZoomChangedCmd;
            // Status-bar label items are bound to the form's event commands, in the same way as
            // the buttons below.
            this._statusTempInfoLabelItem.Command = _mapForm.OnPositionChangedCmd;
            this._statusCorrdsInfoLabelItem.Command = _mapForm.OnMouseMoveCmd;

            //map operator
            this._mapOperationZoominButton.Command = _mapForm.MapOperationZoominCmd;
            this._mapOperationZoomoutButton.Command = _mapForm.MapOperationZoomoutCmd;
            this._mapOperationPanButton.Command = _mapForm.MapOperationPanCmd;
            this._mapOperationRefreshButton.Command = _mapForm.MapOperationRefreshCmd;
            this._mapOperationGridSwitch.Command = _mapForm.MapOperationGridCmd;
            this._mapOperationDateSwitch.Command = _mapForm.MapOperationDateCmd;

            //GRAPHIC OPERATOR
            this._graphicClearButton.Command = _mapForm.MapOperationClearCmd;
            this._graphicDrawMarkerButton.Command = _mapForm.MarkerDrawMarkerCmd;
            this._graphicDrawRouteButton.Command = _mapForm.GraphicDrawLineCmd;
            this._graphicDrawRectangleButton.Command = _mapForm.GraphicDrawRectCmd;
            this._graphicDrawPolygonButton.Command = _mapForm.GraphicDrawPolyCmd;
            this._graphicReadFileButton.Command = _mapForm.GraphicReadFileCmd;
            // All four division combos share one SelectPczCmd, so the same command runs whichever
            // level changes.
            this._graphicSelectProvinceCombo.Command = _mapForm.SelectPczCmd;
            this._graphicSelectCityCombo.Command = _mapForm.SelectPczCmd;
            this._graphicSelectZoneCombo.Command = _mapForm.SelectPczCmd;
            this._graphicSelectTownCombo.Command = _mapForm.SelectPczCmd;
            this._pcztLabelItem.Command = _mapForm.OnDrawGraphicCmd;
            this._graphicClipCheckbox.Command = _mapForm.GraphicClipCmd;
            this._graphicDrawSubCheckbox.Command = _mapForm.DrawSubPCZTCmd;
            this._graphicEnableSheetlinesCheckbox.Command = _mapForm.SheetlinesEnbleCmd;
            this._graphicDrawSheetlinesCombo.Command = _mapForm.SheetlinesDrawCmd;
            this._graphicShowSheetlinesNameCheckbox.Command = _mapForm.SheetlinesShowNameCmd;

            //Marker
            this._markerReadGpxButton.Command = _mapForm.MarkerReadGpxCmd;
            this._markerReadFileButton.Command = _mapForm.MarkerReadFileCmd;
            this._markerLayerManageButton.Command = _mapForm.MarkerLayerManageCmd;

            //MEASURE
            this._measureDrawLineButton.Command = _mapForm.MeasureDrawLineCmd;
            this._measureDrawPolygonButton.Command = _mapForm.MeasureDrawPolygonCmd;
        }

        /// <summary>
        /// Reads Checked before flipping it. If Checked starts false, the ribbon collapses and
        /// Checked becomes true, so the next run expands it again.
        /// </summary>
        private void RibbonStateCommand_Executed(object sender, EventArgs e)
        {
            _ribbonControl.Expanded = _appStateCommand.Checked;
            _appStateCommand.Checked = !_appStateCommand.Checked;
        }

        private void AppCommandExit_Executed(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ensures a map form is active before reading the slider. The slider value is copied into
        /// the slider text and applied directly as the map bearing.
        /// </summary>
        private void _mapOperationRotateSliderItem_ValueChanged(object sender, EventArgs e)
        {
            CheckMapFormAcitive();
            _mapOperationRotateSliderItem.Text = _mapOperationRotateSliderItem.Value.ToString();
            _mapForm.MapControl.Bearing = _mapOperationRotateSliderItem.Value;
        }

        #endregion

        #region 主题切换处理

        /// <summary>
        /// (base Color Change)
        /// </summary>
        private void AppCommandTheme_Executed(object sender, EventArgs e)
        {
            // The command parameter is either a string naming an eStyle member or a Color. Any
            // other type, or a null sender, is ignored.
            ICommandSource cmdSource = sender as ICommandSource;
            if (cmdSource != null && cmdSource.CommandParameter is string)
            {
                // Enum.Parse throws ArgumentException for a name that is not an eStyle member, and
                // nothing in this method catches it.
                eStyle style = (eStyle)Enum.Parse(typeof(eStyle), cmdSource.CommandParameter.ToString());
                if (StyleManager.IsMetro(style))
                {
                    // Metro styles show the application button text and every ribbon tab text in
                    // upper case.
                    _sellatiaButton.Text = _sellatiaButton.Text.ToUpper();
                    foreach (var item in base.RibbonControl.Items)
                    {
                        RibbonTabItem tabItem = item as RibbonTabItem;
                        if (tabItem != null) tabItem.Text = tabItem.Text.ToUpper();
                    }
                    _sellatiaButton.BackstageTabEnabled = true;
                    _ribbonControl.RibbonStripFont = new Font("Segoe UI", 9.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

                    // Only plain Metro is given the DarkBlue generator parameters. Other Metro
                    // variants keep the current ones.
                    if (style == eStyle.Metro) StyleManager.MetroColorGeneratorParameters = DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters.DarkBlue;

                    _formSwitchButton.SwitchWidth = 12;
                    _formSwitchButton.ButtonWidth = 42;
                    _formSwitchButton.ButtonHeight = 19;
                    _tabStrip.Style = eTabStripStyle.Metro;
                    // The style itself is applied last, after the text, font, switch-button and
                    // tab-strip adjustments.
                    StyleManager.Style = style;
                }
                else
                {
                    // The title-case revert runs only when leaving a Metro style, so switching
                    // between two Office styles leaves the texts alone.
                    if (StyleManager.IsMetro(StyleManager.Style))
                    {
                        // Setting the font to null drops the Segoe UI override set on the Metro
                        // branch.
                        _ribbonControl.RibbonStripFont = null;
                        _sellatiaButton.Text = ToTitleCase(_sellatiaButton.Text);
                        foreach (var item in base.RibbonControl.Items)
                        {
                            RibbonTabItem tabItem = item as RibbonTabItem;
                            if (tabItem != null) tabItem.Text = ToTitleCase(tabItem.Text);
                        }
                        _formSwitchButton.SwitchWidth = 28;
                        _formSwitchButton.ButtonWidth = 62;
                        _formSwitchButton.ButtonHeight = 20;
                    }
                    _tabStrip.Style = eTabStripStyle.Office2007Document;
                    // Passing Color.Empty applies the style without a colour tint.
                    StyleManager.ChangeStyle(style, Color.Empty);
                    // The four Office2007 styles turn the backstage tab off, and every other
                    // non-Metro style turns it on.
                    if (style == eStyle.Office2007Blue ||
                        style == eStyle.Office2007Black ||
                        style == eStyle.Office2007Silver ||
                        style == eStyle.Office2007VistaGlass)
                        _sellatiaButton.BackstageTabEnabled = false;
                    else
                        _sellatiaButton.BackstageTabEnabled = true;
                }
            }
            else if (cmdSource != null && cmdSource.CommandParameter is Color)
            {
                // In a Metro style, a colour parameter becomes the base colour of new generator
                // parameters with a white canvas. Otherwise it is applied as a tint.
                if (StyleManager.IsMetro(StyleManager.Style))
                    StyleManager.MetroColorGeneratorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, (Color)cmdSource.CommandParameter);
                else
                    StyleManager.ColorTint = (Color)cmdSource.CommandParameter;
            }
        }
        /// <summary>
        /// Title-cases a menu text while keeping its ampersand position. For "&amp;FILE", index 0
        /// gives "File", then "&amp;File". For "MA&amp;P", index 2 gives "Map", then "Ma&amp;p".
        /// Every ampersand is removed, but only one is put back, at the index of the first.
        /// </summary>
        private string ToTitleCase(string text)
        {
            if (text.Contains("&"))
            {
                int index = text.IndexOf('&');
                text = text.Replace("&", "");
                text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());
                if (index > 0)
                    text = text.Substring(0, index) + "&" + text.Substring(index);
                else
                    text = "&" + text;
                return text;
            }

            // The text is lowered first because TextInfo.ToTitleCase leaves words written entirely
            // in capitals unchanged.
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());
        }

        /// <summary>
        /// Opening the picker clears the selection flag and records the current style. Closing it
        /// without a selection undoes the live preview: Metro styles go back to the default
        /// generator parameters, and other styles go back to the recorded base style.
        /// </summary>
        private void buttonStyleCustom_ExpandChange(object sender, EventArgs e)
        {
            if (_buttonStyleCustom.Expanded)
            {
                m_ColorSelected = false;
                m_BaseStyle = StyleManager.Style;
            }
            else
            {
                if (!m_ColorSelected)
                {
                    // Revert to original style...
                    if (StyleManager.IsMetro(StyleManager.Style))
                        StyleManager.MetroColorGeneratorParameters = DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters.Default;
                    else
                        StyleManager.ChangeStyle(m_BaseStyle, Color.Empty);
                }
            }
        }

        /// <summary>
        /// Applies each hovered colour immediately as a preview. ExpandChange reverts it unless
        /// SelectedColorChanged has set the flag first.
        /// </summary>
        private void buttonStyleCustom_ColorPreview(object sender, ColorPreviewEventArgs e)
        {
            ChangeButtonColor(e.Color);
        }

        private void ChangeButtonColor(Color color)
        {
            if (StyleManager.IsMetro(StyleManager.Style))
            {
                // The Metro preview uses this fixed canvas colour, whereas theme commands with a
                // colour parameter use White.
                Color baseColor = ColorTranslator.FromHtml("#efeff1");
                StyleManager.MetroColorGeneratorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(baseColor, color);
            }
            else
                StyleManager.ColorTint = color;
        }

        /// <summary>
        /// Setting the flag keeps the preview from being reverted on close. Storing the colour as
        /// CommandParameter means a later command from this button carries it.
        /// </summary>
        private void buttonStyleCustom_SelectedColorChanged(object sender, EventArgs e)
        {
            m_ColorSelected = true;
            _buttonStyleCustom.CommandParameter = _buttonStyleCustom.SelectedColor;
        }
        #endregion

        #region 地图切换处理

        /// <summary>
        /// Clears notification marks on the clicked item's parent and grandparent. The map is then
        /// switched by provider name from the item's Tag, or, when the Tag is empty, by a style
        /// chosen from the parent's Tag.
        /// </summary>
        private void MapSwitch_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonItem item = sender as ButtonItem;
                if (item == null)
                    return;

                if (item.Parent != null)
                {
                    ButtonItem btn1 = item.Parent as ButtonItem;
                    if (!string.IsNullOrEmpty(btn1.NotificationMarkText))
                        btn1.NotificationMarkText = "";
                    if (item.Parent.Parent != null)
                    {
                        ButtonItem btn = item.Parent.Parent as ButtonItem;
                        if (btn != null)
                        {
                            if (!string.IsNullOrEmpty(btn.NotificationMarkText))
                                btn.NotificationMarkText = "";
                        }

                    }
                }

                // The Tag is trimmed and looked up by name. An unknown name gives a warning and
                // leaves the current provider in place.
                if (item.Tag != null && !string.IsNullOrEmpty(item.Tag.ToString()))
                {
                    string providerName = item.Tag.ToString();
                    AZMapProvider azMapProvider = AZMapProviders.GetMapProviderByName(providerName.Trim());
                    if (azMapProvider == null)
                    {
                        PromptUtilX.WarnX(this, string.Format("没有找到MapProvider:{0}", providerName));
                        return;
                    }
                    ChangeMapProvider(azMapProvider);

                    // The configuration balloon is shown only when the parent item's two-line text
                    // matches this literal exactly.
                    if (item.Parent.Text == "谷歌\r\n地球")
                    {
                        ShowGoogleEarthConfigBalloon();
                    }

                }
                else
                {
                    if (item.Parent.Tag != null && !string.IsNullOrEmpty(item.Parent.Tag.ToString()))
                    {
                        string tag = item.Parent.Tag.ToString();

                        // Only this parent tag is handled. The item text picks a Style key, and
                        // text matching no case keeps the provider's previous Style.
                        if (tag == "百度个性化")
                        {
                            var mapProvider = AZMapProviders.BaiduStyleMap;
                            switch (item.Text)
                            {
                                case "清新蓝"://light
                                    mapProvider.Style = "light";
                                    break;
                                case "黑夜"://dark
                                    mapProvider.Style = "dark";
                                    break;
                                case "红色警戒"://redalert
                                    mapProvider.Style = "redalert";
                                    break;
                                case "精简"://googlelite
                                    mapProvider.Style = "googlelite";
                                    break;
                                case "自然绿"://grassgreen
                                    mapProvider.Style = "grassgreen";
                                    break;
                                case "午夜蓝"://midnight
                                    mapProvider.Style = "midnight";
                                    break;
                                case "浪漫粉"://pink
                                    mapProvider.Style = "pink";
                                    break;
                                case "青春绿"://darkgreen
                                    mapProvider.Style = "darkgreen";
                                    break;
                                case "清新蓝绿"://bluish
                                    mapProvider.Style = "bluish";
                                    break;
                                case "高端灰"://grayscale
                                    mapProvider.Style = "grayscale";
                                    break;
                                case "强边界"://hardedge
                                    mapProvider.Style = "hardedge";
                                    break;
                            }
                            // The same BaiduStyleMap instance is reused with its new Style, and
                            // the current cache is cleared after the switch.
                            ChangeMapProvider(mapProvider);
                            ClearCurrentCache();
                            ClearCurrentCache();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user before logging, which differs from the order in
                // MainForm_Load.
                PromptUtilX.ErrorX(this,ex.Message);
                LogUtil.Error(ex);
            }
        }

        /// <summary>
        /// Skipped when the configuration value "Promt_GoogleEarth" is exactly "1". A new balloon
        /// anchored to buttonItem186 is created only when none exists or the last one was disposed,
        /// so at most one is live.
        /// </summary>
        private void ShowGoogleEarthConfigBalloon()
        {
            string tag = ApplicationConfig.GetValue("Promt_GoogleEarth");
            if (!string.IsNullOrEmpty(tag) && tag == "1")
                return;

            if (googleEarthBalloon == null || googleEarthBalloon.IsDisposed)
            {
                googleEarthBalloon = new GoogleEarthBalloon() { Owner = this };
                googleEarthBalloon.Show(buttonItem186, true);
            }
        }

        /// <summary>
        /// Makes sure a map form is active, swaps its provider, and sets the child title to the
        /// provider's CnName.
        /// </summary>
        private void ChangeMapProvider(AZMapProvider mapProvider)
        {
            CheckMapFormAcitive();
            _mapForm.ChangeMapProvider(mapProvider);
            _mapForm.Text = mapProvider.CnName;
        }

        /// <summary>
        /// 更改地图颜色
        /// </summary>
        private void ChangeMapColor(object sender, EventArgs e)
        {
            ButtonItem p = sender as ButtonItem;
            if (p == null) return;

            // Matches the clicked item's text exactly. Any other text falls to the default case
            // and restores normal colours.
            switch (p.Text)
            {
                case "灰色":
                    _mapForm.ChangeMapColor(VisualStyle.GrayHorizeon);//灰度
                    break;

                case "反色":
                    _mapForm.ChangeMapColor(VisualStyle.Reverse);//反色
                    break;

                case "着色":
                    _mapForm.ChangeMapColor(VisualStyle.Hue);//着色
                    break;

                case "浮雕":
                    _mapForm.ChangeMapColor(VisualStyle.Emboss);//浮雕效果
                    break;

                default:
                    _mapForm.ChangeMapColor(VisualStyle.Normal);//普通模式
                    break;
            }

            // The current cache is cleared after the colour filter changes.
            ClearCurrentCache();
            ClearCurrentCache();
        }

        private void ClearCurrentCache()
        {
            // Skipped when no map form has been created yet.
            if (_mapForm != null)
            {
                _mapForm.ClearCurrentCache();
            }
        }

        #endregion

        #region 地图服务相关.
        /// <summary>
        /// Opens a local .azdb tile file as a map provider, centres the map on its bounds and picks
        /// a middle zoom level.
        /// </summary>
        private void _mapOpenAZDBButton_Click(object sender, EventArgs e)
        {

            using (FileDialog dialog = new OpenFileDialog())
            {
                const string dbExtension = "*.azdb";
                dialog.InitialDirectory = Application.StartupPath + Path.DirectorySeparatorChar + "azdb";
                dialog.CheckPathExists = true;
                // CheckFileExists is false, so the dialog accepts names of missing files; the
                // explicit File.Exists check below catches them.
                dialog.CheckFileExists = false;
                dialog.AddExtension = true;
                dialog.ValidateNames = true;
                dialog.Title = "选择文件（支持太乐地图下载器下载的库文件格式）";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = false;
                dialog.Filter = "太乐地图库文件 (" + dbExtension + ")|" + dbExtension;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string fileName = dialog.FileName;

                        if (!File.Exists(fileName))
                        {
                            PromptUtil.Warn("文件不存在！", "警告", MessageBoxButtons.OK);
                            return;
                        }

                        AZDBMapProvider mapProvider = new AZDBMapProvider();
                        var dbMapProviderSetting = new AZDBMapProviderSetting() { AZDBFile = fileName };

                        // Initialize runs before the map form is checked, so an unreadable file
                        // throws into the catch block before the current map is changed.
                        mapProvider.Initialize(dbMapProviderSetting);
                        CheckMapFormAcitive();
                        _mapForm.ChangeMapProvider(mapProvider);
                        // The child title becomes the full file path, not a provider name.
                        _mapForm.Text = dialog.FileName;


                        // A minimum zoom of 0 is treated as 1. With min 3 and max 18 the zoom is 3
                        // + 15/2 = 10 under integer division. If MaxZoom is null, the sum is null
                        // and .Value throws, and the catch below reports it.
                        int minZoom = mapProvider.MinZoom;
                        if (minZoom == 0) minZoom = 1;
                        int? maxZoom = mapProvider.MaxZoom;
                        _mapForm.MapControl.Zoom = (minZoom + (maxZoom - minZoom) / 2).Value;
                        // Centres the view on the middle of the provider's bounds.
                        _mapForm.MapControl.Position = mapProvider.GetBounds().LocationMiddle;
                    }
                    catch (Exception ex)
                    {
                        PromptUtilX.ErrorX(this,ex.Message);
                        LogUtil.Error(ex);
                    }
                }
            }
        }

        /// <summary>
        /// 打开WMTS Balloon
        /// </summary>
        private void _mapOpenWMTSButton_Click(object sender, EventArgs e)
        {
            // Creates and shows a new balloon anchored to the WMTS button only when none exists or
            // the previous one was disposed.
            if (openWMTSBalloon == null || openWMTSBalloon.IsDisposed)
            {
                openWMTSBalloon = new OpenWMTSBalloon() { Owner = this };
                openWMTSBalloon.Show(_mapOpenWMTSButton, true);
            }
        }

        /// <summary>
        /// Builds a WMTS provider from the given URL, switches to it, then shows its minimum zoom
        /// centred on its bounds. Initialisation or layout errors are shown and logged instead of
        /// being thrown.
        /// </summary>
        public void OpenWMTSService(string url)
        {
            try
            {
                WMTSMapProvider mapProvider = new WMTSMapProvider();
                var wmtsMapProviderSetting = new WMTSMapProviderSetting() { WMTSUrl = url };

                mapProvider.Initialize(wmtsMapProviderSetting);
                ChangeMapProvider(mapProvider);
                _mapForm.MapControl.Zoom = mapProvider.MinZoom;
                _mapForm.MapControl.Position = mapProvider.GetBounds().LocationMiddle;
            }
            catch (Exception ex)
            {
                PromptUtilX.ErrorX(this,ex.Message);
                LogUtil.Error(ex);
            }
        }
        #endregion

        #region PCZT操作


        /// <summary>
        /// Each change clears every combo below the sender before refilling the next level, so
        /// stale lower-level choices never remain. The runtime type of the selected item decides
        /// which fill helper runs.
        /// </summary>
        private void ProvinceCityZoneTown_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == null) return;
            ComboBoxItem item = sender as ComboBoxItem;
            if (item == null) return;
            object selectItem = item.SelectedItem;
            // A null selection, for example after Items.Clear, stops here without clearing
            // anything.
            if (selectItem == null) return;

            //Provice
            if (sender == _graphicSelectProvinceCombo)
            {
                _graphicSelectCityCombo.Items.Clear();
                _graphicSelectZoneCombo.Items.Clear();
                _graphicSelectTownCombo.Items.Clear();

                if (selectItem is Province)
                {
                    Province pr = selectItem as Province;
                    FillCities(_graphicSelectCityCombo, pr);
                }
                if (selectItem is City)
                {
                    City ct = selectItem as City;
                    FillZones(_graphicSelectCityCombo, ct);
                }
            }

            //City
            if (sender == _graphicSelectCityCombo)
            {
                _graphicSelectZoneCombo.Items.Clear();
                _graphicSelectTownCombo.Items.Clear();
                if (selectItem is City)
                {
                    City ct = selectItem as City;
                    FillZones(_graphicSelectZoneCombo, ct);
                }
                if (selectItem is Zone)
                {
                    Zone zone = selectItem as Zone;
                    FillTowns(_graphicSelectZoneCombo, zone);
                }
            }

            //Zone
            if (sender == _graphicSelectZoneCombo)
            {
                _graphicSelectTownCombo.Items.Clear();
                if (selectItem is Zone)
                {
                    Zone zone = selectItem as Zone;
                    FillTowns(_graphicSelectTownCombo, zone);
                }
            }

        }


        /// <summary>
        /// 拷贝内容
        /// </summary>
        private void pcztLabelItem_Click(object sender, EventArgs e)
        {
            // Copies the label text to the clipboard. If the label is empty, info stays empty and
            // the prompt still shows, with no message. A clipboard failure is caught and reported
            // as a retry message.
            string info = "";
            try
            {
                if (!string.IsNullOrEmpty(_pcztLabelItem.Text))
                {
                    Clipboard.SetText(_pcztLabelItem.Text);
                    info = "已复制";
                }
            }
            catch
            {
                info = "复制出错，请重试...";
            }
            finally
            {
                PromptUtilX.PromptX(this,info);
            }
        }

        /// <summary>
        /// On Enter, searches towns by the typed name and rebuilds the list. An empty placeholder
        /// Town comes first, followed by at most 51 matches, because i is incremented before each
        /// add and checked only after it.
        /// </summary>
        void ComboBoxEx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                var com = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
                if (com == null) return;
                string name = com.Text;

                if (string.IsNullOrEmpty(name.Trim()))
                    return;

                var towns = BaiduDBHelper.GetTownByName(name);
                // Keeps focus in the combo while its items are replaced and the list drops down.
                com.AutoReleaseFocus = false;
                com.Items.Clear();
                // The blank first entry lets index 0 be selected without picking a real town.
                com.Items.Add(new Town() { Name = "" });

                int i = 0;
                foreach (var town in towns)
                {
                    i++;
                    com.Items.Add(town);
                    if (i > 50) { break; }
                }

                com.DisplayMember = "Name";
                // Selects the blank entry and moves the caret to the end of the text. After the
                // drop-down opens, the first real match is selected when there is one.
                com.SelectedIndex = 0;
                com.SelectionStart = com.Text.Length;

                com.DroppedDown = true;
                if (com.Items.Count > 1) com.SelectedIndex = 1;
            }
        }

        #endregion
    }
}
