namespace Bean.Class.Model
{
    /// <summary>资产负债表项目</summary>
    public class utBalanceSheet
    {
        public long ID { get; set; }
        public string code { get; set; }
        public int ctype { get; set; }
        public string formula { get; set; }
        public int? hierarchy { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public int? rowNum { get; set; }
        public int rowNumber { get; set; }
        public string rowString { get; set; }
        public int? type { get; set; }
    }
}
