using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.Common;


using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

using SQLite.CodeFirst;
using Bean.Class.HeadModel;
using Bean.Class.Model;


namespace Bean.Class.Dal
{
    /// <summary>
    /// SqlLite数据源类及通用数据源
    /// </summary>
    public class BaseDictionary : DbContext
    {
        #region SqlLite数据源对象
        /// <summary>
        /// SqlLite 数据源
        /// </summary>
        public static DbConnection DbConn;
        public BaseDictionary() : base(DbConn, false) { }
        /// <summary>
        /// 基础科目
        /// </summary>
        public DbSet<utBaseCourse> utBaseCourse { get; set; }
        /// <summary>
        /// 科目版本
        /// </summary>
        public DbSet<utCourseEdition> utCourseEdition { get; set; }
        /// <summary>
        /// 核算项目
        /// </summary>
        public DbSet<utAuxiliary> utAuxiliary { get; set; }
        /// <summary>
        /// 凭证字
        /// </summary>
        public DbSet<utCredentialsWord> utCredentialsWord { get; set; }
        /// <summary>
        /// 资产负债表
        /// </summary>
        public DbSet<utBaseBalanceSheet> utBaseBalanceSheet { get; set; }
        /// <summary>
        /// 利润表
        /// </summary>
        public DbSet<utBaseIncomeStatement> utBaseIncomeStatement { get; set; }
        /// <summary>
        /// 现金流量表
        /// </summary>
        public DbSet<utBaseCashflowStatement> utBaseCashflowStatement { get; set; }
        /// <summary>
        /// 固定资产字典
        /// </summary>
        public DbSet<utDictionary> utDictionary { get; set; }
        /// <summary>
        /// 个人所得税
        /// </summary>
        public DbSet<utPersonalIncomeTax> utPersonalIncomeTax { get; set; }
        /// <summary>
        /// 打印参数
        /// </summary>
        public DbSet<utPrintSetting> utPrintSetting { get; set; }
        /// <summary>
        /// 固定资产变动方式
        /// </summary>
        public DbSet<utChangeMode> utChangeMode { get; set; }
        /// <summary>
        /// 固定资产类别
        /// </summary>
        public DbSet<utAssetType> utAssetType { get; set; }
        /// <summary>
        /// 固定资产使用状态
        /// </summary>
        public DbSet<utUseStatus> utUseStatus { get; set; }
        /// <summary>
        /// 社保
        /// </summary>
        public DbSet<utSocialRate> utSocialRate { get; set; }
        /// <summary>
        /// 收入项目
        /// </summary>
        public DbSet<utSalaryItem> utSalaryItem { get; set; }
        #endregion
        /// <summary>
        /// 数据库模型 创建数据表
        /// </summary>
        /// <param name="modelBuilder">建模</param>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            //基础科目
            modelBuilder.Entity<utBaseCourse>();
            //科目版本
            modelBuilder.Entity<utCourseEdition>();
            //固定资产字典
            modelBuilder.Entity<utDictionary>();

            BasedDBInitializer DBInitializer = new BasedDBInitializer(modelBuilder);

            Database.SetInitializer(DBInitializer);


        }
    }


    /// <summary>
    /// 代码优先 sqllite 重写ef数据库初始化器
    /// </summary>
    public class BasedDBInitializer : SqliteCreateDatabaseIfNotExists<BaseDictionary>
    {
        public BasedDBInitializer(DbModelBuilder modelBuilder) : base(modelBuilder)
        {
        }
    }

}
