/*
 * Reads auxiliary records through the BeanBodySqlite context: a name by numeric ID, all entries
 * under one category as a DataTable, and an entry's parent ID. Each method opens and disposes its
 * own context, so calls share no state and need no order.
 */
using System.Data;
using System.Linq;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public partial class BllVoucher
    {
        /// <summary>
        /// 根据辅助核算编码查辅助名称
        /// </summary>
        /// <param name="auxiID"></param>
        /// <returns></returns>
        public string GetAuxiNameByID(long auxiID)
        {
            using (BeanBodySqlite cf = new BeanBodySqlite())
            {
                // Projects only dMemo; FirstOrDefault gives null when no ID matches, and ?. passes
                // that null back instead of throwing.
                return cf.utAuxiliary.Where(s => s.ID == auxiID).Select(ak => new
                {
                    dMemo = ak.dMemo
                }).FirstOrDefault()?.dMemo;
            }
        }

        /// <summary>
        /// 根据辅助核算类别查辅助核算
        /// </summary>
        /// <param name="auxiID"></param>
        /// <returns></returns>
        public DataTable GetAuxiListByID(string auxiID)
        {
            using (BeanBodySqlite cf = new BeanBodySqlite())
            {
                // Every row whose fID equals the category becomes one item; with no match the list
                // is empty.
                var v = cf.vwAuxiliary.Where(s => s.fID == auxiID)
                    .Select(ak => new
                    {
                        AuxiListID = ak.ID,
                        fID = ak.fID,
                        AuxiCode = ak.dNum,
                        AuxiName = ak.dMemo
                    }).ToList();

                DataTable dt = ListToDataTable(v);
                return dt;
            }
        }

        /// <summary>
        /// 根据辅助核算清单编号查上级编号
        /// </summary>
        /// <param name="auxiListID"></param>
        /// <returns></returns>
        public string GetAuxIDbyListID(string auxiListID)
        {
            using (BeanBodySqlite cf = new BeanBodySqlite())
            {
                var v = cf.vwAuxiliary.Where(s => s.ID == auxiListID)
                    .Select(ak => new
                    {
                        fID = ak.fID
                    }).ToList();
                // Only the first match is used; no match returns an empty string, not null as in
                // GetAuxiNameByID.
                if (v.Count>0)
                    return v[0].fID.ToString();
                return "";
            }
        }
    }
}
