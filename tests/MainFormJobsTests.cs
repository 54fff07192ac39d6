using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AZMap.MapProviders;
using AZMap.WindowsForms;
using DevComponents.DotNetBar;
using SellaTia.MapControl.Demo.Controls;
using SellaTia.MapControl.Demo.Forms;
using Xunit;

/// <summary>
/// The program as Program.Main joins it: one MainForm on its own STA thread under Xvfb, the FreeForm it shows at start
/// closed, every call made on the form's thread.
/// </summary>
public sealed class MainFormHost : IDisposable
{
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    public MainForm Form;
    public bool FreeFormShown;
    private readonly Thread _ui;

    public MainFormHost()
    {
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        var created = new ManualResetEvent(false);
        _ui = new Thread(() =>
        {
            Form = new MainForm();
            created.Set();
            Application.Run(Form);
        });
        _ui.SetApartmentState(ApartmentState.STA);
        _ui.Start();
        created.WaitOne();
        Wait(() => Open<FreeForm>() != null);
        FreeFormShown = true;
        Run(() => Open<FreeForm>().Close());
    }

    public T Open<T>() where T : Form
    {
        return Run(() => Application.OpenForms.OfType<T>().FirstOrDefault());
    }

    public void Run(Action action) { Run(() => { action(); return 0; }); }

    public T Run<T>(Func<T> func)
    {
        while (!Form.IsHandleCreated) Thread.Sleep(50);
        return (T)Form.Invoke(func);
    }

    public void Wait(Func<bool> condition)
    {
        bool met = condition();
        for (int i = 0; i < 200 && !met; i++)
        {
            Thread.Sleep(100);
            met = condition();
        }
        Assert.True(met);
    }

    public T Field<T>(string name) { return Run(() => (T)typeof(MainForm).GetField(name, Any).GetValue(Form)); }

    public object Call(string method, params object[] args)
    {
        return Run(() => typeof(MainForm).GetMethod(method, Any).Invoke(Form, args));
    }

    /// <summary>Clicks a ribbon item as the user does (its command, option group and Click handlers).</summary>
    public void Click(string item)
    {
        var i = Field<BaseItem>(item);
        Run(() => typeof(BaseItem).GetMethod("OnClick", Any).Invoke(i, null));
    }

    public MapForm Map { get { return Field<MapForm>("_mapForm"); } }

    /// <summary>Answers the next message box with the given button, on the form's thread.</summary>
    public Task Answer(DialogResult result)
    {
        return Task.Run(() => Wait(() => Run(() =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
            if (box != null) box.DialogResult = result;
            return box != null;
        })));
    }

    public void Dispose()
    {
        var yes = Answer(DialogResult.Yes);
        Form.BeginInvoke(new MethodInvoker(Form.Close));
        yes.Wait();
        _ui.Join(10000);
    }
}

public class MainFormJobsTests : IClassFixture<MainFormHost>
{
    private readonly MainFormHost _host;

    public MainFormJobsTests(MainFormHost host) { _host = host; }

    [Fact]
    public void Start_ShowsSplashStatusThenMainWindowWithMapWindowAndFreeForm()
    {
        var login = _host.Field<Login>("_loginWindow");
        _host.Wait(() => _host.Run(() => !login.Visible));
        Assert.Equal("启动主程序...", _host.Run(() => login.Controls.OfType<Label>().Last().Text));
        Assert.True(_host.FreeFormShown);
        Assert.Same(_host.Map, _host.Run(() => _host.Form.MdiChildren.OfType<MapForm>().Single()));
        Assert.Equal(_host.Run(() => _host.Map.MapControl.MapProvider.CnName), _host.Run(() => _host.Map.Text));
    }

    [Fact]
    public void MapSwitch_SetsProviderAndTitle_UnknownNameWarns()
    {
        _host.Click("buttonItem225");
        var google = AZMapProviders.GetMapProviderByName("GoogleMap");
        Assert.Same(google, _host.Run(() => _host.Map.MapControl.MapProvider));
        Assert.Equal(google.CnName, _host.Run(() => _host.Map.Text));

        var unknown = _host.Field<ButtonItem>("buttonItem44");
        _host.Run(() => unknown.Tag = "NoSuchMap");
        _host.Click("buttonItem44");
        Assert.Same(google, _host.Run(() => _host.Map.MapControl.MapProvider));
        Assert.True(_host.Run(() => _host.Form.Controls.OfType<Label>().Any(l => l.Text == "没有找到MapProvider:NoSuchMap")));
    }

