using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    // Missing member written from its caller (frmAuxiliayQuery, 辅助往来余额表) and its condition dialog
    // (frmAuxiliayQueryConditionSetting): balances per course and auxiliary item of the voucher lines (auxiID = item ids, comma separated).
    public static partial class AuxiliaryBll
    {
        public static DataTable GetAuxiliayCourseGroup(Hashtable condition)
        {
            DataTable dt = new DataTable("AuxiliayCourseGroup");
            foreach (string c in new[] { "CourseCode", "CourseName", "AuxiliaryCode", "AuxiliaryName", "Period", "Direction" })
                dt.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "BeginBalance", "Debit", "Credit", "YearDebit", "YearCredit", "EndBalance" })
                dt.Columns.Add(c, typeof(double));
            try
            {
                string year = SavedData.CurPeriod.Substring(0, 4);
                int month = int.Parse(SavedData.CurPeriod.Substring(4, 2));
                Func<string, int, int> get = (k, d) => condition != null && condition.ContainsKey(k) && (int)condition[k] > 0 ? (int)condition[k] : d;
                string begin = year + get("BeginPeriod", month).ToString("00"), end = year + get("EndPeriod", month).ToString("00");
                string begCode = condition != null && condition.ContainsKey("BegCode") ? condition["BegCode"].ToString() : "";
                string endCode = condition != null && condition.ContainsKey("EndCode") ? condition["EndCode"].ToString() : "";
                DataTable auxList = condition != null && condition.ContainsKey("AuxList") ? condition["AuxList"] as DataTable : null;
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    var lines = (from a in db.utVoucherList
                                 join b in db.utVoucher on a.VID equals (long?)b.ID
                                 where b.status >= 0 && a.auxiID != null && a.auxiID != "" && a.auxiID != "0" && b.period.CompareTo(year) >= 0 && b.period.CompareTo(end) <= 0
                                 select new { a.cNum, a.auxiID, a.debit, a.credit, b.period }).ToList()
                                 .Where(l => (begCode.Length == 0 || l.cNum.CompareTo(begCode) >= 0) && (endCode.Length == 0 || l.cNum.CompareTo(endCode) <= 0 || l.cNum.StartsWith(endCode)))
                                 .SelectMany(l => l.auxiID.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => new { l.cNum, id = id.Trim(), l.debit, l.credit, l.period }))
                                 .ToList();
                    var items = db.vwAuxiliary.ToList().ToDictionary(v => v.ID);
                    var courses = db.utCourse.ToList().GroupBy(c => c.cNum).ToDictionary(g => g.Key, g => g.First().cName);
                    foreach (var g in lines.GroupBy(l => new { l.cNum, l.id }).OrderBy(g => g.Key.cNum).ThenBy(g => g.Key.id))
                    {
                        vwAuxiliaryOf(items, g.Key.id, out string code, out string name, out string fid);
                        if (!InAuxRange(auxList, fid, code))
                            continue;
                        double beginBal = g.Where(l => l.period.CompareTo(begin) < 0).Sum(l => l.debit - l.credit);
                        var cur = g.Where(l => l.period.CompareTo(begin) >= 0).ToList();
                        double debit = cur.Sum(l => l.debit), credit = cur.Sum(l => l.credit);
                        double endBal = beginBal + debit - credit;
                        string courseName;
                        courses.TryGetValue(g.Key.cNum, out courseName);
                        dt.Rows.Add(g.Key.cNum, courseName, code, name, begin == end ? begin : begin + "-" + end,
                            endBal > 0 ? "借" : endBal < 0 ? "贷" : "平", endBal < 0 ? -beginBal : beginBal, debit, credit,
                            g.Sum(l => l.debit), g.Sum(l => l.credit), Math.Abs(endBal));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
            }
            return dt;
        }

        private static void vwAuxiliaryOf(Dictionary<string, Model.vwAuxiliary> items, string id, out string code, out string name, out string fid)
        {
            Model.vwAuxiliary v;
            items.TryGetValue(id, out v);
            code = v == null ? id : v.code;
            name = v == null ? "" : v.name;
            fid = v == null ? "" : v.fID;
        }

        /// <summary>条件中该辅助类别的编码范围（FCodeID 至 FCodeName）</summary>
        private static bool InAuxRange(DataTable auxList, string fid, string code)
        {
            if (auxList == null || code == null)
                return true;
            foreach (DataRow r in auxList.Rows)
            {
                if (Convert.ToString(r["ID"]) != fid)
                    continue;
                string from = Convert.ToString(r["FCodeID"]), to = Convert.ToString(r["FCodeName"]);
                return (from.Length == 0 || code.CompareTo(from) >= 0) && (to.Length == 0 || code.CompareTo(to) <= 0);
            }
            return true;
        }
    }
}
