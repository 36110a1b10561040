/*
 * Builds two account-ledger reports as DataTables from the SQLite voucher views: a subsidiary
 * ledger of individual voucher lines for one course, and a general-ledger summary for a range of
 * courses. GetSubsidiaryLedger opens the database, loads every detail (vwVoucherSL) and summary
 * (vwVoucherGL) row into memory, and hands them to BuildSubsidiaryRows. Both builders start each
 * course with an opening-balance row and then walk the periods from GetPeriodRanage. For each
 * period they add a period-total row and a year-to-date row. Running balances are carried forward
 * by reading the balance column of the row most recently added to the table, so row order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Bean.Class.Model;
using Bean.Class.Dal;
using Bean.Class.Bll;
using Bean.Class.Public;

using System.Data;

/// <summary>
///分类账Bll类
/// </summary>


namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        /// <summary>
        /// Entry point for the subsidiary ledger. Any exception is logged and turned into a null
        /// return, so callers must handle null as well as a table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public static DataTable GetSubsidiaryLedger(string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel)
        {
            try
            {
                using (var db = new BeanBodySqlite())
                {
                    // Ordering by bill date and then voucher number gives the later per-period
                    // filtering a stable order before it applies its own date sort.
                    var voucherList = db.vwVoucherSL.OrderBy(a => a.billDate).ThenBy(a => a.cNo).ToList();
                    List<vwVoucherGL> mainList = db.vwVoucherGL.ToList();
                    List<vwVoucherSL> finalList = FilterEntries(voucherList, beginPeriod, endPeriod, beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                    DataTable dt = BuildSubsidiaryRows(finalList, voucherList, mainList, beginPeriod, endPeriod, beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                // Null here covers database, parsing and builder failures alike, because the
                // builder's own null return also passes through unchanged.
                return null;
            }
        }
        /// <summary>
        /// Produces rows only for the single course found from beginCourse, and only fills
        /// per-period rows when GetRowKind returns zero. For any other kind, the table holds just
        /// the opening row. The filtered finalList and the course range arguments are accepted but
        /// not read here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private static DataTable BuildSubsidiaryRows(List<vwVoucherSL> finalList, List<vwVoucherSL> voucherList, List<vwVoucherGL> mainList, string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel)
        {
            DataTable resultdt = new DataTable("scl");
            resultdt.Columns.Add("billDate", typeof(DateTime));
            resultdt.Columns.Add("cWord", typeof(string));
            resultdt.Columns.Add("Abstract", typeof(string));
            resultdt.Columns.Add("key", typeof(string));
            resultdt.Columns.Add("debit", typeof(double));
            resultdt.Columns.Add("credit", typeof(double));
            resultdt.Columns.Add("toGo", typeof(string));
            resultdt.Columns.Add("balance", typeof(double));
            resultdt.Columns.Add("period", typeof(string));
            resultdt.Columns.Add("cNum", typeof(string));
            resultdt.Columns.Add("cName", typeof(string));
            resultdt.Columns.Add("VID", typeof(string));
            // If funcPort finds no course for beginCourse, the whole report is null rather than an
            // empty table.
            CourseRecord tempCode = funcPort(beginCourse, 0);
            if (tempCode == null)
            {
                return null;
            }
            string[] periodArr = GetPeriodRanage(beginPeriod, endPeriod);
            double BaringAmount = 0.0;
            int ifadd = tempCode.GetRowKind();//值为零代表第一级
            DataRow showCode = resultdt.NewRow();
            showCode["cNum"] = tempCode.cNum;
            showCode["key"] = tempCode.cNum + tempCode.cName;
            showCode["period"] = beginPeriod;
            // beginPeriod must be exactly six digits in yyyyMM form, or ParseExact throws and the
            // public method returns null. For example, "202403" gives 1 March 2024.
            showCode["billDate"] = DateTime.ParseExact(beginPeriod, "yyyyMM", System.Globalization.CultureInfo.CurrentCulture);
            showCode["Abstract"] = "期初余额";

            // The opening balance is taken as of the period number just before beginPeriod, e.g.
            // "202403" gives 202402.
            int lastMouth = int.Parse(beginPeriod)-1;
            if(ifadd==0)
            {
                BaringAmount = ComputeBalance(showCode["cNum"].ToString(), lastMouth, "平");
                
            }

            else
            {
                BaringAmount = tempCode.balance;
               
            }

            // A zero opening balance leaves the balance cell as DBNull and marks the direction
            // with BlankToGo, so zero amounts show as blanks rather than 0.
            if (BaringAmount != 0)
            {
                showCode["balance"] = BaringAmount;
                showCode["toGo"] = tempCode.toGo;
            }
            else
            {
                showCode["toGo"] = BlankToGo;
             }
            
            // This row must be added before the period loop, because the first detail line reads
            // its starting balance from the last row in the table.
            resultdt.Rows.Add(showCode);




            foreach (string period in periodArr)
            {
                showCode = resultdt.NewRow();
                DataRow showDebitTotal = resultdt.NewRow();
                if (ifadd == 0)
                {
                    
                    // Detail lines for this course and period are taken from the full voucher list
                    // and then re-sorted by date with DateOrderComparer.
                    List<vwVoucherSL> temp = FilterByPrefixAndName(tempCode.cNum, period, voucherList);
                    temp.Sort(new DateOrderComparer());
                    double debitSum = 0.0;
                    double creditSum = 0.0;
                    foreach (vwVoucherSL showVoucher in temp)
                    {
                        DataRow showDetail = resultdt.NewRow();
                        // A voucher without a bill date is shown with the current time. The date
                        // is written as a formatted string into a DateTime column, so the format
                        // must be one the DataTable can parse back.
                        showDetail["billDate"] = (showVoucher.billDate ?? DateTime.Now).ToString(StringLookup.GetString(12142));
                        showDetail["cWord"] = showVoucher.cWord+"-"+showVoucher.cNo;
                        showDetail["Abstract"] = showVoucher.Abstract;
                        showDetail["key"] = showVoucher.cNum + showVoucher.cName;
                        double amount = showVoucher.debit ?? 0;
                        // Zero debit or credit amounts are left as DBNull and excluded from the
                        // period sums.
                        if (!amount.Equals(0))
                        {
                            showDetail["debit"] = amount;
                            debitSum += amount;
                        }
                        amount = showVoucher.credit ?? 0;
                        if (!amount.Equals(0))
                        {
                            showDetail["credit"] = amount;
                            creditSum += amount;
                        }

                        // The running balance chains from whatever row was added last: the opening
                        // row, the previous detail line, or the previous period's year-to-date
                        // row.
                        double lastBalance = ReadRoundedAmount(resultdt.Rows[resultdt.Rows.Count - 1], "balance");
                        double thisBalance;
                        // The balance moves with the course's normal side. For a debit-side course
                        // with a previous balance of 100, a 30 debit gives 130. For a credit-side
                        // course, the same debit gives 70.
                        if (tempCode.toGo.Equals(DebitDirection))
                        {
                            thisBalance = lastBalance + ReadRoundedAmount(showDetail, "debit") - ReadRoundedAmount(showDetail, "credit");
                        }
                        else
                        {
                            thisBalance = lastBalance - ReadRoundedAmount(showDetail, "debit") + ReadRoundedAmount(showDetail, "credit");
                        }
                        if (!thisBalance.Equals(0))
                        {
                            showDetail["balance"] = thisBalance;
                            showDetail["toGo"] = tempCode.toGo;
                        }
                        else
                        {
                            showDetail["toGo"] = BlankToGo;
                        }
                        showDetail["period"] = period;
                        showDetail["cNum"] = showVoucher.cNum;
                        showDetail["cName"] = showVoucher.cName;
                        showDetail["VID"] = showVoucher.VID;
                        resultdt.Rows.Add(showDetail);
                    }
                    showCode["cNum"] = tempCode.cNum;
                    showCode["cName"] = tempCode.cName;
                    showCode["period"] = period;
                    // The total row is dated on the last day of its period. For example, "202402"
                    // gives 1 Feb plus one month minus one day, which is 29 Feb 2024.
                    showCode["billDate"] = DateTime.ParseExact(period, "yyyyMM", System.Globalization.CultureInfo.CurrentCulture).AddMonths(1).AddDays(-1);
                    showCode["Abstract"] = "本期合计";
                    if (!debitSum.Equals(0))
                    {
                        showCode["debit"] = debitSum;
                    }
                    if (!creditSum.Equals(0))
                    {
                        showCode["credit"] = creditSum;
                    }
                    // The closing balance and direction are copied from the last detail line. If
                    // the period had no lines, they come from the previous total or opening row.
                    showCode["balance"] = resultdt.Rows[resultdt.Rows.Count - 1]["balance"];
                    showCode["toGo"] = resultdt.Rows[resultdt.Rows.Count - 1]["toGo"];
                    showDebitTotal["period"] = period;
                    showDebitTotal["Abstract"] = Convert.ToString("本年累计");
                    if (ifadd == 0)
                    {
                        // The year-to-date row puts ComputeBeginAmount into the debit column and
                        // ComputeAccumulatedAmount into the credit column, both drawn from the
                        // summary list.
                        double x = ComputeBeginAmount(period, tempCode.cNum, true, mainList);
                        if (!x.Equals(0))
                        {
                            showDebitTotal["debit"] = x;
                        }
                        x = ComputeAccumulatedAmount(period, tempCode.cNum, true, mainList);
                        if (!x.Equals(0))
                        {
                            showDebitTotal["credit"] = x;
                        }
                        BaringAmount = ComputeBalanceWithPeriod(period, tempCode.cNum, true, mainList);
                    }
                    else
                    {
                        BaringAmount = tempCode.balance;
                    }
                    // At this point the total row has been built but not added, so this still
                    // reads the same last row as the period total above.
                    showDebitTotal["balance"] = resultdt.Rows[resultdt.Rows.Count - 1]["balance"];
                    showDebitTotal["toGo"] = resultdt.Rows[resultdt.Rows.Count - 1]["toGo"];


                    // Periods with no voucher lines are skipped, except the first and last periods
                    // of the range, which always get their total rows so the report has a start
                    // and an end.
                    if (temp.Count != 0 || period == beginPeriod || period == endPeriod)
                    {
                        resultdt.Rows.Add(showCode);
                        resultdt.Rows.Add(showDebitTotal);
                    }
                }
            }

            return resultdt;
        }
        /// <summary>
        /// Builds one block per course returned by GetCourseList. Each block has a numbered opening
        /// row, and then a period-total row and a year-to-date row for each period that has any
        /// amount. The first column's name comes from StringLookup and holds the course's sequence
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private static DataTable BuildLedgerReport(List<vwVoucherGL> showL, List<vwVoucherGL> mainList, string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel)
        {
            DataTable dt = new DataTable("scl");
            dt.Columns.Add(StringLookup.GetString(11938), typeof(int));
            dt.Columns.Add("cNum", typeof(string));
            dt.Columns.Add("cName", typeof(string));
            dt.Columns.Add("period", typeof(string));
            dt.Columns.Add("Abstract", typeof(string));
            // Column order matters. The check further down reads debit, credit and balance by
            // position as indexes 5, 6 and 8.
            dt.Columns.Add("debit", typeof(double));     //钱的多少只影响借 贷 余额
            dt.Columns.Add("credit", typeof(double));
            dt.Columns.Add("toGo", typeof(string));
            dt.Columns.Add("balance", typeof(double));
            List<CourseRecord> courseList = GetCourseList(beginCourse, endCourse, beginCourseLevel, endCourseLevel);
            string[] periodArr = GetPeriodRanage(beginPeriod, endPeriod);
            double BaringAmount = 0.0;
            int index = 0;
            // beginPeriod must be at least six characters long. Its month part is compared with a
            // lookup string to pick the label of the opening row.
            bool isFirstMonth = beginPeriod.Substring(4, 2).Equals(StringLookup.GetString(1662));
            foreach (CourseRecord tempCode in courseList)
            {
                AccountRow courseHolder = new AccountRow();
                courseHolder.Course = tempCode;
                // The index is incremented even for courses whose block is removed later, so
                // numbering is not compacted.
                index++;
                int ifadd = tempCode.GetRowKind();//值为零代表第一级
                DataRow showCode = dt.NewRow();
                showCode[StringLookup.GetString(11938)] = index;
                showCode["cNum"] = tempCode.cNum;
                showCode["cName"] = tempCode.cName;
                showCode["period"] = beginPeriod;
                showCode["Abstract"] = isFirstMonth ? StringLookup.GetString(12028) : "期初余额";
                // The opening amount comes from ComputeBalanceWithPeriod with false, while the
                // per-period rows pass true.
                BaringAmount = ComputeBalanceWithPeriod(showCode["period"].ToString(), showCode["cNum"].ToString(), false, mainList);
                if (BaringAmount != 0)
                {
                    showCode["balance"] = BaringAmount;
                    showCode["toGo"] = tempCode.toGo;
                }
                else
                {
                    // A zero opening balance here uses the literal "debit" as its direction,
                    // unlike the BlankToGo used for other zero balances.
                    showCode["toGo"] = "debit";
                }
                dt.Rows.Add(showCode);
                int addedCount = 0;
                foreach (string period in periodArr)
                {
                    // The scope object carries the current course and period so that
                    // MatchesCoursePeriod can serve as a Where predicate.
                    CoursePeriodScope scope = new CoursePeriodScope();
                    scope.CourseHolder = courseHolder;
                    scope.period = period;
                    DataRow showCount = dt.NewRow();
                    DataRow showYearCount = dt.NewRow();
                    showCount[StringLookup.GetString(11938)] = index;
                    showCount["period"] = period;
                    showCount["Abstract"] = StringLookup.GetString(1638);
                    if (ifadd == 0)
                    {
                        // Only the first summary row matching the course and period supplies that
                        // period's debit and credit. If none matches, both cells stay DBNull.
                        vwVoucherGL periodEntry = mainList.Where(scope.MatchesCoursePeriod).FirstOrDefault();
                        if (periodEntry != null)
                        {
                            BaringAmount = periodEntry.debit ?? 0;
                            if (!BaringAmount.Equals(0))
                            {
                                showCount["debit"] = BaringAmount;
                            }
                            BaringAmount = periodEntry.credit ?? 0;
                            if (!BaringAmount.Equals(0))
                            {
                                showCount["credit"] = BaringAmount;
                            }
                        }
                        BaringAmount = ComputeBalanceWithPeriod(period, showCode["cNum"].ToString(), true, mainList);
                    }
                    else
                    {
                        // Courses whose GetRowKind is not zero show their stored balance on every
                        // period row instead of a computed one.
                        BaringAmount = tempCode.balance;
                    }
                    if (BaringAmount != 0)
                    {
                        showCount["balance"] = BaringAmount;
                        showCount["toGo"] = tempCode.toGo;
                    }
                    else
                    {
                        showCount["toGo"] = BlankToGo;
                    }
                    showYearCount[StringLookup.GetString(11938)] = index;
                    showYearCount["period"] = period;
                    showYearCount["Abstract"] = Convert.ToString("本年累计");
                    if (ifadd == 0)
                    {
                        BaringAmount = ComputeBeginAmount(period, showCode["cNum"].ToString(), true, mainList);
                        if (!BaringAmount.Equals(0))
                        {
                            showYearCount["debit"] = BaringAmount;
                        }
                        BaringAmount = ComputeAccumulatedAmount(period, showCode["cNum"].ToString(), true, mainList);
                        if (!BaringAmount.Equals(0))
                        {
                            showYearCount["credit"] = BaringAmount;
                        }
                        BaringAmount = ComputeBalanceWithPeriod(period, showCode["cNum"].ToString(), true, mainList);
                    }
                    else
                    {
                        BaringAmount = tempCode.balance;
                    }
                    if (BaringAmount != 0)
                    {
                        showYearCount["balance"] = BaringAmount;
                        showYearCount["toGo"] = tempCode.toGo;
                    }
                    else
                    {
                        showYearCount["toGo"] = BlankToGo;
                    }
                    // Unset cells are DBNull and print as empty strings. The pair of rows is kept
                    // only if the period has a debit, credit or non-zero balance.
                    if (showCount[5].ToString() != "" || showCount[6].ToString() != "" || showCount[8].ToString() != "")
                    {
                        dt.Rows.Add(showCount);
                        dt.Rows.Add(showYearCount);
                        addedCount++;
                    }
                }
                // A course with no kept periods loses its opening row too, so it does not appear
                // in the report at all.
                if (addedCount == 0)
                {
                    dt.Rows.Remove(showCode);
                }
            }
            return dt;

        }
    }

}
