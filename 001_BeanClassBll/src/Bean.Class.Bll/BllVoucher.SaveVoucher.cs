/*
 * Saves accounting vouchers with their detail lines to a SQLite store through an Entity Framework
 * context, and reads them back as the latest voucher, as voucher IDs for a period, and as a check
 * for lines coded CU.VMFL. Each method opens its own BeanBodySqlite context and disposes it before
 * returning. CreateVoucher writes the header, the lines and an optional status change under one
 * transaction, so an exception before the commit leaves none of them committed. Vouchers given
 * status -1 by CreateVoucher drop out of the period and CU.VMFL queries, which keep only status >=
 * 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bean.Class.Model;
using Bean.Class.Dal;

using System.Threading;
using System.Linq.Expressions;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    public partial class BllVoucher
    {
        private ManualResetEvent completionSignal = new ManualResetEvent(false);//通知线程信号
        private List<object[]> pendingRows = new List<object[]>();//向线程传值的实例

        #region 保存凭证信息
        /// <summary>
        /// 保存凭证信息
        /// </summary>
        /// <returns></returns>
        public static bool CreateVoucher(utVoucher voucher, List<utVoucherList> alVoucherList)
        {
            using (BeanBodySqlite dbBody = new BeanBodySqlite())
            {
                try
                {
                    #region  
                    // The incoming ID is kept because voucher.ID is read again after SaveChanges,
                    // where it holds the newly saved row's key; a nonzero value here names an
                    // earlier voucher that this save replaces.
                    long checkid = voucher.ID;//暂存ID
                    
                    //打开数据库连接
                    dbBody.Database.Connection.Open();
                    using (System.Data.Common.DbTransaction di = dbBody.Database.Connection.BeginTransaction())
                    {
                        // Enlisting the context in the transaction makes all three SaveChanges
                        // calls below commit together or not at all.
                        dbBody.Database.UseTransaction(di);

                        #region "保存凭证数据"
                        dbBody.utVoucher.Add(voucher);
                        // This save must come first so that voucher.ID holds the new key before
                        // the detail lines copy it into VID.
                        dbBody.SaveChanges();
                        #endregion

                        #region "保存凭证详细数据"
                        //前端传来的数据VID没有给：），循环给数据赋予凭证ID
                        foreach (utVoucherList vl in alVoucherList)
                        {
                            if(vl!=null)vl.VID = voucher.ID;
                        }
                        
                        dbBody.utVoucherList.AddRange(alVoucherList);
                        dbBody.SaveChanges();
                        #endregion
                        // The replaced voucher gets status -1, which hides it from the status >= 0
                        // filters below, and its cNo is set to the new voucher's ID.
                        if (checkid != 0)
                        {
                            //如果是检查凭证，保存状态；
                            utVoucher res = dbBody.utVoucher.Where(c => c.ID == checkid).FirstOrDefault();
                            res.status = -1;
                            res.cNo = voucher.ID;
                            dbBody.SaveChanges();
                        }
                        di.Commit();                   
                        if (dbBody.Database.Connection.State == System.Data.ConnectionState.Open)
                        {
                            dbBody.Database.Connection.Close();
                        }
                    }
                    #endregion
                    return true;
                }
                catch (Exception ex)
                {
                    if (dbBody.Database.Connection.State == System.Data.ConnectionState.Open)
                    {
                        dbBody.Database.Connection.Close();
                    }
                    // Failures are logged and reported as false rather than rethrown; the
                    // transaction is disposed without a commit.
                    Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                    return false;
                }
            }

        }

        #endregion

        #region 获取凭证列表模板
        /// <summary>
        /// 获取凭证列表模板
        /// </summary>
        /// <returns></returns>
        public List<utVoucher> GetLastTimeTemplate()
        {
            using (BeanBodySqlite dbBody = new BeanBodySqlite())
            {

                // Casting to long? makes Max return null on an empty table instead of throwing, so
                // an empty list comes back.
                long? maxID = dbBody.utVoucher.Max(c => (long?)c.ID);
                if (maxID == null) return new List<utVoucher>();
                long vID = maxID.Value;
                List<utVoucher> voucherList = GetVoucherByID(vID);
                return voucherList;
            }
        }
        #endregion

        /// <summary>
        /// 根据期间获取凭证编号
        /// </summary>
        /// <returns></returns>
        public List<long> GetVoucherIDByPeriod(string period)
        {
            using (BeanBodySqlite dbBody = new BeanBodySqlite())
            {
                // Matches the period string exactly and returns IDs in cNo order, leaving out any
                // voucher with a negative status.
                List<long> GetvID=dbBody.utVoucher.Where(c => (c.status >= 0)&&(c.period==period)).OrderBy(c => c.cNo).Select(c => c.ID).ToList();
                return GetvID;
            }

        }

        /// <summary>
        /// 数据库中有无存进去的6901
        /// </summary>
        /// <returns></returns>
        public bool ishave6901()
        {
            using (BeanBodySqlite dbBody = new BeanBodySqlite())
            {
                // The subquery looks up each line's voucher status; a line whose voucher is
                // missing gets the default 0 and still counts, since 0 >= 0.
                var lis = dbBody.utVoucherList.Where(c => c.cNum == Bean.Class.Public.CU.VMFL && dbBody.utVoucher.Where(a => a.ID == c.VID).Select(a => a.status).FirstOrDefault() >= 0);
                if (lis.Count() > 0)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
