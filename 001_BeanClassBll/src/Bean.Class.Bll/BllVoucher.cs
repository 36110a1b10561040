/*
 * Imports batches of accounting vouchers in one database transaction, and holds small projection
 * and aggregation helpers that shape voucher records for LINQ queries. InputVouchers takes each
 * group of data rows as one voucher. It builds and saves a header from the group's first row, then
 * turns every row into a line entry whose auxiliary-ID string is built from the auxiliary kinds
 * configured on the row's course. Any voucher whose debits and credits do not balance aborts the
 * whole import. The private helpers copy query records, append auxiliary names through
 * JoinAuxiliaryEntries, or sum grouped entries, and AggregateGroup caches its selector delegates
 * in static fields. Nested holder classes carry filter settings, a period or cached auxiliaries
 * into those helpers.
 */
namespace Bean.Class.Bll
{
    using Bean.Class.Dal;
    using Bean.Class.Model;
    using Bean.Class.Public;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;

    public partial class BllVoucher
    {
        /// <summary>
        /// Each element of voucher is one voucher, given as an ArrayList of DataRow objects with
        /// one row per line entry. Returns true only after the commit. Any exception is logged and
        /// rethrown as a new Exception carrying just the message, and nothing from the batch is
        /// kept, because the transaction is disposed without being committed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool InputVouchers(List<ArrayList> voucher)
        {
            int i;
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                try
                {
                    // The connection is opened by hand so the transaction can be started on it and
                    // handed to the context. Every SaveChanges below, including the per-voucher
                    // header saves, then runs inside that one transaction.
                    db.Database.Connection.Open();
                    using (DbTransaction transaction = db.Database.Connection.BeginTransaction())
                    {
                        // Without this, each SaveChanges would commit on its own, and headers
                        // saved for earlier vouchers would stay in the database when a later
                        // voucher fails.
                        db.Database.UseTransaction(transaction);
                        for (i = 0; i < voucher.Count; i++)
                        {
                            utVoucher v = new utVoucher();
                            List<utVoucherList> list = new List<utVoucherList>();
                            ArrayList list2 = voucher[i];
                            // Running balance of debit minus credit for the current voucher,
                            // checked after all its rows are read.
                            double num2 = 0.0;
                            // Set from the first row's word and number, and used only in the
                            // unbalanced-voucher error message.
                            string description = "";
                            for (int j = 0; j < list2.Count; j++)
                            {
                                utVoucherList item = new utVoucherList();
                                System.Data.DataRow row = (System.Data.DataRow) list2[j];
                                // Text columns become "" when the cell is null. A database NULL in
                                // a DataRow is DBNull.Value, whose ToString is also "", so both
                                // cases end up empty.
                                string str3 = (row[StringLookup.StringLookup.GetString(0x1ce6)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1ce6)].ToString();
                                if (row[StringLookup.StringLookup.GetString(0x1cf2)] != null)
                                {
                                    row[StringLookup.StringLookup.GetString(0x1cf2)].ToString();
                                }
                                string str4 = (row[StringLookup.StringLookup.GetString(0x1cfe)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1cfe)].ToString();
                                string str5 = (row[StringLookup.StringLookup.GetString(0x1d06)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1d06)].ToString();
                                string str6 = (row[StringLookup.StringLookup.GetString(0x1d10)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1d10)].ToString();
                                string str7 = (row[StringLookup.StringLookup.GetString(0x1d18)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1d18)].ToString();
                                string str8 = (row[StringLookup.StringLookup.GetString(0x1d20)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1d20)].ToString();
                                string str9 = (row[StringLookup.StringLookup.GetString(0x1d28)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1d28)].ToString();
                                string str10 = (row[StringLookup.StringLookup.GetString(0x1d30)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1d30)].ToString();
                                string str11 = (row[StringLookup.StringLookup.GetString(0x1d40)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1d40)].ToString();
                                string str12 = (row[StringLookup.StringLookup.GetString(0x1d56)] == null) ? "" : row[StringLookup.StringLookup.GetString(0x1d56)].ToString();
                                // Numeric columns give 0 for null or empty text; any other text
                                // goes through double.Parse, which throws on non-numeric input and
                                // aborts the whole import. These four values become amount, price,
                                // debit and credit, in that order, further down.
                                double num5 = (row[StringLookup.StringLookup.GetString(0x1d6c)] == null) ? 0.0 : ((string.IsNullOrEmpty(row[StringLookup.StringLookup.GetString(0x1d6c)].ToString())) ? 0.0 : double.Parse(row[StringLookup.StringLookup.GetString(0x1d6c)].ToString()));
                                double num6 = (row[StringLookup.StringLookup.GetString(0x1d74)] == null) ? 0.0 : ((string.IsNullOrEmpty(row[StringLookup.StringLookup.GetString(0x1d74)].ToString())) ? 0.0 : double.Parse(row[StringLookup.StringLookup.GetString(0x1d74)].ToString()));
                                double result = (row[StringLookup.StringLookup.GetString(0x1d7c)] == null) ? 0.0 : ((string.IsNullOrEmpty(row[StringLookup.StringLookup.GetString(0x1d7c)].ToString())) ? 0.0 : double.Parse(row[StringLookup.StringLookup.GetString(0x1d7c)].ToString()));
                                double num4 = (row[StringLookup.StringLookup.GetString(0x1d88)] == null) ? 0.0 : ((string.IsNullOrEmpty(row[StringLookup.StringLookup.GetString(0x1d88)].ToString())) ? 0.0 : double.Parse(row[StringLookup.StringLookup.GetString(0x1d88)].ToString()));
                                // Looks up the course by the account number in the row. Its
                                // Auxiliary string lists the auxiliary kinds that decide which
                                // columns below are copied into auxiID.
                                utCourse course = CourseBll.GetCoursebyNo(str3);
                                string auxiID = "";
                                // Auxiliary is wrapped in the separator string on both sides so
                                // Contains matches a whole delimited entry, not part of a longer
                                // one. Each of the six checks that matches adds its prefix plus
                                // that row's column value.
                                if ((StringLookup.StringLookup.GetString(0xac) + course.Auxiliary + StringLookup.StringLookup.GetString(0xac)).Contains(StringLookup.StringLookup.GetString(0x1d94)))
                                {
                                    auxiID = auxiID + StringLookup.StringLookup.GetString(0x1d9e) + str4;
                                }
                                if ((StringLookup.StringLookup.GetString(0xac) + course.Auxiliary + StringLookup.StringLookup.GetString(0xac)).Contains(StringLookup.StringLookup.GetString(0x1da6)))
                                {
                                    auxiID = auxiID + StringLookup.StringLookup.GetString(0x1db0) + str5;
                                }
                                if ((StringLookup.StringLookup.GetString(0xac) + course.Auxiliary + StringLookup.StringLookup.GetString(0xac)).Contains(StringLookup.StringLookup.GetString(0x1db8)))
                                {
                                    auxiID = auxiID + StringLookup.StringLookup.GetString(0x1dc2) + str6;
                                }
                                if ((StringLookup.StringLookup.GetString(0xac) + course.Auxiliary + StringLookup.StringLookup.GetString(0xac)).Contains(StringLookup.StringLookup.GetString(0x1dca)))
                                {
                                    auxiID = auxiID + StringLookup.StringLookup.GetString(0x1dd4) + str7;
                                }
                                if ((StringLookup.StringLookup.GetString(0xac) + course.Auxiliary + StringLookup.StringLookup.GetString(0xac)).Contains(StringLookup.StringLookup.GetString(0x1ddc)))
                                {
                                    auxiID = auxiID + StringLookup.StringLookup.GetString(0x1de6) + str8;
                                }
                                if ((StringLookup.StringLookup.GetString(0xac) + course.Auxiliary + StringLookup.StringLookup.GetString(0xac)).Contains(StringLookup.StringLookup.GetString(0x1dee)))
                                {
                                    auxiID = auxiID + StringLookup.StringLookup.GetString(0x1df8) + str9;
                                }
                                // GetIdByMemo returns 0 when nothing is found, and the step is
                                // then skipped. The id must also appear as a delimited entry in
                                // the course's Auxiliary list before the cash-flow text for str10
                                // is appended.
                                long idByMemo = AuxiliaryBll.GetIdByMemo(StringLookup.StringLookup.GetString(0x1d30));
                                if ((idByMemo != 0L) && (StringLookup.StringLookup.GetString(0xac) + course.Auxiliary + StringLookup.StringLookup.GetString(0xac)).Contains(StringLookup.StringLookup.GetString(0xac) + idByMemo + StringLookup.StringLookup.GetString(0xac)))
                                {
                                    string cashflow = AuxiliaryBll.GetCashflowAuxiByMemo(idByMemo, str10);
                                    auxiID = auxiID + StringLookup.StringLookup.GetString(0xac) + idByMemo + cashflow;
                                }
                                // The second lookup uses the row's own str11 text as the memo and
                                // appends str12 when the course lists that id.
                                idByMemo = AuxiliaryBll.GetIdByMemo(str11);
                                if ((idByMemo != 0L) && (StringLookup.StringLookup.GetString(0xac) + course.Auxiliary + StringLookup.StringLookup.GetString(0xac)).Contains(StringLookup.StringLookup.GetString(0xac) + idByMemo + StringLookup.StringLookup.GetString(0xac)))
                                {
                                    auxiID = auxiID + StringLookup.StringLookup.GetString(0xac) + idByMemo + str12;
                                }
                                // Only the first row of a voucher fills in the header. The header
                                // is saved at once so the database assigns v.ID, which every entry
                                // of this voucher uses as its VID. If the transaction rolls back,
                                // this row is removed with it.
                                if (j == 0)
                                {
                                    description = row[StringLookup.StringLookup.GetString(0x1e00)].ToString() + StringLookup.StringLookup.GetString(0x636) + row[StringLookup.StringLookup.GetString(0x1e0a)].ToString();
                                    v.billDate = new DateTime?(DateTime.Parse(row[StringLookup.StringLookup.GetString(0x1e14)].ToString()));
                                    v.cNo = new long?(long.Parse(row[StringLookup.StringLookup.GetString(0x1e0a)].ToString()));
                                    v.cWord = row[StringLookup.StringLookup.GetString(0x1e00)].ToString();
                                    v.type = 0L;
                                    v.status = 0L;
                                    v.creater = SavedData.Creater;
                                    v.createDate = new DateTime?(DateTime.Now);
                                    // The period is the year followed by the month padded to two
                                    // digits, so month 3 becomes "03" and periods sort correctly
                                    // as text.
                                    v.period = DateTime.Parse(row[StringLookup.StringLookup.GetString(0x1e14)].ToString()).Year.ToString() + DateTime.Parse(row[StringLookup.StringLookup.GetString(0x1e14)].ToString()).Month.ToString().PadLeft(2, '0');
                                    // An empty bill column stores 0 rather than failing in
                                    // long.Parse.
                                    v.bill = new long?(string.IsNullOrEmpty(row[StringLookup.StringLookup.GetString(0x1e1c)].ToString()) ? 0L : long.Parse(row[StringLookup.StringLookup.GetString(0x1e1c)].ToString()));
                                    db.utVoucher.Add(v);
                                    db.SaveChanges();
                                }
                                item.amount = new double?(num5);
                                item.price = new double?(num6);
                                // Commas at either end of the joined auxiliary string are
                                // stripped, so the stored value has no empty leading or trailing
                                // entry.
                                item.auxiID = auxiID.Trim(new char[] { ',' });
                                item.cNum = row[StringLookup.StringLookup.GetString(0x1ce6)].ToString();
                                item.summary = row[StringLookup.StringLookup.GetString(0x1e28)].ToString();
                                item.credit = num4;
                                item.debit = result;
                                // v.ID was filled in by the SaveChanges in the first-row branch.
                                // An empty row group never reaches that branch, so it adds neither
                                // a header nor entries.
                                item.VID = new long?(v.ID);
                                // For example, a row with debit 100 and a row with credit 100
                                // leave num2 at 0, so the voucher passes the check below.
                                num2 += result - num4;
                                list.Add(item);
                            }
                            // The 1E-06 tolerance absorbs floating-point rounding: 0.1 + 0.2 - 0.3
                            // leaves about 5.5E-17, which still counts as balanced.
                            if (Math.Abs(num2) > 1E-06)
                            {
                                throw new Exception(StringLookup.StringLookup.GetString(0x1e30) + description + StringLookup.StringLookup.GetString(0x1e3c));
                            }
                            // Entries are queued only after the balance check passes, and they are
                            // written by the final SaveChanges.
                            db.utVoucherList.AddRange(list);
                        }
                        db.SaveChanges();
                        transaction.Commit();
                        if (db.Database.Connection.State == ConnectionState.Open)
                        {
                            db.Database.Connection.Close();
                        }
                        return true;
                    }
                }
                catch (Exception exception)
                {
                    // Leaving the transaction's using block through this exception disposes it
                    // without a commit, which rolls back every header saved earlier.
                    if (db.Database.Connection.State == ConnectionState.Open)
                    {
                        db.Database.Connection.Close();
                    }
                    Log.WriteLog(exception.StackTrace.ToString() + Environment.NewLine + exception.ToString());
                    // Only the message is passed on to the caller; the stack trace and inner
                    // details are kept solely in the log.
                    throw new Exception(exception.Message);
                }
            }
        }

