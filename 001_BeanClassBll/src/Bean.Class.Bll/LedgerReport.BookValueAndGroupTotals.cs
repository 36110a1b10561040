/*
 * Part of the LedgerReport class. The constructor prepares the report's shared collections and
 * loads the course list. bgformula turns a course code or a course formula into a book value. The
 * static helpers serve as selectors, comparers and aggregators for LINQ grouping of voucher rows.
 * The two group builders reduce a group of voucher rows to one VoucherGroupTotal of debit and
 * credit sums, and ToCourseRecord flattens a ledger view row into a CourseRecord with missing
 * numbers set to zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using System.Threading;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        #region 账面值处理

        /// <summary>
        /// Every collection starts empty, and Allcourse is loaded through
        /// CourseBll.GetValidCourseList each time a report is constructed.
        /// </summary>
        public LedgerReport()
        {
            CourseAmounts = new Dictionary<string, double>();//存储虚拟科目，对应的表达式值
            // Created unsignalled, so any thread waiting on it blocks until another thread calls
            // Set.
            LoadCompleteSignal = new ManualResetEvent(false);//同步线程用
            balancesheet = new List<utBalanceSheet>();//资产负债表 数据
            incomestatement = new List<utIncomeStatement>();//利润表 数据
            cashflowstatement = new List<utCashflowStatement>();//现金流量表 数据
            VouchersByCourse = new Dictionary<string, List<vwVoucherGLNoCarry>>();//存储所有 科目末级编码和科目编码全长，每个科目对应的 凭证行
            BalanceOrIncomeByCode = new Dictionary<string, double>();//用于存储 科目、和对应的值
            Allcourse = CourseBll.GetValidCourseList();
        }

        /// <summary>
        /// 根据三栏式值公式，来计算值。
        /// </summary>
        /// <param name="formula">要计算的科目表达式</param>
        /// <returns></returns>
        public double bgformula(String formula)
        {
            // A null, empty or whitespace formula falls through and yields 0.
            double bgValue = 0.0;

            if (!String.IsNullOrWhiteSpace(formula))
            {
                int result = 0;
                // Only text that parses as an Int32, such as "5001", is read as a single course
                // code. Text like "1001+1002", or a code too long for Int32, goes to the formula
                // path instead.
                if (Int32.TryParse(formula, out result))  //判断表达式是否为科目表达式，表达式可以为单一科目 / 公式，/为科目公式
                {
                    utCourse c = CourseBll.GetCoursebyNo(formula); //5001

                    // A debit-direction course backs out its accumulated debits and adds back
                    // accumulated credits. For example, balance 100, debitAccmu 30 and creditAccmu
                    // 10 give 80. A null field counts as 0, and each value is converted through
                    // ToString and double.Parse.
                    if (c.toGo.Equals("借"))
                    {
                        bgValue = (c.balance == null ? 0 : double.Parse(c.balance.ToString())) 
                                  - (c.debitAccmu == null ? 0 : double.Parse(c.debitAccmu.ToString())) 
                                  + (c.creditAccmu == null ? 0 : double.Parse(c.creditAccmu.ToString()));
                    }
                    else
                    {
                        // This is the credit-direction mirror. Balance 100, creditAccmu 30 and
                        // debitAccmu 10 give 80.
                        bgValue = (c.balance == null ? 0 : double.Parse(c.balance.ToString())) 
                                  - (c.creditAccmu == null ? 0 : double.Parse(c.creditAccmu.ToString())) 
                                  + (c.debitAccmu == null ? 0 : double.Parse(c.debitAccmu.ToString()));
                    }
                }
                else
                {
                    // Non-numeric text is evaluated by CalculateValueFromFormula with the fixed
                    // arguments 11 and the balance-sheet name.
                    bgValue = CalculateValueFromFormula(formula, 11, "资产负债表");//表内取值
                }
            }

            return bgValue;
        }

        #endregion

        #region 总账 明细表 数据 操作功能

        /// <summary>
        /// Both this selector and GetCourseTextNumber return cNum, so either works as a sort or
        /// group key for CourseText.
        /// </summary>
        private static string SelectCourseTextNumber(CourseText a) { return a.cNum; }

        private static string GetCourseTextNumber(CourseText a) { return a.cNum; }

        /// <summary>
        /// Orders CourseRecords by course code with string.CompareTo, which is culture-sensitive,
        /// so "10" sorts before "2".
        /// </summary>
        private static int CompareCourseRecords(CourseRecord a, CourseRecord b)
        {
            return a.cNum.CompareTo(b.cNum);
        }
        private static string SelectCourseRecordNumber(CourseRecord a) { return a.cNum; }


        static string GetVoucherCourseNumber(vwVoucherGL a) { return a.cNum; }

        /// <summary>
        /// Takes the first row of a group, which is one row per course code when grouped with
        /// GetVoucherCourseNumber.
        /// </summary>
        static vwVoucherGL FirstVoucherInGroup(IGrouping<string, vwVoucherGL> a) { return a.First(); }

        static string SelectVoucherNumber(vwVoucherGL a) { return a.cNum; }

        /// <summary>
        /// Wraps the group in a PeriodGroupFilter, whose four predicates each pick the rows for one
        /// of the sums. The first total field joins code and period, so "5001" and "3" give
        /// "50013". Nullable sums skip null amounts, and an empty selection sums to 0.
        /// </summary>
        static VoucherGroupTotal<string, string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double?, double, double> BuildVoucherGroupSummary(IGrouping<VoucherGroupKey<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?>, VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double>> a3)
        {
            PeriodGroupFilter filter = new PeriodGroupFilter();
            filter.Group = a3;
            var key = filter.Group.Key;

            // Sums amounts only from rows that are pure debits, as decided by SelectDebitAmount.
            double? sumDebit1 = filter.Group.Where(filter.IsGroupPeriod).Sum(SelectDebitAmount);
            double? sumCredit1 = filter.Group.Where(filter.IsGroupPeriodAlt).Sum(SelectCreditAmount);
            // These two sums add the raw debit and credit columns rather than the amount field.
            double sumDebitOut = filter.Group.Where(filter.IsGroupPeriodOther).Sum(GetDebit);
            double sumCreditOut = filter.Group.Where(filter.IsGroupPeriodLast).Sum(GetCredit);

            return new VoucherGroupTotal<string, string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double?, double, double>(key.cNum + key.period, key.cNum, key.cName, key.period, key.toGo, key.nUnit, key.cLevel, key.debitAccmuAmount, key.creditAccmuAmount, key.startAmount, key.balance, key.creditAccmu, key.debitAccmu, sumDebit1, sumCredit1, sumDebitOut, sumCreditOut);
        }

        /// <summary>
        /// Returns amount only when the row has a nonzero debit and a zero credit. For example,
        /// debit 50 with credit 0 and amount 7 returns 7, but debit 50 with credit 20 returns 0.
        /// </summary>
        private static double? SelectDebitAmount(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a)
        {
            if (a.credit != 0 || a.debit == 0)
            {
                return 0;
            }
            return a.amount;
        }

        /// <summary>
        /// Returns amount only when the row has a nonzero credit and a zero debit, so a row
        /// carrying both sides contributes to neither amount sum.
        /// </summary>
        private static double? SelectCreditAmount(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a)
        {
            if (a.debit != 0 || a.credit == 0)
            {
                return 0;
            }
            return a.amount;
        }

        private static double GetDebit(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a)
        {
            return a.debit;
        }

        private static double GetCredit(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a)
        {
            return a.credit;
        }


        #endregion

        #region 根据凭证，求 资产负债表，利润表的 值
        /// <summary>
        /// Rows whose period is null are filtered out before grouping by CreatePeriodKey.
        /// </summary>
        static bool HasPeriod(vwVoucherQSL a) { return a.period != null; }
        /// <summary>
        /// Builds a composite key of course code and period, so rows group per course per period.
        /// </summary>
        static CourseAndPeriodKey<string, string> CreatePeriodKey(vwVoucherQSL a) { return new CourseAndPeriodKey<string, string>(a.cNum, a.period); }

        /// <summary>
        /// Copies identity fields and marks the record with row kind 0. Every nullable numeric
        /// field becomes 0 when absent, so later arithmetic never sees null.
        /// </summary>
        static CourseRecord ToCourseRecord(vwVoucherQGL a)
        {
            CourseRecord record = new CourseRecord { cNum = a.cNum, cName = a.cName, toGo = a.toGo };
            record.SetRowKind(0);
            record.cLevel = a.cLevel ?? 0;
            record.balance = (a.balance.HasValue ? a.balance.GetValueOrDefault() : 0);
            record.debitAccmu = (a.debitAccmu.HasValue ? a.debitAccmu.GetValueOrDefault() : 0);
            record.creditAccmu = (a.creditAccmu.HasValue ? a.creditAccmu.GetValueOrDefault() : 0);
            record.startAmount = (a.startAmount.HasValue ? a.startAmount.GetValueOrDefault() : 0);
            record.debitAccmuAmount = (a.debitAccmuAmount.HasValue ? a.debitAccmuAmount.GetValueOrDefault() : 0);
            record.creditAccmuAmount = (a.creditAccmuAmount.HasValue ? a.creditAccmuAmount.GetValueOrDefault() : 0);
            record.nUnit = a.nUnit;
            return record;
        }

        
        /// <summary>
        /// Has the same shape and output layout as BuildVoucherGroupSummary, but takes its row
        /// predicates from CarryGroupBuffer and its selectors from the Carry variants.
        /// </summary>
        static VoucherGroupTotal<string, string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double?, double, double> BuildCarryGroupSummary(IGrouping<VoucherGroupKey<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?>, VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double>> a1)
        {
            CarryGroupBuffer buffer = new CarryGroupBuffer();
            buffer.Group = a1;
            var key = buffer.Group.Key;

            double? sumDebit1 = buffer.Group.Where(buffer.IsGroupPeriod).Sum(SelectCarryDebitAmount);
            double? sumCredit1 = buffer.Group.Where(buffer.IsGroupPeriodAlt).Sum(SelectCarryCreditAmount);
            double sumDebitOut = buffer.Group.Where(buffer.IsGroupPeriodOther).Sum(GetCarryDebit);
            double sumCreditOut = buffer.Group.Where(buffer.IsGroupPeriodLast).Sum(GetCarryCredit);

            return new VoucherGroupTotal<string, string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double?, double, double>(key.cNum + key.period, key.cNum, key.cName, key.period, key.toGo, key.nUnit, key.cLevel, key.debitAccmuAmount, key.creditAccmuAmount, key.startAmount, key.balance, key.creditAccmu, key.debitAccmu, sumDebit1, sumCredit1, sumDebitOut, sumCreditOut);
        }

        /// <summary>
        /// Uses the same pure-debit rule as SelectDebitAmount: it returns amount only when credit
        /// is zero and debit is nonzero.
        /// </summary>
        private static double? SelectCarryDebitAmount(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a)
        {
            if (a.credit != 0 || a.debit == 0)
            {
                return 0;
            }
            return a.amount;
        }

        /// <summary>
        /// Uses the same pure-credit rule as SelectCreditAmount: a row with both sides nonzero
        /// yields 0.
        /// </summary>
        private static double? SelectCarryCreditAmount(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a)
        {
            if (a.debit != 0 || a.credit == 0)
            {
                return 0;
            }
            return a.amount;
        }

        /// <summary>
        /// These two selectors feed the raw debit and credit sums of BuildCarryGroupSummary.
        /// </summary>
        private static double GetCarryDebit(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a)
        {
            return a.debit;
        }

        private static double GetCarryCredit(VoucherRow<string, string, string, string, string, long?, double?, double?, double?, double?, double?, double?, double?, double, double> a)
        {
            return a.credit;
        }

        #endregion
    }
}
