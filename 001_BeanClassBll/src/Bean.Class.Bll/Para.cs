namespace Bean.Class.Bll
{
    /// <summary>
    /// 预置辅助核算类别的编号（utAuxiliary.ID，vwAuxiliary.fID 以字符串保存）。
    /// </summary>
    public static class Para
    {
        /// <summary>供应商</summary>
        public const string Auxi_Group_Vendor = "2";
    }
}
