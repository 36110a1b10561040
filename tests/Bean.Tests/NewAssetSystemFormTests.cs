using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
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
using Bean.Windows.Forms;
using Bean.Windows.Forms.BasisSet;
using Bean.Windows.Forms.frmVoucher;
using Bean.Windows.Forms.frnFixedAsset;
using Xunit;

namespace Bean.Tests
{
    /// <summary>
    /// A book in period 2024-01 with two asset cards (12000 and 6000, 60 months), their card vouchers, January's
    /// depreciation (200 + 100), and the second card reduced — the Bll calls xfrmCreateAsset and xfrmDepr make.
    /// </summary>
    public class AssetBookFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "BeanGForms_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public string BookDb;
        public long Card1, Card2, TypeId, SaleMode;

        public AssetBookFixture()
        {
            SavedData.StrPath = Dir;
            Assert.True(Book.InitDataBaseType("access"));
            using (var dic = new BaseDictionary())
            {
                var edition = dic.utCourseEdition.Add(new utCourseEdition { CName = "企业会计准则" });
                dic.SaveChanges();
                foreach (var c in new[] { "1002 银行存款 借 1", "1601 固定资产 借 1", "1602 累计折旧 贷 1", "1603 固定资产减值准备 贷 1", "6602 管理费用 借 5", "6701 资产减值损失 借 5" })
                {
                    var p = c.Split(' ');
                    dic.utBaseCourse.Add(new utBaseCourse { edition = edition.ID, Num = p[0], cName = p[1], toGo = p[2], mType = int.Parse(p[3]) });
                }
                dic.SaveChanges();
            }
            var users = new BllUsers();
            var group = new utUserGroup { gName = "管理组", power = "@01,", status = 0 };
            users.CreateGroup(group);
            users.CreateUser(new utUsers { gID = (int)group.ID, uName = "admin", passWord = "", status = 0 });
            users.CreateUser(new utUsers { gID = (int)group.ID, uName = "clerk", passWord = Encrypt.MD5Encrypt("old"), question = "出生地", answer = "北京", status = 0 });
            SavedData.UserName = "admin";
            Assert.True(Book.CreateDemoBook());
            Assert.True(Book.CreateBook("资产账套", "测试公司", "", "CNY", "2024", "1", "企业会计准则", false));
            utBooks book = Book.FindBookByName("资产账套");
            BookDb = book.dataName;
            SavedData.BookId = book.ID;
            SavedData.BookName = book.BooksName;
            Use();

            BllFixedAsset.CreateAssetType(new utAssetType { aName = "设备", useYear = 5, status = 0 });
            TypeId = BllFixedAsset.GetFixedAsset().Single().ID;
            BllFixedAsset.CreateFixedChangeMode(new utChangeMode { mName = "购入", fID = 0, status = 0 });
            BllFixedAsset.CreateFixedChangeMode(new utChangeMode { mName = "出售", fID = 1, status = 0 });
            SaleMode = BllFixedAsset.GetFixedChangeMode(1).Single().ID;
            Card1 = AddCard("F001", "车床", 12000);
            Card2 = AddCard("F002", "电脑", 6000);
            Assert.True(BllFixedAsset.AssetsDepr("计提折旧", "记", new DateTime(2024, 1, 31), "admin") > 0);
            utFixedAssets reduced = BllFixedAsset.GetAssets(Card2);
            reduced.fDiffChangeMode = (int)SaleMode;
            Assert.True(BllFixedAsset.CreateAssets(reduced, Card2, 1));
            BllFixedAsset.UpdateAssetsVoucher(Card2, CardVoucher(("1602", 100, 0), ("6602", 5900, 0), ("1601", 0, 6000)), 1);
        }

