/*
 * Orders vwVoucherSL rows by their nullable cNo, putting null rows first and unnumbered rows ahead
 * of numbered ones, so a sort yields ascending numbers led by unnumbered entries.
 */
using System;
using System.Collections.Generic;
using Bean.Class.Model;

using Bean.Class.Dal;

using System.Data.SQLite;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        #region 凭证号排序
        private class DateOrderComparer : IComparer<vwVoucherSL>
        {
            public int Compare(vwVoucherSL a, vwVoucherSL b)
            {
                if (a == null)
                {
                    if (b == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (b == null)
                {
                    return 1;
                }

                //两条都有凭证号时按凭证号比较
                if (a.cNo.HasValue && b.cNo.HasValue)
                {
                    return a.cNo.Value.CompareTo(b.cNo.Value);
                }
                // Two unnumbered rows tie, so their relative order is left to the sort algorithm.
                if (!a.cNo.HasValue && !b.cNo.HasValue)
                {
                    return 0;
                }
                // Example: a.cNo null and b.cNo 5 returns -1, placing a first.
                if (!a.cNo.HasValue)
                {
                    return -1;
                }
                return 1;
            }
        }
        #endregion
    }
}
