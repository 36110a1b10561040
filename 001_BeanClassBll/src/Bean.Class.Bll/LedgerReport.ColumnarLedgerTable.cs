/*
 * Builds a columnar subsidiary-ledger DataTable for one current course against its counterpart
 * courses, and separately strips blank entries from a filtered list. The selected courses are
 * split by level into the current course and the counterpart columns, and the column order depends
 * on the current course's direction. Each period then adds, in order, an opening-balance row
 * (first period only), one row per voucher, a month-activity row, a month-total row and a
 * carry-forward row. The running balance in 金额 is always read from the last row already in the
 * table, so rows must be appended in exactly this order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Bean.Class.Model;


using System.Data.Common;
using System.Data.OleDb;
using System.Globalization;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        /// <summary>
        /// Returns null when no selected course sits at a level other than CurrentCourseLevel, so
        /// callers must handle a missing table; endYear, transferMonth and CourseLevel are not read
        /// here.
        /// </summary>
        private static DataTable BuildLedgerTable(List<vwVoucherSL> vouchers, List<vwVoucherSL> lastEndVouchers, List<utCourse> selectedCourses, string startMonth, string endMonth, string transferMonth, string endYear, int CurrentCourseLevel, int CourseLevel)
        {
            DataTable dt = new DataTable("vouchers2");
            dt.Columns.Add("vType", typeof(string));
            dt.Columns.Add("VID", typeof(int));
            dt.Columns.Add("凭证日期", typeof(DateTime));
            dt.Columns.Add("凭证字号", typeof(string));
            dt.Columns.Add("摘要", typeof(string));
            string CurcName = "";
            string CurcWhere = "";
            string ccNum = "";
            utCourse iCurc = null;
            List<string> crsNameLst = new List<string>();

            List<string> crsCdsLst = new List<string>();

            // A course whose level equals CurrentCourseLevel becomes the current course; if
            // several match, the last one wins. Every other course becomes a counterpart column,
            // and the name and code lists stay index-aligned.
            foreach (utCourse c in selectedCourses)
            {
                int cInt = Convert.ToInt32(c.cLevel);

                string cName = c.cName;
                if (cInt == CurrentCourseLevel)
                {
                    ccNum = c.cNum;
                    CurcName = cName;
                    CurcWhere = c.toGo;

                    iCurc = c;

                }
                else
                {
                    crsNameLst.Add(cName);
                    crsCdsLst.Add(c.cNum);
                }
            }

            if (crsCdsLst.Count == 0)
            {
                return null;
            }
            // When the current course's direction equals DebitDirection, counterpart columns come
            // before the current-course column; otherwise the current-course column comes first.
            // The data columns are the same either way.
            if (CurcWhere.Equals(DebitDirection))
            {
                dt.Columns.Add("对方科目",typeof(string));
                foreach (string item in crsNameLst)
                {
                    dt.Columns.Add(item, typeof(double));

                }

                dt.Columns.Add("合计", typeof(double));
                dt.Columns.Add("借贷", typeof(string));
                dt.Columns.Add("余额", typeof(string));
                dt.Columns.Add(CurcName, typeof(double));
                dt.Columns.Add("方向", typeof(string));
            }
            else
            {
                dt.Columns.Add("对方科目", typeof(string));
                dt.Columns.Add(CurcName, typeof(double));
                dt.Columns.Add("借贷", typeof(string));
                dt.Columns.Add("余额", typeof(string));
                foreach (string item in crsNameLst)
                {
                    dt.Columns.Add(item, typeof(double));

                }
                dt.Columns.Add("合计", typeof(double));
                dt.Columns.Add("方向", typeof(string));
            }


            // The trailing columns are bookkeeping: 金额 holds the running balance, 摘要2 its
            // direction text, and 直接科目 the period key that the later Compute filters select on.
            dt.Columns.Add("摘要2", typeof(string));
            dt.Columns.Add("金额", typeof(double));
            dt.Columns.Add("直接科目", typeof(string));
            dt.Columns.Add("一级科目", typeof(string));
            dt.Columns.Add("二级科目", typeof(string));
            //添加期初余额
            string[] pers = GetPeriodRanage(startMonth, endMonth);

            double totAmt = 0.0;
            foreach (string per in pers)
            {
                List<vwVoucherSL> curvouchers = vouchers.Where(s => s.period == per).ToList();
                DataRow dr = dt.NewRow();
                dr["一级科目"] = ccNum;
                dr["二级科目"] = CurcName;
                dr["直接科目"] = per;

                dr["凭证日期"] = DateTime.ParseExact(per, "yyyyMM", CultureInfo.CurrentCulture);
                dr["摘要"] = "期初余额";

                double amt = 0.0;
                for (int i = 0; i < crsCdsLst.Count; i++)
                {
                    string all = crsNameLst[i];
                    // Asks for the balance at the month before the period, e.g. "202405" gives
                    // 202404.
                    int im = int.Parse(dr["直接科目"].ToString()) - 1;
                    totAmt = ComputeBalance(crsCdsLst[i], im, "平");

                    utCourse crs = CourseBll.GetCoursebyNo(crsCdsLst[i]);
                    int direction = 1;
                    // A counterpart whose own direction differs from the current course's has its
                    // balance sign flipped, so all columns are expressed in the current course's
                    // direction.
                    if (crs != null && crs.toGo != CurcWhere)
                    {
                        direction = -1;
                    }
                    if (!totAmt.Equals(0.0))
                        dr[all] = totAmt * direction;
                    amt += totAmt * direction;
                }
                if (!amt.Equals(0.0))
                    dr["合计"] = amt;

                double tam = amt;
                if (!tam.Equals(0.0))
                {
                    dr["金额"] = tam;
                    dr["摘要2"] = iCurc.toGo;
                }
                else
                {
                    dr["摘要2"] = BlankToGo;
                }
                // The opening row is added only for the start month. Later periods continue from
                // the previous period's last row, which is its carry-forward row.
                if (per == startMonth)
                {
                    dt.Rows.Add(dr);
                }

                foreach (vwVoucherSL router in curvouchers)
                {
                    DataRow row = dt.NewRow();

                    row["凭证日期"] = DateTime.Parse(Convert.ToString(router.billDate));
                    row["凭证字号"] = router.cWord + "-" + router.cNo;
                    row["vType"] = router.vType;
                    row["VID"] = router.VID;
                    row["摘要"] = router.Abstract;
                    //求某科目发生额 小于零时即为它的反方向发生额 

                    double jAmt = 0.0;
                    string crsCd = "";
                    string crsId = "";
                    // Assigns the voucher to the first counterpart whose code is a prefix of the
                    // voucher's course code, so list order decides between overlapping prefixes.
                    // If none matches, crsCd and crsId keep the last counterpart's values, and
                    // those are written below.
                    for (int i = 0; i < crsCdsLst.Count; i++)
                    {
                        crsCd = crsNameLst[i];

                        crsId = crsCdsLst[i];
                        if (router.cNum.StartsWith(crsId))
                        {
                            double debitMount = Convert.ToDouble(router.debit??0);
                            double creditMount = Convert.ToDouble(router.credit??0);
                            utCourse brsc = selectedCourses.FirstOrDefault(p => p.cNum == crsId);
                            if (brsc != null)
                            {
                                // Vouchers of type 1 show 0 and do not add to the row total.
                                if (router.vType == 1)
                                {
                                    row[crsCd] = 0.0;
                                }

                                else if (CurcWhere.Equals("借"))
                                {
                                    // For a debit-side current course, a credit of 500 with no
                                    // debit gives -500 here and adds -500 to jAmt.
                                    row[crsCd] = debitMount == 0 ? -creditMount : debitMount;
                                    jAmt += Convert.ToDouble(row[crsCd]);
                                }
                                else
                                {
                                    row[crsCd] = creditMount == 0 ? -debitMount : creditMount;

                                    jAmt += Convert.ToDouble(row[crsCd]);
                                }
                                // A negative (reverse-direction) amount is also shown as a
                                // positive value in the current course's column, e.g. -500 becomes
                                // 500.
                                if (Convert.ToDouble(row[crsCd]) < 0)
                                {
                                    row[CurcName] =- Convert.ToDouble(row[crsCd]);

                                }
                                break;
                            }
                        }


                    }

                    if (!jAmt.Equals(0.0))
                        row["合计"] = jAmt;

                    // Running balance is the previous row's 金额 plus this row's 合计, both read
                    // through ReadRoundedAmount, e.g. 1000 + (-500) = 500.
                    double totalbal = ReadRoundedAmount(dt.Rows[dt.Rows.Count - 1], "金额") + ReadRoundedAmount(row, "合计");

                    if (!totalbal.Equals(0.0))
                    {
                        row["金额"] = totalbal;
                        row["摘要2"] = iCurc.toGo;
                    }
                    else
                    {
                        row["摘要2"] = BlankToGo;
                    }

                    row["直接科目"] = router.period;
                    row["一级科目"] = System.Convert.ToString(crsId);
                    row["二级科目"] = System.Convert.ToString(crsCd);
                    dt.Rows.Add(row);
                }
                //添加本月合计
                DataRow Brow = dt.NewRow();
                Brow["一级科目"] = ccNum;
                Brow["二级科目"] = CurcName;
                Brow["直接科目"] = per;
                // Dated the last day of the period: "202402" gives 1 Feb 2024, plus one month,
                // minus one day, which is 29 Feb 2024.
                Brow["凭证日期"] = (new DateTime(Convert.ToInt32((per.Substring(0, 4))),Convert.ToInt32((per.Substring(4))) ,1)).AddMonths(1).AddDays(-1);

                Brow["摘要"] = "本月发生额";
                for (int i = 0; i < crsCdsLst.Count; i++)
                {
                    string all = crsNameLst[i];

                    // Sums only this period's voucher rows. The VID-not-null condition excludes
                    // the opening and summary rows, and type-1 vouchers are excluded. A column
                    // with no values yields DBNull.
                    Brow[all] = dt.Compute("sum([" + all + "])", "直接科目 = '" + per + "' and (vType<>1 or vType is null) and VID is not null");

                }
                Brow["合计"] = dt.Compute("sum([合计])", "直接科目 = '" + per + "' and (vType<>1 or vType is null) and VID is not null");

                // This Max filter has no VID condition. The previous period's carry-forward row,
                // keyed under this period's string, can therefore contribute its current-course
                // value.
                Brow[CurcName] = dt.Compute("Max(["+CurcName+"])", "直接科目 = '" + per + "' and (vType<>1 or vType is null)");
                // Summary rows carry forward the running balance and direction text of the row
                // above so the next period can continue from them.
                Brow["金额"] = dt.Rows[dt.Rows.Count - 1]["金额"];
                Brow["摘要2"] = dt.Rows[dt.Rows.Count - 1]["摘要2"];
                dt.Rows.Add(Brow);

                DataRow Crow = dt.NewRow();
                Crow["一级科目"] = ccNum;
                Crow["二级科目"] = CurcName;
                Crow["直接科目"] = per;
                Crow["凭证日期"] = (new DateTime(Convert.ToInt32((per.Substring(0, 4))), Convert.ToInt32((per.Substring(4))), 1)).AddMonths(1).AddDays(-1);
                Crow["摘要"] = "本月合计";



                double amtD = 0;
                double amtC = 0;
                for (int i = 0; i < crsCdsLst.Count; i++)
                {
                    string all = crsNameLst[i];
                    string aid = crsCdsLst[i];
                    double beginAmt = ComputeBeginAmount(per, aid, true, lastEndVouchers);
                    double accumAmt = ComputeAccumulatedAmount(per, aid, true, lastEndVouchers);

                    // Uses beginning minus accumulated for a debit-side current course and the
                    // reverse otherwise. The totals below apply the same rule to the sums.
                    Crow[all] = iCurc.toGo == "借" ? beginAmt - accumAmt : accumAmt - beginAmt;
                    amtC += beginAmt;
                    amtD += accumAmt;

                }
                Crow["合计"] = iCurc.toGo == "借" ? amtC - amtD : amtD - amtC;

                double reAmt = 0.0;
                // Ordinal comparison works as a chronological test because the periods are
                // fixed-width yyyyMM strings.
                List<vwVoucherSL> vwl = vouchers.Where(s => string.CompareOrdinal(s.period, per) <= 0).ToList();
                for (int j = 0; j < vwl.Count(); j++)
                {
                    // m is the net credit of one voucher, e.g. credit 300 and debit 100 give 200.
                    // A debit-side course adds only positive m, a credit-side course only the
                    // magnitude of negative m.
                    double m = ((vwl[j].credit??0) - (vwl[j].debit??0));
                    if (iCurc.toGo == "借")
                    {
                        reAmt += m > 0 ? m : 0;
                    }
                    else
                    {
                        reAmt += m < 0 ? -m : 0;
                    }
                }
                // Adds the current course's stored accumulated amount on the side opposite its
                // direction.
                if (iCurc.toGo == "借")
                    reAmt += Convert.ToDouble(iCurc.creditAccmu??0);
                else
                    reAmt += Convert.ToDouble(iCurc.debitAccmu??0);
                Crow[CurcName] = reAmt;
                Crow["金额"] = dt.Rows[dt.Rows.Count - 1]["金额"];
                Crow["摘要2"] = dt.Rows[dt.Rows.Count - 1]["摘要2"];
                dt.Rows.Add(Crow);


                //添加下一年期初余额
                string nextMonth = (int.Parse(per) + 1).ToString();

                // The carry-forward row is keyed under the numeric successor of the period, e.g.
                // "202405" gives "202406", so it matches the next period's 直接科目 filters.
                DataRow subRow = dt.NewRow();
                subRow["一级科目"] = ccNum;
                subRow["二级科目"] = CurcName;
                subRow["直接科目"] = nextMonth;
                subRow["凭证日期"] = DateTime.ParseExact(per + "01", "yyyyMMdd", CultureInfo.CurrentCulture).AddMonths(1).AddDays(-1);
                subRow["摘要"] = "结转下年";

                double Mamt = 0.0;
                double bamt = 0.0;
                double negAmt = 0.0;
                for (int i = 0; i < crsCdsLst.Count; i++)
                {
                    string all = crsNameLst[i];
                    string bll = crsCdsLst[i];
                    // Closing balance of each counterpart at this period, with the same direction
                    // flip as the opening row.
                    Mamt = ComputeBalance(bll,System.Convert.ToInt32(per),"平");
                    utCourse crs = CourseBll.GetCoursebyNo(bll);
                    int direction = 1;
                    if (crs != null && crs.toGo != CurcWhere)
                    {
                        direction = -1;
                    }
                    if (!Mamt.Equals(0.0))
                        subRow[all] = Mamt * direction;
                    bamt += Mamt * direction;
                    // negAmt adds up the magnitudes of the counterparts' raw (unflipped) negative
                    // balances, e.g. -200 and -50 give 250.
                    if (Mamt < 0)
                    { negAmt -= Mamt; }
                }
                if (!bamt.Equals(0.0))
                    subRow["合计"] = bamt;

                double DBls = GetCourseYearBalance(ccNum, "endBalance", false)[0];

                if (!negAmt.Equals(0.0))
                    subRow[CurcName] = negAmt;

                subRow["金额"] = dt.Rows[dt.Rows.Count - 1]["金额"];
                subRow["摘要2"] = dt.Rows[dt.Rows.Count - 1]["摘要2"];
                dt.Rows.Add(subRow);
            }
            return dt;
        }





        /// <summary>
        /// Applies FilterEntries, then drops null entries and entries whose debit, credit and
        /// Abstract are all empty.
        /// </summary>
        private static List<T> RemoveBlankEntries<T>(List<T> datasource, string selCtlStart, string selCtlEnd, string period_S, string period_E, int CourseLevel, int CourseID)
        {
            List<T> vouchersRes = FilterEntries<T>(datasource, selCtlStart, selCtlEnd, period_S, period_E, CourseLevel, CourseID);
            // The removals happen on a new list, not on the one FilterEntries returned.
            List<T> vouchers = new List<T>(vouchersRes);
            
            // Walking backwards means a removal never shifts an element that has not been visited
            // yet.
            for (int vindex = vouchers.Count - 1; vindex >= 0; vindex--)
            {
                T v = vouchers[vindex];
                if (v == null)
                {
                    vouchers.Remove(v);
                    continue;
                }
                // Each T must have public properties named debit, credit and Abstract; otherwise
                // GetProperty returns null and the GetValue call fails.
                string debit_v = Convert.ToString(v.GetType().GetProperty("debit").GetValue(v, null));
                string credit_v = Convert.ToString(v.GetType().GetProperty("credit").GetValue(v, null));
                string Abstract_v = Convert.ToString(v.GetType().GetProperty("Abstract").GetValue(v, null));
                // Convert.ToString turns a null property into an empty string, so a null debit
                // counts as blank, but a debit of 0 becomes "0" and keeps the entry.
                if (debit_v.Length == 0 && credit_v.Length == 0 && Abstract_v.Length == 0)
                {
                    vouchers.Remove(v);
                    continue;
                }
            }

            return vouchers;
        }
    }
}
