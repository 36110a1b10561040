// Operation-log wording passed to OperateLogBll.CallOperateLog (frmSalaryItemSetting, Printer); the class is
// not in the repo. Values are the log's own words for each name.
namespace Bean.Class.Bll
{
    public static class LogType
    {
        public const string SYSTEM = "系统";
        public const string MODULE_VOUCHER_PRINT = "凭证打印";
        public const string FUNCTION_PRINT_VOUCHER = "打印凭证";
        public const string FUNCTION_PRINT_REPORT = "打印报表";
        public const string FUNCTION_EXPORT_EXCEL = "导出Excel";
        public const string OPERATE_PRINT = "打印";
        public const string OPERATE_OPR = "操作";
    }

    public static class OperateLogLevel
    {
        public const string NORMAL = "一般";
    }
}
