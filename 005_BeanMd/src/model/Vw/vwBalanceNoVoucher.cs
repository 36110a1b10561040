using System.ComponentModel.DataAnnotations;

namespace Bean.Class.Model
{
    /// <summary>有余额无凭证的科目</summary>
    public class vwBalanceNoVoucher
    {
        public double? balance { get; set; }
        public long? cLevel { get; set; }
        public string cName { get; set; }
        [Key] public string cNum { get; set; }
        public double? creditAccmu { get; set; }
        public double? debitAccmu { get; set; }
        public string toGo { get; set; }
    }
}
