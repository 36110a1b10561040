namespace Bean.Class.HeadModel
{
    /// <summary>基础现金流量表模板</summary>
    public class utBaseCashflowStatement
    {
        public long ID { get; set; }
        public long edition { get; set; }
        public string formula { get; set; }
        public int? hierarchy { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public string rowString { get; set; }
    }
}
