/*
 * Checks the main window's own jobs through the one started MainForm. Ribbon items are clicked by
 * field name, private handlers are called with Call, and the results are read from the map
 * control, status labels, StyleManager and ApplicationConfig. Tests that change shared settings,
 * such as the Google Earth prompt flag, the web proxy or the theme, put them back in finally
 * blocks or at the end, because other tests see the same form and configuration.
 */
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using AZMap.MapProviders;
using AZMap.WindowsForms;
using DevComponents.DotNetBar;
using SellaTia.MapControl.Demo.Controls;
using SellaTia.MapControl.Demo.Forms;
using Xunit;
using static SellaTia.MapControl.Demo.Tests.MainFormHost;

namespace SellaTia.MapControl.Demo.Tests
{
    /// <summary>The main window's own jobs: start, map switching, colours, map operations, status bar, themes, ribbon, settings, backstage, exit; each through the started MainForm.</summary>
    public class MainFormJobsTests
    {
        /// <summary>
        /// Reads the named private field from the form and casts it to T. The cast fails if the
        /// field holds another type.
        /// </summary>
        private static T Get<T>(MainForm f, string name) { return (T)Field(f, name); }

        [Fact]
        public void Start_ShowsSplashStatusThenMainWindowWithMapWindowAndFreeForm()
        {
            // The splash window is read from the main form's field. The test waits for it to hide,
            // then checks that the last status label it showed is "启动主程序...".
            var login = Get<Login>(MainFormHost.Form, "_loginWindow");
            Wait(() => Run(f => !login.Visible));
            Assert.Equal("启动主程序...", Run(f => login.Controls.OfType<Label>().Last().Text));
            Assert.True(FreeFormShown);
            Run(f =>
            {
                Assert.Same(Map(f), f.MdiChildren.OfType<MapForm>().Single());
                Assert.Equal(Map(f).MapControl.MapProvider.CnName, Map(f).Text);
            });
            // started from a shortcut whose working folder is another one, the window is still built
            Run(f =>
            {
                // Building MainForm with the temporary folder as the current directory must not
                // throw. The folder is put back in the finally block.
                string folder = System.Environment.CurrentDirectory;
                System.Environment.CurrentDirectory = System.IO.Path.GetTempPath();
                try
                {
                    new MainForm().Dispose();
                }
                finally
                {
                    System.Environment.CurrentDirectory = folder;
                    // Any Login splash opened during the construction above is closed by a call
                    // posted to it with BeginInvoke. The list is copied first with ToList.
                    foreach (var splash in Application.OpenForms.OfType<Login>().ToList())
                        splash.BeginInvoke((MethodInvoker)splash.Close);
                }
            });
        }

        [Fact]
        public void MapSwitch_SetsProviderAndTitle_UnknownNameWarns()
        {
            var google = AZMapProviders.GetMapProviderByName("GoogleMap");
            Run(f =>
            {
                Click(f, "buttonItem225");
                Assert.Same(google, Map(f).MapControl.MapProvider);
                Assert.Equal(google.CnName, Map(f).Text);

                // The provider name is taken from the item's Tag. An unknown name must leave the
                // Google provider in place and add a toast label naming the missing provider.
                Get<ButtonItem>(f, "buttonItem44").Tag = "NoSuchMap";
                Click(f, "buttonItem44");
                Assert.Same(google, Map(f).MapControl.MapProvider);
                Assert.Contains(f.Controls.OfType<Label>(), l => l.Text == "没有找到MapProvider:NoSuchMap");
            });
        }

        [Fact]
        public void BaiduPersonalStyle_SetsStyleOnBaiduStyleMap()
        {
            // Choosing the personal style must set "dark" on the shared BaiduStyleMap and switch
            // the map to that same provider instance.
            Run(f => Click(f, "buttonItem195"));
            Assert.Equal("dark", AZMapProviders.BaiduStyleMap.Style);
            Assert.Same(AZMapProviders.BaiduStyleMap, Run(f => Map(f).MapControl.MapProvider));
        }

