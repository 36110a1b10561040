using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Dal;
using Bean.Class.HeadModel;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;
using Xunit;

namespace Bean.Tests
{
    /// <summary>
    /// The demo books that the login form restores when there is no book (Data/test.bbr 导入科目, Data/testBook.bbr
    /// 导入示例数据) are made here by the program's own code: books created from a course edition (the second with a few
    /// example vouchers), then Book.BackupToBbr. With the environment variable BEAN_DEMO_OUT set to a folder
    /// (004_AlroZo/Data), the files are written there.
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "BeanStartTests_" + Guid.NewGuid().ToString("N"));

        /// <summary>The shipped base dictionary (004_AlroZo/Data/labdb_dic.sql), which the first start copies into the data folder.</summary>
        internal static void CopyDictionary(string dataFolder)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "004_AlroZo", "Data", "labdb_dic.sql")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.Combine(dataFolder, "Data"));
            File.Copy(Path.Combine(root, "004_AlroZo", "Data", "labdb_dic.sql"), Path.Combine(dataFolder, "Data", "labdb_dic.sql"));
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private void UseDataFolder(string name)
        {
            SavedData.StrPath = Path.Combine(dir, name) + Path.DirectorySeparatorChar;
            CopyDictionary(SavedData.StrPath);
            Assert.True(Book.InitDataBaseType("access"));
        }

        private static void CreateTestUser()
        {
            var users = new BllUsers();
            var group = new utUserGroup { gName = "管理组", power = "", status = 0 };
            users.CreateGroup(group);
            users.CreateUser(new utUsers { gID = (int)group.ID, uName = "test", passWord = "", status = 0 });
        }

        [Fact]
        public void DemoBooks_AreMadeByBackup_AndRestoredAtFirstLogin()
        {
            UseDataFolder("maker");
            CreateTestUser();
            SavedData.UserName = "test";
            Assert.True(Book.CreateDemoBook());
            Assert.True(Book.CreateBook("演示账套", "示例软件有限公司", "", "CNY", "2024", "1", "小企业会计准则", false));
            Assert.True(Book.CreateBook("示例账套", "示例软件有限公司", "", "CNY", "2024", "1", "小企业会计准则", false));
            string outDir = Environment.GetEnvironmentVariable("BEAN_DEMO_OUT") ?? Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);
            Assert.True(Book.BackupToBbr(Path.Combine(outDir, "test.bbr"), "", false, Book.FindBookByName("演示账套").dataName));
            string exampleDb = Book.FindBookByName("示例账套").dataName;
            Book.SwitchDataBase(exampleDb);
            var examples = new[]
            {
                new[] { ("收到投资款", "1002", 100000.0, 0.0), ("收到投资款", "3001", 0, 100000) },
                new[] { ("提取备用金", "1001", 5000.0, 0.0), ("提取备用金", "1002", 0, 5000) },
                new[] { ("购买办公用品", "5602", 800.0, 0.0), ("购买办公用品", "1001", 0, 800) },
                new[] { ("销售商品", "1122", 11300.0, 0.0), ("销售商品", "5001", 0, 10000), ("销项税额", "2221", 0, 1300) },
            };
            for (int no = 1; no <= examples.Length; no++)
                Assert.True(BllVoucher.CreateVoucher(new utVoucher { cWord = "记", cNo = no, period = "202401", billDate = new DateTime(2024, 1, 5 * no), createDate = DateTime.Now, creater = "test", status = 0, type = 0 },
                    examples[no - 1].Select(l => new utVoucherList { summary = l.Item1, cNum = l.Item2, auxiID = "0", debit = l.Item3, credit = l.Item4 }).ToList()));
            Assert.True(Book.BackupToBbr(Path.Combine(outDir, "testBook.bbr"), "", false, exampleDb));

            // first login on a new machine: the login form restores both files into an empty data folder
            UseDataFolder("user");
            CreateTestUser();
            SavedData.UserName = "";
            Assert.Equal(0, Book.RecoverFromBbr(Path.Combine(outDir, "test.bbr"), "", ""));
            Assert.Equal(0, Book.RecoverFromBbr(Path.Combine(outDir, "testBook.bbr"), "", ""));
            var books = Book.EnumBooks();
            Assert.Equal(new[] { "演示账套", "示例账套" }, books.Select(b => b.BooksName));
            Book.SwitchDataBase(books[1].dataName);
            Assert.Equal(4, new BllVoucher().GetVoucherIDByPeriod("202401").Count);
            Assert.Empty(CourseBll.GetUsedAuxiLiary("5602").Where(a => a != "0"));   // "0" as the asset and salary vouchers store a line without items ("" is restored as null; 修改 on 5602 reads them)
        }
    }

    /// <summary>The login form and the main window (run under xvfb-run).</summary>
    public class StartFormTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "BeanStartForms_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>Runs the action and closes every message box it opens; returns their texts.</summary>
        private static List<string> Answering(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        texts.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.Close();
                    }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            return texts;
        }

        private static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        private static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        /// <summary>The data folder as the first start leaves it: config values, the users test/book, the demo books.</summary>
        private frmBookLogin FirstStartLogin()
        {
            SavedData.StrPath = dir;
            PubFuction.IniWrite("DefaultDB", "access", PubProps.locMsgs.paConfigIniElementName);
            PubFuction.IniWrite("dbPassWord", "book=labdb", PubProps.locMsgs.paConfigIniElementName);
            SavedData.UserName = "";
            var login = new frmBookLogin(Point.Empty);
            Call(login, "SetUIByBookDbType"); // what Load does once signed in: no book yet -> the users test/book are made
            // the demo books it then restores from <program folder>/Data, here from the test's copy of the program's Data
            foreach (string bbr in new[] { "test.bbr", "testBook.bbr" })
                Assert.Equal(0, Book.RecoverFromBbr(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", bbr), "", ""));
            Call(login, "ShowBooksDropOption", -1L);
            return login;
        }

        [Fact]
        public void Login_ToTheDemoBook_IsAccepted_AWrongPasswordAndAnEmptyUserAreRefused()
        {
            frmBookLogin login = FirstStartLogin();
            var user = Field<TextEdit>(login, "tbSoftWareLoginUserName");
            var password = Field<TextEdit>(login, "tbPassword");
            Assert.Equal("test", user.Text);

            password.Text = "wrong";
            Assert.Contains(Answering(() => Call(login, "ucSoftwareSignIn_btLoginClick", null, EventArgs.Empty)), t => t.Contains("密码验证错误"));
            user.Text = "";
            Assert.Contains(Answering(() => Call(login, "ucSoftwareSignIn_btLoginClick", null, EventArgs.Empty)), t => t.Contains("请输入用户名"));
            Assert.NotEqual(DialogResult.OK, login.DialogResult);

            user.Text = "test";
            password.Text = "";
            Call(login, "ucSoftwareSignIn_btLoginClick", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("test", SavedData.UserName);
            Assert.Contains(Book.EnumBooks(), b => b.ID == SavedData.BookId);
            Assert.StartsWith("@01,", SavedData.UserPower); // the rights the first start gives its groups
        }

        [Fact]
        public void CashflowStatement_OfTheRestoredDemoBook_ListsItsRows()   // restored heading rows have no row number
        {
            frmBookLogin login = FirstStartLogin();
            Call(login, "ucSoftwareSignIn_btLoginClick", null, EventArgs.Empty);
            using (var f = new frmCashflowStatement())
            {
                f.Show();
                var dt = (System.Data.DataTable)f.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource;
                Assert.Contains(dt.Rows.Cast<System.Data.DataRow>(), r => (string)r["name"] == "五、期末现金余额");
            }
            login.Dispose();
        }

        [Fact]
        public void BookCreatedInFrmCreateBook_FromTheLoginWindow_IsListed_AndCanBeLoggedInto()
        {
            StartTests.CopyDictionary(dir);
            frmBookLogin login = FirstStartLogin();
            SavedData.UserName = null; // nobody is logged in at the login window

            // 账套管理 opens frmCreateBook as a dialog: fill it in and press 确定 once it is shown
            frmCreateBook create = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                create = Application.OpenForms.OfType<frmCreateBook>().FirstOrDefault(f => f.Visible);
                if (create == null) return;
                timer.Stop();
                Field<TextEdit>(create, "txtBooksName").Text = "新建测试账套";
                Field<TextEdit>(create, "txtShortName").Text = "测试";
                Field<ComboBoxEdit>(create, "cboCourseEdition").SelectedItem = "企业会计准则";
                Call(create, "btnOK_Click", null, EventArgs.Empty);
            };
            timer.Start();
            List<string> texts = Answering(() => Call(login, "ucSoftwareSignIn_btServerCfgClick", null, EventArgs.Empty));
            timer.Dispose();
            create?.Dispose(); // a dialog left to the finalizer would lay out its disposed owner
            Assert.Contains(texts, t => t.Contains("新建账套成功"));
            Assert.Contains(Book.EnumBooks(), b => b.BooksName == "新建测试账套" && b.baseCourse == "企业会计准则");

            // the login window now shows the new book and logs into it
            Call(login, "ucSoftwareSignIn_btLoginClick", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("新建测试账套", SavedData.BookName);
            Assert.Contains("6001", CourseBll.GetCourseQuery(0, "").Select(c => c.cNum)); // the 企业会计准则 chart
            login.Dispose();
        }

        [Fact]
        public void MainMenu_HoldsEveryNavigationEntry_AndAnEntryChecksTheRight()
        {
            string[] entries =
            {
                "基础资料ToolStripMenuItem", "凭证录入ToolStripMenuItem", "凭证审核ToolStripMenuItem", "期初余额设置ToolStripMenuItem",
                "计提期末ToolStripMenuItem", "会计科目ToolStripMenuItem", "科目余额表", "数量总账", "明细账", "凭证汇总表", "数量明细账", "多栏账",
                "科目三栏式设置", "辅助往来余额表", "资产负债表", "利润表", "现金流量表", "直接法现金流量表", "工资项目", "工资数据录入", "工资分配",
                "工资分配表", "应付工资汇总表", "工资明细查询", "固定资产", "资产清单", "减少固定资产", "计提折旧", "计提减值准备", "固定资产明细账",
                "折旧表", "资产类型", "类型折旧明细账", "折旧金额流量表", "固定资产变动表", "会计科目", "凭证字体设置ToolStripMenuItem", "账簿设置",
                "辅助核算目录设置ToolStripMenuItem", "工资人员", "操作用户", "操作日志", "管理用户", "NewBook", "OpenBook", "miExit",
            };
            var main = new frmMain();
            LoadingWait.CloseWaitDialog();
            var items = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>()).ToList();
            Assert.Empty(entries.Except(items.Select(i => i.Name)));
            // an entry whose case name isn't its form's title is captioned with the title
            Assert.Equal(new[] { "总账", "期末结转", "月末结账" }, new[] { "会计科目ToolStripMenuItem", "期初余额设置ToolStripMenuItem", "计提期末ToolStripMenuItem" }.Select(n => items.First(i => i.Name == n).Text));

            // a user without the right to the chart of accounts (module 2) is refused, no page opens
            SavedData.UserName = "clerk";
            SavedData.UserPower = "@01," + string.Concat(Enumerable.Repeat("|000000000", 34));
            var tabs = Field<BeanTabControl>(main, "tabControl1");
            Assert.Contains(Answering(() => items.First(i => i.Name == "会计科目").PerformClick()), t => t.Contains("没有权限"));
            Assert.Equal(1, tabs.TabCount);
            main.Dispose();
        }
    }
}
