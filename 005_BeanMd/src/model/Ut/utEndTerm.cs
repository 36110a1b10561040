using System;

namespace Bean.Class.Model
{
    /// <summary>会计期间结账</summary>
    public class utEndTerm
    {
        public long ID { get; set; }
        public DateTime carryDate { get; set; }
        public string period { get; set; }
        public int? status { get; set; }
    }
}
