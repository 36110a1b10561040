namespace Bean.Class.Model
{
    /// <summary>职工</summary>
    public class utEmployee
    {
        public long ID { get; set; }
        public string activeTime { get; set; }
        public string bankAccount { get; set; }
        public string bankName { get; set; }
        public string birthDate { get; set; }
        public string depart { get; set; }
        public int departmentID { get; set; }
        public string departmentName { get; set; }
        public string dutyName { get; set; }
        public string eduLevel { get; set; }
        public string employedDate { get; set; }
        public string employedStatus { get; set; }
        public string employeeType { get; set; }
        public string eName { get; set; }
        public string eNum { get; set; }
        public double? houseFundBase { get; set; }
        public string identitycardId { get; set; }
        public string invalidTime { get; set; }
        public int isDisable { get; set; }
        public string isTypeinStr { get; set; }
        public string nation { get; set; }
        public string nativePlace { get; set; }
        public string sex { get; set; }
        public int status { get; set; }
        public string termDate { get; set; }
        public string type { get; set; }
        public string workDate { get; set; }
    }
}
