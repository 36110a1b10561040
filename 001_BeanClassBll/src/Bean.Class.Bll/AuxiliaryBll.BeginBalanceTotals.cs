/*
 * Builds the opening figures for one auxiliary item under a subject-code prefix as of a given
 * period. It first sums the item's stored opening amounts from matching subject rows. It then adds
 * the debits and credits of voucher lines posted before that period. The subject's direction
 * decides the sign of the net movement. It returns three values: opening debit, debit amount and
 * opening credit.
 */
using Bean.Class.Model;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SQLite;
using Bean.Class.Public;
using Bean.Class.Dal;
namespace Bean.Class.Bll
{
    /// <summary>
    /// 行政辅助
    /// </summary>
    public static partial class AuxiliaryBll
    {
        /// <summary>
        /// 查询行政辅助余额
        /// </summary>
        /// <param name="cNum">科目编号</param>
        /// <param name="period">期间</param>
        /// <param name="aid">行政辅助id</param>
        /// <returns></returns>
        private static double[] ComputeAuxiliaryTotals(string period, string cNum, string aid)
        {
            try
            {
                using (BeanBodySqlite c = new BeanBodySqlite())
                {
                    double newInB = 0;//期初借
                    double month = 0;//借方发生额
                    double newInC = 0;//期初贷
                    string toGo = "";//期初方向
                    //查询起始科目
                    List<utCourse> list = c.utCourse.Where(p =>p.cNum.StartsWith(cNum) && p.BaginAuxiliary.Contains(aid) && p.status > -1).ToList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // The query's Contains is only a substring test, so the exact match below
                        // keeps real entries only, and its position j picks the entry with the
                        // same index from the ";"-separated money list.
                        string[] s = list[i].BaginAuxiliary.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);
                        for (int j = 0; j < s.Length; j++)
                        {
                            if (s[j] == aid)
                            {
                                string[] y = list[i].BaginAuxiliaryMoney.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

                               
                                    // When several subjects hold aid, the direction of the last
                                    // matching one is kept.
                                    toGo = list[i].toGo;
                              
                               
                                // Each money entry holds three comma-separated numbers, added in
                                // order to the three totals.
                                newInB += double.Parse(y[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[0]);//期初借
                                month += double.Parse(y[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[1]);//借方发生额
                                newInC += double.Parse(y[j].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[2]);//期初贷
                                // Only the first occurrence of aid within one subject is counted.
                                break;
                            }
                        }
                    }
                    //如果该科目辅助余额为0
                    if (string.IsNullOrEmpty(toGo))
                    {
                        // Fallback: the direction is taken from the first active subject under the
                        // prefix, so the sign below still has a basis when no stored entry holds
                        // aid.
                        List<utCourse> list2 = c.utCourse.Where(p => p.cNum.StartsWith(cNum) && p.status > -1).ToList();
                        if (list2.Count > 0)
                        {
                            toGo =list2[0].toGo;
                        
                           
                        }
                    }
                    double j1 = 0;
                    double j2 = 0;
                    // Wrapping both auxID and aid in "|||" makes the match whole-token, so aid "1"
                    // does not match "12". Only lines of vouchers with status at least 0 and a
                    // period that sorts before period count, so period strings must sort in time
                    // order.
                    List<utVoucherList> list7 = c.utVoucherList.Join(c.utVoucher, o => o.VID, i => i.ID, (o, i) => new { a = o, b = i }).Where(p => p.a.cNum.StartsWith(cNum) && ("|||" + p.a.auxiID + "|||").Contains("|||" + aid + "|||") && p.b.status >= 0 && p.b.period.CompareTo(period) < 0).Select(p => p.a).ToList();
                    for (int y = 0; y < list7.Count; y++)
                    {
                        j1 += list7[y].debit;
                        j2 += list7[y].credit;
                    }

                    // Example: direction "借", stored 100, j1 30, j2 10 gives 120, the debit amount
                    // rises by 30 and the credit by 10.
                    if ("借".Equals(toGo))
                    {
                        newInB += j1 - j2;

                    }
                    else
                    {
                        newInB += j2 - j1;
                    }
                    month += j1;
                    newInC += j2;
                    double[] dou = { newInB, month, newInC };
                    return dou;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and yields three zeros, which look the same as a real zero
                // balance.
                Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                return new double[3];
            }
        }
    }
}
