using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Bean.Class.Bll;
using Bean.Class.Dal;
using Bean.Class.HeadModel;
using Bean.Class.Model;
using Bean.Class.Public;
using Xunit;

namespace Bean.Tests
{
    /// <summary>
    /// A data folder in the temp directory with a course edition in the base dictionary, a user (as the login form
    /// makes them at first start) and one book created from that edition.
    /// </summary>
    public class BookFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "BeanBllTests_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public string BookDb;

        public BookFixture()
        {
            Use();
            using (var dic = new BaseDictionary())
            {
                var edition = dic.utCourseEdition.Add(new utCourseEdition { CName = "小企业会计准则" });
                dic.SaveChanges();
                dic.utBaseCourse.Add(new utBaseCourse { edition = edition.ID, Num = "1001", cName = "库存现金", toGo = "借", mType = 1 });
                dic.utBaseCourse.Add(new utBaseCourse { edition = edition.ID, Num = "1002", cName = "银行存款", toGo = "借", mType = 1 });
                dic.utBaseCourse.Add(new utBaseCourse { edition = edition.ID, Num = "2202", cName = "应付账款", toGo = "贷", mType = 2 });
                dic.utAuxiliary.Add(new utAuxiliary { type = (int)edition.ID, dNum = "01", dMemo = "部门" });
                dic.utAuxiliary.Add(new utAuxiliary { type = (int)edition.ID, dNum = "02", dMemo = "供应商" });
                dic.SaveChanges();
            }
            var users = new BllUsers();
            var group = new utUserGroup { gName = "管理组", power = "@01,", status = 0 };
            users.CreateGroup(group);
            users.CreateUser(new utUsers { gID = (int)group.ID, uName = "tester", passWord = "", status = 0 });
            SavedData.UserName = "tester";
            Assert.True(Book.CreateDemoBook());
            Assert.True(Book.CreateBook("测试账套", "测试公司", "", "CNY", "2024", "1", "小企业会计准则", false));
            BookDb = Book.FindBookByName("测试账套").dataName;
        }

