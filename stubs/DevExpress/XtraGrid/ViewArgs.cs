// Stands in for DevExpress (DevExpress.XtraGrid view option bags, appearances and event arguments): own code written from the callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridLevelNode
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
        public string RelationName { get; set; }
        public DevExpress.XtraGrid.Views.Base.BaseView LevelTemplate { get; set; }
    }
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }
    public class GridLevelTree : GridLevelNode { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGet) { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance) { Graphics = graphics; Bounds = bounds; Appearance = appearance ?? new AppearanceObject(); }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        readonly Action defaultDraw;
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText, Action defaultDraw)
            : base(graphics, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; this.defaultDraw = defaultDraw; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        internal bool DefaultDrawn;
        public void DefaultDraw() { if (DefaultDrawn) return; DefaultDrawn = true; defaultDraw?.Invoke(); }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    // Namespace imported by a form; no type from it is used.
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Editors
{
    // Namespace imported by a form; no type from it is used.
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    // Namespace imported by a form; no type from it is used.
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class ColumnViewOptionsFind { public bool AllowFindPanel { get; set; } = true; }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowFixedGroups { get; set; } = DefaultBoolean.Default;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public DefaultBoolean ShowOnDoubleClick { get; set; }
        public DefaultBoolean ShowOnEnterKey { get; set; }
        public DefaultBoolean ShowOnF2Key { get; set; }
        public DefaultBoolean ShowUpdateCancelPanel { get; set; }
    }

    public class GridOptionsHint { public bool ShowColumnHeaderHints { get; set; } = true; }

    public class GridOptionsPrint
    {
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public bool ShowFooter { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle) : base(graphics, bounds, appearance) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
        public bool InColumnPanel => InColumn;
        public bool InDataRow => InRow && RowHandle >= 0;
    }
}
