namespace Bean.Class.Model
{
    /// <summary>工资费用分配-条目</summary>
    public class utSalaryCostAllocItem
    {
        public long ID { get; set; }
        public string costCourseNum { get; set; }
        public long departmentId { get; set; }
        public long parentAllocId { get; set; }
        public string salaryCourseNum { get; set; }
        public long salaryItemId { get; set; }
    }
}
