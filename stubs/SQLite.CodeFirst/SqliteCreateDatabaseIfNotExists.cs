// Stands in for the SQLite.CodeFirst package (SqliteCreateDatabaseIfNotExists<TContext>), which no registry serves here.
// Written from the DAL's use: new XxxInitializer(modelBuilder) : base(modelBuilder), Database.SetInitializer(...), override Seed.
using System.Data.Entity;
using System.Linq;
using System.Data.SQLite;
using System.IO;

namespace SQLite.CodeFirst
{
    /// <summary>
    /// Creates the tables of the context's model in the SQLite file when the file does not exist or has no tables, then calls Seed.
    /// </summary>
    public class SqliteCreateDatabaseIfNotExists<TContext> : IDatabaseInitializer<TContext> where TContext : DbContext
    {
        protected DbModelBuilder ModelBuilder { get; }

        public SqliteCreateDatabaseIfNotExists(DbModelBuilder modelBuilder)
        {
            ModelBuilder = modelBuilder;
        }

        public virtual void InitializeDatabase(TContext context)
        {
            var connection = context.Database.Connection;
            string file = new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource;
            string dir = string.IsNullOrEmpty(file) || file == ":memory:" ? null : Path.GetDirectoryName(Path.GetFullPath(file));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            if (context.Database.SqlQuery<long>("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'").Single() > 0)
                return;
            var model = ModelBuilder.Build(connection);
            foreach (string sql in SqliteSchemaBuilder.CreateStatements(model))
                context.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, sql);
            Seed(context);
            context.SaveChanges();
        }

        protected virtual void Seed(TContext context)
        {
        }
    }
}