        private long AddCard(string num, string name, double value)
        {
            var a = new utFixedAssets
            {
                fNum = num, fName = name, fType = TypeId, fValue = value, fUsePeriod = 60, fStartDate = new DateTime(2023, 12, 1), period = 202401,
                creatDate = new DateTime(2024, 1, 5), fBillDate = new DateTime(2024, 1, 5), fChangeMode = BllFixedAsset.GetFixedChangeMode(0).Single().ID,
                fFixedCourse = "1601", fOldCourse = "1602", fMoneyCourse = "6602", fDiffCourse = "1603", fDiffMoneyCourse = "6701", status = 0
            };
            Assert.True(BllFixedAsset.CreateAssets(a, 0, 0));
            BllFixedAsset.UpdateAssetsVoucher(a.ID, CardVoucher(("1601", value, 0), ("1002", 0, value)), 0);
            return a.ID;
        }

        private static long CardVoucher(params (string cNum, double debit, double credit)[] lines)
        {
            var v = new utVoucher { cWord = "记", cNo = new BllVoucher().GetMaxVoucherNum("记", "202401") + 1, period = "202401", billDate = new DateTime(2024, 1, 5), createDate = DateTime.Now, creater = "admin", status = 0, type = 3 };
            Assert.True(BllVoucher.CreateVoucher(v, lines.Select(l => new utVoucherList { cNum = l.cNum, debit = l.debit, credit = l.credit, summary = "资产", auxiID = "" }).ToList()));
            return v.ID;
        }

        public void Use()
        {
            SavedData.StrPath = Dir;
            Book.InitDataBaseType("access");
            Book.SwitchDataBase(BookDb);
            SavedData.BookDbName = BookDb;
            SavedData.UserName = "admin";
            SavedData.CurPeriod = "202401";
            SavedData.StartDate = "2024-01-01";
            SavedData.Creater = "admin";
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    public class NewAssetSystemFormTests : IClassFixture<AssetBookFixture>, IDisposable
    {
        private readonly AssetBookFixture book;
        private readonly List<Form> shownForms = new List<Form>();

        public NewAssetSystemFormTests(AssetBookFixture fixture)
        {
            book = fixture;
            fixture.Use();
        }

        public void Dispose()
        {
            foreach (Form f in shownForms) f.Dispose();
        }

        private static T Member<T>(object o, Func<Type, T> find) where T : class
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
                if (find(t) != null) return find(t);
            return null;
        }

        private static object Field(object o, string name) =>
            Member(o, t => t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)).GetValue(o);

