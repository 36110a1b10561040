namespace Bean.Class.Public
{
    /// <summary>
    /// 主窗体持有的实例；代码中未调用其成员。
    /// </summary>
    public class StringDecrypto
    {
    }
}
