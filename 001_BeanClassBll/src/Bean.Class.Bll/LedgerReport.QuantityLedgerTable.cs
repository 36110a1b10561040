/*
 * Builds a ledger table of both quantities and money for one account across a range of periods. It
 * starts with an opening-balance row, then adds each period's voucher rows, a period-total row and
 * a year-to-date row. ConvertToVoucherRows uses reflection to copy any object list into
 * vwVoucherQGL rows and fetches each row's toGo from CourseBll. BuildLedgerTable reads the running
 * balance and quantity from the last row already in the table, so rows must be appended strictly
 * in order. The opening row's direction decides, for all later rows, whether debits raise or lower
 * the balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
namespace Bean.Class.Bll
{
    public partial class LedgerReport
    {
        /// <summary>
        /// Reads each field by property name through reflection, so every item must expose all
        /// eleven named properties with non-null values. The numeric ones go through ToString and
        /// double.Parse, so their text must parse in the current culture.
        /// </summary>
        private static List<Bean.Class.Model.vwVoucherQGL> ConvertToVoucherRows<T>(List<T> list)
        {
            List<Bean.Class.Model.vwVoucherQGL> newlist = new List<Bean.Class.Model.vwVoucherQGL>();
            for (int i = 0; i < list.Count; i++)
            {
                Bean.Class.Model.vwVoucherQGL temp = new Bean.Class.Model.vwVoucherQGL();
                temp.cNum = list[i].GetType().GetProperty("cNum").GetValue(list[i], null).ToString();
                temp.camount = double.Parse(list[i].GetType().GetProperty("camount").GetValue(list[i], null).ToString());
                temp.damount = double.Parse(list[i].GetType().GetProperty("damount").GetValue(list[i], null).ToString());
                temp.credit = double.Parse(list[i].GetType().GetProperty("credit").GetValue(list[i], null).ToString());
                temp.debit = double.Parse(list[i].GetType().GetProperty("debit").GetValue(list[i], null).ToString());
                temp.ID = list[i].GetType().GetProperty("ID").GetValue(list[i], null).ToString();
                temp.debitAccmu = double.Parse(list[i].GetType().GetProperty("debitAccmu").GetValue(list[i], null).ToString());
                temp.creditAccmu = double.Parse(list[i].GetType().GetProperty("creditAccmu").GetValue(list[i], null).ToString());
                temp.debitAccmuAmount = double.Parse(list[i].GetType().GetProperty("debitAccmuAmount").GetValue(list[i], null).ToString());
                temp.creditAccmuAmount = double.Parse(list[i].GetType().GetProperty("creditAccmuAmount").GetValue(list[i], null).ToString());
                temp.period = list[i].GetType().GetProperty("period").GetValue(list[i], null).ToString();
                // Makes one CourseBll lookup per item, keyed by the row's cNum, to fill toGo.
                temp.toGo = Bll.CourseBll.GetCoursebyNo(temp.cNum).toGo;
                newlist.Add(temp);
            }
            return newlist;
        }
        /// <summary>
        /// 区间间隔取数
        /// </summary>
        private static System.Data.DataTable BuildLedgerTable(string[] data, List<Bean.Class.Model.vwVoucherQSL> sl, List<Bean.Class.Model.vwVoucherQGL> gl, string dateStart, string dateEnd, string clsNo, string clsName, int o, int count, string v)
        {
            // Columns prefixed d_ hold the debit side and c_ the credit side; amount, price and
            // balance hold the running figures after each row.
            DataTable table = new DataTable("info");
            table.Columns.Add("billDate", typeof(DateTime));
            table.Columns.Add("cWord", typeof(string));
            table.Columns.Add("Abstract", typeof(string));
            table.Columns.Add("d_amount", typeof(Double));
            table.Columns.Add("d_price", typeof(Double));
            table.Columns.Add("debit", typeof(Double));
            table.Columns.Add("c_amount", typeof(Double));
            table.Columns.Add("c_price", typeof(Double));
            table.Columns.Add("credit", typeof(Double));
            table.Columns.Add("direction", typeof(string));
            table.Columns.Add("amount", typeof(Double));
            table.Columns.Add("price", typeof(Double));
            table.Columns.Add("balance", typeof(Double));
            table.Columns.Add("period", typeof(string));
            table.Columns.Add("cNum", typeof(string));
            table.Columns.Add("cName", typeof(string));
            table.Columns.Add("VID", typeof(String));
            table.Columns.Add("bTotal", typeof(String));
            // Each period in this range adds its voucher rows plus two summary rows.
            string[] durationlist = GetPeriodRanage(dateStart, dateEnd);
            double balance = 0;
            double amount = 0;
            // clsNo must contain a space, or strcls[1] throws. strcls[1] becomes the opening row's
            // cNum, and strcls[0] is passed to the year-to-date adjustment calls.
            string[] strcls = clsNo.Split(' ');
          
            DataRow dr1 = table.NewRow();

            dr1["cNum"] = strcls[1];
            dr1["cName"] = "";
            dr1["period"] = dateStart;
            dr1["bTotal"] = v;
            // dateStart must be a six-digit year-month string, or ParseExact throws.
            dr1["billDate"] = DateTime.ParseExact(dateStart, "yyyyMM", System.Globalization.CultureInfo.CurrentCulture);
            dr1["Abstract"] = "期初余额";
            // A non-empty data array needs three entries: balance, quantity and direction text. A
            // "-" leaves that cell DBNull and counts as zero.
            if (data.Length > 0)
            {
                amount = data[1] != "-" ? double.Parse(data[1]) : 0;
                balance = data[0] != "-" ? double.Parse(data[0]) : 0;
                if (data[1] != "-")
                {
                    dr1["amount"] = double.Parse(data[1]);
                }
                if (data[0] != "-")
                {
                    dr1["balance"] = double.Parse(data[0]);
                }
                dr1["direction"] = data[2];
            }
            else
            {
                dr1["direction"] = "借";
            }
            // Unit price is |balance / quantity|, for example 500 / 20 = 25. Both values must be
            // non-zero, which also guarantees that both cells were filled.
            if (!amount.Equals(0) && !balance.Equals(0))
            {
                dr1["price"] = Math.Abs(Convert.ToDouble(dr1["balance"]) / Convert.ToDouble(dr1["amount"]));

            }
            table.Rows.Add(dr1);
            // These are saved because balance and amount are overwritten later in the loop by the
            // year-to-date figures.
            double openBalance = balance;
            double openAmount = amount;
            for (int a = 0; a < durationlist.Length; a++)
            {
                PeriodFilter2 periodFilter = new PeriodFilter2();
                periodFilter.period = durationlist[a];
                List<Bean.Class.Model.vwVoucherQSL> list = sl.Where(periodFilter.IsInPeriod).ToList();
                // Both start from the last row's values, so a period with no vouchers carries the
                // previous figures into its total row.
                double accamount = ReadRoundedAmount(table.Rows[table.Rows.Count - 1], "amount");
                double debit = 0;
                double credit = 0;
                double credit_amount = 0;
                double balance1 = ReadRoundedAmount(table.Rows[table.Rows.Count - 1], "balance");
                double debit_amount = 0;
                foreach (var x in list)
                {
                    DataRow dr = table.NewRow();
                    dr["billDate"] = (x.billDate ?? DateTime.Now).ToString("yyyy-MM-dd");
                    dr["cWord"] = (x.cWord + "-" + x.cNo);
                    dr["Abstract"] = x.Abstract;
                    double Debitx = (double)(x.debit ?? 0);
                    // Only a positive debit counts as a debit entry. A zero or missing debit sends
                    // the row to the credit side, which uses credit ?? 0.
                    if (Debitx > 0)
                    {
                        dr["d_amount"] = (double)(x.amount ?? 0);
                        dr["d_price"] = (double)(x.price ?? 0);
                        dr["debit"] = Debitx;
                        debit_amount += (double)(x.amount ?? 0);
                        debit += Debitx;
                    }
                    else
                    {
                        dr["c_amount"] = (double)(x.amount ?? 0);
                        dr["c_price"] = (double)(x.price ?? 0);
                        dr["credit"] = (double)(x.credit ?? 0);
                        credit_amount += (double)(x.amount ?? 0);
                        credit += (double)(x.credit ?? 0);
                    }
                    // The previous row is either the prior voucher row, the prior period's
                    // year-to-date row, or the opening row.
                    double temp1 = ReadRoundedAmount(table.Rows[table.Rows.Count - 1], "balance");
                    double tc_amount = ReadRoundedAmount(table.Rows[table.Rows.Count - 1], "amount");
                    // Any direction other than "贷" adds debits. For example, previous 1000 plus
                    // debit 200 gives 1200, while under "贷" the same debit gives 800. Quantities
                    // follow the same rule.
                    if (!"贷".Equals(Convert.ToString(dr1["direction"])))
                    {
                        balance = temp1 + ReadRoundedAmount(dr, "debit") - ReadRoundedAmount(dr, "credit");
                        accamount = tc_amount + ReadRoundedAmount(dr, "d_amount") - ReadRoundedAmount(dr, "c_amount");
                    }
                    else
                    {
                        balance = temp1 - ReadRoundedAmount(dr, "debit") + ReadRoundedAmount(dr, "credit");
                        accamount = tc_amount - ReadRoundedAmount(dr, "d_amount") + ReadRoundedAmount(dr, "c_amount");
                    }
                    // A zero balance leaves the cell empty and marks the row with BlankToGo
                    // instead of a direction.
                    if (!balance.Equals(0))
                    {
                        dr["balance"] = balance;
                        dr["direction"] = dr1["direction"];
                    }
                    else
                    {
                        dr["direction"] = BlankToGo;
                    }
                    if (!accamount.Equals(0))
                    {
                        dr["amount"] = accamount;
                    }

                    if (!accamount.Equals(0) && !balance.Equals(0))
                    {
                        // Unlike the opening row, this price keeps its sign.
                        dr["price"] = Convert.ToDouble(dr["balance"]) / Convert.ToDouble(dr["amount"]);

                    }
                    // Holds the period's last voucher balance for the total row.
                    balance1 = balance;
                    dr["period"] = x.period;
                    dr["cNum"] = x.cNum;
                    dr["cName"] = x.cName;
                    dr["VID"] = x.VID;
                    table.Rows.Add(dr);
                }
                DataRow dr2 = table.NewRow();
                dr2["period"] = periodFilter.period;
                // The total row is dated on the last day of the period's month, found by moving to
                // the first of the next month and stepping back one day.
                dr2["billDate"] = DateTime.ParseExact(periodFilter.period, "yyyyMM", System.Globalization.CultureInfo.CurrentCulture).AddMonths(1).AddDays(-1);
                dr2["Abstract"] = "本期发生及余额";
                if (!debit.Equals(0)) { dr2["debit"] = debit; }
                if (!debit_amount.Equals(0)) { dr2["d_amount"] = debit_amount; }
                if (!debit_amount.Equals(0) && !debit.Equals(0))
                {
                    dr2["d_price"] = Convert.ToDouble(dr2["debit"]) / Convert.ToDouble(dr2["d_amount"]);
                }
                if (!credit.Equals(0)) { dr2["credit"] = credit; }
                if (!credit_amount.Equals(0)) { dr2["c_amount"] = credit_amount; }
                if (!credit_amount.Equals(0) && !credit.Equals(0))
                {
                    dr2["c_price"] = Convert.ToDouble(dr2["credit"]) / Convert.ToDouble(dr2["c_amount"]);
                }

                // With no vouchers in the period, balance1 is still the previous row's balance.
                if (!balance1.Equals(0))
                {
                    dr2["balance"] = balance1;
                    dr2["direction"] = dr1["direction"];
                }
                else
                {
                    dr2["direction"] = BlankToGo;
                }
                if (!accamount.Equals(0))
                {
                    dr2["amount"] = accamount;
                }

                if (!accamount.Equals(0) && !balance1.Equals(0))
                {
                    dr2["price"] = Convert.ToDouble(dr2["balance"]) / Convert.ToDouble(dr2["amount"]);
                }


                table.Rows.Add(dr2);


                DataRow dr3 = table.NewRow();
                dr3["period"] = periodFilter.period;
                dr3["Abstract"] = "本年累计";
                double accmuDebit = 0;
                double accmuCredit = 0;
                // Compares periods as strings, which orders correctly only for equal-length
                // year-month text. Debit money is summed into accmuDebit and debit quantity
                // (damount) into accmuCredit.
                for (int i = 0; i < gl.Count; i++)
                {
                    if (gl[i].period.CompareTo(periodFilter.period) <= 0)
                    {
                        accmuDebit += (double)(gl[i].debit ?? 0);
                        accmuCredit += (double)(gl[i].damount ?? 0);
                    }
                }
                // Carried-forward totals are taken from the first gl row only.
                accmuDebit = accmuDebit + (gl.Count > 0 ? (double)(gl[0].debitAccmu ?? 0) : 0);
                accmuCredit = accmuCredit + (gl.Count > 0 ? (double)(gl[0].debitAccmuAmount ?? 0) : 0);
                if (!accmuDebit.Equals(0))
                {
                    dr3["debit"] = accmuDebit;
                }
                if (!accmuCredit.Equals(0))
                {
                    dr3["d_amount"] = accmuCredit;
                }
                if (!accmuCredit.Equals(0) && !accmuDebit.Equals(0))
                {
                    dr3["d_price"] = Convert.ToDouble(dr3["debit"]) / Convert.ToDouble(dr3["d_amount"]);
                }
              
                // The two accumulators are reused for the credit side: credit money and credit
                // quantity (camount).
                accmuDebit = 0;
                accmuCredit = 0;
                for (int i = 0; i < gl.Count; i++)
                {
                    if (gl[i].period.CompareTo(periodFilter.period) <= 0)
                    {
                        accmuDebit += (double)(gl[i].credit ?? 0);
                        accmuCredit += (double)(gl[i].camount ?? 0);
                    }
                }
                accmuDebit = accmuDebit + (gl.Count > 0 ? (double)(gl[0].creditAccmu ?? 0) : 0);
                accmuCredit = accmuCredit + (gl.Count > 0 ? (double)(gl[0].creditAccmuAmount ?? 0) : 0);

                if (!accmuDebit.Equals(0))
                {
                    dr3["credit"] = accmuDebit;
                }
                if (!accmuCredit.Equals(0))
                {
                    dr3["c_amount"] = accmuCredit;
                }
                if (!accmuCredit.Equals(0) && !accmuDebit.Equals(0))
                {
                    dr3["c_price"] = Convert.ToDouble(dr3["credit"]) / Convert.ToDouble(dr3["c_amount"]);
                }
                double abs = 0;
                double add = 0;
                // abs and add start from the saved opening figures and apply the net carried
                // totals, with the sign set by the first gl row's toGo. For example, under "借", an
                // opening of 1000 with creditAccmu 300 and debitAccmu 100 gives 1200. With an
                // empty gl both stay 0.
                if (gl.Count > 0)
                {
                    if (gl[0].toGo.Equals("借"))
                    {
                        abs = openBalance + (double)(gl[0].creditAccmu ?? 0) - (double)(gl[0].debitAccmu ?? 0);
                        add = openAmount + (double)(gl[0].creditAccmuAmount ?? 0) - (double)(gl[0].debitAccmuAmount ?? 0);
                    }
                    else
                    {
                        abs = openBalance + (double)(gl[0].debitAccmu ?? 0) - (double)(gl[0].creditAccmu ?? 0);
                        add = openAmount + (double)(gl[0].debitAccmuAmount ?? 0) - (double)(gl[0].creditAccmuAmount ?? 0);
                    }
                }
                // These replace the running balance and quantity. Because this row is added last,
                // the next period's voucher rows start from these adjusted values.
                balance = ComputeAdjustedBalance<Bean.Class.Model.vwVoucherQGL>(periodFilter.period, strcls[0], true, gl, abs);
                amount = ComputeAdjustedTermBalance<Bean.Class.Model.vwVoucherQGL>(periodFilter.period, strcls[0], true, gl, add);
                if (!balance.Equals(0))
                {
                    dr3["balance"] = balance;
                    dr3["direction"] = dr1["direction"];
                }
                else
                {
                    dr3["direction"] = BlankToGo;
                }
                if (!amount.Equals(0))
                {
                    dr3["amount"] = amount;
                }

                if (!amount.Equals(0) && !balance.Equals(0))
                {
                    dr3["price"] = Convert.ToDouble(dr3["balance"]) / Convert.ToDouble(dr3["amount"]);
                }
                // This year-to-date row closes the period, so it is the last row the next period
                // reads from.
                table.Rows.Add(dr3);
            }
            return table;
        }

    }
}
