/*
 * Adds, edits, deletes and lists rows of the utAbstract table. Each method opens and disposes its
 * own BeanBodySqlite context, so no tracked state is shared between calls. The three write methods
 * catch any exception, log its stack trace and text, and return false instead of throwing. The two
 * read methods have no catch, so their errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Validation;
using Bean.Class.Model;
using Bean.Class.Dal;
using Bean.Class.Public;
using System.Data.Entity;


namespace Bean.Class.Bll
{
    public class BllAbstract
    {
        public bool CreateAbstract(string memo)
        {
            try
            {
                utAbstract abs = new utAbstract();
                abs.dMemo = memo;

                using (BeanBodySqlite bdDal = new BeanBodySqlite())
                {
                    bdDal.utAbstract.Add(abs);
                    bdDal.SaveChanges();
                }

                return true;
            }
            catch (Exception e)
            {
                Log.WriteLog(e.StackTrace.ToString() + Environment.NewLine + e.ToString());
                return false;
            }
        }

        public bool UpdateAbstract(long ID, string memo)
        {
            try
            {
                using (BeanBodySqlite bdDal = new BeanBodySqlite())
                {

                    // A missing ID leaves abs null, so the next line throws a
                    // NullReferenceException, which the catch turns into a false return.
                    utAbstract abs = bdDal.utAbstract.Where(a=>a.ID==ID).FirstOrDefault();
                    abs.dMemo = memo;

                    bdDal.SaveChanges();
                }
                return true;

            }
            catch (Exception e)
            {
                Log.WriteLog(e.StackTrace.ToString() + Environment.NewLine + e.ToString());
               return false;
            }

        }

        public bool DeleteAbstract(long ID)
        {
            try
            {
                using (BeanBodySqlite bdDal = new BeanBodySqlite())
                {
                    // For a missing ID, Remove receives null and throws, so the call logs the
                    // error and returns false.
                    utAbstract abs = bdDal.utAbstract.Where(a => a.ID == ID).FirstOrDefault();
                    bdDal.utAbstract.Remove(abs);
                    bdDal.SaveChanges();
                }
                return true;

            }
            catch (Exception e)
            {
                Log.WriteLog(e.StackTrace.ToString() + Environment.NewLine + e.ToString());
                return false;
            }
        }

        public object GetAbstract()
        {
            using (BeanBodySqlite bdDal = new BeanBodySqlite())
            {
                // ToList runs the query while the context is still open, because a bare query
                // returned from here would fail once the context is disposed.
                return bdDal.utAbstract.ToList();
            }
        }

        /// <summary>
        /// 根据摘要编码，名称，查询
        /// </summary>
        public List<utAbstract> GetAbstractByName(string Name, long id)
        {
            using (BeanBodySqlite bdDal = new BeanBodySqlite())
            {
                // Matches dMemo exactly but excludes row id, which lets an edit check for a
                // duplicate memo: with rows 3 and 7 both holding X, calling with X and 7 returns
                // only row 3.
                return bdDal.utAbstract.Where(a => a.dMemo == Name && a.ID != id).ToList();
            }
        }

    }
}
