namespace Bean.Class.Model
{
    /// <summary>个人所得税税率</summary>
    public class utPersonalIncomeTax
    {
        public int ID { get; set; }
        public double? levelMoneyLower { get; set; }
        public double? levelMoneyUpper { get; set; }
        public double quickCalNum { get; set; }
        public double taxRate { get; set; }
    }
}
