// Stands in for the EasyConfig library's ConfigFile (not served by any registry): an ini-style settings file
// of [group] sections holding key=value lines, read on construction and written back by Save.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace EasyConfig
{
    public class ConfigFile
    {
        private readonly List<SettingsGroup> groups = new List<SettingsGroup>();

        public ConfigFile()
        {
        }

        public ConfigFile(string path)
        {
            path = LocalPath(path);
            if (!File.Exists(path)) return;
            SettingsGroup group = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#' || line[0] == ';') continue;
                if (line[0] == '[' && line[line.Length - 1] == ']')
                {
                    group = this[line.Substring(1, line.Length - 2).Trim()];
                    continue;
                }
                int eq = line.IndexOf('=');
                if (group == null || eq <= 0) continue;
                group.WriteSetting(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
            }
        }

        /// <summary>The group of that name (created, empty, when the file has none).</summary>
        public SettingsGroup this[string groupName]
        {
            get
            {
                foreach (SettingsGroup g in groups)
                    if (g.Name == groupName) return g;
                var group = new SettingsGroup(groupName);
                groups.Add(group);
                return group;
            }
        }

        public void Save(string path)
        {
            path = LocalPath(path);
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            var sb = new StringBuilder();
            foreach (SettingsGroup g in groups)
            {
                if (g.Settings.Count == 0) continue;
                sb.Append('[').Append(g.Name).Append(']').AppendLine();
                foreach (Setting s in g.Settings)
                    sb.Append(s.Name).Append('=').Append(s.Value).AppendLine();
                sb.AppendLine();
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>The callers build Windows paths ("\\"); use the local separator elsewhere.</summary>
        private static string LocalPath(string path)
        {
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }

    public class SettingsGroup
    {
        internal readonly List<Setting> Settings = new List<Setting>();

        public SettingsGroup(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>The setting of that name; an empty one when the group has none.</summary>
        public Setting this[string name]
        {
            get
            {
                foreach (Setting s in Settings)
                    if (s.Name == name) return s;
                return new Setting(name, "");
            }
        }

        public void WriteSetting(string name, string value)
        {
            foreach (Setting s in Settings)
                if (s.Name == name) { s.Value = value ?? ""; return; }
            Settings.Add(new Setting(name, value ?? ""));
        }
    }

    public class Setting
    {
        public Setting(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; internal set; }

        public string AsString()
        {
            return Value;
        }
    }
}
