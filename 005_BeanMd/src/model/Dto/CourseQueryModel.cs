namespace Bean.Class.Model
{
    /// <summary>科目查询结果</summary>
    public class CourseQueryModel
    {
        public long ID { get; set; }
        public string Auxiliary { get; set; }
        public double? balance { get; set; }
        public int cLevel { get; set; }
        public string cName { get; set; }
        public string cNum { get; set; }
        public int? isNumAuxi { get; set; }
        public long? mType { get; set; }
        public string nUnit { get; set; }
        public double? startAmount { get; set; }
        public int? status { get; set; }
        public string toGo { get; set; }
    }
}
