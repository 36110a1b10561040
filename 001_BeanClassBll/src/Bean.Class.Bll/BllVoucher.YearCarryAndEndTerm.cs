/*
 * Handles year-end profit carry-over and period closing for the voucher ledger. Each method opens
 * its own BeanBodySqlite context and logs any exception through Log.WriteLog before returning a
 * failure value. CreateYearCarry and GetYearIncome compute the same figure from vwVoucherGL rows
 * whose cNum is 3131, 3103 or 4103, and CreateYearCarry then writes it, inside one transaction, as
 * a type-6 voucher with two balancing lines. IsExistsYeaerIncomeVoucher and
 * DeleteYeaerIncomeVoucher look for type-6 vouchers in the period formed from the first four
 * characters of SavedData.CurPeriod followed by 12, and the delete sets their status to -1 rather
 * than removing rows. EndTerm and UnEndTerm add and remove the utEndTerm rows that mark a period
 * as closed, and the UpdateVoucherStatus overloads change one voucher's status and sign-off names.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using System.Data.Entity;

namespace Bean.Class.Bll
{
    //流水账
    public partial class BllVoucher
    {
        #region 年结
        /// <summary>
        /// Returns true both when a carry voucher was written and when the computed amount is zero
        /// and nothing was written; false means an exception was logged. cNO must parse as a long
        /// and billDate as a DateTime, otherwise the catch path returns false.
        /// </summary>
        public static bool CreateYearCarry(string abs, string cWord, string cNO, string billDate, string creater)
        {
            using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
            {
                try
                {
                    BeanBodySqlite.Database.Connection.Open();
                    // The explicit transaction, attached to the context by UseTransaction, covers
                    // both SaveChanges calls, so the voucher header and its two lines are
                    // committed together by Commit; if an exception occurs first, Commit is never
                    // reached.
                    using (System.Data.Common.DbTransaction transaction = BeanBodySqlite.Database.Connection.BeginTransaction())
                    {
                        BeanBodySqlite.Database.UseTransaction(transaction);
                        double value = 0;

                        //按流水账业务表中的科目“3131 本年利润”的本期发生额与期初余额的和算得本年利润
                        var q = from p in BeanBodySqlite.vwVoucherGL
                                where p.cNum == "3131" || p.cNum == "3103" || p.cNum == "4103"
                                select p;
                        List<vwVoucherGL> lsVWVoucher = q.ToList<vwVoucherGL>();
                        double credit = 0, debit = 0;
                        // Debit and credit are summed over every returned row, whichever of the
                        // three cNum values it belongs to, with null amounts counted as zero.
                        for (int i = 0; i < lsVWVoucher.Count; i++)
                        {
                            debit += lsVWVoucher[i].debit ?? 0;
                            credit += lsVWVoucher[i].credit ?? 0;
                        }
                        // Only the first row's opening balance and direction are used. Example:
                        // balance 1000, toGo 贷, credits 500, debits 200 gives 1000 + (500 - 200) =
                        // 1300; with any other toGo it gives 1000 + (200 - 500) = 700. With no
                        // rows, value stays 0 and no voucher is created.
                        if (lsVWVoucher.Count > 0)
                        {
                            value = (lsVWVoucher[0].balance ?? 0) + ("贷".Equals(lsVWVoucher[0].toGo) ? credit - debit : debit - credit);
                        }

                        if (value != 0)
                        {
                            // Rounded to two decimals before it becomes the line amounts, so both
                            // lines carry the same rounded figure.
                            value = Math.Round(value, 2);
                            //建立一个凭证
                            utVoucher utVoucher = new utVoucher();
                            utVoucher.cWord = cWord;
                            utVoucher.cNo = long.Parse(cNO);
                            utVoucher.billDate = DateTime.Parse(billDate);
                            utVoucher.createDate = DateTime.Now;
                            utVoucher.period = SavedData.CurPeriod;
                            // Type 6 is what IsExistsYeaerIncomeVoucher and
                            // DeleteYeaerIncomeVoucher search for, but period here is
                            // SavedData.CurPeriod, so those methods only find this voucher when it
                            // is created in the period ending in 12.
                            utVoucher.type = 6;
                            utVoucher.bill = 0;
                            utVoucher.status = 1;
                            utVoucher.creater = creater;
                            utVoucher.chencker = SavedData.UserName;
                            BeanBodySqlite.utVoucher.Add(utVoucher);
                            // Saved here so the database assigns utVoucher.ID, which both lines
                            // below use as their VID.
                            BeanBodySqlite.SaveChanges();

                            //查找“3131 本年利润”值记录，“4103  本年分配”值记录， 按差的方向相应一借一贷记录。
                            utVoucherList utVoucherList = new utVoucherList();
                            utVoucherList utVoucherList_ = new utVoucherList();

                            
                            var vm = from p in BeanBodySqlite.utCourse
                                     where p.cNum == "3131" || p.cNum == "3103" || p.cNum == "4103"
                                     select p;
                            // Takes the first course among 3131, 3103 and 4103 here and the first
                            // among 3104 and 4104 below; if either query finds nothing, reading
                            // cNum throws and the method returns false without committing.
                            utCourse uc_3131 = vm.FirstOrDefault();

                            vm = from p in BeanBodySqlite.utCourse
                                 where p.cNum == "3104" || p.cNum == "4104"
                                 select p;
                            utCourse uc_4103 = vm.FirstOrDefault();

                            utVoucherList.summary = abs;
                            utVoucherList.VID = utVoucher.ID;
                            utVoucherList.cNum = uc_3131.cNum;
     
                            utVoucherList_.summary = abs;
                            utVoucherList_.VID = utVoucher.ID;
                            utVoucherList_.cNum = uc_4103.cNum;
                            
                            // A positive amount debits the first course and credits the second; a
                            // negative amount swaps the sides and uses its absolute value, so each
                            // line holds a non-negative amount and the pair balances.
                            if (value > 0)
                            {
                                utVoucherList.debit = value;
                                utVoucherList_.credit = value;
                            }
                            else if (value < 0)
                            {
                                utVoucherList_.debit = -(value);
                                utVoucherList.credit = -(value);
                            }
                            BeanBodySqlite.utVoucherList.Add(utVoucherList);
                            BeanBodySqlite.utVoucherList.Add(utVoucherList_);
                        }
                        // Also reached when value is 0, in which case nothing is pending and an
                        // empty transaction is committed.
                        BeanBodySqlite.SaveChanges();
                        transaction.Commit();
                        // The connection was opened by hand at the start, so it is closed here on
                        // success and in the catch block on failure.
                        if (BeanBodySqlite.Database.Connection.State == System.Data.ConnectionState.Open)
                        {
                            BeanBodySqlite.Database.Connection.Close();
                        }
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    if (BeanBodySqlite.Database.Connection.State == System.Data.ConnectionState.Open)
                    {
                        BeanBodySqlite.Database.Connection.Close();
                    } 
                    Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                    return false;
                }
            }
        }

        /// <summary>
        /// Computes the same figure as CreateYearCarry, but without a transaction and without
        /// rounding, so its result can differ in the decimals from the carried amount. Returns 0
        /// both for a real zero and after a logged exception, so callers cannot tell them apart.
        /// </summary>
        public static double GetYearIncome()
        {
            try
            {
                double value = 0;

                //按流水账业务表中的科目“3131 本年利润”的本期发生额与期初余额的和算得本年利润
                using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
                {
                    //取得科目为“3131本年利润”的本期发生额与期初余额的和值。
                    var q = from p in BeanBodySqlite.vwVoucherGL
                            where p.cNum == "3131" || p.cNum == "3103" || p.cNum == "4103"
                            select p;
                    List<vwVoucherGL> lsVWVoucher = q.ToList<vwVoucherGL>();
                    double credit = 0, debit = 0;
                    for (int i = 0; i < lsVWVoucher.Count; i++)
                    {
                        debit += lsVWVoucher[i].debit ?? 0;
                        credit += lsVWVoucher[i].credit ?? 0;
                    }
                    if (lsVWVoucher.Count > 0)
                    {
                        value = (lsVWVoucher[0].balance ?? 0) + ("贷".Equals(lsVWVoucher[0].toGo) ? credit - debit : debit - credit);
                    }
                }

                return value;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return 0;
            }

        }

        /// <summary>
        /// 删除本年利润凭证
        /// </summary>
        public static void DeleteYeaerIncomeVoucher()
        {
            // A CurPeriod shorter than four characters makes Substring throw, and that exception
            // is only logged.
            try
            {
                //3131本年利润
                string endPeriod = SavedData.CurPeriod.Substring(0, 4) + "12";
                using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
                {
                    var q = from p in BeanBodySqlite.utVoucher
                            where p.type == 6 && p.period == endPeriod
                            select p;
                    List<utVoucher> lsVoucher = q.ToList<utVoucher>();

                    // Vouchers are voided by setting status to -1 rather than deleted; the status
                    // >= 0 filters in IsExistsYeaerIncomeVoucher and the five-argument
                    // UpdateVoucherStatus skip them. Already voided vouchers also match and are
                    // rewritten with the same value.
                    for (int i = 0; i < lsVoucher.Count; i++)
                    {
                        lsVoucher[i].status = -1;
                        // Marking the entry Modified makes SaveChanges write the whole entity
                        // along with the status change.
                        BeanBodySqlite.Entry(lsVoucher[i]).State =
                            System.Data.Entity.EntityState.Modified;
                    }
                    BeanBodySqlite.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
            }
        }

        /// <summary>
        /// 本年利润凭证是否存在
        /// </summary>
        public static bool IsExistsYeaerIncomeVoucher()
        {
            // Returns false both when no live type-6 voucher exists for the period and when an
            // exception was logged.
            try
            {
                //3131本年利润
                string endPeriod = SavedData.CurPeriod.Substring(0, 4) + "12";
                using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
                {
                    // The status >= 0 condition skips vouchers voided by DeleteYeaerIncomeVoucher.
                    var q = from p in BeanBodySqlite.utVoucher
                            where p.type == 6 && p.period == endPeriod && p.status>=0
                            select p;
                    List<utVoucher> lsVoucher = q.ToList<utVoucher>();

                    return lsVoucher.Count > 0;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }
        }
        #endregion 年结

        /// <summary>
        /// 结账
        /// </summary>
        public bool EndTerm(string period)
        {
            try
            {
                // Each call inserts a new closing row with status 1 without looking for an
                // existing one for the period, while UnEndTerm removes only the first row it finds
                // for that period.
                utEndTerm m = new utEndTerm();
                m.period = period;
                m.carryDate = DateTime.Now;
                m.status = 1;

                using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
                {
                    BeanBodySqlite.utEndTerm.Add(m);
                    BeanBodySqlite.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 反结账
        /// </summary>
        public bool UnEndTerm(string period)
        {
            try
            {
                using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
                {
                    var q = from p in BeanBodySqlite.utEndTerm
                            where p.period == period
                            select p;
                    utEndTerm m = q.FirstOrDefault<utEndTerm>();
                    // Returns false when the period has no closing row, so the caller can tell an
                    // unclosed period apart from a successful reopen.
                    if (m == null)
                    {
                        return false;
                    }
                    BeanBodySqlite.utEndTerm.Remove(m);
                    BeanBodySqlite.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Branches on the exact string: "2" records the current user as checker, "0" clears
        /// checker and carryer and records the current user as unchecker, and any other value only
        /// changes status. Example: "02" parses to 2 but does not equal "2", so checker is left
        /// unchanged. An unknown ID leaves ad null, the assignment throws, and the method returns
        /// false after logging.
        /// </summary>
        public bool UpdateVoucherStatus(long ID, string status)
        {
            try
            {
                using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
                {
                    var q = from p in BeanBodySqlite.utVoucher
                            where p.ID == ID
                            select p;
                    utVoucher ad = q.FirstOrDefault<utVoucher>();
                    // Parsed before the branches, so a non-numeric status throws and nothing is
                    // saved.
                    ad.status = long.Parse(status);
                    if (status == "2")
                    {
                        ad.chencker = SavedData.UserName;
                    }
                    else if (status == "0")
                    { 
                        ad.chencker="";
                        ad.carryer="";
                        ad.unchecker = SavedData.UserName;
                    }
                    BeanBodySqlite.SaveChanges();
                }
                return true; ;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Overwrites status and all three names in one save, but only on a voucher that is not
        /// voided (status &gt;= 0). Returns false when no such voucher exists or after a logged
        /// exception, including a status that fails to parse.
        /// </summary>
        public bool UpdateVoucherStatus(long ID, string status, string creater, string checker, string carryer)
        {
            try
            {
                using (BeanBodySqlite BeanBodySqlite = new BeanBodySqlite())
                {
                    var q = from p in BeanBodySqlite.utVoucher
                            where p.ID == ID && p.status >=0
                            select p;
                    utVoucher ad = q.FirstOrDefault<utVoucher>();
                    if(ad != null)
                    {
                        ad.status = long.Parse(status);
                        ad.creater = creater;
                        ad.chencker = checker;
                        ad.carryer = carryer;
                        BeanBodySqlite.SaveChanges();
                        return true;

                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }

        }
    }
}
