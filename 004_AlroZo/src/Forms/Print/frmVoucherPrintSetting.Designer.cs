#pragma warning disable 1591

namespace Bean.Windows.Forms.PrintSystem
{
    partial class frmVoucherPrintSetting
    {
        private global::System.ComponentModel.IContainer components = null;

        private global::DevExpress.XtraEditors.RadioGroup ctlPrintType;
        private global::DevExpress.XtraEditors.LabelControl label1;
        private global::DevExpress.XtraEditors.LabelControl label37;
        private global::DevExpress.XtraEditors.RadioGroup ctlPaperOrient;
        private global::DevExpress.XtraEditors.LabelControl label38;
        private global::DevExpress.XtraEditors.LabelControl label16;
        private global::DevExpress.XtraEditors.LabelControl label17;
        private global::DevExpress.XtraEditors.TextEdit ctlMarginTop;
        private global::DevExpress.XtraEditors.TextEdit ctlMarginBottom;
        private global::DevExpress.XtraEditors.LabelControl label10;
        private global::DevExpress.XtraEditors.LabelControl label11;
        private global::DevExpress.XtraEditors.LabelControl label14;
        private global::DevExpress.XtraEditors.LabelControl label15;
        private global::DevExpress.XtraEditors.TextEdit ctlMarginRight;
        private global::DevExpress.XtraEditors.TextEdit ctlMarginLeft;
        private global::DevExpress.XtraEditors.LabelControl label12;
        private global::DevExpress.XtraEditors.LabelControl label13;
        private global::DevExpress.XtraEditors.LabelControl label2;
        private global::DevExpress.XtraEditors.ComboBoxEdit ctlTemplatePaperSize;
        private global::DevExpress.XtraEditors.ComboBoxEdit ctlPaperName;
        private global::DevExpress.XtraEditors.LabelControl label18;
        private global::DevExpress.XtraEditors.GroupControl groupControl1;
        private global::DevExpress.XtraEditors.RadioGroup ctlDataSendType;
        private global::DevExpress.XtraEditors.LabelControl label6;
        private global::Bean.Windows.Controls.BeanButtonNew ctlBtnOK;
        private global::Bean.Windows.Controls.BeanButtonNew ctlBtnCancel;




        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlPrintType = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label37 = new DevExpress.XtraEditors.LabelControl();
            this.ctlPaperOrient = new DevExpress.XtraEditors.RadioGroup();
            this.label38 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.ctlMarginTop = new DevExpress.XtraEditors.TextEdit();
            this.ctlMarginBottom = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.ctlMarginRight = new DevExpress.XtraEditors.TextEdit();
            this.ctlMarginLeft = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.ctlTemplatePaperSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctlPaperName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctlDataSendType = new DevExpress.XtraEditors.RadioGroup();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.ctlBtnOK = new Bean.Windows.Controls.BeanButtonNew();
            this.ctlBtnCancel = new Bean.Windows.Controls.BeanButtonNew();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlPrintType.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlPaperOrient.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlMarginTop.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlMarginBottom.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlMarginRight.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlMarginLeft.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlTemplatePaperSize.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlPaperName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlDataSendType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new global::System.Drawing.Size(112, 24);
            this.lbTitle.Text = "单据打印设置";
            // 
            // ctlPrintType
            // 
            this.ctlPrintType.Location = new global::System.Drawing.Point(176, 59);
            this.ctlPrintType.Name = "ctlPrintType";
            this.ctlPrintType.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.ctlPrintType.Properties.Appearance.Options.UseBackColor = true;
            this.ctlPrintType.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlPrintType.Properties.Columns = 2;
            this.ctlPrintType.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "专门定制"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.ctlPrintType.Size = new global::System.Drawing.Size(211, 27);
            this.ctlPrintType.TabIndex = 1;
            this.ctlPrintType.SelectedIndexChanged += new global::System.EventHandler(this.ctlPrintType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new global::System.Drawing.Point(110, 65);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(60, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "使用样式：";
            // 
            // label37
            // 
            this.label37.Location = new global::System.Drawing.Point(11, 72);
            this.label37.Name = "label37";
            this.label37.Size = new global::System.Drawing.Size(60, 14);
            this.label37.TabIndex = 2;
            this.label37.Text = "打印方向：";
            // 
            // ctlPaperOrient
            // 
            this.ctlPaperOrient.Enabled = false;
            this.ctlPaperOrient.Location = new global::System.Drawing.Point(77, 67);
            this.ctlPaperOrient.Name = "ctlPaperOrient";
            this.ctlPaperOrient.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.ctlPaperOrient.Properties.Appearance.Options.UseBackColor = true;
            this.ctlPaperOrient.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlPaperOrient.Properties.Columns = 2;
            this.ctlPaperOrient.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "纵向"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "横向")});
            this.ctlPaperOrient.Size = new global::System.Drawing.Size(211, 27);
            this.ctlPaperOrient.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.Location = new global::System.Drawing.Point(10, 104);
            this.label38.Name = "label38";
            this.label38.Size = new global::System.Drawing.Size(60, 14);
            this.label38.TabIndex = 4;
            this.label38.Text = "打印边距: ";
            // 
            // label16
            // 
            this.label16.Location = new global::System.Drawing.Point(12, 126);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(12, 14);
            this.label16.TabIndex = 5;
            this.label16.Text = "左:";
            // 
            // label17
            // 
            this.label17.Location = new global::System.Drawing.Point(170, 126);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(12, 14);
            this.label17.TabIndex = 6;
            this.label17.Text = "右:";
            // 
            // ctlMarginTop
            // 
            this.ctlMarginTop.Enabled = false;
            this.ctlMarginTop.Location = new global::System.Drawing.Point(31, 124);
            this.ctlMarginTop.Name = "ctlMarginTop";
            this.ctlMarginTop.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
            this.ctlMarginTop.Properties.Appearance.Options.UseBackColor = true;
            this.ctlMarginTop.Properties.DisplayFormat.FormatString = "#0.### mm";
            this.ctlMarginTop.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.ctlMarginTop.Properties.EditFormat.FormatString = "#0.### mm";
            this.ctlMarginTop.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.ctlMarginTop.Properties.Mask.EditMask = "n2";
            this.ctlMarginTop.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctlMarginTop.Size = new global::System.Drawing.Size(87, 20);
            this.ctlMarginTop.TabIndex = 4;
            this.ctlMarginTop.Validating += new global::System.ComponentModel.CancelEventHandler(this.ctlMarginTop_Validating);
            // 
            // ctlMarginBottom
            // 
            this.ctlMarginBottom.Enabled = false;
            this.ctlMarginBottom.Location = new global::System.Drawing.Point(188, 124);
            this.ctlMarginBottom.Name = "ctlMarginBottom";
            this.ctlMarginBottom.Properties.DisplayFormat.FormatString = "#0.### mm";
            this.ctlMarginBottom.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.ctlMarginBottom.Properties.EditFormat.FormatString = "#0.### mm";
            this.ctlMarginBottom.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.ctlMarginBottom.Properties.Mask.EditMask = "n2";
            this.ctlMarginBottom.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctlMarginBottom.Size = new global::System.Drawing.Size(87, 20);
            this.ctlMarginBottom.TabIndex = 5;
            this.ctlMarginBottom.Validating += new global::System.ComponentModel.CancelEventHandler(this.ctlMarginBottom_Validating);
            // 
            // label10
            // 
            this.label10.Location = new global::System.Drawing.Point(124, 126);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(24, 14);
            this.label10.TabIndex = 9;
            this.label10.Text = "上：";
            // 
            // label11
            // 
            this.label11.Location = new global::System.Drawing.Point(281, 126);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(24, 14);
            this.label11.TabIndex = 10;
            this.label11.Text = "下：";
            // 
            // label14
            // 
            this.label14.Location = new global::System.Drawing.Point(281, 152);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(24, 14);
            this.label14.TabIndex = 16;
            this.label14.Text = "下：";
            // 
            // label15
            // 
            this.label15.Location = new global::System.Drawing.Point(124, 152);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(24, 14);
            this.label15.TabIndex = 15;
            this.label15.Text = "上：";
            // 
            // ctlMarginRight
            // 
            this.ctlMarginRight.Enabled = false;
            this.ctlMarginRight.Location = new global::System.Drawing.Point(188, 150);
            this.ctlMarginRight.Name = "ctlMarginRight";
            this.ctlMarginRight.Properties.DisplayFormat.FormatString = "#0.### mm";
            this.ctlMarginRight.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.ctlMarginRight.Properties.EditFormat.FormatString = "#0.### mm";
            this.ctlMarginRight.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.ctlMarginRight.Properties.Mask.EditMask = "n2";
            this.ctlMarginRight.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctlMarginRight.Size = new global::System.Drawing.Size(87, 20);
            this.ctlMarginRight.TabIndex = 7;
            this.ctlMarginRight.Validating += new global::System.ComponentModel.CancelEventHandler(this.ctlMarginRight_Validating);
            // 
            // ctlMarginLeft
            // 
            this.ctlMarginLeft.Enabled = false;
            this.ctlMarginLeft.Location = new global::System.Drawing.Point(31, 150);
            this.ctlMarginLeft.Name = "ctlMarginLeft";
            this.ctlMarginLeft.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
            this.ctlMarginLeft.Properties.Appearance.Options.UseBackColor = true;
            this.ctlMarginLeft.Properties.DisplayFormat.FormatString = "#0.### mm";
            this.ctlMarginLeft.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.ctlMarginLeft.Properties.EditFormat.FormatString = "#0.### mm";
            this.ctlMarginLeft.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.ctlMarginLeft.Properties.Mask.EditMask = "n2";
            this.ctlMarginLeft.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctlMarginLeft.Size = new global::System.Drawing.Size(87, 20);
            this.ctlMarginLeft.TabIndex = 6;
            this.ctlMarginLeft.Validating += new global::System.ComponentModel.CancelEventHandler(this.ctlMarginLeft_Validating);
            // 
            // label12
            // 
            this.label12.Location = new global::System.Drawing.Point(170, 152);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(12, 14);
            this.label12.TabIndex = 12;
            this.label12.Text = "右:";
            // 
            // label13
            // 
            this.label13.Location = new global::System.Drawing.Point(12, 152);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(12, 14);
            this.label13.TabIndex = 11;
            this.label13.Text = "左:";
            // 
            // label2
            // 
            this.label2.Location = new global::System.Drawing.Point(101, 287);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(60, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "模板纸张：";
            // 
            // ctlTemplatePaperSize
            // 
            this.ctlTemplatePaperSize.Location = new global::System.Drawing.Point(166, 284);
            this.ctlTemplatePaperSize.Name = "ctlTemplatePaperSize";
            this.ctlTemplatePaperSize.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlTemplatePaperSize.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctlTemplatePaperSize.Size = new global::System.Drawing.Size(199, 20);
            this.ctlTemplatePaperSize.TabIndex = 8;
            this.ctlTemplatePaperSize.SelectedIndexChanged += new global::System.EventHandler(this.ctlTemplatePaperSize_SelectedIndexChanged);
            // 
            // ctlPaperName
            // 
            this.ctlPaperName.EditValue = "A4";
            this.ctlPaperName.Location = new global::System.Drawing.Point(77, 38);
            this.ctlPaperName.Name = "ctlPaperName";
            this.ctlPaperName.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlPaperName.Properties.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.ctlPaperName.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctlPaperName.Size = new global::System.Drawing.Size(199, 20);
            this.ctlPaperName.TabIndex = 2;
            this.ctlPaperName.SelectedIndexChanged += new global::System.EventHandler(this.ctlPaperName_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new global::System.Drawing.Point(11, 40);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(60, 14);
            this.label18.TabIndex = 19;
            this.label18.Text = "纸张名称：";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = global::System.Drawing.Color.White;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.ctlPaperOrient);
            this.groupControl1.Controls.Add(this.ctlPaperName);
            this.groupControl1.Controls.Add(this.label18);
            this.groupControl1.Controls.Add(this.label15);
            this.groupControl1.Controls.Add(this.ctlMarginLeft);
            this.groupControl1.Controls.Add(this.label38);
            this.groupControl1.Controls.Add(this.ctlMarginRight);
            this.groupControl1.Controls.Add(this.label12);
            this.groupControl1.Controls.Add(this.label16);
            this.groupControl1.Controls.Add(this.label11);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.ctlMarginTop);
            this.groupControl1.Controls.Add(this.label37);
            this.groupControl1.Controls.Add(this.label17);
            this.groupControl1.Controls.Add(this.label10);
            this.groupControl1.Controls.Add(this.ctlMarginBottom);
            this.groupControl1.Controls.Add(this.label14);
            this.groupControl1.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Location = new global::System.Drawing.Point(99, 92);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new global::System.Drawing.Size(312, 181);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = "打印纸设置";
            // 
            // ctlDataSendType
            // 
            this.ctlDataSendType.Location = new global::System.Drawing.Point(166, 315);
            this.ctlDataSendType.Name = "ctlDataSendType";
            this.ctlDataSendType.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.ctlDataSendType.Properties.Appearance.Options.UseBackColor = true;
            this.ctlDataSendType.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlDataSendType.Properties.Columns = 2;
            this.ctlDataSendType.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "预定义数据集"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数据集")});
            this.ctlDataSendType.Size = new global::System.Drawing.Size(211, 27);
            this.ctlDataSendType.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new global::System.Drawing.Point(99, 320);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(60, 14);
            this.label6.TabIndex = 23;
            this.label6.Text = "数据集：";
            // 
            // ctlBtnOK
            // 
            this.ctlBtnOK.BackColor = global::System.Drawing.Color.Transparent;
            this.ctlBtnOK.BaseColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.ctlBtnOK.Boardcolor = global::System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.ctlBtnOK.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.ctlBtnOK.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.ctlBtnOK.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.ctlBtnOK.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold);
            this.ctlBtnOK.ForeColor = global::System.Drawing.Color.White;
            this.ctlBtnOK.HoverfontColor = global::System.Drawing.Color.White;
            this.ctlBtnOK.HoverImage = null;
            this.ctlBtnOK.IsUseTheme = true;
            this.ctlBtnOK.Location = new global::System.Drawing.Point(130, 357);
            this.ctlBtnOK.Name = "ctlBtnOK";
            this.ctlBtnOK.Size = new global::System.Drawing.Size(68, 28);
            this.ctlBtnOK.TabIndex = 25;
            this.ctlBtnOK.Text = "确定";
            this.ctlBtnOK.UseVisualStyleBackColor = false;
            this.ctlBtnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            // 
            // ctlBtnCancel
            // 
            this.ctlBtnCancel.BackColor = global::System.Drawing.Color.Transparent;
            this.ctlBtnCancel.BaseColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.ctlBtnCancel.Boardcolor = global::System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.ctlBtnCancel.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.ctlBtnCancel.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.ctlBtnCancel.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.ctlBtnCancel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold);
            this.ctlBtnCancel.ForeColor = global::System.Drawing.Color.White;
            this.ctlBtnCancel.HoverfontColor = global::System.Drawing.Color.White;
            this.ctlBtnCancel.HoverImage = null;
            this.ctlBtnCancel.IsUseTheme = true;
            this.ctlBtnCancel.Location = new global::System.Drawing.Point(307, 357);
            this.ctlBtnCancel.Name = "ctlBtnCancel";
            this.ctlBtnCancel.Size = new global::System.Drawing.Size(68, 28);
            this.ctlBtnCancel.TabIndex = 26;
            this.ctlBtnCancel.Text = "取消";
            this.ctlBtnCancel.UseVisualStyleBackColor = false;
            this.ctlBtnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
            // 
            // frmVoucherPrintSetting
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.White;
            this.ClientSize = new global::System.Drawing.Size(522, 413);
            this.Controls.Add(this.ctlBtnCancel);
            this.Controls.Add(this.ctlBtnOK);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ctlDataSendType);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctlTemplatePaperSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ctlPrintType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoucherPrintSetting";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单据打印设置";
            this.Load += new global::System.EventHandler(this.frmVoucherPrintSetting_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.ctlPrintType, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.ctlTemplatePaperSize, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.ctlDataSendType, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.ctlBtnOK, 0);
            this.Controls.SetChildIndex(this.ctlBtnCancel, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlPrintType.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlPaperOrient.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlMarginTop.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlMarginBottom.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlMarginRight.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlMarginLeft.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlTemplatePaperSize.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlPaperName.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ctlDataSendType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

#pragma warning restore 1591
