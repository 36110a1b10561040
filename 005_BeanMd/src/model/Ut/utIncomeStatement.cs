namespace Bean.Class.Model
{
    /// <summary>利润表项目</summary>
    public class utIncomeStatement
    {
        public long ID { get; set; }
        public string formula { get; set; }
        public int? hierarchy { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public int rowNumber { get; set; }
        public int? type { get; set; }
    }
}
