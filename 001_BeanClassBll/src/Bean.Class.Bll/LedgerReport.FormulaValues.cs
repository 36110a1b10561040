/*
 * Turns a report-cell formula into a number built from ledger data for one period.
 * CalculateValueFromFormula values a single course number from the cached course list Allcourse
 * and from voucher lines loaded per period, cached in VouchersByCourse. Any other formula goes to
 * CalculateValueFromFormula2, which splits it into added and subtracted terms. Plain-number terms
 * go back to CalculateValueFromFormula, and other terms go to CalculateValueFromFormula3. Both
 * methods log any exception and return 0, so one bad formula yields 0 in its cell instead of
 * stopping the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        //給格式化用的方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double CalculateValueFromFormula(string formula, int Ctype, string Period)
        {
            // Exceptions from lookups, voucher loading or parsing are logged in the catch below
            // and turn into a result of 0.
            try
            {
                double result = 0;
                // A null, empty or blank formula is worth 0 and loads no voucher data.
                if (String.IsNullOrWhiteSpace(formula))
                {
                    return result;
                }

                //判斷是否為只有科目
                int temp = 0;
                // A formula that parses as an integer is taken as a single course number, matched
                // against cNum and courseSID. Anything else is an expression handled by
                // CalculateValueFromFormula2.
                if (int.TryParse(formula, out temp))
                {
                    // Periods starting with "补" take a separate path through CalculateCashflowLeaf
                    // and skip the voucher cache.
                    if (Period.StartsWith("补")) return CalculateCashflowLeaf(formula, Period);
                    // The 年 and 月 characters are removed so the period can be used as a
                    // Revouchercal argument and as a cache key prefix. A leading 年 also marks a
                    // carry-over period.
                    string PeriodH = Period.Replace("年", "").Replace("月", "");
                    bool Carryover = Period.StartsWith("年");

                    double? initialTtoD = 0;
                    double? debitLendingBr = 0;

                    List<vwVoucherGLNoCarry> ListDT = new List<vwVoucherGLNoCarry>();

                        // The lock covers both the check and the fill, so each key's voucher list
                        // is loaded once even when several cells are calculated at the same time.
                        // The "2" suffix keeps this list, loaded with the third argument true,
                        // apart from the "3" list loaded with false.
                        lock (VouchersByCourse)
                        {
                            if (VouchersByCourse.ContainsKey(PeriodH + "2"))
                            {
                                ListDT = VouchersByCourse[PeriodH + "2"];
                            }
                            else
                            {
                                ListDT = BllVoucher.Revouchercal(PeriodH, true, true);
                                VouchersByCourse[PeriodH + "2"] = ListDT;
                            }
                        }

                    // A carry-over result is an opening amount plus the voucher movement. If no
                    // course matches, both parts stay 0.
                    if (Carryover)
                    {

                        var CourseTable = Allcourse.Where(eve => eve.cNum.Equals(formula)).FirstOrDefault();
                        if (CourseTable != null)
                        {

                            //年初
                            if (Ctype == 2)
                            {
                                // The opening amount follows the course's direction: debitAccmu
                                // for a course whose toGo equals DebitHAnalisys, creditAccmu
                                // otherwise. The voucher list is then reloaded with the third
                                // argument false, without using or filling the cache.
                                initialTtoD = CourseTable.toGo.Equals(GlobalStatic.DebitHAnalisys)
                                    ? CourseTable.debitAccmu
                                    : CourseTable.creditAccmu;
                                
                                ListDT = BllVoucher.Revouchercal(PeriodH, true, false);
                            }
                            else if (Ctype == 8 || Ctype == 9) { initialTtoD = 0; }
                            else
                            {
                                initialTtoD = CourseTable.balance;
                            }

                            var listVougl = new List<vwVoucherGLNoCarry>();
                                if (ListDT != null)
                                { listVougl = ListDT.Where(eve => eve.courseSID.Equals(formula)).ToList(); }
                            

                            // The sum follows Ctype. Type 8 adds only debits and type 9 adds only
                            // credits. Any other type adds the net amount in the course's own
                            // direction. Example: a debit-direction course with lines (debit 100,
                            // credit 30) and (debit 20, credit 0) gives 70 + 20 = 90.
                            foreach (vwVoucherGLNoCarry CourseNow in listVougl)
                            {
                                if (Ctype == 8)
                                {
                                    debitLendingBr = debitLendingBr + CourseNow.debit;
                                }
                                else if (Ctype == 9) {
                                    debitLendingBr = debitLendingBr + CourseNow.credit;
                                }else{
                                if (CourseTable.toGo.Equals(GlobalStatic.DebitHAnalisys))
                                {
                                    debitLendingBr =
                                        debitLendingBr + (CourseNow.debit - CourseNow.credit);
                                }
                                else
                                {
                                    debitLendingBr =
                                        debitLendingBr + (CourseNow.credit - CourseNow.debit);
                                }
                            }
                            }

                        }
                    }
                    else
                    {
                        // Type 11 with a period of exactly "H" reads only the course record:
                        // balance + creditAccmu - debitAccmu, with null fields counted as 0.
                        // Example: balance 500, credit 200, debit 150 gives 550.
                        if (Ctype == 11 && Period == "H")
                        {
                            var CourseTable = Allcourse.Where(eve => eve.cNum.Equals(formula)).FirstOrDefault();
                            if (CourseTable != null)
                            {
                                var iabc = (CourseTable.balance == null ? 0 : double.Parse(CourseTable.balance.ToString()));
                                var debit = (CourseTable.debitAccmu == null ? 0 : double.Parse(CourseTable.debitAccmu.ToString()));
                                var credit = (CourseTable.creditAccmu == null ? 0 : double.Parse(CourseTable.creditAccmu.ToString()));
                                debitLendingBr = iabc + credit - debit;
                            }
                        }
                        else
                        {
                            debitLendingBr = 0;

                            // For type 2 outside a carry-over period, the list loaded with false
                            // is used. It is cached under the "3" suffix so it stays apart from
                            // the "2" list above.
                            if (Ctype == 2)
                            {
                                lock (VouchersByCourse)
                                {
                                    if (VouchersByCourse.ContainsKey(Period.Replace("年", "").Replace("月", "") +
                                                          "3"))
                                    {
                                        ListDT =
                                            VouchersByCourse[
                                                Period.Replace("年", "").Replace("月", "") +
                                                "3"];
                                    }
                                    else
                                    {
                                        ListDT =
                                            BllVoucher.Revouchercal(
                                                Period.Replace("年", "").Replace("月", ""),
                                                true,
                                                false);
                                        VouchersByCourse[Period.Replace("年", "").Replace("月", "") +
                                              "3"] = ListDT;
                                    }
                                }
                            }

                            var CourseTable = Allcourse.Where(eve => eve.cNum.Equals(formula)).FirstOrDefault();
                            var listVougl = ListDT.Where(eve => eve.courseSID.Equals(formula)).ToList();

                            // This is the same Ctype 8, 9 or net-by-direction summation as in the
                            // carry-over branch, but with no opening amount added.
                            foreach (vwVoucherGLNoCarry CourseNow in listVougl)
                            {
                                if (Ctype == 8)
                                {
                                    debitLendingBr = debitLendingBr + CourseNow.debit;
                                }
                                else if (Ctype == 9) {
                                    debitLendingBr = debitLendingBr + CourseNow.credit;
                                }else{
                                    if (CourseTable.toGo.Equals(GlobalStatic.DebitHAnalisys))
                                    {
                                        debitLendingBr =
                                            debitLendingBr + (CourseNow.debit - CourseNow.credit);
                                    }
                                    else
                                    {
                                        debitLendingBr =
                                            debitLendingBr + (CourseNow.credit - CourseNow.debit);
                                    }
                                }
                            }
                        }
                    }
                    // Null partial amounts count as 0, so the result is opening amount plus
                    // movement.
                    double initialTtoD2 = initialTtoD == null ? 0 : (double)initialTtoD;
                    double debitLendingBr2 = debitLendingBr == null ? 0 : (double)debitLendingBr;
                    return double.Parse(((double)(initialTtoD2 + debitLendingBr2)).ToString());
                }
                else
                {
                    // A non-numeric formula is parsed as an expression. CalculateValueFromFormula2
                    // only sends numeric terms back here, so the two methods do not loop between
                    // themselves.
                    result = CalculateValueFromFormula2(formula, Ctype, Period);
                    return result;
                }

            }
            catch (Exception exp)
            {
                // The stack trace and message are logged together. The caller gets 0 and cannot
                // tell a failure from a true zero.
                Public.Log.WriteLog(exp.StackTrace + "\n" + exp.Message);
                return 0;
            }

        }
        //只是跳開，且重新解析運算式
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double CalculateValueFromFormula2(string formula, int Ctype, string Period)
        {
            // Any exception here, including a null formula reaching Contains, is logged and gives
            // 0.
            try
            {
                
                // A formula with exactly two non-empty parts around "&" is handled as a whole by
                // formula_and. A "&" with any other part count falls through to the +/- parsing.
                if (formula.Contains("&"))
                {
                    string[] tempord = formula.Split(new string[] { "&" },
                    StringSplitOptions.RemoveEmptyEntries);
                    if (tempord.Count() == 2)
                    {
                        return formula_and(formula, Ctype, Period);
                    }
                }

                //先按加號分出來
            string[] wordsa = formula.Split(new string[] { "+" },
            StringSplitOptions.RemoveEmptyEntries);
                // The running total starts at 0. Empty terms from repeated or trailing "+" signs
                // were dropped by RemoveEmptyEntries and add nothing.
                double tempres = 0;

                foreach (string word in wordsa)
                {

                    int csid = 0;
            if (int.TryParse(word, out csid))
                    {

                        tempres = tempres + CalculateValueFromFormula(word, Ctype, Period);

                    }
                    else
                    {
            // Within a term, the first piece is added and every later piece is subtracted.
            // Example: "1001+1002-1003" gives the terms "1001" and "1002-1003", so the result is
            // v(1001) + v(1002) - v(1003). This split keeps empty pieces.
            string[] wordminus = word.Split(new char[] { '-' });

                        for (int i = 0; i < wordminus.Count(); i++)
                        {
                            // A later piece that is not a plain number goes to
                            // CalculateValueFromFormula3. An empty piece is not filtered out here.
                            if (i != 0)
                            {
            if (int.TryParse(wordminus[i], out csid))
                                {
                                    tempres = tempres - CalculateValueFromFormula(wordminus[i], Ctype, Period);
                                }
                                else
                                {//聯集
                                    tempres = tempres - CalculateValueFromFormula3(wordminus[i], Ctype, Period);
                                }
                            }
                            else
                            {//這是沒符號的，但沒有，就是>0
                                // The first piece has no sign in front of it. In a term like
                                // "-1001" it is empty and is skipped, so the term only subtracts.
                                if (int.TryParse(wordminus[i], out csid))
                                {
                                    tempres = tempres + CalculateValueFromFormula(wordminus[i], Ctype, Period);
                                }
                                else
                                { //不是科子是空的就算了//聯集
                                    if (!String.IsNullOrWhiteSpace(wordminus[i]))
                                        tempres = tempres + CalculateValueFromFormula3(wordminus[i], Ctype, Period);
                                }

                            }
                        }

                    }
                }

                // Terms are combined strictly left to right with + and -. There are no parentheses
                // or precedence.
                return tempres;

            }
            catch (Exception exp)
            {
                Public.Log.WriteLog(exp.StackTrace + "\n" + exp.Message);
                return 0;
            }
        }

    }
}