        /// <summary>
        /// Creates the unsignalled reset event and the empty pending-row list that this instance
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BllVoucher()
        {
            completionSignal = new ManualResetEvent(false);
            pendingRows = new List<object[]>();
        }

        /// <summary>
        /// Copies a list row field by field. When auxiID is present and not the excluded marker,
        /// the course text gets a separator plus the names part (index 1) of JoinAuxiliaryEntries,
        /// called with no preloaded auxiliary list.
        /// </summary>
        private VoucherListOutput<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?> BuildListRow(VoucherListInput<long?, string, DateTime?, string, string, string, string, double, double, string, string, string, long?> a)
        {
            return new VoucherListOutput<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?>(
                a.VID,
                a.summary,
                a.billDate,
                a.wordNum,
                a.status,
                a.course + (((a.auxiID == null) || (a.auxiID == "") || (a.auxiID == StringLookup.StringLookup.GetString(0x1106))) ? "" : (StringLookup.StringLookup.GetString(0x8c0) + this.JoinAuxiliaryEntries(StringLookup.StringLookup.GetString(0xac) + a.auxiID + StringLookup.StringLookup.GetString(0xac), null)[1])),
                a.debit,
                a.credit,
                a.creater,
                a.checker,
                a.unchecker,
                a.type);
        }

