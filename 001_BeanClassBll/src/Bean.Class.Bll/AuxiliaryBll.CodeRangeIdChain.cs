/*
 * Turns a table of auxiliary-accounting rows, each with an id and optional lower and upper bound
 * columns, into two separator-joined id lists. For each row with at least one bound filled, the
 * row id is appended to the caller's ref chain. The matching vwAuxiliary IDs within those bounds
 * are then collected through a single BeanBodySqlite context. The method returns the collected IDs
 * joined by the same separator used for the chain.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using Bean.Class.Dal;
using Bean.Class.Public;
using Bean.Class.Model;
namespace Bean.Class.Bll
{
public static partial class AuxiliaryBll
{
[MethodImpl(MethodImplOptions.NoInlining)]
private static string BuildAuxiliaryChain(DataTable table, ref string idChain)
{
System.Collections.Generic.List<string> idList = new System.Collections.Generic.List<string>();

            if (table != null)
            {
            try
            {
                // One database context serves every row and is disposed when the loop finishes or
                // when an exception passes to the catch.
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    DataRow[] rows = table.Select();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        AuxiliaryItem item = new AuxiliaryItem();
                        item.Id = rows[i][StringLookup.mkKFRPdw2B(1058)] == null ? StringLookup.mkKFRPdw2B(1066) : rows[i][StringLookup.mkKFRPdw2B(1058)].ToString();
                        // DBNull cells convert to empty strings, so a row counts only when at
                        // least one bound column has text; rows with neither bound add nothing to
                        // idChain or to the result.
                        if (rows[i][StringLookup.mkKFRPdw2B(1074)] != null && !string.IsNullOrEmpty(rows[i][StringLookup.mkKFRPdw2B(1074)].ToString())
                            || rows[i][StringLookup.mkKFRPdw2B(1086)] != null && !string.IsNullOrEmpty(rows[i][StringLookup.mkKFRPdw2B(1086)].ToString()))
                        {
                            AuxiliaryLink link = new AuxiliaryLink();
                            link.IdStringHolder = item;
                            // 拼接辅助核算id
                            idChain = idChain + StringLookup.mkKFRPdw2B(172) + item.Id;
                            // 保存辅助核算id的list
                            var ids = new System.Collections.Generic.List<string>();
                            link._from = "";
                            link._to = "";
                            // When only the lower bound is set, for example "05", the query keeps
                            // entries for this id whose dNum compares at or above "05".
                            if (rows[i][StringLookup.mkKFRPdw2B(1086)] == null || string.IsNullOrEmpty(rows[i][StringLookup.mkKFRPdw2B(1086)].ToString()))
                            {
                                link._from = rows[i][StringLookup.mkKFRPdw2B(1074)].ToString();
                                ids = db.vwAuxiliary.Where(x => x.fID == item.Id && x.dNum.CompareTo(link._from) >= 0).Select(x => x.ID).ToList();
                            }
                            else if (rows[i][StringLookup.mkKFRPdw2B(1074)] == null || string.IsNullOrEmpty(rows[i][StringLookup.mkKFRPdw2B(1074)].ToString()))
                            {
                                link._to = rows[i][StringLookup.mkKFRPdw2B(1086)].ToString();
                                ids = db.vwAuxiliary.Where(x => x.fID == item.Id && x.dNum.CompareTo(link._to) <= 0).Select(x => x.ID).ToList();
                            }
                            else // 开始结束日期都有
                            {
                                link._to = rows[i][StringLookup.mkKFRPdw2B(1086)].ToString();
                                link._from = rows[i][StringLookup.mkKFRPdw2B(1074)].ToString();
                                // With both bounds present, the filter is an inclusive range on
                                // dNum.
                                ids = db.vwAuxiliary.Where(x => x.fID == item.Id
                                                        && x.dNum.CompareTo(link._from) >= 0
                                                        && x.dNum.CompareTo(link._to) <= 0).Select(x => x.ID).ToList();
                            }
                            idList.AddRange(ids);
                        }
                    }
                    return string.Join(StringLookup.mkKFRPdw2B(172), idList);
                }
            }
            catch (Exception ex)
            {
                // On any failure the stack trace and message are logged and an empty string is
                // returned, although idChain may already hold ids appended before the error.
                Log.WriteLog(ex.StackTrace + StringLookup.mkKFRPdw2B(6) + ex.Message);
                return "";
            }
            }
            // This line is reached only when table is null, and joining the empty list then yields
            // an empty string.
            return string.Join(StringLookup.mkKFRPdw2B(172), idList);
}
}
}