    [Fact]
    public void BaiduPersonalStyle_SetsStyleOnBaiduStyleMap()
    {
        _host.Click("buttonItem195");
        Assert.Equal("dark", AZMapProviders.BaiduStyleMap.Style);
        Assert.Same(AZMapProviders.BaiduStyleMap, _host.Run(() => _host.Map.MapControl.MapProvider));
    }

    [Fact]
    public void GoogleEarth_ShowsNoticeUntilDoNotShowAgain()
    {
        ApplicationConfig.SetValue("Promt_GoogleEarth", "0");
        try
        {
            _host.Click("buttonItem190");
            var balloon = _host.Field<GoogleEarthBalloon>("googleEarthBalloon");
            Assert.True(_host.Run(() => balloon.Visible));
            _host.Run(() =>
            {
                balloon.Controls.OfType<CheckBox>().Single().Checked = true;
                balloon.Controls.OfType<Button>().Single().PerformClick();
            });
            Assert.Equal("1", ApplicationConfig.GetValue("Promt_GoogleEarth"));
            Assert.True(_host.Run(() => balloon.IsDisposed));
            _host.Click("buttonItem210");
            Assert.Same(balloon, _host.Field<GoogleEarthBalloon>("googleEarthBalloon"));
        }
        finally
        {
            ApplicationConfig.SetValue("Promt_GoogleEarth", "0");
        }
    }

    [Fact]
    public void MapColour_ButtonsSetVisualStyle()
    {
        _host.Click("buttonItem250");
        Assert.Equal(VisualStyle.Reverse, _host.Run(() => _host.Map.MapControl.VisualStyle));
        _host.Click("buttonItem247");
        Assert.Equal(VisualStyle.Normal, _host.Run(() => _host.Map.MapControl.VisualStyle));
    }

    [Fact]
    public void MapOperations_ZoomPanRefreshGridDateRotate()
    {
        var map = _host.Map.MapControl;
        double zoom = _host.Run(() => map.Zoom);
        _host.Click("_mapOperationZoominButton");
        Assert.Equal(zoom + 1, _host.Run(() => map.Zoom));
        _host.Click("_mapOperationZoomoutButton");
        Assert.Equal(zoom, _host.Run(() => map.Zoom));
        _host.Run(() => map.CanDragMap = false);
        _host.Click("_mapOperationPanButton");
        Assert.True(_host.Run(() => map.CanDragMap));
        _host.Click("_mapOperationRefreshButton");
        bool grid = _host.Run(() => map.ShowTileGridLines), date = _host.Run(() => map.ShowTileDate);
        _host.Click("_mapOperationGridSwitch");
        _host.Click("_mapOperationDateSwitch");
        Assert.Equal(!grid, _host.Run(() => map.ShowTileGridLines));
        Assert.Equal(!date, _host.Run(() => map.ShowTileDate));
        var slider = _host.Field<SliderItem>("_mapOperationRotateSliderItem");
        _host.Run(() => slider.Value = 30);
        Assert.Equal(30f, _host.Run(() => map.Bearing));
        Assert.Equal("30", _host.Run(() => slider.Text));
        _host.Run(() => slider.Value = 0);
    }

