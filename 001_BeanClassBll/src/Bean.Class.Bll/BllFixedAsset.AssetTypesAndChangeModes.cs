/*
 * Reads and writes fixed-asset types (utAssetType) and fixed-asset change modes (utChangeMode) in
 * the SQLite-backed Dal.BeanBodySqlite context. Each method opens and disposes its own context, so
 * calls share no connection or tracked entities. The save methods insert when the incoming ID is 0
 * and otherwise copy the editable fields onto the stored row. Most lookups return only rows with
 * status 0. The existence checks let callers reject duplicate names or code prefixes before
 * saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Model;
using System.Text.RegularExpressions;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 固定资产档案类型管理类
    /// </summary>
    public partial class BllFixedAsset
    {
        private static Dictionary<int, int> fixedIdMap;
        private static int unusedCount;

        /// <summary>
        /// 固定资产档案类型创建或修改
        /// </summary>
        public static bool CreateAssetType(utAssetType ut)
        {
            try
            {
                using (Dal.BeanBodySqlite db = new Dal.BeanBodySqlite())
                {
                    // ID 0 marks a new record; any other ID is treated as an edit of an existing
                    // row.
                    if (ut.ID == 0)
                    {
                        db.utAssetType.Add(ut);
                    }
                    else
                    {
                        // If no row has this ID, utnew is null and the next line throws; the catch
                        // logs it and the method returns false.
                        var utnew = db.utAssetType.Where(u => u.ID == ut.ID).FirstOrDefault();
                        utnew.aName = ut.aName;
                        utnew.aNum = ut.aNum;
                        utnew.netSalvage = ut.netSalvage;
                        utnew.depreciation = ut.depreciation;
                        utnew.encodingType = ut.encodingType;
                        utnew.useYear = ut.useYear;
                        utnew.status = ut.status;
                    }
                    // One SaveChanges persists either the insert or the copied fields; any failure
                    // is logged and reported as false rather than thrown.
                    db.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }
       
        }

        /// <summary>
        /// 固定资产档案类型 的编码是否存在（将预设值去除后，相同前缀是否已然存在）
        /// </summary>
        public static bool IsExistsAssetTypeCode(string code)
        {
            try
            {
                using (Dal.BeanBodySqlite db = new Dal.BeanBodySqlite())
                {
                    // Takes the leading run of non-digit characters as the prefix, e.g. "GD001"
                    // gives "GD"; a code starting with a digit gives an empty prefix.
                    string header = Regex.Match(code, @"[^0-9]*").Value;
                    // Loads every stored code, including rows whose status is not 0, so inactive
                    // types still block reuse of a prefix.
                    List<string> codeLis = db.utAssetType.Select(u => u.encodingType).ToList();
                    for (int i = 0; i < codeLis.Count; i++)
                    {
                        // With no prefix, only an exact match counts. Otherwise a stored code
                        // matches if it starts with the prefix and the remainder after removing
                        // the prefix parses as an int. For example, "GD015" leaves "015", which
                        // matches, while "GDX1" leaves "X1", which does not. A null stored code
                        // throws and the method returns false.
                        if (header.Length == 0 ? codeLis[i] == code : codeLis[i].StartsWith(header) && int.TryParse(codeLis[i].Replace(header, ""), out int val))
                            return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 固定资产类型名称是否已存在
        /// </summary>
        public static bool ifExistsFixedTypeName(string strName, long ID)
        {
            using (Dal.BeanBodySqlite db = new Dal.BeanBodySqlite())
            {
                // Excludes the row with the given ID so that an edited record is not counted as a
                // duplicate of itself. Only active rows are counted, and exceptions are not caught
                // here.
                int count = db.utAssetType.Where(u => u.aName == strName && u.ID != ID && u.status == 0).Count();
                if (count > 0)
                    return true;

                return false;
            }    
        }

       

        /// <summary>
        /// 取固定资产档案类型
        /// </summary>
        public static List<utAssetType> GetFixedAsset()
        {
            using (Dal.BeanBodySqlite db = new Dal.BeanBodySqlite())
            {
                // Only active types, in ID order.
                return db.utAssetType.Where(u => u.status == 0).OrderBy(u => u.ID).ToList();
            }
        }

        /// <summary>
        /// 取固定资产档案Id
        /// </summary>
        public static List<utAssetType> GetFixedAsset(long ID)
        {
            using (Dal.BeanBodySqlite db = new Dal.BeanBodySqlite())
            {
                // Returns an empty list when the ID is missing or its status is not 0.
                return db.utAssetType.Where(u => u.status == 0 && u.ID == ID).ToList();
            }
        }

        /// <summary>
        /// 获取固定资产变动方式
        /// </summary>
        public static List<utChangeMode> GetFixedChangeMode(int i)
        {
            using (Dal.BeanBodySqlite db = new Dal.BeanBodySqlite())
            {
                // Active change modes whose fID equals i, in ID order.
                return db.utChangeMode.Where(u => u.status == 0 && u.fID  == i ).OrderBy(u => u.ID).ToList();
            }
        }

        /// <summary>
        /// 固定资产变动方式创建或修改
        /// </summary>
        public static bool CreateFixedChangeMode(utChangeMode uc)
        {
            try
            {
                using (Dal.BeanBodySqlite db = new Dal.BeanBodySqlite())
                {
                    if (uc.ID == 0)
                    {
                        db.utChangeMode.Add(uc);
                    }
                    else
                    {
                        // A missing ID leaves ucnew null, so the following assignment throws and
                        // the result is false.
                        var ucnew = db.utChangeMode.Where(u => u.ID == uc.ID).FirstOrDefault();
                        ucnew.cNum = uc.cNum;
                        ucnew.cWord = uc.cWord;
                        ucnew.mName = uc.mName;
                        ucnew.mNum = uc.mNum;
                        ucnew.status = uc.status;
                        ucnew.summary = uc.summary;
                    }
                    db.SaveChanges();

                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace.ToString() + Environment.NewLine + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 固定资产变动类型名称是否已存在
        /// </summary>
        public static bool ifExistsChangeModeName(string strName, long ID)
        {
            using (Dal.BeanBodySqlite db = new Dal.BeanBodySqlite())
            {
                // Same rule as the asset-type name check: only active rows count, and the record
                // being edited is excluded by ID.
                int count = db.utChangeMode.Where(u => u.mName == strName && u.ID != ID && u.status == 0).Count();
                if (count > 0)
                    return true;

                return false;
            }
        }


        /// <summary>
        /// 取固定资产变动方式Id
        /// </summary>
        public static List<utChangeMode> GetChangeMode(long ID)
        {
            using (Dal.BeanBodySqlite db = new Dal.BeanBodySqlite())
            {
                // Unlike GetFixedAsset(long), this lookup has no status filter, so it also returns
                // inactive change modes.
                return db.utChangeMode.Where(u => u.ID == ID).ToList();
            }
        }

    }
}
