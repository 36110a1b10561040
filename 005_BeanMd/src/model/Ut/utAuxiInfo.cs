namespace Bean.Class.Model
{
    /// <summary>辅助项目信息</summary>
    public class utAuxiInfo
    {
        public long ID { get; set; }
        public long type { get; set; }
    }
}
