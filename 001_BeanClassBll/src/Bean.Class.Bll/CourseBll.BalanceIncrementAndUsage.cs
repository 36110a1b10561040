/*
 * Adds amounts to the running totals of course records and reports whether a course code is in
 * use. Each method opens its own BeanBodySqlite context and disposes it on return, so no state is
 * shared between calls. The update methods load the matching course rows, change them in memory
 * and write them back with one SaveChanges call.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

using Bean.Global;
using Bean.Class.Model;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public static partial class CourseBll
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateCourseBalance(double dbalance , string sNum )
        {
            using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
            {
                // The inner join leaves out courses whose mType has no utDictionary row. Only rows
                // with status 0 and this cNum are loaded, and if none match, nothing is written.
                var aQuery = from cou in BeanBodySqlite.utCourse
                             join dic in BeanBodySqlite.utDictionary on cou.mType equals dic.ID
                             where cou.cNum == sNum && cou.status == 0
                             select cou;

                var aCourse = aQuery.ToList();


                foreach (var item in aCourse)
                {
                    // A null balance counts as zero, so a null balance plus 5 becomes 5. Every
                    // matching row gets the same increment.
                    item.balance = (item.balance ?? 0) + dbalance;
                }

                BeanBodySqlite.SaveChanges();

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateCourseBalance(double dbalance, string sNum , double debit , double credit)
        {
            using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
            {
                var aQuery = from cou in BeanBodySqlite.utCourse
                             join dic in BeanBodySqlite.utDictionary on cou.mType equals dic.ID
                             where cou.cNum == sNum && cou.status == 0
                             select cou;

                var aCourse = aQuery.ToList();


                foreach (var item in aCourse)
                {
                    // The balance, debit and credit totals change together in one save.
                    item.balance = (item.balance ?? 0) + dbalance;
                    item.debitAccmu = (item.debitAccmu ?? 0) + debit;
                    item.creditAccmu = (item.creditAccmu ?? 0) + credit;
                }

                BeanBodySqlite.SaveChanges();

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUsedCourse(string cNum) 
        {
            // These three dictionary course codes count as used without querying the database.
            if (cNum.Equals(UtDictionaryEx.CourseCache) || cNum.Equals(UtDictionaryEx.CourseSale) || cNum.Equals(UtDictionaryEx.CourseProduct)) return true;
            using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
            {
                var aQuery = from _vwUsedCourse in BeanBodySqlite.vwUsedCourse
                             where _vwUsedCourse.cNum == cNum
                             select _vwUsedCourse;

                var aVwUsedCourseList = aQuery.ToList();

                // Any row in vwUsedCourse for this code makes the course count as used.
                return aVwUsedCourseList.Count > 0;
             }
        }

    }
}
