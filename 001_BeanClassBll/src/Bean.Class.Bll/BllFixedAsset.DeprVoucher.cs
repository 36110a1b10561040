/*
 * Computes one period's fixed-asset depreciation and posts it as a single voucher. It reads the
 * current period from SavedData.CurPeriod (a yyyymm string) and selects the active assets that
 * started before that month. For each asset it works out the month's charge and groups the charges
 * into debit and credit voucher lines by subject and auxiliary code. It also builds per-asset
 * depreciation records and fills the shared static fixedIdMap. Old records for the period are then
 * replaced, the changes are saved, and BllVoucher creates the voucher, whose number is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using Bean.Class.Public;
namespace Bean.Class.Bll
{
    public partial class BllFixedAsset
    {
        /// <summary>
        /// 资产折旧
        /// </summary>
        /// <param name="memo"></param>
        /// <param name="word">凭证字</param>
        /// <param name="billDate">制单日期</param>
        /// <param name="create">制单人</param>
        /// <returns>凭证号，失败为-1，无折旧凭证为0</returns>
        public static int AssetsDepr(string memo,string word,DateTime billDate,string create)
        {
            using (var dbBody = new BeanBodySqlite())
            {
                // For example, "202403" gives iPeriod 202403 and curperiod 2024-03-01, and
                // (iPeriod/100)*100 gives 202400. The subqueries below use 202400 to keep only
                // rows from the same year.
                int iPeriod=int.Parse(SavedData.CurPeriod);
                DateTime curperiod = new DateTime(iPeriod/100,iPeriod%100,1);
                // Only checks whether anything is due this period; if nothing qualifies the method
                // returns 0 before touching any data.
                var Assets = dbBody.utFixedAssets.Where(p => p.status == 0 && (p.isDiff == 0 || (p.isDiff == 1 && p.diffPeriod == iPeriod)) && p.fStartDate < curperiod && p.period <= iPeriod).ToList();
                if (Assets.Count == 0) return 0;
                // Each asset's used periods, difference value and accumulated depreciation are
                // increased by this year's utDeprList and utDiffList rows. The counts decide
                // whether to add the sum, so an asset with no earlier rows keeps its stored
                // figure.
                var lstAssets = dbBody.utFixedAssets.Where(p => p.status == 0 && (p.isDiff == 0 || (p.isDiff == 1 && p.diffPeriod >= iPeriod)) && p.fStartDate < curperiod).Select(p => new { fStartDate = p.fStartDate, ID = p.ID, period = p.period, fMoneyCourse = p.fMoneyCourse, fOldCourse = p.fOldCourse, fNum = p.fNum, fName = p.fName, fModels = p.fModels, fSalValue = p.fSalValue, fDepr = p.fDepr, fValue = p.fValue, fNetWorth = p.fNetWorth, fUsedPeriod = p.fUsedPeriod + dbBody.utDeprList.Where(pa => pa.period <= iPeriod && pa.period > (iPeriod/100)*100 && pa.aID == p.ID).Count(), fUsePeriod = p.fUsePeriod, fDiffValue = dbBody.utDiffList.Where(pa => pa.period < iPeriod && pa.period > (iPeriod / 100) * 100 && pa.aID == p.ID).Count() == 0 ? p.fDiffValue : p.fDiffValue + dbBody.utDiffList.Where(pa => pa.period < iPeriod && pa.period > (iPeriod / 100) * 100 && pa.aID == p.ID).Sum(pa => pa.money), fSumOldValue = dbBody.utDeprList.Where(pa => pa.period < iPeriod && pa.period > (iPeriod / 100) * 100 && pa.aID == p.ID).Count() == 0 ? p.fSumOld : p.fSumOld + dbBody.utDeprList.Where(pa=>pa.period<=iPeriod && pa.period>(iPeriod/100)*100 && pa.aID==p.ID).Sum(pa=>pa.money) }).ToList();
                List<utVoucherList> lstDebitVoucher = new List<utVoucherList>();
                List<utVoucherList> lstCreditVoucher = new List<utVoucherList>();
                List<utDeprList> deprLists = new List<utDeprList>();
                // Rebuilt on every call, so it holds only this run's entries.
                fixedIdMap = new Dictionary<int, int>();
                foreach (var item in lstAssets)
                {
                    // The remaining depreciable amount is value minus accumulated depreciation,
                    // minus difference value, minus net residual; an asset at or below zero is
                    // skipped.
                    if (item.fValue - item.fSumOldValue - item.fDiffValue - item.fNetWorth > 0)
                    {
                        utVoucherList utVoucher;
                        string cNum = item.fMoneyCourse.Split('|')[0];
                        // Subject fields are "code|aux"; when there is no aux part, the auxiliary
                        // id defaults to "1".
                        string auxily = item.fMoneyCourse.Split('|').Length > 1 ? item.fMoneyCourse.Split('|')[1] : "1";
                        // In the last period the whole remainder is charged so the asset ends
                        // exactly at residual. Otherwise the remainder is spread evenly over the
                        // periods left, for example 9400 / (60 - 13) = 200.00.
                        double num = item.fUsedPeriod == item.fUsePeriod ? item.fValue - item.fSumOldValue - item.fDiffValue - item.fNetWorth : Math.Round((item.fValue - item.fSumOldValue - item.fDiffValue - item.fNetWorth) / (item.fUsePeriod - item.fUsedPeriod), 2);
                        // Assets sharing a subject and auxiliary id are merged into one debit
                        // line.
                        if (lstDebitVoucher.Where(p => p.cNum == cNum && p.auxiID == auxily).ToList().Count > 0)
                        {
                            utVoucher = lstDebitVoucher.Where(p => p.cNum == cNum && p.auxiID == auxily).FirstOrDefault();
                            utVoucher.debit += num;
                        }
                        else
                        {
                            utVoucher = new utVoucherList();
                            utVoucher.debit = num;
                            utVoucher.cNum = cNum;
                            utVoucher.credit = 0;
                            utVoucher.summary = memo;
                            utVoucher.amount = 0;
                            utVoucher.auxiID = auxily;
                            utVoucher.price = 0;
                            lstDebitVoucher.Add(utVoucher);
                        }
                        string deprCouerse = item.fOldCourse.Split('|')[0];
                        string auxilyOld = item.fOldCourse.Split('|').Length > 1 ? item.fOldCourse.Split('|')[1] : "1";
                        if (lstCreditVoucher.Where(p => p.cNum == deprCouerse && p.auxiID == auxilyOld).ToList().Count > 0)
                        {
                            utVoucher = lstCreditVoucher.Where(p => p.cNum == deprCouerse && p.auxiID == auxilyOld).FirstOrDefault();
                            utVoucher.credit += (double)num;
                        }
                        else if (num != 0)
                        {
                            utVoucher = new utVoucherList();
                            utVoucher.cNum = deprCouerse;
                            utVoucher.debit = 0;
                            utVoucher.credit = num;
                            utVoucher.summary = memo;
                            utVoucher.amount = 0;
                            utVoucher.auxiID = auxilyOld;
                            utVoucher.price = 0;
                            lstCreditVoucher.Add(utVoucher);
                        }
                        utDeprList ulBll = new utDeprList();
                        ulBll.aID = item.ID;
                        ulBll.period = int.Parse(SavedData.CurPeriod);
                        ulBll.money = num;
                        int startMonth = item.fStartDate.Year, startYear = item.fStartDate.Month;
                        int endMonth, endYear;
                        int.TryParse(SavedData.CurPeriod.Substring(0, 4), out endMonth);
                        int.TryParse(SavedData.CurPeriod.Substring(4, 2), out endYear);
                        // Keyed by the asset's position in lstAssets, the value is the months from
                        // its start date to the current period, minus one. For example, a start in
                        // 2023-05 with period 202403 gives 12 + (3 - 5) - 1 = 9.
                        fixedIdMap.Add(lstAssets.IndexOf(item), (endMonth - startMonth) * 12 + (endYear - startYear)-1);
                        utFixedAssets dt = dbBody.utFixedAssets.SingleOrDefault(p => p.ID == ulBll.aID);
                        // The increment is on a tracked entity and is persisted only by the
                        // SaveChanges call below.
                        dt.fUsedPeriod = dt.fUsedPeriod + 1;
                        deprLists.Add(ulBll);
                    }
                }
                // Returning here skips SaveChanges, so the fUsedPeriod increments made above are
                // discarded with the context.
                if (lstCreditVoucher.Count == 0) return 0;
                // Credit lines follow all debit lines in the voucher entry list.
                lstDebitVoucher.AddRange(lstCreditVoucher);
                BllVoucher bllVoucher = new BllVoucher();
                utVoucher uv = new utVoucher();
                uv.period = SavedData.CurPeriod;
                uv.type = 4;
                uv.cWord = word;
                // The voucher number is one more than the highest existing number for this word
                // and period.
                uv.cNo = bllVoucher.GetMaxVoucherNum(word, SavedData.CurPeriod) + 1;
                uv.billDate = billDate;
                uv.createDate = DateTime.Now;
                uv.creater = create;
                uv.status = 0;
                try
                {
                    int iStartPeriod = int.Parse(SavedData.CurPeriod);
                    // Existing records for this period are removed so that rerunning replaces them
                    // instead of duplicating them; any exception here is swallowed.
                    var delLst=dbBody.utDeprList.Where(p => p.period == iStartPeriod).ToList();
                    if (delLst.Count > 0)
                    {
                        dbBody.utDeprList.RemoveRange(delLst);
                    }
                }
                catch
                { }
                dbBody.utDeprList.AddRange(deprLists);
                // Saves the removals, the new records and the used-period increments together,
                // before the voucher is created; if creation then fails the method returns -1, but
                // these changes stay saved.
                dbBody.SaveChanges();
                if (BllVoucher.CreateVoucher(uv, lstDebitVoucher))
                {
                    return (int)uv.cNo;
                }
                else
                    return -1;
            }
        }
    }
}
