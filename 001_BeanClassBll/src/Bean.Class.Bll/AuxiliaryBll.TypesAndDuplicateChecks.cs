using System.Collections.Generic;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 辅助核算类别（fID = 0 的行）与同类别下编号、名称的重复检查。
    /// </summary>
    public static partial class AuxiliaryBll
    {
        /// <summary>名称为 typeName 的辅助核算类别；typeName 为空时返回全部类别</summary>
        public static IList<utAuxiliary> GetAuxiliaryType(string typeName)
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                var query = body.utAuxiliary.Where(a => a.fID == 0 && (a.status == null || a.status >= 0));
                if (!string.IsNullOrEmpty(typeName))
                {
                    query = query.Where(a => a.dMemo == typeName);
                }
                return query.OrderBy(a => a.ID).ToList();
            }
        }

        public static IList<utAuxiliary> GetAuxiliaryById(int id)
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                return body.utAuxiliary.Where(a => a.ID == id).ToList();
            }
        }

        /// <summary>类别 fID 下编号为 dNum 的项目数</summary>
        public static int ifExistsNum(long fID, string dNum)
        {
            return ifExistsNum(fID, 0, dNum);
        }

        /// <summary>类别 fID 下编号为 dNum、且不是 id 的项目数（含供应商、部门、职员）</summary>
        public static int ifExistsNum(long fID, long id, string dNum)
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                string f = fID.ToString(), i = id.ToString();
                return body.vwAuxiliary.Count(a => a.fID == f && a.ID != i && a.dNum == dNum);
            }
        }

        /// <summary>类别 fID 下名称为 dMemo、且不是 id 的项目数</summary>
        public static int ifExistsName(long fID, long id, string dMemo)
        {
            using (BeanBodySqlite body = new BeanBodySqlite())
            {
                return body.utAuxiliary.Count(a => a.fID == fID && a.ID != id && a.dMemo == dMemo && (a.status == null || a.status >= 0));
            }
        }
    }
}
