// Stands in for DevExpress (DevExpress.XtraEditors editors): own code written from the callers, on the WinForms controls.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    internal static class EditHelper
    {
        internal static bool IsNumber(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte;

        // A numeric "p" mask edits a fraction in percent: 3 typed is 0.03, shown as 3.00 %.
        internal static bool IsPercent(MaskProperties m) => m.MaskType == MaskType.Numeric && Regex.IsMatch(m.EditMask ?? "", @"^[pP]\d*$");

        // Value for typed text: keeps the numeric type of the previous value (or decimal under a numeric mask).
        internal static object Parse(string text, object old, MaskProperties mask)
        {
            bool pct = IsPercent(mask);
            Type t = IsNumber(old) ? old.GetType() : mask.MaskType == MaskType.Numeric ? typeof(decimal) : null;
            if (t == null) return text;
            if (pct && t != typeof(double) && t != typeof(float)) t = typeof(decimal);
            string s = text.Replace(",", "").Replace("%", "").Trim();
            if (s == "") s = "0";
            if (!decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return text;
            return Convert.ChangeType(pct ? d / 100 : d, t);
        }

        // The text a value is edited as: the plain number (in percent under a "p" mask), without the display format.
        internal static string EditText(object v, MaskProperties mask)
        {
            if (v == null || v == DBNull.Value) return "";
            if (IsNumber(v) && IsPercent(mask)) return (Convert.ToDecimal(v) * 100).ToString("0.############", CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        // Mono's combo draws no item text in its drop-down when the font is taller than the item rows it keeps (a 9 pt font,
        // for one): the combos draw their items themselves, in rows the height of their font.
        internal static void OwnerDrawItems(ComboBox c) { c.DrawMode = DrawMode.OwnerDrawFixed; FitItemHeight(c); }
        internal static void FitItemHeight(ComboBox c) => c.ItemHeight = Math.Max(15, c.Font.Height + 2);
        internal static void DrawItem(ComboBox c, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < c.Items.Count)
                TextRenderer.DrawText(e.Graphics, c.GetItemText(c.Items[e.Index]), e.Font ?? c.Font, e.Bounds, c.Enabled ? e.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }

        // Whether text can still become a match of a regular-expression mask (fixed counts relaxed to "up to").
        internal static bool RegexPrefixOk(string mask, string text)
        {
            string m = mask.Trim('^', '$');
            if (Regex.IsMatch(text, "^(?:" + m + ")$")) return true;
            string relaxed = Regex.Replace(m, @"\{(\d+)\}", "{0,$1}");
            relaxed = Regex.Replace(relaxed, @"\{(\d+),(\d*)\}", "{0,$2}");
            relaxed = Regex.Replace(relaxed, @"\](?![*+?{])", "]?");
            try { return Regex.IsMatch(text, "^(?:" + relaxed + ")$"); } catch (ArgumentException) { return true; }
        }
    }

    public class TextEdit : TextBox, IRepositoryOwner
    {
        object editValue;
        bool syncing, editing;
        readonly RepositoryItemTextEdit props;

        public TextEdit()
        {
            props = CreateProperties();
            props.Owner = this;
            props.Appearance.Changed += (s, e) => props.Appearance.ApplyTo(this);
        }
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => props;
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public new bool ReadOnly { get => props.ReadOnly; set => props.ReadOnly = value; }

        public object EditValue { get => editValue; set => SetEditValue(value, false); }

        void SetEditValue(object value, bool fromText)
        {
            if (Equals(value, editValue)) { if (!fromText) ShowValue(value); return; }
            var args = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, args);
            props.RaiseEditValueChanging(this, args);
            if (args.Cancel) { if (fromText) ShowValue(editValue); return; }
            editValue = args.NewValue;
            if (!fromText) ShowValue(editValue);
            OnEditValueChanged();
        }

        void ShowValue(object v) => ShowText(editing ? EditHelper.EditText(v, props.Mask) : props.FormatValue(v));

        void ShowText(string text)
        {
            syncing = true;
            try { base.Text = text; } finally { syncing = false; }
        }

        // Shows the display format (e.g. "10 mm", "3.00 %") of a value that is not a string.
        bool ShowsDisplayText => !editing && !syncing && editValue != null && editValue != DBNull.Value && !(editValue is string) && base.Text.Length > 0;

        // Text is the edit text (DevExpress): the number, not the display text with its suffix; the box shows the display text while not edited.
        public override string Text
        {
            get => ShowsDisplayText && base.Text == props.FormatValue(editValue) ? EditHelper.EditText(editValue, props.Mask) : base.Text;
            set
            {
                string before = base.Text;
                bool was = syncing;
                syncing = true; // the base setter compares with Text: it must see the box's own text
                try { base.Text = value; } finally { syncing = was; }
                if (!syncing && base.Text != before) SetEditValue(EditHelper.Parse(base.Text, editValue, props.Mask), true);
                if (ShowsDisplayText) ShowValue(editValue);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            bool shown = ShowsDisplayText && base.Text == props.FormatValue(editValue);
            editing = true;
            if (shown) ShowValue(editValue);
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            editing = false;
            if (ShowsDisplayText) ShowValue(editValue);
            base.OnLostFocus(e);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing) SetEditValue(EditHelper.Parse(base.Text, editValue, props.Mask), true);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || base.ReadOnly) return;
            string candidate = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
            var m = props.Mask;
            if (m.MaskType == MaskType.Numeric)
                e.Handled = !(char.IsDigit(e.KeyChar) || (e.KeyChar == '.' && !candidate.Substring(0, candidate.Length - 1).Contains('.') && m.EditMask != "d") || (e.KeyChar == '-' && SelectionStart == 0));
            else if ((m.MaskType == MaskType.RegEx || m.MaskType == MaskType.Regular) && !string.IsNullOrEmpty(m.EditMask))
                e.Handled = !EditHelper.RegexPrefixOk(m.EditMask, candidate);
        }

        public virtual void SyncProperties()
        {
            PasswordChar = props.PasswordChar;
            MaxLength = props.MaxLength > 0 ? props.MaxLength : 32767;
            base.ReadOnly = props.ReadOnly;
        }
    }

    // Text editor with buttons at its right; a button click raises Properties.ButtonClick with the editor as sender.
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            Click += (s, e) => Properties.RaiseClick(this);
            DoubleClick += (s, e) => Properties.RaiseDoubleClick(this);
        }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public override void SyncProperties()
        {
            base.SyncProperties();
            if (Properties.TextEditStyle != TextEditStyles.Standard) base.ReadOnly = true;
            foreach (var b in Controls.OfType<Button>().ToList()) { Controls.Remove(b); b.Dispose(); }
            foreach (var eb in Properties.Buttons.Where(x => x.Visible))
            {
                var btn = new Button { Text = string.IsNullOrEmpty(eb.Caption) ? "…" : eb.Caption, Dock = DockStyle.Right, Width = eb.Width > 0 ? eb.Width : 20, Enabled = eb.Enabled, Cursor = Cursors.Default, Tag = eb };
                btn.Click += (s, e) => Properties.RaiseButtonClick(this, eb);
                Controls.Add(btn);
            }
        }
    }

    public class ComboBoxEdit : ComboBox, IRepositoryOwner
    {
        bool appliedReadOnly;
        object editValue;
        object lastRaised;
        readonly RepositoryItemComboBox props = new RepositoryItemComboBox();

        public ComboBoxEdit()
        {
            props.Owner = this;
            props.Items.Owner = this;
            props.Appearance.Changed += (s, e) => props.Appearance.ApplyTo(this);
            EditHelper.OwnerDrawItems(this);
        }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); EditHelper.FitItemHeight(this); }
        protected override void OnDrawItem(DrawItemEventArgs e) { EditHelper.DrawItem(this, e); base.OnDrawItem(e); }
        public RepositoryItemComboBox Properties => props;
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get => SelectedIndex >= 0 ? base.SelectedItem : editValue;
            set
            {
                editValue = value;
                int i = value == null ? -1 : props.Items.IndexOf(value);
                if (i < 0 && value != null) i = props.Items.ToList().FindIndex(x => Convert.ToString(x) == Convert.ToString(value));
                SelectedIndex = i;
                if (i < 0 && DropDownStyle != ComboBoxStyle.DropDownList) Text = Convert.ToString(value);
                RaiseIfChanged();
            }
        }

        public new object SelectedItem { get => base.SelectedItem ?? editValue; set => EditValue = value; }
        // Text sets EditValue also when the text editor is hidden (DropDownList): SelectedItem then returns it.
        public override string Text { get => DropDownStyle == ComboBoxStyle.DropDownList && SelectedIndex < 0 && editValue != null ? Convert.ToString(editValue) : base.Text; set { base.Text = value; if (DropDownStyle == ComboBoxStyle.DropDownList && SelectedIndex < 0 && !string.IsNullOrEmpty(value)) { editValue = value; RaiseIfChanged(); } } }

        void RaiseIfChanged()
        {
            object v = EditValue;
            if (Equals(v, lastRaised)) return;
            lastRaised = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex >= 0) editValue = base.SelectedItem;
            base.OnSelectedIndexChanged(e);
            RaiseIfChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (DropDownStyle != ComboBoxStyle.DropDownList && SelectedIndex < 0) { editValue = Text; RaiseIfChanged(); }
        }

        public void SyncProperties()
        {
            DropDownStyle = props.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (props.ReadOnly != appliedReadOnly) Enabled = !(appliedReadOnly = props.ReadOnly);
        }
    }

    public class DateEdit : DateTimePicker, IRepositoryOwner
    {
        // Mono's picker keeps its drop-down calendar here; a day clicked there is a pick even when the picker has no focus.
        static readonly System.Reflection.FieldInfo CalendarField = typeof(DateTimePicker).GetField("month_calendar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        bool appliedReadOnly;
        bool isNull;
        readonly RepositoryItemDateEdit props = new RepositoryItemDateEdit();

        public DateEdit()
        {
            props.Owner = this;
            Format = DateTimePickerFormat.Custom;
            SyncProperties();
            if (CalendarField?.GetValue(this) is MonthCalendar calendar) calendar.DateSelected += (s, e) => OnDatePicked();
            if (CalendarFamily.Value != null) CalendarFont = new Font(CalendarFamily.Value, 9F);
        }

        // Mono's calendar leaves its day cells blank in the DejaVu Sans that stands for the default font here (the text is
        // taller than the cells it measures): the drop-down calendar uses a Chinese font when one is installed.
        static readonly Lazy<string> CalendarFamily = new Lazy<string>(() =>
            new[] { "Microsoft YaHei", "微软雅黑", "SimSun", "Noto Sans CJK SC", "WenQuanYi Micro Hei", "Droid Sans Fallback" }
                .FirstOrDefault(n => FontFamily.Families.Any(f => f.Name == n)));

        // A day picked from the calendar ends the empty state, also when it is the day the picker already held.
        void OnDatePicked()
        {
            if (!isNull || props.ReadOnly) return;
            SetNull(false);
            OnTextChanged(EventArgs.Empty);
            OnEditValueChanged();
        }
        public RepositoryItemDateEdit Properties => props;
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public new bool ReadOnly { get => props.ReadOnly; set => props.ReadOnly = value; }
        public DateTime DateTime { get => Value; set => EditValue = value; }

        string DisplayPattern
        {
            get
            {
                var f = props.DisplayFormat;
                string s = f.FormatType == FormatType.DateTime && !string.IsNullOrEmpty(f.FormatString) ? f.FormatString : props.Mask.EditMask;
                if (string.IsNullOrEmpty(s) || s.Length == 1 || s.Contains("{")) return "yyyy-MM-dd";
                return s;
            }
        }

        public object EditValue
        {
            get => isNull ? null : (object)Value;
            set
            {
                if (value == null || value == DBNull.Value || (value is string s && s.Trim() == "")) { SetNull(true); return; }
                DateTime d = value is DateTime dt ? dt : Convert.ToDateTime(value);
                if (d < MinDate) d = MinDate;
                if (d > MaxDate) d = MaxDate;
                bool wasNull = isNull;
                SetNull(false);
                if (Value != d) Value = d; else if (wasNull) OnEditValueChanged();
            }
        }

        void SetNull(bool n)
        {
            bool changed = n != isNull;
            isNull = n;
            CustomFormat = n ? " " : DisplayPattern;
            if (changed && n) OnEditValueChanged();
        }

        public override string Text
        {
            get => isNull ? "" : Value.ToString(DisplayPattern);
            set { if (string.IsNullOrWhiteSpace(value)) EditValue = null; else if (DateTime.TryParse(value, out var d)) EditValue = d; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (isNull && Focused) SetNull(false);
            base.OnValueChanged(e);
            OnTextChanged(EventArgs.Empty);
            if (!isNull) OnEditValueChanged();
        }

        void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        public void SyncProperties()
        {
            if (!isNull) CustomFormat = DisplayPattern;
            DateTime lo = DateTimePicker.MinimumDateTime, hi = DateTimePicker.MaximumDateTime;
            DateTime min = props.MinValue < lo ? lo : props.MinValue, max = props.MaxValue <= lo || props.MaxValue > hi ? hi : props.MaxValue;
            if (max < min) max = min;
            MinDate = lo; MaxDate = max; MinDate = min;
            if (props.ReadOnly != appliedReadOnly) Enabled = !(appliedReadOnly = props.ReadOnly);
        }
    }

    public class SpinEdit : NumericUpDown, IRepositoryOwner
    {
        bool syncing;
        readonly RepositoryItemSpinEdit props = new RepositoryItemSpinEdit();

        public SpinEdit()
        {
            props.Owner = this;
            SyncProperties();
        }
        public RepositoryItemSpinEdit Properties => props;
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        decimal Clamp(decimal v) => v < Minimum ? Minimum : v > Maximum ? Maximum : v;

        public new decimal Value { get => base.Value; set { AdjustPlaces(value); base.Value = Clamp(value); } }
        public object EditValue
        {
            get => Value;
            set => Value = value == null || value == DBNull.Value || (value is string s && s.Trim() == "") ? 0 : Convert.ToDecimal(value);
        }

        // Hides (not overrides) Text: the base control sets its own Text while formatting.
        public new string Text
        {
            get => base.Text;
            set { if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) Value = d; else base.Text = value; }
        }

        int FormatPlaces()
        {
            string f = !string.IsNullOrEmpty(props.Mask.EditMask) ? props.Mask.EditMask : props.DisplayFormat.FormatString ?? "";
            var m = Regex.Match(f, @"^[nNfF](\d+)$");
            if (m.Success) return int.Parse(m.Groups[1].Value);
            int dot = f.IndexOf('.');
            return dot >= 0 ? f.Length - dot - 1 - f.Substring(dot).Count(c => c != '0' && c != '#' && c != '.') : -1;
        }

        void AdjustPlaces(decimal v)
        {
            if (!props.IsFloatValue) { DecimalPlaces = 0; return; }
            int p = FormatPlaces();
            if (p < 0) p = Math.Min(4, (int)BitConverter.GetBytes(decimal.GetBits(v)[3])[2]);
            if (p >= 0 && p <= 99) DecimalPlaces = p;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (!syncing) { EditValueChanged?.Invoke(this, EventArgs.Empty); props.RaiseEditValueChanged(this); }
        }

        public void SyncProperties()
        {
            syncing = true;
            try
            {
                bool unlimited = props.MinValue == 0 && props.MaxValue == 0;
                decimal min = unlimited ? -999999999999m : props.MinValue, max = unlimited ? 999999999999m : props.MaxValue;
                if (max < min) max = min;
                Maximum = Math.Max(max, Minimum); Minimum = min; Maximum = max;
                Increment = props.Increment;
                AdjustPlaces(base.Value);
                base.ReadOnly = props.ReadOnly;
            }
            finally { syncing = false; }
        }
    }

    public class CheckEdit : CheckBox, IRepositoryOwner
    {
        readonly RepositoryItemCheckEdit props = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            props.Owner = this;
            props.Appearance.Changed += (s, e) => props.Appearance.ApplyTo(this);
            SyncProperties();
        }
        public RepositoryItemCheckEdit Properties => props;
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public override string Text { get => base.Text; set { if (props.Caption != value) props.Caption = value; base.Text = value; } }

        public object EditValue
        {
            get => Checked ? props.ValueChecked : props.ValueUnchecked;
            set => Checked = Equals(value, props.ValueChecked) || (value is bool b && b) || (value != null && Convert.ToString(value) == Convert.ToString(props.ValueChecked));
        }

        protected override void OnClick(EventArgs e)
        {
            if (props.ReadOnly || (props.RadioGroupIndex >= 0 && Checked)) return;
            var args = new ChangingEventArgs(EditValue, Checked ? props.ValueUnchecked : props.ValueChecked);
            EditValueChanging?.Invoke(this, args);
            props.RaiseEditValueChanging(this, args);
            if (args.Cancel) return;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && props.RadioGroupIndex >= 0 && Parent != null)
                foreach (var c in Parent.Controls.OfType<CheckEdit>().Where(c => c != this && c.props.RadioGroupIndex == props.RadioGroupIndex)) c.Checked = false;
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        public void SyncProperties()
        {
            if (base.Text != props.Caption) base.Text = props.Caption;
        }
    }

    public class LookUpEdit : ComboBox, IRepositoryOwner
    {
        bool appliedReadOnly;
        readonly RepositoryItemLookUpEdit props = new RepositoryItemLookUpEdit();

        public LookUpEdit()
        {
            props.Owner = this;
            DropDownStyle = ComboBoxStyle.DropDownList;
            EditHelper.OwnerDrawItems(this);
        }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); EditHelper.FitItemHeight(this); }
        protected override void OnDrawItem(DrawItemEventArgs e) { EditHelper.DrawItem(this, e); base.OnDrawItem(e); }
        public RepositoryItemLookUpEdit Properties => props;
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public bool ReadOnly { get => props.ReadOnly; set => props.ReadOnly = value; }
        public int ItemIndex { get => SelectedIndex; set { SelectedIndex = value; this.value = EditValue; valueSet = true; } }

        object value;
        bool valueSet, applying;

        public object EditValue
        {
            get => SelectedIndex < 0 ? null : SelectedValue;
            set { this.value = value; valueSet = true; Apply(); }
        }

        // The list control may reselect when it gets its handle or binding context: the value set by code is put back then.
        void Apply()
        {
            applying = true;
            try { if (value == null || value == DBNull.Value) SelectedIndex = -1; else SelectedValue = value; }
            finally { applying = false; }
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (valueSet) Apply(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); if (valueSet) Apply(); }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            if (!applying && valueSet && Focused) value = EditValue;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }

        public void SyncProperties()
        {
            bool rebind = !ReferenceEquals(DataSource, props.DataSource);
            if (DisplayMember != (props.DisplayMember ?? "")) DisplayMember = props.DisplayMember ?? "";
            if (rebind) DataSource = props.DataSource;
            if (ValueMember != (props.ValueMember ?? "")) ValueMember = props.ValueMember ?? "";
            if (rebind && DataSource != null) SelectedIndex = -1;
            if (props.ReadOnly != appliedReadOnly) Enabled = !(appliedReadOnly = props.ReadOnly);
        }
    }

    // Radio buttons built from Properties.Items, laid out in Properties.Columns columns.
    public class RadioGroup : Panel, IRepositoryOwner
    {
        int selected = -1;
        readonly RepositoryItemRadioGroup props = new RepositoryItemRadioGroup();

        public RadioGroup() { props.Owner = this; }
        public RepositoryItemRadioGroup Properties => props;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get => selected;
            set
            {
                if (value == selected) return;
                selected = value;
                var buttons = Controls.OfType<RadioButton>().ToList();
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                props.RaiseEditValueChanged(this);
            }
        }

        public object EditValue
        {
            get => selected >= 0 && selected < props.Items.Count ? props.Items[selected].Value : null;
            set => SelectedIndex = props.Items.ToList().FindIndex(i => Equals(i.Value, value));
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); SyncProperties(); }

        public void SyncProperties()
        {
            SuspendLayout();
            foreach (var c in Controls.OfType<RadioButton>().ToList()) { Controls.Remove(c); c.Dispose(); }
            int n = props.Items.Count, cols = props.Columns > 0 ? props.Columns : Math.Max(1, n), rows = (n + cols - 1) / Math.Max(1, cols);
            int w = Math.Max(1, ClientSize.Width / Math.Max(1, cols)), h = Math.Max(20, ClientSize.Height / Math.Max(1, rows));
            for (int i = 0; i < n; i++)
            {
                int idx = i;
                var rb = new RadioButton { Text = props.Items[i].Description, Enabled = props.Items[i].Enabled, Checked = i == selected, Bounds = new Rectangle((i % cols) * w + 2, (i / cols) * h, w - 4, Math.Min(h, 24)), AutoCheck = !props.ReadOnly };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = idx; };
                Controls.Add(rb);
            }
            ResumeLayout();
        }
    }

    public class PictureEdit : PictureBox, IRepositoryOwner
    {
        object editValue;
        readonly RepositoryItemPictureEdit props = new RepositoryItemPictureEdit();

        public PictureEdit() { props.Owner = this; }
        public RepositoryItemPictureEdit Properties => props;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                Image = value is Image img ? img : value is byte[] b && b.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(b)) : null;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SyncProperties()
        {
            switch (props.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: SizeMode = PictureBoxSizeMode.Zoom; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }
    }
}
