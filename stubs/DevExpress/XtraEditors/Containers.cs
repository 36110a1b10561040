// Stands in for DevExpress (DevExpress.XtraEditors forms, labels, panels and lists): own code written from the callers, on WinForms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        // From the finalizer nothing is touched: Mono's Form.Dispose(false) would lay out the owner (see XtraMessageBox).
        protected override void Dispose(bool disposing) { if (disposing) base.Dispose(true); }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        // The box is disposed once answered, as DevExpress's own is. Mono leaves its MessageBox form to the finalizer, whose
        // Form.Dispose(false) lays out the owner, whose fonts may be finalized already (a FATAL exception, e.g. at exit).
        static DialogResult Answer(Func<DialogResult> show)
        {
            Form box = null;
            EventHandler idle = (s, e) => box = box ?? Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().DeclaringType == typeof(MessageBox));
            Application.Idle += idle;
            try { return show(); }
            finally { Application.Idle -= idle; box?.Dispose(); }
        }

        public static DialogResult Show(string text) => Answer(() => MessageBox.Show(text));
        public static DialogResult Show(string text, string caption) => Answer(() => MessageBox.Show(text, caption));
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Answer(() => MessageBox.Show(text, caption, buttons));
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Answer(() => MessageBox.Show(text, caption, buttons, icon));
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => Answer(() => MessageBox.Show(text, caption, buttons, icon, defaultButton));
        public static DialogResult Show(IWin32Window owner, string text) => Answer(() => MessageBox.Show(owner, text));
        public static DialogResult Show(IWin32Window owner, string text, string caption) => Answer(() => MessageBox.Show(owner, text, caption));
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => Answer(() => MessageBox.Show(owner, text, caption, buttons));
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Answer(() => MessageBox.Show(owner, text, caption, buttons, icon));
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => Answer(() => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton));
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); TextAlign = AppearanceObject.ToContent(Appearance.TextOptions.HAlignment, ContentAlignment.TopLeft); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; } }
        public Color LineColor { get; set; }
        public DashStyle LineStyle { get; set; }
        public bool LineVisible { get; set; }
        public string ToolTip { get; set; }
        public object StyleController { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Panel with a caption bar drawn at its top (docked children are kept below it).
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            Padding = new Padding(2, 22, 2, 2);
            ResizeRedraw = true;
            AppearanceCaption.Changed += (s, e) => Invalidate();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            var r = new Rectangle(0, 0, ClientSize.Width, 20);
            using (var b = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.FontSet ? AppearanceCaption.Font : Font, new Rectangle(4, 0, r.Width - 8, r.Height),
                AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        SortOrder sortOrder;

        public ListBoxControl()
        {
            Items = new ListBoxItemCollection(this);
            IntegralHeight = false;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public new ListBoxItemCollection Items { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SortOrder SortOrder { get => sortOrder; set { sortOrder = value; Sorted = value != SortOrder.None; } }
        public object StyleController { get; set; }
        // without a DataSource the selected item itself is the value
        public new object SelectedValue { get => DataSource == null ? SelectedItem : base.SelectedValue; set => base.SelectedValue = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Check list whose items are CheckedListBoxItem objects; ItemCheck is raised after the item's state changed.
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        bool silent;

        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection { Owner = this };
            IntegralHeight = false;
        }
        public new CheckedListBoxItemCollection Items { get; }
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public new BorderStyles BorderStyle { get; set; }
        public new SelectionMode SelectionMode { get; set; } = SelectionMode.One;
        public bool ShowFocusRect { get; set; } = true;
        public object StyleController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public int CheckedItemsCount => Items.Count(i => i.CheckState == CheckState.Checked);

        public void CheckAll() { foreach (var i in Items) i.CheckState = CheckState.Checked; }
        public void UnCheckAll() { foreach (var i in Items) i.CheckState = CheckState.Unchecked; }

        void Silently(Action a) { bool old = silent; silent = true; try { a(); } finally { silent = old; } }
        internal void OnItemInserted(int index, CheckedListBoxItem item) => Silently(() => { base.Items.Insert(index, item); base.SetItemCheckState(index, item.CheckState); });
        internal void OnItemRemoved(int index) => base.Items.RemoveAt(index);
        internal void OnItemsCleared() => base.Items.Clear();
        internal void SyncItemState(CheckedListBoxItem item)
        {
            int i = Items.IndexOf(item);
            if (i >= 0 && i < base.Items.Count) Silently(() => base.SetItemCheckState(i, item.CheckState));
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (silent || e.Index < 0 || e.Index >= Items.Count) return;
            var item = Items[e.Index];
            if (!item.Enabled) { e.NewValue = e.CurrentValue; return; }
            item.SetStateSilently(e.NewValue);
            base.OnItemCheck(e);
            ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NavigatorCustomButton
    {
        public int ImageIndex { get; set; } = -1;
        public string Hint { get; set; }
        public object Tag { get; set; }
    }

    public class NavigatorCustomButtons : Collection<NavigatorCustomButton>
    {
        public void AddRange(NavigatorCustomButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    // Record navigator of a grid: settings only (not shown).
    public class ControlNavigator : Control
    {
        public NavigatorCustomButtons CustomButtons { get; } = new NavigatorCustomButtons();
        public bool ShowToolTips { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // Namespace imported by forms; no type from it is used.
    internal static class NamespacePlaceholder { }
}
