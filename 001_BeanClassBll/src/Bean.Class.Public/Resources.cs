using System.Collections.Generic;

namespace Bean.Class.Public
{
    /// <summary>
    /// 明细账窗体的字符串表：列名取自 LedgerReport 明细账数据表的列，其余为界面文字。
    /// </summary>
    public static class Resources
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "Content", "key" },
            { "Num", "cNum" },
            { "GeneralDate", "billDate" },
            { "GeneralPeriod", "period" },
            { "GeneralCredWord", "cWord" },
            { "GeneralSummary", "Abstract" },
            { "GeneralDebitAmount", "debit" },
            { "GeneralCreditAmount", "credit" },
            { "BalanceDirect", "toGo" },
            { "Balance", "balance" },
            { "GeneralVoucherIdentifier", "VID" },
            { "SLTITLE", "明细账" },
            { "SL_TITLE", "明细账" },
            { "DETAILLEDGER", "明细账：" },
            { "BROWSE", "浏览" },
            { "EXPA", "导出" },
            { "PRINTA", "打印" },
            { "STATUSOK", "成功" },
            { "ButtonPrint", "打印" },
            { "PrintSubLedgerCondition", "条件打印" },
            { "PrintSetting", "打印设置" },
            { "PERIODTIP", "开始期间不能大于结束期间！" },
            { "EXPORTRIGHT", "对不起,您没有导出权限!" },
            { "PRINTRIGHT", "对不起,您没有打印权限!" },
            { "PROCERROR", "处理出错，请重试！" },
            { "SUCEXNODATA", "没有可导出的数据！" },
            { "NODATA", "没有可打印的数据！" },
            { "NODATA1", "没有数据！" },
        };

        public static string GetString(string key)
        {
            string s;
            return strings.TryGetValue(key, out s) ? s : key;
        }
    }
}
