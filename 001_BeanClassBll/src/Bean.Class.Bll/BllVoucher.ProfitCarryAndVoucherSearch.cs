using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    // Members the callers use that no slice holds, written from their callers (xfrmCarryDown, xfrmEndTerm,
    // xfrmCheckVoucher, Printer, the LedgerReport formula slices), and the selector caches of AggregateGroup.
    public partial class BllVoucher
    {
        private static Func<GroupedEntry<string, double, double, string, string>, string> cNumSelector;
        private static Func<GroupedEntry<string, double, double, string, string>, double> debitSelector;
        private static Func<GroupedEntry<string, double, double, string, string>, double> creditSelector;
        private static Func<GroupedEntry<string, double, double, string, string>, string> itemCodeSelector;
        private static Func<GroupedEntry<string, double, double, string, string>, string> itemCategorySelector;

        /// <summary>本年利润科目：新准则 4103（损益类科目 6 开头），小企业准则 3103（损益类科目 5 开头）</summary>
        private static string ProfitCourse(BeanBodySqlite db, out string plPrefix)
        {
            bool newStandard = db.utCourse.Any(c => c.cNum == "4103" && c.status >= 0);
            plPrefix = newStandard ? "6" : "5";
            return newStandard ? "4103" : "3103";
        }

        /// <summary>期间内各损益类科目的借贷净额（借减贷），不含为零的科目</summary>
        private static List<KeyValuePair<string, double>> ProfitLossBalances(BeanBodySqlite db, string period, string plPrefix)
        {
            var lines = (from l in db.utVoucherList
                         join v in db.utVoucher on l.VID equals (long?)v.ID
                         where v.period == period && v.status >= 0 && l.cNum.StartsWith(plPrefix)
                         select new { l.cNum, l.debit, l.credit }).ToList();
            return lines.GroupBy(l => l.cNum).OrderBy(g => g.Key)
                .Select(g => new KeyValuePair<string, double>(g.Key, Math.Round(g.Sum(l => l.debit - l.credit), 2)))
                .Where(p => p.Value != 0).ToList();
        }

        /// <summary>本期是否还有未结转的损益</summary>
        public bool isNoCaryy(string period)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                string plPrefix;
                ProfitCourse(db, out plPrefix);
                return ProfitLossBalances(db, period, plPrefix).Count > 0;
            }
        }

        /// <summary>期末结转损益：把本期各损益类科目的余额转入本年利润，生成一张结转凭证（type 1，多栏账不计；type 6 是年度收益结转凭证）</summary>
        public static bool CreateCarry(string abs, string cWord, string cNO, string billDate, string creater)
        {
            List<utVoucherList> lines = new List<utVoucherList>();
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                string plPrefix;
                string profit = ProfitCourse(db, out plPrefix);
                double total = 0;
                foreach (var item in ProfitLossBalances(db, SavedData.CurPeriod, plPrefix))
                {
                    utVoucherList line = new utVoucherList { summary = abs, cNum = item.Key, amount = 0, price = 0 };
                    if (item.Value > 0)
                        line.credit = item.Value;
                    else
                        line.debit = -item.Value;
                    total += item.Value;
                    lines.Add(line);
                }
                if (lines.Count == 0)
                    return false;
                total = Math.Round(total, 2);
                if (total != 0)
                    lines.Add(new utVoucherList { summary = abs, cNum = profit, debit = total > 0 ? total : 0, credit = total < 0 ? -total : 0, amount = 0, price = 0 });
            }
            utVoucher voucher = new utVoucher
            {
                cWord = cWord,
                cNo = long.Parse(cNO),
                billDate = DateTime.Parse(billDate),
                createDate = DateTime.Now,
                period = SavedData.CurPeriod,
                type = 1,
                bill = 0,
                status = 0,
                creater = creater
            };
            return CreateVoucher(voucher, lines);
        }

        /// <summary>
        /// 报表取数用的科目发生额（不含结转凭证）：thisYear 时只取期间所在年度，onlyPeriod 时只取该期，否则取到该期为止
        /// </summary>
        public static List<vwVoucherGLNoCarry> Revouchercal(string period, bool thisYear, bool onlyPeriod)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                string year = period.Substring(0, 4);
                IQueryable<vwVoucherGLNoCarry> q = db.vwVoucherGLNoCarry.AsNoTracking();
                if (thisYear)
                    q = q.Where(v => v.period.StartsWith(year));
                q = onlyPeriod ? q.Where(v => v.period == period) : q.Where(v => v.period.CompareTo(period) <= 0);
                return q.ToList();
            }
        }

        /// <summary>凭证明细（打印用）</summary>
        public DataTable GetVoucherListByID(long ID)
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "摘要", "会计科目", "会计科目名称", "借方金额", "贷方金额", "项目", "部门", "数量", "单价" })
                dt.Columns.Add(c);
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                var rows = (from l in db.utVoucherList
                            join c in db.utCourse.Where(c => c.status >= 0) on l.cNum equals c.cNum into cj
                            from c in cj.DefaultIfEmpty()
                            where l.VID == ID
                            orderby l.ID
                            select new { l.summary, l.cNum, cName = c == null ? "" : c.cName, l.debit, l.credit, l.amount, l.price, l.auxiID }).ToList();
                foreach (var r in rows)
                {
                    string auxi = string.IsNullOrEmpty(r.auxiID) || r.auxiID == "0" ? "" : (JoinAuxiliaryEntries(r.auxiID, AuxiliaryBll.GetAuByCourseID(r.cNum)) [1] ?? "");
                    dt.Rows.Add(r.summary, r.cNum, r.cName, r.debit, r.credit, auxi, "", r.amount, r.price);
                }
            }
            return dt;
        }

        /// <summary>凭证查询（审核凭证窗体的条件）</summary>
        public DataTable GetVoucherByTerms(bool nocheck, string period, bool thisyear, bool Timespan, bool terms, string startTime, string endTime, string kind, string money, string Abstract)
        {
            VoucherFilter filter = new VoucherFilter { Owner = this, nocheck = nocheck, period = period, thisyear = thisyear, Timespan = Timespan, kind = kind ?? "", Abstract = Abstract ?? "" };
            AuxiliaryContext context = new AuxiliaryContext { Filter = filter };
            double.TryParse(money, out context.Hmoney);
            DateTime.TryParse(startTime, out context.StartDate);
            DateTime.TryParse(endTime, out context.EndDate);
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                List<vwAuxiliary> auxiliaries = db.vwAuxiliary.ToList();
                var q = from v in db.utVoucher
                        join l in db.utVoucherList on (long?)v.ID equals l.VID
                        join c in db.utCourse.Where(c => c.status >= 0) on l.cNum equals c.cNum into cj
                        from c in cj.DefaultIfEmpty()
                        where v.status >= 0
                        select new { v, l, cName = c == null ? "" : c.cName, types = c == null ? "" : c.Auxiliary };
                if (nocheck)
                    q = q.Where(x => x.v.status == 0);
                if (!string.IsNullOrEmpty(period))
                    q = q.Where(x => x.v.period == period);
                if (thisyear && !string.IsNullOrEmpty(SavedData.CurPeriod))
                {
                    string year = SavedData.CurPeriod.Substring(0, 4);
                    q = q.Where(x => x.v.period.StartsWith(year));
                }
                if (Timespan)
                {
                    DateTime start = context.StartDate, end = context.EndDate.Date.AddDays(1);
                    q = q.Where(x => x.v.billDate >= start && x.v.billDate < end);
                }
                // items of different types may share an id: a line's item is looked up among its course's types
                var rows = q.OrderBy(x => x.l.ID).ToList().Select(x => { context.Auxiliaries = auxiliaries.Where(a => ("," + x.types + ",").Contains("," + a.fID + ",")).ToList(); return x; }).Select(x => new VoucherSourceRow<long?, string, DateTime?, string, string, string, string, double, double, string, string, string, long?, string, DateTime?>(
                    x.l.VID, x.l.summary, x.v.billDate, x.v.cWord + x.v.cNo, Convert.ToString(x.v.status), x.l.cNum + " " + x.cName, x.l.auxiID,
                    x.l.debit, x.l.credit, x.v.creater, x.v.chencker, x.v.unchecker, x.v.type, x.v.period, x.v.createDate)).Select(context.BuildRow);
                if (terms)
                {
                    if (filter.kind.Length > 0)
                        rows = rows.Where(filter.MatchesWordNum);
                    if (filter.Abstract.Length > 0)
                        rows = rows.Where(filter.MatchesSummary);
                    if (!string.IsNullOrEmpty(money))
                        rows = rows.Where(r => Math.Abs(r.debit - context.Hmoney) < 0.005 || Math.Abs(r.credit - context.Hmoney) < 0.005);
                }
                var list = rows.OrderBy(GetPeriod).ThenBy(GetWord).ThenBy(GetNu).Select(ProjectWithIndex).ToList();
                return ListToDataTable(list);
            }
        }
    }
}
