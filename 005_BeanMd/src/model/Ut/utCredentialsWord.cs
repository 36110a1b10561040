namespace Bean.Class.Model
{
    /// <summary>凭证字</summary>
    public class utCredentialsWord
    {
        public long ID { get; set; }
        public string CredentContent { get; set; }
    }
}
