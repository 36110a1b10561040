/*
 * Reads and writes operation log rows in the utLog table through a BeanBodySqlite context that
 * each method opens and disposes itself. GetAllLog returns entries in a date range, optionally for
 * one operator, newest first. CallOperateLog records an action with the current user, machine name
 * and IPv4 address.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    public static partial class OperateLogBll
    {
        public static object GetAllLog(DateTime beginDateTime, DateTime endDateTime, string User)
        {
            if (beginDateTime > endDateTime)
            {
                throw new ArgumentException("开始日期不能大于终止日期！");
            }
            // Pairing this one-day shift with the strict < bound makes the end date inclusive, so
            // an end at midnight of a day admits entries up to that day's last moment.
            endDateTime = endDateTime.AddDays(1);

            using (var dal = new BeanBodySqlite())
            {
                // This literal means "all users" and skips the operator filter.
                if (User == "全部用户")
                    return (from a in dal.utLog
                            where a.OperatDate >= beginDateTime && a.OperatDate < endDateTime
                            select a).ToList()
                        .OrderByDescending(a => a.OperatDate).ToList();
                return
                    (from a in dal.utLog
                     where a.OperatDate >= beginDateTime && a.OperatDate < endDateTime && a.Operator == User
                     select a).ToList()
                    .OrderByDescending(a => a.OperatDate).ToList();
            }
        }

        public static void CallOperateLog(string sModel, string sAction, string sMemo)
        {
            using (var operateLogContext = new BeanBodySqlite())
            {
                // Takes the host's last IPv4 address; if there is none, no row is added, yet
                // SaveChanges still runs and saves nothing new.
                var ipv4 =
                  Dns.GetHostEntry(Dns.GetHostName()).AddressList.LastOrDefault(
                     a => a.AddressFamily == AddressFamily.InterNetwork);
                if (ipv4 != null)
                {
                    var olog = new utLog
                    {
                        Model = sModel,
                        Action = sAction,
                        Memo = sMemo,
                        Operator = SavedData.UserName,
                        OperatDate =DateTime.Parse( DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                        Computer = Dns.GetHostName(),
                        Ip = ipv4.ToString()
                    };
                    operateLogContext.utLog.Add(olog);
                }
                operateLogContext.SaveChanges();
            }

        }
    }
}
