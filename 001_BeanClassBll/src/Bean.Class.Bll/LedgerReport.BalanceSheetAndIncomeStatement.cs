/*
 * Builds balance-sheet and income-statement tables from report templates and voucher data, and
 * holds a reflection-based entry filter. GetBalanceSheet and GetIncomeStatement each load their
 * template and transaction sets fully into lists inside one database context, evaluate each
 * template row's formula in ordered passes, then reshape the result for display. For the balance
 * sheet, formula results go into BigType and BigType00, and each LineId's Borrowed=0 and
 * Borrowed=1 rows are merged into one two-sided display row. For the income statement, the
 * template's names are indented by grade. Both entry points log any exception and return null, so
 * callers must check for null.
 */
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {

        /// <summary>
        /// T must expose readable cNum and period properties. cLevel is optional and counts as 1
        /// when absent. Entries are dropped from a copy, so the caller's list is left as it was.
        /// </summary>
        private static List<T> FilterEntries<T>(List<T> voucher, string date1, string date2, string accCode, string notes, int level, int finer)
        {
            List<T> result = new List<T>(voucher);
            // Empty bounds become extreme strings so that the string comparisons below pass. The
            // same applies to accCode and notes, which get "0000-00-00" as their lower bound.
            string _date1 = date1.Length > 0 ? date1 : "0000-00-00";
            string _date2 = date2.Length > 0 ? date2 : "9999-99-99";
            string _filterfiled = accCode.Length > 0 ? accCode : "0000-00-00";
            string _keyword = notes.Length > 0 ? notes : "0000-00-00";
            // A level of 0 or less gives -1, so there is no minimum. A finer of 0 or less caps the
            // level at 30. For example, level 0 and finer 0 keep levels 1 through 30.
            int _level = level > 0 ? level : -1;
            int _finer = finer > 0 ? finer : 30;

            // The loop walks backwards, so removing entries does not shift the items that are
            // still to be checked.
            for (int i = result.Count - 1; i >= 0; i--)
            {
                T r = result[i];
                if (r == null)
                {
                    result.Remove(r);
                    continue;
                }
                string _voucherType = Convert.ToString(r.GetType().GetProperty("cNum").GetValue(r, null));
                string _voucherDate = Convert.ToString(r.GetType().GetProperty("period").GetValue(r, null));
                int _accLedgerLevel = Convert.ToInt32(r.GetType().GetProperty("cLevel")?.GetValue(r, null) ?? 1);

                if ((_voucherDate.Length <= 0) || (_voucherType.Length <= 0) || (_accLedgerLevel <= 0)) //空值 或 voucherdate=0
                {
                    result.Remove(r);
                    continue;
                }

                // Dates and cNum are compared as strings, so period values must share one
                // zero-padded format for the range test to hold.
                if ((_voucherDate.CompareTo(_date2) > 0) || (_voucherDate.CompareTo(_date1) < 0) ||
                    (_voucherType.CompareTo(_filterfiled) < 0) ||
                    (_accLedgerLevel < _level) || (_accLedgerLevel > _finer))
                {
                    result.Remove(r);
                    continue;
                }

                // When notes is empty, Contains("") is true, so this test never drops an entry.
                if (_voucherType.CompareTo(_keyword) > 0 && (!_voucherType.Contains(notes)))
                {
                    result.Remove(r);
                }

            }

            return result;
        }

        //资产负债表数据
        public static DataTable GetBalanceSheet(string period)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    // Every row of the three sources is read into memory, and the filtering is
                    // done by the formulas, not the query.
                    List<utBalanceSheet> utBalanceSheet = db.utBalanceSheet.Select(i => i).ToList();
                    List<vwVoucherGL> transaction = db.vwVoucherGL.Select(i => i).ToList();
                    List<vwBalanceNoVoucher> balanceNoVoucher = db.vwBalanceNoVoucher.Select(i => i).ToList();
                    DataTable bsvDt = BuildBalanceSheetTable(period, utBalanceSheet, transaction, balanceNoVoucher);
                    DataTable Dt = GenBalanceSheetShow(bsvDt);

                    return Dt;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\t" + ex.Message);
                return null;
            }
        }

        private static DataTable BuildBalanceSheetTable(string period, List<utBalanceSheet> utBalanceSheet,List<vwVoucherGL> transaction, List<vwBalanceNoVoucher> balanceNoVoucher)
        {
            // A zero formula result leaves BigType or BigType00 as DBNull, so the display shows a
            // blank instead of 0.
            DataTable Dt = ToDataTable(utBalanceSheet);
            Dt.Columns.Add("BigType", typeof(double));
            Dt.Columns.Add("BigType00", typeof(double));
            // Rows are evaluated in IsFigures groups 1 to 4 in ascending order. Rows with any
            // other IsFigures value receive no figures.
            for (int i = 1; i < 5; i++)
            {
                // Resetvalues runs once, after group 1 has been evaluated and before group 2
                // starts.
                if (i == 2)
                {
                    //加载资产负债表数据
                    BllVoucherReport.Resetvalues(ref Dt,false);
                }
                

                string isFigures = "IsFigures=" + i;//取资产数据
                DataRow[] cmnRows3 = Dt.Select(isFigures);
                foreach (DataRow dr in cmnRows3)
                {
                    string formname = Convert.ToString(dr["formname"]);
                    // A mode argument of 1 fills BigType and a mode of 0 fills BigType00, and each
                    // row gets both.
                    double formnameValue1 = EvaluateFormula(formname, period, 1, Dt, transaction,
                        balanceNoVoucher);
                    if (!formnameValue1.Equals(0)) { dr["BigType"] = formnameValue1; }
                    double formnameValue2 = EvaluateFormula(formname, period, 0, Dt, transaction,
                        balanceNoVoucher);
                    if (!formnameValue2.Equals(0)) { dr["BigType00"] = formnameValue2; }

                }
            }

            return Dt;
        }


        //资产负债表明细取数
        public static DataTable GenBalanceSheetShow(DataTable bsvDt)
        {
            // bsvDt needs at least one row with a LineId for Max to yield a number. If the maximum
            // LineId is 12, rows 0 through 12 are produced.
            int max= int.Parse(bsvDt.Compute("Max(LineId)","").ToString())+1;
            DataTable Dt = new DataTable("BalanceSheet");
            Dt.Columns.Add("LineId", typeof(int));
            Dt.Columns.Add("AssetsName", typeof(string));
            Dt.Columns.Add("LiabilitiesName", typeof(string));
            Dt.Columns.Add("AssetsNet", typeof(double));
            Dt.Columns.Add("LiabilitiesNet", typeof(double));
            Dt.Columns.Add("AssetsName1", typeof(string));
            Dt.Columns.Add("LiabilitiesName1", typeof(string));
            Dt.Columns.Add("AssetsNet1", typeof(double));
            Dt.Columns.Add("LiabilitiesNet1", typeof(double));
            for (int i = 0; i < max; i++)
            {
                DataRow Dr = Dt.NewRow();
                // Borrowed=0 source rows fill the plain columns and Borrowed=1 rows fill the
                // columns ending in "1". A LineId that has neither stays a blank row with a null
                // LineId.
                setrows(i, true, bsvDt, ref Dr);
                setrows(i, false, bsvDt, ref Dr);
                Dt.Rows.Add(Dr);
            }
            return Dt;
        }

        private static void setrows(int i, bool borrowed, DataTable inDt, ref DataRow Dr)
        {
            // With i=5 and borrowed true, the filter becomes "LineId=5 and Borrowed=0".
            string LineId = "LineId=" + i + " and Borrowed=";
            if (borrowed)
            {
                LineId = LineId + 0;
            }
            else
            {
                LineId = LineId + 1;
            }

                string assetsName = "AssetsName";
                string liabilitiesName = "LiabilitiesName";
                string assetsNet = "AssetsNet";
                string liabilitiesNet = "LiabilitiesNet";
                if (!borrowed)
                {
                    assetsName = "AssetsName1";
                    liabilitiesName = "LiabilitiesName1";
                    assetsNet = "AssetsNet1";
                    liabilitiesNet = "LiabilitiesNet1";
                }
                DataRow[] cmnRows = inDt.Select(LineId);
                // Only the first matching row is used, and any other rows with the same LineId and
                // Borrowed value are ignored.
                if (cmnRows.Length <= 0) { return; }
                double net = 0d;
                            Dr["LineId"] = i;
                int grade = Convert.ToInt32(cmnRows[0]["grade"]);
                string space = "";
                // The loop runs grade+1 times, so grade 0 gives three spaces and grade 2 gives
                // nine.
                for (int x = 0; x <= grade; x++) { space = space + "   "; }
                space = space + Convert.ToString(cmnRows[0]["name"]);
                Dr[assetsName] = space;
                Dr[liabilitiesName] = Convert.ToString(cmnRows[0]["LiabilitiesName"]);
                // A DBNull value is read as 0, and a zero is not written back, which keeps empty
                // cells blank.
                net = Convert.ToDouble(cmnRows[0]["BigType"].Equals(DBNull.Value) ? 0 : (cmnRows[0]["BigType"]));
                if (!net.Equals(0)) { Dr[assetsNet] = net; }
                net = Convert.ToDouble(cmnRows[0]["BigType00"].Equals(DBNull.Value) ? 0 : (cmnRows[0]["BigType00"]));
                if (!net.Equals(0)) { Dr[liabilitiesNet] = net; }
            }

        //收支表数据
        public static DataTable GetIncomeStatement(string period)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    List<utIncomeStatement> utbalancesheet = db.utIncomeStatement.Select(i => i).ToList();
                    // The transactions come from vwVoucherGLNoCarry rather than the vwVoucherGL
                    // view used by the balance sheet.
                    List<vwVoucherGLNoCarry> transaction = db.vwVoucherGLNoCarry.Select(i => i).ToList();
                    List<vwBalanceNoVoucher> balanceNoVoucher = db.vwBalanceNoVoucher.Select(i => i).ToList();
                    DataTable bsvDt = BuildIncomeStatementTable(period, utbalancesheet, transaction, balanceNoVoucher);

                    DataTable showdt =IndentAccountNames(period, bsvDt);

                    return showdt;
                }
                
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\t" + ex.Message);
                return null;
            }
        }

        private static DataTable IndentAccountNames(string period, DataTable bsvDt)
        {
            // The work is done on a copy, so bsvDt keeps its formname column and its unindented
            // names.
            DataTable Dt = bsvDt.Copy();
            Dt.Columns["formname"].ColumnName = "IsName";//收入项名称
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                int grade = Convert.ToInt32(Dt.Rows[i]["grade"]);
                string space = "";
                // This loop starts at 1, so grade 0 gets no indent and grade 2 gets six spaces.
                // That is one three-space step less than setrows gives the balance sheet.
                for (int x = 1; x <= grade; x++) { space = space + "   "; }
                space = space + Convert.ToString(Dt.Rows[i]["name"]);
                Dt.Rows[i]["name"] = space;
            }
            

            return Dt;
        }

        private static DataTable BuildIncomeStatementTable(string period, List<utIncomeStatement> utBalanceSheet, List<vwVoucherGLNoCarry> transaction, List<vwBalanceNoVoucher> balanceNoVoucher)
        {
            DataTable Dt = ToDataTable(utBalanceSheet);
            Dt.Columns.Add("IsFigures", typeof(double)); //现期
            Dt.Columns.Add("IsFiguresLastYear", typeof(double));//上期
            LedgerReport report = new LedgerReport();
            // Rows are evaluated by priority from 1 to 5. Rows with any other priority keep null
            // figures.
            for (int i = 1; i <= 5; i++)
            {
                string isFigures = "priority=" + i;//取资产数据
                DataRow[] cmnRows3 = Dt.Select(isFigures);
                foreach (DataRow dr in cmnRows3)
                {
                    bool balanced = Convert.ToInt32(dr["Balanced"]) == 2 ? true : false; //是否贷方
                    int def1crf = balanced ? 4 : 5;
                    int def3icf = balanced ? 2 : 3;
                    string formname = Convert.ToString(dr["formname"]).Trim();
                    // These are instance calls on a fresh LedgerReport and use only the formula,
                    // the mode and the period. A mode of 2 goes to IsFigures and a mode of 1 goes
                    // to IsFiguresLastYear, and zero results stay DBNull.
                    double formnameValue1 = report.CalculateValueFromFormula(formname, 2, period); // 本年累计
                    double formnameValue2 = report.CalculateValueFromFormula(formname, 1, period); // 本期金额
                    if (!formnameValue1.Equals(0)) { dr["IsFigures"] = formnameValue1; }
                    if (!formnameValue2.Equals(0)) { dr["IsFiguresLastYear"] = formnameValue2; }
                }
            }

            return Dt;
        }
    }
}
