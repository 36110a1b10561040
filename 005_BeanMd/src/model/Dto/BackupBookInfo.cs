namespace Bean.Class.Model
{
    /// <summary>账套备份信息</summary>
    public class BackupBookInfo
    {
        public string backupfrom { get; set; }
        public string basecourse { get; set; }
        public string booksname { get; set; }
        public string byear { get; set; }
        public string companyname { get; set; }
        public string createdate { get; set; }
        public string dataname { get; set; }
        public string dbedition { get; set; }
        public string enddate { get; set; }
        public string maincurrency { get; set; }
        public string maincurrencyname { get; set; }
        public string period { get; set; }
        public string startdate { get; set; }
    }
}
