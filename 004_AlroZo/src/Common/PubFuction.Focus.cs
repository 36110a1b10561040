using System.Windows.Forms;

namespace Bean.Windows.Forms.Common
{
    // Members the callers use and PubFuction.cs lacks. Many names, one job: after a failed check, put the caret on the field and select its text.
    public partial class PubFuction
    {
        private static void FocusAndSelect(Control c)
        {
            c.Focus();
            if (c is TextBoxBase tb) tb.SelectAll();
        }
        public static void ClearText(Control c) => FocusAndSelect(c);
        public static void EmptyPlaceOkEdit(Control c) => FocusAndSelect(c);
        public static void FocEdit(Control c) => FocusAndSelect(c);
        public static void FocusInvalidControl(Control c) => FocusAndSelect(c);
        public static void PromptlyInformation(Control c) => FocusAndSelect(c);
        public static void SelectAllText(Control c) => FocusAndSelect(c);
        public static void SelectMe(Control c) => FocusAndSelect(c);
        public static void SelectXtraCol(Control c) => FocusAndSelect(c);
        public static void SetFocus(Control c) => FocusAndSelect(c);
        public static void SetFoucesFild(Control c) => FocusAndSelect(c);
        public static void SetFoucs(Control c) => FocusAndSelect(c);
        public static void SetNull(Control c) => FocusAndSelect(c);
        public static void SetTextBoxError(Control c) => FocusAndSelect(c);
        public static void VerifyQuanText(Control c) => FocusAndSelect(c);
        public static void XktcmdqmS2(Control c) => FocusAndSelect(c);
        public static void textEdit_Focus(Control c) => FocusAndSelect(c);

        // Shorter forms of the checks some callers use (the input is optional; a period is a month 1..12).
        public static bool NumOK(string input, int limitLenth, bool isIncludeZore, long min, long max) => NumOK(input, limitLenth, isIncludeZore, min, max, false);
        public static bool PeriodOK(string input, int limitLenth) => PeriodOK(input, limitLenth, false, 1, 12);
    }
}
