/*
 * Provides voucher data helpers over a SQLite-backed context: looks up course records by
 * dictionary type and code prefix, loads voucher words as a DataTable, and finds or marks
 * unchecked vouchers in a period. Each method opens and disposes its own context, so the calls
 * share no state and need no order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using System.Data;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    public partial class BllVoucher
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object GetCource(long typeID, string cID)
        {

            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // Joins each course to its dictionary row through mType and keeps rows whose
                // dictionary fID equals typeID and whose code starts with cID. fNum is the parent
                // code, the code minus its last two characters, so "100201" gives "1002", while a
                // four-character code gets null.
                var list = db.vwCourseWithFullName.Join(
                    db.utDictionary, a => a.mType, b => b.ID, (a, b) => new { a, b }).Where(
                    x => x.b.fID == typeID && x.a.cNum.StartsWith(cID)).Select(
                    x => new
                    {
                        cNum = x.a.cNum,
                        cName = x.a.fullName,
                        Auxiliary = x.a.Auxiliary == null ? "" : x.a.Auxiliary,
                        isNumAuxi = x.a.isNumAuxi == null ? 0 : x.a.isNumAuxi,
                        fNum = x.a.cNum.Length == 4 ? null : x.a.cNum.Substring(0, x.a.cNum.Length - 2)
                    }).ToList();
                return list;
            }
        
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetVoucherWord()
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                List<utCredentialsWord> list = db.utCredentialsWord.ToList();

                return ListToDataTable(list);
            }
        }





        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isNoCheckVoucher(string period)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                // Status 0 marks a voucher as unchecked, so this returns true when the period has
                // at least one.
                int count = db.utVoucher.Where(x=>x.period == period && x.status == 0).Select(x=>x.ID).Count();

                if (count > 0)
                    return true;

                return false;

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool checkVoucherByPer(string period)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {

                    // Type 1 vouchers are left at status 0, so isNoCheckVoucher still reports them
                    // after this runs.
                    List<utVoucher> list = db.utVoucher.Where(x => x.period == period && x.type != 1 && x.status == 0).ToList();
                    foreach (utVoucher temp in list)
                    {
                        temp.status = 1;
                        // The checker name comes from SavedData.UserName, the name held for the
                        // current user.
                        temp.chencker = SavedData.UserName;
                    }
                    // One SaveChanges writes every update together; any exception is logged with
                    // its stack trace and yields false.
                    db.SaveChanges();
                    return true;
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
