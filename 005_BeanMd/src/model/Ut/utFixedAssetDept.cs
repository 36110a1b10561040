namespace Bean.Class.Model
{
    /// <summary>固定资产_部门</summary>
    public class utFixedAssetDept
    {
        public long ID { get; set; }
    }
}
