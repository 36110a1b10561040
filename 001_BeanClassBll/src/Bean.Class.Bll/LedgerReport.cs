/*
 * Builds lists of account courses for report pickers. The two ranged methods merge three course
 * loads filtered by course-number and level bounds, drop duplicates using CourseNumComparer, wrap
 * each record in a CourseText and sort the result by course number. The two prefix methods query
 * utCourse directly in a short-lived BeanBodySqlite context. Every public method catches any
 * exception, logs the stack trace and message, and returns null instead of throwing, so callers
 * must test for null before using the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Threading;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        private static string DebitDirection;
		private static string CarryForwardCode;
		private static string BlankToGo;
        private Int32 RowCount;
        private Dictionary<String, Double> CourseAmounts;
        private ManualResetEvent LoadCompleteSignal;
        private static List<string> UsedCourseCodes;

        #region others

        public List<utBalanceSheet> balancesheet ;
        public List<utIncomeStatement> incomestatement ;
        public List<utCashflowStatement> cashflowstatement ;
        private Dictionary<string, List<vwVoucherGLNoCarry>> VouchersByCourse;
        public Dictionary<string, Double> BalanceOrIncomeByCode;
        public List<utCourse> Allcourse;
        private int PeriodIndex;
        #endregion

        /// <summary>
        /// 產生會計科目對照表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CourseText> EnumUsedCourse()
        {
            // Uses empty bounds and zero levels, so this overload shares the ranged overload's
            // merge, ordering and null-on-failure behaviour.
            return EnumUsedCourse("", "", 0, 0);
        }
        /// <summary>
        /// 產生有發生額會計科目對照表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CourseText> EnumUsedCourse(string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel)
        {
            try
            {
                List<CourseRecord> RType = LoadUsedCoursesPrimary(beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                List<CourseRecord> LType = LoadUsedCoursesSecondary(beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                List<CourseRecord> AAType = LoadSharedUsedCourses(beginCourse, endCourse, beginCourseLevel, endCourseLevel);

                // Enumerable.Distinct keeps the first record it meets for each key the comparer
                // treats as equal. The primary load is copied first, so its record wins when a
                // course number also appears in the secondary or shared load.
                List<CourseRecord> acList = new List<CourseRecord>(RType);
                acList.AddRange(LType);
                acList.AddRange(AAType);
                List<CourseRecord> qdList = acList.Distinct(new CourseNumComparer()).ToList();
                List<CourseText> soList = WrapAsCourseTexts(qdList);
                // Sorting happens after wrapping and uses CourseText.CourseNum, so the input lists
                // may arrive in any order.
                return soList.OrderBy(x => x.CourseNum).ToList();
            }
            catch (Exception ex)
            {
                // The log entry is the stack trace, then a looked-up string, then the message.
                // Returning null means callers cannot tell a failure from a missing result without
                // checking.
                Log.WriteLog(ex.StackTrace+StringLookup.StringLookup.GetString(6)+ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 試算表會計科目列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CourseText> EnumUsedAmountCourse()
        {
            return EnumUsedAmountCourse("", "", 0, 0);
        }
        /// <summary>
        /// 試算表會計科目列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CourseText> EnumUsedAmountCourse(string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel)
        {
            try
            {
                List<CourseRecord> RType = LoadAmountCoursesPrimary(beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                // Here the shared load is added before the second amount load, so for a duplicate
                // course number its record is the one Distinct keeps.
                List<CourseRecord> LType = LoadSharedUsedCourses(beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                List<CourseRecord> AAType = LoadAmountCoursesSecondary(beginCourse, endCourse, beginCourseLevel, endCourseLevel);

                List<CourseRecord> acList = new List<CourseRecord>(RType);
                acList.AddRange(LType);
                acList.AddRange(AAType);
                List<CourseRecord> qdList = acList.Distinct(new CourseNumComparer()).ToList();
                List<CourseText> soList = WrapAsCourseTexts(qdList);
                return soList.OrderBy(x => x.CourseNum).ToList();
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace+StringLookup.StringLookup.GetString(6)+ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Casts each item to object and passes it to the CourseText constructor, keeping the input
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static List<CourseText> WrapAsCourseTextList<T>(List<T> qdList)
		{
			List<CourseText> soList = new List<CourseText>();
			foreach (T item in qdList)
			{
				object obj = item;
				soList.Add(new CourseText(obj));
			}
			return soList;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CourseText> GetCJCourseLikeNum(string cNum)
        {
            try
            {
                // ToList runs the query before the using block disposes the context. A deferred
                // query returned from here would run against a disposed context.
                using (BeanBodySqlite dbBody = new BeanBodySqlite())
                {
                    // Keeps only courses whose cNum starts with the prefix and whose status is
                    // zero or more. For example, prefix "11" matches "11" and "1101" but not
                    // "2110".
                    var cList = (from u in dbBody.utCourse where u.cNum.StartsWith(cNum) && u.status>=0 orderby u.cNum select u).ToList();
                    return WrapAsCourseTexts(cList);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + StringLookup.StringLookup.GetString(6) + ex.Message);
                return null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CourseText> GetCourseLikeNum(string cNum)
        {
            try
            {
                using (BeanBodySqlite dbBody = new BeanBodySqlite())
                {
                    // Same prefix match as the method above but with no status filter, so courses
                    // with a negative status are included.
                    var cList = (from u in dbBody.utCourse where u.cNum.StartsWith(cNum) orderby u.cNum select u).ToList();
                    return WrapAsCourseTexts(cList);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + StringLookup.StringLookup.GetString(6) + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The method is generic so it accepts both CourseRecord lists from the loaders and
        /// utCourse entity lists from the prefix queries. The CourseText constructor receives each
        /// item as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<CourseText> WrapAsCourseTexts<T>(List<T> cList)
        {

            List<CourseText> coList = new List<CourseText>();
            foreach (T co in cList)
            {
                object co_COM = co;
                coList.Add(new CourseText(co_COM));
            }
            return coList;
        }
    }
}
