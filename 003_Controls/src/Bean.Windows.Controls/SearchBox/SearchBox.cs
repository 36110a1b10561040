using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bean.Windows.Controls.SearchBox
{
    /// <summary>Rounded search box: typing suggests the DisplayMember texts of DataSource, Enter submits
    /// (ValueSubmit, with Value taken from the ValueMember column of the matching row), the magnifier raises
    /// SearchBoxClick.</summary>
    public class SearchBox : UserControl
    {
        public delegate void SearchBoxClickHandler();
        public delegate void ValueSubmitHandler();
        public event SearchBoxClickHandler SearchBoxClick;
        public event ValueSubmitHandler ValueSubmit;

        private readonly TextBox textBox;
        private readonly PictureBox searchButton;
        private DataTable dataSource;
        private string displayMember = "";
        private string valueMember = "";
        private Color baseColor = Color.FromArgb(255, 110, 0);
        private int radius = 10;
        private bool settingText;

        public SearchBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            textBox = new TextBox
            {
                BorderStyle = BorderStyle.None,
                AutoCompleteMode = AutoCompleteMode.SuggestAppend,
                AutoCompleteSource = AutoCompleteSource.CustomSource
            };
            searchButton = new PictureBox
            {
                Size = new Size(16, 16),
                Cursor = Cursors.Hand,
                Image = Properties.Resources.magnifier_zoom_icon,
                SizeMode = PictureBoxSizeMode.Zoom
            };
            textBox.TextChanged += (s, e) => { if (!settingText) Value = FindValue(textBox.Text); };
            textBox.KeyDown += TextBox_KeyDown;
            searchButton.Click += (s, e) => SearchBoxClick?.Invoke();
            Controls.Add(textBox);
            Controls.Add(searchButton);
            Size = new Size(167, 25);
            Padding = new Padding(20, 0, 10, 0);
        }

        /// <summary>Rows to search in.</summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; FillSuggestions(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; FillSuggestions(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; }
        }

        /// <summary>The text shown in the box.</summary>
        public string DispalyValue
        {
            get { return textBox.Text; }
            set { SetBoxText(value); }
        }

        /// <summary>Value of the chosen row (or the typed text when no row matches).</summary>
        public string Value { get; set; } = "";

        /// <summary>The chosen value; setting it shows the text and makes it the value.</summary>
        public override string Text
        {
            get { return string.IsNullOrEmpty(Value) ? textBox.Text : Value; }
            set { SetBoxText(value); Value = value ?? ""; }
        }

        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; Invalidate(); }
        }

        public int Radius
        {
            get { return radius; }
            set { radius = Math.Max(0, value); Invalidate(); }
        }

        private void SetBoxText(string text)
        {
            settingText = true;
            textBox.Text = text ?? "";
            settingText = false;
        }

        private void FillSuggestions()
        {
            var source = new AutoCompleteStringCollection();
            if (dataSource != null && dataSource.Columns.Contains(displayMember))
                foreach (DataRow row in dataSource.Rows)
                    source.Add(Convert.ToString(row[displayMember]));
            textBox.AutoCompleteCustomSource = source;
        }

        private string FindValue(string text)
        {
            if (dataSource != null && dataSource.Columns.Contains(displayMember) && dataSource.Columns.Contains(valueMember))
                foreach (DataRow row in dataSource.Rows)
                    if (string.Equals(Convert.ToString(row[displayMember]), text, StringComparison.Ordinal))
                        return Convert.ToString(row[valueMember]);
            return text;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            Value = FindValue(textBox.Text);
            ValueSubmit?.Invoke();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox.Focus();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int left = Math.Max(Padding.Left, 4);
            searchButton.Location = new Point(Math.Max(0, (left - searchButton.Width) / 2 + 2), (Height - searchButton.Height) / 2);
            textBox.Location = new Point(left, (Height - textBox.Height) / 2);
            textBox.Width = Math.Max(10, Width - left - Math.Max(Padding.Right, 4));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Parent != null && BackColor.A < 255 ? Parent.BackColor : BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = BeanButtonNew.CreatePath(new Rectangle(0, 0, Width - 1, Height - 1), radius, RoundStyle.All))
            {
                using (Brush b = new SolidBrush(textBox.BackColor)) g.FillPath(b, path);
                using (Pen p = new Pen(baseColor)) g.DrawPath(p, path);
            }
        }
    }
}
