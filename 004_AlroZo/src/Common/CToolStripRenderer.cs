/*
 * Draws a drop-down glyph, a thick horizontal bar above a downward triangle, inside a rectangle,
 * with a highlighted fill and border when the mouse hovers. Callers set Bounds and MouseState
 * before each Draw call, and the renderer supplies the hover fill colour from its colour table.
 */
namespace Bean.Windows.Forms
{
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Drawing;

    internal class RendererDropDownButton
    {
        private Rectangle bounds;
        private EMouseState mouseState;
        /// <summary>
        /// Source of ColorTable for the hover fill; only the one-argument constructor assigns it.
        /// </summary>
        private ToolStripProfessionalRenderer renderer;

        internal RendererDropDownButton()
        {
            this.bounds = Rectangle.Empty;
        }

        internal RendererDropDownButton(ToolStripProfessionalRenderer renderer)
        {
            this.bounds = Rectangle.Empty;
            this.renderer = renderer;
        }

        internal RendererDropDownButton(Rectangle bounds, EMouseState mouseState)
        {
            this.bounds = Rectangle.Empty;
            this.bounds = bounds;
            this.mouseState = mouseState;
        }

        public EMouseState MouseState
        {
            get
            {
                return this.mouseState;
            }
            set
            {
                this.mouseState = value;
            }
        }

        public Rectangle Bounds
        {
            get
            {
                return this.bounds;
            }
            set
            {
                this.bounds = value;
            }
        }

        public void Draw(Graphics g)
        {
            if (this.mouseState == EMouseState.Hover)
            {
                Color ButtonSelectedHighlight = this.renderer.ColorTable.ButtonSelectedHighlight;
                using (Brush brush = new SolidBrush(ButtonSelectedHighlight))
                {
                    g.FillRectangle(brush, this.bounds);
                }
                Rectangle rect = this.bounds;
                // DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one keeps the
                // border on the filled area.
                rect.Width--;
                rect.Height--;
                g.DrawRectangle(SystemPens.Highlight, rect);
            }
            // Saved here and restored at the end of Draw.
            SmoothingMode smoothingMode = g.SmoothingMode;
            using (Pen pen = new Pen(Color.Black))
            {
                pen.Width = 2f;
                // X positions follow Left and Right, but Y uses Height alone, measured from the
                // surface origin. For bounds (0,0,12,20), the bar runs from x=2 to x=8 at y=9.
                g.DrawLine(pen, new Point(this.bounds.Left + this.bounds.Width / 3 - 2, this.bounds.Height / 2 - 1), new Point(this.bounds.Right - this.bounds.Width / 3, this.bounds.Height / 2 - 1));
            }
            // With the same bounds, the triangle's top edge runs from x=2 to x=8 at y=12, and its
            // apex is at (5,16), since Bottom-4 gives 16.
            g.FillPolygon(Brushes.Black, new Point[]
            {
                new Point(this.bounds.Left + this.bounds.Width / 3 - 2, this.bounds.Height / 2 + 2),
                new Point(this.bounds.Right - this.bounds.Width / 3, this.bounds.Height / 2 + 2),
                new Point(this.bounds.Left + this.bounds.Width / 2 - 1, this.bounds.Bottom - 4)
            });
            g.SmoothingMode = smoothingMode;
        }
    }
}
