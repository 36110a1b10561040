// Stands in for DevExpress (DevExpress.Utils appearance and format types): own code written from the callers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        HorzAlignment h;
        internal Action Changed;
        public HorzAlignment HAlignment { get => h; set { h = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get; set; }
    }

    // Colours/font of a control part; owners listen to Changed to apply them to the WinForms control.
    public class AppearanceObject
    {
        Color fore, back;
        Font font;
        public event EventHandler Changed;
        public AppearanceObject() { TextOptions.Changed = Raise; }
        void Raise() => Changed?.Invoke(this, EventArgs.Empty);
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color ForeColor { get => fore; set { fore = value; Raise(); } }
        public Color BackColor { get => back; set { back = value; Raise(); } }
        public Color BorderColor { get; set; }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Raise(); } }
        internal bool FontSet => font != null;

        internal void ApplyTo(Control c)
        {
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty) c.BackColor = back;
        }

        internal static ContentAlignment ToContent(HorzAlignment h, ContentAlignment def) =>
            h == HorzAlignment.Near ? ContentAlignment.MiddleLeft : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : def;
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceDefault
    {
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2, LinearGradientMode gradientMode)
        {
            ForeColor = foreColor; BackColor = backColor; BorderColor = borderColor; BackColor2 = backColor2; GradientMode = gradientMode;
        }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color BackColor2 { get; set; }
        public LinearGradientMode GradientMode { get; set; }
    }

    public static class AppearanceHelper
    {
        public static void Apply(object appearance, AppearanceDefault def)
        {
            if (!(appearance is AppearanceObject a) || def == null) return;
            if (!def.ForeColor.IsEmpty) a.ForeColor = def.ForeColor;
            if (!def.BackColor.IsEmpty) a.BackColor = def.BackColor;
            if (!def.BorderColor.IsEmpty) a.BorderColor = def.BorderColor;
        }
    }

    // Display/edit format: FormatString is either a .NET format ("n2") or a composite one ("{0:n2}").
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            object v = value;
            if (v is string s)
            {
                // a numeric format shows numbers only (DevExpress): a code held as text, such as an account "5602", stays as it is
                if (FormatType == FormatType.DateTime && DateTime.TryParse(s, out var dt)) v = dt;
                else return s;
            }
            try { return FormatString.Contains("{0") ? string.Format(FormatString, v) : string.Format("{0:" + FormatString + "}", v); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get; internal set; } = true;
    }
}

namespace DevExpress.Utils.Paint
{
    // Namespace imported by a form; no type from it is used.
    internal static class NamespacePlaceholder { }
}
