namespace Bean.Class.Model
{
    /// <summary>现金流量表项目</summary>
    public class utCashflowStatement
    {
        public long ID { get; set; }
        public string formula { get; set; }
        public int? hierarchy { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public int rowNumber { get; set; }
        public string rowString { get; set; }
    }
}
