namespace Bean.Windows.Forms
{
    partial class frmBalanceSheet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.m_lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.m_gridControl = new DevExpress.XtraGrid.GridControl();
            this.m_gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_EmptyBalanceCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_BeginYearBalanceCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_LeftBalanceCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_RightBalanceCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_RemarkCol1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_EmptyBalanceCol2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_LeftBalanceCol2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_RightBalanceCol2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_btnExport = new Bean.Windows.Controls.BeanButtonNew();
            this.m_spnPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.m_btnQuery = new Bean.Windows.Controls.BeanButtonNew();
            this.m_drpPrint = new Bean.Windows.Controls.BeanDropDownButtonNew();
            this.m_checkTPlus = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_spnPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lblPeriod
            // 
            this.m_lblPeriod.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblPeriod.Location = new System.Drawing.Point(10, 24);
            this.m_lblPeriod.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.m_lblPeriod.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_lblPeriod.Margin = new System.Windows.Forms.Padding(2);
            this.m_lblPeriod.Name = "m_lblPeriod";
            this.m_lblPeriod.Size = new System.Drawing.Size(39, 19);
            this.m_lblPeriod.TabIndex = 35;
            this.m_lblPeriod.Text = "期间：";
            // 
            // m_gridControl
            // 
            this.m_gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton()});
            this.m_gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.m_gridControl.Location = new System.Drawing.Point(5, 66);
            this.m_gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.m_gridControl.MainView = this.m_gridView;
            this.m_gridControl.Margin = new System.Windows.Forms.Padding(2);
            this.m_gridControl.Name = "m_gridControl";
            this.m_gridControl.Size = new System.Drawing.Size(970, 523);
            this.m_gridControl.TabIndex = 38;
            this.m_gridControl.TabStop = false;
            this.m_gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gridView});
            // 
            // m_gridView
            // 
            this.m_gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.m_gridView.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.m_gridView.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_gridView.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.m_gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gridView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.m_gridView.Appearance.EvenRow.Options.UseFont = true;
            this.m_gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.m_gridView.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.m_gridView.Appearance.FixedLine.Options.UseBorderColor = true;
            this.m_gridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.FocusedCell.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_gridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.m_gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.m_gridView.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.m_gridView.Appearance.FocusedCell.Options.UseFont = true;
            this.m_gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.m_gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.m_gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.m_gridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.m_gridView.Appearance.FocusedRow.Options.UseFont = true;
            this.m_gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.m_gridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.m_gridView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.m_gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_gridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.m_gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.m_gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.m_gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.m_gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.m_gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.m_gridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_gridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_gridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.m_gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.m_gridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.m_gridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.m_gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.m_gridView.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.m_gridView.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.m_gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.m_gridView.Appearance.HorzLine.Options.UseBorderColor = true;
            this.m_gridView.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.m_gridView.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.m_gridView.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_gridView.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.m_gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.m_gridView.Appearance.OddRow.Options.UseBorderColor = true;
            this.m_gridView.Appearance.OddRow.Options.UseFont = true;
            this.m_gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.m_gridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.m_gridView.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.m_gridView.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_gridView.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.m_gridView.Appearance.Row.Options.UseBackColor = true;
            this.m_gridView.Appearance.Row.Options.UseBorderColor = true;
            this.m_gridView.Appearance.Row.Options.UseFont = true;
            this.m_gridView.Appearance.Row.Options.UseForeColor = true;
            this.m_gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.m_gridView.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.m_gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.m_gridView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.m_gridView.Appearance.SelectedRow.Options.UseFont = true;
            this.m_gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.m_gridView.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.m_gridView.Appearance.VertLine.Options.UseBackColor = true;
            this.m_gridView.ColumnPanelRowHeight = 30;
            this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.m_EmptyBalanceCol,
            this.m_BeginYearBalanceCol,
            this.m_LeftBalanceCol,
            this.m_RightBalanceCol,
            this.m_RemarkCol1,
            this.m_EmptyBalanceCol2,
            this.m_LeftBalanceCol2,
            this.m_RightBalanceCol2});
            this.m_gridView.GridControl = this.m_gridControl;
            this.m_gridView.GroupRowHeight = 30;
            this.m_gridView.Name = "m_gridView";
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsCustomization.AllowFilter = false;
            this.m_gridView.OptionsCustomization.AllowGroup = false;
            this.m_gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.m_gridView.OptionsCustomization.AllowSort = false;
            this.m_gridView.OptionsFind.AllowFindPanel = false;
            this.m_gridView.OptionsPrint.PrintFooter = false;
            this.m_gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.m_gridView.OptionsView.ColumnAutoWidth = false;
            this.m_gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gridView.OptionsView.EnableAppearanceOddRow = true;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            this.m_gridView.OptionsView.ShowIndicator = false;
            this.m_gridView.RowHeight = 22;
            this.m_gridView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.m_gridBalanceSheet_CustomDrawEmptyForeground);
            // 
            // m_EmptyBalanceCol
            // 
            this.m_EmptyBalanceCol.Caption = "资产";
            this.m_EmptyBalanceCol.FieldName = "AssetsName";
            this.m_EmptyBalanceCol.Name = "m_EmptyBalanceCol";
            this.m_EmptyBalanceCol.Visible = true;
            this.m_EmptyBalanceCol.VisibleIndex = 0;
            // 
            // m_BeginYearBalanceCol
            // 
            this.m_BeginYearBalanceCol.AppearanceCell.Options.UseTextOptions = true;
            this.m_BeginYearBalanceCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_BeginYearBalanceCol.Caption = "行次";
            this.m_BeginYearBalanceCol.FieldName = "LiabilitiesName";
            this.m_BeginYearBalanceCol.Name = "m_BeginYearBalanceCol";
            this.m_BeginYearBalanceCol.Visible = true;
            this.m_BeginYearBalanceCol.VisibleIndex = 1;
            // 
            // m_LeftBalanceCol
            // 
            this.m_LeftBalanceCol.Caption = "期末余额";
            this.m_LeftBalanceCol.DisplayFormat.FormatString = "n2";
            this.m_LeftBalanceCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_LeftBalanceCol.FieldName = "AssetsNet";
            this.m_LeftBalanceCol.Name = "m_LeftBalanceCol";
            this.m_LeftBalanceCol.Visible = true;
            this.m_LeftBalanceCol.VisibleIndex = 2;
            // 
            // m_RightBalanceCol
            // 
            this.m_RightBalanceCol.Caption = "年初余额";
            this.m_RightBalanceCol.DisplayFormat.FormatString = "n2";
            this.m_RightBalanceCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_RightBalanceCol.FieldName = "LiabilitiesNet";
            this.m_RightBalanceCol.Name = "m_RightBalanceCol";
            this.m_RightBalanceCol.Visible = true;
            this.m_RightBalanceCol.VisibleIndex = 3;
            // 
            // m_RemarkCol1
            // 
            this.m_RemarkCol1.Caption = "负债和所有者权益";
            this.m_RemarkCol1.FieldName = "AssetsName1";
            this.m_RemarkCol1.Name = "m_RemarkCol1";
            this.m_RemarkCol1.Visible = true;
            this.m_RemarkCol1.VisibleIndex = 4;
            // 
            // m_EmptyBalanceCol2
            // 
            this.m_EmptyBalanceCol2.AppearanceCell.Options.UseTextOptions = true;
            this.m_EmptyBalanceCol2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_EmptyBalanceCol2.Caption = "行次";
            this.m_EmptyBalanceCol2.FieldName = "LiabilitiesName1";
            this.m_EmptyBalanceCol2.Name = "m_EmptyBalanceCol2";
            this.m_EmptyBalanceCol2.Visible = true;
            this.m_EmptyBalanceCol2.VisibleIndex = 5;
            // 
            // m_LeftBalanceCol2
            // 
            this.m_LeftBalanceCol2.Caption = "期末余额";
            this.m_LeftBalanceCol2.DisplayFormat.FormatString = "n2";
            this.m_LeftBalanceCol2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_LeftBalanceCol2.FieldName = "AssetsNet1";
            this.m_LeftBalanceCol2.Name = "m_LeftBalanceCol2";
            this.m_LeftBalanceCol2.Visible = true;
            this.m_LeftBalanceCol2.VisibleIndex = 6;
            // 
            // m_RightBalanceCol2
            // 
            this.m_RightBalanceCol2.Caption = "年初余额";
            this.m_RightBalanceCol2.DisplayFormat.FormatString = "n2";
            this.m_RightBalanceCol2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_RightBalanceCol2.FieldName = "LiabilitiesNet1";
            this.m_RightBalanceCol2.Name = "m_RightBalanceCol2";
            this.m_RightBalanceCol2.Visible = true;
            this.m_RightBalanceCol2.VisibleIndex = 7;
            // 
            // m_btnExport
            // 
            this.m_btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnExport.BackColor = System.Drawing.Color.Transparent;
            this.m_btnExport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.m_btnExport.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.m_btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.m_btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.m_btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnExport.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_btnExport.ForeColor = System.Drawing.Color.White;
            this.m_btnExport.HoverfontColor = System.Drawing.Color.White;
            this.m_btnExport.HoverImage = null;
            this.m_btnExport.IsUseTheme = true;
            this.m_btnExport.Location = new System.Drawing.Point(888, 19);
            this.m_btnExport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.m_btnExport.Name = "m_btnExport";
            this.m_btnExport.Size = new System.Drawing.Size(68, 28);
            this.m_btnExport.TabIndex = 3;
            this.m_btnExport.Text = "导出";
            this.m_btnExport.UseVisualStyleBackColor = false;
            this.m_btnExport.Click += new System.EventHandler(this.m_btnExport_Click);
            // 
            // m_spnPeriod
            // 
            this.m_spnPeriod.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_spnPeriod.Location = new System.Drawing.Point(53, 23);
            this.m_spnPeriod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.m_spnPeriod.Name = "m_spnPeriod";
            this.m_spnPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_spnPeriod.Properties.IsFloatValue = false;
            this.m_spnPeriod.Properties.Mask.EditMask = "d";
            this.m_spnPeriod.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.m_spnPeriod.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_spnPeriod.Size = new System.Drawing.Size(58, 20);
            this.m_spnPeriod.TabIndex = 0;
            this.m_spnPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.m_spnPeriod_Validating);
            // 
            // m_btnQuery
            // 
            this.m_btnQuery.BackColor = System.Drawing.Color.Transparent;
            this.m_btnQuery.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.m_btnQuery.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.m_btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_btnQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.m_btnQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.m_btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnQuery.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_btnQuery.ForeColor = System.Drawing.Color.White;
            this.m_btnQuery.HoverfontColor = System.Drawing.Color.White;
            this.m_btnQuery.HoverImage = null;
            this.m_btnQuery.IsUseTheme = true;
            this.m_btnQuery.Location = new System.Drawing.Point(115, 19);
            this.m_btnQuery.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.m_btnQuery.Name = "m_btnQuery";
            this.m_btnQuery.Size = new System.Drawing.Size(68, 28);
            this.m_btnQuery.TabIndex = 1;
            this.m_btnQuery.Text = "查询";
            this.m_btnQuery.UseVisualStyleBackColor = false;
            this.m_btnQuery.Click += new System.EventHandler(this.m_btnQuery_Click);
            // 
            // m_drpPrint
            // 
            this.m_drpPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_drpPrint.BackColor = System.Drawing.Color.Transparent;
            this.m_drpPrint.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.m_drpPrint.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.m_drpPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_drpPrint.DropDownItems = new System.Collections.Generic.List<string>();
            this.m_drpPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.m_drpPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.m_drpPrint.ForeColor = System.Drawing.Color.White;
            this.m_drpPrint.HoverfontColor = System.Drawing.Color.White;
            this.m_drpPrint.Location = new System.Drawing.Point(803, 19);
            this.m_drpPrint.Name = "m_drpPrint";
            this.m_drpPrint.Size = new System.Drawing.Size(68, 28);
            this.m_drpPrint.TabIndex = 2;
            this.m_drpPrint.Text = "打印";
            this.m_drpPrint.UseVisualStyleBackColor = false;
            this.m_drpPrint.Click += new System.EventHandler(this.m_btnPrint_Click);
            // 
            // m_checkTPlus
            // 
            this.m_checkTPlus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_checkTPlus.AutoSize = true;
            this.m_checkTPlus.Location = new System.Drawing.Point(699, 24);
            this.m_checkTPlus.Name = "m_checkTPlus";
            this.m_checkTPlus.Size = new System.Drawing.Size(86, 18);
            this.m_checkTPlus.TabIndex = 39;
            this.m_checkTPlus.Text = "T+格式";
            this.m_checkTPlus.UseVisualStyleBackColor = true;
            this.m_checkTPlus.CheckedChanged += new System.EventHandler(this.Query_Click);
            // 
            // frmBalanceSheet
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.m_checkTPlus);
            this.Controls.Add(this.m_drpPrint);
            this.Controls.Add(this.m_spnPeriod);
            this.Controls.Add(this.m_btnQuery);
            this.Controls.Add(this.m_btnExport);
            this.Controls.Add(this.m_gridControl);
            this.Controls.Add(this.m_lblPeriod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmBalanceSheet";
            this.Text = "资产负债表";
            this.Load += new System.EventHandler(this.frmBalanceSheet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_spnPeriod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl m_lblPeriod;
        private DevExpress.XtraGrid.GridControl m_gridControl;
        private Bean.Windows.Controls.BeanButtonNew m_btnExport;
        private DevExpress.XtraEditors.SpinEdit m_spnPeriod;
        private Bean.Windows.Controls.BeanButtonNew m_btnQuery;
        private Bean.Windows.Controls.BeanDropDownButtonNew m_drpPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView m_gridView;
        private DevExpress.XtraGrid.Columns.GridColumn m_EmptyBalanceCol;
        private DevExpress.XtraGrid.Columns.GridColumn m_BeginYearBalanceCol;
        private DevExpress.XtraGrid.Columns.GridColumn m_LeftBalanceCol;
        private DevExpress.XtraGrid.Columns.GridColumn m_RightBalanceCol;
        private DevExpress.XtraGrid.Columns.GridColumn m_RemarkCol1;
        private DevExpress.XtraGrid.Columns.GridColumn m_EmptyBalanceCol2;
        private DevExpress.XtraGrid.Columns.GridColumn m_LeftBalanceCol2;
        private DevExpress.XtraGrid.Columns.GridColumn m_RightBalanceCol2;
        private System.Windows.Forms.CheckBox m_checkTPlus;
    }
}
