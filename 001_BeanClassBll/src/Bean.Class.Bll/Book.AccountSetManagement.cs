/*
 * Manages account sets. Each set is a row in the head database's utBooks table plus its own body
 * database, named by FormatDataName from the row's ID. CreateBook picks a free ID through
 * GetNomber, saves the row, links it to the current user, builds the body database and imports
 * templates; a failure at any step rolls back through DelectBook. DelectBook removes the row,
 * drops the database and adds the ID to SavedData.CanNotUseID so GetNomber skips it later.
 * BackupBook packs a text record from SerializeBook with a database dump, and RecoveryBook unpacks
 * it, reads the record with DeserializeBook, registers a new row and restores the database. The
 * static useDbType and SavedData state steer all of these paths.
 */
using Bean.Class.Dal;
using Bean.Class.HeadModel;
using Bean.Class.Public;
using Bean.Class.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Runtime.CompilerServices;
using System.Data.SQLite;
using System.IO;

namespace Bean.Class.Bll
{
    public partial class Book
    {
        /// <summary>
        /// 修改帐套密码
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool ModifyPwd(long id, string pwd)
        {
            // Any exception is logged and reported as false, the same result as a missing book, so
            // callers cannot tell the two apart.
            try
            {
                using (BeanHeadSqlite head = new BeanHeadSqlite())
                {
                    utBooks book = head.utBooks.Find(id);
                    if (book == null)
                    {
                        return false;
                    }
                    else
                    {
                        book.pwd = pwd;
                        // True only when at least one row was written; if the new password equals
                        // the stored one, Entity Framework can see no change and SaveChanges
                        // returns 0, giving false.
                        return head.SaveChanges() > 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 查找一个可用的ID编号
        /// </summary>
        /// <param name="No"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static long GetNomber(long No)
        {
            // Candidate data name and .mdb path, e.g. No 7 gives "BEAN00000007" and a file of that
            // name in the BeanClient data folder.
            String dataName = FormatDataName(No);
            String path = GetDataFolder() + dataName + ".mdb";
            if (useDbType == 1)
            {
                // For useDbType 1 the ID moves up while it is reserved or a file with its name
                // already exists. Example: No 7 is reserved and BEAN00000008.mdb exists, so 9 is
                // returned.
                while (SavedData.CanNotUseID.Contains(No) || File.Exists(path))
                {
                    No++;
                    dataName = FormatDataName(No);
                    path = GetDataFolder() + dataName + ".mdb";
                }
            }

            if (useDbType == 2)
            {
                // For useDbType 2 only the reserved list is checked and no file test is made; any
                // other useDbType returns No unchanged.
                while (SavedData.CanNotUseID.Contains(No))
                {
                    No++;
                }
            }

            return No;
        }

        /// <summary>
        /// 创建演示帐套
        /// </summary>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool CreateDemoBook()
        {
            // Fixed demo values: no password, CNY, year 2018, period 1 and base course "1.0", with
            // the demo flag set so CreateBook uses ID 1 and a fixed data name.
            return CreateBook("演示帐套", "示例软件有限公司", "", "CNY", "2018", "1", "1.0", true);
        }

        /// <summary>
        /// 新建帐套
        /// </summary>
        /// <param name="bookName"></param>
        /// <param name="companyName"></param>
        /// <param name="password"></param>
        /// <param name="mainCurrency"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <param name="baseCourse"></param>
        /// <param name="Isdemo">是否是演示账套</param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool CreateBook(string bookName, string companyName, string password, string mainCurrency, string year, string period, string baseCourse, bool Isdemo)
        {
            // ID stays -1 until one is chosen, so the catch block rolls back only once a row may
            // exist.
            long ID = -1;
            string dataName = "";
            try
            {
                // IsCreatting is raised only while a backup is running, but the finally block
                // clears it on every exit path.
                if (SavedData.IsBaking)
                {
                    SavedData.IsCreatting = true;
                }
                using (BeanHeadSqlite head = new BeanHeadSqlite())
                {
                    DateTime curTime = DateTime.Now;
                    utBooks book = new utBooks();
                    if (!Isdemo)
                    {
                        // The next ID is one above the current maximum, or 1 for an empty table,
                        // then moved past reserved IDs. Example: max 4 gives 5, and if 5 is
                        // reserved, 6 and data name BEAN00000006.
                        ID = head.utBooks.Any() ? head.utBooks.Max(item => item.ID) + 1 : 1;
                        ID = GetNomber(ID);
                        dataName = FormatDataName(ID);
                    }
                    else
                    {
                        // Demo sets take ID 1 and a fixed data name instead of an allocated one.
                        ID = 1;
                        dataName = "TmpDemoDataFile";
                    }
                    book.ID = ID;
                    book.BooksName = bookName;
                    book.companyName = companyName;
                    book.pwd = password;
                    book.mainCurrency = mainCurrency;
                    book.mainCurrencyName = mainCurrency;
                    book.baseCourse = baseCourse;
                    book.bYear = year;
                    book.Period = period;
                    // Builds a yyyy-MM-01 style start date: year "2018" and period "1" give
                    // "2018-01-01"; a period longer than two characters is not trimmed.
                    book.startDate = year + "-" + period.PadLeft(2, '0') + "-01";
                    book.createDate = curTime;
                    book.endDate = curTime;
                    book.dataName = dataName;
                    // Stores the edition number read from the installation config at creation
                    // time.
                    book.DBedition = InstallService.ReadConfig("EditionNo");
                    book.status = 0;
                    head.utBooks.Add(book);

                    // If the row did not save, DelectBook is called with the data name as lookup,
                    // and the result is false.
                    if (head.SaveChanges() <= 0)
                    {
                        DelectBook(ID, dataName);
                        return false;
                    }

                    // Demo sets stop here, with no user link, no body database and no templates.
                    if (Isdemo)
                    {
                        return true;
                    }

                    // Appends ";ID;" to the user's books string. Example: an empty string and ID 6
                    // give ";6;", then ID 7 gives ";6;;7;", so every ID sits inside its own pair
                    // of semicolons.
                    if (SavedData.UserName != null)
                    {
                        utUsers user = head.utUsers.Where(item => item.uName == SavedData.UserName).FirstOrDefault();
                        user.books += ";" + ID.ToString() + ";"; 
                        head.SaveChanges();
                    }
                }

                //在新的数据库中建立会话、基础数据、会计数据表结构
                if (!RecreateDataBase(dataName))
                {
                    // Building the table structure failed, so DelectBook removes the row and drops
                    // whatever database was made.
                    DelectBook(ID, dataName);
                    return false;
                }

                //设置当前访问数据库为新建帐套数据库
                SwitchDataBase(dataName);


                // This context opens after SwitchDataBase, so the templates picked by baseCourse
                // go into the new set's database.
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    if (!ImportBookTemplates(db, baseCourse))
                    {
                        DelectBook(ID, dataName);
                        return false;
                    }
                }
                
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                // Rollback runs for any assigned ID, including the demo ID 1 with its fixed data
                // name.
                if (ID > 0)
                {
                    DelectBook(ID, dataName);
                }
                return false;
            }
            finally
            {
                SavedData.IsCreatting = false;
            }
        }

        /// <summary>
        /// 删除一个账套
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool DelectBook(long id, string bookname = "")
        {
            // The row is removed first, then the database is dropped, then the ID is reserved; a
            // failed row removal stops before the database is touched.
            try
            {
                string dataName = "";
                using (BeanHeadSqlite head = new BeanHeadSqlite())
                {
                    utBooks book = head.utBooks.Find(id);
                    // A non-empty data name overrides the ID lookup, so the row matching that name
                    // is deleted even if its ID differs from id.
                    if (bookname != "")
                    {
                        book = head.utBooks.Where(item => item.dataName == bookname).FirstOrDefault();
                    }
                    if (book == null)
                    {
                        // A missing row counts as success, so a second delete of the same set also
                        // returns true.
                        return true;
                    }
                    dataName = book.dataName;
                    head.utBooks.Remove(book);
                    if (head.SaveChanges() <= 0)
                    {
                        return false;
                    }
                }
                // The database name comes from the deleted row, so the drop happens only after the
                // row is gone.
                DropDataBase(dataName);

                // Parses the number after the four-character "BEAN" prefix, e.g. BEAN00000006
                // gives 6, which is reserved so later GetNomber calls skip it.
                long newID = Int64.Parse(dataName.Substring(4));
                if (!SavedData.CanNotUseID.Contains(newID))
                {
                    SavedData.CanNotUseID.Add(newID);
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 打包备份一个帐套
        /// </summary>
        /// <param name="book"></param>
        /// <param name="bakPath"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool BackupBook(utBooks book, string tempath, string bakPath)
        {
            // Both temp names end with today's date in yyyyMMdd form, so two backups on the same
            // day reuse the same temp paths.
            string infoPath = tempath + @"\bookinfo.dat" + DateTime.Now.ToString("yyyyMMdd");
            string tmpPath = tempath + @"\" + DateTime.Now.ToString("yyyyMMdd");

            try
            {

                // A null book returns false; the finally block still deletes both temp paths.
                if (book == null)
                {
                    return false;
                }

                //备份帐套信息
                string infomation = SerializeBook(book);
                // Any stale info file is deleted first, and the existence check after writing
                // catches a write that produced no file.
                if (System.IO.File.Exists(infoPath))
                {
                    FileOperate.FileDel(infoPath);
                }
                FileOperate.WriteFile(infoPath, infomation);
                if (!System.IO.File.Exists(infoPath))
                {
                    return false;
                }

                //备份帐套中的数据库
                string dataName = book.dataName;
                // Mode 1 copies the .mdb file from the BeanClient folder under tempath, modes 2
                // and 3 dump the database through BackupDbTable, and any other mode fails.
                switch (useDbType)
                {
                    //MDB模式
                    case 1:
                        {
                            string dbPath = tempath + @"\BeanClient\" + dataName + ".mdb";
                            if (!System.IO.File.Exists(dbPath))
                            {
                                return false;
                            }
                            FileOperate.FileCopy(dbPath, tmpPath);
                            if (!System.IO.File.Exists(tmpPath))
                            {
                                return false;
                            }
                            break;
                        }
                    //MS_SQL模式  MYSQL模式
                    case 2:
                    case 3:
                        {
                            bool b = BackupDbTable(dataName, tmpPath);
                            if (!b)
                            {
                                return false;
                            }
                            break;
                        }
                    default:
                        return false;
                }

                //打包
                string[] filenames = new string[2] { infoPath, tmpPath };

                // The packing order matters: RecoveryBook reads files[0] as the record and
                // files[1] as the database.
                FilePacker.Pack(bakPath, filenames);
                

                // Success is judged only by the packed file existing afterwards.
                return System.IO.File.Exists(bakPath);
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return false;
            }
            finally
            {
                // Temp files are removed on every exit, whether the backup succeeded or failed.
                FileOperate.FileDel(infoPath);
                FileOperate.FileDel(tmpPath);
            }
        }

        /// <summary>
        /// 还原帐套
        /// </summary>
        /// <param name="rvyPath"></param>
        /// <param name="bookName"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool RecoveryBook(string rvyPath, string bookName, string bookData)
        {
            // recoveried and ID drive the rollback in the finally block: a row added here is
            // deleted unless the restore succeeded.
            bool recoveried = false;
            long ID = -1;
            try
            {
                string[] files = FilePacker.Unpack(rvyPath);

                // The package must unpack to exactly two files, the record and the database.
                if (files.Length != 2)
                {
                    return false;
                }

                // A non-empty bookData is used as the target data name and no row is created; an
                // empty one means the record in files[0] is parsed and a new set is registered.
                string dataName = bookData;

                if (bookData == "")
                {
                    bookData = FileOperate.ReadFile(files[0]);
                    utBooks book = DeserializeBook(bookData);
                    if (book == null)
                    {
                        return false;
                    }
                    using (var head = new BeanHeadSqlite())
                    {
                        // Uses the same ID allocation as CreateBook, and the stored name and data
                        // name are replaced, so the restored set gets a new identity next to the
                        // original.
                        ID = head.utBooks.Any() ? head.utBooks.Max(item => item.ID) + 1 : 1;
                        ID = GetNomber(ID);
                        book.ID = ID;
                        dataName = FormatDataName(ID);
                        book.BooksName = bookName;
                        book.dataName = dataName;
                        head.utBooks.Add(book);
                        if (head.SaveChanges() <= 0)
                        {
                            return false;
                        }

                        // The new ID is appended to the current user's books string in the same
                        // ";ID;" form as CreateBook.
                        utUsers user = head.utUsers.Where(item => item.uName == SavedData.UserName).FirstOrDefault();
                        user.books += ";" + book.ID.ToString() + ";";
                        head.SaveChanges();
                    }
                }

                // Any database already under the target name is dropped before the restore.
                DropDataBase(dataName);

                switch (useDbType)
                {
                    case 1:
                    case 3:
                    case 2:
                        // All three modes share one restore path, and afterwards the active
                        // database is set back to SavedData.BookDbName.
                        recoveried = RecoverServerBook(dataName, files[1]);
                        SwitchDataBase(SavedData.BookDbName);
                        break;

                    default:
                        return false;
                }
                // Unpacked files are removed after the restore attempt.
                FileOperate.FileDel(files[0]);
                FileOperate.FileDel(files[1]);
                return recoveried;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return false;
            }
            finally
            {
                // Rolls back a row registered here when the restore failed; when bookData was
                // supplied, ID stays -1 and nothing is deleted.
                if (!recoveried && ID != -1)
                {
                    DelectBook(ID, FormatDataName(ID));
                }
            }
        }

        /// <summary>
        /// Writes 14 CRLF-separated fields in the fixed order that DeserializeBook reads by index.
        /// Dates use the default culture ToString, and the last field is the current config
        /// edition, not the book's DBedition.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SerializeBook(utBooks a)
        {
            string split = "\r\n";
            string infomation = a.BooksName
                + split + a.companyName
                + split + a.pwd
                + split + a.baseCourse
                + split + a.mainCurrency
                + split + a.mainCurrencyName
                + split + a.bYear
                + split + a.Period
                + split + a.startDate
                + split + a.createDate
                + split + a.endDate
                + split + a.dataName
                + split + a.status
                + split + InstallService.ReadConfig("EditionNo");
            return infomation;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static utBooks DeserializeBook(string a)
        {

            // Splits on CRLF only; fewer than 14 fields returns null and extra fields are ignored.
            string[] sArr = a.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            if (sArr.Length < 14)
            {
                return null;
            }
            else
            {
                // ID is left unset here; RecoveryBook assigns a fresh one.
                utBooks book = new utBooks();
                book.BooksName = sArr[0];
                book.companyName = sArr[1];
                book.pwd = sArr[2];
                book.baseCourse = sArr[3];
                book.mainCurrency = sArr[4];
                book.mainCurrencyName = sArr[5];
                book.bYear = sArr[6];
                book.Period = sArr[7];
                book.startDate = sArr[8];
                // DateTime.Parse reads back what the default ToString wrote under the current
                // culture; a mismatch throws, and RecoveryBook's catch handles it.
                book.createDate = DateTime.Parse(sArr[9]);
                book.endDate = DateTime.Parse(sArr[10]);
                book.dataName = sArr[11];
                book.status = Convert.ToInt32(sArr[12]);
                // DBedition takes the edition recorded at backup time.
                book.DBedition = sArr[13];
                return book;
            }
        }

        /// <summary>
        /// 检查帐套的启用状态
        /// </summary>
        /// <returns>-1 代表不存在此会话年月    0 代表此年月已结账 1代表此年月未结账</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static int GetBookPeriodStatus(string period)
        {
            try
            {
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    // Reads the active body database, so the result refers to whichever set
                    // SwitchDataBase last selected.
                    utEndTerm term = db.utEndTerm.Where(item => item.period == period).FirstOrDefault();
                    if (term == null)
                    {
                        return -1;
                    }
                    else
                    {
                        // A term with a null status also yields -1, the same as a missing term.
                        return (int)(term.status ?? -1);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return -1;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string GetCurPeriod(utBooks book)
        {
            // Starts from Period modulo 100, e.g. "1" gives 1 and "12" gives 12; a non-numeric
            // Period throws here, outside the try block.
            int month = Convert.ToInt32(book.Period) % 100;
            string year = book.bYear;
            try
            {
                using (var head = new BeanBodySqlite())
                {
                    if (head.utEndTerm.Any())
                    {
                        // The term with the highest ID is taken as the latest; month becomes the
                        // last two digits of its period plus one, so a period ending in "05" gives
                        // 6.
                        long ID = head.utEndTerm.Max(item => item.ID);
                        if (ID > 0)
                        {
                            utEndTerm term = head.utEndTerm.Find(ID);
                            string period = term.period;
                            if (period.Length > 0)
                            {
                                month = Convert.ToInt32(period.Substring(period.Length - 2, 2)) + 1;
                            }
                            else
                            {
                                month = Convert.ToInt32(period);

                            }

                        }
                    }

                    // A month past 12 is capped at 12, and CurPeriodStatus is set to 0.
                    if (month > 12)
                    {
                        month = 12;
                        SavedData.CurPeriodStatus = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
            }
            // Returns the year plus a two-digit month: "2018" and 6 give "201806". The year always
            // comes from book.bYear, never from the term.
            return String.Format("{0}{1}", year, month.ToString().PadLeft(2, '0'));
        }

        /// <summary>
        /// 设置账套信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="companyName"></param>
        /// <param name="bookName"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool UpdateBookSetting(long id, string companyName, string bookName)
        {
            try
            {
                using (var head = new BeanHeadSqlite())
                {
                    // A missing ID returns false without saving.
                    utBooks book = head.utBooks.Find(id);
                    if (book == null)
                    {
                        return false;
                    }
                    book.BooksName = bookName;
                    book.companyName = companyName;
                    // The SaveChanges count is ignored, so unchanged values still return true,
                    // unlike ModifyPwd.
                    head.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return false;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static string FormatDataName(long a)
        {
            // Pads to eight digits: 6 gives "BEAN00000006"; longer numbers are not truncated.
            // DelectBook depends on the four-character prefix.
            return "BEAN" + string.Format("{0:00000000}", a);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static string BuildDataFilePath(string a)
        {
            // Builds the same path that GetNomber builds inline.
            return GetDataFolder() + a + ".mdb";
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static string GetDataFolder()
        {
            // The folder ends with a separator so a data name can be appended directly.
            return Path.Combine(SavedData.StrPath, "BeanClient") + Path.DirectorySeparatorChar;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static bool RecoverServerBook(string bookName, string bakPath)
        {
            // Restore and backup both go through SyncBeanBodyWithBackup and differ only in the
            // last flag: false here, true in BackupDbTable.
            return SyncBeanBodyWithBackup(bookName, bakPath, false);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool BackupDbTable(string dataName, string bakPath)
        {
            // bakPath receives the dump that BackupBook then packs as the second file.
            return SyncBeanBodyWithBackup(dataName, bakPath, true);
        }
    }
}
