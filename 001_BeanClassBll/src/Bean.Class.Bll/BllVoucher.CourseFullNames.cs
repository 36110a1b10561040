/*
 * Builds course data for vouchers. GetCource lists courses of one dictionary type with a derived
 * parent code. GetFullName extends a course's name with auxiliary labels. Each query opens and
 * disposes its own BeanBodySqlite context.
 */
using System;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using System.Data;
using System.Runtime.CompilerServices;

using System.Data.Entity;

namespace Bean.Class.Bll
{
    public partial class BllVoucher
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetCource(long typeID)
        {
            object result;
            using (BeanBodySqlite operate = new BeanBodySqlite())
            {
                // Keeps only courses whose mType dictionary entry has fID equal to typeID.
                var query = (from c in operate.vwCourseWithFullName
                             join d in operate.utDictionary on c.mType equals d.ID
                             where d.fID == typeID
                             orderby c.cNum
                             select new
                             {
                                 // Nulls become "" and 0. fNum drops the last two characters of
                                 // cNum, so 100201 gives 1002, while a four-character code gives
                                 // null.
                                 cNum = c.cNum,
                                 cName = c.fullName,
                                 Auxiliary = (c.Auxiliary == null ? "" : c.Auxiliary),
                                 isNumAuxi = (c.isNumAuxi == null ? 0 : c.isNumAuxi),
                                 fNum = (c.cNum.Length == 4 ? null : c.cNum.Substring(0, c.cNum.Length - 2))
                             }).Distinct().ToList();
                // Re-sorts in memory after Distinct, which does not guarantee order.
                result = query.OrderBy(o => o.cNum).ToList();
                return result;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFullName(string cNum, string auxi)
        {
            string strFullName = "";
            DataTable dt = GetCourseByNum(cNum);
            DataRow[] drs = dt.Select();
            if (drs.Length > 0)
            {
                // Only the first row's Text is used; with no rows the name starts empty.
                strFullName = drs[0]["Text"].ToString();
            }
            // Entries that are empty or "0" are skipped. Each matching id appends "-dNum-dMemo",
            // so Cash with dNum 01 and dMemo Bank becomes Cash-01-Bank.
            string[] arriD = auxi.Split(',');
            for (int i = 0; i < arriD.Length; i++)
            {
                string auxiID = arriD[i];
                if (!string.IsNullOrEmpty(auxiID) && !auxiID.Equals("0"))
                {
                    using (BeanBodySqlite operate = new BeanBodySqlite())
                    {
                        var data = (from a in operate.vwAuxiliary
                                    where a.ID == auxiID
                                    select new { fullName = a.dNum + "-" + a.dMemo }).FirstOrDefault();
                        if (data != null)
                        {
                            strFullName += "-" + data.fullName;
                        }
                    }
                }
            }
            return strFullName;

        }

    }
}
