using System.Drawing;

namespace Bean.Windows.Forms.Properties
{
    // Images the forms name whose resource file is lost: blank placeholders.
    internal partial class Resources
    {
        private static Bitmap Blank() => new Bitmap(16, 16);
        internal static Bitmap BasisSetting2 => Blank();
        internal static Bitmap BasisSetting3 => Blank();
        internal static Bitmap BgWithTileLines => Blank();
        internal static Bitmap EditionSelectBackground => Blank();
        internal static Bitmap LoginBackground => Blank();
        internal static Bitmap NewContentBook => Blank();
        internal static Bitmap NumAuxi => Blank();
        internal static Bitmap RadioChecked => Blank();
        internal static Bitmap RadioUnchecked => Blank();
        internal static Bitmap WeChatSignInFooter => Blank();
    }
}
