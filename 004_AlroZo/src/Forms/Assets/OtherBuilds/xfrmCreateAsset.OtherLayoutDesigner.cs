/*
 * Builds the asset-creation dialog: a basic-data group box on the left, a keeping group box on the
 * right, and a row of action buttons. Most editors send EditValueChanged to one shared
 * Field_EditValueChanged handler. Every small picker button sends Click to one shared
 * btnSelect_Click handler, so that handler gets the clicked button as its sender. The form's Load
 * and FormClosing events are wired here too.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 資產管理_新增
    /// </summary>
    public partial class xfrmCreateAsset : Bean.Windows.Controls.SkinMain
    {
        /// <summary>
        /// Owns toolTip, because the ToolTip is created with this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set as AcceptButton, so pressing Enter runs btnOk_Click.
        /// </summary>
        private Bean.Windows.Controls.BeanButtonNew btnOk;
        /// <summary>
        /// Has no Click handler. It closes the dialog through its DialogResult.Cancel and as the
        /// form's CancelButton, so Escape does the same.
        /// </summary>
        private Bean.Windows.Controls.BeanButtonNew btnClose;
        private Bean.Windows.Controls.BeanButtonNew btnCancel;
        private Bean.Windows.Controls.BeanButtonNew btnExit;
        private Bean.Windows.Controls.BeanButtonNew btnExtra;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grpKeeping;
        private LabelControl lblTilde1;
        private LabelControl lblMeasure;
        private LabelControl lblDepartment;
        private TextEdit txtAssigner1;
        private LabelControl lblKeeper;
        private TextEdit txtMeasure;
        private TextEdit txtUnitPrice;
        /// <summary>
        /// AllowNullInput is False, so the user cannot clear this date; it still starts as null.
        /// </summary>
        private DateEdit dteAcquireDate;
        private LabelControl lblUnitPrice;
        private LabelControl lblAcquireDate;
        private LabelControl lblKeepDepartment;
        private TextEdit txtKeepDepartment;
        private LabelControl lblAmount;
        private LabelControl lblTilde2;
        private ComboBoxEdit cboKeeper;
        private LabelControl lblQuantity;
        private LabelControl lblPartNo;
        /// <summary>
        /// Created disabled with a single item, so the user cannot pick from it.
        /// </summary>
        private ComboBoxEdit cboDepartment;
        private LabelControl lblUseName;
        private Bean.Windows.Controls.BeanButtonNew btnMeasure;
        private Bean.Windows.Controls.BeanButtonNew btnDepartment;
        private LabelControl lblAssigner1;
        private TextEdit txtMeasureName;
        private TextEdit txtDepartmentName;
        private LabelControl lblUse;
        private LabelControl lblMeasureName;
        private LabelControl lblDepartmentName;
        /// <summary>
        /// Also has a Validating handler, which runs when focus leaves the field, after edits.
        /// </summary>
        private TextEdit txtAmount;
        private TextEdit txtMemo2;
        private LabelControl lblMemo1;
        private TextEdit txtMemo1;
        /// <summary>
        /// Also raises TextChanged on each keystroke, on top of EditValueChanged.
        /// </summary>
        private TextEdit txtQuantity;
        private TextEdit txtPartNo;
        private TextEdit txtUse;
        private LabelControl lblMemo2;
        private TextEdit txtUseName;
        private System.Windows.Forms.GroupBox grpBasic;
        private Bean.Windows.Controls.BeanButtonNew btnKeepDepartment;
        private DateEdit dteStartDate;
        private TextEdit txtPeriod;
        private TextEdit txtUsage;
        private TextEdit txtSpec;
        private ComboBoxEdit cboAssetType;
        private TextEdit txtModel;
        private TextEdit txtAssetName;
        private ComboBoxEdit cboSource;
        private TextEdit txtAssetNo;
        private TextEdit txtPartNo3;
        private TextEdit txtPartNo2;
        private TextEdit txtPartNo1;
        private ComboBoxEdit cboCategory;
        private ComboBoxEdit cboStatus;
        private ComboBoxEdit cboLocation;
        /// <summary>
        /// Hidden, read-only and not wired to Field_EditValueChanged, so only code sets it.
        /// </summary>
        private TextEdit txtTotal;
        private LabelControl lblTotal;
        private LabelControl lblAssetType;
        private LabelControl lblStartDate;
        private LabelControl lblPeriod;
        private LabelControl lblSource;
        private LabelControl lblUsage;
        private LabelControl lblSpec;
        private LabelControl lblModel;
        private LabelControl lblAssetName;
        private LabelControl lblAssetNo;
        private LabelControl lblStatus;
        private Bean.Windows.Controls.BeanButtonNew btnUse;
        private LabelControl lblCategory;
        private Bean.Windows.Controls.BeanButtonNew btnAssetType;
        private LabelControl lblPartNo3;
        private LabelControl lblLocation;
        private LabelControl lblPartNo2;
        private Bean.Windows.Controls.BeanButtonNew btnPartNo1;
        private Bean.Windows.Controls.BeanButtonNew btnPartNo3;
        private LabelControl lblPartNo1;
        private Bean.Windows.Controls.BeanButtonNew btnPartNo2;
        private Bean.Windows.Controls.BeanButtonNew btnKeeper;
        private Bean.Windows.Controls.BeanButtonNew btnAssigner1;
        /// <summary>
        /// Hidden, and shares TabIndex 31 with btnOk.
        /// </summary>
        private Bean.Windows.Controls.BeanButtonNew btnCalculate;

        /// <summary>
        /// BeginInit and SuspendLayout come before the property settings and EndInit and
        /// ResumeLayout after, so each editor and container applies its settings once. Each
        /// SetChildIndex(…, 0) moves a control to the front, so the last call wins. grpKeeping ends
        /// on top and lbTitle ends at the back. grpBasic spans x 19 to 527 and grpKeeping starts at
        /// 522, so the 5 px overlap is drawn by grpKeeping.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOk = new Bean.Windows.Controls.BeanButtonNew();
            this.btnClose = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.btnExit = new Bean.Windows.Controls.BeanButtonNew();
            this.btnExtra = new Bean.Windows.Controls.BeanButtonNew();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpKeeping = new System.Windows.Forms.GroupBox();
            this.lblTilde1 = new LabelControl();
            this.lblMeasure = new LabelControl();
            this.lblDepartment = new LabelControl();
            this.txtAssigner1 = new TextEdit();
            this.lblKeeper = new LabelControl();
            this.txtMeasure = new TextEdit();
            this.txtUnitPrice = new TextEdit();
            this.dteAcquireDate = new DateEdit();
            this.lblUnitPrice = new LabelControl();
            this.lblAcquireDate = new LabelControl();
            this.lblKeepDepartment = new LabelControl();
            this.txtKeepDepartment = new TextEdit();
            this.lblAmount = new LabelControl();
            this.lblTilde2 = new LabelControl();
            this.cboKeeper = new ComboBoxEdit();
            this.lblQuantity = new LabelControl();
            this.lblPartNo = new LabelControl();
            this.cboDepartment = new ComboBoxEdit();
            this.lblUseName = new LabelControl();
            this.btnMeasure = new Bean.Windows.Controls.BeanButtonNew();
            this.btnDepartment = new Bean.Windows.Controls.BeanButtonNew();
            this.lblAssigner1 = new LabelControl();
            this.txtMeasureName = new TextEdit();
            this.txtDepartmentName = new TextEdit();
            this.lblUse = new LabelControl();
            this.lblMeasureName = new LabelControl();
            this.lblDepartmentName = new LabelControl();
            this.txtAmount = new TextEdit();
            this.txtMemo2 = new TextEdit();
            this.lblMemo1 = new LabelControl();
            this.txtMemo1 = new TextEdit();
            this.txtQuantity = new TextEdit();
            this.txtPartNo = new TextEdit();
            this.txtUse = new TextEdit();
            this.lblMemo2 = new LabelControl();
            this.txtUseName = new TextEdit();
            this.grpBasic = new System.Windows.Forms.GroupBox();
            this.btnKeepDepartment = new Bean.Windows.Controls.BeanButtonNew();
            this.dteStartDate = new DateEdit();
            this.txtPeriod = new TextEdit();
            this.txtUsage = new TextEdit();
            this.txtSpec = new TextEdit();
            this.cboAssetType = new ComboBoxEdit();
            this.txtModel = new TextEdit();
            this.txtAssetName = new TextEdit();
            this.cboSource = new ComboBoxEdit();
            this.txtAssetNo = new TextEdit();
            this.txtPartNo3 = new TextEdit();
            this.txtPartNo2 = new TextEdit();
            this.txtPartNo1 = new TextEdit();
            this.cboCategory = new ComboBoxEdit();
            this.cboStatus = new ComboBoxEdit();
            this.cboLocation = new ComboBoxEdit();
            this.txtTotal = new TextEdit();
            this.lblTotal = new LabelControl();
            this.lblAssetType = new LabelControl();
            this.lblStartDate = new LabelControl();
            this.lblPeriod = new LabelControl();
            this.lblSource = new LabelControl();
            this.lblUsage = new LabelControl();
            this.lblSpec = new LabelControl();
            this.lblModel = new LabelControl();
            this.lblAssetName = new LabelControl();
            this.lblAssetNo = new LabelControl();
            this.lblStatus = new LabelControl();
            this.btnUse = new Bean.Windows.Controls.BeanButtonNew();
            this.lblCategory = new LabelControl();
            this.btnAssetType = new Bean.Windows.Controls.BeanButtonNew();
            this.lblPartNo3 = new LabelControl();
            this.lblLocation = new LabelControl();
            this.lblPartNo2 = new LabelControl();
            this.btnPartNo1 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnPartNo3 = new Bean.Windows.Controls.BeanButtonNew();
            this.lblPartNo1 = new LabelControl();
            this.btnPartNo2 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnKeeper = new Bean.Windows.Controls.BeanButtonNew();
            this.btnAssigner1 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCalculate = new Bean.Windows.Controls.BeanButtonNew();
            this.grpKeeping.SuspendLayout();
            ((ISupportInitialize)this.txtAssigner1.Properties).BeginInit();
            ((ISupportInitialize)this.txtMeasure.Properties).BeginInit();
            ((ISupportInitialize)this.txtUnitPrice.Properties).BeginInit();
            ((ISupportInitialize)this.dteAcquireDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.dteAcquireDate.Properties).BeginInit();
            ((ISupportInitialize)this.txtKeepDepartment.Properties).BeginInit();
            ((ISupportInitialize)this.cboKeeper.Properties).BeginInit();
            ((ISupportInitialize)this.cboDepartment.Properties).BeginInit();
            ((ISupportInitialize)this.txtMeasureName.Properties).BeginInit();
            ((ISupportInitialize)this.txtDepartmentName.Properties).BeginInit();
            ((ISupportInitialize)this.txtAmount.Properties).BeginInit();
            ((ISupportInitialize)this.txtMemo2.Properties).BeginInit();
            ((ISupportInitialize)this.txtMemo1.Properties).BeginInit();
            ((ISupportInitialize)this.txtQuantity.Properties).BeginInit();
            ((ISupportInitialize)this.txtPartNo.Properties).BeginInit();
            ((ISupportInitialize)this.txtUse.Properties).BeginInit();
            ((ISupportInitialize)this.txtUseName.Properties).BeginInit();
            this.grpBasic.SuspendLayout();
            ((ISupportInitialize)this.dteStartDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.dteStartDate.Properties).BeginInit();
            ((ISupportInitialize)this.txtPeriod.Properties).BeginInit();
            ((ISupportInitialize)this.txtUsage.Properties).BeginInit();
            ((ISupportInitialize)this.txtSpec.Properties).BeginInit();
            ((ISupportInitialize)this.cboAssetType.Properties).BeginInit();
            ((ISupportInitialize)this.txtModel.Properties).BeginInit();
            ((ISupportInitialize)this.txtAssetName.Properties).BeginInit();
            ((ISupportInitialize)this.cboSource.Properties).BeginInit();
            ((ISupportInitialize)this.txtAssetNo.Properties).BeginInit();
            ((ISupportInitialize)this.txtPartNo3.Properties).BeginInit();
            ((ISupportInitialize)this.txtPartNo2.Properties).BeginInit();
            ((ISupportInitialize)this.txtPartNo1.Properties).BeginInit();
            ((ISupportInitialize)this.cboCategory.Properties).BeginInit();
            ((ISupportInitialize)this.cboStatus.Properties).BeginInit();
            ((ISupportInitialize)this.cboLocation.Properties).BeginInit();
            ((ISupportInitialize)this.txtTotal.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new Size(112, 24);
            this.lbTitle.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnOk.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnOk.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new Font("", 10f, FontStyle.Bold);
            this.btnOk.ForeColor = Color.White;
            this.btnOk.HoverfontColor = Color.White;
            this.btnOk.HoverImage = null;
            this.btnOk.IsUseTheme = true;
            this.btnOk.Location = new Point(359, 515);
            this.btnOk.Margin = new Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(68, 28);
            this.btnOk.TabIndex = 31;
            this.btnOk.Text = "";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnClose.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("", 10f, FontStyle.Bold);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.HoverfontColor = Color.White;
            this.btnClose.HoverImage = null;
            this.btnClose.IsUseTheme = true;
            this.btnClose.Location = new Point(608, 515);
            this.btnClose.Margin = new Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(68, 28);
            this.btnClose.TabIndex = 32;
            this.btnClose.Text = "";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnCancel.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("", 10f, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.HoverfontColor = Color.White;
            this.btnCancel.HoverImage = null;
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Location = new Point(731, 76);
            this.btnCancel.Margin = new Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(68, 28);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.Transparent;
            this.btnExit.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnExit.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnExit.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnExit.FlatStyle = FlatStyle.Flat;
            this.btnExit.Font = new Font("", 10f, FontStyle.Bold);
            this.btnExit.ForeColor = Color.White;
            this.btnExit.HoverfontColor = Color.White;
            this.btnExit.HoverImage = null;
            this.btnExit.IsUseTheme = true;
            this.btnExit.Location = new Point(815, 76);
            this.btnExit.Margin = new Padding(2);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(68, 28);
            this.btnExit.TabIndex = 34;
            this.btnExit.Text = "";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnExtra
            // 
            this.btnExtra.BackColor = Color.Transparent;
            this.btnExtra.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnExtra.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnExtra.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnExtra.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnExtra.FlatStyle = FlatStyle.Flat;
            this.btnExtra.Font = new Font("", 10f, FontStyle.Bold);
            this.btnExtra.ForeColor = Color.White;
            this.btnExtra.HoverfontColor = Color.White;
            this.btnExtra.HoverImage = null;
            this.btnExtra.IsUseTheme = true;
            this.btnExtra.Location = new Point(899, 76);
            this.btnExtra.Margin = new Padding(2);
            this.btnExtra.Name = "btnExtra";
            this.btnExtra.Size = new Size(68, 28);
            this.btnExtra.TabIndex = 35;
            this.btnExtra.Text = "";
            this.btnExtra.UseVisualStyleBackColor = false;
            this.btnExtra.Click += new EventHandler(this.btnExtra_Click);
            // 
            // grpKeeping
            // 
            this.grpKeeping.BackColor = Color.White;
            this.grpKeeping.Controls.Add(this.lblTilde1);
            this.grpKeeping.Controls.Add(this.lblMeasure);
            this.grpKeeping.Controls.Add(this.lblDepartment);
            this.grpKeeping.Controls.Add(this.txtAssigner1);
            this.grpKeeping.Controls.Add(this.lblKeeper);
            this.grpKeeping.Controls.Add(this.txtMeasure);
            this.grpKeeping.Controls.Add(this.txtUnitPrice);
            this.grpKeeping.Controls.Add(this.dteAcquireDate);
            this.grpKeeping.Controls.Add(this.lblUnitPrice);
            this.grpKeeping.Controls.Add(this.lblAcquireDate);
            this.grpKeeping.Controls.Add(this.lblKeepDepartment);
            this.grpKeeping.Controls.Add(this.txtKeepDepartment);
            this.grpKeeping.Controls.Add(this.lblAmount);
            this.grpKeeping.Controls.Add(this.lblTilde2);
            this.grpKeeping.Controls.Add(this.cboKeeper);
            this.grpKeeping.Controls.Add(this.lblQuantity);
            this.grpKeeping.Controls.Add(this.lblPartNo);
            this.grpKeeping.Controls.Add(this.cboDepartment);
            this.grpKeeping.Controls.Add(this.lblUseName);
            this.grpKeeping.Controls.Add(this.btnMeasure);
            this.grpKeeping.Controls.Add(this.btnDepartment);
            this.grpKeeping.Controls.Add(this.lblAssigner1);
            this.grpKeeping.Controls.Add(this.txtMeasureName);
            this.grpKeeping.Controls.Add(this.txtDepartmentName);
            this.grpKeeping.Controls.Add(this.lblUse);
            this.grpKeeping.Controls.Add(this.lblMeasureName);
            this.grpKeeping.Controls.Add(this.lblDepartmentName);
            this.grpKeeping.Controls.Add(this.txtAmount);
            this.grpKeeping.Controls.Add(this.txtMemo2);
            this.grpKeeping.Controls.Add(this.lblMemo1);
            this.grpKeeping.Controls.Add(this.txtMemo1);
            this.grpKeeping.Controls.Add(this.txtQuantity);
            this.grpKeeping.Controls.Add(this.txtPartNo);
            this.grpKeeping.Controls.Add(this.txtUse);
            this.grpKeeping.Controls.Add(this.lblMemo2);
            this.grpKeeping.Controls.Add(this.txtUseName);
            this.grpKeeping.Font = new Font("", 10f);
            this.grpKeeping.ForeColor = Color.FromArgb(223, 54, 49);
            this.grpKeeping.Location = new Point(522, 117);
            this.grpKeeping.Name = "grpKeeping";
            this.grpKeeping.Size = new Size(474, 361);
            this.grpKeeping.TabIndex = 35;
            this.grpKeeping.TabStop = false;
            this.grpKeeping.Text = "";
            // 
            // lblTilde1
            // 
            this.lblTilde1.Appearance.ForeColor = Color.Black;
            this.lblTilde1.Appearance.Options.UseForeColor = true;
            this.lblTilde1.Location = new Point(212, 265);
            this.lblTilde1.Name = "lblTilde1";
            this.lblTilde1.Size = new Size(12, 14);
            this.lblTilde1.TabIndex = 51;
            this.lblTilde1.Text = "";
            // 
            // lblMeasure
            // 
            this.lblMeasure.Appearance.ForeColor = Color.Black;
            this.lblMeasure.Appearance.Options.UseForeColor = true;
            this.lblMeasure.Location = new Point(17, 200);
            this.lblMeasure.Name = "lblMeasure";
            this.lblMeasure.Size = new Size(84, 14);
            this.lblMeasure.TabIndex = 0;
            this.lblMeasure.Text = "";
            // 
            // lblDepartment
            // 
            this.lblDepartment.Appearance.ForeColor = Color.Black;
            this.lblDepartment.Appearance.Options.UseForeColor = true;
            this.lblDepartment.Location = new Point(41, 60);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new Size(60, 14);
            this.lblDepartment.TabIndex = 0;
            this.lblDepartment.Text = "";
            // 
            // txtAssigner1
            // 
            this.txtAssigner1.Location = new Point(104, 299);
            this.txtAssigner1.Name = "txtAssigner1";
            this.txtAssigner1.Properties.DisplayFormat.FormatString = "";
            this.txtAssigner1.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtAssigner1.Properties.EditFormat.FormatString = "";
            this.txtAssigner1.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtAssigner1.Properties.Mask.EditMask = "";
            this.txtAssigner1.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtAssigner1.Properties.NullText = "";
            this.txtAssigner1.Size = new Size(120, 20);
            this.txtAssigner1.TabIndex = 29;
            this.txtAssigner1.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // lblKeeper
            // 
            this.lblKeeper.Appearance.ForeColor = Color.Black;
            this.lblKeeper.Appearance.Options.UseForeColor = true;
            this.lblKeeper.Location = new Point(260, 92);
            this.lblKeeper.Name = "lblKeeper";
            this.lblKeeper.Size = new Size(67, 14);
            this.lblKeeper.TabIndex = 0;
            this.lblKeeper.Text = "";
            // 
            // txtMeasure
            // 
            this.txtMeasure.Location = new Point(104, 197);
            this.txtMeasure.Name = "txtMeasure";
            this.txtMeasure.Properties.DisplayFormat.FormatString = "";
            this.txtMeasure.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtMeasure.Properties.EditFormat.FormatString = "";
            this.txtMeasure.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtMeasure.Properties.Mask.EditMask = "";
            this.txtMeasure.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtMeasure.Properties.NullText = "";
            this.txtMeasure.Size = new Size(120, 20);
            this.txtMeasure.TabIndex = 24;
            this.txtMeasure.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Location = new Point(104, 91);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Properties.DisplayFormat.FormatString = "";
            this.txtUnitPrice.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtUnitPrice.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtUnitPrice.Properties.Mask.EditMask = "";
            this.txtUnitPrice.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtUnitPrice.Properties.NullText = "";
            this.txtUnitPrice.Size = new Size(120, 20);
            this.txtUnitPrice.TabIndex = 18;
            this.txtUnitPrice.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // dteAcquireDate
            // 
            this.dteAcquireDate.EditValue = null;
            this.dteAcquireDate.Location = new Point(104, 160);
            this.dteAcquireDate.Name = "dteAcquireDate";
            this.dteAcquireDate.Properties.AllowNullInput = DefaultBoolean.False;
            this.dteAcquireDate.Properties.Appearance.BackColor = Color.White;
            this.dteAcquireDate.Properties.Appearance.Options.UseBackColor = true;
            this.dteAcquireDate.Properties.BorderStyle = BorderStyles.Flat;
            this.dteAcquireDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dteAcquireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dteAcquireDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteAcquireDate.Size = new Size(120, 22);
            this.dteAcquireDate.TabIndex = 22;
            this.dteAcquireDate.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.Appearance.ForeColor = Color.Black;
            this.lblUnitPrice.Appearance.Options.UseForeColor = true;
            this.lblUnitPrice.Location = new Point(33, 93);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new Size(67, 14);
            this.lblUnitPrice.TabIndex = 0;
            this.lblUnitPrice.Text = "";
            // 
            // lblAcquireDate
            // 
            this.lblAcquireDate.Appearance.ForeColor = Color.Black;
            this.lblAcquireDate.Appearance.Options.UseForeColor = true;
            this.lblAcquireDate.Location = new Point(17, 164);
            this.lblAcquireDate.Name = "lblAcquireDate";
            this.lblAcquireDate.Size = new Size(84, 14);
            this.lblAcquireDate.TabIndex = 0;
            this.lblAcquireDate.Text = "";
            // 
            // lblKeepDepartment
            // 
            this.lblKeepDepartment.Appearance.ForeColor = Color.Black;
            this.lblKeepDepartment.Appearance.Options.UseForeColor = true;
            this.lblKeepDepartment.Location = new Point(224, 161);
            this.lblKeepDepartment.Name = "lblKeepDepartment";
            this.lblKeepDepartment.Size = new Size(103, 14);
            this.lblKeepDepartment.TabIndex = 0;
            this.lblKeepDepartment.Text = "";
            // 
            // txtKeepDepartment
            // 
            this.txtKeepDepartment.Location = new Point(329, 159);
            this.txtKeepDepartment.Name = "txtKeepDepartment";
            this.txtKeepDepartment.Properties.DisplayFormat.FormatString = "";
            this.txtKeepDepartment.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtKeepDepartment.Properties.EditFormat.FormatString = "";
            this.txtKeepDepartment.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtKeepDepartment.Properties.Mask.EditMask = "";
            this.txtKeepDepartment.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtKeepDepartment.Properties.NullText = "";
            this.txtKeepDepartment.Size = new Size(128, 20);
            this.txtKeepDepartment.TabIndex = 23;
            this.txtKeepDepartment.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // lblAmount
            // 
            this.lblAmount.Appearance.ForeColor = Color.Black;
            this.lblAmount.Appearance.Options.UseForeColor = true;
            this.lblAmount.Location = new Point(33, 232);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(67, 14);
            this.lblAmount.TabIndex = 0;
            this.lblAmount.Text = "";
            // 
            // lblTilde2
            // 
            this.lblTilde2.Appearance.ForeColor = Color.Black;
            this.lblTilde2.Appearance.Options.UseForeColor = true;
            this.lblTilde2.Location = new Point(209, 234);
            this.lblTilde2.Name = "lblTilde2";
            this.lblTilde2.Size = new Size(12, 14);
            this.lblTilde2.TabIndex = 0;
            this.lblTilde2.Text = "";
            // 
            // cboKeeper
            // 
            this.cboKeeper.Location = new Point(329, 91);
            this.cboKeeper.Margin = new Padding(2);
            this.cboKeeper.Name = "cboKeeper";
            this.cboKeeper.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboKeeper.Size = new Size(128, 20);
            this.cboKeeper.TabIndex = 19;
            this.cboKeeper.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Appearance.ForeColor = Color.Black;
            this.lblQuantity.Appearance.Options.UseForeColor = true;
            this.lblQuantity.Location = new Point(39, 128);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new Size(60, 14);
            this.lblQuantity.TabIndex = 0;
            this.lblQuantity.Text = "";
            // 
            // lblPartNo
            // 
            this.lblPartNo.Appearance.ForeColor = Color.Black;
            this.lblPartNo.Appearance.Options.UseForeColor = true;
            this.lblPartNo.Location = new Point(267, 200);
            this.lblPartNo.Name = "lblPartNo";
            this.lblPartNo.Size = new Size(60, 14);
            this.lblPartNo.TabIndex = 0;
            this.lblPartNo.Text = "";
            // 
            // cboDepartment
            // 
            this.cboDepartment.EditValue = "";
            this.cboDepartment.Enabled = false;
            this.cboDepartment.Location = new Point(104, 57);
            this.cboDepartment.Margin = new Padding(2);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboDepartment.Properties.Items.AddRange(new object[] { "" });
            this.cboDepartment.Size = new Size(120, 20);
            this.cboDepartment.TabIndex = 16;
            this.cboDepartment.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // lblUseName
            // 
            this.lblUseName.Appearance.ForeColor = Color.Black;
            this.lblUseName.Appearance.Options.UseForeColor = true;
            this.lblUseName.Location = new Point(41, 266);
            this.lblUseName.Name = "lblUseName";
            this.lblUseName.Size = new Size(60, 14);
            this.lblUseName.TabIndex = 0;
            this.lblUseName.Text = "";
            // 
            // btnMeasure
            // 
            this.btnMeasure.BackColor = Color.White;
            this.btnMeasure.BaseColor = Color.White;
            this.btnMeasure.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnMeasure.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnMeasure.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnMeasure.FlatStyle = FlatStyle.Popup;
            this.btnMeasure.Font = new Font("", 2f, FontStyle.Bold);
            this.btnMeasure.ForeColor = Color.Black;
            this.btnMeasure.HoverfontColor = Color.White;
            this.btnMeasure.HoverImage = null;
            this.btnMeasure.IsUseTheme = false;
            this.btnMeasure.Location = new Point(436, 127);
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.Size = new Size(21, 18);
            this.btnMeasure.TabIndex = 21;
            this.btnMeasure.Text = "";
            this.btnMeasure.UseVisualStyleBackColor = false;
            this.btnMeasure.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnDepartment
            // 
            this.btnDepartment.BackColor = Color.White;
            this.btnDepartment.BaseColor = Color.White;
            this.btnDepartment.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnDepartment.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnDepartment.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnDepartment.FlatStyle = FlatStyle.Popup;
            this.btnDepartment.Font = new Font("", 2f, FontStyle.Bold);
            this.btnDepartment.ForeColor = Color.Black;
            this.btnDepartment.HoverfontColor = Color.White;
            this.btnDepartment.HoverImage = null;
            this.btnDepartment.IsUseTheme = false;
            this.btnDepartment.Location = new Point(436, 58);
            this.btnDepartment.Name = "btnDepartment";
            this.btnDepartment.Size = new Size(21, 18);
            this.btnDepartment.TabIndex = 17;
            this.btnDepartment.Text = "";
            this.btnDepartment.UseVisualStyleBackColor = false;
            this.btnDepartment.Click += new EventHandler(this.btnSelect_Click);
            // 
            // lblAssigner1
            // 
            this.lblAssigner1.Appearance.ForeColor = Color.Black;
            this.lblAssigner1.Appearance.Options.UseForeColor = true;
            this.lblAssigner1.Location = new Point(41, 300);
            this.lblAssigner1.Name = "lblAssigner1";
            this.lblAssigner1.Size = new Size(60, 14);
            this.lblAssigner1.TabIndex = 0;
            this.lblAssigner1.Text = "";
            // 
            // txtMeasureName
            // 
            this.txtMeasureName.EditValue = "";
            this.txtMeasureName.Location = new Point(329, 126);
            this.txtMeasureName.Name = "txtMeasureName";
            this.txtMeasureName.Properties.NullValuePrompt = "";
            this.txtMeasureName.Properties.ReadOnly = true;
            this.txtMeasureName.Size = new Size(105, 20);
            this.txtMeasureName.TabIndex = 21;
            this.txtMeasureName.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.EditValue = "";
            this.txtDepartmentName.Location = new Point(329, 58);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.Properties.NullValuePrompt = "";
            this.txtDepartmentName.Properties.ReadOnly = true;
            this.txtDepartmentName.Size = new Size(105, 20);
            this.txtDepartmentName.TabIndex = 17;
            this.txtDepartmentName.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // lblUse
            // 
            this.lblUse.Appearance.ForeColor = Color.Black;
            this.lblUse.Appearance.Options.UseForeColor = true;
            this.lblUse.Location = new Point(255, 232);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new Size(72, 14);
            this.lblUse.TabIndex = 0;
            this.lblUse.Text = "";
            // 
            // lblMeasureName
            // 
            this.lblMeasureName.Appearance.ForeColor = Color.Black;
            this.lblMeasureName.Appearance.Options.UseForeColor = true;
            this.lblMeasureName.Location = new Point(211, 126);
            this.lblMeasureName.Name = "lblMeasureName";
            this.lblMeasureName.Size = new Size(115, 14);
            this.lblMeasureName.TabIndex = 0;
            this.lblMeasureName.Text = "";
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.Appearance.ForeColor = Color.Black;
            this.lblDepartmentName.Appearance.Options.UseForeColor = true;
            this.lblDepartmentName.Location = new Point(235, 58);
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Size = new Size(91, 14);
            this.lblDepartmentName.TabIndex = 0;
            this.lblDepartmentName.Text = "";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new Point(104, 230);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.DisplayFormat.FormatString = "";
            this.txtAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtAmount.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtAmount.Properties.Mask.EditMask = "";
            this.txtAmount.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtAmount.Properties.NullText = "";
            this.txtAmount.Size = new Size(99, 20);
            this.txtAmount.TabIndex = 26;
            this.txtAmount.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            this.txtAmount.Validating += new CancelEventHandler(this.txtAmount_Validating);
            // 
            // txtMemo2
            // 
            this.txtMemo2.Location = new Point(329, 298);
            this.txtMemo2.Name = "txtMemo2";
            this.txtMemo2.Properties.DisplayFormat.FormatString = "";
            this.txtMemo2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtMemo2.Properties.EditFormat.FormatString = "";
            this.txtMemo2.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtMemo2.Properties.Mask.EditMask = "";
            this.txtMemo2.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtMemo2.Properties.NullText = "";
            this.txtMemo2.Properties.ReadOnly = true;
            this.txtMemo2.Size = new Size(128, 20);
            this.txtMemo2.TabIndex = 30;
            this.txtMemo2.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // lblMemo1
            // 
            this.lblMemo1.Appearance.ForeColor = Color.Black;
            this.lblMemo1.Appearance.Options.UseForeColor = true;
            this.lblMemo1.Location = new Point(266, 268);
            this.lblMemo1.Name = "lblMemo1";
            this.lblMemo1.Size = new Size(60, 14);
            this.lblMemo1.TabIndex = 0;
            this.lblMemo1.Text = "";
            // 
            // txtMemo1
            // 
            this.txtMemo1.Location = new Point(329, 265);
            this.txtMemo1.Name = "txtMemo1";
            this.txtMemo1.Properties.DisplayFormat.FormatString = "";
            this.txtMemo1.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtMemo1.Properties.EditFormat.FormatString = "";
            this.txtMemo1.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtMemo1.Properties.Mask.EditMask = "";
            this.txtMemo1.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtMemo1.Properties.NullText = "";
            this.txtMemo1.Properties.ReadOnly = true;
            this.txtMemo1.Size = new Size(128, 20);
            this.txtMemo1.TabIndex = 28;
            this.txtMemo1.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new Point(104, 126);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Properties.DisplayFormat.FormatString = "";
            this.txtQuantity.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtQuantity.Properties.EditFormat.FormatString = "";
            this.txtQuantity.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtQuantity.Properties.Mask.EditMask = "";
            this.txtQuantity.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtQuantity.Properties.NullText = "";
            this.txtQuantity.Size = new Size(99, 20);
            this.txtQuantity.TabIndex = 20;
            this.txtQuantity.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            this.txtQuantity.TextChanged += new EventHandler(this.txtQuantity_TextChanged);
            // 
            // txtPartNo
            // 
            this.txtPartNo.Location = new Point(329, 197);
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.Properties.DisplayFormat.FormatString = "";
            this.txtPartNo.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtPartNo.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtPartNo.Properties.Mask.EditMask = "";
            this.txtPartNo.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtPartNo.Properties.NullText = "";
            this.txtPartNo.Size = new Size(128, 20);
            this.txtPartNo.TabIndex = 25;
            this.txtPartNo.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtUse
            // 
            this.txtUse.Location = new Point(329, 231);
            this.txtUse.Name = "txtUse";
            this.txtUse.Properties.DisplayFormat.FormatString = "";
            this.txtUse.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtUse.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtUse.Properties.Mask.EditMask = "";
            this.txtUse.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtUse.Properties.NullText = "";
            this.txtUse.Size = new Size(128, 20);
            this.txtUse.TabIndex = 26;
            this.txtUse.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // lblMemo2
            // 
            this.lblMemo2.Appearance.ForeColor = Color.Black;
            this.lblMemo2.Appearance.Options.UseForeColor = true;
            this.lblMemo2.Location = new Point(266, 302);
            this.lblMemo2.Name = "lblMemo2";
            this.lblMemo2.Size = new Size(60, 14);
            this.lblMemo2.TabIndex = 0;
            this.lblMemo2.Text = "";
            // 
            // txtUseName
            // 
            this.txtUseName.Location = new Point(104, 264);
            this.txtUseName.Name = "txtUseName";
            this.txtUseName.Properties.DisplayFormat.FormatString = "";
            this.txtUseName.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtUseName.Properties.EditFormat.FormatString = "";
            this.txtUseName.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtUseName.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtUseName.Properties.NullText = "";
            this.txtUseName.Properties.ReadOnly = true;
            this.txtUseName.Size = new Size(99, 20);
            this.txtUseName.TabIndex = 27;
            this.txtUseName.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // grpBasic
            // 
            this.grpBasic.BackColor = Color.White;
            this.grpBasic.Controls.Add(this.btnKeepDepartment);
            this.grpBasic.Controls.Add(this.dteStartDate);
            this.grpBasic.Controls.Add(this.txtPeriod);
            this.grpBasic.Controls.Add(this.txtUsage);
            this.grpBasic.Controls.Add(this.txtSpec);
            this.grpBasic.Controls.Add(this.cboAssetType);
            this.grpBasic.Controls.Add(this.txtModel);
            this.grpBasic.Controls.Add(this.txtAssetName);
            this.grpBasic.Controls.Add(this.cboSource);
            this.grpBasic.Controls.Add(this.txtAssetNo);
            this.grpBasic.Controls.Add(this.txtPartNo3);
            this.grpBasic.Controls.Add(this.txtPartNo2);
            this.grpBasic.Controls.Add(this.txtPartNo1);
            this.grpBasic.Controls.Add(this.cboCategory);
            this.grpBasic.Controls.Add(this.cboStatus);
            this.grpBasic.Controls.Add(this.cboLocation);
            this.grpBasic.Controls.Add(this.txtTotal);
            this.grpBasic.Controls.Add(this.lblTotal);
            this.grpBasic.Controls.Add(this.lblAssetType);
            this.grpBasic.Controls.Add(this.lblStartDate);
            this.grpBasic.Controls.Add(this.lblPeriod);
            this.grpBasic.Controls.Add(this.lblSource);
            this.grpBasic.Controls.Add(this.lblUsage);
            this.grpBasic.Controls.Add(this.lblSpec);
            this.grpBasic.Controls.Add(this.lblModel);
            this.grpBasic.Controls.Add(this.lblAssetName);
            this.grpBasic.Controls.Add(this.lblAssetNo);
            this.grpBasic.Controls.Add(this.lblStatus);
            this.grpBasic.Controls.Add(this.btnUse);
            this.grpBasic.Controls.Add(this.lblCategory);
            this.grpBasic.Controls.Add(this.btnAssetType);
            this.grpBasic.Controls.Add(this.lblPartNo3);
            this.grpBasic.Controls.Add(this.lblLocation);
            this.grpBasic.Controls.Add(this.lblPartNo2);
            this.grpBasic.Controls.Add(this.btnPartNo1);
            this.grpBasic.Controls.Add(this.btnPartNo3);
            this.grpBasic.Controls.Add(this.lblPartNo1);
            this.grpBasic.Controls.Add(this.btnPartNo2);
            this.grpBasic.Controls.Add(this.btnKeeper);
            this.grpBasic.Controls.Add(this.btnAssigner1);
            this.grpBasic.Font = new Font("", 10f);
            this.grpBasic.ForeColor = Color.FromArgb(223, 54, 49);
            this.grpBasic.Location = new Point(19, 117);
            this.grpBasic.Name = "grpBasic";
            this.grpBasic.Size = new Size(508, 361);
            this.grpBasic.TabIndex = 34;
            this.grpBasic.TabStop = false;
            this.grpBasic.Text = "";
            // 
            // btnKeepDepartment
            // 
            this.btnKeepDepartment.BackColor = Color.White;
            this.btnKeepDepartment.BaseColor = Color.White;
            this.btnKeepDepartment.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnKeepDepartment.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnKeepDepartment.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnKeepDepartment.FlatStyle = FlatStyle.Popup;
            this.btnKeepDepartment.Font = new Font("", 2f, FontStyle.Bold);
            this.btnKeepDepartment.ForeColor = Color.Black;
            this.btnKeepDepartment.HoverfontColor = Color.White;
            this.btnKeepDepartment.HoverImage = null;
            this.btnKeepDepartment.IsUseTheme = false;
            this.btnKeepDepartment.Location = new Point(210, 266);
            this.btnKeepDepartment.Name = "btnKeepDepartment";
            this.btnKeepDepartment.Size = new Size(21, 18);
            this.btnKeepDepartment.TabIndex = 12;
            this.btnKeepDepartment.Text = "";
            this.btnKeepDepartment.UseVisualStyleBackColor = false;
            this.btnKeepDepartment.Click += new EventHandler(this.btnSelect_Click);
            // 
            // dteStartDate
            // 
            this.dteStartDate.EditValue = null;
            this.dteStartDate.Location = new Point(97, 161);
            this.dteStartDate.Name = "dteStartDate";
            this.dteStartDate.Properties.AllowNullInput = DefaultBoolean.False;
            this.dteStartDate.Properties.Appearance.BackColor = Color.White;
            this.dteStartDate.Properties.Appearance.Options.UseBackColor = true;
            this.dteStartDate.Properties.BorderStyle = BorderStyles.Flat;
            this.dteStartDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dteStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dteStartDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteStartDate.Size = new Size(132, 22);
            this.dteStartDate.TabIndex = 6;
            this.dteStartDate.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new Point(97, 198);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Size = new Size(132, 20);
            this.txtPeriod.TabIndex = 8;
            this.txtPeriod.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtUsage
            // 
            this.txtUsage.Location = new Point(339, 231);
            this.txtUsage.Name = "txtUsage";
            this.txtUsage.Properties.ReadOnly = true;
            this.txtUsage.Size = new Size(125, 20);
            this.txtUsage.TabIndex = 11;
            this.txtUsage.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtSpec
            // 
            this.txtSpec.Location = new Point(97, 126);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.Size = new Size(131, 20);
            this.txtSpec.TabIndex = 4;
            this.txtSpec.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // cboAssetType
            // 
            this.cboAssetType.Location = new Point(97, 58);
            this.cboAssetType.Margin = new Padding(2);
            this.cboAssetType.Name = "cboAssetType";
            this.cboAssetType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboAssetType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboAssetType.Size = new Size(112, 20);
            this.cboAssetType.TabIndex = 1;
            this.cboAssetType.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtModel
            // 
            this.txtModel.Location = new Point(339, 126);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new Size(149, 20);
            this.txtModel.TabIndex = 5;
            this.txtModel.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtAssetName
            // 
            this.txtAssetName.Location = new Point(97, 92);
            this.txtAssetName.Name = "txtAssetName";
            this.txtAssetName.Size = new Size(390, 20);
            this.txtAssetName.TabIndex = 3;
            this.txtAssetName.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // cboSource
            // 
            this.cboSource.Location = new Point(97, 231);
            this.cboSource.Margin = new Padding(2);
            this.cboSource.Name = "cboSource";
            this.cboSource.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboSource.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboSource.Size = new Size(132, 20);
            this.cboSource.TabIndex = 10;
            this.cboSource.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtAssetNo
            // 
            this.txtAssetNo.Location = new Point(340, 59);
            this.txtAssetNo.Name = "txtAssetNo";
            this.txtAssetNo.Size = new Size(147, 20);
            this.txtAssetNo.TabIndex = 2;
            this.txtAssetNo.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtPartNo3
            // 
            this.txtPartNo3.Location = new Point(339, 299);
            this.txtPartNo3.Name = "txtPartNo3";
            this.txtPartNo3.Properties.ReadOnly = true;
            this.txtPartNo3.Size = new Size(125, 20);
            this.txtPartNo3.TabIndex = 15;
            this.txtPartNo3.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtPartNo2
            // 
            this.txtPartNo2.Location = new Point(339, 266);
            this.txtPartNo2.Name = "txtPartNo2";
            this.txtPartNo2.Properties.ReadOnly = true;
            this.txtPartNo2.Size = new Size(125, 20);
            this.txtPartNo2.TabIndex = 13;
            this.txtPartNo2.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtPartNo1
            // 
            this.txtPartNo1.Location = new Point(97, 299);
            this.txtPartNo1.Name = "txtPartNo1";
            this.txtPartNo1.Properties.ReadOnly = true;
            this.txtPartNo1.Size = new Size(112, 20);
            this.txtPartNo1.TabIndex = 14;
            this.txtPartNo1.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // cboCategory
            // 
            this.cboCategory.Location = new Point(339, 198);
            this.cboCategory.Margin = new Padding(2);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboCategory.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboCategory.Size = new Size(125, 20);
            this.cboCategory.TabIndex = 9;
            this.cboCategory.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new Point(339, 164);
            this.cboStatus.Margin = new Padding(2);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboStatus.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboStatus.Size = new Size(125, 20);
            this.cboStatus.TabIndex = 7;
            this.cboStatus.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // cboLocation
            // 
            this.cboLocation.Location = new Point(97, 265);
            this.cboLocation.Margin = new Padding(2);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboLocation.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboLocation.Size = new Size(112, 20);
            this.cboLocation.TabIndex = 12;
            this.cboLocation.EditValueChanged += new EventHandler(this.Field_EditValueChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.EditValue = "";
            this.txtTotal.Location = new Point(388, 40);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new Size(48, 20);
            this.txtTotal.TabIndex = 60;
            this.txtTotal.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new Point(324, 40);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(36, 14);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "";
            this.lblTotal.Visible = false;
            // 
            // lblAssetType
            // 
            this.lblAssetType.Appearance.ForeColor = Color.Black;
            this.lblAssetType.Appearance.Options.UseForeColor = true;
            this.lblAssetType.Location = new Point(26, 63);
            this.lblAssetType.Name = "lblAssetType";
            this.lblAssetType.Size = new Size(67, 14);
            this.lblAssetType.TabIndex = 0;
            this.lblAssetType.Text = "";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Appearance.ForeColor = Color.Black;
            this.lblStartDate.Appearance.Options.UseForeColor = true;
            this.lblStartDate.Location = new Point(26, 164);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new Size(67, 14);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Appearance.ForeColor = Color.Black;
            this.lblPeriod.Appearance.Options.UseForeColor = true;
            this.lblPeriod.Location = new Point(33, 198);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new Size(60, 14);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "";
            // 
            // lblSource
            // 
            this.lblSource.Appearance.ForeColor = Color.Black;
            this.lblSource.Appearance.Options.UseForeColor = true;
            this.lblSource.Location = new Point(33, 234);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new Size(60, 14);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "";
            // 
            // lblUsage
            // 
            this.lblUsage.Appearance.ForeColor = Color.Black;
            this.lblUsage.Appearance.Options.UseForeColor = true;
            this.lblUsage.Location = new Point(268, 234);
            this.lblUsage.Name = "lblUsage";
            this.lblUsage.Size = new Size(64, 14);
            this.lblUsage.TabIndex = 0;
            this.lblUsage.Text = "";
            // 
            // lblSpec
            // 
            this.lblSpec.Appearance.ForeColor = Color.Black;
            this.lblSpec.Appearance.Options.UseForeColor = true;
            this.lblSpec.Location = new Point(33, 127);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new Size(60, 14);
            this.lblSpec.TabIndex = 0;
            this.lblSpec.Text = "";
            // 
            // lblModel
            // 
            this.lblModel.Appearance.ForeColor = Color.Black;
            this.lblModel.Appearance.Options.UseForeColor = true;
            this.lblModel.Location = new Point(274, 128);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new Size(60, 14);
            this.lblModel.TabIndex = 0;
            this.lblModel.Text = "";
            // 
            // lblAssetName
            // 
            this.lblAssetName.Appearance.ForeColor = Color.Black;
            this.lblAssetName.Appearance.Options.UseForeColor = true;
            this.lblAssetName.Location = new Point(26, 93);
            this.lblAssetName.Name = "lblAssetName";
            this.lblAssetName.Size = new Size(67, 14);
            this.lblAssetName.TabIndex = 0;
            this.lblAssetName.Text = "";
            // 
            // lblAssetNo
            // 
            this.lblAssetNo.Appearance.ForeColor = Color.Black;
            this.lblAssetNo.Appearance.Options.UseForeColor = true;
            this.lblAssetNo.Location = new Point(272, 61);
            this.lblAssetNo.Name = "lblAssetNo";
            this.lblAssetNo.Size = new Size(67, 14);
            this.lblAssetNo.TabIndex = 0;
            this.lblAssetNo.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.ForeColor = Color.Black;
            this.lblStatus.Appearance.Options.UseForeColor = true;
            this.lblStatus.Location = new Point(267, 166);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(67, 14);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "";
            // 
            // btnUse
            // 
            this.btnUse.BackColor = Color.White;
            this.btnUse.BaseColor = Color.White;
            this.btnUse.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnUse.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnUse.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnUse.FlatStyle = FlatStyle.Popup;
            this.btnUse.Font = new Font("", 2f, FontStyle.Bold);
            this.btnUse.ForeColor = Color.Black;
            this.btnUse.HoverfontColor = Color.White;
            this.btnUse.HoverImage = null;
            this.btnUse.IsUseTheme = false;
            this.btnUse.Location = new Point(466, 232);
            this.btnUse.Name = "btnUse";
            this.btnUse.Size = new Size(21, 18);
            this.btnUse.TabIndex = 11;
            this.btnUse.Text = "";
            this.btnUse.UseVisualStyleBackColor = false;
            this.btnUse.Click += new EventHandler(this.btnSelect_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.Appearance.ForeColor = Color.Black;
            this.lblCategory.Appearance.Options.UseForeColor = true;
            this.lblCategory.Location = new Point(266, 202);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new Size(67, 14);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "";
            // 
            // btnAssetType
            // 
            this.btnAssetType.BackColor = Color.White;
            this.btnAssetType.BaseColor = Color.White;
            this.btnAssetType.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnAssetType.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnAssetType.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnAssetType.FlatStyle = FlatStyle.Popup;
            this.btnAssetType.Font = new Font("", 2f, FontStyle.Bold);
            this.btnAssetType.ForeColor = Color.Black;
            this.btnAssetType.HoverfontColor = Color.White;
            this.btnAssetType.HoverImage = null;
            this.btnAssetType.IsUseTheme = false;
            this.btnAssetType.Location = new Point(466, 198);
            this.btnAssetType.Name = "btnAssetType";
            this.btnAssetType.Size = new Size(21, 18);
            this.btnAssetType.TabIndex = 9;
            this.btnAssetType.Text = "";
            this.btnAssetType.UseVisualStyleBackColor = false;
            this.btnAssetType.Click += new EventHandler(this.btnSelect_Click);
            // 
            // lblPartNo3
            // 
            this.lblPartNo3.Appearance.ForeColor = Color.Black;
            this.lblPartNo3.Appearance.Options.UseForeColor = true;
            this.lblPartNo3.Location = new Point(244, 300);
            this.lblPartNo3.Name = "lblPartNo3";
            this.lblPartNo3.Size = new Size(91, 14);
            this.lblPartNo3.TabIndex = 0;
            this.lblPartNo3.Text = "";
            // 
            // lblLocation
            // 
            this.lblLocation.Appearance.ForeColor = Color.Black;
            this.lblLocation.Appearance.Options.UseForeColor = true;
            this.lblLocation.Location = new Point(23, 268);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new Size(67, 14);
            this.lblLocation.TabIndex = 0;
            this.lblLocation.Text = "";
            // 
            // lblPartNo2
            // 
            this.lblPartNo2.Appearance.ForeColor = Color.Black;
            this.lblPartNo2.Appearance.Options.UseForeColor = true;
            this.lblPartNo2.Location = new Point(242, 267);
            this.lblPartNo2.Name = "lblPartNo2";
            this.lblPartNo2.Size = new Size(91, 14);
            this.lblPartNo2.TabIndex = 0;
            this.lblPartNo2.Text = "";
            // 
            // btnPartNo1
            // 
            this.btnPartNo1.BackColor = Color.White;
            this.btnPartNo1.BaseColor = Color.White;
            this.btnPartNo1.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnPartNo1.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnPartNo1.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnPartNo1.FlatStyle = FlatStyle.Popup;
            this.btnPartNo1.Font = new Font("", 2f, FontStyle.Bold);
            this.btnPartNo1.ForeColor = Color.Black;
            this.btnPartNo1.HoverfontColor = Color.White;
            this.btnPartNo1.HoverImage = null;
            this.btnPartNo1.IsUseTheme = false;
            this.btnPartNo1.Location = new Point(210, 300);
            this.btnPartNo1.Name = "btnPartNo1";
            this.btnPartNo1.Size = new Size(21, 18);
            this.btnPartNo1.TabIndex = 14;
            this.btnPartNo1.Text = "";
            this.btnPartNo1.UseVisualStyleBackColor = false;
            this.btnPartNo1.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnPartNo3
            // 
            this.btnPartNo3.BackColor = Color.White;
            this.btnPartNo3.BaseColor = Color.White;
            this.btnPartNo3.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnPartNo3.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnPartNo3.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnPartNo3.FlatStyle = FlatStyle.Popup;
            this.btnPartNo3.Font = new Font("", 2f, FontStyle.Bold);
            this.btnPartNo3.ForeColor = Color.Black;
            this.btnPartNo3.HoverfontColor = Color.White;
            this.btnPartNo3.HoverImage = null;
            this.btnPartNo3.IsUseTheme = false;
            this.btnPartNo3.Location = new Point(466, 300);
            this.btnPartNo3.Name = "btnPartNo3";
            this.btnPartNo3.Size = new Size(21, 18);
            this.btnPartNo3.TabIndex = 15;
            this.btnPartNo3.Text = "";
            this.btnPartNo3.UseVisualStyleBackColor = false;
            this.btnPartNo3.Click += new EventHandler(this.btnSelect_Click);
            // 
            // lblPartNo1
            // 
            this.lblPartNo1.Appearance.ForeColor = Color.Black;
            this.lblPartNo1.Appearance.Options.UseForeColor = true;
            this.lblPartNo1.Location = new Point(-1, 300);
            this.lblPartNo1.Name = "lblPartNo1";
            this.lblPartNo1.Size = new Size(91, 14);
            this.lblPartNo1.TabIndex = 0;
            this.lblPartNo1.Text = "";
            // 
            // btnPartNo2
            // 
            this.btnPartNo2.BackColor = Color.White;
            this.btnPartNo2.BaseColor = Color.White;
            this.btnPartNo2.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnPartNo2.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnPartNo2.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnPartNo2.FlatStyle = FlatStyle.Popup;
            this.btnPartNo2.Font = new Font("", 2f, FontStyle.Bold);
            this.btnPartNo2.ForeColor = Color.Black;
            this.btnPartNo2.HoverfontColor = Color.White;
            this.btnPartNo2.HoverImage = null;
            this.btnPartNo2.IsUseTheme = false;
            this.btnPartNo2.Location = new Point(466, 267);
            this.btnPartNo2.Name = "btnPartNo2";
            this.btnPartNo2.Size = new Size(21, 18);
            this.btnPartNo2.TabIndex = 13;
            this.btnPartNo2.Text = "";
            this.btnPartNo2.UseVisualStyleBackColor = false;
            this.btnPartNo2.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnKeeper
            // 
            this.btnKeeper.BackColor = Color.White;
            this.btnKeeper.BaseColor = Color.White;
            this.btnKeeper.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnKeeper.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnKeeper.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnKeeper.FlatStyle = FlatStyle.Popup;
            this.btnKeeper.Font = new Font("", 2f, FontStyle.Bold);
            this.btnKeeper.ForeColor = Color.Black;
            this.btnKeeper.HoverfontColor = Color.White;
            this.btnKeeper.HoverImage = null;
            this.btnKeeper.IsUseTheme = false;
            this.btnKeeper.Location = new Point(466, 165);
            this.btnKeeper.Name = "btnKeeper";
            this.btnKeeper.Size = new Size(21, 18);
            this.btnKeeper.TabIndex = 7;
            this.btnKeeper.Text = "";
            this.btnKeeper.UseVisualStyleBackColor = false;
            this.btnKeeper.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnAssigner1
            // 
            this.btnAssigner1.BackColor = Color.White;
            this.btnAssigner1.BaseColor = Color.White;
            this.btnAssigner1.Boardcolor = Color.FromArgb(225, 225, 225);
            this.btnAssigner1.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.btnAssigner1.FlatAppearance.MouseOverBackColor = Color.FromArgb(225, 225, 225);
            this.btnAssigner1.FlatStyle = FlatStyle.Popup;
            this.btnAssigner1.Font = new Font("", 2f, FontStyle.Bold);
            this.btnAssigner1.ForeColor = Color.Black;
            this.btnAssigner1.HoverfontColor = Color.White;
            this.btnAssigner1.HoverImage = null;
            this.btnAssigner1.IsUseTheme = false;
            this.btnAssigner1.Location = new Point(210, 59);
            this.btnAssigner1.Name = "btnAssigner1";
            this.btnAssigner1.Size = new Size(21, 18);
            this.btnAssigner1.TabIndex = 1;
            this.btnAssigner1.Text = "";
            this.btnAssigner1.UseVisualStyleBackColor = false;
            this.btnAssigner1.Click += new EventHandler(this.btnSelect_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate.BackColor = Color.Transparent;
            this.btnCalculate.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnCalculate.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnCalculate.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnCalculate.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnCalculate.FlatStyle = FlatStyle.Flat;
            this.btnCalculate.Font = new Font("", 10f, FontStyle.Bold);
            this.btnCalculate.ForeColor = Color.White;
            this.btnCalculate.HoverfontColor = Color.White;
            this.btnCalculate.HoverImage = null;
            this.btnCalculate.IsUseTheme = true;
            this.btnCalculate.Location = new Point(485, 515);
            this.btnCalculate.Margin = new Padding(2);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new Size(68, 28);
            this.btnCalculate.TabIndex = 31;
            this.btnCalculate.Text = "";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Visible = false;
            this.btnCalculate.Click += new EventHandler(this.btnCalculate_Click);
            // 
            // xfrmCreateAsset
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1014, 570);
            this.Controls.Add(this.grpKeeping);
            this.Controls.Add(this.grpBasic);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExtra);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.btnOk);
            this.Name = "xfrmCreateAsset";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.xfrmCreateAsset_FormClosing);
            this.Load += new EventHandler(this.xfrmCreateAsset_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCalculate, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.btnExtra, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.grpBasic, 0);
            this.Controls.SetChildIndex(this.grpKeeping, 0);
            this.grpKeeping.ResumeLayout(false);
            this.grpKeeping.PerformLayout();
            ((ISupportInitialize)this.txtAssigner1.Properties).EndInit();
            ((ISupportInitialize)this.txtMeasure.Properties).EndInit();
            ((ISupportInitialize)this.txtUnitPrice.Properties).EndInit();
            ((ISupportInitialize)this.dteAcquireDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.dteAcquireDate.Properties).EndInit();
            ((ISupportInitialize)this.txtKeepDepartment.Properties).EndInit();
            ((ISupportInitialize)this.cboKeeper.Properties).EndInit();
            ((ISupportInitialize)this.cboDepartment.Properties).EndInit();
            ((ISupportInitialize)this.txtMeasureName.Properties).EndInit();
            ((ISupportInitialize)this.txtDepartmentName.Properties).EndInit();
            ((ISupportInitialize)this.txtAmount.Properties).EndInit();
            ((ISupportInitialize)this.txtMemo2.Properties).EndInit();
            ((ISupportInitialize)this.txtMemo1.Properties).EndInit();
            ((ISupportInitialize)this.txtQuantity.Properties).EndInit();
            ((ISupportInitialize)this.txtPartNo.Properties).EndInit();
            ((ISupportInitialize)this.txtUse.Properties).EndInit();
            ((ISupportInitialize)this.txtUseName.Properties).EndInit();
            this.grpBasic.ResumeLayout(false);
            this.grpBasic.PerformLayout();
            ((ISupportInitialize)this.dteStartDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.dteStartDate.Properties).EndInit();
            ((ISupportInitialize)this.txtPeriod.Properties).EndInit();
            ((ISupportInitialize)this.txtUsage.Properties).EndInit();
            ((ISupportInitialize)this.txtSpec.Properties).EndInit();
            ((ISupportInitialize)this.cboAssetType.Properties).EndInit();
            ((ISupportInitialize)this.txtModel.Properties).EndInit();
            ((ISupportInitialize)this.txtAssetName.Properties).EndInit();
            ((ISupportInitialize)this.cboSource.Properties).EndInit();
            ((ISupportInitialize)this.txtAssetNo.Properties).EndInit();
            ((ISupportInitialize)this.txtPartNo3.Properties).EndInit();
            ((ISupportInitialize)this.txtPartNo2.Properties).EndInit();
            ((ISupportInitialize)this.txtPartNo1.Properties).EndInit();
            ((ISupportInitialize)this.cboCategory.Properties).EndInit();
            ((ISupportInitialize)this.cboStatus.Properties).EndInit();
            ((ISupportInitialize)this.cboLocation.Properties).EndInit();
            ((ISupportInitialize)this.txtTotal.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
