using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.Model
{
    /// <summary>利润表项目</summary>
    public class utIncomeStatement
    {
        public long ID { get; set; }
        public string formula { get; set; }
        public int? hierarchy { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public int rowNumber { get; set; }
        public int? type { get; set; }
        // 利润表取数代码按以下列名读取本表：公式/方向(1 借 2 贷)/缩进
        [NotMapped] public string formname { get => formula; set => formula = value; }
        [NotMapped] public int? Balanced { get => type; set => type = value; }
        [NotMapped] public int? grade { get => hierarchy; set => hierarchy = value; }
    }
}
