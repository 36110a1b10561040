/*
 * Create, read, update and delete operations on utAuxiliary rows and the vwAuxiliary view, plus
 * generation of the next free three-digit code. Rows form a two-level tree: category rows have fID
 * 0 and child rows carry their category's ID. Queries resolve a category name to its ID first and
 * then read the children from the view. Each method uses its own short-lived context, so returned
 * entities are detached, and exceptions propagate to the caller.
 */
using System;
using Bean.Class.Dal;
using Bean.Class.Model;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Migrations;

namespace Bean.Class.Bll
{
    public static partial class AuxiliaryBll
    {
        #region << 查询 >>
        /// <summary>
        /// 查询类别
        /// </summary>
        /// <param name="sNumByMemo">类别名称</param>
        /// <param name="sMemoNum">名称或编号</param>
        /// <param name="isZdy">是否自定义</param>
        /// <returns>List&lt;vwAuxiliary&gt;</returns>
        public static object GetAuxiliaryQuery(string sNumByMemo,string sMemoNum,bool isZdy)
        {
            // The category is found by its dMemo. Its numeric ID is turned into text because the
            // view's fID is a string.
            using (var beanbody = new BeanBodySqlite())
            {
                if (string.IsNullOrEmpty(sMemoNum))
                {
                    if (isZdy)
                    {
                        // Custom categories must also have a non-empty dNum. Only the first match
                        // is taken if names repeat.
                        string strID = beanbody.utAuxiliary.Where(a => a.dMemo == sNumByMemo && a.dNum != string.Empty && a.fID == 0).Select(a => a.ID).FirstOrDefault().ToString();
                        return beanbody.vwAuxiliary.Where(a => strID== a.fID).AsNoTracking().ToList();
                    }
                    else
                    {
                        string strID = beanbody.utAuxiliary.Where(a => a.dMemo == sNumByMemo && a.fID == 0).Select(a => a.ID).FirstOrDefault().ToString();
                        return beanbody.vwAuxiliary.Where(a => strID == a.fID).ToList();
                    }
                }
                else
                {
                    // With a search term the category lookup is not limited to fID 0. Children
                    // must match the term by name or by number exactly.
                    string strID = beanbody.utAuxiliary.Where(a => a.dMemo == sNumByMemo).Select(a => a.ID).FirstOrDefault().ToString();
                    return beanbody.vwAuxiliary.Where(a => strID==a.fID && (a.dMemo == sMemoNum||a.dNum==sMemoNum)).ToList();
                }
            }
        }

        #endregion

        #region << 查询全部辅助核算 >>
        /// <summary>
        /// 查询全部辅助核算
        /// </summary>
        /// <returns></returns>
        public static List<vwAuxiliary> GetAuxiliaryByMemo()
        {
            // Reads the whole view with no filter or ordering.
            using (var beanbody = new BeanBodySqlite()) { return beanbody.vwAuxiliary.Select(a => a).ToList(); }
        }

        #endregion

        #region  << 添加 >>

        public static utAuxiliary InsertAuxiliary(utAuxiliary auxiliary)
        {
            using (var beanbody = new BeanBodySqlite())
            {

                if (auxiliary == null)
                {
                    throw new ArgumentNullException("auxiliary");
                }
                // The new ID is the current maximum plus one, or 1 for an empty table. For
                // example, existing IDs 1, 2 and 5 give 6. Any ID already set on the argument is
                // overwritten.
                if (beanbody.utAuxiliary.Count() > 0)
                {
                    auxiliary.ID = beanbody.utAuxiliary.Select(a => a.ID).Max() + 1;
                }
                else
                {
                    auxiliary.ID = 1;
                }

                // The returned entity is the one passed in, with its new ID after SaveChanges.
                utAuxiliary utresult = beanbody.utAuxiliary.Add(auxiliary);

                beanbody.SaveChanges();
                return utresult;
            }

        }
        #endregion

        #region << 修改 >>
        public static void UpdateAuxiliary(utAuxiliary auxiliary)
        {
            using (var beanbody = new BeanBodySqlite())
            {
                if (auxiliary == null)
                {
                    throw new ArgumentNullException("auxiliary");
                }
                // AddOrUpdate matches on the entity key, so an ID not in the table inserts a new
                // row instead of updating.
                beanbody.utAuxiliary.AddOrUpdate(auxiliary);
                beanbody.SaveChanges();
            }
        }
        #endregion

        #region << 自动编码 >>
        /// <summary>
        /// 自动编码--辅助核算编码
        /// </summary>
        /// <returns></returns>
        public static string AutoNum(long Fnum)
        {
            string strNum = "001";
            int i = 1;
            // Loops while ifExistsNum reports the code in use under Fnum. Trace with 001 and 002
            // taken: "001" is taken, so strNum becomes "001" and i becomes 2. "001" is checked
            // again and strNum becomes "002", then "003". "003" is free and is returned.
            while (ifExistsNum(Fnum, strNum) > 0)
            {
                // PadLeft only pads, so 1000 and above come out as four or more digits.
                strNum = i.ToString().PadLeft(3, '0');
                i++;
            }

            return strNum;
        }
        #endregion

        #region << 删除 >>
        /// <summary>
        /// 删除辅助核算
        /// </summary>
        /// <param name="auxiliary">辅助核算</param>
        public static void DeleteAuxiliary(utAuxiliary auxiliary)
        {
            using (var beanbody = new BeanBodySqlite())
            {
                // The detached entity is attached to this new context so Remove can mark it
                // deleted. Only its key needs to be right.
                beanbody.utAuxiliary.Attach(auxiliary);

                beanbody.utAuxiliary.Remove(auxiliary);
                beanbody.SaveChanges();
            }
        }
        /// <summary>
        /// 删除辅助核算
        /// </summary>
        /// <param name="id">辅助核算id</param>
        public static void DeleteAuxiliary(int id)
        {
            using (var beanbody = new BeanBodySqlite())
            {
                // SingleOrDefault throws if more than one row shares the ID.
                utAuxiliary auxiliary = beanbody.utAuxiliary.SingleOrDefault(a => a.ID == id);
                beanbody.utAuxiliary.Remove(auxiliary);
                beanbody.SaveChanges();
            }
        }
        #endregion

        #region << 明细查询 >>
        /// <summary>
        /// 查询一条数据
        /// </summary>
        /// <param name="dNum">编号</param>
        /// <returns></returns>
        public static utAuxiliary GetAuxiliaryData(string dNum)
        {
            // Checked before a context is opened.
            if (dNum == null) throw new ArgumentNullException("dNum");
            using (var beanbody = new BeanBodySqlite())
            {
                // Returns the first row with this exact dNum, or null if there is none.
                return beanbody.utAuxiliary.FirstOrDefault(a => a.dNum == dNum);
            }
        }
        #endregion
    }
}
