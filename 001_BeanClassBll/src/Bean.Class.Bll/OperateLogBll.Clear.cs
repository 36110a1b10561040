using System;
using System.Linq;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    // 操作日志 清除: frmOperateLog lets the administrator clear the entries of the filtered date range.
    public static partial class OperateLogBll
    {
        public static void DeleteLog(DateTime beginDateTime, DateTime endDateTime)
        {
            endDateTime = endDateTime.AddDays(1);
            using (var dal = new BeanBodySqlite())
            {
                dal.utLog.RemoveRange(dal.utLog.Where(a => a.OperatDate >= beginDateTime && a.OperatDate < endDateTime));
                dal.SaveChanges();
            }
        }
    }
}
