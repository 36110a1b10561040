/*
 * Sets up a new account book by copying template data from the dictionary database into the book's
 * own database, and looks up book records in the header database. ImportBookTemplates reads
 * everything through one BaseDictionary context. It renumbers the rows tied to the chosen course
 * edition and copies the shared lookup tables whole. It then adds all rows to the caller's
 * BeanHeadSqlite-independent BeanBodySqlite context and saves them in one call, checking the saved
 * count against its own tally. Each finder opens a fresh BeanHeadSqlite context and loads every
 * utBooks row into memory before searching. Each one logs and returns null on an exception, and
 * CheckPwd builds on FindBookById.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.CompilerServices;
using Bean.Class.Public;
using Bean.Class.HeadModel;
using Bean.Class.Dal;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    public partial class Book
    {
        /// <summary>
        /// 创建新账套内容
        /// </summary>
        /// <param name="a"></param>
        /// <param name="crsEdi"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ImportBookTemplates(BeanBodySqlite a, string crsEdi)
        {
            // The lists are filled while the dictionary context is open and added to the target
            // context only after it is disposed, so every template row is read before anything is
            // queued for writing.
            List<utCourse> courseList = new List<utCourse>();
            List<utBalanceSheet> blcList = new List<utBalanceSheet>();
            List<utIncomeStatement> incList = new List<utIncomeStatement>();
            List<utCashflowStatement> casList = new List<utCashflowStatement>();
            List<utAuxiliary> audrmHead = new List<utAuxiliary>();
            List<utCredentialsWord> crswordList = new List<utCredentialsWord>();
            List<utDictionary> dicList = new List<utDictionary>();
            List<utPersonalIncomeTax> perincList = new List<utPersonalIncomeTax>();
            List<utPrintSetting> trptList = new List<utPrintSetting>();
            List<utChangeMode> chModeList = new List<utChangeMode>();
            List<utAssetType> assettypeList = new List<utAssetType>();
            List<utUseStatus> usestatusList = new List<utUseStatus>();
            List<utSocialRate> socialrateList = new List<utSocialRate>();
            List<utSalaryItem> salaryitemList = new List<utSalaryItem>();

            // ret counts every row queued for insertion and is later compared with the SaveChanges
            // result, so each Add below is paired with an increment.
            int ret = 0;
            using (BaseDictionary dic = new BaseDictionary())
            {
                // The edition is matched by its display name; if no name matches, the method
                // returns false before anything is added to the target context.
                utCourseEdition edition = (from e in dic.utCourseEdition where e.CName == crsEdi select e).FirstOrDefault();
                if (edition == null)
                    return false;
                long edId = edition.ID;
                //默认账套科目表
                long id = 1;
                var course = dic.utBaseCourse;
                var query = from q in course where q.edition == edId select q;
                foreach (var item in query.ToList())
                {
                    utCourse item1 = new utCourse();
                    item1.ID = id;
                    ++id;
                    item1.cNum = item.Num;
                    item1.cName = item.cName;
                    item1.toGo = item.toGo;
                    // Template mType 3 becomes 11 and 5 becomes 13; every other value, including
                    // null, is copied unchanged.
                    if (item.mType == 3 && item.mType != null)
                        item1.mType = 11;
                    else if (item.mType == 5 && item.mType != null)
                    {
                        item1.mType = 13;
                    }
                    else item1.mType = item.mType;
                    // The level comes from the code length: up to four characters is level 1, and
                    // each further two characters adds a level. For example, "1001" gives 1,
                    // "100101" gives (6-4)/2+1 = 2, and "10010101" gives 3. An odd length such as
                    // 5 rounds down to level 1.
                    if (item.Num.Length <= 4)
                        item1.cLevel = 1;
                    else
                        item1.cLevel = (item.Num.Length - 4) / 2 + 1;
                    // Every imported account starts with status 0.
                    item1.status = 0;
                    ++ret;
                    courseList.Add(item1);
                }
                //默认账套资产负载表
                var balance = dic.utBaseBalanceSheet;
                var query2 = from q in balance where ((long)q.edition == edId) select q;
                id = 1;
                foreach (var item in query2.ToList())
                {
                    utBalanceSheet item1 = new utBalanceSheet();
                    item1.ID = id;
                    ++id;
                    item1.name = item.name;
                    item1.rowNum = item.rowNum;
                    item1.rowString = item.rowString;
                    item1.formula = item.formula;
                    item1.type = item.type;
                    item1.priority = item.priority;
                    item1.hierarchy = item.hierarchy;
                    ++ret;
                    blcList.Add(item1);
                }
                //默认账套利润表
                var income = dic.utBaseIncomeStatement;
                var query3 = from q in income where ((long)q.edition == edId) select q;
                id = 1;
                foreach (var item in query3.ToList())
                {
                    utIncomeStatement item1 = new utIncomeStatement();
                    item1.ID = id;
                    ++id;
                    item1.name = item.name;
                    item1.formula = item.formula;
                    item1.type = item.type;
                    item1.priority = item.priority;
                    item1.hierarchy = item.hierarchy;
                    ++ret;
                    incList.Add(item1);
                }
                //默认账套现金流量表
                var cashflow = dic.utBaseCashflowStatement;
                var query4 = from q in cashflow where ((long)q.edition == edId) select q;
                id = 1;
                foreach (var item in query4.ToList())
                {
                    utCashflowStatement item1 = new utCashflowStatement();
                    item1.ID = id;
                    ++id;
                    item1.name = item.name;
                    item1.formula = item.formula;
                    item1.rowString = item.rowString;
                    item1.priority = item.priority;
                    item1.hierarchy = item.hierarchy;
                    ++ret;
                    casList.Add(item1);
                }
                var audrm = dic.utAuxiliary;
                // Template auxiliary rows are chosen by comparing their type column with the
                // edition ID, not by an edition column as in the tables above.
                var query5 = from q in audrm where q.type == (long?)edId select q;
                id = 1;
                var query6 = query5.ToList();
                //在dic里面转存辅助核算字典,注意客户,供应商有子类,要用=.Where方法
                //0:辅助主目录类型
                foreach (var incomes in query6.Where(x => x.dNum.Length < 3).ToList())
                {
                    utAuxiliary item1 = new utAuxiliary();
                    item1.ID = id;
                    ++id;
                    item1.fID = 0;
                    item1.dNum = incomes.dNum;
                    item1.dMemo = incomes.dMemo;
                    item1.type = 0;
                    item1.status = 0;
                    // Children are rows whose code has at least five characters and starts with
                    // the parent's code. For example, parent "01" gets ID 1, children "01001" and
                    // "01002" get IDs 2 and 3 with fID 1, and the next parent gets ID 4. Codes of
                    // three or four characters match neither branch and are not imported. A code
                    // that starts with two parent codes is copied under each parent.
                    foreach (var aux in query6.Where(x => x.dNum.Length >= 5 && x.dNum.StartsWith(incomes.dNum)).ToList())
                    {
                        utAuxiliary item2 = new utAuxiliary();
                        item2.ID = id;
                        ++id;
                        item2.fID = item1.ID;
                        item2.dNum = aux.dNum;
                        item2.dMemo = aux.dMemo;
                        item2.type = 0;
                        item2.status = 0;
                        ++ret;
                        // Children are added to the list before their parent. The IDs are set
                        // explicitly, so list order does not affect the fID links.
                        audrmHead.Add(item2);
                    }
                    ++ret;
                    audrmHead.Add(item1);
                }
                //创建Acc数据库的credentialsType表数据
                crswordList = dic.utCredentialsWord.ToList();
                ret += crswordList.Count();
                //创建Acc数据库的Diction表数据
                dicList = dic.utDictionary.ToList();
                ret += dicList.Count();
                //创建Acc数据库的PersonalIncomeTax表数据
                perincList = dic.utPersonalIncomeTax.ToList();
                ret += perincList.Count();
                //创建Acc数据库的ReportSet表数据
                trptList = dic.utPrintSetting.ToList();
                ret += trptList.Count();
                //创建Acc数据库utChangeModes表数据
                chModeList = dic.utChangeMode.ToList();
                ret += chModeList.Count();
                //创建Acc数据库utAssetTypes表数据
                assettypeList = dic.utAssetType.ToList();
                ret += assettypeList.Count();
                //创建Acc数据库utUseStatuses表数据
                usestatusList = dic.utUseStatus.ToList();
                ret += usestatusList.Count();
                //创建Acc数据库utSocialRate表数据
                socialrateList = dic.utSocialRate.ToList();
                ret += socialrateList.Count();
                //创建Acc数据库utSalaryItems表数据
                salaryitemList = dic.utSalaryItem.ToList();
                ret += salaryitemList.Count();
            }

            // Everything is added only to the caller's context a, and nothing reaches its database
            // until SaveChanges.
            a.utCourse.AddRange(courseList);
            a.utBalanceSheet.AddRange(blcList);
            a.utIncomeStatement.AddRange(incList);
            a.utCashflowStatement.AddRange(casList);
            a.utCredentialsWord.AddRange(crswordList);
            a.utAuxiliary.AddRange(audrmHead);
            a.utDictionary.AddRange(dicList);
            a.utPersonalIncomeTax.AddRange(perincList);
            a.utPrintSetting.AddRange(trptList);
            a.utChangeMode.AddRange(chModeList);
            a.utAssetType.AddRange(assettypeList);
            a.utUseStatus.AddRange(usestatusList);
            a.utSocialRate.AddRange(socialrateList);
            a.utSalaryItem.AddRange(salaryitemList);
            // SaveChanges returns the number of entries written. A mismatch with ret returns
            // false, but the rows written by this call are not undone here.
            if (a.SaveChanges() != ret)
                return false;

            return true;
        }
        
        /// <summary>
        /// 列表所有的账套
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<utBooks> EnumBooks()
        {
            // A failure returns null, while a header database with no books returns an empty list,
            // so callers can tell the two apart.
            try
            {
                using (BeanHeadSqlite dic = new BeanHeadSqlite())
                {
                    var books = dic.utBooks;
                    List<utBooks> ret = new List<utBooks>();
                    // Enumerating the set runs the query while the context is still open, and each
                    // entity is collected into a list that outlives the context.
                    foreach (utBooks item in books)
                    {
                        ret.Add(item);
                    }
                    return ret;
                }
            }
            catch (Exception e)
            {
                Log.WriteLog(e.StackTrace + "/r/n" + e.Message);
                return null;
            }
        }
        /// <summary>
        /// 列表所有的课程
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<utCourseEdition> EnumCrsEdition()
        {
            try
            {
                using (BaseDictionary dic = new BaseDictionary())
                {
                    // Returns every course edition; their CName values are the names
                    // ImportBookTemplates accepts as crsEdi.
                    var course = dic.utCourseEdition;
                    var query = from q in course select q;
                    return query.ToList();
                }
            }
            catch (Exception e)
            {
                Log.WriteLog(e.StackTrace + "/r/n" + e.Message);
                return null;
            }
        }
        /// <summary>
        /// 使用账套ID查找账套
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static utBooks FindBookById(long id)
        {
            try
            {
                using (BeanHeadSqlite dic = new BeanHeadSqlite())
                {
                    // All books are loaded and searched in memory, and the count is written to the
                    // log on every call.
                    List<utBooks> books = dic.utBooks.ToList();
                    Log.WriteLog(books.Count.ToString());
                    // Find returns null when no ID matches, which is the same result as a caught
                    // exception.
                    utBooks book = books.Find(delegate(utBooks x) { return x.ID == id; });
                    return book;
                }
            }
            catch (Exception e)
            {
                Log.WriteLog(e.StackTrace + "/r/n" + e.Message);
                return null;
            }
        }
        /// <summary>
        /// 使用账套名字返回AccBooks条目
        /// </summary>
        /// <param name="bookName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static utBooks FindBookByName(string bookName)
        {
            try
            {
                using (BeanHeadSqlite dic = new BeanHeadSqlite())
                {
                    // The first book whose name equals bookName exactly (ordinal, case-sensitive)
                    // is returned; null means no match or an error.
                    List<utBooks> books = dic.utBooks.ToList();
                    foreach(utBooks item in books)
                    {
                        if (item.BooksName.Equals(bookName))
                            return item;
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                Log.WriteLog(e.StackTrace + "/r/n" + e.Message);
                return null;
            }
        }
        /// <summary>
        /// 返回数据库中的账套名,访问数据库为databaseName
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static utBooks FindBookByDbName(string DbName)
        {
            try
            {
                using (BeanHeadSqlite dic = new BeanHeadSqlite())
                {
                    // Same in-memory scan as FindBookByName, but matching the stored database file
                    // name (dataName) instead of the display name.
                    List<utBooks> books = dic.utBooks.ToList();
                    foreach (utBooks item in books)
                    {
                        if (item.dataName.Equals(DbName))
                            return item;
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                Log.WriteLog(e.StackTrace + "/r/n" + e.Message);
                return null;
            }
        }
        /// <summary>
        /// 使用账套ID来检查账套密码是否和数据库中的匹配
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckPwd(long id, string pwd)
        {
            try
            {
                // Uses FindBookById, so an unknown ID and a lookup error both lead to false.
                utBooks book = FindBookById(id);
                if (book != null)
                {
                    // A book with no stored password is treated as having an empty one, so only ""
                    // matches it.
                    string bookPwd = (book.pwd == null ? "" : book.pwd);
                    // The comparison is ordinal and case-sensitive. A null pwd throws here, and
                    // the catch turns that into false.
                    return pwd.Equals(bookPwd);
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                Log.WriteLog(e.StackTrace + "/r/n" + e.Message);
                return false;
            }
        }
    }
}
