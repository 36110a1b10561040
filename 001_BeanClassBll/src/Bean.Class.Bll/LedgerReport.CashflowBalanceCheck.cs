/*
 * Checks whether a report table balances by reading header rows (CGFLAG=0, HEADFLAG=1) selected by
 * CODE_CLASS and testing fixed arithmetic relations between their BENYUEJIET and BENNIANLJJE
 * amounts. SavedData.basecourse picks one of two rule sets: one over classes 4, 9, 10 and 53, the
 * other over classes 1 through 7. The result is true only when every relation in the chosen set
 * holds, and any exception is logged and turns into false.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Bean.Class.Public;
using System.Dynamic;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        /// <summary>
        /// Takes the table already filled by the report code and needs no other call first; it
        /// stops at the first relation that fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CsIsBalance(System.Data.DataTable csDt)
        {
            try
            {
                // These class numbers serve the second rule set; the first rule set overwrites
                // four of them below.
                int si = 1, mi = 2, chu = 3, quan = 4;
                int dabai = 5, shibai = 6, gebai = 7;
                double dongji, benqimoji;
                double benniandi, benqishiji, di;
                // Only this exact literal setting takes the first rule set; any other value,
                // including null, falls through to the seven-class check.
                if (SavedData.basecourse == "新会计准则")
                {
                    si = 4;
                    mi = 9;
                    chu = 10;
                    quan = 53;
                    double si_benqiqimo, mi_benqiqimo, chu_benqiqimo, quan_benqiqimo;
                    // Each lookup takes the first matching header row only, so extra rows with the
                    // same CODE_CLASS are ignored.
                    si_benqiqimo = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + si.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                    mi_benqiqimo = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + mi.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                    chu_benqiqimo = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + chu.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                    quan_benqiqimo = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + quan.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                    double si_benqishiji, mi_benqishiji, chu_benqishiji, quan_benqishiji;
                    // The same four rows are filtered again here, this time for the BENNIANLJJE
                    // amount instead of BENYUEJIET.
                    si_benqishiji = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + si.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                    mi_benqishiji = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + mi.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                    chu_benqishiji = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + chu.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                    quan_benqishiji = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + quan.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");

                    double ceshi1 = si_benqiqimo - mi_benqiqimo;
                    // Class 4 minus class 9 must equal class 10 to two decimals, e.g. 100.00 -
                    // 30.00 = 70.00 passes when class 10 holds 70.00.
                    if (Math.Round(ceshi1, 2) != Math.Round(chu_benqiqimo, 2))
                    {
                        return false;
                    }
                    // Unlike the check above, class 10 and class 53 are compared without rounding,
                    // so any difference between them fails.
                    if (chu_benqiqimo != quan_benqiqimo)
                    {
                        return false;
                    }
                    // The same two relations are repeated on the BENNIANLJJE amounts of the same
                    // four classes.
                    ceshi1 = si_benqishiji - mi_benqishiji;
                    if (Math.Round(ceshi1, 2) != Math.Round(chu_benqishiji, 2))
                    {
                        return false;
                    }
                    if (chu_benqishiji != quan_benqishiji)
                    {
                        return false;
                    }
                    return true;
                }
                double benniannichu, benniankaishi;
                double ji, chuguan, rong, yu, zibenjituan;
                double benyueyuecha, benniannian;
                // Lines from here read classes 1 to 7 from both columns; the first seven come from
                // BENNIANLJJE and the next seven from BENYUEJIET.
                benniannichu = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + si.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                benniankaishi = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + mi.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                ji = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + chu.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                chuguan = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + quan.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                rong = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + dabai.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                yu = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + shibai.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                zibenjituan = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + gebai.ToString() + @" ").FirstOrDefault(), "BENNIANLJJE");
                benyueyuecha = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + si.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                benniannian = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + mi.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                dongji = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + chu.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                benqimoji = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + quan.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                benniandi = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + dabai.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                benqishiji = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + shibai.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");
                di = ReadRoundedAmount(csDt.Select(@"CGFLAG=0 and HEADFLAG = 1 AND CODE_CLASS =" + gebai.ToString() + @" ").FirstOrDefault(), "BENYUEJIET");

                // Class 7 must equal classes 1 + 2 - 3 - 4 - 5 - 6, e.g. 500 + 200 - 100 - 50 - 30
                // - 20 = 500, with both sides rounded to two decimals.
                double ceshi = benyueyuecha + benniannian - dongji - benqimoji - benniandi - benqishiji;
                if (Math.Round(di, 2) != Math.Round(ceshi, 2))
                {
                    return false;
                }
                // The same relation is applied to the BENNIANLJJE amounts, whose class 7 value is
                // held in zibenjituan.
                ceshi = benniannichu + benniankaishi - ji - chuguan - rong - yu;
                if (Math.Round(zibenjituan, 2) != Math.Round(ceshi, 2))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors from a row filter or from reading an amount end up here, and the caller
                // cannot tell them apart from a real imbalance.
                Log.WriteLog(ex.StackTrace + "," + ex.Message);
                return false;
            }
        }

    }
}
