/*
 * Restores an account book from a password-protected backup archive, and holds the JSON and MD5
 * helpers that backup and restore rely on. RecoverFromBbr unzips the archive into a temporary
 * folder, creates and switches to a new body database, registers the book in the head database
 * from the JSON settings file, then loads each CSV through ImportCsvTable and CopyRowsToDbSet. The
 * active database connection is shared state: it is switched to the new database during the import
 * and always switched back to SavedData.BookDbName afterwards. WriteBackupInfo writes the JSON
 * settings file that ReadMessageFromJson later reads back.
 */
using Bean.Class.Dal;
using Bean.Class.HeadModel;
using Bean.Class.Model;
using Bean.Class.Model.BeanBody;
using Bean.Class.Public;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace Bean.Class.Bll
{
    public partial class Book
    {

        /// <summary>
        /// 从备份文件中恢复帐套
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="password"></param>
        /// <param name="rcyBookName">恢复帐套后的帐套名</param>
        /// <returns>恢复成功则返回0</returns>
        public static int RecoverFromBbr(string fileName, string password, string rcyBookName)
        {
            // The work folder sits under the system temp path; its name uses a timestamp down to
            // hundredths of a second, so restores started at different moments get separate
            // folders.
            string rootDir = Path.GetTempPath();
            string tempDir = Path.Combine("TempBooks", DateTime.Now.ToString("yyMMddHHmmssff")) + Path.DirectorySeparatorChar;
            if (!Directory.Exists(rootDir + tempDir))
            {
                Directory.CreateDirectory(rootDir + tempDir);
            }
            // The archive password is a fixed prefix joined to the caller's password, so it must
            // match the one used when the backup was zipped; if extraction fails, the method
            // returns -1 without touching any database.
            if (ZipFileHandler.UnZip(fileName, rootDir + tempDir, "AAAAAAAA<材>账<mE>套" + password))
            {
                // Only set inside the try block; it is the numeric part of the new database name.
                long bookTablIndex = 0;
                //创建数据库
                string dataName = string.Empty;
                // Not in a using block because the finally clause disposes it after the catch has
                // run.
                BeanHeadSqlite dbheadsqlite = new BeanHeadSqlite();

                try
                {
                    //获取文件名:数据库名前缀为book,数据库名不可重复,所以做些处理
                    
                    string almaxname = dbheadsqlite.utBooks.Any() ? dbheadsqlite.utBooks.Max(b => b.dataName) : "book00001";
                    // Takes the first run of digits in the largest existing dataName and adds one.
                    // For example, "book00007" yields 7 + 1 = 8; with no books at all the default
                    // "book00001" yields 2; a name without digits yields 1.
                    bookTablIndex = Regex.IsMatch(almaxname, @"\d{1,}") ? int.Parse(Regex.Match(almaxname, @"\d{1,}").Value) + 1 : 1;
                    bookTablIndex = GetNomber(bookTablIndex);
                    dataName = FormatDataName(bookTablIndex);
                    // The new database must exist before SwitchDataBase points the body context at
                    // it, since the CSV import below writes through that switched connection.
                    RecreateDataBase(dataName);

                    SwitchDataBase(dataName);
                    
                    DirectoryInfo di = new DirectoryInfo(rootDir+tempDir);

                    // The archive may hold a single top-level folder; if it does, the files are
                    // read from that folder, otherwise from the extraction root.
                    DirectoryInfo i = di.GetDirectories().Length > 0 ? di.GetDirectories()[0]:di;
                    // Stays empty when there is no settings file or it fails to deserialize, in
                    // which case no book record is created and every CSV, log table included, is
                    // imported.
                    var backupfrom = "";
                    if(i.GetFiles("配置文件*.json").Length > 0)
                    {
                        //读取Json文件中的帐套信息
                        var rdyBook = ReadMessageFromJson(i.GetFiles("配置文件*.json")[0].FullName);
                        if (rdyBook != null)
                        {
                            var newBook = new utBooks()
                            {
                                BooksName = rdyBook.booksname,
                                companyName = rdyBook.companyname,
                                mainCurrency = rdyBook.maincurrency,
                                mainCurrencyName = rdyBook.maincurrencyname,
                                bYear = rdyBook.byear,
                                Period = (int.Parse(rdyBook.period) % 100).ToString(),
                                startDate = rdyBook.startdate,
                                baseCourse = rdyBook.basecourse,
                                createDate = Convert.ToDateTime(rdyBook.createdate),
                                endDate = Convert.ToDateTime(rdyBook.enddate),
                                dataName = rdyBook.dataname,
                                DBedition = rdyBook.dbedition,
                            };
                            backupfrom = rdyBook.backupfrom;
                            if (!string.IsNullOrEmpty(rcyBookName)) newBook.BooksName = rcyBookName;
                            // The dataName copied from the JSON names the backed-up database, so
                            // it is replaced with the newly created one; otherwise the head record
                            // would point at the wrong database.
                            newBook.dataName = dataName;
                            dbheadsqlite.utBooks.Add(newBook);
                            // Saved here so that newBook.ID is filled in before it is used in the
                            // user's book list below.
                            dbheadsqlite.SaveChanges();

                            if (string.IsNullOrEmpty(SavedData.UserName))
                                SavedData.UserName = dbheadsqlite.utUsers.FirstOrDefault().uName;
                            //修改用户帐套信息
                            var rightOfUser = dbheadsqlite.utUsers.Where(b => b.uName == SavedData.UserName).FirstOrDefault();
                            // Each book ID is appended wrapped in quotes and commas, for example
                            // ",'12',", so the user's list of permitted books grows by one entry.
                            rightOfUser.books += ",'" + newBook.ID + "',";//添加一个
                            dbheadsqlite.SaveChanges();
                        }
                    }

                    using (BeanBodySqlite bean = new BeanBodySqlite())
                    {
                        foreach (var a in i.GetFiles("*.csv"))
                        {
                            // Backups marked with this source skip the log table, so its rows are
                            // not loaded into the restored book.
                            if (backupfrom.Equals("正式数据"))
                            {
                                if (a.Name.Split('.')[0].ToLower().Equals("utlogs"))
                                    continue;
                            }
                            // The table name is the file name up to its first dot, for example
                            // "utVoucher.csv" gives "utVoucher"; ImportCsvTable matches it in
                            // lower case.
                            ImportCsvTable(CsvHelper.OpenCSV(a.FullName), a.Name.Split('.')[0], bean);
                        };
                        // All tables are added to one context and saved in a single SaveChanges
                        // call, so nothing from the CSVs reaches the database until every file has
                        // been read.
                        bean.SaveChanges();
                    }

                }
                catch
                {
                    // Removes the extracted files before the original exception is rethrown to the
                    // caller.
                    Directory.Delete(rootDir + tempDir, true);
                    throw;
                }
                finally
                {
                    if(dbheadsqlite!=null)
                        dbheadsqlite.Dispose();
                    // Runs on success and on failure alike, so the application is pointed back at
                    // the book that was open before the restore.
                    SwitchDataBase(SavedData.BookDbName);
                }
            }
            else
            {
                // The folder path was built with a trailing separator; it is removed before the
                // delete.
                if (tempDir.EndsWith("\\"))
                {
                    tempDir = tempDir.Remove(tempDir.Length - 1, 1);
                }
                Directory.Delete(rootDir + tempDir, true);
                return -1;
            }
            if (tempDir.EndsWith("\\"))
            {
                tempDir = tempDir.Remove(tempDir.Length - 1, 1);
            }
            Directory.Delete(rootDir + tempDir, true);
            return 0;
        }
        /// <summary>
        /// Maps a lower-cased CSV file name to the matching DbSet of the body context. Names that
        /// match no case are ignored, so unknown files in the archive are skipped silently.
        /// "utlogs" fills utLog and "utdepr" fills utDeprList.
        /// </summary>
        private static void ImportCsvTable(DataTable dt, string tableName,BeanBodySqlite bean)
        {
            switch (tableName.ToLower())
            {
                case "utabstract":  CopyRowsToDbSet(bean.utAbstract, dt); break;
                case "utauxiliary": CopyRowsToDbSet(bean.utAuxiliary, dt); break;
                case "utbalancesheet": CopyRowsToDbSet(bean.utBalanceSheet, dt); break;
                case "utdictionary": CopyRowsToDbSet(bean.utDictionary, dt); break;
                case "utcourse": CopyRowsToDbSet(bean.utCourse, dt); break;
                case "utcredentialsword": CopyRowsToDbSet(bean.utCredentialsWord, dt); break;
                case "utendterm": CopyRowsToDbSet(bean.utEndTerm, dt); break;
                case "utincomestatement": CopyRowsToDbSet(bean.utIncomeStatement, dt); break;
                case "utcashflowstatement": CopyRowsToDbSet(bean.utCashflowStatement, dt); break;
                case "utlogs": CopyRowsToDbSet(bean.utLog, dt); break;
                case "utvoucher": CopyRowsToDbSet(bean.utVoucher, dt); break;
                case "utvoucherlist": CopyRowsToDbSet(bean.utVoucherList, dt); break;
                case "utchangemode": CopyRowsToDbSet(bean.utChangeMode, dt); break;
                case "utassettype": CopyRowsToDbSet(bean.utAssetType, dt); break;
                case "utusestatus": CopyRowsToDbSet(bean.utUseStatus, dt); break;
                case "utvendor": CopyRowsToDbSet(bean.utVendor, dt); break;
                case "utfixedassets": CopyRowsToDbSet(bean.utFixedAssets, dt); break;
                case "utfixedassetdept": CopyRowsToDbSet(bean.utFixedAssetDept, dt); break;
                case "utdepr": CopyRowsToDbSet(bean.utDeprList, dt); break;
                case "utdifflist": CopyRowsToDbSet(bean.utDiffList, dt); break;
                case "utvouchertplclassify": CopyRowsToDbSet(bean.utVouchertplclassify, dt); break;
                case "utvouchertpl": CopyRowsToDbSet(bean.utVouchertpl, dt); break;
                case "utemployee": CopyRowsToDbSet(bean.utEmployee, dt); break;
                case "utdepartment": CopyRowsToDbSet(bean.utDepartment, dt); break;
                case "utsalaryitem": CopyRowsToDbSet(bean.utSalaryItem, dt); break;
                case "utsocialrate": CopyRowsToDbSet(bean.utSocialRate, dt); break;
                case "utemployeesalary": CopyRowsToDbSet(bean.utEmployeeSalary, dt); break;
                case "utsalaryamount": CopyRowsToDbSet(bean.utSalaryAmount, dt); break;
                case "utpersonalincometax": CopyRowsToDbSet(bean.utPersonalIncomeTax, dt); break;
                case "utsalarycostalloc": CopyRowsToDbSet(bean.utSalaryCostAlloc, dt); break;
                case "utsalarycostallocitem": CopyRowsToDbSet(bean.utSalaryCostAllocItem, dt); break;
                case "utauxiinfo": CopyRowsToDbSet(bean.utAuxiInfo, dt); break;
                case "utprintsetting": CopyRowsToDbSet(bean.utPrintSetting, dt); break;
                case "uttabledisplaycol": CopyRowsToDbSet(bean.utTableDisplayCol, dt); break;
                case "utsqlinfo": CopyRowsToDbSet(bean.utSqlInfo, dt); break;
                default: break;
            }
        }
        /// <summary>
        /// 将数据集里的类据填到实体类里
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private static void CopyRowsToDbSet<T>(DbSet<T> a, DataTable b) where T : class, new()
        {
            // Columns are matched to the public properties of T by name; properties with no
            // matching column keep the value given by T's constructor.
            Type t = typeof(T);
            PropertyInfo[] propertys = t.GetProperties();

            // Each row of the table becomes one new entity added to the set; nothing is saved
            // here, because the caller calls SaveChanges.
            for (int i = 0; i < b.Select().Length; i++)
            {
                T tb = new T();
                for (int j = 0; j < propertys.Length; j++)
                {
                    var filedname = propertys[j].Name;
                    if (b.Columns.Contains(filedname))
                    {
                        object value = b.Select()[i][filedname];

                        // DBNull and empty cells give an empty string from ToString, so they are
                        // skipped and the property keeps its default.
                        if (value != null && !string.IsNullOrEmpty(value.ToString()))
                        {
                            if (propertys[j].CanWrite)
                            {
                                Type pType = propertys[j].PropertyType;
                                // For a nullable property the conversion targets the underlying
                                // type; for example a cell "5" bound to an int? property is
                                // converted with int.
                                Type pvType = Nullable.GetUnderlyingType(pType);
                                try {
                                    value = Convert.ChangeType(value, pvType == null ? pType : pvType);
                                }
                                catch(Exception)
                                {
                                    // A cell that cannot be converted is logged with its table,
                                    // column and value; the property is then set to null and the
                                    // rest of the row still loads.
                                    Log.WriteLog("备份还原用，原始数据格式错误：" + t.Name + "表的" + filedname + "列，值为：" + value + "，请检查错误原因");
                                    value = null;
                                }
                                    propertys[j].SetValue(tb, value, null);
                            }
                        }
                    }                    
                }
                a.Add(tb);
            }
        }

        /// <summary>
        /// Deletes whichever book the head database returns first, passing an empty second argument
        /// to DelectBook. Any exception is written to the log and not rethrown.
        /// </summary>
        public static void DeleteDemoBook()
        {
            try
            {
                using (BeanHeadSqlite dbHead = new BeanHeadSqlite())
                {
                    var book = dbHead.utBooks.FirstOrDefault();
                    if (book != null)
                    {
                        DelectBook(book.ID, "");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.ToString());

            }
        }
        /// <summary>
        /// Reads the whole settings file and deserializes it into BackupBookInfo; the result is
        /// null when deserialization yields null, and a missing file or malformed JSON throws.
        /// </summary>
        public static BackupBookInfo ReadMessageFromJson(string jsonFileName)
        {
            string jsonStr = string.Empty;
            using (FileStream fileStream = new FileStream(jsonFileName, FileMode.Open))
            {
                using (StreamReader sr = new StreamReader(fileStream))
                {
                    jsonStr = sr.ReadToEnd();
                    sr.Close();
                    fileStream.Close();
                }
            }
            //保存读取到的Json字符串
            BackupBookInfo backupBook = JSONStringToList<BackupBookInfo>(jsonStr);
            if (backupBook != null)
            {
                return backupBook;
            }
            return null;
        }
        //写Json文件
        private static void WriteBackupInfo(string jsonFileName,string dbName)
        {
            string sjsonStr = string.Empty;
            var book = FindBookByDbName(dbName);
            BackupBookInfo backupBook = new BackupBookInfo()
            {
                booksname = book.BooksName,
                companyname = book.companyName,
                maincurrency = book.mainCurrency,
                maincurrencyname = book.mainCurrencyName,
                byear =book.bYear,
                period = book.Period,
                startdate = book.startDate,
                basecourse = book.baseCourse,
                createdate = book.createDate.ToString(),
                enddate = book.endDate.ToString(),
                dataname = book.dataName,
                dbedition = book.DBedition,
                backupfrom = "BACKUP_SOURCE",
            };

            if (book != null)
            {
                sjsonStr = new JavaScriptSerializer().Serialize(backupBook);
            }

            // FileMode.OpenOrCreate opens an existing file for writing from its start, or creates
            // it if it is missing.
            FileStream fileStreama = new FileStream(jsonFileName, FileMode.OpenOrCreate);
            StreamWriter swa = new StreamWriter(fileStreama);
            swa.Write(sjsonStr);
            swa.Close();
            fileStreama.Close();
        }

        #region  表数据转换成实体对象

        //将Json字符串反序列化为对象
        public static T JSONStringToList<T>(string JsonStr) 
        {
            DataContractJsonSerializer Serializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(JsonStr)))
            {
                T obj = (T)Serializer.ReadObject(ms);
                return obj;
            }
        }


        #endregion


        /// <summary>
        /// 获得文件MD5值
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetMD5HashFromFile(string fileName)
        {
            try
            {
                // The file is read from its start to its end to compute the hash.
                FileStream file = new FileStream(fileName, FileMode.Open);
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    // Each hash byte becomes two lower-case hex digits, so the 16-byte MD5 gives a
                    // 32-character string.
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that keeps only the original
                // message.
                throw new Exception("GetMD5HashFromFile() fail, error:" + ex.Message);
            }
        }

        /// <summary>
        /// 据MD5查询授权码
        /// </summary>
        /// <param name="md5"></param>
        /// <returns></returns>
        public static string GetPswdFromMd5(string md5)
        {
            List<string> pswd;
            using (var db = new BeanBodySqlite())
            {
                pswd = db.utSqlInfo.Where(a => a.file_md5 == md5).Select(a => a.passport).ToList();
                if (pswd.Count > 0)
                {
                    return pswd[0];
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// True only when the auxiliary record's fID is exactly zero.
        /// </summary>
        private static bool IsZeroFid(utAuxiliary auxiliary)
        {
            return auxiliary.fID == 0;
        }
    }
}
