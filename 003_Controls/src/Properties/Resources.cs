using System.Drawing;
using System.Drawing.Drawing2D;

namespace Bean.Windows.Controls.Properties
{
    /// <summary>Images of the controls (the original resource file is missing; the icon is drawn here).</summary>
    internal static class Resources
    {
        private static Bitmap magnifier;

        internal static Bitmap magnifier_zoom_icon
        {
            get
            {
                if (magnifier != null) return magnifier;
                var bmp = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bmp))
                using (var pen = new Pen(Color.FromArgb(120, 120, 120), 2f))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.DrawEllipse(pen, 2, 2, 8, 8);
                    g.DrawLine(pen, 9, 9, 14, 14);
                }
                return magnifier = bmp;
            }
        }
    }
}
