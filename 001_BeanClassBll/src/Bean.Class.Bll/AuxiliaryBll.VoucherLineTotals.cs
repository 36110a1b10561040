/*
 * Sums the debit and credit amounts of voucher lines for one account code prefix and one auxiliary
 * item, either for a single period or for an inclusive range of periods. Each method opens its own
 * SQLite context and joins lines to their voucher headers. Vouchers with a negative status are
 * left out. On any exception the method logs it and returns zeros, so a failure looks the same as
 * an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Public;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 辅助核算相关业务
    /// </summary>
    public static partial class AuxiliaryBll
    {
        /// <summary>
        /// 获取某分录、科目某辅助余额
        /// </summary>
        /// <param name="period">期间</param>
        /// <param name="cNum">科目编码</param>
        /// <param name="aid">辅助核算条件</param>
        private static double[] GetVoucherTotalsByPeriod(string period, string cNum, string aid)
        {
            // Index 0 holds the debit total and index 1 the credit total.
            double[] sum = { 0, 0 };
            try
            {
                using (BeanBodySqlite localBody = new BeanBodySqlite())
                {
                    // StartsWith also matches child accounts, so "1122" picks up "112201".
                    // Wrapping auxiID and aid in "&" matches whole tokens only: auxiID "12&7"
                    // becomes "&12&7&", which matches aid "7" but not aid "2".
                    List<Model.utVoucherList> m = (from a in localBody.utVoucherList
                                                   join b in localBody.utVoucher on a.VID equals (long?)b.ID
                                                   where a.cNum.StartsWith(cNum) && ("&" + a.auxiID + "&").Contains("&" + aid + "&") && b.status >= 0L && b.period == period 
                                                   select a).ToList();

                    for (int i = 0; i < m.Count; i++)
                    {
                        sum[0] += m[i].debit;
                        sum[1] += m[i].credit;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.WriteLog(exc.StackTrace + ":" + exc.Message);
                // Returns a new zero array instead of any partly summed values.
                return new double[] { 0.0, 0.0 };
            }
            
            return sum;

        }


        /// <summary>
        /// 获取某分录、科目某辅助余额
        /// </summary>
        /// <param name="startPeriod">期间起</param>
        /// <param name="endPeriod">期间止</param>
        /// <param name="cNum">科目编码</param>
        /// <param name="aid">辅助核算条件</param>
        private static double[] GetVoucherTotalsByPeriodRange(string startPeriod, string endPeriod, string cNum, string aid)
        {
            double[] sum = { 0, 0 };
            try
            {
                using (BeanBodySqlite localBody = new BeanBodySqlite())
                {
                    // Both range ends are inclusive and are compared as strings. Periods fall in
                    // order only if their text sorts the same way as time.
                    List<Model.utVoucherList> m = (from a in localBody.utVoucherList
                                                   join b in localBody.utVoucher on a.VID equals (long?)b.ID
                                                   where a.cNum.StartsWith(cNum) && ("&" + a.auxiID + "&").Contains("&" + aid + "&") && b.status >= 0L && b.period.CompareTo(startPeriod) >= 0 && b.period.CompareTo(endPeriod) <= 0 
                                                   select a).ToList();

                    for (int i = 0; i < m.Count; i++)
                    {
                        sum[0] += m[i].debit;
                        sum[1] += m[i].credit;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.WriteLog(exc.StackTrace + ":" + exc.Message);
                return new double[] { 0.0, 0.0 };
            }

            return sum;

        }


    }
}
