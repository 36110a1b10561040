// Stands in for DevExpress (DevExpress.XtraTreeList): own code written from the callers.
// A TreeList binds a flat list (KeyFieldName/ParentFieldName) and shows it as a tree with columns,
// hosted in a TreeView whose nodes are drawn column by column under a header strip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TLColumn = DevExpress.XtraTreeList.Columns.TreeListColumn;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class TreeListOptionsView
    {
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    // The column type as FrmYearEndClosing names it (without the Columns namespace).
    public class TreeListColumn : TLColumn { }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetCustomDrawCellEventArgs : EventArgs
    {
        public GetCustomDrawCellEventArgs(TreeListNode node, TLColumn column, object cellValue, AppearanceObject appearance)
        { Node = node; Column = column; CellValue = cellValue; Appearance = appearance; }
        public TreeListNode Node { get; }
        public TLColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void GetCustomDrawCellEventHandler(object sender, GetCustomDrawCellEventArgs e);

    // Without multi-select the selection is the focused node.
    public class TreeListMultiSelection
    {
        readonly TreeList owner;
        internal TreeListMultiSelection(TreeList owner) { this.owner = owner; }
        public int Count => owner.FocusedNode == null ? 0 : 1;
        public TreeListNode this[int index] => index == 0 ? owner.FocusedNode : null;
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView view = new TreeView { Dock = DockStyle.Fill, DrawMode = TreeViewDrawMode.OwnerDrawText, FullRowSelect = true, HideSelection = false, BorderStyle = BorderStyle.None };
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 22 };
        readonly List<TreeListNode> all = new List<TreeListNode>();
        object dataSource;
        TreeListNode focused;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes();
            Selection = new TreeListMultiSelection(this);
            Size = new Size(200, 150);
            Controls.Add(view);
            Controls.Add(header);
            header.Paint += PaintHeader;
            view.DrawNode += DrawNode;
            view.AfterSelect += (s, e) => FocusedNode = e.Node?.Tag as TreeListNode;
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
        }

        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListMultiSelection Selection { get; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public int FixedLineWidth { get; set; }
        public int PreviewLineCount { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetCustomDrawCellEventHandler GetCustomDrawCell;
        public void BeginInit() { }
        public void EndInit() { }

        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }

        public TreeListNode FocusedNode
        {
            get => focused;
            set
            {
                if (value == focused) return;
                var old = focused;
                focused = value;
                if (view.SelectedNode != value?.View) view.SelectedNode = value?.View;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        public TreeListNode FindNodeByID(int id) => all.FirstOrDefault(n => n.Id == id);

        public object GetFocusedRowCellValue(string fieldName) => focused?.GetValue(fieldName);

        public void ExpandAll() => view.ExpandAll();

        // Rebuilds the nodes from the data source; node ids are record indexes, so the focus is kept by id.
        public void RefreshDataSource()
        {
            int? focusedId = focused?.Id;
            view.BeginUpdate();
            view.Nodes.Clear(); all.Clear(); Nodes.Clear();
            var rows = DataRows.Of(dataSource) ?? new List<object>();
            for (int i = 0; i < rows.Count; i++) all.Add(new TreeListNode(this, i, rows[i]));
            string Key(object v) => DataRows.Text(v);
            var keys = new HashSet<string>(all.Select(n => Key(n.GetValue(KeyFieldName))));
            var sort = Columns.FirstOrDefault(c => c.SortOrder != SortOrder.None);
            IEnumerable<TreeListNode> Sorted(IEnumerable<TreeListNode> nodes) => sort == null ? nodes
                : sort.SortOrder == SortOrder.Ascending ? nodes.OrderBy(n => n.GetValue(sort) as IComparable) : nodes.OrderByDescending(n => n.GetValue(sort) as IComparable);
            var byParent = all.ToLookup(n => Key(n.GetValue(ParentFieldName)));
            void AddChildren(TreeListNode parent, string key)
            {
                foreach (var n in Sorted(byParent[key]))
                {
                    if (n.View != null) continue;
                    n.ParentNode = parent;
                    n.View = new TreeNode(n.GetDisplayText(Columns.Visible.FirstOrDefault())) { Tag = n };
                    (parent == null ? view.Nodes : parent.View.Nodes).Add(n.View);
                    (parent == null ? Nodes : parent.Nodes).Add(n);
                    AddChildren(n, Key(n.GetValue(KeyFieldName)));
                }
            }
            foreach (var root in Sorted(all.Where(n => { var p = Key(n.GetValue(ParentFieldName)); return p == Key(RootValue) || !keys.Contains(p); })))
                AddChildren(null, Key(root.GetValue(ParentFieldName)));
            view.EndUpdate();
            focused = null;
            FocusedNode = (focusedId.HasValue ? FindNodeByID(focusedId.Value) : null) ?? Nodes.FirstOrDefault();
            header.Invalidate();
        }

        internal void ColumnsChanged() { header.Invalidate(); view.Invalidate(); }

        // Left edge and width of each visible column; the first one also holds the tree's indent.
        IEnumerable<(TLColumn col, int x, int w)> Layout()
        {
            int x = 0;
            foreach (var c in Columns.Visible) { yield return (c, x, c.Width); x += c.Width; }
        }

        void PaintHeader(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Control, header.ClientRectangle);
            var align = Appearance.HeaderPanel.TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
            using (var sf = new StringFormat { Alignment = align, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                foreach (var (col, x, w) in Layout())
                {
                    var r = new Rectangle(x, 0, w, header.Height - 1);
                    e.Graphics.DrawString(col.Caption, Font, SystemBrushes.ControlText, r, sf);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                }
        }

        void DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Bounds.IsEmpty || !(e.Node.Tag is TreeListNode node)) return;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            var row = new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(view.ClientSize.Width - e.Bounds.X, 1), e.Bounds.Height);
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Window, row);
            using (var sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                foreach (var (col, x, w) in Layout())
                {
                    int left = Math.Max(x, e.Bounds.X), right = x + w;
                    if (right <= left) continue;
                    var app = new AppearanceObject { Font = Font, ForeColor = ForeColor };
                    GetCustomDrawCell?.Invoke(this, new GetCustomDrawCellEventArgs(node, col, node.GetValue(col), app));
                    using (var b = new SolidBrush(selected ? SystemColors.HighlightText : app.ForeColor))
                        e.Graphics.DrawString(node.GetDisplayText(col), app.Font ?? Font, b, new Rectangle(left, e.Bounds.Y, right - left, e.Bounds.Height), sf);
                }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListBand : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
    }

    public class TreeListColumn : Component
    {
        internal TreeList TreeList;
        string caption, fieldName; bool visible; int width = 75, visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value; TreeList?.ColumnsChanged(); } }
        public string Caption { get => caption ?? fieldName; set { caption = value; TreeList?.ColumnsChanged(); } }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = int.MaxValue; TreeList?.ColumnsChanged(); } }
        public int VisibleIndex { get => visible ? visibleIndex : -1; set { visibleIndex = value; visible = value >= 0; TreeList?.ColumnsChanged(); } }
        public int Width { get => width; set { width = value; TreeList?.ColumnsChanged(); } }
        public SortOrder SortOrder { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        // Widens the column to its caption and the longest cell text.
        public void BestFit()
        {
            if (TreeList == null) return;
            var texts = new[] { Caption }.Concat(TreeList.Nodes.SelectMany(Flatten).Select(n => n.GetDisplayText(this)));
            Width = texts.Max(t => TextRenderer.MeasureText(t ?? "", TreeList.Font).Width) + 20;
        }

        static IEnumerable<TreeListNode> Flatten(TreeListNode n) => new[] { n }.Concat(n.Nodes.SelectMany(Flatten));
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        internal IEnumerable<TreeListColumn> Visible => this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);

        public TreeListColumn AddVisible(string fieldName, string caption, int width = 75)
        {
            var c = new XtraTreeList.TreeListColumn { FieldName = fieldName, Caption = caption, Width = width, VisibleIndex = Visible.Count() };
            Add(c);
            return c;
        }

        protected override void InsertItem(int index, TreeListColumn item) { item.TreeList = owner; base.InsertItem(index, item); owner.ColumnsChanged(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly TreeList tree;
        internal TreeNode View;
        internal TreeListNode(TreeList tree, int id, object row) { this.tree = tree; Id = id; Row = row; }
        public int Id { get; }
        internal object Row { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public bool HasChildren => Nodes.Count > 0;
        public bool Selected => tree.FocusedNode == this;

        // By column, field name or column index.
        public object GetValue(object columnID)
        {
            string field = columnID is TLColumn c ? c.FieldName
                : columnID is int i ? (i >= 0 && i < tree.Columns.Count ? tree.Columns[i].FieldName : null)
                : columnID as string;
            return DataRows.Field(Row, field);
        }

        public string GetDisplayText(object columnID) => columnID == null ? "" : DataRows.Text(GetValue(columnID));
    }

    public class TreeListNodes : Collection<TreeListNode> { }
}
