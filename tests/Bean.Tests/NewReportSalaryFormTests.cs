using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms;
using Bean.Windows.Forms.frmSalary;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace Bean.Tests
{
    /// <summary>
    /// The voucher book of VoucherBookBllTests plus: bank sub-courses 100201/100202, a quantity course 1405 (件), their vouchers
    /// (202401: 100201 D400/6001; 1405 D600 = 3 件/100201; 202402: 100202 D250/6001; 6602 D200/1405 C200 = 1 件),
    /// and a salary month 202401: department 财务部, employee 张三, 16 salary items, tax brackets, allocation of 应发工资.
    /// </summary>
    public class ReportFormBookFixture : VoucherBookFixture
    {
        public ReportFormBookFixture()
        {
            CourseBll.SaveCourse(new utCourse { cNum = "100201", cName = "工商银行", cLevel = 2, toGo = "借", status = 0 });
            CourseBll.SaveCourse(new utCourse { cNum = "100202", cName = "建设银行", cLevel = 2, toGo = "借", status = 0 });
            CourseBll.SaveCourse(new utCourse { cNum = "1405", cName = "库存商品", cLevel = 1, toGo = "借", status = 0, isNumAuxi = 1, nUnit = "件" });
            Save("202401", 3, ("100201", 400, 0), ("6001", 0, 400));
            SaveLines("202401", 4, new utVoucherList { cNum = "1405", debit = 600, amount = 3, price = 200 }, new utVoucherList { cNum = "100201", credit = 600 });
            Save("202402", 2, ("100202", 250, 0), ("6001", 0, 250));
            SaveLines("202402", 3, new utVoucherList { cNum = "6602", debit = 200 }, new utVoucherList { cNum = "1405", credit = 200, amount = 1, price = 200 });

            Assert.True(DepartmentBll.InsertDepartment(new utDepartment { ID = 1, dNum = "01", dName = "财务部" }));
            Assert.True(EmployeeBll.InsertEmployee(new utEmployee { ID = 1, eNum = "000001", eName = "张三", sex = "男", departmentID = 1, departmentName = "财务部", employeeType = "正式人员", status = 0 }));
            for (int i = 1; i <= SalaryBll.SalaryItemCount; i++)
                SalaryBll.UpdateSalaryItem(new utSalaryItem { ID = i, siName = i == 1 ? "基本工资" : "项目" + i, siType = i <= 6 ? 1 : 2, status = 1 });
            SalaryBll.AddPersonalIncomTaxLevel(new utPersonalIncomeTax { ID = 1, levelMoneyLower = 0, levelMoneyUpper = 3000, taxRate = 3, quickCalNum = 0 });
            SalaryBll.AddPersonalIncomTaxLevel(new utPersonalIncomeTax { ID = 2, levelMoneyLower = 3000, levelMoneyUpper = 12000, taxRate = 10, quickCalNum = 210 });
            SalaryBll.UpdatePersonIndivIncomeBase(5000);
            // 基本工资 8500, 养老 640, 个税 100, 应发 8500, 扣款 740, 实发 7760
            var money = new double[SalaryBll.SalaryItemCount];
            money[SalaryBll.Salary1Num] = 8500; money[SalaryBll.EndowmentNum] = 640; money[SalaryBll.PersonIndivNum] = 100;
            money[SalaryBll.ShouldPayNum] = 8500; money[SalaryBll.DeductPayNum] = 740; money[SalaryBll.TakePayNum] = 7760;
            Assert.True(SalaryBll.UpdateEmployeeSalary(new utEmployeeSalary { ID = 1, empolyeeId = 1, salaryDate = "202401", dailyDays = 22 },
                money.Select((m, i) => new utSalaryAmount { ID = i + 1, ParentEmploySalaryId = 1, SalaryItemId = i + 1, money = m }).ToList()));
            Assert.True(SalaryBll.UpdateSalaryCostAlloc(new utSalaryCostAlloc { ID = 1, scName = "工资分配", cWord = "记", scAbstract = "分配工资", allocRate = 100 },
                new List<utSalaryCostAllocItem> { new utSalaryCostAllocItem { ID = 1, parentAllocId = 1, departmentId = 1, salaryItemId = SalaryBll.ShouldPayNum + 1, salaryCourseNum = "2211", costCourseNum = "6602" } }));
        }

        public static void SaveLines(string period, long no, params utVoucherList[] lines)
        {
            foreach (var l in lines) l.summary = "数量";
            var v = new utVoucher { cWord = "记", cNo = no, period = period, billDate = DateTime.ParseExact(period + "20", "yyyyMMdd", null), createDate = DateTime.Now, creater = "tester", status = 0, type = 0 };
            Assert.True(BllVoucher.CreateVoucher(v, lines.ToList()));
        }
    }

    public class NewReportSalaryFormTests : IClassFixture<ReportFormBookFixture>
    {
        public NewReportSalaryFormTests(ReportFormBookFixture fixture)
        {
            fixture.Use();
            SavedData.CurPeriod = "202402";
            SavedData.UserName = "admin";
        }

        /// <summary>Shows the form (its Load runs), optionally sets the period spins (month numbers) and presses 查询.</summary>
        private static T Open<T>(T form, params int[] months) where T : Form
        {
            form.Show();
            var spins = form.Controls.OfType<SpinEdit>().OrderBy(s => s.Left).ToList();
            for (int i = 0; i < months.Length; i++)
                spins[i].Value = months[i];
            if (months.Length > 0)
                form.Controls.OfType<BeanButtonNew>().Single(b => b.Text == "查询").PerformClick();
            return form;
        }

        private static object Data(Form form) => form.Controls.OfType<GridControl>().Single().DataSource;

        private static DataRow Row(Form form, string column, string value) =>
            ((DataTable)Data(form)).Rows.Cast<DataRow>().Single(r => Convert.ToString(r[column]) == value);

        private static double Num(object v) => v == DBNull.Value || v == null ? 0 : Convert.ToDouble(v);

        [Fact]
        public void VoucherSummary_TotalsEachCourseOverThePeriodRange()
        {
            using (var f = Open(new frmVoucherSummary(), 1, 2))
                Assert.Equal(2150, Num(Row(f, "cNum", "6001")["creditAmount"]));
            using (var f = Open(new frmVoucherSummary(), 1, 1))
                Assert.Equal(1400, Num(Row(f, "cNum", "6001")["creditAmount"]));
        }

        [Fact]
        public void SubsidiaryQuantity_OpenedFromQuantityGL_ShowsReceiptsIssuesAndTheQuantityOnHand()
        {
            using (var f = Open(new frmSubsidiaryQuantity(null, null) { InitCourseId = "1405", InitPeriod = "1-2" }))
            {
                var lines = ((DataTable)Data(f)).Rows.Cast<DataRow>().Where(r => r["VID"] != DBNull.Value).ToList();
                Assert.Equal(new[] { 3.0, 600, 0, 0 }, new[] { "d_amount", "debit", "c_amount", "credit" }.Select(c => Num(lines[0][c])));
                Assert.Equal(new[] { 0.0, 0, 1, 200 }, new[] { "d_amount", "debit", "c_amount", "credit" }.Select(c => Num(lines[1][c])));
                Assert.Equal(2, Num(lines[1]["amount"]));
                Assert.Equal(new[] { 600.0, 400 }, lines.Select(r => Num(r["balance"])));   // no opening balance: 0 + 600 - 200
            }
        }

        [Fact]
        public void ColumnarJournal_PutsTheSubCoursesInColumns()
        {
            using (var f = Open(new frmColumnarJournal(null, null)))
            {
                f.Controls.OfType<ComboBoxEdit>().Single().SelectedIndex = 0; // 1002 银行存款, the only course with sub-courses
                Open(f, 1, 2);
                var rows = ((DataTable)Data(f)).Rows.Cast<DataRow>().Where(r => r["VID"] != DBNull.Value).ToList();
                Assert.Equal(-200, rows.Sum(r => Num(r["工商银行"])));
                Assert.Equal(250, rows.Sum(r => Num(r["建设银行"])));
                DataRow total = ((DataTable)Data(f)).Select("摘要 = '本月合计'").Last();   // period 2: each column's year to date, the balance
                Assert.Equal(new[] { -200.0, 250, 50 }, new[] { "工商银行", "建设银行", "合计" }.Select(c => Num(total[c])));
                Assert.Equal(new[] { "50.00", "借" }, new[] { total["余额"], total["方向"] });
                Open(f, 2, 2);   // from period 2: 工商银行 opens and closes at 400 - 600, without movement in the month
                Assert.Equal(new[] { -200.0, 0, -200 }, new[] { "期初余额", "本月发生额", "结转下年" }.Select(a => Num(((DataTable)Data(f)).Select("摘要 = '" + a + "'").Single()["工商银行"])));
            }
        }

        [Fact]
        public void ColumnarJournal_PrintsItsDatesAsTheScreenShowsThem()
        {
            frmBookLogin.LoginBook(Book.FindBookByName("凭证账套"), ProductRegister.DefaultUser);
            SavedData.CurPeriod = "202402";
            PrintSettingBll.UpdateVoucherPrintSetting(new utPrintSetting { paperName = "A4", templatePaperName = "A5" });   // the report's setting is the second row, as shipped
            PrintSettingBll.UpdateReportPrintSetting(new utPrintSetting { paperName = "A4", templatePaperName = "A4", topMargin = 10, bottomMargin = 10, leftMargin = 10, rightMargin = 10 });
            using (var f = Open(new frmColumnarJournal(null, null)))
            {
                f.Controls.OfType<ComboBoxEdit>().Single().SelectedIndex = 0;
                Open(f, 1, 2);
                var print = f.Controls.OfType<BeanDropDownButtonNew>().Single(b => b.Text == "打印");
                print.PerformClick();
                FormDriver.Answer(LedgerUi.Field<ContextMenuStrip>(print, "menu").Items[0].PerformClick);   // 打印预览, after 报表列过多
                var preview = Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>().Last();
                object doc = preview.GetType().GetProperty("Document", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(preview);
                var page = ((System.Collections.IList)doc.GetType().GetField("Pages").GetValue(doc))[0];
                preview.Close();
                Assert.Contains(((IEnumerable)page).Cast<object>(), i => (string)i.GetType().GetField("Text").GetValue(i) == "2024-01-20");
            }
        }

        [Fact]
        public void SalaryReports_ShowTheSalaryMonth()
        {
            using (var f = Open(new frmSalaryAllocReport(null, null, null), 1))
                Assert.Equal(8500, ((IList<SalaryAllocInfo>)Data(f)).Single(a => a.department == "财务部").money);
            using (var f = Open(new frmSalaryCalcuProcessReport(null, null), 1))
            {
                var info = ((IList<SalaryProcessInfo>)Data(f)).Single();
                Assert.Equal(new[] { 8500, 740, 7760.0 }, new[] { info.shouldSalary, info.deductSalary, info.takeSalary });
                Assert.Equal("项目9", FormDriver.F<DevExpress.XtraGrid.Columns.GridColumn>(f, "colunemployedDeduct").Caption);   // as 工资数据录入 names the item
            }
            using (var f = Open(new frmPersonIndivIncomeReport(), 1))
            {
                var tax = ((IList<PersonIndivTaxInfo>)Data(f)).Single();
                Assert.Equal(2860, tax.shouldPaidMoney);   // 7760 + 100 - 5000
                Assert.Equal(3, tax.indivTax);
            }
            using (var f = Open(new frmPersonIndivIncomeReport(), 2))
                Assert.Empty((IList<PersonIndivTaxInfo>)Data(f));
        }

        [Fact]
        public void EmployeeAndDepartmentLists_ShowTheirRecords()
        {
            using (var f = Open(new frmEmployeeMgr(null, null, null)))
                Assert.Equal("财务部", ((IList<utEmployee>)Data(f)).Single(e => e.eName == "张三").departmentName);
            using (var f = Open(new frmDepartmentMgr()))
                Assert.Contains(((IList<utDepartment>)Data(f)), d => d.dName == "财务部");
        }

        [Fact]
        public void EmployeeMgr_AddsADepartment_AndAnEmployeeInIt()
        {
            AuxiliaryBll.InsertAuxiliary(new utAuxiliary { fID = 0, dNum = "01", dMemo = "部门", status = 0 });   // a shipped book has it; frmDepartmentInput numbers under it
            var dialogs = new List<Form>();
            using (var f = FormDriver.Open(new frmEmployeeMgr(null, null, null)))
                try
                {
                    FormDriver.OnDialog<frmDepartmentInput>(() => FormDriver.Click(f, "btnDepartment"), d =>
                    {
                        dialogs.Add(d);
                        FormDriver.Set(d, "tedtDepartmentName", "销售部");
                        FormDriver.Click(d, "btnOk");
                    });
                    FormDriver.OnDialog<frmEmployeeInput>(() => FormDriver.Click(f, "btnAdd"), d =>
                    {
                        dialogs.Add(d);
                        FormDriver.Set(d, "txt_EName", "李四");
                        FormDriver.Set(d, "dt_ReservationDate", "2024-01-01");
                        FormDriver.F<ComboBoxEdit>(d, "cmbDepartment").EditValue = "销售部";
                        FormDriver.Click(d, "button_ok");
                    });
                    utDepartment dep = DepartmentBll.EnumDepartment().Single(x => x.dName == "销售部");
                    Assert.Equal(dep.ID, EmployeeBll.EnumEmployee().Single(x => x.eName == "李四").departmentID);
                    Assert.Equal("销售部", ((IList<utEmployee>)Data(f)).Single(x => x.eName == "李四").departmentName);
                }
                finally
                {
                    dialogs.ForEach(d => d.Dispose());
                    foreach (var e in EmployeeBll.EnumEmployee().Where(x => x.eName == "李四").ToList()) EmployeeBll.DeleteEmployee(e.ID);
                    foreach (var d in DepartmentBll.EnumDepartment().Where(x => x.dName == "销售部").ToList()) DepartmentBll.DeleteDepartment(d.ID);
                }
        }

        [Fact]
        public void EmployeeInput_LeavingTicked_ThenCancelled_KeepsTheMonthsSalary()
        {
            SavedData.CurPeriod = "202401";
            using (var f = FormDriver.Open(new frmEmployeeInput(EmployeeBll.EnumEmployee().Single(x => x.eName == "张三"))))
            {
                var leaving = FormDriver.F<CheckEdit>(f, "chk_IsDisable");
                FormDriver.Answer(() => typeof(CheckEdit).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(leaving, new object[] { EventArgs.Empty }), DialogResult.Yes);
                Assert.True(leaving.Checked);
                FormDriver.Click(f, "button_cancel");
            }
            Assert.NotNull(SalaryBll.GetEmployeeSalary(1, "202401"));
        }

        [Fact]
        public void PersonIndivIncomeSetting_ListsTheBrackets_AndSavesTheDeductionBase()
        {
            using (var f = Open(new frmPersonIndivIncomeSetting()))
            {
                var levels = (IList<utPersonalIncomeTax>)Data(f);
                Assert.Equal(2, levels.Count);
                Assert.Null(levels.Last().levelMoneyUpper);
                f.Controls.OfType<SpinEdit>().Single().Value = 6000;
                f.Controls.OfType<BeanButtonNew>().Single(b => b.Text == "确定").PerformClick();
                Assert.Equal(6000, SalaryBll.GetPersonIndivIncomeBase());
                SalaryBll.UpdatePersonIndivIncomeBase(5000);
            }
        }
    }

    /// <summary>The statement windows on the book of ReportTests (shipped dictionary rows, vouchers and carries of two months).</summary>
    public class NewStatementFormTests : IClassFixture<ReportBookFixture>
    {
        public NewStatementFormTests(ReportBookFixture fixture)
        {
            fixture.Use();
            SavedData.UserName = "admin";
        }

        [Fact]
        public void IncomeStatement_ShowsTheMonthAndTheYearToDate()
        {
            using (var f = new frmIncomeStatement())
            {
                f.Show();
                f.Controls.OfType<SpinEdit>().Single().Value = 2;
                f.Controls.OfType<BeanButtonNew>().Single(b => b.Text == "查询").PerformClick();
                var dt = (DataTable)f.Controls.OfType<GridControl>().Single().DataSource;
                DataRow income = dt.Rows.Cast<DataRow>().Single(r => ((string)r["name"]).Trim() == "一、营业收入");
                Assert.Equal(new[] { 500.0, 1500 }, new[] { Convert.ToDouble(income["IsFiguresLastYear"]), Convert.ToDouble(income["IsFigures"]) });
            }
        }

        [Fact]
        public void IncomeStatement_NumbersItsLines()
        {
            using (var f = new frmIncomeStatement())
            {
                f.Show();
                var dgv = f.Controls.OfType<GridControl>().Single().Controls.OfType<DataGridView>().Single();
                int col = dgv.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "行次").Index;
                Assert.Equal(new object[] { "1", "2" }, new[] { dgv.Rows[0].Cells[col].FormattedValue, dgv.Rows[1].Cells[col].FormattedValue });
            }
        }
    
        [Fact]
        public void CashflowStatements_ShowTheFiguresOfTheBooksStatement()
        {
            foreach (Form f in new Form[] { new frmCashflowStatement(), new Bean.Windows.Forms.frmReport.frmCashflowDirect() })
                using (f)
                {
                    f.Show();
                    var dt = (DataTable)f.Controls.OfType<GridControl>().Single().DataSource;
                    Assert.Equal(500.0, Convert.ToDouble(dt.Select("rowString = '8'").Single()["EndingBalance"]));   // 经营活动产生的现金流量净额
                }
        }
    }
}
