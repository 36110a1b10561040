using System.Data.Entity;
using System.Linq;

namespace Bean.Class.Dal
{
    /// <summary>
    /// 账套视图: the vw* DbSets of BeanBodySqlite are SQL views over utCourse (科目), utVoucher (凭证) and utVoucherList (分录).
    /// Valid vouchers have status >= 0; type 1 is the profit-and-loss carry voucher (结转损益), type 6 the year-income carry; a parent account sums its children (cNum prefix).
    /// </summary>
    public partial class BeanBodyDBInitializer
    {
        // Lines of valid vouchers, joined to every account whose number prefixes the line's account.
        // Each account with its opening summed over itself and its sub-accounts (the openings are typed on the leaves; a sub-account of the other direction counts negative).
        private const string Course = "(SELECT c.ID AS ID, c.cNum AS cNum, c.cName AS cName, c.toGo AS toGo, c.cLevel AS cLevel, c.status AS status, c.isNumAuxi AS isNumAuxi, c.nUnit AS nUnit, c.code AS code, SUM(CASE WHEN d.toGo = c.toGo THEN d.balance ELSE -d.balance END) AS balance, SUM(d.debitAccmu) AS debitAccmu, SUM(d.creditAccmu) AS creditAccmu"
            + ", SUM(CASE WHEN d.toGo = c.toGo THEN d.startAmount ELSE -d.startAmount END) AS startAmount, SUM(d.debitAccmuAmount) AS debitAccmuAmount, SUM(d.creditAccmuAmount) AS creditAccmuAmount FROM utCourse c JOIN utCourse d ON d.status >= 0 AND substr(d.cNum, 1, length(c.cNum)) = c.cNum GROUP BY c.ID) c";
        private const string CourseLines = " FROM " + Course + " JOIN utVoucherList l ON substr(l.cNum, 1, length(c.cNum)) = c.cNum JOIN utVoucher v ON v.ID = l.VID WHERE c.status >= 0 AND v.status >= 0";
        private const string Used = "EXISTS (SELECT 1 FROM utVoucherList l JOIN utVoucher v ON v.ID = l.VID WHERE v.status >= 0 AND substr(l.cNum, 1, length(c.cNum)) = c.cNum)";
        private const string HasOpening = "(IFNULL(c.balance, 0) <> 0 OR IFNULL(c.debitAccmu, 0) <> 0 OR IFNULL(c.creditAccmu, 0) <> 0)";
        private const string CourseCols = "c.cNum AS cNum, c.cName AS cName, c.toGo AS toGo, c.cLevel AS cLevel, c.balance AS balance, c.debitAccmu AS debitAccmu, c.creditAccmu AS creditAccmu";
        private const string AmountCols = ", c.startAmount AS startAmount, c.debitAccmuAmount AS debitAccmuAmount, c.creditAccmuAmount AS creditAccmuAmount, c.nUnit AS nUnit";
        private const string LineCols = "SELECT l.ID AS ID, l.VID AS VID, v.period AS period, v.billDate AS billDate, v.cWord AS cWord, v.cNo AS cNo, l.summary AS Abstract, l.cNum AS cNum, c.cName AS cName, l.debit AS debit, l.credit AS credit";
        private const string LineFrom = " FROM utVoucherList l JOIN utVoucher v ON v.ID = l.VID LEFT JOIN utCourse c ON c.cNum = l.cNum AND c.status >= 0 WHERE v.status >= 0";

