using System.Drawing;
using System.Windows.Forms;

namespace Bean.Windows.Controls
{
    /// <summary>A thin separator line (horizontal when wider than high, else vertical).</summary>
    public class SplitLine : Control
    {
        public SplitLine()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            ForeColor = Color.FromArgb(220, 220, 220);
            Size = new Size(100, 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(ForeColor))
            {
                if (Width >= Height)
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
                else
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
            }
        }
    }
}
