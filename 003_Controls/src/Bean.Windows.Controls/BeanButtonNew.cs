using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Bean.Windows.Controls.Common;

namespace Bean.Windows.Controls
{
    /// <summary>Flat button with rounded corners, base/border/hover colours and the program's theme.</summary>
    public class BeanButtonNew : Button
    {
        private Color baseColor = Color.FromArgb(234, 73, 65);
        private Color boardcolor = Color.FromArgb(201, 49, 46);
        private Color hoverfontColor = Color.White;
        private bool isUseTheme;
        private int radius = 4;
        private RoundStyle roundStyle = RoundStyle.All;
        private bool hover;
        private bool pressed;

        public BeanButtonNew()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = Color.Transparent;
            ForeColor = Color.White;
            Cursor = Cursors.Hand;
        }

        [DefaultValue(typeof(Color), "234, 73, 65")]
        public Color BaseColor { get { return baseColor; } set { baseColor = value; Invalidate(); } }

        [DefaultValue(typeof(Color), "201, 49, 46")]
        public Color Boardcolor { get { return boardcolor; } set { boardcolor = value; Invalidate(); } }

        [DefaultValue(typeof(Color), "White")]
        public Color HoverfontColor { get { return hoverfontColor; } set { hoverfontColor = value; Invalidate(); } }

        /// <summary>Image drawn instead of Image while the mouse is over the button.</summary>
        [DefaultValue(null)]
        public Image HoverImage { get; set; }

        [DefaultValue(4)]
        public int Radius { get { return radius; } set { radius = Math.Max(0, value); Invalidate(); } }

        [DefaultValue(RoundStyle.All)]
        public RoundStyle RoundStyle { get { return roundStyle; } set { roundStyle = value; Invalidate(); } }

        /// <summary>When true the colours follow BeanButtonTheme (and its later changes).</summary>
        [DefaultValue(false)]
        public bool IsUseTheme
        {
            get { return isUseTheme; }
            set
            {
                if (isUseTheme == value) return;
                isUseTheme = value;
                if (value)
                {
                    BeanButtonTheme.ThemeChanged += ApplyTheme;
                    ApplyTheme();
                }
                else
                {
                    BeanButtonTheme.ThemeChanged -= ApplyTheme;
                }
            }
        }

        private void ApplyTheme()
        {
            baseColor = BeanButtonTheme.BackColor;
            boardcolor = BeanButtonTheme.BorderColor;
            FlatAppearance.MouseOverBackColor = BeanButtonTheme.MouseOverColor;
            FlatAppearance.MouseDownBackColor = BeanButtonTheme.MouseOverColor;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color parentBack = Parent != null ? Parent.BackColor : SystemColors.Control;
            g.Clear(BackColor.A == 255 ? BackColor : parentBack);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Color fill = baseColor;
            if (!Enabled)
                fill = Color.FromArgb(200, 200, 200);
            else if (pressed && !FlatAppearance.MouseDownBackColor.IsEmpty)
                fill = FlatAppearance.MouseDownBackColor;
            else if ((hover || pressed) && !FlatAppearance.MouseOverBackColor.IsEmpty)
                fill = FlatAppearance.MouseOverBackColor;
            else if (hover || pressed)
                fill = ControlPaint.Dark(baseColor, 0.1f);

            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (GraphicsPath path = CreatePath(rect, radius, roundStyle))
            {
                if (fill.A > 0)
                    using (Brush b = new SolidBrush(fill)) g.FillPath(b, path);
                if (boardcolor.A > 0)
                    using (Pen p = new Pen(boardcolor)) g.DrawPath(p, path);
            }

            Image img = hover && HoverImage != null ? HoverImage : Image;
            Rectangle textRect = ClientRectangle;
            if (img != null)
            {
                if (string.IsNullOrEmpty(Text))
                {
                    g.DrawImage(img, (Width - img.Width) / 2, (Height - img.Height) / 2, img.Width, img.Height);
                }
                else
                {
                    g.DrawImage(img, 4, (Height - img.Height) / 2, img.Width, img.Height);
                    textRect = new Rectangle(img.Width + 4, 0, Math.Max(0, Width - img.Width - 4), Height);
                }
            }
            Color fore = !Enabled ? Color.Gray : (hover ? hoverfontColor : ForeColor);
            TextRenderer.DrawText(g, Text, Font, textRect, fore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(ClientRectangle, -3, -3));
        }

        /// <summary>Outline of a rectangle whose corners named by style are rounded with the given radius.</summary>
        internal static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style)
        {
            GraphicsPath path = new GraphicsPath();
            int d = Math.Min(radius * 2, Math.Min(rect.Width, rect.Height));
            if (d <= 0 || style == RoundStyle.None)
            {
                path.AddRectangle(rect);
                return path;
            }
            bool tl = style == RoundStyle.All || style == RoundStyle.Left || style == RoundStyle.Top;
            bool tr = style == RoundStyle.All || style == RoundStyle.Right || style == RoundStyle.Top;
            bool br = style == RoundStyle.All || style == RoundStyle.Right || style == RoundStyle.Bottom;
            bool bl = style == RoundStyle.All || style == RoundStyle.Left || style == RoundStyle.Bottom;
            if (tl) path.AddArc(rect.X, rect.Y, d, d, 180, 90); else path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            if (tr) path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90); else path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
            if (br) path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90); else path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if (bl) path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90); else path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
            path.CloseFigure();
            return path;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && isUseTheme)
                BeanButtonTheme.ThemeChanged -= ApplyTheme;
            base.Dispose(disposing);
        }
    }
}
