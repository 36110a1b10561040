/*
 * Maps the model types exposed below onto database tables through an Entity Framework context that
 * reuses one static connection. Callers assign DbConn first, and each new context then wraps it.
 * When the model is first built for a SQLite connection, the context registers an initializer that
 * creates any missing database from that same model.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SQLite;
using Bean.Class.Model;
using SQLite.CodeFirst;
using System.Data.Common;

namespace Bean.Class.Dal
{
    public class BeanBodyBak : DbContext
    {
        public DbSet<utAbstract> utAbstract{get;set;}
        public DbSet<utAuxiliary> utAuxiliary { get; set; }
        public DbSet<utBalanceSheet> utBalanceSheet { get; set; }
        public DbSet<utDictionary> utDictionary { get; set; }
        public DbSet<utCourse> utCourse { get; set; }
        public DbSet<utCredentialsWord> utCredentialsWord { get; set; }
        public DbSet<utEndTerm> utEndTerm { get; set; }
        public DbSet<utIncomeStatement> utIncomeStatement { get; set; }
        public DbSet<utCashflowStatement> utCashflowStatement { get; set; }
        public DbSet<utLog> utLog { get; set; }
        public DbSet<utVoucher> utVoucher { get; set; }
        public DbSet<utVoucherList> utVoucherList { get; set; }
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
        public DbSet<utEmployeeSalary> utEmployeeSalary { get; set; }
        public DbSet<utSalaryAmount> utSalaryAmount { get; set; }
        public DbSet<utPersonalIncomeTax> utPersonalIncomeTax { get; set; }
        public DbSet<utSalaryCostAlloc> utSalaryCostAlloc { get; set; }
        public DbSet<utSalaryCostAllocItem> utSalaryCostAllocItem { get; set; }
        public DbSet<utAuxiInfo> utAuxiInfo { get; set; }
        public DbSet<utPrintSetting> utPrintSetting { get; set; }
        public DbSet<utTableDisplayCol> utTableDisplayCol { get; set; }
        public DbSet<Model.BeanBody.utSqlInfo> utSqlInfo { get; set; }
        public DbSet<utVouchertpl> utVouchertpl { get; set; }
        public DbSet<utVouchertplclassify> utVouchertplclassify { get; set; }
        /// <summary>
        /// Shared by every instance and read in the constructor, so it must be assigned before any
        /// context is created.
        /// </summary>
        public static DbConnection DbConn;
        /// <summary>
        /// Passing false leaves the connection open and undisposed when a context is disposed, so
        /// later contexts can reuse it.
        /// </summary>
        public BeanBodyBak() : base(DbConn, false) { }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Keeps table names equal to the type names, so utVoucher maps to a table named
            // utVoucher rather than utVouchers.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // For any other connection type, no initializer is registered and the base model setup
            // is skipped.
            if (DbConn is SQLiteConnection)
            {
                // The initializer needs this builder to derive the SQLite schema, which is why it
                // is created here during model building rather than beforehand.
                BeanBodyDBBakInitializer beanBodyDBInit = new BeanBodyDBBakInitializer(modelBuilder);
                Database.SetInitializer(beanBodyDBInit);
                base.OnModelCreating(modelBuilder);
            }
        }
    }

    /// <summary>
    /// Creates the SQLite database and its tables from the model only when the database does not
    /// yet exist.
    /// </summary>
    public class BeanBodyDBBakInitializer : SqliteCreateDatabaseIfNotExists<BeanBodyBak>
    {
        public BeanBodyDBBakInitializer(DbModelBuilder modelBuilder) : base(modelBuilder) 
        {
        }
    }
}
