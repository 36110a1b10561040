/*
 * Evaluates ledger-report row formulas and course amounts. EvaluateFormula splits a formula such
 * as "A1+A2-1001" into signed terms. AccumulateTerm values each term by its shape: a row number or
 * row range is read from a DataTable of already computed rows, and a course code or course range
 * is computed from the supplied course and balance lists. Course objects are read by reflection on
 * properties such as toGo, FirstPeriodBalance and OccurBalance. Period totals add a property over
 * every item whose period string sorts at or before the target period. All methods are static;
 * besides their arguments they read only SavedData.StartDate, DebitDirection, CarryForwardCode and
 * the other class helpers they call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Bean.Class.Public;
using Bean.Class.Dal;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 账表公共类
    /// </summary>
    public partial class LedgerReport
    {
        #region 计算父项
        /// <summary>
        /// 根据行次和计算类型获取金额
        /// </summary>
        /// <param name="rowNum">行次</param>
        /// <param name="calcuType">计算类型：0 年末余额、1 年初余额、4/5/6 本月累计、2/3/7 本年累计</param>
        /// <param name="valueDt">取值范围DataTable</param>
        /// <returns>指定行次类型的值</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double CalcuValueByRowNum(string rowNum, int calcuType, DataTable valueDt)
        {
            // The first character is the row-type letter and the rest must parse as an integer,
            // e.g. "B12" gives rowType "B" and typeNum 12; a non-numeric tail makes
            // Convert.ToInt32 throw.
            string rowType = rowNum.Substring(0, 1);
            int typeNum = Convert.ToInt32(rowNum.Substring(1));
            string whereStr = "";
            // Balance types 0 and 1 filter on the AccLedger columns. "B" maps to AccLedger_RowType
            // 0 and any other letter maps to 1, so "A5" with type 1 builds "AccLedger_TypeNum = 5
            // and AccLedger_RowType = 1".
            if (calcuType == 1 || calcuType == 0)
            {
                whereStr = "AccLedger_TypeNum = " + typeNum + " and AccLedger_RowType = ";
                if (rowType.Equals("B"))
                {
                    whereStr += "0";
                }
                else
                {
                    whereStr += "1";
                }
            }
            else if (calcuType == 6 || calcuType == 7)//根据行次获取金额
            {
                // Types 6 and 7 match UserGrade and keep only rows with LedgerType 1.
                whereStr = "UserGrade = " + typeNum + " and LedgerType = 1";
            }
            else
            {
                // Types 2 to 5, and any other code, match CodeGrade alone; a code outside 0 to 7
                // still runs the select but falls through the switch to 0.
                whereStr = "CodeGrade = " + typeNum;
            }

            DataRow[] valueRows = valueDt.Select(whereStr);

            // A row number with no matching row adds nothing to a formula instead of failing.
            if (valueRows.Length <= 0)
            {
                return 0;
            }

            // Only the first matching row is read, and DBNull counts as 0. The calcuType picks the
            // column: 0 gives year-end balance, 1 gives year-begin balance, 4/5/6 give the monthly
            // sum and 2/3/7 give the yearly sum.
            switch (calcuType)
            {
                case 0:
                    return Convert.ToDouble(valueRows[0]["AccLedger_YearEndBalance"].Equals(DBNull.Value) ? 0 : valueRows[0]["AccLedger_YearEndBalance"]);
                case 1:
                    return Convert.ToDouble(valueRows[0]["AccLedger_YearBeginBalance"].Equals(DBNull.Value) ? 0 : valueRows[0]["AccLedger_YearBeginBalance"]);
                case 4:
                case 5:
                case 6:
                    return Convert.ToDouble(valueRows[0]["CCode_MStatAmountSum"].Equals(DBNull.Value) ? 0 : valueRows[0]["CCode_MStatAmountSum"]);
                case 2:
                case 3:
                case 7:
                    return Convert.ToDouble(valueRows[0]["CCode_YStatAmountSum"].Equals(DBNull.Value) ? 0 : valueRows[0]["CCode_YStatAmountSum"]);
            }
            return 0;
        }

        /// <summary>
        /// 根据行次从指定期间的取值表中获取金额
        /// </summary>
        /// <param name="rowNum">行次</param>
        /// <param name="period">期间</param>
        /// <param name="calcuType">计算类型：6 本月累计，其他 本年累计</param>
        /// <param name="valueTables">各期间的取值表</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double GetReportValueFromTables(string rowNum, string period, int calcuType, List<DataTable> valueTables)
        {
            // The number starts at the third character, so a two-character prefix is dropped; a
            // value whose first two characters are a prefix followed by 12 gives typeNum 12.
            int typeNum = Convert.ToInt32(rowNum.Substring(2));
            // The period's position in the year picks which table to read. A position past the
            // last table is clamped to the last one, so later periods reuse the newest table.
            int tableIndex = GetPeriodIndex(period);
            if (tableIndex > valueTables.Count - 1)
            {
                tableIndex = valueTables.Count - 1;
            }
            // The filter is a looked-up column clause followed by typeNum, and it keeps only rows
            // with LedgerType 1.
            string whereStr = StringLookup.StringLookup.mkKFRPdw2B(15224) + typeNum + " and LedgerType = 1";
            DataRow[] valueRows = valueTables[tableIndex].Select(whereStr);
            if (valueRows.Length <= 0)
            {
                return 0;
            }
            // Type 6 reads the monthly sum and every other type reads the yearly sum; both are
            // rounded to two places.
            if (calcuType == 6)
            {
                return ReadRoundedAmount(valueRows[0], "CCode_MStatAmountSum");
            }
            return ReadRoundedAmount(valueRows[0], "CCode_YStatAmountSum");
        }

        /// <summary>
        /// 读取金额并保留两位小数
        /// </summary>
        /// <param name="row"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ReadRoundedAmount(DataRow row, string columnName)
        {
            // DBNull becomes 0 before conversion. Math.Round defaults to round-half-to-even, so
            // 0.125 becomes 0.12, not 0.13.
            return Math.Round(Convert.ToDouble(row[columnName].Equals(DBNull.Value) ? 0 : row[columnName]), 2);
        }

        /// <summary>
        /// 获取期间在本年度中的序号
        /// </summary>
        /// <param name="period">期间</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int GetPeriodIndex(string period)
        {
            // The year start is the first four characters of SavedData.StartDate plus a looked-up
            // suffix. The index is the number of periods from that start through period, minus
            // one, so the year's first period gives 0; a null range also gives 0.
            string yearStart = SavedData.StartDate.Substring(0, 4) + StringLookup.StringLookup.mkKFRPdw2B(1662);
            string[] periods = GetPeriodRanage(yearStart, period);
            if (periods == null)
            {
                return 0;
            }
            return periods.Length - 1;
        }
        #endregion

        #region 根据不同类型计算科目行次值
        /// <summary>
        /// 合计公式类型计算结果
        /// </summary>
        /// <typeparam name="CT"></typeparam>
        /// <typeparam name="YE"></typeparam>
        /// <param name="rowNum">公式</param>
        /// <param name="period">期间</param>
        /// <param name="calcuType">计算类型</param>
        /// <param name="valueDt"></param>
        /// <param name="courseList"></param>
        /// <param name="yeList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double EvaluateFormula<CT, YE>(string rowNum, string period, int calcuType, DataTable valueDt, List<CT> courseList, List<YE> yeList)
        {
            // The scan is char by char. Each '+' or '-' closes the pending term and becomes the
            // operator of the next one, and the first term starts as '+'. For example,
            // "A1+A2-1001" gives +A1, +A2 and -1001.
            double temp = 0;
            string numStr = "";
            string operStr = "+-";
            string currOper = "+";
            for (int m = 0; m < rowNum.Length; m++)
            {
                if (operStr.Contains(rowNum[m]))
                {
                    AccumulateTerm<CT, YE>(currOper, numStr, period, calcuType, valueDt, courseList, yeList, ref temp);
                    numStr = "";
                    // The operator is replaced, not appended, so only the last sign before a term
                    // applies to it.
                    currOper = "";
                    currOper += rowNum[m];
                }
                else
                {
                    numStr += rowNum[m];
                }
            }
            // The last term has no trailing operator, so it is flushed here after the loop.
            AccumulateTerm<CT, YE>(currOper, numStr, period, calcuType, valueDt, courseList, yeList, ref temp);

            return temp;
        }
        /// <summary>
        /// 内部的计算方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AccumulateTerm<CT, YE>(string oper, string numStr, string period, int calcuType, DataTable valueDt, List<CT> courseList, List<YE> yeList, ref double temp)
        {
            double val;
            // The order of checks matters. Short letter-digit row numbers are tested first, then
            // "B__" ranges, then the "_借" and "_贷" suffixes, and anything else counts as a plain
            // course code. A "B__" term that also ends in "_借" is therefore valued as a range.
            if (IsRowType(numStr))//行次
            {
                val = CalcuValueByRowNum(numStr, calcuType, valueDt);
            }
            else if (IsPrefixedTermCode(numStr))//区域
            {
                val = SumRangeValues<CT, YE>(numStr, period, calcuType, valueDt, courseList, yeList);
            }
            else if (IsDebitType(numStr))//科目借方
            {
                val = ComputeDebitTypeValue<CT, YE>(numStr, period, calcuType, courseList, yeList);
            }
            else if (IsCreditType(numStr))//科目贷方
            {
                val = ComputeCreditTypeValue<CT, YE>(numStr, period, calcuType, courseList, yeList);
            }
            else
            {
                val = ComputeAccountValue<CT, YE>(numStr, period, calcuType, courseList, yeList);
            }

            // The value is added or subtracted into the running total that EvaluateFormula passes
            // by ref.
            if (oper.Equals("+"))
            {
                temp += val;
            }
            else if (oper.Equals("-"))
            {
                temp -= val;
            }
        }
        /// <summary>
        /// 计算某科目的值
        /// </summary>
        /// <param name="courseCode">科目编号</param>
        /// <param name="period">期间</param>
        /// <param name="calcuType">计算类型</param>
        /// <param name="courseList"></param>
        /// <param name="yeList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeAccountValue<CT, YE>(string courseCode, string period, int calcuType, List<CT> courseList, List<YE> yeList)
        {
            //科目信息
            object course = FindByCodeOrName<YE>(courseCode, yeList);
            // The course is looked up in yeList. Only when it is found do types 0, 2 and 3 use the
            // year-balance helpers here.
            double yearAccm = 0;

            //科目存在
            if (course != null)
            {
                if (calcuType == 0)
                {
                    // Type 0 returns element 0 of the course's year balance straight away when the
                    // course exists in yeList.
                    return GetCourseYearBalance(courseCode, StringLookup.StringLookup.mkKFRPdw2B(5574), false)[0];
                }
                else if (calcuType == 2 || calcuType == 3)
                {
                    // Only types 2 and 3 set yearAccm. Case 2 below ignores it, case 3 adds it,
                    // and for case 1 it stays 0, so type 1 is just ComputeBalanceWithPeriod.
                    yearAccm = GetCourseYearAccm(courseCode, StringLookup.StringLookup.mkKFRPdw2B(5574));
                }
            }

            double val = new double();
            double val2 = new double();
            switch (calcuType)
            {
                case 4:
                case 5:
                    // Types 4 and 5 look up the course for this period in courseList and return 0
                    // if it is absent. The sign follows toGo: with FirstPeriodBalance 100 and
                    // OccurBalance 30, "借" gives 70 and any other direction gives -70.
                    object course2 = FindByCodeAndName<CT>(courseCode, period, courseList);
                    if (course2 == null)
                    {
                        return 0;
                    }
                    val = Convert.ToDouble(course2.GetType().GetProperty("FirstPeriodBalance").GetValue(course2, null));
                    val2 = Convert.ToDouble(course2.GetType().GetProperty("OccurBalance").GetValue(course2, null));
                    string courseTrend = Convert.ToString(course2.GetType().GetProperty("toGo").GetValue(course2, null));
                    if (!courseTrend.Equals("借"))
                    {
                        return val2 - val;
                    }
                    else
                    {
                        return val - val2;
                    }
                case 0:
                    // This case is reached when the course was not found in yeList, and it still
                    // asks GetCourseYearBalance for the balance. Types 6 and 7 reach the final 0.
                    return GetCourseYearBalance(courseCode, StringLookup.StringLookup.mkKFRPdw2B(5574), false)[0];
                case 2:
                    return ComputeBeginAmount<CT>(period, courseCode, true, courseList);
                case 1:
                case 3:
                    return yearAccm + ComputeBalanceWithPeriod<CT>(period, courseCode, true, courseList);
            }
            return 0;
        }

        /// <summary>
        /// 计算某贷方科目的值
        /// </summary>
        /// <param name="courseCode">科目编号</param>
        /// <param name="period">期间</param>
        /// <param name="calcuType">计算类型</param>
        /// <param name="courseList"></param>
        /// <param name="yeList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeCreditTypeValue<JCT, JYE>(string courseCode, string period, int calcuType, List<JCT> courseList, List<JYE> yeList)
        {
            // The suffix from the last '_' is cut off, so "1001_贷" is valued as course "1001".
            string courseStr = courseCode.Substring(0, courseCode.LastIndexOf('_'));
            double val = ComputeAccountValue<JCT, JYE>(courseStr, period, calcuType, courseList, yeList);
            // A zero amount has no credit part, so the direction lookups are skipped.
            if (val.Equals(0))
            {
                return 0;
            }

            object course = FindByCodeOrName<JYE>(courseStr, yeList);//科目编号对应的科目信息
            if (course != null)
            {
                // The absolute amount is returned as the credit part only when toGo equals
                // CarryForwardCode and the value is positive, or toGo equals DebitDirection and
                // the value is negative. For a DebitDirection course, -50 gives 50 and +50 gives
                // 0.
                if ((Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null)).Equals(CarryForwardCode) && val.CompareTo(0) > 0)
                    || (Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null)).Equals(DebitDirection) && val.CompareTo(0) < 0))
                {
                    return Math.Abs(val);
                }
            }
            // If the yeList entry is missing or fails the test, the courseList entry is tried with
            // the same rule before falling back to 0.
            course = FindByCodeOrName<JCT>(courseStr, courseList);
            if (course != null)
            {
                if ((Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null)).Equals(CarryForwardCode) && val.CompareTo(0) > 0)
                    || (Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null)).Equals(DebitDirection) && val.CompareTo(0) < 0))
                {
                    return Math.Abs(val);
                }
            }
            return 0;
        }

        /// <summary>
        /// 计算某借方科目的值
        /// </summary>
        /// <param name="courseCode">科目编号</param>
        /// <param name="period">期间</param>
        /// <param name="calcuType">计算类型</param>
        /// <param name="courseList"></param>
        /// <param name="yeList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeDebitTypeValue<JCT, JYE>(string courseCode, string period, int calcuType, List<JCT> courseList, List<JYE> yeList)
        {
            // The debit mirror of ComputeCreditTypeValue works the same way: "1001_借" is valued as
            // course "1001".
            string courseStr = courseCode.Substring(0, courseCode.LastIndexOf('_'));
            double val = ComputeAccountValue<JCT, JYE>(courseStr, period, calcuType, courseList, yeList);
            if (val.Equals(0))
            {
                return 0;
            }

            object course = FindByCodeOrName<JYE>(courseStr, yeList);
            if (course != null)
            {
                // The absolute amount is the debit part when toGo equals DebitDirection and the
                // value is positive, or toGo equals CarryForwardCode and the value is negative.
                // For a DebitDirection course, +80 gives 80 and -80 gives 0.
                if ((Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null)).Equals(DebitDirection) && val.CompareTo(0) > 0)
                    || (Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null)).Equals(CarryForwardCode) && val.CompareTo(0) < 0))
                {
                    return Math.Abs(val);
                }
            }
            course = FindByCodeOrName<JCT>(courseStr, courseList);
            if (course != null)
            {
                if ((Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null)).Equals(DebitDirection) && val.CompareTo(0) > 0)
                    || (Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null)).Equals(CarryForwardCode) && val.CompareTo(0) < 0))
                {
                    return Math.Abs(val);
                }
            }
            return 0;
        }

        /// <summary>
        /// 计算行次区域或科目区域的值
        /// </summary>
        /// <param name="courseCode">区域</param>
        /// <param name="period">期间</param>
        /// <param name="calcuType">计算类型</param>
        /// <param name="valueDt"></param>
        /// <param name="courseList"></param>
        /// <param name="yeList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double SumRangeValues<CT, YE>(string courseCode, string period, int calcuType, DataTable valueDt, List<CT> courseList, List<YE> yeList)
        {
            // Four leading characters and one trailing character are removed, and the rest is
            // split on ':' into a start and an end. With "A1:A5" left in the middle, rows becomes
            // ["A1","A5"].
            string numStr = courseCode.Substring(4, courseCode.Length - 4 - 1);
            string[] rows = numStr.Split(':');
            double value = 0;
            // For a row range, the letter of the start bound is used for every row and the end
            // bound's letter is ignored. "A1:A3" sums A1, A2 and A3, and a start above the end
            // gives 0.
            if (IsRowType(rows[0]))//行次区域
            {
                string rowType = rows[0].Substring(0, 1);
                int startRow = Convert.ToInt32(rows[0].Substring(1));
                int endRow = Convert.ToInt32(rows[1].Substring(1));
                for (int r = startRow; r <= endRow; r++)
                {
                    string rowNumStr = rowType + r;
                    value += CalcuValueByRowNum(rowNumStr, calcuType, valueDt);
                }
            }
            else //科目区域
            {
                // For a course range, both bounds are parsed as integers and each code in between
                // is valued. "1001:1003" sums courses 1001, 1002 and 1003, and the codes are
                // rebuilt from integers, so leading zeros are lost.
                int startRow = Convert.ToInt32(rows[0]);
                int endRow = Convert.ToInt32(rows[1]);
                for (int r = startRow; r <= endRow; r++)
                {
                    value += ComputeAccountValue<CT, YE>(r.ToString(), period, calcuType, courseList, yeList);
                }
            }
            return value;
        }
        /// <summary>
        /// 判断是否是行次
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRowType(string str)
        {
            // "A1" and "B12" match. "1001" does not, because it is four characters long and starts
            // with a digit.
            return str.Length <= 3 && str.Length > 0 && char.IsLetter(str[0]) && char.IsDigit(str[1]);
        }
        /// <summary>
        /// 判断是否以'B__'开头
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsPrefixedTermCode(string str)
        {
            // This needs more than five characters, so a bare "B__" prefix with a very short body
            // is not taken as a range.
            return str.Length > 5 && str.Substring(0, 3).Equals("B__");
        }
        /// <summary>
        /// 判断科目代码是否是借方('_借'结尾)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDebitType(string str)
        {
            // This compares the last two characters, so "1001_借" matches while "1001借" does not.
            return str.Length > 2 && str.Substring(str.Length - 2, 2).Equals("_借");
        }
        /// <summary>
        /// 判断科目代码是否是贷方('_贷'结尾)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCreditType(string str)
        {
            return str.Length > 2 && str.Substring(str.Length - 2, 2).Equals("_贷");
        }
        /// <summary>
        /// 是否以'B__'开头、'_借'结尾
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsLongDebitCode(string str)
        {
            return str.Length > 8 && str.Substring(0, 3).Equals("B__") && str.Substring(str.Length - 3, 3).Equals("_借");
        }
        /// <summary>
        /// 是否以'B__'开头、'_贷'结尾
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsLongCreditCode(string str)
        {
            return str.Length > 8 && str.Substring(0, 3).Equals("B__") && str.Substring(str.Length - 3, 3).Equals("_贷");
        }
        /// <summary>
        /// 是否以'##'开头、'__:'结尾
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsPrefixedSumCode(string str)
        {
            return str.Length > 5 && str.Substring(0, 2).Equals("##") && str.Substring(str.Length - 3, 3).Equals("__:");
        }
        /// <summary>
        /// 是否含有'##借'
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsNumberDebit(string str)
        {
            return str.Length > 5 && str.Substring(0, 2).Equals("##") && str.Substring(str.Length - 3, 3).Equals("_借");
        }
        /// <summary>
        /// 是否以'##'开头
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsPrefixedAccountCode(string str)
        {
            return str.Length > 2 && str.Substring(0, 2).Equals("##");
        }
        /// <summary>
        /// 是否以'__'开头
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsPrefixedSubtotalCode(string str)
        {
            return str.Length > 2 && str.Substring(0, 2).Equals("__");
        }

        #endregion

        #region 指定科目金额计算
        /// <summary>
        /// 根据科目方向取期初或累计金额
        /// </summary>
        /// <param name="period">期间</param>
        /// <param name="courseCode">科目编号</param>
        /// <param name="isTerm"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeSignedBalance<T>(string period, string courseCode, bool isTerm, List<T> dt)
        {
            //科目类型
            object course = FindByCodeOrName<T>(courseCode, dt);

            // A course missing from the list gives 0.
            if (course == null)
            {
                return 0;
            }

            double jfValue = ComputeBeginAmount<T>(period, courseCode, isTerm, dt);
            double dfValue = ComputeAccumulatedAmount<T>(period, courseCode, isTerm, dt);
            string type = Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null));
            // When toGo equals the looked-up direction string, the credit total is returned
            // (credit-property opening plus period sums); otherwise the debit total is returned.
            if (type.Equals(StringLookup.StringLookup.mkKFRPdw2B(5568)))
            {
                return dfValue;
            }
            else
            {
                return jfValue;
            }
        }

        /// <summary>
        /// 根据科目编号计算年初余额加发生额
        /// </summary>
        /// <param name="period">期间</param>
        /// <param name="courseCode">科目编号</param>
        /// <param name="isTerm"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeBalanceWithPeriod<T>(string period, string courseCode, bool isTerm, List<T> dt)
        {
            //科目类型
            object course = FindByCodeOrName<T>(courseCode, dt);
            if (course == null)
            {
                return 0;
            }

            double yearBalance = GetCourseYearBalance(courseCode, "+", false)[0]; // the year-start balance of either direction ("平" gives 0 for 贷 courses)
            double jfValue = ComputeBeginAmount<T>(period, courseCode, isTerm, dt);
            double dfValue = ComputeAccumulatedAmount<T>(period, courseCode, isTerm, dt);
            string type = Convert.ToString(course.GetType().GetProperty("toGo").GetValue(course, null));
            // The sign follows direction. With a year balance of 1000, debit 300 and credit 100, a
            // course matching the looked-up direction gives 800 and any other course gives 1200.
            if (type.Equals(StringLookup.StringLookup.mkKFRPdw2B(5568)))
            {
                return yearBalance + dfValue - jfValue;
            }
            else
            {
                return yearBalance + jfValue - dfValue;
            }
        }

        /// <summary>
        /// 根据科目编号计算科目金额
        /// </summary>
        /// <param name="period">期间</param>
        /// <param name="course">科目编号</param>
        /// <param name="isTerm"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double CalcuPeriodAmountBalance<T>(string period, string course, bool isTerm, List<T> dt)
        {
            //科目类型
            object dtCourse = FindByCodeOrName<T>(course, dt);

            if (dtCourse == null)
            {
                return 0;
            }

            // The base is the course's net balance, and the two totals come from the term and end
            // properties rather than the debit and credit ones. Here the branch tests
            // DebitDirection, not the looked-up string.
            double yearBalance = CalcCourseNetBalance(course);
            double jfValue = ComputeTermAmount<T>(period, course, isTerm, dt);
            double dfValue = ComputeEndAmount<T>(period, course, isTerm, dt);
            string type = Convert.ToString(dtCourse.GetType().GetProperty("toGo").GetValue(dtCourse, null));
            if (type.Equals(DebitDirection))
            {
                return yearBalance + jfValue - dfValue;
            }
            else
            {
                return yearBalance + dfValue - jfValue;
            }
        }

        /// <summary>
        /// 在指定基数上计算科目金额
        /// </summary>
        /// <param name="period">指定期数</param>
        /// <param name="course">科目编号</param>
        /// <param name="isTerm"></param>
        /// <param name="dt"></param>
        /// <param name="yearAccm">基数</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeAdjustedBalance<T>(string period, string course, bool isTerm, List<T> dt, double yearAccm)
        {
            //科目类型
            object dtCourse = FindByCodeOrName<T>(course, dt);

            if (dtCourse == null)
            {
                return 0;
            }

            // This works like ComputeBalanceWithPeriod, but yearAccm replaces the looked-up year
            // balance as the starting amount.
            double jfValue = ComputeBeginAmount<T>(period, course, isTerm, dt);
            double dfValue = ComputeAccumulatedAmount<T>(period, course, isTerm, dt);
            string type = Convert.ToString(dtCourse.GetType().GetProperty("toGo").GetValue(dtCourse, null));
            if (type.Equals(StringLookup.StringLookup.mkKFRPdw2B(5568)))
            {
                return yearAccm + dfValue - jfValue;
            }
            else
            {
                return yearAccm + jfValue - dfValue;
            }
        }

        /// <summary>
        /// This is ComputeAdjustedBalance built on the term and end totals. With yearAccm 500, term
        /// 200 and end 50, a DebitDirection course gives 650 and any other course gives 350.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeAdjustedTermBalance<T>(string period, string course, bool isTerm, List<T> dt, double yearAccm)
        {
            //科目类型
            object dtCourse = FindByCodeOrName<T>(course, dt);

            if (dtCourse == null)
            {
                return 0;
            }

            double jfValue = ComputeTermAmount<T>(period, course, isTerm, dt);
            double dfValue = ComputeEndAmount<T>(period, course, isTerm, dt);
            string type = Convert.ToString(dtCourse.GetType().GetProperty("toGo").GetValue(dtCourse, null));
            if (type.Equals(DebitDirection))
            {
                return yearAccm + jfValue - dfValue;
            }
            else
            {
                return yearAccm + dfValue - jfValue;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeAccumulatedAmount<T>(string period, string course, bool isTerm, List<T> dt)
        {
            // The credit total is the first matching row's opening credit accumulation plus the
            // period-filtered credit sum. The property is read from T's declared type when T has
            // creditAccmu, and otherwise from a looked-up name on the row's runtime type.
            double periodBalance = 0;
            List<T> dataSource = FilterByCodeOrName<T>(course, dt);
            if (dataSource.Count > 0 && !(dataSource[0] is Bean.Class.Model.vwVoucherSL)) // 多栏账的凭证分录行不带年初累计，不再加第一行的发生额
            {
                periodBalance = Convert.ToDouble((typeof(T).GetProperty("creditAccmu") ?? dataSource[0].GetType().GetProperty(StringLookup.StringLookup.mkKFRPdw2B(12980))).GetValue(dataSource[0], null)); // quantity rows: the year's opening accumulation, not the first period's own postings
            }
            return SumMatchingPeriodValues<T>("credit", period, course, isTerm, dt) + periodBalance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeBeginAmount<T>(string period, string course, bool isTerm, List<T> dt)
        {
            // This mirrors ComputeAccumulatedAmount for the debit side, using debitAccmu as the
            // opening value and summing the "debit" property.
            double periodBalance = 0;
            List<T> dataSource = FilterByCodeOrName<T>(course, dt);
            if (dataSource.Count > 0 && !(dataSource[0] is Bean.Class.Model.vwVoucherSL)) // 多栏账的凭证分录行不带年初累计，不再加第一行的发生额
            {
                periodBalance = Convert.ToDouble((typeof(T).GetProperty("debitAccmu") ?? dataSource[0].GetType().GetProperty(StringLookup.StringLookup.mkKFRPdw2B(12956))).GetValue(dataSource[0], null)); // quantity rows: the year's opening accumulation, not the first period's own postings
            }
            return SumMatchingPeriodValues<T>("debit", period, course, isTerm, dt) + periodBalance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeEndAmount<T>(string period, string course, bool isTerm, List<T> dt)
        {
            // Unlike the debit and credit totals, this adds the first row's opening value for
            // every row type. It reads a looked-up property and adds the sum of another looked-up
            // property.
            double periodBalance = 0;
            List<T> dataSource = FilterByCodeOrName<T>(course, dt);
            if (dataSource.Count > 0)
            {
                periodBalance = Convert.ToDouble(dataSource[0].GetType().GetProperty(StringLookup.StringLookup.mkKFRPdw2B(13042)).GetValue(dataSource[0], null));
            }
            return SumMatchingPeriodValues<T>(StringLookup.StringLookup.mkKFRPdw2B(12920), period, course, isTerm, dt) + periodBalance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeTermAmount<T>(string period, string course, bool isTerm, List<T> dt)
        {
            // This follows the same pattern as ComputeEndAmount, with its own pair of looked-up
            // property names.
            double periodBalance = 0;
            List<T> dataSource = FilterByCodeOrName<T>(course, dt);
            if (dataSource.Count > 0)
            {
                periodBalance = Convert.ToDouble(dataSource[0].GetType().GetProperty(StringLookup.StringLookup.mkKFRPdw2B(13006)).GetValue(dataSource[0], null));
            }
            return SumMatchingPeriodValues<T>(StringLookup.StringLookup.mkKFRPdw2B(12938), period, course, isTerm, dt) + periodBalance;
        }

        /// <summary>
        /// 累加指定期间之前（含本期或不含本期）的属性值
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <param name="period">期间</param>
        /// <param name="course">科目编号</param>
        /// <param name="isTerm">是否包含本期</param>
        /// <param name="dt"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double SumMatchingPeriodValues<T>(string propertyName, string period, string course, bool isTerm, List<T> dt)
        {
            // The course rows are filtered again here, so each total helper filters the list
            // twice.
            List<T> dataSource = FilterByCodeOrName<T>(course, dt);
            if (dataSource.Count <= 0)
            {
                return 0;
            }
            double sum = 0;
            string itemPeriod;
            foreach (T item in dataSource)
            {
                // Each item's period is read through a looked-up property name, and items with an
                // empty period are skipped.
                itemPeriod = Convert.ToString(item.GetType().GetProperty(StringLookup.StringLookup.mkKFRPdw2B(710)).GetValue(item, null));
                if (itemPeriod.Length > 0)
                {
                    if (isTerm)
                    {
                        // Periods are compared as strings with culture-aware CompareTo, so they
                        // sort correctly only in one fixed-width form: "03" sorts before "11", but
                        // "3" sorts after "11". With isTerm set, an item equal to period is
                        // included; without it, only earlier items are.
                        if (period.CompareTo(itemPeriod) >= 0)
                        {
                            sum += Convert.ToDouble(item.GetType().GetProperty(propertyName).GetValue(item, null));
                        }
                    }
                    else if (period.CompareTo(itemPeriod) > 0)
                    {
                        sum += Convert.ToDouble(item.GetType().GetProperty(propertyName).GetValue(item, null));
                    }
                }
            }
            return sum;
        }

        #endregion
    }
}
