namespace Bean.Class.Model
{
    /// <summary>科目导出行</summary>
    public class CourseModel
    {
        public long ID { get; set; }
        public string Auxiliary { get; set; }
        public double? balance { get; set; }
        public int cLevel { get; set; }
        public string cName { get; set; }
        public string cNum { get; set; }
        public double? creditAccmu { get; set; }
        public double? debitAccmu { get; set; }
        public int? isNumAuxi { get; set; }
        public string isNumAuxiText { get; set; }
        public long? mType { get; set; }
        public string mTypeText { get; set; }
        public string nUnit { get; set; }
        public double? startAmount { get; set; }
        public long? status { get; set; }
        public string statusText { get; set; }
        public string toGo { get; set; }
    }
}
