/*
 * Changes course status values and builds a trial-balance list, with each method opening its own
 * BeanBodySqlite context and disposing it when done. UpdateCourseStatus updates the matching
 * courses and then their children, saving once. DeleteCourseStatus overwrites status by course
 * number alone. GetBalanceTrial turns courses that are not at status -1 into deduplicated balance
 * entries sorted by number.
 */
using System.Linq;
using Bean.Class.Model;
using Bean.Class.Dal;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    public static partial class CourseBll
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateCourseStatus(string sNum, int cType, byte sStatus)
        {
            using (BeanBodySqlite m_Data = new BeanBodySqlite())
            {
                // The join keeps only courses whose dictionary entry has fID equal to cType; rows
                // with a negative status are left unchanged.
                var batch = from c in m_Data.utCourse
                            join d in m_Data.utDictionary
                            on c.mType equals d.ID
                            where d.fID == (long)cType && c.cNum == sNum && c.status >= 0
                           select c;
                foreach (var item in batch)
                {
                    item.status = (long)sStatus;
                }

                // Children are queried again by number in this context so that SaveChanges below
                // writes their new status; they are not filtered by type.
                IList<utCourse> list = GetChildrenCourse(sNum);
                for (int x = 0; x < list.Count; x++)
                {
                    string cNum = list[x].cNum; 
                    var batch_Sec = from c in m_Data.utCourse
                                where c.cNum == cNum && c.status >= 0
                                select c;
                    foreach (var item in batch_Sec)
                    {
                        item.status = (long)sStatus;
                    }
                }

                // A single save writes the parent and child updates together.
                m_Data.SaveChanges();
            }
        }
        /// <summary>
        /// 逻辑删除课程
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteCourseStatus(string sNum, int cType, int sStatus)
        {
            using (BeanBodySqlite m_Data = new BeanBodySqlite())
            {
                // Every row with this number is updated, whatever its current status.
                var batch = from c in m_Data.utCourse
                            where c.cNum == sNum
                            select c;
                foreach (var item in batch)
                {
                    item.status = sStatus;
                }
                m_Data.SaveChanges();
            }
        }
            /// <summary>
            /// 试算表
            /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Model.BeanBody.BalanceEntry> GetBalanceTrial()
        {
            using (BeanBodySqlite m_Data = new BeanBodySqlite())
            {
                // The inner join drops courses with no matching dictionary row, and rows at status
                // -1 are excluded.
                var dataL = from c in m_Data.utCourse
                            join d in m_Data.utDictionary
                            on c.mType equals d.ID
                            where c.status != -1
                            select new
                            {
                                Course = c,
                                Dic = d
                            };

                var data = from c in dataL
                           select new Model.BeanBody.BalanceEntry
                           {
                               sNum = c.Course.cNum,
                               Togo = c.Course.toGo,
                               Balance = c.Course.balance,
                               DebitAccmu = c.Course.debitAccmu,
                               CreditAccmu = c.Course.creditAccmu
                           };
                // Distinct compares all five projected fields, so entries that are identical in
                // those fields collapse into one.
                var batch = from c in data.Distinct()
                            orderby c.sNum
                            select c;

                // The query runs here, before the context is disposed.
                var list = batch.ToList();
                return list;
            }
        }

    }

}
