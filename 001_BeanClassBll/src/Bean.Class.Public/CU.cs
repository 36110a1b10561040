namespace Bean.Class.Public
{
    /// <summary>
    /// 常用科目编码。
    /// </summary>
    public static class CU
    {
        /// <summary>以前年度损益调整</summary>
        public const string VMFL = "6901";
    }
}
