namespace Bean.Class.Model
{
    /// <summary>工资分配表行</summary>
    public class SalaryAllocInfo
    {
        public string costCourseNum { get; set; }
        public string department { get; set; }
        public double money { get; set; }
        public string salaryCourseNum { get; set; }
        public string salaryItem { get; set; }
    }
}
