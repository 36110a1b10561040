using System.ComponentModel.DataAnnotations;

namespace Bean.Class.Model
{
    /// <summary>辅助核算项目(全部类别)</summary>
    public class vwAuxiliary
    {
        [Key, System.ComponentModel.DataAnnotations.Schema.Column(Order = 0)] public string ID { get; set; }
        public string code { get; set; }
        public string dMemo { get; set; }
        public string dNum { get; set; }
        [Key, System.ComponentModel.DataAnnotations.Schema.Column(Order = 1)] public string fID { get; set; }
        public int Financial { get; set; }
        public string name { get; set; }
        public string word { get; set; }
    }
}
