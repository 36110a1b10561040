// Stands in for DevExpress (DevExpress.XtraEditors.Repository, .Mask): own code written from the callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    // An editor that takes its settings from a RepositoryItem; called when a setting that shows changes.
    internal interface IRepositoryOwner { void SyncProperties(); }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal IRepositoryOwner Owner;
        protected void Sync() => Owner?.SyncProperties();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Sync(); } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        internal void RaiseDoubleClick(object sender) => DoubleClick?.Invoke(sender, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() => Sync();
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Sync(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; Sync(); } }

        // Text shown for a value: the display format (or the mask when it is used as one: a number format such as "n2" or "####",
        // not a regular expression such as \d{1,2}, whose text a number format would print).
        internal string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.Format(value);
            if (Mask.MaskType == MaskType.Numeric && Regex.IsMatch(Mask.EditMask ?? "", @"^[A-Za-z]\d*$|[0#]") && !(value is string) && value is IFormattable f)
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            return Convert.ToString(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => Sync(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; Sync(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton b) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b));
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        DateTime min = DateTime.MinValue, max = DateTime.MinValue;
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get => min; set { min = value; Sync(); } }
        public DateTime MaxValue { get => max; set { max = value; Sync(); } }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember, valueMember;
        public object DataSource { get => dataSource; set { dataSource = value; Sync(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Sync(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Sync(); } }
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        decimal min, max, inc = 1;
        bool isFloat = true;
        public decimal MinValue { get => min; set { min = value; Sync(); } }
        public decimal MaxValue { get => max; set { max = value; Sync(); } }
        public decimal Increment { get => inc; set { inc = value; Sync(); } }
        public bool IsFloatValue { get => isFloat; set { isFloat = value; Sync(); } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public string Caption { get => caption; set { caption = value; Sync(); } }
        public CheckStyles CheckStyle { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Sync(); } }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => Sync(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; Sync(); } }
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public DevExpress.XtraRichEdit.Export.RichEditDocumentExportOptions OptionsExport { get; } = new DevExpress.XtraRichEdit.Export.RichEditDocumentExportOptions();
        public bool ShowCaretInReadOnly { get; set; }
    }
}
