/*
 * Builds a cash flow statement as a DataTable that adds OpeningBalance and EndingBalance columns
 * to the statement rows loaded from the database. Level-1 rows are valued from their ledgersub
 * formulas for the given period. Rows of levels 2 to 4 are summed from other rows named by rownum,
 * one level at a time, so lower levels are filled first. Negative amounts are then moved into
 * counterpart or parent rows, and FormatCashflowTable shapes the result. StoreRowValues is a
 * worker that writes formula results into the shared CourseAmounts under a lock.
 * BuildCashflowTable is a static variant that values every level through CalculateCashflowItem and
 * applies amounts queued in UsedCourseCodes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Collections.Concurrent;
using Bean.Class.Model;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    /// <summary>
    /// H 阶段4账簿报表类
    /// </summary>
    public partial class LedgerReport
    {
        /// <summary>
        /// Returns the formatted table, or null after logging if any step throws. The period is
        /// passed into every level-1 formula evaluation, prefixed with "补1," for the opening amount
        /// and "补2," for the ending amount.
        /// </summary>
        public DataTable GetCashflowStatement(string period)
        {
            try
            {
                using (var t = new BeanBodySqlite())
                {
                    // The lists are fully materialized with ToList and read without change
                    // tracking, since they are only read while the report is built.
                    List<utCashflowStatement> mutCashflowstatement = t.utCashflowStatement.AsNoTracking().ToList();

                    // The cashflowstatement, incomestatement and balancesheet fields are
                    // overwritten on every call, so they hold this call's data for any later use
                    // by this instance.
                    cashflowstatement = mutCashflowstatement;

                    incomestatement = t.utIncomeStatement.AsNoTracking().ToList();

                    balancesheet = t.utBalanceSheet.AsNoTracking().ToList();

                    DataTable mt26 = ToDataTable(mutCashflowstatement);

                    #region Ⅰ添加期初数期末数列

                    // Both amount columns start as DBNull. Throughout this method, an amount that
                    // rounds to 0.00 is left unset rather than stored as zero, and every reader
                    // treats an empty cell as 0.
                    mt26.Columns.Add("OpeningBalance", typeof(System.Double));
                    mt26.Columns.Add("EndingBalance", typeof(System.Double));

                    #endregion


                    #region Ⅱ1-4阶

                    // Levels run in order 1 to 4, so a formula at levels 2 to 4 sees the amounts
                    // already written for lower levels. A referenced row that is not yet filled
                    // reads as 0.
                    for (int i = 1; i < 5; i++)
                    {
                        string where = $"downitems0 = {i}";
                        DataRow[] levelRows = mt26.Select(where);

                        #region Ⅲ利润表第1阶

                        if (i == 1)
                        {
                            foreach (DataRow row in levelRows)
                            {
                                // A row with a blank formula is skipped and keeps empty amounts.
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(row["ledgersub"]).Trim()))
                                {
                                    //期初金额
                                    double ot = CalculateValueFromFormula(Convert.ToString(row["ledgersub"]).Trim(), 3, "补1," + period);
                                    // The test rounds to cents, so a result such as 0.004 is not
                                    // written.
                                    if (Math.Abs(Math.Round(ot, 2)) > 0)
                                    {
                                        row["OpeningBalance"] = ot;
                                    }

                                    //期末金额
                                    double sz = CalculateValueFromFormula(Convert.ToString(row["ledgersub"]).Trim(), 3, "补2," + period);
                                    if (Math.Abs(Math.Round(sz, 2)) > 0)
                                    {
                                        row["EndingBalance"] = sz;
                                    }
                                }
                            }
                        }

                        #endregion

                        #region Ⅲ资产负债表、现金流量表第2-4阶

                        else
                        {
                            foreach (DataRow item in levelRows)
                            {
                                // jinchu accumulates the opening amount and qichu the ending
                                // amount. They are reset for every row.
                                double jinchu = 0;

                                double qichu = 0;

                                if (!string.IsNullOrWhiteSpace(Convert.ToString(item["ledgersub"]).Trim()))
                                {
                                    string subjets = Convert.ToString(item["ledgersub"]).Trim();

                                    // The range form sums a run of rownums. For example,
                                    // "initial3-7;" becomes "3-7", and rows 3 to 7 are summed.
                                    // Only the first and last pieces of the split are used as
                                    // bounds.
                                    if (subjets.ToLower().Contains("initial"))
                                    {
                                        string subjet = subjets.Replace("initial", "").Replace(";", "").Replace(",", "").Replace("。", "");

                                        string[] sum = subjet.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                                        // A bound that is not an integer makes int.Parse throw,
                                        // and the whole report then returns null.
                                        for (int a = int.Parse(sum[0]); a <= int.Parse(sum.Last()); a++)
                                        {
                                            double[] amounts = GetRowAmounts(mt26, a.ToString());

                                            jinchu = jinchu + amounts[0];
                                            qichu = qichu + amounts[1];
                                        }
                                    }
                                    else
                                    {
                                        // "+" and "-" are both turned into "@" separators, and "-"
                                        // leaves a "+" behind to mark a subtracted term. For
                                        // example, "1+2-3" becomes "1@2@+3" and splits into "1",
                                        // "2" and "+3". Rows 1 and 2 are added and row 3 is
                                        // subtracted.
                                        string tempsub = Convert.ToString(item["ledgersub"]).Trim().Replace("+", "@").Replace("-", "@+")
                                                         .Replace(",", "").Replace("。", "");

                                        if (tempsub.Contains("(嵌套汇总表)"))
                                        {
                                            // For this form, only the text before the first "|" is
                                            // kept as the expression.
                                            tempsub = tempsub.Split('|')[0];
                                        }

                                        //加+减-
                                        string[] subjects = tempsub.Split(new string[] { "@" }, StringSplitOptions.RemoveEmptyEntries);

                                        for (int j = 0; j < subjects.Length; j++)
                                        {
                                            // The "+" marker is stripped before the lookup.
                                            // GetRowAmounts yields zeros for a rownum that has no
                                            // row.
                                            double[] amounts = GetRowAmounts(mt26, subjects[j].Replace("+", ""));

                                            if (subjects[j].Contains("+"))

                                            {
                                                jinchu = jinchu - amounts[0];
                                                qichu = qichu - amounts[1];
                                            }
                                            else
                                            {
                                                jinchu = jinchu + amounts[0];
                                                qichu = qichu + amounts[1];
                                            }
                                        }
                                    }

                                    //期初金额
                                    if (Math.Abs(Math.Round(jinchu, 2)) > 0)
                                    {

                                        // Like level 1, a zero result leaves the cell empty
                                        // instead of writing 0.
                                        item["OpeningBalance"] = jinchu;
                                    }
                                    //期末金额
                                    if (Math.Abs(Math.Round(qichu, 2)) > 0)
                                    {
                                        item["EndingBalance"] = qichu;
                                    }

                                }
                            }
                        }

                        #endregion
                    }

                    #endregion

                    // 设置为负数的项目，重新累加父级和总计行

                    DataRow[] indentRow = mt26.Select($"leveltype = '{"indent"}'");

                    // This branch uses fixed zero-based row positions in the loaded table order,
                    // so reordering the statement rows would shift every adjustment below.
                    // indentRow is used only in the else branch.
                    if (Bean.Class.Public.SavedData.basecourse.Contains("现金-03"))
                    {
                        string[] cname = new string[] { "OpeningBalance", "EndingBalance" };

                        foreach (string a in cname)
                        {
                            double hjy = 0;

                            //经营
                            if (double.Parse(mt26.Rows[12][a].ToString() == "" ? "0" : mt26.Rows[12][a].ToString()) < 0)
                            {
                                // A negative row 12 is folded into row 19 as a positive amount,
                                // and row 12 is then emptied. For example, row 12 = -50 and row 19
                                // = 200 give row 19 = 250.
                                hjy = double.Parse(mt26.Rows[19][a].ToString() == "" ? "0" : mt26.Rows[19][a].ToString()) - double.Parse(mt26.Rows[12][a].ToString());
                                if (Math.Abs(Math.Round(hjy, 2)) > 0)
                                {
                                    mt26.Rows[19][a] = hjy;
                                }
                                else
                                {
                                    mt26.Rows[19][a] = DBNull.Value;
                                }

                                mt26.Rows[12][a] = DBNull.Value;
                            }

                            //投资
                            if (double.Parse(mt26.Rows[26][a].ToString() == "" ? "0" : mt26.Rows[26][a].ToString()) < 0)
                            {
                                // This is the same folding for rows 26 and 30. If the new total
                                // rounds to zero, row 30 is emptied.
                                hjy = double.Parse(mt26.Rows[30][a].ToString() == "" ? "0" : mt26.Rows[30][a].ToString()) - double.Parse(mt26.Rows[26][a].ToString());
                                if (Math.Abs(Math.Round(hjy, 2)) > 0)
                                {
                                    mt26.Rows[30][a] = hjy;
                                }
                                else
                                {
                                    mt26.Rows[30][a] = DBNull.Value;
                                }

                                mt26.Rows[26][a] = DBNull.Value;
                            }

                            //筹资-现金流出
                            if (double.Parse(mt26.Rows[8][a].ToString() == "" ? "0" : mt26.Rows[8][a].ToString()) < 0)
                            {
                                // A negative row 8 raises row 9 by its absolute value. It raises
                                // row 3 by twice that amount, because the subtraction also removes
                                // the negative from row 3's total. For example, row 8 = -10 and
                                // row 3 = 40 give row 3 = 60.
                                hjy = double.Parse(mt26.Rows[9][a].ToString() == "" ? "0" : mt26.Rows[9][a].ToString()) - double.Parse(mt26.Rows[8][a].ToString());
                                if (Math.Abs(Math.Round(hjy, 2)) > 0)
                                {
                                    mt26.Rows[9][a] = hjy;
                                }
                                else
                                {
                                    mt26.Rows[9][a] = DBNull.Value;
                                }

                                hjy = double.Parse(mt26.Rows[3][a].ToString() == "" ? "0" : mt26.Rows[3][a].ToString()) - 2 * double.Parse(mt26.Rows[8][a].ToString());
                                if (Math.Abs(Math.Round(hjy, 2)) > 0)
                                {
                                    mt26.Rows[3][a] = hjy;
                                }
                                else
                                {
                                    mt26.Rows[3][a] = DBNull.Value;
                                }

                                // Row 4 is recomputed as the sum of rows 1, 2 and 3, using the
                                // updated row 3.
                                hjy = double.Parse(mt26.Rows[1][a].ToString() == "" ? "0" : mt26.Rows[1][a].ToString()) +
                                      double.Parse(mt26.Rows[2][a].ToString() == "" ? "0" : mt26.Rows[2][a].ToString()) +
                                      double.Parse(mt26.Rows[3][a].ToString() == "" ? "0" : mt26.Rows[3][a].ToString());
                                if (Math.Abs(Math.Round(hjy, 2)) > 0)
                                {
                                    mt26.Rows[4][a] = hjy;
                                }
                                else
                                {
                                    mt26.Rows[4][a] = DBNull.Value;
                                }

                                // Row 8 is emptied last, because the formulas above still read its
                                // negative value.
                                mt26.Rows[8][a] = DBNull.Value;
                            }

                            //筹资-合计
                            if (double.Parse(mt26.Rows[3][a].ToString() == "" ? "0" : mt26.Rows[3][a].ToString()) < 0)
                            {
                                // This runs after the row-8 block, so it sees the updated row 3.
                                // If row 3 is -20 and row 8 is empty, then row 8 becomes 20, rows
                                // 9 and 4 each rise by 20, and row 3 is emptied.
                                hjy = double.Parse(mt26.Rows[8][a].ToString() == "" ? "0" : mt26.Rows[8][a].ToString()) - double.Parse(mt26.Rows[3][a].ToString());
                                if (Math.Abs(Math.Round(hjy, 2)) > 0)
                                {
                                    mt26.Rows[8][a] = hjy;
                                }
                                else
                                {
                                    mt26.Rows[8][a] = DBNull.Value;
                                }

                                hjy = double.Parse(mt26.Rows[9][a].ToString() == "" ? "0" : mt26.Rows[9][a].ToString()) - double.Parse(mt26.Rows[3][a].ToString());
                                if (Math.Abs(Math.Round(hjy, 2)) > 0)
                                {
                                    mt26.Rows[9][a] = hjy;
                                }
                                else
                                {
                                    mt26.Rows[9][a] = DBNull.Value;
                                }

                                hjy = double.Parse(mt26.Rows[4][a].ToString() == "" ? "0" : mt26.Rows[4][a].ToString()) - double.Parse(mt26.Rows[3][a].ToString());
                                if (Math.Abs(Math.Round(hjy, 2)) > 0)
                                {
                                    mt26.Rows[4][a] = hjy;
                                }
                                else
                                {
                                    mt26.Rows[4][a] = DBNull.Value;
                                }

                                mt26.Rows[3][a] = DBNull.Value;
                            }
                        }
                    }
                    else
                    {
                        // The indent rows are sorted by their ledgersub text, so parent
                        // adjustments are applied in that order.
                        indentRow = indentRow.OrderBy(p => p["ledgersub"]).ToArray();

                        string[] str = new string[] { "OpeningBalance", "EndingBalance" };

                        foreach (DataRow item in indentRow)
                        {
                            // ledgersub must contain "|n", where n is the zero-based position of
                            // the row that receives the amount. Without a "|" or an integer after
                            // it, the code throws and the report returns null.
                            int indent = int.Parse(item["ledgersub"].ToString().Split('|')[1]);

                            foreach (string a in str)
                            {
                                // An empty cell counts as 0 and is never moved.
                                double result = item[a].ToString() == "" ? 0 : double.Parse(item[a].ToString());

                                //负数
                                if (Math.Round(result, 2) < 0)
                                {
                                    // The row at zero-based position uID - 1 is emptied. The
                                    // receiving row gains the absolute value: a result of -30 and
                                    // a parent of 100 give 130.
                                    mt26.Rows[int.Parse(item["uID"].ToString()) - 1][a] = DBNull.Value;

                                    double par = double.Parse(mt26.Rows[indent][a].ToString() == "" ? "0" : mt26.Rows[indent][a].ToString());
                                    mt26.Rows[indent][a] = par - result;
                                }
                            }
                        }
                    }

                    // Only the adjusted table passes through FormatCashflowTable. Callers receive
                    // that output, or null on failure.
                    DataTable t2 = FormatCashflowTable(mt26);
                    return t2;
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, and callers only see a null result.
                Bean.Class.Public.Log.WriteLog(ex.StackTrace + " : " + ex.Message);
                return null;
            }
        }


        /// <summary>
        /// 根据提供的subject加总
        /// </summary>
        /// <param name="mt"></param>
        /// <param name="subject"></param>
        /// <returns></returns>
        private double[] GetRowAmounts(DataTable mt, string subject)
        {
            // rownum is compared as an exact string. If several rows share a rownum, the first one
            // found wins.
            var dr26 = mt.AsEnumerable().Where(p => subject.Equals(p.Field<string>("rownum"))).FirstOrDefault();
            if (dr26 == null)
            {
                // A missing row contributes zero to both amounts.
                return new double[2];
            }

            // Index 0 is the opening amount and index 1 the ending amount. DBNull turns into ""
            // and reads as 0. Brackets are ignored only for the blank test.
            double[] rsult =
                {
                    string.IsNullOrWhiteSpace(dr26["OpeningBalance"].ToString().Replace("[","").Replace("]",""))?0:double.Parse(dr26["OpeningBalance"].ToString()), //初
                    string.IsNullOrWhiteSpace(dr26["EndingBalance"].ToString().Replace("[", "").Replace("]", "")) ? 0 : double.Parse(dr26["EndingBalance"].ToString())// 末
                };

            return rsult;
        }



        /// <summary>
        /// 多线程计算科目借贷方发生额
        /// </summary>
        /// <param name="myObj"></param>
        private void StoreRowValues(Object myObj)
        {
            // myObj must be a string[] with the formula at index 0 and the period at index 1. Any
            // other object type fails the cast and throws.
            string[] a = (string[])myObj;

            double result_jinchu, result_qichu;
            // The lock serializes both formula evaluations and the dictionary writes across
            // concurrent workers.
            lock (CourseAmounts)
            {
                //期初金额
                result_jinchu = CalculateValueFromFormula(a[0], 3, "补1," + a[1]);
                result_qichu = CalculateValueFromFormula(a[0], 3, "补2," + a[1]);

                // Keys are the formula text plus the column name, so identical formulas overwrite
                // each other. Results that round to zero add no key.
                if (Math.Abs(Math.Round(result_jinchu, 2)) > 0) CourseAmounts[a[0] + "OpeningBalance"] = result_jinchu;
                if (Math.Abs(Math.Round(result_qichu, 2)) > 0) CourseAmounts[a[0] + "EndingBalance"] = result_qichu;
            }
            // The completion signal fires once the key count equals two per row, one for the
            // opening amount and one for the ending amount.
            if (CourseAmounts.Keys.Count == RowCount * 2)
                LoadCompleteSignal.Set();
        }

        /// <summary>
        /// 生成本期现金流量表
        /// </summary>
        /// <param name="s">期间</param>
        /// <returns></returns>
        private static DataTable BuildCashflowTable(string s, List<Bean.Class.Model.utCashflowStatement> ut, List<Bean.Class.Model.vwVoucherGL> vw,
                                List<Bean.Class.Model.vwBalanceNoVoucher> b, List<DataTable> d, List<DataTable> s2)
        {
            // The period s, the table dt and the four source lists are passed to
            // CalculateCashflowItem for every row of levels 1 to 4. Mode 7 gives the opening
            // amount and mode 6 the ending amount. The method returns null after logging any
            // exception.
            try
            {
                DataTable dt = ToDataTable(ut);

                #region Ⅰ添加期初数期末数列

                dt.Columns.Add("OpeningBalance", typeof(System.Double));
                dt.Columns.Add("EndingBalance", typeof(System.Double));

                #endregion

                #region Ⅱ1-4阶

                for (int i = 1; i < 5; i++)
                {
                    string where = "downitems0 = " + i;
                    DataRow[] levelRows = dt.Select(where);

                    #region Ⅳ资产负债表、现金流量表第2-4阶

                    foreach (DataRow item in levelRows)
                    {
                        //期初金额
                        double initial = CalculateCashflowItem(Convert.ToString(item["ledgersub"]).Trim(), s, 7, dt, vw, b, d, s2);

                        // A nonzero result is added to the cell's current rounded value rather
                        // than replacing it. This keeps amounts that were already applied from
                        // UsedCourseCodes in an earlier level pass.
                        if (!initial.Equals(0)) item["OpeningBalance"] = ReadRoundedAmount(item, "OpeningBalance") + initial;

                        //期末金额
                        double endnum = CalculateCashflowItem(Convert.ToString(item["ledgersub"]).Trim(), s, 6, dt, vw, b, d, s2);

                        if (!endnum.Equals(0)) item["EndingBalance"] = ReadRoundedAmount(item, "EndingBalance") + endnum;

                    }

                    // Each queued entry reads "rownum|amount|flag". A flag of "末" adds the amount
                    // to EndingBalance, and any other flag adds it to OpeningBalance. For example,
                    // "12|35.5|末" adds 35.5 to the ending amount of rownum 12.
                    if (UsedCourseCodes.Count > 0)
                    {
                        foreach (var item in UsedCourseCodes)
                        {
                            string[] parts = item.Split('|');

                            // Entries with fewer than three parts, or whose rownum has no row, are
                            // skipped without error.
                            if (parts.Length >= 3)
                            {
                                double result = Convert.ToDouble(parts[1]);
                                string fqty = $"rownum = '{parts[0]}'";
                                DataRow[] dr26 = dt.Select(fqty);

                                if (dr26.Length > 0)
                                {
                                    if (parts[2].Equals("末"))
                                    {
                                        dr26[0]["EndingBalance"] = ReadRoundedAmount(dr26[0], "EndingBalance") + result;
                                    }
                                    else
                                    {
                                        dr26[0]["OpeningBalance"] = ReadRoundedAmount(dr26[0], "OpeningBalance") + result;
                                    }

                                }
                            }
                        }
                        // The shared collection is cleared after each level pass, so every queued
                        // entry is applied exactly once, in the pass where it is seen.
                        UsedCourseCodes.Clear();
                    }

                    #endregion
                }

                #endregion

                return dt;
            }
            catch (Exception ex)
            {
                Bean.Class.Public.Log.WriteLog(ex.StackTrace + " : " + ex.Message);
                return null;
            }

        }
    }
}