        /// <summary>
        /// These three key selectors return a record's period, its single-character word and its
        /// numeric number, which BuildRow splits out of wordNum.
        /// </summary>
        private static string GetPeriod(VoucherRecord<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?, string, DateTime?, int, string> a)
        {
            return a.period;
        }

        private static string GetWord(VoucherRecord<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?, string, DateTime?, int, string> a)
        {
            return a.word;
        }

        private static int GetNu(VoucherRecord<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?, string, DateTime?, int, string> a)
        {
            return a.nu;
        }

        /// <summary>
        /// b is the element's position from the indexed Select overload and becomes the first field
        /// of the result. The post-increment passes the current value, and the increment has no
        /// effect outside this call.
        /// </summary>
        private static IndexedVoucherRecord<int, DateTime?, string, string, DateTime?, string, double, double, string, string, string, long?, string, long?, string, string> ProjectWithIndex(VoucherRecord<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?, string, DateTime?, int, string> a, int b)
        {
            return new IndexedVoucherRecord<int, DateTime?, string, string, DateTime?, string, double, double, string, string, string, long?, string, long?, string, string>(b++, a.billDate, a.checker, a.course, a.createdate, a.creater, a.credit, a.debit, a.period, a.status, a.summary, a.type, a.unchecker, a.VID, a.word, a.wordNum);
        }

