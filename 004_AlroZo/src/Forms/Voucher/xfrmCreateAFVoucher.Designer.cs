namespace Bean.Windows.Forms
{
    partial class xfrmCreateAFVoucher
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xfrmCreateAFVoucher));
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.colSummary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCourse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebit = new Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn();
            this.colCredit = new Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn();
            this.dgvDebitCredit = new System.Windows.Forms.DataGridView();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalDebit = new Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn();
            this.colTotalCredit = new Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn();
            this.btnAdd = new Bean.Windows.Controls.BeanButtonNew();
            this.btnSave = new Bean.Windows.Controls.BeanButtonNew();
            this.lblWord = new DevExpress.XtraEditors.LabelControl();
            this.cboWord = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNo = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dedBillDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBill = new DevExpress.XtraEditors.LabelControl();
            this.txtFile = new DevExpress.XtraEditors.TextEdit();
            this.lblBillUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblOut = new DevExpress.XtraEditors.ListBoxControl();
            this.txtNum = new DevExpress.XtraEditors.SpinEdit();
            this.txtCourseName = new DevExpress.XtraEditors.TextEdit();
            this.lblApproved = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new Bean.Windows.Controls.BeanButtonNew();
            this.btnApprove = new Bean.Windows.Controls.BeanButtonNew();
            this.lblCreate = new DevExpress.XtraEditors.LabelControl();
            this.lblCheck = new DevExpress.XtraEditors.LabelControl();
            this.lblAccounting = new DevExpress.XtraEditors.LabelControl();
            this.btnBefore = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.btnClose = new Bean.Windows.Controls.BeanButtonNew();
            this.lblIsNumAuxi = new System.Windows.Forms.PictureBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.picTip = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebitCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedBillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsNumAuxi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTip)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(112, 24);
            this.lbTitle.Text = "记账凭证";
            // 
            // dgvSummary
            // 
            this.dgvSummary.AllowUserToDeleteRows = false;
            this.dgvSummary.AllowUserToResizeColumns = false;
            this.dgvSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dgvSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSummary.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dgvSummary.BackgroundColor = System.Drawing.Color.White;
            this.dgvSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.ColumnHeadersVisible = false;
            this.dgvSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSummary,
            this.colCourse,
            this.colAmount,
            this.colPrice,
            this.colDebit,
            this.colCredit});
            this.dgvSummary.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSummary.Location = new System.Drawing.Point(71, 185);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.RowHeadersVisible = false;
            this.dgvSummary.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvSummary.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvSummary.RowTemplate.Height = 23;
            this.dgvSummary.Size = new System.Drawing.Size(728, 241);
            this.dgvSummary.TabIndex = 6;
            this.dgvSummary.TabStop = false;
            this.dgvSummary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellClick);
            this.dgvSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellDoubleClick);
            this.dgvSummary.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellEnter);
            this.dgvSummary.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellLeave);
            this.dgvSummary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellValueChanged);
            this.dgvSummary.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvSummary_DataError);
            this.dgvSummary.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvSummary_EditingControlShowing);
            this.dgvSummary.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSummary_RowsAdded);
            // 
            // colSummary
            // 
            this.colSummary.HeaderText = "摘要";
            this.colSummary.Name = "colSummary";
            this.colSummary.Width = 170;
            // 
            // colCourse
            // 
            this.colCourse.HeaderText = "会计科目";
            this.colCourse.Name = "colCourse";
            this.colCourse.Width = 300;
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = "数量";
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Visible = false;
            this.colAmount.Width = 50;
            // 
            // colPrice
            // 
            this.colPrice.HeaderText = "单价";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            this.colPrice.Visible = false;
            this.colPrice.Width = 50;
            // 
            // colDebit
            // 
            this.colDebit.HeaderText = "借方金额";
            this.colDebit.Name = "colDebit";
            this.colDebit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDebit.Width = 120;
            // 
            // colCredit
            // 
            this.colCredit.HeaderText = "贷方金额";
            this.colCredit.Name = "colCredit";
            this.colCredit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCredit.Width = 120;
            // 
            // dgvDebitCredit
            // 
            this.dgvDebitCredit.AllowUserToDeleteRows = false;
            this.dgvDebitCredit.AllowUserToResizeColumns = false;
            this.dgvDebitCredit.AllowUserToResizeRows = false;
            this.dgvDebitCredit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dgvDebitCredit.BackgroundColor = System.Drawing.Color.White;
            this.dgvDebitCredit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDebitCredit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDebitCredit.ColumnHeadersVisible = false;
            this.dgvDebitCredit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTotal,
            this.colTotalDebit,
            this.colTotalCredit});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDebitCredit.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDebitCredit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDebitCredit.Enabled = false;
            this.dgvDebitCredit.Location = new System.Drawing.Point(71, 423);
            this.dgvDebitCredit.Name = "dgvDebitCredit";
            this.dgvDebitCredit.ReadOnly = true;
            this.dgvDebitCredit.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.dgvDebitCredit.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDebitCredit.RowTemplate.Height = 23;
            this.dgvDebitCredit.Size = new System.Drawing.Size(728, 40);
            this.dgvDebitCredit.TabIndex = 6;
            this.dgvDebitCredit.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellEnter);
            // 
            // colTotal
            // 
            this.colTotal.HeaderText = "摘要";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 470;
            // 
            // colTotalDebit
            // 
            this.colTotalDebit.HeaderText = "借方金额";
            this.colTotalDebit.Name = "colTotalDebit";
            this.colTotalDebit.ReadOnly = true;
            this.colTotalDebit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTotalDebit.Width = 120;
            // 
            // colTotalCredit
            // 
            this.colTotalCredit.HeaderText = "贷方金额";
            this.colTotalCredit.Name = "colTotalCredit";
            this.colTotalCredit.ReadOnly = true;
            this.colTotalCredit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTotalCredit.Width = 120;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnAdd.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.HoverfontColor = System.Drawing.Color.White;
            this.btnAdd.HoverImage = null;
            this.btnAdd.IsUseTheme = true;
            this.btnAdd.Location = new System.Drawing.Point(142, 518);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 34);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnSave.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.HoverfontColor = System.Drawing.Color.White;
            this.btnSave.HoverImage = null;
            this.btnSave.IsUseTheme = true;
            this.btnSave.Location = new System.Drawing.Point(83, 501);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 34);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存并新增";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblWord
            // 
            this.lblWord.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblWord.Location = new System.Drawing.Point(85, 103);
            this.lblWord.Name = "lblWord";
            this.lblWord.Size = new System.Drawing.Size(48, 14);
            this.lblWord.TabIndex = 9;
            this.lblWord.Text = "凭证字：";
            // 
            // cboWord
            // 
            this.cboWord.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboWord.EditValue = "记";
            this.cboWord.Location = new System.Drawing.Point(148, 99);
            this.cboWord.Name = "btnWord";
            this.cboWord.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWord.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboWord.Size = new System.Drawing.Size(56, 20);
            this.cboWord.TabIndex = 0;
            this.cboWord.EditValueChanged += new System.EventHandler(this.btnCreate_Click);
            // 
            // lblNo
            // 
            this.lblNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNo.Location = new System.Drawing.Point(296, 103);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(12, 14);
            this.lblNo.TabIndex = 9;
            this.lblNo.Text = "号";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTitle.Location = new System.Drawing.Point(585, 103);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(59, 14);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "记账凭证";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDate.Location = new System.Drawing.Point(368, 103);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 14);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "日期：";
            // 
            // dedBillDate
            // 
            this.dedBillDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dedBillDate.EditValue = null;
            this.dedBillDate.Location = new System.Drawing.Point(412, 98);
            this.dedBillDate.Name = "dedBillDate";
            this.dedBillDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dedBillDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dedBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.dedBillDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.dedBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedBillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedBillDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dedBillDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dedBillDate.Size = new System.Drawing.Size(105, 22);
            this.dedBillDate.TabIndex = 2;
            this.dedBillDate.EditValueChanged += new System.EventHandler(this.btnCreate_Click);
            // 
            // lblBill
            // 
            this.lblBill.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBill.Location = new System.Drawing.Point(664, 103);
            this.lblBill.Name = "lblBill";
            this.lblBill.Size = new System.Drawing.Size(48, 14);
            this.lblBill.TabIndex = 9;
            this.lblBill.Text = "附单据：";
            // 
            // txtFile
            // 
            this.txtFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFile.EditValue = "0";
            this.txtFile.Location = new System.Drawing.Point(718, 99);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.Mask.EditMask = "d";
            this.txtFile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFile.Size = new System.Drawing.Size(42, 20);
            this.txtFile.TabIndex = 3;
            this.txtFile.EditValueChanged += new System.EventHandler(this.btnCreate_Click);
            // 
            // lblBillUnit
            // 
            this.lblBillUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBillUnit.Location = new System.Drawing.Point(767, 103);
            this.lblBillUnit.Name = "lblBillUnit";
            this.lblBillUnit.Size = new System.Drawing.Size(12, 14);
            this.lblBillUnit.TabIndex = 9;
            this.lblBillUnit.Text = "张";
            // 
            // lblOut
            // 
            this.lblOut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOut.DisplayMember = "cName";
            this.lblOut.Location = new System.Drawing.Point(283, 224);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(351, 167);
            this.lblOut.TabIndex = 10;
            this.lblOut.ValueMember = "cCode";
            this.lblOut.Visible = false;
            this.lblOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblOut_KeyDown);
            this.lblOut.Leave += new System.EventHandler(this.lblOut_Leave);
            this.lblOut.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblOut_MouseDoubleClick);
            // 
            // txtNum
            // 
            this.txtNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtNum.Location = new System.Drawing.Point(211, 99);
            this.txtNum.Name = "txtNum";
            this.txtNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNum.Properties.IsFloatValue = false;
            this.txtNum.Properties.Mask.EditMask = "N00";
            this.txtNum.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.txtNum.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtNum.Size = new System.Drawing.Size(78, 20);
            this.txtNum.TabIndex = 1;
            this.txtNum.EditValueChanged += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtCourseName
            // 
            this.txtCourseName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCourseName.EditValue = "";
            this.txtCourseName.Location = new System.Drawing.Point(270, 194);
            this.txtCourseName.Name = "txtCourseName";
            this.txtCourseName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCourseName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtCourseName.Properties.AutoHeight = false;
            this.txtCourseName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCourseName.Size = new System.Drawing.Size(246, 30);
            this.txtCourseName.TabIndex = 30;
            this.txtCourseName.Visible = false;
            this.txtCourseName.EditValueChanged += new System.EventHandler(this.txtCourseName_EditValueChanged);
            this.txtCourseName.VisibleChanged += new System.EventHandler(this.txtCourseName_VisibleChanged);
            this.txtCourseName.Click += new System.EventHandler(this.ImgShowBill_Click);
            this.txtCourseName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCourseName_KeyDown);
            this.txtCourseName.Leave += new System.EventHandler(this.txtCourseName_Leave);
            // 
            // lblApproved
            // 
            this.lblApproved.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblApproved.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblApproved.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.lblApproved.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblApproved.Location = new System.Drawing.Point(661, 54);
            this.lblApproved.Name = "lblApproved";
            this.lblApproved.Size = new System.Drawing.Size(99, 39);
            this.lblApproved.TabIndex = 32;
            this.lblApproved.Text = "已审核";
            this.lblApproved.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnPrint.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.HoverfontColor = System.Drawing.Color.White;
            this.btnPrint.HoverImage = null;
            this.btnPrint.IsUseTheme = true;
            this.btnPrint.Location = new System.Drawing.Point(43, 509);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 34);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnApprove.BackColor = System.Drawing.Color.Transparent;
            this.btnApprove.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnApprove.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnApprove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApprove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnApprove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnApprove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApprove.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnApprove.ForeColor = System.Drawing.Color.White;
            this.btnApprove.HoverfontColor = System.Drawing.Color.White;
            this.btnApprove.HoverImage = null;
            this.btnApprove.IsUseTheme = true;
            this.btnApprove.Location = new System.Drawing.Point(564, 533);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(68, 28);
            this.btnApprove.TabIndex = 5;
            this.btnApprove.Text = "确定";
            this.btnApprove.UseVisualStyleBackColor = false;
            this.btnApprove.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblCreate
            // 
            this.lblCreate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCreate.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCreate.Location = new System.Drawing.Point(671, 486);
            this.lblCreate.Name = "lblCreate";
            this.lblCreate.Size = new System.Drawing.Size(40, 17);
            this.lblCreate.TabIndex = 33;
            this.lblCreate.Text = "　　制单人：";
            this.lblCreate.ToolTip = "点击修改制单人";
            this.lblCreate.Click += new System.EventHandler(this.lblCreate_Click);
            // 
            // lblCheck
            // 
            this.lblCheck.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCheck.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCheck.Location = new System.Drawing.Point(83, 486);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(40, 17);
            this.lblCheck.TabIndex = 33;
            this.lblCheck.Text = "    审核：";
            // 
            // lblAccounting
            // 
            this.lblAccounting.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAccounting.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblAccounting.Location = new System.Drawing.Point(377, 486);
            this.lblAccounting.Name = "lblAccounting";
            this.lblAccounting.Size = new System.Drawing.Size(40, 17);
            this.lblAccounting.TabIndex = 33;
            this.lblAccounting.Text = "  　记帐：";
            // 
            // btnBefore
            // 
            this.btnBefore.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnBefore.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.btnBefore;
            this.btnBefore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBefore.FlatAppearance.BorderSize = 0;
            this.btnBefore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBefore.Location = new System.Drawing.Point(110, 541);
            this.btnBefore.Name = "btnBefore";
            this.btnBefore.Size = new System.Drawing.Size(26, 26);
            this.btnBefore.TabIndex = 34;
            this.btnBefore.UseVisualStyleBackColor = false;
            this.btnBefore.Visible = false;
            this.btnBefore.Click += new System.EventHandler(this.NavigationBtn_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnNext.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.btnNext;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(143, 541);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(26, 26);
            this.btnNext.TabIndex = 34;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.NavigationBtn_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnFirst.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.btnFirst;
            this.btnFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirst.FlatAppearance.BorderSize = 0;
            this.btnFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirst.Location = new System.Drawing.Point(82, 541);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(26, 26);
            this.btnFirst.TabIndex = 34;
            this.btnFirst.UseVisualStyleBackColor = false;
            this.btnFirst.Visible = false;
            this.btnFirst.Click += new System.EventHandler(this.NavigationBtn_Click);
            // 
            // btnLast
            // 
            this.btnLast.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLast.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.btnLast;
            this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLast.FlatAppearance.BorderSize = 0;
            this.btnLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLast.Location = new System.Drawing.Point(171, 541);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(26, 26);
            this.btnLast.TabIndex = 34;
            this.btnLast.UseVisualStyleBackColor = false;
            this.btnLast.Visible = false;
            this.btnLast.Click += new System.EventHandler(this.NavigationBtn_Click);
            // 
            // picHeader
            // 
            this.picHeader.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picHeader.Image = new System.Drawing.Bitmap(1, 1);
            this.picHeader.Location = new System.Drawing.Point(71, 146);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(717, 39);
            this.picHeader.TabIndex = 14;
            this.picHeader.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnClose.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.HoverfontColor = System.Drawing.Color.White;
            this.btnClose.HoverImage = null;
            this.btnClose.IsUseTheme = true;
            this.btnClose.Location = new System.Drawing.Point(699, 533);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(68, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // lblIsNumAuxi
            // 
            this.lblIsNumAuxi.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.NumAuxi;
            this.lblIsNumAuxi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblIsNumAuxi.Location = new System.Drawing.Point(441, 146);
            this.lblIsNumAuxi.Name = "lblIsNumAuxi";
            this.lblIsNumAuxi.Size = new System.Drawing.Size(101, 40);
            this.lblIsNumAuxi.TabIndex = 39;
            this.lblIsNumAuxi.TabStop = false;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.ForeColor = System.Drawing.Color.DimGray;
            this.lblTip.Location = new System.Drawing.Point(551, 458);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(242, 14);
            this.lblTip.TabIndex = 41;
            this.lblTip.Text = "金额栏输入“=”可自动计算借贷差额";
            // 
            // picTip
            // 
            this.picTip.Image = new System.Drawing.Bitmap(1, 1);
            this.picTip.Location = new System.Drawing.Point(526, 457);
            this.picTip.Name = "picTip";
            this.picTip.Size = new System.Drawing.Size(16, 17);
            this.picTip.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picTip.TabIndex = 43;
            this.picTip.TabStop = false;
            // 
            // xfrmCreateAFVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(849, 599);
            this.Controls.Add(this.picTip);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.lblIsNumAuxi);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnBefore);
            this.Controls.Add(this.lblApproved);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.picHeader);
            this.Controls.Add(this.lblOut);
            this.Controls.Add(this.txtCourseName);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.dedBillDate);
            this.Controls.Add(this.cboWord);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblBillUnit);
            this.Controls.Add(this.lblBill);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblWord);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnApprove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvDebitCredit);
            this.Controls.Add(this.dgvSummary);
            this.Controls.Add(this.lblAccounting);
            this.Controls.Add(this.lblCheck);
            this.Controls.Add(this.lblCreate);
            this.Name = "xfrmCreateAFVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "记账凭证";
            this.TransparencyKey = System.Drawing.Color.Magenta;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xfrmCreateAFVoucher_FormClosing);
            this.Load += new System.EventHandler(this.xfrmCreateAFVoucher_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.lblCreate, 0);
            this.Controls.SetChildIndex(this.lblCheck, 0);
            this.Controls.SetChildIndex(this.lblAccounting, 0);
            this.Controls.SetChildIndex(this.dgvSummary, 0);
            this.Controls.SetChildIndex(this.dgvDebitCredit, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnApprove, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblWord, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.lblBill, 0);
            this.Controls.SetChildIndex(this.lblBillUnit, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.lblNo, 0);
            this.Controls.SetChildIndex(this.cboWord, 0);
            this.Controls.SetChildIndex(this.dedBillDate, 0);
            this.Controls.SetChildIndex(this.txtFile, 0);
            this.Controls.SetChildIndex(this.txtCourseName, 0);
            this.Controls.SetChildIndex(this.lblOut, 0);
            this.Controls.SetChildIndex(this.picHeader, 0);
            this.Controls.SetChildIndex(this.txtNum, 0);
            this.Controls.SetChildIndex(this.lblApproved, 0);
            this.Controls.SetChildIndex(this.btnBefore, 0);
            this.Controls.SetChildIndex(this.btnFirst, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnLast, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lblIsNumAuxi, 0);
            this.Controls.SetChildIndex(this.lblTip, 0);
            this.Controls.SetChildIndex(this.picTip, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDebitCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedBillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsNumAuxi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvSummary;
        private System.Windows.Forms.DataGridView dgvDebitCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn colTotalDebit;
        private Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn colTotalCredit;
        private Bean.Windows.Controls.BeanButtonNew btnAdd;
        private Bean.Windows.Controls.BeanButtonNew btnSave;
        private DevExpress.XtraEditors.LabelControl lblWord;
        private DevExpress.XtraEditors.ComboBoxEdit cboWord;
        private DevExpress.XtraEditors.LabelControl lblNo;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dedBillDate;
        private DevExpress.XtraEditors.LabelControl lblBill;
        private DevExpress.XtraEditors.TextEdit txtFile;
        private DevExpress.XtraEditors.LabelControl lblBillUnit;
        private DevExpress.XtraEditors.ListBoxControl lblOut;
        private System.Windows.Forms.PictureBox picHeader;
        private DevExpress.XtraEditors.SpinEdit txtNum;
        private DevExpress.XtraEditors.TextEdit txtCourseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCourse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn colDebit;
        private Bean.Windows.Controls.BeanDataGridView.DataGridViewCurrencyColumn colCredit;
        private DevExpress.XtraEditors.LabelControl lblApproved;
        private Bean.Windows.Controls.BeanButtonNew btnPrint;
        private Bean.Windows.Controls.BeanButtonNew btnApprove;
        private DevExpress.XtraEditors.LabelControl lblCreate;
        private DevExpress.XtraEditors.LabelControl lblCheck;
        private DevExpress.XtraEditors.LabelControl lblAccounting;
        private System.Windows.Forms.Button btnBefore;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnLast;
        private Bean.Windows.Controls.BeanButtonNew btnClose;
        private System.Windows.Forms.PictureBox lblIsNumAuxi;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.PictureBox picTip;
    }
}
