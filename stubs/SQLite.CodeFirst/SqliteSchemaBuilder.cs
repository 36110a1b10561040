// Stands in for the SQLite.CodeFirst package: turns the store model of an EF6 DbModel into SQLite CREATE TABLE statements.
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace SQLite.CodeFirst
{
    internal static class SqliteSchemaBuilder
    {
        private static readonly string[] IntegerTypes = { "integer", "int", "bigint", "smallint", "tinyint" };

        public static IEnumerable<string> CreateStatements(DbModel model)
        {
            foreach (EntitySet set in model.StoreModel.Container.EntitySets)
            {
                EntityType type = set.ElementType;
                var keys = type.KeyProperties;
                // A single integer key becomes the rowid alias, so SQLite numbers new rows itself.
                EdmProperty rowid = keys.Count == 1 && IntegerTypes.Contains(keys[0].TypeName.ToLowerInvariant()) ? keys[0] : null;
                var columns = type.Properties.Select(p => p == rowid ? Quote(p.Name) + " INTEGER PRIMARY KEY"
                    : Quote(p.Name) + " " + p.TypeName + (p.Nullable ? "" : " NOT NULL")).ToList();
                if (rowid == null && keys.Count > 0)
                    columns.Add("PRIMARY KEY (" + string.Join(", ", keys.Select(k => Quote(k.Name))) + ")");
                yield return "CREATE TABLE " + Quote(set.Table ?? set.Name) + " (" + string.Join(", ", columns) + ")";
            }
        }

        private static string Quote(string name) => "\"" + name + "\"";
    }
}
