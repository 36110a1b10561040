namespace Bean.Class.Model
{
    /// <summary>表格显示列</summary>
    public class utTableDisplayCol
    {
        public int ID { get; set; }
        public string DisplayCols { get; set; }
    }
}
