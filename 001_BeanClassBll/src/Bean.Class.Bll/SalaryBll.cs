/*
 * Static data-access helpers that read and write payroll tables through an Entity Framework
 * context over SQLite, covering salary reports, tax brackets, social-rate rows, cost-allocation
 * records and per-period employee salaries. Each method opens its own short-lived context. Most
 * methods catch every exception, write it to the log, and return null, false, zero or a fixed
 * fallback instead of throwing. A salary is stored as one header row for an employee and period
 * plus a set of amount rows. The report methods read those amount rows by position once they are
 * sorted by salary item id. MakeNextPeriodEmployeeSalary carries the newest earlier header and its
 * amounts forward into a new period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Data.Common;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using Bean.Class.Model.BeanBody;

namespace Bean.Class.Bll
{
    /// <summary>
    /// Stateless: every member is static and no field keeps data between calls, so callers may
    /// invoke methods in any order.
    /// </summary>
    public class SalaryBll
    {
        /// <summary>
        /// Positions in an employee's amount list once it is sorted by SalaryItemId; they only line
        /// up when that list has exactly SalaryItemCount rows.
        /// </summary>
        public const int Salary1Num = 0;
        public const int Salary2Num = 1;
        public const int Salary3Num = 2;
        public const int Salary4Num = 3;
        public const int Salary5Num = 4;
        public const int Salary6Num = 5;
        public const int EndowmentNum = 6;
        public const int MedicareNum = 7;
        public const int UnemployedNum = 8;
        public const int HouseFundNum = 9;
        public const int CheckinDeductNum = 10;
        public const int OtherDeductNum = 11;
        public const int PersonIndivNum = 12;
        public const int ShouldPayNum = 13;
        public const int DeductPayNum = 14;
        public const int TakePayNum = 15;
        /// <summary>
        /// The report methods skip any salary whose amount list does not have exactly this many
        /// rows, so the index constants above never run past the end.
        /// </summary>
        public const int SalaryItemCount = 16;
        /// <summary>
        /// Builds one report line per item of cost allocation 1, adding the department name, the
        /// salary item name and the department total for the period; returns null when that
        /// allocation has no items or when anything throws.
        /// </summary>
        public static List<SalaryAllocInfo> GetSalaryAllocReport(string period)
        {
            try{
                BeanBodySqlite _db_body = new BeanBodySqlite();
                // The allocation id is fixed at 1 here, so other allocations never appear in this
                // report.
                List<utSalaryCostAllocItem> item_set = SalaryBll.GetSalaryCostAllocItems(1);
                if (item_set == null || item_set.Count <= 0)
                {
                    return null;
                }
                List<SalaryAllocInfo> result_set = new List<SalaryAllocInfo>();
                foreach (utSalaryCostAllocItem item in item_set) {
                    SalaryAllocInfo info = new SalaryAllocInfo();
                    // If Find returns null for the department or the salary item, reading the name
                    // throws and the catch returns null for the whole report.
                    string department = _db_body.utDepartment.Find(item.departmentId).dName;
                    info.department = department;
                    string item_text = _db_body.utSalaryItem.Find(item.salaryItemId).siName;
                    info.salaryItem = item_text;
                    info.salaryCourseNum = item.salaryCourseNum;
                    info.costCourseNum = item.costCourseNum;
                    // Each call opens a separate context and runs one query per matching salary
                    // row, so the cost grows with departments × items × employees.
                    info.money = CalcuDepartSalaryAmountSum(item.departmentId, item.salaryItemId, period);
                    result_set.Add(info);
                }
                return result_set;
            }
            catch (Exception err){
                // The log entry is the stack trace, then the lookup string 6, then the exception
                // message; every catch block in this class uses this same layout.
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Builds one tax line per employee for the period; only employees whose salary has a
        /// complete 16-row amount set are included.
        /// </summary>
        public static List<PersonIndivTaxInfo> GetPersonIndivTaxReport(string period)
        {
            try{
                BeanBodySqlite _db_body = new BeanBodySqlite();
                List<utEmployee> employee_set = EmployeeBll.EnumEmployeeByPeriod(period);
                // All salary headers for the period are loaded once, then matched to each employee
                // in memory.
                List<utEmployeeSalary> employeeSalary_set = _db_body.utEmployeeSalary.Where(a => a.salaryDate.Equals(period)).ToList();
                List<utPersonalIncomeTax> taxlevel_set = SalaryBll.EnumPersonalIncomeTax();
                // Read once before the loop, so every line uses the same deduction base; if the
                // row is missing, the value is the 3500.0 fallback.
                double deductBase = GetPersonIndivIncomeBase();
                string earnItem = StringLookup.Get(15432);
                List<PersonIndivTaxInfo> result = new List<PersonIndivTaxInfo>();
                foreach (utEmployee employee in employee_set)
                {
                    PersonIndivTaxInfo info = new PersonIndivTaxInfo();
                    info.eName = employee.eName;
                    info.eNum = employee.eNum;
                    info.eId = employee.identitycardId;
                    info.earnItem = earnItem;
                    info.earnPeriod = period;
                    info.deductBase = deductBase;
                    // Only the first header for this employee and period is used, even if there
                    // are more.
                    utEmployeeSalary employeeSalary = employeeSalary_set.Where(a => a.empolyeeId == employee.ID).FirstOrDefault();
                    if (employeeSalary != null)
                    {
                        List<utSalaryAmount> amount_set = _db_body.utSalaryAmount.
                            Where(a => a.ParentEmploySalaryId == employeeSalary.ID).OrderBy(a => a.SalaryItemId).ToList();
                        if (amount_set.Count == SalaryItemCount)
                        {
                            // Taxable income is take-home pay plus the tax already withheld.
                            // Example: take 8000 and tax 45 give 8045; with a base of 3500 the
                            // difference is 4545.
                            info.salaryIncome = amount_set[TakePayNum].money + amount_set[PersonIndivNum].money;
                            double diff = info.salaryIncome - Convert.ToDouble(info.deductBase);
                            // A negative difference is set to zero, so income below the base
                            // yields zero and, through the bracket lookup, a null bracket with
                            // zero rate.
                            info.shouldPaidMoney = (diff.CompareTo(0.0) > 0) ? diff : 0.0;
                            info.taxCalcuNum = (diff.CompareTo(0.0) > 0) ? diff : 0.0;
                            // The lookup reads the tax table again for every employee; the
                            // bracket's rate and quick number are copied here, but the tax itself
                            // is not computed.
                            utPersonalIncomeTax taxlevel = GetPersonalIncomeTaxByMoney(info.taxCalcuNum);
                            if (taxlevel == null)
                            {
                                info.indivTax = 0;
                                info.quickNum = 0;
                            }
                            else
                            {
                                info.indivTax = taxlevel.taxRate;
                                info.quickNum = taxlevel.quickCalNum;
                            }
                            info.indivPaidMoney = amount_set[PersonIndivNum].money;
                            result.Add(info);
                        }
                    }
                }
                return result;
            }catch(Exception err){
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Walks the brackets from last to first and returns the first one whose lower bound is
        /// strictly below money. The brackets come back in whatever order the query yields them,
        /// and this only picks correctly when they are ascending. Example: with lower bounds 0,
        /// 1500, 4500, a money of 4545 returns the 4500 bracket, and 0 returns null because 0 &lt;
        /// 0 is false. If EnumPersonalIncomeTax returns null, reading Count throws out of this
        /// method, since it has no catch.
        /// </summary>
        public static utPersonalIncomeTax GetPersonalIncomeTaxByMoney(double money)
        {
            List<utPersonalIncomeTax> level_list = EnumPersonalIncomeTax();
            for (int i = level_list.Count - 1; i >= 0; i--)
            {
                if (level_list[i].levelMoneyLower < money)
                {
                    return level_list[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Builds one payroll line per employee for the period with the contribution bases and all
        /// 16 amounts; employees with no salary row or an incomplete amount set are left out.
        /// </summary>
        public static List<SalaryProcessInfo> GetSalaryProcessReport(string period)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    List<utEmployee> employee_set = EmployeeBll.EnumEmployeeByPeriod(period);
                    List<utEmployeeSalary> employeeSalary_set = _db_body.utEmployeeSalary.Where(a => a.salaryDate.Equals(period)).ToList();
                    List<utPersonalIncomeTax> taxlevel_set = SalaryBll.EnumPersonalIncomeTax();
                    List<SalaryProcessInfo> result = new List<SalaryProcessInfo>();
                    foreach (utEmployee employee in employee_set)
                    {
                        SalaryProcessInfo info = new SalaryProcessInfo();
                        info.eName = employee.eName;
                        info.eNum = employee.eNum;
                        info.eType = employee.employeeType;
                        info.department = employee.departmentName;
                        utEmployeeSalary employeeSalary = employeeSalary_set.Where(a => a.empolyeeId == employee.ID).FirstOrDefault();
                        if (employeeSalary != null)
                        {
                            // dailyDays may be null; in that case it is reported as 0.0.
                            info.dutyDays = (employeeSalary.dailyDays == null) ? 0.0 : Convert.ToDouble(employeeSalary.dailyDays);
                            info.fundBase = employeeSalary.fundBase;
                            info.endowmentBase = employeeSalary.endowmentBase;
                            info.medicalBase = employeeSalary.medicalBase;
                            info.unemployedBase = employeeSalary.unemployedBase;
                            // Sorting by SalaryItemId is what makes the fixed index constants
                            // point at the right amounts.
                            List<utSalaryAmount> amount_set = _db_body.utSalaryAmount.
                                Where(a => a.ParentEmploySalaryId == employeeSalary.ID).OrderBy(a => a.SalaryItemId).ToList();
                            if(amount_set.Count == SalaryItemCount){
                                info.salary1 = amount_set[Salary1Num].money;
                                info.salary2 = amount_set[Salary2Num].money;
                                info.salary3 = amount_set[Salary3Num].money;
                                info.salary4 = amount_set[Salary4Num].money;
                                info.salary5 = amount_set[Salary5Num].money;
                                info.salary6 = amount_set[Salary6Num].money;
                                info.endowmentDeduct = amount_set[EndowmentNum].money;
                                info.medicalDeduct = amount_set[MedicareNum].money;
                                info.unemployedDeduct = amount_set[UnemployedNum].money;
                                info.fundDeduct = amount_set[HouseFundNum].money;
                                info.checkinDeduct = amount_set[CheckinDeductNum].money;
                                info.otherDeduct = amount_set[OtherDeductNum].money;
                                info.personIndivTax = amount_set[PersonIndivNum].money;
                                info.shouldSalary = amount_set[ShouldPayNum].money;
                                info.deductSalary = amount_set[DeductPayNum].money;
                                info.takeSalary = amount_set[TakePayNum].money;
                                result.Add(info);
                            }
                        }
                    }
                    return result;
                }
            }catch(Exception err){
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Sums one salary item across every salary row of a department in the period; returns 0.0
        /// both when nothing matches and on error, so the two cases look the same to callers.
        /// </summary>
        public static double CalcuDepartSalaryAmountSum(long departmentId, long salaryItemId, string period)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    // Because && binds tighter than ||, the filter is four alternatives: no active
                    // and no invalid time with status 0; active time ≤ period and no invalid time
                    // with status 0; no active time and invalid time ≥ period with status -2; or
                    // active time ≤ period and invalid time ≥ period with status -2. The times are
                    // compared as strings, so they must share the period's format for the ordering
                    // to hold.
                    List<utEmployeeSalary> employeeSalary_set = _db_body.utEmployeeSalary.Join(_db_body.utEmployee,
                        a => a.empolyeeId, b => b.ID, (a, b) => new { a, b })
                        .Where(x => x.a.salaryDate == period && x.b.departmentID == departmentId && (
                            (x.b.activeTime == null || x.b.activeTime == "") &&
                            (x.b.invalidTime == null || x.b.invalidTime == "") && x.b.status == 0 ||
                            x.b.activeTime.CompareTo(period) <= 0 &&
                            (x.b.invalidTime == null || x.b.invalidTime == "") && x.b.status == 0 ||
                            (x.b.activeTime == null || x.b.activeTime == "") &&
                            x.b.invalidTime != null &&
                            x.b.invalidTime.CompareTo(period) >= 0 && x.b.status == -2 ||
                            x.b.activeTime != null &&
                            x.b.activeTime.CompareTo(period) <= 0 && x.b.invalidTime != null &&
                            x.b.invalidTime.CompareTo(period) >= 0 && x.b.status == -2)
                        ).Select(a => a.a).ToList();
                    // One query per salary row; a salary with no amount for this item adds
                    // nothing, instead of failing.
                    List<utSalaryAmount> amount_list = new List<utSalaryAmount>();
                    foreach (utEmployeeSalary salary in employeeSalary_set)
                    {
                        utSalaryAmount amount = _db_body.utSalaryAmount.
                            Where(a => a.ParentEmploySalaryId == salary.ID && a.SalaryItemId == salaryItemId).FirstOrDefault();
                        if (amount != null)
                        {
                            amount_list.Add(amount);
                        }
                    }
                    // With an empty list the loop does not run and the result is 0.0.
                    double money = 0.0;
                    foreach (utSalaryAmount amount in amount_list)
                    {
                        money += amount.money;
                    }
                    return money;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return 0.0;
            }
        }
        /// <summary>
        /// Replaces an allocation and its items in one transaction: it deletes the stored items,
        /// upserts the header, then upserts the new items. Returns false on any error, and nothing
        /// is committed in that case.
        /// </summary>
        public static bool UpdateSalaryCostAlloc(utSalaryCostAlloc alloc, List<utSalaryCostAllocItem> allocItemSet)
        {
            using (BeanBodySqlite _db_body = new BeanBodySqlite())
            {
                try
                {
                    // The connection is opened explicitly so the transaction below can be started
                    // on it and EF keeps using it for every SaveChanges call.
                    _db_body.Database.Connection.Open();
                    using (DbTransaction transaction = _db_body.Database.Connection.BeginTransaction())
                    {
                        // Enlists the context in the transaction; without this, the SaveChanges
                        // calls would run outside it and could not be undone together.
                        _db_body.Database.UseTransaction(transaction);

                        //删除原始数据
                        List<utSalaryCostAllocItem> delOldItem = _db_body.utSalaryCostAllocItem.Where(a => a.parentAllocId == alloc.ID).ToList();
                        if (delOldItem.Count > 0)
                        {
                            _db_body.utSalaryCostAllocItem.RemoveRange(delOldItem);
                            // Deletes are saved before the upserts, so AddOrUpdate finds no stored
                            // row for a reused key and inserts it, instead of updating a row that
                            // is also marked for deletion.
                            _db_body.SaveChanges();
                        }
                        //保存更新后的数据
                        _db_body.utSalaryCostAlloc.AddOrUpdate(alloc);
                        // The header is saved before its items, so items that refer to it are
                        // written after it.
                        _db_body.SaveChanges();
                        foreach (utSalaryCostAllocItem item in allocItemSet)
                        {
                            _db_body.utSalaryCostAllocItem.AddOrUpdate(item);
                        }
                        _db_body.SaveChanges();

                        // If anything above throws, Commit is never reached, and leaving the using
                        // block disposes the transaction without committing it.
                        transaction.Commit();
                        if (_db_body.Database.Connection.State == ConnectionState.Open)
                        {
                            _db_body.Database.Connection.Close();
                        }
                        return true;
                    }
                }
                catch (Exception err)
                {
                    if (_db_body.Database.Connection.State == ConnectionState.Open)
                    {
                        _db_body.Database.Connection.Close();
                    }
                    Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                    return false;
                }
            }
        }
        /// <summary>
        /// Returns an empty list when the allocation has no items and null only on error;
        /// GetSalaryAllocReport treats both the same way.
        /// </summary>
        public static List<utSalaryCostAllocItem> GetSalaryCostAllocItems(long allocId)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    List<utSalaryCostAllocItem> set = _db_body.utSalaryCostAllocItem.Where(a => a.parentAllocId == allocId).ToList();
                    return set;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// If several items share the department and allocation, only the first one the query
        /// returns is given back.
        /// </summary>
        public static utSalaryCostAllocItem GetSalaryCostAllocItemByDepartment(long allocId, long departmentId)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    utSalaryCostAllocItem item = _db_body.utSalaryCostAllocItem.
                        Where(a => a.departmentId == departmentId && a.parentAllocId == allocId).FirstOrDefault();
                    return item;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Returns null both when no row has this id and on error.
        /// </summary>
        public static utSalaryCostAlloc GetSalaryCostAllocById(long id)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    return _db_body.utSalaryCostAlloc.Find(id);
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        public static List<utSalaryCostAlloc> EnumSalaryCostAlloc()
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    List<utSalaryCostAlloc> set = _db_body.utSalaryCostAlloc.ToList(); 
                    return set;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// No ordering is applied, so callers that walk this list by index depend on the table's
        /// natural order.
        /// </summary>
        public static List<utPersonalIncomeTax> EnumPersonalIncomeTax()
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    List<utPersonalIncomeTax> set = _db_body.utPersonalIncomeTax.ToList(); 
                    return set;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Sets the top bracket's upper bound to null in the returned objects only; the context is
        /// disposed without SaveChanges, so the stored row is unchanged. An empty table is returned
        /// as is.
        /// </summary>
        public static List<utPersonalIncomeTax> EnumDisplayPersonalIncomeTax()
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    List<utPersonalIncomeTax> set = _db_body.utPersonalIncomeTax.ToList(); 
                    if (set.Count > 0)
                    {
                        set[set.Count - 1].levelMoneyUpper = null;
                    }
                    return set;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Returns true whether or not the id existed; false only when the lookup or the delete
        /// throws.
        /// </summary>
        public static bool DeletePersonalIncomTaxLevel(long id)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    utPersonalIncomeTax tax = _db_body.utPersonalIncomeTax.Find(id);
                    if (tax != null)
                    {
                        _db_body.utPersonalIncomeTax.Remove(tax);
                        _db_body.SaveChanges();
                    }
                    return true;
                }
            }
            catch(Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true without writing when a stored row with the same id already has identical
        /// bounds, quick number and rate. Otherwise AddOrUpdate inserts or overwrites by key, and
        /// the result is whether any row was saved.
        /// </summary>
        public static bool UpdatePersonalIncomTaxLevel(utPersonalIncomeTax level)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    utPersonalIncomeTax tax = _db_body.utPersonalIncomeTax.Find(level.ID);
                    if (tax != null && tax.levelMoneyLower == level.levelMoneyLower &&
                        tax.levelMoneyUpper == level.levelMoneyUpper && tax.quickCalNum == level.quickCalNum &&
                        tax.taxRate == level.taxRate)
                    {
                        return true;
                    }
                    _db_body.utPersonalIncomeTax.AddOrUpdate(level);
                    return (_db_body.SaveChanges() > 0);
                }
            }
            catch(Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return false;
            }
        }
        /// <summary>
        /// The result is whether SaveChanges wrote at least one row.
        /// </summary>
        public static bool AddPersonalIncomTaxLevel(utPersonalIncomeTax level)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    _db_body.utPersonalIncomeTax.Add(level);
                    return (_db_body.SaveChanges() > 0);
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return false;
            }
        }
        /// <summary>
        /// Stores the personal income deduction base as social-rate row 5 with type 2. Before that,
        /// if no rows of type 0 or 1 exist, it seeds rows 1–4 with rates 0.08, 0.02, 0.005 and 0.1;
        /// row 4 gets type 1 and the others type 0. Because EnumSocialRate only reads types ≤ 1,
        /// row 5 never counts toward that check. A null from EnumSocialRate makes Count throw,
        /// which is caught and returns false.
        /// </summary>
        public static bool UpdatePersonIndivIncomeBase(double indivIncomeBase)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    if (SalaryBll.EnumSocialRate().Count <= 0)
                    {
                        string[] name_set = { StringLookup.Get(15504), StringLookup.Get(15516), StringLookup.Get(15528), StringLookup.Get(15540) };
                        double[] rate_set = { 0.08, 0.02, 0.005, 0.1 };
                        for (int i = 0; i < rate_set.Length; i++)
                        {
                            utSocialRate rate = new utSocialRate();
                            rate.ID = i + 1;
                            rate.name = name_set[i];
                            rate.rate = rate_set[i];
                            rate.type = (rate.ID == 4) ? 1 : 0;
                            // Each seed row is saved through its own context, so these rows stay
                            // even if the row 5 save below fails.
                            SalaryBll.UpdateSocialItem(rate);
                        }
                    }
                    utSocialRate indivRate = new utSocialRate();
                    indivRate.ID = 5;
                    indivRate.name = StringLookup.Get(15554);
                    indivRate.type = 2;//统一类型设置为2
                    indivRate.rate = indivIncomeBase;

                    _db_body.utSocialRate.AddOrUpdate(indivRate);
                    return (_db_body.SaveChanges() > 0);
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return false;
            }
        }
        /// <summary>
        /// Reads the base from social-rate row 5; if that row is missing, Find returns null,
        /// reading rate throws, and the catch returns 3500.0.
        /// </summary>
        public static double GetPersonIndivIncomeBase()
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    utSocialRate indivRate = _db_body.utSocialRate.Find(5);
                    return indivRate.rate;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return 3500.0;
            }
        }
        /// <summary>
        /// With IscontainBan true, returns every amount of the salary row. Otherwise it joins each
        /// amount to its salary item and keeps only items whose status is not 0.
        /// </summary>
        public static List<utSalaryAmount> GetSalaryAmount(long employeeSalaryId, bool IscontainBan)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    if (IscontainBan)
                    {
                        return _db_body.utSalaryAmount.Where(a => a.ParentEmploySalaryId == employeeSalaryId).ToList();
                    }
                    else
                    {
                        var results = _db_body.utSalaryAmount
                            .Join(_db_body.utSalaryItem, a => a.SalaryItemId, b => b.ID, (a, b) => new { a, b })
                            .Where(a => a.a.ParentEmploySalaryId == employeeSalaryId && a.b.status != 0).Select(a => a.a).ToList();
                        return results;
                    }
                }
            }
            catch(Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Next id is the current maximum plus one, e.g. max 41 gives 42. On an empty table, Max
        /// over a non-nullable long throws, so the catch logs the error and returns 1.
        /// </summary>
        public static long GetNewEmployeeSalaryId()
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    long max = _db_body.utEmployeeSalary.Select(a => a.ID).Max();
                    return (max + 1);
                }
            }catch(Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return 1;
            }
        }
        /// <summary>
        /// Upserts a salary header and its amounts in one transaction and returns false on failure.
        /// The transaction is declared outside the try so the catch can reach it.
        /// </summary>
        public static bool UpdateEmployeeSalary(utEmployeeSalary salary, List<utSalaryAmount> amountSet)
        {
            DbTransaction transaction = null;
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    _db_body.Database.Connection.Open();
                    using (transaction = _db_body.Database.Connection.BeginTransaction())
                    {
                        _db_body.Database.UseTransaction(transaction);

                        // The header is saved first, and its amounts are saved after it in a
                        // separate SaveChanges within the same transaction.
                        _db_body.utEmployeeSalary.AddOrUpdate(salary);
                        _db_body.SaveChanges();

                        foreach(utSalaryAmount amount in amountSet)
                        {
                            _db_body.utSalaryAmount.AddOrUpdate(amount);                        
                        }
                        _db_body.SaveChanges();

                        transaction.Commit();
                        if (_db_body.Database.Connection.State == ConnectionState.Open)
                        {
                            _db_body.Database.Connection.Close();
                        }
                        return true;
                    }
                }
            }
            catch(Exception err)
            {
                try
                {
                    if (transaction != null)
                    {
                        // Any exception from Rollback is swallowed, so the original error below is
                        // still logged and false is returned.
                        transaction.Rollback();
                    }
                }
                catch (Exception)
                {
                }
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns an empty list when no salary exists for the period, and null only on error.
        /// </summary>
        public static List<utEmployeeSalary> GetEmployeeSalaryByPeriod(string salaryDate)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    List<utEmployeeSalary> result = _db_body.utEmployeeSalary.
                        Where(a => a.salaryDate == salaryDate).ToList();
                    return result;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// If several rows match, the first one the query returns is used.
        /// </summary>
        public static utEmployeeSalary GetEmployeeSalary(long employeeId, string salaryDate)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    utEmployeeSalary result = _db_body.utEmployeeSalary.
                        Where(a => a.empolyeeId == employeeId && a.salaryDate == salaryDate).FirstOrDefault();
                    return result;
                }
            }
            catch(Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Collects the employee's rows whose salaryDate is ≤ the given date by string comparison
        /// and returns the last one. No ordering is applied, so "last" means last in the order the
        /// query returns them; returns null when none match.
        /// </summary>
        public static utEmployeeSalary GetEmployeeHistorySalary(long employeeId, string salaryDate)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    var results = _db_body.utEmployeeSalary.Where(a => a.empolyeeId == employeeId &&
                        a.salaryDate.CompareTo(salaryDate) <= 0);
                    List<utEmployeeSalary> temp = results.ToList();
                    if (temp.Count > 0)
                    {
                        return temp[temp.Count - 1];
                    }
                    return null;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        //给下月生成新的数据
        public static void MakeNextPeriodEmployeeSalary(string Period)
        {
            // Period must hold at least six characters: its first four and next two are joined
            // with two lookup strings into a date that is compared against employedDate. A shorter
            // string throws, and the catch logs it.
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    string employedDate = Period.Substring(0, 4) + StringLookup.Get(1590) + Period.Substring(4, 2) + StringLookup.Get(15632);
                    // Only employees not disabled and employed on or before that built date get a
                    // row for the new period.
                    List<utEmployee> employee_set = EmployeeBll.EnumUsedEmployee().
                        Where(a => a.isDisable == 0 && a.employedDate.CompareTo(employedDate) <= 0).ToList();
                    if (employee_set.Count <= 0)
                    {
                        return;
                    }
                    for (int i = 0; i < employee_set.Count; i++)
                    {
                        // A row is copied only when the one found belongs to an earlier period, so
                        // an employee whose found row is already for Period is skipped.
                        utEmployeeSalary history = GetEmployeeHistorySalary(employee_set[i].ID, Period);
                        if (history != null && !history.salaryDate.Equals(Period))
                        {
                            // The old id is kept because the history object is changed next and
                            // its amounts are still fetched by that id.
                            long oldSalaryId = history.ID;
                            // history was loaded by another, disposed context, so this context
                            // does not track it; changing its id and period and calling Add
                            // inserts a new row and leaves the original untouched.
                            history.ID = GetNewEmployeeSalaryId();
                            history.salaryDate = Period;
                            _db_body.utEmployeeSalary.Add(history);
                            // Includes amounts of every item status. If this returns null, Count
                            // throws, the catch ends the whole loop, and employees already saved
                            // keep their new rows.
                            List<utSalaryAmount> old_amount_set = GetSalaryAmount(oldSalaryId, true);
                            for (int j = 0; j < old_amount_set.Count; j++)
                            {
                                old_amount_set[j].ParentEmploySalaryId = history.ID;
                            }
                            _db_body.utSalaryAmount.AddRange(old_amount_set);
                            // Saving per employee lets the next GetNewEmployeeSalaryId call, which
                            // reads through its own context, see this insert and return a larger
                            // id.
                            _db_body.SaveChanges();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return;
            }
        }
        public static List<utSalaryItem> EnumSalaryItem()
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    return _db_body.utSalaryItem.ToList();
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Only rows with type ≤ 1 are returned, which leaves out the type 2 deduction-base row
        /// that UpdatePersonIndivIncomeBase writes.
        /// </summary>
        public static List<utSocialRate> EnumSocialRate()
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    List<utSocialRate> list = _db_body.utSocialRate.Where(a => a.type <= 1).ToList();
                    return list;
                }
            }catch(Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return null;
            }
        }
        /// <summary>
        /// Insert or overwrite by key; true only when at least one row was saved.
        /// </summary>
        public static bool UpdateSalaryItem(utSalaryItem salary)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    _db_body.utSalaryItem.AddOrUpdate(salary);
                    return (_db_body.SaveChanges() > 0);
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return false;
            }
        }
        /// <summary>
        /// UpdatePersonIndivIncomeBase also calls this to seed the default rows, each through a
        /// fresh context.
        /// </summary>
        public static bool UpdateSocialItem(utSocialRate socialRate)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    _db_body.utSocialRate.AddOrUpdate(socialRate);
                    return (_db_body.SaveChanges() > 0);
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return false;
            }
        }
        /// <summary>
        /// True when a voucher of type 2 for the period has status ≥ 0. An error also returns
        /// false, which callers cannot tell apart from "no voucher".
        /// </summary>
        public static bool IsAlreadyGenSalaryVoucher(string period)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    utVoucher voucher = _db_body.utVoucher.Where(a => a.type == 2 &&
                        a.period.Equals(period) && a.status >= 0).FirstOrDefault();
                    return (voucher != null);
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return false;
            }
        }
        /// <summary>
        /// Deletes an employee's salary for one date together with all its amounts in a single
        /// SaveChanges. Does nothing if no row matches; errors are only logged.
        /// </summary>
        public static void DeleteSalaryInfo(long employeeId, string salaryDate)
        {
            try
            {
                using (BeanBodySqlite _db_body = new BeanBodySqlite())
                {
                    utEmployeeSalary salary = _db_body.utEmployeeSalary.
                        Where(a => a.empolyeeId == employeeId && a.salaryDate == salaryDate).FirstOrDefault();
                    if (salary != null)
                    {
                        List<utSalaryAmount> amount_set = _db_body.utSalaryAmount.Where(a => a.ParentEmploySalaryId == salary.ID).ToList();
                        for (int i = 0; i < amount_set.Count; i++)
                        {
                            // These entities were loaded by this same context, so marking them
                            // Deleted is enough for SaveChanges to remove them.
                            _db_body.Entry(amount_set[i]).State = System.Data.Entity.EntityState.Deleted;
                        }
                        // The header is marked after its amounts, and all of them are removed in
                        // the one SaveChanges call below.
                        _db_body.Entry(salary).State = System.Data.Entity.EntityState.Deleted;
                        _db_body.SaveChanges();
                    }
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + StringLookup.Get(6) + err.Message);
                return;
            }
        }
    }
}
