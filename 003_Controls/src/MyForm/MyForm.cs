using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyForm.Common
{
    /// <summary>Title colour of the program's windows (set by ChangeTheme.ChangeThemeColor).</summary>
    public static class MyFormTheme
    {
        public static event EventHandler ThemeChanged;

        public static Color TitleColor { get; private set; } = Color.FromArgb(234, 73, 65);

        public static void SetTitleColor(Color color)
        {
            TitleColor = color;
            ThemeChanged?.Invoke(null, EventArgs.Empty);
        }
    }
}

namespace MyForm
{
    /// <summary>Base of the main window: a normal window whose top edge shows the theme's title colour.</summary>
    public class MyForm : Form
    {
        private const int BandHeight = 4;

        public MyForm()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Common.MyFormTheme.ThemeChanged += OnThemeChanged;
        }

        public Color TitleColor
        {
            get { return Common.MyFormTheme.TitleColor; }
        }

        private void OnThemeChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated) BeginInvoke(new Action(Invalidate));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush b = new SolidBrush(TitleColor))
                e.Graphics.FillRectangle(b, 0, 0, ClientSize.Width, BandHeight);
        }

        /// <summary>From the finalizer (disposing false) nothing is touched: Form.Dispose would reset the owner there (see SkinMain).</summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposing) return;
            Common.MyFormTheme.ThemeChanged -= OnThemeChanged;
            base.Dispose(true);
        }
    }
}
