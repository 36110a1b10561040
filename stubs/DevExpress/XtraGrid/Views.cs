// Stands in for DevExpress (DevExpress.XtraGrid views): own code written from the callers. The view drives the DataGridView that its GridControl hosts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        internal int InitLevel;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this); }
        }
        public virtual int RowCount => 0;
        public object Tag { get; set; }
        public void BeginInit() => InitLevel++;
        public void EndInit() { if (--InitLevel <= 0) { InitLevel = 0; Bind(); } }
        internal virtual void Bind() { }
    }

    // Rows and cells of the bound data; row handles are the displayed row indexes.
    public class ColumnView : BaseView
    {
        internal int FallbackFocus;
        internal int LastFocused = GridControl.InvalidRowHandle;
        GridColumnCollection columns;

        public GridColumnCollection Columns => columns ?? (columns = CreateColumns());
        protected virtual GridColumnCollection CreateColumns() => new GridColumnCollection(this);
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public object DataSource => GridControl?.DataSource;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event RowObjectEventHandler RowUpdated;
        public event SelectionChangedEventHandler SelectionChanged;

        internal DataGridView G => GridControl != null && GridControl.MainView == this ? GridControl.Grid : null;
        internal void OnColumnsChanged() { if (InitLevel == 0 && (GridControl == null || GridControl.InitLevel == 0)) Bind(); }

        internal GridColumn ColumnOf(int dgvColumnIndex) => dgvColumnIndex < 0 ? null : Columns.FirstOrDefault(c => c.Host != null && c.Host.Index == dgvColumnIndex && c.Host.DataGridView == G);
        internal List<GridColumn> VisibleColumns => G == null ? new List<GridColumn>() : Columns.Where(c => c.Host != null && c.Host.DataGridView == G).OrderBy(c => c.Host.DisplayIndex).ToList();

        public override int RowCount => G?.Rows.Count ?? 0;
        public int DataRowCount => RowCount;
        internal bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? G.Rows[rowHandle].DataBoundItem : null;
        internal DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (!IsValidRowHandle(rowHandle) || fieldName == null) return null;
            object item = G.Rows[rowHandle].DataBoundItem;
            if (item is DataRowView drv && drv.Row.Table.Columns.Contains(fieldName)) return drv[fieldName];
            if (item != null && !(item is DataRowView))
            {
                var p = TypeDescriptor.GetProperties(item).Find(fieldName, true);
                if (p != null) return p.GetValue(item);
            }
            var col = Columns.ColumnByFieldName(fieldName);
            return col?.Host != null && col.Host.DataGridView == G ? G.Rows[rowHandle].Cells[col.Host.Index].Value : null;
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        internal string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : column.DisplayFormat.Format(GetRowCellValue(rowHandle, column));

        internal static object ConvertTo(object value, Type t)
        {
            if (value == null || value == DBNull.Value) return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsInstanceOfType(value)) return value;
            if (value is string s && IsNumeric(t)) { if (s.Trim() == "") return Activator.CreateInstance(t); return Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture), t); }
            return t.IsEnum ? Enum.Parse(t, value.ToString()) : Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }
        internal static bool IsNumeric(Type t) => t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte);

        // Writes into the bound row object (DataRow field or property); false when the source has no such field.
        internal bool WriteValue(int rowHandle, string fieldName, object value)
        {
            object item = G.Rows[rowHandle].DataBoundItem;
            if (item is DataRowView drv && drv.Row.Table.Columns.Contains(fieldName))
            {
                var dc = drv.Row.Table.Columns[fieldName];
                drv.Row[dc] = value == null || value == DBNull.Value ? DBNull.Value : ConvertTo(value, dc.DataType);
                return true;
            }
            var p = item == null || item is DataRowView ? null : TypeDescriptor.GetProperties(item).Find(fieldName, true);
            if (p == null || p.IsReadOnly) return false;
            p.SetValue(item, ConvertTo(value, p.PropertyType));
            return true;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (!IsValidRowHandle(rowHandle) || fieldName == null) return;
            var col = Columns.ColumnByFieldName(fieldName);
            if (!WriteValue(rowHandle, fieldName, value))
            {
                if (col?.Host != null && col.Host.DataGridView == G) G.Rows[rowHandle].Cells[col.Host.Index].Value = value;
                return;
            }
            G.InvalidateRow(rowHandle);
            RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, col, value));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }

        public int FocusedRowHandle
        {
            get
            {
                var g = G;
                if (g == null || g.Rows.Count == 0) return GridControl.InvalidRowHandle;
                if (g.CurrentRow != null) return g.CurrentRow.Index;
                return FallbackFocus < g.Rows.Count ? FallbackFocus : GridControl.InvalidRowHandle;
            }
            set
            {
                var g = G;
                if (g == null || value < 0 || value >= g.Rows.Count) return;
                int prev = FocusedRowHandle;
                FallbackFocus = value;
                var cell = g.CurrentCell != null && g.Columns[g.CurrentCell.ColumnIndex].Visible ? g.Rows[value].Cells[g.CurrentCell.ColumnIndex] : g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                try { if (cell != null) g.CurrentCell = cell; } catch (InvalidOperationException) { }
                if (g.CurrentRow == null || g.CurrentRow.Index != value) NotifyFocus(prev, value);
            }
        }

        internal void NotifyFocus(int prev, int now)
        {
            if (now == LastFocused) return;
            prev = LastFocused;
            LastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        public GridColumn FocusedColumn
        {
            get => G?.CurrentCell == null ? null : ColumnOf(G.CurrentCell.ColumnIndex);
            set
            {
                var g = G;
                if (g == null || value?.Host == null || value.Host.DataGridView != g || g.CurrentRow == null) return;
                try { g.CurrentCell = g.Rows[g.CurrentRow.Index].Cells[value.Host.Index]; } catch (InvalidOperationException) { }
            }
        }

        public int[] GetSelectedRows()
        {
            var g = G;
            if (g == null) return new int[0];
            var rows = new SortedSet<int>(g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            foreach (DataGridViewCell c in g.SelectedCells) rows.Add(c.RowIndex);
            if (rows.Count == 0 && FocusedRowHandle >= 0) rows.Add(FocusedRowHandle);
            return rows.Where(r => r >= 0).ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);

        internal void RaiseCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);
        internal void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal BaseContainerValidateEditorEventArgs RaiseValidatingEditor(object value) { var e = new BaseContainerValidateEditorEventArgs(value); ValidatingEditor?.Invoke(this, e); return e; }
        internal void RaiseRowUpdated(int rowHandle) => RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, GetRow(rowHandle)));
        internal bool HasUnboundHandler => CustomUnboundColumnData != null;
        internal void RaiseUnbound(CustomColumnDataEventArgs e) => CustomUnboundColumnData?.Invoke(this, e);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridView : ColumnView
    {
        object pendingValue;
        bool hasPending;
        int dirtyRow = -1;
        bool rebuilding;
        GridViewAppearances appearance;
        GridOptionsView optionsView;

        public GridView() { }

        public GridViewAppearances Appearance => appearance ?? (appearance = CreateAppearance());
        protected virtual GridViewAppearances CreateAppearance() => new GridViewAppearances();
        public GridOptionsView OptionsView => optionsView ?? (optionsView = CreateOptionsView());
        protected virtual GridOptionsView CreateOptionsView() => new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public string PaintStyleName { get; set; }
        public string GroupPanelText { get; set; }

        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;

        public int TopRowIndex
        {
            get { var g = G; return g == null || g.FirstDisplayedScrollingRowIndex < 0 ? 0 : g.FirstDisplayedScrollingRowIndex; }
            set { var g = G; if (g != null && value >= 0 && value < g.Rows.Count) try { g.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { } }
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            var g = G;
            if (g == null) return info;
            var h = g.HitTest(pt.X, pt.Y);
            info.Column = ColumnOf(h.ColumnIndex);
            if (h.RowIndex >= 0 && (h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader)) { info.RowHandle = h.RowIndex; info.InRow = true; info.InRowCell = h.Type == DataGridViewHitTestType.Cell; }
            info.InColumn = h.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }


        // Columns in display order (the banded view orders them by band).
        internal virtual IEnumerable<GridColumn> OrderedColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);
        internal virtual int HeaderBandLevels => 0;
        internal virtual void PaintBands(Graphics gr) { }

        static Type FieldType(object src, string field)
        {
            if (src is DataTable dt) return dt.Columns.Contains(field) ? dt.Columns[field].DataType : null;
            if (src is DataView dv) return dv.Table.Columns.Contains(field) ? dv.Table.Columns[field].DataType : null;
            if (src is IList list)
            {
                Type it = list.GetType().GetInterfaces().Concat(new[] { list.GetType() }).Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault()
                    ?? (list.Count > 0 ? list[0]?.GetType() : null);
                return it?.GetProperty(field)?.PropertyType;
            }
            return null;
        }

        static IEnumerable<string> SourceFields(object src)
        {
            if (src is DataTable dt) return dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
            if (src is DataView dv) return dv.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
            if (src is IList list)
            {
                Type it = list.GetType().GetInterfaces().Concat(new[] { list.GetType() }).Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault()
                    ?? (list.Count > 0 ? list[0]?.GetType() : null);
                if (it != null) return it.GetProperties().Where(p => p.GetIndexParameters().Length == 0).Select(p => p.Name);
            }
            return Enumerable.Empty<string>();
        }

        void PopulateColumns()
        {
            object src = GridControl?.DataSource;
            InitLevel++;
            try { int i = 0; foreach (var f in SourceFields(src)) Columns.Add(new GridColumn { FieldName = f, Caption = f, Name = "col" + f, VisibleIndex = i++ }); }
            finally { InitLevel--; }
            Bind();
        }

        internal override void Bind()
        {
            var g = G;
            if (g == null || InitLevel > 0 || GridControl.InitLevel > 0) return;
            object src = GridControl.DataSource;
            if (Columns.Count == 0 && src != null && OptionsBehavior.AutoPopulateColumns && SourceFields(src).Any()) { PopulateColumns(); return; }
            int focus = FocusedRowHandle;
            bool wasRebuilding = rebuilding;
            rebuilding = true; // an edit that ends while the columns and rows are rebuilt is no user's edit
            g.SuspendLayout();
            try
            {
                ApplyOptions(g);
                foreach (var c in Columns) c.Host = null;
                g.Columns.Clear();
                int levels = HeaderBandLevels;
                foreach (var c in OrderedColumns()) g.Columns.Add(MakeHost(c, src));
                int colH = OptionsView.ShowColumnHeaders ? (ColumnPanelRowHeight > 0 ? ColumnPanelRowHeight : 24) : 0;
                g.ColumnHeadersHeight = Math.Max(4, colH + levels * BandRowHeight);
                if (!ReferenceEquals(g.DataSource, src)) { LastFocused = GridControl.InvalidRowHandle; g.DataSource = null; g.DataSource = src; }
            }
            finally { rebuilding = wasRebuilding; g.ResumeLayout(); }
            if (focus >= 0 && focus < g.Rows.Count) FocusedRowHandle = focus;
            else if (g.Rows.Count > 0) { FallbackFocus = 0; NotifyFocus(GridControl.InvalidRowHandle, FocusedRowHandle); }
            g.Invalidate();
        }

        internal virtual int BandRowHeight => 22;

        DataGridViewColumn MakeHost(GridColumn c, object src)
        {
            Type t = FieldType(src, c.FieldName);
            DataGridViewColumn dc;
            switch (c.ColumnEdit)
            {
                case RepositoryItemCheckEdit _: dc = new DataGridViewCheckBoxColumn(); break;
                case RepositoryItemLookUpEdit lu when lu.DataSource != null:
                    dc = new DataGridViewComboBoxColumn { DataSource = lu.DataSource, DisplayMember = lu.DisplayMember, ValueMember = lu.ValueMember, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    break;
                case RepositoryItemComboBox cb:
                    var cc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    foreach (var i in cb.Items) cc.Items.Add(i);
                    dc = cc;
                    break;
                default: dc = t == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn(); break;
            }
            dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
            dc.HeaderText = c.Caption;
            if (t != null) dc.DataPropertyName = c.FieldName;
            dc.Width = Math.Max(2, c.Width);
            dc.FillWeight = Math.Max(1, c.Width);
            dc.MinimumWidth = 2;
            dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
            dc.SortMode = OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            var a = c.AppearanceCell;
            if (a.FontSet) dc.DefaultCellStyle.Font = a.Font;
            if (!a.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = a.BackColor;
            dc.DefaultCellStyle.Alignment = Align(a.TextOptions.HAlignment, t != null && IsNumeric(t) ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft);
            dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.TextOptions.HAlignment, DataGridViewContentAlignment.MiddleCenter);
            if (c.AppearanceHeader.FontSet) dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
            c.Host = dc;
            return dc;
        }

        internal static DataGridViewContentAlignment Align(HorzAlignment h, DataGridViewContentAlignment def) =>
            h == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft : h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : def;

        void ApplyOptions(DataGridView g)
        {
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.RowHeadersWidth = IndicatorWidth > 3 ? IndicatorWidth : 30;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders || HeaderBandLevels > 0; // a banded view shows its bands without column headers
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.SelectionMode = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.RowTemplate.Height = RowHeight > 0 ? RowHeight : 22;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            var ap = Appearance;
            if (ap.Row.FontSet) g.DefaultCellStyle.Font = ap.Row.Font;
            if (!ap.Row.ForeColor.IsEmpty) g.DefaultCellStyle.ForeColor = ap.Row.ForeColor;
            if (!ap.Row.BackColor.IsEmpty) g.DefaultCellStyle.BackColor = ap.Row.BackColor;
            if (OptionsView.EnableAppearanceOddRow && !ap.OddRow.BackColor.IsEmpty) g.DefaultCellStyle.BackColor = ap.OddRow.BackColor;
            if (OptionsView.EnableAppearanceEvenRow && !ap.EvenRow.BackColor.IsEmpty) g.AlternatingRowsDefaultCellStyle.BackColor = ap.EvenRow.BackColor;
            var sel = !ap.FocusedRow.BackColor.IsEmpty ? ap.FocusedRow : ap.SelectedRow;
            if (!sel.BackColor.IsEmpty) g.DefaultCellStyle.SelectionBackColor = sel.BackColor;
            if (!sel.ForeColor.IsEmpty) g.DefaultCellStyle.SelectionForeColor = sel.ForeColor;
            if (ap.HeaderPanel.FontSet) g.ColumnHeadersDefaultCellStyle.Font = ap.HeaderPanel.Font;
            if (!ap.HeaderPanel.BackColor.IsEmpty) { g.EnableHeadersVisualStyles = false; g.ColumnHeadersDefaultCellStyle.BackColor = ap.HeaderPanel.BackColor; }
            if (!ap.HeaderPanel.ForeColor.IsEmpty) g.ColumnHeadersDefaultCellStyle.ForeColor = ap.HeaderPanel.ForeColor;
            if (!ap.HorzLine.BackColor.IsEmpty) g.GridColor = ap.HorzLine.BackColor;
        }

        bool CanEdit(GridColumn c) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && (c == null || (c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly));

        // A button-edit cell: its buttons work also on a read-only column (DevExpress opens the editor read-only there); AllowEdit = false has no editor.
        const int CellButtonWidth = 20;
        RepositoryItemButtonEdit CellButtonEdit(GridColumn c) =>
            c?.ColumnEdit is RepositoryItemButtonEdit be && !(be is RepositoryItemPopupBase) && OptionsBehavior.Editable && c.OptionsColumn.AllowEdit ? be : null;
        bool InCellButton(DataGridViewCellMouseEventArgs e) => e.ColumnIndex >= 0 && e.X >= G.Columns[e.ColumnIndex].Width - CellButtonWidth;

        // ---- DataGridView events, routed here by the GridControl ----
        internal void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnOf(e.ColumnIndex);
            if (c == null || e.RowIndex < 0) return;
            if (c.Host.DataPropertyName == "" && HasUnboundHandler)
            {
                var a = new CustomColumnDataEventArgs(c, e.RowIndex, null, true);
                RaiseUnbound(a);
                if (a.Value != null) e.Value = a.Value;
            }
            if (c.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(c.DisplayFormat.FormatString) && !(c.Host is DataGridViewCheckBoxColumn) && !(c.Host is DataGridViewComboBoxColumn))
            {
                e.Value = c.DisplayFormat.Format(e.Value);
                e.FormattingApplied = true;
            }
        }

        internal void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var g = G;
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && HeaderBandLevels > 0)
            {
                e.PaintBackground(e.ClipBounds, false);
                int top = HeaderBandLevels * BandRowHeight;
                var r = new Rectangle(e.CellBounds.X, e.CellBounds.Y + top, e.CellBounds.Width, e.CellBounds.Height - top);
                if (OptionsView.ShowColumnHeaders) TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, r, e.CellStyle.ForeColor, Flags(e.CellStyle.Alignment));
                e.Handled = true;
                return;
            }
            if (e.RowIndex >= 0 && e.ColumnIndex == -1 && CustomDrawRowIndicator != null)
            {
                var args = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, new AppearanceObject { Font = e.CellStyle.Font, ForeColor = e.CellStyle.ForeColor }, e.RowIndex);
                CustomDrawRowIndicator(this, args);
                if (args.Handled) { e.Handled = true; return; }
                e.PaintBackground(e.ClipBounds, false);
                if (!string.IsNullOrEmpty(args.Info.DisplayText))
                    TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, args.Appearance.Font, e.CellBounds, args.Appearance.ForeColor,
                        TextFormatFlags.VerticalCenter | (args.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : args.Appearance.TextOptions.HAlignment == HorzAlignment.Near ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter));
                e.Handled = true;
                return;
            }
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && CustomDrawCell != null)
            {
                var col = ColumnOf(e.ColumnIndex);
                var ap = new AppearanceObject { Font = e.CellStyle.Font, ForeColor = e.CellStyle.ForeColor, BackColor = e.CellStyle.BackColor };
                RowCellCustomDrawEventArgs args = null;
                args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, ap, e.RowIndex, col, GetRowCellValue(e.RowIndex, col), Convert.ToString(e.FormattedValue), () =>
                {
                    ApplyCellAppearance(e.CellStyle, args.Appearance);
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                });
                CustomDrawCell(this, args);
                if (args.Handled || args.DefaultDrawn) { e.Handled = true; return; }
                ApplyCellAppearance(e.CellStyle, args.Appearance);
            }
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && CellButtonEdit(ColumnOf(e.ColumnIndex)) != null)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                var b = new Rectangle(e.CellBounds.Right - CellButtonWidth - 1, e.CellBounds.Y + 1, CellButtonWidth, e.CellBounds.Height - 3);
                ControlPaint.DrawButton(e.Graphics, b, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, "…", e.CellStyle.Font, b, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }

        static void ApplyCellAppearance(DataGridViewCellStyle s, AppearanceObject a)
        {
            if (!a.BackColor.IsEmpty && a.BackColor != s.BackColor) { s.BackColor = a.BackColor; s.SelectionBackColor = ControlPaint.Dark(a.BackColor, 0.1f); }
            if (!a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            s.Font = a.Font;
        }

        static TextFormatFlags Flags(DataGridViewContentAlignment a) => TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak |
            (a == DataGridViewContentAlignment.MiddleLeft || a == DataGridViewContentAlignment.TopLeft || a == DataGridViewContentAlignment.BottomLeft ? TextFormatFlags.Left
            : a == DataGridViewContentAlignment.MiddleRight || a == DataGridViewContentAlignment.TopRight || a == DataGridViewContentAlignment.BottomRight ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter);

        internal void OnPaint(PaintEventArgs e)
        {
            var g = G;
            PaintBands(e.Graphics);
            if (g.Rows.Count == 0 && CustomDrawEmptyForeground != null)
            {
                int top = g.ColumnHeadersVisible ? g.ColumnHeadersHeight : 0;
                CustomDrawEmptyForeground(this, new CustomDrawEventArgs(e.Graphics, new Rectangle(0, top, g.ClientSize.Width, Math.Max(0, g.ClientSize.Height - top)), Appearance.Empty));
            }
        }

        internal void OnCurrentCellChanged()
        {
            var g = G;
            if (GridControl.Rebinding) return;
            int now = g.CurrentRow?.Index ?? GridControl.InvalidRowHandle;
            if (now == LastFocused) return;
            if (now >= 0) FallbackFocus = now;
            NotifyFocus(LastFocused, now);
        }

        internal void OnCellMouseClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex < 0) return;
            var g = G;
            var cellRect = e.ColumnIndex >= 0 ? g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false) : g.GetCellDisplayRectangle(-1, e.RowIndex, false);
            var m = new MouseEventArgs(e.Button, clicks, cellRect.X + e.X, cellRect.Y + e.Y, e.Delta);
            var col = ColumnOf(e.ColumnIndex);
            if (col != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, e.RowIndex, col) { CellValue = GetRowCellValue(e.RowIndex, col) });
            RowClick?.Invoke(this, new RowClickEventArgs(m, e.RowIndex));
            var be = CellButtonEdit(col);
            if (be != null && e.Button == MouseButtons.Left && (clicks == 2) != InCellButton(e)) RunButtonEdit(be, e.RowIndex, col);
        }

        // A button-edit column: the editor's handlers get a ButtonEdit holding the cell text; its text goes back to the cell.
        void RunButtonEdit(RepositoryItemButtonEdit item, int row, GridColumn col)
        {
            if (G.IsCurrentCellInEditMode) G.EndEdit();
            using (var ed = new ButtonEdit())
            {
                ed.Text = Convert.ToString(GetRowCellValue(row, col));
                string before = ed.Text;
                item.RaiseButtonClick(ed, item.Buttons.FirstOrDefault() ?? new EditorButton());
                if (ed.Text != before) SetRowCellValue(row, col, ed.Text);
            }
        }

        internal void OnDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void OnMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        internal void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            var c = ColumnOf(e.ColumnIndex);
            if (!CanEdit(c) || !RaiseShowingEditor()) e.Cancel = true;
        }

        // The editor starts from the raw value, not the display-formatted text; a value left from validation is dropped when editing ends.
        internal void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            var g = G;
            var c = g.CurrentCell == null ? null : ColumnOf(g.CurrentCell.ColumnIndex);
            if (c != null && e.Control is TextBox tb && c.DisplayFormat.FormatType != FormatType.None)
            {
                object v = GetRowCellValue(g.CurrentCell.RowIndex, c);
                tb.Text = v is IFormattable f && !(v is DateTime) ? f.ToString(null, CultureInfo.CurrentCulture) : Convert.ToString(v);
            }
        }
        internal void OnCellEndEdit() => hasPending = false;

        internal void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            var g = G;
            if (!g.IsCurrentCellInEditMode || e.RowIndex < 0) return;
            var args = RaiseValidatingEditor(e.FormattedValue);
            if (!args.Valid) { e.Cancel = true; g.Rows[e.RowIndex].ErrorText = args.ErrorText ?? "Invalid value"; return; }
            g.Rows[e.RowIndex].ErrorText = "";
            if (!Equals(args.Value, e.FormattedValue))
            { pendingValue = args.Value; hasPending = true; }
        }

        internal void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            object v = e.Value;
            Type t = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            if (hasPending) { v = pendingValue; hasPending = false; }
            else if (!(v is string) || !IsNumeric(t)) return;
            try { e.Value = v == null ? DBNull.Value : ConvertTo(v, e.DesiredType); e.ParsingApplied = true; }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
        }

        internal void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || GridControl.Rebinding || rebuilding) return; // an edit ended by rebinding (a handler that re-queries) is not raised again
            dirtyRow = e.RowIndex;
            var c = ColumnOf(e.ColumnIndex);
            if (hasPending) { hasPending = false; if (c != null) WriteValue(e.RowIndex, c.FieldName, pendingValue); }
            var args = new CellValueChangedEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c));
            // A value typed into a cell: the handler runs once the grid has ended the edit and moved on (Enter, Tab, a click),
            // for a handler that re-queries rebuilds the rows the grid is still working on.
            if (G.IsCurrentCellInEditMode && G.IsHandleCreated) Later(() => RaiseCellValueChanged(args));
            else RaiseCellValueChanged(args);
        }

        internal void OnRowValidated(DataGridViewCellEventArgs e)
        {
            if (dirtyRow != e.RowIndex || e.RowIndex < 0) return;
            dirtyRow = -1;
            int row = e.RowIndex;
            if (deferred > 0) Later(() => RaiseRowUpdated(row)); // after the cell's CellValueChanged, as DevExpress raises them
            else RaiseRowUpdated(row);
        }

        int deferred;
        void Later(Action raise)
        {
            var g = G;
            deferred++;
            g.BeginInvoke(new Action(() => { deferred--; if (!g.IsDisposed && G == g) raise(); }));
        }
    }
}
