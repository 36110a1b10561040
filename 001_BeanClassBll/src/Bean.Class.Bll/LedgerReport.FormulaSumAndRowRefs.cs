/*
 * Evaluates ledger report cell formulas for the balance sheet, income statement and cash flow
 * tables. It resolves row references, row ranges, cached sub-report values, net-asset totals and
 * course-direction tokens. The actual amounts come from CalculateValueFromFormula and bgformula,
 * which it calls back into, often with the formula text of the referenced row. Two dictionaries
 * are shared across calls and written under lock: BSorIS holds computed values keyed by token plus
 * period, and VouchersByCourse holds voucher lists keyed by period plus a suffix. formula_and
 * sign-clamps a formula's value against the balance sheet's netassets formula.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
namespace Bean.Class.Bll
{
   public partial class LedgerReport
   {


        /// <summary>
        /// Only the first "+"-separated token of formula is evaluated, and later tokens are never
        /// read. The token's shape picks the branch: a "sum" range, an r/g row, an l row (income
        /// statement when Ctype is 2, cash flow when 3), balancesheet/netassets/netassets2,
        /// incomestatement, or a three-character course suffix. Any exception, including the
        /// deliberate one for a bad sum, is logged and turned into 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double CalculateValueFromFormula3(string formula, int Ctype, string Period)
        {
            try
            {
                int num1 = 0;
                double result = 0.0;
                // RemoveEmptyEntries leaves strArray empty for an empty formula, so strArray[0]
                // throws and the catch returns 0.
                string[] strArray = formula.Split(new string[] { "+" }, StringSplitOptions.RemoveEmptyEntries);
                if (strArray[0].ToLower().Contains("sum"))
                {
                    // The range text lies between index 4 and the first "(" and is split on "~".
                    // Only the first and last pieces are used, so "3~4~5" acts as 3..5. With no
                    // "(", num3 is -1, Substring throws and the result is 0.
                    int num3 = strArray[0].IndexOf("(");
                    string[] strArray1 = strArray[0].Substring(4, num3 - 4).Split(new string[] { "~" }, StringSplitOptions.RemoveEmptyEntries);
                    // For numeric ends, each row number i itself is passed on as the formula text.
                    if (int.TryParse(strArray1[0], out num1))
                    {
                        for (int i = int.Parse(strArray1[0]); i <= int.Parse(strArray1.Last<string>()); i++)
                        {
                            // A token ending in "总账" forces type 9 for every step, whatever Ctype
                            // is.
                            if (strArray[0].EndsWith("总账"))
                            {
                                result += this.CalculateValueFromFormula(i.ToString(), 9, Period);
                            }
                            else
                            {
                                result += this.CalculateValueFromFormula(i.ToString(), Ctype, Period);
                            }
                        }
                    }
                    else if (strArray1[0].ToLower().Contains("r") || strArray1[0].ToLower().Contains("g"))
                    {
                        // Substring(1) strips the prefix letter from both ends, so ends "r2" and
                        // "r4" sum rows 2, 3 and 4. Rows must match both rowNumber and ctype, and
                        // a missing row passes a null formula on.
                        for (int i = int.Parse(strArray1[0].Substring(1)); i <= int.Parse(strArray1.Last<string>().Substring(1)); i++)
                        {
                            string str;
                            str = (from v in balancesheet
                                   where (v.rowNumber == i && v.ctype == Ctype)
                                   select v.formula).FirstOrDefault<string>();
                            result += this.CalculateValueFromFormula(str, Ctype, Period);
                        }
                    }
                    else if (strArray1[0].ToLower().Contains("l") && Ctype == 2)
                    {
                        // Income statement rows are matched by rowNumber alone, with no ctype
                        // filter, and are always evaluated as type 2.
                        for (int i = int.Parse(strArray1[0].Substring(1)); i <= int.Parse(strArray1.Last<string>().Substring(1)); i++)
                        {
                            string str;
                            str = (from v in incomestatement
                                   where (v.rowNumber == i  )
                                   select v.formula).FirstOrDefault<string>();
                            result += this.CalculateValueFromFormula(str, 2, Period);
                        }
                    }
                    else if (strArray1[0].ToLower().Contains("l") && Ctype == 3)
                    {
                        // Cash flow rows are matched by rowNumber alone and are always evaluated
                        // as type 3.
                        for (int i = int.Parse(strArray1[0].Substring(1)); i <= int.Parse(strArray1.Last<string>().Substring(1)); i++)
                        {
                            string str;
                            str = (from v in cashflowstatement
                                   where (v.rowNumber == i )
                                   select v.formula).FirstOrDefault<string>();
                            result += this.CalculateValueFromFormula(str, 3, Period);
                        }
                    }
                    else
                    {
                        // This message reaches only the log through the catch below; the caller
                        // just gets 0.
                        throw new Exception("sum开始公式不正确！");
                    }
                }
                else if (strArray[0].ToLower().StartsWith("r") || strArray[0].ToLower().StartsWith("g"))
                {
                    // A single row reference uses the same lookup as the range branch, parsing the
                    // text after the first character.
                    string rowNum = strArray[0].ToLower().Substring(1);
                    string str = (from v in balancesheet.AsEnumerable<utBalanceSheet>()
                                  where (v.rowNumber == int.Parse(rowNum) && v.ctype == Ctype)
                                  select v.formula).FirstOrDefault<string>();
                    result += this.CalculateValueFromFormula(str, Ctype, Period);
                }
                else if (strArray[0].ToLower().StartsWith("l") && Ctype == 2)
                {
                    string rowNum = strArray[0].ToLower().Substring(1);
                    string str = (from v in incomestatement
                                  where  (v.rowNumber == int.Parse(rowNum))
                                  select v.formula).FirstOrDefault<string>();
                    result += this.CalculateValueFromFormula(str, 2, Period);
                }
                else if (strArray[0].ToLower().StartsWith("l") && Ctype == 3)
                {
                    string rowNum = strArray[0].ToLower().Substring(1);
                    string str = (from v in cashflowstatement
                                  where (v.rowNumber == int.Parse(rowNum) )
                                  select v.formula).FirstOrDefault<string>();
                    result += this.CalculateValueFromFormula(str, 3, Period);
                }
                else if (strArray[0].ToLower().StartsWith("balancesheet") || strArray[0] == "netassets" || strArray[0] == "netassets2")
                {
                    // "netassets" and "netassets2" yield an empty rowNum here, so TryParse fails
                    // and they fall to the branches further down.
                    string rowNum = strArray[0].ToLower().StartsWith("balancesheet") ? strArray[0].ToLower().Substring("balancesheet".Length) : string.Empty;
                    if (int.TryParse(rowNum, out num1))
                    {
                        // The cache key joins token and Period, e.g. "balancesheet12" + "g202403".
                        // A hit returns the stored value without recomputing.
                        if (BSorIS.ContainsKey(strArray[0]+Period))
                        {
                           result =  BSorIS[strArray[0] + Period];
                        }
                        else
                        {
                           
                            // When no row matches, model is null, the next line throws, the catch
                            // returns 0 and nothing is cached.
                            utBalanceSheet model = balancesheet.AsEnumerable<utBalanceSheet>().Where<utBalanceSheet>(v => v.rowNumber == int.Parse(rowNum) && v.ctype == Ctype).FirstOrDefault<utBalanceSheet>();
                            // A blank formula leaves result at 0, and that 0 is still cached
                            // below.
                            if (!string.IsNullOrWhiteSpace(model.formula))
                            {
                                // For a period starting with "g", the value is the formula at that
                                // period minus bgformula of the same formula.
                                if (Period.Substring(0, 1) == "g")
                                    result = CalculateValueFromFormula(model.formula, int.Parse(model.type.ToString()), Period) - bgformula(model.formula);

                                else
                                {
                                    // StartDate is split on '-' and its first two pieces are
                                    // joined and compared with Period minus its first character.
                                    // StartDate "2024-01-15" and Period "x202401" give "202401" on
                                    // both sides, so the start-period case applies.
                                    string[] date = SavedData.StartDate.Split('-');
                                    if (Period.Substring(1)== date[0]+date[1])
                                        result = CalculateValueFromFormula(model.formula, int.Parse(model.type.ToString()), "g" + Period) - bgformula(model.formula);
                                    else
                                    {
                                        // Otherwise the value is the difference between the
                                        // formula at "g"+Period and at "g"+Period.Substring(1).
                                        // For Period "x202403" these are "gx202403" and "g202403".
                                        string Bperiod = "g" + Period.Substring(1);
                                        result = CalculateValueFromFormula(model.formula, int.Parse(model.type.ToString()), "g" + Period) - CalculateValueFromFormula(model.formula, int.Parse(model.type.ToString()), Bperiod);

                                    }

                                   
                                }




                            }
                            // Caching here lets later calls with the same token and Period skip
                            // the row lookup and the evaluation.
                            lock (BSorIS)
                            {
                                BSorIS[strArray[0] + Period] = result;
                            }
                           
                        }
                    }
                    else if (strArray[0] == "netassets")
                    {
                        // Stripping "月" and "g" from Period gives the key used both for loading
                        // vouchers and for caching them.
                        string bInfo = Period.Replace("月", "").Replace("g", "");
                        // Row 38's code field holds comma-separated course codes. If no row
                        // matches, netCourse is null, Split throws and the result is 0.
                        string netCourse = (from n in balancesheet where n.rowNumber == 38 select n.code).FirstOrDefault<string>();
                        double calcValue = 0, hisCalcValue = 0;
                        foreach (string course in netCourse.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            // Each matched course adds its stored balance (null counts as 0) plus
                            // the net amount of the vouchers whose ccode equals its code.
                            foreach (utCourse uc in CourseBll.GetLikeSumCourse(1, course))
                            {
                             calcValue +=  uc.balance==null?0:double.Parse(uc.balance.ToString());
                             List<vwVoucherGLNoCarry> vouchers = new List<vwVoucherGLNoCarry>();
                             // The voucher list loads once per bInfo through Revouchercal(bInfo,
                             // true, false) and is cached under bInfo+"年卡". netassets2 caches
                             // under a different suffix, so the two lists stay separate.
                             lock (VouchersByCourse)
                             {
                                 if (VouchersByCourse.ContainsKey(bInfo + "年卡"))
                                 {
                                     vouchers = VouchersByCourse[bInfo + "年卡"];
                                 }
                                 else
                                 {
                                     vouchers = BllVoucher.Revouchercal(bInfo, true, false);
                                     VouchersByCourse[bInfo + "年卡"] = vouchers;
                                 }

                             }
                             // Each voucher for this course is projected with ComputeNetAmount,
                             // and the unwrapped amounts are summed.
                             var dyVouchers = from v in vouchers where v.ccode == uc.code select ComputeNetAmount(v);
                             var item = dyVouchers.Sum(d => UnwrapNetAmount(d));
                             if (item.HasValue)
                                 hisCalcValue += double.Parse(item.ToString());
                            }
                        }
                        // netassets always includes the voucher amounts, whatever the Period
                        // prefix.
                        result = calcValue+hisCalcValue;
                    }
                    else if (strArray[0] == "netassets2")
                    {
                        string info = Period.Replace("月", "").Replace("g", "");
                        // netassets2 reads its course codes from row 39 and loads vouchers with
                        // Revouchercal(info, false, false), cached under info+"年卡2".
                        string loss = (from n in balancesheet.AsEnumerable() where n.rowNumber == 39 select n.code).FirstOrDefault<string>();
                        double lossBalance = 0, hisLosss = 0;
                        foreach (string obj in loss.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            foreach(utCourse uc in CourseBll.GetLikeSumCourse(1, obj))
                                {
                            lossBalance += uc.balance == null ? 0 : double.Parse(uc.balance.ToString());
                            List<vwVoucherGLNoCarry> vouchers = new List<vwVoucherGLNoCarry>();
                            lock (VouchersByCourse)
                            {
                                if (VouchersByCourse.ContainsKey(info + "年卡2"))
                                {
                                    vouchers = VouchersByCourse[info + "年卡2"];
                                }
                                else
                                {
                                    vouchers = BllVoucher.Revouchercal(info, false, false);
                                    VouchersByCourse[info + "年卡2"] = vouchers;
                                }
                            }
                            var dyVouchers = from v in vouchers
                                             where v.ccode == uc.code
                                             select ComputeNetVoucherAmount(v);
                            var item = dyVouchers.Sum(d => UnwrapNetVoucherAmount(d));
                            if (item.HasValue )
                                hisLosss += double.Parse(item.ToString());
                                }
                        }
                        // Voucher amounts count only for periods starting with "g". Otherwise just
                        // the balances are returned, although the vouchers are still loaded and
                        // summed.
                        if (Period.StartsWith("g"))
                        {
                            result = lossBalance + hisLosss;
                        }
                        else
                        {
                            result = lossBalance;
                        }

                    }
                }
                else if (strArray[0].ToLower().StartsWith("incomestatement"))
                {
                    // Income statement values share the BSorIS dictionary with balance sheet
                    // values; their keys differ by token prefix.
                    if (BSorIS.ContainsKey(strArray[0] + Period))
                    {
                      result +=  BSorIS[strArray[0] + Period];
                    }
                    else
                    {
                        // The text after "incomestatement" must be an integer, or int.Parse throws
                        // and the result is 0.
                        string rowNum = strArray[0].Substring("incomestatement".Length);
                        string str = (from v in incomestatement
                                      where (v.rowNumber == int.Parse(rowNum))
                                      select v.formula).FirstOrDefault<string>();
                        result += this.CalculateValueFromFormula(str, 2, Period);
                        lock (BSorIS)
                        {
                            BSorIS[strArray[0] + Period] = result;
                        }
                       
                    }
                }
                else
                {

                    string ft, course;
                    // The last three characters form the suffix and the rest is the course code.
                    // Tokens shorter than three characters throw and give 0, and an unrecognised
                    // suffix leaves result at 0.
                    ft = strArray[0].Remove(0, strArray[0].Length - 3);
                    course = strArray[0].Substring(0, strArray[0].Length - 3);
                    if (ft.Equals("科目科"))
                    {
                        // In cash flow (Ctype 3), the course is evaluated as type 8 with no
                        // direction check.
                        if (Ctype == 3)
                        {
                            result = this.CalculateValueFromFormula(course, 8, Period);
                        }
                        else
                        {
                            // Elsewhere the course must exist in Allcourse with toGo "借" and is
                            // then evaluated with the caller's Ctype. An unknown course or any
                            // other direction gives 0.
                            utCourse model = Allcourse.Where(c => c.code.Equals(course)).FirstOrDefault<utCourse>();
                            if (model != null)
                                result = model.toGo.Equals("借") ? this.CalculateValueFromFormula(course, Ctype, Period) : 0;
                        }
                    }
                    else if (ft.Equals("总账科"))
                    {
                        // In cash flow, this suffix evaluates the course as type 9.
                        if (Ctype == 3)
                        {
                            result = this.CalculateValueFromFormula(course, 9, Period);
                        }
                        else
                        {
                            // Elsewhere the course needs toGo "贷" and is always evaluated as type
                            // 9, not with the caller's Ctype.
                            utCourse model = Allcourse.Where(c => c.code.Equals(course)).FirstOrDefault<utCourse>();
                            if (model != null)
                                result = model.toGo.Equals("贷") ? this.CalculateValueFromFormula(course, 9, Period) : 0;
                        }
                    }


                }
                return result;

            }
            catch (Exception exp)
            {
                // The stack trace is written before the message. Callers cannot tell a logged
                // failure from a genuine 0.
                Public.Log.WriteLog(exp.StackTrace + "\n" + exp.Message);
                return 0;
            }

           

        }

        /// <summary>
        /// 所有公式计算处理（and 函数处理）
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double formula_and(string formula, int Ctype, string Period )
        {


            // Only the first "&" part of formula is used. The second operand comes from the first
            // balance sheet formula that starts with "netassets", taking its first "&" part. Ctype
            // 11 routes both operands through bgformula instead. There is no catch here, so a
            // missing netassets formula (f1 null) throws to the caller.
            string[] formulas = formula.Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries); ;
            double result1 = 0;
            double result2 = 0;
            if (Ctype == 11)
                result1 = bgformula(formulas[0]);
            else
                result1 = CalculateValueFromFormula(formulas[0], Ctype, Period);


            // Balance sheet rows are scanned in stored order, and the first match wins.
            string f1 = (from v in balancesheet where v.formula.StartsWith("netassets")select v.formula).FirstOrDefault<string>();
            string f2 = f1.Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries)[0];


            if (Ctype.Equals(11))
                result2 = bgformula(f2);
            else
                result2 = this.CalculateValueFromFormula(f2, Ctype, Period);

            // result1 is kept only when positive and result2 only when negative. For example, 500
            // and -200 give 700, 500 and 300 give 500, and -50 and -200 give 200.
            result1 = result1 > 0 ? result1 : 0;
            result2 = result2 > 0 ? 0 : result2;

            return result1 - result2;



        }
    }
}
