using System.Drawing;

namespace Bean.Windows.Controls.Common
{
    /// <summary>Theme colours of BeanButtonNew (set by ChangeTheme.ChangeThemeColor).</summary>
    public static class BeanButtonTheme
    {
        public delegate void ThemeChangedHandler();
        public static event ThemeChangedHandler ThemeChanged;

        public static Color BackColor { get; private set; } = Color.FromArgb(234, 73, 65);
        public static Color BorderColor { get; private set; } = Color.FromArgb(201, 49, 46);
        public static Color MouseOverColor { get; private set; } = Color.FromArgb(201, 49, 46);
        public static Color MouseEnterColor { get; private set; } = Color.FromArgb(201, 49, 46);

        public static void SetBackColor(Color color) { BackColor = color; OnThemeChanged(); }
        public static void SetBorderColor(Color color) { BorderColor = color; OnThemeChanged(); }
        public static void SetMouseOverColor(Color color) { MouseOverColor = color; OnThemeChanged(); }
        public static void SetMouseEnterColor(Color color) { MouseEnterColor = color; OnThemeChanged(); }

        private static void OnThemeChanged()
        {
            ThemeChanged?.Invoke();
        }
    }

    /// <summary>Text, link and kind of the advert shown by ADControl.</summary>
    public static class AdContolTheme
    {
        public static string AdText { get; set; } = "";
        public static string Url { get; set; } = "";
        public static int AdType { get; private set; }

        public static void SetAdType(int adType)
        {
            AdType = adType;
        }
    }

    /// <summary>Tab header colours of BeanTabControl.</summary>
    public static class BeanTabControlTheme
    {
        public static event System.EventHandler ThemeChanged;
        public static Color ItemFocusForeColor { get; private set; } = Color.FromArgb(201, 49, 46);
        public static Color ItemSelectForeColor { get; private set; } = Color.FromArgb(201, 49, 46);

        public static void SetItemFocusForeColor(Color color) { ItemFocusForeColor = color; ThemeChanged?.Invoke(null, System.EventArgs.Empty); }
        public static void SetItemSelectForeColor(Color color) { ItemSelectForeColor = color; ThemeChanged?.Invoke(null, System.EventArgs.Empty); }
    }

    /// <summary>Colour of the mark left of the checked BeanToolBar item.</summary>
    public static class BeanToolBarTheme
    {
        public static event System.EventHandler ThemeChanged;
        public static Color CheckedLeftColor { get; private set; } = Color.FromArgb(234, 73, 65);

        public static void SetCheckedLeftColor(Color color) { CheckedLeftColor = color; ThemeChanged?.Invoke(null, System.EventArgs.Empty); }
    }
}
