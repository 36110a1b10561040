using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SQLite;
using Bean.Class.Model;
using Bean.Class.Model.BeanBody;
using SQLite.CodeFirst;

namespace Bean.Class.Dal
{
    public class BeanBodySqlite : DbContext
    {
        public BeanBodySqlite() : base(DbConn, false)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            //覆盖表名只有复数的约定(为单数)
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Entity<utAbstract>();
            modelBuilder.Entity<utAuxiliary>();
            modelBuilder.Entity<utBalanceSheet>();
            modelBuilder.Entity<utDictionary>();
            modelBuilder.Entity<utCourse>();
            modelBuilder.Entity<utCredentialsWord>();
            modelBuilder.Entity<utEndTerm>();
            modelBuilder.Entity<utIncomeStatement>();
            modelBuilder.Entity<utLog>();
            modelBuilder.Entity<utVoucher>();
            modelBuilder.Entity<utVoucherList>();
            if (DbConn is SQLiteConnection)
            {
                //注意此处,在model中定义索引的同时创建表
                var sqliteConnectionInitializer = new BeanBodyDBInitializer(modelBuilder);
                System.Data.Entity.Database.SetInitializer(sqliteConnectionInitializer);
            }
            base.OnModelCreating(modelBuilder);
        }
          /// <summary>
        /// 科目表
        /// </summary>
        public DbSet<utAbstract> utAbstract { get; set; }

        /// <summary>
        /// 辅助项目表
        /// </summary>
        public DbSet<utAuxiliary> utAuxiliary { get; set; }

        /// <summary>
        /// 资产负债表
        /// </summary>
        public DbSet<utBalanceSheet> utBalanceSheet { get; set; }

        /// <summary>
        /// 辅助项目自定义字典表
        /// </summary>
        public DbSet<utDictionary> utDictionary { get; set; }

        /// <summary>
        /// 科目
        /// </summary>
        public DbSet<utCourse> utCourse { get; set; }
        public DbSet<utCredentialsWord> utCredentialsWord { get; set; }

        /// <summary>
        /// 会计期间
        /// </summary>
        public DbSet<utEndTerm> utEndTerm { get; set; }

        /// <summary>
        /// 利润表
        /// </summary>
        public DbSet<utIncomeStatement> utIncomeStatement { get; set; }

        /// <summary>
        /// 现金流量
        /// </summary>
        public DbSet<utCashflowStatement> utCashflowStatement { get; set; }

        /// <summary>
        /// 日志表
        /// </summary>
        public DbSet<utLog> utLog { get; set; }

        /// <summary>
        /// 账薄
        /// </summary>
        public DbSet<utVoucher> utVoucher { get; set; }

        /// <summary>
        /// 账表
        /// </summary>
        public DbSet<utVoucherList> utVoucherList { get; set; }

        /// <summary>
        /// 变动方式
        /// </summary>
        public DbSet<utChangeMode> utChangeMode { get; set; }

        /// <summary>
        /// 资产类别
        /// </summary>
        public DbSet<utAssetType> utAssetType { get; set; }

