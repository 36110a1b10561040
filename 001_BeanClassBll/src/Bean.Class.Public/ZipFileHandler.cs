using System;
using System.Text;
using Ionic.Zip;

namespace Bean.Class.Public
{
    /// <summary>
    /// 带密码的 zip（账套备份 .bbr）。
    /// </summary>
    public static class ZipFileHandler
    {
        public static void ZipDirectory(string dir, string zipFile, string password)
        {
            using (ZipFile zip = new ZipFile(Encoding.UTF8))
            {
                zip.Password = password;
                zip.AddDirectory(dir);
                zip.Save(zipFile);
            }
        }

        /// <summary>解压到目标目录；密码错误或文件损坏时返回 false</summary>
        public static bool UnZip(string zipFile, string targetDir, string password)
        {
            try
            {
                using (ZipFile zip = ZipFile.Read(zipFile, new ReadOptions { Encoding = Encoding.UTF8 }))
                {
                    foreach (ZipEntry entry in zip)
                    {
                        entry.ExtractWithPassword(targetDir, ExtractExistingFileAction.OverwriteSilently, password);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("解压失败:" + ex.Message);
                return false;
            }
        }
    }
}
