using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.HeadModel
{
    /// <summary>基础科目 (template chart of accounts)</summary>
    public class utBaseCourse
    {
        public long ID { get; set; }
        [NotMapped] public string address { get; set; }
        [NotMapped] public string cClass { get; set; }
        public string cName { get; set; }
        [NotMapped] public string cname { get; set; }
        [NotMapped] public string cNum { get; set; }
        [NotMapped] public string cOrder { get; set; }
        public long edition { get; set; }
        public long? mType { get; set; }
        public string Num { get; set; }
        [NotMapped] public string quarter { get; set; }
        [NotMapped] public string sinformation { get; set; }
        [NotMapped] public string sScore { get; set; }
        [NotMapped] public string sType { get; set; }
        public string toGo { get; set; }
    }
}
