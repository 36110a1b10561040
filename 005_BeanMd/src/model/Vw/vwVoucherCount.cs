using System.ComponentModel.DataAnnotations;

namespace Bean.Class.Model
{
    /// <summary>每期凭证张数</summary>
    public class vwVoucherCount
    {
        public long? bill { get; set; }
        [Key] public string period { get; set; }
        public int voucherCount { get; set; }
    }
}
