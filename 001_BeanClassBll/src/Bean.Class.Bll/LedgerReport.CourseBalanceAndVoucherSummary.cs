/*
 * Builds two ledger reports as DataTables from the vwVoucherGL view: a course balance table and a
 * voucher summary grouped by course. Each public entry point opens its own BeanBodySqlite context,
 * loads every vwVoucherGL row into memory, and hands that list to a private builder that does all
 * filtering and summing in LINQ. Both builders append a "合 计：" totals row only when at least one
 * data row was produced. Any exception is logged and turned into a null table, with zero counts
 * for the voucher summary, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Bean.Class.Model;
using Bean.Class.Dal;
using Bean.Class.Public;
using System.Linq.Expressions;


namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {

        #region 科目余额表查询
        /// <summary>
        /// 科目余额表查询
        /// </summary>
        /// <param name="beginPeriod">开始期间</param>
        /// <param name="endPeriod">结束期间</param>
        /// <param name="beginCourse">科目范围开始</param>
        /// <param name="endCourse">科目范围结束</param>
        /// <param name="beginCourseLevel">科目层次开始</param>
        /// <param name="endCourseLevel">科目层次结束</param>
        /// <param name="zero">是否显示无发生额空账户</param>
        /// <returns></returns>
        public static DataTable GetCourseBalance(string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel, bool zero)
        {
            DataTable dataTable;
            try
            {
                using (var database = new BeanBodySqlite())
                {
                    // The whole view is read into a list with no filter, and every later lookup in
                    // the builder runs against this in-memory list.
                    var source = database.vwVoucherGL.Select(p => p).ToList();
                    // The first argument is passed as null, so the balance build depends only on
                    // the ledger rows and the helper calls it makes.
                    dataTable = BuildCourseBalanceTable(null, source, beginPeriod, endPeriod, beginCourse, endCourse, beginCourseLevel, endCourseLevel, zero);
                }
            }
            catch (Exception ex)
            {
                // Failures from parsing, the database or the helpers all end here, and the method
                // returns null instead of throwing.
                Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                dataTable = null;
            }
            return dataTable;
        }

        /// <summary>
        /// 科目汇总
        /// </summary>
        /// <param name="balanceAll"></param>
        /// <param name="glAll"></param>
        /// <param name="beginPeriod">开始期间</param>
        /// <param name="endPeriod">结束期间</param>
        /// <param name="beginCourse">开始科目</param>
        /// <param name="endCourse">结束科目</param>
        /// <param name="beginCourseLevel">科目层次开始</param>
        /// <param name="endCourseLevel">科目层次结束</param>
        /// <returns></returns>
        private static DataTable BuildCourseBalanceTable(List<vwBalanceNoVoucher> balanceAll, List<vwVoucherGL> glAll, string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel, bool zero)
        {
            DataTable dataTable = new DataTable("dt");
            dataTable.Columns.Add("cNum", typeof(string));
            dataTable.Columns.Add("cName", typeof(string));
            dataTable.Columns.Add("lastYearBal", typeof(double));
            dataTable.Columns.Add("lastDebitA", typeof(double));
            dataTable.Columns.Add("beginDebitA", typeof(double));
            dataTable.Columns.Add("beginCreditA", typeof(double));
            dataTable.Columns.Add("endDebitA", typeof(double));
            dataTable.Columns.Add("endCreditA", typeof(double));
            dataTable.Columns.Add("endDebitYearA", typeof(double));
            dataTable.Columns.Add("endCreditYearA", typeof(double));

            // The list of period strings returned here drives the per-period summing loop below.
            string[] periodRanage = GetPeriodRanage(beginPeriod, endPeriod);

            // The nine accumulators hold the totals row; each one is only added to for courses at
            // exactly beginCourseLevel, so a parent and its sub-courses are not counted twice.
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            double num4 = 0.0;
            double num5 = 0.0;
            double num6 = 0.0;
            double num7 = 0.0;
            double num8 = 0.0;
            double num9 = 0.0;

            // Takes the first ledger row for each distinct cNum, in list order, as that course's
            // representative and sorts them by code so the rows come out in code order.
            var source = (from m in glAll
                          group m by m.cNum into g
                          select g.FirstOrDefault()).OrderBy(p => p.cNum).ToList<vwVoucherGL>();

            for (int i = 0; i < source.Count; i++)
            {
                vwVoucherGL cour = source[i];
                // A row passes if its level is within the range and it fits the course bounds.
                // When begin and end are different, cNum must fall between them. When they are
                // equal and non-empty, cNum must start with that code. For example, begin = end =
                // "1002" keeps "1002" and "100201" but drops "1003". An empty bound removes that
                // side's check.
                if (!(cour.cLevel < beginCourseLevel) && !(cour.cLevel > endCourseLevel) && (string.IsNullOrEmpty(endCourse) || endCourse.Equals(beginCourse) || cour.cNum.CompareTo(endCourse) <= 0) && (string.IsNullOrEmpty(beginCourse) || beginCourse.Equals(endCourse) || cour.cNum.CompareTo(beginCourse) >= 0) && (string.IsNullOrEmpty(beginCourse) || !beginCourse.Equals(endCourse) || cour.cNum.StartsWith(beginCourse)))
                {
                    DataRow dataRow = dataTable.NewRow();
                    dataRow["cNum"] = cour.cNum;
                    string cname = cour.cName;
                    double num10 = 0.0;
                    double num11 = 0.0;
                    // Sums this course's debit and credit over every period in the range into
                    // num10 and num11.
                    foreach (string period in periodRanage)
                    {
                        //科目汇总表
                        vwVoucherGL vwVoucherGL = glAll.Where(p => p.cLevel == cour.cLevel && p.Period == period && p.cNum == cour.cNum).FirstOrDefault();

                        if (vwVoucherGL != null)
                        {
                            num = ((!vwVoucherGL.debit.HasValue) ? 0.0 : vwVoucherGL.debit.Value);
                            if (!num.Equals(0.0))
                            {
                                num10 += num;
                            }
                            num = ((!vwVoucherGL.credit.HasValue) ? 0.0 : vwVoucherGL.credit.Value);
                            if (!num.Equals(0.0))
                            {
                                num11 += num;
                            }
                        }


                    }
                    // int.Parse throws on a non-numeric period, which drops the whole report to
                    // null through the caller's catch.
                    int period2 = int.Parse(endPeriod);
                    double num12 = ComputeBalance(cour.cNum, period2, "平");
                    // The row is kept when the zero flag asks for empty accounts, or when the end
                    // balance, period debit or period credit is non-zero. The opening balance
                    // computed below does not count toward this test.
                    if (zero || !num12.Equals(0.0) || !num10.Equals(0.0) || !num11.Equals(0.0))
                    {
                        if (!num12.Equals(0.0))
                        {
                            // The balance goes into the debit-side or credit-side year column
                            // depending on whether the course's toGo matches DebitDirection.
                            if (Convert.ToString(cour.toGo).Equals(DebitDirection))
                            {
                                dataRow["endDebitYearA"] = num12;
                                if (cour.cLevel == beginCourseLevel)
                                {
                                    num6 += num12;
                                }
                            }
                            else
                            {
                                dataRow["endCreditYearA"] = num12;
                                if (cour.cLevel == beginCourseLevel)
                                {
                                    num7 += num12;
                                }
                            }
                        }
                        // Indents the name by code length with full-width spaces: 6 characters get
                        // two, 8 get four and 10 get six. Any other length, such as a 4-character
                        // top-level code, is not indented.
                        switch (cour.cNum.Length)
                        {
                            case 6:
                                cname = "　　" + cname;
                                break;
                            case 8:
                                cname = "　　　　" + cname;
                                break;
                            case 10:
                                cname = "　　　　　　" + cname;
                                break;
                        }
                        dataRow["cName"] = cname;
                        // The opening balance is taken at the period just before the start; for
                        // beginPeriod "5" this is period 4.
                        int period3 = int.Parse(beginPeriod) - 1;
                        double num13 = ComputeBalance(cour.cNum, period3, "平");
                        if (!num13.Equals(0.0))
                        {
                            // Unlike the end-balance branch above, toGo is compared directly here
                            // rather than through Convert.ToString.
                            if (cour.toGo.Equals(DebitDirection))
                            {
                                dataRow["lastYearBal"] = num13;
                                if (cour.cLevel == beginCourseLevel)
                                {
                                    num2 += num13;
                                }
                            }
                            else
                            {
                                dataRow["lastDebitA"] = num13;
                                if (cour.cLevel == beginCourseLevel)
                                {
                                    num3 += num13;
                                }
                            }
                        }
                        if (!num10.Equals(0.0))
                        {
                            dataRow["beginDebitA"] = num10;
                            if (cour.cLevel == beginCourseLevel)
                            {
                                num8 += num10;
                            }
                        }
                        if (!num11.Equals(0.0))
                        {
                            dataRow["beginCreditA"] = num11;
                            if (cour.cLevel == beginCourseLevel)
                            {
                                num9 += num11;
                            }
                        }
                        // The endDebitA column is filled from ComputeBeginAmount over the full
                        // ledger list, evaluated at endPeriod.
                        num = ComputeBeginAmount(endPeriod, cour.cNum, true, glAll);
                        if (!num.Equals(0.0))
                        {
                            dataRow["endDebitA"] = num;
                            if (cour.cLevel == beginCourseLevel)
                            {
                                num4 += num;
                            }
                        }
                        // The endCreditA column is filled from ComputeAccumulatedAmount at
                        // endPeriod, the same way.
                        num = ComputeAccumulatedAmount(endPeriod, cour.cNum, true, glAll);
                        if (!num.Equals(0.0))
                        {
                            dataRow["endCreditA"] = num;
                            if (cour.cLevel == beginCourseLevel)
                            {
                                num5 += num;
                            }
                        }
                        dataTable.Rows.Add(dataRow);
                    }
                }
            }
            // Totals that stay zero are left unset, so those cells read as DBNull rather than 0,
            // matching the data rows.
            DataRow dataRow2 = dataTable.NewRow();
            dataRow2["cName"] = "合 计：";
            if (!num2.Equals(0.0))
            {
                dataRow2["lastYearBal"] = num2;
            }
            if (!num3.Equals(0.0))
            {
                dataRow2["lastDebitA"] = num3;
            }
            if (!num6.Equals(0.0))
            {
                dataRow2["endDebitYearA"] = num6;
            }
            if (!num7.Equals(0.0))
            {
                dataRow2["endCreditYearA"] = num7;
            }
            if (!num8.Equals(0.0))
            {
                dataRow2["beginDebitA"] = num8;
            }
            if (!num9.Equals(0.0))
            {
                dataRow2["beginCreditA"] = num9;
            }
            if (!num4.Equals(0.0))
            {
                dataRow2["endDebitA"] = num4;
            }
            if (!num5.Equals(0.0))
            {
                dataRow2["endCreditA"] = num5;
            }
            // With no data rows the table is returned empty, without a lone totals row.
            if (dataTable.Rows.Count > 0)
            {
                dataTable.Rows.Add(dataRow2);
            }

            return dataTable;
        }
        #endregion

        #region 凭证汇总查询
        /// <summary>
        /// 凭证汇总查询
        /// </summary>
        /// <param name="beginPeriod">开始期间</param>
        /// <param name="endPeriod">结束期间</param>
        /// <param name="beginCourse">科目范围开始</param>
        /// <param name="endCourse">科目范围结束</param>
        /// <param name="beginCourseLevel">科目层次开始</param>
        /// <param name="endCourseLevel">科目层次结束</param>
        /// <param name="voucherCount">凭证数</param>
        /// <param name="billCount">单据数</param>
        /// <returns></returns>
        public static DataTable GetVoucherSummary(string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel, out int voucherCount , out int billCount)
        {
            DataTable dataTable;
            try
            {
                using (var database = new BeanBodySqlite())
                {
                    var source = database.vwVoucherGL.Select(p => p).ToList();
                    // Only the filtered rows are summarised below; the unfiltered list is also
                    // passed on to the builder.
                    var source2 = FilterEntries(source, beginPeriod, endPeriod, beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                    // The voucher and bill counts use a string comparison on period, so they count
                    // every period that sorts between the two bounds.
                    var source3 = database.vwVoucherCount.Where(p => p.period.CompareTo(beginPeriod) >= 0 && p.period.CompareTo(endPeriod) <= 0).ToList();
                    voucherCount = SumVoucherCount(source3);
                    billCount = SumBillCount(source3);
                    dataTable = BuildVoucherSummaryTable(source2, source, beginPeriod, endPeriod, beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                }
            }
            catch (Exception ex)
            {
                // The out parameters must be assigned on every path, so a failure reports zero
                // vouchers and zero bills along with a null table.
                voucherCount = 0;
                billCount = 0;
                Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                dataTable = null;
            }
            return dataTable;
        }

        /// <summary>
        /// 期间汇总2
        /// </summary>
        /// <param name="YearVoucher"></param>
        /// <param name="glAll"></param>
        /// <param name="beginPeriod">开始期间</param>
        /// <param name="endPeriod">结束期间</param>
        /// <param name="beginCourse">开始科目</param>
        /// <param name="endCourse">结束科目</param>
        /// <param name="beginCourseLevel">科目层次开始</param>
        /// <param name="endCourseLevel">科目层次结束</param>
        /// <returns></returns>
        private static DataTable BuildVoucherSummaryTable(List<vwVoucherGL> YearVoucher, List<vwVoucherGL> glAll, string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel)
        {
            DataTable dataTable = new DataTable("dt");
            dataTable.Columns.Add("cNum", typeof(string));
            dataTable.Columns.Add("cName", typeof(string));
            dataTable.Columns.Add("debitAmount", typeof(double));
            dataTable.Columns.Add("creditAmount", typeof(double));
            double num = 0.0;
            double num2 = 0.0;
            double num3;
            // Merges the input rows into one table row per cNum, adding debit and credit amounts
            // as it goes.
            foreach (vwVoucherGL item in YearVoucher)
            {
                // Single quotes are doubled so that a code containing a quote still forms a valid
                // DataTable.Select filter literal.
                string cond = "cNum = '" + item.cNum.Replace("'", "''") + "'";
                DataRow[] array = dataTable.Select(cond);
                if (array.Length > 0)
                {
                    // Adds this entry's debit to the amount already stored; ReadRoundedAmount
                    // reads the existing cell, which may still be empty.
                    num3 = ReadRoundedAmount(array[0], "debitAmount") + Convert.ToDouble((item.debit.HasValue)?item.debit.Value:0d);
                    // A sum of exactly zero is not written back, so the cell keeps its previous
                    // value or stays DBNull.
                    if (!num3.Equals(0.0))
                    {
                        array[0]["debitAmount"] = num3;
                    }
                    num3 = ReadRoundedAmount(array[0], "creditAmount") + Convert.ToDouble((item.credit.HasValue) ? item.credit.Value : 0d);
                    if (!num3.Equals(0.0))
                    {
                        array[0]["creditAmount"] = num3;
                    }
                }
                else
                {
                    DataRow dataRow = dataTable.NewRow();
                    dataRow["cNum"] = item.cNum;
                    dataRow["cName"] = item.cName;
                    num3 = Convert.ToDouble((item.debit.HasValue) ? item.debit.Value : 0d);
                    if (!num3.Equals(0.0))
                    {
                        dataRow["debitAmount"] = num3;
                    }
                    num3 = Convert.ToDouble((item.credit.HasValue) ? item.credit.Value : 0d);
                    if (!num3.Equals(0.0))
                    {
                        dataRow["creditAmount"] = num3;
                    }
                    dataTable.Rows.Add(dataRow);
                }
                // Only 4-character codes feed the grand total, so sub-course amounts are not added
                // twice. For example, 1002 with debit 100 and 100201 with debit 100 give a debit
                // total of 100.
                if (item.cNum.Length == 4)
                {
                    num3 = Convert.ToDouble((item.debit.HasValue) ? item.debit.Value : 0d);
                    num += num3;
                    num3 = Convert.ToDouble((item.credit.HasValue) ? item.credit.Value : 0d);
                    num2 += num3;
                }
            }
            DataTable dataTable2 = dataTable.Copy();
            // Sorting through the DefaultView and calling ToTable produces a new table in cNum
            // order. The totals row is added after this, so it stays last.
            DataView defaultView = dataTable.DefaultView;
            defaultView.Sort = "cNum";
            dataTable2 = defaultView.ToTable();
            DataRow dataRow2 = dataTable2.NewRow();
            dataRow2["cName"] = "合 计：";
            if (!num.Equals(0.0))
            {
                dataRow2["debitAmount"] = num;
            }
            if (!num2.Equals(0.0))
            {
                dataRow2["creditAmount"] = num2;
            }
            if (dataTable2.Rows.Count > 0)
            {
                dataTable2.Rows.Add(dataRow2);
            }
            return dataTable2;
        }

        /// <summary>
        /// 汇总笔数
        /// </summary>
        /// <param name="newGlAll"></param>
        /// <returns></returns>
        private static int SumVoucherCount(List<vwVoucherCount> newGlAll)
        {
            int num = 0;
            foreach (vwVoucherCount item in newGlAll)
            {
                // Adds up the per-period voucher counts from the rows selected for the period
                // range; an empty list gives 0.
                num += item.voucherCount;
            }
            return num;
        }

        /// <summary>
        /// 汇总单据数
        /// </summary>
        /// <param name="newGlAll"></param>
        /// <returns></returns>
        private static int SumBillCount(List<vwVoucherCount> newGlAll)
        {
            int num = 0;
            foreach (vwVoucherCount item in newGlAll)
            {
                // A missing bill value counts as 0, and each long value is cast to int before it
                // is added.
                num += (int)(item.bill.HasValue ? item.bill.GetValueOrDefault() : 0L);
            }
            return num;
        }
        #endregion

    }
}
