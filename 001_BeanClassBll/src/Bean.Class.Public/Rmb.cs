using System;
using System.Text;

namespace Bean.Class.Public
{
    /// <summary>
    /// 金额转人民币大写（凭证打印的合计）。
    /// </summary>
    public static class Rmb
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Sections = { "", "万", "亿", "万亿" };

        public static string CmycurD(string num)
        {
            decimal d;
            return decimal.TryParse(num, out d) ? CmycurD(d) : "";
        }

        public static string CmycurD(decimal num)
        {
            string sign = num < 0 ? "负" : "";
            long fen = (long)Math.Round(Math.Abs(num) * 100, MidpointRounding.AwayFromZero);
            long yuan = fen / 100;
            int jiao = (int)(fen / 10 % 10), f = (int)(fen % 10);
            StringBuilder sb = new StringBuilder();
            if (yuan > 0)
            {
                sb.Append(IntegerPart(yuan)).Append("元");
            }
            if (jiao == 0 && f == 0)
            {
                return sign + (yuan == 0 ? "零元整" : sb + "整");
            }
            if (jiao > 0) sb.Append(Digits[jiao]).Append("角");
            else if (yuan > 0) sb.Append("零");
            if (f > 0) sb.Append(Digits[f]).Append("分");
            return sign + sb;
        }

        private static string IntegerPart(long n)
        {
            StringBuilder result = new StringBuilder();
            bool needZero = false;
            for (int s = 3; s >= 0; s--)
            {
                long section = n / (long)Math.Pow(10000, s) % 10000;
                if (section == 0)
                {
                    needZero = result.Length > 0;
                    continue;
                }
                if (needZero || (result.Length > 0 && section < 1000)) result.Append("零");
                needZero = false;
                bool zero = false;
                for (int u = 3; u >= 0; u--)
                {
                    int d = (int)(section / (long)Math.Pow(10, u) % 10);
                    if (d == 0) { zero = true; continue; }
                    if (zero && result.Length > 0 && result[result.Length - 1] != '零') result.Append("零");
                    zero = false;
                    result.Append(Digits[d]).Append(Units[u]);
                }
                result.Append(Sections[s]);
            }
            return result.ToString();
        }
    }
}
