namespace Bean.Class.Model
{
    /// <summary>固定资产变动方式</summary>
    public class utChangeMode
    {
        public long ID { get; set; }
        public string cNum { get; set; }
        public string cWord { get; set; }
        public int fID { get; set; }
        public string mName { get; set; }
        public string mNum { get; set; }
        public int status { get; set; }
        public string summary { get; set; }
    }
}
