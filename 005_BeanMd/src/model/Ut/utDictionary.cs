namespace Bean.Class.Model
{
    /// <summary>字典</summary>
    public class utDictionary
    {
        public long ID { get; set; }
        public string dMemo { get; set; }
        public long? dType { get; set; }
        public long fID { get; set; }
    }
}
