using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Bean.Windows.Controls.Common;

namespace Bean.Windows.Controls
{
    /// <summary>An entry of BeanToolBar; Rectangle is where the bar drew it.</summary>
    public class BeanToolItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public Rectangle Rectangle { get; internal set; }
    }

    /// <summary>Items of a BeanToolBar.</summary>
    public class BeanToolItemCollection : List<BeanToolItem>
    {
        public int GetIndexOfRange(BeanToolItem item)
        {
            return IndexOf(item);
        }
    }

    /// <summary>Vertical navigation bar: one row per item, the selected one marked on its left.</summary>
    public class BeanToolBar : Control
    {
        private BeanToolItem selectedItem;

        public BeanToolBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            BeanToolBarTheme.ThemeChanged += OnThemeChanged;
        }

        public BeanToolItemCollection Items { get; } = new BeanToolItemCollection();

        public int ItemHeight { get; set; } = 40;

        public event EventHandler SelectedItemChanged;

        public int SelectedIndex
        {
            get => Items.IndexOf(SelectedItem);
            set => SelectedItem = value >= 0 && value < Items.Count ? Items[value] : null;
        }

        public BeanToolItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (selectedItem == value) return;
                selectedItem = value;
                Invalidate();
                SelectedItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnThemeChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void Layout2()
        {
            for (int i = 0; i < Items.Count; i++)
                Items[i].Rectangle = new Rectangle(0, i * ItemHeight, Width, ItemHeight);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Layout2();
            foreach (BeanToolItem item in Items)
                if (item.Rectangle.Contains(e.Location))
                    SelectedItem = item;
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Layout2();
            Graphics g = e.Graphics;
            foreach (BeanToolItem item in Items)
            {
                Rectangle r = item.Rectangle;
                if (item == selectedItem)
                {
                    using (Brush b = new SolidBrush(Color.FromArgb(240, 240, 240))) g.FillRectangle(b, r);
                    using (Brush b = new SolidBrush(BeanToolBarTheme.CheckedLeftColor)) g.FillRectangle(b, r.X, r.Y, 4, r.Height);
                }
                int x = r.X + 12;
                if (item.Image != null)
                {
                    g.DrawImage(item.Image, x, r.Y + (r.Height - 16) / 2, 16, 16);
                    x += 22;
                }
                TextRenderer.DrawText(g, item.Text, Font, new Rectangle(x, r.Y, Math.Max(0, r.Right - x), r.Height), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) BeanToolBarTheme.ThemeChanged -= OnThemeChanged;
            base.Dispose(disposing);
        }
    }
}
