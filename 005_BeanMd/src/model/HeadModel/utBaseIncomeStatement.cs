namespace Bean.Class.HeadModel
{
    /// <summary>基础利润表模板</summary>
    public class utBaseIncomeStatement
    {
        public long ID { get; set; }
        public long edition { get; set; }
        public string formula { get; set; }
        public int? hierarchy { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public int? type { get; set; }
    }
}
