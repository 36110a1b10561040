/*
 * Computes the numbers that ledger report formulas use. These cover general-ledger and sub-ledger
 * debit or credit amounts, signed account balances, auxiliary-item balances, and cash-flow figures
 * read from lists of DataTables. The balance helpers take a balanceDirection code: 6 selects the
 * opening-balance rows, 7 sums the movement rows, and any other code gives 0. Callers pass in
 * preloaded view lists, so most work is filtering and summing in memory; GetCourseDbBalance also
 * queries the database, and GetAuxiliaryBalance looks up accounts through CourseBll. The balance
 * helpers return 0 on any exception, while the DataTable helpers have no such guard.
 */
using System;
using System.Collections.Generic;
using Bean.Class.Dal;
using System.Linq;
using Bean.Class.Model;
using System.Data;
using System.Dynamic;
namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        /// <summary>
        /// 获取总账科目期初初末余额
        /// </summary>
        /// <param name="period">截至期间</param>
        /// <param name="balanceDirection">余额方向</param>
        /// <param name="jud">请求方向</param>
        /// <param name="collect">数据集合</param>
        /// <returns>账目的数值</returns>
        private static double GetGlBalance(string cn, string period, int balanceDirection, bool jud, List<vwVoucherGL> collect)
        {
            // Any exception, such as a code shorter than three characters or a failing
            // GetCourseYearBalance call, is caught and reported as 0.
            try
            {
                // Drops the last three characters of the formula code to get the account number,
                // so "1002001" becomes "1002".
                string cNum = cn.Substring(0, cn.Length - 3);
                vwVoucherGL entity;
                double collectValue = 0, collectValue1 = 0;

                //期初余额
                if (balanceDirection == 6)
                {
                    // Code 6 reads only the first row whose period is the literal opening-balance
                    // marker; later rows for the same account are ignored.
                    entity = collect.Where(f => f.cNum == cNum && f.period == "期初余额").FirstOrDefault();
                    if (entity == null)
                    {
                        return 0;
                    }
                    else
                    {
                        if (jud)
                        {
                            // jud picks the side: true returns the debit amount, false the credit
                            // amount, with a null amount read as 0.
                            return entity.debit == null ? 0 : entity.debit.Value;
                        }
                        else
                        {
                            return entity.credit == null ? 0 : entity.credit.Value;
                        }
                    }

                }
                else if (balanceDirection == 7)
                {
                    //本月发生额
                    collectValue = collect.Where(f => f.cNum == cNum && f.period != "期初余额").Sum(f => GetDebitOrZero(f));
                    // Code 7 sums every non-opening row of the account, which runs through
                    // GetDebitOrZero or GetCreditOrZero for each row.
                    collectValue1 = collect.Where(f => f.cNum == cNum && f.period != "期初余额").Sum(f => GetCreditOrZero(f));
                    if (jud)
                    {
                        // Both sides add the same first element of GetCourseYearBalance for the
                        // account at Period.BEGIN, so only the summed movement differs between
                        // debit and credit.
                        return collectValue + GetCourseYearBalance(cNum, Period.BEGIN, false)[0];
                    }
                    else
                    {
                        return collectValue1 + GetCourseYearBalance(cNum, Period.BEGIN, false)[0];
                    }
                }
                else
                {
                    // A direction code other than 6 or 7 yields no amount.
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取明细科目期初额余额
        /// </summary>
        /// <param name="cn">编码</param>
        /// <param name="period">截止期间</param>
        /// <param name="balanceDirection">期间类型</param>
        /// <param name="collect">集合</param>
        /// <returns>数额</returns>
        private static double GetSlDebitBalance(string cn, string period, int balanceDirection, List<vwVoucherSL> collect, List<vwBalanceNoVoucher> balanceCollect)
        {
            // Forwards to GetSlBalance with jud set to true for the debit side; balanceCollect is
            // not passed on.
            return GetSlBalance(cn, period, balanceDirection, true, collect);
        }


        /// <summary>
        /// Credit-side counterpart of GetSlDebitBalance, forwarding with jud set to false.
        /// </summary>
        private static double GetSlCreditBalance(string cn, string period, int balanceDirection, List<vwVoucherSL> collect, List<vwBalanceNoVoucher> balanceCollect)
        {
            return GetSlBalance(cn, period, balanceDirection, false, collect);
        }

        /// <summary>
        /// 获取明细科目期初额余额
        /// </summary>
        /// <param name="cn">编码</param>
        /// <param name="period">截止期间</param>
        /// <param name="balanceDirection">期间类型</param>
        /// <param name="collect">集合</param>
        /// <returns>数额</returns>
        private static double GetSlBalance(string cn, string period, int balanceDirection, bool jud, List<vwVoucherSL> collect)
        {
            // Mirrors GetGlBalance for sub-ledger rows, but marks the opening row by voucher
            // number "0" instead of a period label.
            try
            {
                // The same three-character suffix is cut from the code as in GetGlBalance.
                string cNum = cn.Substring(0, cn.Length - 3);
                vwVoucherSL entity;
                double collectValue = 0, collectValue1 = 0;

                //期初余额
                if (balanceDirection == 6)
                {
                    // Only the first voucher-"0" row counts as the opening amount for code 6.
                    entity = collect.Where(f => f.cNum == cNum && f.voucherNum == "0").FirstOrDefault();
                    if (entity == null)
                    {
                        return 0;
                    }
                    else
                    {
                        if (jud)
                        {
                            return entity.debit == null ? 0 : entity.debit.Value;
                        }
                        else
                        {
                            return entity.credit == null ? 0 : entity.credit.Value;
                        }
                    }

                }
                else if (balanceDirection == 7)
                {
                    //本月发生额
                    collectValue = collect.Where(f => f.cNum == cNum && f.voucherNum != "0").Sum(f => GetSubLedgerDebit(f));
                    // Unlike the general-ledger version, code 7 returns the plain movement sums
                    // with no year-start amount added.
                    collectValue1 = collect.Where(f => f.cNum == cNum && f.voucherNum != "0").Sum(f => GetSubLedgerCredit(f));
                    if (jud)
                    {
                        return collectValue;
                    }
                    else
                    {
                        return collectValue1;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取某期间余额
        /// </summary>
        /// <param name="crsId">编码变量</param>
        /// <param name="period">截止期间</param>
        /// <param name="balanceDirection">余额方向</param>
        /// <param name="collect">数据集合</param>
        /// <returns>账目数额</returns>
        private static double GetCourseDbBalance(string crsId, string period, int balanceDirection, List<vwVoucherGL> collect)
        {
            // Returns a signed balance on the account's own side, so a credit-side account with
            // more credit than debit gives a positive number.
            try
            {
                // The account is matched on the row id here, not on cNum.
                vwVoucherGL entity = collect.Where(f => f.id == crsId && f.period == "期初余额").FirstOrDefault();
                double debit = 0, credit = 0;
                if (balanceDirection == 6)
                {
                    if (entity == null)
                    {
                        return 0;
                    }
                    else
                    {
                        debit = entity.debit == null ? 0 : entity.debit.Value;
                        credit = entity.credit == null ? 0 : entity.credit.Value;
                        // Example: debit 500 and credit 200 give 300 for a debit-side account and
                        // -300 otherwise.
                        return entity.toGo.Equals("借方") ? debit - credit : credit - debit;
                    }
                }
                else if (balanceDirection == 7)
                {
                    // The context is disposed when the using block ends, after the value is
                    // computed.
                    using (BeanBodySqlite ctx = new BeanBodySqlite())
                    {
                        // Opening debit and credit feed the code-7 total, with a missing row or
                        // null amount counted as 0.
                        entity = collect.Where(f => f.id == crsId && f.period == "期初余额").FirstOrDefault();

                        double collectValue = entity == null || entity.debit == null ? 0 : entity.debit.Value;
                        double collectValue1 = entity == null || entity.credit == null ? 0 : entity.credit.Value;
                        double collectValue2;

                        // Sums debitAccmu over active accounts (status 0 or more) whose number
                        // starts with crsId, so child accounts are included by prefix; a null sum
                        // becomes 0.
                        double collectValue11 = (from c in ctx.utCourse
                                             where c.status >= 0 && c.cNum.StartsWith(crsId)
                                             select c.debitAccmu).Sum() == null ? 0 : (from c in ctx.utCourse
                                                                                       where c.status >= 0 && c.cNum.StartsWith(crsId)
                                                                                       select c.debitAccmu).Sum().Value;
                        // The same prefix sum is taken for creditAccmu.
                        double collectValue12 = (from c in ctx.utCourse
                                         where c.status >= 0 && c.cNum.StartsWith(crsId)
                                         select c.creditAccmu).Sum() == null ? 0 : (from c in ctx.utCourse
                                                                                    where c.status >= 0 && c.cNum.StartsWith(crsId)
                                                                                    select c.creditAccmu).Sum().Value;
                        // The side is read from the exact account row, not the prefixed children.
                        String info = (from c in ctx.utCourse
                                       where c.status >= 0 && c.cNum == (crsId)
                                       select c.toGo).FirstOrDefault();

                        // Example: accumulated debit 800 and credit 300 with opening debit 100 and
                        // credit 0 give 600 on the debit side.
                        if (info.Equals("借方"))
                            collectValue2 = collectValue11 - collectValue12 + collectValue - collectValue1;
                        else
                            collectValue2 = collectValue12 - collectValue11 + collectValue1 - collectValue;

                        return collectValue2;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取明细科目期初额余额
        /// </summary>
        /// <param name="crsId">编码</param>
        /// <param name="period">截至期间</param>
        /// <param name="balanceDirection">余额方向</param>
        /// <param name="collect">数据集合</param> 
        /// <returns></returns>
        private static double GetAuxiliaryBalance(string crsId, string period, int balanceDirection, List<vwVoucherSL> collect, List<vwBalanceNoVoucher> balanceCollect, string direction)
        {
            // The caller supplies direction, and each row is signed by it rather than by the
            // account's own side.
            try
            {
                double accountalance = 0;
                List<vwVoucherSL> entity;
                double debit, credit;
                //期初余额
                if (balanceDirection == 6)//期初余额
                {
                    // Code 6 adds up all voucher-"0" rows for the exact account code, with no
                    // suffix removed.
                    entity = collect.Where(f => f.cNum == crsId && f.voucherNum == "0").ToList();
                    if (entity == null)
                    {
                        return 0;
                    }
                    else
                    {
                        // Each row adds debit minus credit when direction is the debit side, and
                        // credit minus debit otherwise; null amounts count as 0.
                        foreach(var one in entity)
                        {
                            debit = one.debit == null ? 0 : one.debit.Value;
                            credit = one.credit == null ? 0 : one.credit.Value;
                            if (direction.Equals("借方"))
                            {
                                accountalance += debit - credit;
                            }
                            else
                            {
                                accountalance += credit - debit;
                            }
                        }
                        return accountalance;
                    }
                }
                else if (balanceDirection == 7)
                {
                    //本年发生额，期初余额，上年结转科目金额填入第一月余额里的相应科目，起得到同期效果
                    entity = collect.Where(f => f.cNum == crsId && f.voucherNum != "0").ToList();
                    // Movement rows count only up to the requested period, compared as integers; a
                    // period that is not numeric lands in the catch and gives 0.
                    foreach (var en in entity)
                    {
                        if (int.Parse(en.period) <= int.Parse(period))
                        {
                            debit = en.debit == null ? 0 : en.debit.Value;
                            credit = en.credit == null ? 0 : en.credit.Value;
                            if (direction.Equals("借方"))
                            {
                                accountalance += debit - credit;
                            }
                            else
                            {
                                accountalance += credit - debit;
                            }
                        }
                    }
                    // Adds the opening amounts stored on each listed account for the auxiliary
                    // items it carries.
                    foreach (vwBalanceNoVoucher one in balanceCollect)
                    {
                        utCourse bean = CourseBll.GetCoursebyNo(one.cNum);
                        if (bean.BaginAuxiliary != null)
                        {
                            // The membership test splits on single commas, but the position lookup
                            // below splits on double commas.
                            if (bean.BaginAuxiliary.Split(',').Contains(crsId))
                            {
                                string[] lst = bean.BaginAuxiliary.Split(new string[] { ",," }, StringSplitOptions.RemoveEmptyEntries);
                                int index = 0;
                                // index stays 0 when no double-comma piece equals crsId.
                                for (int jj = 0; jj < lst.Count(); jj++)
                                {
                                    if (lst[jj] == crsId)
                                    {
                                        index = jj;
                                        break;
                                    }
                                }
                                // The money string is split on "**" into one piece per item, and
                                // the piece at the same index is used.
                                string rr = bean.BaginAuxiliaryMoney.Split(new string[] { "**" }, StringSplitOptions.RemoveEmptyEntries)[index];
                                // Fields 1 and 2 of the piece, split on '#', are the debit and
                                // credit opening amounts, with an empty field read as 0. For
                                // example, "x#120#20" adds 100 on the debit side.
                                double debitBalance = double.Parse(rr.Split('#')[1]=="" ? "0" : rr.Split('#')[1]);
                                double creditBalance = double.Parse(rr.Split('#')[2] == "" ? "0" : rr.Split('#')[2]);

                                if (direction.Equals("借方"))
                                {
                                    accountalance += debitBalance - creditBalance;
                                }
                                else
                                {
                                    accountalance += creditBalance - debitBalance;
                                }
                            }
                        }
                    }
                    return accountalance;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 获取某一期间的余额1
        /// 现金流量表
        /// </summary>
        /// <param name="cn">科目编码</param>
        /// <param name="period">截至</param>
        /// <param name="balanceDirection">余额方向（期初余额/本月和本年）</param>
        /// <returns></returns>
        private static double GetDataTableBalance(string cn, string period, int balanceDirection, List<System.Data.DataTable> vard)
        {
            // Cuts two leading and three trailing characters to get the year, so a nine-character
            // code whose middle is "2023" yields 2023.
            int year = Convert.ToInt32(cn.Substring(2, cn.Length - 5));

            // Picks the table before the last one: with 3 tables q is 1, and with 1 table q is 0.
            int p = vard.Count;
            if (p > 1)
                p = vard.Count - 1;

            int q = p == 0 ? 0 : p - 1;

            // Rows are matched on that year and the fixed ItemsCodeKey value, and only the first
            // match is read.
            string query = "AccountYear=" + year + " and ItemsCodeKey='CourseCode' ";

            DataRow[] dr = vard[q].Select(query);

            if (dr.Length > 0)
            {
                if (balanceDirection == 6)
                {
                    // For code 6, a period ending in the suffix literal reads the cycle-begin
                    // amount; any other period reads the current amount.
                    if (period.EndsWith("PERIOD_SUFFIX"))
                    {
                        return ReadRoundedAmount(dr[0], "CycleBeginMoney");
                    }
                    return ReadRoundedAmount(dr[0], "CycleCurrentMoney");
                }
                // Codes other than 6 always read the cycle-begin amount.
                return ReadRoundedAmount(dr[0], "CycleBeginMoney");
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 当期本月
        /// </summary>
        private static double GetPreviousDataTableBalance(string cn, string period, int balanceDirection, List<System.Data.DataTable> vard)
        {
            // Same year extraction as GetDataTableBalance, but here the last table is read, so 3
            // tables give index 2.
            int year = Convert.ToInt32(cn.Substring(2, cn.Length - 5));

            int p = vard.Count;
            if (p >= 1)
                p = vard.Count - 1;

            string query = "AccountYear=" + year + " and ItemsCodeKey='CourseCode' ";

            DataRow[] dr = vard[p].Select(query);

            if (dr.Length > 0)
            {
                return ReadRoundedAmount(dr[0], "CycleCurrentMoney");
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 不同表格不同列之差
        /// </summary>
        private static double GetDataTableChange(string cn, string period, int balanceDirection, List<System.Data.DataTable> vard)
        {
            // Only the first two characters are cut here, so the year is the whole rest of the
            // code.
            int year = Convert.ToInt32(cn.Substring(2));

            // The period's index is capped at the last table, and p points to the table before it,
            // or to 0 when m is 0.
            int m = GetPeriodIndex(period);
            if (m > vard.Count - 1)
                m = vard.Count - 1;
            int p = m == 0 ? 0 : m - 1;

            string query = "AccountYear=" + year + " and ItemsCodeKey='CourseCode' ";

            DataRow[] dr = vard[m].Select(query);
            DataRow[] dr1 = vard[p].Select(query);
            // Both the chosen table and the previous one must have a matching row, or 0 is
            // returned.
            if (dr.Length > 0 && dr1.Length > 0)
            {
                // Example: with m = 2, code 6 returns table 2's current amount minus table 1's
                // current amount.
                if (balanceDirection == 6 && m > 0)
                {
                    return ReadRoundedAmount(dr[0], "CycleCurrentMoney") - ReadRoundedAmount(dr1[0], "CycleCurrentMoney");
                }
                else
                {
                    // Otherwise the change is the current amount minus the begin amount within the
                    // same table.
                    return ReadRoundedAmount(dr[0], "CycleCurrentMoney") - ReadRoundedAmount(dr[0], "CycleBeginMoney");
                }
            }
            else
            {
                return 0;
            }
        }
    }
}
