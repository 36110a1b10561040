namespace Bean.Class.Model
{
    /// <summary>工资项目金额</summary>
    public class utSalaryAmount
    {
        public long ID { get; set; }
        public double money { get; set; }
        public long ParentEmploySalaryId { get; set; }
        public long SalaryItemId { get; set; }
    }
}
