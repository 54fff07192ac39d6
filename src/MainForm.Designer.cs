using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar;

namespace SellaTia.MapControl.Demo.Forms 
{
    public partial class MainForm {

        /// <summary>
        /// 初始化组件第2部分
        /// </summary>
        private void InitializeComponentPart2() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));

            // buttonItem186
            this.buttonItem186.Image = global::SellaTia.MapControl.Demo.Properties.Resources.googleearth;
            this.buttonItem186.ImagePaddingVertical = 9;
            this.buttonItem186.ImagePosition = eImagePosition.Top;
            this.buttonItem186.Name = "buttonItem186";
            this.buttonItem186.NotificationMarkOffset = new System.Drawing.Point(2, 2);
            this.buttonItem186.NotificationMarkSize = 21;
            this.buttonItem186.NotificationMarkText = "new";
            this.buttonItem186.OptionGroup = "mapmanufacturer";
            this.buttonItem186.SubItems.AddRange(new BaseItem[] {
            this.buttonItem190,
            this.buttonItem210});
            this.buttonItem186.Text = "谷歌\r\n地球";
            // 
            // buttonItem190
            // 
            this.buttonItem190.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem190.Image")));
            this.buttonItem190.Name = "buttonItem190";
            this.buttonItem190.OptionGroup = "maptype";
            this.buttonItem190.Tag = "GoogleEarthSatelliteMap";
            this.buttonItem190.Text = "卫星(无偏移-WGS84)";
            this.buttonItem190.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem210
            // 
            this.buttonItem210.Image = global::SellaTia.MapControl.Demo.Properties.Resources.satlab;
            this.buttonItem210.Name = "buttonItem210";
            this.buttonItem210.OptionGroup = "maptype";
            this.buttonItem210.Tag = "GoogleEarthHybridMap";
            this.buttonItem210.Text = "卫星(注记-无偏移-WGS84)";
            this.buttonItem210.Click += new System.EventHandler(this.MapSwitch_Click);

            // _mapSwitchGoogleButton
            this._mapSwitchGoogleButton.AutoExpandOnClick = true;
            this._mapSwitchGoogleButton.Checked = true;
            this._mapSwitchGoogleButton.Image = global::SellaTia.MapControl.Demo.Properties.Resources.google;
            this._mapSwitchGoogleButton.ImagePosition = eImagePosition.Top;
            this._mapSwitchGoogleButton.Name = "_mapSwitchGoogleButton";
            this._mapSwitchGoogleButton.NotificationMarkOffset = new Point(3, 2);
            this._mapSwitchGoogleButton.NotificationMarkSize = 20;
            this._mapSwitchGoogleButton.NotificationMarkText = "hot";
            this._mapSwitchGoogleButton.OptionGroup = "mapmanufacturer";
            this._mapSwitchGoogleButton.SubItems.AddRange(new BaseItem[] {
            this.buttonItem8,
            this.buttonItem224,
            this.buttonItem225,
            this.buttonItem206,
            this.buttonItem9,
            this.buttonItem226,
            this.buttonItem1,
            this.buttonItem222,
            this.buttonItem223,
            this.buttonItem207,
            this.buttonItem189,
            this.buttonItem11,
            this.buttonItem227,
            this.buttonItem228,
            this.buttonItem208,
            this.buttonItem12,
            this.buttonItem58,
            this.buttonItem229});
            this._mapSwitchGoogleButton.Text = "谷歌\r\n地图";
            // 
            // buttonItem8
            // 
            this.buttonItem8.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem8.Image")));
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.OptionGroup = "maptype";
            this.buttonItem8.Tag = "GoogleMapNoAnno";
            this.buttonItem8.Text = "街道";
            this.buttonItem8.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem224
            // 
            this.buttonItem224.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem224.Image")));
            this.buttonItem224.Name = "buttonItem224";
            this.buttonItem224.OptionGroup = "maptype";
            this.buttonItem224.Tag = "GoogleChinaMap";
            this.buttonItem224.Text = "街道(中文注记)";
            this.buttonItem224.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem225
            // 
            this.buttonItem225.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem225.Image")));
            this.buttonItem225.Name = "buttonItem225";
            this.buttonItem225.OptionGroup = "maptype";
            this.buttonItem225.Tag = "GoogleMap";
            this.buttonItem225.Text = "街道(英文注记)";
            this.buttonItem225.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem206
            // 
            this.buttonItem206.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem206.Image")));
            this.buttonItem206.Name = "buttonItem206";
            this.buttonItem206.OptionGroup = "maptype";
            this.buttonItem206.Tag = "GoogleChinaBigMap";
            this.buttonItem206.Text = "街道(大字体注记)";
            this.buttonItem206.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem9
            // 
            this.buttonItem9.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem9.Image")));
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.OptionGroup = "maptype";
            this.buttonItem9.Tag = "GoogleSatelliteMap";
            this.buttonItem9.Text = "卫星(无偏移)";
            this.buttonItem9.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem226
            // 
            this.buttonItem226.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem226.Image")));
            this.buttonItem226.Name = "buttonItem226";
            this.buttonItem226.OptionGroup = "maptype";
            this.buttonItem226.Tag = "GoogleHybridMap";
            this.buttonItem226.Text = "卫星(中文注记-无偏移)";
            this.buttonItem226.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.OptionGroup = "maptype";
            this.buttonItem1.Tag = "GoogleChinaSatelliteMap";
            this.buttonItem1.Text = "卫星";
            this.buttonItem1.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem222
            // 
            this.buttonItem222.Checked = true;
            this.buttonItem222.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem222.Image")));
            this.buttonItem222.Name = "buttonItem222";
            this.buttonItem222.OptionGroup = "maptype";
            this.buttonItem222.Tag = "GoogleChinaHybridMap";
            this.buttonItem222.Text = "卫星(中文注记)";
            this.buttonItem222.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem223
            // 
            this.buttonItem223.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem223.Image")));
            this.buttonItem223.Name = "buttonItem223";
            this.buttonItem223.OptionGroup = "maptype";
            this.buttonItem223.Tag = "GoogleHybridEnMap";
            this.buttonItem223.Text = "卫星(英文注记)";
            this.buttonItem223.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem207
            // 
            this.buttonItem207.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem207.Image")));
            this.buttonItem207.Name = "buttonItem207";
            this.buttonItem207.OptionGroup = "maptype";
            this.buttonItem207.Tag = "GoogleChinaHybridBigMap";
            this.buttonItem207.Text = "卫星(大字体注记)";
            this.buttonItem207.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem189
            // 
            this.buttonItem189.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem189.Image")));
            this.buttonItem189.Name = "buttonItem189";
            this.buttonItem189.OptionGroup = "maptype";
            this.buttonItem189.Tag = "GoogleChinaHybridRoadMap";
            this.buttonItem189.Text = "卫星(路网注记)";
            this.buttonItem189.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem11
            // 
            this.buttonItem11.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem11.Image")));
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.OptionGroup = "maptype";
            this.buttonItem11.Tag = "GoogleTerrainNoAnnoMap";
            this.buttonItem11.Text = "地形";
            this.buttonItem11.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem227
            // 
            this.buttonItem227.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem227.Image")));
            this.buttonItem227.Name = "buttonItem227";
            this.buttonItem227.OptionGroup = "maptype";
            this.buttonItem227.Tag = "GoogleChinaTerrainMap";
            this.buttonItem227.Text = "地形(中文注记)";
            this.buttonItem227.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem228
            // 
            this.buttonItem228.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem228.Image")));
            this.buttonItem228.Name = "buttonItem228";
            this.buttonItem228.OptionGroup = "maptype";
            this.buttonItem228.Tag = "GoogleTerrainMap";
            this.buttonItem228.Text = "地形(英文注记)";
            this.buttonItem228.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem208
            // 
            this.buttonItem208.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem208.Image")));
            this.buttonItem208.Name = "buttonItem208";
            this.buttonItem208.OptionGroup = "maptype";
            this.buttonItem208.Tag = "GoogleChinaTerrainBigMap";
            this.buttonItem208.Text = "地形(大字体注记)";
            this.buttonItem208.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem12
            // 
            this.buttonItem12.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem12.Image")));
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.OptionGroup = "maptype";
            this.buttonItem12.Tag = "GoogleChinaAnno";
            this.buttonItem12.Text = "路网";
            this.buttonItem12.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem58
            // 
            this.buttonItem58.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem58.Image")));
            this.buttonItem58.Name = "buttonItem58";
            this.buttonItem58.OptionGroup = "maptype";
            this.buttonItem58.Tag = "GoogleNightMap";
            this.buttonItem58.Text = "夜间";
            this.buttonItem58.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem229
            // 
            this.buttonItem229.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem229.Image")));
            this.buttonItem229.Name = "buttonItem229";
            this.buttonItem229.OptionGroup = "maptype";
            this.buttonItem229.Tag = "GoogleNightHybridMap";
            this.buttonItem229.Text = "夜间(中文注记)";
            this.buttonItem229.Click += new System.EventHandler(this.MapSwitch_Click);

            // _mapSwitchTiandituButton
            this._mapSwitchTiandituButton.AutoExpandOnClick = true;
            this._mapSwitchTiandituButton.Image = global::SellaTia.MapControl.Demo.Properties.Resources.tianditu;
            this._mapSwitchTiandituButton.ImagePosition = eImagePosition.Top;
            this._mapSwitchTiandituButton.Name = "_mapSwitchTiandituButton";
            this._mapSwitchTiandituButton.NotificationMarkOffset = new Point(3, 2);
            this._mapSwitchTiandituButton.NotificationMarkSize = 20;
            this._mapSwitchTiandituButton.NotificationMarkText = "hot";
            this._mapSwitchTiandituButton.OptionGroup = "mapmanufacturer";
            this._mapSwitchTiandituButton.SubItems.AddRange(new BaseItem[] {
            this.labelItem3,
            this.labelItem4,
            this.buttonItem2,
            this.buttonItem217,
            this.buttonItem3,
            this.buttonItem216,
            this.buttonItem4,
            this.buttonItem218,
            this.buttonItem5,
            this.buttonItem6,
            this.labelItem5,
            this.buttonItem211,
            this.buttonItem219,
            this.buttonItem212,
            this.buttonItem220,
            this.buttonItem213,
            this.buttonItem221,
            this.buttonItem214,
            this.buttonItem215});
            this._mapSwitchTiandituButton.Text = "天地图\r\n(全国)";
            // 
            // labelItem3
            // 
            this.labelItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem3.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.labelItem3.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.PaddingBottom = 1;
            this.labelItem3.PaddingLeft = 10;
            this.labelItem3.PaddingTop = 1;
            this.labelItem3.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem3.Text = "所有地图无偏移";
            // 
            // labelItem4
            // 
            this.labelItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem4.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.labelItem4.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem4.FontBold = true;
            this.labelItem4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.PaddingBottom = 1;
            this.labelItem4.PaddingLeft = 10;
            this.labelItem4.PaddingTop = 1;
            this.labelItem4.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem4.Text = "Web墨卡托";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.OptionGroup = "maptype";
            this.buttonItem2.Tag = "TiandituMapNoAnno3857";
            this.buttonItem2.Text = "街道";
            this.buttonItem2.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem217
            // 
            this.buttonItem217.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem217.Image")));
            this.buttonItem217.Name = "buttonItem217";
            this.buttonItem217.OptionGroup = "maptype";
            this.buttonItem217.Tag = "TiandituMap3857";
            this.buttonItem217.Text = "街道(注记)";
            this.buttonItem217.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.OptionGroup = "maptype";
            this.buttonItem3.Tag = "TiandituSatelliteMap3857";
            this.buttonItem3.Text = "卫星";
            this.buttonItem3.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem216
            // 
            this.buttonItem216.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem216.Image")));
            this.buttonItem216.Name = "buttonItem216";
            this.buttonItem216.OptionGroup = "maptype";
            this.buttonItem216.Tag = "TiandituHybridMap3857";
            this.buttonItem216.Text = "卫星(注记)";
            this.buttonItem216.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem4.Image")));
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.OptionGroup = "maptype";
            this.buttonItem4.Tag = "TiandituTerrainMapNoAnno3857";
            this.buttonItem4.Text = "地形";
            this.buttonItem4.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem218
            // 
            this.buttonItem218.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem218.Image")));
            this.buttonItem218.Name = "buttonItem218";
            this.buttonItem218.OptionGroup = "maptype";
            this.buttonItem218.Tag = "TiandituTerrainMap3857";
            this.buttonItem218.Text = "地形(注记)";
            this.buttonItem218.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem5.Image")));
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.OptionGroup = "maptype";
            this.buttonItem5.Tag = "TiandituRoadMap3857";
            this.buttonItem5.Text = "路网";
            this.buttonItem5.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem6.Image")));
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.OptionGroup = "maptype";
            this.buttonItem6.Tag = "TiandituWaterMap3857";
            this.buttonItem6.Text = "水系";
            this.buttonItem6.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // labelItem5
            // 
            this.labelItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem5.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.labelItem5.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem5.FontBold = true;
            this.labelItem5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.PaddingBottom = 1;
            this.labelItem5.PaddingLeft = 10;
            this.labelItem5.PaddingTop = 1;
            this.labelItem5.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem5.Text = "China2000";
            // 
            // buttonItem211
            // 
            this.buttonItem211.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem211.Image")));
            this.buttonItem211.Name = "buttonItem211";
            this.buttonItem211.OptionGroup = "maptype";
            this.buttonItem211.Tag = "TiandituMapNoAnno4326";
            this.buttonItem211.Text = "街道";
            this.buttonItem211.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem219
            // 
            this.buttonItem219.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem219.Image")));
            this.buttonItem219.Name = "buttonItem219";
            this.buttonItem219.OptionGroup = "maptype";
            this.buttonItem219.Tag = "TiandituMap4326";
            this.buttonItem219.Text = "街道(注记)";
            this.buttonItem219.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem212
            // 
            this.buttonItem212.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem212.Image")));
            this.buttonItem212.Name = "buttonItem212";
            this.buttonItem212.OptionGroup = "maptype";
            this.buttonItem212.Tag = "TiandituSatelliteMap4326";
            this.buttonItem212.Text = "卫星";
            this.buttonItem212.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem220
            // 
            this.buttonItem220.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem220.Image")));
            this.buttonItem220.Name = "buttonItem220";
            this.buttonItem220.OptionGroup = "maptype";
            this.buttonItem220.Tag = "TiandituHybridMap4326";
            this.buttonItem220.Text = "卫星(注记)";
            this.buttonItem220.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem213
            // 
            this.buttonItem213.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem213.Image")));
            this.buttonItem213.Name = "buttonItem213";
            this.buttonItem213.OptionGroup = "maptype";
            this.buttonItem213.Tag = "TiandituTerrainMapNoAnno4326";
            this.buttonItem213.Text = "地形";
            this.buttonItem213.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem221
            // 
            this.buttonItem221.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem221.Image")));
            this.buttonItem221.Name = "buttonItem221";
            this.buttonItem221.OptionGroup = "maptype";
            this.buttonItem221.Tag = "TiandituTerrainMap4326";
            this.buttonItem221.Text = "地形(注记)";
            this.buttonItem221.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem214
            // 
            this.buttonItem214.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem214.Image")));
            this.buttonItem214.Name = "buttonItem214";
            this.buttonItem214.OptionGroup = "maptype";
            this.buttonItem214.Tag = "TiandituRoadMap4326";
            this.buttonItem214.Text = "路网";
            this.buttonItem214.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem215
            // 
            this.buttonItem215.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem215.Image")));
            this.buttonItem215.Name = "buttonItem215";
            this.buttonItem215.OptionGroup = "maptype";
            this.buttonItem215.Tag = "TiandituWaterMap4326";
            this.buttonItem215.Text = "水系";
            this.buttonItem215.Click += new System.EventHandler(this.MapSwitch_Click);

            // _mapSwitchTiandituProviceButton
            this._mapSwitchTiandituProviceButton.AutoExpandOnClick = true;
            this._mapSwitchTiandituProviceButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this._mapSwitchTiandituProviceButton.Image = global::SellaTia.MapControl.Demo.Properties.Resources.tianditu;
            this._mapSwitchTiandituProviceButton.ImagePosition = eImagePosition.Top;
            this._mapSwitchTiandituProviceButton.Name = "_mapSwitchTiandituProviceButton";
            this._mapSwitchTiandituProviceButton.OptionGroup = "mapmanufacturer";
            this._mapSwitchTiandituProviceButton.SubItems.AddRange(new BaseItem[] {
            this.labelItem2,
            this.labelItem1,
            this.buttonItem133,
            this.buttonItem120,
            this.buttonItem51,
            this.buttonItem66,
            this.buttonItem70,
            this.buttonItem73,
            this.buttonItem77,
            this.buttonItem81,
            this.buttonItem85,
            this.buttonItem86,
            this.buttonItem90,
            this.buttonItem94,
            this.buttonItem98,
            this.buttonItem118,
            this.buttonItem126,
            this.buttonItem137,
            this.buttonItem141,
            this.buttonItem145,
            this.buttonItem149,
            this.buttonItem153,
            this.buttonItem160,
            this.buttonItem164,
            this.buttonItem165,
            this.buttonItem171});
            this._mapSwitchTiandituProviceButton.Text = "天地图\r\n(地市) ";
            // 
            // labelItem2
            // 
            this.labelItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem2.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.labelItem2.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.PaddingBottom = 1;
            this.labelItem2.PaddingLeft = 10;
            this.labelItem2.PaddingTop = 1;
            this.labelItem2.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem2.Text = "支持定制全国地方高清";
            // 
            // labelItem1
            // 
            this.labelItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.PaddingBottom = 1;
            this.labelItem1.PaddingLeft = 10;
            this.labelItem1.PaddingTop = 1;
            this.labelItem1.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.labelItem1.Text = "所有地图无偏移";
            // 
            // buttonItem133
            // 
            this.buttonItem133.Name = "buttonItem133";
            this.buttonItem133.OptionGroup = "maptype";
            this.buttonItem133.SubItems.AddRange(new BaseItem[] {
            this.buttonItem134,
            this.buttonItem135,
            this.buttonItem136});
            this.buttonItem133.Text = "北京(升级中)";
            // 
            // buttonItem134
            // 
            this.buttonItem134.Enabled = false;
            this.buttonItem134.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem134.Image")));
            this.buttonItem134.Name = "buttonItem134";
            this.buttonItem134.Tag = "TiandituBeiJingMap";
            this.buttonItem134.Text = "北京市电子地图(WGS84)";
            // 
            // buttonItem135
            // 
            this.buttonItem135.Enabled = false;
            this.buttonItem135.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem135.Image")));
            this.buttonItem135.Name = "buttonItem135";
            this.buttonItem135.Tag = "TiandituBeiJingSatelliteMap";
            this.buttonItem135.Text = "北京市卫星地图(WGS84)";
            // 
            // buttonItem136
            // 
            this.buttonItem136.Enabled = false;
            this.buttonItem136.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem136.Image")));
            this.buttonItem136.Name = "buttonItem136";
            this.buttonItem136.Tag = "TiandituBeiJingHybridMap";
            this.buttonItem136.Text = "北京市卫星地图(注记-WGS84)";
            // 
            // buttonItem120
            // 
            this.buttonItem120.Name = "buttonItem120";
            this.buttonItem120.OptionGroup = "maptype";
            this.buttonItem120.SubItems.AddRange(new BaseItem[] {
            this.buttonItem122,
            this.buttonItem124,
            this.buttonItem125,
            this.buttonItem254});
            this.buttonItem120.Text = "安徽";
            // 
            // buttonItem122
            // 
            this.buttonItem122.Enabled = false;
            this.buttonItem122.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem122.Image")));
            this.buttonItem122.Name = "buttonItem122";
            this.buttonItem122.Tag = "TiandituAnHuiAnnoMap";
            this.buttonItem122.Text = "安徽省电子地图(WGS84)";
            // 
            // buttonItem124
            // 
            this.buttonItem124.Enabled = false;
            this.buttonItem124.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem124.Image")));
            this.buttonItem124.Name = "buttonItem124";
            this.buttonItem124.Tag = "TiandituAnHuiSatelliteMap";
            this.buttonItem124.Text = "安徽省影像地图(WGS84)";
            // 
            // buttonItem125
            // 
            this.buttonItem125.Enabled = false;
            this.buttonItem125.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem125.Image")));
            this.buttonItem125.Name = "buttonItem125";
            this.buttonItem125.Tag = "TiandituAnHuiHybridMap";
            this.buttonItem125.Text = "安徽省卫星地图(注记-WGS84)";
            // 
            // buttonItem254
            // 
            this.buttonItem254.Enabled = false;
            this.buttonItem254.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem254.Image")));
            this.buttonItem254.Name = "buttonItem254";
            this.buttonItem254.NotificationMarkSize = 25;
            this.buttonItem254.Tag = "TiandituAnHuiTerrainAnnoMap";
            this.buttonItem254.Text = "安徽省地形地图(注记-WGS84)";
            // 
            // buttonItem51
            // 
            this.buttonItem51.Name = "buttonItem51";
            this.buttonItem51.OptionGroup = "maptype";
            this.buttonItem51.SubItems.AddRange(new BaseItem[] {
            this.buttonItem52,
            this.buttonItem64,
            this.buttonItem65,
            this.buttonItem114});
            this.buttonItem51.Text = "重庆(升级中)";
            // 
            // buttonItem52
            // 
            this.buttonItem52.Enabled = false;
            this.buttonItem52.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem52.Image")));
            this.buttonItem52.Name = "buttonItem52";
            this.buttonItem52.Tag = "TiandituChongQingMap";
            this.buttonItem52.Text = "重庆市电子地图(CHINA2000)";
            // 
            // buttonItem64
            // 
            this.buttonItem64.Enabled = false;
            this.buttonItem64.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem64.Image")));
            this.buttonItem64.Name = "buttonItem64";
            this.buttonItem64.Tag = "TiandituChongQingSatelliteMap";
            this.buttonItem64.Text = "重庆市卫星地图(CHINA2000)";
            // 
            // buttonItem65
            // 
            this.buttonItem65.Enabled = false;
            this.buttonItem65.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem65.Image")));
            this.buttonItem65.Name = "buttonItem65";
            this.buttonItem65.Tag = "TiandituChongQingHybridMap";
            this.buttonItem65.Text = "重庆市卫星地图(注记-CHINA2000)";
            // 
            // buttonItem114
            // 
            this.buttonItem114.Enabled = false;
            this.buttonItem114.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem114.Image")));
            this.buttonItem114.Name = "buttonItem114";
            this.buttonItem114.NotificationMarkSize = 25;
            this.buttonItem114.Tag = "TiandituChongQingTerrainMap";
            this.buttonItem114.Text = "重庆市地形地图(CHINA2000)";
            // 
            // buttonItem66
            // 
            this.buttonItem66.Name = "buttonItem66";
            this.buttonItem66.OptionGroup = "maptype";
            this.buttonItem66.SubItems.AddRange(new BaseItem[] {
            this.buttonItem67,
            this.buttonItem68,
            this.buttonItem69});
            this.buttonItem66.Text = "福建";
            // 
            // buttonItem67
            // 
            this.buttonItem67.Enabled = false;
            this.buttonItem67.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem67.Image")));
            this.buttonItem67.Name = "buttonItem67";
            this.buttonItem67.Text = "福建省电子地图(WGS84)";
            // 
            // buttonItem68
            // 
            this.buttonItem68.Enabled = false;
            this.buttonItem68.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem68.Image")));
            this.buttonItem68.Name = "buttonItem68";
            this.buttonItem68.Text = "福建省卫星地图(WGS84)";
            // 
            // buttonItem69
            // 
            this.buttonItem69.Enabled = false;
            this.buttonItem69.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem69.Image")));
            this.buttonItem69.Name = "buttonItem69";
            this.buttonItem69.Text = "福建省卫星地图(注记-WGS84)";
            // 
            // buttonItem70
            // 
            this.buttonItem70.Name = "buttonItem70";
            this.buttonItem70.OptionGroup = "maptype";
            this.buttonItem70.SubItems.AddRange(new BaseItem[] {
            this.buttonItem701,
            this.buttonItem71,
            this.buttonItem72});
            this.buttonItem70.Text = "广东";
            // 
            // buttonItem701
            // 
            this.buttonItem701.Enabled = false;
            this.buttonItem701.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem701.Image")));
            this.buttonItem701.Name = "buttonItem701";
            this.buttonItem701.Tag = "TiandituGuangDongMap";
            this.buttonItem701.Text = "广东省电子地图(WGS84)";
            // 
            // buttonItem71
            // 
            this.buttonItem71.Enabled = false;
            this.buttonItem71.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem71.Image")));
            this.buttonItem71.Name = "buttonItem71";
            this.buttonItem71.Tag = "TiandituGuangDongSatelliteMap";
            this.buttonItem71.Text = "广东省卫星地图(WGS84)";
            // 
            // buttonItem72
            // 
            this.buttonItem72.Enabled = false;
            this.buttonItem72.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem72.Image")));
            this.buttonItem72.Name = "buttonItem72";
            this.buttonItem72.Tag = "TiandituGuangDongHybridMap";
            this.buttonItem72.Text = "广东省卫星地图(注记-WGS84)";
            // 
            // buttonItem73
            // 
            this.buttonItem73.Name = "buttonItem73";
            this.buttonItem73.OptionGroup = "maptype";
            this.buttonItem73.SubItems.AddRange(new BaseItem[] {
            this.buttonItem74,
            this.buttonItem75,
            this.buttonItem76});
            this.buttonItem73.Text = "广西";
            // 
            // buttonItem74
            // 
            this.buttonItem74.Enabled = false;
            this.buttonItem74.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem74.Image")));
            this.buttonItem74.Name = "buttonItem74";
            this.buttonItem74.Text = "广西省电子地图(WGS84)";
            // 
            // buttonItem75
            // 
            this.buttonItem75.Enabled = false;
            this.buttonItem75.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem75.Image")));
            this.buttonItem75.Name = "buttonItem75";
            this.buttonItem75.Text = "广西省卫星地图(WGS84)";
            // 
            // buttonItem76
            // 
            this.buttonItem76.Enabled = false;
            this.buttonItem76.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem76.Image")));
            this.buttonItem76.Name = "buttonItem76";
            this.buttonItem76.Text = "广西省卫星地图(注记-WGS84)";
            // 
            // buttonItem77
            // 
            this.buttonItem77.Name = "buttonItem77";
            this.buttonItem77.OptionGroup = "maptype";
            this.buttonItem77.SubItems.AddRange(new BaseItem[] {
            this.buttonItem78,
            this.buttonItem79,
            this.buttonItem80});
            this.buttonItem77.Text = "贵州";
            // 
            // buttonItem78
            // 
            this.buttonItem78.Enabled = false;
            this.buttonItem78.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem78.Image")));
            this.buttonItem78.Name = "buttonItem78";
            this.buttonItem78.Text = "贵州省电子地图(WGS84)";
            // 
            // buttonItem79
            // 
            this.buttonItem79.Enabled = false;
            this.buttonItem79.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem79.Image")));
            this.buttonItem79.Name = "buttonItem79";
            this.buttonItem79.Text = "贵州省卫星地图(WGS84)";
            // 
            // buttonItem80
            // 
            this.buttonItem80.Enabled = false;
            this.buttonItem80.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem80.Image")));
            this.buttonItem80.Name = "buttonItem80";
            this.buttonItem80.Text = "贵州省卫星地图(注记-WGS84)";
            // 
            // buttonItem81
            // 
            this.buttonItem81.FontBold = true;
            this.buttonItem81.Name = "buttonItem81";
            this.buttonItem81.OptionGroup = "maptype";
            this.buttonItem81.SubItems.AddRange(new BaseItem[] {
            this.buttonItem82,
            this.buttonItem83,
            this.buttonItem84});
            this.buttonItem81.Text = "黑龙江";
            this.buttonItem81.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem82
            // 
            this.buttonItem82.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem82.Image")));
            this.buttonItem82.Name = "buttonItem82";
            this.buttonItem82.Tag = "TiandituHeilongjiangMap";
            this.buttonItem82.Text = "黑龙江省电子地图(WGS84)";
            this.buttonItem82.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem83
            // 
            this.buttonItem83.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem83.Image")));
            this.buttonItem83.Name = "buttonItem83";
            this.buttonItem83.Tag = "TiandituHeilongjiangSatelliteMap";
            this.buttonItem83.Text = "黑龙江省卫星地图(WGS84)";
            this.buttonItem83.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem84
            // 
            this.buttonItem84.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem84.Image")));
            this.buttonItem84.Name = "buttonItem84";
            this.buttonItem84.Tag = "TiandituHeilongjiangHybridMap";
            this.buttonItem84.Text = "黑龙江省卫星地图(注记-WGS84)";
            this.buttonItem84.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem85
            // 
            this.buttonItem85.FontBold = true;
            this.buttonItem85.Name = "buttonItem85";
            this.buttonItem85.OptionGroup = "maptype";
            this.buttonItem85.SubItems.AddRange(new BaseItem[] {
            this.buttonItem128,
            this.buttonItem129,
            this.buttonItem130});
            this.buttonItem85.Text = "海南";
            // 
            // buttonItem128
            // 
            this.buttonItem128.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem128.Image")));
            this.buttonItem128.Name = "buttonItem128";
            this.buttonItem128.Tag = "TiandituHaiNanMap";
            this.buttonItem128.Text = "海南省电子地图(WGS84)";
            this.buttonItem128.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem129
            // 
            this.buttonItem129.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem129.Image")));
            this.buttonItem129.Name = "buttonItem129";
            this.buttonItem129.Tag = "TiandituHaiNanSatelliteMap";
            this.buttonItem129.Text = "海南省卫星地图(WGS84)";
            this.buttonItem129.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem130
            // 
            this.buttonItem130.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem130.Image")));
            this.buttonItem130.Name = "buttonItem130";
            this.buttonItem130.Tag = "TiandituHaiNanHybridMap";
            this.buttonItem130.Text = "海南省卫星地图(注记-WGS84)";
            this.buttonItem130.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem86
            // 
            this.buttonItem86.Name = "buttonItem86";
            this.buttonItem86.OptionGroup = "maptype";
            this.buttonItem86.SubItems.AddRange(new BaseItem[] {
            this.buttonItem87,
            this.buttonItem88,
            this.buttonItem89});
            this.buttonItem86.Text = "湖北";
            // 
            // buttonItem87
            // 
            this.buttonItem87.Enabled = false;
            this.buttonItem87.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem87.Image")));
            this.buttonItem87.Name = "buttonItem87";
            this.buttonItem87.Tag = "TiandituHuBeiMap";
            this.buttonItem87.Text = "湖北省电子地图(China2000)";
            // 
            // buttonItem88
            // 
            this.buttonItem88.Enabled = false;
            this.buttonItem88.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem88.Image")));
            this.buttonItem88.Name = "buttonItem88";
            this.buttonItem88.Tag = "TiandituHuBeiSatelliteMap";
            this.buttonItem88.Text = "湖北省卫星地图(China2000)";
            // 
            // buttonItem89
            // 
            this.buttonItem89.Enabled = false;
            this.buttonItem89.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem89.Image")));
            this.buttonItem89.Name = "buttonItem89";
            this.buttonItem89.Tag = "TiandituHuBeiHybridMap";
            this.buttonItem89.Text = "湖北省卫星地图(注记-China2000)";
            // 
            // buttonItem90
            // 
            this.buttonItem90.Name = "buttonItem90";
            this.buttonItem90.OptionGroup = "maptype";
            this.buttonItem90.SubItems.AddRange(new BaseItem[] {
            this.buttonItem91,
            this.buttonItem92,
            this.buttonItem93});
            this.buttonItem90.Text = "湖南";
            // 
            // buttonItem91
            // 
            this.buttonItem91.Enabled = false;
            this.buttonItem91.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem91.Image")));
            this.buttonItem91.Name = "buttonItem91";
            this.buttonItem91.Tag = "TiandituHuNanMap";
            this.buttonItem91.Text = "湖南省电子地图(WGS84)";
            // 
            // buttonItem92
            // 
            this.buttonItem92.Enabled = false;
            this.buttonItem92.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem92.Image")));
            this.buttonItem92.Name = "buttonItem92";
            this.buttonItem92.Tag = "TiandituHuNanSatelliteMap";
            this.buttonItem92.Text = "湖南省卫星地图(WGS84)";
            // 
            // buttonItem93
            // 
            this.buttonItem93.Enabled = false;
            this.buttonItem93.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem93.Image")));
            this.buttonItem93.Name = "buttonItem93";
            this.buttonItem93.Tag = "TiandituHuNanHybridMap";
            this.buttonItem93.Text = "湖南省卫星地图(注记-WGS84)";
            // 
            // buttonItem94
            // 
            this.buttonItem94.Name = "buttonItem94";
            this.buttonItem94.OptionGroup = "maptype";
            this.buttonItem94.SubItems.AddRange(new BaseItem[] {
            this.buttonItem95,
            this.buttonItem96,
            this.buttonItem97});
            this.buttonItem94.Text = "吉林";
            // 
            // buttonItem95
            // 
            this.buttonItem95.Enabled = false;
            this.buttonItem95.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem95.Image")));
            this.buttonItem95.Name = "buttonItem95";
            this.buttonItem95.Text = "吉林省电子地图(WGS84)";
            // 
            // buttonItem96
            // 
            this.buttonItem96.Enabled = false;
            this.buttonItem96.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem96.Image")));
            this.buttonItem96.Name = "buttonItem96";
            this.buttonItem96.Text = "吉林省卫星地图(WGS84)";
            // 
            // buttonItem97
            // 
            this.buttonItem97.Enabled = false;
            this.buttonItem97.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem97.Image")));
            this.buttonItem97.Name = "buttonItem97";
            this.buttonItem97.Text = "吉林省卫星地图(注记-WGS84)";
            // 
            // buttonItem98
            // 
            this.buttonItem98.Name = "buttonItem98";
            this.buttonItem98.OptionGroup = "maptype";
            this.buttonItem98.SubItems.AddRange(new BaseItem[] {
            this.buttonItem99,
            this.buttonItem100,
            this.buttonItem101,
            this.buttonItem102});
            this.buttonItem98.Text = "江苏";
            // 
            // buttonItem99
            // 
            this.buttonItem99.Enabled = false;
            this.buttonItem99.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem99.Image")));
            this.buttonItem99.Name = "buttonItem99";
            this.buttonItem99.Tag = "TiandituJiangSuMapWithAnno";
            this.buttonItem99.Text = "江苏省电子地图(WGS84)";
            // 
            // buttonItem100
            // 
            this.buttonItem100.Enabled = false;
            this.buttonItem100.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem100.Image")));
            this.buttonItem100.Name = "buttonItem100";
            this.buttonItem100.Tag = "TiandituJiangSuSatelliteMap";
            this.buttonItem100.Text = "江苏省卫星地图(WGS84)";
            // 
            // buttonItem101
            // 
            this.buttonItem101.Enabled = false;
            this.buttonItem101.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem101.Image")));
            this.buttonItem101.Name = "buttonItem101";
            this.buttonItem101.Tag = "TiandituJiangSuHybridMap";
            this.buttonItem101.Text = "江苏省卫星地图(注记-WGS84)";
            // 
            // buttonItem102
            // 
            this.buttonItem102.Name = "buttonItem102";
            this.buttonItem102.SubItems.AddRange(new BaseItem[] {
            this.buttonItem103,
            this.buttonItem105,
            this.buttonItem104,
            this.buttonItem106,
            this.buttonItem107,
            this.buttonItem108,
            this.buttonItem109,
            this.buttonItem110,
            this.buttonItem111,
            this.buttonItem112,
            this.buttonItem113,
            this.buttonItem115,
            this.buttonItem116,
            this.buttonItem117});
            this.buttonItem102.Text = "徐州";
            this.buttonItem102.Visible = false;
            // 
            // buttonItem103
            // 
            this.buttonItem103.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem103.Image")));
            this.buttonItem103.Name = "buttonItem103";
            this.buttonItem103.Tag = "TiandituXuZhouMapWithAnno";
            this.buttonItem103.Text = "徐州市电子地图(WGS84)";
            // 
            // buttonItem105
            // 
            this.buttonItem105.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem105.Image")));
            this.buttonItem105.Name = "buttonItem105";
            this.buttonItem105.Tag = "TiandituXuZhouAnno";
            this.buttonItem105.Text = "徐州市注记地图(WGS84)";
            // 
            // buttonItem104
            // 
            this.buttonItem104.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem104.Image")));
            this.buttonItem104.Name = "buttonItem104";
            this.buttonItem104.Tag = "TiandituXuZhouSatelliteMap";
            this.buttonItem104.Text = "徐州市卫星地图(WGS84)";
            // 
            // buttonItem106
            // 
            this.buttonItem106.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem106.Image")));
            this.buttonItem106.Name = "buttonItem106";
            this.buttonItem106.Tag = "TiandituXuZhouHybridMap";
            this.buttonItem106.Text = "徐州市卫星地图(注记-WGS84)";
            // 
            // buttonItem107
            // 
            this.buttonItem107.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem107.Image")));
            this.buttonItem107.Name = "buttonItem107";
            this.buttonItem107.Tag = "TiandituFengXianSatelliteMap";
            this.buttonItem107.Text = "丰县卫星地图(WGS84)";
            // 
            // buttonItem108
            // 
            this.buttonItem108.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem108.Image")));
            this.buttonItem108.Name = "buttonItem108";
            this.buttonItem108.Tag = "TiandituFengXianHybridMap";
            this.buttonItem108.Text = "丰县卫星地图(注记-WGS84)";
            // 
            // buttonItem109
            // 
            this.buttonItem109.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem109.Image")));
            this.buttonItem109.Name = "buttonItem109";
            this.buttonItem109.Tag = "TiandituPeiXianSatelliteMap";
            this.buttonItem109.Text = "沛县卫星地图(WGS84)";
            // 
            // buttonItem110
            // 
            this.buttonItem110.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem110.Image")));
            this.buttonItem110.Name = "buttonItem110";
            this.buttonItem110.Tag = "TiandituPeiXianHybridMap";
            this.buttonItem110.Text = "沛县卫星地图(注记-WGS84)";
            // 
            // buttonItem111
            // 
            this.buttonItem111.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem111.Image")));
            this.buttonItem111.Name = "buttonItem111";
            this.buttonItem111.Tag = "TiandituPiZhouSatelliteMap";
            this.buttonItem111.Text = "邳州卫星地图(WGS84)";
            // 
            // buttonItem112
            // 
            this.buttonItem112.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem112.Image")));
            this.buttonItem112.Name = "buttonItem112";
            this.buttonItem112.Tag = "TiandituPiZhouHybridMap";
            this.buttonItem112.Text = "邳州卫星地图(注记-WGS84)";
            // 
            // buttonItem113
            // 
            this.buttonItem113.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem113.Image")));
            this.buttonItem113.Name = "buttonItem113";
            this.buttonItem113.Tag = "TiandituSuiNingSatelliteMap";
            this.buttonItem113.Text = "睢宁卫星地图(WGS84)";
            // 
            // buttonItem115
            // 
            this.buttonItem115.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem115.Image")));
            this.buttonItem115.Name = "buttonItem115";
            this.buttonItem115.Tag = "TiandituSuiNingHybridMap";
            this.buttonItem115.Text = "睢宁卫星地图(注记-WGS84)";
            // 
            // buttonItem116
            // 
            this.buttonItem116.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem116.Image")));
            this.buttonItem116.Name = "buttonItem116";
            this.buttonItem116.Tag = "TiandituXinYiSatelliteMap";
            this.buttonItem116.Text = "新沂卫星地图(WGS84)";
            // 
            // buttonItem117
            // 
            this.buttonItem117.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem117.Image")));
            this.buttonItem117.Name = "buttonItem117";
            this.buttonItem117.Tag = "TiandituXinYiHybridMap";
            this.buttonItem117.Text = "新沂卫星地图(注记-WGS84)";
            // 
            // buttonItem118
            // 
            this.buttonItem118.Name = "buttonItem118";
            this.buttonItem118.OptionGroup = "maptype";
            this.buttonItem118.SubItems.AddRange(new BaseItem[] {
            this.buttonItem119,
            this.buttonItem121,
            this.buttonItem123});
            this.buttonItem118.Text = "辽宁";
            // 
            // buttonItem119
            // 
            this.buttonItem119.Enabled = false;
            this.buttonItem119.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem119.Image")));
            this.buttonItem119.Name = "buttonItem119";
            this.buttonItem119.Text = "辽宁省电子地图(WGS84)";
            // 
            // buttonItem121
            // 
            this.buttonItem121.Enabled = false;
            this.buttonItem121.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem121.Image")));
            this.buttonItem121.Name = "buttonItem121";
            this.buttonItem121.Text = "辽宁省卫星地图(WGS84)";
            // 
            // buttonItem123
            // 
            this.buttonItem123.Enabled = false;
            this.buttonItem123.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem123.Image")));
            this.buttonItem123.Name = "buttonItem123";
            this.buttonItem123.Text = "辽宁省卫星地图(注记-WGS84)";
            // 
            // buttonItem126
            // 
            this.buttonItem126.Name = "buttonItem126";
            this.buttonItem126.OptionGroup = "maptype";
            this.buttonItem126.SubItems.AddRange(new BaseItem[] {
            this.buttonItem127,
            this.buttonItem131,
            this.buttonItem132});
            this.buttonItem126.Text = "宁夏";
            // 
            // buttonItem127
            // 
            this.buttonItem127.Enabled = false;
            this.buttonItem127.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem127.Image")));
            this.buttonItem127.Name = "buttonItem127";
            this.buttonItem127.Text = "宁夏电子地图(WGS84)";
            // 
            // buttonItem131
            // 
            this.buttonItem131.Enabled = false;
            this.buttonItem131.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem131.Image")));
            this.buttonItem131.Name = "buttonItem131";
            this.buttonItem131.Text = "宁夏卫星地图(WGS84)";
            // 
            // buttonItem132
            // 
            this.buttonItem132.Enabled = false;
            this.buttonItem132.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem132.Image")));
            this.buttonItem132.Name = "buttonItem132";
            this.buttonItem132.Text = "宁夏卫星地图(注记-WGS84)";
            // 
            // buttonItem137
            // 
            this.buttonItem137.Name = "buttonItem137";
            this.buttonItem137.OptionGroup = "maptype";
            this.buttonItem137.SubItems.AddRange(new BaseItem[] {
            this.buttonItem138,
            this.buttonItem139,
            this.buttonItem140});
            this.buttonItem137.Text = "内蒙古";
            // 
            // buttonItem138
            // 
            this.buttonItem138.Enabled = false;
            this.buttonItem138.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem138.Image")));
            this.buttonItem138.Name = "buttonItem138";
            this.buttonItem138.Text = "内蒙古电子地图(WGS84)";
            // 
            // buttonItem139
            // 
            this.buttonItem139.Enabled = false;
            this.buttonItem139.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem139.Image")));
            this.buttonItem139.Name = "buttonItem139";
            this.buttonItem139.Text = "内蒙古卫星地图(WGS84)";
            // 
            // buttonItem140
            // 
            this.buttonItem140.Enabled = false;
        }
    }
}
