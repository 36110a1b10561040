namespace Bean.Class.Model.BeanBody
{
    /// <summary>科目余额</summary>
    public class BalanceEntry
    {
        public double? Balance { get; set; }
        public double? CreditAccmu { get; set; }
        public double? DebitAccmu { get; set; }
        public string sNum { get; set; }
        public string Togo { get; set; }
    }
}
