namespace Bean.Global
{
    /// <summary>
    /// 系统预置、始终视为已使用的科目编码。
    /// </summary>
    public static class UtDictionaryEx
    {
        /// <summary>库存现金</summary>
        public const string CourseCache = "1001";
        /// <summary>主营业务收入</summary>
        public const string CourseSale = "6001";
        /// <summary>库存商品</summary>
        public const string CourseProduct = "1405";
    }
}
