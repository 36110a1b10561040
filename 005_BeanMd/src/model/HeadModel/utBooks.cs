using System;

namespace Bean.Class.HeadModel
{
    /// <summary>账套</summary>
    public class utBooks
    {
        public long ID { get; set; }
        public string baseCourse { get; set; }
        public string BooksName { get; set; }
        public string bYear { get; set; }
        public string companyName { get; set; }
        public DateTime createDate { get; set; }
        public string dataName { get; set; }
        public string DBedition { get; set; }
        public DateTime endDate { get; set; }
        public string mainCurrency { get; set; }
        public string mainCurrencyName { get; set; }
        public string Period { get; set; }
        public string pwd { get; set; }
        public string startDate { get; set; }
        public int status { get; set; }
    }
}
