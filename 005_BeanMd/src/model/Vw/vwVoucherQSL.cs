using System;

namespace Bean.Class.Model
{
    /// <summary>数量金额明细账</summary>
    public class vwVoucherQSL
    {
        public long ID { get; set; }
        public string Abstract { get; set; }
        public double? amount { get; set; }
        public DateTime? billDate { get; set; }
        public string cName { get; set; }
        public long? cNo { get; set; }
        public string cNum { get; set; }
        public double? credit { get; set; }
        public double? creditAccmu { get; set; }
        public double? creditAccmuAmount { get; set; }
        public string cWord { get; set; }
        public double? debit { get; set; }
        public double? debitAccmu { get; set; }
        public double? debitAccmuAmount { get; set; }
        public string period { get; set; }
        public double? price { get; set; }
        public long? VID { get; set; }
    }
}
