/*
 * Builds a quantity-and-amount ledger table for one account and one auxiliary item. The Course
 * argument is split into an account number and an auxiliary id. The code reads that pair's opening
 * balances from the course table and collects matching voucher lines. It groups those lines into
 * per-period summaries through GroupSummaryBuilder and adds opening-balance-only summaries for
 * course rows that got none. Everything then goes to BuildLedgerTable, and any failure inside the
 * try block is logged and yields null.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using Bean.Class.Public;
using Bean.Class.Model;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        /// <summary>
        /// 通过时间查询数量金额辅助明细账
        /// </summary>
        /// <param name="beginPeriod">开始时间</param>
        /// <param name="endPeriod">结束时间</param>
        /// <param name="Course">科目</param>
        /// <returns></returns>
        public static DataTable GetAuxiliaryQuantity(string beginPeriod, string endPeriod, string Course)
        {
            // Course must hold at least two space-separated parts: the first is matched against
            // cNum and the second against the comma-separated auxiliary lists. With no space,
            // Courses[1] throws here, before the try, so the exception reaches the caller.
            string[] Courses = Course.Split(' ');
            var FID = Courses[0];  //科目代码
            var CID = Courses[1];  //科目名称
            string uniten = "";//单位
            try
            {
                using (BeanBodySqlite sqlite = new BeanBodySqlite())
                {
                    var summary = new GroupSummaryBuilder();
                    summary.CourseKeyHolder = new AuxiliaryFilter2 { FirmId = FID, CourseId = CID };
                    var sqlBrace = ",";
                    // Wrapping both sides in commas makes the match whole-entry: a list "12,3"
                    // becomes ",12,3,", which contains ",3," but not ",1,". beginPeriod and
                    // endPeriod play no part in this query or the voucher query.
                    var res1 = sqlite.utCourse.Where(p =>p.status >= (long?)0 && 
                    (sqlBrace + p.BaginAuxiliary + sqlBrace).Contains(sqlBrace+"" + CID + "" + sqlBrace)
                    && p.cNum == FID).ToList();

                    // These array instances are assigned to summary before being filled, and they
                    // stay all zero when no course row matches.
                    var BaginMoney = new double[3];//期初余额辅助金额
                    summary.BaginMoney = BaginMoney;
                    var BaginMount = new double[3];//期初余额辅助数量
                    summary.BaginMount = BaginMount;
                    string[] m = new string[3];//辅助期初余额
                    if (res1.Count > 0)
                    {
                        // Only res1[0] is read. Its BaginAuxiliary entries line up by position
                        // with the '@'-separated segments of BaginAuxiliaryMoney and BaginNumAuxi,
                        // so the index of CID found here selects the segment used below.
                        var currencyWithVlue = res1[0].BaginAuxiliary.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        int conunt = -1;
                        for (int i = 0; i < currencyWithVlue.Length; i++)
                        {
                            if (currencyWithVlue[i] == Courses[1])
                            {
                                conunt = i;
                                break;
                            }
                        }
                        // Each segment holds three '#'-separated numbers. For example,
                        // BaginAuxiliary "A,B" with BaginAuxiliaryMoney "10#1#2@20#3#4" and CID
                        // "B" gives conunt 1 and BaginMoney {20, 3, 4}. A missing segment or a
                        // non-numeric value makes the indexing or Double.Parse throw, and the
                        // catch turns that into null.
                        m[0] = (res1[0].BaginAuxiliaryMoney.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries))[conunt].Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries)[0];
                        BaginMoney[0] = Double.Parse(m[0]);
                        var m1 = (res1[0].BaginAuxiliaryMoney.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries))[conunt].Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries)[1];
                        BaginMoney[1] = Double.Parse(m1);
                        var m2 = (res1[0].BaginAuxiliaryMoney.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries))[conunt].Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries)[2];
                        BaginMoney[2] = Double.Parse(m2);
                        m[1] = (res1[0].BaginNumAuxi.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries))[conunt].Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries)[0];
                        BaginMount[0] = Double.Parse(m[1]);
                        var n1 = (res1[0].BaginNumAuxi.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries))[conunt].Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries)[1];
                        BaginMount[1] = Double.Parse(n1);
                        var n2 = (res1[0].BaginNumAuxi.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries))[conunt].Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries)[2];
                        BaginMount[2] = Double.Parse(n2);
                        // m passes the first money value, the first quantity value and toGo to
                        // BuildLedgerTable as text.
                        m[2] = res1[0].toGo;
                        uniten = res1[0].nUnit;
                    }

                    //查询凭证
                    var res = (from a in sqlite.utVoucher
                               join b in sqlite.utVoucherList on (long?)a.ID equals b.VID
                               where a.status >= (long?)0 && (sqlBrace + b.auxiID + sqlBrace).Contains(sqlBrace + "" + CID + "" + sqlBrace) && b.cNum == FID
                               select new
                               {
                                   a.cWord,
                                   a.cNo,
                                   Abstract = b.summary,
                                   b.debit,
                                   b.amount,
                                   b.price,
                                   b.credit,
                                   a.period,
                                   b.cNum,
                                   cName = b.summary,
                                   VID = b.VID ?? -1,
                                   debitAccmu = b.debit,
                                   creditAccmu = b.credit,
                                   debitAccmuAmount = b.amount,
                                   creditAccmuAmount = b.amount,
                                   billtime = a.billDate
                               }
                               ).ToList();

                    // Each projected row is copied into vwVoucherQSL. A null VID already became -1
                    // in the projection, and the four accumulation fields are set to 0 here
                    // whatever the projection held.
                    List<vwVoucherQSL> listVVQSL = new List<vwVoucherQSL>();
                    for (int i = 0; i < res.Count; i++)
                    {
                        vwVoucherQSL VVQ = new vwVoucherQSL();
                        VVQ.cWord = res[i].cWord;
                        VVQ.cNo = res[i].cNo;
                        VVQ.Abstract = res[i].Abstract;
                        VVQ.debit = res[i].debit;
                        VVQ.amount = res[i].amount;
                        VVQ.price = res[i].price;
                        VVQ.credit = res[i].credit;
                        VVQ.period = res[i].period;
                        VVQ.cNum = res[i].cNum;
                        VVQ.cName = res[i].cName;
                        VVQ.VID = res[i].VID;
                        VVQ.debitAccmu = 0;
                        VVQ.creditAccmu = 0;
                        VVQ.debitAccmuAmount = 0;
                        VVQ.creditAccmuAmount = 0;
                        VVQ.billDate = res[i].billtime;
                        listVVQSL.Add(VVQ);
                    }

                    //qglSet集合为某一科目每个辅助项期初余额加该科目期间内每个辅助项数量和金额集合
                    summary.qglSet = listVVQSL.Where(HasPeriod).GroupBy(CreatePeriodKey).Select(summary.BuildSummary).ToList();
                    // Course rows for which HasNoRowsForCourse holds still get a summary entry, so
                    // their opening balance appears. Each entry uses indices 1 and 2 of the
                    // balances read from res1[0], zeros in the other four numeric slots, and
                    // "#期初余额" appended to cNum.
                    var catlist = res1.Where(summary.HasNoRowsForCourse).ToList();
                    for (int j = 0; j < catlist.Count; j++)
                    {
                        var cat = catlist[j];
                        summary.qglSet.Add(new LedgerSummary<string, double, double, double, double, string, double, double, double, double, string>(cat.cNum, 0, 0, 0, 0, (cat.cNum + "#期初余额"), BaginMoney[1], BaginMoney[2], BaginMount[1], BaginMount[2], ""));
                    }
                    // The period bounds reach only the table builder. Course is passed twice, and
                    // the grouped summaries are converted back to voucher rows before the table is
                    // built.
                    var dt = BuildLedgerTable(m, listVVQSL, ConvertToVoucherRows(summary.qglSet), beginPeriod, endPeriod, Course, Course, 0, 0, uniten);
                    return dt;
                }
            }

            catch (Exception exe)
            {
                // The exception is not rethrown, so callers must check the result for null.
                Log.WriteLog(exe.StackTrace + "------------" + exe.Message);
                return null;
            }
        }
    }
}
