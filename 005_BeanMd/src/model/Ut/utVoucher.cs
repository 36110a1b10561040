using System;

namespace Bean.Class.Model
{
    /// <summary>凭证 (voucher header)</summary>
    public class utVoucher
    {
        public long ID { get; set; }
        public long? bill { get; set; }
        public DateTime? billDate { get; set; }
        public string carryer { get; set; }
        public string chencker { get; set; }
        public long? cNo { get; set; }
        public DateTime? createDate { get; set; }
        public string creater { get; set; }
        public string cWord { get; set; }
        public string period { get; set; }
        public long? status { get; set; }
        public long? type { get; set; }
        public string unchecker { get; set; }
    }
}
