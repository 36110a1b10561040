namespace Bean.Class.Model
{
    /// <summary>个税计算表行</summary>
    public class PersonIndivTaxInfo
    {
        public double deductBase { get; set; }
        public string earnItem { get; set; }
        public string earnPeriod { get; set; }
        public string eId { get; set; }
        public string eName { get; set; }
        public string eNum { get; set; }
        public double indivPaidMoney { get; set; }
        public double indivTax { get; set; }
        public double quickNum { get; set; }
        public double salaryIncome { get; set; }
        public double shouldPaidMoney { get; set; }
        public double taxCalcuNum { get; set; }
    }
}
