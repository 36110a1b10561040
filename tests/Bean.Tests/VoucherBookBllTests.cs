using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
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
    /// A book created the way the program creates it (edition in the base dictionary, user, Book.CreateBook), with
    /// vouchers for two periods: 202401 sales 1000 to the bank and 300 expenses paid, 202402 sales 500.
    /// </summary>
    public class VoucherBookFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "BeanVoucherBook_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public string BookDb;

        public VoucherBookFixture()
        {
            SavedData.StrPath = Dir;
            Assert.True(Book.InitDataBaseType("access"));
            using (var dic = new BaseDictionary())
            {
                var edition = dic.utCourseEdition.Add(new utCourseEdition { CName = "企业会计准则" });
                dic.SaveChanges();
                foreach (var c in new[] { "1001 库存现金 借 1", "1002 银行存款 借 1", "1601 固定资产 借 1", "1602 累计折旧 贷 1", "2211 应付职工薪酬 贷 2",
                                          "4103 本年利润 贷 4", "6001 主营业务收入 贷 5", "6602 管理费用 借 5" })
                {
                    var p = c.Split(' ');
                    dic.utBaseCourse.Add(new utBaseCourse { edition = edition.ID, Num = p[0], cName = p[1], toGo = p[2], mType = int.Parse(p[3]) });
                }
                dic.SaveChanges();
            }
            var users = new BllUsers();
            var group = new utUserGroup { gName = "管理组", power = "@01,", status = 0 };
            users.CreateGroup(group);
            users.CreateUser(new utUsers { gID = (int)group.ID, uName = "tester", passWord = "", status = 0 });
            SavedData.UserName = "tester";
            Assert.True(Book.CreateDemoBook());
            Assert.True(Book.CreateBook("凭证账套", "测试公司", "", "CNY", "2024", "1", "企业会计准则", false));
            BookDb = Book.FindBookByName("凭证账套").dataName;
            Use();
            Save("202401", 1, ("1002", 1000, 0), ("6001", 0, 1000));
            Save("202401", 2, ("6602", 300, 0), ("1002", 0, 300));
            Save("202402", 1, ("1002", 500, 0), ("6001", 0, 500));
        }

        public void Use()
        {
            SavedData.StrPath = Dir;
            Book.InitDataBaseType("access");
            Book.SwitchDataBase(BookDb);
            SavedData.StartDate = "2024-01-01";
            SavedData.Creater = "tester";
        }

        public static void Save(string period, long no, params (string cNum, double debit, double credit)[] lines)
        {
            var v = new utVoucher { cWord = "记", cNo = no, period = period, billDate = DateTime.ParseExact(period + "15", "yyyyMMdd", null), createDate = DateTime.Now, creater = "tester", status = 0, type = 0 };
            Assert.True(BllVoucher.CreateVoucher(v, lines.Select(l => new utVoucherList { cNum = l.cNum, debit = l.debit, credit = l.credit, summary = "测试" }).ToList()));
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    public class VoucherBookBllTests : IClassFixture<VoucherBookFixture>
    {
        public VoucherBookBllTests(VoucherBookFixture fixture)
        {
            fixture.Use();
        }

        private static double Num(object o) => o == DBNull.Value ? 0 : Convert.ToDouble(o);

        [Fact]
        public void VouchersOfTwoPeriods_GiveGeneralLedger_SubsidiaryLedger_AndCourseBalance()
        {
            DataTable gl = LedgerReport.GetGeneralLegder("202401", "202402", "1002", "1002", 0, 0);
            var feb = gl.Select("cNum is null and period = '202402'");      // 本期合计, 本年累计
            Assert.Equal(new[] { 500.0, 0, 1200 }, new[] { Num(feb[0]["debit"]), Num(feb[0]["credit"]), Num(feb[0]["balance"]) });
            Assert.Equal(new[] { 1500.0, 300, 1200 }, new[] { Num(feb[1]["debit"]), Num(feb[1]["credit"]), Num(feb[1]["balance"]) });

            DataTable sl = LedgerReport.GetSubsidiaryLedger("202401", "202402", "1002", "1002", 0, 0);
            var lines = sl.Select("VID is not null");
            Assert.Equal(new[] { 1000.0, 700, 1200 }, lines.Select(r => Num(r["balance"])).ToArray());

            DataRow cb = LedgerReport.GetCourseBalance("202402", "202402", "", "", 1, 1, false).Select("cNum = '1002'").Single();
            Assert.Equal(new[] { 700.0, 500, 1200 }, new[] { Num(cb["lastYearBal"]), Num(cb["beginDebitA"]), Num(cb["endDebitYearA"]) });
        }

        [Fact]
        public void UnbalancedImportedVoucher_IsRefused_AndNothingIsSaved()
        {
            int before = new BllVoucher().GetVoucherIDByPeriod("202401").Count;
            var t = new DataTable();
            foreach (var c in new[] { "科目编码*", "科目名称*", "辅助核算", "部门", "个人", "项目", "往来单位", "存货", "现金流量类型", "摘要", "真正辅助核算",
                                      "数量", "单价", "借方金额*", "贷方金额*", "凭证字*", "凭证号*", "日期*", "附件*", "凭证摘要" })
                t.Columns.Add(c);
            t.Rows.Add("1001", "库存现金", "", "", "", "", "", "", "", "", "", "", "", "100", "", "记", "9", "2024-01-20", "", "提现");
            t.Rows.Add("1002", "银行存款", "", "", "", "", "", "", "", "", "", "", "", "", "90", "记", "9", "2024-01-20", "", "提现");
            var voucher = new ArrayList { t.Rows[0], t.Rows[1] };
            var ex = Assert.Throws<Exception>(() => BllVoucher.InputVouchers(new List<ArrayList> { voucher }));
            Assert.Contains("借贷不平衡", ex.Message);
            Assert.Equal(before, new BllVoucher().GetVoucherIDByPeriod("202401").Count);
        }

        [Fact]
        public void PeriodEndCarry_MovesProfitAndLossToCurrentYearProfit()
        {
            SavedData.CurPeriod = "202403";
            VoucherBookFixture.Save("202403", 1, ("1001", 800, 0), ("6001", 0, 800));
            VoucherBookFixture.Save("202403", 2, ("6602", 250, 0), ("1001", 0, 250));
            var bll = new BllVoucher();
            Assert.True(bll.isNoCaryy("202403"));

            Assert.True(BllVoucher.CreateCarry("结转损益", "记", "3", "2024-03-31", "tester"));
            long id = bll.GetVoucherIDByPeriod("202403").Last();
            Assert.Equal(1, bll.GetVoucherByID(id).Single().type);
            var lines = bll.GetVoucherListByVID(id).ToDictionary(l => l.cNum);
            Assert.Equal(800, lines["6001"].debit);
            Assert.Equal(250, lines["6602"].credit);
            Assert.Equal(550, lines["4103"].credit);
            Assert.False(bll.isNoCaryy("202403"));
        }

        [Fact]
        public void FixedAsset_MonthlyDepreciation_AndItsVoucher()
        {
            SavedData.CurPeriod = "202404";
            var asset = new utFixedAssets
            {
                fNum = "001", fName = "电脑", fModels = "", fVendor = "", fYear = "2024", fType = 1, fValue = 12000, fUsePeriod = 60, period = 202403,
                fStartDate = new DateTime(2024, 3, 10), creatDate = DateTime.Now, fBillDate = DateTime.Now, fFixedCourse = "1601", fOldCourse = "1602",
                fMoneyCourse = "6602", fDiffCourse = "", fDiffMoneyCourse = "", status = 0
            };
            Assert.True(BllFixedAsset.CreateAssets(asset, 0, 0));

            int no = BllFixedAsset.AssetsDepr("计提折旧", "记", new DateTime(2024, 4, 30), "tester");
            Assert.Equal(1, no);
            Assert.Equal(200, BllFixedAsset.GetDeprMoney(asset.ID));
            Assert.True(BllFixedAsset.isDepr());
            var bll = new BllVoucher();
            var lines = bll.GetVoucherListByVID(bll.GetVoucherIDByPeriod("202404").Single());
            Assert.Equal(200, lines.Single(l => l.cNum == "6602").debit);
            Assert.Equal(200, lines.Single(l => l.cNum == "1602").credit);
        }

        [Fact]
        public void SalaryMonth_GivesDepartmentPayableTotal_AndPersonalIncomeTax()
        {
            Assert.True(DepartmentBll.InsertDepartment(new utDepartment { dNum = "01", dName = "行政部" }));
            var dept = DepartmentBll.FindDepartmentByName("行政部");
            Assert.True(EmployeeBll.InsertEmployee(new utEmployee { eNum = "001", eName = "张三", departmentID = (int)dept.ID, departmentName = "行政部", identitycardId = "110", employedDate = "2024-01-01", status = 0 }));
            var emp = EmployeeBll.EnumUsedEmployee().Single(e => e.eNum == "001");
            Assert.True(SalaryBll.UpdatePersonIndivIncomeBase(5000));
            SalaryBll.AddPersonalIncomTaxLevel(new utPersonalIncomeTax { ID = 1, levelMoneyLower = 0, levelMoneyUpper = 3000, taxRate = 0.03, quickCalNum = 0 });
            SalaryBll.AddPersonalIncomTaxLevel(new utPersonalIncomeTax { ID = 2, levelMoneyLower = 3000, levelMoneyUpper = 12000, taxRate = 0.1, quickCalNum = 210 });

            // 应发 10000；扣 养老 800 医疗 200 失业 50 公积金 1000 个税 (10000-2050-5000)*3% = 88.5；实发 7861.5
            double[] money = { 10000, 0, 0, 0, 0, 0, 800, 200, 50, 1000, 0, 0, 88.5, 10000, 2138.5, 7861.5 };
            var salary = new utEmployeeSalary { ID = SalaryBll.GetNewEmployeeSalaryId(), empolyeeId = emp.ID, salaryDate = "202401" };
            Assert.True(SalaryBll.UpdateEmployeeSalary(salary, money.Select((m, i) => new utSalaryAmount { ID = 100 + i, ParentEmploySalaryId = salary.ID, SalaryItemId = i + 1, money = m }).ToList()));

            Assert.Equal(10000, SalaryBll.CalcuDepartSalaryAmountSum(dept.ID, SalaryBll.ShouldPayNum + 1, "202401"));
            var tax = SalaryBll.GetPersonIndivTaxReport("202401").Single();
            Assert.Equal(2950, tax.taxCalcuNum);
            Assert.Equal(0.03, tax.indivTax);
            Assert.Equal(88.5, tax.indivPaidMoney);
        }

        [Fact]
        public void EmployeeMovedToAnotherDepartment_TakesThisMonthsSalaryToItsNewRecord()
        {
            SavedData.CurPeriod = "202405";
            Assert.True(DepartmentBll.InsertDepartment(new utDepartment { dNum = "03", dName = "采购部" }));
            Assert.True(DepartmentBll.InsertDepartment(new utDepartment { dNum = "04", dName = "仓储部" }));
            utDepartment from = DepartmentBll.FindDepartmentByName("采购部"), to = DepartmentBll.FindDepartmentByName("仓储部");
            foreach (var (num, name) in new[] { ("101", "王五"), ("102", "赵六") })
                Assert.True(EmployeeBll.InsertEmployee(new utEmployee { eNum = num, eName = name, departmentID = (int)from.ID, departmentName = "采购部", identitycardId = num, employedDate = "2024-01-01", status = 0 }));
            Assert.True(EmployeeBll.DeleteEmployee(EmployeeBll.EnumUsedEmployee().Single(e => e.eNum == "101").ID));   // the employees' IDs now have a gap
            var emp = EmployeeBll.EnumUsedEmployee().Single(e => e.eNum == "102");
            var salary = new utEmployeeSalary { ID = SalaryBll.GetNewEmployeeSalaryId(), empolyeeId = emp.ID, salaryDate = "202405" };
            Assert.True(SalaryBll.UpdateEmployeeSalary(salary, new List<utSalaryAmount>()));

            emp.departmentID = (int)to.ID;
            emp.departmentName = "仓储部";
            Assert.True(EmployeeBll.UpdateEmployeeWithDepartmentChanged(emp, (int)from.ID, "采购部"));
            var moved = EmployeeBll.EnumUsedEmployee().Single(e => e.eNum == "102");
            Assert.Equal("仓储部", moved.departmentName);
            Assert.Equal(moved.ID, SalaryBll.GetEmployeeSalaryByPeriod("202405").Single().empolyeeId);
        }
    }
}
