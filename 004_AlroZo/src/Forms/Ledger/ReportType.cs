// Report kinds and log words the ledger and statement forms use (missing in the first commit). ReportType values are
// the modules of the user rights string (the same numbers frmMain passes to LedgerCommon.HasCheckPower).
namespace Bean.Windows.Forms.PrintSystem
{
    public static class ReportType
    {
        public const int GeneralLedger = 4;
        public const int SubsidiaryLedger = 5;
        public const int CourseBalance = 6;
        public const int VoucherSummary = 7;
        public const int SubsidiaryQuantity = 8;
        public const int QuantityGL = 9;
        public const int ColumnarJournal = 10;
        public const int BalanceSheet = 11;
        public const int IncomeStatement = 12;
        public const int CashflowStatement = 31;
    }

    /// <summary>Excel sheet names of the statements (Printer.Export).</summary>
    public static class ReportTypes
    {
        public const string TYPE_BALANCE = "资产负债表";
        public const string TYPE_PROFIT = "利润表";
    }
}

namespace Bean.Windows.Forms
{
    public enum OperatingFunctionType { 资产负债表, 利润表, 现金流量表 }

    public enum OperateContent { 进入, 打印, 导出xls表 }

    public enum OperateResult { 成功, 失败 }
}
