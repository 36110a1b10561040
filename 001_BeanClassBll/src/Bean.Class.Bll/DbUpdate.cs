using System;
using System.Data.SQLite;
using System.IO;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 程序升级时执行 DBUpdate 目录下的 SQL 脚本（本地版执行到头数据库 labdb.mdb）。
    /// </summary>
    public class DbUpdate
    {
        /// <param name="script">[0] 脚本文件，[1] 类型 access/sqlserver/others</param>
        public bool RunScript(string[] script, string userId, string password)
        {
            if (script[1] != "access")
            {
                return true;
            }
            try
            {
                string headPath = Path.Combine(SavedData.StrPath ?? "", "Data", "labdb.mdb");
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + headPath))
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = File.ReadAllText(script[0]);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.ToString());
                return false;
            }
        }
    }
}
