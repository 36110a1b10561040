using System;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Bean.Windows.Resource
{
    /// <summary>Images shipped with the program, looked up by name.</summary>
    public static class AssemblyHelper
    {
        /// <summary>The image embedded in the program under that name, else the file of that name in the program's
        /// folder, else null.</summary>
        public static Image GetImage(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Assembly asm = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            foreach (string res in asm.GetManifestResourceNames())
            {
                if (!res.EndsWith(name, StringComparison.OrdinalIgnoreCase)) continue;
                using (Stream s = asm.GetManifestResourceStream(res))
                    return new Bitmap(Image.FromStream(s));
            }
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            return File.Exists(file) ? new Bitmap(file) : null;
        }
    }
}
