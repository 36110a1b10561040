using System.ComponentModel.DataAnnotations;

namespace Bean.Class.Model.BeanBody.Salary
{
    /// <summary>
    /// 社保率类型枚举
    /// </summary>
    public enum UtSocialRateTypeEnum
    {
        /// <summary>
        /// 社保（包括五险）
        /// </summary>
        SocialSecurity = 0,
        /// <summary>
        /// 住房基金
        /// </summary>
        ProvidentFund = 1,
        /// <summary>
        /// 个税基数
        /// </summary>
        IndividualIncomeTaxBase = 2, 
    }
}
