/*
 * Provides static helpers for ledger reports: building a month range for a period span, choosing a
 * balance-direction label, and reading a subject's year-to-date totals or year-opening balance
 * from the SQLite context. The balance methods open their own context per call. They turn any
 * exception into a zero result instead of letting it propagate. The reflection-based list helpers
 * search lists of any type by its public cNum, cName, toGo or period properties. Callers must use
 * only types that expose the properties each helper reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Bean.Class.Dal;
using Bean.Class.Public;
using Bean.Class.Model;
using System.Reflection;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 账簿报表
    /// </summary>
    public partial class LedgerReport
    {
        /// <summary>
        /// 获取会计期（以月为单位）范围
        /// </summary>
        /// <param name="beginPeriod"></param>
        /// <param name="endPeriod"></param>
        /// <returns></returns>
        public static string[] GetPeriodRanage(string beginPeriod, string endPeriod)
        {
            // Periods are compared as strings, so they must share a fixed yyyyMM layout; a begin
            // after the end yields null rather than an empty array.
            if (beginPeriod.CompareTo(endPeriod) > 0)
            {
                return null;
            }

            // Characters 4–5 are the month, so "202303" gives 3 and room for months 3 to 12, which
            // is 10 slots.
            int tempPeriod = Convert.ToInt32(beginPeriod.Substring(4, 2));
            int maxRanage = 12 - tempPeriod + 1;

            string[] tempPeriodRanage = new string[maxRanage];

            int i = 0;
            for (i = 0; i < maxRanage; i++)
            {
                // The year comes from SavedData.CurPeriod, not from beginPeriod; with a current
                // year of 2023 and begin "202303", the slots read "202303", "202304" and onward.
                tempPeriodRanage[i] = SavedData.CurPeriod.Substring(0, 4) + (tempPeriod + i).ToString().PadLeft(2, '0');
                if (tempPeriodRanage[i].Equals(endPeriod)) break;
            }

            // After a break at endPeriod "202305", i is 2 and three periods are kept. If endPeriod
            // is never reached, i ends at maxRanage and the range runs through month 12.
            string[] periodRanage = new string[i < maxRanage ? i + 1 : maxRanage];
            Array.Copy(tempPeriodRanage, periodRanage, periodRanage.Length);

            return periodRanage;
        }

        /// <summary>
        /// 求科目方向
        /// </summary>
        /// <param name="balance"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        private static string PickDirectionLabel(double balance, string direction)
        {
            // A zero balance gets the BlankToGo label. A positive balance keeps the subject's own
            // direction. A negative balance flips: any direction other than CarryForwardCode
            // becomes CarryForwardCode, and CarryForwardCode itself becomes DebitDirection.
            if (balance.Equals(0))
            {
                return BlankToGo;
            }
            else if (balance > 0)
            {
                return direction;
            }
            else
            {
                if (!direction.Equals(CarryForwardCode))
                {
                    return CarryForwardCode;
                }
                else
                {
                    return DebitDirection;
                }
            }
        }

        /// <summary>
        /// 获取科目本年累计
        /// </summary>
        /// <param name="crsId"></param>
        /// <returns></returns>
        public static double GetCourseYearAccm(string crsId, string To = "平")
        {
            try
            {
                using (var ctx = new BeanBodySqlite())
                {
                    var courses = ctx.vwBalanceNoVoucher.Where(C => C.cNum == crsId).ToList();

                    if (courses.Count > 0)
                    {
                        double balance = courses[0].balance ?? 0;
                        double debitAccm = courses[0].debitAccmu ?? 0;
                        double creditAccm = courses[0].creditAccmu ?? 0;

                        string toGo = courses[0].toGo;
                        // With the default To of "平" this branch never runs, so only "借" subjects
                        // return a value. To "贷" returns credit totals for "贷" subjects and zero
                        // for "借" ones. Any other To value lets both branches run.
                        if (toGo.Equals("贷") && To != "平")
                            return creditAccm;

                        if (toGo.Equals("借") && To != "贷")
                            return debitAccm;

                    }
                    // An unknown subject, or a direction that matches neither branch, gives zero.
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取科目年初余额
        /// </summary>
        /// <param name="crsId">科目编号</param>
        /// <param name="To">余额方向趋向</param>
        /// <param name="reclassify">是否分离余额</param>
        /// <returns></returns>
        public static double[] GetCourseYearBalance(string crsId, string To = "平", bool reclassify = false)
        {
            try
            {
                using (var ctx = new BeanBodySqlite())
                {
                    // courses[0] is read before any count check, so an unknown subject throws and
                    // the catch returns {0, 0}. The parent's direction is applied to every child
                    // summed below.
                    var courses = ctx.vwBalanceNoVoucher.Where(c => c.cNum == crsId).ToList();
                    //获取科目余额方向
                    string toGo = courses[0].toGo;
                    //分离余额
                    if (reclassify)
                    {
                        //获取归并到指定科目的明细科目
                        var utCourses = CourseBll.GetLikeSumCourse(0, crsId);
                        //如果明细科目不止一个
                        if (utCourses.Count > 1)
                        {
                            //解决末级科目重复范围的bug
                            var temp = utCourses.ToArray();
                            //遍历明细科目
                            foreach (var utCourse in temp)
                            {
                                //如果科目code还有下级科目，则移除重复的裁剪对象
                                if (CourseBll.GetLikeSumCourse(0, utCourse.cNum).Count > 1)
                                {
                                    utCourses.Remove(utCourse);
                                }
                            }
                        }

                        double balance = 0;
                        double balance1 = 0;
                        foreach (var utCourse in utCourses)
                        {
                            double tempBalance = utCourse.balance ?? 0;
                            double debitAccm = utCourse.debitAccmu ?? 0;
                            double creditAccm = utCourse.creditAccmu ?? 0;

                            if (toGo.Equals("贷") && To != "平")
                            {
                                // The year-opening figure takes this year's own-direction movement
                                // back out and adds the opposite movement back. Non-negative
                                // results add into balance and negative ones into balance1, so
                                // index 0 holds the normal-side total and index 1 the reclassified
                                // total.
                                if (tempBalance - creditAccm + debitAccm < 0)
                                {
                                    balance1 += tempBalance - creditAccm + debitAccm;
                                }
                                else
                                {
                                    balance += tempBalance - creditAccm + debitAccm;
                                }

                            }
                            else if (toGo.Equals("借") && To != "贷")
                            {
                                if (tempBalance - debitAccm + creditAccm < 0)
                                {
                                    balance1 += tempBalance - debitAccm + creditAccm;
                                }
                                else
                                {
                                    balance += tempBalance - debitAccm + creditAccm;
                                }
                            }
                        }

                        return new double[] { balance, balance1 };
                    }


                    // For a "借" subject with balance 500, debit 300 and credit 100, the
                    // year-opening figure is 500 − 300 + 100 = 300, returned as {300, 0}. The same
                    // To gating as in GetCourseYearAccm applies.
                    if (courses.Count > 0)
                    {
                        double balance = courses[0].balance ?? 0;
                        double debitAccm = courses[0].debitAccmu ?? 0;
                        double creditAccm = courses[0].creditAccmu ?? 0;

                        if (toGo.Equals("贷") && To != "平")
                            return new double[] { balance - creditAccm + debitAccm, 0 };
                        if (toGo.Equals("借") && To != "贷")
                            return new double[] { balance - debitAccm + creditAccm, 0 };
                    }
                    // A direction or To that matches no branch returns {0, 0}.
                    return new double[2];
                }
            }
            catch
            {
                return new double[2];
            }
        }

        /// <summary>
        /// 获取末级科目本年累计
        /// </summary>
        /// <returns></returns>
        private static double CalcCourseNetBalance(string crsId)
        {
            try
            {
                double balance = 0;
                double creditAccm = 0;
                double debitAccm = 0;

                using (var ctx = new BeanBodySqlite())
                {
                    // Each figure is a separate query over the subject's rows with status ≥ 0, and
                    // a sum over no rows becomes 0.
                    balance = ctx.utCourse.
                               Where(u => u.status >= 0 && u.cNum == crsId).
                               Sum(U => U.startAmount) ?? 0;

                    debitAccm = ctx.utCourse.
                                 Where(u => u.status >= 0 && u.cNum == crsId).
                                 Sum(U => U.debitAccmuAmount) ?? 0;

                    creditAccm = ctx.utCourse.
                                 Where(u => u.status >= 0 && u.cNum == crsId).
                                 Sum(U => U.creditAccmuAmount) ?? 0;

                    // The direction comes from the first matching row. With no rows it is null,
                    // the Equals call throws, and the catch returns 0.
                    var direction = ctx.utCourse.Where(u => u.status >= 0 && u.cNum == crsId).Select(U => U.toGo).FirstOrDefault();
                    // The result is the start amount moved forward by this year's activity. For a
                    // "贷" subject with start 200, credit 50 and debit 30, it is 220; every other
                    // direction treats debit as the increasing side.
                    if (direction.Equals("贷"))
                        return balance + creditAccm - debitAccm;

                    return balance + debitAccm - creditAccm;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 是否是初始会计期
        /// </summary>
        /// <returns></returns>
        private static bool IsStartDateJanuary()
        {
            try
            {
                // A StartDate that is missing or cannot be parsed counts as not starting in
                // January.
                DateTime startTime = DateTime.Parse(SavedData.StartDate);
                return startTime.Month == 1;
            }
            catch
            {
                return false;
            }
        }


        #region 列表查询封装

        /// <summary>
        /// 查找(泛型)
        /// </summary>
        /// <typeparam name="T">泛型参数</typeparam>
        /// <param name="searchWord">查询关键词</param>
        /// <param name="tList">查询列表</param>
        /// <returns>查询后的对象</returns>
        private static object FindByCodeOrName<T>(string searchWord, List<T> tList)
        {
            // Null entries are skipped. A property's null value becomes an empty string through
            // Convert.ToString, so it can only match an empty search word. Only the first match is
            // returned, typed as object.
            foreach (var item in tList)
            {
                if (item == null)
                    continue;

                string courseNum = Convert.ToString(item.GetType().GetProperty("cNum").GetValue(item, null));
                string name = Convert.ToString(item.GetType().GetProperty("cName").GetValue(item, null));

                if (searchWord.Equals(courseNum) || searchWord.Equals(name))
                    return item;
            }
            return null;
        }

        /// <summary>
        /// 查找且范围(泛型)
        /// </summary>
        /// <typeparam name="T">泛型参数</typeparam>
        /// <param name="cNum">科目编号</param>
        /// <param name="direction">余额方向</param>
        /// <param name="tList">查询列表</param>
        /// <returns>查询后的对象</returns>
        private static object FindByCodeAndName<T>(string cNum, string direction, List<T> tList)
        {
            foreach (var item in tList)
            {
                if (item == null)
                    continue;

                // The subject number and the toGo direction must both match exactly; the first
                // such item wins.
                string courseNum = Convert.ToString(item.GetType().GetProperty("cNum").GetValue(item, null));
                string dirt = Convert.ToString(item.GetType().GetProperty("toGo").GetValue(item, null));

                if (cNum.Equals(courseNum) && dirt.Equals(direction))
                    return item;
            }
            return null;
        }


        /// <summary>
        /// 查找列表(泛型)
        /// </summary>
        /// <typeparam name="T">泛型参数</typeparam>
        /// <param name="searchWord">查询关键词</param>
        /// <param name="direction">余额方向</param>
        /// <param name="tList">查询列表</param>
        /// <returns>查询后的对象</returns>
        private static List<T> FilterByPrefixAndName<T>(string searchWord, string direction, List<T> tList)
        {
            List<T> rList = new List<T>();

            foreach (var item in tList)
            {
                if (item == null)
                    continue;

                // The value read here is the item's period property, not a direction, so the
                // direction argument is in effect a period to match.
                string dir = Convert.ToString(item.GetType().GetProperty("period").GetValue(item, null));
                string courseNum = Convert.ToString(item.GetType().GetProperty("cNum").GetValue(item, null));

                // IndexOf(...) == 0 is a prefix test, so "1002" matches "100201" but not "21002".
                // An empty search word matches every item.
                if (courseNum.IndexOf(searchWord) == 0 && dir.Equals(direction))
                {
                    rList.Add(item);
                }
            }
            return rList;
        }


        /// <summary>
        /// 按编号或名称查找列表(泛型)
        /// </summary>
        /// <typeparam name="T">泛型参数</typeparam>
        /// <param name="searchWord">查询关键词</param>
        /// <param name="tList">查询列表</param>
        /// <returns>查询后的对象</returns>
        private static List<T> FilterByCodeOrName<T>(string searchWord, List<T> tList)
        {
            List<T> rList = new List<T>();

            foreach (var item in tList)
            {
                if (item == null)
                    continue;

                string courseNum = Convert.ToString(item.GetType().GetProperty("cNum").GetValue(item, null));
                string name = Convert.ToString(item.GetType().GetProperty("cName").GetValue(item, null));

                // Unlike FindByCodeOrName, every item whose number or name equals the search word
                // is collected, in list order.
                if (courseNum == searchWord || name == searchWord)
                {
                    rList.Add(item);
                }
            }
            return rList;
        }


        /// <summary>
        /// 查找(泛型)
        /// </summary>
        /// <typeparam name="T">泛型参数</typeparam>
        /// <param name="cNum">科目编号</param>
        /// <param name="tList">查询列表</param>
        /// <returns>查询后的对象</returns>
        private static List<T> FilterByCodePrefix<T>(string cNum, List<T> tList)
        {
            List<T> rList = new List<T>();

            foreach (var item in tList)
            {
                if (item == null)
                    continue;

                string courseNum = Convert.ToString(item.GetType().GetProperty("cNum").GetValue(item, null));

                // This is the same prefix test as FilterByPrefixAndName but without the period
                // check, so it gathers a subject and all of its descendants by number.
                if (courseNum.IndexOf(cNum) == 0)
                {
                    rList.Add(item);
                }
            }
            return rList;
        }

        #endregion      
    }
}
