namespace Bean.Class.HeadModel
{
    /// <summary>基础资产负债表模板</summary>
    public class utBaseBalanceSheet
    {
        public long ID { get; set; }
        public long edition { get; set; }
        public string formula { get; set; }
        public int? hierarchy { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public int? rowNum { get; set; }
        public string rowString { get; set; }
        public int? type { get; set; }
    }
}
