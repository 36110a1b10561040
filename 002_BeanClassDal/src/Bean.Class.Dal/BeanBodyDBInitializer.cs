/*
 * Builds the BeanBodySqlite SQLite database from the passed model only when it is missing, adding
 * no rows.
 */
using Bean.Class.Model;
using System.Data.Entity;
using System.Data.SQLite;

namespace Bean.Class.Dal
{
    public partial class BeanBodyDBInitializer : SQLite.CodeFirst.SqliteCreateDatabaseIfNotExists<BeanBodySqlite>
    {
        public BeanBodyDBInitializer(DbModelBuilder modelBuilder)
        : base(modelBuilder)
        { }

        /// <summary>
        /// Runs after the database is created; left empty, so nothing is seeded.
        /// </summary>
        protected override void Seed(BeanBodySqlite context)
        { }
    }

}
