using System;
using System.Configuration;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Bean.Class.Public
{
    /// <summary>
    /// 程序配置（exe.config 的 appSettings）与本机信息。
    /// </summary>
    public static class InstallService
    {
        public static string ReadConfig(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        public static void SetValue(string key, string value)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                if (config.AppSettings.Settings[key] == null)
                {
                    config.AppSettings.Settings.Add(key, value);
                }
                else
                {
                    config.AppSettings.Settings[key].Value = value;
                }
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.ToString());
            }
        }

        /// <summary>本机是否连接网络</summary>
        public static bool LocalConnectionStatus()
        {
            try
            {
                return NetworkInterface.GetIsNetworkAvailable();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string GetMacAddress()
        {
            try
            {
                NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                    n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up);
                return nic == null ? "" : string.Join("-", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string GetOSBit()
        {
            return Environment.Is64BitOperatingSystem ? "64位" : "32位";
        }

        public static string OsInfo()
        {
            return Environment.OSVersion.VersionString;
        }

        public static string GetScreenResolution()
        {
            var bounds = Screen.PrimaryScreen.Bounds;
            return bounds.Width + "*" + bounds.Height;
        }

        public static DateTime GetDateTime()
        {
            return DateTime.Now;
        }
    }
}
