/*
 * Builds a per-account ledger DataTable whose 18 columns are all named through StringLookup ids.
 * It first picks one account record from the voucher list, then writes an opening row. For every
 * month from GetPeriodRanage it adds one row per voucher entry, a month summary row and a
 * cumulative row. The entry rows keep running totals by reading back the last row already added to
 * the table, so rows must go in strictly in order. Zero amounts are never written, so those cells
 * stay DBNull in every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Model;
using System.Data;
using System.Runtime.Serialization.Json;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {


        /// <summary>
        /// Returns null when no voucher matches beginCourse. Only account kind 0 (from GetRowKind)
        /// gets monthly rows. Any other kind yields just the opening row, filled from the record's
        /// own startAmount and balance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static DataTable BuildLedgerTable2(List<vwVoucherQSL> lSubjSum, 
            List<vwVoucherQSL> lYearSubjSum, 
            List<vwVoucherQGL> lVouchr, 
            string BegPeriod, 
            string ENdPeriod, 
            string beginCourse, 
            string monthNumCount, 
            int pointLevel, 
            int PrintDetails)
        {
            // The account comes from the first voucher in lVouchr that matcher.IsBeginCourse
            // accepts for beginCourse.
            BeginCourseMatcher matcher = new BeginCourseMatcher();
            matcher.beginCourse = beginCourse;
            // Every later row write addresses columns by these same lookup ids, so a column added
            // or changed here must match each write below.
            DataTable dtGetData = new DataTable(StringLookup.Get(13080));
			dtGetData.Columns.Add(StringLookup.Get(12076), typeof(DateTime));
			dtGetData.Columns.Add(StringLookup.Get(12096), typeof(string));
			dtGetData.Columns.Add(StringLookup.Get(11978), typeof(string));
			dtGetData.Columns.Add(StringLookup.Get(13120), typeof(double));
			dtGetData.Columns.Add(StringLookup.Get(13146), typeof(double));
			dtGetData.Columns.Add(StringLookup.Get(7332), typeof(double));
			dtGetData.Columns.Add(StringLookup.Get(13170), typeof(double));
			dtGetData.Columns.Add(StringLookup.Get(13198), typeof(double));
			dtGetData.Columns.Add(StringLookup.Get(7346), typeof(double));
			dtGetData.Columns.Add(StringLookup.Get(11998), typeof(string));
			dtGetData.Columns.Add(StringLookup.Get(13224), typeof(double));
			dtGetData.Columns.Add(StringLookup.Get(13254), typeof(double));
			dtGetData.Columns.Add(StringLookup.Get(738), typeof(double));
			dtGetData.Columns.Add(StringLookup.Get(710), typeof(string));
			dtGetData.Columns.Add(StringLookup.Get(11946), typeof(string));
			dtGetData.Columns.Add(StringLookup.Get(11960), typeof(string));
			dtGetData.Columns.Add(StringLookup.Get(12116), typeof(string));
			dtGetData.Columns.Add(StringLookup.Get(13282), typeof(string));
            // AccountSelector is a static field set lazily on first use, so it is shared by every
            // call in the process.
            if (AccountSelector == null)
            {
                AccountSelector = new Func<vwVoucherQGL, CourseRecord>(ToCourseRecord);
            }
            CourseRecord thisvouchr = lVouchr.Where(matcher.IsBeginCourse).Select(AccountSelector).FirstOrDefault();
            if (thisvouchr == null)
            {
                // Callers must handle a null table when nothing in lVouchr matches the account.
                return null;
            }
            // MonthPeriod drives the monthly loop below; one set of rows is produced per entry.
            string[] MonthPeriod = GetPeriodRanage(BegPeriod, ENdPeriod); //获取期间的年月
            double begblan = 0, thisblan = 0;
            // borflag decides where balances come from. 0 means they are computed from lVouchr
            // through the helper methods; anything else means the record's stored values are used.
            int borflag = thisvouchr.GetRowKind();
			DataRow dr = dtGetData.NewRow();
			dr[StringLookup.Get(11946)] = thisvouchr.cNum;
			dr[StringLookup.Get(11960)] = thisvouchr.cName;
			dr[StringLookup.Get(710)] = BegPeriod;
			dr[StringLookup.Get(13282)] = thisvouchr.nUnit;
            dr[StringLookup.Get(12076)] = DateTime.ParseExact(BegPeriod, StringLookup.Get(12126), System.Globalization.CultureInfo.CurrentCulture);
            dr[StringLookup.Get(11978)] = StringLookup.Get(1578);
            if (borflag == 0)
            {
				// The false flag is passed here for the opening row. The cumulative rows below
				// pass true to the same helpers.
				begblan = CalcuPeriodAmountBalance(BegPeriod, thisvouchr.cNum, false, lVouchr);
				if (!begblan.Equals(0.0))
				{
					dr[StringLookup.Get(13224)] = begblan;
				}
				thisblan = ComputeBalanceWithPeriod(BegPeriod, thisvouchr.cNum, false, lVouchr);
            }
            else
            {
                begblan = thisvouchr.startAmount;
				if (!begblan.Equals(0.0))
				{
					dr[StringLookup.Get(13224)] = begblan;
				}
                thisblan = thisvouchr.balance;
            }
			// The toGo direction is shown only next to a non-zero 738 value; otherwise the
			// BlankToGo marker is written.
			if (!thisblan.Equals(0.0))
			{
				dr[StringLookup.Get(738)] = thisblan;
				dr[StringLookup.Get(11998)] = thisvouchr.toGo;
			}
			else
			{
				dr[StringLookup.Get(11998)] = BlankToGo;
			}
			if (!begblan.Equals(0.0) && !thisblan.Equals(0.0))
			{
				// The ratio is 738 divided by 13224, taken as an absolute value. For example, 738
				// = -200 and 13224 = 20 gives 10. It is computed only when both are non-zero, so
				// no division by zero occurs.
				dr[StringLookup.Get(13254)] = (Math.Abs(Convert.ToDouble(dr[StringLookup.Get(738)]) / Convert.ToDouble(dr[StringLookup.Get(13224)])));
			}
			dtGetData.Rows.Add(dr);
            // For kinds other than 0 the loop body does nothing, so the table keeps only the
            // opening row.
            foreach (string PeriodOfMonth in MonthPeriod)
            {
				if (borflag == 0)
				{
                    List<vwVoucherQSL> periods = FilterByPrefixAndName(thisvouchr.cNum, PeriodOfMonth, lYearSubjSum);
					// These seed the month summary's 738 and 13224 values from the previous last
					// row. A month with no entries therefore carries the prior cumulative or
					// opening values forward.
					double thisdebit = ReadRoundedAmount(dtGetData.Rows[dtGetData.Rows.Count - 1], StringLookup.Get(738));
					double thisblanofdebit = 0, thisblanofcredit = ReadRoundedAmount(dtGetData.Rows[dtGetData.Rows.Count - 1], StringLookup.Get(13224));
					double thisprice = 0, thispriceb = 0;
					double thisdebitsum = 0, thispriceofA = 0;
					DataRow datarow;
					// The entries come from lYearSubjSum filtered by FilterByPrefixAndName on the
					// account number and this month.
					foreach (vwVoucherQSL period in periods)
					{
						datarow = dtGetData.NewRow();
						datarow[StringLookup.Get(12076)] = (period.billDate == null ? DateTime.Now : (DateTime)period.billDate).ToString(StringLookup.Get(12142));
						datarow[StringLookup.Get(12096)] = period.cWord + StringLookup.Get(1590) + period.cNo;
						datarow[StringLookup.Get(11978)] = period.Abstract;
						// An entry whose debit is positive fills the first amount/price/value
						// column group. Every other entry, including one whose debit and credit
						// are both null or zero, goes to the second group.
						if (((double)(period.debit == null ? 0.0 : period.debit)) > 0)
						{
							datarow[StringLookup.Get(13120)] = (period.amount == null ? 0.0 : period.amount);
							datarow[StringLookup.Get(13146)] = period.price == null ? 0.0 : period.price;
							datarow[StringLookup.Get(7332)] = (double)(period.debit == null ? 0.0 : period.debit);
							thisprice += (double)((period.amount == null ? 0.0 : period.amount));
							thisdebitsum += (double)(period.debit == null ? 0.0 : period.debit);
						}
						else
						{
							datarow[StringLookup.Get(13170)] = (period.amount == null ? 0.0 : period.amount);
							datarow[StringLookup.Get(13198)] = period.price == null ? 0.0 : period.price;
							datarow[StringLookup.Get(7346)] = (double)(period.credit == null ? 0.0 : period.credit);
							thispriceofA += (double)((period.amount == null ? 0.0 : period.amount));
							thispriceb += (double)((period.credit == null ? 0.0 : period.credit));
						}
						// The previous state is read from the last row in the table. That is the
						// prior entry row, or for the first entry the previous month's cumulative
						// row or the opening row.
						double premodebit = ReadRoundedAmount(dtGetData.Rows[dtGetData.Rows.Count - 1], StringLookup.Get(738));
						double premodebitA = ReadRoundedAmount(dtGetData.Rows[dtGetData.Rows.Count - 1], StringLookup.Get(13224));
						// When toGo equals DebitDirection, debits add and credits subtract;
						// otherwise the signs flip. Example: previous 738 = 100 and 13224 = 10,
						// plus a debit of 50 with amount 5, gives 150 and 15. The 13254 ratio is
						// then 10, and unlike the opening row it is not made absolute.
						if (thisvouchr.toGo.Equals(DebitDirection))
						{
							begblan = premodebit + ReadRoundedAmount(datarow, StringLookup.Get(7332)) - ReadRoundedAmount(datarow, StringLookup.Get(7346));
							thisblanofdebit = premodebitA + ReadRoundedAmount(datarow, StringLookup.Get(13120)) - ReadRoundedAmount(datarow, StringLookup.Get(13170));
						}
						else
						{
							begblan = premodebit - ReadRoundedAmount(datarow, StringLookup.Get(7332)) + ReadRoundedAmount(datarow, StringLookup.Get(7346));
							thisblanofdebit = premodebitA - ReadRoundedAmount(datarow, StringLookup.Get(13120)) + ReadRoundedAmount(datarow, StringLookup.Get(13170));
						}
						if (!begblan.Equals(0.0))
						{
							datarow[StringLookup.Get(738)] = begblan;
							datarow[StringLookup.Get(11998)] = thisvouchr.toGo;
						}
						else
						{
							datarow[StringLookup.Get(11998)] = BlankToGo;
						}
						if (!thisblanofdebit.Equals(0.0))
						{
							datarow[StringLookup.Get(13224)] = thisblanofdebit;
						}
						if (!thisblanofdebit.Equals(0.0) && !begblan.Equals(0.0))
						{
							datarow[StringLookup.Get(13254)] = (Convert.ToDouble(datarow[StringLookup.Get(738)]) / Convert.ToDouble(datarow[StringLookup.Get(13224)]));
						}
						// The latest running values are kept for the month summary row.
						thisdebit = begblan;
						thisblanofcredit = thisblanofdebit;
						datarow[StringLookup.Get(710)] = period.period;
						datarow[StringLookup.Get(11946)] = period.cNum;
						datarow[StringLookup.Get(11960)] = period.cName;
						datarow[StringLookup.Get(12116)] = period.VID;
						// The row must be added before the next entry is handled, because that
						// entry reads its starting balances from the last table row.
						dtGetData.Rows.Add(datarow);
					}
					// The month summary row totals the entries of this month, and its date is the
					// month's last day. Example: a period parsing to 1 March gives AddMonths(1) =
					// 1 April, then AddDays(-1) = 31 March.
					DataRow drEverPer = dtGetData.NewRow();
					drEverPer[StringLookup.Get(11946)] = thisvouchr.cNum;
					drEverPer[StringLookup.Get(11960)] = thisvouchr.cName;
					drEverPer[StringLookup.Get(710)] = PeriodOfMonth;
                    drEverPer[StringLookup.Get(12076)] = DateTime.ParseExact(PeriodOfMonth, StringLookup.Get(12126), System.Globalization.CultureInfo.CurrentCulture).AddMonths(1).AddDays(-1);
                    drEverPer[StringLookup.Get(11978)] = StringLookup.Get(12166);
					if (!thisdebitsum.Equals(0.0))
					{
						drEverPer[StringLookup.Get(7332)] = thisdebitsum;
					}
					if (!thisprice.Equals(0.0))
					{
						drEverPer[StringLookup.Get(13120)] = thisprice;
					}
					// The summary price is value divided by amount. For example, 7332 = 300 over
					// 13120 = 30 gives 10. It is set only when both totals are non-zero, and the
					// 13198 column works the same way for the other side.
					if (!thisprice.Equals(0.0) && !thisdebitsum.Equals(0.0))
					{
						drEverPer[StringLookup.Get(13146)] = (Convert.ToDouble(drEverPer[StringLookup.Get(7332)]) / Convert.ToDouble(drEverPer[StringLookup.Get(13120)]));
					}
					if (!thispriceb.Equals(0.0))
					{
						drEverPer[StringLookup.Get(7346)] = thispriceb;
					}
					if (!thispriceofA.Equals(0.0))
					{
						drEverPer[StringLookup.Get(13170)] = thispriceofA;
					}
					if (!thispriceofA.Equals(0.0) && !thispriceb.Equals(0.0))
					{
						drEverPer[StringLookup.Get(13198)] = (Convert.ToDouble(drEverPer[StringLookup.Get(7346)]) / Convert.ToDouble(drEverPer[StringLookup.Get(13170)]));
					}
					// The closing 738 and 13224 values are the last running values, or the seeded
					// ones when the month had no entries.
					if (!thisdebit.Equals(0.0))
					{
						drEverPer[StringLookup.Get(738)] = thisdebit;
						drEverPer[StringLookup.Get(11998)] = thisvouchr.toGo;
					}
					else
					{
						drEverPer[StringLookup.Get(11998)] = BlankToGo;
					}
					if (!thisblanofcredit.Equals(0.0))
					{
						drEverPer[StringLookup.Get(13224)] = thisblanofcredit;
					}
					if (!thisblanofcredit.Equals(0.0) && !thisdebit.Equals(0.0))
					{
						drEverPer[StringLookup.Get(13254)] = (Convert.ToDouble(drEverPer[StringLookup.Get(738)]) / Convert.ToDouble(drEverPer[StringLookup.Get(13224)]));
					}
					dtGetData.Rows.Add(drEverPer);
					// The cumulative row takes each figure from the voucher-list helpers with the
					// true flag for this month, not from the entry rows above.
					DataRow drtotl = dtGetData.NewRow();
					drtotl[StringLookup.Get(710)] = PeriodOfMonth;
					drtotl[StringLookup.Get(11978)] = StringLookup.Get(1650);
					if (borflag == 0)
					{
                        thisblan = ComputeBeginAmount(PeriodOfMonth, thisvouchr.cNum, true, lVouchr);
						if (!thisblan.Equals(0.0))
						{
							drtotl[StringLookup.Get(7332)] = thisblan;
						}
                        begblan = ComputeDebitAmount(PeriodOfMonth, thisvouchr.cNum, true, lVouchr);
						if (!begblan.Equals(0.0))
						{
							drtotl[StringLookup.Get(13120)] = begblan;
						}
						if (!begblan.Equals(0.0) && !thisblan.Equals(0.0))
						{
							drtotl[StringLookup.Get(13146)] = (Convert.ToDouble(drtotl[StringLookup.Get(7332)]) / Convert.ToDouble(drtotl[StringLookup.Get(13120)]));
						}
                        thisblan = ComputeAccumulatedAmount(PeriodOfMonth, thisvouchr.cNum, true, lVouchr);
						if (!thisblan.Equals(0.0))
						{
							drtotl[StringLookup.Get(7346)] = thisblan;
						}
                        begblan = ComputeEndAmount(PeriodOfMonth, thisvouchr.cNum, true, lVouchr);
						if (!begblan.Equals(0.0))
						{
							drtotl[StringLookup.Get(13170)] = begblan;
						}
						if (!begblan.Equals(0.0) && !thisblan.Equals(0.0))
						{
							drtotl[StringLookup.Get(13198)] = (Convert.ToDouble(drtotl[StringLookup.Get(7346)]) / Convert.ToDouble(drtotl[StringLookup.Get(13170)]));
						}
						// These closing figures fill the 738 and 13224 columns of the cumulative
						// row. That row then becomes the last row the next month's entries start
						// from.
						thisblan = ComputeBalanceWithPeriod(PeriodOfMonth, thisvouchr.cNum, true, lVouchr);
						begblan = CalcuPeriodAmountBalance(PeriodOfMonth, thisvouchr.cNum, true, lVouchr);
					}
					else
					{
						thisblan = thisvouchr.balance;
						begblan = thisvouchr.startAmount;
					}
					if (!thisblan.Equals(0.0))
					{
						drtotl[StringLookup.Get(738)] = thisblan;
						drtotl[StringLookup.Get(11998)] = thisvouchr.toGo;
					}
					else
					{
						drtotl[StringLookup.Get(11998)] = BlankToGo;
					}
					if (!begblan.Equals(0.0))
					{
						drtotl[StringLookup.Get(13224)] = begblan;
					}
					if (!begblan.Equals(0.0) && !thisblan.Equals(0.0))
					{
						drtotl[StringLookup.Get(13254)] = (Convert.ToDouble(drtotl[StringLookup.Get(738)]) / Convert.ToDouble(drtotl[StringLookup.Get(13224)]));
					}
					dtGetData.Rows.Add(drtotl);
				}
            }
            // The table holds the opening row first, then for each month its entry rows, summary
            // row and cumulative row in that order.
            return dtGetData;
        }
    }
}
