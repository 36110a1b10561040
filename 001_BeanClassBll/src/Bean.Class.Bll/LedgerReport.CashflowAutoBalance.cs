/*
 * Adjusts a cash-flow worksheet table in place so that its summary rows agree, then returns the
 * same table. Rows are found by their cra_code value. Amounts are read through ReadRoundedAmount
 * from two columns, surplus and debit_bal, and each column is balanced separately by the same
 * steps. When SavedData.basecourse is "2013", the codes are remapped and gaps are pushed into the
 * rows for codes 10 and 53. Otherwise a seven-row identity is checked and row 3 or row 4 absorbs
 * the gap. Any exception is logged and the method returns null instead of the table.
 */
using System;
using System.Linq;
using System.Data;
using System.Resources;
using System.Data.Entity;
using Bean.Class.Public;
using Bean.Class.Dal;
using System.Dynamic;
using System.Diagnostics;
namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {

        /// <summary>
        /// 平衡现金流工作表
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataTable AutoBalanceCfStatement(DataTable csDt)
        {

            // Everything runs inside one try, so any failure, such as writing to a cra_code that
            // has no row, ends in the catch; writes already made to csDt before the failure stay
            // in the table.
            try
            {

                // These are the default row codes used when the scheme is not 2013; that path
                // checks that row 7 equals rows 1 + 2 − 3 − 4 − 5 − 6.
                int a = 1;  //经营活动产生的现金流量净额
                int b = 2;//投资活动产生的现金流量净额
                int c = 3;//筹资活动产生的现金流量净额
                int d = 4;//汇率变动对现金的影响
                int e = 5;//现金及现金等价物净增加额
                int f = 6;//期初现金及现金等价物余额
                int g = 7;//期末现金及现金等价物余额

                // This is an exact string comparison; any other value, including null, takes the
                // seven-row path below.
                if (SavedData.basecourse == "2013") //2013会计科目
                {
                    #region 2013
                    // Only a, b, c and d are remapped here; e, f and g keep their defaults but are
                    // not used on this path.
                    a = 4; //经营活动产生的现金流量净额
                    b = 9;  //投资活动产生的现金流量净额
                    c = 10;  //筹资活动产生的现金流量净额
                    d = 53;  //四、汇率变动对现金的影响额

                    #region  平衡
                    //1、经营活动产生的现金流量净额
                    double new_jingying = ReadRoundedAmount(csDt.Select("cra_code='" + a + "'").FirstOrDefault(), "surplus");
                    // 减去 投资活动产生的现金流量净额              
                    double new_touzi = ReadRoundedAmount(csDt.Select("cra_code='" + b + "'").FirstOrDefault(), "surplus");
                    //筹资活动产生的现金流量净额
                    double new_chouzi = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus");
                    //汇率变动对现金的影响
                    double new_huilv = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "surplus");

                    //经营活动产生的现金流量净额（借方）
                    double new_xjzc = ReadRoundedAmount(csDt.Select("cra_code='" + a + "'").FirstOrDefault(), "debit_bal");
                    // 减去 投资活动产生的现金流量净额              
                    double new_xjzc_touzi = ReadRoundedAmount(csDt.Select("cra_code='" + b + "'").FirstOrDefault(), "debit_bal");
                    //筹资活动产生的现金流量净额
                    double new_xjzc_chouzi = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal");
                    //汇率变动对现金的影响
                    double new_xjzc_huilv = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "debit_bal");

                    // All eight amounts above were read before any write, so every check below
                    // compares these snapshots, not the values after earlier adjustments.
                    double chayi = new_jingying - new_touzi;
                    // Tests at two decimals whether row a minus row b equals row c; if not, the
                    // gap is applied to rows c and d.
                    if (Math.Round(chayi, 2) != Math.Round(new_chouzi, 2)) //两数字不相等则更新
                    {
                        // The gap is c minus (a − b); for example, a = 100, b = 30, c = 80 gives
                        // chayi = 70 and chayi2 = 10.
                        double chayi2 = Math.Round(new_chouzi, 2) - Math.Round(chayi, 2);
                        if (chayi2 > 0)//多了
                        {
                            // final_money1 holds d before the write and then old minus new, which
                            // is −chayi2 when the value reads back as written, so the subtraction
                            // on c adds chayi2: with chayi2 = 10, d goes 5 → 15 and c goes 80 →
                            // 90.
                            double final_money1 = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "surplus");
                            csDt.Select("cra_code='" + d + "'").FirstOrDefault()["surplus"] = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "surplus") + chayi2;//加上去
                            final_money1 = final_money1 - ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "surplus");

                            csDt.Select("cra_code='" + c + "'").FirstOrDefault()["surplus"] = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus") - final_money1;//减去
                        }
                        else
                        {
                            // Here chayi2 is negative, because the rounded values differ; c is
                            // raised by −chayi2 and final_money2 becomes chayi2, so d rises by the
                            // same amount: with a = 100, b = 30, c = 60, chayi2 = −10, c goes 60 →
                            // 70 and d goes 5 → 15.
                            double final_money2 = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus");
                            csDt.Select("cra_code='" + c + "'").FirstOrDefault()["surplus"] = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus") - chayi2;//减去
                            final_money2 = final_money2 - ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus");

                            csDt.Select("cra_code='" + d + "'").FirstOrDefault()["surplus"] = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "surplus") - final_money2;
                        }
                    }
                    // This is an unrounded exact comparison of the snapshot values of c and d,
                    // made whatever the block above did.
                    if (new_chouzi != new_huilv)
                    {
                        double final_money3 = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus");
                        // chayi3 is c − d from the snapshots, rounded to two places; for example,
                        // c = 80 and d = 5 give 75.
                        double chayi3 = Math.Round(new_chouzi - new_huilv, 2);//差异
                        csDt.Select("cra_code='" + c + "'").FirstOrDefault()["surplus"] = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus") + chayi3;//加上去
                        // final_money3 becomes −chayi3 when the value reads back as written, so
                        // the next line adds chayi3 to d as well, and c and d move by the same
                        // amount.
                        final_money3 = final_money3 - ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus");
                        csDt.Select("cra_code='" + d + "'").FirstOrDefault()["surplus"] = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "surplus") - final_money3;//减去
                    }

                    // The same two steps repeat for debit_bal, using the debit snapshots taken
                    // before any surplus write; the surplus and debit columns never affect each
                    // other.
                    double chayi_xjxc = new_xjzc - new_xjzc_touzi;
                    if (Math.Round(chayi_xjxc, 2) != Math.Round(new_xjzc_chouzi, 2)) //两数字不相等则更新
                    {
                        double chayi2 = Math.Round(new_xjzc_chouzi, 2) - Math.Round(chayi_xjxc, 2);
                        if (chayi2 > 0)//多了
                        {
                            double final_money1 = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "debit_bal");
                            csDt.Select("cra_code='" + d + "'").FirstOrDefault()["debit_bal"] = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "debit_bal") + chayi2;//加上去
                            final_money1 = final_money1 - ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "debit_bal");

                            csDt.Select("cra_code='" + c + "'").FirstOrDefault()["debit_bal"] = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal") - final_money1;//减去
                        }
                        else
                        {
                            double final_money2 = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal");
                            csDt.Select("cra_code='" + c + "'").FirstOrDefault()["debit_bal"] = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal") - chayi2;//减去
                            final_money2 = final_money2 - ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal");

                            csDt.Select("cra_code='" + d + "'").FirstOrDefault()["debit_bal"] = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "debit_bal") - final_money2;
                        }
                    }
                    // Again compares the unrounded debit snapshots of c and d.
                    if (new_xjzc_chouzi != new_xjzc_huilv)
                    {
                        double final_money3 = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal");
                        double chayi3 = Math.Round(new_xjzc_chouzi - new_xjzc_huilv, 2);//差异
                        csDt.Select("cra_code='" + c + "'").FirstOrDefault()["debit_bal"] = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal") + chayi3;//加上去
                        final_money3 = final_money3 - ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal");
                        csDt.Select("cra_code='" + d + "'").FirstOrDefault()["debit_bal"] = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "debit_bal") - final_money3;//减去
                    }
                    #endregion

                    // The 2013 path returns here, so the seven-row check below never runs for it.
                    return csDt;
                    #endregion
                }

                // The default path reads all seven rows for both columns before any write, so the
                // later adjustments cannot change the totals they are checked against.
                double surplus_a = ReadRoundedAmount(csDt.Select("cra_code='" + a + "'").FirstOrDefault(), "surplus");
                double surplus_b = ReadRoundedAmount(csDt.Select("cra_code='" + b + "'").FirstOrDefault(), "surplus");
                double surplus_c = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus");
                double surplus_d = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "surplus");
                double surplus_e = ReadRoundedAmount(csDt.Select("cra_code='" + e + "'").FirstOrDefault(), "surplus");
                double surplus_f = ReadRoundedAmount(csDt.Select("cra_code='" + f + "'").FirstOrDefault(), "surplus");
                double surplus_g = ReadRoundedAmount(csDt.Select("cra_code='" + g + "'").FirstOrDefault(), "surplus");

                double debit_a = ReadRoundedAmount(csDt.Select("cra_code='" + a + "'").FirstOrDefault(), "debit_bal");
                double debit_b = ReadRoundedAmount(csDt.Select("cra_code='" + b + "'").FirstOrDefault(), "debit_bal");
                double debit_c = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal");
                double debit_d = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "debit_bal");
                double debit_e = ReadRoundedAmount(csDt.Select("cra_code='" + e + "'").FirstOrDefault(), "debit_bal");
                double debit_f = ReadRoundedAmount(csDt.Select("cra_code='" + f + "'").FirstOrDefault(), "debit_bal");
                double debit_g = ReadRoundedAmount(csDt.Select("cra_code='" + g + "'").FirstOrDefault(), "debit_bal");

                #region  平衡
                // The expected value of row g is a + b − c − d − e − f, taken from the snapshots.
                double balance = surplus_a + surplus_b - surplus_c - surplus_d - surplus_e - surplus_f;
                if (Math.Round(surplus_g, 2) != Math.Round(balance, 2)) //两数字不相等则更新
                {
                    // A positive result means g is above the computed total; for example, a = 100,
                    // b = 20, c = 10, d = 5, e = 3, f = 2 give balance = 100, and g = 104 gives
                    // surplus_diff = 4.
                    double surplus_diff = Math.Round(surplus_g, 2) - Math.Round(balance, 2);
                    if (surplus_diff > 0)//多了
                    {
                        // Lowering d by the gap raises the total by the same amount: d going 5 → 1
                        // makes a + b − c − d − e − f = 104, matching g.
                        csDt.Select("cra_code='" + d + "'").FirstOrDefault()["surplus"] = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "surplus") - surplus_diff;//减去
                    }
                    else
                    {
                        // surplus_diff is negative here, so subtracting it raises c and lowers the
                        // total: with g = 96, surplus_diff = −4, c goes 10 → 14 and the total
                        // falls to 96.
                        csDt.Select("cra_code='" + c + "'").FirstOrDefault()["surplus"] = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "surplus") - surplus_diff;//减去
                    }
                }

                // Reuses balance for the debit_bal column with the same identity; only c or d is
                // written, and g is never changed.
                balance = debit_a + debit_b - debit_c - debit_d - debit_e - debit_f;
                if (Math.Round(debit_g, 2) != Math.Round(balance, 2)) //两数字不相等则更新
                {
                    double debit_diff = Math.Round(debit_g, 2) - Math.Round(balance, 2);
                    // Same choice as for surplus: a positive gap lowers d, and a negative gap
                    // raises c.
                    if (debit_diff > 0)//多了
                    {
                        csDt.Select("cra_code='" + d + "'").FirstOrDefault()["debit_bal"] = ReadRoundedAmount(csDt.Select("cra_code='" + d + "'").FirstOrDefault(), "debit_bal") - debit_diff;//减去
                    }
                    else
                    {
                        csDt.Select("cra_code='" + c + "'").FirstOrDefault()["debit_bal"] = ReadRoundedAmount(csDt.Select("cra_code='" + c + "'").FirstOrDefault(), "debit_bal") - debit_diff;//减去
                    }
                }
                #endregion
                // Returns the same DataTable instance that was passed in, now modified.
                return csDt;
            }
            catch (Exception ex)
            {
                // Logs the stack trace and then the message; the exception is not rethrown.
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                // Callers receive null on any failure and must check for it; rows already written
                // stay changed.
                return null;
            }
        }

    }
}
