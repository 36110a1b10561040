namespace Bean.Class.Model
{
    /// <summary>工资计算表行</summary>
    public class SalaryProcessInfo
    {
        public double checkinDeduct { get; set; }
        public double deductSalary { get; set; }
        public string department { get; set; }
        public double dutyDays { get; set; }
        public string eName { get; set; }
        public double endowmentBase { get; set; }
        public double endowmentDeduct { get; set; }
        public string eNum { get; set; }
        public string eType { get; set; }
        public double fundBase { get; set; }
        public double fundDeduct { get; set; }
        public double medicalBase { get; set; }
        public double medicalDeduct { get; set; }
        public double otherDeduct { get; set; }
        public double personIndivTax { get; set; }
        public double salary1 { get; set; }
        public double salary2 { get; set; }
        public double salary3 { get; set; }
        public double salary4 { get; set; }
        public double salary5 { get; set; }
        public double salary6 { get; set; }
        public double shouldSalary { get; set; }
        public double takeSalary { get; set; }
        public double unemployedBase { get; set; }
        public double unemployedDeduct { get; set; }
    }
}
