using System;
using System.IO;
using System.Text;

namespace Bean.Class.Public
{
    /// <summary>
    /// 文件读写、复制、删除。
    /// </summary>
    public static class FileOperate
    {
        public static void FileCopy(string source, string target)
        {
            File.Copy(source, target, true);
        }

        public static void FileDel(string path)
        {
            try
            {
                if (File.Exists(path)) File.Delete(path);
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.Message);
            }
        }

        public static string ReadFile(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }

        public static void WriteFile(string path, string content)
        {
            File.WriteAllText(path, content, Encoding.UTF8);
        }
    }
}