        /// <summary>
        /// Net debit of a customer record; debit 50 and credit 20 give 30, and a credit-heavy
        /// record gives a negative value.
        /// </summary>
        private static double NetDebit(CustomerRecord<string, double, double, string> a)
        {
            return (a.debit - a.credit);
        }

        /// <summary>
        /// Rebuilds the entry with JoinAuxiliaryEntries results: index 0 goes into the first added
        /// field and index 1 into the second. auxiID is wrapped in separators exactly as in
        /// BuildListRow.
        /// </summary>
        private AuxiliaryEntry<long, string, string, string, double, double, string, string, string, double?, double?> WithAuxiliaryNames(AuxiliaryEntry<long, string, string, string, double, double, string, string, string, double?, double?> a)
        {
            return new AuxiliaryEntry<long, string, string, string, double, double, string, string, string, double?, double?>(
                a.ID, a.summary, a.cNum, a.cName, a.debit, a.credit, a.auxiID,
                this.JoinAuxiliaryEntries(StringLookup.StringLookup.GetString(0xac) + a.auxiID + StringLookup.StringLookup.GetString(0xac), null)[0],
                this.JoinAuxiliaryEntries(StringLookup.StringLookup.GetString(0xac) + a.auxiID + StringLookup.StringLookup.GetString(0xac), null)[1],
                a.amount, a.price);
        }

