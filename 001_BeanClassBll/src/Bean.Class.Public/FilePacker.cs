using System;
using System.IO;
using System.Linq;
using Ionic.Zip;

namespace Bean.Class.Public
{
    /// <summary>
    /// 把几个文件打成一个包，或从包中取出（按打包顺序）。
    /// </summary>
    public static class FilePacker
    {
        public static void Pack(string target, string[] files)
        {
            using (ZipFile zip = new ZipFile())
            {
                for (int i = 0; i < files.Length; i++)
                {
                    zip.AddFile(files[i], "").FileName = i + "_" + Path.GetFileName(files[i]);
                }
                zip.Save(target);
            }
        }

        public static string[] Unpack(string file)
        {
            string dir = Path.Combine(Path.GetTempPath(), "BeanUnpack" + DateTime.Now.Ticks);
            using (ZipFile zip = ZipFile.Read(file))
            {
                zip.ExtractAll(dir, ExtractExistingFileAction.OverwriteSilently);
                return zip.Entries.Select(e => e.FileName).OrderBy(n => int.Parse(n.Split('_')[0]))
                    .Select(n => Path.Combine(dir, n)).ToArray();
            }
        }
    }
}
