using System;
using System.IO;

namespace Bean.Class.Public
{
    /// <summary>
    /// 错误日志：写入 数据目录/Log/yyyyMMdd.log。
    /// </summary>
    public static class Log
    {
        private static readonly object locker = new object();

        public static void WriteLog(string message)
        {
            try
            {
                string root = string.IsNullOrEmpty(SavedData.StrPath) ? Path.GetTempPath() : SavedData.StrPath;
                string dir = Path.Combine(root, "Log");
                lock (locker)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss ") + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // 日志失败不影响业务
            }
        }
    }
}
