namespace Bean.Windows.Forms
{
    partial class frmAccountItemsDetails
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountItemsDetails));
            this.pnlCourse = new DevExpress.XtraEditors.PanelControl();
            this.searchBox1 = new Bean.Windows.Controls.SearchBox.SearchBox();
            this.lbCourse = new DevExpress.XtraEditors.ListBoxControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredWord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbstract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCourseTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCourseTitle = new DevExpress.XtraEditors.PanelControl();
            this.cbEndPer = new DevExpress.XtraEditors.SpinEdit();
            this.cbBeginPer = new DevExpress.XtraEditors.SpinEdit();
            this.btnQuery = new Bean.Windows.Controls.BeanButtonNew();
            this.btnExport = new Bean.Windows.Controls.BeanButtonNew();
            this.lblEndPer = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginPer = new DevExpress.XtraEditors.LabelControl();
            this.dbBtnPrint = new Bean.Windows.Controls.BeanDropDownButtonNew();
            this.cbAux = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAux = new DevExpress.XtraEditors.LabelControl();
            this.lblCrs = new DevExpress.XtraEditors.LabelControl();
            this.tb_Crs = new DevExpress.XtraEditors.TextEdit();
            this.lblCrsRemind = new DevExpress.XtraEditors.LabelControl();
            this.picAddScope = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCourse)).BeginInit();
            this.pnlCourse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCourseTitle)).BeginInit();
            this.pnlCourseTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBeginPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAux.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Crs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddScope.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCourse
            // 
            this.pnlCourse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCourse.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCourse.Appearance.Options.UseBackColor = true;
            this.pnlCourse.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlCourse.Controls.Add(this.searchBox1);
            this.pnlCourse.Controls.Add(this.lbCourse);
            this.pnlCourse.Location = new System.Drawing.Point(796, 118);
            this.pnlCourse.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.pnlCourse.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlCourse.Margin = new System.Windows.Forms.Padding(2);
            this.pnlCourse.Name = "pnlCourse";
            this.pnlCourse.Size = new System.Drawing.Size(180, 480);
            this.pnlCourse.TabIndex = 37;
            // 
            // searchBox1
            // 
            this.searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.searchBox1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.searchBox1.DataSource = null;
            this.searchBox1.DispalyValue = "";
            this.searchBox1.DisplayMember = "";
            this.searchBox1.Location = new System.Drawing.Point(5, 7);
            this.searchBox1.Margin = new System.Windows.Forms.Padding(2);
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
            this.searchBox1.Radius = 10;
            this.searchBox1.Size = new System.Drawing.Size(168, 25);
            this.searchBox1.TabIndex = 7;
            this.searchBox1.Value = "";
            this.searchBox1.ValueMember = "";
            this.searchBox1.SearchBoxClick += new Bean.Windows.Controls.SearchBox.SearchBox.SearchBoxClickHandler(this.searchBox1_SearchBoxClick);
            this.searchBox1.ValueSubmit += new Bean.Windows.Controls.SearchBox.SearchBox.ValueSubmitHandler(this.searchBox1_ValueSubmit);
            // 
            // lbCourse
            // 
            this.lbCourse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCourse.Location = new System.Drawing.Point(6, 47);
            this.lbCourse.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbCourse.Margin = new System.Windows.Forms.Padding(2);
            this.lbCourse.Name = "lbCourse";
            this.lbCourse.Size = new System.Drawing.Size(169, 427);
            this.lbCourse.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.lbCourse.TabIndex = 2;
            this.lbCourse.TabStop = false;
            this.lbCourse.Click += new System.EventHandler(this.lbCourse_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton()});
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(5, 84);
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(780, 513);
            this.gridControl1.TabIndex = 36;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.EvenRow.Options.UseFont = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.OddRow.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colCredWord,
            this.colAbstract,
            this.colCNum,
            this.colCName,
            this.colDebit,
            this.colCredit,
            this.colDirect,
            this.colBalance,
            this.colXid,
            this.colPeriod});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupRowHeight = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.AllowCellMerge = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView1_CustomDrawEmptyForeground);
            // 
            // colDate
            // 
            this.colDate.Caption = "日期";
            this.colDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "cDate";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colDate.Width = 95;
            // 
            // colCredWord
            // 
            this.colCredWord.Caption = "凭证号";
            this.colCredWord.FieldName = "CredWord";
            this.colCredWord.Name = "colCredWord";
            this.colCredWord.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCredWord.Visible = true;
            this.colCredWord.VisibleIndex = 3;
            this.colCredWord.Width = 56;
            // 
            // colAbstract
            // 
            this.colAbstract.Caption = "摘要";
            this.colAbstract.FieldName = "cAbstract";
            this.colAbstract.Name = "colAbstract";
            this.colAbstract.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAbstract.Visible = true;
            this.colAbstract.VisibleIndex = 4;
            this.colAbstract.Width = 131;
            // 
            // colCNum
            // 
            this.colCNum.Caption = "科目编码";
            this.colCNum.FieldName = "cNum";
            this.colCNum.Name = "colCNum";
            this.colCNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCNum.Visible = true;
            this.colCNum.VisibleIndex = 0;
            this.colCNum.Width = 72;
            // 
            // colCName
            // 
            this.colCName.Caption = "科目名称";
            this.colCName.FieldName = "cName";
            this.colCName.Name = "colCName";
            this.colCName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCName.Visible = true;
            this.colCName.VisibleIndex = 1;
            this.colCName.Width = 148;
            // 
            // colDebit
            // 
            this.colDebit.Caption = "收入数量";
            this.colDebit.DisplayFormat.FormatString = "N2";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = "收入数量";
            this.colDebit.Name = "colDebit";
            this.colDebit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 5;
            this.colDebit.Width = 101;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "发出数量";
            this.colCredit.DisplayFormat.FormatString = "N2";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = "发出数量";
            this.colCredit.Name = "colCredit";
            this.colCredit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 6;
            this.colCredit.Width = 110;
            // 
            // colDirect
            // 
            this.colDirect.AppearanceCell.Options.UseTextOptions = true;
            this.colDirect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDirect.Caption = "方向";
            this.colDirect.FieldName = "balance_Direct";
            this.colDirect.Name = "colDirect";
            this.colDirect.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDirect.Visible = true;
            this.colDirect.VisibleIndex = 7;
            this.colDirect.Width = 64;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "结存数量";
            this.colBalance.DisplayFormat.FormatString = "N2";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "结存数量";
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 8;
            this.colBalance.Width = 123;
            // 
            // colXid
            // 
            this.colXid.Caption = "凭证ID";
            this.colXid.FieldName = "xid";
            this.colXid.Name = "colXid";
            this.colXid.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPeriod
            // 
            this.colPeriod.Caption = "期间";
            this.colPeriod.FieldName = "iPeriod";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // lblCourseTitle
            // 
            this.lblCourseTitle.Appearance.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblCourseTitle.Location = new System.Drawing.Point(57, 9);
            this.lblCourseTitle.Margin = new System.Windows.Forms.Padding(2);
            this.lblCourseTitle.Name = "lblCourseTitle";
            this.lblCourseTitle.Size = new System.Drawing.Size(64, 15);
            this.lblCourseTitle.TabIndex = 2;
            this.lblCourseTitle.Text = "核算项目";
            // 
            // pnlCourseTitle
            // 
            this.pnlCourseTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCourseTitle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlCourseTitle.Controls.Add(this.lblCourseTitle);
            this.pnlCourseTitle.Location = new System.Drawing.Point(796, 83);
            this.pnlCourseTitle.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlCourseTitle.Margin = new System.Windows.Forms.Padding(2);
            this.pnlCourseTitle.Name = "pnlCourseTitle";
            this.pnlCourseTitle.Size = new System.Drawing.Size(180, 35);
            this.pnlCourseTitle.TabIndex = 38;
            // 
            // cbEndPer
            // 
            this.cbEndPer.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cbEndPer.Location = new System.Drawing.Point(216, 23);
            this.cbEndPer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbEndPer.Name = "cbEndPer";
            this.cbEndPer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEndPer.Properties.IsFloatValue = false;
            this.cbEndPer.Properties.Mask.EditMask = "N00";
            this.cbEndPer.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.cbEndPer.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cbEndPer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbEndPer.Size = new System.Drawing.Size(56, 20);
            this.cbEndPer.TabIndex = 1;
            // 
            // cbBeginPer
            // 
            this.cbBeginPer.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cbBeginPer.Location = new System.Drawing.Point(79, 23);
            this.cbBeginPer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbBeginPer.Name = "cbBeginPer";
            this.cbBeginPer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBeginPer.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cbBeginPer.Properties.IsFloatValue = false;
            this.cbBeginPer.Properties.Mask.EditMask = "N00";
            this.cbBeginPer.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.cbBeginPer.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cbBeginPer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbBeginPer.Size = new System.Drawing.Size(56, 20);
            this.cbBeginPer.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnQuery.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnQuery.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnQuery.ForeColor = System.Drawing.Color.White;
            this.btnQuery.HoverfontColor = System.Drawing.Color.White;
            this.btnQuery.HoverImage = null;
            this.btnQuery.IsUseTheme = true;
            this.btnQuery.Location = new System.Drawing.Point(718, 16);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(68, 28);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnExport.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.HoverfontColor = System.Drawing.Color.White;
            this.btnExport.HoverImage = null;
            this.btnExport.IsUseTheme = true;
            this.btnExport.Location = new System.Drawing.Point(888, 16);
            this.btnExport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(68, 28);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblEndPer
            // 
            this.lblEndPer.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEndPer.Location = new System.Drawing.Point(148, 24);
            this.lblEndPer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblEndPer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblEndPer.Margin = new System.Windows.Forms.Padding(2);
            this.lblEndPer.Name = "lblEndPer";
            this.lblEndPer.Size = new System.Drawing.Size(65, 19);
            this.lblEndPer.TabIndex = 68;
            this.lblEndPer.Text = "结束期间:";
            // 
            // lblBeginPer
            // 
            this.lblBeginPer.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBeginPer.Location = new System.Drawing.Point(10, 24);
            this.lblBeginPer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblBeginPer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblBeginPer.Margin = new System.Windows.Forms.Padding(2);
            this.lblBeginPer.Name = "lblBeginPer";
            this.lblBeginPer.Size = new System.Drawing.Size(65, 19);
            this.lblBeginPer.TabIndex = 67;
            this.lblBeginPer.Text = "开始期间:";
            // 
            // dbBtnPrint
            // 
            this.dbBtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dbBtnPrint.BackColor = System.Drawing.Color.Transparent;
            this.dbBtnPrint.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.dbBtnPrint.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.dbBtnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.dbBtnPrint.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("dbBtnPrint.DropDownItems")));
            this.dbBtnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.dbBtnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.dbBtnPrint.ForeColor = System.Drawing.Color.White;
            this.dbBtnPrint.HoverfontColor = System.Drawing.Color.White;
            this.dbBtnPrint.Location = new System.Drawing.Point(803, 16);
            this.dbBtnPrint.Name = "dbBtnPrint";
            this.dbBtnPrint.Size = new System.Drawing.Size(68, 28);
            this.dbBtnPrint.TabIndex = 5;
            this.dbBtnPrint.Text = "打印";
            this.dbBtnPrint.UseVisualStyleBackColor = false;
            this.dbBtnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cbAux
            // 
            this.cbAux.Location = new System.Drawing.Point(357, 24);
            this.cbAux.Name = "cbAux";
            this.cbAux.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAux.Size = new System.Drawing.Size(107, 20);
            this.cbAux.TabIndex = 2;
            this.cbAux.SelectedIndexChanged += new System.EventHandler(this.cbAux_SelectedIndexChanged);
            // 
            // lblAux
            // 
            this.lblAux.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAux.Location = new System.Drawing.Point(287, 24);
            this.lblAux.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblAux.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblAux.Margin = new System.Windows.Forms.Padding(2);
            this.lblAux.Name = "lblAux";
            this.lblAux.Size = new System.Drawing.Size(65, 19);
            this.lblAux.TabIndex = 75;
            this.lblAux.Text = "辅助类型:";
            // 
            // lblCrs
            // 
            this.lblCrs.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCrs.Location = new System.Drawing.Point(11, 54);
            this.lblCrs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblCrs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblCrs.Margin = new System.Windows.Forms.Padding(2);
            this.lblCrs.Name = "lblCrs";
            this.lblCrs.Size = new System.Drawing.Size(65, 19);
            this.lblCrs.TabIndex = 76;
            this.lblCrs.Text = "科目范围:";
            // 
            // tb_Crs
            // 
            this.tb_Crs.Location = new System.Drawing.Point(79, 54);
            this.tb_Crs.Name = "tb_Crs";
            this.tb_Crs.Size = new System.Drawing.Size(193, 20);
            this.tb_Crs.TabIndex = 3;
            // 
            // lblCrsRemind
            // 
            this.lblCrsRemind.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCrsRemind.Location = new System.Drawing.Point(301, 54);
            this.lblCrsRemind.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblCrsRemind.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblCrsRemind.Margin = new System.Windows.Forms.Padding(2);
            this.lblCrsRemind.Name = "lblCrsRemind";
            this.lblCrsRemind.Size = new System.Drawing.Size(436, 19);
            this.lblCrsRemind.TabIndex = 78;
            this.lblCrsRemind.Text = "多个科目用逗号分隔，科目区间用\"-\"连接";
            // 
            // picAddScope
            // 
            this.picAddScope.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddScope.EditValue = resources.GetObject("picAddScope.EditValue");
            this.picAddScope.Location = new System.Drawing.Point(277, 55);
            this.picAddScope.Name = "picAddScope";
            this.picAddScope.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picAddScope.Properties.Appearance.Options.UseBackColor = true;
            this.picAddScope.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picAddScope.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picAddScope.Size = new System.Drawing.Size(20, 20);
            this.picAddScope.TabIndex = 79;
            this.picAddScope.Click += new System.EventHandler(this.btnAddScope_Click);
            // 
            // frmAccountItemsDetails
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.picAddScope);
            this.Controls.Add(this.lblCrsRemind);
            this.Controls.Add(this.tb_Crs);
            this.Controls.Add(this.lblCrs);
            this.Controls.Add(this.lblAux);
            this.Controls.Add(this.cbAux);
            this.Controls.Add(this.dbBtnPrint);
            this.Controls.Add(this.cbEndPer);
            this.Controls.Add(this.cbBeginPer);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblEndPer);
            this.Controls.Add(this.lblBeginPer);
            this.Controls.Add(this.pnlCourseTitle);
            this.Controls.Add(this.pnlCourse);
            this.Controls.Add(this.gridControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmAccountItemsDetails";
            this.Load += new System.EventHandler(this.frmAccountItemsDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCourse)).EndInit();
            this.pnlCourse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCourseTitle)).EndInit();
            this.pnlCourseTitle.ResumeLayout(false);
            this.pnlCourseTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEndPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBeginPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAux.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Crs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddScope.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlCourse;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.LabelControl lblCourseTitle;
        private DevExpress.XtraEditors.PanelControl pnlCourseTitle;
        private DevExpress.XtraEditors.ListBoxControl lbCourse;
        private DevExpress.XtraEditors.SpinEdit cbEndPer;
        private DevExpress.XtraEditors.SpinEdit cbBeginPer;
        private Bean.Windows.Controls.BeanButtonNew btnQuery;
        private Bean.Windows.Controls.BeanButtonNew btnExport;
        private DevExpress.XtraEditors.LabelControl lblEndPer;
        private DevExpress.XtraEditors.LabelControl lblBeginPer;
        private Bean.Windows.Controls.SearchBox.SearchBox searchBox1;
        private Bean.Windows.Controls.BeanDropDownButtonNew dbBtnPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCredWord;
        private DevExpress.XtraGrid.Columns.GridColumn colAbstract;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colDirect;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colXid;
        private DevExpress.XtraEditors.ComboBoxEdit cbAux;
        private DevExpress.XtraEditors.LabelControl lblAux;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriod;
        private DevExpress.XtraEditors.LabelControl lblCrs;
        private DevExpress.XtraEditors.TextEdit tb_Crs;
        private DevExpress.XtraEditors.LabelControl lblCrsRemind;
        private DevExpress.XtraEditors.PictureEdit picAddScope;
        private DevExpress.XtraGrid.Columns.GridColumn colCNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCName;
    }
}
