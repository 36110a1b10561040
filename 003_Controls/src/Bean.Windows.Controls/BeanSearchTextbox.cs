/*
 * A rounded search box that wraps a borderless inner TextBox, keeps that TextBox hidden while it
 * is empty and unfocused, and paints a magnifier image and placeholder text on its own surface in
 * its place. Clicking or focusing the control shows the inner TextBox and gives it focus; losing
 * focus with no text hides it again, and every visibility change triggers a repaint. Typed keys
 * and assigned text are filtered through a regular expression, which by default accepts an
 * optional minus, digits, an optional dot and up to two decimals. The control's Region is clipped
 * to a capsule path, and the inner TextBox layout is recomputed on creation, resize and font
 * change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Bean.Windows.Controls
{
    public class BeanSearchTextbox : UserControl
    {
        /// <summary>
        /// Each of these events is raised from a handler on the inner TextBox with that handler's
        /// own sender, so subscribers receive the inner TextBox as sender, not this control.
        /// </summary>
        public delegate void TextBoxTextChangedHandler(object sender, EventArgs e);
        public event TextBoxTextChangedHandler TextBoxTextChanged;

        public delegate void TextBoxDoubleClickHandler(object sender, EventArgs e);
        public event TextBoxDoubleClickHandler TextBoxDoubleClick;

        public delegate void TextBoxValidatingHandler(object sender, CancelEventArgs e);
        public event TextBoxValidatingHandler TextBoxValidating;

        public delegate void TextBoxKeyDownHandler(object sender, KeyEventArgs e);
        public event TextBoxKeyDownHandler TextBoxKeyDown;

        public delegate void TextBoxLeaveHandler(object sender, EventArgs e);
        public event TextBoxLeaveHandler TextBoxLeave;

        public delegate void TextBoxEditValueChangedHandler(object sender, EventArgs e);
        public event TextBoxEditValueChangedHandler TextBoxEditValueChanged;

        /// <summary>
        /// When the placeholder is shown, this image is drawn as a HeadImageSize square, and the
        /// placeholder text is shifted right by HeadImageSize + 5, which is 21 px.
        /// </summary>
        private Image HeadImage = Bean.Windows.Controls.Properties.Resources.magnifier_zoom_icon;
        private int HeadImageSize = 16;
        /// <summary>
        /// Set only by the Text and TextBoxText setters, to the last text they accepted; those
        /// setters use it to decide whether the inner TextBox is shown.
        /// </summary>
        private string oldText = "";

        private Color _borderColor = Color.FromArgb(225, 225, 225);
        private Color _backColor = Color.White;
        private Color _markColor = Color.FromArgb(171, 171, 171);
        private string _markText = "";
        /// <summary>
        /// Default mask: "-12.5" and "12." match, "1.234" and "-" do not, because at least one
        /// digit is required and at most two follow the dot.
        /// </summary>
        private string _editMask = @"^(?!\s)(-)?[\d]\d*\.?\d?\d?$";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox _textbox;

        public BeanSearchTextbox()
        {
            InitializeComponent();

            _textbox.BackColor = Color.White;
            // Hiding an empty TextBox fires VisibleChanged, which repaints so the placeholder
            // reappears.
            _textbox.LostFocus += delegate { if (string.IsNullOrEmpty(_textbox.Text)) { _textbox.Hide(); } };

            // Both events are raised with the same arguments on every text change, whether typed
            // or assigned.
            _textbox.TextChanged += delegate(object sender, EventArgs e)
                                                        {
                                                            if (TextBoxTextChanged != null) TextBoxTextChanged(sender, e);
                                                            if (TextBoxEditValueChanged != null)
                                                                TextBoxEditValueChanged(sender, e);
                                                        };
            _textbox.DoubleClick += delegate(object sender, EventArgs e) { if (TextBoxDoubleClick != null) TextBoxDoubleClick(sender, e); };
            _textbox.Validating += delegate(object sender, CancelEventArgs e)
                                                            {
                                                                if (TextBoxValidating != null)
                                                                    TextBoxValidating(sender, e);
                                                            };
            _textbox.VisibleChanged += delegate(object sender, EventArgs e)
                                                            {
                                                                Invalidate();
                                                            };
            _textbox.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (TextBoxKeyDown != null) TextBoxKeyDown(sender, e);
            };
            _textbox.Leave += delegate(object sender, EventArgs e)
            {
                if (TextBoxLeave != null) TextBoxLeave(sender, e);
            };
            // Rejects a key when the text it would produce fails the mask, so invalid input never
            // reaches the TextBox.
            _textbox.KeyPress += delegate(object sender, KeyPressEventArgs e)
                {
                    // Restores the default pattern if the mask is empty, so the Regex built on the
                    // next line always has a pattern.
                    if (string.IsNullOrEmpty(_editMask)) _editMask = @"^(?!\s)(-)?[\d]\d*\.?\d?\d?$";
                    var re = new Regex(_editMask);
                    var start = _textbox.SelectionStart;
                    // Simulates the result of the key press: the selected text is replaced by the
                    // typed character, e.g. "12.3" with the caret at the end and '4' typed gives
                    // "12.34".
                    var candidate = _textbox.Text.Remove(start, _textbox.SelectionLength).Insert(start, e.KeyChar.ToString());
                    // Backspace (8) and line feed (10) always pass. Appending "0" accepts
                    // unfinished input: typing "-" gives "-", which fails, but "-0" matches, so it
                    // is allowed; "12.345" and "12.3450" both fail, so the '5' is discarded.
                    if ((e.KeyChar != 8) && (e.KeyChar != 10) && (!re.IsMatch(candidate)) && (!re.IsMatch(candidate + "0")))
                        e.Handled = true;
                };
        }

        public override Font Font
        {
            get { return base.Font; }
            set
            {
                _textbox.Font = value;
                // Centres the TextBox vertically and fits it within Padding; the next OnResize
                // replaces this with the fixed 20 px left offset and Width - 30.
                _textbox.Location = new Point(Padding.Left, (Height - _textbox.Height) / 2);
                _textbox.Size = new Size(Width - Padding.Left - Padding.Right, _textbox.Height);
                base.Font = value;
            }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                _textbox.ForeColor = value;
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// Keeps the painted fill and the inner TextBox background the same colour, then repaints.
        /// </summary>
        private Color TextBoxBackColor
        {
            set
            {
                _backColor = value;
                _textbox.BackColor = value;
                Invalidate();
            }
            get { return _backColor; }
        }

        public string MarkText
        {
            get { return _markText; }
            set
            {
                _markText = value;
                // The placeholder is drawn in OnPaint, so a repaint is needed for the change to
                // show.
                Invalidate();
            }
        }

        public string EditMask
        {
            get { return _editMask; }
            // An empty or null value restores the default pattern. The existing text is not
            // rechecked; a new Regex is built from this value on the next key press or text
            // assignment.
            set
            {
                if (string.IsNullOrEmpty(value))
                    _editMask = @"^(?!\s)(-)?[\d]\d*\.?\d?\d?$";
                else
                    _editMask = value;
            }
        }

        public override string Text
        {
            get { return _textbox.Text; }
            set
            {
                if (string.IsNullOrEmpty(_editMask)) _editMask = @"^(?!\s)(-)?[\d]\d*\.?\d?\d?$";
                var re = new Regex(_editMask);
                value = value ?? "";
                // A value that fails the mask is ignored and the current text is kept; e.g. Text =
                // "abc" changes nothing, while Text = "" clears the box.
                if (value == "" || re.IsMatch(value))
                {
                    // With the anchored default mask the match is the whole value; for "" the
                    // match is empty, so the box is cleared.
                    var matchedText = re.Match(value).Value;
                    _textbox.Text = matchedText;
                    oldText = matchedText;
                    base.Text = matchedText;
                }
                // The TextBox is hidden when the accepted text is empty so that OnPaint draws the
                // placeholder instead.
                if (string.IsNullOrEmpty(oldText))
                {
                    _textbox.Hide();
                }
                else _textbox.Visible = true;
            }
        }

        /// <summary>
        /// Applies the same mask check, update and visibility rule as the Text setter.
        /// </summary>
        public string TextBoxText
        {
            get { return _textbox.Text; }
            set
            {
                if (string.IsNullOrEmpty(_editMask)) _editMask = @"^(?!\s)(-)?[\d]\d*\.?\d?\d?$";
                var re = new Regex(_editMask);
                value = value ?? "";
                if (value == "" || re.IsMatch(value))
                {
                    var t = re.Match(value).Value;                    
                    _textbox.Text = t;
                    oldText = t;
                    base.Text = t;
                }
                if (string.IsNullOrEmpty(oldText))
                {
                    _textbox.Hide();
                }
                else _textbox.Visible = true;
            }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Builds the same capsule as RoundRectPath but inset by one pixel, so the fill and its
        /// one-pixel border stay inside the clipped Region; at 122x36 the left arc's box is (1, 0,
        /// 36, 35) and the top edge runs from x = 19 to x = 103.
        /// </summary>
        private GraphicsPath HexagonPath()
        {
            var path1 = new GraphicsPath();
            // A 180-degree sweep from 90 degrees traces the left half-circle from bottom to top;
            // the right arc then sweeps from 270 degrees down the right side.
            path1.AddArc(new RectangleF(1, 0, Height, Height - 1), 90, 180);
            path1.AddLine(new PointF(Height/2f + 1, 0), new PointF(Width - Height/2f - 1, 0));
            path1.AddArc(new RectangleF(Width - Height - 1, 0, Height, Height - 1),
                270, 180);
            path1.AddLine(new PointF(Width - Height/2f - 1, Height - 1), 
                new PointF(Height/2f + 1, Height - 1));
            return path1;
        }

        /// <summary>
        /// Full-size capsule whose ends are half-circles of diameter Height; used as the control's
        /// Region so the corners outside it are clipped.
        /// </summary>
        private GraphicsPath RoundRectPath()
        {
            var path1 = new GraphicsPath();
            path1.AddArc(new RectangleF(0, 0, Height, Height), 90, 180);
            path1.AddLine(new PointF(Height/2f, 0), new PointF(Width - Height/2f, 0));
            path1.AddArc(new RectangleF(Width - Height, 0, Height, Height),
                270, 180);
            path1.AddLine(new PointF(Width - Height/2f, Height),
                new PointF(Height/2f, Height));
            return path1;
        }

        protected override void OnCreateControl()
        {
            // With the designer size 122x36 and a 14 px TextBox this puts it at (20, 11) with a
            // width of 92.
            _textbox.Location = new Point(20, (Height - _textbox.Height) / 2);
            _textbox.Size = new Size(Width - 30, _textbox.Height);
            Region = new Region(RoundRectPath());
            base.OnCreateControl();
        }

        protected override void OnResize(EventArgs e)
        {
            _textbox.Location = new Point(20, (Height - _textbox.Height) / 2);
            _textbox.Size = new Size(Width - 30, _textbox.Height);
            // The path depends on Width and Height, so the Region is rebuilt on every resize.
            Region = new Region(RoundRectPath());
            base.OnResize(e);
        }

        /// <summary>
        /// The background and border are painted on every call; the placeholder is painted only
        /// while the TextBox is hidden.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            //add AntiAlias to get beauty pic.
            g.SmoothingMode = SmoothingMode.AntiAlias;

            using (Brush b1 = new SolidBrush(_backColor))
            {
                using (GraphicsPath hexagonPath = HexagonPath())
                {
                    g.FillPath(b1, hexagonPath);
                    g.DrawPath(new Pen(_borderColor), hexagonPath);
                }
            }

            if (_textbox.Visible == false)
            {
                // The placeholder area starts at the TextBox bounds: the image sits at its
                // top-left corner, and the text area is narrowed by 21 px and vertically centred.
                var r = new Rectangle(new Point(_textbox.Location.X, _textbox.Location.Y), _textbox.Size);
                if (HeadImage != null)
                {
                    g.DrawImage(HeadImage, _textbox.Location.X, _textbox.Location.Y, HeadImageSize, HeadImageSize);
                    r.Location = new Point(r.X + HeadImageSize + 5, r.Y);
                    r.Size = new Size(r.Width - HeadImageSize - 5, r.Height);
                }
                TextRenderer.DrawText(g, _markText, Font, r, _markColor, TextFormatFlags.VerticalCenter);
            }
            base.OnPaint(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Showing the TextBox raises VisibleChanged, which repaints and removes the
            // placeholder; focusing it sends typing to the inner TextBox.
            _textbox.Visible = true;
            _textbox.Focus();
            base.OnClick(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Focus on the control itself is passed on to the inner TextBox, so keyboard entry
            // (e.g. by tabbing in) behaves like a click.
            _textbox.Visible = true;
            _textbox.Focus();
            base.OnGotFocus(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose also disposes child controls, which include the inner TextBox.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._textbox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // _textbox
            // 
            this._textbox.BackColor = System.Drawing.SystemColors.Control;
            this._textbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._textbox.Location = new System.Drawing.Point(11, 11);
            this._textbox.Name = "_textbox";
            this._textbox.Size = new System.Drawing.Size(100, 14);
            this._textbox.TabIndex = 0;
            this._textbox.Visible = false;
            // 
            // BeanSearchTextbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._textbox);
            this.DoubleBuffered = true;
            this.Name = "BeanSearchTextbox";
            this.Size = new System.Drawing.Size(122, 36);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
