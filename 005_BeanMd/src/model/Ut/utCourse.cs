using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.Model
{
    /// <summary>科目 (chart of accounts)</summary>
    public class utCourse
    {
        public long ID { get; set; }
        [NotMapped] public string address { get; set; }
        public string Auxiliary { get; set; }
        public string BaginAuxiliary { get; set; }
        public string BaginAuxiliaryMoney { get; set; }
        public string BaginNumAuxi { get; set; }
        public double? balance { get; set; }
        [NotMapped] public string cClass { get; set; }
        public int cLevel { get; set; }
        public string cName { get; set; }
        [NotMapped] public string cname { get; set; }
        public string cNum { get; set; }
        public string code { get; set; }
        [NotMapped] public string cOrder { get; set; }
        public double? creditAccmu { get; set; }
        public double? creditAccmuAmount { get; set; }
        public double? debitAccmu { get; set; }
        public double? debitAccmuAmount { get; set; }
        public int? isNumAuxi { get; set; }
        public long? mType { get; set; }
        public string nUnit { get; set; }
        [NotMapped] public string quarter { get; set; }
        [NotMapped] public string score { get; set; }
        [NotMapped] public string sinformation { get; set; }
        public double? startAmount { get; set; }
        public long? status { get; set; }
        [NotMapped] public string sType { get; set; }
        public string toGo { get; set; }
        public double? yearAmount { get; set; }
        public double? yearBalance { get; set; }
    }
}
