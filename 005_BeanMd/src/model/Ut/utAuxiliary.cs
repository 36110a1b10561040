namespace Bean.Class.Model
{
    /// <summary>辅助核算项目</summary>
    public class utAuxiliary
    {
        public long ID { get; set; }
        public string dMemo { get; set; }
        public string Memo { get; set; }
        public string dNum { get; set; }
        public long? fID { get; set; }
        public int? status { get; set; }
        public int? type { get; set; }
    }
}
