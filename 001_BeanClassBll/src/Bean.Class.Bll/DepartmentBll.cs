/*
 * Reads and changes department rows in the SQLite database, and checks whether employees or fixed
 * assets still refer to a department. Each static method opens its own BeanBodySqlite context,
 * runs one query or change, and disposes the context, so the only state they share is the
 * database. Any exception is logged with its stack trace and message and turned into a plain
 * result instead of being thrown: null for lookups, false for changes, and true for the usage
 * check. DeleteDepartment and IsAlreadyUsed get the row through FindDepartmentById, which opens a
 * second context.
 */
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 部门BLL类
    /// </summary>
    public class DepartmentBll
    {
        #region 枚举
        /// <summary>
        /// 枚举全部部门
        /// </summary>
        /// <returns></returns>
        public static List<utDepartment> EnumDepartment()
        {
            try
            {
                using (BeanBodySqlite entities = new BeanBodySqlite())
                {
                    // ToList runs the query before the using block disposes the context. An empty
                    // table gives an empty list; null means an error was logged.
                    return entities.utDepartment.ToList();
                }
            }
            catch (Exception eExp)
            {
                Log.WriteLog(eExp.StackTrace + "\n[    𝄐₆𝄐    错误信息    ]-" + eExp.Message);
                return null;
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 按部门 ID 查找部门
        /// </summary>
        /// <param name="id">部门 ID</param>
        /// <returns></returns>
        public static utDepartment FindDepartmentById(long id)
        {
            try
            {
                using (BeanBodySqlite entities = new BeanBodySqlite())
                {
                    // Find looks the row up by primary key and gives null when no department has
                    // this ID.
                    return entities.utDepartment.Find(id);
                }
            }
            catch (Exception eExp)
            {
                Log.WriteLog(eExp.StackTrace + "\n[    𝄐₆𝄐    错误信息    ]-" + eExp.Message);
                return null;
            }
        }
        /// <summary>
        /// 按部门名称查找部门
        /// </summary>
        /// <param name="name">部门名称</param>
        /// <returns></returns>
        public static utDepartment FindDepartmentByName(string name)
        {
            try
            {
                using (BeanBodySqlite entities = new BeanBodySqlite())
                {
                    var Query = from utDepartment in entities.utDepartment
                                where utDepartment.dName == name
                                select utDepartment;

                    // If several departments share a name, only the first match is returned. No
                    // match and an error both give null.
                    return Query.FirstOrDefault();
                }
            }
            catch (Exception eExp)
            {
                Log.WriteLog(eExp.StackTrace + "\n[    𝄐₆𝄐    错误信息    ]-" + eExp.Message);
                return null;
            }
        }
        #endregion

        #region 添加
        /// <summary>
        /// 插入部门
        /// </summary>
        /// <param name="department">部门</param>
        /// <returns></returns>
        public static bool InsertDepartment(utDepartment department)
        {
            try
            {
                using (BeanBodySqlite entities = new BeanBodySqlite())
                {
                    entities.utDepartment.Add(department);
                    // SaveChanges returns the number of rows written, so one inserted row gives
                    // true.
                    return entities.SaveChanges() > 0;
                }
            }
            catch (Exception eExp)
            {
                Log.WriteLog(eExp.StackTrace + "\n[    𝄐₆𝄐    错误信息    ]-" + eExp.Message);
                return false;
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 按部门 ID 删除该部门
        /// </summary>
        /// <param name="id">部门 ID</param>
        /// <returns></returns>
        public static bool DeleteDepartment(long id)
        {
            try
            {
                using (BeanBodySqlite entities = new BeanBodySqlite())
                {
                    // The row comes from the separate context inside FindDepartmentById, so it is
                    // not tracked here. Entry attaches it to this context and marks it for
                    // deletion. An unknown ID gives null, which makes Entry fail, so the catch
                    // returns false.
                    utDepartment department = DepartmentBll.FindDepartmentById(id);

                    entities.Entry(department).State = System.Data.Entity.EntityState.Deleted;

                    return entities.SaveChanges() > 0;
                }
            }
            catch (Exception eExp)
            {
                Log.WriteLog(eExp.StackTrace + "\n[    𝄐₆𝄐    错误信息    ]-" + eExp.Message);
                return false;
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改部门资料
        /// </summary>
        /// <param name="department">待修改的部门</param>
        /// <returns></returns>
        public static bool UpdateDepartment(utDepartment department)
        {
            try
            {
                using (BeanBodySqlite entities = new BeanBodySqlite())
                {
                    // Marking the whole entity Modified writes every mapped column from the object
                    // passed in, not only the changed ones.
                    entities.Entry(department).State = System.Data.Entity.EntityState.Modified;

                    return entities.SaveChanges() > 0;
                }
            }
            catch (Exception eExp)
            {
                Log.WriteLog(eExp.StackTrace + "\n[    𝄐₆𝄐    错误信息    ]-" + eExp.Message);
                return false;
            }
        }
        #endregion

        #region 是否已经被使用
        /// <summary>
        /// 按部门 ID 判断该部门是否已经被员工或固定资产使用
        /// </summary>
        /// <param name="id">部门 ID</param>
        /// <returns></returns>
        public static Boolean IsAlreadyUsed(long id)
        {
            try
            {
                using (BeanBodySqlite entities = new BeanBodySqlite())
                {
                    utDepartment department = FindDepartmentById(id);

                    // An ID with no department counts as not used.
                    if (department == null)
                    {
                        return false;
                    }

                    // Employees are checked first. Any employee with this departmentID ends the
                    // check with true before fixed assets are queried.
                    var listEmployee = entities.utEmployee.Where(m => m.departmentID == department.ID).ToList();
                    if (listEmployee.Count > 0)
                    {
                        return true;
                    }

                    // Fixed assets link to the department through fDept.
                    var listFixedAssets = entities.utFixedAssets.Where(m => m.fDept == department.ID).ToList();
                    if (listFixedAssets.Count > 0)
                    {
                        return true;
                    }

                    return false;
                }
            }
            catch (Exception eExp)
            {
                Log.WriteLog(eExp.StackTrace + "\n[    𝄐₆𝄐    错误信息    ]-" + eExp.Message);
                // An error gives true, the same answer as "in use", so a failed check never
                // reports a department as free.
                return true;
            }
        }
        #endregion
    }
}
