using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Bean.Tests
{
    /// <summary>Finds and drives the parts of a form the way a user does.</summary>
    internal static class LedgerUi
    {
        public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection c) =>
            c.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? Items(m.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>Clicks the main window's menu entry.</summary>
        public static void Click(frmMain main, string entry)
        {
            Items(main.MainMenuStrip.Items).First(i => i.Name == entry).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks the main window's menu entry and returns the form it put in its tab page.</summary>
        public static T Open<T>(frmMain main, string entry) where T : Form
        {
            Click(main, entry);
            return All(main).OfType<T>().Last();
        }

        public static DataTable Data(Form form, string grid) => (DataTable)Field<GridControl>(form, grid).DataSource;

        /// <summary>Double-clicks a grid row (the forms' MouseDoubleClick handlers hit-test the point).</summary>
        public static void DoubleClickRow(Form form, string handler, string gridField, int row)
        {
            var grid = Field<GridControl>(form, gridField);
            var dgv = grid.Controls.OfType<DataGridView>().Single();
            dgv.CurrentCell = dgv.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            var r = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, row, false);
            Call(form, handler, grid, new MouseEventArgs(MouseButtons.Left, 2, r.X + 2, r.Y + 2, 0));
            Application.DoEvents();
        }

        public static double Num(object o) => o == DBNull.Value || o == null ? 0 : Convert.ToDouble(o);
    }

    /// <summary>
    /// While alive, answers the modal boxes: message boxes with Yes/OK (their texts are kept), the save dialog with SaveAs,
    /// and the modal forms of the program by clicking, one after the other, the buttons captioned Clicks.
    /// </summary>
    internal sealed class LedgerModals : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Texts = new List<string>();

        public LedgerModals(string saveAs = null, params string[] clicks)
        {
            var next = new Queue<string>(clicks);
            var busy = new HashSet<Form>();   // forms whose clicked button has not returned yet
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    var all = LedgerUi.All(f).ToList();
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        if (seen.Add(f))
                            Texts.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                                .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.DialogResult = all.OfType<Button>().Any(b => b.Text == "Yes") ? DialogResult.Yes : DialogResult.OK;
                    }
                    else if (f.GetType().FullName.StartsWith("System.Windows.Forms"))
                    {
                        if (!seen.Add(f)) continue;
                        all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = saveAs;
                        f.BeginInvoke((Action)all.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick);
                    }
                    else if (!busy.Contains(f) && next.Count > 0)
                    {
                        var button = all.OfType<Button>().First(b => b.Visible && b.Text == next.Peek());
                        next.Dequeue();
                        busy.Add(f);
                        f.BeginInvoke((Action)(() => { button.PerformClick(); busy.Remove(f); }));
                    }
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }

    /// <summary>
    /// The voucher book of VoucherBookBllTests (202401: bank 1000 from sales, 300 expenses paid; 202402: bank 500 from sales) plus
    /// what a book made from the shipped dictionary has (voucher word 记, print settings) and: a customer 甲公司 (auxiliary
    /// type 客户) on 1122 (202401 sales 800 on credit, 202402 paid 300 to the bank), a quantity course 1405 (202401 3 件 for 600 cash).
    /// </summary>
    public class LedgerBookFixture : VoucherBookFixture
    {
        public LedgerBookFixture()
        {
            new CredentialsWordBll().AddCredent(new utCredentialsWord { CredentContent = "记" });
            PrintSettingBll.UpdateVoucherPrintSetting(new utPrintSetting { paperName = "A4", printType = 0, templatePaperName = "" });
            PrintSettingBll.UpdateReportPrintSetting(new utPrintSetting { paperName = "A4", printType = 1, topMargin = 100, bottomMargin = 80, leftMargin = 30, rightMargin = 30, templatePaperName = "" });
            CourseBll.SaveCourse(new utCourse { cNum = "1122", cName = "应收账款", cLevel = 1, toGo = "借", status = 0 });
            CourseBll.SaveCourse(new utCourse { cNum = "1405", cName = "库存商品", cLevel = 1, toGo = "借", status = 0, isNumAuxi = 1, nUnit = "件" });
            long type = AuxiliaryBll.InsertAuxiliary(new utAuxiliary { dNum = "01", dMemo = "客户", fID = 0, status = 0 }).ID;
            string customer = AuxiliaryBll.InsertAuxiliary(new utAuxiliary { dNum = "001", dMemo = "甲公司", fID = type, status = 0 }).ID.ToString();
            ReportFormBookFixture.SaveLines("202401", 3, new utVoucherList { cNum = "1122", debit = 800, auxiID = customer }, new utVoucherList { cNum = "6001", credit = 800 });
            ReportFormBookFixture.SaveLines("202401", 4, new utVoucherList { cNum = "1405", debit = 600, amount = 3, price = 200 }, new utVoucherList { cNum = "1001", credit = 600 });
            ReportFormBookFixture.SaveLines("202402", 2, new utVoucherList { cNum = "1002", debit = 300 }, new utVoucherList { cNum = "1122", credit = 300, auxiID = customer });
        }
    }

    /// <summary>The ledgers opened from the main window, logged in as the administrator in period 202402.</summary>
    public class LedgerFormTests : IClassFixture<LedgerBookFixture>, IDisposable
    {
        readonly frmMain main;

        public LedgerFormTests(LedgerBookFixture fixture)
        {
            fixture.Use();
            frmBookLogin.LoginBook(Book.FindBookByName("凭证账套"), ProductRegister.DefaultUser);
            SavedData.CurPeriod = "202402";
            main = new frmMain();
            main.Show();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                f.Dispose();
            main.Dispose();
        }

        [Fact]
        public void GeneralLedger_ShowsBothPeriods_AndDrillsDownToTheSubsidiaryLedger()
        {
            var gl = LedgerUi.Open<frmGeneralLedger>(main, "会计科目ToolStripMenuItem");
            LedgerUi.Field<SpinEdit>(gl, "beginPeriodspinEditor").Text = "1";
            LedgerUi.Field<Bean.Windows.Controls.BeanButtonNew>(gl, "searchButton").PerformClick();
            DataTable dt = LedgerUi.Data(gl, "gridControl1");
            object index = dt.Select("cNum = '1002'")[0][0];
            var bank = dt.Select(dt.Columns[0].ColumnName + " = " + index + " and cNum is null");   // 本期合计, 本年累计 of each period
            Assert.Equal(new[] { 1000.0, 300, 700, 800, 0, 1500, 1800, 300, 1500 },
                new[] { bank[0], bank[2], bank[3] }.SelectMany(r => new[] { LedgerUi.Num(r["debit"]), LedgerUi.Num(r["credit"]), LedgerUi.Num(r["balance"]) }));

            LedgerUi.DoubleClickRow(gl, "gridView1_DoubleClick", "gridControl1", dt.Rows.IndexOf(bank[3]));
            var sl = LedgerUi.All(main).OfType<frmSubsidiaryLedger>().Single();
            Assert.Equal(new[] { "1002", "1|2" }, new[] { sl.InitCourseId, sl.InitPeriod });
            Assert.Equal(new[] { 1000.0, 700, 1200, 1500 }, LedgerUi.Data(sl, "gridMain").Select("VID is not null").Select(r => LedgerUi.Num(r["balance"])));
        }

        [Fact]
        public void SubsidiaryLedger_OpensTheVoucherOfALine()
        {
            var sl = LedgerUi.Open<frmSubsidiaryLedger>(main, "明细账");
            var items = LedgerUi.Field<ListBoxControl>(sl, "lbGeneralItems");
            items.SelectedItem = items.Items.First(i => i.ToString().StartsWith("6602"));
            LedgerUi.Field<SpinEdit>(sl, "txtBeginPeriod").Text = "1";
            LedgerUi.Call(sl, "AutoLoad");
            DataTable dt = LedgerUi.Data(sl, "gridMain");
            DataRow expense = dt.Select("VID is not null").Single();
            Assert.Equal(new[] { 300.0, 300 }, new[] { LedgerUi.Num(expense["debit"]), LedgerUi.Num(expense["balance"]) });

            LedgerUi.DoubleClickRow(sl, "gridMain_DoubleClick", "gridMain", dt.Rows.IndexOf(expense));
            Assert.Equal(Convert.ToInt64(expense["VID"]), LedgerUi.All(main).OfType<xfrmCreateVoucher>().Single().lID);
        }

        [Fact]
        public void CourseBalance_ShowsOpeningMovementAndClosingOfThePeriod_InItsColumnsAndItsExport()
        {
            var cb = LedgerUi.Open<frmCourseBalance>(main, "科目余额表");
            DataTable dt = LedgerUi.Data(cb, "gridControl");
            int bank = dt.Rows.IndexOf(dt.Select("cNum = '1002'").Single());
            var view = LedgerUi.Field<DevExpress.XtraGrid.Views.Grid.GridView>(cb, "gridViewMainReport");
            Assert.Equal(new[] { 700.0, 800, 1500 }, new[] { "colBeginDebit", "colCurrentDebit", "colEndDebit" }
                .Select(c => LedgerUi.Num(view.GetRowCellValue(bank, LedgerUi.Field<DevExpress.XtraGrid.Columns.GridColumn>(cb, c)))));

            string file = Path.Combine(Path.GetTempPath(), "cb_" + Guid.NewGuid().ToString("N") + ".xls");
            using (new LedgerModals(saveAs: file))
                LedgerUi.Field<Bean.Windows.Controls.BeanButtonNew>(cb, "exportPrintBtn").PerformClick();
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                var row = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).First(r => r?.GetCell(0)?.ToString() == "1002");
                Assert.Equal(new[] { "700", "800", "1500" }, new[] { 2, 4, 8 }.Select(i => row.GetCell(i).ToString()));
            }
            File.Delete(file);
            LedgerUi.DoubleClickRow(cb, "gridControlMainReport_MouseDoubleClick", "gridControl", bank);   // the course's subsidiary ledger
            Assert.Equal(1500, LedgerUi.Num(LedgerUi.Data(LedgerUi.All(main).OfType<frmSubsidiaryLedger>().Single(), "gridMain").Select("VID is not null").Last()["balance"]));
        }

        [Fact]
        public void CourseBalance_PrintsItsBandCaptionsAboveItsRows_AndEachFigureOnOneLine()
        {
            ReportFormBookFixture.SaveLines("202402", 9, new utVoucherList { cNum = "1601", debit = 123456 }, new utVoucherList { cNum = "2211", credit = 123456 });
            var cb = LedgerUi.Open<frmCourseBalance>(main, "科目余额表");
            LedgerUi.Call(cb, "btnQuit_Click", null, EventArgs.Empty);   // 打印: the preview of what is printed
            var preview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last();
            object doc = preview.GetType().GetProperty("Document", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(preview);
            var page = ((System.Collections.IList)doc.GetType().GetField("Pages").GetValue(doc))[0];
            preview.Close();
            Assert.Equal(new[] { "科目编码", "科目名称", "期初余额", "借方", "贷方", "本期发生额", "借方", "贷方", "本年累计", "借方", "贷方", "期末余额", "借方", "贷方" },
                ((System.Collections.IEnumerable)page).Cast<object>().Take(14).Select(i => i.GetType().GetField("Text").GetValue(i)));
            // a figure is on one line when it is no wider than its cell less the padding (3 + 3), at 100 dots an inch as the page is laid out
            object F(object i, string name) => i.GetType().GetField(name).GetValue(i);
            var figures = ((System.Collections.IEnumerable)page).Cast<object>().Where(i => System.Text.RegularExpressions.Regex.IsMatch(F(i, "Text") as string ?? "", @"^-?[\d,]+\.\d\d$")).ToList();
            Assert.Contains(figures, i => (string)F(i, "Text") == "123,456.00");
            using (var bmp = new System.Drawing.Bitmap(1, 1))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                bmp.SetResolution(100, 100);
                Assert.All(figures, i => Assert.True(g.MeasureString((string)F(i, "Text"), (System.Drawing.Font)F(i, "Font")).Width <= ((System.Drawing.RectangleF)F(i, "Rect")).Width - 6, (string)F(i, "Text")));
            }
        }

        [Fact]
        public void QuantityGeneralLedger_ShowsTheQuantities()
        {
            var q = LedgerUi.Open<frmQuantityGL>(main, "数量总账");
            DataRow goods = LedgerUi.Data(q, "gridControl1").Select("科目编码 = '1405'").Single();
            Assert.Equal(new[] { 3.0, 3, 3 }, new[] { "期初数量", "累计借方数量", "期末数量" }.Select(c => LedgerUi.Num(goods[c])));
            Assert.Equal(new[] { 600.0, 600, 600 }, new[] { "期初金额", "累计借方金额", "期末金额" }.Select(c => LedgerUi.Num(goods[c])));
        }

        [Fact]
        public void AccountItemsDetails_ListsTheLinesOfTheAuxiliaryItem()
        {
            var d = LedgerUi.Open<frmAccountItemsDetails>(main, "科目三栏式设置");
            LedgerUi.Field<SpinEdit>(d, "cbBeginPer").Text = "1";
            LedgerUi.Field<Bean.Windows.Controls.BeanButtonNew>(d, "btnQuery").PerformClick();
            DataTable dt = LedgerUi.Data(d, "gridControl1");
            Assert.Equal(new[] { 800.0, 500 }, dt.Select("xid is not null").Select(r => LedgerUi.Num(r["结存数量"])));
        }

        [Fact]
        public void AuxiliaryBalance_ShowsTheCustomersBalance()
        {
            var aux = LedgerUi.Open<frmAuxiliayQuery>(main, "辅助往来余额表");
            using (new LedgerModals(null, "确认生成(&O)"))   // 查询: the condition dialog, current period
                LedgerUi.Field<Bean.Windows.Controls.BeanButtonNew>(aux, "btnCondition").PerformClick();
            DataRow customer = LedgerUi.Data(aux, "gridControl").Select("AuxiliaryName = '甲公司'").Single();
            Assert.Equal(new[] { 800.0, 0, 300, 500 }, new[] { "BeginBalance", "Debit", "Credit", "EndBalance" }.Select(c => LedgerUi.Num(customer[c])));
            Assert.Equal("202402", customer["Period"]);

            // 查询 again, 期初月 after 期末月: refused, and the conditions of the last query stay for the next 查询
            var condition = LedgerUi.Field<System.Collections.Hashtable>(aux, "condition");
            using (var setting = FormDriver.Open(new frmAuxiliayQueryConditionSetting { Condition = condition }))
            {
                FormDriver.Set(setting, "cboEndPeriod", "1");
                Assert.Contains(FormDriver.Click(setting, "btnOk"), s => s.Contains("期初月不得大于期末月"));
            }
            Assert.Equal(2, condition["BeginPeriod"]);
        }

        [Fact]
        public void GeneralLedger_PrintsToAPreview_AndExportsToExcel()
        {
            var gl = LedgerUi.Open<frmGeneralLedger>(main, "会计科目ToolStripMenuItem");
            LedgerUi.Call(gl, "Button_exportButton_Click", null, EventArgs.Empty);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "PrintPreviewFormEx");

            string file = Path.Combine(Path.GetTempPath(), "gl_" + Guid.NewGuid().ToString("N") + ".xls");
            using (new LedgerModals(saveAs: file))
                LedgerUi.Field<Bean.Windows.Controls.BeanButtonNew>(gl, "exportButton").PerformClick();
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                var cells = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells).Select(c => c.ToString()).ToList();
                Assert.Contains("银行存款", cells);
                Assert.Contains(cells, c => c.Replace(",", "").StartsWith("1500"));
            }
            File.Delete(file);
        }
    }

    /// <summary>资产负债表 on the book of ReportTests (shipped statement rows, opening balances, two months).</summary>
    public class BalanceSheetFormTests : IClassFixture<ReportBookFixture>
    {
        public BalanceSheetFormTests(ReportBookFixture fixture)
        {
            fixture.Use();
            frmBookLogin.LoginBook(Book.FindBookByName("报表账套"), ProductRegister.DefaultUser);
            SavedData.CurPeriod = "202402";
        }

        [Fact]
        public void BalanceSheet_ShowsThePeriodsAssetsAndEquity()
        {
            using (var main = new frmMain())
            {
                main.Show();
                var bs = LedgerUi.Open<frmBalanceSheet>(main, "资产负债表");
                DataTable dt = LedgerUi.Data(bs, "m_gridControl");
                Func<string, string, DataRow> row = (col, name) => dt.Rows.Cast<DataRow>().Single(r => r[col].ToString().Trim() == name);
                Assert.Equal(new[] { 11200.0, 10000 }, new[] { "AssetsNet", "LiabilitiesNet" }.Select(c => LedgerUi.Num(row("AssetsName", "资产总计")[c])));
                Assert.Equal(1200, LedgerUi.Num(row("AssetsName1", "未分配利润")["AssetsNet1"]));
            }
        }
    }

    /// <summary>Year end from the main window on the book of ReportTests (企业会计准则: 本年利润 4103 holds the carried profit 1200).</summary>
    public class YearEndFormTests : IClassFixture<ReportBookFixture>
    {
        public YearEndFormTests(ReportBookFixture fixture)
        {
            fixture.Use();
            frmBookLogin.LoginBook(Book.FindBookByName("报表账套"), ProductRegister.DefaultUser);
            SavedData.CurPeriod = "202412";
        }

        [Fact]
        public void YearEnd_CarriesTheProfitToItsDistribution_AndTheNextYearsBookOpensWithIt()
        {
            VoucherBookFixture.Save("202412", 1, ("1002", 500, 0), ("6001", 0, 500));
            Assert.True(BllVoucher.CreateCarry("结转损益", "记", "2", "2024-12-31", "tester"));
            foreach (long id in new BllVoucher().GetVoucherIDByPeriod("202412"))
                new BllVoucher().UpdateVoucherStatus(id, "1");
            Assert.False(BllVoucher.IsExistsYeaerIncomeVoucher());   // December's carry is not the year-income voucher
            Assert.True(BllVoucher.CreateYearCarry("2024年度结转", "记", "99", "2024-12-31", "admin"));   // reopening December (继续) deletes it
            Assert.True(BllVoucher.IsExistsYeaerIncomeVoucher());
            BllVoucher.DeleteYeaerIncomeVoucher();
            Assert.False(BllVoucher.IsExistsYeaerIncomeVoucher());
            using (var main = new frmMain())
            {
                main.Show();
                using (new LedgerModals(null, "创建年度收益结转凭证", "结账", "确 定"))   // then the next year's book, logged into
                    LedgerUi.Click(main, "计提期末ToolStripMenuItem");
            }
            Assert.Equal("报表账套_2025", SavedData.BookName);
            Assert.Equal(new double?[] { 0, 1700 }, new[] { "4103", "4104" }.Select(c => CourseBll.GetCourse(c, 0).balance));
        }
    }

    /// <summary>Period end from the main window (the tests move the book's current period).</summary>
    public class PeriodEndFormTests : IClassFixture<LedgerBookFixture>, IDisposable
    {
        readonly frmMain main;

        public PeriodEndFormTests(LedgerBookFixture fixture)
        {
            fixture.Use();
            frmBookLogin.LoginBook(Book.FindBookByName("凭证账套"), ProductRegister.DefaultUser);
            main = new frmMain();
            main.Show();
        }

        public void Dispose() => main.Dispose();

        [Fact]
        public void VoucherEntry_ClosedByItsButton_AsksAboutTypedLines_ThenTakesItsPageAlong()
        {
            var tabs = LedgerUi.Field<Bean.Windows.Controls.BeanTabControl>(main, "tabControl1");
            var entry = LedgerUi.Open<xfrmCreateVoucher>(main, "凭证录入ToolStripMenuItem");
            Assert.Equal(2, tabs.TabCount);
            var close = LedgerUi.Field<Button>(entry, "btnClose");
            entry.isInPut = true;   // a line typed: 关闭 asks first, 否 keeps the voucher in its tab, and 打开账簿 asks at its first click
            Assert.Contains(FormDriver.Answer(close.PerformClick, DialogResult.No), t => t.Contains("当前正在录入凭证"));
            Assert.Equal(2, tabs.TabCount);
            Assert.Contains(FormDriver.Answer(() => LedgerUi.Click(main, "OpenBook"), DialogResult.No), t => t.Contains("当前正在录入凭证"));
            TabPage shown = null;
            tabs.ControlRemoved += (s, e) => shown = tabs.SelectedTab;   // frmMain asks there, while the tabs paint
            FormDriver.Answer(close.PerformClick, DialogResult.Yes);
            Assert.Equal(1, tabs.TabCount);
            Assert.Same(tabs.TabPages[0], shown);
        }

        [Fact]
        public void CarryDown_AuditsTheVouchers_MakesTheCarryVoucher_AndClosingMovesThePeriodBackAndForth()
        {
            var bll = new BllVoucher();
            using (new LedgerModals(null, "结转"))   // 期末结转: asks to audit the unaudited vouchers first (answered Yes)
                LedgerUi.Click(main, "期初余额设置ToolStripMenuItem");
            Assert.False(bll.isNoCaryy("202401"));
            var vouchers = bll.GetVoucherIDByPeriod("202401").Select(id => bll.GetVoucherByID(id).Single()).ToList();
            utVoucher carry = vouchers.Single(v => v.type == 1);
            Assert.All(vouchers.Where(v => v != carry), v => Assert.Equal(1, v.status));
            Assert.Equal(new[] { "记", "5" }, new[] { carry.cWord, carry.cNo.ToString() });
            Assert.Equal(1500, bll.GetVoucherListByVID(carry.ID).Single(l => l.cNum == "4103").credit);   // sales 1000 + 800 - expenses 300

            using (var m = new LedgerModals(null, "结账", "关闭"))   // the carry voucher is not audited yet
            {
                LedgerUi.Click(main, "计提期末ToolStripMenuItem");
                Assert.Contains(m.Texts, t => t.Contains("未检查签字"));
            }
            Assert.True(bll.checkVoucherByPer("202401") && bll.isNoCheckVoucher("202401"));   // the carry voucher (type 1) is left to 凭证审核
            bll.UpdateVoucherStatus(carry.ID, "1");
            using (new LedgerModals(null, "结账"))
                LedgerUi.Click(main, "计提期末ToolStripMenuItem");
            Assert.Equal("202402", SavedData.CurPeriod);
            Assert.Equal("202402", Book.GetCurPeriod(Book.FindBookByName("凭证账套")));

            using (new LedgerModals(null, "继续"))
                LedgerUi.Click(main, "计提期末ToolStripMenuItem");
            Assert.Equal("202401", SavedData.CurPeriod);
            Assert.Equal("202401", Book.GetCurPeriod(Book.FindBookByName("凭证账套")));
        }
    }
}
