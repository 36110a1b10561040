namespace Bean.Class.Model
{
    /// <summary>总账(不含结转)行</summary>
    public class VoucherGlNoCarry
    {
        public int cLevel { get; set; }
        public double? Credit { get; set; }
        public double? Debit { get; set; }
        public string sNum { get; set; }
        public string Togo { get; set; }
    }
}
