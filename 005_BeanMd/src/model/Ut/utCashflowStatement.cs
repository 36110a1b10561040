using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.Model
{
    /// <summary>现金流量表项目</summary>
    public class utCashflowStatement
    {
        public long ID { get; set; }
        public string formula { get; set; }
        public int? hierarchy { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public int rowNumber { get; set; }
        public string rowString { get; set; }
        // 现金流量表取数代码按以下列名读取本表：行次组/公式/行次文字/序号/缩进行标记
        [NotMapped] public int? downitems0 { get => priority; set => priority = value; }
        [NotMapped] public string ledgersub { get => formula; set => formula = value; }
        [NotMapped] public string rownum { get => rowString; set => rowString = value; }
        [NotMapped] public long uID { get => ID; set => ID = value; }
        [NotMapped] public string leveltype { get; set; }
    }
}
