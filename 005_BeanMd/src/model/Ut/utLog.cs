using System;

namespace Bean.Class.Model
{
    /// <summary>操作日志</summary>
    public class utLog
    {
        public long ID { get; set; }
        public string Action { get; set; }
        public string Computer { get; set; }
        public string Ip { get; set; }
        public string Memo { get; set; }
        public string Model { get; set; }
        public DateTime OperatDate { get; set; }
        public string Operator { get; set; }
    }
}
