using System.ComponentModel.DataAnnotations;

namespace Bean.Class.Model
{
    /// <summary>期末余额(数量)无凭证科目</summary>
    public class vwAmountNoVoucher
    {
        public double? balance { get; set; }
        public long? cLevel { get; set; }
        public string cName { get; set; }
        [Key] public string cNum { get; set; }
        public double? creditAccmu { get; set; }
        public double? creditAccmuAmount { get; set; }
        public double? debitAccmu { get; set; }
        public double? debitAccmuAmount { get; set; }
        public string nUnit { get; set; }
        public double? startAmount { get; set; }
        public string toGo { get; set; }
    }
}
