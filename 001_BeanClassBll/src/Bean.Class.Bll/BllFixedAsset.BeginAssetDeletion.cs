/*
 * Deletes a fixed asset by taking its amounts back out of its linked account records and then
 * marking it with status -1, and separately reports whether the voucher tied to an asset has a
 * positive status. Both methods open their own database context. DeleteBeginAssets writes the
 * asset and the account changes together in one save.
 */
using Bean.Class.Bll;
using System;
using System.Linq;
using Bean.Class.Model;
using Bean.Class.Dal;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    public partial class BllFixedAsset
    {
        
        /// <summary>
        /// Returns true only when the asset joins to a voucher whose status is above zero, and
        /// false when there is no such asset, no matching voucher, or the status is zero or below.
        /// </summary>
        public static bool isCheckAsset(long ID)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // The voucher key depends on isDiff: VID is used when isDiff is 0, and diffVid is
                // used otherwise.
                var queryFixed = from a in db.utFixedAssets
                                 join e in db.utVoucher on a.isDiff == 0 ? a.VID : a.diffVid equals e.ID
                                 where a.ID == ID
                                 select new { a, e };
                var model = queryFixed.Select(n => new { status = n.e.status }).FirstOrDefault();

                if (model != null && model.status > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }
        /// <summary>
        /// Returns true after the save succeeds, and returns false after logging any exception.
        /// </summary>
        public static bool DeleteBeginAssets(long ID)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    // Only assets with status 0 are found, so an asset that was already marked -1
                    // is not matched again.
                    utFixedAssets model = db.utFixedAssets.Where(n => n.ID == ID && n.status == 0).FirstOrDefault();
                    if (model != null)
                    {
                        // The dashes are stripped from StartDate, so the first four digits give
                        // the year and the next two give the month.
                        int year = int.Parse(SavedData.StartDate.Replace("-", "").Substring(0, 4));
                        int month = int.Parse(SavedData.StartDate.Replace("-", "").Substring(4, 2));
                        // curDate is the first day of the start month, and yearStart is January 1
                        // of that year.
                        DateTime curDate = new DateTime(year, month, 1);
                        DateTime yearStart = new DateTime(year, 1, 1);
                        // The course fields hold '|'-separated values, and only the first segment
                        // is matched against cNum. A null fDiffCourse becomes an empty string
                        // before it is split.
                        string fixedNum = model.fFixedCourse.Split('|')[0];
                        string oldNum = model.fOldCourse.Split('|')[0];
                        string diffNum = (model.fDiffCourse??"").Split('|')[0];

                        utCourse course1 = db.utCourse.Where(n => n.cNum == fixedNum && n.status >= 0).FirstOrDefault();
                        utCourse course2 = db.utCourse.Where(n => n.cNum == oldNum && n.status >= 0).FirstOrDefault();
                        utCourse course3 = db.utCourse.Where(n => n.cNum == diffNum && n.status >= 0).FirstOrDefault();

                        // When isDiff is 0, balances are reduced. When isDiff is 1, the
                        // accumulated debit and credit are reduced instead.
                        if (model.isDiff == 0)
                        {
                            // An asset whose start date is on or after yearStart and before
                            // curDate also has its value taken from this year's debit total. For
                            // example, with a start month of 4, an asset that starts in month 2 of
                            // the same year falls in this range.
                            if (model.fStartDate.CompareTo(yearStart) >= 0 && model.fStartDate.CompareTo(curDate) < 0)
                            {
                                course1.balance=course1.balance-model.fValue;
                                course1.debitAccmu = course1.debitAccmu - model.fValue;
                            }
                            else
                            {
                                course1.balance = course1.balance - model.fValue;
                            }
                            course2.balance = course2.balance - model.fSumOld;
                            course2.creditAccmu = course2.creditAccmu - model.fYearSumOld;
                            // The difference account is optional, so it is adjusted only if it was
                            // found.
                            if (course3 != null)
                            {
                                course3.balance = course3.balance - model.fDiffValue;
                                course3.creditAccmu = course3.creditAccmu - model.fYearDiffValue;
                            }
                        }
                        else if (model.isDiff == 1)
                        {
                            if (model.fStartDate.CompareTo(yearStart) >= 0 && model.fStartDate.CompareTo(curDate) < 0)
                            {
                                course1.debitAccmu = course1.debitAccmu - model.fValue;
                                course1.creditAccmu = course1.creditAccmu - model.fValue;
                            }
                            else
                            {
                                course1.creditAccmu = course1.creditAccmu - model.fValue;
                            }
                            course2.debitAccmu = course2.debitAccmu - model.fSumOld;
                            course2.creditAccmu = course2.creditAccmu - model.fYearSumOld;
                            if (course3 != null)
                            {
                                course3.debitAccmu = course3.debitAccmu - model.fDiffValue;
                                course3.creditAccmu = course3.creditAccmu - model.fYearDiffValue;
                            }
                        }
                    }
                    // This is a soft delete: the row is kept, and its status moves to -1.
                    model.status = -1;
                    // Once the asset is marked Modified, SaveChanges writes it in the same call as
                    // the tracked course changes.
                    db.Entry<utFixedAssets>(model).State = System.Data.Entity.EntityState.Modified;
                    db.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The log entry holds both the stack trace and the full exception text.
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }
        }
    }
}
