/*
 * Two plain row holders carry the columns of a printed ledger: one for the detail ledger and one
 * for the general ledger, which lacks the voucher column. Every value, amounts included, is kept
 * as a string, so any formatting or parsing is left to the callers. The properties store and
 * return their field with no checks, so null or empty values pass through untouched.
 */
using System.Xml.Serialization;
using System.Security.Permissions;

namespace Bean.Windows.Forms.PrintSystem
{
    #region 明细账数据结构
    /// <summary>
    /// 明细账数据结构
    /// </summary>
    public class SubsidiaryLedgerInfo
    {
        #region Variables
        /// <summary>
        /// Holds the period exactly as given. No format is enforced, so callers decide how a period
        /// is written.
        /// </summary>
        private string sPeriod;
        /// <summary>
        /// Backing field of credWord, the voucher word and number. Only the detail row type has
        /// this column.
        /// </summary>
        private string sCredWord;
        private string sSummary;

        /// <summary>
        /// 借方
        /// </summary>
        private string sDebit;

        /// <summary>
        /// Amounts are strings, so a blank debit or credit stays blank rather than becoming zero.
        /// </summary>
        private string sCredit;

        /// <summary>
        /// 余额方向
        /// </summary>
        private string sbalanceDirect;

        /// <summary>
        /// The balance is kept apart from its direction in sbalanceDirect, and the two are never
        /// checked against each other.
        /// </summary>
        private string sBalance;
        #endregion

        #region Properties
        /// <summary>
        /// 期间
        /// </summary>
        public string period
        {
            // The setter accepts null, and the getter then returns null.
            set { sPeriod = value; }
            get { return sPeriod; }
        }

        /// <summary>
        /// 凭证字/号
        /// </summary>
        public string credWord
        {
            set { sCredWord = value; }
            get { return sCredWord; }
        }

        /// <summary>
        /// 摘要
        /// </summary>
        public string summary
        {
            set { sSummary = value; }
            get { return sSummary; }
        }

        /// <summary>
        /// 借方
        /// </summary>
        public string debit
        {
            set { sDebit = value; }
            get { return sDebit; }
        }

        /// <summary>
        /// 贷方
        /// </summary>
        public string credit
        {
            set { sCredit = value; }
            get { return sCredit; }
        }

        /// <summary>
        /// 余额方向
        /// </summary>
        public string balanceDirect
        {
            set { sbalanceDirect = value; }
            get { return sbalanceDirect; }
        }

        /// <summary>
        /// 余额
        /// </summary>
        public string balance
        {
            set { sBalance = value; }
            get { return sBalance; }
        }
        #endregion
    }
    #endregion

    #region 总账数据结构
    /// <summary>
    /// 总账数据结构
    /// </summary>
    public class GeneralLegderInfo
    {
        #region Variables
        /// <summary>
        /// Same layout as SubsidiaryLedgerInfo minus credWord. The two types share no base, so a
        /// column change must be made in both.
        /// </summary>
        private string sPeriod;

        private string sSummary;

        /// <summary>
        /// 借方
        /// </summary>
        private string sDebit;

        /// <summary>
        /// Credit amount as text, mirroring sCredit in the detail row.
        /// </summary>
        private string sCredit;

        /// <summary>
        /// 余额方向
        /// </summary>
        private string sbalanceDirect;

        private string sBalance;
        #endregion

        #region Properties

        /// <summary>
        /// 期间
        /// </summary>
        public string period
        {
            set { sPeriod = value; }
            get { return sPeriod; }
        }

        /// <summary>
        /// 摘要
        /// </summary>
        public string summary
        {
            set { sSummary = value; }
            get { return sSummary; }
        }

        /// <summary>
        /// 借方
        /// </summary>
        public string debit
        {
            set { sDebit = value; }
            get { return sDebit; }
        }

        /// <summary>
        /// 贷方
        /// </summary>
        public string credit
        {
            set { sCredit = value; }
            get { return sCredit; }
        }

        /// <summary>
        /// 余额方向
        /// </summary>
        public string balanceDirect
        {
            set { sbalanceDirect = value; }
            get { return sbalanceDirect; }
        }

        /// <summary>
        /// 余额
        /// </summary>
        public string balance
        {
            // Like every property here, it only stores and returns the string.
            set { sBalance = value; }
            get { return sBalance; }
        }
        #endregion
    }
    #endregion
}
