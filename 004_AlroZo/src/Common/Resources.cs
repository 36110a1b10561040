namespace Bean.Windows.Forms
{
    public enum MessageId
    {
        NoPermission,
        NoPrintPermission,
        StartEndDate
    }

    public enum WinTextID
    {
        BtnPrintOnce,
        BtnPrintSet,
        HaveNoData
    }
}

namespace Bean.Windows
{
    /// <summary>Texts of the form layer. A class, not a namespace: the forms write both Bean.Windows.Resources.X and
    /// bare Resources.X inside Bean.Windows.*; GetString serves the same keys as Bean.Class.Public.Resources.</summary>
    public static class Resources
    {
        public static string GetString(string key)
        {
            return Bean.Class.Public.Resources.GetString(key);
        }

        public static class Languages
        {
            public static string GetMessage(Bean.Windows.Forms.MessageId id)
            {
                switch (id)
                {
                    case Bean.Windows.Forms.MessageId.NoPermission: return "用户没有此权限！";
                    case Bean.Windows.Forms.MessageId.NoPrintPermission: return "用户没有打印权限！";
                    case Bean.Windows.Forms.MessageId.StartEndDate: return "开始期间不能大于结束期间！";
                    default: return id.ToString();
                }
            }

            public static string GetWinText(Bean.Windows.Forms.WinTextID id)
            {
                switch (id)
                {
                    case Bean.Windows.Forms.WinTextID.BtnPrintOnce: return "打印";
                    case Bean.Windows.Forms.WinTextID.BtnPrintSet: return "打印设置";
                    case Bean.Windows.Forms.WinTextID.HaveNoData: return "没有数据";
                    default: return id.ToString();
                }
            }
        }
    }
}
