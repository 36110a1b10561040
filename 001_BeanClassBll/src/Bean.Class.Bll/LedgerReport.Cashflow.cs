using System;
using System.Linq;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    // The leaf of a cash-flow row, evaluated for GetCashflowStatement's period "补1,yyyyMM" (上期) / "补2,yyyyMM" (本期).
    public partial class LedgerReport
    {
        /// <summary>code = a 现金流量类型 item (dNum): debit - credit of the lines carrying it; otherwise a course: its balance before the period</summary>
        private static double CalculateCashflowLeaf(string code, string period)
        {
            string p = period.Substring(3);
            if (period.StartsWith("补1"))
                p = DateTime.ParseExact(p + "01", "yyyyMMdd", null).AddMonths(-1).ToString("yyyyMM");
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                long type = AuxiliaryBll.GetIdByMemo("现金流量类型");
                var item = db.utAuxiliary.FirstOrDefault(a => a.dNum == code && a.fID == type && a.status >= 0);
                var lines = from l in db.utVoucherList join v in db.utVoucher on l.VID equals (long?)v.ID where v.status >= 0 select new { l, v.period };
                if (item != null)
                {
                    string id = item.ID.ToString();
                    return lines.Where(x => x.period == p && x.l.auxiID != null && x.l.auxiID.Contains(id)).ToList()
                        .Where(x => x.l.auxiID.Split(',', ';').Contains(id)).Sum(x => x.l.debit - x.l.credit);
                }
                double? opening = db.vwUsedCourse.Where(c => c.cNum == code).Select(c => c.balance).FirstOrDefault();
                return (opening ?? 0) + lines.Where(x => x.l.cNum.StartsWith(code) && x.period.CompareTo(p) < 0).ToList().Sum(x => x.l.debit - x.l.credit);
            }
        }
    }
}
