using System.Drawing;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms
{
    /// <summary>Which buttons the title of a BeanMainForm shows.</summary>
    public enum ESysButton
    {
        Normal,
        Close,
        Close_Mini
    }

    /// <summary>Borderless base of the sign-in and book windows: a 26-pixel title with lbTitle and the system
    /// buttons chosen by SysButton, TitleColor for the title band and BorderColor for the frame
    /// (Transparent/Empty draw nothing, so a background image shows through).</summary>
    public class BeanMainForm : SkinMain
    {
        private Color titleColor = Color.Transparent;
        private Color borderColor = Color.Empty;

        public BeanMainForm()
        {
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            lbTitle.Location = new Point(6, 2);
            UpdateTitleColors();
        }

        public ESysButton SysButton { get; set; } = ESysButton.Normal;

        public Color TitleColor
        {
            get { return titleColor; }
            set { titleColor = value; UpdateTitleColors(); Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        protected override int TitleHeight { get { return 26; } }

        protected override Color TitleBandColor { get { return titleColor; } }

        protected override Color FrameColor { get { return borderColor; } }

        protected override bool HasMinimizeButton { get { return SysButton != ESysButton.Close; } }
    }
}
