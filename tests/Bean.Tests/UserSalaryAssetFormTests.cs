using System;
using System.Collections.Generic;
using System.Data.SQLite;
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
using Bean.Windows.Forms.frmSalary;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Bean.Tests
{
    /// <summary>A book (企业会计准则 courses) with two departments of one employee each, opened at 2024-01.</summary>
    public class UserSalaryAssetBookFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "BeanForms_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public string BookDb;
        public long BookId;

        public UserSalaryAssetBookFixture()
        {
            SavedData.StrPath = Dir;
            Assert.True(Book.InitDataBaseType("access"));
            using (var dic = new BaseDictionary())
            {
                var edition = dic.utCourseEdition.Add(new utCourseEdition { CName = "企业会计准则" });
                dic.SaveChanges();
                foreach (var c in new[] { "1002 银行存款 借 1", "1601 固定资产 借 1", "1602 累计折旧 贷 1", "1603 固定资产减值准备 贷 1", "1606 固定资产清理 借 1", "2211 应付职工薪酬 贷 2", "6602 管理费用 借 5", "6701 资产减值损失 借 5" })
                {
                    var p = c.Split(' ');
                    dic.utBaseCourse.Add(new utBaseCourse { edition = edition.ID, Num = p[0], cName = p[1], toGo = p[2], mType = int.Parse(p[3]) });
                }
                dic.utDictionary.Add(new utDictionary { ID = 1, dMemo = "流动资产", dType = 1, fID = 1 });   // the course kind 资产 that 科目选择 lists
                dic.SaveChanges();
            }
            var group = new utUserGroup { gName = "管理组", power = "@01,", status = 0 };
            new BllUsers().CreateGroup(group);
            new BllUsers().CreateUser(new utUsers { gID = (int)group.ID, uName = "王五", passWord = "", books = ",0,", status = 0 });
            SavedData.UserName = "王五";   // the book is made by a signed-in user
            Assert.True(Book.CreateDemoBook());
            Assert.True(Book.CreateBook("窗体账套", "测试公司", "", "CNY", "2024", "1", "企业会计准则", false));
            utBooks book = Book.FindBookByName("窗体账套");
            BookDb = book.dataName;
            BookId = book.ID;
            Use();
            foreach (var w in new[] { "记", "收", "付", "转" })   // the voucher words every book gets from the shipped dictionary
                new CredentialsWordBll().AddCredent(new utCredentialsWord { CredentContent = w });
            foreach (var d in new[] { "行政部", "生产部" })
            {
                Assert.True(DepartmentBll.InsertDepartment(new utDepartment { dNum = d == "行政部" ? "01" : "02", dName = d }));
                var dept = DepartmentBll.FindDepartmentByName(d);
                Assert.True(EmployeeBll.InsertEmployee(new utEmployee { eNum = "00" + dept.ID, eName = d + "员工", departmentID = (int)dept.ID, departmentName = d, identitycardId = "11" + dept.ID, employedDate = "2024-01-01", status = 0 }));
            }
        }

        public void Use()
        {
            SavedData.StrPath = Dir;
            Book.InitDataBaseType("access");
            Book.SwitchDataBase(BookDb);
            SavedData.StartDate = "2024-01-01";
            SavedData.Creater = "admin";
            SavedData.UserName = "admin";
            SavedData.UserPower = "|1111111111";   // as signed in: the voucher forms read it
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>Drives the forms as the main window opens them: fields by name, buttons clicked, message boxes answered.</summary>
    internal static class FormDriver
    {
        public static T F<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        public static void Set(object form, string name, string text) => F<Control>(form, name).Text = text;

        /// <summary>Clicks the button; every message box it shows is answered with answer. Returns the texts shown.</summary>
        public static List<string> Click(object form, string name, DialogResult answer = DialogResult.OK) =>
            Answer(() => typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(F<Button>(form, name), new object[] { EventArgs.Empty }), answer);

        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs act; the first modal dialog of type T shown meanwhile is given to handle.</summary>
        public static void OnDialog<T>(Action act, Action<T> handle) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null) return;
                timer.Stop();
                handle(dialog);
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
        }

        /// <summary>Runs act; every message box it shows is answered with answer. Returns the texts shown.</summary>
        public static List<string> Answer(Action act, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    texts.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box) as string)));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { act(); } finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }

    public class UserSalaryAssetFormTests : IClassFixture<UserSalaryAssetBookFixture>
    {
        private readonly UserSalaryAssetBookFixture book;

        public UserSalaryAssetFormTests(UserSalaryAssetBookFixture fixture)
        {
            book = fixture;
            book.Use();
        }

        [Fact]
        public void UserMadeInAGroupWithRights_SignsIn_AndSeesOnlyWhatTheRightsAllow()
        {
            var form = FormDriver.Open(new xfrmUser());
            FormDriver.Click(form, "btnAddGroup");
            FormDriver.Set(form, "txtName", "出纳组");
            FormDriver.Click(form, "btnNameOk");
            FormDriver.F<CheckedListBoxControl>(form, "checkedList4").SetItemChecked(0, true);    // 总账：查看
            FormDriver.F<CheckedListBoxControl>(form, "checkedList22").SetItemChecked(1, true);   // 工资：工资数据录入
            FormDriver.Click(form, "btnAddUser");
            FormDriver.Set(form, "txtName", "李四");
            FormDriver.Click(form, "btnNameOk");
            var books = FormDriver.F<CheckedListBoxControl>(form, "listLimitAccount");
            books.SetItemChecked(books.Items.IndexOf(books.Items.Single(i => (long)i.Value == book.BookId)), true);
            FormDriver.Click(form, "btnOk");
            form.Close();

            // what frmBookLogin checks, then the rights the main window's menu checks
            Assert.True(BllUsers.Login("李四", ""));
            Assert.Contains("," + book.BookId + ",", new BllUsers().GetUser("李四").books);
            SavedData.UserName = "李四";
            SavedData.UserPower = new BllUsers().GetUserPower("李四");
            Assert.Contains("@01,", SavedData.UserPower);
            Assert.True(LedgerCommon.HasCheckPower(ReportType.GeneralLedger));
            Assert.False(LedgerCommon.HasCheckPower(ReportType.BalanceSheet));
            Assert.Equal("1", SavedData.UserPower.Split('|')[22].Substring(1, 1));
            Assert.Equal("0", SavedData.UserPower.Split('|')[22].Substring(0, 1));
            Assert.Equal(-1, SavedData.UserPower.Split('|')[28].IndexOf("1"));

            // the main window's menu: 工资项目 is refused, 工资数据录入 opens its page
            SavedData.CurPeriod = "202402";
            var main = new frmMain();
            LoadingWait.CloseWaitDialog();
            var menu = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>()).ToList();
            var tabs = FormDriver.F<BeanTabControl>(main, "tabControl1");
            int pages = tabs.TabCount;
            Assert.Contains(FormDriver.Answer(() => menu.First(i => i.Name == "工资项目").PerformClick()), t => t.Contains("没有权限"));
            Assert.Equal(pages, tabs.TabCount);
            FormDriver.Answer(() => menu.First(i => i.Name == "工资数据录入").PerformClick());
            Assert.Equal(pages + 1, tabs.TabCount);
            main.Dispose();
        }

        [Fact]
        public void User_ChangesOwnPasswordAndQuestion_AndTheOpenUserPageResetsIt()
        {
            var users = FormDriver.Open(new xfrmUser());   // 管理用户 (admin), opened before the change
            SavedData.UserName = "王五";
            var form = FormDriver.Open(new frmModifyBookPwd(0) { userName = "王五" });
            FormDriver.Set(form, "txtPwd", "");
            FormDriver.Set(form, "txtOldPwd", "abc123");
            FormDriver.Set(form, "txtPwd2", "abc123");
            FormDriver.Set(form, "cmbQuestion", "您的出生地?");
            FormDriver.Set(form, "txtAnswer", "上海");
            var shown = FormDriver.Click(form, "btnOK");

            Assert.Contains(shown, s => s.Contains("操作成功"));
            Assert.True(BllUsers.Login("王五", "abc123"));
            Assert.False(BllUsers.Login("王五", ""));
            Assert.Equal("上海", new BllUsers().GetUser("王五").answer);

            var tree = FormDriver.F<TreeView>(users, "userTree");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Single(n => n.Text == "王五");
            FormDriver.Click(users, "btnOperator");
            Assert.Contains("重置成功", FormDriver.Click(users, "btnNameOk").Single());
            users.Close();
            Assert.True(BllUsers.Login("王五", ""));
            Assert.False(BllUsers.Login("王五", "abc123"));
        }

        [Fact]
        public void SalaryItemSet_RenamesTheItem_AndKeepsTheTotals()
        {
            var form = FormDriver.Open(new frmSalaryItemSetting(null));
            FormDriver.Set(form, "txtItem03", "岗位工资");
            FormDriver.Click(form, "btnOk");

            var items = SalaryBll.EnumSalaryItem();
            Assert.Equal("岗位工资", items.Single(i => i.ID == 2).siName);
            Assert.Contains(items, i => i.ID == SalaryBll.ShouldPayNum + 1);
        }

        [Fact]
        public void SalaryMonthForTwoEmployees_GetsInsuranceAndTax_AndIsAllocatedIntoASalaryVoucher()
        {
            SavedData.CurPeriod = "202402";
            SalaryBll.UpdatePersonIndivIncomeBase(5000);   // 个税起征点
            SalaryBll.AddPersonalIncomTaxLevel(new utPersonalIncomeTax { levelMoneyLower = 0, levelMoneyUpper = 3000, taxRate = 0.03 });
            var typein = FormDriver.Open(new frmSalaryTypein(null, null, null, null));
            var view = FormDriver.F<GridView>(typein, "gridView1");
            foreach (var (row, money) in new[] { (0, "5000"), (1, "6000") })
            {
                view.FocusedRowHandle = row;
                FormDriver.Set(typein, "textEdit20", money);
                if (row == 0) FormDriver.Set(typein, "txtMedicalBase", ".");   // typing begins with the decimal point
                if (row == 0) FormDriver.Set(typein, "txtMedicalBase", "3000");   // the next employee starts from 0
                FormDriver.Click(typein, "beanButtonNew1");
            }
            typein.Close();
            var month = SalaryBll.GetEmployeeSalaryByPeriod("202402");
            Func<int, double[]> item = n => month.Select(s => SalaryBll.GetSalaryAmount(s.ID, true).Single(a => a.SalaryItemId == n + 1).money).ToArray();
            Assert.Equal(new[] { 3000.0, 0 }, month.Select(s => s.medicalBase));
            Assert.Equal(new[] { 60.0, 0 }, item(SalaryBll.MedicareNum));           // 3000 x 2%
            Assert.Equal(new[] { 0, 30.0 }, item(SalaryBll.PersonIndivNum));        // (6000 - 5000) x 3%
            Assert.Equal(11000, DepartmentBll.EnumDepartment().Sum(d => SalaryBll.CalcuDepartSalaryAmountSum(d.ID, SalaryBll.ShouldPayNum + 1, "202402")));

            var alloc = FormDriver.Open(new frmSalaryAlloc(null, null));
            foreach (var row in (List<frmSalaryAlloc.DepartMentandSalary>)FormDriver.F<GridView>(alloc, "gvSCAItem").DataSource)
            {
                row.costCourseNum = "6602";
                row.salaryCourseNum = "2211";
            }
            FormDriver.F<LookUpEdit>(alloc, "cbSCAWord").EditValue = "记";
            FormDriver.Click(alloc, "btnOK");
            var shown = FormDriver.Click(alloc, "btnGenSalaryVoucher", DialogResult.Yes);

            Assert.Contains(shown, s => s.Contains("当期工资凭证生成成功"));
            var bll = new BllVoucher();
            var lines = bll.GetVoucherListByVID(bll.GetVoucherIDByPeriod("202402").Single());
            Assert.Equal(11000, lines.Single(l => l.cNum == "6602").debit);
            Assert.Equal(11000, lines.Single(l => l.cNum == "2211").credit);
            utVoucher voucher = bll.GetVoucherByID(bll.GetVoucherIDByPeriod("202402").Single())[0];
            Assert.Equal("记", voucher.cWord);
            Assert.Contains("记" + voucher.cNo, CheckVoucherList());
        }

        /// <summary>The word and number of each voucher that 凭证审核 lists.</summary>
        private static List<string> CheckVoucherList()
        {
            var form = FormDriver.Open(new xfrmCheckVoucher(null, new TabPage()));
            var table = (System.Data.DataTable)FormDriver.F<DevExpress.XtraGrid.GridControl>(form, "glcVoucherDatail").DataSource;
            form.Close();
            return table.Rows.Cast<System.Data.DataRow>().Select(r => r["cWordNo"].ToString()).ToList();
        }

        [Fact]
        public void SalaryTypein_OpensTheTaxBrackets_WhereABracketIsEntered()
        {
            var typein = FormDriver.Open(new frmSalaryTypein(null, null, null, null));
            var seen = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>   // each modal window, once up, is driven from the message loop
            {
                Form top = Application.OpenForms.Cast<Form>().Last();
                if (top == typein || seen.Contains(top.GetType().Name)) return;
                seen.Add(top.GetType().Name);
                if (top is frmPersonIndivIncomeSetting)
                    top.BeginInvoke((Action)(() => { FormDriver.Click(top, "btnAdd"); FormDriver.Click(top, "btnOk"); }));
                else if (top is frmPersonIndivIncomeEdit)
                    top.BeginInvoke((Action)(() => { FormDriver.Set(top, "txtLeftMoney", "3000"); FormDriver.Set(top, "txtRightMoney", "12000"); FormDriver.Set(top, "txtTaxRate", "10"); FormDriver.Click(top, "btnSure"); }));
            };
            timer.Start();
            FormDriver.Click(typein, "btnPerInte");
            timer.Dispose();
            typein.Close();

            Assert.Equal(new[] { "frmPersonIndivIncomeSetting", "frmPersonIndivIncomeEdit" }, seen);
            var level = SalaryBll.EnumPersonalIncomeTax().Last();
            Assert.Equal(new double?[] { 3000, 12000, 10 }, new[] { level.levelMoneyLower, level.levelMoneyUpper, level.taxRate });
        }

        [Fact]
        public void AssetTypeAndCard_AreDepreciatedForAMonth_AndARerunReplacesTheVoucher()
        {
            SavedData.CurPeriod = "202403";
            var type = FormDriver.Open(new xfrmCreateAssetType());
            FormDriver.Set(type, "txName", "电子设备");
            FormDriver.Set(type, "tbEncodingType", "DZ1");
            FormDriver.Set(type, "tbUsefulYear", "5");
            Assert.Equal("5", FormDriver.F<TextEdit>(type, "tbUsefulYear").Lines.Single());   // the box shows the number, not its mask \d{1,2}
            FormDriver.Set(type, "tbNetSalvageRate", "0");
            Assert.Contains(FormDriver.Click(type, "SaveButton"), s => s.Contains("添加分类成功"));
            var card = FormDriver.Open(new xfrmCreateAsset());
            FormDriver.Set(card, "txt_Assert_Code", "A001");
            FormDriver.Set(card, "textEdit1", "电脑");
            FormDriver.Set(card, "txt_PRIME_COST", "12000");
            FormDriver.Set(card, "txt_Use_Month", "60");
            FormDriver.F<DateEdit>(card, "txt_Date").DateTime = new DateTime(2024, 2, 15);
            List<string> saved = null;   // the new card's voucher is not made here
            FormDriver.OnDialog<xfrmCreateAFVoucher>(() => saved = FormDriver.Click(card, "beanButtonNew1"), v => v.Close());
            Assert.Contains(saved, s => s.Contains("保存成功"));

            for (int run = 0; run < 2; run++)
            {
                var depr = FormDriver.Open(new xfrmDepr { title = "计提折旧" });   // as the menu "计提折旧" opens it
                FormDriver.Set(depr, "cbbWord", "记");
                var shown = FormDriver.Click(depr, "btnOk");
                Assert.Contains(shown, s => s.Contains("计提折旧成功"));
                Assert.Equal(run == 1, shown.Any(s => s.Contains("是否要重新计提")));
            }
            var bll = new BllVoucher();
            var lines = bll.GetVoucherListByVID(bll.GetVoucherIDByPeriod("202403").Single());
            Assert.Equal(200, lines.Single(l => l.cNum == "6602").debit);
            Assert.Equal(200, lines.Single(l => l.cNum == "1602").credit);
        }

        [Fact]
        public void NewAssetCard_OpensItsVoucher_WhoseSaveMakesTheAssetVoucher_LinkedToTheAsset_AndAnEditKeepsTheLink()
        {
            SavedData.CurPeriod = "202405";
            SavedData.CurPeriodStatus = -1;
            Assert.True(BllFixedAsset.CreateAssetType(new utAssetType { aNum = "03", aName = "办公设备", encodingType = "BG1", useYear = 3, netSalvage = 0, depreciation = "", status = 0 }));
            Assert.True(BllFixedAsset.CreateFixedChangeMode(new utChangeMode { mNum = "01", mName = "购入", fID = 0, cNum = "1002", cWord = "记" }));
            var card = FormDriver.Open(new xfrmCreateAsset());
            FormDriver.Set(card, "txt_Assert_Code", "A002");
            FormDriver.Set(card, "textEdit1", "打印机");
            FormDriver.Set(card, "txt_PRIME_COST", "3000");
            FormDriver.Set(card, "txt_Use_Month", "36");
            FormDriver.F<DateEdit>(card, "txt_Date").DateTime = new DateTime(2024, 5, 10);
            List<string> saved = null;
            FormDriver.OnDialog<xfrmCreateAFVoucher>(() => saved = FormDriver.Click(card, "beanButtonNew1"), v =>
            {
                FormDriver.Click(v, "btnApprove");
                if (v.DialogResult != DialogResult.OK) v.Close();   // a refused save fails the test, not hangs it
            });

            Assert.Contains(saved, s => s.Contains("保存成功"));
            utFixedAssets asset;
            using (var db = new BeanBodySqlite()) asset = db.utFixedAssets.Single(a => a.fNum == "A002");
            var bll = new BllVoucher();
            Assert.Equal("202405", bll.GetVoucherByID(asset.VID)[0].period);
            Assert.Equal("记", bll.GetVoucherByID(asset.VID)[0].cWord);
            Assert.Contains("记" + bll.GetVoucherByID(asset.VID)[0].cNo, CheckVoucherList());
            var lines = bll.GetVoucherListByVID(asset.VID);
            Assert.Equal(3000, lines.Single(l => l.cNum == "1601").debit);
            Assert.Equal(3000, lines.Single(l => l.cNum == "1002").credit);   // 购入's course

            // 修改 (as xfrmFixeAssets opens the card): the edited card keeps its voucher
            var edit = FormDriver.Open(new xfrmCreateAsset { changeMode = 0, ID = (int)asset.ID, isDiffOrEdit = true });
            FormDriver.Set(edit, "txt_PRIME_COST", "3600");
            Assert.Contains(FormDriver.Click(edit, "beanButtonNew1"), s => s.Contains("保存成功"));
            utFixedAssets edited = BllFixedAsset.GetAssets(asset.ID);
            Assert.Equal(3600, edited.fValue);
            Assert.Equal(asset.VID, edited.VID);
        }

        [Fact]
        public void AssetReduced_GetsItsVoucherClearingTheCard_AndTheChangeTableAndDetailLedgerListIt()
        {
            Assert.True(BllFixedAsset.CreateAssetType(new utAssetType { aNum = "04", aName = "机器设备", encodingType = "JQ1", useYear = 5, netSalvage = 0, depreciation = "", status = 0 }));
            Assert.True(BllFixedAsset.CreateFixedChangeMode(new utChangeMode { mNum = "02", mName = "投资转入", fID = 0, cNum = "1002", cWord = "记" }));
            // 变动方式 → 新增 (as xfrmFixedChangeMode adds a 减少 mode): its course chosen through "..."
            var mode = FormDriver.Open(new xfrmCreateFixedCgMode());
            mode.changeMode.fID = 1;
            FormDriver.Set(mode, "txt_name", "报废");
            FormDriver.OnDialog<xfrmCourseSelect>(() => FormDriver.Click(mode, "btn_selectCourse"), select =>
            {
                var tree = FormDriver.F<DevExpress.XtraTreeList.TreeList>(select, "treeList1");
                tree.FocusedNode = tree.Nodes.Single(n => (string)n.GetValue("cNum") == "1606");
                FormDriver.Click(select, "btnSelect");
            });
            FormDriver.Click(mode, "btn_cancle");   // 确认
            Assert.Equal("1606", BllFixedAsset.GetFixedChangeMode(1).Single(m => m.mName == "报废").cNum);
            void Choose(Form card, string combo, string text)
            {
                var c = FormDriver.F<ComboBoxEdit>(card, combo);
                c.SelectedItem = c.Properties.Items.Cast<BeanComboxItem>().Single(i => i.Text == text);
            }
            Action<xfrmCreateAFVoucher> approve = v =>
            {
                FormDriver.Click(v, "btnApprove");
                if (v.DialogResult != DialogResult.OK) v.Close();   // a refused save fails the test, not hangs it
            };
            SavedData.CurPeriod = "202407";
            SavedData.CurPeriodStatus = -1;
            var card = FormDriver.Open(new xfrmCreateAsset());
            FormDriver.Set(card, "txt_Assert_Code", "A007");
            FormDriver.Set(card, "textEdit1", "冲床");
            Choose(card, "cb_Eocomic", "机器设备");
            Choose(card, "txt_ChangMode", "投资转入");
            FormDriver.Set(card, "txt_PRIME_COST", "12000");
            FormDriver.Set(card, "txt_Use_Month", "60");
            FormDriver.Set(card, "textEdit2", "1000");   // 已提折旧
            FormDriver.F<DateEdit>(card, "txt_Date").DateTime = new DateTime(2024, 7, 10);
            FormDriver.OnDialog<xfrmCreateAFVoucher>(() => FormDriver.Click(card, "beanButtonNew1"), approve);
            long id;
            using (var db = new BeanBodySqlite()) id = db.utFixedAssets.Single(a => a.fNum == "A007").ID;

            // a month later: 计提折旧 (its voucher takes 记1), then 减少固定资产 → 报废 (as xfrmFixeAssets opens the card)
            SavedData.CurPeriod = "202408";
            var depr = FormDriver.Open(new xfrmDepr { title = "计提折旧" });
            FormDriver.Set(depr, "cbbWord", "记");
            Assert.Contains(FormDriver.Click(depr, "btnOk"), s => s.Contains("计提折旧成功"));
            double accumulated = 1000 + BllFixedAsset.GetDeprMoney(id);
            var reduce = FormDriver.Open(new xfrmCreateAsset { changeMode = 1, ID = (int)id, isDiffOrEdit = true });
            Choose(reduce, "txt_ChangMode", "报废");
            List<string> saved = null;
            FormDriver.OnDialog<xfrmCreateAFVoucher>(() => saved = FormDriver.Click(reduce, "beanButtonNew1"), approve);
            Assert.Contains(saved, s => s.Contains("保存成功"));

            utFixedAssets reduced = BllFixedAsset.GetAssets(id);
            Assert.Equal(1, reduced.isDiff);
            Assert.NotEqual(0, reduced.diffVid);
            var bll = new BllVoucher();
            utVoucher voucher = bll.GetVoucherByID(reduced.diffVid)[0];
            Assert.Equal(new[] { "记2", "202408" }, new[] { voucher.cWord + voucher.cNo, voucher.period });
            var lines = bll.GetVoucherListByVID(reduced.diffVid);
            Assert.Equal(12000, lines.Single(l => l.cNum == "1601").credit);
            Assert.Equal(accumulated, lines.Single(l => l.cNum == "1602").debit, 2);
            Assert.Equal(12000 - accumulated, lines.Single(l => l.cNum == "1606").debit, 2);   // 报废's course

            double Num(object o) => o == DBNull.Value ? 0 : Convert.ToDouble(o);
            System.Data.DataTable Report(Form report)
            {
                FormDriver.Open(report);
                var table = (System.Data.DataTable)FormDriver.F<DevExpress.XtraGrid.GridControl>(report, "gcMain").DataSource;
                report.Close();
                return table;
            }
            var change = Report(new Bean.Windows.Forms.frnFixedAsset.xfrmAssetsHandle()).Select("projectNum = 'A007'");
            Assert.Equal(new[] { "投资转入", "报废" }, change.Select(r => r["mode"].ToString()).ToArray());
            Assert.Equal(12000.0, change[1]["upDepreciation"]);
            var detail = Report(new xfrmAsstsDetail(null, null));
            foreach (string day in new[] { "#2024-07-31#", "#2024-08-31#" })   // the month of the card, then of its reduction
            {
                var month = detail.Select("day = " + day);
                foreach (string column in new[] { "upAssetValue", "upDepreciation", "upResidual", "upPriceOld", "upPrice" })
                    Assert.Equal(Num(month.Single(r => (string)r["mode"] == "合计")[column]), Num(month.Single(r => (string)r["mode"] == "小计")[column]), 2);
            }
        }

        [Fact]
        public void Impairment_OfCardsMadeOnTheCardForm_GivesAVoucherOnTheChartsImpairmentCourses()
        {
            SavedData.CurPeriod = "202409";
            Assert.True(BllFixedAsset.CreateAssetType(new utAssetType { aNum = "05", aName = "仪器", encodingType = "YQ1", useYear = 5, netSalvage = 0, depreciation = "", status = 0 }));
            foreach (var (code, value) in new[] { ("C001", "20000"), ("D001", "8000") })
            {
                var card = FormDriver.Open(new xfrmCreateAsset());
                FormDriver.Set(card, "txt_Assert_Code", code);
                FormDriver.Set(card, "textEdit1", "仪器" + code);
                var type = FormDriver.F<ComboBoxEdit>(card, "cb_Eocomic");
                type.SelectedItem = type.Properties.Items.Cast<BeanComboxItem>().Single(i => i.Text == "仪器");
                FormDriver.Set(card, "txt_PRIME_COST", value);
                FormDriver.Set(card, "txt_Use_Month", "60");
                FormDriver.F<DateEdit>(card, "txt_Date").DateTime = new DateTime(2024, 9, 1);
                FormDriver.OnDialog<xfrmCreateAFVoucher>(() => FormDriver.Click(card, "beanButtonNew1"), v => v.Close());   // the card's own voucher is not the point here
            }

            var diff = FormDriver.Open(new Bean.Windows.Forms.frnFixedAsset.frmDiffValue());   // 计提减值准备
            var cards = (System.Data.DataTable)FormDriver.F<DevExpress.XtraGrid.GridControl>(diff, "gcMain").DataSource;
            cards.Select("fNum = 'C001'").Single()["money"] = 5000.0;
            cards.Select("fNum = 'D001'").Single()["money"] = 1000.0;
            Assert.Contains(FormDriver.Click(diff, "btnOk"), s => s.Contains("计提减值准备成功"));

            var bll = new BllVoucher();
            utVoucher voucher = bll.GetVoucherByID(bll.GetVoucherIDByPeriod("202409").Single())[0];
            Assert.Equal("记", voucher.cWord);
            var lines = bll.GetVoucherListByVID(voucher.ID);
            Assert.Equal(new[] { "1603", "6701" }, lines.Select(l => l.cNum).Distinct().OrderBy(c => c).ToArray());
            Assert.Equal(6000, lines.Where(l => l.cNum == "6701").Sum(l => l.debit));
            Assert.Equal(6000, lines.Where(l => l.cNum == "1603").Sum(l => l.credit));
        }

        [Fact]
        public void SummaryPicker_OfTheAssetVoucher_OffersTheSummaryPhrases_NotTheVoucherWords()
        {
            SavedData.CurPeriod = "202406";
            Assert.True(new BllAbstract().CreateAbstract("购入办公设备"));
            var voucher = FormDriver.Open(new xfrmCreateAFVoucher());
            var grid = FormDriver.F<DataGridView>(voucher, "dgvSummary");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            grid.BeginEdit(true);   // the double-click has opened the cell's editor (EditOnEnter)
            List<string> offered = null;
            FormDriver.OnDialog<xfmAbstract>(() => typeof(xfrmCreateAFVoucher).GetMethod("dgvSummary_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(voucher, new object[] { grid, new DataGridViewCellEventArgs(0, 0) }), picker =>
            {
                offered = ((List<utAbstract>)FormDriver.F<DevExpress.XtraGrid.GridControl>(picker, "gcMain").DataSource).Select(a => a.dMemo).ToList();
                FormDriver.Click(picker, "btnOk");   // the focused (only) row
                if (picker.DialogResult != DialogResult.OK) picker.Close();   // a phrase not offered fails the test, not hangs it
            });
            Assert.Equal(new[] { "购入办公设备" }, offered);
            grid.CurrentCell = grid.Rows[0].Cells[1];   // the user goes on to the course: the summary stays
            Assert.Equal("购入办公设备", grid.Rows[0].Cells[0].Value);
            voucher.Close();
        }

        [Fact]
        public void OpeningAssetCard_IsListedAsAnOpeningAsset_WithItsDepreciationSoFar()
        {
            Assert.True(BllFixedAsset.CreateAssetType(new utAssetType { aNum = "02", aName = "运输设备", encodingType = "YS1", useYear = 10, netSalvage = 0, depreciation = "", status = 0 }));
            var card = FormDriver.Open(new xfrmCreateBeginAsset { changeMode = 0 });   // as xfrmBeginAssets "新增" opens it
            FormDriver.Set(card, "textEdit1", "Q001");
            FormDriver.Set(card, "txtAssetName", "旧车");
            FormDriver.Set(card, "txtOriginalAmount", "90000");
            FormDriver.Set(card, "txtUsePeriods", "120");
            FormDriver.Set(card, "txtBeginDepreciation", "95000");
            Assert.Contains(FormDriver.Click(card, "beanButtonNew1"), s => s.Contains("不能大于原值"));
            FormDriver.Set(card, "txtBeginDepreciation", "9000");
            FormDriver.Set(card, "textEdit2", "12");
            Assert.Contains(FormDriver.Click(card, "beanButtonNew1"), s => s.Contains("保存成功"));

            // 期初库存 (xfrmBeginAssets): each column shows what its caption says
            SavedData.CurPeriod = "202401";
            SavedData.basecourse = "企业会计准则";
            var list = FormDriver.Open(new xfrmBeginAssets(0, ""));
            var view = FormDriver.F<GridView>(list, "gvMain");
            int row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "AssetCode") == "Q001");
            Assert.Equal(new[] { "旧车", "12", "9000", "81000" }, new[] { "名称", "已使用月数", "累计折旧", "期初数" }
                .Select(c => Convert.ToString(view.GetRowCellValue(row, view.Columns.Single(col => col.Caption == c)))));
            list.Close();

            // 导入: a sheet's 原币限额 column leaves the card's name as its 资产名称 column gives it
            var sheet = new System.Data.DataTable();
            sheet.Columns.Add("资产名称");
            sheet.Columns.Add("原币限额");
            sheet.Rows.Add("旧车", "100000");
            using (var imported = new xfrmCreateBeginAsset(true, sheet))
                Assert.Equal("旧车", FormDriver.F<Control>(imported, "txtAssetName").Text);
        }
    }
}
