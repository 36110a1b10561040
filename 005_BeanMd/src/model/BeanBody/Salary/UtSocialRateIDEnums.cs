namespace Bean.Class.Model.BeanBody.Salary
{
    /// <summary>
    /// 社保率ID枚举
    /// </summary>
    public enum UtSocialRateIDEnums
    {

        /// <summary>
        /// 养老保险
        /// </summary>
        EwndowmentInsurance = 1,
        /// <summary>
        /// 医疗保险
        /// </summary>
        MedicalInsurance = 2,
        /// <summary>
        /// 失业保险
        /// </summary>
        UnemploymentInsurance = 3,
        /// <summary>
        /// 住房基金
        /// </summary>
        HousingFund = 4,
        /// <summary>
        /// 个税基数
        /// </summary>
        IndividualIncomeTaxBase = 5,
        /// <summary>
        /// 无
        /// </summary>
        NotContent = 0
    }
}
