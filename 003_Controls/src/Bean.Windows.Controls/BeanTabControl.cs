using System.Windows.Forms;

namespace Bean.Windows.Controls
{
    /// <summary>Tab control of the main window: a double-click on a tab header closes that tab (not the first one)
    /// once issaved (if set) agrees.</summary>
    public class BeanTabControl : TabControl
    {
        /// <summary>Asked before a tab closes; return false to keep it open.</summary>
        public delegate bool IsSaved(TabPage page);
        public event IsSaved issaved;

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
