namespace Bean.Class.Model
{
    /// <summary>常用摘要 (voucher summary phrases)</summary>
    public class utAbstract
    {
        public long ID { get; set; }
        public string dMemo { get; set; }
    }
}
