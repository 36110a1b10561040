namespace Bean.Class.Model
{
    /// <summary>社保费率</summary>
    public class utSocialRate
    {
        public int ID { get; set; }
        public string name { get; set; }
        public double rate { get; set; }
        public int type { get; set; }
    }
}
