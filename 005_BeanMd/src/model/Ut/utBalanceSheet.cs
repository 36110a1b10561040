using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.Model
{
    /// <summary>资产负债表项目</summary>
    public class utBalanceSheet
    {
        public long ID { get; set; }
        public string code { get; set; }
        public int ctype { get; set; }
        public string formula { get; set; }
        public int? hierarchy { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public int? rowNum { get; set; }
        public int rowNumber { get; set; }
        public string rowString { get; set; }
        public int? type { get; set; }
        // 报表取数代码按以下列名读取本表：行次组/公式/项目名/行号/左右栏(0 资产 1 负债)/缩进/行次文字
        [NotMapped] public int? DisplayRow { get => priority; set => priority = value; }
        [NotMapped] public int? IsFigures { get => priority; set => priority = value; }
        [NotMapped] public string cou1 { get => formula; set => formula = value; }
        [NotMapped] public string formname { get => formula; set => formula = value; }
        [NotMapped] public string ItemName { get => name; set => name = value; }
        [NotMapped] public int? LineId { get => rowNum; set => rowNum = value; }
        [NotMapped] public int? Borrowed { get => type; set => type = value; }
        [NotMapped] public int? grade { get => hierarchy; set => hierarchy = value; }
        [NotMapped] public string LiabilitiesName { get => rowString; set => rowString = value; }
    }
}
