namespace Bean.Class.Model
{
    /// <summary>社保费率设置</summary>
    public class SocialRateSet
    {
    }
}
