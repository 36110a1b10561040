/*
 * Stores and reads voucher templates and their classifications through the BeanBodySqlite context.
 * Each method creates and disposes its own context, so no tracked state or open connection carries
 * over between calls, and returned entities are no longer attached to a context. The two ID
 * helpers compute the next free ID as the current maximum plus one, or 1 on an empty table. Write
 * methods catch every exception, log it, and report failure as -1 or false instead of throwing. A
 * classification can be deleted only while no template refers to it through classify_id.
 */
using Bean.Class.Dal;
using Bean.Class.Model;
using Bean.Class.Public;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 凭证模板管理
    /// </summary>
    public class BllVoucherTemplate
    {
        /// <summary>
        /// 创建凭证模板
        /// </summary>
        /// <param name="vtp"></param>
        /// <returns></returns>
        public long CreateTemplate(utVouchertpl vtp)
        {
            // The connection is opened by hand and the transaction begun on it is handed to the
            // context, so SaveChanges runs inside it. The insert is committed only after
            // SaveChanges succeeds; if it throws, the using block disposes the uncommitted
            // transaction before the catch runs.
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                try
                {
                    dbfrom.Database.Connection.Open();
                    using (var trans = dbfrom.Database.Connection.BeginTransaction())
                    {
                        dbfrom.Database.UseTransaction(trans);
                        long ID = vtp.ID;
                        dbfrom.utVouchertpl.Add(vtp);
                        dbfrom.SaveChanges();
                        trans.Commit();
                        if (dbfrom.Database.Connection.State == ConnectionState.Open)
                            dbfrom.Database.Connection.Close();
                    }
                    // Returns the entity's ID as it stands after the save, so a negative result is
                    // the only failure signal callers need to test for.
                    return vtp.ID;
                }
                catch (Exception er)
                {
                    // The connection was opened explicitly above, so the failure path closes it
                    // too before logging the stack trace and full exception text.
                    if (dbfrom.Database.Connection.State == ConnectionState.Open)
                        dbfrom.Database.Connection.Close();
                    Log.WriteLog(er.StackTrace.ToString() + Environment.NewLine + er.ToString());
                    return -1;
                }
            }
        }

        #region 获取凭证模板最大模板ID
        /// <summary>
        /// 获取凭证模板最大模板ID
        /// </summary>
        /// <returns></returns>
        public long GetVtemplateNewID()
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                // The row count is checked first because Max over an empty table cannot yield a
                // non-nullable long and throws. For example, with IDs 1, 2 and 5 the result is 6;
                // gaps left by deletions are not reused.
                if (dbfrom.utVouchertpl.Count() > 0)
                {
                    var max = dbfrom.utVouchertpl.AsNoTracking().Max(s => s.ID);
                    return max + 1;
                }
                else
                {
                    return 1;
                }
            }
        }
        #endregion

        #region 获取凭证模板列表
        /// <summary>
        /// 获取凭证模板列表
        /// </summary>
        /// <returns></returns>
        public List<utVouchertpl> GetVoucherTemplate()
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                // Loads the whole table into memory; the list stays usable after the context is
                // disposed.
                return dbfrom.utVouchertpl.ToList();
            }
        }
        #endregion

        #region 通过ID获取模板分类
        /// <summary>
        /// 通过ID获取模板分类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public List<utVouchertplclassify> GetVoucherTemplateKindByID(long ID)
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                // Yields an empty list, not null, when no classification has this ID.
                return dbfrom.utVouchertplclassify.Where(s => s.ID == ID).ToList();
            }
        }
        #endregion

        #region 获取凭证模板分类列表
        /// <summary>
        /// 获取凭证模板分类列表
        /// </summary>
        /// <returns></returns>
        public List<utVouchertplclassify> GetVoucherTemplateKind()
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                // Loads every classification into memory in one query.
                return dbfrom.utVouchertplclassify.ToList();
            }
        }
        #endregion

        #region 获取凭证模板分类ID
        /// <summary>
        /// 获取凭证模板分类ID
        /// </summary>
        /// <returns></returns>
        public long GetVtemplateKindNewID()
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                // Same scheme as GetVtemplateNewID, applied to the classification table: empty
                // table gives 1, otherwise max plus one.
                if (dbfrom.utVouchertplclassify.Count() > 0)
                {
                    var max = dbfrom.utVouchertplclassify.AsNoTracking().Max(s => s.ID);
                    return max + 1;
                }
                else
                {
                    return 1;
                }
            }
        }
        #endregion

        #region 添加凭证模板分类
        /// <summary>
        /// 添加凭证模板分类
        /// </summary>
        /// <param name="tpl"></param>
        /// <returns></returns>
        public bool AddNewVoucherTemplateKind(utVouchertplclassify tpl)
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                try
                {
                    // No explicit transaction is opened here, unlike CreateTemplate; the single
                    // insert is saved by one SaveChanges call. A failure such as a duplicate key
                    // is logged and returns false.
                    dbfrom.utVouchertplclassify.Add(tpl);
                    dbfrom.SaveChanges();
                    return true;
                }
                catch (Exception err)
                {
                    Log.WriteLog(err.ToString());
                    return false;
                }
            }
        }
        #endregion

        #region 删除凭证模板分类
        /// <summary>
        /// 删除凭证模板分类
        /// </summary>
        public bool DelVoucherTemplateKindByID(long ID)
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                try
                {
                    // Both lookups run before any change: the classification itself and every
                    // template still filed under it.
                    var sds = dbfrom.utVouchertplclassify.Where(s => s.ID == ID).FirstOrDefault();
                    var temp = dbfrom.utVouchertpl.Where(s => s.classify_id == ID).ToList();
                    // Deletion happens only when the classification exists and no template uses
                    // it. A missing ID and a classification still in use both return false, so
                    // callers cannot tell the two cases apart.
                    if (sds != null && temp.Count < 1)
                    {
                        dbfrom.utVouchertplclassify.Remove(sds);
                        dbfrom.SaveChanges();
                        return true;
                    }
                    return false;
                }
                catch (Exception err)
                {
                    Log.WriteLog(err.ToString());
                    return false;
                }
            }
        }
        #endregion

        #region 更新凭证模板分类
        /// <summary>
        /// 更新凭证模板分类
        /// </summary>
        /// <param name="tpl"></param>
        /// <returns></returns>
        public bool UpdateTemplateKind(utVouchertplclassify tpl)
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                try
                {
                    // The stored row is loaded and tracked, so SaveChanges writes only the
                    // properties changed on it.
                    var sds = dbfrom.utVouchertplclassify.Where(s => s.ID == tpl.ID).FirstOrDefault();
                    if (sds != null)
                    {
                        // Only description is copied from the argument; any other field set on tpl
                        // is ignored.
                        sds.description = tpl.description;
                        dbfrom.SaveChanges();
                        return true;
                    }
                    return false;
                }
                catch (Exception err)
                {
                    Log.WriteLog(err.ToString());
                    return false;
                }
            }
        }
        #endregion

        #region 更新凭证模板
        /// <summary>
        /// 更新凭证模板
        /// </summary>
        /// <param name="tpl"></param>
        /// <returns></returns>
        public bool UpdateTemplate(utVouchertpl tpl)
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                try
                {
                    // Loads the tracked row so the single assignment below becomes the whole
                    // update.
                    var sds = dbfrom.utVouchertpl.Where(s => s.ID == tpl.ID).FirstOrDefault();
                    if (sds != null)
                    {
                        // Only VID is copied; the classification and other fields of the stored
                        // template keep their old values.
                        sds.VID = tpl.VID;
                        dbfrom.SaveChanges();
                        return true;
                    }
                    return false;
                }
                catch (Exception err)
                {
                    Log.WriteLog(err.ToString());
                    return false;
                }
            }
        }
        #endregion

        #region 删除凭证模板
        /// <summary>
        /// 删除凭证模板
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DelVoucherTemplateByID(long ID)
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                try
                {
                    // The row must be loaded before Remove can mark it deleted; an unknown ID
                    // returns false without touching the table.
                    var sds = dbfrom.utVouchertpl.Where(s => s.ID == ID).FirstOrDefault();
                    if (sds != null)
                    {
                        dbfrom.utVouchertpl.Remove(sds);
                        dbfrom.SaveChanges();
                        return true;
                    }
                    return false;
                }
                catch (Exception err)
                {
                    Log.WriteLog(err.ToString());
                    return false;
                }
            }
        }
        #endregion

        #region 通过ID获取模板信息
        /// <summary>
        /// 通过ID获取模板信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public utVouchertpl GetVoucherTemplateByID(long ID)
        {
            using (BeanBodySqlite dbfrom = new BeanBodySqlite())
            {
                // Returns null when no template has this ID; the result is no longer attached to a
                // context once it is disposed.
                return dbfrom.utVouchertpl.Where(s => s.ID == ID).FirstOrDefault();
            }
        }
        #endregion
    }
}
