/*
 * Manages the utAuxiliary table through the BeanBodySqlite database context, where rows with fID 0
 * are top-level names and other rows point at a parent row's ID through fID. Each method opens its
 * own context, runs one query or change, saves if it writes, and disposes the context before
 * returning. AddFzName, UpdateFzName and DeleteFzName create, rename and remove top-level rows by
 * their dMemo text. GetAuxiTypeDeatil and DelAuxiTypeDeaitl read and delete child rows by parent
 * ID. GetAuxiCourse links top-level rows to utCourse by searching each course's Auxiliary text for
 * the row ID in parentheses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Bean.Class.Dal;
using Bean.Class.Model;
using System.Data.Entity.Migrations;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
    public static partial class AuxiliaryBll
    {
        /// <summary>
        /// 添加辅助核算编码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static utAuxiliary AddFzName(string sName)
        {
            // fID 0 makes the new row top-level, and null dNum with status 0 makes it one of the
            // rows GetAuxiMemo returns.
            var model = new utAuxiliary { dNum = null, fID = 0, dMemo = sName, type = 0, status = 0 };
            var dbr = new BeanBodySqlite();


            try
            {
                // The next ID is the current maximum plus one, so IDs 1, 2 and 7 give 8. An empty
                // table is handled separately and starts at 1.
                if (dbr.utAuxiliary != null && dbr.utAuxiliary.Count() > 0)
                {
                    model.ID = dbr.utAuxiliary.Select(p => p.ID).Max() + 1;
                }
                else
                {
                    model.ID = 1;
                }
                
                
                var rmodel = dbr.utAuxiliary.Add(model);

                dbr.SaveChanges();
                
                // The returned entity carries the ID assigned above and has been saved.
                return rmodel;
            }
            finally
            {
                if(dbr!=null)
                    dbr.Dispose();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateFzName(string sMemo, string sTypeText)
        {
            var dbr = new BeanBodySqlite();

            try
            {
                // Every top-level row with the old name is renamed, so duplicate names all change
                // together. Child rows are not touched.
                var listM = dbr.utAuxiliary.Where(p => p.dMemo == sTypeText && p.fID == 0).ToList();
                foreach (var T in listM)
                {
                    T.dMemo = sMemo;
                    // AddOrUpdate matches the row by its key, so the loaded row is updated rather
                    // than inserted again.
                    dbr.utAuxiliary.AddOrUpdate(T);
                }

                dbr.SaveChanges();
            }
            finally
            {
                if (dbr != null)
                    dbr.Dispose();
            }
        }



        /// <summary>
        /// 获取所有辅助核算
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<utAuxiliary> GetAuxiMemo()
        {
            using (var dbr = new BeanBodySqlite())
            {
                // Only rows with status 0 and no dNum value are returned; both null and
                // empty-string dNum count as having no value.
                return (from p in dbr.utAuxiliary
                     where p.status==0&& (p.dNum == string.Empty || p.dNum == null)
                     select p).ToList();
            }
        }

        /// <summary>
        /// 根据核算类型获取被科目引用的辅助核算分类
        /// </summary>
        /// <param name="dMemoName">核算类型名称</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<utAuxiliary> GetAuxiCourse(string dMemoName)
        {
            if (string.IsNullOrEmpty(dMemoName))
                throw new ArgumentNullException("dMemoName");
            using (var db = new BeanBodySqlite())
            {
                // This cross-joins auxiliary rows with courses and keeps a pair when the course's
                // Auxiliary text contains "(ID)". For example, ID 3 matches "(3)" but not "(13)".
                // A row referenced by several courses is returned once per matching course.
                IQueryable<utAuxiliary> query = from aux in db.utAuxiliary
                          from course in db.utCourse
                          select new { aux, course } into ln
                          where ln.aux.dMemo==dMemoName && ln.aux.fID==0 && ln.course.Auxiliary.Contains("(" +ln.aux.ID+")")
                          select ln.aux;
                return query.ToList();
            }
        }

        /// <summary>
        /// 获取分类
        /// </summary>
        /// <param name="dMemoName">核算类型名称</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<utAuxiliary> GetAuxiTypeDid(string dMemoName)
        {
            // A null or empty name throws before any database access.
            if (string.IsNullOrEmpty(dMemoName))
                throw new ArgumentNullException("dMemoName");
            var dbr = new BeanBodySqlite();
            try
            {
                var query = from p in dbr.utAuxiliary
                            where p.dMemo == dMemoName && p.fID == 0
                            select p;
                return query.ToList<utAuxiliary>();
            }
            finally
            {
                if (dbr != null)
                    dbr.Dispose();
            }
        }

        /// <summary>
        /// 根据分类获取明细
        /// </summary>
        /// <param name="dId">分类编号</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<utAuxiliary> GetAuxiTypeDeatil(long dId)
        {
            var dbr = new BeanBodySqlite();
            try
            {
                // Passing 0 returns the top-level rows, because they also have fID 0.
                var query = from p in dbr.utAuxiliary
                            where p.fID == dId
                            select p;

                return query.ToList<utAuxiliary>();
            }
            finally
            {
                if (dbr != null)
                    dbr.Dispose();
            }
        }

        /// <summary>
        /// 删除分类的明细
        /// </summary>
        /// <param name="dFid">分类编号</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DelAuxiTypeDeaitl(long dFid)
        {
            using (var dbr = new BeanBodySqlite())
            {
                // The SQL delete runs against the database right away, outside the context's
                // change tracking.
                dbr.Database.ExecuteSqlCommand("delete from utAuxiliary  where  fID=@fID ", new System.Data.SQLite.SQLiteParameter("@fID", dFid));

                dbr.SaveChanges();
            }
        }

        /// <summary>
        /// 删除辅助编码分类
        /// </summary>
        /// <param name="dMemoName">核算类型名称</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteFzName(string dMemoName)
        {
            var dbr = new BeanBodySqlite();
            try
            {
                // Only top-level rows with this name are removed. Child rows whose fID points at
                // them stay unless DelAuxiTypeDeaitl is called with each parent ID.
                var query = from p in dbr.utAuxiliary
                            where p.fID == 0 && p.dMemo == dMemoName
                            select p;



                foreach (var p in query)
                {
                    dbr.utAuxiliary.Remove(p);
                }



                // The removals marked in the loop are written to the database here.
                dbr.SaveChanges();
            }
            finally
            {
                if (dbr != null)
                    dbr.Dispose();
            }
        }

    }
}
