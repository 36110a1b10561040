using System.Windows.Forms;
using Bean.Windows.Controls.Common;

namespace Bean.Windows.Controls
{
    /// <summary>One-line advert text of the main window (text and link from AdContolTheme).</summary>
    public class ADControl : LinkLabel
    {
        public ADControl()
        {
            AutoSize = false;
            LinkBehavior = LinkBehavior.HoverUnderline;
            Text = AdContolTheme.AdText;
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            if (!string.IsNullOrEmpty(AdContolTheme.Url))
                System.Diagnostics.Process.Start(AdContolTheme.Url);
        }
    }
}
