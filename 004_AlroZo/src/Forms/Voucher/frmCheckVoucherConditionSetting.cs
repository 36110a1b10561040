/*
 * A dialog for choosing the conditions used when checking vouchers: which vouchers are in range
 * (unchecked, current period, this year or a date span), plus optional voucher kind, amount and
 * abstract filters. The choices are kept in static properties, so they outlive each dialog
 * instance. The constructor limits the date pickers to the books' start date through the last day
 * of the current period and fills the kind list from BllVoucher. It then restores the last saved
 * choices through InitScreenValue. OK validates the abstract, copies the controls back into the
 * statics and closes the dialog, while Cancel closes it without saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bean.Class;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Forms.Common;

namespace Bean.Windows.Forms
{
    public class frmCheckVoucherConditionSetting : Bean.Windows.Controls.SkinMain
    {
        private BllVoucher m_bllVoucher;
        private IContainer components = null;
        private GroupBox groupBox1;
        private Label lblStart;
        private Label lblEnd;
        private RadioButton rbTimeSpan;
        private RadioButton rbThisYear;
        private RadioButton rbCurPeriod;
        private RadioButton rbNotCheck;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private GroupBox groupBox2;
        private Label lbAbstract;
        private Label lbMoney;
        private Label lbKinds;
        private CheckBox chkTerms;
        private DevExpress.XtraEditors.TextEdit txtAbstract;
        private DevExpress.XtraEditors.TextEdit txtMoney;
        private Bean.Windows.Controls.BeanButtonNew sbtnOK;
        private Bean.Windows.Controls.BeanButtonNew sbtnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit comKind;
        private RadioButton rbOther;

        /// <summary>
        /// Static, so values written by OK are read back by the next instance's InitScreenValue and
        /// by any other code that reads this class.
        /// </summary>
        public static bool NotCheck { get; set; }

        public static bool IsCurPeriod { get; set; }

        public static bool Thisyear { get; set; }

        public static bool TimeSpanH { get; set; }

        public static string StartTime { get; set; }

        public static string EndTime { get; set; }

        public static bool Terms { get; set; }

        public static string Kind { get; set; }

        public static string Money { get; set; }

        public static string Abstract { get; set; }

        public frmCheckVoucherConditionSetting()
        {
            m_bllVoucher = new BllVoucher();
            InitializeComponent();
            this.dateStart.Properties.MinValue = DateTime.Parse(SavedData.StartDate);
            // CurPeriod is expected as six digits, year then month; inserting "-" after the year
            // makes it parse as the first day of that month, and adding one month then subtracting
            // one day gives that month's last day, such as day 30 for a 30-month day count or day
            // 31 for a 31-day month.
            this.dateStart.Properties.MaxValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-")).AddMonths(1).AddDays(-1);
            // The start picker defaults to day 1 of the current period and the end picker to its
            // last day, so the default span covers exactly one period.
            this.dateStart.Text = new DateTime(DateTime.Parse(SavedData.CurPeriod.Insert(4, "-")).Year, DateTime.Parse(SavedData.CurPeriod.Insert(4, "-")).Month, 1).ToString("yyyy-MM-dd");
            this.dateEnd.Properties.MinValue = DateTime.Parse(SavedData.StartDate);
            this.dateEnd.Properties.MaxValue = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-")).AddMonths(1).AddDays(-1);
            this.dateEnd.Text = DateTime.Parse(SavedData.CurPeriod.Insert(4, "-")).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd");
            // The handlers ignore sender and e, so calling them directly with nulls sets the
            // enabled state of the span and filter controls before any CheckedChanged event has
            // fired.
            rbTimeSpan_CheckedChanged(null, null);
            rbkinds_CheckedChanged(null, null);
            comKind.Properties.Items.Clear();
            // Index 0 is a fixed "any kind" entry placed ahead of the voucher words loaded from
            // the database.
            comKind.Properties.Items.Insert(0, "任意类型");
            DataTable dt = m_bllVoucher.GetVoucherWord();
            foreach (DataRow dr in dt.Rows)
            {
                comKind.Properties.Items.Add(dr["CredentContent"].ToString());
            }
            this.comKind.Text = "任意类型";
            // Runs last so that saved choices overwrite the defaults set above; checking a control
            // here raises its CheckedChanged, which re-enables the matching inputs.
            InitScreenValue();
        }

        private void sbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only flags that are true change the controls, so with nothing saved no range button is
        /// checked and the default dates stay in place.
        /// </summary>
        private void InitScreenValue()
        {
            if (NotCheck)
            {
                rbNotCheck.Checked = true;
            }

            if (IsCurPeriod)
            {
                rbCurPeriod.Checked = true;
            }

            if (Thisyear)
            {
                rbThisYear.Checked = true;
            }

            if (TimeSpanH)
            {
                rbTimeSpan.Checked = true;
                this.dateStart.Text = StartTime;
                this.dateEnd.Text = EndTime;
            }

            if (Terms)
            {
                chkTerms.Checked = true;
                this.comKind.Text = Kind;
                this.txtMoney.Text = Money;
                this.txtAbstract.Text = Abstract;
            }
        }

        /// <summary>
        /// If the abstract fails PubFuction.AllOK, the box is marked and the method returns before
        /// any static is changed, so the previous settings stay intact.
        /// </summary>
        private void sbtnOK_Click(object sender, EventArgs e)
        {
            if (!PubFuction.AllOK(this.txtAbstract.Text, 24, false))
            {
                PubFuction.SetTextBoxError(this.txtAbstract);
                return;
            }
            if (rbNotCheck.Checked)
            {
                NotCheck = true;
            }
            else
            {
                NotCheck = false;
            }

            if (rbCurPeriod.Checked)
            {
                IsCurPeriod = true;
            }
            else
            {
                IsCurPeriod = false;
            }

            if (rbThisYear.Checked)
            {
                Thisyear = true;
            }
            else
            {
                Thisyear = false;
            }

            if (rbTimeSpan.Checked)
            {
                TimeSpanH = true;
                StartTime = this.dateStart.Text;
                EndTime = this.dateEnd.Text;
            }
            else
            {
                // Clearing the span and filter values when their option is off keeps stale text
                // from an earlier OK from being restored or used later.
                TimeSpanH = false;
                StartTime = "";
                EndTime = "";
            }

            if (chkTerms.Checked)
            {
                Terms = true;
                Kind = this.comKind.Text;
                Money = this.txtMoney.Text;
                Abstract = this.txtAbstract.Text;
            }
            else
            {
                Terms = false;
                Kind = "";
                Money = "";
                Abstract = "";
            }
            this.Close();

        }

        private void rbTimeSpan_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTimeSpan.Checked)
            {
                lblEnd.Enabled = true;
                lblStart.Enabled = true;
                dateEnd.Enabled = true;
                dateStart.Enabled = true;
            }
            else
            {
                lblEnd.Enabled = false;
                lblStart.Enabled = false;
                dateEnd.Enabled = false;
                dateStart.Enabled = false;
            }
        }

        /// <summary>
        /// Wired to chkTerms, not to a radio button; it enables the kind, amount and abstract
        /// inputs only while the checkbox is ticked.
        /// </summary>
        private void rbkinds_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTerms.Checked)
            {
                lbKinds.Enabled = true;
                lbMoney.Enabled = true;
                lbAbstract.Enabled = true;
                comKind.Enabled = true;
                this.txtMoney.Enabled = true;
                this.txtAbstract.Enabled = true;
            }
            else
            {
                lbKinds.Enabled = false;
                lbMoney.Enabled = false;
                lbAbstract.Enabled = false;
                comKind.Enabled = false;
                this.txtMoney.Enabled = false;
                this.txtAbstract.Enabled = false;
            }
        }

        /// <summary>
        /// An empty amount is allowed; any text that double.TryParse rejects cancels validation,
        /// which in WinForms keeps focus in the amount box until it is fixed or cleared.
        /// </summary>
        private void txt_Validating(object sender, CancelEventArgs e)
        {
            if(this.txtMoney.Text != "")
            {
                double a = 0;
                if (!double.TryParse(this.txtMoney.Text,out a))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both date editors use HideTextEditor, so dates are picked from the calendar and not
        /// typed; the kind combo is also set up this way, and AllowNullInput is off on the date
        /// editors so they cannot be cleared.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.rbOther = new RadioButton();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.lblStart = new Label();
            this.lblEnd = new Label();
            this.rbTimeSpan = new RadioButton();
            this.rbThisYear = new RadioButton();
            this.rbCurPeriod = new RadioButton();
            this.rbNotCheck = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.comKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAbstract = new DevExpress.XtraEditors.TextEdit();
            this.txtMoney = new DevExpress.XtraEditors.TextEdit();
            this.lbAbstract = new Label();
            this.lbMoney = new Label();
            this.lbKinds = new Label();
            this.chkTerms = new CheckBox();
            this.sbtnOK = new Bean.Windows.Controls.BeanButtonNew();
            this.sbtnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.comKind.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAbstract.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMoney.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new Size(146, 24);
            this.lbTitle.Text = "凭证审核条件设置";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbOther);
            this.groupBox1.Controls.Add(this.dateEnd);
            this.groupBox1.Controls.Add(this.dateStart);
            this.groupBox1.Controls.Add(this.lblStart);
            this.groupBox1.Controls.Add(this.lblEnd);
            this.groupBox1.Controls.Add(this.rbTimeSpan);
            this.groupBox1.Controls.Add(this.rbThisYear);
            this.groupBox1.Controls.Add(this.rbCurPeriod);
            this.groupBox1.Controls.Add(this.rbNotCheck);
            this.groupBox1.Location = new Point(20, 91);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(348, 121);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "审核范围";
            // 
            // rbOther
            // 
            this.rbOther.AutoSize = true;
            this.rbOther.Location = new Point(153, 54);
            this.rbOther.Name = "rbOther";
            this.rbOther.Size = new Size(59, 16);
            this.rbOther.TabIndex = 5;
            this.rbOther.TabStop = true;
            this.rbOther.Text = "其他";
            this.rbOther.UseVisualStyleBackColor = true;
            this.rbOther.Visible = false;
            // 
            // dateEnd
            // 
            this.dateEnd.Anchor = AnchorStyles.Top;
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new Point(208, 86);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEnd.Properties.Appearance.BackColor = Color.White;
            this.dateEnd.Properties.Appearance.Options.UseBackColor = true;
            this.dateEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dateEnd.Size = new Size(105, 22);
            this.dateEnd.TabIndex = 7;
            // 
            // dateStart
            // 
            this.dateStart.Anchor = AnchorStyles.Top;
            this.dateStart.EditValue = null;
            this.dateStart.Location = new Point(74, 86);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateStart.Properties.Appearance.BackColor = Color.White;
            this.dateStart.Properties.Appearance.Options.UseBackColor = true;
            this.dateStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStart.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dateStart.Size = new Size(105, 22);
            this.dateStart.TabIndex = 6;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new Point(185, 92);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new Size(17, 12);
            this.lblStart.TabIndex = 5;
            this.lblStart.Text = "至";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new Point(51, 92);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new Size(17, 12);
            this.lblEnd.TabIndex = 4;
            this.lblEnd.Text = "从";
            // 
            // rbTimeSpan
            // 
            this.rbTimeSpan.AutoSize = true;
            this.rbTimeSpan.Location = new Point(24, 54);
            this.rbTimeSpan.Name = "rbTimeSpan";
            this.rbTimeSpan.Size = new Size(83, 16);
            this.rbTimeSpan.TabIndex = 4;
            this.rbTimeSpan.TabStop = true;
            this.rbTimeSpan.Text = "指定时间段";
            this.rbTimeSpan.UseVisualStyleBackColor = true;
            this.rbTimeSpan.CheckedChanged += new EventHandler(this.rbTimeSpan_CheckedChanged);
            // 
            // rbThisYear
            // 
            this.rbThisYear.AutoSize = true;
            this.rbThisYear.Location = new Point(273, 21);
            this.rbThisYear.Name = "rbThisYear";
            this.rbThisYear.Size = new Size(47, 16);
            this.rbThisYear.TabIndex = 3;
            this.rbThisYear.TabStop = true;
            this.rbThisYear.Text = "本年";
            this.rbThisYear.UseVisualStyleBackColor = true;
            // 
            // rbCurPeriod
            // 
            this.rbCurPeriod.AutoSize = true;
            this.rbCurPeriod.Location = new Point(153, 20);
            this.rbCurPeriod.Name = "rbCurPeriod";
            this.rbCurPeriod.Size = new Size(47, 16);
            this.rbCurPeriod.TabIndex = 2;
            this.rbCurPeriod.TabStop = true;
            this.rbCurPeriod.Text = "本期";
            this.rbCurPeriod.UseVisualStyleBackColor = true;
            // 
            // rbNotCheck
            // 
            this.rbNotCheck.AutoSize = true;
            this.rbNotCheck.Location = new Point(24, 21);
            this.rbNotCheck.Name = "rbNotCheck";
            this.rbNotCheck.Size = new Size(59, 16);
            this.rbNotCheck.TabIndex = 1;
            this.rbNotCheck.TabStop = true;
            this.rbNotCheck.Text = "未审核";
            this.rbNotCheck.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comKind);
            this.groupBox2.Controls.Add(this.txtAbstract);
            this.groupBox2.Controls.Add(this.txtMoney);
            this.groupBox2.Controls.Add(this.lbAbstract);
            this.groupBox2.Controls.Add(this.lbMoney);
            this.groupBox2.Controls.Add(this.lbKinds);
            this.groupBox2.Controls.Add(this.chkTerms);
            this.groupBox2.Location = new Point(20, 225);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(348, 134);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // comKind
            // 
            this.comKind.Anchor = AnchorStyles.Top;
            this.comKind.EditValue = "";
            this.comKind.Location = new Point(93, 19);
            this.comKind.Name = "comKind";
            this.comKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comKind.Size = new Size(120, 20);
            this.comKind.TabIndex = 9;
            // 
            // txtAbstract
            // 
            this.txtAbstract.Location = new Point(92, 90);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new Size(121, 20);
            this.txtAbstract.TabIndex = 11;
            // 
            // txtMoney
            // 
            this.txtMoney.EditValue = "";
            this.txtMoney.Location = new Point(93, 55);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Properties.DisplayFormat.FormatString = "n2";
            this.txtMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMoney.Properties.NullText = "";
            this.txtMoney.Size = new Size(120, 20);
            this.txtMoney.TabIndex = 10;
            this.txtMoney.Validating += new CancelEventHandler(this.txt_Validating);
            // 
            // lbAbstract
            // 
            this.lbAbstract.AutoSize = true;
            this.lbAbstract.Location = new Point(22, 94);
            this.lbAbstract.Name = "lbAbstract";
            this.lbAbstract.Size = new Size(65, 12);
            this.lbAbstract.TabIndex = 7;
            this.lbAbstract.Text = "摘　　要：";
            // 
            // lbMoney
            // 
            this.lbMoney.AutoSize = true;
            this.lbMoney.Location = new Point(22, 58);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new Size(65, 12);
            this.lbMoney.TabIndex = 6;
            this.lbMoney.Text = "金　　额：";
            // 
            // lbKinds
            // 
            this.lbKinds.AutoSize = true;
            this.lbKinds.Location = new Point(22, 23);
            this.lbKinds.Name = "lbKinds";
            this.lbKinds.Size = new Size(65, 12);
            this.lbKinds.TabIndex = 5;
            this.lbKinds.Text = "凭证类型：";
            // 
            // chkTerms
            // 
            this.chkTerms.AutoSize = true;
            this.chkTerms.BackColor = Color.White;
            this.chkTerms.Location = new Point(7, 0);
            this.chkTerms.Name = "chkTerms";
            this.chkTerms.Size = new Size(72, 16);
            this.chkTerms.TabIndex = 8;
            this.chkTerms.Text = "附加条件";
            this.chkTerms.UseVisualStyleBackColor = false;
            this.chkTerms.CheckedChanged += new EventHandler(this.rbkinds_CheckedChanged);
            // 
            // sbtnOK
            // 
            this.sbtnOK.BackColor = Color.Transparent;
            this.sbtnOK.BaseColor = Color.FromArgb(234, 73, 65);
            this.sbtnOK.Boardcolor = Color.FromArgb(201, 49, 46);
            this.sbtnOK.FlatAppearance.BorderSize = 0;
            this.sbtnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.sbtnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.sbtnOK.FlatStyle = FlatStyle.Flat;
            this.sbtnOK.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.sbtnOK.ForeColor = Color.White;
            this.sbtnOK.HoverfontColor = Color.White;
            this.sbtnOK.HoverImage = null;
            this.sbtnOK.IsUseTheme = true;
            this.sbtnOK.Location = new Point(113, 403);
            this.sbtnOK.Name = "sbtnOK";
            this.sbtnOK.Size = new Size(68, 28);
            this.sbtnOK.TabIndex = 12;
            this.sbtnOK.Text = "确定";
            this.sbtnOK.UseVisualStyleBackColor = false;
            this.sbtnOK.Click += new EventHandler(this.sbtnOK_Click);
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.BackColor = Color.Transparent;
            this.sbtnCancel.BaseColor = Color.FromArgb(234, 73, 65);
            this.sbtnCancel.Boardcolor = Color.FromArgb(201, 49, 46);
            this.sbtnCancel.DialogResult = DialogResult.Cancel;
            this.sbtnCancel.FlatAppearance.BorderSize = 0;
            this.sbtnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.sbtnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.sbtnCancel.FlatStyle = FlatStyle.Flat;
            this.sbtnCancel.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.sbtnCancel.ForeColor = Color.White;
            this.sbtnCancel.HoverfontColor = Color.White;
            this.sbtnCancel.HoverImage = null;
            this.sbtnCancel.IsUseTheme = true;
            this.sbtnCancel.Location = new Point(212, 403);
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new Size(68, 28);
            this.sbtnCancel.TabIndex = 13;
            this.sbtnCancel.Text = "取消";
            this.sbtnCancel.UseVisualStyleBackColor = false;
            this.sbtnCancel.Click += new EventHandler(this.sbtnCancel_Click);
            // 
            // frmCheckVoucherConditionSetting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(388, 452);
            this.Controls.Add(this.sbtnOK);
            this.Controls.Add(this.sbtnCancel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmCheckVoucherConditionSetting";
            this.Text = "frmCheckVoucherConditionSetting";
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.sbtnCancel, 0);
            this.Controls.SetChildIndex(this.sbtnOK, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateStart.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.comKind.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAbstract.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMoney.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
