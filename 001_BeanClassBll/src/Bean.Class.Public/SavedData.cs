using System.Collections.Generic;

namespace Bean.Class.Public
{
    /// <summary>
    /// 会话状态：登录的账套、用户、会计期间与数据路径（frmBookLogin.LoginBook 赋值）。
    /// </summary>
    public static class SavedData
    {
        /// <summary>用户数据目录（账套数据库、配置文件）</summary>
        public static string StrPath = "";
        /// <summary>程序启动目录</summary>
        public static string Runpath = "";
        /// <summary>数据源类型（ini DefaultDB）</summary>
        public static string DbType = "";
        public static bool IsReStart;

        public static long BookId;
        public static string BookName;
        public static string BookDbName;
        public static string CompanyName;
        public static string MainCurrency;
        public static string basecourse;
        /// <summary>账套启用日期 yyyy-MM-dd</summary>
        public static string StartDate;
        /// <summary>当前会计期间</summary>
        public static string CurPeriod;
        /// <summary>当前期间状态：-1 不存在，0 已结账，1 未结账</summary>
        public static int CurPeriodStatus;

        public static string UserName;
        /// <summary>系统管理员（首次启动创建的管理组用户）</summary>
        public static string AdminName = "test";
        /// <summary>用户权限串，以 '|' 分隔</summary>
        public static string UserPower;
        public static string Creater;
        public static string Checker;
        public static string Passer;

        public static bool IsBaking;
        public static bool IsCreatting;
        /// <summary>已删除账套的编号，不再复用</summary>
        public static List<long> CanNotUseID = new List<long>();
    }
}
