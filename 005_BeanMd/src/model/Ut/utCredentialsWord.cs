using System.ComponentModel.DataAnnotations.Schema;

namespace Bean.Class.Model
{
    /// <summary>凭证字</summary>
    public class utCredentialsWord
    {
        public long ID { get; set; }
        public string CredentContent { get; set; }
        // 工资分配、资产凭证等窗体按 cWord 读取凭证字
        [NotMapped] public string cWord { get => CredentContent; set => CredentContent = value; }
    }
}
