/*
 * Copies all rows between the current database context and a SQLite file at a given path, in a
 * direction picked by a flag, using reflection over DbSet properties that both contexts share by
 * name. SyncBeanBodyWithBackup switches the database, opens both contexts and hands them to
 * CopyDbSetsAndSave. If it fails or saves no rows, the file at the path is deleted.
 */
using Bean.Class.Dal;
using Bean.Class.Public;
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SQLite;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Bean.Class.Bll
{
	public partial class Book
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool SyncBeanBodyWithBackup(string dbName, string path, bool isInBak)
		{
			DbConnection dbConnection = null;
			bool flag = false;
			bool result;
			try
			{
				Book.SwitchDataBase(dbName);
				using (BeanBodySqlite beanBodySqlite = new BeanBodySqlite())
				{
					string connectionString = "Data Source=" + path;
					dbConnection = new SQLiteConnection
					{
						ConnectionString = connectionString
					};
					BeanBodyBak.DbConn = dbConnection;
					BeanBodyBak beanBodyBak = new BeanBodyBak();
					// With isInBak true, the backup context receives the current database's rows
					// and is saved. Otherwise the current database receives the file's rows, and
					// then the schema script runs.
					if (isInBak)
					{
						flag = Book.CopyDbSetsAndSave(beanBodyBak, beanBodySqlite);
					}
					else
					{
						flag = Book.CopyDbSetsAndSave(beanBodySqlite, beanBodyBak);
						Book.RunSchemaScript();
					}
				}
				result = flag;
			}
			catch (Exception ex)
			{
				Log.WriteLog(ex.StackTrace + "<br />" + ex.Message);
				result = false;
			}
			finally
			{
				if (dbConnection != null)
				{
					dbConnection.Close();
					// Forcing finalizers here lets leftover SQLite objects release the file before
					// it may be deleted below.
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
				// flag stays false after an exception or when no row was saved, so the file is
				// removed in both cases.
				if (!flag)
				{
					FileOperate.FileDel(path);
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool CopyDbSetsAndSave(DbContext beanBodySqliteFrom, DbContext beanBodyBakTo)
		{
			bool result = false;
			Type type = beanBodyBakTo.GetType();
			Type type2 = beanBodySqliteFrom.GetType();
			PropertyInfo[] properties = type2.GetProperties();
			foreach (PropertyInfo propertyInfo in properties)
			{
				if (propertyInfo.PropertyType.Name.StartsWith("DbSet") && type.GetProperty(propertyInfo.Name) != null)
				{
					PropertyInfo property = type.GetProperty(propertyInfo.Name);
					object value = property.GetValue(beanBodyBakTo, null);
					object value2 = propertyInfo.GetValue(beanBodySqliteFrom, null);
					MethodInfo method = propertyInfo.PropertyType.GetMethod("AddRange");
					// AddRange runs on the first context's set, with the second context's set as
					// its argument. Enumerating that argument reads every row of the second
					// database, so 10 rows there become 10 pending inserts in the first.
					method.Invoke(value2, new object[]
					{
						value
					});
				}
			}
			// Yields true only if at least one row was written, so copying empty sets returns
			// false.
			result = (beanBodySqliteFrom.SaveChanges() > 0);
			return result;
		} 
	}
}
