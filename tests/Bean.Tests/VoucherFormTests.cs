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
using Bean.Windows.Forms;
using Bean.Windows.Forms.BasisSet;
using Bean.Windows.Forms.PrintSystem;
using NPOI.SS.UserModel;
using Xunit;

namespace Bean.Tests
{
    /// <summary>
    /// A book (edition with 1002 银行存款, 1122 应收账款 with the auxiliary type 客户, 6001 主营业务收入; the customer 001 甲公司),
    /// period 202401 open, signed in as admin; and a helper that answers the dialogs the forms open.
    /// </summary>
    public class VoucherFormBook : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "BeanVoucherForms_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public string BookDb;
        public readonly List<string> Messages = new List<string>();

        public VoucherFormBook()
        {
            SavedData.StrPath = Dir;
            Assert.True(Book.InitDataBaseType("access"));
            using (var dic = new BaseDictionary())
            {
                var edition = dic.utCourseEdition.Add(new utCourseEdition { CName = "企业会计准则" });
                dic.SaveChanges();
                foreach (var c in new[] { "1002 银行存款 借 1", "1122 应收账款 借 1", "6001 主营业务收入 贷 5" })
                {
                    var p = c.Split(' ');
                    dic.utBaseCourse.Add(new utBaseCourse { edition = edition.ID, Num = p[0], cName = p[1], toGo = p[2], mType = int.Parse(p[3]) });
                }
                dic.utPrintSetting.Add(new utPrintSetting { ID = 1, printType = 0, paperName = "A4", templatePaperName = "241_140", topMargin = 10, leftMargin = 10, rightMargin = 10, bottomMargin = 10 });
                dic.utPrintSetting.Add(new utPrintSetting { ID = 2, printType = 1, paperName = "A4", topMargin = 10, leftMargin = 10, rightMargin = 10, bottomMargin = 10 });
                dic.SaveChanges();
            }
            var users = new BllUsers();
            var group = new utUserGroup { gName = "管理组", power = "@01,", status = 0 };
            users.CreateGroup(group);
            users.CreateUser(new utUsers { gID = (int)group.ID, uName = "admin", passWord = "", status = 0 });
            SavedData.UserName = "admin";
            Assert.True(Book.CreateDemoBook());
            Assert.True(Book.CreateBook("凭证窗口账套", "测试公司", "", "CNY", "2024", "1", "企业会计准则", false));
            BookDb = Book.FindBookByName("凭证窗口账套").dataName;
            Use();
            using (var db = new BeanBodySqlite())
            {
                var type = db.utAuxiliary.Add(new utAuxiliary { dNum = "01", dMemo = "客户", fID = 0, status = 0 });
                db.SaveChanges();
                db.utAuxiliary.Add(new utAuxiliary { dNum = "001", dMemo = "甲公司", fID = type.ID, status = 0 });
                db.utCourse.First(c => c.cNum == "1122").Auxiliary = type.ID.ToString();
                db.SaveChanges();
            }
        }

        public void Use()
        {
            SavedData.StrPath = Dir;
            Book.InitDataBaseType("access");
            Book.SwitchDataBase(BookDb);
            SavedData.UserName = "admin";
            SavedData.UserPower = "|1111111111";
            SavedData.CurPeriod = "202401";
            SavedData.CurPeriodStatus = -1;
            SavedData.CompanyName = "测试公司";
            var b = Book.FindBookByName("凭证窗口账套");
            SavedData.StartDate = b.startDate.Split(' ')[0];
            SavedData.MainCurrency = b.mainCurrency;
            SavedData.basecourse = b.baseCourse;
        }