        /// <summary>
        /// 使用状况
        /// </summary>
        public DbSet<utUseStatus> utUseStatus { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public DbSet<utVendor> utVendor { get; set; }

        /// <summary>
        /// 固定资产
        /// </summary>
        public DbSet<utFixedAssets> utFixedAssets { get; set; }

        /// <summary>
        /// 固定资产_部门
        /// </summary>
        public DbSet<utFixedAssetDept> utFixedAssetDept { get; set; }

        /// <summary>
        /// 折旧清单
        /// </summary>
        public DbSet<utDeprList> utDeprList { get; set; }

        /// <summary>
        /// 差异清单
        /// </summary>
        public DbSet<utDiffList> utDiffList { get; set; }

        /// <summary>
        /// 期末余额查询无成本表
        /// </summary>
        public DbSet<vwAmountNoVoucher> vwAmountNoVoucher { get; set; }

        /// <summary>
        /// 期末余额查询有成本表
        /// </summary>
        public DbSet<vwBalanceNoVoucher> vwBalanceNoVoucher { get; set; }

        /// <summary>
        /// 辅助项目科目查询发生额
        /// </summary>
        public DbSet<vwUsedAmountCourse> vwUsedAmountCourse { get; set; }

        /// <summary>
        /// 辅助项目科目查询
        /// </summary>
        public DbSet<vwUsedCourse> vwUsedCourse { get; set; }

        /// <summary>
        /// 辅助项目统计
        /// </summary>
        public DbSet<vwVoucherCount> vwVoucherCount { get; set; }

        /// <summary>
        /// 总账(辅助项目总账)
        /// </summary>
        public DbSet<vwVoucherGL> vwVoucherGL { get; set; }

        /// <summary>
        /// 总账(辅助项目总账卡片)
        /// </summary>
        public DbSet<vwVoucherGLNoCarry> vwVoucherGLNoCarry { get; set; }

        /// <summary>
        /// 明细账(辅助项目明细账)
        /// </summary>
        public DbSet<vwVoucherSL> vwVoucherSL { get; set; }

        /// <summary>
        /// 多科目总账(辅助项目多科目总账)
        /// </summary>
        public DbSet<vwVoucherQGL> vwVoucherQGL { get; set; }

        /// <summary>
        /// 多科目明细账(辅助项目多科目明细账)
        /// </summary>
        public DbSet<vwVoucherQSL> vwVoucherQSL { get; set; }

        /// <summary>
        /// 科目全称
        /// </summary>
        public DbSet<vwCourseWithFullName> vwCourseWithFullName { get; set; }

        /// <summary>
        /// 科目余额表
        /// </summary>
        public DbSet<vwAuxiliary> vwAuxiliary { get; set; }

        /// <summary>
        /// 科目余额表
        /// </summary>
        public DbSet<vwBalanceList> vwBalanceList { get; set; }

        /// <summary>
        /// 员工字典
        /// </summary>
        public DbSet<utEmployee> utEmployee { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public DbSet<utDepartment> utDepartment { get; set; }

        /// <summary>
        /// 工资项目
        /// </summary>
        public DbSet<utSalaryItem> utSalaryItem { get; set; }

        /// <summary>
        /// 工资费率
        /// </summary>
        public DbSet<utSocialRate> utSocialRate { get; set; }

        /// <summary>
        /// 职工工资库
        /// </summary>
        public DbSet<utEmployeeSalary> utEmployeeSalary { get; set; }

        /// <summary>
        /// 日工资、月工资的小计、合计
        /// </summary>
        public DbSet<utSalaryAmount> utSalaryAmount { get; set; }

        /// <summary>
        /// 个人所得税
        /// </summary>
        public DbSet<utPersonalIncomeTax> utPersonalIncomeTax { get; set; }

        /// <summary>
        /// 工资费用分配
        /// </summary>
        public DbSet<utSalaryCostAlloc> utSalaryCostAlloc { get; set; }

        /// <summary>
        /// 工资费用分配-条目
        /// </summary>
        public DbSet<utSalaryCostAllocItem> utSalaryCostAllocItem { get; set; }

        /// <summary>
        /// 辅助项目信息
        /// </summary>
        public DbSet<utAuxiInfo> utAuxiInfo { get; set; }

        /// <summary>
        /// 打印设置
        /// </summary>
        public DbSet<utPrintSetting> utPrintSetting { get; set; }

        /// <summary>
        /// 表格页面展示
        /// </summary>
        public DbSet<utTableDisplayCol> utTableDisplayCol { get; set; }
        public DbSet<utSqlInfo> utSqlInfo { get; set; }
        public DbSet<utVouchertpl> utVouchertpl { get; set; }
        public DbSet<utVouchertplclassify> utVouchertplclassify { get; set; }

        /// <summary>
        /// 数据库连接(Pgsql,或SQLite)
        /// </summary>
        public static System.Data.Common.DbConnection DbConn = null;
    }
}
