namespace Bean.Class.Model
{
    /// <summary>折旧清单</summary>
    public class utDeprList
    {
        public long ID { get; set; }
        public long aID { get; set; }
        public double money { get; set; }
        public int period { get; set; }
    }
}
