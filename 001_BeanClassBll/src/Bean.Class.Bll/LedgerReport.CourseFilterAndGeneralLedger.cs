using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Bean.Class.Dal;
using Bean.Class.Public;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 账簿报表
    /// </summary> 
    public partial class LedgerReport
    {
        /// <summary>
        /// 普通查询过滤科目类型
        /// </summary>
        /// <typeparam name="T">vwAmountNoVoucher,vwBalanceNoVoucher,vwUsedCourse,vwUsedAmountCourse,utCourse</typeparam>
        /// <param name="courseOld"></param>
        /// <param name="beginPeriod"></param>
        /// <param name="endPeriod"></param>
        /// <param name="beginCourseLevel"></param>
        /// <param name="endCourseLevel"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<CourseRecord> FilterCourses<T>(List<T> courseOld, string beginPeriod, string endPeriod, int beginCourseLevel, int endCourseLevel)
        {
            List<T> courseOld1 = new List<T>(courseOld);
            List<CourseRecord> course = new List<CourseRecord>();
            string bPeriod = beginPeriod.Length > 0 ? beginPeriod : Str_Bean_Period_Start;
            string ePeriod = endPeriod.Length > 0 ? endPeriod : Str_Bean_Period_End;
            int bLevel = beginCourseLevel > 0 ? beginCourseLevel : -1;
            int eLevel = endCourseLevel > 0 ? endCourseLevel : 30;
            for (int i = courseOld1.Count - 1; i >= 0; i--)
            {
                T record = courseOld1[i];
                var PeridNo = System.Convert.ToString(record.GetType().GetProperty("PeridNo").GetValue(record, null));
                var cLevel = System.Convert.ToInt32(record.GetType().GetProperty("cLevel").GetValue(record, null));

                if ((PeridNo.Length <= 0) || (cLevel <= 0))
                { courseOld1.Remove(record); }
                else if ((PeridNo.CompareTo(bPeriod) < 0) || (cLevel < bLevel) || (cLevel > eLevel))
                {
                    courseOld1.Remove(record);//有一条科目期间不在查询范围过内这条科目都过滤掉,因为要相关期间
                }
                else if (((PeridNo.CompareTo(ePeriod) > 0)) && (!PeridNo.Contains(endPeriod)))
                {
                    courseOld1.Remove(record);//有一条科目期间不在查询范围过内这条科目都过滤掉,因为要相关期间
                }
                else if (record.GetType() == typeof(vwAmountNoVoucher)) { course.Add(new CourseRecord((object)record as vwAmountNoVoucher)); }
                else if (record.GetType() == typeof(vwBalanceNoVoucher)) { course.Add(new CourseRecord((object)record as vwBalanceNoVoucher)); }
                else if (record.GetType() == typeof(vwUsedCourse)) { course.Add(new CourseRecord((object)record as vwUsedCourse)); }
                else if (record.GetType() == typeof(vwUsedAmountCourse)) { course.Add(new CourseRecord((object)record as vwUsedAmountCourse)); }
                else if (record.GetType() == typeof(utCourse))
                {

                    var courseTemp = (object)record as utCourse;
                    BllVoucher mBllVoucher = new BllVoucher();
                    List<string[]> listAuxi = mBllVoucher.GetAuxiliaryList("," + courseTemp.BaginAuxiliary + ",", courseTemp.Auxiliary);
                    foreach (var item in listAuxi)
                    {
                        CourseRecord listCourse = new CourseRecord();
                        listCourse.cNum = courseTemp.cNum + " " + item[0];
                        listCourse.cName = courseTemp.cNum + Str_BKS_Course_Name_Left + courseTemp.cName + " " + item[1] + Str_BKS_Course_Name_Right4 + item[2] + Str_BKS_Course_Name_Right3;
                        listCourse.toGo = Str_BKS_Direction_NULL;
                        listCourse.cLevel = 1;
                        course.Add(listCourse);

                    }

                }

            }
            //排序  按科目编号排序
            if (course != null)
                course.Sort(delegate(CourseRecord x, CourseRecord y)
                {
                    return (string.Compare(x.cNum, y.cNum));
                });

            return course;
        }
        /// <summary>
        /// 合并科目列表，按科目编号排序
        /// </summary>
        /// <param name="source"></param>
        /// <param name="courseNew"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<CourseRecord> MergeCourses(List<CourseRecord> source, List<CourseRecord> courseNew)
        {
            List<CourseRecord> source1 = new List<CourseRecord>(source);
            foreach (CourseRecord courseNew1 in courseNew)
            {
                if ((( from it in source1 where (it.cNum == courseNew1.cNum&&it.PeridNo==courseNew1.PeridNo) select it)).ToList().Count == 0)
                { source1.Add(courseNew1); }
            }
            return  source1.OrderBy(t=>t.cNum+"!!!"+t.PeridNo).ToList();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CourseRecord FindCourse(string cNum, int type)
        {
            var course = GetUsedCourses("", "", 0, 0);
            foreach (CourseRecord item in course)
            {
                if (item.cNum == cNum) { return item; }
            }

            if (type == 0)
            { course = GetBalanceCourses("", "", 0, 0); }
            else
            { course = GetAmountCourses("", "", 0, 0); }
            foreach (CourseRecord item in course)
            {
                if (item.cNum == cNum) { return item; }
            }

            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<CourseRecord> GetUsedCourses(string beginCourse, string endCourse, int endCourseLevel, int beginCourseLevel)
        {
            using (BeanBodySqlite bodyDB = new BeanBodySqlite())
            {
                var course = bodyDB.vwUsedCourse.OrderBy(t => t.cNum).ToList();
                return FilterCourses<vwUsedCourse>(course, beginCourse, endCourse, endCourseLevel, beginCourseLevel);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<CourseRecord> GetUsedAmountCourses(string beginCourse, string endCourse, int endCourseLevel, int beginCourseLevel)
        {
            using (BeanBodySqlite bodyDB = new BeanBodySqlite())
            {
                var course = bodyDB.vwUsedAmountCourse.OrderBy(t => t.cNum).ToList();

                return FilterCourses<vwUsedAmountCourse>(course, beginCourse, endCourse, endCourseLevel, beginCourseLevel);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<CourseRecord> GetBalanceCourses(string beginCourse, string endCourse, int endCourseLevel, int beginCourseLevel)
        {
            using (BeanBodySqlite bodyDB = new BeanBodySqlite())
            {
                var course = bodyDB.vwBalanceNoVoucher.OrderBy(t => t.cNum).ToList();
                return FilterCourses<vwBalanceNoVoucher>(course, beginCourse, endCourse, endCourseLevel, beginCourseLevel);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<CourseRecord> GetAmountCourses(string beginCourse, string endCourse, int endCourseLevel, int beginCourseLevel)
        {
            using (BeanBodySqlite bodyDB = new BeanBodySqlite())
            {
                var course = bodyDB.vwAmountNoVoucher.OrderBy(t => t.cNum).ToList();
                return FilterCourses<vwAmountNoVoucher>(course, beginCourse, endCourse, endCourseLevel, beginCourseLevel);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<CourseRecord> GetAuxiliaryCourses(string beginCourse, string endCourse, int endCourseLevel, int beginCourseLevel)
        {
            using (BeanBodySqlite bodyDB = new BeanBodySqlite())
            {
                var course = bodyDB.utCourse.OrderBy(t => t.cNum).Where(t => t.isNumAuxi == 1 && (t.BaginAuxiliary != "") && (t.BaginAuxiliary != null)).ToList();//一个科目可能有多个辅助核算
                return FilterCourses<utCourse>(course, beginCourse, endCourse, endCourseLevel, beginCourseLevel);
            }
        }
        /// <summary>
        /// 总账，数据来自分录表('vwVoucherGL')
        /// </summary>
        /// <param name="beginPeriod"></param>
        /// <param name="endPeriod"></param>
        /// <param name="beginCourse"></param>
        /// <param name="endCourse"></param>
        /// <param name="beginCourseLevel"></param>
        /// <param name="endCourseLevel"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetGeneralLegder(
string beginPeriod, string endPeriod, string beginCourse, string endCourse,
int beginCourseLevel, int endCourseLevel)
        {
            try
            {

                using (BeanBodySqlite body = new BeanBodySqlite())
                {
                    var detailList = body.vwVoucherGL.ToList();
                    var detailNew = FilterEntries<vwVoucherGL>(detailList, beginPeriod, endPeriod, beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                    var detailNew1 = BuildLedgerReport(detailNew, detailList, beginPeriod, endPeriod, beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                    return detailNew1;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "‘" + ex.Message);
                return null;
            }
        }
    }
}