        /// <summary>
        /// Runs action while a timer answers every dialog that opens: message boxes are recorded and answered with
        /// answer; other dialogs of a type in handlers are given to their handler once.
        /// </summary>
        public void Answering(Action action, DialogResult answer, params (Type type, Action<Form> handle)[] handlers)
        {
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (handled.Contains(f) || !f.Visible || !f.Modal)
                        continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        handled.Add(f);
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                        f.DialogResult = answer;
                        continue;
                    }
                    foreach (var h in handlers.Where(h => h.type.IsInstanceOfType(f)))
                    {
                        handled.Add(f);
                        h.handle(f);
                    }
                }
            };
            System.Threading.ThreadExceptionEventHandler failed = (s, e) => Messages.Add(e.Exception.ToString());
            Messages.Clear();
            Application.ThreadException += failed;
            timer.Start();
            try { action(); }
            finally
            {
                timer.Stop();
                timer.Dispose();
                Application.ThreadException -= failed;
                foreach (Form f in handled.Where(f => !f.IsDisposed && f.GetType().Name != "MessageBoxForm"))
                    f.Dispose();
            }
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    public class VoucherFormTests : IClassFixture<VoucherFormBook>
    {
        private readonly VoucherFormBook book;

        public VoucherFormTests(VoucherFormBook fixture)
        {
            book = fixture;
            book.Use();
        }

        // Opens 凭证录入 as the main window does, enters lines (course, debit, credit; the auxiliary item picked in
        // frmVoucherAuxi for 1122) and clicks 保存.
        private xfrmCreateVoucher Enter(params (string course, double debit, double credit)[] lines)
        {
            var form = new xfrmCreateVoucher();
            form.Show();
            var grid = VoucherFormBook.Field<DataGridView>(form, "gridEntries");
            var select = form.GetType().GetMethod("OnCourseSelecting", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < lines.Length; i++)
            {
                grid.CurrentCell = grid[1, i];
                object[] args = { lines[i].course, "" };
                book.Answering(() => Assert.True((bool)select.Invoke(form, args)), DialogResult.OK, (typeof(frmVoucherAuxi), f =>
                {
                    var combo = f.Controls.OfType<ComboBox>().First();
                    combo.SelectedIndex = 0;
                    f.Controls.OfType<Button>().First(b => b.Name == "BtnCheck").PerformClick();
                }));
                grid[0, i].Value = "销售商品";
                grid[1, i].Value = args[0];
                grid[1, i].Tag = args[1];
                grid[4, i].Value = lines[i].debit == 0 ? null : (object)lines[i].debit;
                grid[5, i].Value = lines[i].credit == 0 ? null : (object)lines[i].credit;
            }
            book.Answering(() => VoucherFormBook.Field<Button>(form, "btnSave").PerformClick(), DialogResult.OK);
            return form;
        }

        private static List<utVoucher> Vouchers()
        {
            using (var db = new BeanBodySqlite())
                return db.utVoucher.Where(v => v.status >= 0 && v.period == "202401").OrderBy(v => v.ID).ToList();
        }

        private long SaveBalancedVoucher()
        {
            var form = Enter(("1002 银行存款", 800, 0), ("1122 应收账款", 200, 0), ("6001 主营业务收入", 0, 1000));
            form.Close();
            return Vouchers().Last().ID;
        }

        [Fact]
        public void BalancedVoucher_WithAuxiliaryItem_IsSaved()
        {
            int before = Vouchers().Count;
            var form = Enter(("1002 银行存款", 800, 0), ("1122 应收账款", 200, 0), ("6001 主营业务收入", 0, 1000));
            Assert.Equal(new[] { "保存成功！" }, book.Messages);
            Assert.Equal(before + 1, Vouchers().Count);
            var lines = new BllVoucher().GetVoucherListByVID(form.lID);
            Assert.Equal(3, lines.Count);
            Assert.Equal(1000, lines.Sum(l => l.debit));
            Assert.False(string.IsNullOrEmpty(lines.Single(l => l.cNum == "1122").auxiID));
            form.Close();
        }

        // Types keys into the voucher grid as the keyboard does: a key outside an edit begins one with the cell's text
        // selected (EditOnKeystroke) and replaces the selection; within an edit it is added at the caret; Enter goes to
        // the grid's ProcessCmdKey, as it does from the cell's text box.
        private static void Type(DataGridView grid, params string[] cells)
        {
            var enter = grid.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string cell in cells)
            {
                foreach (char key in cell)
                {
                    if (!grid.IsCurrentCellInEditMode)
                        grid.BeginEdit(true);
                    ((TextBox)grid.EditingControl).SelectedText = key.ToString();
                    Application.DoEvents();
                }
                enter.Invoke(grid, new object[] { new Message(), Keys.Return });
                Application.DoEvents();
            }
        }

        [Fact]
        public void UpKey_UnderAnAccountCodeThatMatchesNothing_IsTakenByTheEmptyList()
        {
            var form = new xfrmCreateVoucher();
            form.Show();
            var grid = VoucherFormBook.Field<DataGridView>(form, "gridEntries");
            grid.CurrentCell = grid[1, 0];
            grid.BeginEdit(true);
            ((TextBox)grid.EditingControl).SelectedText = "9999";
            var key = grid.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True((bool)key.Invoke(grid, new object[] { new Message(), Keys.Up }));
            form.Close();
        }

        [Fact]
        public void VoucherTypedKeyByKey_IsSavedWithTheTypedAmounts()
        {
            var form = new xfrmCreateVoucher();
            form.Show();
            var grid = VoucherFormBook.Field<DataGridView>(form, "gridEntries");
            grid.CurrentCell = grid[0, 0];
            book.Answering(() => Type(grid, "sale", "1002", "1000", "", "sale", "1122", "2,500.50", "", "sale", "6001", "", "3500.5"),
                DialogResult.OK, (typeof(frmVoucherAuxi), f =>
                {
                    f.Controls.OfType<ComboBox>().First().SelectedIndex = 0;
                    f.Controls.OfType<Button>().First(b => b.Name == "BtnCheck").PerformClick();
                }));
            book.Answering(() => VoucherFormBook.Field<Button>(form, "btnSave").PerformClick(), DialogResult.OK);
            Assert.Equal(new[] { "保存成功！" }, book.Messages);
            var lines = new BllVoucher().GetVoucherListByVID(form.lID);
            Assert.Equal(new[] { ("1002", 1000.0, 0.0), ("1122", 2500.5, 0.0), ("6001", 0.0, 3500.5) },
                lines.Select(l => (l.cNum, l.debit, l.credit)).ToArray());
            form.Close();
        }

        [Fact]
        public void SummaryCellDoubleClicked_OpensThePicker_WhichAddsAPhraseOnce_AndPutsThePickedOneInTheCell()
        {
            var form = new xfrmCreateVoucher();
            form.Show();
            var grid = VoucherFormBook.Field<DataGridView>(form, "gridEntries");
            grid.CurrentCell = grid[0, 0];
            List<string> refused = null, offered = null;
            FormDriver.OnDialog<xfmAbstract>(() => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) }), picker =>
                {
                    try
                    {
                        FormDriver.Set(picker, "txtMemo", "购入电脑");
                        FormDriver.Click(picker, "btnAdd");
                        FormDriver.Set(picker, "txtMemo", "购入电脑");
                        refused = FormDriver.Click(picker, "btnAdd");
                        offered = ((List<utAbstract>)FormDriver.F<DevExpress.XtraGrid.GridControl>(picker, "gcMain").DataSource).Select(a => a.dMemo).ToList();
                        FormDriver.Click(picker, "btnOk");   // the focused (only) row
                    }
                    finally { if (picker.DialogResult != DialogResult.OK) picker.Close(); }   // fails the test, not hangs it
                });
            Assert.Contains(refused, t => t.Contains("摘要内容重复，请重新输入!"));
            Assert.Equal(new[] { "购入电脑" }, offered);
            Assert.Equal("购入电脑", grid[0, 0].Value);
            book.Answering(form.Close, DialogResult.No);
        }

        [Fact]
        public void UnbalancedVoucher_IsRefused()
        {
            int before = Vouchers().Count;
            var form = Enter(("1002 银行存款", 100, 0), ("6001 主营业务收入", 0, 90));
            Assert.Equal(new[] { "凭证借贷不平衡,请调整。" }, book.Messages);
            Assert.Equal(before, Vouchers().Count);
            book.Answering(form.Close, DialogResult.No);
        }

        [Fact]
        public void CheckVoucher_FindsAuditsAndUnaudits()
        {
            SaveBalancedVoucher(); SaveBalancedVoucher();
            long id = SaveBalancedVoucher();
            var form = new xfrmCheckVoucher(null, new TabPage());
            form.Show();
            var view = VoucherFormBook.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "usvVoucher");
            // the lines stand in voucher order, each voucher's together (printing and auditing take adjacent lines as one voucher)
            var nums = Enumerable.Range(0, view.RowCount).Select(r => int.Parse(Convert.ToString(view.GetRowCellValue(r, "cWordNo")).Substring(1))).ToList();
            Assert.Equal(nums.OrderBy(n => n), nums);
            // a line's auxiliary item is named after its account, as in 凭证录入
            string item = AuxiliaryBll.GetAuByCourseID("1122").Single(a => a.ID == new BllVoucher().GetVoucherListByVID(id).Single(l => l.cNum == "1122").auxiID).dMemo;
            Assert.Contains(Enumerable.Range(0, view.RowCount).Select(r => Convert.ToString(view.GetRowCellValue(r, "course"))), c => c.StartsWith("1122") && c.EndsWith(item));
            int row = Enumerable.Range(0, view.RowCount).First(r => Convert.ToString(view.GetRowCellValue(r, "No")) == id.ToString());
            view.FocusedRowHandle = row;
            book.Answering(VoucherFormBook.Field<Button>(form, "bsiCreateVoucher").PerformClick, DialogResult.OK,
                (typeof(xfrmCheck), f => f.Controls.OfType<Button>().First(b => b.Name == "btnOK").PerformClick()));
            Assert.Equal(1, new BllVoucher().GetVoucherByID(id)[0].status);
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(r => Convert.ToString(view.GetRowCellValue(r, "No")) == id.ToString());
            book.Answering(VoucherFormBook.Field<Button>(form, "bsiUpdateVoucher").PerformClick, DialogResult.Yes);
            Assert.Equal(0, new BllVoucher().GetVoucherByID(id)[0].status);
            // a voucher is audited from any of its lines, not only its first
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Last(r => Convert.ToString(view.GetRowCellValue(r, "No")) == id.ToString());
            book.Answering(VoucherFormBook.Field<Button>(form, "bsiCreateVoucher").PerformClick, DialogResult.OK,
                (typeof(xfrmCheck), f => f.Controls.OfType<Button>().First(b => b.Name == "btnOK").PerformClick()));
            Assert.Equal(1, new BllVoucher().GetVoucherByID(id)[0].status);
            form.Close();
        }

        [Fact]
        public void CheckVoucher_AClickOnTheVoucherHighlightedAtOpening_EnablesAudit()
        {
            SaveBalancedVoucher();
            var form = FormDriver.Open(new xfrmCheckVoucher(null, new TabPage()));
            var audit = VoucherFormBook.Field<Button>(form, "bsiCreateVoucher");
            var grid = VoucherFormBook.Field<DevExpress.XtraGrid.GridControl>(form, "glcVoucherDatail").Controls.OfType<DataGridView>().Single();
            Assert.False(audit.Enabled);
            var cell = grid.GetCellDisplayRectangle(1, 0, false);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
            Assert.True(audit.Enabled);
            form.Close();
        }

        [Fact]
        public void Preview_ShowsOnePagePerVoucher()
        {
            long id = SaveBalancedVoucher();
            int pages = -1;
            book.Answering(() => new Printer(0).ShowVoucherPreview(new List<long> { id }), DialogResult.OK, (typeof(frmVoucherPrintPreview), f =>
            {
                pages = f.Controls.OfType<FlowLayoutPanel>().Single().Controls.Count;
                f.DialogResult = DialogResult.Cancel;
            }));
            Assert.Equal(1, pages);
        }

        [Fact]
        public void Preview_InReportMode_ShowsTheVoucherReport_KeepingEachVoucherOnOnePage()
        {
            // 打印 in report mode (the print setting's printType 1): four vouchers fill more than an A4 page, and the one crossing
            // its bottom goes to page 2 whole, title to signatures
            var ids = new List<long> { SaveBalancedVoucher(), SaveBalancedVoucher(), SaveBalancedVoucher(), SaveBalancedVoucher() };
            var setting = PrintSettingBll.GetVoucherPrintSetting();
            setting.printType = 1;
            Assert.True(PrintSettingBll.UpdateVoucherPrintSetting(setting));
            var pages = new List<List<string>>();
            try
            {
                book.Answering(() => new Printer(0).ShowVoucherPreview(ids), DialogResult.OK,
                    (typeof(DevExpress.XtraPrinting.Preview.PrintPreviewFormEx), f =>
                    {
                        object doc = f.GetType().GetProperty("Document", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        foreach (System.Collections.IEnumerable page in (System.Collections.IList)doc.GetType().GetField("Pages").GetValue(doc))
                            pages.Add(page.Cast<object>().Select(i => "" + i.GetType().GetField("Text").GetValue(i)).ToList());
                        f.Close();
                    }));
            }
            finally
            {
                setting.printType = 0;
                PrintSettingBll.UpdateVoucherPrintSetting(setting);
            }
            Assert.Equal(2, pages.Count);
            Assert.All(pages, p => Assert.Single(new[] { "记 账 凭 证", "合计：", "制单：" }.Select(w => p.Count(t => t.StartsWith(w))).Distinct()));
        }

        [Fact]
        public void Export_WritesTheVoucherListToAnExcelFileThatNpoiReads()
        {
            SaveBalancedVoucher();
            string file = Path.Combine(book.Dir, "凭证列表.xls");
            var form = new xfrmCheckVoucher(null, new TabPage());
            form.Show();
            book.Answering(VoucherFormBook.Field<Button>(form, "bsiExport").PerformClick, DialogResult.OK, (typeof(Form), f =>
            {
                if (f.GetType().Name != "DialogForm")
                    return;
                var dialog = VoucherFormBook.Field<FileDialog>(f, "owner");
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            }));
            Assert.Contains("表格导出完成", book.Messages);
            using (var fs = File.OpenRead(file))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                var texts = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells).Select(c => c.ToString()).ToList();
                Assert.Contains(texts, t => t.Contains("银行存款"));
            }
            form.Close();
        }

        [Fact]
        public void Import_EntersTheVouchersOfAnExcelFile()
        {
            string file = Path.Combine(book.Dir, "vouchers.xls");
            var wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet1");
            string[][] rows =
            {
                new[] { "日期", "凭证字号", "摘要", "科目", "借方金额", "贷方金额", "附件", "制单人", "审核人" },
                new[] { "2024-01-20", "记51", "收款", "1002 银行存款", "300", "0", "1", "张三", "" },
                new[] { "2024-01-20", "记51", "收款", "6001 主营业务收入", "0", "300", "1", "张三", "" },
                new[] { "2024-01-21", "记52", "收款", "1002 银行存款", "50", "0", "0", "张三", "" },
                new[] { "2024-01-21", "记52", "收款", "1122 应收账款_001 甲公司", "0", "50", "0", "张三", "" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var fs = File.Create(file)) wb.Write(fs);
            int before = Vouchers().Count;
            var load = new FrmLoadinExcel(LoadingType.Voucher);
            book.Answering(() => load.ShowDialog(), DialogResult.OK,
                (typeof(FrmLoadinExcel), f =>
                {
                    f.Controls.Find("beLoadName", true)[0].Text = file;
                    f.BeginInvoke(new Action(() =>
                    {
                        f.Controls.Find("BeanButtonNew2", true).OfType<Button>().First().PerformClick();
                        if (f.Visible)
                            f.DialogResult = DialogResult.Cancel;
                    }));
                }),
                (typeof(xfrmCreateVoucher), f =>
                {
                    var next = VoucherFormBook.Field<Button>(f, "btnNext");
                    f.BeginInvoke(new Action(() =>
                    {
                        next.PerformClick();
                        next.PerformClick();
                    }));
                }));
            Assert.Equal(before + 2, Vouchers().Count);
            Assert.Contains("录入完成！", book.Messages);
        }
    }
}