        public void Use()
        {
            SavedData.StrPath = Dir;
            Assert.True(Book.InitDataBaseType("access"));
            Book.SwitchDataBase(BookDb);
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    public class BookBllTests : IClassFixture<BookFixture>
    {
        private readonly BookFixture book;

        public BookBllTests(BookFixture fixture)
        {
            book = fixture;
            book.Use();
        }

        [Fact]
        public void CreatedBook_IsListed_AndHasTheCoursesOfItsEdition()
        {
            Assert.Contains(Book.EnumBooks(), b => b.BooksName == "测试账套" && b.bYear == "2024");
            Assert.True(File.Exists(Path.Combine(book.Dir, "BeanClient", book.BookDb + ".mdb")));
            Assert.Equal(new[] { "1001", "1002", "2202" }, CourseBll.GetCourseQuery(0, "").Select(c => c.cNum).ToArray());
            Assert.False(Book.InitDataBaseType("mysql"));
        }

        [Fact]
        public void Login_AcceptsTheRightPassword_AndRefusesAWrongOne()
        {
            var users = new BllUsers();
            Assert.True(users.changePassword("tester", "s3cret", "问题", "答案"));
            Assert.True(BllUsers.Login("tester", "s3cret"));
            Assert.False(BllUsers.Login("tester", "wrong"));
            Assert.False(BllUsers.Login("nobody", "s3cret"));
            Assert.Contains("@01,", users.GetUserPower("tester"));
        }

        [Fact]
        public void Course_IsFoundByCodeAndName_AndADuplicateCodeIsRefused()
        {
            var saved = CourseBll.SaveCourse(new utCourse { cNum = "100201", cName = "工商银行", cLevel = 2, toGo = "借方", status = 0 });
            Assert.Equal("工商银行", CourseBll.GetCourseQuery(0, "1002").Single(c => c.cNum == "100201").cName);
            // frmAddCourse: a new course whose code exists is refused; editing the course itself is not
            Assert.NotNull(CourseBll.GetCourse("100201", 0));
            Assert.Null(CourseBll.GetCourse("100201", (int)saved.ID));
            // same name under the same parent is refused, under another parent it is allowed
            Assert.NotNull(CourseBll.GetCourse("100202", "工商银行", 0));
            Assert.Null(CourseBll.GetCourse("220201", "工商银行", 0));
        }

        [Fact]
        public void AuxiliaryItem_AndDepartment_AreAdded()
        {
            var type = AuxiliaryBll.GetAuxiliaryType("部门").Single();
            string num = AuxiliaryBll.AutoNum(type.ID);
            AuxiliaryBll.InsertAuxiliary(new utAuxiliary { fID = type.ID, type = 0, status = 0, dNum = num, dMemo = "财务部" });
            Assert.Equal(1, AuxiliaryBll.ifExistsNum(type.ID, num));
            Assert.Equal(1, AuxiliaryBll.ifExistsName(type.ID, 0, "财务部"));
            Assert.NotEqual(num, AuxiliaryBll.AutoNum(type.ID));
            Assert.Equal(2, AuxiliaryBll.GetAuxiliaryType("").Count);

            Assert.True(DepartmentBll.InsertDepartment(new utDepartment { dNum = num, dName = "财务部" }));
            Assert.False(DepartmentBll.IsAlreadyUsed(DepartmentBll.FindDepartmentByName("财务部").ID));
        }

        [Fact]
        public void Operation_IsLoggedAndReadBack()
        {
            OperateLogBll.CallOperateLog("基础资料", "新增", "新增辅助核算");
            var logs = (List<utLog>)OperateLogBll.GetAllLog(DateTime.Today, DateTime.Today, "tester");
            Assert.Contains(logs, l => l.Model == "基础资料" && l.Action == "新增" && l.Operator == "tester");
            Assert.Empty((List<utLog>)OperateLogBll.GetAllLog(DateTime.Today, DateTime.Today, "other"));
            Assert.Throws<ArgumentException>(() => OperateLogBll.GetAllLog(DateTime.Today, DateTime.Today.AddDays(-1), "全部用户"));
        }

        [Fact]
        public void Book_IsBackedUp_AndRestoredUnderANewName()
        {
            CourseBll.SaveCourse(new utCourse { cNum = "100209", cName = "备份银行", cLevel = 2, toGo = "借方", status = 0 });
            string file = Path.Combine(book.Dir, "backup.bbr");
            Assert.True(Book.BackupToBbr(file, "pw", false, book.BookDb));
            Assert.Equal(-1, Book.RecoverFromBbr(file, "wrong", "还原账套"));
            Assert.Equal(0, Book.RecoverFromBbr(file, "pw", "还原账套"));
            utBooks restored = Book.FindBookByName("还原账套");
            Assert.NotEqual(book.BookDb, restored.dataName);
            Book.SwitchDataBase(restored.dataName);
            Assert.Equal("备份银行", CourseBll.GetCourse("100209", 0).cName);
        }

        [Fact]
        public void YearEndCarryOver_MakesNextYearsBook_WithTheClosingBalances()
        {
            Assert.True(Book.CreateBook("结转账套", "测试公司", "", "CNY", "2024", "1", "小企业会计准则", false));
            utBooks old = Book.FindBookByName("结转账套");
            Book.SwitchDataBase(old.dataName);
            using (var db = new BeanBodySqlite())
            {
                db.utCourse.Single(c => c.cNum == "1001").balance = 500;
                db.utVoucher.Add(new utVoucher { period = "202401", cWord = "记", cNo = 1, status = 0, billDate = new DateTime(2024, 1, 5) });
                db.SaveChanges();
                // BllBooks sums the voucher lines whose toGo is the course code
                db.utVoucherList.Add(new utVoucherList { VID = db.utVoucher.Single().ID, cNum = "1001", toGo = "1001", summary = "收款", debit = 200 });
                db.SaveChanges();
            }
            SavedData.BookDbName = old.dataName;
            Assert.True(Book.YearendCarryOver(old.ID, "结转账套2025"));
            Assert.Equal("结转账套2024库", Book.FindBookById(old.ID).BooksName);
            utBooks next = Book.FindBookByName("结转账套2025");
            Assert.Equal("2025", next.bYear);
            Book.SwitchDataBase(next.dataName);
            Assert.Equal(700, CourseBll.GetCourse("1001", 0).balance);
        }
    }
}
