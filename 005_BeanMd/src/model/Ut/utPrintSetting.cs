namespace Bean.Class.Model
{
    /// <summary>打印设置</summary>
    public class utPrintSetting
    {
        public int ID { get; set; }
        public int? bottomMargin { get; set; }
        public int dataSendType { get; set; }
        public int? leftMargin { get; set; }
        public string paperName { get; set; }
        public int paperOrient { get; set; }
        public int printType { get; set; }
        public int? rightMargin { get; set; }
        public string templatePaperName { get; set; }
        public int? topMargin { get; set; }
    }
}
