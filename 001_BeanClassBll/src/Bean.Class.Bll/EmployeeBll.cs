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
                    var v1 = iDb.utEmployee;
                    var v2 = v1.Where(m => m.isDisable == 0 && m.status >= 0);
                    var v3 = v2.ToList();

                    return v3;
                }
            }
            catch (Exception exp)
            {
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
                    var v1 = iDb.utEmployee;
                    var v2 = iDb.utDepartment;
                    var v3 = from a in v1
                             join b in v2 on a.departmentID  equals b.ID
                    select new{a, b};
                    var v4 = v3.Where(m => m.a.status >= -1);
                    var v5 = v4.OrderBy(m => m.a.eNum);
                    var v6 = v5.Select(m => new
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
                    var v7 = v6.ToList();
                    List<utEmployee> v8 = new List<utEmployee>();
                    for (int i = 0; i < v7.Count; i++)
                    {
                        utEmployee v9 = new utEmployee
                        {
                            ID = v7[i].ID,
                            eNum = v7[i].eNum,
                            eName = v7[i].eName,
                            sex = v7[i].sex,
                            nation = v7[i].nation,
                            birthDate = v7[i].birthDate,
                            employeeType = v7[i].employeeType,
                            eduLevel = v7[i].eduLevel,
                            employedDate = v7[i].employedDate,
                            employedStatus = v7[i].employedStatus,
                            dutyName = v7[i].dutyName,
                            departmentName = v7[i].departmentName,
                            departmentID = v7[i].departmentID,
                            termDate = v7[i].termDate,
                            nativePlace = v7[i].nativePlace,
                            identitycardId = v7[i].identitycardId,
                            bankName = v7[i].bankName,
                            bankAccount = v7[i].bankAccount,
                            houseFundBase = v7[i].houseFundBase,
                            isDisable = v7[i].isDisable,
                            activeTime = v7[i].activeTime,
                            invalidTime = v7[i].invalidTime,
                            status = v7[i].status
                        };
                        v8.Add(v9);
                    }
                    return v8;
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
                    var v1 = iDb.utEmployee;
                    var v2 = iDb.utDepartment;
                    var v3 = from a in v1
                             join b in v2 on a.departmentID equals b.ID
                             select new { a, b };
                    var v4 = v3.Where(
                        m => 
                            ((m.a.activeTime == null || m.a.activeTime == "") && (m.a.invalidTime == null || m.a.invalidTime == "") && m.a.status == 0) ||
                            (m.a.activeTime.CompareTo(period) <= 0 && (m.a.invalidTime == null || m.a.invalidTime == "") && m.a.status == 0) ||
                            ((m.a.activeTime == null || m.a.activeTime == "") && m.a.invalidTime != null && m.a.invalidTime.CompareTo(period) >= 0 && m.a.status == -2) ||
                            (m.a.activeTime != null && m.a.activeTime.CompareTo(period) <= 0 && m.a.invalidTime != null && m.a.invalidTime.CompareTo(period) >= 0 && m.a.status == -2)
                        );
                    var v6 = v4.OrderBy(m => m.a.eNum);
                    var v7 = v6.Select(m => new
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
                    var v8 = v7.ToList();
                    List<utEmployee> v9 = new List<utEmployee>();
                    for (int i = 0; i < v8.Count; i++)
                    {
                        utEmployee v10 = new utEmployee
                        {
                            ID = v8[i].ID,
                            eNum = v8[i].eNum,
                            eName = v8[i].eName,
                            sex = v8[i].sex,
                            nation = v8[i].nation,
                            birthDate = v8[i].birthDate,
                            employeeType = v8[i].employeeType,
                            eduLevel = v8[i].eduLevel,
                            employedDate = v8[i].employedDate,
                            employedStatus = v8[i].employedStatus,
                            dutyName = v8[i].dutyName,
                            departmentName = v8[i].departmentName,
                            departmentID = v8[i].departmentID,
                            termDate = v8[i].termDate,
                            nativePlace = v8[i].nativePlace,
                            identitycardId = v8[i].identitycardId,
                            bankName = v8[i].bankName,
                            bankAccount = v8[i].bankAccount,
                            houseFundBase = v8[i].houseFundBase,
                            isDisable = v8[i].isDisable,
                            activeTime = v8[i].activeTime,
                            invalidTime = v8[i].invalidTime,
                            status = v8[i].status
                        };
                        v9.Add(v10);
                    }
                    return v9;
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
                bool bFlag = true;
                using (BeanBodySqlite iDb = new BeanBodySqlite())
                {
                    utEmployee employee = FindEmployeeById(id); 
                    if (employee != null)
                    {
                        var v1 = iDb.utEmployee;
                        var v2 = v1.Where(m => m.eNum == employee.eNum);
                        var v3 = v2.Select(m => m.ID);
                        var v4 = v3.ToList();

                        for (int i = 0; i < v4.Count; i++)
                        {
                            utEmployee rEmployee = FindEmployeeById(v4[i]);
                            iDb.Entry(rEmployee).State = System.Data.Entity.EntityState.Deleted;
                        }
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

                    string newPeriod = (int.Parse(SavedData.CurPeriod) - 1) + "";
                    var v1 = iDb.utEmployee;
                    var v2 = v1.Where(
                        m => m.eNum == employee.eNum && m.invalidTime == newPeriod && m.status == -2);
                    var v3 = v2.OrderBy(m => m.ID);
                    var v4 = v3.ToList();

                    if (v4.Count > 0)
                    {
                        iDb.utEmployee.AddOrUpdate(employee);
                    }
                    else
                    {
                        employee.departmentID = oldDepartmentID;
                        employee.departmentName = oldDepartmentName;
                        employee.invalidTime = newPeriod;
                        employee.status = -2;
                        iDb.utEmployee.AddOrUpdate(employee);

                        newEmployee.ID = -1;
                        newEmployee.status = 0;
                        newEmployee.activeTime = SavedData.CurPeriod;
                        newEmployee.invalidTime = null;
                        iDb.utEmployee.Add(newEmployee);

                        var v5 = iDb.utEmployeeSalary;
                        var v6 = v5.Where(
                            m => m.empolyeeId == employee.ID && m.salaryDate == SavedData.CurPeriod);
                        var v7 = v6.FirstOrDefault();

                        if (v7 != null)
                        {
                            iDb.SaveChanges();
                            v7.empolyeeId = newEmployee.ID;
                            iDb.utEmployeeSalary.AddOrUpdate(v7);
                        }
                    }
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
                    string maxValue = iDb.utEmployee.Select(m => m.eNum).Max();
                    int iNewId = int.Parse(maxValue) + 1;
                    while (AuxiliaryBll.ifExistsNum(3, iNewId.ToString().PadLeft(6, '0')) > 0)
                    {
                        iNewId++;
                    }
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
                return true;
            }
        }


        #endregion
    }
}
