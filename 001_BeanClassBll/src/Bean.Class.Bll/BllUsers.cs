/*
 * Manages user groups and users through one BeanHeadSqlite context that each instance creates and
 * its instance methods share. It offers create-or-update methods, name-uniqueness checks, list
 * queries, a permission lookup, a login check and a password change. Entities loaded by an
 * instance method are tracked by that shared context, so its SaveChanges writes them. Login is
 * static and builds its own context, and most lookups only consider rows whose status is 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bean.Class.Model;

namespace Bean.Class.Bll
{
    public class BllUsers
    {
        Bean.Class.Dal.BeanHeadSqlite db;
        public BllUsers()
        {
            db = new Bean.Class.Dal.BeanHeadSqlite();
        }
        public bool CreateGroup(utUserGroup u)
        {
            try
            {
                // An ID of 0 inserts the group. Any other ID updates the stored row in place,
                // keeping each field whose incoming value is 0 or an empty string. For example,
                // u.ID=5 with gName="" and power="x" keeps group 5's name and sets its power to
                // "x".
                if (u.ID == 0)
                {
                    db.utUserGroup.Add(u);
                }
                else
                {
                    var m = db.utUserGroup.Where(p => p.ID == u.ID).FirstOrDefault();
                    m.bID = u.bID == 0 ? m.bID : u.bID;
                    m.gName = u.gName == "" ? m.gName : u.gName;
                    m.power = u.power == "" ? m.power : u.power;
                    m.status = u.status == 0 ? m.status : u.status;
                }

                db.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                // Failures are logged with the stack trace and reported as false instead of being
                // thrown.
                Public.Log.WriteLog(e.StackTrace.ToString() + Environment.NewLine + e.ToString());
                return false;
            }
        }
        public bool ifExistsGroup(string strName, long ID)
        {
            // Excluding the given ID lets an edited group keep its own name; passing 0 checks
            // against every group whose status is 0.
            if (db.utUserGroup.Where(p => p.gName == strName && p.ID != ID && p.status == 0).Count() > 0)
            {
                return true;
            }
            return false;
        }
        public bool ifExistsUser(string strName, long ID)
        {
            if (db.utUsers.Where(p => p.uName == strName && p.ID != ID && p.status == 0).Count() > 0)
            {
                return true;
            }
            return false;
        }
        public bool CreateUser(utUsers u)
        {
            try
            {
                if (u.ID == 0)
                {
                    db.utUsers.Add(u);
                }
                else
                {
                    var m = db.utUsers.Where(p => p.ID == u.ID).FirstOrDefault();
                    // Unlike CreateGroup, string fields are kept only when the incoming value is
                    // null, so an empty string overwrites the stored value.
                    m.gID = u.gID == 0 ? m.gID : u.gID;
                    m.passWord = u.passWord == null ? m.passWord : u.passWord;
                    m.uName = u.uName == null ? m.uName : u.uName;
                    m.books = u.books == null ? m.books : u.books;                    
                    m.status = u.status == 0 ? m.status : u.status;
                }

                db.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                Public.Log.WriteLog(e.StackTrace.ToString() + Environment.NewLine + e.ToString());
                return false;
            }
        }
        public List<utUserGroup> GetGroup()
        {
            // Returns every group with a nonnegative status, not only those with status 0.
            var re = db.utUserGroup.Where(p => p.status >= 0).ToList();
            return re;
        }
        public List<utUserGroup> GetGroup(int ID)
        {
            var re = db.utUserGroup.Where(p => p.ID == ID).ToList();
            return re;
        }
        public List<utUsers> GetUser()
        {
            var re = db.utUsers.Where(p => p.status >= 0).ToList();
            return re;
        }
        public string GetUserPower(string userName)
        {
            // The inner query picks the gID of the status-0 user with that name, and the outer
            // query returns that group's power. If either has no match, res is null and "" is
            // returned.
            string res = db.utUserGroup.
                Where(p => p.ID == (db.utUsers.Where(q => q.uName == userName && q.status==0).Select(q => q.gID).FirstOrDefault())).
                Select(p => p.power).FirstOrDefault();
            return res ?? "";
        }

        public static bool Login(string userName, string password)
        {
            Bean.Class.Dal.BeanHeadSqlite bh = new Class.Dal.BeanHeadSqlite();
            // An empty password is compared as an empty string; any other password goes through
            // MD5Encrypt so it can match the stored hashed value.
            if (password != "")
            {
                password = Bean.Class.Public.Encrypt.MD5Encrypt(password);
            }  
            // The filtered rows are loaded into memory and then counted again, matching uName with
            // Equals.
            if (bh.utUsers.Where(p => p.uName.Equals( userName) && p.passWord == password && p.status == 0).ToList().Count(p=>p.uName.Equals(userName)) > 0)
            {
                return true;
            }
            return false;
        }
        public bool changePassword(string userName, string password, string question, string answer)
        {
            try
            {
                utUsers u = db.utUsers.
                    Where(p => p.uName == userName && p.status == 0).FirstOrDefault();                
                // Uses the same empty-password rule as Login, so the stored value is exactly what
                // Login compares against. Any exception, including finding no matching user,
                // returns false.
                u.passWord = password != "" ? Bean.Class.Public.Encrypt.MD5Encrypt(password) : "";
                u.question = question;
                u.answer = answer;
                db.SaveChanges();
                return true;
            }
            catch 
            {
                return false;
            }
        }
        public utUsers GetUser(string userName)
        {
            try
            {
                // AsNoTracking returns an entity the shared context does not track, so later
                // SaveChanges calls will not write any changes made to it.
                utUsers u = db.utUsers.AsNoTracking().
                    Where(p => p.uName == userName && p.status == 0).FirstOrDefault();
                return u;
            }
            catch
            {
                return null;
            }
        }
    }
}
