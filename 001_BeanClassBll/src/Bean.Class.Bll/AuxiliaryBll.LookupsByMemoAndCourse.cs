/*
 * Read-only lookups over the auxiliary-accounting and course tables through the SQLite context
 * BeanBodySqlite. Each method opens its own context in a using block, runs a LINQ query and
 * returns a value, list or entity. Most wrap the work in try/catch, log the stack trace and
 * message, and return false, 0 or an empty string on failure. Rows count as active when status is
 * 0 or null. GetAuxiFromNum builds on GetAuxiTypeByID and GetAuxiliaryByFid, and the course
 * methods read a course's comma-separated Auxiliary field.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Bean.Class.Dal;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 辅助核算
    /// </summary>
    public static partial class AuxiliaryBll
    {
        /// <summary>
        /// 根据级数获取辅助核算是否存在
        /// </summary>
        /// <param name="cNum">科目编号</param>
        /// <param name="startLevel">起始级次</param>
        /// <param name="endLevel">结束级次</param>
        /// <returns>是否存在</returns>
        private static Boolean HasSingleCourseInLevelRange(string cNum, int startLevel, int endLevel)
        {
            try
            {
                using (BeanBodySqlite bean = new BeanBodySqlite())
                {
                    IQueryable<utCourse> query = bean.utCourse;
                    // Level is measured by code length and the course itself matches its own
                    // prefix: with cNum "1001", startLevel 4 and endLevel 8, active codes such as
                    // "1001" and "100101" both match, so the result is true only when exactly one
                    // active course lies in that range (typically one with no active children
                    // there).
                    query = query.Where(t => t.cNum.StartsWith(cNum) &&
                       t.cNum.Length >= startLevel && t.cNum.Length <= endLevel
                       && (t.status == 0 || t.status == null));
                    var res = query.ToList();
                    return res!=null && res.Count == 1 ? true : false;
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return false;
            }
        }



        /// <summary>
        /// 根据备注获得ID
        /// </summary>
        /// <param name="memo">备注</param>
        /// <returns>ID</returns>
        public static long GetIdByMemo(string memo)
        {
            try
            {
                using (BeanBodySqlite bean = new BeanBodySqlite())
                {
                    // Only active rows with no parent (fID 0 or null) match; when several share
                    // the memo the first returned wins, and 0 means both not found and error.
                    List<utAuxiliary> ut = (from n in bean.utAuxiliary where (n.dMemo == memo && (n.status == 0 || n.status == null) && (n.fID == 0 || n.fID == null)) select n).ToList();
                    long mCode = ut.Count == 0 ? 0 : ut[0].ID;
                    return mCode;
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return 0;
            }
        }



        /// <summary>
        /// 根据备注获取辅助核算ID
        /// </summary>
        /// <param name="fid">现金流量ID</param>
        /// <param name="memo">备注</param>
        /// <returns>ID</returns>
        public static string GetCashflowAuxiByMemo(long fid,string memo)
        {
            try
            {
                using (BeanBodySqlite bean = new BeanBodySqlite())
                {
                    // Searches under the given parent fID and returns the item's dNum code rather
                    // than its ID; an empty string stands for not found as well as failure.
                    List<utAuxiliary> ut = (from n in bean.utAuxiliary where (n.dMemo == memo && (n.status == 0 || n.status == null) && n.fID == fid) select n).ToList();
                    string dNum = ut.Count > 0 ? ut[0].dNum : "";
                    return dNum;
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return "";
            }
        }


        /// <summary>
        /// 辅助核算是否存在
        /// </summary>
        /// <param name="aNum">辅助编号</param>
        /// <returns></returns>
        public static bool IsExistAuxiliary(long type, string aNum)
        {
            try
            {
                using (BeanBodySqlite bean = new BeanBodySqlite())
                {
                    // vwAuxiliary.fID is compared as text, so the numeric type is converted first,
                    // e.g. 3 becomes "3"; this check does not filter on status.
                    string typeText = type + "";
                    IQueryable<vwAuxiliary> query = bean.vwAuxiliary;
                    query = query.Where(t => t.fID.Equals(typeText) && t.dNum == aNum);
                    var res = query.ToList();
                    return res.Count > 0 ? true : false;
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return false;
            }
        }



        /// <summary>
        /// 通过ID获取辅助
        /// </summary>
        /// <param name="FId">ID</param>
        /// <returns>辅助</returns>
        public static utAuxiliary GetAuxiTypeByID(long FId)
        {
            using (BeanBodySqlite bean = new BeanBodySqlite())
            {
                // No try/catch: returns null when no row has that ID, and database exceptions
                // reach the caller.
                var utAuxi = (from n in bean.utAuxiliary where n.ID == FId select n).FirstOrDefault();
                return utAuxi;
            }
        }


        /// <summary>
        /// 把Fid各种数据类型中的Num转成ID
        /// </summary>
        /// <param name="Fidstr"></param>
        /// <returns></returns>
        public static string GetAuxiFromNum(string Fidstr)
        {
            try
            {
                using (BeanBodySqlite bean = new BeanBodySqlite())
                {
                    string result = "";
                    // Input such as "3,,5" yields "3" and "5"; a non-numeric entry throws in
                    // Int64.Parse and a missing type row leaves utAuxi null, both ending in the
                    // catch so the whole call returns "".
                    string[] FType = Fidstr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string type in FType)
                    {
                        utAuxiliary utAuxi = GetAuxiTypeByID(Int64.Parse(type));
                        // Types whose memo is 职工 contribute no items to the result.
                        if (!utAuxi.dMemo.Equals("职工"))
                        {
                            List<vwAuxiliary> vlist = GetAuxiliaryByFid(type);
                            foreach (vwAuxiliary vw in vlist)
                            {
                                // Joins item IDs with commas and no leading separator: items
                                // "7","8" from one type and "12" from the next give "7,8,12".
                                if (string.IsNullOrWhiteSpace(result))
                                {
                                    result = vw.ID;
                                }
                                else
                                {
                                    result = result + "," + vw.ID;
                                }
                            }
                        }
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                Public.Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return "";
            }
        }


        /// <summary>
        /// 根据科目ID获取对应辅助项目
        /// </summary>
        /// <param name="ID">科目ID</param>
        /// <returns>辅助项目</returns>
        public static List<vwAuxiliary> GetAuByCourseID(string ID)
        {
            using (BeanBodySqlite bean = new BeanBodySqlite())
            {
                // Matches the course by its code cNum, so callers pass a code, not a numeric key.
                var c = (from n in bean.utCourse where n.cNum == ID select n).FirstOrDefault();
                String sAuStr = "";
                if (c != null && !string.IsNullOrWhiteSpace(c.Auxiliary))
                {
                    // Wrapping in commas makes Contains match whole entries: Auxiliary "3,12"
                    // becomes ",3,12,", which contains ",12," but not ",1,", so type 1 is not
                    // picked up by 12.
                    sAuStr = "," + (c.Auxiliary) + ",";
                }
                else
                {
                    // Returns null, not an empty list, when the course is missing or has no
                    // auxiliary types, so callers must check for null.
                    return null;
                }
                List<vwAuxiliary> operation = (from n in bean.vwAuxiliary where (sAuStr.Contains("," + n.fID + ",")) select n).ToList();
                return operation;
            }
        }

        /// <summary>
        /// 根据科目ID获取对应辅助项目个数【用于科目Auxiliary辅助字符串分割】
        /// </summary>
        /// <param name="ID">科目ID</param>
        /// <returns>辅助项目个数</returns>
        public static int GetAuCountByCourseID(string ID)
        {
            using (BeanBodySqlite bean = new BeanBodySqlite())
            {
                String result = (from n in bean.utCourse where n.cNum == ID select n.Auxiliary).FirstOrDefault();
                if (string.IsNullOrWhiteSpace(result))
                {
                    return 0;
                }

                // Counts non-empty entries only: "3,,12" gives 2; a missing course or blank field
                // gives 0.
                return result.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;
            }
        }
    }
}
