namespace Bean.Class.Util
{
    /// <summary>
    /// 科目辅助核算串（如 ",3,5,"）的分隔符；去掉后仍非空说明科目挂有辅助核算。
    /// </summary>
    public static class RUtility
    {
        public const string rLeader = ",";
    }
}
