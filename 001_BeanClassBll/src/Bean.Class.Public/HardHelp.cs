using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;

namespace Bean.Class.Public
{
    /// <summary>
    /// 机器码：CPU 编号与硬盘编号。Windows 用 WMI；Linux 读 /proc/cpuinfo、/dev/disk/by-id 或 /etc/machine-id。
    /// </summary>
    public class HardHelp
    {
        private static bool IsUnix
        {
            get { return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX; }
        }

        public string GetCpuID()
        {
            try
            {
                if (IsUnix)
                {
                    string[] keys = { "Serial", "vendor_id", "cpu family", "model", "model name", "stepping" };
                    var lines = File.ReadAllLines("/proc/cpuinfo").TakeWhile(l => l.Trim().Length > 0)
                        .Select(l => l.Split(new[] { ':' }, 2)).Where(p => p.Length == 2 && keys.Contains(p[0].Trim()));
                    return string.Join("|", lines.Select(p => p[1].Trim()));
                }
                return WmiValue("Win32_Processor", "ProcessorId");
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.ToString());
                return "";
            }
        }

        public string GetDiskID()
        {
            try
            {
                if (IsUnix)
                {
                    if (Directory.Exists("/dev/disk/by-id"))
                    {
                        string first = Directory.GetFileSystemEntries("/dev/disk/by-id").Select(Path.GetFileName).OrderBy(n => n).FirstOrDefault();
                        if (first != null) return first;
                    }
                    foreach (string f in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                    {
                        if (File.Exists(f)) return File.ReadAllText(f).Trim();
                    }
                    return "";
                }
                return WmiValue("Win32_DiskDrive", "SerialNumber");
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.ToString());
                return "";
            }
        }

        private static string WmiValue(string wmiClass, string property)
        {
            using (ManagementClass mc = new ManagementClass(wmiClass))
            {
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    object v = mo.Properties[property].Value;
                    if (v != null) return v.ToString().Trim();
                }
            }
            return "";
        }

        public static string MD5Encrypt(string str)
        {
            return Encrypt.MD5Encrypt(str);
        }

        public Image Base64StringToImage(string base64)
        {
            byte[] bytes = Convert.FromBase64String(base64);
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return new Bitmap(Image.FromStream(ms));
            }
        }
    }
}
