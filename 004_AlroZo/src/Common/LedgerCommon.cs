/*
 * Shared helpers for ledger report forms. They check a module's view, print or export permission
 * against the logged-in user's permission string, convert between period codes and short period
 * text, and set the period caption on a printer. The permission checks all read one digit from a
 * '|'-separated field chosen by module number.
 */
using System;
using System.Windows.Forms;
using Bean.Class.Public;

namespace Bean.Windows.Forms
{
    public partial class LedgerCommon
    {
        /// <summary>
        /// Module numbers, used as indexes into the '|'-separated fields of the user permission
        /// string.
        /// </summary>
        public const int UserPowerGl = 4;
        public const int UserPowerSl = 5;
        public const int UserPowerCb = 6;
        public const int UserPowerVs = 7;
        public const int UserPowerQsl = 8;
        public const int UserPowerQgl = 9;
        public const int UserPowerCj = 10;
        public const int UserPowerBs = 11;
        public const int UserPowerIs = 12;
        public const int UserPowerCs = 31;

        public const string NoCheckPower = "您没有查看权限";
        public const string NoPrintPower = "您没有打印权限";
        public const string NoExportPower = "您没有导出权限";
        
        public const int MinCourseNumColWidth = 100;
        public const int MinCourseNameColWidth = 100;
        public const int MinPeriodColWidth = 100;
        public const int MinAbstractColWidth = 100;
        public const int MinMoneyColWidth = 100;
        public const int MinBalDirectColWidth = 100;
        public const int MinWordNumColWidth = 100;
        public const int MinAmountColWidth = 100;
        public const int MinUnitColWidth = 100;
        public const int MinRowStrColWidth = 90;
        public const int MinBsNameColWidth = 400;
        public const int MinIsNameColWidth = 330;

        /// <summary>
        /// The default user passes every check. For anyone else, in field moduleNum the first
        /// character is the view flag, the second the print flag and the third the export flag, and
        /// a digit above zero grants. For example, field "101" allows view and export but not
        /// print. A non-digit character makes Convert.ToInt32 throw.
        /// </summary>
        public static bool HasCheckPower(int moduleNum)
        {
            if (SavedData.UserName.Equals(ProductRegister.DefaultUser))
            {
                return true;
            }

            string power = SavedData.UserPower.Split('|')[moduleNum].Substring(0, 1);
            return Convert.ToInt32(power) > 0;
        }

        public static bool HasPrintPower(int moduleNum)
        {
            if (SavedData.UserName.Equals(ProductRegister.DefaultUser))
            {
                return true;
            }

            string power = SavedData.UserPower.Split('|')[moduleNum].Substring(1, 1);
            return Convert.ToInt32(power) > 0;
        }

        public static bool HasExportPower(int moduleNum)
        {
            if (SavedData.UserName.Equals(ProductRegister.DefaultUser))
            {
                return true;
            }

            string power = SavedData.UserPower.Split('|')[moduleNum].Substring(2, 1);
            return Convert.ToInt32(power) > 0;
        }

        public static string ConvertSpeTextToPeriod(string text)
        {
            // Keeps the first four characters (the year) of the current period and appends text
            // padded to two digits, so text "3" yields that year followed by "03".
            return SavedData.CurPeriod.Substring(0, 4) + text.PadLeft(2, '0');
        }

        public static string ConvertPeriodToSpeText(string period)
        {
            // Inverse of ConvertSpeTextToPeriod: keeps the last two characters and drops a leading
            // zero, so a period ending "07" gives "7" and one ending "12" gives "12".
            string pure = period.Substring(period.Length - 2, 2);
            if (pure.Substring(0, 1).Equals("0"))
            {
                return period.Substring(period.Length - 1, 1);
            }
            else
            {
                return pure;
            }
        }

        public static void UpdatePrintPeriod(PrintSystem.Printer printer, string beginPeriod, string endPeriod)
        {
            string rptPeriod;
            // Equal start and end periods print as a single period, otherwise as a range. The year
            // comes from the first four characters of StartDate, not from the period arguments.
            if (beginPeriod.Equals(endPeriod))
            {
                rptPeriod = string.Format("会计期 ： {0}年 第{1}期", SavedData.StartDate.Substring(0, 4),
                    beginPeriod.PadLeft(2, '0'));
            }
            else
            {
                rptPeriod = string.Format("会计期 ： {0}年 第{1}期 至 {2}期",
                    SavedData.StartDate.Substring(0, 4),
                    beginPeriod.PadLeft(2, '0'),
                    endPeriod.PadLeft(2, '0'));
            }

            printer.SetReportPeiod(rptPeriod);
        }
    }
}
