using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.HeadModel;
using Bean.Class.Model;
using Xunit;

namespace Bean.Tests
{
    public class DalTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "BeanDalTests_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private void NewBook()
        {
            BeanBodySqlite.DbConn = new SQLiteConnection("Data Source=" + Path.Combine(dir, "book.db"));
            using (var db = new BeanBodySqlite())
            {
                db.utCourse.Add(new utCourse { cNum = "1002", cName = "银行存款", toGo = "借", cLevel = 1, status = 0 });   // its opening is typed on 100201
                db.utCourse.Add(new utCourse { cNum = "100201", cName = "工商银行", toGo = "借", cLevel = 2, balance = 100, status = 0 });
                db.utCourse.Add(new utCourse { cNum = "1001", cName = "库存现金", toGo = "借", cLevel = 1, balance = 50, status = 0 });
                db.utCourse.Add(new utCourse { cNum = "4001", cName = "实收资本", toGo = "贷", cLevel = 1, balance = 100, status = 0 });
                AddVoucher(db, 1, "202401", 0, 0, 30);
                AddVoucher(db, 2, "202402", 1, 0, 10);
                AddVoucher(db, 3, "202402", 0, -1, 99);
                db.SaveChanges();
            }
        }

        private static void AddVoucher(BeanBodySqlite db, long id, string period, long type, long status, double money)
        {
            db.utVoucher.Add(new utVoucher { ID = id, period = period, cWord = "记", cNo = id, type = type, status = status, billDate = new DateTime(2024, 1, 5) });
            db.utVoucherList.Add(new utVoucherList { VID = id, cNum = "100201", summary = "收款", debit = money });
            db.utVoucherList.Add(new utVoucherList { VID = id, cNum = "4001", summary = "收款", credit = money });
        }

        [Fact]
        public void NewBookDatabase_StoresCourseAndVoucher_AndShowsThemInTheLedgerViews()
        {
            NewBook();
            using (var db = new BeanBodySqlite())
            {
                Assert.Equal("工商银行", db.utCourse.Single(c => c.cNum == "100201").cName);
                var voucher = db.utVoucher.Single(v => v.ID == 1);
                Assert.Equal(new[] { 30.0, 0.0 }, db.utVoucherList.Where(l => l.VID == voucher.ID).OrderBy(l => l.ID).Select(l => l.debit).ToArray());
                Assert.Equal("银行存款-工商银行", db.vwCourseWithFullName.Single(c => c.cNum == "100201").fullName);
                var gl = db.vwVoucherGL.Where(g => g.cNum == "1002").ToList();
                Assert.Equal(100, gl.Single(g => g.period == "期初余额").balance);
                Assert.Equal(30, gl.Single(g => g.period == "202401").debit);
                Assert.Equal(140, gl.Single(g => g.period == "202402").balance);
            }
        }

        [Fact]
        public void LedgerViews_LeaveOutDeletedVouchers_CarryVouchersInNoCarryLedger_AndOpenings()
        {
            NewBook();
            using (var db = new BeanBodySqlite())
            {
                Assert.Equal(new long?[] { 1, 1, 2, 2 }, db.vwVoucherSL.OrderBy(l => l.ID).Select(l => l.VID).ToArray());
                Assert.Equal(new[] { "202401" }, db.vwVoucherGLNoCarry.Where(g => g.cNum == "4001").Select(g => g.period).ToArray());
                Assert.Equal(2, db.vwVoucherCount.Sum(c => c.voucherCount));
                Assert.Equal(new[] { "1001", "1002", "100201", "4001" }, db.vwUsedCourse.OrderBy(c => c.cNum).Select(c => c.cNum).ToArray());
                Assert.Equal(new double?[] { 50, 100, 100, 100 }, db.vwBalanceNoVoucher.OrderBy(c => c.cNum).Select(c => c.balance).ToArray());
            }
        }

        [Fact]
        public void NewHeadDatabase_StoresBookAndUser()
        {
            BeanHeadSqlite.DbConn = new SQLiteConnection("Data Source=" + Path.Combine(dir, "head.db"));
            using (var db = new BeanHeadSqlite())
            {
                db.utBooks.Add(new utBooks { BooksName = "测试账套", bYear = "2024", Period = "1", dataName = "Bean0001", createDate = DateTime.Now, endDate = DateTime.Now });
                db.utUsers.Add(new utUsers { uName = "admin", passWord = "", gID = 1 });
                db.SaveChanges();
            }
            using (var db = new BeanHeadSqlite())
            {
                Assert.Equal("Bean0001", db.utBooks.Single(b => b.BooksName == "测试账套").dataName);
                Assert.Equal(1, db.utUsers.Single(u => u.uName == "admin").ID);
            }
        }
    }
}