        private static string GetCNum(CourseRow2<string, string, string, int?, string> a)
        {
            return a.cNum;
        }

        /// <summary>
        /// Net amount of a stored entry, debit minus credit.
        /// </summary>
        private static double NetAmount(utVoucherList a)
        {
            return (a.debit - a.credit);
        }

        /// <summary>
        /// Groups entries by period and account number together, so the same account in two periods
        /// forms two groups.
        /// </summary>
        private static GroupKey<string, string> GroupKeySelector(GroupedEntry<string, double, double, string, string> a)
        {
            return new GroupKey<string, string>(a.period, a.cNum);
        }

        /// <summary>
        /// The selector delegates are created on the first call and reused afterwards. Debit and
        /// credit are summed across the group. cNum and period are the same for every member
        /// because they form the key, while toGo is taken from the first member only.
        /// </summary>
        private static GroupedEntry<string, double, double, string, string> AggregateGroup(IGrouping<GroupKey<string, string>, GroupedEntry<string, double, double, string, string>> a)
        {
            if (cNumSelector == null)
            {
                cNumSelector = new Func<GroupedEntry<string, double, double, string, string>, string>(SelectCNum);
            }
            if (debitSelector == null)
            {
                debitSelector = new Func<GroupedEntry<string, double, double, string, string>, double>(SelectDebit);
            }
            if (creditSelector == null)
            {
                creditSelector = new Func<GroupedEntry<string, double, double, string, string>, double>(SelectCredit);
            }
            if (itemCodeSelector == null)
            {
                itemCodeSelector = new Func<GroupedEntry<string, double, double, string, string>, string>(SelectPeriod);
            }
            if (itemCategorySelector == null)
            {
                itemCategorySelector = new Func<GroupedEntry<string, double, double, string, string>, string>(SelectToGo);
            }
            return new GroupedEntry<string, double, double, string, string>(
                a.Select(cNumSelector).FirstOrDefault(),
                a.Sum(debitSelector),
                a.Sum(creditSelector),
                a.Select(itemCodeSelector).FirstOrDefault(),
                a.Select(itemCategorySelector).FirstOrDefault());
        }

