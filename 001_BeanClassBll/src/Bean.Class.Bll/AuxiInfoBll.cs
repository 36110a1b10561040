/*
 * Reads the auxiliary lookup rows of one numeric category from a database context as a list,
 * logging any failure and returning null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    public class AuxiInfoBll
    {
        /// <summary>
        /// Numbers are explicit so each member keeps a fixed code, e.g. Duty is 6.
        /// </summary>
        public enum AuxiType
        { 
            /// <summary>
            /// 性别
            /// </summary>
            Sex = 1,

            /// <summary>
            /// 民族
            /// </summary>
            Nation = 2,

            EmployeeType = 3,

            /// <summary>
            /// 文化程度
            /// </summary>
            EduLevel = 4,

            EmployeeStatus = 5,

            /// <summary>
            /// 职位
            /// </summary>
            Duty = 6
        }
        /// <summary>
        /// 获取辅助信息
        /// </summary>
        private List<utAuxiInfo> getAuxiInfo(long type)
        {
            try
            {
                using (var dbBody = new BeanBodySqlite())
                {
                    // ToList runs the query before the using block disposes the context; an
                    // unmatched type yields an empty list.
                    return dbBody.utAuxiInfo.Where(p => p.type == type).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "||" + ex.Message);
                // Null marks failure, so callers must tell it apart from an empty result.
                return null;
            }
        }
    }
}
