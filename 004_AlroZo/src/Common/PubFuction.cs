/*
 * Wraps field-level input checks for WinForms and DevExpress forms. Each public check passes the
 * text to Validator, and when the rule fails it shows an XtraMessageBox built from the tip helpers
 * and returns false, so callers only need the bool. Most checks first handle empty input: a blank
 * value passes unless isMustInput is set, in which case a generic letters-and-digits prompt is
 * shown. NumIsOk and MemIsOk apply their own regexes instead of Validator. The class also reads
 * and writes keys in MainConfig.config under SavedData.StrPath, and copies a directory tree while
 * skipping listed or empty files.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Public;
using Bean.Windows.Controls.SearchBox;
using DevExpress.XtraEditors;
using EasyConfig;
using System.Drawing.Printing;
using Bean.Class.Bll;
using System.IO;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
namespace Bean.Windows.Forms.Common
{
    public partial class PubFuction
    {
        /// <summary>
        /// Shared by AllOK, the length-only PercentOK, NumOrCHCharactersOK, NumORENCharactor and
        /// NumORENOK, so all of them show the same length message.
        /// </summary>
        private static string LengthTip(int limitLenth)
        {
            return "需输入信息符合要求,长度" + limitLenth + "位";
        }

        /// <summary>
        /// Digits variant of the length hint, used only by the four-argument NumOK.
        /// </summary>
        private static string NumLengthTip(int limitLenth)
        {
            return "需输入信息符合要求,长度" + limitLenth + "位数字";
        }

        /// <summary>
        /// Range text for the integer check. isIncludeZore switches only the trailing clause
        /// between the inclusive and exclusive wording, so min 1 and max 99 give the same prefix
        /// either way.
        /// </summary>
        private static string NumRangeTip(long min, long max, bool isIncludeZore)
        {
            if (isIncludeZore)
                return "需输入" + string.Format("{0}", min) + "至" + string.Format("{0}", max) + ",包括该范围";
            return "需输入" + string.Format("{0}", min) + "至" + string.Format("{0}", max) + ",不包括该范围";
        }

        /// <summary>
        /// Same wording as NumRangeTip but with double bounds, used by DecimalOK. string.Format
        /// without a provider uses the current culture, so the decimal separator in the message
        /// follows that culture.
        /// </summary>
        private static string DecimalRangeTip(double min, double max, bool isIncludeZore)
        {
            if (isIncludeZore)
                return "需输入" + string.Format("{0}", min) + "至" + string.Format("{0}", max) + ",包括该范围";
            return "需输入" + string.Format("{0}", min) + "至" + string.Format("{0}", max) + ",不包括该范围";
        }

        /// <summary>
        /// Used by the range-checking PercentOK. The bounds are concatenated directly, so they use
        /// the default double-to-string conversion.
        /// </summary>
        private static string PercentRangeTip(double min, double max, bool isIncludeZore)
        {
            return "需输入" + min + "至" + max + "的数";
        }

        /// <summary>
        /// Shown by every must-input check when the value is empty. Its text is fixed and does not
        /// depend on which rule applied.
        /// </summary>
        private static void ShowInputTip()
        {
            XtraMessageBox.Show("输入信息只能是字母和数字或者清空信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Non-empty input goes to Validator.PercentOK with the bounds and length, and a failure
        /// reports the min-max range. Empty or null input returns true when isMustInput is false;
        /// otherwise the generic prompt is shown and false is returned. The other must-input checks
        /// below follow this same three-way pattern.
        /// </summary>
        public static bool PercentOK(string input, bool isIncludeZore, double min, double max, int limitLenth, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.PercentOK(input, isIncludeZore, min, max, limitLenth))
                    return true;
                XtraMessageBox.Show(PercentRangeTip(min, max, isIncludeZore), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }

        /// <summary>
        /// Compares the runtime type's simple name, so only exact TextEdit or SearchBox instances
        /// are highlighted, and subclasses or other controls are left unchanged. A null argument
        /// throws at GetType.
        /// </summary>
        internal static void ControlNull(Object v)
        {
            if (v.GetType().Name.Equals("TextEdit"))
            {
                (v as TextEdit).ForeColor = System.Drawing.Color.Red;
                (v as TextEdit).Focus();
            }
            else if (v.GetType().Name.Equals("SearchBox"))
            {
                (v as SearchBox).Enabled = true;
                (v as SearchBox).Focus();
            }
        }
        /// <summary>
        /// The failure message includes limitLenth, so the user sees the allowed length together
        /// with the format error.
        /// </summary>
        public static bool EmailOK(string input, int limitLenth, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.EmailOK(input, limitLenth))
                    return true;
                XtraMessageBox.Show("您输入有误,请重新确认输入邮箱,长度" + limitLenth + "位", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }
        /// <summary>
        /// Only format and length are delegated to Validator.PhoneNumberOK. Empty handling matches
        /// PercentOK.
        /// </summary>
        public static bool PhoneNumberOK(string input, int limitLenth, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.PhoneNumberOK(input, limitLenth))
                    return true;
                XtraMessageBox.Show("您输入的电话号码格式有误,长度" + limitLenth + "位", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }
        /// <summary>
        /// Overload without bounds. Validator receives only isIncludeZore and the length, and a
        /// failure shows the plain length hint rather than a range.
        /// </summary>
        public static bool PercentOK(string input, bool isIncludeZore, int limitLenth, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.PercentOK(input, isIncludeZore,  limitLenth))
                    return true;
                XtraMessageBox.Show(LengthTip(limitLenth), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }
        /// <summary>
        /// Decimal check with double bounds. Whatever Validator rejected, the failure message
        /// reports the range through DecimalRangeTip.
        /// </summary>
        public static bool DecimalOK(string input, bool isIncludeZore, double min, double max, int limitLenth, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.DecimalOK(input, isIncludeZore, min, max, limitLenth))
                    return true;
                XtraMessageBox.Show(DecimalRangeTip(min, max, isIncludeZore), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }

        /// <summary>
        /// General length check delegated to Validator.AllOK, with the same empty handling as the
        /// other must-input checks.
        /// </summary>
        public static bool AllOK(string input, int limitLenth, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.AllOK(input, limitLenth))
                    return true;
                XtraMessageBox.Show(LengthTip(limitLenth), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }

        /// <summary>
        /// Integer check with long bounds. Its argument order puts the length before the flag and
        /// bounds, unlike DecimalOK, so callers must match this order.
        /// </summary>
        public static bool NumOK(string input, int limitLenth, bool isIncludeZore,  long min, long max, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.NumOK(input, limitLenth, isIncludeZore,  min, max))
                    return true;
                XtraMessageBox.Show(NumRangeTip(min, max, isIncludeZore), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }
        /// <summary>
        /// Overload without bounds. On failure it reports the digit-length hint.
        /// </summary>
        public static bool NumOK(string input, int limitLenth, bool isIncludeZore, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.NumOK(input, limitLenth, isIncludeZore))
                    return true;
                XtraMessageBox.Show(NumLengthTip(limitLenth), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }
        /// <summary>
        /// Unlike the checks above, this one has no empty-input branch. Empty or null input goes
        /// straight to Validator, and its verdict alone decides the result.
        /// </summary>
        public static bool NumOrCHCharactersOK(string input, int limitLenth, long min, long max, bool isIncludeZore)
        {
            if (Validator.NumOrCHCharactersOK(input, limitLenth,  min,  max, isIncludeZore))
                return true;
            XtraMessageBox.Show(LengthTip(limitLenth), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }

        /// <summary>
        /// No empty shortcut. The failure message substitutes only max; min and limitLenth do not
        /// appear in it.
        /// </summary>
        public static bool PeriodOK(string input, int limitLenth, bool isIncludeZore, long min, long max)
        {
            if (!Validator.PeriodOK(input, limitLenth, isIncludeZore, min, max))
            {
                XtraMessageBox.Show("需输入2位5位,1到" + max + "范围的数字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// No empty shortcut. The message names the expected dotted format regardless of
        /// limitLenth.
        /// </summary>
        public static bool Is4_2_2OK(string input, int limitLenth)
        {
            if (Validator.Is4_2_2OK(input, limitLenth))
                return true;
            XtraMessageBox.Show("需输入4.2.2 格式的数字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }

        /// <summary>
        /// No empty shortcut, so an empty value is judged by Validator.ProofWordsOK alone.
        /// </summary>
        public static bool ProofWordsOK(string input, int limitLenth)
        {
            if (Validator.ProofWordsOK(input, limitLenth))
                return true;
            XtraMessageBox.Show("大写15长度或者C+4位字母4位数字大写", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }
        /// <summary>
        /// Protocol-number check done locally. Any character outside 0-9 fails first, and lengths
        /// above 16 fail after that: 17 digits give the length message, while "12a" gives the
        /// digits message. An empty string passes both tests and returns true.
        /// </summary>
        public static bool NumIsOk(string Text)
        {
            Regex pSpecial1 = new Regex(@"[^0-9]");

            Regex pSpecial2 = new Regex(@"[`~!@#$%^&*()\+=|{}':;',\[\].<>/?~！@#￥% ……& amp;*（ ）—— +|{}【】‘；： ” “’《 》？]");
            if (pSpecial1.IsMatch(Text) || pSpecial2.IsMatch(Text))
            {
                XtraMessageBox.Show("协议号必须为数字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (Text.Length > 16)
            {
                XtraMessageBox.Show("协议号最多只能输入16位数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// The regex accepts only the letters a-z and A-Z, and the cap of 20 is checked after it.
        /// For example, "AB1" gets the character message, while 21 letters get the length message.
        /// An empty string returns true.
        /// </summary>
        public static bool MemIsOk(string Text)
        {
            Regex pSpecial = new Regex(@"[^a-zA-Z]");

            if (pSpecial.IsMatch(Text))
            {
                XtraMessageBox.Show("证明号句只能包含大写的英文字符，且长度不超过20", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            else if (Text.Length > 20)
            {
                XtraMessageBox.Show("证明号最多只能输入20位数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Each call opens MainConfig.config in the SavedData.StrPath directory afresh, so a value
        /// written by IniWrite is seen on the next read. section defaults to appSettings.
        /// </summary>
        public static string IniReadValue(string skey, string section = "appSettings")
        {
            string path = Bean.Class.Public.SavedData.StrPath + "\\MainConfig.config";
            ConfigFile cnf = new ConfigFile(path);
            string s = cnf[section][skey].AsString();
            return s;
        }
        /// <summary>
        /// Loads the whole file, sets the key in the given section, and saves it back to the same
        /// path, so every call rewrites the file.
        /// </summary>
        public static void IniWrite(string key, string value, string section = "appSettings")
        {
            string path = Bean.Class.Public.SavedData.StrPath + "\\MainConfig.config";
            ConfigFile cnf = new ConfigFile(path);
            cnf[section].WriteSetting(key, value);
            cnf.Save(path);
        }

        /// <summary>
        /// Delegated to Validator.NumORENCharactor, with empty handling matching PercentOK and the
        /// shared length hint on failure.
        /// </summary>
        public static bool NumORENCharactor(string input, int limitLenth, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.NumORENCharactor(input, limitLenth))
                    return true;
                XtraMessageBox.Show(LengthTip(limitLenth), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }
        /// <summary>
        /// Delegated to Validator.NumORENOK, with empty handling matching PercentOK and the shared
        /// length hint on failure.
        /// </summary>
        public static bool NumORENOK(string input, int limitLenth, bool isMustInput)
        {
            if (!string.IsNullOrEmpty(input))
            {
                if (Validator.NumORENOK(input, limitLenth))
                    return true;
                XtraMessageBox.Show(LengthTip(limitLenth), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!isMustInput)
                return true;
            else
            {
                ShowInputTip();
            }
            return false;
        }

        /// <summary>
        /// Recursively copies sourcePath into savePath, creating target directories as needed. A
        /// file is copied, overwriting any existing target, only when its bare name is not in names
        /// and its content is non-empty. names is matched by file name at every depth, not by path.
        /// </summary>
        public static bool CopyOldLabFilesToNewLab(string sourcePath, string savePath, string[] names)
        {
            // Created before the try block, so a failure here propagates as an exception instead
            // of returning false.
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
            try
            {
                string[] folders = Directory.GetDirectories(sourcePath);
                string[] files = Directory.GetFiles(sourcePath);
                if (files.Length > 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        // Reads the whole file only to test for zero length. Contains is the LINQ
                        // extension, so a null names array throws here and is caught as false.
                        if (!names.Contains(Path.GetFileName(files[i])) && File.ReadAllBytes(Path.Combine(sourcePath, Path.GetFileName(files[i]))).Length != 0)
                        {
                            File.Copy(Path.Combine(sourcePath, Path.GetFileName(files[i])), Path.Combine(savePath, Path.GetFileName(files[i])), true);
                        }
                    }
                }
                if (folders.Length > 0)
                {
                    for (int j = 0; j < folders.Length; j++)
                    {
                        Directory.GetDirectories(sourcePath + Path.DirectorySeparatorChar + Path.GetFileName(folders[j]));
                        // A subdirectory failure returns false at once. Files already copied stay
                        // in place, and the remaining sibling folders are not visited.
                        if (!CopyOldLabFilesToNewLab(sourcePath + Path.DirectorySeparatorChar + Path.GetFileName(folders[j])
                             , savePath + Path.DirectorySeparatorChar + Path.GetFileName(folders[j]), names))
                            return false;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception at this level ends the copy with false instead of propagating, and
                // each recursive call catches its own exceptions the same way.
                return false;
            }
            return true;
        }



    }


}
