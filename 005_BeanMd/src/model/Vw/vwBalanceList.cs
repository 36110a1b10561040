using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.Model
{
    /// <summary>科目每期借贷合计</summary>
    public class vwBalanceList
    {
        [Key, Column(Order = 0)] public string cNum { get; set; }
        public double? credit { get; set; }
        public double? debit { get; set; }
        [Key, Column(Order = 1)] public int period { get; set; }
        public string toGo { get; set; }
    }
}
