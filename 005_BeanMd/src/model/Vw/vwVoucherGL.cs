using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.Model
{
    /// <summary>总账 (per account and period)</summary>
    public class vwVoucherGL
    {
        public string id { get; set; }
        public double? balance { get; set; }
        public int cLevel { get; set; }
        public string cName { get; set; }
        [Key, Column(Order = 0)] public string cNum { get; set; }
        public double? credit { get; set; }
        public double? debit { get; set; }
        [NotMapped] public string Period { get => period; set => period = value; }
        [Key, Column(Order = 1)] public string period { get; set; }
        public string toGo { get; set; }
    }
}