        private static readonly string[][] Views =
        {
            new[] { "vwCourseWithFullName", "SELECT c.cNum AS cNum, (SELECT group_concat(p.cName, '-') FROM (SELECT p.cName FROM utCourse p WHERE p.status >= 0 AND substr(c.cNum, 1, length(p.cNum)) = p.cNum ORDER BY length(p.cNum)) p) AS fullName, c.Auxiliary AS Auxiliary, c.isNumAuxi AS isNumAuxi, IFNULL(c.mType, 0) AS mType, c.nUnit AS nUnit FROM utCourse c WHERE c.status >= 0" },
            new[] { "vwUsedCourse", "SELECT " + CourseCols + AmountCols + " FROM " + Course + " WHERE c.status >= 0 AND (" + Used + " OR " + HasOpening + ")" },
            new[] { "vwUsedAmountCourse", "SELECT " + CourseCols + AmountCols + " FROM " + Course + " WHERE c.status >= 0 AND c.isNumAuxi = 1 AND " + Used },
            new[] { "vwBalanceNoVoucher", "SELECT " + CourseCols + " FROM " + Course + " WHERE c.status >= 0 AND " + HasOpening },
            new[] { "vwAmountNoVoucher", "SELECT " + CourseCols + AmountCols + " FROM " + Course + " WHERE c.status >= 0 AND c.isNumAuxi = 1 AND NOT " + Used + " AND (IFNULL(c.startAmount, 0) <> 0 OR IFNULL(c.balance, 0) <> 0)" },
            new[] { "vwVoucherSL", LineCols + ", v.cWord || v.cNo AS voucherNum, IFNULL(v.type, 0) AS vType" + LineFrom },
            new[] { "vwVoucherQSL", LineCols + ", l.amount AS amount, l.price AS price, c.debitAccmu AS debitAccmu, c.creditAccmu AS creditAccmu, c.debitAccmuAmount AS debitAccmuAmount, c.creditAccmuAmount AS creditAccmuAmount" + LineFrom + " AND c.isNumAuxi = 1" },
            // 总账: one opening row (period 期初余额, debit/credit = the year's sums before the book start) per account, then the sums of each period with the running balance.
            new[] { "vwVoucherGL", "SELECT c.cNum AS id, c.cNum AS cNum, c.cName AS cName, c.cLevel AS cLevel, c.toGo AS toGo, '期初余额' AS period, IFNULL(c.debitAccmu, 0) AS debit, IFNULL(c.creditAccmu, 0) AS credit, c.balance AS balance FROM " + Course + " WHERE c.status >= 0"
                + " UNION ALL SELECT c.cNum, c.cNum, c.cName, c.cLevel, c.toGo, v.period, SUM(l.debit), SUM(l.credit), IFNULL(c.balance, 0) + (SELECT SUM(CASE WHEN c.toGo IN ('贷', '贷方') THEN l2.credit - l2.debit ELSE l2.debit - l2.credit END) FROM utVoucherList l2 JOIN utVoucher v2 ON v2.ID = l2.VID WHERE v2.status >= 0 AND v2.period <= v.period AND substr(l2.cNum, 1, length(c.cNum)) = c.cNum)"
                + CourseLines + " GROUP BY c.cNum, v.period" },
            new[] { "vwVoucherGLNoCarry", "SELECT c.cNum AS cNum, c.code AS ccode, c.cNum AS courseSID, c.cLevel AS cLevel, c.toGo AS toGo, v.period AS period, SUM(l.debit) AS debit, SUM(l.credit) AS credit" + CourseLines + " AND IFNULL(v.type, 0) <> 1 GROUP BY c.cNum, v.period" },
            new[] { "vwVoucherQGL", "SELECT c.cNum || '_' || v.period AS ID, c.cNum AS cNum, c.cName AS cName, c.cLevel AS cLevel, c.nUnit AS nUnit, c.toGo AS toGo, v.period AS period, SUM(l.debit) AS debit, SUM(l.credit) AS credit, SUM(CASE WHEN l.debit <> 0 THEN IFNULL(l.amount, 0) ELSE 0 END) AS damount, SUM(CASE WHEN l.credit <> 0 THEN IFNULL(l.amount, 0) ELSE 0 END) AS camount, c.startAmount AS startAmount, c.balance AS balance, c.debitAccmu AS debitAccmu, c.creditAccmu AS creditAccmu, c.debitAccmuAmount AS debitAccmuAmount, c.creditAccmuAmount AS creditAccmuAmount"
                + CourseLines + " AND c.isNumAuxi = 1 GROUP BY c.cNum, v.period" },
            new[] { "vwVoucherCount", "SELECT period AS period, COUNT(*) AS voucherCount, SUM(IFNULL(bill, 0)) AS bill FROM utVoucher WHERE status >= 0 GROUP BY period" },
            new[] { "vwBalanceList", "SELECT c.cNum AS cNum, CAST(v.period AS INTEGER) AS period, c.toGo AS toGo, SUM(l.debit) AS debit, SUM(l.credit) AS credit" + CourseLines + " GROUP BY c.cNum, v.period" },
            new[] { "vwAuxiliary", "SELECT CAST(a.ID AS TEXT) AS ID, CAST(a.fID AS TEXT) AS fID, a.dNum AS dNum, a.dMemo AS dMemo, CAST(a.ID AS TEXT) AS word, a.dNum AS code, a.dMemo AS name, IFNULL(a.fID, 0) AS Financial FROM utAuxiliary a WHERE a.status >= 0 AND IFNULL(a.fID, 0) <> 0"
                + " UNION ALL SELECT CAST(v.ID AS TEXT), " + AuxType("供应商") + ", v.vNum, v.vName, CAST(v.ID AS TEXT), v.vNum, v.vName, 0 FROM utVendor v WHERE v.status >= 0"
                + " UNION ALL SELECT CAST(d.ID AS TEXT), " + AuxType("部门") + ", d.dNum, d.dName, CAST(d.ID AS TEXT), d.dNum, d.dName, 0 FROM utDepartment d"
                + " UNION ALL SELECT CAST(e.ID AS TEXT), " + AuxType("职员") + ", e.eNum, e.eName, CAST(e.ID AS TEXT), e.eNum, e.eName, 0 FROM utEmployee e" },
        };

        // Vendors, departments and employees are auxiliary items of the preset type of that name (their own tables).
        private static string AuxType(string name) => "IFNULL((SELECT CAST(t.ID AS TEXT) FROM utAuxiliary t WHERE IFNULL(t.fID, 0) = 0 AND t.dMemo = '" + name + "' LIMIT 1), '0')";

        /// <summary>Creates the tables (base), then replaces the tables made for the vw* entities by the views.</summary>
        public override void InitializeDatabase(BeanBodySqlite context)
        {
            base.InitializeDatabase(context);
            if (context.Database.SqlQuery<long>("SELECT count(*) FROM sqlite_master WHERE type = 'view'").Single() > 0)
                return;
            foreach (string[] view in Views)
            {
                context.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, "DROP TABLE IF EXISTS \"" + view[0] + "\"");
                context.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, "CREATE VIEW \"" + view[0] + "\" AS " + view[1]);
            }
        }
    }
}
