/*
 * Carries an accounting book over into a new year. It clones the old book's header row with the
 * next year, creates a fresh database, and copies the old data into it through a temporary SQLite
 * staging file. It then recomputes each account's closing balance and auxiliary opening data from
 * the old year's vouchers, renumbers the voucher templates, and rolls fixed assets forward with
 * that year's depreciation and differences before writing all of it into the new database.
 * Failures delete the new book, and the finally block always removes the staging file and switches
 * back to SavedData.BookDbName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Model;
using Bean.Class.HeadModel;
using Bean.Class.Dal;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.Entity.Migrations;
using Bean.Class.Public;
using System.Data.Entity;
namespace Bean.Class.Bll
{
    /// <summary>
    /// 处理账套应用业务逻辑
    /// </summary>
    public partial class Book
    {
        /// <summary>
        /// 执行新年度结转
        /// </summary>
        /// <param name="bookName">账套名称</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool YearendCarryOver(long id, string bookName)
        {
            // Return is read by the finally block: while it is false and dataBaseID is set, the
            // newly created header is deleted by ID.
            bool Return = false;
            long dataBaseID = -1;
            DbConnection DbConn = null;
            String dataBaseName = "";
            string connectionstring = "";
            try
            {
                //前提准备
                //获取账套头数据
                BeanHeadSqlite BanHead = new BeanHeadSqlite();
                //查询账套
                utBooks BookHead = BanHead.utBooks.Find(id);
                // Returning here leaves dataBaseID at -1 and dataBaseName empty, so finally
                // deletes nothing but still switches back to SavedData.BookDbName.
                if (BookHead == null) 
                {
                    return false; 
                }
                
                // The next ID candidate is the current maximum ID plus 1, or 1 when the table is
                // empty; it is passed through GetNomber before use.
                dataBaseID = GetNomber(BanHead.utBooks.Any() ? BanHead.utBooks.Max(m => m.ID) + 1 : 1);
                //创建新账套头信息
                //修改账套信息
                string bYear = (Convert.ToInt32(BookHead.bYear) + 1).ToString();
                string dataBaseNewNameNew = FormatDataName(dataBaseID);

                DateTime now = DateTime.Now;
                utBooks Book = new utBooks();
                Book.ID = dataBaseID;
                Book.BooksName = bookName;
                Book.companyName = BookHead.companyName;
                Book.pwd = BookHead.pwd;
                Book.mainCurrency = BookHead.mainCurrency;
                Book.mainCurrencyName = BookHead.mainCurrency;
                Book.baseCourse = BookHead.baseCourse;
                Book.DBedition = BookHead.DBedition;
                Book.bYear = bYear;
                Book.Period = "1";
                // Period "1" is left-padded to "01", so the new book always starts on January 1 of
                // bYear, as "Y-01-01".
                Book.startDate = Book.bYear + "-" + Book.Period.PadLeft(2, '0') + "-01";
                Book.createDate = now;
                Book.endDate = now;
                Book.dataName = dataBaseNewNameNew;
                Book.status = 0;
                BanHead.utBooks.Add(Book);
                // If nothing was saved, the early return reaches finally with Return false, which
                // deletes the header by dataBaseID.
                if (BanHead.SaveChanges() <= 0) { return false; }
                //创建账套表
                if (!RecreateDataBase(dataBaseNewNameNew)) { DelectBook(0, bookName); return false; }
                //创建新账套
                dataBaseName = BuildDataFilePath((SQLiteFileName + now.ToString("yyyyMMdd")));
                // The staging file's name is SQLiteFileName plus today's date in yyyyMMdd format;
                // finally deletes the file once the connection is closed.
                connectionstring = @"data source=" + dataBaseName;
                SQLiteConnection tConnection = new SQLiteConnection();
                tConnection.ConnectionString = connectionstring;
                DbConn = tConnection;
                // The static connection is assigned before BeanBodyYearCarry is constructed.
                // Context is the shared staging store that both copy steps go through.
                BeanBodyYearCarry.DbConn = DbConn;
                BeanBodyYearCarry Context = new BeanBodyYearCarry();
                //连接上年账套数据库
                SwitchDataBase(BookHead.dataName);
                BeanBodySqlite BanBody = new BeanBodySqlite();
                // The first call passes the staging context before the old-year context, and the
                // second call reverses them. The data therefore flows from the old database to the
                // staging file and then to the new database.
                Return = CopyDbSetsAndSave(Context, BanBody);
                if (!Return) { DelectBook(0, bookName); return false; }
                // Resetting Return means an exception thrown before the second copy finishes still
                // leaves finally seeing a failure.
                Return = false;
                //连接本年账套数据
                SwitchDataBase(dataBaseNewNameNew);
                BanBody = new BeanBodySqlite();
                Return = CopyDbSetsAndSave(BanBody, Context);
                if(!Return) { DelectBook(0, bookName); return false; }
                
                // A new BeanBodySqlite is built after every SwitchDataBase call, so each context
                // reads the database selected just before it.
                SwitchDataBase(BookHead.dataName);
                BanBody = new BeanBodySqlite();
                //获取上年度科目数据,除了表头
                List<utCourse> uts = BanBody.utCourse.Where(c => c.status > -1).ToList<utCourse>();
                //获取上年度凭证列表
                List<utVoucherList> uvl = new List<utVoucherList>();
                // Only vouchers with status >= 0 count, and their line items are loaded with one
                // query per voucher.
                List<utVoucher> voucherNow = BanBody.utVoucher.Where(c => c.status >= 0).ToList();
                foreach (utVoucher vou in voucherNow)
                {
                    var voucher = vou;
                    List<utVoucherList> lis = BanBody.utVoucherList.Where(s => s.VID == voucher.ID).ToList<utVoucherList>();
                    uvl.AddRange(lis);
                }

                //科目期初
                foreach (utCourse crs in uts)
                {
                    //科目静态余额
                    double balance = 0, startAmount = 0;

                    balance = crs.balance == null ? 0 : (double)crs.balance;
                    startAmount = crs.startAmount == null ? 0 : (double)crs.startAmount;
                    // Voucher lines are matched to the account by cNum alone.
                    List<utVoucherList> crsVouchers = uvl.Where(v => v.cNum == crs.cNum).ToList<utVoucherList>();
                  
                    double debitAccmuNew = 0.0, creditAccmuNew = 0.0, creditAmountNew = 0.0;
                    foreach (utVoucherList uvlis in crsVouchers)
                    {
                        debitAccmuNew += uvlis.debit;
                        creditAccmuNew += uvlis.credit;
                        if (uvlis.amount != null) { creditAmountNew += (double)uvlis.amount; }
                    }
                    //配平科目余额
                    if (crs.toGo.Equals("借"))//期初余额方向为借方
                    { 
                        // Debit-direction accounts add debits minus credits. For example, balance
                        // 100 with debits 50 and credits 20 gives 130; a credit-direction account
                        // would give 70.
                        balance = balance + (debitAccmuNew - creditAccmuNew);
                    }
                    else 
                    { 
                        balance = balance + (creditAccmuNew - debitAccmuNew);
                    }
                    //清空科目本期发生额
                    crs.creditAccmu = 0;
                    // The period accumulators are zeroed, so the new year starts with no activity.
                    crs.debitAccmu = 0;
                    crs.debitAccmuAmount = 0;
                    crs.creditAccmuAmount = 0;
                    //保存上年度的科目余额
                    crs.balance = balance;
                    // startAmount grows by the summed amount column whatever the account's
                    // direction.
                    crs.startAmount = startAmount + creditAmountNew;
                    //存储科目辅助核算期初数据
                    String[] tb = GetYearAuxiData(crs);
                    // GetYearAuxiData returns three strings, used in order as the auxiliary
                    // opening data, quantity and money.
                    crs.BaginAuxiliary = tb[0];
                    crs.BaginNumAuxi = tb[1];
                    crs.BaginAuxiliaryMoney = tb[2];
                }
                BllVoucherTemplate BllVouT = new BllVoucherTemplate();
                BllVoucher BllVou = new BllVoucher();
                //复制常用凭证
                List<utVouchertpl> utVoucherPLTs = BllVouT.GetVoucherTemplate();
                List<utVouchertplclassify> utVoucherPLCFs = BllVouT.GetVoucherTemplateKind();
                List<utVoucher> tmpUts = new List<utVoucher>();
                List<utVoucherList> tmpUvl = new List<utVoucherList>();
                long number = 1;
                foreach (utVouchertpl utPL in utVoucherPLTs)
                {
                    List<utVoucher> utVs = BllVou.GetVoucherByID(utPL.VID);
                    List<utVoucherList> uvls = BllVou.GetVoucherListByVID(utPL.VID);
                    // Templates are renumbered from 1. The template's VID, its first voucher's ID
                    // and every line's VID all get the same number, which keeps the links between
                    // them intact.
                    utPL.VID = number;
                    utVs[0].ID = number;
                    tmpUts.Add(utVs[0]);
                    foreach (utVoucherList ul in uvls)
                    {
                        ul.VID = number;
                        tmpUvl.Add(ul);
                    }
                    number++;
                }

                //固定资产

                List<utFixedAssets> CrossAllFixed = BanBody.utFixedAssets.Where(Cross => Cross.status == 0).ToList();

                for(int j=0;j<CrossAllFixed.Count;j++)
                {
                    // year is the old book year; the new year is year + 1.
                    int year = Convert.ToInt32(BookHead.bYear);
                    var assetId = CrossAllFixed[j].ID;
                    CrossAllFixed[j].assetType = 1;
                    // The range Y*100 < period < Y*100 + 13 keeps periods Y01 through Y12 of year
                    // Y. fUsedPeriod grows by the number of depreciation rows in that range, and
                    // the next two lines add the summed money of that year's depreciation and
                    // difference rows.
                    CrossAllFixed[j].fUsedPeriod = CrossAllFixed[j].fUsedPeriod + (BanBody.utDeprList.Where(Cross => Cross.aID == assetId && Cross.period > year * 100 && Cross.period < (year * 100 + 13)).Any() ? BanBody.utDeprList.Where(Cross => Cross.aID == assetId && Cross.period > year * 100 && Cross.period < (year * 100 + 13)).ToList().Count : 0);
                    CrossAllFixed[j].fSumOld = CrossAllFixed[j].fSumOld + (BanBody.utDeprList.Where(Cross => Cross.aID == assetId && Cross.period > year * 100 && Cross.period < (year * 100 + 13)).Any() ? BanBody.utDeprList.Where(Cross => Cross.aID == assetId && Cross.period > year * 100 && Cross.period < (year * 100 + 13)).Sum(Cross => Cross.money) : 0);
                    CrossAllFixed[j].fDiffValue = CrossAllFixed[j].fDiffValue + (BanBody.utDiffList.Where(Cross => Cross.aID == assetId && Cross.period > year * 100 && Cross.period < (year * 100 + 13)).Any() ? BanBody.utDiffList.Where(Cross => Cross.aID == assetId && Cross.period > year * 100 && Cross.period < (year * 100 + 13)).Sum(Cross => Cross.money) : 0);
                    // The year-to-date totals restart at zero, and fYear is moved to the new year.
                    CrossAllFixed[j].fYearSumOld = 0;
                    CrossAllFixed[j].fYearDiffValue = 0;
                    CrossAllFixed[j].fYear = (year + 1).ToString();

                }


                SwitchDataBase(dataBaseNewNameNew);
                BanBody = new BeanBodySqlite();
                //生成新年度科目
                foreach (utCourse crs in uts)
                {
                    // An old account is matched to a new one by cNum, cName, cLevel and a live
                    // status. Accounts with no match are skipped without error.
                    var TN = BanBody.utCourse.Where(c => c.cNum == crs.cNum && c.cName == crs.cName && c.cLevel == crs.cLevel && c.status > -1).FirstOrDefault();
                    if (TN!=null)
                    {
                        TN.creditAccmu = crs.creditAccmu;
                        TN.debitAccmu = crs.debitAccmu;
                        TN.debitAccmuAmount = crs.debitAccmuAmount;
                        TN.creditAccmuAmount = crs.creditAccmuAmount;
                        TN.balance = crs.balance;
                        TN.startAmount = crs.startAmount;
                        TN.BaginNumAuxi = crs.BaginNumAuxi;
                        TN.BaginAuxiliaryMoney = crs.BaginAuxiliaryMoney;
                        TN.BaginAuxiliary = crs.BaginAuxiliary;
                        // Changes are saved once for each matched account.
                        BanBody.SaveChanges();
                    }
                }
                //生成新年度固定资产
                for (int j = 0; j < CrossAllFixed.Count; j++)
                {
                    // AddOrUpdate matches on the primary key. Assets copied in earlier are
                    // overwritten with the rolled-forward values, and any others are inserted.
                    BanBody.utFixedAssets.AddOrUpdate(CrossAllFixed[j]);
                    BanBody.SaveChanges();
                }
                //凭证
                BanBody.utVoucher.AddRange(tmpUts);
                // These vouchers and lines are the renumbered template vouchers, not the old
                // year's vouchers.
                BanBody.utVoucherList.AddRange(tmpUvl);

                //常用凭证
                BanBody.utVouchertpl.AddRange(utVoucherPLTs);
                // All additions here are written together by the next SaveChanges.
                BanBody.utVouchertplclassify.AddRange(utVoucherPLCFs);
                //保存
                BanBody.SaveChanges();
                //执行完成
                if (BookHead.BooksName.Length <= 2 || BookHead.BooksName.Substring(BookHead.BooksName.Length - 2, 2) != "库") 
                {
                    // The old book's name gets its year and "库" appended and is saved back to the
                    // header database.
                    BookHead.BooksName = BookHead.BooksName + "" + BookHead.bYear + "库";
                    BanHead.utBooks.AddOrUpdate(BookHead);
                    BanHead.SaveChanges();
                }

                BanBody.Dispose();               
                // From here on Return is true, so finally keeps the new book.
                return Return = true;
            }
            catch (Exception ex)
            {
                // Deletion here goes by book name, and finally can also delete by dataBaseID while
                // Return is false.
                DelectBook(0, bookName);
                // The stack trace and the message are logged together; the caller only sees false.
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return false;
            }
            finally
            {
                // Every failure after the header save reaches this point with dataBaseID set, so
                // the header row is removed by ID.
                if (!Return && dataBaseID != -1)
                {
                    DelectBook(dataBaseID, "");
                }
                //大量文件读写,需要释放内存
                if (DbConn != null) { DbConn.Close(); GC.Collect(); GC.WaitForPendingFinalizers(); }
                // dataBaseName is set only once the staging path is built, so an early exit
                // deletes no file.
                if (dataBaseName.Length > 0) { FileOperate.FileDel(dataBaseName); }
                // Every exit, successful or not, switches back to the database recorded in
                // SavedData.BookDbName.
                SwitchDataBase(SavedData.BookDbName);
            } 
        }
    }
}