        [Fact]
        public void GoogleEarth_ShowsNoticeUntilDoNotShowAgain()
        {
            // "0" makes the notice show on the first click.
            ApplicationConfig.SetValue("Promt_GoogleEarth", "0");
            try
            {
                Run(f =>
                {
                    Click(f, "buttonItem190");
                    var balloon = Get<GoogleEarthBalloon>(f, "googleEarthBalloon");
                    Assert.True(balloon.Visible);
                    // Ticking the balloon's check box and pressing its button stores "1" and
                    // disposes the balloon.
                    balloon.Controls.OfType<CheckBox>().Single().Checked = true;
                    balloon.Controls.OfType<Button>().Single().PerformClick();
                    Assert.Equal("1", ApplicationConfig.GetValue("Promt_GoogleEarth"));
                    Assert.True(balloon.IsDisposed);
                    // With "1" stored, another Google Earth item must not create a new balloon:
                    // the field still holds the disposed one.
                    Click(f, "buttonItem210");
                    Assert.Same(balloon, Get<GoogleEarthBalloon>(f, "googleEarthBalloon"));
                });
            }
            finally
            {
                ApplicationConfig.SetValue("Promt_GoogleEarth", "0");
            }
        }

        [Fact]
        public void MapColour_ButtonsSetVisualStyle()
        {
            Run(f =>
            {
                Click(f, "buttonItem250");
                Assert.Equal(VisualStyle.Reverse, Map(f).MapControl.VisualStyle);
                Click(f, "buttonItem247");
                Assert.Equal(VisualStyle.Normal, Map(f).MapControl.VisualStyle);
            });
        }

        [Fact]
        public void MapOperations_ZoomPanRefreshGridDateRotate()
        {
            Run(f =>
            {
                var map = Map(f).MapControl;
                double zoom = map.Zoom;
                Click(f, "_mapOperationZoominButton");
                Assert.Equal(zoom + 1, map.Zoom);
                Click(f, "_mapOperationZoomoutButton");
                Assert.Equal(zoom, map.Zoom);
                // Dragging is switched off first, so the pan button is seen to switch it on.
                map.CanDragMap = false;
                Click(f, "_mapOperationPanButton");
                Assert.True(map.CanDragMap);
                Click(f, "_mapOperationRefreshButton");
                bool grid = map.ShowTileGridLines, date = map.ShowTileDate;
                Click(f, "_mapOperationGridSwitch");
                Click(f, "_mapOperationDateSwitch");
                Assert.Equal(!grid, map.ShowTileGridLines);
                Assert.Equal(!date, map.ShowTileDate);
                // The slider's value must become the map's bearing and the slider's text. It is
                // set back to 0 at the end so the rotation does not carry into other tests.
                var slider = Get<SliderItem>(f, "_mapOperationRotateSliderItem");
                slider.Value = 30;
                Assert.Equal(30f, map.Bearing);
                Assert.Equal("30", slider.Text);
                slider.Value = 0;
            });
        }

