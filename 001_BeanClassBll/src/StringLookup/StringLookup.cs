// The obfuscator's string table (the encrypted blob is not in the repo): only the ids the code uses, each string
// recovered from its context (the clean copy of the same code, the column it names, the message it shows).
using System.Collections.Generic;

namespace StringLookup
{
    public class StringLookup
    {
        private static readonly Dictionary<int, string> Table = new Dictionary<int, string>
        {
            { 6, "\r\n" }, { 172, "," }, { 710, "period" }, { 738, "balance" }, { 1038, "借" },
            { 1058, "ID" }, { 1066, "0" }, { 1074, "FCodeID" }, { 1086, "FCodeName" },
            { 1578, "期初余额" }, { 1590, "-" }, { 1638, "本期合计" }, { 1650, "本年累计" }, { 1662, "01" },
            { 2240, "_" }, { 4358, "0" }, { 5568, "贷" }, { 5574, "平" }, { 7332, "debit" }, { 7346, "credit" },
            // column names of the voucher import sheet (FrmLoadinExcel)
            { 0x1ce6, "科目编码*" }, { 0x1cf2, "科目名称*" }, { 0x1cfe, "辅助核算" }, { 0x1d06, "部门" }, { 0x1d10, "个人" },
            { 0x1d18, "项目" }, { 0x1d20, "往来单位" }, { 0x1d28, "存货" }, { 0x1d30, "现金流量类型" }, { 0x1d40, "摘要" },
            { 0x1d56, "真正辅助核算" }, { 0x1d6c, "数量" }, { 0x1d74, "单价" }, { 0x1d7c, "借方金额*" }, { 0x1d88, "贷方金额*" },
            { 0x1d94, ",1," }, { 0x1d9e, ",1" }, { 0x1da6, ",2," }, { 0x1db0, ",2" }, { 0x1db8, ",3," }, { 0x1dc2, ",3" },
            { 0x1dca, ",4," }, { 0x1dd4, ",4" }, { 0x1ddc, ",5," }, { 0x1de6, ",5" }, { 0x1dee, ",6," }, { 0x1df8, ",6" },
            { 0x1e00, "凭证字*" }, { 0x1e0a, "凭证号*" }, { 0x1e14, "日期*" }, { 0x1e1c, "附件*" }, { 0x1e28, "凭证摘要" },
            { 0x1e30, "凭证" }, { 0x1e3c, "借贷不平衡！" },
            // ledger table columns and captions
            { 11938, "id" }, { 11946, "cNum" }, { 11960, "cName" }, { 11978, "Abstract" }, { 11998, "direction" },
            { 12028, "上年结转" }, { 12076, "billDate" }, { 12096, "cWord" }, { 12116, "VID" }, { 12126, "yyyyMM" },
            { 12142, "yyyy-MM-dd" }, { 12166, "本月合计" }, { 12920, "camount" }, { 12938, "damount" }, { 12956, "debit" },
            { 12980, "credit" }, { 13006, "debitAccmuAmount" }, { 13042, "creditAccmuAmount" }, { 13080, "info" },
            { 13120, "d_amount" }, { 13146, "d_price" }, { 13170, "c_amount" }, { 13198, "c_price" }, { 13224, "amount" },
            { 13254, "price" }, { 13282, "nUnit" }, { 15224, "RowNum = " },
            // salary
            { 15432, "工资薪金所得" }, { 15504, "养老保险" }, { 15516, "医疗保险" }, { 15528, "失业保险" }, { 15540, "住房公积金" },
            { 15554, "个税起征点" }, { 15632, "-31" },
        };

        public static string GetString(int id)
        {
            string s;
            return Table.TryGetValue(id, out s) ? s : "";
        }

        public static string Get(int id) { return GetString(id); }

        public static string mkKFRPdw2B(int id) { return GetString(id); }
    }
}

namespace Bean.Class.Bll
{
    // Inside Bean.Class.Bll the callers write both StringLookup.Get(n) and StringLookup.StringLookup.GetString(n).
    internal class StringLookupScope : global::StringLookup.StringLookup
    {
        internal class StringLookup : global::StringLookup.StringLookup { }
    }

    internal class StringLookup : StringLookupScope { }
}
