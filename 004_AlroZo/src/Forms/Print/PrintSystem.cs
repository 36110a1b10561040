using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace Bean.Windows.Forms.PrintSystem
{
    /// <summary>
    /// 凭证数据记录
    /// </summary>
    public class VoucherData//凭证_数据_记录
    {
        /// <summary>
        /// 摘要内容
        /// </summary>
        public string AbsContent { get; set; }

        /// <summary>
        /// 会计科目编号
        /// </summary>
        public string CourseNum { get; set; }

        /// <summary>
        /// 借方金额
        /// </summary>
        public string Debit { get; set; }

        /// <summary>
        /// 贷方金额
        /// </summary>
        public string Credit { get; set; }
    }

    /// <summary>
    /// 凭证信息
    /// </summary>
    public class VoucherInfo//凭证信息
    {

        public VoucherInfo()
        {
            // Created here so that a new VoucherInfo starts with an empty, non-null row list and
            // callers can add rows without a null check. Because this is a public field, it can
            // still be replaced, even with null.
            VouhcerDataSet = new List<VoucherData>();
        }

        /// <summary>
        /// Rows are kept in the order they are added. Debit and Credit are strings, and nothing in
        /// this class sums them into TotalDebit or TotalCredit, so whoever fills this list also
        /// sets those totals.
        /// </summary>
        public List<VoucherData> VouhcerDataSet;//凭证数据表单/记录表单

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 凭证日期
        /// </summary>
        public string VoucherDate { get; set; }

        /// <summary>
        /// 凭证字号
        /// </summary>
        public string VouhcerCreWord { get; set; }

        /// <summary>
        /// 借方总金额值
        /// </summary>
        public string TotalDebit { get; set; }

        /// <summary>
        /// 贷方总金额值
        /// </summary>
        public string TotalCredit { get; set; }

        /// <summary>
        /// 总金额大写
        /// </summary>
        public string TotalChinese { get; set; }

        /// <summary>
        /// 制单人名字
        /// </summary>
        public string Creater { get; set; }

        /// <summary>
        /// 审核人名字
        /// </summary>
        public string Checker { get; set; }

        /// <summary>
        /// 过账人名字
        /// </summary>
        public string Carryer { get; set; }

        /// <summary>
        /// 附件数量
        /// </summary>
        public string bill { get; set; }
    }
}