        [Fact]
        public void StatusBar_ShowsZoomCentreMouseAndTileProgress()
        {
            // The progress bar is read once, outside Run, and then polled with Wait, because its
            // visibility is checked after the handler calls return.
            var progress = Get<ProgressBarItem>(MainFormHost.Form, "_statusTileLoadProgressBar");
            Run(f =>
            {
                var map = Map(f).MapControl;
                map.Zoom = 6;
                Assert.Equal("级别: 6", Get<LabelItem>(f, "_statusMapInfoLabelItem").Text);
                Assert.StartsWith("中心: ", Get<LabelItem>(f, "_statusTempInfoLabelItem").Text);
                // OnMouseMove is protected on Control, so it is invoked by reflection to raise the
                // map's mouse-move handling at (10, 10).
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(map, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0) });
                Assert.StartsWith("鼠标: ", Get<LabelItem>(f, "_statusCorrdsInfoLabelItem").Text);
                Call(f, "MapControl_OnTileLoadStart");
            });
            Wait(() => Run(f => progress.Visible));
            // The tile-load-complete handler is given 10L, after which the progress bar must hide
            // again.
            Run(f => Call(f, "MapControl_OnTileLoadComplete", 10L));
            Wait(() => Run(f => !progress.Visible));
        }

        [Fact]
        public void Themes_StyleButtonsAndCustomColourPreviewKeepRevert()
        {
            Run(f =>
            {
                // The Metro style is expected to show the start button's text as "SELLATIA", and
                // Office2010Silver as "Sellatia".
                Click(f, "_buttonStyleMetro");
                Assert.Equal(eStyle.Metro, StyleManager.Style);
                Assert.Equal("SELLATIA", Get<ButtonItem>(f, "_sellatiaButton").Text);
                Click(f, "_buttonStyleOffice2010Silver");
                Assert.Equal(eStyle.Office2010Silver, StyleManager.Style);
                Assert.Equal("Sellatia", Get<ButtonItem>(f, "_sellatiaButton").Text);

                var custom = Get<ColorPickerDropDown>(f, "_buttonStyleCustom");
                custom.Expanded = true;
                // A preview tints the style only while the picker is open. Closing it without
                // choosing must drop the tint back to Color.Empty.
                Call(f, "buttonStyleCustom_ColorPreview", custom, new ColorPreviewEventArgs(Color.Red));
                Assert.Equal(Color.Red, StyleManager.ColorTint);
                custom.Expanded = false;
                Assert.Equal(Color.Empty, StyleManager.ColorTint);

                // Choosing a colour and clicking the picker's button must keep its tint after the
                // picker closes.
                custom.Expanded = true;
                custom.SelectedColor = Color.Green;
                Click(f, "_buttonStyleCustom");
                custom.Expanded = false;
                Assert.Equal(Color.Green, StyleManager.ColorTint);
                // The style and tint are set back, so other tests start from Office2010Silver
                // without a tint.
                StyleManager.ChangeStyle(eStyle.Office2010Silver, Color.Empty);
            });
        }

        [Fact]
        public void RibbonCollapse_TogglesExpanded()
        {
            Run(f =>
            {
                var ribbon = Get<RibbonControl>(f, "_ribbonControl");
                Click(f, "_formSwitchButton");
                Assert.False(ribbon.Expanded);
                Click(f, "_formSwitchButton");
                Assert.True(ribbon.Expanded);
            });
        }

        [Fact]
        public void Settings_SavedProxyIsUsedAtNextStart()
        {
            var before = AZMapProvider.WebProxy;
            try
            {
                Run(f =>
                {
                    var setting = Get<SettingControl>(f, "_settingControl");
                    Click(f, "_sellatiaButton");
                    Click(f, "_settingSuperTabItem");
                    // Enabling the proxy and choosing the second radio button (ElementAt(1)) is
                    // expected to store UsedWebProxyIndex 2. The second text box holds that
                    // proxy's address, and the button saves the settings.
                    setting.Controls.OfType<CheckBox>().Single().Checked = true;
                    setting.Controls.OfType<RadioButton>().ElementAt(1).Checked = true;
                    setting.Controls.OfType<TextBox>().ElementAt(1).Text = "localhost:3128";
                    setting.Controls.OfType<Button>().Single().PerformClick();
                    Click(f, "_sellatiaButton");
                });
                Assert.True(ApplicationConfig.WebProxyEnabled);
                Assert.Equal(2, ApplicationConfig.UsedWebProxyIndex);
                // Applying the saved index must install a WebProxy whose host is "localhost".
                // Index 3 has no saved proxy and must return false.
                Assert.True(ApplicationConfig.SetProxyUsed(ApplicationConfig.UsedWebProxyIndex));
                Assert.Equal("localhost", ((WebProxy)AZMapProvider.WebProxy).Address.Host);
                Assert.False(ApplicationConfig.SetProxyUsed(3));
            }
            finally
            {
                // The proxy switch, the saved second proxy and the provider's WebProxy are put
                // back to their earlier state.
                ApplicationConfig.WebProxyEnabled = false;
                ApplicationConfig.SetValue("WebProxy2", "");
                AZMapProvider.WebProxy = before;
            }
        }

        [Fact]
        public void Backstage_AboutBuyAndProductsTabs()
        {
            Run(f =>
            {
                // The field named _buyControl holds an AboutControl.
                Assert.IsType<AboutControl>(Get<AboutControl>(f, "_buyControl"));
                var start = Get<Office2007StartButton>(f, "_sellatiaButton");
                Click(f, "_sellatiaButton");
                Assert.True(start.BackstageTab.Visible);
                Click(f, "_aboutSuperTabItem");
                Assert.True(Get<Control>(f, "_aboutPanelEx").Visible);
                // The products item must run the same go-to-URL command object as the form's
                // command field.
                Assert.Same(Get<Command>(f, "_appCommandGoToUrl"), Get<ButtonItem>(f, "_productsButtonItem1").Command);
                Click(f, "_sellatiaButton");
                Assert.False(start.BackstageTab.Visible);
            });
        }

        [Fact]
        public void Exit_AnsweringNoKeepsProgramAndMapWindow()
        {
            // The returned object is waited on below until the exit question has been answered
            // with No.
            var no = Answer(DialogResult.No);
            // The exit click is posted with BeginInvoke, so the modal question runs in the form's
            // message loop while this thread waits on no.
            MainFormHost.Form.BeginInvoke(new MethodInvoker(() => Click(MainFormHost.Form, "buttonItem7")));
            no.Wait();
            Assert.True(Run(f => f.Visible));
            Assert.False(Run(f => Map(f).IsDisposed));
        }
    }
}
