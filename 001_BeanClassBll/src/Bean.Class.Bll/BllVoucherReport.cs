/*
 * Builds a balance-sheet DataTable from the balance-sheet item list and the stored account
 * balances, filling two value pairs per item: one for the given period and one from year balances.
 * GetBalanceSheet loads the balance view into the instance field lstBalance, which
 * GetCourseBalanceFromLocalDb then reads, so course lookups depend on that call having run first.
 * GetCourseValues splits each item's cou1 formula into signed terms, and ReckonValue resolves each
 * term as a row reference, a sum range or an account balance before adding it. Between the first
 * and second display groups, Resetvalues moves negative amounts of paired items onto their
 * counterpart rows.
 */
using Bean.Class.Dal;
using Bean.Class.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    public class BllVoucherReport
    {
        /// <summary>
        /// Holds the balance-view rows loaded by the last GetBalanceSheet call;
        /// GetCourseBalanceFromLocalDb filters it by account and period, and while it is still null
        /// those lookups fail into their catch and give zeros.
        /// </summary>
        private List<vwBalanceList> lstBalance;

        /// <summary>
        /// Fills BigType and BigType01 from the period balance (flag 1) and BigType00 and BigType02
        /// from the year balance (flag 0): element 0 of each computed pair goes to the first column
        /// of its pair and element 1 to the second. Rows are processed by DisplayRow from 1 to 4,
        /// and the filled table is handed to LedgerReport.GenBalanceSheetShow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetBalanceSheet(int period, bool reclass = false)
        {
            DataTable dt;
            using (BeanBodySqlite bbs = new BeanBodySqlite())
            {
                //查询科目余额表
                lstBalance = bbs.vwBalanceList.ToList();
                //查询资产负债表项目列表
                var lstBs = bbs.utBalanceSheet.ToList();
                //生成表格
                string[] NoResetCrs = new[] { "存货", "合同负债", "无形资产", "应交税金", "应付账款", "固定资产", "递延收益", "预收账款" };
                // The code below reads ItemName, cou1 and DisplayRow from these rows. The four
                // value columns added next start as DBNull, whose text is empty, so Resetvalues
                // and num2 read an unfilled cell as 0.
                dt = LedgerReport.ToDataTable(lstBs);
                //新增相关列
                dt.Columns.Add("BigType", typeof(double));
                dt.Columns.Add("BigType00", typeof(double));
                dt.Columns.Add("BigType01", typeof(double));
                dt.Columns.Add("BigType02", typeof(double));
                //查询相应值
                for (int i = 1; i < 5; i++)
                {
                    //资产负债表生成时发现期末数为负数时报错，期初数才能出现负数
                    //因增加了财务重分类功能,需要负数全部重分类
                    if (i == 2)
                    {
                        // Runs once, when only DisplayRow 1 rows have values. It therefore sees
                        // just those rows, and the rows of groups 2 to 4 are computed afterwards
                        // from the adjusted table.
                        Resetvalues(ref dt, reclass);
                    }
                    string conn = "DisplayRow=" + i;
                    // DataTable.Select with a filter such as "DisplayRow=3" returns the matching
                    // rows of dt, so writing to them changes dt itself.
                    DataRow[] cDrs = dt.Select(conn);
                    foreach (DataRow dr in cDrs)
                    {
                        // The formula ends at the first '&': for "1001+1002&x" only "1001+1002" is
                        // evaluated. An '&' at position 0 gives start 0, so then the whole trimmed
                        // text is used.
                        int start = dr["cou1"].ToString().IndexOf('&');
                        string tep = "";
                        if (start > 0) tep = dr["cou1"].ToString().Substring(0, start);
                        else tep = dr["cou1"].ToString().Trim();

                        // Reclass treatment is passed down only for items listed in NoResetCrs;
                        // every other item is computed with reclass false even when the caller
                        // asked for reclassification.
                        double[] vls = GetCourseValues(tep, period, 1, dt, reclass && NoResetCrs.Contains(dr["ItemName"].ToString().Trim()));
                        // Values that round to 0.00 are not written, so those cells keep DBNull
                        // and later read as empty.
                        if (Math.Round(vls[0], 2) != 0) dr["BigType"] = vls[0];
                        if (Math.Round(vls[1], 2) != 0) dr["BigType01"] = vls[1];

                        double[] vls3 = GetCourseValues(tep, period, 0, dt, reclass && NoResetCrs.Contains(dr["ItemName"].ToString().Trim()));
                        if (Math.Round(vls3[0], 2) != 0) dr["BigType00"] = vls3[0];
                        if (Math.Round(vls3[1], 2) != 0) dr["BigType02"] = vls3[1];
                    }
                }
                dt = LedgerReport.GenBalanceSheetShow(dt);
            }
            return dt;
        }
        /// <summary>
        /// 将负数余额重分类到对应项目
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Resetvalues(ref DataTable tb, bool reclass = false)
        {
            // Columns 0 to 5 of shax hold, in order, 存货, the 应付账款/预收账款 pair, the 合同负债/递延收益 pair,
            // 应交税金, 无形资产 and 固定资产. The first loop records each item's values; when both items of a
            // pair exist, the later row's values are the ones kept. The second loop adds the
            // absolute value of each negative entry to a counterpart row, so the two loops must
            // stay in this order.
            double[,] shax = new double[2, 6];  //shax[0,x]代表理论期末数，shax[1,x]代表理论期初数
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                if (tb.Rows[i]["ItemName"].ToString().Trim() == "存货")
                {
                    if (reclass)
                    {
                        // With reclass the amounts come from BigType01/BigType02, which
                        // GetBalanceSheet filled from element 1 of the course pair, and the source
                        // cells are left unchanged.
                        shax[0, 0] = double.Parse(tb.Rows[i]["BigType01"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType01"].ToString());
                        shax[1, 0] = double.Parse(tb.Rows[i]["BigType02"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType02"].ToString());
                    }
                    else
                    {
                        // Without reclass the end and opening values come from BigType/BigType00,
                        // and a negative one is set to 0 in its own row, to be moved in the second
                        // loop.
                        shax[0, 0] = double.Parse(tb.Rows[i]["BigType"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType"].ToString());
                        shax[1, 0] = double.Parse(tb.Rows[i]["BigType00"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType00"].ToString());
                        tb.Rows[i]["BigType"] = shax[0, 0] < 0 ? 0 : tb.Rows[i]["BigType"];
                        tb.Rows[i]["BigType00"] = shax[1, 0] < 0 ? 0 : tb.Rows[i]["BigType00"];
                    }
                }
                if ((tb.Rows[i]["ItemName"].ToString().Trim() == "应付账款" || tb.Rows[i]["ItemName"].ToString().Trim() == "预收账款"))
                {
                    if (reclass)
                    {
                        shax[0, 1] = double.Parse(tb.Rows[i]["BigType01"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType01"].ToString());
                        shax[1, 1] = double.Parse(tb.Rows[i]["BigType02"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType02"].ToString());
                    }
                    else
                    {
                        shax[0, 1] = double.Parse(tb.Rows[i]["BigType"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType"].ToString());
                        shax[1, 1] = double.Parse(tb.Rows[i]["BigType00"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType00"].ToString());
                        tb.Rows[i]["BigType"] = shax[0, 1] < 0 ? 0 : tb.Rows[i]["BigType"];
                        tb.Rows[i]["BigType00"] = shax[1, 1] < 0 ? 0 : tb.Rows[i]["BigType00"];
                    }
                }
                if (tb.Rows[i]["ItemName"].ToString().Trim() == "合同负债" || tb.Rows[i]["ItemName"].ToString().Trim() == "递延收益")
                {
                    if (reclass)
                    {
                        shax[0, 2] = double.Parse(tb.Rows[i]["BigType01"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType01"].ToString());
                        shax[1, 2] = double.Parse(tb.Rows[i]["BigType02"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType02"].ToString());
                    }
                    else
                    {
                        shax[0, 2] = double.Parse(tb.Rows[i]["BigType"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType"].ToString());
                        shax[1, 2] = double.Parse(tb.Rows[i]["BigType00"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType00"].ToString());
                        tb.Rows[i]["BigType"] = shax[0, 2] < 0 ? 0 : tb.Rows[i]["BigType"];
                        tb.Rows[i]["BigType00"] = shax[1, 2] < 0 ? 0 : tb.Rows[i]["BigType00"];
                    }
                }
                if (tb.Rows[i]["ItemName"].ToString().Trim() == "应交税金")
                {
                    if (reclass)
                    {
                        shax[0, 3] = double.Parse(tb.Rows[i]["BigType01"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType01"].ToString());
                        shax[1, 3] = double.Parse(tb.Rows[i]["BigType02"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType02"].ToString());
                    }
                    else
                    {
                        shax[0, 3] = double.Parse(tb.Rows[i]["BigType"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType"].ToString());
                        shax[1, 3] = double.Parse(tb.Rows[i]["BigType00"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType00"].ToString());
                        tb.Rows[i]["BigType"] = shax[0, 3] < 0 ? 0 : tb.Rows[i]["BigType"];
                        tb.Rows[i]["BigType00"] = shax[1, 3] < 0 ? 0 : tb.Rows[i]["BigType00"];
                    }
                }
                if (tb.Rows[i]["ItemName"].ToString().Trim() == "无形资产")
                {
                    if (reclass)
                    {
                        shax[0, 4] = double.Parse(tb.Rows[i]["BigType01"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType01"].ToString());
                        shax[1, 4] = double.Parse(tb.Rows[i]["BigType02"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType02"].ToString());
                    }
                    else
                    {
                        shax[0, 4] = double.Parse(tb.Rows[i]["BigType"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType"].ToString());
                        shax[1, 4] = double.Parse(tb.Rows[i]["BigType00"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType00"].ToString());
                        tb.Rows[i]["BigType"] = shax[0, 4] < 0 ? 0 : tb.Rows[i]["BigType"];
                        tb.Rows[i]["BigType00"] = shax[1, 4] < 0 ? 0 : tb.Rows[i]["BigType00"];
                    }
                }
                if (tb.Rows[i]["ItemName"].ToString().Trim() == "固定资产")
                {
                    if (reclass)
                    {
                        shax[0, 5] = double.Parse(tb.Rows[i]["BigType01"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType01"].ToString());
                        shax[1, 5] = double.Parse(tb.Rows[i]["BigType02"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType02"].ToString());
                    }
                    else
                    {
                        shax[0, 5] = double.Parse(tb.Rows[i]["BigType"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType"].ToString());
                        shax[1, 5] = double.Parse(tb.Rows[i]["BigType00"].ToString() == "" ? "0.0" : tb.Rows[i]["BigType00"].ToString());
                        tb.Rows[i]["BigType"] = shax[0, 5] < 0 ? 0 : tb.Rows[i]["BigType"];
                        tb.Rows[i]["BigType00"] = shax[1, 5] < 0 ? 0 : tb.Rows[i]["BigType00"];
                    }
                }
            }
            //常规下：应付账款 预收账款 合同负债  递延收益  已缴税金  没有正值
            //      存货，无形资产 ,固定资产没有负值
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                // Four of the moves run only without reclass: 存货 receives the negatives of the
                // 应付账款/预收账款 pair, the 合同负债/递延收益 rows receive 应交税金's, 应交税金 receives that pair's,
                // and the 应付账款/预收账款 rows receive 存货's.
                if (!reclass)
                {
                    if (tb.Rows[i]["ItemName"].ToString().Trim() == "存货")
                    {
                        // Example: 应付账款 ending at -300 was set to 0 in the first loop, so a 存货
                        // BigType of 500 becomes 300 + 500 = 800.
                        if (shax[0, 1] < 0) { tb.Rows[i]["BigType"] = Math.Abs(shax[0, 1]) + num2(tb.Rows[i]["BigType"]); }
                        if (shax[1, 1] < 0) { tb.Rows[i]["BigType00"] = Math.Abs(shax[1, 1]) + num2(tb.Rows[i]["BigType00"]); }
                    }
                    if (tb.Rows[i]["ItemName"].ToString().Trim() == "合同负债" || tb.Rows[i]["ItemName"].ToString().Trim() == "递延收益")
                    {
                        if (shax[0, 3] < 0) { tb.Rows[i]["BigType"] = Math.Abs(shax[0, 3]) + num2(tb.Rows[i]["BigType"]); }
                        if (shax[1, 3] < 0) { tb.Rows[i]["BigType00"] = Math.Abs(shax[1, 3]) + num2(tb.Rows[i]["BigType00"]); }
                    }
                    if (tb.Rows[i]["ItemName"].ToString().Trim() == "应交税金")
                    {
                        if (shax[0, 2] < 0) { tb.Rows[i]["BigType"] = Math.Abs(shax[0, 2]) + num2(tb.Rows[i]["BigType"]); }
                        if (shax[1, 2] < 0) { tb.Rows[i]["BigType00"] = Math.Abs(shax[1, 2]) + num2(tb.Rows[i]["BigType00"]); }
                    }
                    if (tb.Rows[i]["ItemName"].ToString().Trim() == "应付账款" || tb.Rows[i]["ItemName"].ToString().Trim() == "预收账款")
                    {
                        if (shax[0, 0] < 0) { tb.Rows[i]["BigType"] = Math.Abs(shax[0, 0]) + num2(tb.Rows[i]["BigType"]); }
                        if (shax[1, 0] < 0) { tb.Rows[i]["BigType00"] = Math.Abs(shax[1, 0]) + num2(tb.Rows[i]["BigType00"]); }
                    }
                }
                // The 固定资产/无形资产 exchange runs in both modes. With reclass the moved amounts were
                // read from BigType01/BigType02 but are added to BigType/BigType00.
                if (tb.Rows[i]["ItemName"].ToString().Trim() == "固定资产")
                {
                    // num2 reads the target's current value as 0 when it is negative, so a
                    // negative current value is dropped rather than netted against the moved
                    // amount.
                    if (shax[0, 4] < 0) { tb.Rows[i]["BigType"] = Math.Abs(shax[0, 4]) + num2(tb.Rows[i]["BigType"]); }
                    if (shax[1, 4] < 0) { tb.Rows[i]["BigType00"] = Math.Abs(shax[1, 4]) + num2(tb.Rows[i]["BigType00"]); }
                }
                if (tb.Rows[i]["ItemName"].ToString().Trim() == "无形资产")
                {
                    if (shax[0, 5] < 0) { tb.Rows[i]["BigType"] = Math.Abs(shax[0, 5]) + num2(tb.Rows[i]["BigType"]); }
                    if (shax[1, 5] < 0) { tb.Rows[i]["BigType00"] = Math.Abs(shax[1, 5]) + num2(tb.Rows[i]["BigType00"]); }
                }
            }
        }

        /// <summary>
        /// Reads a cell as a non-negative number: null, DBNull (empty text) and blank text give 0,
        /// a negative number gives 0, and any other number is returned as parsed. Non-numeric text
        /// makes double.Parse throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double num2(object a)
        {
            if (a == null || string.IsNullOrWhiteSpace(a.ToString()))
            {
                return 0;
            }
            else if (double.Parse(a.ToString()) < 0)
            {
                return 0;
            }
            else
            {
                return double.Parse(a.ToString());
            }
        }

        /// <summary>
        /// Evaluates a formula such as "1001+1002-1012" from left to right: characters collect into
        /// a term until '+' or '-', and the finished term is applied with the operator that came
        /// before it. For that example ReckonValue receives ("+","1001"), ("+","1002") and, after
        /// the loop, ("-","1012"). Only '+' and '-' split terms, so suffixes such as "|借" or "|负"
        /// stay part of the term. Both elements of vls accumulate together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double[] GetCourseValues(string cou1, int period, int flag, DataTable _xSum, bool reclass)
        {
            string cts = "";
            string s1 = "+-";
            // The first term has no written operator, so it is added.
            string op = "+";
            double[] vls = new double[2];
            for (int i = 0; i < cou1.Length; i++)
            {
                //科目运算
                char temp = cou1[i];
                if (s1.Contains(temp))
                {
                    ReckonValue(op, cts, period, flag, _xSum, ref vls, reclass);
                    cts = "";
                    op = "";
                    op = op + cou1[i];
                }
                else cts += cou1[i];
            }
            // The last term has no operator after it, so it is applied here once the loop ends.
            ReckonValue(op, cts, period, flag, _xSum, ref vls, reclass);
            return vls;
        }

        /// <summary>
        /// Resolves one term to a two-element pair and adds it to vls or subtracts it, as op says.
        /// Row references and sum ranges fill only element 0 and leave element 1 at 0. Account
        /// terms take both elements from the balance lookups; from GetCourseBalanceFromLocalDb,
        /// element 0 is the non-negative part and element 1 the negative part.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReckonValue(string op, string cou, int p, int flag, DataTable _xSum, ref double[] vls, bool reclass)
        {
            bool cv = false;
            // With reclass, a term marked "|负" is looked up under its counterpart code (1131 with
            // 2203, 1123 with 2201), and cv marks the result for swapping. Without reclass these
            // four terms add nothing and return at once.
            if (reclass)
            {
                if (cou == "1131|负") { cou = "2203"; cv = true; }
                if (cou == "2203|负") { cou = "1131"; cv = true; }
                if (cou == "1123|负") { cou = "2201"; cv = true; }
                if (cou == "2201|负") { cou = "1123"; cv = true; }
            }
            else
            {
                if (cou == "1131|负") { vls[0] += 0; return; }
                if (cou == "2203|负") { vls[0] += 0; return; }
                if (cou == "1123|负") { vls[0] += 0; return; }
                if (cou == "2201|负") { vls[0] += 0; return; }
            }
            // A short term with a letter then a digit, such as "A5", is a row reference. A term
            // longer than five characters that starts with "sum" is a range. Otherwise a "|借" or
            // "|贷" suffix picks the debit or credit lookup, and anything else is looked up with
            // "+". Flag 0 uses year balances; any other flag uses the period balance up to p.
            double[] tpvl = new double[2];
            //计算行次
            if (cou.Length <= 3 && cou.Length > 0 && char.IsLetter(cou[0]) && char.IsDigit(cou[1]))
                tpvl[0] = LedgerReport.CalcuValueByRowNum(cou, flag, _xSum);
            //计算区间
            else if (cou.Length > 5 && cou.Substring(0, 3).Equals("sum"))
                tpvl[0] = CalcuValInterval(cou, p, flag, _xSum);
            //计算借方类
            else if (LedgerReport.IsDebitType(cou))
                tpvl = flag == 0 ? LedgerReport.GetCourseYearBalance(cou.Replace("|借", ""), "借", reclass) : GetCourseBalanceFromLocalDb(cou.Replace("|借", ""), p, "借", reclass);
            //计算贷方类
            else if (LedgerReport.IsCreditType(cou))
                tpvl = flag == 0 ? LedgerReport.GetCourseYearBalance(cou.Replace("|贷", ""), "-1", reclass) : GetCourseBalanceFromLocalDb(cou.Replace("|贷", ""), p, "-1", reclass);
            else tpvl = flag == 0 ? LedgerReport.GetCourseYearBalance(cou.Replace("|贷", ""), "+", reclass) : GetCourseBalanceFromLocalDb(cou, p, "+", reclass);
            // Swaps and negates the pair: a counterpart lookup of {100, -40} becomes {40, -100},
            // so the counterpart's negative part arrives in element 0 as a positive amount.
            if (cv)
            {
                double tepx = tpvl[1] * -1;
                tpvl[1] = -1 * tpvl[0];
                tpvl[0] = tepx;
            }
            // GetCourseValues only ever builds op as "+" or "-".
            if (op.Equals("+"))
            {
                vls[0] += tpvl[0];
                vls[1] += tpvl[1];
            }
            else if (op.Equals("-"))
            {
                vls[0] -= tpvl[0];
                vls[1] -= tpvl[1];
            }
        }
        /// <summary>
        /// 计算区域和
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double CalcuValInterval(string crs, int period, int flag, DataTable dt)
        {
            // Drops the first four characters, as in "sum(", and the last one: for "sum(A1:A5)",
            // length 10, Substring(4, 5) gives "A1:A5".
            string strVals = crs.Substring(4, crs.Length - 4 - 1);
            string[] vls = strVals.Split(':');
            double tepValue = 0;
            // A row range such as "A1:A5" adds rows A1 through A5 of the table, using the start's
            // letter for every row. If the start number is greater than the end number, the loop
            // does not run and the result is 0.
            if (LedgerReport.IsRowType(vls[0]))
            {
                string strc = vls[0].Substring(0, 1);
                int sNum = Convert.ToInt32(vls[0].Substring(1));
                int eNum = Convert.ToInt32(vls[1].Substring(1));
                for (int i = sNum; i <= eNum; i++)
                {
                    string sci = strc + i;
                    tepValue += LedgerReport.CalcuValueByRowNum(sci, flag, dt);
                }
            }
            else
            {
                // A code range such as "1001:1012" adds element 0 of the balance of every integer
                // code from 1001 to 1012, with no reclass treatment.
                int sNum = Convert.ToInt32(vls[0]);
                int eNum = Convert.ToInt32(vls[1]);
                for (int i = sNum; i <= eNum; i++)
                {
                    if (flag == 0)
                    {
                        tepValue += LedgerReport.GetCourseYearBalance(i.ToString(), "+", false)[0];
                    }
                    else
                    {
                        tepValue += GetCourseBalanceFromLocalDb(i.ToString(), period, "+", false)[0];
                    }

                }
            }
            return tepValue;
        }
        /// <summary>
        /// 按照科目和查询类型，切换到本地数据库进行零时计算
        /// </summary>
        /// <param name="crsId">科目编号</param>
        /// <param name="period">区间末尾期</param>
        /// <param name="flag">借贷方表示</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double[] GetCourseBalanceFromLocalDb(string crsId, int period, string flag, bool IsUseSum = false)
        {
            // Each account's total is its opening balance plus the net movement of the lstBalance
            // rows whose period is at most the given period. Rows with toGo "借" count debit minus
            // credit, and all others credit minus debit.
            double[] vl;
            try
            {
                using (BeanBodySqlite bbs = new BeanBodySqlite())
                {
                    double vlAll = 0, vlAllna = 0, vlTep = 0;
                    //先判断下本科目是否存在下级科目,存在再加和
                    if (IsUseSum)
                    {
                        // With IsUseSum the courses returned by CourseBll.GetLikeSumCourse are
                        // totaled one by one. When there is more than one, any course for which
                        // GetLikeSumCourse itself returns more than one entry is dropped first.
                        var magCrs = CourseBll.GetLikeSumCourse(0, crsId);
                        if (magCrs.Count > 1)
                        {
                            // Looping over a copy lets magCrs lose entries inside the loop without
                            // breaking its enumerator.
                            var magCrsx = magCrs.ToArray();
                            foreach (var c in magCrsx)
                            {
                                if (CourseBll.GetLikeSumCourse(0, c.cNum).Count > 1)
                                {
                                    magCrs.Remove(c);
                                }
                            }
                        }
                        foreach (var c in magCrs)
                        {
                            // "+" and "借" are computed the same way. For "-1" the opening balance
                            // only comes from a course row whose toGo is "-1", and movement is
                            // always credit minus debit. A missing course or an empty movement set
                            // counts as 0.
                            if (flag == "+") vlTep = (bbs.utCourse.Where(p => p.cNum == c.cNum).Select(p => p.balance).FirstOrDefault() ?? 0) + (lstBalance.Where(p => p.period <= period && p.cNum == c.cNum).Sum(p => p.toGo == "借" ? p.debit - p.credit : p.credit - p.debit) ?? 0);
                            else if (flag == "借") vlTep = (bbs.utCourse.Where(p => p.cNum == c.cNum).Select(p => p.balance).FirstOrDefault() ?? 0) + (lstBalance.Where(p => p.period <= period && p.cNum == c.cNum).Sum(p => p.toGo == "借" ? p.debit - p.credit : p.credit - p.debit) ?? 0);
                            else vlTep = (bbs.utCourse.Where(p => p.cNum == c.cNum && p.toGo == "-1").Select(p => p.balance).FirstOrDefault() ?? 0) + (lstBalance.Where(p => p.period <= period && p.cNum == c.cNum).Sum(p => p.credit - p.debit) ?? 0);
                            // Totals are split by sign: course totals of 500 and -200 give {500,
                            // -200}. This is what lets ReckonValue put negative parts in element
                            // 1.
                            if (vlTep < 0) vlAllna += vlTep;
                            else vlAll += vlTep;
                        }
                    }
                    else
                    {
                        // Without IsUseSum only crsId itself is read, from vwUsedCourse, and its
                        // total goes into element 0 whatever its sign, leaving element 1 at 0.
                        if (flag == "+") vlAll = (bbs.vwUsedCourse.Where(p => p.cNum == crsId).Select(p => p.balance).FirstOrDefault() ?? 0) + (lstBalance.Where(p => p.period <= period && p.cNum == crsId).Sum(p => p.toGo == "借" ? p.debit - p.credit : p.credit - p.debit) ?? 0);
                        else if (flag == "借") vlAll = (bbs.vwUsedCourse.Where(p => p.cNum == crsId).Select(p => p.balance).FirstOrDefault() ?? 0) + (lstBalance.Where(p => p.period <= period && p.cNum == crsId).Sum(p => p.toGo == "借" ? p.debit - p.credit : p.credit - p.debit) ?? 0);
                        else vlAll = (bbs.vwUsedCourse.Where(p => p.cNum == crsId && p.toGo == "-1").Select(p => p.balance).FirstOrDefault() ?? 0) + (lstBalance.Where(p => p.period <= period && p.cNum == crsId).Sum(p => p.credit - p.debit) ?? 0);
                    }
                    vl = new[] { vlAll, vlAllna };
                }
            }
            catch
            {
                // Any exception, including lstBalance still being null or a failed query, gives
                // {0, 0}, so that term adds nothing to the formula.
                vl = new[] { 0.0, 0.0 };
            }
            return vl;
        }
    }
}
