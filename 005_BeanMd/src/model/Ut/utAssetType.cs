namespace Bean.Class.Model
{
    /// <summary>固定资产类别</summary>
    public class utAssetType
    {
        public long ID { get; set; }
        public string aName { get; set; }
        public string aNum { get; set; }
        public string depreciation { get; set; }
        public string encodingType { get; set; }
        public double netSalvage { get; set; }
        public int status { get; set; }
        public int useYear { get; set; }
    }
}
