/*
 * Reads and writes appSettings entries in the executable's own config file, opening it afresh on
 * every GetValue and SetValue, so this class caches no values. SetValue saves to disk at once. The
 * stored proxy addresses only become a live WebProxy when SetProxyUsed is called.
 */
using System;
using System.Configuration;
using System.Net;
using AZMap.MapProviders;

namespace SellaTia.MapControl.Demo.Forms
{
    /// <summary>
    /// 程序配置：App.config 的 appSettings，保存后下次启动生效
    /// </summary>
    public static class ApplicationConfig
    {
        public static bool WebProxyEnabled
        {
            // Only the exact string "1" counts as enabled; a missing key reads as null and
            // therefore false.
            get { return GetValue("WebProxyEnabled") == "1"; }
            set { SetValue("WebProxyEnabled", value ? "1" : "0"); }
        }

        public static int UsedWebProxyIndex
        {
            get
            {
                int index;
                // A missing or non-numeric value leaves index at 0, which SettingControl shows as
                // no proxy selected.
                int.TryParse(GetValue("UsedWebProxyIndex"), out index);
                return index;
            }
            set { SetValue("UsedWebProxyIndex", value.ToString()); }
        }

        /// <summary>
        /// 使用第 index 个代理（WebProxy1..3，"主机:端口"）；为空或无效时返回 false
        /// </summary>
        public static bool SetProxyUsed(int index)
        {
            string address = GetValue("WebProxy" + index);
            if (string.IsNullOrEmpty(address))
                return false;
            try
            {
                // If the WebProxy constructor throws, the error is logged with the address, false
                // is returned and AZMapProvider.WebProxy keeps its previous value.
                AZMapProvider.WebProxy = new WebProxy(address.Trim());
                return true;
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex, address);
                return false;
            }
        }

        public static string GetValue(string key)
        {
            KeyValueConfigurationElement element = Open().AppSettings.Settings[key];
            return element == null ? null : element.Value;
        }

        public static void SetValue(string key, string value)
        {
            Configuration config = Open();
            // Removing first makes this an overwrite, because Add on an existing key appends to
            // the old value instead of replacing it.
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
            // Makes later reads through ConfigurationManager reload the section from the saved
            // file.
            ConfigurationManager.RefreshSection("appSettings");
        }

        private static Configuration Open()
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }
    }
}
