// Stands in for DevExpress (DevExpress.XtraEditors.Controls): own code written from the callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, Minus, Plus, OK, Delete, Undo, Redo, Search, Clear }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ComboBoxItem
    {
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    // Items of a combo box; mirrored into the owning WinForms ComboBox when there is one.
    public class ComboBoxItemCollection : Collection<object>
    {
        internal ComboBox Owner;
        public new int Add(object item) { base.Add(item); return Count - 1; }
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item); Owner?.Items.Insert(index, item);
            // an EditValue set before its item was added (designer) selects the item, as DevExpress shows it
            if (Owner is ComboBoxEdit e && e.SelectedIndex < 0 && e.EditValue != null && Convert.ToString(e.EditValue) == Convert.ToString(item)) e.SelectedIndex = index;
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.Items.RemoveAt(index); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); if (Owner != null) Owner.Items[index] = item; }
        protected override void ClearItems() { base.ClearItems(); Owner?.Items.Clear(); }
    }

    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    // Items of a ListBoxControl: a view over the WinForms ListBox items.
    public class ListBoxItemCollection : IEnumerable<object>
    {
        readonly ListBox owner;
        internal ListBoxItemCollection(ListBox owner) { this.owner = owner; }
        public int Count => owner.Items.Count;
        public int Add(object item) => owner.Items.Add(item);
        public void Clear() => owner.Items.Clear();
        public IEnumerator<object> GetEnumerator() { foreach (var o in owner.Items) yield return o; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        CheckState state;
        internal CheckedListBoxControl Owner;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : base(value) { }
        public CheckedListBoxItem(object value, string description) : base(value) { Description = description; }
        public CheckedListBoxItem(object value, bool isChecked) : base(value) { state = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { state = checkState; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public CheckState CheckState { get => state; set { state = value; Owner?.SyncItemState(this); } }
        internal void SetStateSilently(CheckState s) => state = s;
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        internal CheckedListBoxControl Owner;
        public int Add(object item) => Add(item, false);
        public int Add(object item, bool isChecked)
        {
            var it = item as CheckedListBoxItem ?? new CheckedListBoxItem(item, isChecked);
            if (item is CheckedListBoxItem && isChecked) it.SetStateSilently(CheckState.Checked);
            base.Add(it);
            return Count - 1;
        }
        public int Add(object value, string description) { base.Add(new CheckedListBoxItem(value, description)); return Count - 1; }
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) base.Add(i); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); item.Owner = Owner; Owner?.OnItemInserted(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.OnItemRemoved(index); }
        protected override void ClearItems() { base.ClearItems(); Owner?.OnItemsCleared(); }
        protected override void SetItem(int index, CheckedListBoxItem item) { RemoveItem(index); InsertItem(index, item); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort) : this(fieldName, caption)
        {
            Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; AllowSort = allowSort;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}
