namespace Bean.Windows.Forms
{
    /// <summary>Fixed texts of the report windows.</summary>
    public static class Words
    {
        public const string BalanceSheet = "资产负债表";
        public const string Print = "打印";
        public const string PrintSetting = "打印设置";
        public const string NoPrintPower = "用户没有打印权限！";
        public const string NoExportPower = "用户没有导出权限！";
    }

    /// <summary>User-name constants.</summary>
    public static class ProductRegister
    {
        /// <summary>The administrator, who holds every right.</summary>
        public const string DefaultUser = "admin";
    }
}
