namespace Bean.Class.Model
{
    /// <summary>工资费用分配</summary>
    public class utSalaryCostAlloc
    {
        public long ID { get; set; }
        public int allocRate { get; set; }
        public string cWord { get; set; }
        public string scAbstract { get; set; }
        public string scName { get; set; }
    }
}
