namespace Bean.Windows.Forms
{
    /// <summary>Fixed texts of the auxiliary-items window: system auxiliary types, log titles and details.</summary>
    public static class Msg
    {
        public static class PublicMsg
        {
            /// <summary>Names of the system auxiliary types (utAuxiliary.dMemo).</summary>
            public static class AuxiliaryType
            {
                public const string kh = "客户";
                public const string gys = "供应商";
                public const string yg = "职员";
                public const string department = "部门";
                public const string bank = "银行账户";
                public const string bsfb = "部室分部";
                public const string assets = "固定资产";
            }

            public static class Title
            {
                public const string tAuxiliaryManage = "辅助核算管理";
            }

            public static class operate
            {
                public const string opQuery = "查询";
                public const string opDelete = "删除";
                public const string opUnique = "选择辅助核算类型";
            }

            public static class Detail
            {
                public const string QueryAux = "查询辅助核算项目";
                public const string DeleteAux = "删除辅助核算项目成功";
                public const string DeleteAuxiT = "删除辅助核算类型成功";
            }
        }

        public static class Flag
        {
            /// <summary>Caption of the status that stops an employee from being used.</summary>
            public const string sEmployee = "停用";
        }
    }
}