    [Fact]
    public void StatusBar_ShowsZoomCentreMouseAndTileProgress()
    {
        var map = _host.Map.MapControl;
        _host.Run(() => map.Zoom = 6);
        Assert.Equal("级别: 6", _host.Field<LabelItem>("_statusMapInfoLabelItem").Text);
        Assert.StartsWith("中心: ", _host.Field<LabelItem>("_statusTempInfoLabelItem").Text);
        _host.Run(() => typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(map, new object[] { new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0) }));
        Assert.StartsWith("鼠标: ", _host.Field<LabelItem>("_statusCorrdsInfoLabelItem").Text);
        var progress = _host.Field<ProgressBarItem>("_statusTileLoadProgressBar");
        _host.Call("MapControl_OnTileLoadStart");
        _host.Wait(() => _host.Run(() => progress.Visible));
        _host.Call("MapControl_OnTileLoadComplete", 10L);
        _host.Wait(() => _host.Run(() => !progress.Visible));
    }

    [Fact]
    public void Themes_StyleButtonsAndCustomColourPreviewKeepRevert()
    {
        _host.Click("_buttonStyleMetro");
        Assert.Equal(eStyle.Metro, StyleManager.Style);
        Assert.Equal("SELLATIA", _host.Field<ButtonItem>("_sellatiaButton").Text);
        _host.Click("_buttonStyleOffice2010Silver");
        Assert.Equal(eStyle.Office2010Silver, StyleManager.Style);
        Assert.Equal("Sellatia", _host.Field<ButtonItem>("_sellatiaButton").Text);

        var custom = _host.Field<ColorPickerDropDown>("_buttonStyleCustom");
        _host.Run(() => custom.Expanded = true);
        _host.Call("buttonStyleCustom_ColorPreview", custom, new ColorPreviewEventArgs(Color.Red));
        Assert.Equal(Color.Red, StyleManager.ColorTint);
        _host.Run(() => custom.Expanded = false);
        Assert.Equal(Color.Empty, StyleManager.ColorTint);

        _host.Run(() => custom.Expanded = true);
        _host.Run(() => custom.SelectedColor = Color.Green);
        _host.Click("_buttonStyleCustom");
        _host.Run(() => custom.Expanded = false);
        Assert.Equal(Color.Green, StyleManager.ColorTint);
        _host.Run(() => StyleManager.ChangeStyle(eStyle.Office2010Silver, Color.Empty));
    }

    [Fact]
    public void RibbonCollapse_TogglesExpanded()
    {
        var ribbon = _host.Field<RibbonControl>("_ribbonControl");
        _host.Click("_formSwitchButton");
        Assert.False(_host.Run(() => ribbon.Expanded));
        _host.Click("_formSwitchButton");
        Assert.True(_host.Run(() => ribbon.Expanded));
    }

    [Fact]
    public void Settings_SavedProxyIsUsedAtNextStart()
    {
        var setting = _host.Field<SettingControl>("_settingControl");
        try
        {
            _host.Click("_sellatiaButton");
            _host.Click("_settingSuperTabItem");
            _host.Run(() =>
            {
                setting.Controls.OfType<CheckBox>().Single().Checked = true;
                setting.Controls.OfType<RadioButton>().ElementAt(1).Checked = true;
                setting.Controls.OfType<TextBox>().ElementAt(1).Text = "localhost:3128";
                setting.Controls.OfType<Button>().Single().PerformClick();
            });
            _host.Click("_sellatiaButton");
            Assert.True(ApplicationConfig.WebProxyEnabled);
            Assert.Equal(2, ApplicationConfig.UsedWebProxyIndex);
            Assert.True(ApplicationConfig.SetProxyUsed(ApplicationConfig.UsedWebProxyIndex));
            Assert.Equal("localhost", ((WebProxy)AZMapProvider.WebProxy).Address.Host);
            Assert.False(ApplicationConfig.SetProxyUsed(3));
        }
        finally
        {
            ApplicationConfig.WebProxyEnabled = false;
            ApplicationConfig.SetValue("WebProxy2", "");
            AZMapProvider.WebProxy = new EmptyWebProxy();
        }
    }

    [Fact]
    public void Backstage_AboutBuyAndProductsTabs()
    {
        Assert.IsType<AboutControl>(_host.Field<AboutControl>("_buyControl"));
        var start = _host.Field<Office2007StartButton>("_sellatiaButton");
        _host.Click("_sellatiaButton");
        Assert.True(_host.Run(() => start.BackstageTab.Visible));
        _host.Click("_aboutSuperTabItem");
        Assert.True(_host.Run(() => _host.Field<Control>("_aboutPanelEx").Visible));
        var product = _host.Field<ButtonItem>("_productsButtonItem1");
        Assert.Same(_host.Field<Command>("_appCommandGoToUrl"), product.Command);
        _host.Click("_sellatiaButton");
        Assert.False(_host.Run(() => start.BackstageTab.Visible));
    }

    [Fact]
    public void Exit_AnsweringNoKeepsProgramAndMapWindow()
    {
        var no = _host.Answer(DialogResult.No);
        _host.Form.BeginInvoke(new MethodInvoker(() => _host.Click("buttonItem7")));
        no.Wait();
        Assert.True(_host.Run(() => _host.Form.Visible));
        Assert.False(_host.Run(() => _host.Map.IsDisposed));
    }
}
