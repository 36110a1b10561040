using System;

namespace Bean.Class.Model
{
    /// <summary>明细账 (voucher lines with header)</summary>
    public class vwVoucherSL
    {
        public long ID { get; set; }
        public string Abstract { get; set; }
        public DateTime? billDate { get; set; }
        public string cName { get; set; }
        public long? cNo { get; set; }
        public string cNum { get; set; }
        public double? credit { get; set; }
        public string cWord { get; set; }
        public double? debit { get; set; }
        public string period { get; set; }
        public long? VID { get; set; }
        public string voucherNum { get; set; }
        public int vType { get; set; }
    }
}
