namespace Bean.Class.Model
{
    /// <summary>差异清单</summary>
    public class utDiffList
    {
        public long ID { get; set; }
        public long aID { get; set; }
        public double money { get; set; }
        public int period { get; set; }
    }
}
