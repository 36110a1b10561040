/*
 * Reads and saves utCourse records through BeanBodySqlite; each method opens its own context in a
 * using block and disposes it before returning. GetLikeSumCourse matches by code prefix, with an
 * optional type filter applied through utDictionary, and GetLikeSumCourse1 builds on it. Child
 * lookup depends on child codes being exactly two characters longer than the parent code.
 * GetUsedAuxiLiary collects auxiliary IDs from the comma-separated fields of voucher lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bean.Class.Model;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public static partial class CourseBll
    {
        /// <summary>
        /// 模糊搜查科目值
        /// </summary>
        /// <param name="cType">科目类别，为0时不限类别</param>
        /// <param name="cNum">科目编号</param>
        /// <returns></returns>
        public static IList<utCourse> GetLikeSumCourse(int cType, string cNum)
        {
            using(BeanBodySqlite body = new BeanBodySqlite())
            {
                // IndexOf(cNum) == 0 is a prefix match. Type filtering compares the joined
                // dictionary row's fID with cType, or is skipped when cType is 0. Rows with
                // negative status are excluded, and Distinct drops any course the join returns
                // more than once.
                var query = (from a in body.utCourse join b in body.utDictionary on a.mType equals b.ID where a.status >= 0 && (b.fID == cType || cType == 0) && a.cNum.IndexOf(cNum) == 0 select (a)).Distinct();

                return query.ToList();
            }
        }

        /// <summary>
        /// 模糊搜查科目值 为方便多次调用
        /// </summary>
        /// <param name="cType">科目类别，为0时不限类别</param>
        /// <param name="cNum">科目编号</param>
        /// <returns></returns>
        public static Dictionary<string, utCourse> GetLikeSumCourse1(int cType, string cNum)
        {
            IList<utCourse> dics = GetLikeSumCourse(cType, cNum);
            // Keys are cNum, so two results sharing a code make ToDictionary throw.
            return dics.ToDictionary(x => x.cNum);
        }

        /// <summary>
        /// 获取科目的下级科目
        /// </summary>
        /// <param name="cNum"></param>
        /// <returns></returns>
        public static IList<utCourse> GetNextLevelCourse(string cNum)
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                // For cNum "1001", "100101" is returned, but "1001" itself and "10010101" are not.
                var query = (from a in body.utCourse where a.cNum.StartsWith(cNum) && a.status >= 0 && a.cNum.Length == cNum.Length + 2 select (a)).ToList();

                return query;
            }
        }

        /// <summary>
        /// 获取科目已使用的辅助核算
        /// </summary>
        /// <param name="cNum"></param>
        /// <returns></returns>
        public static string[] GetUsedAuxiLiary(string cNum)
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                // Voucher lines count only while their parent voucher's status is non-negative.
                var query = from a in body.utVoucherList join b in body.utVoucher on a.VID equals b.ID where a.cNum == cNum
                    && b.status >= 0 select new {a, b};

                List<utVoucherList> vlist = query.Select(x=>x.a).ToList();

                List<string> lists = new List<string>();

                for (int i = 0; i < vlist.Count; i++)
                {
                    // Order of first appearance is kept: "3,5" then "5,7" yields ["3","5","7"].
                    var temp = vlist[i].auxiID.Split(',');
                    for (int j = 0; j < temp.Length; j++)
                    {
                        if (!lists.Contains(temp[j]))
                            lists.Add(temp[j]);
                    }
                }

                return lists.ToArray();
            }
        }

        /// <summary>
        /// 保存科目
        /// </summary>
        /// <param name="course"></param>
        /// <returns></returns>
        public static utCourse SaveCourse(utCourse course)
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                if (course == null)
                    throw new ArgumentNullException("course");

                // Add only stages the entity, and SaveChanges writes it before the context is
                // disposed.
                utCourse newOne = body.utCourse.Add(course);
                body.SaveChanges();
                return newOne;
            }
        }
    }
}
