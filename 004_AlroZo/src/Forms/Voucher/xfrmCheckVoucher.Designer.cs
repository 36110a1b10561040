namespace Bean.Windows.Forms
{
    partial class xfrmCheckVoucher
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xfrmCheckVoucher));
            this.glcVoucherDatail = new DevExpress.XtraGrid.GridControl();
            this.usvVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsiCreateVoucher = new Bean.Windows.Controls.BeanButtonNew();
            this.bsiDelVoucher = new Bean.Windows.Controls.BeanButtonNew();
            this.bsiExport = new Bean.Windows.Controls.BeanButtonNew();
            this.bsiUpdateVoucher = new Bean.Windows.Controls.BeanButtonNew();
            this.bsiRefresh = new Bean.Windows.Controls.BeanButtonNew();
            this.bsiRePut = new Bean.Windows.Controls.BeanButtonNew();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.drds_PrintFormat = new Bean.Windows.Controls.BeanDropDownButtonNew();
            this.bsiCondition = new Bean.Windows.Controls.BeanButtonNew();
            this.bsiImport = new Bean.Windows.Controls.BeanButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.glcVoucherDatail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usvVoucher)).BeginInit();
            this.SuspendLayout();
            // 
            // glcVoucherDatail
            // 
            this.glcVoucherDatail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.glcVoucherDatail.Location = new System.Drawing.Point(5, 66);
            this.glcVoucherDatail.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.glcVoucherDatail.MainView = this.usvVoucher;
            this.glcVoucherDatail.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84100);
            this.glcVoucherDatail.Size = new System.Drawing.Size(970, 522);
            this.glcVoucherDatail.TabIndex = 0;
            this.glcVoucherDatail.TabStop = false;
            this.glcVoucherDatail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.usvVoucher});
            this.glcVoucherDatail.Click += new System.EventHandler(this.glcVoucherDatail_Click);
            // 
            // usvVoucher
            // 
            this.usvVoucher.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.usvVoucher.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.usvVoucher.Appearance.EvenRow.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 9F);
            this.usvVoucher.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.usvVoucher.Appearance.EvenRow.Options.UseBackColor = true;
            this.usvVoucher.Appearance.EvenRow.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.EvenRow.Options.UseFont = true;
            this.usvVoucher.Appearance.EvenRow.Options.UseForeColor = true;
            this.usvVoucher.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.FixedLine.Options.UseBackColor = true;
            this.usvVoucher.Appearance.FixedLine.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.FocusedCell.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 9F);
            this.usvVoucher.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.usvVoucher.Appearance.FocusedCell.Options.UseBackColor = true;
            this.usvVoucher.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.FocusedCell.Options.UseFont = true;
            this.usvVoucher.Appearance.FocusedCell.Options.UseForeColor = true;
            this.usvVoucher.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.FocusedRow.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 9F);
            this.usvVoucher.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.usvVoucher.Appearance.FocusedRow.Options.UseBackColor = true;
            this.usvVoucher.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.FocusedRow.Options.UseFont = true;
            this.usvVoucher.Appearance.FocusedRow.Options.UseForeColor = true;
            this.usvVoucher.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.usvVoucher.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.usvVoucher.Appearance.HeaderPanel.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 9F);
            this.usvVoucher.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.usvVoucher.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.usvVoucher.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.HeaderPanel.Options.UseFont = true;
            this.usvVoucher.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.usvVoucher.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.usvVoucher.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.usvVoucher.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.HideSelectionRow.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 9F);
            this.usvVoucher.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.usvVoucher.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.usvVoucher.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.HideSelectionRow.Options.UseFont = true;
            this.usvVoucher.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.usvVoucher.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.usvVoucher.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.usvVoucher.Appearance.HorzLine.Options.UseBackColor = true;
            this.usvVoucher.Appearance.HorzLine.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.usvVoucher.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.usvVoucher.Appearance.OddRow.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 9F);
            this.usvVoucher.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.usvVoucher.Appearance.OddRow.Options.UseBackColor = true;
            this.usvVoucher.Appearance.OddRow.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.OddRow.Options.UseFont = true;
            this.usvVoucher.Appearance.OddRow.Options.UseForeColor = true;
            this.usvVoucher.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.usvVoucher.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.usvVoucher.Appearance.Row.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 9F);
            this.usvVoucher.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.usvVoucher.Appearance.Row.Options.UseBackColor = true;
            this.usvVoucher.Appearance.Row.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.Row.Options.UseFont = true;
            this.usvVoucher.Appearance.Row.Options.UseForeColor = true;
            this.usvVoucher.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.usvVoucher.Appearance.SelectedRow.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 9F);
            this.usvVoucher.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.usvVoucher.Appearance.SelectedRow.Options.UseBackColor = true;
            this.usvVoucher.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.usvVoucher.Appearance.SelectedRow.Options.UseFont = true;
            this.usvVoucher.Appearance.SelectedRow.Options.UseForeColor = true;
            this.usvVoucher.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.usvVoucher.Appearance.VertLine.Options.UseBackColor = true;
            this.usvVoucher.ColumnPanelRowHeight = 30;
            this.usvVoucher.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.usvVoucher.GridControl = this.glcVoucherDatail;
            this.usvVoucher.GroupRowHeight = 30;
            this.usvVoucher.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.usvVoucher.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84124);
            this.usvVoucher.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.usvVoucher.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.usvVoucher.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.usvVoucher.OptionsBehavior.Editable = false;
            this.usvVoucher.OptionsBehavior.FocusLeaveOnTab = true;
            this.usvVoucher.OptionsBehavior.ReadOnly = true;
            this.usvVoucher.OptionsCustomization.AllowFilter = false;
            this.usvVoucher.OptionsCustomization.AllowSort = false;
            this.usvVoucher.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            this.usvVoucher.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
            this.usvVoucher.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
            this.usvVoucher.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.False;
            this.usvVoucher.OptionsFind.AllowFindPanel = false;
            this.usvVoucher.OptionsHint.ShowColumnHeaderHints = false;
            this.usvVoucher.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.usvVoucher.OptionsSelection.MultiSelect = true;
            this.usvVoucher.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.usvVoucher.OptionsSelection.UseIndicatorForSelection = false;
            this.usvVoucher.OptionsView.ColumnAutoWidth = false;
            this.usvVoucher.OptionsView.EnableAppearanceEvenRow = true;
            this.usvVoucher.OptionsView.EnableAppearanceOddRow = true;
            this.usvVoucher.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.usvVoucher.OptionsView.ShowGroupPanel = false;
            this.usvVoucher.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.usvVoucher.OptionsView.ShowIndicator = false;
            this.usvVoucher.RowHeight = 30;
            this.usvVoucher.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.usvVoucher_RowClick);
            this.usvVoucher.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.usvVoucher_RowCellClick);
            this.usvVoucher.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.usvVoucher_CustomDrawCell);
            this.usvVoucher.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.usvVoucher_SelectionChanged);
            this.usvVoucher.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.usvVoucher_CustomDrawEmptyForeground);
            this.usvVoucher.DoubleClick += new System.EventHandler(this.usvVoucher_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312);
            this.gridColumn1.FieldNameSortGroup = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312);
            this.gridColumn1.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312);
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsEditForm.StartNewRow = true;
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Width = 36;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(10670);
            this.gridColumn2.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24012);
            this.gridColumn2.FieldNameSortGroup = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312);
            this.gridColumn2.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3484);
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 72;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(10624);
            this.gridColumn3.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83716);
            this.gridColumn3.FieldNameSortGroup = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24312);
            this.gridColumn3.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.gridColumn3.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3540);
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 65;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24170);
            this.gridColumn4.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(24056);
            this.gridColumn4.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3616);
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 117;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(6212);
            this.gridColumn5.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84148);
            this.gridColumn5.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3658);
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 215;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(11090);
            this.gridColumn6.DisplayFormat.FormatString = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(4464);
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14282);
            this.gridColumn6.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14472);
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(11102);
            this.gridColumn7.DisplayFormat.FormatString = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(4464);
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14266);
            this.gridColumn7.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14524);
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(7898);
            this.gridColumn8.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3642);
            this.gridColumn8.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(4472);
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 119;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84164);
            this.gridColumn9.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83220);
            this.gridColumn9.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(4544);
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84172);
            this.gridColumn10.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83238);
            this.gridColumn10.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14550);
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84180);
            this.gridColumn11.FieldName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83734);
            this.gridColumn11.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14590);
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // bsiCreateVoucher
            // 
            this.bsiCreateVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bsiCreateVoucher.BackColor = System.Drawing.Color.Transparent;
            this.bsiCreateVoucher.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.bsiCreateVoucher.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiCreateVoucher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiCreateVoucher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiCreateVoucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bsiCreateVoucher.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.bsiCreateVoucher.ForeColor = System.Drawing.Color.White;
            this.bsiCreateVoucher.HoverfontColor = System.Drawing.Color.White;
            this.bsiCreateVoucher.HoverImage = null;
            this.bsiCreateVoucher.IsUseTheme = true;
            this.bsiCreateVoucher.Location = new System.Drawing.Point(590, 18);
            this.bsiCreateVoucher.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84190);
            this.bsiCreateVoucher.Size = new System.Drawing.Size(68, 28);
            this.bsiCreateVoucher.TabIndex = 4;
            this.bsiCreateVoucher.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84218);
            this.bsiCreateVoucher.UseVisualStyleBackColor = false;
            this.bsiCreateVoucher.Click += new System.EventHandler(this.bsiCreateVoucher_Click);
            // 
            // bsiDelVoucher
            // 
            this.bsiDelVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bsiDelVoucher.BackColor = System.Drawing.Color.Transparent;
            this.bsiDelVoucher.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.bsiDelVoucher.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiDelVoucher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiDelVoucher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiDelVoucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bsiDelVoucher.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.bsiDelVoucher.ForeColor = System.Drawing.Color.White;
            this.bsiDelVoucher.HoverfontColor = System.Drawing.Color.White;
            this.bsiDelVoucher.HoverImage = null;
            this.bsiDelVoucher.IsUseTheme = true;
            this.bsiDelVoucher.Location = new System.Drawing.Point(665, 18);
            this.bsiDelVoucher.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84228);
            this.bsiDelVoucher.Size = new System.Drawing.Size(68, 28);
            this.bsiDelVoucher.TabIndex = 5;
            this.bsiDelVoucher.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3170);
            this.bsiDelVoucher.UseVisualStyleBackColor = false;
            this.bsiDelVoucher.Click += new System.EventHandler(this.bsiDelVoucher_Click);
            // 
            // bsiExport
            // 
            this.bsiExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bsiExport.BackColor = System.Drawing.Color.Transparent;
            this.bsiExport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.bsiExport.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bsiExport.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.bsiExport.ForeColor = System.Drawing.Color.White;
            this.bsiExport.HoverfontColor = System.Drawing.Color.White;
            this.bsiExport.HoverImage = null;
            this.bsiExport.IsUseTheme = true;
            this.bsiExport.Location = new System.Drawing.Point(888, 18);
            this.bsiExport.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84252);
            this.bsiExport.Size = new System.Drawing.Size(68, 28);
            this.bsiExport.TabIndex = 8;
            this.bsiExport.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3340);
            this.bsiExport.UseVisualStyleBackColor = false;
            this.bsiExport.Click += new System.EventHandler(this.bsiExport_Click);
            // 
            // bsiUpdateVoucher
            // 
            this.bsiUpdateVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bsiUpdateVoucher.BackColor = System.Drawing.Color.Transparent;
            this.bsiUpdateVoucher.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.bsiUpdateVoucher.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiUpdateVoucher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiUpdateVoucher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiUpdateVoucher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bsiUpdateVoucher.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.bsiUpdateVoucher.ForeColor = System.Drawing.Color.White;
            this.bsiUpdateVoucher.HoverfontColor = System.Drawing.Color.White;
            this.bsiUpdateVoucher.HoverImage = null;
            this.bsiUpdateVoucher.IsUseTheme = true;
            this.bsiUpdateVoucher.Location = new System.Drawing.Point(514, 18);
            this.bsiUpdateVoucher.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84276);
            this.bsiUpdateVoucher.Size = new System.Drawing.Size(68, 28);
            this.bsiUpdateVoucher.TabIndex = 3;
            this.bsiUpdateVoucher.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84180);
            this.bsiUpdateVoucher.UseVisualStyleBackColor = false;
            this.bsiUpdateVoucher.Click += new System.EventHandler(this.bsiUpdateVoucher_Click);
            // 
            // bsiRefresh
            // 
            this.bsiRefresh.BackColor = System.Drawing.Color.Transparent;
            this.bsiRefresh.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.bsiRefresh.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bsiRefresh.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.bsiRefresh.ForeColor = System.Drawing.Color.White;
            this.bsiRefresh.HoverfontColor = System.Drawing.Color.White;
            this.bsiRefresh.HoverImage = null;
            this.bsiRefresh.IsUseTheme = true;
            this.bsiRefresh.Location = new System.Drawing.Point(90, 17);
            this.bsiRefresh.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84308);
            this.bsiRefresh.Size = new System.Drawing.Size(68, 28);
            this.bsiRefresh.TabIndex = 1;
            this.bsiRefresh.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(7120);
            this.bsiRefresh.UseVisualStyleBackColor = false;
            this.bsiRefresh.Click += new System.EventHandler(this.bsiRefresh_Click);
            // 
            // bsiRePut
            // 
            this.bsiRePut.BackColor = System.Drawing.Color.Transparent;
            this.bsiRePut.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.bsiRePut.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiRePut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiRePut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiRePut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bsiRePut.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.bsiRePut.ForeColor = System.Drawing.Color.White;
            this.bsiRePut.HoverfontColor = System.Drawing.Color.White;
            this.bsiRePut.HoverImage = null;
            this.bsiRePut.IsUseTheme = true;
            this.bsiRePut.Location = new System.Drawing.Point(169, 17);
            this.bsiRePut.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84324);
            this.bsiRePut.Size = new System.Drawing.Size(68, 28);
            this.bsiRePut.TabIndex = 2;
            this.bsiRePut.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84346);
            this.bsiRePut.UseVisualStyleBackColor = false;
            this.bsiRePut.Click += new System.EventHandler(this.bsiRePut_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(82060);
            // 
            // drds_PrintFormat
            // 
            this.drds_PrintFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.drds_PrintFormat.BackColor = System.Drawing.Color.Transparent;
            this.drds_PrintFormat.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.drds_PrintFormat.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.drds_PrintFormat.Cursor = System.Windows.Forms.Cursors.Default;
            this.drds_PrintFormat.DropDownItems = new System.Collections.Generic.List<string>();
            this.drds_PrintFormat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.drds_PrintFormat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.drds_PrintFormat.ForeColor = System.Drawing.Color.White;
            this.drds_PrintFormat.HoverfontColor = System.Drawing.Color.White;
            this.drds_PrintFormat.Location = new System.Drawing.Point(741, 18);
            this.drds_PrintFormat.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(13132);
            this.drds_PrintFormat.Size = new System.Drawing.Size(68, 28);
            this.drds_PrintFormat.TabIndex = 6;
            this.drds_PrintFormat.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(14202);
            this.drds_PrintFormat.UseVisualStyleBackColor = false;
            this.drds_PrintFormat.Click += new System.EventHandler(this.drds_PrintFormat_Click);
            // 
            // bsiCondition
            // 
            this.bsiCondition.BackColor = System.Drawing.Color.Transparent;
            this.bsiCondition.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.bsiCondition.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiCondition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bsiCondition.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiCondition.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiCondition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bsiCondition.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.bsiCondition.ForeColor = System.Drawing.Color.White;
            this.bsiCondition.HoverfontColor = System.Drawing.Color.White;
            this.bsiCondition.HoverImage = null;
            this.bsiCondition.IsUseTheme = true;
            this.bsiCondition.Location = new System.Drawing.Point(10, 17);
            this.bsiCondition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsiCondition.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17322);
            this.bsiCondition.Size = new System.Drawing.Size(68, 28);
            this.bsiCondition.TabIndex = 0;
            this.bsiCondition.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17338);
            this.bsiCondition.UseVisualStyleBackColor = false;
            this.bsiCondition.Click += new System.EventHandler(this.bsiCondition_Click);
            // 
            // bsiImport
            // 
            this.bsiImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bsiImport.BackColor = System.Drawing.Color.Transparent;
            this.bsiImport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.bsiImport.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiImport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiImport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.bsiImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bsiImport.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.bsiImport.ForeColor = System.Drawing.Color.White;
            this.bsiImport.HoverfontColor = System.Drawing.Color.White;
            this.bsiImport.HoverImage = null;
            this.bsiImport.IsUseTheme = true;
            this.bsiImport.Location = new System.Drawing.Point(815, 18);
            this.bsiImport.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(15996);
            this.bsiImport.Size = new System.Drawing.Size(68, 28);
            this.bsiImport.TabIndex = 7;
            this.bsiImport.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3380);
            this.bsiImport.UseVisualStyleBackColor = false;
            this.bsiImport.Click += new System.EventHandler(this.bsiImport_Click);
            // 
            // xfrmCheckVoucher
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.bsiImport);
            this.Controls.Add(this.bsiCondition);
            this.Controls.Add(this.drds_PrintFormat);
            this.Controls.Add(this.bsiExport);
            this.Controls.Add(this.bsiDelVoucher);
            this.Controls.Add(this.bsiRePut);
            this.Controls.Add(this.bsiRefresh);
            this.Controls.Add(this.bsiUpdateVoucher);
            this.Controls.Add(this.bsiCreateVoucher);
            this.Controls.Add(this.glcVoucherDatail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(84356);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(83188);
            this.Load += new System.EventHandler(this.xfrmCheckVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.glcVoucherDatail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usvVoucher)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl glcVoucherDatail;
        private DevExpress.XtraGrid.Views.Grid.GridView usvVoucher;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private Bean.Windows.Controls.BeanButtonNew bsiCreateVoucher;
        private Bean.Windows.Controls.BeanButtonNew bsiDelVoucher;
        private Bean.Windows.Controls.BeanButtonNew bsiExport;
        private Bean.Windows.Controls.BeanButtonNew bsiUpdateVoucher;
        private Bean.Windows.Controls.BeanButtonNew bsiRefresh;
        private Bean.Windows.Controls.BeanButtonNew bsiRePut;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Bean.Windows.Controls.BeanDropDownButtonNew drds_PrintFormat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private Bean.Windows.Controls.BeanButtonNew bsiCondition;
        private Bean.Windows.Controls.BeanButtonNew bsiImport;
    }
}
