using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms;
using Bean.Windows.Forms.BasisSet;
using Bean.Windows.Forms.frmSalary;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Bean.Tests
{
    /// <summary>
    /// Jobs done by hand in the program's own forms, the way the grids, edits and calendars receive them (a value
    /// typed into a cell and Enter, a day clicked in the drop-down calendar, a click on a cell's button). Not tested here, having
    /// no form-level effect to check: the combo drop-downs drawing their items, and the wait window closing at the next idle.
    /// </summary>
    public class HandUseTests : IClassFixture<UserSalaryAssetBookFixture>
    {
        static readonly BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public HandUseTests(UserSalaryAssetBookFixture fixture)
        {
            fixture.Use();
            SavedData.CurPeriod = "202401";
            using (var db = new BeanBodySqlite()) // the class (类别) of each course: the course picker and the balance save join it
                foreach (var c in db.utCourse.ToList().Where(c => db.utDictionary.Find((long)c.mType) == null).GroupBy(c => c.mType).Select(g => g.First()))
                    db.Database.ExecuteSqlCommand("INSERT INTO utDictionary (ID, fID, dMemo) VALUES (@p0, @p1, @p2)", c.mType, c.cNum[0] == '6' ? 5 : c.cNum[0] - '0', c.cName);
        }

        static DataGridView Cells(Form form, string grid) => FormDriver.F<GridControl>(form, grid).Controls.OfType<DataGridView>().Single();

        static Form WaitWindow() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<Label>().Any(l => l.Text == "数据正在加载中..."));

        /// <summary>Runs act on this thread and aborts it after the limit: a regression that saves an edit again and again fails
        /// the test instead of hanging it (the form's handler reports the abort in a message box, which act must answer).</summary>
        static void WithinSeconds(int limit, Action act)
        {
            var ui = Thread.CurrentThread;
            using (var done = new ManualResetEvent(false))
            {
                new Thread(() => { if (!done.WaitOne(limit * 1000)) ui.Abort(); }) { IsBackground = true }.Start();
                try { act(); }
                catch (ThreadAbortException) { Thread.ResetAbort(); throw new TimeoutException("the edit still runs after " + limit + " s"); }
                finally { done.Set(); }
            }
        }

        [Fact]
        public void OpeningBalance_TypedUnderTheBandHeaders期初余额金额_IsSavedOnce_AndShown()
        {
            SavedData.UserPower = "0|0|1111111111|1111111111";
            var form = FormDriver.Open(new frmBeginBalanceEntry());
            FormDriver.Click(form, "btnLevel1");
            var view = FormDriver.F<BandedGridView>(form, "bandedGridView1");
            var cells = Cells(form, "gridControl1");
            Assert.True(cells.ColumnHeadersVisible); // the band headers are shown, the view hiding its column headers
            var money = view.Bands.Cast<GridBand>().Single(b => b.Caption == "期初余额").Children.Cast<GridBand>().Single(b => b.Caption == "金额").Columns.Single();
            int row = Enumerable.Range(0, view.RowCount).Single(r => (string)view.GetRowCellValue(r, "cNum") == "1002");
            int saves = 0;
            view.CellValueChanged += (s, e) => saves++;

            cells.CurrentCell = cells.Rows[row].Cells[money.Name];
            Assert.True(cells.BeginEdit(true)); // the form lets the money column be edited
            cells.EditingControl.Text = "8000";
            WithinSeconds(15, () => FormDriver.Answer(() =>
            {
                typeof(DataGridView).GetMethod("ProcessEnterKey", Hidden, null, new[] { typeof(Keys) }, null).Invoke(cells, new object[] { Keys.Enter });
                Application.DoEvents();
            }));

            Assert.Equal(1, saves);
            Assert.Equal(8000, CourseBll.GetCourseQuery(0, "").Single(c => c.cNum == "1002").balance);
            Assert.Equal(8000.0, Convert.ToDouble(view.GetRowCellValue(row, money)));
            form.Dispose();
        }

        [Fact]
        public void QuantityLedger_ShowsItsBandHeaders()
        {
            var form = FormDriver.Open(new frmQuantityGL(null, null, null));
            Assert.True(Cells(form, "gridControl1").ColumnHeadersVisible);
            form.Dispose();
        }

        [Fact]
        public void Employee_WhoseHireDateIsPickedFromTheCalendar_IsSaved()
        {
            var form = FormDriver.Open(new frmEmployeeInput(null, null, null));
            FormDriver.Set(form, "txt_EName", "赵六");
            FormDriver.F<ComboBoxEdit>(form, "cmbDepartment").SelectedItem = "行政部";
            var hired = FormDriver.F<DateEdit>(form, "dt_ReservationDate");
            var calendar = (MonthCalendar)typeof(DateTimePicker).GetField("month_calendar", Hidden).GetValue(hired);
            var day = new DateTime(2024, 3, 5);
            hired.Value = day; // what Mono's picker does with a day clicked in its drop-down calendar, then the calendar's DateSelected
            typeof(MonthCalendar).GetMethod("OnDateSelected", Hidden).Invoke(calendar, new object[] { new DateRangeEventArgs(day, day) });
            var shown = FormDriver.Click(form, "button_ok");

            Assert.DoesNotContain(shown, s => s.Contains("请录入雇佣日期"));
            Assert.Equal("2024-03-05", EmployeeBll.EnumEmployee().Single(e => e.eName == "赵六").employedDate);
            form.Dispose();
        }

        [Fact]
        public void InsuranceRate_Typed3_IsStoredAs3Percent()
        {
            var form = FormDriver.Open(new frmSalaryItemSetting(null));
            FormDriver.F<CheckEdit>(form, "chkSoci01").Checked = true;
            FormDriver.Set(form, "txtEnterprise", "3");
            var shown = FormDriver.Click(form, "btnOk");

            Assert.Empty(shown);
            Assert.Equal(0.03, SalaryBll.EnumSocialRate()[0].rate, 6);
            form.Dispose();
        }

        [Fact]
        public void SalaryAllocation_CostCourseCellButton_OpensThePicker_AndWritesThePickedCourse()
        {
            if (!SalaryBll.EnumSalaryItem().Any(i => i.siType != 1)) frmSalaryItemSetting.CreateSalaryItems(); // else it asks for them first
            var form = FormDriver.Open(new frmSalaryAlloc(null, null));
            var cells = Cells(form, "gcSCA");
            var column = cells.Columns["colCostCourseNum"];
            Form waitLeft = null;
            FormDriver.OnDialog<xfrmCourseSelect>(() =>
            {
                var click = new DataGridViewCellMouseEventArgs(column.Index, 0, column.Width - 6, 8, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                typeof(DataGridView).GetMethod("OnCellMouseClick", Hidden).Invoke(cells, new object[] { click });
            }, picker =>
            {
                waitLeft = WaitWindow(); // the picker's Load closed the wait window its constructor opened
                try
                {
                    FormDriver.Click(picker, "btnAssistAccType4"); // 类别5: the profit and loss courses
                    var tree = LedgerUi.All(picker).OfType<TreeView>().Single();
                    tree.SelectedNode = Flatten(tree.Nodes).First(n => n.Text.Contains("6602"));
                    FormDriver.Click(picker, "btnSelect");
                }
                finally { if (picker.Visible) picker.Close(); } // a failed pick fails the test, not hangs it
            });

            Assert.Null(waitLeft);
            var row = ((List<frmSalaryAlloc.DepartMentandSalary>)FormDriver.F<GridView>(form, "gvSCAItem").DataSource)[0];
            Assert.Equal("6602", row.costCourseNum);
            Assert.Equal("6602", cells.Rows[0].Cells[column.Index].FormattedValue); // the code as it is, not as a number "6,602.00"
            form.Dispose();
        }

        static IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));

        [Fact]
        public void VoucherPrintSetting_Reopened_IsSavedWithItsMargins()
        {
            PrintSettingBll.UpdateVoucherPrintSetting(new utPrintSetting { paperName = "A4", printType = 1, topMargin = 10, bottomMargin = 10, leftMargin = 10, rightMargin = 10, templatePaperName = "" });
            var form = FormDriver.Open(new frmVoucherPrintSetting());
            FormDriver.Set(form, "ctlMarginTop", "12");
            var shown = FormDriver.Click(form, "ctlBtnOK"); // 确定: the margins are read as numbers, not "10 mm"

            Assert.Empty(shown);
            var saved = PrintSettingBll.GetVoucherPrintSetting();
            Assert.Equal(new int?[] { 12, 10, 10, 10 }, new[] { saved.topMargin, saved.bottomMargin, saved.leftMargin, saved.rightMargin });
            form.Dispose();
        }

        [Fact]
        public void ChangePasswordDialogOfTheMainWindow_FinalizedAtExit_TouchesNoOwner()
        {
            SavedData.UserName = "王五"; // the signed-in user, whose password question the dialog shows
            var main = new frmMain();
            LoadingWait.CloseWaitDialog();
            frmModifyBookPwd dialog = null; // 操作用户 shows it with the main window as owner and never disposes it
            FormDriver.OnDialog<frmModifyBookPwd>(() => LedgerUi.Click(main, "操作用户"), d => { dialog = d; d.DialogResult = DialogResult.Cancel; });
            MethodInfo finalize = typeof(Form).GetMethod("Dispose", Hidden, null, new[] { typeof(bool) }, null); // what Component's finalizer calls
            finalize.Invoke(main, new object[] { false });
            finalize.Invoke(dialog, new object[] { false });

            Assert.Same(main, dialog.Owner);
            dialog.Dispose();
            main.Dispose();
        }
    }
}
