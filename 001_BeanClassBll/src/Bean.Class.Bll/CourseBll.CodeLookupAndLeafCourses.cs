/*
 * Reads account ("科目") data through a BeanBodySqlite context and shapes it for callers. Each
 * public query opens its own context in a using block and calls ToList before returning, so
 * results are filled in memory before the context is disposed. Private helpers derive a level from
 * code length, mark names with a prefix by code length, and turn stored auxiliary id lists into
 * memo text. Most lookups catch every exception and return a fallback instead: an empty object, an
 * empty list, false or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Runtime.CompilerServices;
using Bean.Class.Model;
using Bean.Class.Dal;
using Bean.Class.HeadModel;
using System.Data.Entity;
using System.Data.SQLite;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Common;
using Bean.Class.Model.BeanBody;
using System.Web.Script.Serialization;



namespace Bean.Class.Bll
{
    public static partial class CourseBll
    {


        #region 科目检索       

        /// <summary>
        /// 总账科目
        /// </summary>
        /// <param name="sMonth"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<VoucherGlNoCarry> GetVoucherGLNoCarry(int sMonth)

        {

            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                IOrderedQueryable<VoucherGlNoCarry> returnList;

                DbSet<vwVoucherGLNoCarry> vwVoucherGlNoCarry = db.vwVoucherGLNoCarry;
                // The "00" format pads to two digits, so 3 becomes "03" and 12 stays "12", which
                // lets it be compared with a two-character slice of period.
                string sMonthText = sMonth.ToString("00");
                // Keeps rows whose period has this month text as its fifth and sixth characters
                // and whose cLevel is 1. The query stays deferred until ToList runs below.
                IQueryable<vwVoucherGLNoCarry> query = vwVoucherGlNoCarry.Where(a => a.period.Substring(4, 2) == sMonthText && a.cLevel == 1);

                var q2 = from a in query
                         select new VoucherGlNoCarry
                         {
                             sNum = a.cNum,
                             Togo = a.toGo,
                             Credit = a.credit,
                             Debit = a.debit,
                             cLevel = a.cLevel
                         };

                // sNum is a string, so the order is character by character, not numeric.
                returnList = q2.OrderBy(s => s.sNum);
                // ToList runs the query here, inside the using block, while the context is still
                // open.
                return returnList.ToList<VoucherGlNoCarry>();

            }

        }

        #region 结账
        /// <summary>
        /// 获取结账信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<utEndTerm> GetutEndTerm()
        {

            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                DbSet<utEndTerm> utEndTerm = db.utEndTerm;

                // Returns every utEndTerm row, with no filter or order applied.
                return utEndTerm.ToList<utEndTerm>();
            }
        }
        #endregion

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static long GetBaseCourseLevel(utBaseCourse courseSort)
        {
            // Maps code length to level: 4 gives 1, 6 gives 2, and any other length, such as 2 or
            // 8, gives 3. A null Num throws.
            switch (courseSort.Num.Length)
            {
                case 4:
                    return 1;
                case 6:
                    return 2;
                default:
                    return 3;
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static long GetCourseLevel(utCourse courseSort)
        {
            // Same mapping as GetBaseCourseLevel but reads cNum: "1001" gives 1, "100101" gives 2,
            // "10010101" gives 3.
            switch (courseSort.cNum.Length)
            {
                case 4:
                    return 1;
                case 6:
                    return 2;
                default:
                    return 3;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildCName(CourseQueryModel courseQueryModel)
        {
            // Prefixes the name by code length: 6 adds "||一", 8 adds "||二", 10 adds "||三". Other
            // lengths, including 4, return the name unchanged. These lengths differ from the level
            // mapping above, where 6 is level 2.
            switch (courseQueryModel.cNum.Length)
            {
                case 6:
                    return "||一" + courseQueryModel.cName;
                case 8:
                    return "||二" + courseQueryModel.cName;
                case 10:
                    return "||三" + courseQueryModel.cName;
                default:
                    return courseQueryModel.cName;
            }
        }

        /// <summary>
        /// 获取科目搜索集合
        /// </summary>
        /// <param name="courses"></param>
        /// <param name="cType"></param>
        /// <param name="auxilTxt"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IList<utCourse> BuildCourseList(IQueryable<CourseQueryModel> courses, int cType, string auxilTxt)
        {
            var courseList = new List<utCourse>();
            // Runs the query once, so the per-row GetCourseType and GetAuxiLiaryMemo calls below
            // work on already-loaded data.
            var qs = courses.ToList();
            foreach (var courseQueryModel in qs)
            {
                var tempModel = new utCourse();
                tempModel.ID = courseQueryModel.ID;
                tempModel.cNum = courseQueryModel.cNum;
                tempModel.cLevel = courseQueryModel.cLevel;
                tempModel.toGo = courseQueryModel.toGo;
                tempModel.startAmount = courseQueryModel.startAmount;
                tempModel.balance = courseQueryModel.balance;
                tempModel.isNumAuxi = courseQueryModel.isNumAuxi;
                tempModel.nUnit = courseQueryModel.nUnit;
                tempModel.status = courseQueryModel.status;
                // Throws if mType cannot convert to Int32. The throw happens even when cType is
                // not 1 and str goes unused.
                var str = Convert.ToInt32(courseQueryModel.mType);
                // When cType is 1, the type becomes dType of the first entry GetCourseType returns
                // for str, and an empty result throws. Otherwise the stored mType is kept,
                // converted to long.
                tempModel.mType = Convert.ToInt64(cType == 1 ? GetCourseType(0, "", str)[0].dType : courseQueryModel.mType);
                tempModel.cName = BuildCName(courseQueryModel);
                tempModel.Auxiliary = BuildAuxiliaryText(courseQueryModel, auxilTxt);
                courseList.Add(tempModel);
            }
            return courseList;
        }

        /// <summary>
        /// 获取科目辅助
        /// </summary>
        /// <param name="courseQueryModel"></param>
        /// <param name="auxilTxt"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string BuildAuxiliaryText(CourseQueryModel courseQueryModel, string auxilTxt)
        {
            // A null or empty Auxiliary gives null, not an empty string.
            if (courseQueryModel.Auxiliary == null || courseQueryModel.Auxiliary == "")
            {
                return null;
            }
            // A non-empty auxilTxt skips memo lookup and returns the raw stored value.
            if (!string.IsNullOrEmpty(auxilTxt))
            {
                return courseQueryModel.Auxiliary;
            }
            // This overwrites Auxiliary on the caller's model, so a second call on the same model
            // wraps it in pipes again.
            courseQueryModel.Auxiliary = "|" + courseQueryModel.Auxiliary + "|";
            // Commas become pipes so each id is bounded on both sides. For example, "3,12" becomes
            // "|3|12|", which matches "|3|" and "|12|" but not "|1|". Matches follow the order of
            // GetAuxiLiaryMemo, not the order of the ids.
            var arr = GetAuxiLiaryMemo().Where(s => courseQueryModel.Auxiliary.Replace(',', '|').IndexOf("|" + s.iNumber.ToString() + "|") >= 0).ToList();
            var r = "";
            if (arr.Count > 0)
            {
                foreach (var item in arr)
                    r += "," + item.dMemo;
            }
            // Trim removes the leading comma, so "3,12" can yield "memoA,memoB". If nothing
            // matched, the result is an empty string.
            return r.Trim(',');


        }

        /// <summary>
        /// 按照科目代码检索科目
        /// </summary>
        /// <param name="cNo">科目代码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static utCourse GetCoursebyNo(string cNo)
        {
            // This blank utCourse is the fallback. When no code matches, indexing the empty list
            // throws, the catch returns this object, and the caller gets a non-null result with
            // default fields.
            utCourse returnResult = new utCourse();
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    DbSet<utCourse> utCourse = db.utCourse;
                    // If codes repeat, the first row the database returns is used.
                    returnResult = utCourse.Where(s => s.cNum == cNo).ToList()[0];
                    return returnResult;
                }
            }
            catch
            {
                return returnResult;
            }
        }
        /// <summary>
        /// 按照科目代码范围检索科目
        /// </summary>
        /// <param name="start">开始科目代码</param>
        /// <param name="end">结束科目代码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetCourseRange(string start, string end)
        {
            List<string> returnResult = new List<string>();
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    // Both ends are inclusive and compared as strings, so "1001" to "1002" also
                    // takes "100101". Rows with negative status are left out.
                    DbSet<utCourse> utCourse = db.utCourse;

                    //按照科目代码范围检索科目
                    returnResult = utCourse.Where(s => (s.cNum.CompareTo(start) >= 0) && (s.cNum.CompareTo(end) <= 0) && s.status >= 0).Select(s => (s.cNum)).ToList();

                }
            }
            catch
            {
            }
            // Any exception leaves this list empty rather than null.
            return returnResult;
        }

        /// <summary>
        /// 判断是否是有效的科目代码
        /// </summary>
        /// <param name="cNum">科目代码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsValidCourse(string cNum)
        {
            try
            {
                // The cast throws if GetCourseUsed returns an IList other than List<utCourse>, and
                // the catch then reports false.
                List<utCourse> earnCour = (List<utCourse>)GetCourseUsed();
                // Needs an exact match, so a parent code prefix does not count as valid.
                return earnCour.Where(s => s.cNum == cNum).Any();
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 获取末级科目
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetValidCourse()
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    DbSet<utCourse> utCourse = db.utCourse;
                    // status 0 marks the accounts treated as leaf accounts here.
                    List<utCourse> query = utCourse.Where(s => s.status == 0).ToList<utCourse>();
                    System.Data.DataTable retTable = new System.Data.DataTable();
                    retTable.Columns.Add("cNum", typeof(string));
                    retTable.Columns.Add("txt", typeof(string));
                    for (int i = 0; i < query.Count; i++)
                    {
                        DataRow dr = retTable.NewRow();
                        dr["cNum"] = query[i].cNum;
                        // The display text joins code and name with "——", for example
                        // "1001——name".
                        dr["txt"] = query[i].cNum + "——" + query[i].cName;
                        retTable.Rows.Add(dr);
                    }
                    return retTable;
                }
            }
            catch
            {
                // Callers get null on any failure and must check for it before binding.
                return null;
            }
        }

        /// <summary>
        /// 获取末级科目
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<utCourse> GetValidCourseList()
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    DbSet<utCourse> utCourse = db.utCourse;
                    // Same status filter as GetValidCourse, but it returns the entities instead of
                    // a two-column table.
                    return utCourse.Where(s => s.status == 0).ToList<utCourse>();
                }
            }
            catch
            {
                // Returns null, not an empty list, when the query fails.
                return null;
            }
        }
    }
}
