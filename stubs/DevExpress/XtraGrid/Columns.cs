// Stands in for DevExpress (DevExpress.XtraGrid.Columns): own code written from the callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean Printable { get; set; } = DefaultBoolean.Default;
    }

    public class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
        public bool StartNewRow { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    // A grid column: shows the data field FieldName under Caption; hidden unless Visible (or VisibleIndex >= 0).
    public class GridColumn : Component
    {
        bool visible;
        int visibleIndex = -1, width = 75;
        string caption;
        internal ColumnView View;
        internal DataGridViewColumn Host;

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get => caption ?? FieldName; set { caption = value; if (Host != null) Host.HeaderText = value; } }
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible && c != this);
                if (!value) visibleIndex = -1;
                View?.OnColumnsChanged();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { if (visibleIndex == value) return; visibleIndex = value; visible = value >= 0; View?.OnColumnsChanged(); }
        }
        public int Width { get => width; set { width = value; if (Host != null && Host.DataGridView?.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) Host.Width = Math.Max(2, value); } }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get; set; }
        public string FieldNameSortGroup { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public object Tag { get; set; }
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        internal readonly ColumnView View;
        public GridColumnCollection(ColumnView view) { View = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        internal GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        internal GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected virtual void Attach(GridColumn c) { if (View != null) c.View = View; }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); Attach(item); View?.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { var c = this[index]; base.RemoveItem(index); if (View != null && c.View == View) c.View = null; View?.OnColumnsChanged(); }
        protected override void ClearItems() { base.ClearItems(); View?.OnColumnsChanged(); }
    }
}
