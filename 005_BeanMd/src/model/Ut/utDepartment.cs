namespace Bean.Class.Model
{
    /// <summary>部门</summary>
    public class utDepartment
    {
        public long ID { get; set; }
        public string dName { get; set; }
        public string dNum { get; set; }
        public string manager { get; set; }
        public string phoneNum { get; set; }
        public string remarks { get; set; }
    }
}
