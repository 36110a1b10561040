using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.Model
{
    /// <summary>数量金额总账</summary>
    public class vwVoucherQGL
    {
        [Key] public string ID { get; set; }
        public double? balance { get; set; }
        public double? camount { get; set; }
        public long? cLevel { get; set; }
        public string cName { get; set; }
        public string cNum { get; set; }
        public double? credit { get; set; }
        public double? creditAccmu { get; set; }
        public double? creditAccmuAmount { get; set; }
        public double? damount { get; set; }
        public double? debit { get; set; }
        public double? debitAccmu { get; set; }
        public double? debitAccmuAmount { get; set; }
        public string nUnit { get; set; }
        public string period { get; set; }
        [NotMapped] public string Period { get => period; set => period = value; }
        public double? startAmount { get; set; }
        public string toGo { get; set; }
    }
}
