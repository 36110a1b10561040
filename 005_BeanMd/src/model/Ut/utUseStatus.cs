namespace Bean.Class.Model
{
    /// <summary>使用状况</summary>
    public class utUseStatus
    {
        public long ID { get; set; }
        public string sName { get; set; }
        public int status { get; set; }
    }
}
