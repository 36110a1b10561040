/*
 * Reads, checks, adds, updates and deletes utCredentialsWord rows. Each method opens its own
 * BeanBodySqlite context and disposes it before returning, so nothing tracked is shared between
 * calls. ifExistsWord is the duplicate check a caller can run before AddCredent or
 * UpdateCredentials; those two methods don't check for duplicates themselves.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Dal;

namespace Bean.Class.Bll
{
    public class CredentialsWordBll
    {
        private static readonly object dataLock = new object(); //锁有一个特别的问题，就是这个锁是整个类共享的，不是单个对象独享。

        /// <summary>
        /// 获取所有的单词
        /// </summary>
        /// <returns></returns>
        public IList<utCredentialsWord> GetAllCredentials()
        {
            using (var db = new BeanBodySqlite())
            {
                // AsNoTracking returns detached entities, which stay usable after the context is
                // disposed.
                return db.utCredentialsWord.AsNoTracking().ToList();
            }
        }

        /// <summary>
        /// 判断是否已存在同名的单词
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public int ifExistsWord(long ID, string Name)
        {
            using (var db = new BeanBodySqlite())
            {
                // The row with the given ID is excluded, so an edited word doesn't count as its
                // own duplicate. Zero means the name is free, and for a new word the caller passes
                // an ID that no row has.
                var count = db.utCredentialsWord.Where(i => i.ID != ID && i.CredentContent == Name).Count();
                return count;
            }
        }


        public utCredentialsWord AddCredent(utCredentialsWord credentialsWord)
        {
            if (credentialsWord == null)
            {
                throw new ArgumentNullException("credentialsWord", "方法参数不能为空!");
            }
            using (var db = new BeanBodySqlite())
            {
                // The returned entity is the one passed in, now tracked, and it holds any
                // store-generated key after SaveChanges.
                var student = db.utCredentialsWord.Add(credentialsWord);//添加到当前上下文的底一张表单中 但是并没有保存到数据库有什么好处
                db.SaveChanges();                                     //按照当前上下文中的情况更新数据库
                return student;
            }
           
        }

        public void UpdateCredentials(utCredentialsWord credentialsWord)
        {
            if (credentialsWord == null)
            {
                throw new ArgumentNullException("credentialsWord", "方法参数不能为空!");
            }

            using (var db = new BeanBodySqlite())
            {
                // AddOrUpdate matches on the primary key: it updates an existing row, or inserts
                // one if the key isn't found.
                db.utCredentialsWord.AddOrUpdate(credentialsWord);
                db.SaveChanges();
            }
        }

        public void DeleteCredentials(utCredentialsWord credentialsWord)
        {
            using (var db = new BeanBodySqlite())
            {
                // The row is loaded by ID before Remove. If no row has that ID, indexing the empty
                // list throws and nothing is deleted.
                utCredentialsWord utcredentialsWord = db.utCredentialsWord.Where(t => t.ID == credentialsWord.ID).ToList()[0];
                db.utCredentialsWord.Remove(utcredentialsWord);
                db.SaveChanges();
            }
        }

    }
}