        private static string SelectCNum(GroupedEntry<string, double, double, string, string> a)
        {
            return a.cNum;
        }

        private static double SelectDebit(GroupedEntry<string, double, double, string, string> a)
        {
            return a.debit;
        }

        private static double SelectCredit(GroupedEntry<string, double, double, string, string> a)
        {
            return a.credit;
        }

        private static string SelectPeriod(GroupedEntry<string, double, double, string, string> a)
        {
            return a.period;
        }

        private static string SelectToGo(GroupedEntry<string, double, double, string, string> a)
        {
            return a.toGo;
        }

        /// <summary>
        /// Holds a voucher id shared with a lambda.
        /// </summary>
        private sealed class VoucherIdHolder
        {
            public long VoucherId;
        }

        /// <summary>
        /// Carries the owning instance and a period into a lambda.
        /// </summary>
        private sealed class PeriodHolder
        {
            public BllVoucher Owner;
            public string period;
        }

        /// <summary>
        /// Filter settings captured by query lambdas; Owner gives them access to the instance's
        /// JoinAuxiliaryEntries.
        /// </summary>
        private sealed class VoucherFilter
        {
            public BllVoucher Owner;
            public bool nocheck;
            public string period;
            public bool thisyear;
            public bool Timespan;
            public string kind;
            public string Abstract;

            /// <summary>
            /// Substring match, so kind "" matches every voucher number.
            /// </summary>
            public bool MatchesWordNum(VoucherRecord<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?, string, DateTime?, int, string> a)
            {
                return a.wordNum.Contains(this.kind);
            }

            /// <summary>
            /// Records with no summary never match, even when Abstract is empty.
            /// </summary>
            public bool MatchesSummary(VoucherRecord<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?, string, DateTime?, int, string> a)
            {
                return ((a.summary != null) && a.summary.Contains(this.Abstract));
            }
        }

        private sealed partial class AuxiliaryContext
        {
            /// <summary>
            /// State captured together by the row-building lambda. Auxiliaries is passed to
            /// JoinAuxiliaryEntries in place of the null used by the outer helpers.
            /// </summary>
            public BllVoucher.VoucherFilter Filter;
            public List<vwAuxiliary> Auxiliaries;
            public double Hmoney;
            public DateTime StartDate;
            public DateTime EndDate;

            /// <summary>
            /// Like BuildListRow, but it also splits wordNum: the first character becomes word and
            /// the rest is parsed as nu, so "X15" gives word "X" and nu 15. wordNum must be one
            /// character followed by an integer, or int.Parse or Substring throws.
            /// </summary>
            public VoucherRecord<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?, string, DateTime?, int, string> BuildRow(VoucherSourceRow<long?, string, DateTime?, string, string, string, string, double, double, string, string, string, long?, string, DateTime?> a)
            {
                return new VoucherRecord<long?, string, DateTime?, string, string, string, double, double, string, string, string, long?, string, DateTime?, int, string>(
                    a.VID, a.summary, a.billDate, a.wordNum, a.status,
                    a.course + (((a.auxiID == null) || (a.auxiID == "") || (a.auxiID == StringLookup.StringLookup.GetString(0x1106))) ? "" : (StringLookup.StringLookup.GetString(0x8c0) + this.Filter.Owner.JoinAuxiliaryEntries(StringLookup.StringLookup.GetString(0xac) + a.auxiID + StringLookup.StringLookup.GetString(0xac), this.Auxiliaries)[1])),
                    a.debit, a.credit, a.creater, a.checker, a.unchecker, a.type, a.period, a.createdate,
                    int.Parse(a.wordNum.Substring(1, a.wordNum.Length - 1)),
                    a.wordNum.Substring(0, 1));
            }
        }
    }
}
