/*
 * Reads and writes per-asset depreciation and difference amounts, each method opening its own
 * BeanBodySqlite context and disposing it on return. Both totals are taken over a window that ends
 * at SavedData.CurPeriod. AddDepr writes the rows that GetDeprMoney sums.
 */
using System;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    public partial class BllFixedAsset
    {
        /// <summary>
        /// Returns the fNum of the live asset (status 0 or above) with the highest ID, not the
        /// largest number, or an empty string when the type has none.
        /// </summary>
        public static string GetMaxAsstsNum(int TypeID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                var a = db.utFixedAssets
                    .Where(c1 => c1.fType == TypeID && c1.status >= 0)
                    .OrderByDescending(c1 => c1.ID)
                    .Select(c1 => new { fNum = c1.fNum })
                    .FirstOrDefault();
                if (a == null)
                    return "";
                else
                    return a.fNum;
            }
        }

        public static double GetDeprMoney(long ID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // Integer division sets the exclusive lower bound: for 202306 it is 202300, so
                // periods 202301 through 202306 are summed.
                var curPeriod = int.Parse(SavedData.CurPeriod);
                // The Count check returns 0 when no rows match, instead of summing an empty set.
                if (db.utDeprList
                    .Where(c1 => c1.aID == ID && c1.period <= curPeriod &&
                        c1.period > (curPeriod / 100) * 100).Count() > 0)
                    return db.utDeprList
                        .Where(c1 => c1.aID == ID && c1.period <= curPeriod &&
                            c1.period > (curPeriod / 100) * 100).Sum(c1 => c1.money);
                else
                    return 0;
            }
        }

        public static void AddDepr(long aID, int curPeriod, double money)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // Rows already stored for this asset and period are removed first, so a repeated
                // call leaves one row with the latest amount.
                var a = db.utDeprList
                    .Where(c1 => c1.aID == aID && c1.period == curPeriod).ToList();
                if (a.Count > 0)
                    db.utDeprList.RemoveRange(a);

                utDeprList ud = new utDeprList()
                {
                    aID = aID,
                    period = curPeriod,
                    money = money
                };
                db.utDeprList.Add(ud);
                db.SaveChanges();
            }
        }

        public static double GetDiffMoney(long ID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // Uses the same period window as GetDeprMoney, applied to utDiffList.
                var curPeriod = int.Parse(SavedData.CurPeriod);
                if (db.utDiffList
                    .Where(c1 => c1.aID == ID && c1.period <= curPeriod &&
                        c1.period > (curPeriod / 100) * 100).Count() > 0)
                    return db.utDiffList
                        .Where(c1 => c1.aID == ID && c1.period <= curPeriod &&
                            c1.period > (curPeriod / 100) * 100).Sum(c1 => c1.money);
                else
                    return 0;
            }
        }

        public static bool isDiff()
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // The period is compared here as the raw string, not parsed to an int.
                if (db.utVoucher
                    .Where(c1 => c1.period == SavedData.CurPeriod && 
                        c1.type == 5 &&
                        c1.status >= 0).Count() > 0)
                    return true;
                else
                    return false;
            }
        }
    }
}
