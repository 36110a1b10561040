/*
 * Builds two report tables from voucher data. BuildJournalTable takes voucher rows that are
 * already loaded and returns one row per distinct course. Each row holds the opening balance, the
 * debit and credit totals across the period range, the cumulative figures at the end period and
 * the closing balance. Each figure comes as a quantity and as an amount, with their ratio when
 * both are present. GetColumnarJournal reads courses and vouchers from the SQLite context, narrows
 * the vouchers with FilterEntries and passes both the narrowed and the full lists to
 * BuildLedgerTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using Bean.Class.Dal;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 报表业务处理，一些比较复杂的报表就放这里。
    /// </summary>
    public partial class LedgerReport
    {
        /// <summary>
        /// 登记簿，生成并返回科目余额表。
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static System.Data.DataTable BuildJournalTable(List<vwVoucherQGL> allEntries, List<vwVoucherQGL> entries, string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginLevel, int endLevel)
        {
            // Every numeric column is typed double, but a cell is written only when its value is
            // nonzero. Zero figures therefore stay DBNull and show as blanks in the report.
            DataTable table = new DataTable("科目余额表");
            table.Columns.Add("cNum", typeof(string));
            table.Columns.Add("cName", typeof(string));

            table.Columns.Add("NUnit", typeof(string));

            table.Columns.Add("angle", typeof(string)); //期初余额方向
            // AmountE and AmountEa hold the opening figures from CalcuPeriodAmountBalance and
            // ComputeBalanceWithPeriod for beginPeriod. AmountEb is AmountEa divided by AmountE.
            table.Columns.Add("AmountE", typeof(double));
            table.Columns.Add("AmountEb", typeof(double));
            table.Columns.Add("AmountEa", typeof(double));

            table.Columns.Add("AmountDb", typeof(double));  //借方发生额 数量
            table.Columns.Add("AmountDa", typeof(double));  //借方发生额 本币括号

            table.Columns.Add("AmountCb", typeof(double));  //贷方发生额 数量
            table.Columns.Add("AmountCa", typeof(double));  //贷方发生额 本币括号

            // AmountYd, AmountYc, AmountYdb and AmountYcb hold the four cumulative figures
            // computed for endPeriod.
            table.Columns.Add("AmountYd", typeof(double));
            table.Columns.Add("AmountYc", typeof(double));
            table.Columns.Add("AmountYdb", typeof(double));
            table.Columns.Add("AmountYcb", typeof(double));

            table.Columns.Add("endAngle", typeof(string)); //期末余额方向
            // AmountF and AmountFa are the closing counterparts of AmountE and AmountEa.
            // AmountSumRev is their ratio.
            table.Columns.Add("AmountF", typeof(double));
            table.Columns.Add("AmountSumRev", typeof(double));
            table.Columns.Add("AmountFa", typeof(double));

            List<CourseRecord> usedCourseList = new List<CourseRecord>();

            for (int i = 0; i < entries.Count; i++)//去除部分重复科目
            {
                // One record is built per entry, and nulls in the nullable view fields become 0.
                // Only the first record for each cNum and cName pair is kept. Two entries for
                // "1001" with the same name give one row, while the same code under two different
                // names gives two rows.
                CourseRecord usedCourse = new CourseRecord();
                usedCourse.cNum = entries[i].cNum;
                usedCourse.cName = entries[i].cName;
                usedCourse.toGo = entries[i].toGo;
                usedCourse.SetRowKind(0);
                usedCourse.cLevel = entries[i].cLevel ?? 0;
                usedCourse.balance = entries[i].balance ?? 0;
                usedCourse.debitAccmu = entries[i].debitAccmu ?? 0;
                usedCourse.creditAccmu = entries[i].creditAccmu ?? 0;
                usedCourse.startAmount = entries[i].startAmount ?? 0;
                usedCourse.debitAccmuAmount = entries[i].debitAccmuAmount ?? 0;
                usedCourse.creditAccmuAmount = entries[i].creditAccmuAmount ?? 0;
                usedCourse.nUnit = entries[i].nUnit;

                //获得不重复的科目编码
                if (usedCourseList.Where(a => a.cNum.Equals(usedCourse.cNum) 
                    && a.cName.Equals(usedCourse.cName)).ToList().Count == 0)
                {
                    // An empty beginCourse keeps every course. Otherwise it acts as a code prefix,
                    // so "1001" keeps "1001" and "100101" but drops "1002".
                    if (String.IsNullOrEmpty(beginCourse) || (!String.IsNullOrEmpty(beginCourse) && usedCourse.cNum.StartsWith(beginCourse)))
                    {
                        usedCourseList.Add(usedCourse);
                    }
                }

            }
            // Rows come out in string order of course code, which places child codes right after
            // their parent.
            usedCourseList.Sort((a, b) =>
            {
                return a.cNum.CompareTo(b.cNum);
            });

            string[] columnNames = GetPeriodRanage(beginPeriod, endPeriod);

            //循环将每一项科目的余额封装起来
            foreach (CourseRecord uc in usedCourseList)
            {
                // ev, w, r and eb gather the debit quantity, debit amount, credit quantity and
                // credit amount across all periods in the range.
                double w = 0, r = 0, ev = 0, eb = 0;
                double balance = 0, balanceAmount = 0;
                uc.GetRowKind();

                DataRow ro = table.NewRow();
                ro["cNum"] = uc.cNum;
                ro["cName"] = uc.cName;
                ro["NUnit"] = uc.nUnit;

                // The opening figures use beginPeriod with the flag false. The closing figures
                // further down use endPeriod with the flag true, against the same entries list.
                balance = CalcuPeriodAmountBalance(beginPeriod, ro["cNum"].ToString(), false, entries);
                if (!balance.Equals(0))
                {
                    ro["AmountE"] = balance;
                }
                balanceAmount = ComputeBalanceWithPeriod(beginPeriod, ro["cNum"].ToString(), false, entries);

                if (!balanceAmount.Equals(0))
                {
                    ro["AmountEa"] = balanceAmount;
                    ro["angle"] = uc.toGo;
                }
                else
                {
                    // The direction column gets uc.toGo only when the amount is nonzero. A zero
                    // balance shows BlankToGo instead.
                    ro["angle"] = BlankToGo;
                }
                if (!balanceAmount.Equals(0) && !balance.Equals(0))
                {
                    ro["AmountEb"] = (System.Convert.ToDouble(ro["AmountEa"]) / System.Convert.ToDouble(ro["AmountE"]));
                }
                foreach (string columnName in columnNames)
                {
                    // Only the first entry matching each period and course is counted. If one
                    // period has damount 3 and another has 2, AmountDb becomes 5.
                    vwVoucherQGL entry = entries.Where(a =>
                        a.Period.Equals(columnName) && a.cNum.Equals(uc.cNum)).FirstOrDefault();
                    if (entry != null)
                    {
                        double damt = entry.damount ?? 0;
                        if (!damt.Equals(0)) { ev = ev + damt; }
                        double debit = entry.debit ?? 0;
                        if (!debit.Equals(0)) { w = w + debit; }
                        double camt = entry.camount ?? 0;

                        if (!camt.Equals(0)) { r = r + camt; }
                        double credit = entry.credit ?? 0;
                        if (!credit.Equals(0)) { eb = eb + credit; }
                    }
                }

                if (!ev.Equals(0))
                {
                    ro["AmountDb"] = ev;
                }
                if (!w.Equals(0))
                {
                    ro["AmountDa"] = w;
                }
                if (!r.Equals(0))
                {
                    ro["AmountCb"] = r;
                }
                if (!eb.Equals(0))
                {
                    ro["AmountCa"] = eb;
                }

                // The four cumulative values are computed independently for endPeriod. Each one is
                // written only when it is nonzero.
                balance = ComputePeriodAmount(endPeriod, ro["cNum"].ToString(), true, entries);
                if (!balance.Equals(0))
                {
                    ro["AmountYd"] = balance;
                }
                balanceAmount = ComputeBeginAmount(endPeriod, ro["cNum"].ToString(), true, entries);
                if (!balanceAmount.Equals(0))
                {
                    ro["AmountYc"] = balanceAmount;
                }
                balance = ComputeEndAmount(endPeriod, ro["cNum"].ToString(), true, entries);
                if (!balance.Equals(0))
                {
                    ro["AmountYdb"] = balance;
                }
                balanceAmount = ComputeAccumulatedAmount(endPeriod, ro["cNum"].ToString(), true, entries);
                if (!balanceAmount.Equals(0))
                {
                    ro["AmountYcb"] = balanceAmount;
                }

                // balance and balanceAmount are reassigned here, so the ratio at the end uses the
                // closing values, not the opening ones.
                balance = CalcuPeriodAmountBalance(endPeriod, ro["cNum"].ToString(), true, entries);
                if (!balance.Equals(0))
                {
                    ro["AmountF"] = balance;
                }

                balanceAmount = ComputeBalanceWithPeriod(endPeriod, ro["cNum"].ToString(), true, entries);
                if (!balanceAmount.Equals(0))
                {
                    ro["AmountFa"] = balanceAmount;
                    ro["endAngle"] = uc.toGo;
                }
                else
                {
                    ro["endAngle"] = BlankToGo;
                }

                if (!balanceAmount.Equals(0) && !balance.Equals(0))
                {
                    ro["AmountSumRev"] = (System.Convert.ToDouble(ro["AmountFa"]) / System.Convert.ToDouble(ro["AmountF"]));
                }
                table.Rows.Add(ro);
            }

            return table;
        }

        /// <summary>
        /// 返回栏式账簿
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Data.DataTable GetColumnarJournal(string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    // Courses are limited by the code prefix, a nonnegative status and the
                    // inclusive level range. Every voucher is loaded, sorted by bill date and then
                    // by voucher number, so filtering happens in memory.
                    List<utCourse> list = db.utCourse.Where(a => a.cNum.StartsWith(beginCourse) && a.status >= 0 && a.cLevel >= beginCourseLevel && a.cLevel <= endCourseLevel).ToList();
                    List<vwVoucherSL> vwVoucherList = db.vwVoucherSL.OrderBy(a => a.billDate).ThenBy(a => a.cNo).ToList();
                    //栏式账簿的数据比较特殊，所以在此，做一个特殊的处理
                    List<vwVoucherSL> voucherListNew = FilterEntries<vwVoucherSL>(vwVoucherList, beginPeriod, endPeriod, beginCourse, endCourse, 0, 0);
                    // The lists are materialized before this call, and the table is fully built
                    // before the context is disposed.
                    var dt = BuildLedgerTable(voucherListNew, vwVoucherList, list, beginPeriod, endPeriod, beginCourse, endCourse, beginCourseLevel, endCourseLevel);

                    return dt;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged as the stack trace and the message joined by a marker. The
                // method then returns null, so callers must check for null before binding the
                // result.
                Bean.Class.Public.Log.WriteLog(ex.StackTrace + "<-CodeTail->" + ex.Message);
                return null;
            }
        }
    }
}
