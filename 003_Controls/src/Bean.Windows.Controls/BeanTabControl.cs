using System.Windows.Forms;
using Bean.Windows.Controls.Common;

namespace Bean.Windows.Controls
{
    /// <summary>Tab control of the main window: a double-click on a tab header closes that tab (not the first one)
    /// once issaved (if set) agrees. The selected tab's caption takes the theme colour (BeanTabControlTheme).</summary>
    public class BeanTabControl : TabControl
    {
        /// <summary>Asked before a tab closes; return false to keep it open.</summary>
        public delegate bool IsSaved(TabPage page);
        public event IsSaved issaved;

        public BeanTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            BeanTabControlTheme.ThemeChanged += OnThemeChanged;
        }

        private void OnThemeChanged(object sender, System.EventArgs e)
        {
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, e.Index == SelectedIndex ? BeanTabControlTheme.ItemSelectForeColor : ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) BeanTabControlTheme.ThemeChanged -= OnThemeChanged;
            base.Dispose(disposing);
        }

        protected override Control.ControlCollection CreateControlsInstance() => new PageCollection(this);

        /// <summary>Mono moves the selection off a removed last page only after ControlRemoved, whose handlers may ask
        /// (frmMain) while the tabs paint with the stale index; the page before the last is selected first.</summary>
        class PageCollection : TabControl.ControlCollection
        {
            public PageCollection(BeanTabControl owner) : base(owner) { }

            public override void Remove(Control value)
            {
                TabControl tabs = (TabControl)Owner;
                if (!tabs.Disposing && tabs.TabCount > 1 && tabs.SelectedIndex == tabs.TabCount - 1 && Contains(value)) tabs.SelectedIndex--;
                base.Remove(value);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            for (int i = 1; i < TabCount; i++)
            {
                if (!GetTabRect(i).Contains(e.Location)) continue;
                TabPage page = TabPages[i];
                if (issaved == null || issaved(page))
                    TabPages.Remove(page);
                return;
            }
        }
    }
}
