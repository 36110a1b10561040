using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    // Members the slices and forms call that no slice holds, written from their callers.
    public partial class LedgerReport
    {
        private const string Str_Bean_Period_Start = "000000";
        private const string Str_Bean_Period_End = "999999";
        private const string Str_BKS_Course_Name_Left = "(";
        private const string Str_BKS_Course_Name_Right4 = " - ";
        private const string Str_BKS_Course_Name_Right3 = ")";
        private const string Str_BKS_Direction_NULL = "平";

        private static Func<vwVoucherQGL, CourseRecord> AccountSelector;
        private Dictionary<string, double> BSorIS = new Dictionary<string, double>();

        static LedgerReport()
        {
            DebitDirection = "借";
            BlankToGo = "平";
            CarryForwardCode = "6";
            UsedCourseCodes = new List<string>();
        }

        /// <summary>传给 GetCourseYearBalance 的余额方向</summary>
        private static class Period
        {
            public const string BEGIN = "平";
        }

        private partial class CourseRecord
        {
            public string PeridNo { get; set; }
        }

        public partial class CourseText
        {
            public string CourseNum { get { return cNum; } }
        }

        private static bool InCourseRange(string cNum, long cLevel, string beginCourse, string endCourse, int beginLevel, int endLevel)
        {
            if (!string.IsNullOrEmpty(beginCourse) && cNum.CompareTo(beginCourse) < 0)
                return false;
            if (!string.IsNullOrEmpty(endCourse) && cNum.CompareTo(endCourse) > 0 && !cNum.StartsWith(endCourse))
                return false;
            return (beginLevel <= 0 || cLevel >= beginLevel) && (endLevel <= 0 || cLevel <= endLevel);
        }

        /// <summary>有凭证的科目</summary>
        private static List<CourseRecord> LoadUsedCoursesPrimary(string beginCourse, string endCourse, int beginLevel, int endLevel)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.vwUsedCourse.AsNoTracking().ToList().Select(c => new CourseRecord(c))
                    .Where(c => InCourseRange(c.cNum, c.cLevel, beginCourse, endCourse, beginLevel, endLevel)).ToList();
            }
        }

        /// <summary>无凭证但有余额的科目</summary>
        private static List<CourseRecord> LoadUsedCoursesSecondary(string beginCourse, string endCourse, int beginLevel, int endLevel)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.vwBalanceNoVoucher.AsNoTracking().ToList().Select(c => new CourseRecord(c))
                    .Where(c => InCourseRange(c.cNum, c.cLevel, beginCourse, endCourse, beginLevel, endLevel)).ToList();
            }
        }

        /// <summary>有辅助核算期初的科目（两种列表共用）</summary>
        private static List<CourseRecord> LoadSharedUsedCourses(string beginCourse, string endCourse, int beginLevel, int endLevel)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.utCourse.Where(c => c.status >= 0 && c.BaginAuxiliary != null && c.BaginAuxiliary != "").ToList()
                    .Select(c => { var r = new CourseRecord { cNum = c.cNum, cName = c.cName, toGo = c.toGo, cLevel = c.cLevel, balance = c.balance ?? 0, debitAccmu = c.debitAccmu ?? 0, creditAccmu = c.creditAccmu ?? 0, nUnit = c.nUnit }; r.SetRowKind(1); return r; })
                    .Where(c => InCourseRange(c.cNum, c.cLevel, beginCourse, endCourse, beginLevel, endLevel)).ToList();
            }
        }

        /// <summary>有数量凭证的科目</summary>
        private static List<CourseRecord> LoadAmountCoursesPrimary(string beginCourse, string endCourse, int beginLevel, int endLevel)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.vwUsedAmountCourse.AsNoTracking().ToList().Select(c => new CourseRecord(c))
                    .Where(c => InCourseRange(c.cNum, c.cLevel, beginCourse, endCourse, beginLevel, endLevel)).ToList();
            }
        }

        /// <summary>无凭证但有数量余额的科目</summary>
        private static List<CourseRecord> LoadAmountCoursesSecondary(string beginCourse, string endCourse, int beginLevel, int endLevel)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                return db.vwAmountNoVoucher.AsNoTracking().ToList().Select(c => new CourseRecord(c))
                    .Where(c => InCourseRange(c.cNum, c.cLevel, beginCourse, endCourse, beginLevel, endLevel)).ToList();
            }
        }

        /// <summary>总账的科目列表：有凭证或有余额的科目，按编号排序</summary>
        private static List<CourseRecord> GetCourseList(string beginCourse, string endCourse, int beginLevel, int endLevel)
        {
            List<CourseRecord> list = LoadUsedCoursesPrimary(beginCourse, endCourse, beginLevel, endLevel);
            list.AddRange(LoadUsedCoursesSecondary(beginCourse, endCourse, beginLevel, endLevel));
            return list.Distinct(new CourseNumComparer()).OrderBy(c => c.cNum).ToList();
        }

        /// <summary>按编号取科目：type 0 取余额科目，否则取数量科目</summary>
        private static CourseRecord funcPort(string cNum, int type)
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                vwUsedCourse used = db.vwUsedCourse.AsNoTracking().FirstOrDefault(c => c.cNum == cNum);
                if (used != null)
                    return new CourseRecord(used);
                if (type == 0)
                {
                    vwBalanceNoVoucher b = db.vwBalanceNoVoucher.AsNoTracking().FirstOrDefault(c => c.cNum == cNum);
                    if (b != null)
                        return new CourseRecord(b);
                }
                else
                {
                    vwAmountNoVoucher a = db.vwAmountNoVoucher.AsNoTracking().FirstOrDefault(c => c.cNum == cNum);
                    if (a != null)
                        return new CourseRecord(a);
                }
                utCourse course = db.utCourse.FirstOrDefault(c => c.cNum == cNum && c.status >= 0);
                if (course == null)
                    return null;
                CourseRecord r = new CourseRecord { cNum = course.cNum, cName = course.cName, toGo = course.toGo, cLevel = course.cLevel, balance = course.balance ?? 0 };
                r.SetRowKind(1);
                return r;
            }
        }

        /// <summary>上期数取数公式（##科目__）</summary>
        private static bool IsSLType(string str)
        {
            return str.Length > 4 && str.StartsWith("##") && str.EndsWith("__");
        }

        /// <summary>借方数量累计</summary>
        private static double ComputeDebitAmount<T>(string period, string course, bool isTerm, List<T> dt)
        {
            return ComputeTermAmount(period, course, isTerm, dt);
        }

        /// <summary>借方数量累计（栏式账簿）</summary>
        private static double ComputePeriodAmount<T>(string period, string course, bool isTerm, List<T> dt)
        {
            return ComputeTermAmount(period, course, isTerm, dt);
        }

        /// <summary>现金流量表项目取数</summary>
        private static double CalculateCashflowItem(string formula, string period, int calcuType, DataTable dt, List<vwVoucherGL> vw, List<vwBalanceNoVoucher> b, List<DataTable> d, List<DataTable> s2)
        {
            if (string.IsNullOrWhiteSpace(formula))
                return 0;
            return EvaluateFormula(formula, period, calcuType, dt, vw, b);
        }

        /// <summary>现金流量表金额保留两位小数，零显示为空</summary>
        private static DataTable FormatCashflowTable(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                foreach (string col in new[] { "OpeningBalance", "EndingBalance" })
                {
                    if (row[col] == DBNull.Value)
                        continue;
                    double v = Math.Round(Convert.ToDouble(row[col]), 2);
                    row[col] = v == 0 ? (object)DBNull.Value : v;
                }
            }
            return dt;
        }

        /// <summary>数量金额总账</summary>
        public static DataTable GetQuantityGL(string beginPeriod, string endPeriod, string beginCourse, string endCourse, int beginCourseLevel, int endCourseLevel)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    List<vwVoucherQGL> all = db.vwVoucherQGL.AsNoTracking().ToList();
                    List<vwVoucherQGL> entries = all.Where(e => InCourseRange(e.cNum, e.cLevel ?? 0, beginCourse, endCourse, beginCourseLevel, endCourseLevel)).ToList();
                    DataTable dt = BuildJournalTable(all, entries, beginPeriod, endPeriod, beginCourse, endCourse, beginCourseLevel, endCourseLevel);
                    string[] names = { "科目编码", "科目名称", "单位", "期初方向", "期初数量", "期初单价", "期初金额", "借方数量", "借方金额", "贷方数量", "贷方金额",
                                       "累计借方数量", "累计借方金额", "累计贷方数量", "累计贷方金额", "期末方向", "期末数量", "期末单价", "期末金额" };
                    for (int i = 0; i < names.Length && i < dt.Columns.Count; i++)
                        dt.Columns[i].ColumnName = names[i];
                    return dt;
                }
            }
            catch (Exception ex)
            {
                Bean.Class.Public.Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return null;
            }
        }

        /// <summary>核算项目明细（科目三栏式，列名为其表格所绑）：辅助核算项 auxId 的凭证分录（courseRank = 科目，逗号分隔，或"全部科目"），逐笔结存</summary>
        public static DataTable GetAccountItemsDetails(string beginPeriod, string endPeriod, string auxId, string courseRank)
        {
            DataTable dt = new DataTable("AccountItemsDetails");
            foreach (string c in new[] { "cDate", "iPeriod", "CredWord", "cAbstract", "收入数量", "发出数量", "balance_Direct", "结存数量", "cNum", "cName", "xid" })
                dt.Columns.Add(c, c.EndsWith("数量") ? typeof(double) : typeof(string));
            string[] ranks = courseRank == "全部科目" ? new string[0] : (courseRank ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    string year = beginPeriod.Substring(0, 4);
                    var lines = (from l in db.utVoucherList
                                 join v in db.utVoucher on l.VID equals (long?)v.ID
                                 where v.status >= 0 && l.auxiID != null && v.period.CompareTo(year) >= 0 && v.period.CompareTo(endPeriod) <= 0
                                 orderby v.period, v.billDate, v.cNo
                                 select new { l.cNum, l.auxiID, l.summary, l.debit, l.credit, v.period, v.billDate, v.cWord, v.cNo, v.ID }).ToList()
                                 .Where(l => ("," + l.auxiID.Replace(" ", "") + ",").Contains("," + auxId + ",") && (ranks.Length == 0 || ranks.Any(l.cNum.StartsWith))).ToList();
                    var names = db.utCourse.ToList().GroupBy(c => c.cNum).ToDictionary(g => g.Key, g => g.First().cName);
                    Func<double, string> dir = b => b > 0 ? "借" : b < 0 ? "贷" : "平";
                    double bal = lines.Where(l => l.period.CompareTo(beginPeriod) < 0).Sum(l => l.debit - l.credit);
                    dt.Rows.Add("", beginPeriod, "", "期初余额", null, null, dir(bal), Math.Abs(bal), "", "", null);
                    foreach (var l in lines.Where(l => l.period.CompareTo(beginPeriod) >= 0))
                    {
                        bal += l.debit - l.credit;
                        string name;
                        names.TryGetValue(l.cNum, out name);
                        dt.Rows.Add(l.billDate == null ? "" : l.billDate.Value.ToString("yyyy-MM-dd"), l.period, l.cWord + "-" + l.cNo, l.summary,
                            l.debit == 0 ? (object)null : l.debit, l.credit == 0 ? (object)null : l.credit, dir(bal), Math.Abs(bal), l.cNum, name, l.ID.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Bean.Class.Public.Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
            }
            return dt;
        }

        public static DataTable GetAccountItemsDetails(int beginPeriod, int endPeriod, string cNum, string courseRank)
        {
            return GetAccountItemsDetails(beginPeriod.ToString(), endPeriod.ToString(), cNum, courseRank);
        }
    }

    /// <summary>科目方向常量</summary>
    internal static class GlobalStatic
    {
        public const string DebitHAnalisys = "借";
    }
}
