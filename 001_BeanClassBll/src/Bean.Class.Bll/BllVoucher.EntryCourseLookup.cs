/*
 * Looks up course records for voucher entry, reading the course view and the course table. Each
 * method opens its own BeanBodySqlite context inside a using block, so calls share no state and
 * may run in any order. GetCourseByNum and GetAllCourse return ordered code-and-name rows, while
 * ExistTheCNum and IsHaveChildCourse answer yes/no checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Bean.Class.Model;
using Bean.Class.Dal;
using System.Text.RegularExpressions;

namespace Bean.Class.Bll
{
    public partial class BllVoucher
    {
        //________________________________________________ 2022-07-11 凭证录入时 根据科目编号取科目信息 科目编号匹配子目录相关信息

        /// <summary>
        /// 根据科目编号取科目信息 科目编号匹配子目录相关信息
        /// </summary>
        /// <returns>科目编号、名称、是否主辅、是否数量核算、计量单位、结果</returns>
        public DataTable GetCourseByNum(string cNum)
        {
            using (var tBean = new BeanBodySqlite())
            {
                // Input made only of digits is treated as a code prefix, so "10" matches "1001"
                // and "100201". Any other input is matched as text inside the full name. A null
                // argument throws here.
                if (Regex.IsMatch(cNum, @"^[0-9]*$")) //科目编号匹配子目录
                {
                    // Rows are sorted by code, and Text joins the code and full name with one
                    // space, for example "1001 Cash".
                    var listPrefix = tBean.vwCourseWithFullName.Where(n => n.cNum.StartsWith(cNum)).
                        Select(n => new { cNum = n.cNum, cName = n.fullName, Auxiliary = n.Auxiliary, isNumAuxi = n.isNumAuxi, nUnit = n.nUnit, Text = n.cNum + " " + n.fullName }).
                        OrderBy(n => n.cNum).ToList();
                    return ListToDataTable(listPrefix);
                }
                else //名称匹配
                {
                    // A name search is a substring match on the full name, so the hits can sit at
                    // any level of the hierarchy.
                    var list = tBean.vwCourseWithFullName.Where(n => n.fullName.Contains(cNum)).
                        Select(n => new { cNum = n.cNum, cName = n.fullName, Auxiliary = n.Auxiliary, isNumAuxi = n.isNumAuxi, nUnit = n.nUnit, Text = n.cNum + " " + n.fullName }).
                        OrderBy(n => n.cNum).ToList().FindAll(n => n.Text.Contains(cNum));
                    return ListToDataTable(list);
                }

            }
        }
        //________________________________________________ 2022-07-11 凭证录入时 根据科目编号取科目信息 科目编号匹配子目录相关信息
        //________________________________________________ 2022-07-11 凭证录入时 根据科目取科目

        /// <summary>
        /// 判断是否存在科目编号相同
        /// </summary>
        public Boolean ExistTheCNum(string cNum)
        {
            bool result;
            using (var tBean = new BeanBodySqlite())
            {
                // Only rows with status zero or above count, so a code held only by rows with
                // negative status reports as absent.
                var list = tBean.utCourse.Where(n => n.cNum == cNum && n.status >= 0).ToList();
                result = list != null && list.Count > 0;
            }
            return result;
        }
        //________________________________________________ 2022-07-11 凭证录入时 根据科目取科目
        //________________________________________________ 2022-07-11 凭证录入时 查询存在的子目录

        /// <summary>
        /// 查询科目体系中所有的科目
        /// </summary>
        /// <returns>科目编号及名称</returns>
        public List<string> GetAllCourse()
        {
            using (var tBean = new BeanBodySqlite())
            {
                // Every row in the view is read. Only Text is kept, ordered by code.
                var listPrefix = tBean.vwCourseWithFullName.
                        Select(n => new { cNum = n.cNum, cName = n.fullName, Auxiliary = n.Auxiliary, isNumAuxi = n.isNumAuxi, nUnit = n.nUnit, Text = n.cNum + " " + n.fullName }).
                        OrderBy(n => n.cNum).ToList();
                List<string> cNum = new List<string>();
                for (int i = 0; i < listPrefix.Count; i++)
                {
                    cNum.Add(listPrefix[i].Text);
                }

                return cNum;
            }

        }
        //________________________________________________ 2022-07-11 凭证录入时 查询存在的子目录

        //________________________________________________ 2022-07-19 判断科目是否有子目录
        /// <summary>
        /// 判断有没有子目录
        /// </summary>
        public Boolean IsHaveChildCourse(string cNum)
        {
            bool result;
            using (var tBean = new BeanBodySqlite())
            {
                var list = tBean.vwCourseWithFullName.
                    Where(n => n.cNum.StartsWith(cNum)).ToList();
                // The prefix match includes the course itself, so a count above one means another
                // code starts with it. For example, "1001" and "100101" give 2, which is true. A
                // code with no row of its own and one longer match gives false.
                result = list.Count > 1;
            }
            return result;
        }
        //________________________________________________ 2022-07-19 判断科目是否有子目录
    }
}
