namespace Bean.Class.Model
{
    /// <summary>工资项目</summary>
    public class utSalaryItem
    {
        public int ID { get; set; }
        public int isDefault { get; set; }
        public string siName { get; set; }
        public int siType { get; set; }
        public int status { get; set; }
    }
}
