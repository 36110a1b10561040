using System.Text.RegularExpressions;

namespace Bean.Class.Public
{
    public static class Calculation
    {
        /// <summary>两个会计期间（yyyyMM、yyyy-MM、yyyy.MM 或日期）相差的月数：period1 - period2</summary>
        public static double PeriodDiff(string period1, string period2)
        {
            return MonthIndex(period1) - MonthIndex(period2);
        }

        private static int MonthIndex(string period)
        {
            Match m = Regex.Match(period ?? "", @"(\d{4})\D?(\d{1,2})");
            return m.Success ? int.Parse(m.Groups[1].Value) * 12 + int.Parse(m.Groups[2].Value) : 0;
        }
    }
}