        private static void Call(object o, string name) =>
            Member(o, t => t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)).Invoke(o, new object[] { null, EventArgs.Empty });

        /// <summary>Shows the form (its Load runs) and returns its grid's rows as a table.</summary>
        private DataTable Rows(Form form)
        {
            shownForms.Add(form);
            form.Show();
            Application.DoEvents();
            object source = ((DevExpress.XtraGrid.GridControl)Field(form, "gcMain")).DataSource;
            return source as DataTable ?? AssetGridRows((IEnumerable)source);
        }

        private static DataTable AssetGridRows(IEnumerable list) =>
            (DataTable)typeof(xfrmFixeAssets).Assembly.GetType("Bean.Windows.Forms.AssetGrid").GetMethod("ToTable").Invoke(null, new object[] { list });

        /// <summary>Runs act while answering every modal box: message boxes with OK/Yes, other modal forms through handle.</summary>
        private static List<string> Answering(Action act, Action<Form> handle = null)
        {
            var seen = new HashSet<Form>();
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && seen.Add(x)).ToList())
                {
                    shown.Add(f.GetType().Name);
                    if (f.GetType().Name == "MessageBoxForm")
                        f.DialogResult = f.Controls.OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
                    else handle?.Invoke(f);
                }
            };
            timer.Start();
            try { act(); } finally { timer.Stop(); }
            return shown;
        }

        /// <summary>Focuses the list's row whose field holds value and chooses it with 确定.</summary>
        private static void Choose(Form list, string field, string value)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(list, "gvMain");
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => Convert.ToString(view.GetRowCellValue(i, field)) == value);
            Call(list, "btnOk_Click");
        }

        private static double Num(object o) => o == null || o == DBNull.Value ? 0 : Convert.ToDouble(o);

        [Fact]
        public void AssetList_ShowsLiveCards_TheCardListAlsoTheReducedOne()
        {
            DataTable live = Rows(new xfrmFixeAssets());
            Assert.Equal(new[] { "F001" }, live.Select("state = '在用'").Select(r => (string)r["fNum"]).ToArray());
            Assert.Equal(200, Num(live.Select("fNum = 'F001'")[0]["sumOld"]));

            DataTable all = Rows(new xfrmFixeAssets { changeMode = -1 });
            Assert.Equal("已减少", all.Select("fNum = 'F002'")[0]["state"]);
        }

        [Fact]
        public void LookupLists_ListTypesAndBothKindsOfChangeMode_AndReturnTheChosenID()
        {
            var types = new xfrmFixeAssetType();
            Assert.Equal("设备", Rows(types).Rows[0]["aName"]);
            Call(types, "btnOk_Click");
            Assert.Equal(book.TypeId, types.ID);

            DataTable modes = Rows(new xfrmFixedChangeMode());
            Assert.Equal(new[] { "购入 增加", "出售 减少" }, modes.Rows.Cast<DataRow>().Select(r => r["mName"] + " " + r["kind"]).ToArray());
        }

        [Fact]
        public void AssetTypeAndChangeMode_AddedThroughTheirListsFromTheCard_AreChosenOnTheCard()
        {
            var card = new xfrmCreateAsset();
            shownForms.Add(card);
            card.Show();
            void Type(Form f, string name, string text) => ((DevExpress.XtraEditors.TextEdit)Field(f, name)).Text = text;
            Action<Form> handle = f => f.BeginInvoke(new Action(() =>
            {
                if (f is xfrmCreateAssetType) { Type(f, "txName", "工具"); Type(f, "tbUsefulYear", "3"); Type(f, "tbEncodingType", "02"); Call(f, "AddButton_Click"); }
                else if (f is xfrmCreateFixedCgMode) { Type(f, "txt_name", "捐赠"); Call(f, "btn_confirm_Click"); }
                else { Call(f, "btnAdd_Click"); Choose(f, f is xfrmFixeAssetType ? "aName" : "mName", f is xfrmFixeAssetType ? "工具" : "捐赠"); }
            }));
            try
            {
                foreach (string button in new[] { "uiAssAssetType", "uiAssChangeMode" })
                    Answering(() => ((Button)card.Controls.Find(button, true)[0]).PerformClick(), handle);
                Assert.Equal("工具", ((DevExpress.XtraEditors.ComboBoxEdit)Field(card, "cb_Eocomic")).Text);
                Assert.Equal("36", ((DevExpress.XtraEditors.TextEdit)Field(card, "txt_Use_Month")).Text);
                Assert.Equal("捐赠", ((DevExpress.XtraEditors.ComboBoxEdit)Field(card, "txt_ChangMode")).Text);
            }
            finally
            {
                using (var db = new BeanBodySqlite())
                {
                    db.utAssetType.RemoveRange(db.utAssetType.Where(t => t.aName == "工具"));
                    db.utChangeMode.RemoveRange(db.utChangeMode.Where(m => m.mName == "捐赠"));
                    db.SaveChanges();
                }
            }
        }

        [Fact]
        public void Impairment_ThroughFrmDiffValue_MakesItsVoucher_AndEveryReportFollows()
        {
            var diff = new frmDiffValue();
            DataTable cards = Rows(diff);
            cards.Select("fNum = 'F001'").Single()["money"] = 500.0;
            foreach (DataRow other in cards.Select("fNum <> 'F001'")) other["money"] = DBNull.Value;   // a cell the user cleared
            Answering(() => Call(diff, "btnOk_Click"));
            Assert.True(BllFixedAsset.isDiff());
            Assert.Equal(500, BllFixedAsset.GetDiffMoney(book.Card1));

            DataTable deprs = Rows(new xfrmDeprDetail(null, null));
            DataRow depr = deprs.Select("fNum = 'F001'").Single();
            Assert.Equal(new[] { 200.0, 500, 11300 }, new[] { Num(depr["sumOld"]), Num(depr["diff"]), Num(depr["net"]) });
            Assert.Equal("已减少 100", deprs.Select("fNum = 'F002'").Select(r => r["state"] + " " + r["deprYear"]).Single());   // reduced after this period's depreciation
            DataRow byType = Rows(new xfrmAssetsDepr()).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 2.0, 300 }, new[] { Num(byType["count"]), Num(byType["deprYear"]) });
            DataRow flow = Rows(new xfrmAmountDepr()).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 300.0, 500, 200, 11300 }, new[] { Num(flow["upPriceOld"]), Num(flow["downPrice"]), Num(flow["deprBalance"]), Num(flow["downAssetValue"]) });
            DataTable detail = Rows(new xfrmAsstsDetail(null, null));
            Assert.Equal(500, Num(detail.Select("mode = '资产减值'").Single()["downPrice"]));
            Assert.Equal(100, Num(detail.Select("mode = '出售'").Single()["upPrice"]));   // 折旧减少 of a card added and reduced in the period
            DataRow sale = Rows(new xfrmAssetsHandle()).Select("mode = '出售'").Single();
            Assert.Equal(new[] { 6000.0, 100 }, new[] { Num(sale["upDepreciation"]), Num(sale["upPrice"]) });
        }

        [Fact]
        public void AssetTypeReport_ListsTheAssetsHeldInThePeriod()
        {
            Assert.Equal(new[] { 12000.0, 6000 }, Rows(new xfrmTypeDepr()).Select("aName = '设备'").Select(r => Num(r["fValue"])).ToArray());
        }

        [Fact]
        public void VoucherWord_AddedThroughTheList_IsOfferedToVouchers()
        {
            var list = new frmCredentialsWord();
            Rows(list);
            Answering(() => Call(list, "btnAdd_Click"), f =>
            {
                ((DevExpress.XtraEditors.TextEdit)Field(f, "txtContent")).Text = "现";
                Call(f, "beanButtonNewOK_Click");
            });
            Assert.Contains("现", new BllVoucher().GetVoucherWord().Rows.Cast<DataRow>().Select(r => r["CredentContent"].ToString()));
        }

        [Fact]
        public void BookBackup_RestoresWithItsZipPassword_AndAWrongPasswordIsRefused()
        {
            string file = Path.Combine(book.Dir, "备份.bbr");
            var mgr = new frmBookMgr(null);
            Assert.True(mgr.Backup(file, "pw1"));
            Assert.False(mgr.Recover(file, "wrong", "恢复失败账套"));
            Assert.True(mgr.Recover(file, "pw1", "恢复账套"));
            Assert.Null(Book.FindBookByName("恢复失败账套"));
            Book.SwitchDataBase(Book.FindBookByName("恢复账套").dataName);
            Assert.Equal(2, BllFixedAsset.GetFixedAssets().Count);
        }

        [Fact]
        public void OperateLog_ListsTheOperationsJustDone_AndOthersOnlyToTheAdmin()
        {
            OperateLogBll.CallOperateLog("测试", "管理员操作", "G");
            SavedData.UserName = "clerk";
            OperateLogBll.CallOperateLog("测试", "职员操作", "G");
            Assert.Equal(new[] { "职员操作" }, Rows(new frmOperateLog(false)).Select("Model = '测试'").Select(r => r["Action"]).ToArray());
            SavedData.UserName = "admin";
            Assert.Equal(2, Rows(new frmOperateLog(true)).Select("Model = '测试'").Length);
        }

        [Fact]
        public void OperateLog_OnlyTheAdminClearsTheFilteredRange()
        {
            using (var db = new BeanBodySqlite())
            {
                db.utLog.Add(new utLog { Model = "测试", Action = "旧操作", Operator = "admin", OperatDate = new DateTime(2020, 1, 1) });
                db.SaveChanges();
            }
            OperateLogBll.CallOperateLog("测试", "清除前", "G");
            var clerkLog = new frmOperateLog(false);
            Rows(clerkLog);
            Assert.False(((Control)Field(clerkLog, "btnClear")).Visible);

            var log = new frmOperateLog(true);
            Assert.NotEmpty(Rows(log).Rows);
            Answering(() => Call(log, "btnClear_Click"));
            Assert.Empty((IList)((DevExpress.XtraGrid.GridControl)Field(log, "gcMain")).DataSource);
            Assert.Single((IList)OperateLogBll.GetAllLog(new DateTime(2020, 1, 1), new DateTime(2020, 1, 1), "全部用户"));
        }

        [Fact]
        public void ForgottenPassword_IsResetAfterTheSecurityAnswer()
        {
            utUsers clerk = new BllUsers().GetUser("clerk");
            var find = new frmFindPwd { utuser = clerk };
            ((DevExpress.XtraEditors.TextEdit)Field(find, "txtAnswer_edit")).Text = "北京";
            Call(find, "NextStep");
            Assert.Equal(DialogResult.OK, find.DialogResult);

            var change = new frmChangePwd { utuser = clerk };
            ((DevExpress.XtraEditors.TextEdit)Field(change, "txtPwd")).Text = "new1";
            ((DevExpress.XtraEditors.TextEdit)Field(change, "txtPwd2")).Text = "new1";
            Answering(() => Call(change, "btnOK_Click"));
            Assert.True(BllUsers.Login("clerk", "new1"));
            Assert.False(BllUsers.Login("clerk", "old"));
        }

        [Fact]
        public void BookCreation_FromTheLogin_AsksForAUserWhoMayCreateBooks()
        {
            Assert.True(frmCreateBookVerifyFirst.CanCreateBook("admin", ""));
            Assert.False(frmCreateBookVerifyFirst.CanCreateBook("admin", "x"));
        }

        [Fact]
        public void VoucherSavedAsTemplate_ComesBackThroughTheTemplateList()
        {
            var save = new xfrmCreateVoucherTemplate();
            shownForms.Add(save);
            save.Show();
            ((DevExpress.XtraEditors.TextEdit)Field(save, "txtName")).Text = "买设备";
            ((DevExpress.XtraEditors.CheckEdit)Field(save, "chkMoney")).Checked = true;
            Call(save, "btnOk_Click");
            Assert.True(xfrmCreateVoucherTemplate.SaveMoney);
            // what xfrmCreateVoucher does next: the voucher saved as the template (status -1), its ID into the template
            var v = new utVoucher { cWord = "记", cNo = 0, period = "202401", billDate = new DateTime(2024, 1, 9), createDate = DateTime.Now, creater = "admin", status = -1, type = 0 };
            Assert.True(BllVoucher.CreateVoucher(v, new List<utVoucherList> { new utVoucherList { cNum = "1601", debit = 50, summary = "买设备", auxiID = "" }, new utVoucherList { cNum = "1002", credit = 50, summary = "买设备", auxiID = "" } }));
            var bll = new BllVoucherTemplate();
            utVouchertpl tpl = bll.GetVoucherTemplateByID(long.Parse(xfrmCreateVoucher.ID));
            tpl.VID = v.ID;
            Assert.True(bll.UpdateTemplate(tpl));

            var pick = new xfrmCheckVoucherTemplate();
            Assert.Equal("买设备", Rows(pick).Rows[0]["description"]);
            Call(pick, "btnOk_Click");
            Assert.Equal(v.ID.ToString(), xfrmCheckVoucherTemplate.VID);
            Assert.Equal(2, new BllVoucher().GetVoucherListByID(long.Parse(xfrmCheckVoucherTemplate.VID)).Rows.Count);
        }
    }
}
