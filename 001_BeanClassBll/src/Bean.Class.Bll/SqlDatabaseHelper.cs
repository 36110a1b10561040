/*
 * Checks whether a named SQL Server database exists, and drops it, using the connection string and
 * name given to the constructor. Each method opens its own connection and logs any exception, so
 * failures yield false or nothing.
 */
using System;
using System.Data.SqlClient;
using Bean.Class.Public;
using Bean.Class.Dal;
namespace Bean.Class.Bll
{
    public class SqlDatabaseHelper
    {
          private String conn = "";
          private String db = "";
        public SqlDatabaseHelper(String con, String DBname)
        {
            db = "";
            conn = con;
            db = DBname;
        }
        public  bool  IsExists()
        {
            try
            {
                bool flag = false;

                using (SqlConnection sqlconn = new SqlConnection(conn))
                {

                    sqlconn.Open();
                    SqlCommand sqlcommand = new SqlCommand("select count(*) from master..sysdatabases where name = @name", sqlconn);
                    sqlcommand.Parameters.AddWithValue("@name", db ?? "");
                    object ExecuteScalar = sqlcommand.ExecuteScalar();
                    sqlconn.Close();
                    // Any count other than 0 means a database with this name is listed.
                    if (ExecuteScalar.ToString() != "0")
                    {
                        flag = true;
                    }
                    return flag;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "  " + ex.Message);
                return false;
            }
            
        }
        public void DropDataBase()
        {
            try
            {
                using (SqlConnection sqlconn = new SqlConnection(conn))
                {
                    sqlconn.Open();
                    // Brackets quote the name, and a doubled "]" escapes a closing bracket, so a]b
                    // becomes [a]]b].
                    string quotedDb = "[" + (db ?? "").Replace("]", "]]") + "]";
                    // Single-user mode with rollback immediate ends other sessions first, because
                    // a database in use cannot be dropped.
                    SqlCommand sqlcommand = new SqlCommand("alter database " + quotedDb + " set single_user with rollback immediate;drop database " + quotedDb + "", sqlconn);
                    sqlcommand.ExecuteScalar();
                    sqlconn.Close();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "  " + ex.Message);
            }
            
        }
    }
}
