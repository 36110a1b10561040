/*
 * Builds a balance-sheet style report table from cash-flow statement rows and fills each row's
 * opening and closing values by evaluating a formula against ledger data. BalanceSheet gives each
 * row a sub-table condition. That condition is either an auxiliary item ID chosen by the row's
 * position or the row's own 附加关系 text. It then sends the condition to CalculateFormula twice: type
 * 7 for the closing value and type 6 for the opening value. CalculateFormula splits a formula into
 * operator and term pairs and hands each pair to BeanAddOrSubtract or AddOrSubtract. These pick a
 * data source from the shape of the term and add or subtract its value into a running total passed
 * by ref. Both also append to the shared UsedCourseCodes when a subtraction meets a negative
 * total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using Bean.Class.Public;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        /// <summary>
        /// Returns the filled table, or null after logging if any step throws. That includes the
        /// case where no auxiliary passes IsAuxiliaryMemo. It also includes the case where lstMAu
        /// holds fewer IDs than the row layout indexes: 16 when the base course contains "CA", 23
        /// otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DataTable BalanceSheet(string sDate, List<utCashflowStatement> lstCashflow, List<vwVoucherSL> lstVoucherSL, List<vwBalanceNoVoucher> lstBalanceNoVoucher, List<DataTable> lstDtSTable, List<DataTable> lstDtFTable)
        {
            DataTable dt;
            try
            {
                dt = LedgerReport.ToDataTable<utCashflowStatement>(lstCashflow);
                dt.Columns.Add("期末数", typeof(double));
                dt.Columns.Add("期初数", typeof(double));
                dt.Columns.Add("子表条件", typeof(string));
                // The Memo of the first auxiliary accepted by IsAuxiliaryMemo must still parse as
                // an integer once "Fu" is removed; for example "Fu3" gives 3. That number picks
                // which memo-grouped auxiliaries make up lstMAu, in the order GetAuxiliaryByMemo
                // returns them.
                var FAu = AuxiliaryBll.GetFAuxiliary().Where(IsAuxiliaryMemo).FirstOrDefault();
                var lstMAu = (from m in AuxiliaryBll.GetAuxiliaryByMemo() where m.Financial == Convert.ToInt32(FAu.Memo.Replace("Fu", "")) select m).ToList();
                string baseCourse = SavedData.basecourse;
                // Two fixed layouts map 1-based row positions to lstMAu indexes. With a "CA" base
                // course, rows 2–7, 10–14 and 17–21 take lstMAu[0..15], and row 8 gets the fixed
                // code "CA000002". Otherwise rows 2–4, 6–9, 13–17, 19–22, 26–29 and 31–33 take
                // lstMAu[0..22]. Any row not listed copies its 附加关系 text as its condition.
                if (baseCourse.Contains("CA"))
                {
                    for (int i = 1; i <= dt.Rows.Count; i++)
                    {
                        switch (i)
                        {
                            case 2:
                                var guo = lstMAu[0].ID; dt.Rows[i - 1]["子表条件"] = guo; break;
                            case 3:
                                var guotype = lstMAu[1].ID; dt.Rows[i - 1]["期初数"] = DBNull.Value; dt.Rows[i - 1]["子表条件"] = guotype; break;
                            case 4:
                                var wangwei = lstMAu[2].ID; dt.Rows[i - 1]["子表条件"] = wangwei; break;
                            case 5:
                                var bizhong = lstMAu[3].ID; dt.Rows[i - 1]["子表条件"] = bizhong; break;
                            case 6:
                                var beizhu = lstMAu[4].ID; dt.Rows[i - 1]["子表条件"] = beizhu; break;
                            case 7:
                                var xianwei = lstMAu[5].ID; dt.Rows[i - 1]["子表条件"] = xianwei; break;
                            case 8:
                                dt.Rows[i - 1]["期初数"] = DBNull.Value; dt.Rows[i - 1]["子表条件"] = "CA000002"; break;
                            case 10:
                                var money = lstMAu[6].ID; dt.Rows[i - 1]["子表条件"] = money; break;
                            case 11:
                                var moneyType = lstMAu[7].ID; dt.Rows[i - 1]["子表条件"] = moneyType; break;
                            case 12:
                                var bankWei = lstMAu[8].ID; dt.Rows[i - 1]["子表条件"] = bankWei; break;
                            case 13:
                                var bankAccount = lstMAu[9].ID; dt.Rows[i - 1]["子表条件"] = bankAccount; break;
                            case 14:
                                var banWang = lstMAu[10].ID; dt.Rows[i - 1]["子表条件"] = banWang; break;
                            case 17:
                                var hou = lstMAu[11].ID; dt.Rows[i - 1]["子表条件"] = hou; break;
                            case 18:
                                var houType = lstMAu[12].ID; dt.Rows[i - 1]["子表条件"] = houType; break;
                            case 19:
                                var gongswei = lstMAu[13].ID; dt.Rows[i - 1]["子表条件"] = gongswei; break;
                            case 20:
                                var gongsi = lstMAu[14].ID; dt.Rows[i - 1]["子表条件"] = gongsi; break;
                            case 21:
                                var gongType = lstMAu[15].ID; dt.Rows[i - 1]["子表条件"] = gongType; break;
                            default:
                                dt.Rows[i - 1]["子表条件"] = dt.Rows[i - 1]["附加关系"]; break;
                        }
                    }
                }
                else 
                {
                    for (int i = 1; i <= dt.Rows.Count; i++)
                    {
                        switch (i)
                        {
                            case 2:
                                var guo = lstMAu[0].ID; dt.Rows[i - 1]["子表条件"] = guo; break;
                            case 3:
                                var guotype = lstMAu[1].ID; dt.Rows[i - 1]["子表条件"] = guotype; break;
                            case 4:
                                var wangwei = lstMAu[2].ID; dt.Rows[i - 1]["子表条件"] = wangwei; break;
                            case 6:
                                var bizhong = lstMAu[3].ID; dt.Rows[i - 1]["子表条件"] = bizhong; break;
                            case 7:
                                var beizhu = lstMAu[4].ID; dt.Rows[i - 1]["子表条件"] = beizhu; break;
                            case 8:
                                var xianwei = lstMAu[5].ID; dt.Rows[i - 1]["子表条件"] = xianwei; break;
                            case 9:
                                var money = lstMAu[6].ID; dt.Rows[i - 1]["子表条件"] = money; break;
                            case 13:
                                var moneyType = lstMAu[7].ID; dt.Rows[i - 1]["子表条件"] = moneyType; break;
                            case 14:
                                var bankWei = lstMAu[8].ID; dt.Rows[i - 1]["子表条件"] = bankWei; break;
                            case 15:
                                var bankAccount = lstMAu[9].ID; dt.Rows[i - 1]["子表条件"] = bankAccount; break;
                            case 16:
                                var banWang = lstMAu[10].ID; dt.Rows[i - 1]["子表条件"] = banWang; break;
                            case 17:
                                var hou = lstMAu[11].ID; dt.Rows[i - 1]["子表条件"] = hou; break;
                            case 19:
                                var houType = lstMAu[12].ID; dt.Rows[i - 1]["子表条件"] = houType; break;
                            case 20:
                                var gongswei = lstMAu[13].ID; dt.Rows[i - 1]["子表条件"] = gongswei; break;
                            case 21:
                                var gongsi = lstMAu[14].ID; dt.Rows[i - 1]["子表条件"] = gongsi; break;
                            case 22:
                                var gongType = lstMAu[15].ID; dt.Rows[i - 1]["子表条件"] = gongType; break;
                            case 26:
                                var cai = lstMAu[16].ID; dt.Rows[i - 1]["子表条件"] = cai; break;
                            case 27:
                                var caisubject = lstMAu[17].ID; dt.Rows[i - 1]["子表条件"] = caisubject; break;
                            case 28:
                                var caiWei = lstMAu[18].ID; dt.Rows[i - 1]["子表条件"] = caiWei; break;
                            case 29:
                                var caiChoose = lstMAu[19].ID; dt.Rows[i - 1]["子表条件"] = caiChoose; break; 
                            case 31:
                                var kuan = lstMAu[20].ID; dt.Rows[i - 1]["子表条件"] = kuan; break;
                            case 32:
                                var kuanWei = lstMAu[21].ID; dt.Rows[i - 1]["子表条件"] = kuanWei; break;
                            case 33:
                                var subject = lstMAu[22].ID; dt.Rows[i - 1]["子表条件"] = subject; break;
                            default:
                                dt.Rows[i - 1]["子表条件"] = dt.Rows[i - 1]["附加关系"]; break;
                        }
                    }
                }

                // Only rows with LType 1 through 5 are computed, group by group in that order and
                // within a group in dt.Select order. Because dt is also passed as rptData, a
                // formula that reads report rows, such as a "U:" range sum, sees only values
                // already written in this pass.
                for (int i = 1; i <= 5; i++)
                {
                    string sRow = "LType=" + i;
                    DataRow[] arrDr = dt.Select(sRow);
                    foreach (var dr in arrDr)
                    {
                        string temp;
                        // Item text containing 金额 picks Bal_Amt and text containing 数量 picks
                        // Bal_Qty, checked in that order, so text with both picks Bal_Amt.
                        // Anything else sends an empty unit to the auxiliary balance lookup.
                        if (Convert.ToString(dr["项目"]).Trim().Contains("金额"))
                        {
                            temp = "Bal_Amt";
                        }
                        else if (Convert.ToString(dr["项目"]).Trim().Contains("数量"))
                        {
                            temp = "Bal_Qty";
                        }
                        else
                        {
                            temp = "";
                        }
                        // A zero result leaves the cell as it was, so an empty cell stays empty
                        // instead of turning into 0. A non-zero result is added to the rounded
                        // value already in the cell.
                        double dRs0 = CalculateFormula(Convert.ToString(dr["子表条件"]).Trim(), sDate, 7, dt, lstVoucherSL, lstBalanceNoVoucher, lstDtSTable, lstDtFTable, temp);
                        if (!dRs0.Equals(0))
                        {
                            dr["期末数"] = ReadRoundedAmount(dr, "期末数") + dRs0;
                        }
                        // Same condition and unit, evaluated with type 6, which the lookups treat
                        // as the opening figure (GetDebitBalanceSum reads 期初数 for 6).
                        double dRs1 = CalculateFormula(Convert.ToString(dr["子表条件"]).Trim(), sDate, 6, dt, lstVoucherSL, lstBalanceNoVoucher, lstDtSTable, lstDtFTable, temp);
                        if (!dRs1.Equals(0))
                        {
                            dr["期初数"] = ReadRoundedAmount(dr, "期初数") + dRs1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The caller gets null rather than a partly filled table; the log line holds the
                // stack trace followed by the message.
                Log.WriteLog(ex.StackTrace + System.Environment.NewLine + ex.Message);
                dt = null;
            }


            return dt;

        }
        /// <summary>
        /// Works on a copy, so the caller's table is left unchanged. It prefixes 项目 with one
        /// full-width space (U+3000) per 级数 level: 级数 2 gives two spaces before the item text, and
        /// 0 or below adds none. A 级数 value that is not numeric makes Convert.ToInt32 throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DataTable GetTableSpace(DataTable dataTable)
        {
            DataTable DT = dataTable.Copy();//复制表格
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                int k = Convert.ToInt32(DT.Rows[i]["级数"]);
                string space = "";
                for (int j = 1; j <= k; j++)
                {
                    space += "　";
                }
                space += Convert.ToString(DT.Rows[i]["项目"]);
                DT.Rows[i]["项目"] = space;
            }
            return DT;
        }

        /// <summary>
        /// Scans the formula left to right, treating any of \ + - * $ / ( ) as an operator and the
        /// text between operators as a term. Each term goes to AddOrSubtract with the operator
        /// before it, or "+" for a leading term, so "1001+1002-1003" yields (+,1001), (+,1002),
        /// (-,1003). There is no precedence or grouping: only + and - change the total. An empty
        /// formula returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double CalculateFormula(string formula, string sDate, Int32 iType, DataTable rptData, List<vwVoucherGL> lstVoucherSL, List<vwBalanceNoVoucher> lstBalanceNoVoucher, List<DataTable> lstDtSTable, List<DataTable> lstDtFTable)
        {
            double dRs = 0;
            if (formula.Length > 0)
            {
                string strsName = "";
                String patrn = @"\+-*$/()";
                string Value = "+";
                int i = 0;

                // A leading operator becomes the first term's sign and is skipped. Without this,
                // the loop would first flush an empty term under "+".
                if (patrn.Contains(formula[0].ToString()))
                {
                    Value = "";
                    Value += formula[i].ToString();
                    i += 1;
                }

                while (i < formula.Length)
                {
                    if (patrn.Contains(formula[i].ToString()))
                    {
                        // Flushes the term collected so far under the previous operator before
                        // switching to this one; two operators in a row flush an empty term.
                        AddOrSubtract(Value, strsName, sDate, iType, rptData, lstVoucherSL, lstBalanceNoVoucher, lstDtSTable, lstDtFTable, ref dRs);
                        strsName = "";
                        Value = "";
                        Value += formula[i].ToString();
                    }
                    else
                    {
                        strsName += formula[i].ToString();
                    }
                    i += 1;
                }
                // The last term has no trailing operator to flush it, so it is applied here.
                AddOrSubtract(Value, strsName, sDate, iType, rptData, lstVoucherSL, lstBalanceNoVoucher, lstDtSTable, lstDtFTable, ref dRs);
            }

            return dRs;

        }

        /// <summary>
        /// Same tokenizer as the overload above, but it works on SL voucher views, feeds
        /// BeanAddOrSubtract, and forwards fields (the Bal_Amt, Bal_Qty or empty unit chosen by
        /// BalanceSheet) to every term.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double CalculateFormula(string formula, string sDate, Int32 iType, DataTable rptData, List<vwVoucherSL> lstVoucherSL, List<vwBalanceNoVoucher> lstBalanceNoVoucher, List<DataTable> lstDtSTable, List<DataTable> lstDtFTable, string fields)
        {
            double dRs = 0;
            if (formula.Length > 0)
            {
                string strsName = "";
                String patrn = @"\+-*$/()";
                string Value = "+";
                int i = 0;

                if (patrn.Contains(formula[0].ToString()))
                {
                    Value = "";
                    Value += formula[i].ToString();
                    i += 1;
                }

                while (i < formula.Length)
                {
                    if (patrn.Contains(formula[i].ToString()))
                    {
                        BeanAddOrSubtract(Value, strsName, sDate, iType, rptData, lstVoucherSL, lstBalanceNoVoucher, lstDtSTable, lstDtFTable, ref dRs, fields);
                        strsName = "";
                        Value = "";
                        Value += formula[i].ToString();
                    }
                    else
                    {
                        strsName += formula[i].ToString();
                    }
                    i += 1;
                }
                BeanAddOrSubtract(Value, strsName, sDate, iType, rptData, lstVoucherSL, lstBalanceNoVoucher, lstDtSTable, lstDtFTable, ref dRs, fields);
            }

            return dRs;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void BeanAddOrSubtract(string v, string strsName, string sDate, Int32 iType, DataTable rptData, List<vwVoucherSL> lstVoucherSL, List<vwBalanceNoVoucher> lstBalanceNoVoucher, List<DataTable> lstDtSTable, List<DataTable> lstDtFTable, ref double dRs, string unit)
        {
            // Subtracting from a total that is already negative skips the lookup. Instead it
            // records "name-|total|-column" in UsedCourseCodes, using column 1 for type 6 and 2
            // otherwise, and resets the total to 0. Example: total -50, term 1002, type 7 gives
            // "1002-50-2" and a total of 0.
            if (v.Equals("-") && dRs.CompareTo(0d) < 0)
            {
                int resultColumn = iType == 6 ? 1 : 2;
                string text = strsName + "-" + Math.Abs(dRs) + "-" + resultColumn;
                UsedCourseCodes.Add(text);
                dRs = 0d;
                return;
            }
            int k = 0;
            double dRs1 = 0;
            // "U:" terms sum report rows from rptData. This check is separate from the chain
            // below, so if one of those predicates also matches the name, its value replaces this
            // one.
            if (strsName.Contains("U:"))
            {
                dRs1 = GetDebitBalanceSum(strsName, sDate, iType, rptData);
            }

            // The first matching predicate wins. Here, prefixed sum, SL and account codes read
            // lstDtSTable and subtotal codes read lstDtFTable. AddOrSubtract uses the opposite
            // lists for the same shapes.
            if (IsRowType(strsName))
            {
                dRs1 = CalcuValueByRowNum(strsName, iType, rptData);
            }
            else if (IsPrefixedSumCode(strsName))
            {
                dRs1 = GetDataTableBalance(strsName, sDate, iType, lstDtSTable);
            }
            else if (IsSLType(strsName))
            {
                dRs1 = GetPreviousDataTableBalance(strsName, sDate, iType, lstDtSTable);
            }
            else if (IsPrefixedAccountCode(strsName))
            {
                dRs1 = GetDataTableChange(strsName, sDate, iType, lstDtSTable);
            }
            else if (IsPrefixedSubtotalCode(strsName))
            {
                dRs1 = GetReportValueFromTables(strsName, sDate, iType, lstDtFTable);
            }
            else if (IsDebitType(strsName))
            {
                dRs1 = GetSlDebitBalance(strsName, sDate, iType, lstVoucherSL, lstBalanceNoVoucher);
            }
            else if (IsCreditType(strsName))
            {
                dRs1 = GetSlCreditBalance(strsName, sDate, iType, lstVoucherSL, lstBalanceNoVoucher);
            }
            else if (int.TryParse(strsName, out k) && !v.Equals("-"))
            {
                dRs1 = GetAuxiliaryBalance(strsName, sDate, iType, lstVoucherSL, lstBalanceNoVoucher, unit);
            }
            // The operators *, /, $, \, ( and ) reach here but leave the total unchanged, even
            // though the term was looked up.
            if (v.Equals("+"))
            {
                dRs = dRs + dRs1;
            }
            else if (v.Equals("-"))
            {
                dRs = dRs - dRs1;
            }
        }


        /// <summary>
        /// Strips U:, LLSR, SR, LLSOB and SOB (the longer tokens go first so they are removed
        /// whole), then splits on ':' into a start and an exclusive end. "U:3:6" sums the rows
        /// whose 附加关系 is '3LLSOB', '4LLSOB' and '5LLSOB'. It reads 期初数 for type 6 and 期末数
        /// otherwise. Missing rows and DBNull cells count as 0, and bounds that are not numeric
        /// make int.Parse throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double GetDebitBalanceSum(string text, string sDate, int iType, DataTable rptData)
        {
            double result = 0;
            var strs = text.Replace("U:", "").Replace("LLSR", "").Replace("SR", "").Replace("LLSOB", "").Replace("SOB", "").Split(':');
            for (int i = int.Parse(strs[0]); i < int.Parse(strs[1]); i++)
            {
                // Only the first row with a matching 附加关系 is used; duplicates are ignored.
                DataRow dataRow = rptData.Select("附加关系 = " + "'" + i + "LLSOB" + "'").FirstOrDefault();
                if (dataRow != null)
                {
                    if (6 == iType)
                    {
                        result += dataRow["期初数"].Equals(DBNull.Value) ? 0 : double.Parse(dataRow["期初数"].ToString());
                    }
                    else
                    {
                        result += dataRow["期末数"].Equals(DBNull.Value) ? 0 : double.Parse(dataRow["期末数"].ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// GL counterpart of BeanAddOrSubtract, with the same rule for a negative total. Long debit
        /// and credit codes are checked first and netted over a range. A bare integer, when not
        /// subtracted, reads GetCourseDbBalance from the GL voucher list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddOrSubtract(string v, string strsName, string sDate, Int32 iType, DataTable rptData, List<vwVoucherGL> lstVoucherSL, List<vwBalanceNoVoucher> lstBalanceNoVoucher, List<DataTable> lstDtSTable, List<DataTable> lstDtFTable, ref double dRs)
        {
            if (v.Equals("-") && dRs.CompareTo(0d) < 0)
            {
                int resultColumn = iType == 6 ? 1 : 2;
                string text = strsName + "-" + Math.Abs(dRs) + "-" + resultColumn;
                UsedCourseCodes.Add(text);
                dRs = 0d;
                return;
            }
            int k = 0;
            double dRs1 = 0;
            if (IsLongDebitCode(strsName) || IsLongCreditCode(strsName))
            {
                dRs1 = GetSubjectBalanceCA2023(strsName, sDate, iType, lstVoucherSL, lstBalanceNoVoucher);
            }
            else if (IsRowType(strsName))
            {
                dRs1 = CalcuValueByRowNum(strsName, iType, rptData);
            }
            else if (IsPrefixedSumCode(strsName))
            {
                dRs1 = GetDataTableBalance(strsName, sDate, iType, lstDtFTable);
            }
            else if (IsSLType(strsName))
            {
                dRs1 = GetPreviousDataTableBalance(strsName, sDate, iType, lstDtFTable);
            }
            else if (IsPrefixedAccountCode(strsName))
            {
                dRs1 = GetDataTableChange(strsName, sDate, iType, lstDtFTable);
            }
            else if (IsPrefixedSubtotalCode(strsName))
            {
                dRs1 = GetReportValueFromTables(strsName, sDate, iType, lstDtSTable);
            }
            else if (IsDebitType(strsName))
            {
                dRs1 = GetDebitBalance(strsName, sDate, iType, lstVoucherSL, lstBalanceNoVoucher);
            }
            else if (IsCreditType(strsName))
            {
                dRs1 = GetCreditBalance(strsName, sDate, iType, lstVoucherSL, lstBalanceNoVoucher);
            }
            else if (int.TryParse(strsName, out k) && !v.Equals("-"))
            {
                dRs1 = GetCourseDbBalance(strsName, sDate, iType, lstVoucherSL);
            }

            if (v.Equals("+"))
            {
                dRs = dRs + dRs1;
            }
            else if (v.Equals("-"))
            {
                dRs = dRs - dRs1;
            }
        }

        /// <summary>
        /// Drops four characters from each end and reads the rest as "start:end", inclusive at both
        /// ends, unlike the exclusive "U:" range. Names shorter than eight characters make
        /// Substring throw. For a middle of "3:5", the codes 3, 4 and 5 each contribute
        /// GetDebitBalance(i+"LLS") minus GetCreditBalance(i+"SLL"), and the three net values are
        /// summed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double GetSubjectBalanceCA2023(string strsName, string sDate, int iType, List<vwVoucherGL> lstVoucherSL, List<vwBalanceNoVoucher> lstBalanceNoVoucher)
        {
            string strData = strsName.Substring(4, strsName.Length - 4 - 4);
            string[] strs = strData.Split(':');
            double dRs = 0d;
            int st = Convert.ToInt32(strs[0]);
            int et = Convert.ToInt32(strs[1]);
            for (int i = st; i <= et; i++)
            {
                dRs += GetDebitBalance(i + "LLS", sDate, iType, lstVoucherSL, lstBalanceNoVoucher) - GetCreditBalance(i + "SLL", sDate, iType, lstVoucherSL, lstBalanceNoVoucher);
            }
            return dRs;
        }

        /// <summary>
        /// Debit side: GetGlBalance is called with the debit flag true over the GL voucher list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double GetDebitBalance(string text, string sDate, int iType, List<vwVoucherGL> lstVoucherSL, List<vwBalanceNoVoucher> lstBalanceNoVoucher)
        {
            return GetGlBalance(text, sDate, iType, true, lstVoucherSL);
        }

        /// <summary>
        /// Credit side: the same GetGlBalance call with the flag false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double GetCreditBalance(string text, string sDate, int iType, List<vwVoucherGL> lstVoucherSL, List<vwBalanceNoVoucher> lstBalanceNoVoucher)
        {
            return GetGlBalance(text, sDate, iType, false, lstVoucherSL);
        }
    }
}
