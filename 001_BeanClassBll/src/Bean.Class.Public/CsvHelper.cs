using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Bean.Class.Public
{
    /// <summary>
    /// 账套备份用的 CSV：每张表一个文件，首行为列名（实体属性名）。
    /// </summary>
    public static class CsvHelper
    {
        public static void SaveCSV<T>(List<T> rows, string path)
        {
            PropertyInfo[] props = typeof(T).GetProperties().Where(p => p.CanRead && IsScalar(p.PropertyType)).ToArray();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(",", props.Select(p => Quote(p.Name))));
            foreach (T row in rows)
            {
                sb.AppendLine(string.Join(",", props.Select(p => Quote(Format(p.GetValue(row, null))))));
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        public static DataTable OpenCSV(string path)
        {
            DataTable dt = new DataTable(Path.GetFileNameWithoutExtension(path));
            List<List<string>> records = Parse(File.ReadAllText(path, Encoding.UTF8));
            if (records.Count == 0)
            {
                return dt;
            }
            foreach (string name in records[0])
            {
                dt.Columns.Add(name, typeof(string));
            }
            foreach (List<string> rec in records.Skip(1))
            {
                DataRow dr = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count && i < rec.Count; i++)
                {
                    dr[i] = rec[i];
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private static bool IsScalar(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }

        private static string Format(object value)
        {
            if (value == null) return "";
            if (value is double) return ((double)value).ToString("R");
            if (value is float) return ((float)value).ToString("R");
            return value.ToString();
        }

        private static string Quote(string s)
        {
            if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        private static List<List<string>> Parse(string text)
        {
            var records = new List<List<string>>();
            var rec = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { rec.Add(field.ToString()); field.Clear(); }
                else if (c == '\n' || c == '\r')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    rec.Add(field.ToString()); field.Clear();
                    records.Add(rec); rec = new List<string>();
                }
                else field.Append(c);
            }
            if (field.Length > 0 || rec.Count > 0)
            {
                rec.Add(field.ToString());
                records.Add(rec);
            }
            return records;
        }
    }
}
