using System;
using System.Data.SQLite;
using System.IO;
using Bean.Class.Dal;
using Bean.Class.Public;

namespace Bean.Class.Bll
{
    /// <summary>
    /// 账套数据库的定位与切换：头数据库（账套、用户）在 数据目录/Data/labdb.mdb，基础字典（科目版本、
    /// 预置科目与报表）在 数据目录/Data/labdb_dic.mdb（两个上下文各自建表，不能共用一个文件），
    /// 每个账套一个 SQLite 文件 数据目录/BeanClient/BEANxxxxxxxx.mdb。
    /// </summary>
    public partial class Book
    {
        /// <summary>数据源类型：1 本地文件（access/system_pack 版）；服务器版不受支持</summary>
        private static int useDbType = 1;

        /// <summary>年度结转时临时数据库的文件名前缀</summary>
        private const string SQLiteFileName = "YearCarry";

        /// <summary>
        /// 按 ini 的 DefaultDB 设置数据源，并连接头数据库。
        /// </summary>
        public static bool InitDataBaseType(string dbType)
        {
            switch ((dbType ?? "").Trim().ToLower())
            {
                case "access":
                case "system_pack":
                    useDbType = 1;
                    break;
                default:
                    return false;
            }
            string headPath = Path.Combine(SavedData.StrPath ?? "", "Data", "labdb.mdb");
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(headPath)));
            BeanHeadSqlite.DbConn = new SQLiteConnection("Data Source=" + headPath);
            BaseDictionary.DbConn = new SQLiteConnection("Data Source=" + Path.Combine(SavedData.StrPath ?? "", "Data", "labdb_dic.mdb"));
            LoadDictionary(Path.Combine(SavedData.StrPath ?? "", "Data", "labdb_dic.mdb"));
            return true;
        }

        /// <summary>
        /// 基础字典库不存在时，用首次启动随 Data 目录复制来的 labdb_dic.sql（科目版本、预置科目、报表项目等）建库。
        /// </summary>
        private static void LoadDictionary(string dicPath)
        {
            string sqlPath = Path.ChangeExtension(dicPath, ".sql");
            if (File.Exists(dicPath) || !File.Exists(sqlPath))
            {
                return;
            }
            using (BaseDictionary dic = new BaseDictionary())
            {
                dic.Database.Initialize(true);
                dic.Database.ExecuteSqlCommand(File.ReadAllText(sqlPath));
            }
        }

        /// <summary>当前账套数据库（BeanBodySqlite）切换到 dataName</summary>
        public static void SwitchDataBase(string dataName)
        {
            if (string.IsNullOrEmpty(dataName))
            {
                return;
            }
            BeanBodySqlite.DbConn = new SQLiteConnection("Data Source=" + BuildDataFilePath(dataName));
        }

        /// <summary>备份用上下文（BeanBodyBak）指向 dataName</summary>
        private static void ChangeDataBase(string dataName)
        {
            BeanBodyBak.DbConn = new SQLiteConnection("Data Source=" + BuildDataFilePath(dataName));
        }

        /// <summary>新建（或清空重建）账套数据库并建表</summary>
        private static bool RecreateDataBase(string dataName)
        {
            var current = BeanBodySqlite.DbConn;
            try
            {
                DropDataBase(dataName);
                Directory.CreateDirectory(GetDataFolder());
                SwitchDataBase(dataName);
                using (BeanBodySqlite db = new BeanBodySqlite())
                {
                    db.Database.Initialize(true);
                }
                return File.Exists(BuildDataFilePath(dataName));
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.Message);
                return false;
            }
            finally
            {
                BeanBodySqlite.DbConn = current;
            }
        }

        /// <summary>删除账套数据库文件</summary>
        private static void DropDataBase(string dataName)
        {
            if (string.IsNullOrEmpty(dataName))
            {
                return;
            }
            SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            FileOperate.FileDel(BuildDataFilePath(dataName));
        }

        /// <summary>还原后补齐当前账套数据库的表结构</summary>
        private static void RunSchemaScript()
        {
            using (BeanBodySqlite db = new BeanBodySqlite())
            {
                db.Database.Initialize(true);
            }
        }
    }
}
