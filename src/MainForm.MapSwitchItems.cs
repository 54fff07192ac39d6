/*
 * Builds nested map-source menus whose clickable entries share MapSwitch_Click, most identified by
 * their Tag string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SellaTia.MapControl.Demo.Properties;
using DevComponents.DotNetBar;

namespace SellaTia.MapControl.Demo.Forms
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Only sets properties on existing item fields, so those items must already be
        /// constructed.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.buttonItem140.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem140.Image")));
            this.buttonItem140.Name = "buttonItem140";
            this.buttonItem140.Text = "内蒙古卫星地图(注记-WGS84)";
            this.buttonItem141.Name = "buttonItem141";
            this.buttonItem141.OptionGroup = "maptype";
            this.buttonItem141.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem142,
            this.buttonItem143,
            this.buttonItem144});
            this.buttonItem141.Text = "山西";
            this.buttonItem142.Enabled = false;
            this.buttonItem142.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem142.Image")));
            this.buttonItem142.Name = "buttonItem142";
            this.buttonItem142.Text = "山西省电子地图(WGS84)";
            this.buttonItem143.Enabled = false;
            this.buttonItem143.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem143.Image")));
            this.buttonItem143.Name = "buttonItem143";
            this.buttonItem143.Text = "山西省卫星地图(WGS84)";
            this.buttonItem144.Enabled = false;
            this.buttonItem144.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem144.Image")));
            this.buttonItem144.Name = "buttonItem144";
            this.buttonItem144.Text = "山西省卫星地图(注记-WGS84)";
            this.buttonItem145.FontBold = true;
            this.buttonItem145.Name = "buttonItem145";
            this.buttonItem145.OptionGroup = "maptype";
            this.buttonItem145.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem146,
            this.buttonItem147,
            this.buttonItem148});
            this.buttonItem145.Text = "山东";
            this.buttonItem146.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem146.Image")));
            this.buttonItem146.Name = "buttonItem146";
            this.buttonItem146.Tag = "TiandiTuShanDongAggDigitalMap";
            this.buttonItem146.Text = "山东省电子地图(WGS84)";
            this.buttonItem146.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem147.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem147.Image")));
            this.buttonItem147.Name = "buttonItem147";
            this.buttonItem147.Tag = "TiandituShanDongSatelliteMap";
            this.buttonItem147.Text = "山东省影像地图(WGS84)";
            this.buttonItem147.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem148.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem148.Image")));
            this.buttonItem148.Name = "buttonItem148";
            this.buttonItem148.Tag = "TiandiTuShanDongSatelliteHybridMap";
            this.buttonItem148.Text = "山东省卫星地图(注记-WGS84)";
            this.buttonItem148.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem149.Name = "buttonItem149";
            this.buttonItem149.OptionGroup = "maptype";
            this.buttonItem149.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem150,
            this.buttonItem151,
            this.buttonItem152});
            this.buttonItem149.Text = "陕西";
            this.buttonItem150.Enabled = false;
            this.buttonItem150.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem150.Image")));
            this.buttonItem150.Name = "buttonItem150";
            this.buttonItem150.Text = "陕西省电子地图(WGS84)";
            this.buttonItem151.Enabled = false;
            this.buttonItem151.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem151.Image")));
            this.buttonItem151.Name = "buttonItem151";
            this.buttonItem151.Text = "陕西省卫星地图(WGS84)";
            this.buttonItem152.Enabled = false;
            this.buttonItem152.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem152.Image")));
            this.buttonItem152.Name = "buttonItem152";
            this.buttonItem152.Text = "陕西省卫星地图(注记-WGS84)";
            this.buttonItem153.FontBold = true;
            this.buttonItem153.Name = "buttonItem153";
            this.buttonItem153.OptionGroup = "maptype";
            this.buttonItem153.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem154,
            this.buttonItem155,
            this.buttonItem156,
            this.buttonItem157,
            this.buttonItem158,
            this.buttonItem159});
            this.buttonItem153.Text = "四川";
            this.buttonItem154.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem154.Image")));
            this.buttonItem154.Name = "buttonItem154";
            this.buttonItem154.Tag = "TiandituSiChuanMap";
            this.buttonItem154.Text = "四川省电子地图(WGS84)";
            this.buttonItem154.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem155.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem155.Image")));
            this.buttonItem155.Name = "buttonItem155";
            this.buttonItem155.Tag = "TiandituSiChuanSatelliteMap";
            this.buttonItem155.Text = "四川省卫星地图(WGS84)";
            this.buttonItem155.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem156.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem156.Image")));
            this.buttonItem156.Name = "buttonItem156";
            this.buttonItem156.Tag = "TiandituSiChuanHybridMap";
            this.buttonItem156.Text = "四川省卫星地图(注记-WGS84)";
            this.buttonItem156.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem157.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem157.Image")));
            this.buttonItem157.Name = "buttonItem157";
            this.buttonItem157.Tag = "TiandituChengDuMap";
            this.buttonItem157.Text = "成都市电子地图(WGS84)";
            this.buttonItem157.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem158.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem158.Image")));
            this.buttonItem158.Name = "buttonItem158";
            this.buttonItem158.Tag = "TiandituChengDuSatelliteMap";
            this.buttonItem158.Text = "成都市卫星地图(WGS84)";
            this.buttonItem158.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem159.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem159.Image")));
            this.buttonItem159.Name = "buttonItem159";
            this.buttonItem159.Tag = "TiandituChengDuHybridMap";
            this.buttonItem159.Text = "成都市卫星地图(注记-WGS84)";
            this.buttonItem159.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem160.FontBold = true;
            this.buttonItem160.Name = "buttonItem160";
            this.buttonItem160.OptionGroup = "maptype";
            this.buttonItem160.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem161,
            this.buttonItem162,
            this.buttonItem163});
            this.buttonItem160.Text = "新疆";
            this.buttonItem161.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem161.Image")));
            this.buttonItem161.Name = "buttonItem161";
            this.buttonItem161.Tag = "TiandituXinJiangMap";
            this.buttonItem161.Text = "新疆电子地图(CHINA2000)";
            this.buttonItem161.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem162.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem162.Image")));
            this.buttonItem162.Name = "buttonItem162";
            this.buttonItem162.Tag = "TiandituXinJiangSatelliteMap";
            this.buttonItem162.Text = "新疆卫星地图(CHINA2000)";
            this.buttonItem162.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem163.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem163.Image")));
            this.buttonItem163.Name = "buttonItem163";
            this.buttonItem163.Tag = "TiandituXinJiangHybridMap";
            this.buttonItem163.Text = "新疆卫星地图(注记-CHINA2000)";
            this.buttonItem163.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem164.Name = "buttonItem164";
            this.buttonItem164.OptionGroup = "maptype";
            this.buttonItem164.Text = "西藏";
            this.buttonItem165.FontBold = true;
            this.buttonItem165.Name = "buttonItem165";
            this.buttonItem165.OptionGroup = "maptype";
            this.buttonItem165.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem166,
            this.buttonItem167,
            this.buttonItem168});
            this.buttonItem165.Text = "云南";
            this.buttonItem166.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem166.Image")));
            this.buttonItem166.Name = "buttonItem166";
            this.buttonItem166.Tag = "TiandituYunNanMap";
            this.buttonItem166.Text = "云南省电子地图(Web墨卡托)";
            this.buttonItem166.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem167.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem167.Image")));
            this.buttonItem167.Name = "buttonItem167";
            this.buttonItem167.Tag = "TiandituYunNanSatelliteMap";
            this.buttonItem167.Text = "云南省卫星地图(Web墨卡托)";
            this.buttonItem167.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem168.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem168.Image")));
            this.buttonItem168.Name = "buttonItem168";
            this.buttonItem168.Tag = "TiandituYunNanHybridMap";
            this.buttonItem168.Text = "云南省卫星地图(注记-Web墨卡托)";
            this.buttonItem168.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem171.FontBold = true;
            this.buttonItem171.Name = "buttonItem171";
            this.buttonItem171.OptionGroup = "maptype";
            this.buttonItem171.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem172,
            this.buttonItem174,
            this.buttonItem175});
            this.buttonItem171.Text = "浙江";
            this.buttonItem172.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem172.Image")));
            this.buttonItem172.Name = "buttonItem172";
            this.buttonItem172.Tag = "TiandituZheJiangMapWithAnno";
            this.buttonItem172.Text = "浙江省电子地图(WGS84)";
            this.buttonItem172.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem174.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem174.Image")));
            this.buttonItem174.Name = "buttonItem174";
            this.buttonItem174.Tag = "TiandituZheJiangSatelliteMap";
            this.buttonItem174.Text = "浙江省卫星地图(WGS84)";
            this.buttonItem174.Click += new System.EventHandler(this.MapSwitch_Click);
            this.buttonItem175.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem175.Image")));
            this.buttonItem175.Name = "buttonItem175";
            this.buttonItem175.Tag = "TiandituZheJiangHybridMap";
            this.buttonItem175.Text = "浙江省卫星地图(注记-WGS84)";
            this.buttonItem175.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // _mapSwitchBaiduButton
            // 
            this._mapSwitchBaiduButton.AutoExpandOnClick = true;
            this._mapSwitchBaiduButton.Image = global::SellaTia.MapControl.Demo.Properties.Resources.baidu;
            this._mapSwitchBaiduButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this._mapSwitchBaiduButton.Name = "_mapSwitchBaiduButton";
            this._mapSwitchBaiduButton.NotificationMarkOffset = new System.Drawing.Point(3, 2);
            this._mapSwitchBaiduButton.NotificationMarkSize = 20;
            this._mapSwitchBaiduButton.NotificationMarkText = "hot";
            this._mapSwitchBaiduButton.OptionGroup = "mapmanufacturer";
            this._mapSwitchBaiduButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem13,
            this.buttonItem230,
            this.buttonItem14,
            this.buttonItem231,
            this.buttonItem232,
            this.buttonItem209,
            this.buttonItem37});
            this._mapSwitchBaiduButton.Text = "百度";
            // 
            // buttonItem13
            // 
            this.buttonItem13.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem13.Image")));
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.OptionGroup = "maptype";
            this.buttonItem13.Tag = "BaiduMap";
            this.buttonItem13.Text = "街道(注记)";
            this.buttonItem13.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem230
            // 
            this.buttonItem230.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem230.Image")));
            this.buttonItem230.Name = "buttonItem230";
            this.buttonItem230.OptionGroup = "maptype";
            this.buttonItem230.Tag = "BaiduBigFontMap";
            this.buttonItem230.Text = "街道(大字体注记)";
            this.buttonItem230.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem14
            // 
            this.buttonItem14.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem14.Image")));
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.OptionGroup = "maptype";
            this.buttonItem14.Tag = "BaiduSatelliteMap";
            this.buttonItem14.Text = "卫星";
            this.buttonItem14.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem231
            // 
            this.buttonItem231.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem231.Image")));
            this.buttonItem231.Name = "buttonItem231";
            this.buttonItem231.OptionGroup = "maptype";
            this.buttonItem231.Tag = "BaiduHybridMap";
            this.buttonItem231.Text = "卫星(注记)";
            this.buttonItem231.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem232
            // 
            this.buttonItem232.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem232.Image")));
            this.buttonItem232.Name = "buttonItem232";
            this.buttonItem232.OptionGroup = "maptype";
            this.buttonItem232.Tag = "BaiduBigFontHybridMap";
            this.buttonItem232.Text = "卫星(大字体注记)";
            this.buttonItem232.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem209
            // 
            this.buttonItem209.Image = global::SellaTia.MapControl.Demo.Properties.Resources.road;
            this.buttonItem209.Name = "buttonItem209";
            this.buttonItem209.OptionGroup = "maptype";
            this.buttonItem209.Tag = "BaiduAnnoMap";
            this.buttonItem209.Text = "路网";
            this.buttonItem209.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem37
            // 
            this.buttonItem37.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem37.Image")));
            this.buttonItem37.Name = "buttonItem37";
            this.buttonItem37.OptionGroup = "maptype";
            this.buttonItem37.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem191,
            this.buttonItem195,
            this.buttonItem196,
            this.buttonItem197,
            this.buttonItem198,
            this.buttonItem199,
            this.buttonItem204,
            this.buttonItem200,
            this.buttonItem201,
            this.buttonItem202,
            this.buttonItem203});
            this.buttonItem37.Tag = "百度个性化";
            this.buttonItem37.Text = "个性化";
            // 
            // buttonItem191
            // 
            this.buttonItem191.Name = "buttonItem191";
            this.buttonItem191.Text = "清新蓝";
            this.buttonItem191.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem195
            // 
            this.buttonItem195.Name = "buttonItem195";
            this.buttonItem195.Text = "黑夜";
            this.buttonItem195.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem196
            // 
            this.buttonItem196.Name = "buttonItem196";
            this.buttonItem196.Text = "红色警戒";
            this.buttonItem196.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem197
            // 
            this.buttonItem197.Name = "buttonItem197";
            this.buttonItem197.Text = "自然绿";
            this.buttonItem197.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem198
            // 
            this.buttonItem198.Name = "buttonItem198";
            this.buttonItem198.Text = "午夜蓝";
            this.buttonItem198.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem199
            // 
            this.buttonItem199.Name = "buttonItem199";
            this.buttonItem199.Text = "浪漫粉";
            this.buttonItem199.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem204
            // 
            this.buttonItem204.Name = "buttonItem204";
            this.buttonItem204.Text = "精简";
            this.buttonItem204.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem200
            // 
            this.buttonItem200.Name = "buttonItem200";
            this.buttonItem200.Text = "青春绿";
            this.buttonItem200.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem201
            // 
            this.buttonItem201.Name = "buttonItem201";
            this.buttonItem201.Text = "清新蓝绿";
            this.buttonItem201.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem202
            // 
            this.buttonItem202.Name = "buttonItem202";
            this.buttonItem202.Text = "高端灰";
            this.buttonItem202.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem203
            // 
            this.buttonItem203.Name = "buttonItem203";
            this.buttonItem203.Text = "强边界";
            this.buttonItem203.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // _mapSwitchAmapButton
            // 
            this._mapSwitchAmapButton.AutoExpandOnClick = true;
            this._mapSwitchAmapButton.Image = global::SellaTia.MapControl.Demo.Properties.Resources.amap;
            this._mapSwitchAmapButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this._mapSwitchAmapButton.Name = "_mapSwitchAmapButton";
            this._mapSwitchAmapButton.OptionGroup = "mapmanufacturer";
            this._mapSwitchAmapButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem30,
            this.buttonItem169,
            this.buttonItem31,
            this.buttonItem233});
            this._mapSwitchAmapButton.Text = "高德";
            // 
            // buttonItem30
            // 
            this.buttonItem30.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem30.Image")));
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.OptionGroup = "maptype";
            this.buttonItem30.Tag = "AMap";
            this.buttonItem30.Text = "街道(注记)";
            this.buttonItem30.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem169
            // 
            this.buttonItem169.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem169.Image")));
            this.buttonItem169.Name = "buttonItem169";
            this.buttonItem169.OptionGroup = "maptype";
            this.buttonItem169.Tag = "ABigMap";
            this.buttonItem169.Text = "街道(大字体注记)";
            this.buttonItem169.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem31
            // 
            this.buttonItem31.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem31.Image")));
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.OptionGroup = "maptype";
            this.buttonItem31.Tag = "ASatelliteMap";
            this.buttonItem31.Text = "卫星";
            this.buttonItem31.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem233
            // 
            this.buttonItem233.Image = global::SellaTia.MapControl.Demo.Properties.Resources.satlab;
            this.buttonItem233.Name = "buttonItem233";
            this.buttonItem233.OptionGroup = "maptype";
            this.buttonItem233.Tag = "AHybridMap";
            this.buttonItem233.Text = "卫星(注记)";
            this.buttonItem233.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // _mapSwitchTencentButton
            // 
            this._mapSwitchTencentButton.AutoExpandOnClick = true;
            this._mapSwitchTencentButton.Image = global::SellaTia.MapControl.Demo.Properties.Resources.qqmap;
            this._mapSwitchTencentButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this._mapSwitchTencentButton.Name = "_mapSwitchTencentButton";
            this._mapSwitchTencentButton.OptionGroup = "mapmanufacturer";
            this._mapSwitchTencentButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem32,
            this.buttonItem33,
            this.buttonItem234,
            this.buttonItem34,
            this.buttonItem235});
            this._mapSwitchTencentButton.Text = "腾讯";
            // 
            // buttonItem32
            // 
            this.buttonItem32.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem32.Image")));
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.OptionGroup = "maptype";
            this.buttonItem32.Tag = "SoSoMap";
            this.buttonItem32.Text = "街道(注记)";
            this.buttonItem32.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem33
            // 
            this.buttonItem33.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem33.Image")));
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.OptionGroup = "maptype";
            this.buttonItem33.Tag = "SoSoSatelliteMap";
            this.buttonItem33.Text = "卫星";
            this.buttonItem33.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem234
            // 
            this.buttonItem234.Image = global::SellaTia.MapControl.Demo.Properties.Resources.satlab;
            this.buttonItem234.Name = "buttonItem234";
            this.buttonItem234.OptionGroup = "maptype";
            this.buttonItem234.Tag = "SoSoHybridMap";
            this.buttonItem234.Text = "卫星(注记)";
            this.buttonItem234.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem34
            // 
            this.buttonItem34.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem34.Image")));
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.OptionGroup = "maptype";
            this.buttonItem34.Tag = "SoSoTerrainMap";
            this.buttonItem34.Text = "地形";
            this.buttonItem34.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem235
            // 
            this.buttonItem235.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem235.Image")));
            this.buttonItem235.Name = "buttonItem235";
            this.buttonItem235.OptionGroup = "maptype";
            this.buttonItem235.Tag = "SoSoTerrainWithAnnoMap";
            this.buttonItem235.Text = "地形(注记)";
            this.buttonItem235.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem170
            // 
            this.buttonItem170.AutoExpandOnClick = true;
            this.buttonItem170.Image = global::SellaTia.MapControl.Demo.Properties.Resources.ecity;
            this.buttonItem170.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem170.Name = "buttonItem170";
            this.buttonItem170.NotificationMarkOffset = new System.Drawing.Point(3, 2);
            this.buttonItem170.NotificationMarkSize = 20;
            this.buttonItem170.NotificationMarkText = "hot";
            this.buttonItem170.OptionGroup = "mapmanufacturer";
            this.buttonItem170.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem270,
            this.buttonItem271,
            this.buttonItem272,
            this.buttonItem273,
            this.buttonItem275,
            this.buttonItem276,
            this.buttonItem277,
            this.buttonItem279,
            this.buttonItem280,
            this.buttonItem281,
            this.buttonItem283,
            this.buttonItem285,
            this.buttonItem296,
            this.buttonItem297,
            this.buttonItem298,
            this.buttonItem301,
            this.buttonItem299,
            this.buttonItem300});
            this.buttonItem170.Tag = "E都市三维";
            this.buttonItem170.Text = "E都市\r\n三维";
            // 
            // buttonItem270
            // 
            this.buttonItem270.Name = "buttonItem270";
            this.buttonItem270.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem16});
            this.buttonItem270.Tag = "E都市三维";
            this.buttonItem270.Text = "A";
            // 
            // buttonItem16
            // 
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Tag = "EDuShiAnjiMap";
            this.buttonItem16.Text = "安吉";
            this.buttonItem16.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem271
            // 
            this.buttonItem271.Name = "buttonItem271";
            this.buttonItem271.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem17,
            this.buttonItem18});
            this.buttonItem271.Tag = "E都市三维";
            this.buttonItem271.Text = "B";
            // 
            // buttonItem17
            // 
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Tag = "EDuShiBaotouMap";
            this.buttonItem17.Text = "包头";
            this.buttonItem17.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem18
            // 
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Tag = "EDuShiBeijingMap";
            this.buttonItem18.Text = "北京";
            this.buttonItem18.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem272
            // 
            this.buttonItem272.Name = "buttonItem272";
            this.buttonItem272.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem20,
            this.buttonItem21,
            this.buttonItem22,
            this.buttonItem23});
            this.buttonItem272.Tag = "E都市三维";
            this.buttonItem272.Text = "C";
            // 
            // buttonItem20
            // 
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Tag = "EDuShiChangchunMap";
            this.buttonItem20.Text = "长春";
            this.buttonItem20.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem21
            // 
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Tag = "EDuShiChengduMap";
            this.buttonItem21.Text = "成都";
            this.buttonItem21.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem22
            // 
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Tag = "EDuShiChengdeMap";
            this.buttonItem22.Text = "承德";
            this.buttonItem22.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem23
            // 
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Tag = "EDuShiChaozhouMap";
            this.buttonItem23.Text = "潮州";
            this.buttonItem23.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem273
            // 
            this.buttonItem273.Name = "buttonItem273";
            this.buttonItem273.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem24,
            this.buttonItem25,
            this.buttonItem26});
            this.buttonItem273.Tag = "E都市三维";
            this.buttonItem273.Text = "D";
            // 
            // buttonItem24
            // 
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Tag = "EDuShiDalianMap";
            this.buttonItem24.Text = "大连";
            this.buttonItem24.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem25
            // 
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.Tag = "EDuShiDeqingMap";
            this.buttonItem25.Text = "德清";
            this.buttonItem25.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem26
            // 
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.Tag = "EDuShiDongyangMap";
            this.buttonItem26.Text = "东阳";
            this.buttonItem26.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem275
            // 
            this.buttonItem275.Name = "buttonItem275";
            this.buttonItem275.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem28,
            this.buttonItem27,
            this.buttonItem29});
            this.buttonItem275.Tag = "E都市三维";
            this.buttonItem275.Text = "F";
            // 
            // buttonItem28
            // 
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.Tag = "EDuShiFushunMap";
            this.buttonItem28.Text = "抚顺";
            this.buttonItem28.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem27
            // 
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.Tag = "EDuShiFuzhouMap";
            this.buttonItem27.Text = "福州";
            this.buttonItem27.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem29
            // 
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.Tag = "EDuShiFuyangMap";
            this.buttonItem29.Text = "富阳";
            this.buttonItem29.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem276
            // 
            this.buttonItem276.Name = "buttonItem276";
            this.buttonItem276.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem15});
            this.buttonItem276.Tag = "E都市三维";
            this.buttonItem276.Text = "G";
            // 
            // buttonItem15
            // 
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Tag = "EDuShiGuilinMap";
            this.buttonItem15.Text = "桂林";
            this.buttonItem15.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem277
            // 
            this.buttonItem277.Name = "buttonItem277";
            this.buttonItem277.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem59,
            this.buttonItem173,
            this.buttonItem176,
            this.buttonItem35,
            this.buttonItem178});
            this.buttonItem277.Tag = "E都市三维";
            this.buttonItem277.Text = "H";
            // 
            // buttonItem59
            // 
            this.buttonItem59.Name = "buttonItem59";
            this.buttonItem59.Tag = "EDuShiHzMap";
            this.buttonItem59.Text = "杭州";
            this.buttonItem59.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem173
            // 
            this.buttonItem173.Name = "buttonItem173";
            this.buttonItem173.Tag = "EDuShiHuzhouMap";
            this.buttonItem173.Text = "湖州";
            this.buttonItem173.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem176
            // 
            this.buttonItem176.Name = "buttonItem176";
            this.buttonItem176.Tag = "EDuShiHanzhongMap";
            this.buttonItem176.Text = "汉中";
            this.buttonItem176.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem35
            // 
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.Tag = "EDuShiHuhehaoteMap";
            this.buttonItem35.Text = "呼和浩特";
            this.buttonItem35.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem178
            // 
            this.buttonItem178.Name = "buttonItem178";
            this.buttonItem178.Tag = "EDuShiHuizhouMap";
            this.buttonItem178.Text = "惠州";
            this.buttonItem178.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem279
            // 
            this.buttonItem279.Name = "buttonItem279";
            this.buttonItem279.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem187,
            this.buttonItem188,
            this.buttonItem255,
            this.buttonItem256,
            this.buttonItem257,
            this.buttonItem258,
            this.buttonItem259,
            this.buttonItem182});
            this.buttonItem279.Tag = "E都市三维";
            this.buttonItem279.Text = "J";
            // 
            // buttonItem187
            // 
            this.buttonItem187.Name = "buttonItem187";
            this.buttonItem187.Tag = "EDuShiJinhuaMap";
            this.buttonItem187.Text = "金华";
            this.buttonItem187.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem188
            // 
            this.buttonItem188.Name = "buttonItem188";
            this.buttonItem188.Tag = "EDuShiJinzhongMap";
            this.buttonItem188.Text = "晋中";
            this.buttonItem188.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem255
            // 
            this.buttonItem255.Name = "buttonItem255";
            this.buttonItem255.Tag = "EDuShiJingmenMap";
            this.buttonItem255.Text = "荆门";
            this.buttonItem255.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem256
            // 
            this.buttonItem256.Name = "buttonItem256";
            this.buttonItem256.Tag = "EDuShiJingzhouMap";
            this.buttonItem256.Text = "荆州";
            this.buttonItem256.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem257
            // 
            this.buttonItem257.Name = "buttonItem257";
            this.buttonItem257.Tag = "EDuShiJinyunMap";
            this.buttonItem257.Text = "缙云";
            this.buttonItem257.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem258
            // 
            this.buttonItem258.Name = "buttonItem258";
            this.buttonItem258.Tag = "EDuShiJiandeMap";
            this.buttonItem258.Text = "建德";
            this.buttonItem258.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem259
            // 
            this.buttonItem259.Name = "buttonItem259";
            this.buttonItem259.Tag = "EDuShiJiaxingMap";
            this.buttonItem259.Text = "嘉兴";
            this.buttonItem259.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem182
            // 
            this.buttonItem182.Name = "buttonItem182";
            this.buttonItem182.Tag = "EDuShiJinanMap";
            this.buttonItem182.Text = "济南";
            this.buttonItem182.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem280
            // 
            this.buttonItem280.Name = "buttonItem280";
            this.buttonItem280.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem260});
            this.buttonItem280.Tag = "E都市三维";
            this.buttonItem280.Text = "K";
            // 
            // buttonItem260
            // 
            this.buttonItem260.Name = "buttonItem260";
            this.buttonItem260.Tag = "EDuShiKeqiaoMap";
            this.buttonItem260.Text = "柯桥";
            this.buttonItem260.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem281
            // 
            this.buttonItem281.Name = "buttonItem281";
            this.buttonItem281.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem261,
            this.buttonItem262,
            this.buttonItem263});
            this.buttonItem281.Tag = "E都市三维";
            this.buttonItem281.Text = "L";
            // 
            // buttonItem261
            // 
            this.buttonItem261.Name = "buttonItem261";
            this.buttonItem261.Tag = "EDuShiLiuzhouMap";
            this.buttonItem261.Text = "柳州";
            this.buttonItem261.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem262
            // 
            this.buttonItem262.Name = "buttonItem262";
            this.buttonItem262.Tag = "EDuShiLijiangMap";
            this.buttonItem262.Text = "丽江";
            this.buttonItem262.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem263
            // 
            this.buttonItem263.Name = "buttonItem263";
            this.buttonItem263.Tag = "EDuShiLinanMap";
            this.buttonItem263.Text = "临安";
            this.buttonItem263.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem283
            // 
            this.buttonItem283.Name = "buttonItem283";
            this.buttonItem283.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem264,
            this.buttonItem265,
            this.buttonItem266,
            this.buttonItem267});
            this.buttonItem283.Tag = "E都市三维";
            this.buttonItem283.Text = "N";
            // 
            // buttonItem264
            // 
            this.buttonItem264.Name = "buttonItem264";
            this.buttonItem264.Tag = "EDuShiNanchangMap";
            this.buttonItem264.Text = "南昌";
            this.buttonItem264.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem265
            // 
            this.buttonItem265.Name = "buttonItem265";
            this.buttonItem265.Tag = "EDuShiNanjingMap";
            this.buttonItem265.Text = "南京";
            this.buttonItem265.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem266
            // 
            this.buttonItem266.Name = "buttonItem266";
            this.buttonItem266.Tag = "EDuShiNanchongMap";
            this.buttonItem266.Text = "南充";
            this.buttonItem266.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem267
            // 
            this.buttonItem267.Name = "buttonItem267";
            this.buttonItem267.Tag = "EDuShiNantongMap";
            this.buttonItem267.Text = "南通";
            this.buttonItem267.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem285
            // 
            this.buttonItem285.Name = "buttonItem285";
            this.buttonItem285.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem268,
            this.buttonItem269});
            this.buttonItem285.Tag = "E都市三维";
            this.buttonItem285.Text = "Q";
            // 
            // buttonItem268
            // 
            this.buttonItem268.Name = "buttonItem268";
            this.buttonItem268.Tag = "EDuShiQinhuangdaoMap";
            this.buttonItem268.Text = "秦皇岛";
            this.buttonItem268.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem269
            // 
            this.buttonItem269.Name = "buttonItem269";
            this.buttonItem269.Tag = "EDuShiQuzhouMap";
            this.buttonItem269.Text = "衢州";
            this.buttonItem269.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem296
            // 
            this.buttonItem296.Name = "buttonItem296";
            this.buttonItem296.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem286,
            this.buttonItem287,
            this.buttonItem288,
            this.buttonItem289});
            this.buttonItem296.Tag = "E都市三维";
            this.buttonItem296.Text = "S";
            // 
            // buttonItem286
            // 
            this.buttonItem286.Name = "buttonItem286";
            this.buttonItem286.Tag = "EDuShiShanghaiMap";
            this.buttonItem286.Text = "上海";
            this.buttonItem286.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem287
            // 
            this.buttonItem287.Name = "buttonItem287";
            this.buttonItem287.Tag = "EDuShiSzMap";
            this.buttonItem287.Text = "深圳";
            this.buttonItem287.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem288
            // 
            this.buttonItem288.Name = "buttonItem288";
            this.buttonItem288.Tag = "EDuShiShaoxingMap";
            this.buttonItem288.Text = "绍兴";
            this.buttonItem288.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem289
            // 
            this.buttonItem289.Name = "buttonItem289";
            this.buttonItem289.Tag = "EDuShiShangyuMap";
            this.buttonItem289.Text = "上虞";
            this.buttonItem289.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem297
            // 
            this.buttonItem297.Name = "buttonItem297";
            this.buttonItem297.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem290});
            this.buttonItem297.Tag = "E都市三维";
            this.buttonItem297.Text = "T";
            // 
            // buttonItem290
            // 
            this.buttonItem290.Name = "buttonItem290";
            this.buttonItem290.Tag = "EDuShiTianjinMap";
            this.buttonItem290.Text = "天津";
            this.buttonItem290.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem298
            // 
            this.buttonItem298.Name = "buttonItem298";
            this.buttonItem298.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem291,
            this.buttonItem292});
            this.buttonItem298.Tag = "E都市三维";
            this.buttonItem298.Text = "W";
            // 
            // buttonItem291
            // 
            this.buttonItem291.Name = "buttonItem291";
            this.buttonItem291.Tag = "EDuShiWulumuqiMap";
            this.buttonItem291.Text = "乌鲁木齐";
            this.buttonItem291.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem292
            // 
            this.buttonItem292.Name = "buttonItem292";
            this.buttonItem292.Tag = "EDuShiWuhanMap";
            this.buttonItem292.Text = "武汉";
            this.buttonItem292.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem301
            // 
            this.buttonItem301.Name = "buttonItem301";
            this.buttonItem301.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem293});
            this.buttonItem301.Tag = "E都市三维";
            this.buttonItem301.Text = "X";
            // 
            // buttonItem293
            // 
            this.buttonItem293.Name = "buttonItem293";
            this.buttonItem293.Tag = "EDuShiXiamenMap";
            this.buttonItem293.Text = "厦门";
            this.buttonItem293.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem299
            // 
            this.buttonItem299.Name = "buttonItem299";
            this.buttonItem299.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem294});
            this.buttonItem299.Tag = "E都市三维";
            this.buttonItem299.Text = "Y";
            // 
            // buttonItem294
            // 
            this.buttonItem294.Name = "buttonItem294";
            this.buttonItem294.Tag = "EDuShiYongkangMap";
            this.buttonItem294.Text = "永康";
            this.buttonItem294.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem300
            // 
            this.buttonItem300.Name = "buttonItem300";
            this.buttonItem300.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem295});
            this.buttonItem300.Tag = "E都市三维";
            this.buttonItem300.Text = "Z";
            // 
            // buttonItem295
            // 
            this.buttonItem295.Name = "buttonItem295";
            this.buttonItem295.Tag = "EDuShiZhangjiajieMap";
            this.buttonItem295.Text = "张家界";
            this.buttonItem295.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // _mapSwitchBingButton
            // 
            this._mapSwitchBingButton.AutoExpandOnClick = true;
            this._mapSwitchBingButton.Image = global::SellaTia.MapControl.Demo.Properties.Resources.bing;
            this._mapSwitchBingButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this._mapSwitchBingButton.Name = "_mapSwitchBingButton";
            this._mapSwitchBingButton.OptionGroup = "mapmanufacturer";
            this._mapSwitchBingButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem36,
            this.buttonItem236,
            this.buttonItem38,
            this.buttonItem237,
            this.buttonItem238});
            this._mapSwitchBingButton.Text = "必应";
            // 
            // buttonItem36
            // 
            this.buttonItem36.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem36.Image")));
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.OptionGroup = "maptype";
            this.buttonItem36.Tag = "BingChinaMap";
            this.buttonItem36.Text = "街道(中文注记)";
            this.buttonItem36.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem236
            // 
            this.buttonItem236.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem236.Image")));
            this.buttonItem236.Name = "buttonItem236";
            this.buttonItem236.OptionGroup = "maptype";
            this.buttonItem236.Tag = "BingMap";
            this.buttonItem236.Text = "街道(英文注记)";
            this.buttonItem236.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem38
            // 
            this.buttonItem38.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem38.Image")));
            this.buttonItem38.Name = "buttonItem38";
            this.buttonItem38.OptionGroup = "maptype";
            this.buttonItem38.Tag = "BingSatelliteMap";
            this.buttonItem38.Text = "卫星(无偏移)";
            this.buttonItem38.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem237
            // 
            this.buttonItem237.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem237.Image")));
            this.buttonItem237.Name = "buttonItem237";
            this.buttonItem237.OptionGroup = "maptype";
            this.buttonItem237.Tag = "BingHybridMap";
            this.buttonItem237.Text = "卫星(中文注记-无偏移)";
            this.buttonItem237.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem238
            // 
            this.buttonItem238.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem238.Image")));
            this.buttonItem238.Name = "buttonItem238";
            this.buttonItem238.OptionGroup = "maptype";
            this.buttonItem238.Tag = "BingHybridEnMap";
            this.buttonItem238.Text = "卫星(英文注记-无偏移)";
            this.buttonItem238.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // _mapSwitchArcgisButton
            // 
            this._mapSwitchArcgisButton.AutoExpandOnClick = true;
            this._mapSwitchArcgisButton.Image = global::SellaTia.MapControl.Demo.Properties.Resources.arcgis;
            this._mapSwitchArcgisButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this._mapSwitchArcgisButton.Name = "_mapSwitchArcgisButton";
            this._mapSwitchArcgisButton.OptionGroup = "mapmanufacturer";
            this._mapSwitchArcgisButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem40,
            this.buttonItem42,
            this.buttonItem44,
            this.buttonItem185,
            this.buttonItem45,
            this.buttonItem246});
            this._mapSwitchArcgisButton.Text = "ArcGIS";
            // 
            // buttonItem40
            // 
            this.buttonItem40.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem40.Image")));
            this.buttonItem40.Name = "buttonItem40";
            this.buttonItem40.OptionGroup = "maptype";
            this.buttonItem40.Tag = "ArcGISMap";
            this.buttonItem40.Text = "街道";
            this.buttonItem40.Click += new System.EventHandler(this.MapSwitch_Click);
            // 
            // buttonItem42
            // 
            this.buttonItem42.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem42.Image")));
            this.buttonItem42.Name = "buttonItem42";
            this.buttonItem42.OptionGroup = "maptype";
            this.buttonItem42.Tag = "ArcGISWarmMap";
            this.buttonItem42.Text = "街道(暖色)";
        }
    }
}
