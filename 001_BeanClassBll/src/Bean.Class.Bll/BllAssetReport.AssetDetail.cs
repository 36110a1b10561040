/*
 * Builds a fixed-asset detail ledger as a DataTable for the yyyymm periods from start to end. The
 * table holds an opening-balance row, one row per asset-change, depreciation or impairment voucher
 * in each period, and after each period a subtotal row and a total row. GetiAssetPeriods supplies
 * the period list, and GetAmountYearMonth supplies the opening figures and each period's total
 * figures. Vouchers, assets and depreciation or impairment lines are read from BeanBodySqlite one
 * period at a time. Three running balances (asset value, accumulated depreciation, accumulated
 * impairment) start from the opening figures and change with every voucher row in turn, so each
 * row's balance columns depend on the rows before it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public partial class BllAssetReport
    {
        /// <summary>
        /// Returns a DataTable typed as object. start and end are yyyymm integers: start / 100 is
        /// used as the year and start % 100 as the month, so 202405 means May 2024. Cells that are
        /// never assigned stay DBNull, and the UI sees them as blank.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object GetAssetsDetail(int start, int end)
        {
            // Column pairs follow the ledger layout. upAssetValue and upDepreciation hold asset
            // value added and removed, and upResidual holds the value balance. upPriceOld and
            // upPrice hold depreciation added and removed, and deprBalance holds its balance.
            // downPrice and downResidual hold impairment added and removed, and downDepreciation
            // holds its balance. downAssetValue is the net value.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("day", typeof(DateTime));
            dataTable.Columns.Add("summary", typeof(string));
            dataTable.Columns.Add("mode", typeof(string));
            dataTable.Columns.Add("projectNum", typeof(string));
            dataTable.Columns.Add("projectName", typeof(string));
            dataTable.Columns.Add("changenum", typeof(double));
            dataTable.Columns.Add("upAssetValue", typeof(double));
            dataTable.Columns.Add("upDepreciation", typeof(double));
            dataTable.Columns.Add("upResidual", typeof(double));
            dataTable.Columns.Add("upPrice", typeof(double));
            dataTable.Columns.Add("upPriceOld", typeof(double));
            dataTable.Columns.Add("deprBalance", typeof(double));
            dataTable.Columns.Add("vid", typeof(long));
            dataTable.Columns.Add("downAssetValue", typeof(double));
            dataTable.Columns.Add("downDepreciation", typeof(double));
            dataTable.Columns.Add("downResidual", typeof(double));
            dataTable.Columns.Add("downPrice", typeof(double));
            // Running balances of asset value, depreciation and impairment. They are seeded from
            // the opening figures, and from then on each voucher row changes them, across all
            // periods.
            double valueTotal = 0.0;
            double deprTotal = 0.0;
            double resiTotal = 0.0;
            // If there is no period in the range, the caller gets a table with columns and no
            // rows.
            List<int> periods = GetiAssetPeriods(start, end);
            if (periods.Count == 0)
            {
                return dataTable;
            }

            // The opening-balance row is built here. It is either added now or inserted at index 0
            // at the end, so it always ends up first.
            DataRow newRow = dataTable.NewRow();
            // Dated the first day of the start month, for example 202405 gives 2024-05-01.
            newRow["day"] = new DateTime(start / 100, start % 100, 1);
            newRow["summary"] = "";
            newRow["mode"] = "期初余额";
            newRow["projectNum"] = "";
            newRow["projectName"] = "";
            double valueNew = 0.0, deprNew = 0.0, resiNew = 0.0, valueOld = 0.0, deprOld = 0.0, resiOld = 0.0;
            // Balances as of start - 1 (plain integer subtraction, so 202405 asks for 202404)
            // become the opening figures and the seed for the running balances. The other six
            // outputs are not used here.
            GetAmountYearMonth(start - 1, out valueTotal, out deprTotal, out resiTotal, out valueNew, out deprNew, out resiNew, out valueOld, out deprOld, out resiOld);
            // Each balance cell is written only when it is non-zero, so a zero balance shows as a
            // blank rather than 0.
            if (valueTotal != 0.0)
            {
                newRow["upResidual"] = valueTotal;
                newRow["changenum"] = valueTotal;
            }
            if (deprTotal != 0.0)
            {
                newRow["deprBalance"] = deprTotal;
            }
            if (resiTotal != 0.0)
            {
                newRow["downDepreciation"] = resiTotal;
            }
            // Set to true once the opening row has been added at the top here. When it is false,
            // the row may still be inserted after the loop.
            bool isStartingBalanceValueZero = false;
            newRow["vid"] = 0;
            // Net value = value - depreciation - impairment, with ParseAmount reading the cells
            // back, blank ones included. For example, 10000 - 3000 - 500 gives 6500 in
            // downAssetValue. A zero result leaves the cell blank.
            if (ParseAmount(newRow["upResidual"]) - ParseAmount(newRow["deprBalance"]) - ParseAmount(newRow["downDepreciation"]) != 0)
            {
                newRow["downAssetValue"] = (ParseAmount(newRow["upResidual"]) - ParseAmount(newRow["deprBalance"]) - ParseAmount(newRow["downDepreciation"]));
            }
            // DBNull.ToString() is empty, so this asks whether any of the four cells was written.
            if (!string.IsNullOrEmpty(newRow["upResidual"].ToString()) || !string.IsNullOrEmpty(newRow["deprBalance"].ToString()) || !string.IsNullOrEmpty(newRow["downDepreciation"].ToString()) || !string.IsNullOrEmpty(newRow["downAssetValue"].ToString()))
            {
                // The row is added at once only if some amount is positive. A row with only
                // negative amounts is held back for the insert after the loop.
                if (ParseAmount(newRow["upResidual"]) > 0 || ParseAmount(newRow["deprBalance"]) > 0 || ParseAmount(newRow["downDepreciation"]) > 0 || ParseAmount(newRow["downAssetValue"]) > 0)
                {
                    dataTable.Rows.Add(newRow);
                    isStartingBalanceValueZero = true;
                }
            }
            // Each pass handles one period. It writes that period's voucher rows, then a subtotal
            // row and a total row dated the period's last day.
            for (int i = 0; i < periods.Count; i++)
            {
                // Movements within the current period only. They feed the subtotal row and are
                // reset for every period, while the running balances are not reset.
                double valueAddTotal = 0.0;
                double valueDownTotal = 0.0;
                double deprUpTotal = 0.0;
                double deprDownTotal = 0.0;
                double resiUpTotal = 0.0;
                double resiDownTotal = 0.0;
                {
                    List<utVoucher> voucherList;
                    // The period is compared as a string, because utVoucher.period is matched
                    // against periods[i].ToString().
                    var periodFilter = new
                    {
                        period = periods[i].ToString() // 带入本次循环的期间值
                    };
                    // Every query runs inside this using block, because the context is disposed
                    // once the voucher rows are built. The subtotal and total rows below do not
                    // use it.
                    using (var db = new BeanBodySqlite())
                    {
                        // Keeps vouchers with status >= 0 of types 3 (asset change), 4
                        // (depreciation) and 5 (impairment) in this period. No ordering is
                        // applied, so rows and running balances follow the order the query
                        // returns.
                        voucherList = (from x in db.utVoucher
                                       where x.status >= 0
                                       && (x.type == 3
                                       || x.type == 4
                                       || x.type == 5)
                                       && x.period == periodFilter.period
                                       select x).ToList();

                        // Every voucher yields exactly one row, even when no matching asset is
                        // found or the amount is skipped. That row still carries the current
                        // running balances.
                        for (int k = 0; k < voucherList.Count; k++)
                        {
                            DataRow newRowCopy = dataTable.NewRow();
                            newRowCopy["day"] = voucherList[k].billDate;
                            // The summary is cWord and cNo joined by " - ", and vid holds the
                            // voucher ID.
                            newRowCopy["summary"] = voucherList[k].cWord + " - " + voucherList[k].cNo;
                            newRowCopy["vid"] = voucherList[k].ID;

                            // 资产增减部分
                            if (voucherList[k].type == 3)
                            {
                                // Iperied is the current period as an int, parsed back from the
                                // string filter, so it equals periods[i].
                                var assetMatch = new
                                {
                                    filter = periodFilter,
                                    Iperied = int.Parse(periodFilter.period),
                                    vid = voucherList[k].ID
                                };
                                // Takes the first asset with status 0 that was either booked (VID)
                                // or disposed (diffVid) by this voucher. If none matches, the row
                                // keeps only its date, summary, vid and balances.
                                var asset = (from x in db.utFixedAssets
                                             where x.status == 0
                                             && (x.VID == assetMatch.vid
                                             || x.diffVid == assetMatch.vid)
                                             select new
                                             {
                                                 ID = x.ID,
                                                 diffPeriod = x.diffPeriod,
                                                 fDiffChangeMode = x.fDiffChangeMode,
                                                 fChangeMode = x.fChangeMode,
                                                 fDiffValue = x.fDiffValue,
                                                 isDiff = x.isDiff,
                                                 fNum = x.fNum,
                                                 fName = x.fName,
                                                 fValue = x.fValue,
                                                 fSumOld = x.fSumOld,
                                                 period = x.period,
                                                 VID = x.VID,
                                                 diffVid = x.diffVid
                                             }).FirstOrDefault();
                                // Which branch runs depends on the asset's booking period and on
                                // isDiff and diffPeriod, measured against the current period. If
                                // none of the branches matches, only the project number, name and
                                // changenum are filled in.
                                if (asset != null)
                                {
                                    newRowCopy["projectNum"] = asset.fNum;
                                    newRowCopy["projectName"] = asset.fName;
                                    newRowCopy["changenum"] = asset.fValue;
                                    // Addition branch: the asset was booked in this period and
                                    // either has no disposal or is disposed in a later period. Its
                                    // value, its depreciation carried in (fSumOld) and its
                                    // impairment (fDiffValue) are added to both the running
                                    // balances and the period's up totals.
                                    if (asset.period == assetMatch.Iperied && (asset.isDiff == 0 || (asset.isDiff == 1 && asset.diffPeriod > assetMatch.Iperied)))
                                    {
                                        newRowCopy["mode"] = db.utChangeMode.Find(asset.fChangeMode).mName;
                                        if (asset.fValue != 0)
                                        {
                                            newRowCopy["upAssetValue"] = asset.fValue;
                                        }
                                        if (asset.fSumOld != 0)
                                        {
                                            newRowCopy["upPriceOld"] = asset.fSumOld;
                                        }
                                        if (asset.fDiffValue != 0)
                                        {
                                            newRowCopy["downPrice"] = asset.fDiffValue;
                                        }
                                        valueAddTotal += asset.fValue;
                                        valueTotal += asset.fValue;
                                        deprTotal += asset.fSumOld;
                                        resiTotal += asset.fDiffValue;
                                        resiUpTotal += asset.fDiffValue;
                                        deprUpTotal += asset.fSumOld;

                                    }
                                    else if (asset.isDiff == 1 && asset.period < assetMatch.Iperied && asset.diffPeriod == assetMatch.Iperied)
                                    {
                                        // Disposal of an asset booked in an earlier period and
                                        // disposed in this one. The mode comes from the disposal
                                        // change mode, and fValue is reported as value removed.
                                        newRowCopy["mode"] = db.utChangeMode.Find(asset.fDiffChangeMode).mName;
                                        if (asset.fValue != 0)
                                        {
                                            newRowCopy["upDepreciation"] = asset.fValue;
                                        }
                                        double sum1 = asset.fSumOld;
                                        // Depreciation removed = fSumOld plus this year's
                                        // utDeprList lines for the asset. Those lines have a
                                        // period above year*100 and up to the current period. For
                                        // 202406 that is 202401 through 202406. The Any() check
                                        // gives 0 when the asset has no such lines.
                                        double sum2 = db.utDeprList.Where(x => x.aID == asset.ID && x.period <= assetMatch.Iperied && x.period > ((assetMatch.Iperied / 100) * 100)).Any() ? db.utDeprList.Where(x => x.aID == asset.ID && x.period <= assetMatch.Iperied && x.period > ((assetMatch.Iperied / 100) * 100)).Sum(x => x.money) : 0;
                                        var fSumOldT = sum1 + sum2;
                                        if (fSumOldT != 0)
                                        {
                                            newRowCopy["upPrice"] = fSumOldT;
                                        }

                                        var fDiffValueSum1 = asset.fDiffValue;
                                        // Impairment removed is built the same way: fDiffValue
                                        // plus this year's utDiffList lines for the asset, up to
                                        // and including the current period.
                                        double fDiffValueSum2 = db.utDiffList.Where(x => x.aID == asset.ID && x.period <= assetMatch.Iperied && x.period > ((assetMatch.Iperied / 100) * 100)).Any() ? db.utDiffList.Where(x => x.aID == asset.ID && x.period <= assetMatch.Iperied && x.period > ((assetMatch.Iperied / 100) * 100)).Sum(x => x.money) : 0;
                                        var fValueSumT = fDiffValueSum1 + fDiffValueSum2;
                                        if (fValueSumT != 0)
                                        {
                                            newRowCopy["downResidual"] = fValueSumT;
                                        }
                                        // Disposal amounts are taken off the running balances and
                                        // added to the period's down totals, which is the mirror
                                        // image of the addition branch.
                                        valueDownTotal += asset.fValue;
                                        valueTotal -= asset.fValue;
                                        deprTotal -= fSumOldT;
                                        resiTotal -= fValueSumT;
                                        resiDownTotal += fValueSumT;
                                        deprDownTotal += fSumOldT;
                                    }
                                    else if (asset.period == assetMatch.Iperied && asset.isDiff == 1 && asset.diffPeriod == assetMatch.Iperied)
                                    {
                                        // Asset booked and disposed in the same period. The
                                        // voucher matched through VID is treated as the addition,
                                        // and the one matched through diffVid as the disposal. If
                                        // one voucher ID is both, both blocks run, and mode ends
                                        // up as the disposal mode.
                                        if (asset.VID == assetMatch.vid)
                                        {
                                            newRowCopy["mode"] = db.utChangeMode.Find(asset.fChangeMode).mName;
                                            if (asset.fValue != 0)
                                            {
                                                newRowCopy["upAssetValue"] = asset.fValue;
                                            }
                                            if (asset.fSumOld != 0)
                                            {
                                                newRowCopy["upPriceOld"] = asset.fSumOld;
                                            }
                                            if (asset.fDiffValue != 0)
                                            {
                                                newRowCopy["downPrice"] = asset.fDiffValue;
                                            }
                                            valueAddTotal += asset.fValue;
                                            valueTotal += asset.fValue;
                                            deprTotal += asset.fSumOld;
                                            resiTotal += asset.fDiffValue;
                                            resiUpTotal += asset.fDiffValue;
                                            deprUpTotal += asset.fSumOld;
                                        }
                                        if (asset.diffVid == assetMatch.vid)
                                        {
                                            newRowCopy["mode"] = db.utChangeMode.Find(asset.fDiffChangeMode).mName;
                                            if (asset.fValue != 0)
                                            {
                                                newRowCopy["upDepreciation"] = asset.fValue;
                                            }
                                            double sum1 = asset.fSumOld;
                                            double sum2 = db.utDeprList.Where(x => x.aID == asset.ID && x.period <= assetMatch.Iperied && x.period > ((assetMatch.Iperied / 100) * 100)).Any() ? db.utDeprList.Where(x => x.aID == asset.ID && x.period <= assetMatch.Iperied && x.period > ((assetMatch.Iperied / 100) * 100)).Sum(x => x.money) : 0;
                                            var fSumOldT = sum1 + sum2;
                                            if (fSumOldT != 0)
                                            {
                                                newRowCopy["upPrice"] = fSumOldT;
                                            }

                                            var fDiffValueSum1 = asset.fDiffValue;
                                            double fDiffValueSum2 = db.utDiffList.Where(x => x.aID == asset.ID && x.period <= assetMatch.Iperied && x.period > ((assetMatch.Iperied / 100) * 100)).Any() ? db.utDiffList.Where(x => x.aID == asset.ID && x.period <= assetMatch.Iperied && x.period > ((assetMatch.Iperied / 100) * 100)).Sum(x => x.money) : 0;
                                            var fValueSumT = fDiffValueSum1 + fDiffValueSum2;
                                            if (fValueSumT != 0)
                                            {
                                                newRowCopy["downResidual"] = fValueSumT;
                                            }
                                            valueDownTotal += asset.fValue;
                                            valueTotal -= asset.fValue;
                                            deprTotal -= fSumOldT;
                                            deprDownTotal += fSumOldT;
                                            resiDownTotal += fValueSumT;
                                            resiTotal -= fValueSumT;
                                        }
                                    }
                                }

                            }
                            // 资产折旧部分
                            else if (voucherList[k].type == 4)
                            {
                                var periodQuery = new
                                {
                                    filter = periodFilter,
                                    period = periods[i]
                                };
                                // The amount is the whole period's depreciation over all assets,
                                // not just lines linked to this voucher. It is rounded to 2
                                // decimals.
                                List<utDeprList> v1 = db.utDeprList.Where(x => x.period == periodQuery.period).ToList();
                                double sum3 = v1.Sum(x => x.money);
                                sum3 = Math.Round(sum3, 2);
                                // The (int) cast truncates, so a total between -1 and 1 (for
                                // example 0.75) is neither shown nor added to the balances.
                                if ((int)sum3 != 0)
                                {
                                    newRowCopy["upPriceOld"] = sum3;
                                    deprTotal += sum3;
                                    deprUpTotal += sum3;
                                }

                                // The label is set whether or not an amount was booked.
                                newRowCopy["mode"] = "资产折旧";

                            }
                            // 资产减值部分
                            else if (voucherList[k].type == 5)
                            {
                                var periodQuery = new
                                {
                                    filter = periodFilter,
                                    period = periods[i]
                                };
                                // Impairment follows the depreciation pattern: all utDiffList
                                // lines of the period, rounded to 2 decimals. The amount goes to
                                // downPrice and to the impairment balance.
                                List<utDiffList> v2 = db.utDiffList.Where(x => x.period == periodQuery.period).ToList();
                                double sum4 = v2.Sum(x => x.money);
                                sum4 = Math.Round(sum4, 2);
                                // The same truncation applies: a total below 1 in absolute value
                                // is dropped.
                                if ((int)sum4 != 0)
                                {
                                    newRowCopy["downPrice"] = sum4;
                                    resiTotal += sum4;
                                    resiUpTotal += sum4;
                                }

                                newRowCopy["mode"] = "资产减值";
                            }

                            // Every voucher row shows the balances after its own amounts were
                            // applied. The (int) test hides a balance below 1 in absolute value,
                            // for example 0.4.
                            if ((int)valueTotal != 0)
                            {
                                newRowCopy["upResidual"] = valueTotal;
                            }
                            if ((int)deprTotal != 0)
                            {
                                newRowCopy["deprBalance"] = deprTotal;
                            }
                            if ((int)resiTotal != 0)
                            {
                                newRowCopy["downDepreciation"] = resiTotal;
                            }
                            // Net value is derived from the three balance cells just written.
                            // Cells hidden above therefore count as 0.
                            if (ParseAmount(newRowCopy["upResidual"]) - ParseAmount(newRowCopy["deprBalance"]) - ParseAmount(newRowCopy["downDepreciation"]) != 0)
                            {
                                newRowCopy["downAssetValue"] = ParseAmount(newRowCopy["upResidual"]) - ParseAmount(newRowCopy["deprBalance"]) - ParseAmount(newRowCopy["downDepreciation"]);
                            }

                            // 将本次条目加到dataTable中
                            dataTable.Rows.Add(newRowCopy);
                        }
                    }

                    #region 增加呈报表底部 小计、合计、增减表格

                    // The subtotal shows this period's movements together with the running
                    // balances reached at the end of the period.
                    DataRow subTotal = dataTable.NewRow();

                    // Last day of the period's month: the first of the month, plus one month,
                    // minus one day. For 202402 this gives 2024-02-29.
                    subTotal["day"] = new DateTime(periods[i] / 100, periods[i] % 100, 1).AddMonths(1).AddDays(-1);
                    subTotal["summary"] = "";
                    subTotal["mode"] = "小计";
                    subTotal["projectNum"] = "";
                    subTotal["projectName"] = "";
                    subTotal["vid"] = 0;
                    // 添加小计行部分计算
                    if (valueAddTotal != 0)
                    {
                        subTotal["upAssetValue"] = valueAddTotal;
                    }
                    if (valueDownTotal != 0)
                    {
                        subTotal["upDepreciation"] = valueDownTotal;
                    }
                    // Unlike the voucher rows, the subtotal tests the exact value for zero, with
                    // no (int) truncation.
                    if (valueTotal != 0)
                    {
                        subTotal["upResidual"] = valueTotal;
                    }
                    if (deprUpTotal != 0)
                    {
                        subTotal["upPriceOld"] = deprUpTotal;
                    }
                    if (deprDownTotal != 0)
                    {
                        subTotal["upPrice"] = deprDownTotal;
                    }
                    if (deprTotal != 0)
                    {
                        subTotal["deprBalance"] = deprTotal;
                    }
                    if (resiUpTotal != 0)
                    {
                        subTotal["downPrice"] = resiUpTotal;
                    }
                    if (resiDownTotal != 0)
                    {
                        subTotal["downResidual"] = resiDownTotal;
                    }
                    if (resiTotal != 0)
                    {
                        subTotal["downDepreciation"] = resiTotal;
                    }

                    // Net value for the subtotal, from its balance cells, as in the rows above.
                    if (ParseAmount(subTotal["upResidual"]) - ParseAmount(subTotal["deprBalance"]) - ParseAmount(subTotal["downDepreciation"]) != 0)
                    {
                        subTotal["downAssetValue"] = ParseAmount(subTotal["upResidual"]) - ParseAmount(subTotal["deprBalance"]) - ParseAmount(subTotal["downDepreciation"]);
                    }
                    // The subtotal is added only if at least one amount is positive. A period with
                    // no movement and zero balances therefore gets no subtotal row.
                    if (ParseAmount(subTotal["upDepreciation"]) > 0 ||
                        ParseAmount(subTotal["upAssetValue"]) > 0 ||
                        ParseAmount(subTotal["upResidual"]) > 0 ||
                        ParseAmount(subTotal["deprBalance"]) > 0 ||
                        ParseAmount(subTotal["downDepreciation"]) > 0 ||
                        ParseAmount(subTotal["downPrice"]) > 0 ||
                        ParseAmount(subTotal["downResidual"]) > 0 ||
                        ParseAmount(subTotal["downAssetValue"]) > 0 ||
                        ParseAmount(subTotal["upPriceOld"]) > 0 ||
                        ParseAmount(subTotal["upPrice"]) > 0

                        )
                    {
                        dataTable.Rows.Add(subTotal);
                    }


                    // 添加合计行部分计算
                    DataRow total = dataTable.NewRow();

                    // The total row has the same date as the subtotal.
                    total["day"] = new DateTime(periods[i] / 100, periods[i] % 100, 1).AddMonths(1).AddDays(-1);
                    total["summary"] = "";
                    total["mode"] = "合计";
                    total["projectNum"] = "";
                    total["projectName"] = "";
                    total["vid"] = 0;

                    double totalValue = 0.0, totalDepr = 0.0, totalResi = 0.0, totalValueAdd = 0.0, totalValueDown = 0.0, totalDeprDown = 0.0, totalDeprUp = 0.0, totalResiDown = 0.0, totalResiUp = 0.0;
                    // The nine outputs are read by position from GetAmountYearMonth for this
                    // period, and they fill every column except upResidual.
                    GetAmountYearMonth(periods[i], out totalValue, out totalDepr, out totalResi, out totalValueAdd, out totalValueDown, out totalDeprDown, out totalDeprUp, out totalResiDown, out totalResiUp);
                    if (totalValueAdd != 0)
                    {
                        total["upAssetValue"] = totalValueAdd;
                    }
                    if (totalValueDown != 0)
                    {
                        total["upDepreciation"] = totalValueDown;
                    }
                    // upResidual is taken from the running valueTotal, not from the totalValue
                    // output. It uses the truncating (int) test.
                    if ((int)valueTotal != 0)
                    {
                        total["upResidual"] = valueTotal;
                    }

                    if (totalDeprUp != 0)
                    {
                        total["upPriceOld"] = totalDeprUp;
                    }

                    if (totalDeprDown != 0)
                    {
                        total["upPrice"] = totalDeprDown;
                    }

                    if (totalDepr != 0)
                    {
                        total["deprBalance"] = totalDepr;
                    }

                    if (totalResi != 0)
                    {
                        total["downDepreciation"] = totalResi;
                    }

                    if (totalResiDown != 0)
                    {
                        total["downResidual"] = totalResiDown;
                    }

                    if (totalResiUp != 0)
                    {
                        total["downPrice"] = totalResiUp;
                    }

                    // Net value for the total row, from its balance cells.
                    if (ParseAmount(total["upResidual"]) - ParseAmount(total["deprBalance"]) - ParseAmount(total["downDepreciation"]) != 0)
                    {
                        total["downAssetValue"] = ParseAmount(total["upResidual"]) - ParseAmount(total["deprBalance"]) - ParseAmount(total["downDepreciation"]);
                    }


                    // The test reads the subtotal's cells, not the total's. The total row
                    // therefore appears exactly when the subtotal row was added.
                    if (ParseAmount(subTotal["upDepreciation"]) > 0 ||
                        ParseAmount(subTotal["upAssetValue"]) > 0 ||
                        ParseAmount(subTotal["upResidual"]) > 0 ||
                        ParseAmount(subTotal["deprBalance"]) > 0 ||
                        ParseAmount(subTotal["downDepreciation"]) > 0 ||
                        ParseAmount(subTotal["downPrice"]) > 0 ||
                        ParseAmount(subTotal["downResidual"]) > 0 ||
                        ParseAmount(subTotal["downAssetValue"]) > 0 ||
                        ParseAmount(subTotal["upPriceOld"]) > 0 ||
                        ParseAmount(subTotal["upPrice"]) > 0

                        )
                    {

                        // 将本次条目加到dataTable中
                        dataTable.Rows.Add(total);
                    }

                    #endregion 增加呈报表底部 小计、合计、增减表格
                }


            }


            // If other rows exist but the opening row was held back, it is still put at the top.
            // An empty table stays empty.
            if (dataTable.Rows.Count > 0 && !isStartingBalanceValueZero)
            {
                // newRow was created by NewRow but never added, so it can be inserted here once at
                // index 0.
                dataTable.Rows.InsertAt(newRow, 0);
            }

            // The same DataTable is returned whether or not any rows were added.
            return dataTable;
        }
    }
}
