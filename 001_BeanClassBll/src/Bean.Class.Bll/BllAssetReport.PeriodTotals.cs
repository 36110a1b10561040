using System.Linq;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public partial class BllAssetReport
    {
        /// <summary>
        /// 期间 period 的资产合计：原值、累计折旧、减值余额，以及本期原值增加/减少、折旧减少/增加、减值减少/增加
        /// </summary>
        private void GetAmountYearMonth(int period, out double value, out double depr, out double resi, out double valueAdd, out double valueDown,
            out double deprDown, out double deprUp, out double resiDown, out double resiUp)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                var assets = db.utFixedAssets.Where(a => a.status >= 0 && a.period <= period).ToList();
                var deprs = db.utDeprList.Where(d => d.period <= period).ToList();
                var diffs = db.utDiffList.Where(d => d.period <= period).ToList();
                var live = assets.Where(a => a.isDiff == 0 || a.diffPeriod > period).ToList();
                var down = assets.Where(a => a.isDiff == 1 && a.diffPeriod == period).ToList();
                value = live.Sum(a => a.fValue);
                depr = live.Sum(a => a.fSumOld + deprs.Where(d => d.aID == a.ID).Sum(d => d.money));
                resi = live.Sum(a => a.fDiffValue + diffs.Where(d => d.aID == a.ID).Sum(d => d.money));
                valueAdd = assets.Where(a => a.period == period).Sum(a => a.fValue);
                valueDown = down.Sum(a => a.fValue);
                deprDown = down.Sum(a => a.fSumOld + deprs.Where(d => d.aID == a.ID).Sum(d => d.money));
                deprUp = deprs.Where(d => d.period == period).Sum(d => d.money) + assets.Where(a => a.period == period).Sum(a => a.fSumOld); // as the 小计 counts a new card's 已提折旧
                resiDown = down.Sum(a => a.fDiffValue + diffs.Where(d => d.aID == a.ID).Sum(d => d.money));
                resiUp = diffs.Where(d => d.period == period).Sum(d => d.money);
            }
        }
    }
}
