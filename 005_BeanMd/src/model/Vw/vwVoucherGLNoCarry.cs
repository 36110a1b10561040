using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.Model
{
    /// <summary>总账(不含结转凭证)</summary>
    public class vwVoucherGLNoCarry
    {
        public string ccode { get; set; }
        public int cLevel { get; set; }
        [Key, Column(Order = 0)] public string cNum { get; set; }
        public string courseSID { get; set; }
        public double? credit { get; set; }
        public double? debit { get; set; }
        [Key, Column(Order = 1)] public string period { get; set; }
        public string toGo { get; set; }
    }
}
