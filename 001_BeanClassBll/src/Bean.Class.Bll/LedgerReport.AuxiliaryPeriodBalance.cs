/*
 * Computes ledger balances for one auxiliary item under one course number from the SQLite voucher
 * tables. GetAuxiliaryBalance takes a starting figure from GetBalanceByAuxiIDAndCNum and adds the
 * net movement from vouchers in periods before the given period, signing it by the course's toGo
 * flag. GetDebitAndCredit sums raw debit and credit up to and including a period. Both methods log
 * any exception and return zeros.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        #region 账户余额
        /// <summary>
        /// 根据辅助ID查看期末余额
        /// </summary>
        private static double GetAuxiliaryBalance(string cNum,string aID, string period)
        {
            // The first element of the returned array is the base. With an empty period that base
            // is returned as is, with no voucher movement added.
            double courseBalance = GetBalanceByAuxiIDAndCNum(aID,cNum)[0];
            double debit = 0;
            double credit = 0;
            if (string.IsNullOrEmpty(period))
                return courseBalance;
            try
            {
                using (Dal.BeanBodySqlite sqlite = new Dal.BeanBodySqlite())
                {
                    var utVoucherListTable = sqlite.utVoucherList;
                    var utVoucherTable = sqlite.utVoucher;
                    #region 借贷发生合计 
                    List<Model.utVoucherList> utVoucherList_query =
                        (from pp in utVoucherListTable 
                         join T in utVoucherTable on pp.VID equals T.ID
                         where T.status >= 0 && ("|" + pp.auxiID + "|").Contains("|" + aID + "|") && T.period.CompareTo(period)<0
                         && pp.cNum == cNum
                         select pp).ToList();
                    for (int i = 0; i < utVoucherList_query.Count; i++)
                    {
                        debit += utVoucherList_query[i].debit;
                        credit += utVoucherList_query[i].credit;
                    }
                    #endregion
                    var queryCalc = (from p in sqlite.utCourse
                                     where p.cNum == cNum && p.status >=0
                                     select p.toGo).ToList();
                    // If no active course row is found, the course is treated as "+".
                    string str = queryCalc.Count>0?queryCalc[0]:"+";
                    if ("+".Equals(str))
                    {
                        // For example, debit 100 and credit 30 add +70 under "+"; any other toGo
                        // value adds -70 instead.
                        courseBalance += debit - credit;
                    }
                    else
                    {
                        courseBalance += credit - debit;
                    }
                    return courseBalance;
                }
            }
            catch (Exception excep)
            {
                Bean.Class.Public.Log.WriteLog(excep.StackTrace + "\r\n" + excep.Message);
                // A failure yields 0, which looks the same as a real zero balance.
                return 0;
            }
        }
        /// <summary>
        /// 根据辅助ID查看借贷发生合计
        /// </summary>
        public static double[] GetDebitAndCredit(string cNum, string aID, string period)
        { 
            // Index 0 holds the debit total and index 1 the credit total.
            double[] result = new double[2];
            try
            {
                using (Dal.BeanBodySqlite sqlite = new Dal.BeanBodySqlite())
                {
                    var utVoucherListTable = sqlite.utVoucherList;
                    var utVoucherTable = sqlite.utVoucher;
                    #region 借贷发生合计 
                    List<Model.utVoucherList> utVoucherList_query =
                        (from pp in utVoucherListTable
                         join T in utVoucherTable on pp.VID equals T.ID
                         where T.status >= 0 && ("|" + pp.auxiID + "|").Contains("|" + aID + "|")
                         && T.period.CompareTo(period) <=0
                         && pp.cNum == cNum
                         select pp).ToList();
                    for (int i = 0; i < utVoucherList_query.Count; i++)
                    {
                        result[0] += utVoucherList_query[i].debit;
                        result[1] += utVoucherList_query[i].credit;
                    }
                    #endregion
                    return result;
                }
            }
            catch (Exception excep)
            {
                Bean.Class.Public.Log.WriteLog(excep.StackTrace + "\r\n" + excep.Message);
                // On error a fresh zero pair is returned.
                return new double[2];
            }
        }
        #endregion
         
    }
}
