/*
 * Provides two things for the book: per-item year balances for a course's auxiliary items, and
 * backup bookkeeping. BackupToBbr picks the book database, exports each listed table of a
 * BeanBodyBak context to CSV in a fresh temp folder, and adds a JSON info file. It zips the folder
 * into the target file and then records the backup as a utSqlInfo row. NoBackupDays reads the
 * newest such row, so BackupToBbr can skip an automatic run. GetBackupInfo and DelBackfile list
 * and remove records through the BeanBodySqlite context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Web;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using Bean.Class.Public;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public partial class Book
    {
        /// <summary>
        /// Returns three parallel comma-joined strings: auxiliary numbers, start amounts and end
        /// balances. Each start-amount and end-balance entry ends with a '\b' character.
        /// </summary>
        public static string[] GetYearAuxiData( Bean.Class.Model.utCourse crs)
        {
            string str = "";
            string strSA = "";
            double startamount = 0;
            string strLos = "";
            // A null Auxiliary is passed as an empty string, and empty entries are dropped by the
            // split. With no numbers the loop never runs, and three empty strings come back.
            string auxis = AuxiliaryBll.GetAuxiFromNum(crs.Auxiliary==null?"": crs.Auxiliary);
            string[] auxiNums = auxis.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The course start amount is split evenly over its auxiliary items and rounded to 2
            // places. For example, 100 over 3 items gives 33.33 for each. The same value is used
            // for every item, and the count check avoids dividing by zero.
            if (crs.startAmount!=null && auxiNums.Count() != 0)
            {
                startamount = (double)crs.startAmount;
                startamount = startamount / auxiNums.Count();//还算不准
                startamount = Math.Round(startamount, 2);
            }

            foreach (string nr in auxiNums)
            {
                double[] bl = LedgerReport.GetBalanceByAuxiIDAndCNum(nr, crs.cNum);
                double[] amtCre = LedgerReport.GetDebitAndCredit(crs.cNum, nr, SavedData.CurPeriod);

                double yearStarAmt = (double)bl[0];
                double amtCredit3998 = (double)bl[1];
                double amtCredit4100 = (double)bl[2];
                // amtCre is changed in place, so the end balance below uses the adjusted values.
                // bl[1] is added to amtCre[0] and bl[2] to amtCre[1].
                amtCre[0] = amtCre[0] + amtCredit3998;
                amtCre[1] = amtCre[1] + amtCredit4100;
                // The direction decides the signs. Example with toGo "借", year start 500, bl[1]=50
                // and bl[2]=20: startAmt = 500-50+20 = 470. If amtCre was [100,30], it becomes
                // [150,50], and endAmt = 470+150-50 = 570.
                double startAmt = (crs.toGo == "借" ? (double)(yearStarAmt - amtCredit3998 + amtCredit4100) :
                                    (double)(yearStarAmt - amtCredit4100 + amtCredit3998));
                double endAmt = (crs.toGo == "借" ? (double)(startAmt + amtCre[0] - amtCre[1]) : (double)(startAmt + amtCre[1] - amtCre[0]));
                endAmt = Math.Round(endAmt, 2);
                // An item is kept when its rounded end balance is nonzero or the shared start
                // amount is nonzero. So a nonzero course start amount includes every auxiliary
                // item.
                if (endAmt != 0 || startamount != 0)
                {
                    // The first kept item starts the strings without a leading comma. str is never
                    // blank after that, because each entry holds a number and '\b'.
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        strLos = nr;
                        str = endAmt.ToString() + '\b';
                        strSA = startamount.ToString() + '\b';
                    }
                    else
                    {
                        strLos = strLos + ',' + nr;
                        str = str + ',' + endAmt.ToString() + '\b';
                        strSA = strSA + ',' + startamount.ToString() + '\b';
                    }
                }
            }
            return new string[] { strLos, strSA, str };
        }
        #region 备份restore

        /// <summary>
        /// 备份数据
        /// </summary>
        /// <param name="fileName">备份文件保存的路径(全路径，包含文件名和后缀名)</param>
        /// <param name="password">备份文件的密码</param>
        /// <param name="isAuto">是否为自动备份</param>
        /// <param name="dbname">需要备份的账套数据库名称，为空时使用当前账套</param>
        /// <param name="BackupCycle">自动备份的周期（天）</param>
        /// <returns>true表示成功，false表示失败</returns>
        public static bool BackupToBbr( string fileName, string password, bool isAuto = false,string dbname="",int BackupCycle=0)
        {
                // The temp folder name carries a timestamp to the second, so each run normally
                // gets its own folder. The folder is created before the try, so a failure here is
                // not caught below.
                string csv_tmpe= Path.GetTempPath();
                string csv_tmpe1 = "csv_temp" + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.DirectorySeparatorChar;
                //文件路径 不存在则创建
                if (!Directory.Exists(csv_tmpe+csv_tmpe1))
                {
                    Directory.CreateDirectory(csv_tmpe+csv_tmpe1);
                }
                try
                {
                // The inner try turns any failure into a false result after cleanup. The outer
                // finally removes the temp folder on every path, including the early return for
                // automatic runs.
                try
                {
                    if (isAuto)
                    {
                        // An automatic backup runs only once BackupCycle days have passed since
                        // the newest record. With a cycle of 2, a gap of 1 day skips (1 <= 1) and
                        // a gap of 2 days backs up. NoBackupDays returns 10000 when there are no
                        // records, so a book with no history is backed up.
                        int BackupDays = Book.NoBackupDays(dbname == "" ? SavedData.BookDbName : dbname);//如果两天备份一次，设置为1
                        if (BackupDays <= BackupCycle - 1) return false;
                    }
                    #region 导出CSV
                    //切换数据库
                    if (dbname != "")
                    {
                        // The database is switched before BeanBodyBak is created, so the export
                        // reads the chosen book. An empty dbname means the current book.
                        ChangeDataBase(dbname);
                    }
                    else
                    {
                        ChangeDataBase(SavedData.BookDbName);
                    }
                    using (BeanBodyBak bb = new BeanBodyBak())
                    {
                        
                        string path;

                        path = csv_tmpe+csv_tmpe1 + @"utAbstract.csv";
                        // Each table is loaded fully with ToList and written to its own CSV file
                        // named after the table. A table added to the context but not listed here
                        // is left out of the backup.
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utAbstract.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utAuxiliary.csv";//辅助项
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utAuxiliary.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utBalanceSheet.csv";//资产负债表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utBalanceSheet.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utDictionary.csv";//字典项
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utDictionary.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utCourse.csv";//科目余额表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utCourse.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utCredentialsWord.csv";
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utCredentialsWord.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utEndTerm.csv";//月度数据
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utEndTerm.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utIncomeStatement.csv";//利润表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utIncomeStatement.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utCashflowStatement.csv";//现金流量表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utCashflowStatement.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utLog.csv";//日志
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utLog.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utVoucher.csv";//凭证表头
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utVoucher.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utVoucherList.csv";//凭证表体
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utVoucherList.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utVouchertplclassify.csv";//凭证模板分类
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utVouchertplclassify.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utVouchertpl.csv";//记账凭证模板
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utVouchertpl.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utChangeMode.csv";//变动方向
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utChangeMode.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utAssetType.csv";//资产类型
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utAssetType.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utUseStatus.csv";//固定资产使用状况
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utUseStatus.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utVendor.csv";//供商商
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utVendor.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utFixedAssets.csv";//固定资产表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utFixedAssets.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utFixedAssetDept.csv";//固定资产的消耗部分
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utFixedAssetDept.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utDeprList.csv";//折旧表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utDeprList.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utDiffList.csv";//每月计提表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utDiffList.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utEmployee.csv";//员工表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utEmployee.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utDepartment.csv";//部门表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utDepartment.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utSalaryItem.csv";//工资项目表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utSalaryItem.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utSocialRate.csv";//公积金费率表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utSocialRate.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utEmployeeSalary.csv";//员工工资表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utEmployeeSalary.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utSalaryAmount.csv";//员工月度工资扎帐表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utSalaryAmount.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utPersonalIncomeTax.csv";//个人所得税起始额
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utPersonalIncomeTax.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utSalaryCostAlloc.csv";//工资费用分配表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utSalaryCostAlloc.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 +  @"utSalaryCostAllocItem.csv";//工资费用分配表树表
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utSalaryCostAllocItem.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utAuxiInfo.csv";//辅助项分类
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utAuxiInfo.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utPrintSetting.csv";//打印设置
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utPrintSetting.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utTableDisplayCol.csv";
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utTableDisplayCol.ToList(), path);
                        path = csv_tmpe + csv_tmpe1 + @"utSqlInfo.csv";//备份信息
                        // utSqlInfo is exported before this run's own record is added below. The
                        // archive therefore holds only the earlier backup records.
                        Bean.Class.Public.CsvHelper.SaveCSV(bb.utSqlInfo.ToList(), path);
                    #endregion
                        #region 压缩
                        // The info file is written into the same temp folder, so it is zipped with
                        // the CSV files.
                        path = csv_tmpe + csv_tmpe1 + @"配置文件.json";//备份信息
                        if(dbname!="")
                        {
                            WriteBackupInfo(path, dbname);
                        }
                        else
                        {
                            WriteBackupInfo(path, SavedData.BookDbName);

                        }
                        // The whole temp folder is zipped to fileName. The archive password is a
                        // fixed prefix plus the caller's password, so opening it needs the same
                        // prefix.
                        Bean.Class.Public.ZipFileHandler.ZipDirectory(csv_tmpe + csv_tmpe1,fileName, "AAAAAAAA<材>账<mE>套"+password);
                    #endregion
                        #region
                        // The record is saved only after the zip exists, because it stores the MD5
                        // of the finished file. DelBackfile later finds the record by that MD5.
                        // status is 1 for automatic runs and 0 for manual ones.
                        Bean.Class.Model.BeanBody.utSqlInfo utSqlInfo1 = new Bean.Class.Model.BeanBody.utSqlInfo();
                        utSqlInfo1.uid = 0;
                        utSqlInfo1.file_name = Path.GetFileName(fileName);
                        utSqlInfo1.file_md5 = Book.GetMD5HashFromFile(fileName);
                        utSqlInfo1.dir_name = Path.GetDirectoryName(fileName);
                        // The caller's password is stored as given, without the prefix added for
                        // the zip.
                        utSqlInfo1.passport = password;
                        utSqlInfo1.dbname = dbname==""?SavedData.BookDbName:dbname;
                        utSqlInfo1.addtime = DateTime.Now;
                        utSqlInfo1.status =isAuto?1:0;
                        bb.utSqlInfo.Add(utSqlInfo1);
                        bb.SaveChanges();

                    #endregion


                    }
                }
                    #region
                    catch (Exception ex)
                    {
                        // Any failure, including one while saving the record after zipping,
                        // deletes the output file. The method then logs the message and returns
                        // false.
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }
                        Public.Log.WriteLog("文件备份:" + ex.Message);
                        return false;
                    }
                }
                    finally
                    {
                        System.IO.Directory.Delete(csv_tmpe + csv_tmpe1.Replace(@"\", ""), true);
                    }
                    #endregion
       
            return true;
        }
        /// <summary>
        /// Reads every backup record from the BeanBodySqlite context, newest addtime first.
        /// </summary>
        public static List<Bean.Class.Model.BeanBody.utSqlInfo> GetBackupInfo()
        {
            using (Bean.Class.Dal.BeanBodySqlite bb = new Bean.Class.Dal.BeanBodySqlite())
            {
                List<Bean.Class.Model.BeanBody.utSqlInfo> utSqlInfos = bb.utSqlInfo.Select(q => q).OrderByDescending(q=>q.addtime).ToList();
                return utSqlInfos;
            }
        }
        /// <summary>
        /// Removes only the first record whose MD5 matches, and returns false when none matches.
        /// Only the record is removed here, not the backup file on disk.
        /// </summary>
        public static bool DelBackfile(string file_md5)
        {
            bool isD = true;
            using (Bean.Class.Dal.BeanBodySqlite bb = new Bean.Class.Dal.BeanBodySqlite())
            {
                Bean.Class.Model.BeanBody.utSqlInfo utSqlInfos = bb.utSqlInfo.Where(q => q.file_md5 == file_md5).FirstOrDefault();
                if (utSqlInfos != null)
                {
                    bb.utSqlInfo.Remove(utSqlInfos);
                    bb.SaveChanges();
                }
                else isD = false;
            }
            return isD;
        }

        /// <summary>
        /// Counts whole calendar days since the newest backup record of the given book, using dates
        /// only. For example, a backup at 23:59 yesterday gives 1 at 00:01 today. Returns 10000
        /// when no record exists.
        /// </summary>
        public static int NoBackupDays(string DataBase)//添加一个DataBase，比较是否属于同一个账
        {
            int ret = 10000;
            // Switches to the given database before opening BeanBodyBak, the same order
            // BackupToBbr uses.
            ChangeDataBase(DataBase);
            using (Bean.Class.Dal.BeanBodyBak bb = new Bean.Class.Dal.BeanBodyBak())
            {
                Bean.Class.Model.BeanBody.utSqlInfo utSqlInfos = bb.utSqlInfo.OrderByDescending(q => q.addtime).FirstOrDefault();
                if (utSqlInfos != null)
                {
                    DateTime dt = DateTime.Now;
                    ret = (dt.Date - utSqlInfos.addtime.Date).Days;
                }
            }
            return ret;
        }
        #endregion
    }
}
