/*
 * Maps a fixed set of entity types to a SQLite database through Entity Framework 6 and
 * SQLite.CodeFirst. Every context instance reuses the connection held in the static DbConn field,
 * so callers must assign it before creating the context. While the model is built, the context
 * turns off plural table names and registers an initializer that creates the schema only when the
 * database does not exist yet.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using SQLite.CodeFirst;
using Bean.Class.Model;
using Bean.Class.Model.BeanBody;


namespace Bean.Class.Dal
{
    public class BeanBodyYearCarry : DbContext
    {
        /// <summary>
        /// Shared by all instances, so reassigning it redirects every context created afterwards;
        /// if it is null when the constructor runs, the context has no connection to use.
        /// </summary>
        public static System.Data.Common.DbConnection DbConn;
        /// <summary>
        /// Passing false means disposing the context does not dispose DbConn, so the caller keeps
        /// ownership of the connection.
        /// </summary>
        public BeanBodyYearCarry() : base(DbConn, false) { }

        public DbSet<utAbstract> utAbstract { get; set; }
        public DbSet<utAuxiliary> utAuxiliary { get; set; }
        public DbSet<utBalanceSheet> utBalanceSheet { get; set; }
        public DbSet<utDictionary> utDictionary { get; set; }
        public DbSet<utCourse> utCourse { get; set; }
        public DbSet<utCredentialsWord> utCredentialsWord { get; set; }
        public DbSet<utIncomeStatement> utIncomeStatement { get; set; }
        public DbSet<utCashflowStatement> utCashflowStatement { get; set; }
        public DbSet<utLog> utLog { get; set; }
        public DbSet<utChangeMode> utChangeMode { get; set; }
        public DbSet<utAssetType> utAssetType { get; set; }
        public DbSet<utUseStatus> utUseStatus { get; set; }
        public DbSet<utVendor> utVendor { get; set; }
        public DbSet<utFixedAssets> utFixedAssets { get; set; }
        public DbSet<utFixedAssetDept> utFixedAssetDept { get; set; }
        public DbSet<utDeprList> utDeprList { get; set; }
        public DbSet<utDiffList> utDiffList { get; set; }
        public DbSet<utEmployee> utEmployee { get; set; }
        public DbSet<utDepartment> utDepartment { get; set; }
        public DbSet<utSalaryItem> utSalaryItem { get; set; }
        public DbSet<utSocialRate> utSocialRate { get; set; }
        public DbSet<utPersonalIncomeTax> utPersonalIncomeTax { get; set; }

        public DbSet<utSalaryCostAlloc> utSalaryCostAlloc { get; set; }
        public DbSet<utSalaryCostAllocItem> utSalaryCostAllocItem { get; set; }

        public DbSet<utAuxiInfo> utAuxiInfo { get; set; }
        public DbSet<utPrintSetting> utPrintSetting { get; set; }
        public DbSet<utTableDisplayCol> utTableDisplayCol { get; set; }
        public DbSet<utSqlInfo> utSqlInfo { get; set; }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF would pluralize table names, mapping utLog to a table named utLogs.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // The builder is handed over so SQLite.CodeFirst can generate the tables from this
            // model.
            var initializer = new BeanBodyDBYearCarryInitializer(modelBuilder);
            Database.SetInitializer(initializer);
            base.OnModelCreating(modelBuilder);
        }
    }

    /// <summary>
    /// An existing database file is left untouched, so later entity changes are not applied to it.
    /// </summary>
    public class BeanBodyDBYearCarryInitializer : SqliteCreateDatabaseIfNotExists<BeanBodyYearCarry>
    {
        public BeanBodyDBYearCarryInitializer(DbModelBuilder modelBuilder)
            : base(modelBuilder)
        {
        }
    }
}
