/*
 * Reads and writes print settings and table column-display settings, each through a short-lived
 * BeanBodySqlite context. Print settings live in utPrintSetting under two fixed keys, 1 for
 * vouchers and 2 for reports. Each getter finds its key, and each updater forces that key onto the
 * passed object before AddOrUpdate inserts or overwrites the row. Column-display settings occupy
 * utTableDisplayCol rows 1 to 6, which are seeded with empty DisplayCols when a lookup misses.
 * Every public method catches exceptions, logs them, and returns null or false.
 */
using System;
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using System.Data.Entity.Migrations;

namespace Bean.Class.Bll
{
    public class PrintSettingBll
    {
        /// <summary>
        /// 获取凭证打印设置
        /// </summary>
        public static utPrintSetting GetVoucherPrintSetting()
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                { return db.utPrintSetting.Find(1L); }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + Environment.NewLine + err.Message);
                return null;
            }
        }

        public static utPrintSetting GetReportPrintSetting()
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                { return db.utPrintSetting.Find(2L); }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + Environment.NewLine + err.Message);
                return null;
            }
        }

        public static bool UpdateVoucherPrintSetting(utPrintSetting setting)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    // Overwrites the caller's ID so the save always targets row 1; AddOrUpdate
                    // matches on that key, inserting the row if absent and otherwise replacing its
                    // stored values.
                    setting.ID = 1;
                    db.utPrintSetting.AddOrUpdate(setting);
                    db.SaveChanges();
                    return true;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + Environment.NewLine + err.Message);
                return false;
            }
        }

        public static bool UpdateReportPrintSetting(utPrintSetting setting)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    // Same pattern as the voucher update, pinned to row 2 so the two kinds of
                    // settings never overwrite each other.
                    setting.ID = 2;
                    db.utPrintSetting.AddOrUpdate(setting);
                    db.SaveChanges();
                    return true;
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + Environment.NewLine + err.Message);
                return false;
            }
        }



        //***************设置表头列显示

        //号始化utTableDisplayCol表：6条记录，没有任何显示字段

        /// <summary>
        /// 初始化表头列显示
        /// </summary>
        private static void InitTableDisplayCol()
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    // Creates IDs 1 through 6; for any of these rows that already exist,
                    // AddOrUpdate resets DisplayCols to empty, so seeding after a single missing
                    // ID also clears the other rows' saved columns.
                    for (int i = 0; i < 6; i++)
                    {
                        utTableDisplayCol colItem = new utTableDisplayCol();
                        colItem.ID = i + 1;
                        colItem.DisplayCols = "";
                        db.utTableDisplayCol.AddOrUpdate(colItem);
                    }
                    // All six rows go through one SaveChanges call, so a failure leaves none of
                    // them written.
                    db.SaveChanges();
                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + Environment.NewLine + err.Message);
            }
        }
        /// <summary>
        /// 枚举说明：表头列显示设置
        /// </summary>
        /// <param name="id">表名</param>
        public static utTableDisplayCol GetTableDisplayCol(long id)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    //从数据库取表头列显示设置
                    var sqlData = db.utTableDisplayCol.Find(id);

                    // Seeding uses a separate context and does not refresh sqlData, so the first
                    // lookup of a missing row still returns null; a later call finds the row if id
                    // is between 1 and 6, while any other id stays null and reseeds every time.
                    if (sqlData == null)
                    {
                        InitTableDisplayCol();
                    }

                    return sqlData;

                }
            }
            catch (Exception err)
            {
                Log.WriteLog(err.StackTrace + Environment.NewLine + err.Message);
                return null;
            }
        }

        /// <summary>
        /// 更新数据库表头列显示设置
        /// </summary>
        public static bool UpdateTableDisplayCol(utTableDisplayCol displayCols)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    db.utTableDisplayCol.AddOrUpdate(displayCols);
                    int result = db.SaveChanges();
                    // Reports success only when SaveChanges counts at least one affected entry; a
                    // count of zero comes back as false.
                    return result > 0;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + Environment.NewLine + ex.Message);
                return false;
            }
        }
    }
}
