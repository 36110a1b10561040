namespace Bean.Class.Model
{
    /// <summary>凭证分录 (voucher lines)</summary>
    public class utVoucherList
    {
        public long ID { get; set; }
        public double? amount { get; set; }
        public string auxiID { get; set; }
        public string cNum { get; set; }
        public double credit { get; set; }
        public double debit { get; set; }
        public double? price { get; set; }
        public string summary { get; set; }
        public string toGo { get; set; }
        public long? VID { get; set; }
    }
}
