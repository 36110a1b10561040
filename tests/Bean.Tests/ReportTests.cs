using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Bean.Class.Bll;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using Xunit;

namespace Bean.Tests
{
    /// <summary>
    /// A data folder holding the shipped base dictionary (004_AlroZo/Data/labdb_dic.sql, copied as the first start copies
    /// the program's Data folder), a 企业会计准则 book created from it with opening balances bank 10000 (on its sub-account 100201) /
    /// paid-in capital 10000, vouchers 202401 sales 1000 and expenses 300, 202402 sales 500 (bank lines with their cash-flow items), and the profit-and-loss carry of both months.
    /// </summary>
    public class ReportBookFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "BeanReports_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public string BookDb;

        public ReportBookFixture()
        {
            string sql = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(sql, "004_AlroZo", "Data", "labdb_dic.sql")))
                sql = Path.GetDirectoryName(sql.TrimEnd(Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.Combine(Dir, "Data"));
            File.Copy(Path.Combine(sql, "004_AlroZo", "Data", "labdb_dic.sql"), Path.Combine(Dir, "Data", "labdb_dic.sql"));
            SavedData.StrPath = Dir;
            Assert.True(Book.InitDataBaseType("access"));
            var users = new BllUsers();
            var group = new utUserGroup { gName = "管理组", power = "@01,", status = 0 };
            users.CreateGroup(group);
            users.CreateUser(new utUsers { gID = (int)group.ID, uName = "tester", passWord = "", status = 0 });
            SavedData.UserName = "tester";
            Assert.True(Book.CreateDemoBook());
            Assert.True(Book.CreateBook("报表账套", "测试公司", "", "CNY", "2024", "1", "企业会计准则", false));
            BookDb = Book.FindBookByName("报表账套").dataName;
            Use();
            CourseBll.SaveCourse(new utCourse { cNum = "100201", cName = "工商银行", cLevel = 2, toGo = "借", status = 0, balance = 10000 });   // typed on a sub-account: kept on the leaf
            using (var db = new BeanBodySqlite())
            {
                db.utCourse.Single(c => c.cNum == "4001").balance = 10000;
                db.SaveChanges();
            }
            VoucherBookFixture.Save("202401", 1, ("1002", 1000, 0), ("6001", 0, 1000));
            VoucherBookFixture.Save("202401", 2, ("6602", 300, 0), ("1002", 0, 300));
            VoucherBookFixture.Save("202402", 1, ("1002", 500, 0), ("6001", 0, 500));
            using (var db = new BeanBodySqlite())   // the bank lines carry their 现金流量类型 item: 07001 sales receipts, 07007 other payments
            {
                var item = db.utAuxiliary.Where(a => a.dNum == "07001" || a.dNum == "07007").ToDictionary(a => a.dNum, a => a.ID.ToString());
                foreach (var l in db.utVoucherList.Where(l => l.cNum == "1002"))
                    l.auxiID = item[l.debit > 0 ? "07001" : "07007"];
                db.SaveChanges();
            }
            SavedData.CurPeriod = "202401";
            Assert.True(BllVoucher.CreateCarry("结转损益", "记", "3", "2024-01-31", "tester"));
            SavedData.CurPeriod = "202402";
            Assert.True(BllVoucher.CreateCarry("结转损益", "记", "2", "2024-02-29", "tester"));
        }

        public void Use()
        {
            SavedData.StrPath = Dir;
            Book.InitDataBaseType("access");
            Book.SwitchDataBase(BookDb);
            SavedData.StartDate = "2024-01-01";
            SavedData.CurPeriod = "202402";
            SavedData.basecourse = "企业会计准则";
            SavedData.Creater = "tester";
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    public class ReportTests : IClassFixture<ReportBookFixture>
    {
        public ReportTests(ReportBookFixture fixture)
        {
            fixture.Use();
        }

        private static double Num(object o) => o == DBNull.Value ? 0 : Convert.ToDouble(o);

        [Fact]
        public void BookFromTheShippedDictionary_HasItsEditionsCourses_AndStatementRows()
        {
            Assert.Equal(new[] { "小企业会计准则", "企业会计准则" }, Book.EnumCrsEdition().Select(e => e.CName).ToArray());
            Assert.Contains(CourseBll.GetCourseQuery(2, ""), c => c.cNum == "2221" && c.cName == "应交税费");
            Assert.Contains(CourseBll.GetCourseQuery(5, ""), c => c.cNum == "6602" && c.toGo == "借");
            DataTable cash = new LedgerReport().GetCashflowStatement("202402");
            Assert.Contains(cash.Rows.Cast<DataRow>(), r => (string)r["name"] == "经营活动产生的现金流量净额");
            using (var db = new BeanBodySqlite())
            {
                Assert.Contains(db.utBalanceSheet, r => r.name == "资产总计");
                Assert.Contains(db.utIncomeStatement, r => r.name == "四、净利润");
            }
        }

        [Fact]
        public void BalanceSheet_FollowsFromTheVouchers_AndBalancesAfterTheCarry()
        {
            DataTable bs = new BllVoucherReport().GetBalanceSheet(202402);
            DataRow assets = bs.Select("AssetsName like '%资产总计'").Single();
            DataRow equity = bs.Select("AssetsName1 like '%负债和所有者权益总计'").Single();
            DataRow profit = bs.Select("AssetsName1 like '%未分配利润'").Single();
            Assert.Equal(new[] { 11200.0, 10000 }, new[] { Num(assets["AssetsNet"]), Num(assets["LiabilitiesNet"]) });   // 期末余额, 年初余额
            Assert.Equal(new[] { 11200.0, 10000 }, new[] { Num(equity["AssetsNet1"]), Num(equity["LiabilitiesNet1"]) });
            Assert.Equal(1200, Num(profit["AssetsNet1"]));
        }

        [Fact]
        public void CashflowStatement_SumsTheCashLinesByTheirItem_AndItsNetIncreaseIsTheChangeOfCash()
        {
            DataTable cash = new LedgerReport().GetCashflowStatement("202402");
            Func<string, double[]> row = n => new[] { Num(cash.Select("rowString = '" + n + "'").Single()["EndingBalance"]), Num(cash.Select("rowString = '" + n + "'").Single()["OpeningBalance"]) };
            Assert.Equal(new[] { 500.0, 1000 }, row("1"));   // 销售商品、提供劳务收到的现金: 本期 202402, 上期 202401
            Assert.Equal(new[] { 0.0, -300 }, row("7"));     // 支付其他与经营活动有关的现金
            Assert.Equal(new[] { 10700.0, 10000 }, row("21"));
            Assert.Equal(new[] { 11200.0, 10700 }, row("22"));
            double change;
            using (var db = new BeanBodySqlite())
                change = db.vwVoucherGLNoCarry.Where(v => (v.cNum == "1001" || v.cNum == "1002") && v.period == "202402").ToList().Sum(v => (v.debit ?? 0) - (v.credit ?? 0));
            Assert.Equal(change, row("20")[0]);   // 四、现金及现金等价物净增加额
        }

        [Fact]
        public void Ledgers_OfACourseWithAnOpeningBalance_CountItOnce_AndKeepItOutOfTheYearToDate()
        {
            DataTable gl = LedgerReport.GetGeneralLegder("202401", "202402", "1002", "1002", 1, 1);   // 期初余额, then 本期合计 / 本年累计 of each month
            Assert.Equal(new[] { 0.0, 0, 10000, 1000, 300, 10700, 1000, 300, 10700, 500, 0, 11200, 1500, 300, 11200 },
                gl.Rows.Cast<DataRow>().SelectMany(r => new[] { Num(r["debit"]), Num(r["credit"]), Num(r["balance"]) }));
            DataTable sl = LedgerReport.GetSubsidiaryLedger("202401", "202402", "1002", "1002", 0, 0);
            Assert.Equal(10000, Num(sl.Rows[0]["balance"]));
            Assert.Equal(new[] { 1500.0, 300, 11200 }, new[] { "debit", "credit", "balance" }.Select(c => Num(sl.Rows[sl.Rows.Count - 1][c])));
            Assert.Equal(10000, Num(LedgerReport.GetGeneralLegder("202402", "202402", "4001", "4001", 0, 0).Rows[2]["balance"]));   // a 贷 course
            DataRow total = LedgerReport.GetCourseBalance("202401", "202401", "", "", 1, 1, false).Select("cName = '合 计：'").Single();   // 科目余额表: 期初 and 期末, 借 = 贷
            Assert.Equal(new[] { 10000.0, 10000, 10700, 10700 }, new[] { "lastYearBal", "lastDebitA", "endDebitYearA", "endCreditYearA" }.Select(c => Num(total[c])));
        }

        [Fact]
        public void IncomeStatement_ShowsThePeriodAndTheYearToDate()
        {
            DataTable inc = LedgerReport.GetIncomeStatement("202402");
            Func<string, DataRow> row = name => inc.Rows.Cast<DataRow>().Single(r => ((string)r["name"]).Trim() == name);
            Assert.Equal(new[] { 500.0, 1500 }, new[] { Num(row("一、营业收入")["IsFiguresLastYear"]), Num(row("一、营业收入")["IsFigures"]) });   // 本期金额, 本年累计
            Assert.Equal(new[] { 0.0, 300 }, new[] { Num(row("管理费用")["IsFiguresLastYear"]), Num(row("管理费用")["IsFigures"]) });
            Assert.Equal(new[] { 500.0, 1200 }, new[] { Num(row("四、净利润")["IsFiguresLastYear"]), Num(row("四、净利润")["IsFigures"]) });
        }
    }
}
