// Stands in for DevExpress (DevExpress.XtraReports.Parameters): own code written from the callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        object value;
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
        public string ValueInfo { get; set; }

        public object Value
        {
            get
            {
                if (value != null || string.IsNullOrEmpty(ValueInfo)) return value;
                try { return Convert.ChangeType(ValueInfo, Type); } catch (Exception) { return ValueInfo; }
            }
            set => this.value = value;
        }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] items) { foreach (var p in items) Add(p); }
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}
