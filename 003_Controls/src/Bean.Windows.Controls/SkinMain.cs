using System;
using System.Drawing;
using System.Windows.Forms;
using MyForm.Common;

namespace Bean.Windows.Controls
{
    /// <summary>Borderless dialog base: a title band (MainColor) holding lbTitle and a close button; the window
    /// is dragged by its title or background when CanMove.</summary>
    public class SkinMain : Form
    {
        public Label lbTitle;
        private Color? mainColor;
        private Point dragOffset;
        private bool dragging;
        private bool hoverClose;
        private bool hoverMini;

        public SkinMain()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            BackColor = Color.White;
            lbTitle = new Label
            {
                Name = "lbTitle",
                AutoSize = false,
                BackColor = Color.Transparent,
                Font = new Font("微软雅黑", 11F),
                Location = new Point(8, 6),
                Size = new Size(112, 24),
                TextAlign = ContentAlignment.MiddleLeft
            };
            lbTitle.MouseDown += (s, e) => OnMouseDown(Relay(lbTitle, e));
            lbTitle.MouseMove += (s, e) => OnMouseMove(Relay(lbTitle, e));
            lbTitle.MouseUp += (s, e) => OnMouseUp(Relay(lbTitle, e));
            Controls.Add(lbTitle);
            MyFormTheme.ThemeChanged += OnThemeChanged;
            UpdateTitleColors();
        }

        /// <summary>Whether the window can be dragged with the mouse.</summary>
        public bool CanMove { get; set; } = true;

        /// <summary>Colour of the title band and frame (follows the theme until set; Empty = no band).</summary>
        public Color MainColor
        {
            get { return mainColor ?? MyFormTheme.TitleColor; }
            set { mainColor = value; UpdateTitleColors(); Invalidate(); }
        }

        protected virtual int TitleHeight { get { return 36; } }

        protected virtual Color TitleBandColor { get { return MainColor; } }

        protected virtual Color FrameColor { get { return MainColor.IsEmpty ? Color.Silver : MainColor; } }

        protected virtual bool HasMinimizeButton { get { return false; } }

        protected virtual bool HasCloseButton { get { return true; } }

        private Rectangle CloseRect { get { return new Rectangle(ClientSize.Width - 32, 1, 31, Math.Min(TitleHeight, 28)); } }

        private Rectangle MiniRect { get { return new Rectangle(ClientSize.Width - 64, 1, 31, Math.Min(TitleHeight, 28)); } }

        private bool HasBand { get { Color c = TitleBandColor; return !c.IsEmpty && c.A > 0; } }

        protected void UpdateTitleColors()
        {
            if (lbTitle != null) lbTitle.ForeColor = HasBand ? Color.White : Color.FromArgb(64, 64, 64);
        }

        private void OnThemeChanged(object sender, EventArgs e)
        {
            if (mainColor.HasValue || !IsHandleCreated) return;
            BeginInvoke(new Action(() => { UpdateTitleColors(); Invalidate(); }));
        }

        private MouseEventArgs Relay(Control c, MouseEventArgs e)
        {
            Point p = PointToClient(c.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color band = TitleBandColor;
            if (HasBand)
                using (Brush b = new SolidBrush(band)) g.FillRectangle(b, 0, 0, ClientSize.Width, TitleHeight);
            Color glyph = HasBand ? Color.White : Color.FromArgb(96, 96, 96);
            if (HasCloseButton)
            {
                Rectangle r = CloseRect;
                if (hoverClose) using (Brush b = new SolidBrush(Color.FromArgb(60, Color.Black))) g.FillRectangle(b, r);
                using (Pen p = new Pen(glyph, 1.6f))
                {
                    int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                    g.DrawLine(p, cx - 5, cy - 5, cx + 5, cy + 5);
                    g.DrawLine(p, cx + 5, cy - 5, cx - 5, cy + 5);
                }
            }
            if (HasMinimizeButton)
            {
                Rectangle r = MiniRect;
                if (hoverMini) using (Brush b = new SolidBrush(Color.FromArgb(60, Color.Black))) g.FillRectangle(b, r);
                using (Pen p = new Pen(glyph, 1.6f))
                    g.DrawLine(p, r.X + r.Width / 2 - 5, r.Y + r.Height / 2 + 3, r.X + r.Width / 2 + 5, r.Y + r.Height / 2 + 3);
            }
            Color frame = FrameColor;
            if (!frame.IsEmpty && frame.A > 0)
                using (Pen p = new Pen(frame)) g.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            if ((HasCloseButton && CloseRect.Contains(e.Location)) || (HasMinimizeButton && MiniRect.Contains(e.Location))) return;
            if (!CanMove) return;
            dragging = true;
            dragOffset = new Point(Cursor.Position.X - Left, Cursor.Position.Y - Top);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging && e.Button == MouseButtons.Left)
            {
                Location = new Point(Cursor.Position.X - dragOffset.X, Cursor.Position.Y - dragOffset.Y);
                return;
            }
            bool c = HasCloseButton && CloseRect.Contains(e.Location);
            bool m = HasMinimizeButton && MiniRect.Contains(e.Location);
            if (c != hoverClose || m != hoverMini)
            {
                hoverClose = c;
                hoverMini = m;
                Invalidate(new Rectangle(ClientSize.Width - 64, 0, 64, TitleHeight));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            bool wasDragging = dragging;
            dragging = false;
            if (wasDragging || e.Button != MouseButtons.Left) return;
            if (HasCloseButton && CloseRect.Contains(e.Location)) Close();
            else if (HasMinimizeButton && MiniRect.Contains(e.Location)) WindowState = FormWindowState.Minimized;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hoverClose || hoverMini) { hoverClose = hoverMini = false; Invalidate(); }
        }

        /// <summary>From the finalizer (disposing false) nothing is touched: Form.Dispose would reset the owner there, whose
        /// font may be finalized already, and an exception on the finalizer thread ends the program. A form holds nothing
        /// unmanaged that its finalizer must free.</summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposing) return;
            MyFormTheme.ThemeChanged -= OnThemeChanged;
            base.Dispose(true);
        }
    }
}
