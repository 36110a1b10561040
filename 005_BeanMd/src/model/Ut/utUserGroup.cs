namespace Bean.Class.Model
{
    /// <summary>用户组</summary>
    public class utUserGroup
    {
        public long ID { get; set; }
        public int bID { get; set; }
        public string gName { get; set; }
        public string power { get; set; }
        public int status { get; set; }
    }
}
