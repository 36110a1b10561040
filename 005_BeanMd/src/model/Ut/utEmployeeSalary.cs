namespace Bean.Class.Model
{
    /// <summary>职工工资</summary>
    public class utEmployeeSalary
    {
        public long ID { get; set; }
        public double? dailyDays { get; set; }
        public long empolyeeId { get; set; }
        public double endowmentBase { get; set; }
        public double fundBase { get; set; }
        public double medicalBase { get; set; }
        public string salaryDate { get; set; }
        public double unemployedBase { get; set; }
    }
}
