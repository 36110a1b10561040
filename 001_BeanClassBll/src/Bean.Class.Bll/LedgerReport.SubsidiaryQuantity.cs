using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        /// <summary>数量金额明细账（frmSubsidiaryQuantity）：一个科目在期间范围内的收入、发出与结存</summary>
        public static DataTable GetSubsidiaryQuantity(string beginPeriod, string endPeriod, string cNum)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    List<vwVoucherQSL> sl = db.vwVoucherQSL.AsNoTracking().ToList();
                    List<vwVoucherQGL> gl = db.vwVoucherQGL.AsNoTracking().ToList();
                    return BuildLedgerTable2(sl, sl, gl, beginPeriod, endPeriod, cNum, "", 0, 0);
                }
            }
            catch (Exception ex)
            {
                Bean.Class.Public.Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return null;
            }
        }
    }
}
