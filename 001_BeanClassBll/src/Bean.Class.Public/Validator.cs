using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Bean.Class.Public
{
    /// <summary>
    /// 输入校验（PubFuction 在其上提示用户）。limitLenth 为最大长度。
    /// </summary>
    public static class Validator
    {
        private static bool Fits(string input, int limitLenth)
        {
            return input != null && input.Length <= limitLenth;
        }

        private static bool InRange(double v, bool isIncludeZore, double min, double max)
        {
            return (v != 0 || isIncludeZore) && v >= min && v <= max;
        }

        public static bool AllOK(string input, int limitLenth)
        {
            return Fits(input, limitLenth) && input.IndexOfAny(new[] { '\'', '"' }) < 0;
        }

        public static bool DecimalOK(string input, bool isIncludeZore, double min, double max, int limitLenth)
        {
            double v;
            return Fits(input, limitLenth) && Regex.IsMatch(input, @"^-?\d+(\.\d+)?$")
                && double.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out v) && InRange(v, isIncludeZore, min, max);
        }

        public static bool PercentOK(string input, bool isIncludeZore, double min, double max, int limitLenth)
        {
            return DecimalOK((input ?? "").Replace("%", "").Trim(), isIncludeZore, min, max, limitLenth);
        }

        public static bool PercentOK(string input, bool isIncludeZore, int limitLenth)
        {
            return DecimalOK((input ?? "").Replace("%", "").Trim(), isIncludeZore, 0, 100, limitLenth);
        }

        public static bool EmailOK(string input, int limitLenth)
        {
            return Fits(input, limitLenth) && Regex.IsMatch(input, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        public static bool PhoneNumberOK(string input, int limitLenth)
        {
            return Fits(input, limitLenth) && Regex.IsMatch(input, @"^[\d\-+() ]+$");
        }

        public static bool IsIDCard(string input, int limitLenth)
        {
            return Fits(input, limitLenth) && Regex.IsMatch(input, @"^(\d{15}|\d{17}[\dXx])$");
        }

        public static bool IsInteger(string input)
        {
            return input != null && Regex.IsMatch(input, @"^\d+$");
        }

        public static bool NumOK(string input, int limitLenth, bool isIncludeZore, long min, long max)
        {
            long v;
            return Fits(input, limitLenth) && IsInteger(input) && long.TryParse(input, out v) && InRange(v, isIncludeZore, min, max);
        }

        public static bool NumOK(string input, int limitLenth, bool isIncludeZore)
        {
            return NumOK(input, limitLenth, isIncludeZore, 0, long.MaxValue);
        }

        /// <summary>数字或汉字；为纯数字时检查范围</summary>
        public static bool NumOrCHCharactersOK(string input, int limitLenth, long min, long max, bool isIncludeZore)
        {
            if (!Fits(input, limitLenth) || !Regex.IsMatch(input, @"^[0-9\u4e00-\u9fa5]+$")) return false;
            return !IsInteger(input) || NumOK(input, limitLenth, isIncludeZore, min, max);
        }

        /// <summary>会计期间（月份）</summary>
        public static bool PeriodOK(string input, int limitLenth, bool isIncludeZore, long min, long max)
        {
            return NumOK(input, limitLenth, isIncludeZore, min, max);
        }

        /// <summary>科目编码级次 4-2-2：长度 4、6、8 或 10 的数字</summary>
        public static bool Is4_2_2OK(string input, int limitLenth)
        {
            return Fits(input, limitLenth) && IsInteger(input) && input.Length >= 4 && input.Length % 2 == 0;
        }

        /// <summary>凭证字：汉字或字母</summary>
        public static bool ProofWordsOK(string input, int limitLenth)
        {
            return Fits(input, limitLenth) && Regex.IsMatch(input, @"^[A-Za-z\u4e00-\u9fa5]+$");
        }

        public static bool NumORENCharactor(string input, int limitLenth)
        {
            return Fits(input, limitLenth) && Regex.IsMatch(input, @"^[0-9A-Za-z]+$");
        }

        public static bool NumORENOK(string input, int limitLenth)
        {
            return Fits(input, limitLenth) && Regex.IsMatch(input, @"^[0-9A-Za-z_\-]+$");
        }
    }
}
