namespace Bean.Class.Public
{
    /// <summary>操作日志的模块与子类型名称（OperateLogBll.CallOperateLog 的参数）</summary>
    public static class Constant
    {
        public const string logmodel_basic = "基础资料";
        public const string logsubtype_add = "新增成功";
        public const string logsubtype_add_defeat = "新增失败";
        public const string logsubtype_update = "修改成功";
    }
}
