/*
 * Derives lighter and darker shades from one base color and hands each to the shared theme setters
 * of the form title, buttons, tab control and toolbar, so one call recolors all of them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Bean.Windows.Forms.Common
{
    public class ChangeTheme
    {
        /// <summary>
        /// Moves each ARGB channel a fraction of the way toward 255 when lightening or toward 0
        /// when darkening, truncating the step to an int and clamping to 0-255; e.g. R=100 at 0.1
        /// lighter gives 100+(int)15.5=115, and at 0.2 darker gives 100-20=80. Alpha moves too, so
        /// darkening an opaque color lowers its alpha (255 becomes 204 at 0.2).
        /// </summary>
        private static Color AjustColor(Color color, float ratio, bool isLighter)
        {
            int a = 0, r = 0, g = 0, b = 0;

            if (isLighter)
            {
                a = (int)((255 - color.A) * ratio) + color.A;
                r = (int)((255 - color.R) * ratio) + color.R;
                g = (int)((255 - color.G) * ratio) + color.G;
                b = (int)((255 - color.B) * ratio) + color.B;
            }
            else
            {
                a = -(int)(color.A * ratio) + color.A;
                r = -(int)(color.R * ratio) + color.R;
                g = -(int)(color.G * ratio) + color.G;
                b = -(int)(color.B * ratio) + color.B;
            }

            a = a > 255 ? 255 : (a < 0 ? 0 : a);
            r = r > 255 ? 255 : (r < 0 ? 0 : r);
            g = g > 255 ? 255 : (g < 0 ? 0 : g);
            b = b > 255 ? 255 : (b < 0 ? 0 : b);

            return Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// The base color itself goes to the title and toolbar, lighter shades to button fill and
        /// hover, and darker ones to button borders and tab item text.
        /// </summary>
        public static void ChangeThemeColor(Color color)
        {
            MyForm.Common.MyFormTheme.SetTitleColor(color);

            Color ajust1 = AjustColor(color, 0.1f, true);
            Bean.Windows.Controls.Common.BeanButtonTheme.SetBackColor(ajust1);

            Color ajust2 = AjustColor(color, 0.3f, true);
            Bean.Windows.Controls.Common.BeanButtonTheme.SetMouseOverColor(ajust2);
            Bean.Windows.Controls.Common.BeanButtonTheme.SetMouseEnterColor(ajust2);

            Color ajust3 = AjustColor(color, 0.2f, false);
            Bean.Windows.Controls.Common.BeanButtonTheme.SetBorderColor(ajust3);

            Color ajust4 = AjustColor(color, 0.05f, false);
            Bean.Windows.Controls.Common.BeanTabControlTheme.SetItemFocusForeColor(ajust4);
            Bean.Windows.Controls.Common.BeanTabControlTheme.SetItemSelectForeColor(ajust4);

            Bean.Windows.Controls.Common.BeanToolBarTheme.SetCheckedLeftColor(color);
        }
    }
}
