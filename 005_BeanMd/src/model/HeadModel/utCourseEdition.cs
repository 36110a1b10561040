namespace Bean.Class.HeadModel
{
    /// <summary>科目版本 (accounting standard)</summary>
    public class utCourseEdition
    {
        public long ID { get; set; }
        public string CName { get; set; }
    }
}
