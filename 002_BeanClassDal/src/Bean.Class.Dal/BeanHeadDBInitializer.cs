/*
 * Defines an Entity Framework context that uses one shared static connection, plus an initializer
 * that creates its SQLite tables when the database is missing. OnModelCreating turns off
 * table-name pluralization, registers entities and installs the initializer only for a
 * SQLiteConnection, so DbConn must be set before any context is built.
 */
using Bean.Class.HeadModel;
using Bean.Class.Model;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SQLite;

namespace Bean.Class.Dal
{
    #region BeanHeadSqlite

    /// <summary>
    /// BeanHead SQLite数据库
    /// </summary>
    public class BeanHeadSqlite : DbContext
    {
        public DbSet<utBooks> utBooks { get; set; }
        public DbSet<utBaseCourse> utBaseCourse { get; set; }
        public DbSet<utCourseEdition> utCourseEdition { get; set; }
        public DbSet<utDictionary> utDictionary { get; set; }
        public DbSet<utUserGroup> utUserGroup { get; set; }
        public DbSet<utUsers> utUsers { get; set; }

        public static System.Data.Common.DbConnection DbConn;
        /// <summary>
        /// Passing false leaves the connection open when a context is disposed, so later contexts
        /// can reuse it.
        /// </summary>
        public BeanHeadSqlite() : base(DbConn, false) { }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Table names match class names, for example utBooks.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            ConfigureEntities(modelBuilder);
            if (BeanHeadSqlite.DbConn is SQLiteConnection)
            {
                BeanHeadDBInitializer initializer = new BeanHeadDBInitializer(modelBuilder);
                Database.SetInitializer<BeanHeadSqlite>(initializer);
            }
        }

        /// <summary>
        /// 增加一个表，如果是复杂多个主键需设置
        /// </summary>
        private static void ConfigureEntities(DbModelBuilder modelBuilder)
        {
            // The DbSet properties above also add their types to the model.
            modelBuilder.Entity<utBooks>();

        }
    }
    #endregion

    public class BeanHeadDBInitializer : SQLite.CodeFirst.SqliteCreateDatabaseIfNotExists<BeanHeadSqlite>
    {
        public BeanHeadDBInitializer(DbModelBuilder modelBuilder)
        : base(modelBuilder)
        { }

        /// <summary>
        /// Empty, so a new database starts without rows.
        /// </summary>
        protected override void Seed(BeanHeadSqlite context)
        { }
    }
}
