using System.ComponentModel.DataAnnotations;

namespace Bean.Class.Model
{
    /// <summary>科目全称</summary>
    public class vwCourseWithFullName
    {
        public string Auxiliary { get; set; }
        [Key] public string cNum { get; set; }
        public string fullName { get; set; }
        public int? isNumAuxi { get; set; }
        public long mType { get; set; }
        public string nUnit { get; set; }
    }
}
