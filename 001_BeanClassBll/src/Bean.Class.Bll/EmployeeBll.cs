/*
 * Reads and writes employee rows through a BeanBodySqlite database context. Each public static
 * method opens its own context, runs one query or save, and disposes it, so returned entities are
 * not tracked by any context. Every method catches all exceptions, logs the stack trace and
 * message, and returns a fallback: null, false, 1 or true, depending on the method. A department
 * change is stored as two rows sharing one eNum: the old row is closed at the previous period with
 * status -2, and a new row opens at SavedData.CurPeriod. EnumEmployeeByPeriod and DeleteEmployee
 * both depend on that convention.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using System.Data.Entity.Migrations;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 表utEmployee的操作。
    /// </summary>
    public class EmployeeBll
    {
        #region 公共方法。

        /// <summary>
        /// 列举在用的雇员信息。
        /// </summary>
        /// <returns>未停用且状态正常的雇员信息。</returns>
        public static List<utEmployee> EnumUsedEmployee()
        {
            try
            {
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    // Keeps rows whose isDisable is 0 and whose status is zero or above. Rows with
                    // status -1 or -2 are left out. There is no department join here, so
                    // departmentName holds whatever the row itself stores.
                    return iDb.utEmployee.Where(m => m.isDisable == 0 && m.status >= 0).ToList();
                }
            }
            catch (Exception exp)
            {
                // On any failure the caller gets null rather than an empty list, so callers must
                // check for null.
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// 列举雇员信息
        /// </summary>
        /// <returns>所有雇员信息</returns>
        public static List<utEmployee> EnumEmployee()
        {
            try
            {
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {                    
                    // This is an inner join, so an employee whose departmentID matches no
                    // utDepartment row is missing from the result.
                    var joined = from a in iDb.utEmployee
                             join b in iDb.utDepartment on a.departmentID  equals b.ID
                    select new{a, b};
                    // Keeps status -1 as well as non-negative rows, but drops -2 rows such as the
                    // closed halves of department changes. The list is sorted by eNum. The result
                    // goes through an anonymous type because LINQ to Entities cannot construct a
                    // mapped entity type inside a query.
                    var rows = joined.Where(m => m.a.status >= -1).OrderBy(m => m.a.eNum).Select(m => new
                    {
                        ID = m.a.ID,
                        eNum = m.a.eNum,
                        eName = m.a.eName,
                        sex = m.a.sex,
                        nation = m.a.nation,
                        birthDate = m.a.birthDate,
                        employeeType = m.a.employeeType,
                        eduLevel = m.a.eduLevel,
                        employedDate = m.a.employedDate,
                        employedStatus = m.a.employedStatus,
                        dutyName = m.a.dutyName,
                        departmentName = m.b.dName,
                        departmentID = m.a.departmentID,
                        termDate = m.a.termDate,
                        nativePlace = m.a.nativePlace,
                        identitycardId = m.a.identitycardId,
                        bankName = m.a.bankName,
                        bankAccount = m.a.bankAccount,
                        houseFundBase = m.a.houseFundBase,
                        isDisable = m.a.isDisable,
                        activeTime = m.a.activeTime,
                        invalidTime = m.a.invalidTime,
                        status = m.a.status
                    });
                    var list = rows.ToList();
                    // Copies each anonymous row into a new utEmployee, with departmentName filled
                    // from the joined department's dName instead of the employee row.
                    List<utEmployee> employees = new List<utEmployee>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        utEmployee employee = new utEmployee
                        {
                            ID = list[i].ID,
                            eNum = list[i].eNum,
                            eName = list[i].eName,
                            sex = list[i].sex,
                            nation = list[i].nation,
                            birthDate = list[i].birthDate,
                            employeeType = list[i].employeeType,
                            eduLevel = list[i].eduLevel,
                            employedDate = list[i].employedDate,
                            employedStatus = list[i].employedStatus,
                            dutyName = list[i].dutyName,
                            departmentName = list[i].departmentName,
                            departmentID = list[i].departmentID,
                            termDate = list[i].termDate,
                            nativePlace = list[i].nativePlace,
                            identitycardId = list[i].identitycardId,
                            bankName = list[i].bankName,
                            bankAccount = list[i].bankAccount,
                            houseFundBase = list[i].houseFundBase,
                            isDisable = list[i].isDisable,
                            activeTime = list[i].activeTime,
                            invalidTime = list[i].invalidTime,
                            status = list[i].status
                        };
                        employees.Add(employee);
                    }
                    return employees;
                }
            }
            catch (Exception exp)
            {
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// 列举指定期间有效的雇员信息。
        /// </summary>
        /// <param name="period">期间。</param>
        /// <returns>该期间有效的雇员信息。</returns>
        public static List<utEmployee> EnumEmployeeByPeriod(string period)
        {
            try
            {
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    var joined = from a in iDb.utEmployee
                             join b in iDb.utDepartment on a.departmentID equals b.ID
                             select new { a, b };
                    // Four cases, compared as strings. (1) Both times are empty and status is 0.
                    // (2) activeTime is at or before the period, invalidTime is empty, and status
                    // is 0. (3) activeTime is empty, invalidTime is at or after the period, and
                    // status is -2. (4) The period falls between activeTime and invalidTime
                    // inclusive, and status is -2. Example: a row with activeTime "201903",
                    // invalidTime "201904" and status -2 matches period "201904" but not "201905".
                    var inPeriod = joined.Where(
                        m => 
                            ((m.a.activeTime == null || m.a.activeTime == "") && (m.a.invalidTime == null || m.a.invalidTime == "") && m.a.status == 0) ||
                            (m.a.activeTime.CompareTo(period) <= 0 && (m.a.invalidTime == null || m.a.invalidTime == "") && m.a.status == 0) ||
                            ((m.a.activeTime == null || m.a.activeTime == "") && m.a.invalidTime != null && m.a.invalidTime.CompareTo(period) >= 0 && m.a.status == -2) ||
                            (m.a.activeTime != null && m.a.activeTime.CompareTo(period) <= 0 && m.a.invalidTime != null && m.a.invalidTime.CompareTo(period) >= 0 && m.a.status == -2)
                        );
                    // Same projection and sort as EnumEmployee, for the same reason: entity types
                    // cannot be built inside the query.
                    var rows = inPeriod.OrderBy(m => m.a.eNum).Select(m => new
                    {
                        ID = m.a.ID,
                        eNum = m.a.eNum,
                        eName = m.a.eName,
                        sex = m.a.sex,
                        nation = m.a.nation,
                        birthDate = m.a.birthDate,
                        employeeType = m.a.employeeType,
                        eduLevel = m.a.eduLevel,
                        employedDate = m.a.employedDate,
                        employedStatus = m.a.employedStatus,
                        dutyName = m.a.dutyName,
                        departmentName = m.b.dName,
                        departmentID = m.a.departmentID,
                        termDate = m.a.termDate,
                        nativePlace = m.a.nativePlace,
                        identitycardId = m.a.identitycardId,
                        bankName = m.a.bankName,
                        bankAccount = m.a.bankAccount,
                        houseFundBase = m.a.houseFundBase,
                        isDisable = m.a.isDisable,
                        activeTime = m.a.activeTime,
                        invalidTime = m.a.invalidTime,
                        status = m.a.status
                    });
                    var list = rows.ToList();
                    // Rebuilds detached utEmployee objects carrying the joined department name, as
                    // EnumEmployee does.
                    List<utEmployee> employees = new List<utEmployee>();
                    for (int i = 0; i < list.Count; i++)
                    {
                        utEmployee employee = new utEmployee
                        {
                            ID = list[i].ID,
                            eNum = list[i].eNum,
                            eName = list[i].eName,
                            sex = list[i].sex,
                            nation = list[i].nation,
                            birthDate = list[i].birthDate,
                            employeeType = list[i].employeeType,
                            eduLevel = list[i].eduLevel,
                            employedDate = list[i].employedDate,
                            employedStatus = list[i].employedStatus,
                            dutyName = list[i].dutyName,
                            departmentName = list[i].departmentName,
                            departmentID = list[i].departmentID,
                            termDate = list[i].termDate,
                            nativePlace = list[i].nativePlace,
                            identitycardId = list[i].identitycardId,
                            bankName = list[i].bankName,
                            bankAccount = list[i].bankAccount,
                            houseFundBase = list[i].houseFundBase,
                            isDisable = list[i].isDisable,
                            activeTime = list[i].activeTime,
                            invalidTime = list[i].invalidTime,
                            status = list[i].status
                        };
                        employees.Add(employee);
                    }
                    return employees;
                }
            }
            catch (Exception exp)
            {
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// 根据编号查找雇员。
        /// </summary>
        /// <param name="id">编号。</param>
        /// <returns>雇员信息。</returns>
        public static utEmployee FindEmployeeById(long id)
        {
            try
            {
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    // Looks up by primary key and returns null when no row matches. The context is
                    // disposed on return, so the entity comes back detached.
                    return iDb.utEmployee.Find(id);
                }
            }
            catch (Exception exp)
            {
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                return null;
            }
        }

        /// <summary>
        /// 插入雇员。
        /// </summary>
        /// <param name="employee">雇员信息。</param>
        /// <returns>成功返回true，否则返回false。</returns>
        public static bool InsertEmployee(utEmployee employee)
        {
            try
            {
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    // Adds the passed object as a new row. The result is true only if SaveChanges
                    // reports at least one affected row.
                    iDb.utEmployee.Add(employee);
                    int iRow = iDb.SaveChanges();
                    return (iRow > 0);
                }
            }
            catch (Exception exp)
            {
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                return false;
            }
        }

        /// <summary>
        /// 删除雇员。
        /// </summary>
        /// <param name="id">雇员编号。</param>
        /// <returns>成功返回true，否则返回false。</returns>
        public static bool DeleteEmployee(long id)
        {
            try
            {
                // Stays true when the id matches no employee, so deleting a missing id counts as
                // success.
                bool bFlag = true;
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    utEmployee employee = FindEmployeeById(id); 
                    if (employee != null)
                    {
                        // Collects every row with the same eNum, including earlier rows closed by
                        // department changes, so the whole history of that number is removed
                        // together.
                        var ids = iDb.utEmployee.Where(m => m.eNum == employee.eNum).Select(m => m.ID).ToList();

                        for (int i = 0; i < ids.Count; i++)
                        {
                            // Each row is loaded through FindEmployeeById, which uses its own
                            // context. Setting its state to Deleted on iDb attaches it here so
                            // that the single SaveChanges below removes it.
                            utEmployee rEmployee = FindEmployeeById(ids[i]);
                            iDb.Entry(rEmployee).State = System.Data.Entity.EntityState.Deleted;
                        }
                        // One SaveChanges deletes all collected rows. The result is false only if
                        // zero rows were affected.
                        bFlag = (iDb.SaveChanges() > 0);
                    }
                }
                return bFlag;
            }
            catch (Exception exp)
            {
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新雇员信息。
        /// </summary>
        /// <param name="employee">雇员信息。</param>
        /// <returns>成功返回true，否则返回false。</returns>
        public static bool UpdateEmployee(utEmployee employee)
        {
            try
            {
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    // AddOrUpdate matches on the entity key, inserting when no row matches and
                    // overwriting otherwise. The method returns true whenever no exception occurs,
                    // whatever SaveChanges reports.
                    iDb.utEmployee.AddOrUpdate(employee);                    
                    iDb.SaveChanges();
                    return true;
                }
            }
            catch (Exception exp)
            {
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新部门变动的雇员信息。
        /// </summary>
        /// <param name="employee">雇员信息。</param>
        /// <param name="oldDepartmentID">原部门编号。</param>
        /// <param name="oldDepartmentName">原部门名称。</param>
        /// <returns>成功返回true，否则返回false。</returns>
        public static bool UpdateEmployeeWithDepartmentChanged(utEmployee employee, int oldDepartmentID, string oldDepartmentName)
        {
            try
            {
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    // This copy has to be taken before employee is altered below. It becomes the
                    // new open row and must keep the new department, not the old one.
                    utEmployee newEmployee = new utEmployee
                    {
                        ID = employee.ID,
                        eNum = employee.eNum,
                        eName = employee.eName,
                        sex = employee.sex,
                        nation = employee.nation,
                        birthDate = employee.birthDate,
                        employeeType = employee.employeeType,
                        eduLevel = employee.eduLevel,
                        employedDate = employee.employedDate,
                        employedStatus = employee.employedStatus,
                        dutyName = employee.dutyName,
                        departmentName = employee.departmentName,
                        departmentID = employee.departmentID,
                        termDate = employee.termDate,
                        nativePlace = employee.nativePlace,
                        identitycardId = employee.identitycardId,
                        bankName = employee.bankName,
                        bankAccount = employee.bankAccount,
                        houseFundBase = employee.houseFundBase,
                        isDisable = employee.isDisable,
                        activeTime = employee.activeTime,
                        invalidTime = employee.invalidTime,
                        status = employee.status
                    };

                    // Example: CurPeriod "201905" gives newPeriod "201904". int.Parse throws if
                    // CurPeriod is not numeric, and the catch then returns false.
                    string newPeriod = (int.Parse(SavedData.CurPeriod) - 1) + "";
                    // Looks for a row with the same eNum that was already closed at the previous
                    // period. Finding one means a department change has already been split off in
                    // this period.
                    var movedBefore = iDb.utEmployee.Where(
                        m => m.eNum == employee.eNum && m.invalidTime == newPeriod && m.status == -2).OrderBy(m => m.ID).ToList();

                    if (movedBefore.Count > 0)
                    {
                        // The split already exists, so the current row is simply overwritten with
                        // the new department data and no further row is added.
                        iDb.utEmployee.AddOrUpdate(employee);
                    }
                    else
                    {
                        // Turns the existing row into the closed historical row. It goes back to
                        // the old department, becomes invalid from the previous period, and gets
                        // status -2. EnumEmployeeByPeriod then still returns it for periods up to
                        // newPeriod.
                        employee.departmentID = oldDepartmentID;
                        employee.departmentName = oldDepartmentName;
                        employee.invalidTime = newPeriod;
                        employee.status = -2;
                        iDb.utEmployee.AddOrUpdate(employee);

                        // The copy is inserted as a separate open row. It has status 0 and is
                        // active from CurPeriod with no end, which is case 2 in
                        // EnumEmployeeByPeriod. Its ID is set to -1 before Add.
                        newEmployee.ID = -1;
                        newEmployee.status = 0;
                        newEmployee.activeTime = SavedData.CurPeriod;
                        newEmployee.invalidTime = null;
                        iDb.utEmployee.Add(newEmployee);

                        // Finds the salary record for the current period that still points at the
                        // row just closed, so it can be moved to the new open row.
                        var salary = iDb.utEmployeeSalary.Where(
                            m => m.empolyeeId == employee.ID && m.salaryDate == SavedData.CurPeriod).FirstOrDefault();

                        if (salary != null)
                        {
                            // Saves first so that newEmployee.ID holds the stored row's key rather
                            // than -1 when the salary record is pointed at it.
                            iDb.SaveChanges();
                            salary.empolyeeId = newEmployee.ID;
                            iDb.utEmployeeSalary.AddOrUpdate(salary);
                        }
                    }
                    // Saves the remaining changes: either the in-place update, or the closed row,
                    // new row and salary link when no earlier save ran.
                    iDb.SaveChanges();
                    return true;
                }
            }
            catch (Exception exp)
            {
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取新雇员编号。
        /// </summary>
        /// <returns>新雇员编号。</returns>
        public static long GetNewEmployeeId()
        {
            try
            {
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    // Max is taken over the eNum strings, so it is the largest in string order. It
                    // equals the numeric maximum only when all eNum values have the same width. If
                    // Max yields null, as it can for an empty table, int.Parse throws and the
                    // method returns 1.
                    string maxValue = iDb.utEmployee.Select(m => m.eNum).Max();
                    int iNewId = int.Parse(maxValue) + 1;
                    // Steps past numbers that AuxiliaryBll.ifExistsNum reports as taken. Each
                    // candidate is checked as a six-digit zero-padded string. Example: a max of
                    // "000123" tries "000124", then "000125" if 124 is taken.
                    while (AuxiliaryBll.ifExistsNum(3, iNewId.ToString().PadLeft(6, '0')) > 0)
                    {
                        iNewId++;
                    }
                    // Returns the integer without padding. Callers must pad it again if they need
                    // the six-digit form.
                    return iNewId;
                }
            }
            catch (Exception exp)
            {
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                return 1;
            }
        }

        /// <summary>
        /// 检查雇员是否已有工资记录。
        /// </summary>
        /// <param name="id">雇员编号。</param>
        /// <returns>是返回true，否则返回false。</returns>
        public static bool IsAlreadyUsed(long id)
        {
            try
            {
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    // Loads every salary row into memory and scans for one whose empolyeeId equals
                    // id. The first match returns true.
                    List<utEmployeeSalary> ltEmpSum = iDb.utEmployeeSalary.ToList();
                    foreach (utEmployeeSalary rEmpSum in ltEmpSum)
                    {
                        if (rEmpSum.empolyeeId == id)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            catch (Exception exp)
            {
                Log.WriteLog(exp.StackTrace + "------" + exp.Message);
                // A failure returns true, so an error makes the employee look as if it already has
                // salary records.
                return true;
            }
        }


        #endregion
    }
}
