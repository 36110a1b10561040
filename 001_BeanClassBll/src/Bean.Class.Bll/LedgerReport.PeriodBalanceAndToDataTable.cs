/*
 * Computes running account balances from the SQLite views and converts typed lists into
 * DataTables. ComputeBalance opens its own context for each call, picks a formula from the
 * direction argument compared against lookup strings, and adds an opening balance to movements
 * summed up to the given period. ToDataTable builds columns from the public properties of T, then
 * copies each item into one row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using static StringLookup.StringLookup;
using Bean.Class.Dal;
using Bean.Class.Model;
using System.Data;
using System.Data.Entity;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        /// <summary>
        /// 计算科目余额
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ComputeBalance(string crsId, int  period, string dirction)
        {
            double retval;
            try
            {
                // The context is disposed when this block ends, so the queries run here and do not
                // rely on outside state.
                using (BeanBodySqlite dbBeanBody = new BeanBodySqlite())
                {
                    if (dirction == GetString(5574))
                    {
                        // The opening balance is the first vwUsedCourse balance for the account,
                        // or 0.0 if there is none or it is null.
                        double DebitStart = dbBeanBody.vwUsedCourse
                            .Where(q => q.cNum == crsId)
                            .Select(q => q.balance)
                            .FirstOrDefault() ?? 0.0;
                        string toGoKey = GetString(1038);
                        // Rows where toGo matches the key add debit minus credit, and other rows
                        // add credit minus debit. With an opening balance of 100 and one row of
                        // debit 30 and credit 10, a matching row gives 120 and any other row gives
                        // 80.
                        double Amt = dbBeanBody.vwBalanceList
                            .Where(q => q.period <= period && q.cNum == crsId)
                            .Sum(
                                q => q.toGo == toGoKey ? q.debit - q.credit : q.credit - q.debit
                                ) ?? 0.0;
                        retval = DebitStart  + Amt;
                    }
                    else if (dirction == GetString(1038))
                    {
                        string toGoKey = GetString(1038);
                        // Unlike the first branch, the opening balance only counts a row whose
                        // toGo matches the key, and only debits are added.
                        double CreditStart = dbBeanBody.vwUsedCourse
                            .Where(q => q.cNum == crsId && q.toGo == toGoKey)
                            .Select(q => q.balance)
                            .FirstOrDefault() ?? 0.0;
                        double Amt = dbBeanBody.vwBalanceList
                            .Where(q => q.period <= period && q.cNum == crsId)
                            .Sum(q => q.debit) ?? 0.0;
                        retval = CreditStart + Amt;
                    }
                    else
                    {
                        string toGoKey = GetString(5568);
                        double CreditStart = dbBeanBody.vwUsedCourse
                            .Where(q => q.cNum == crsId && q.toGo == toGoKey)
                            .Select(q => q.balance)
                            .FirstOrDefault() ?? 0.0;
                        double Amt = dbBeanBody.vwBalanceList.Where(q => q.period <= period && q.cNum == crsId).Select(q => q.credit).Sum() ?? 0.0;
                        retval = CreditStart + Amt;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any query failure is logged and reported as a zero balance, so callers cannot
                // tell it apart from a real balance of zero.
                Public.Log.WriteLog(ex.StackTrace + "\n" + ex.Message);
                retval = 0.0;
            }
            return retval;
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable ToDataTable<T>(IEnumerable<T> varlist)
        {
            DataTable dtReturn = new DataTable();

            // column names 

            PropertyInfo[] oProps = null;

            if (oProps == null)
            {
                oProps = typeof(T).GetProperties();

                foreach (PropertyInfo pi in oProps)
                {
                    Type colType = pi.PropertyType;

                    // DataColumn cannot take a Nullable type, so nullable properties become
                    // columns of their underlying type.
                    if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                    == typeof(Nullable<>)))

                    {

                        colType = colType.GetGenericArguments()[0];

                    }



                    dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
                }
            }



            // An empty sequence still gives a table with all its columns but no rows.
            foreach (T rec in varlist)
            {
                DataRow dr = dtReturn.NewRow();
                foreach (PropertyInfo pi in oProps)
                {
                    // Null property values are stored as DBNull, which is how DataRow marks a
                    // missing value.
                    dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue
                    (rec, null);
                }

                dtReturn.Rows.Add(dr);
            }
            return dtReturn;
        }
    }
}
