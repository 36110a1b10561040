/*
 * Writes course records and their balances back to the SQLite store. Each method opens its own
 * BeanBodySqlite context, changes the tracked utCourse rows (and utVoucherList rows), then saves
 * once at the end. UpdateVoucherCourse moves vouchers from a parent course number to the full
 * number and zeroes the parent's figures. UpdateCourse overwrites the master fields of matching
 * rows. The two UpdateCourseBalance overloads write balance figures, and the second one also
 * stores beginning auxiliary values.
 */
using Bean.Class.Dal;
using Bean.Class.Model;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    public static partial class CourseBll
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UpdateVoucherCourse(string cNum)
        {
            try
            {
                using (var context = new BeanBodySqlite())
                {
                    // The parent number is cNum without its last two characters, so "100201" looks
                    // up "1002". ToList()[0] takes the first match whose status is at least 0. If
                    // nothing matches, the indexing throws and the method returns false.
                    var course = (from p in context.utCourse
                                  where p.cNum == cNum.Substring(0, cNum.Length - 2)
                             && p.status >= 0 select p).ToList()[0];
                    // The parent's balance, accumulations and start amount are reset to zero
                    // because its vouchers are reassigned to the child number below.
                    course.balance = 0;
                    course.creditAccmu = 0;
                    course.creditAccmuAmount = 0;
                    course.debitAccmu = 0;
                    course.debitAccmuAmount = 0;
                    course.startAmount = 0;
                    List<utVoucherList> vli = new List<utVoucherList>();
                    // Every voucher stored under the parent number is fetched and relabelled with
                    // the full cNum.
                    vli = (from p in context.utVoucherList
                           where p.cNum == cNum.Substring(0, cNum.Length - 2) select p).ToList();
                    if (vli != null)
                    {
                        foreach (var item in vli)
                        {
                            item.cNum = cNum;
                        }
                    }

                    // One SaveChanges call commits both the course reset and the voucher
                    // relabelling.
                    context.SaveChanges();
                    return true;
                }
            }
            catch
            {
                // Any exception is reported as false. This includes a cNum shorter than two
                // characters, which makes Substring throw.
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateCourse(utCourse course,string strNum)
        {
            using (var context = new BeanBodySqlite())
            {
                // strNum is the number to match, and only rows with status 0 are matched. Because
                // cNum is copied from course, this can renumber rows, and copying status can take
                // them out of the status-0 set.
                var uc = from p in context.utCourse
                         where p.cNum == strNum && p.status==0 select p;
                foreach (var item in uc)
                {
                    item.cNum = course.cNum;
                    item.cName = course.cName;
                    item.mType = course.mType;
                    item.cLevel = course.cLevel;
                    item.toGo = course.toGo;
                    item.Auxiliary = course.Auxiliary;
                    item.isNumAuxi = course.isNumAuxi;
                    item.nUnit = course.nUnit;
                    item.status = course.status;
                }
                context.SaveChanges();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateCourseBalance(int cType, double debitAccmuAmount, double creditAccmuAmount, double startAmount,
                                               double debitAccmu, double creditAccmu, double dbalance, string sNum)
        {
            using (var context = new BeanBodySqlite())
            {
                // The inner join drops courses whose mType has no dictionary row. A cType of 0
                // turns off the parent filter; any other value requires the dictionary entry's fID
                // to equal it.
                var c = from p in context.utCourse
                        join q in context.utDictionary on p.mType equals (long?)q.ID
                        select new { cou = p, dic = q } into n
                        where (n.dic.fID == (long?)cType || cType == 0) && n.cou.cNum == sNum && n.cou.status == 0
                        select n.cou;
                foreach (var item in c)
                {
                    item.startAmount = startAmount;

                    item.balance = dbalance;
                    item.debitAccmu = debitAccmu;
                    item.creditAccmu = creditAccmu;
                    item.debitAccmuAmount = debitAccmuAmount;
                    item.creditAccmuAmount = creditAccmuAmount;
                }
                // Changes made while enumerating the query are saved in one call.
                context.SaveChanges();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateCourseBalance(string sNum, double balance, double debitAccmu, double creditAccmu,
                                               string Auxiliary, string AuxiNum, string AuxiMoney, double StartAmount,
                                               double debitAccmuAmount, double creditAccmuAmount)
        {
            using (var context = new BeanBodySqlite())
            {
                // The join adds no type filter here. It only requires the course's mType to have a
                // dictionary entry.
                var c = from p in context.utCourse
                        join q in context.utDictionary on p.mType equals (long?)q.ID
                        select new { cou = p, dic = q } into n
                        where n.cou.cNum == sNum && n.cou.status == 0
                        select n.cou;
                foreach (var item in c)
                {
                    item.balance = balance;
                    item.debitAccmu = debitAccmu;
                    item.creditAccmu = creditAccmu;

                    // The beginning auxiliary values are kept as the strings passed in, with no
                    // parsing.
                    item.BaginAuxiliary = Auxiliary;
                    item.BaginAuxiliaryMoney = AuxiMoney;
                    item.BaginNumAuxi = AuxiNum;

                    item.startAmount = StartAmount;

                    item.debitAccmuAmount = debitAccmuAmount;
                    item.creditAccmuAmount = creditAccmuAmount;
                }
                context.SaveChanges();
            }
        }
    }
}
