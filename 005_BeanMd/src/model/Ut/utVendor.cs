namespace Bean.Class.Model
{
    /// <summary>供应商</summary>
    public class utVendor
    {
        public long ID { get; set; }
        public string email { get; set; }
        public string linkman { get; set; }
        public string memo { get; set; }
        public int status { get; set; }
        public string tel { get; set; }
        public string vAddress { get; set; }
        public string vName { get; set; }
        public string vNum { get; set; }
    }
}
