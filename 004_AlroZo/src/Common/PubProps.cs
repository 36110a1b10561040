namespace Bean.Windows.Forms.Common
{
    /// <summary>Fixed texts of the sign-in window: config-file section names and messages.</summary>
    public static class PubProps
    {
        public static class locMsgs
        {
            /// <summary>Section of MainConfig.config holding the program settings (also written literally by frmBookLogin).</summary>
            public const string paConfigIniElementName = "ConfigElementName";
            /// <summary>Section holding the connection strings.</summary>
            public const string paConfigIniConnElementName = "ConnElementName";
            /// <summary>DefaultDB value of a local (file) book database.</summary>
            public const string paAccessType = "access";
            public const string paNoticeMsgBoxs = "提示";
            public const string paUnexpectedErrExitAndCpLabFiles = "复制账套数据文件失败，程序将退出！";
            public const string paUpdateScriptFileErr = "执行数据库更新脚本文件出错！";
        }
    }
}
