/*
 * Turns several ledger view rows into one common course record and supplies small one-argument
 * helpers for working with those rows. CourseRecord copies the shared course fields from four view
 * types, turning missing numbers into zero and tagging each record with a row kind.
 * CourseNumComparer and CompareByCourseNum let lists of records be deduplicated and sorted by
 * course number. CourseText builds a display label by reflection from a CourseRecord or utCourse.
 * The remaining static methods read formula text, test for row 10 of type 0, zero-default debit
 * and credit, or compute debit minus credit wrapped in a ValueBox.
 */
using System;
using System.Collections.Generic;
using Bean.Class.Dal;
using System.Collections;
using System.Reflection;
using System.Data;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        private partial class CourseRecord
        {
            /// <summary>
            /// Row kind is 1 only for records built from vwBalanceNoVoucher and 0 for the other
            /// three view constructors; the parameterless constructor also leaves it at the int
            /// default of 0.
            /// </summary>
            private int rowKind;
            public string cNum { get; set; }
            public string cName { get; set; }
            public string toGo { get; set; }
            public int GetRowKind()
            {
                return rowKind;
            }
            public void SetRowKind(int value)
            {
                rowKind = value;
            }
            public long cLevel { get; set; }
            public double balance { get; set; }
            public double debitAccmu { get; set; }
            public double creditAccmu { get; set; }
            public double startAmount { get; set; }
            public double debitAccmuAmount { get; set; }
            public double creditAccmuAmount { get; set; }
            public string nUnit { get; set; }
            /// <summary>
            /// Every nullable numeric column becomes 0 when absent, so a row with a null balance
            /// and debitAccmu of 120.5 yields balance 0 and debitAccmu 120.5; string columns are
            /// copied as they are, nulls included.
            /// </summary>
            public CourseRecord(Bean.Class.Model.vwUsedCourse row)
            {
                this.cNum = row.cNum;
                this.cName = row.cName;
                this.toGo = row.toGo;
                this.cLevel = row.cLevel.HasValue ? row.cLevel.Value : 0;
                this.balance = row.balance.HasValue ? row.balance.Value : 0;
                this.debitAccmu = row.debitAccmu.HasValue ? row.debitAccmu.Value : 0;
                this.creditAccmu = row.creditAccmu.HasValue ? row.creditAccmu.Value : 0;
                this.startAmount = row.startAmount.HasValue ? row.startAmount.Value : 0;
                this.debitAccmuAmount = row.debitAccmuAmount.HasValue ? row.debitAccmuAmount.Value : 0;
                this.creditAccmuAmount = row.creditAccmuAmount.HasValue ? row.creditAccmuAmount.Value : 0;
                this.nUnit = row.nUnit;
                this.SetRowKind(0);
            }
            public CourseRecord(Bean.Class.Model.vwUsedAmountCourse row)
            {
                this.cNum = row.cNum;
                this.cName = row.cName;
                this.toGo = row.toGo;
                this.cLevel = row.cLevel.HasValue ? row.cLevel.Value : 0;
                this.balance = row.balance.HasValue ? row.balance.Value : 0;
                this.debitAccmu = row.debitAccmu.HasValue ? row.debitAccmu.Value : 0;
                this.creditAccmu = row.creditAccmu.HasValue ? row.creditAccmu.Value : 0;
                this.startAmount = row.startAmount.HasValue ? row.startAmount.Value : 0;
                this.debitAccmuAmount = row.debitAccmuAmount.HasValue ? row.debitAccmuAmount.Value : 0;
                this.creditAccmuAmount = row.creditAccmuAmount.HasValue ? row.creditAccmuAmount.Value : 0;
                this.nUnit = row.nUnit;
                this.SetRowKind(0);
            }
            /// <summary>
            /// This view supplies no start or cumulative amount columns, so those three fields are
            /// forced to 0 and nUnit to an empty string, and the record is marked with row kind 1.
            /// </summary>
            public CourseRecord(Bean.Class.Model.vwBalanceNoVoucher row)
            {
                this.cNum = row.cNum;
                this.cName = row.cName;
                this.toGo = row.toGo;
                this.cLevel = row.cLevel.HasValue ? row.cLevel.Value : 0;
                this.balance = row.balance.HasValue ? row.balance.Value : 0;
                this.debitAccmu = row.debitAccmu.HasValue ? row.debitAccmu.Value : 0;
                this.creditAccmu = row.creditAccmu.HasValue ? row.creditAccmu.Value : 0;
                this.startAmount = 0;
                this.debitAccmuAmount = 0;
                this.creditAccmuAmount = 0;
                this.nUnit = "";
                this.SetRowKind(1);
            }
            public CourseRecord(Bean.Class.Model.vwAmountNoVoucher row)
            {
                this.cNum = row.cNum;
                this.cName = row.cName;
                this.toGo = row.toGo;
                this.cLevel = row.cLevel.HasValue ? row.cLevel.Value : 0;
                this.balance = row.balance.HasValue ? row.balance.Value : 0;
                this.debitAccmu = row.debitAccmu.HasValue ? row.debitAccmu.Value : 0;
                this.creditAccmu = row.creditAccmu.HasValue ? row.creditAccmu.Value : 0;
                this.startAmount = row.startAmount.HasValue ? row.startAmount.Value : 0;
                this.debitAccmuAmount = row.debitAccmuAmount.HasValue ? row.debitAccmuAmount.Value : 0;
                this.creditAccmuAmount = row.creditAccmuAmount.HasValue ? row.creditAccmuAmount.Value : 0;
                this.nUnit = row.nUnit;
                this.SetRowKind(0);
            }
            /// <summary>
            /// Leaves all strings null and all numbers 0, so callers must fill in at least cNum
            /// before using the comparers below.
            /// </summary>
            public CourseRecord()
            {
            }
        }
        /// <summary>
        /// Treats two records as the same when their cNum strings are equal (ordinal,
        /// case-sensitive string equality), ignoring every other field.
        /// </summary>
        private class CourseNumComparer : IEqualityComparer<LedgerReport.CourseRecord>
        {
            public bool Equals(LedgerReport.CourseRecord x, LedgerReport.CourseRecord y)
            {
                bool result;
                if (x.cNum == y.cNum)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }

            /// <summary>
            /// A constant hash keeps equal records in the same bucket, as the contract requires, so
            /// hash-based operations such as Distinct decide every match through Equals on cNum.
            /// </summary>
            public int GetHashCode(LedgerReport.CourseRecord record)
            {
                return 0;
            }
        }
        /// <summary>
        /// Orders records by cNum using string.CompareTo, which compares under the current culture;
        /// a null cNum on the first argument throws.
        /// </summary>
        private static int CompareByCourseNum(LedgerReport.CourseRecord a, LedgerReport.CourseRecord b)
        {
            return a.cNum.CompareTo(b.cNum);
        }
        /// <summary>
        /// Returns the raw value of the "id" column; the DataRow indexer throws when no column has
        /// that name.
        /// </summary>
        private static object ReadRowValue2(DataRow a)
        {
            return a["id"];
        }
        public partial class CourseText
        {
            public string cNum { get; set; }
            public string cName { get; set; }
            public string toGo { get; set; }
            public long cLevel { get; set; }
            public string Text { get; set; }
            /// <summary>
            /// When the source is not a supported type, the constructor returns early and every
            /// property keeps its default (null strings, cLevel 0).
            /// </summary>
            public CourseText(Object obj)
            {
                if (!IsSupportedSource(obj))
                {
                    return;
                }
                // Each property is read by name through reflection and converted with ToString, so
                // a null value in cNum, cName, toGo or cLevel throws.
                this.cNum = obj.GetType().GetProperty("cNum").GetValue(obj,null).ToString();
                this.cName = obj.GetType().GetProperty("cName").GetValue(obj,null).ToString();
                this.toGo = obj.GetType().GetProperty("toGo").GetValue(obj,null).ToString();
                // cLevel goes through its string form and is parsed back to a long, so any numeric
                // type on the source is accepted.
                this.cLevel = Convert.ToInt64(obj.GetType().GetProperty("cLevel").GetValue(obj,null).ToString());
                // A name that already contains an underscore is used as the label unchanged;
                // otherwise the number is prefixed, so cNum "1001" and cName "Cash" give
                // "1001_Cash", while cName "1001_Cash" stays "1001_Cash".
                if (cName.Split(new char[]{'_'}).Length > 1)
                {
                    this.Text = cName;
                }
                else
                {
                    this.Text = cNum + "_" + cName;
                }
            }
            /// <summary>
            /// Checks the exact runtime type, so a subclass of either accepted type is rejected.
            /// </summary>
            private bool IsSupportedSource(Object a)
            {
                Type sourceType = a.GetType();
                if (sourceType == typeof(LedgerReport.CourseRecord))
                {
                    return true;
                }
                if (sourceType == typeof(Bean.Class.Model.utCourse))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// The formula readers for the three statement tables each return the row's formula string
        /// unchanged and differ only in the row type they accept.
        /// </summary>
        private static string GetBalanceSheetFormula(Bean.Class.Model.utBalanceSheet a)
        {
            return a.formula;
        }
        private static string GetIncomeStatementFormula(Bean.Class.Model.utIncomeStatement a)
        {
            return a.formula;
        }
        private static string GetCashflowFormula(Bean.Class.Model.utCashflowStatement a)
        {
            return a.formula;
        }
        private static string ReadBalanceSheetFormula(Bean.Class.Model.utBalanceSheet a)
        {
            return a.formula;
        }
        private static string ReadIncomeStatementFormula(Bean.Class.Model.utIncomeStatement a)
        {
            return a.formula;
        }
        private static string ReadCashflowFormula(Bean.Class.Model.utCashflowStatement a)
        {
            return a.formula;
        }
        /// <summary>
        /// Compares the string forms of rowNum and type, so it matches a row numbered 10 whose type
        /// is 0 whatever their numeric types are.
        /// </summary>
        private static bool IsSubtotalRow(Bean.Class.Model.utBalanceSheet a)
        {
            return a.rowNum.ToString() == "10" && a.type.ToString() == "0";
        }
        /// <summary>
        /// These four readers map a missing debit or credit to 0, so sums over voucher lines never
        /// meet a null.
        /// </summary>
        private static double GetDebitOrZero(Bean.Class.Model.vwVoucherGL a)
        {
            return a.debit.HasValue ? a.debit.Value : 0;
        }
        private static double GetCreditOrZero(Bean.Class.Model.vwVoucherGL a)
        {
            return a.credit.HasValue ? a.credit.Value : 0;
        }
        private static double GetSubLedgerDebit(Bean.Class.Model.vwVoucherSL a)
        {
            return a.debit.HasValue ? a.debit.Value : 0;
        }
        private static double GetSubLedgerCredit(Bean.Class.Model.vwVoucherSL a)
        {
            return a.credit.HasValue ? a.credit.Value : 0;
        }
        private static string GetBalanceFormulaText(Bean.Class.Model.utBalanceSheet a)
        {
            return a.formula;
        }
        /// <summary>
        /// Exact, case-sensitive match against the literal "cNum".
        /// </summary>
        private static bool IsAuxiliaryMemo(Bean.Class.Model.utAuxiliary a)
        {
            return a.dMemo == "cNum";
        }
        /// <summary>
        /// Each side is replaced by 0 when null before subtracting, so the result always has a
        /// value: debit 50 and credit null give 50, and debit null with credit 20 gives -20.
        /// </summary>
        private static ValueBox<double?> ComputeNetAmount(Bean.Class.Model.vwVoucherGLNoCarry a)
        {
            double? val = ((a.debit == null) ? 0 : a.debit) - ((a.credit == null) ? 0 : a.credit);
            return new ValueBox<double?>(val);
        }
        /// <summary>
        /// Reads back the value stored by ComputeNetAmount.
        /// </summary>
        private static double? UnwrapNetAmount(ValueBox<double?> a)
        {
            return a.val;
        }
        /// <summary>
        /// Same test as IsSubtotalRow: a row numbered 10 of type 0, compared through string forms.
        /// </summary>
        private static bool IsSummaryRow(Bean.Class.Model.utBalanceSheet a)
        {
            return a.rowNum.ToString() == "10" && a.type.ToString() == "0";
        }
        private static string ReadFormulaText(Bean.Class.Model.utBalanceSheet a)
        {
            return a.formula;
        }
        /// <summary>
        /// Same arithmetic as ComputeNetAmount: a null debit or credit counts as 0, so debit 30 and
        /// credit 45 give -15.
        /// </summary>
        private static ValueBox<double?> ComputeNetVoucherAmount(Bean.Class.Model.vwVoucherGLNoCarry a)
        {
            double? val = ((a.debit == null) ? 0 : a.debit) - ((a.credit == null) ? 0 : a.credit);
            return new ValueBox<double?>(val);
        }
        /// <summary>
        /// Reads back the value stored by ComputeNetVoucherAmount.
        /// </summary>
        private static double? UnwrapNetVoucherAmount(ValueBox<double?> a)
        {
            return a.val;
        }
        /// <summary>
        /// Returns the income statement row's formula text as stored.
        /// </summary>
        private static string ReadIncomeFormulaText(Bean.Class.Model.utIncomeStatement a)
        {
            return a.formula;
        }
        /// <summary>
        /// Returns the balance sheet row's formula text as stored, like the other balance sheet
        /// formula readers above.
        /// </summary>
        private static string ReadBalanceFormulaText(Bean.Class.Model.utBalanceSheet a)
        {
            return a.formula;
        }
    }
}
