// Replacement of the map engine's provider registry (namespace AZMap.MapProviders): every map the ribbon switches to, by its Tag.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace AZMap.MapProviders
{
    public static class AZMapProviders
    {
        private const string GoogleUrl = "http://mt{s}.google.com/vt/lyrs=", GoogleChinaUrl = "http://mt{s}.google.cn/vt/lyrs=", TileQuery = "&x={x}&y={y}&z={z}";
        private const string ChinaTileQuery = "&hl=zh-CN&gl=cn" + TileQuery, AMapUrl = "http://webst0{s}.is.autonavi.com/appmaptile?", BaiduUrl = "http://online{s}.map.bdimg.com/onlinelabel/?qt=tile&x={x}&y={by}&z={z}&scaler=1&styles=";
        private const string BaiduSatelliteUrl = "http://shangetu{s}.map.bdimg.com/it/u=x={x};y={by};z={z};v=009;type=sate&fm=46", BingUrl = "http://ecn.t{s}.tiles.virtualearth.net/tiles/";
        private const string TencentUrl = "http://rt{s}.map.gtimg.com/tile?z={z}&x={x}&y={ty}&scene=0&styleid=", TencentSatelliteUrl = "http://p{s}.map.gtimg.com/sateTiles/{z}/{x16}/{ty16}/{x}_{ty}.jpg";
        private const string TencentTerrainUrl = "http://p{s}.map.gtimg.com/demTiles/{z}/{x16}/{ty16}/{x}_{ty}.jpg", ArcGISUrl = "http://map.geoq.cn/ArcGIS/rest/services/ChinaOnline{0}/MapServer/tile/{z}/{y}/{x}";
        private const string GoogleEarthUrl = "http://khm{s}.google.com/kh/v=979" + TileQuery;

        private static readonly Dictionary<string, AZMapProvider> All = new Dictionary<string, AZMapProvider>();

        public static readonly BaiduStyleMapProvider BaiduStyleMap = new BaiduStyleMapProvider();

        static AZMapProviders()
        {
            var m = PureProjection.Mercator;
            foreach (string s in new[]
            {
                "GoogleMap|谷歌街道(英文注记)|" + GoogleUrl + "m&hl=en" + TileQuery, "GoogleMapNoAnno|谷歌街道|" + GoogleUrl + "m&hl=en&apistyle=s.e%3Al%7Cp.v%3Aoff" + TileQuery,
                "GoogleSatelliteMap|谷歌卫星(无偏移)|" + GoogleUrl + "s" + TileQuery, "GoogleHybridMap|谷歌卫星(中文注记-无偏移)|" + GoogleUrl + "y&hl=zh-CN" + TileQuery,
                "GoogleHybridEnMap|谷歌卫星(英文注记)|" + GoogleUrl + "y&hl=en" + TileQuery, "GoogleTerrainMap|谷歌地形(英文注记)|" + GoogleUrl + "p&hl=en" + TileQuery,
                "GoogleTerrainNoAnnoMap|谷歌地形|" + GoogleUrl + "t" + TileQuery, "GoogleNightMap|谷歌夜间|" + GoogleUrl + "m&apistyle=p.il%3Atrue" + TileQuery,
                "GoogleNightHybridMap|谷歌夜间(中文注记)|" + GoogleUrl + "m&hl=zh-CN&apistyle=p.il%3Atrue" + TileQuery,
                "GoogleChinaMap|谷歌街道(中文注记)|" + GoogleChinaUrl + "m" + ChinaTileQuery, "GoogleChinaBigMap|谷歌街道(大字体注记)|" + GoogleChinaUrl + "m&scale=2" + ChinaTileQuery,
                "GoogleChinaSatelliteMap|谷歌卫星|" + GoogleChinaUrl + "s" + ChinaTileQuery, "GoogleChinaHybridMap|谷歌卫星(中文注记)|" + GoogleChinaUrl + "y" + ChinaTileQuery,
                "GoogleChinaHybridBigMap|谷歌卫星(大字体注记)|" + GoogleChinaUrl + "y&scale=2" + ChinaTileQuery, "GoogleChinaHybridRoadMap|谷歌卫星(路网注记)|" + GoogleChinaUrl + "s" + ChinaTileQuery + "|" + GoogleChinaUrl + "h" + ChinaTileQuery,
                "GoogleChinaTerrainMap|谷歌地形(中文注记)|" + GoogleChinaUrl + "p" + ChinaTileQuery, "GoogleChinaTerrainBigMap|谷歌地形(大字体注记)|" + GoogleChinaUrl + "p&scale=2" + ChinaTileQuery,
                "GoogleChinaAnno|谷歌路网|" + GoogleChinaUrl + "h" + ChinaTileQuery, "GoogleEarthSatelliteMap|谷歌地球卫星(无偏移-WGS84)|" + GoogleEarthUrl,
                "GoogleEarthHybridMap|谷歌地球卫星(注记-无偏移-WGS84)|" + GoogleEarthUrl + "|" + GoogleUrl + "h" + TileQuery,
                "AMap|高德街道(注记)|" + AMapUrl + "lang=zh_cn&size=1&scale=1&style=8" + TileQuery, "ABigMap|高德街道(大字体注记)|" + AMapUrl + "lang=zh_cn&size=1&scale=2&style=8" + TileQuery,
                "ASatelliteMap|高德卫星|" + AMapUrl + "style=6" + TileQuery, "AHybridMap|高德卫星(注记)|" + AMapUrl + "style=6" + TileQuery + "|" + AMapUrl + "style=8" + TileQuery,
                "BingMap|必应街道(英文注记)|" + BingUrl + "r{q}.png?g=1&mkt=en-us", "BingChinaMap|必应街道(中文注记)|" + BingUrl + "r{q}.png?g=1&mkt=zh-cn",
                "BingSatelliteMap|必应卫星(无偏移)|" + BingUrl + "a{q}.jpeg?g=1", "BingHybridMap|必应卫星(中文注记-无偏移)|" + BingUrl + "h{q}.jpeg?g=1&mkt=zh-cn",
                "BingHybridEnMap|必应卫星(英文注记-无偏移)|" + BingUrl + "h{q}.jpeg?g=1&mkt=en-us",
                "ArcGISMap|ArcGIS街道|" + ArcGISUrl.Replace("{0}", "Community"), "ArcGISWarmMap|ArcGIS街道(暖色)|" + ArcGISUrl.Replace("{0}", "StreetWarm"),
                "SoSoMap|腾讯街道(注记)|" + TencentUrl + "1000", "SoSoSatelliteMap|腾讯卫星|" + TencentSatelliteUrl, "SoSoHybridMap|腾讯卫星(注记)|" + TencentSatelliteUrl + "|" + TencentUrl + "2",
                "SoSoTerrainMap|腾讯地形|" + TencentTerrainUrl, "SoSoTerrainWithAnnoMap|腾讯地形(注记)|" + TencentTerrainUrl + "|" + TencentUrl + "3",
            })
            {
                string[] f = s.Split(new[] { '|' }, 3);
                Add(f[0], f[1], m, 1, 20, f[2]);
            }
            foreach (string s in new[] { "BaiduMap|百度街道(注记)|pl", "BaiduBigFontMap|百度街道(大字体注记)|ph", "BaiduAnnoMap|百度路网|sl" })
            {
                string[] f = s.Split('|');
                Add(f[0], f[1], PureProjection.Baidu, 3, 19, BaiduUrl + f[2]);
            }
            Add("BaiduSatelliteMap", "百度卫星", PureProjection.Baidu, 3, 19, BaiduSatelliteUrl);
            Add("BaiduHybridMap", "百度卫星(注记)", PureProjection.Baidu, 3, 19, BaiduSatelliteUrl + "|" + BaiduUrl + "sl");
            Add("BaiduBigFontHybridMap", "百度卫星(大字体注记)", PureProjection.Baidu, 3, 19, BaiduSatelliteUrl + "|" + BaiduUrl + "sh");

            // 天地图 (national): layers and projection from the tag.
            foreach (string s in new[] { "Map|街道(注记)|vec|cva", "MapNoAnno|街道|vec", "SatelliteMap|卫星|img", "HybridMap|卫星(注记)|img|cia", "TerrainMap|地形(注记)|ter|cta", "TerrainMapNoAnno|地形|ter", "RoadMap|路网|cia", "WaterMap|水系|wat" })
            {
                string[] f = s.Split('|');
                foreach (string crs in new[] { "3857", "4326" })
                {
                    string c = crs == "3857" ? "w" : "c", url = "";
                    for (int i = 2; i < f.Length; i++)
                        url += (i > 2 ? "|" : "") + "http://t{s}.tianditu.gov.cn/DataServer?T=" + f[i] + "_" + c + "&x={x}&y={y}&l={z}";
                    Add("Tianditu" + f[0] + crs, "天地图" + f[1] + (c == "w" ? "-墨卡托" : "-经纬度"), crs == "3857" ? m : PureProjection.LatLng, 1, 18, url);
                }
            }

            // E都市: one 3D city map each.
            foreach (string s in ("Anji安吉 Baotou包头 Beijing北京 Changchun长春 Chaozhou潮州 Chengde承德 Chengdu成都 Dalian大连 Deqing德清 Dongyang东阳 Fushun抚顺 Fuyang富阳 " +
                "Fuzhou福州 Guilin桂林 Hanzhong汉中 Huhehaote呼和浩特 Huizhou惠州 Huzhou湖州 Hz杭州 Jiande建德 Jiaxing嘉兴 Jinan济南 Jingmen荆门 Jingzhou荆州 Jinhua金华 Jinyun缙云 " +
                "Jinzhong晋中 Keqiao柯桥 Lijiang丽江 Linan临安 Liuzhou柳州 Nanchang南昌 Nanchong南充 Nanjing南京 Nantong南通 Qinhuangdao秦皇岛 Quzhou衢州 Shanghai上海 Shangyu上虞 " +
                "Shaoxing绍兴 Sz深圳 Tianjin天津 Wuhan武汉 Wulumuqi乌鲁木齐 Xiamen厦门 Yongkang永康 Zhangjiajie张家界").Split(' '))
            {
                string en = Regex.Match(s, "^[A-Za-z]+").Value;
                Add("EDuShi" + en + "Map", "E都市" + s.Substring(en.Length) + "三维", m, 1, 20, "http://" + en.ToLower() + ".edushi.com/tile/{z}/{x}/{y}.png");
            }

            // 天地图 (provinces and cities): their own WMTS servers; the tag names the region and the layers.
            var regions = new Dictionary<string, string>();
            foreach (string s in ("ShanDong山东省 AnHui安徽省 BeiJing北京市 ChengDu成都市 ChongQing重庆市 FengXian丰县 GuangDong广东省 HaiNan海南省 Heilongjiang黑龙江省 HuBei湖北省 " +
                "HuNan湖南省 JiangSu江苏省 PeiXian沛县 PiZhou邳州 SiChuan四川省 SuiNing睢宁 XinJiang新疆 XinYi新沂 XuZhou徐州市 YunNan云南省 ZheJiang浙江省").Split(' '))
                regions[Regex.Match(s, "^[A-Za-z]+").Value] = Regex.Match(s, "[^A-Za-z]+").Value;
            foreach (string tag in ("TiandiTuShanDongAggDigitalMap TiandiTuShanDongSatelliteHybridMap TiandituShanDongSatelliteMap TiandituAnHuiAnnoMap TiandituAnHuiHybridMap " +
                "TiandituAnHuiSatelliteMap TiandituAnHuiTerrainAnnoMap TiandituXuZhouAnno TiandituXuZhouMapWithAnno TiandituJiangSuMapWithAnno TiandituZheJiangMapWithAnno " +
                "TiandituChongQingTerrainMap TiandituFengXianSatelliteMap TiandituPeiXianSatelliteMap TiandituPiZhouSatelliteMap TiandituSuiNingSatelliteMap TiandituXinYiSatelliteMap " +
                "TiandituFengXianHybridMap TiandituPeiXianHybridMap TiandituPiZhouHybridMap TiandituSuiNingHybridMap TiandituXinYiHybridMap").Split(' '))
                AddRegional(tag, regions);
            foreach (string r in "BeiJing ChengDu ChongQing GuangDong HaiNan Heilongjiang HuBei HuNan JiangSu SiChuan XinJiang XuZhou YunNan ZheJiang".Split(' '))
                foreach (string kind in new[] { "Map", "SatelliteMap", "HybridMap" })
                    if (!(kind == "Map" && (r == "JiangSu" || r == "XuZhou" || r == "ZheJiang")))
                        AddRegional("Tianditu" + r + kind, regions);
        }

        private static void AddRegional(string tag, Dictionary<string, string> regions)
        {
            string rest = Regex.Replace(tag, "^Tiandi[Tt]u", ""), region = null;
            foreach (string r in regions.Keys)
                if (rest.StartsWith(r))
                    region = r;
            string kind = rest.Substring(region.Length), crs = region == "ChongQing" || region == "XinJiang" ? "CHINA2000" : region == "HuBei" ? "China2000" : region == "YunNan" ? "Web墨卡托" : "WGS84";
            bool hybrid = kind.Contains("Hybrid"), sat = kind.Contains("Satellite") || hybrid, ter = kind.Contains("Terrain");
            string url = "http://" + region.ToLower() + ".tianditu.gov.cn/wmts?SERVICE=WMTS&REQUEST=GetTile&VERSION=1.0.0&STYLE=default&FORMAT=tiles&TILEMATRIX={z}&TILEROW={y}&TILECOL={x}&TILEMATRIXSET=" + (crs == "Web墨卡托" ? "w" : "c") + "&LAYER=";
            string layers = url + (sat ? "img" : ter ? "ter" : kind == "Anno" ? "cva" : "vec") + (hybrid ? "|" + url + "cia" : kind.Contains("Anno") && kind != "Anno" ? "|" + url + (ter ? "cta" : "cva") : "");
            string cn = "天地图" + regions[region] + (kind == "Anno" ? "注记地图" : sat ? "卫星地图" : ter ? "地形地图" : "电子地图");
            Add(tag, cn + "(" + (hybrid || kind == "TerrainAnnoMap" ? "注记-" : "") + crs + ")", crs == "Web墨卡托" ? PureProjection.Mercator : PureProjection.LatLng, 1, 18, layers);
        }

        private static void Add(string tag, string cnName, PureProjection projection, int min, int max, string url)
        {
            All[tag] = new AZMapProvider(cnName, projection, min, max, url);
        }

        /// <summary>The provider a ribbon Tag names, or null for a name not known.</summary>
        public static AZMapProvider GetMapProviderByName(string name)
        {
            AZMapProvider provider;
            return name != null && All.TryGetValue(name, out provider) ? provider : null;
        }
    }
}
