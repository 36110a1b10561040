namespace Bean.Windows.Forms
{
    partial class frmCourse
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.MDataList = new DevExpress.XtraGrid.GridControl();
            this.LVWData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditAccmu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnDeleteCourse = new Bean.Windows.Controls.BeanButtonNew();
            this.btnAddLiftCourse = new Bean.Windows.Controls.BeanButtonNew();
            this.btnEditCourse = new Bean.Windows.Controls.BeanButtonNew();
            this.btnAddCourse = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCB = new Bean.Windows.Controls.BeanButtonNew();
            this.btnSY = new Bean.Windows.Controls.BeanButtonNew();
            this.btnQY = new Bean.Windows.Controls.BeanButtonNew();
            this.btnFZ = new Bean.Windows.Controls.BeanButtonNew();
            this.btnZC = new Bean.Windows.Controls.BeanButtonNew();
            this.btnGT = new Bean.Windows.Controls.BeanButtonNew();
            this.btnExport = new Bean.Windows.Controls.BeanButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.MDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LVWData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // MDataList
            // 
            this.MDataList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MDataList.Font = new System.Drawing.Font("Tahoma", 9F);
            this.MDataList.Location = new System.Drawing.Point(5, 66);
            this.MDataList.MainView = this.LVWData;
            this.MDataList.Name = "MDataList";
            this.MDataList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit1});
            this.MDataList.Size = new System.Drawing.Size(970, 522);
            this.MDataList.TabIndex = 2;
            this.MDataList.TabStop = false;
            this.MDataList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.LVWData});
            this.MDataList.DoubleClick += new System.EventHandler(this.frmCourse_DoubleClick);
            // 
            // LVWData
            // 
            this.LVWData.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.LVWData.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.LVWData.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LVWData.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.LVWData.Appearance.EvenRow.Options.UseBackColor = true;
            this.LVWData.Appearance.EvenRow.Options.UseBorderColor = true;
            this.LVWData.Appearance.EvenRow.Options.UseFont = true;
            this.LVWData.Appearance.EvenRow.Options.UseForeColor = true;
            this.LVWData.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.FixedLine.Options.UseBackColor = true;
            this.LVWData.Appearance.FixedLine.Options.UseBorderColor = true;
            this.LVWData.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LVWData.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.LVWData.Appearance.FocusedCell.Options.UseBackColor = true;
            this.LVWData.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.LVWData.Appearance.FocusedCell.Options.UseFont = true;
            this.LVWData.Appearance.FocusedCell.Options.UseForeColor = true;
            this.LVWData.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LVWData.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.LVWData.Appearance.FocusedRow.Options.UseBackColor = true;
            this.LVWData.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.LVWData.Appearance.FocusedRow.Options.UseFont = true;
            this.LVWData.Appearance.FocusedRow.Options.UseForeColor = true;
            this.LVWData.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.LVWData.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.LVWData.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LVWData.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.LVWData.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.LVWData.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.LVWData.Appearance.HeaderPanel.Options.UseFont = true;
            this.LVWData.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.LVWData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.LVWData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LVWData.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LVWData.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.LVWData.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.LVWData.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.LVWData.Appearance.HideSelectionRow.Options.UseFont = true;
            this.LVWData.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.LVWData.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.LVWData.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.LVWData.Appearance.HorzLine.Options.UseBackColor = true;
            this.LVWData.Appearance.HorzLine.Options.UseBorderColor = true;
            this.LVWData.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.LVWData.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.LVWData.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LVWData.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.LVWData.Appearance.OddRow.Options.UseBackColor = true;
            this.LVWData.Appearance.OddRow.Options.UseBorderColor = true;
            this.LVWData.Appearance.OddRow.Options.UseFont = true;
            this.LVWData.Appearance.OddRow.Options.UseForeColor = true;
            this.LVWData.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.LVWData.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.LVWData.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LVWData.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.LVWData.Appearance.Row.Options.UseBackColor = true;
            this.LVWData.Appearance.Row.Options.UseBorderColor = true;
            this.LVWData.Appearance.Row.Options.UseFont = true;
            this.LVWData.Appearance.Row.Options.UseForeColor = true;
            this.LVWData.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LVWData.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LVWData.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.LVWData.Appearance.SelectedRow.Options.UseBackColor = true;
            this.LVWData.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.LVWData.Appearance.SelectedRow.Options.UseFont = true;
            this.LVWData.Appearance.SelectedRow.Options.UseForeColor = true;
            this.LVWData.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.LVWData.Appearance.VertLine.Options.UseBackColor = true;
            this.LVWData.ColumnPanelRowHeight = 30;
            this.LVWData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colSelect,
            this.colCNum,
            this.colCName,
            this.colMType,
            this.colStartAmount,
            this.colCreditAccmu,
            this.colNUnit,
            this.colStatus});
            this.LVWData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.LVWData.GridControl = this.MDataList;
            this.LVWData.GroupRowHeight = 30;
            this.LVWData.Name = "LVWData";
            this.LVWData.OptionsCustomization.AllowFilter = false;
            this.LVWData.OptionsCustomization.AllowGroup = false;
            this.LVWData.OptionsCustomization.AllowQuickHideColumns = false;
            this.LVWData.OptionsCustomization.AllowSort = false;
            this.LVWData.OptionsFind.AllowFindPanel = false;
            this.LVWData.OptionsHint.ShowColumnHeaderHints = false;
            this.LVWData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.LVWData.OptionsView.EnableAppearanceEvenRow = true;
            this.LVWData.OptionsView.EnableAppearanceOddRow = true;
            this.LVWData.OptionsView.ShowGroupPanel = false;
            this.LVWData.OptionsView.ShowIndicator = false;
            this.LVWData.RowHeight = 30;
            this.LVWData.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.frmCourse_GridClick);
            this.LVWData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.CustomDrawCell);
            this.LVWData.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.frmCourse_CustomDrawEmptyArea);
            this.LVWData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.frmCourse_FocusedRowChanged);
            this.LVWData.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.LVWData_CustomUnboundColumnData);
            this.LVWData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LVWData_MouseDown);
            // 
            // colID
            // 
            this.colID.Caption = "编号";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowFocus = false;
            this.colID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colID.OptionsFilter.AllowAutoFilter = false;
            this.colID.OptionsFilter.AllowFilter = false;
            this.colID.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // colSelect
            // 
            this.colSelect.Caption = "选择";
            this.colSelect.Name = "colSelect";
            this.colSelect.OptionsColumn.AllowEdit = false;
            this.colSelect.OptionsColumn.AllowFocus = false;
            this.colSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSelect.OptionsFilter.AllowFilter = false;
            this.colSelect.Width = 105;
            // 
            // colCNum
            // 
            this.colCNum.Caption = "科目编码";
            this.colCNum.FieldName = "cNum";
            this.colCNum.Name = "colCNum";
            this.colCNum.OptionsColumn.AllowEdit = false;
            this.colCNum.OptionsColumn.AllowFocus = false;
            this.colCNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCNum.OptionsFilter.AllowFilter = false;
            this.colCNum.Visible = true;
            this.colCNum.VisibleIndex = 0;
            this.colCNum.Width = 126;
            // 
            // colCName
            // 
            this.colCName.Caption = "科目名称";
            this.colCName.FieldName = "cName";
            this.colCName.Name = "colCName";
            this.colCName.OptionsColumn.AllowEdit = false;
            this.colCName.OptionsColumn.AllowFocus = false;
            this.colCName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCName.OptionsFilter.AllowFilter = false;
            this.colCName.Visible = true;
            this.colCName.VisibleIndex = 1;
            this.colCName.Width = 126;
            // 
            // colMType
            // 
            this.colMType.Caption = "科目类别";
            this.colMType.FieldName = "mTypeText";
            this.colMType.Name = "colMType";
            this.colMType.OptionsColumn.AllowEdit = false;
            this.colMType.OptionsColumn.AllowFocus = false;
            this.colMType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMType.OptionsFilter.AllowFilter = false;
            this.colMType.Visible = true;
            this.colMType.VisibleIndex = 2;
            this.colMType.Width = 126;
            // 
            // colStartAmount
            // 
            this.colStartAmount.Caption = "期初余额";
            this.colStartAmount.FieldName = "startAmount";
            this.colStartAmount.Name = "colStartAmount";
            this.colStartAmount.OptionsColumn.AllowEdit = false;
            this.colStartAmount.OptionsColumn.AllowFocus = false;
            this.colStartAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colStartAmount.OptionsFilter.AllowFilter = false;
            this.colStartAmount.Visible = true;
            this.colStartAmount.VisibleIndex = 3;
            this.colStartAmount.Width = 126;
            // 
            // colCreditAccmu
            // 
            this.colCreditAccmu.Caption = "贷方发生额";
            this.colCreditAccmu.FieldName = "creditAccmu";
            this.colCreditAccmu.Name = "colCreditAccmu";
            this.colCreditAccmu.OptionsColumn.AllowEdit = false;
            this.colCreditAccmu.OptionsColumn.AllowFocus = false;
            this.colCreditAccmu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCreditAccmu.OptionsFilter.AllowFilter = false;
            this.colCreditAccmu.Visible = true;
            this.colCreditAccmu.VisibleIndex = 4;
            this.colCreditAccmu.Width = 126;
            // 
            // colNUnit
            // 
            this.colNUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colNUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colNUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNUnit.Caption = "辅度核算";
            this.colNUnit.FieldName = "nUnit";
            this.colNUnit.Name = "colNUnit";
            this.colNUnit.OptionsColumn.AllowEdit = false;
            this.colNUnit.OptionsColumn.AllowFocus = false;
            this.colNUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNUnit.OptionsFilter.AllowFilter = false;
            this.colNUnit.Visible = true;
            this.colNUnit.VisibleIndex = 5;
            this.colNUnit.Width = 126;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.FieldName = "statusText";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.AllowFocus = false;
            this.colStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colStatus.OptionsFilter.AllowFilter = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            this.colStatus.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AllowFocused = false;
            this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "启用", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnDeleteCourse
            // 
            this.btnDeleteCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteCourse.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteCourse.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnDeleteCourse.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnDeleteCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteCourse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnDeleteCourse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnDeleteCourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteCourse.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDeleteCourse.ForeColor = System.Drawing.Color.White;
            this.btnDeleteCourse.HoverfontColor = System.Drawing.Color.White;
            this.btnDeleteCourse.HoverImage = null;
            this.btnDeleteCourse.IsUseTheme = true;
            this.btnDeleteCourse.Location = new System.Drawing.Point(898, 18);
            this.btnDeleteCourse.Name = "btnDeleteCourse";
            this.btnDeleteCourse.Size = new System.Drawing.Size(68, 28);
            this.btnDeleteCourse.TabIndex = 10;
            this.btnDeleteCourse.Text = "删除";
            this.btnDeleteCourse.UseVisualStyleBackColor = false;
            this.btnDeleteCourse.Click += new System.EventHandler(this.frmCourse_DeleteCourseClick);
            // 
            // btnAddLiftCourse
            // 
            this.btnAddLiftCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddLiftCourse.BackColor = System.Drawing.Color.Transparent;
            this.btnAddLiftCourse.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnAddLiftCourse.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnAddLiftCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddLiftCourse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnAddLiftCourse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnAddLiftCourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddLiftCourse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddLiftCourse.ForeColor = System.Drawing.Color.White;
            this.btnAddLiftCourse.HoverfontColor = System.Drawing.Color.White;
            this.btnAddLiftCourse.HoverImage = null;
            this.btnAddLiftCourse.IsUseTheme = true;
            this.btnAddLiftCourse.Location = new System.Drawing.Point(825, 18);
            this.btnAddLiftCourse.MinimumSize = new System.Drawing.Size(68, 28);
            this.btnAddLiftCourse.Name = "btnAddLiftCourse";
            this.btnAddLiftCourse.Size = new System.Drawing.Size(68, 28);
            this.btnAddLiftCourse.TabIndex = 9;
            this.btnAddLiftCourse.Text = "新增下级";
            this.btnAddLiftCourse.UseVisualStyleBackColor = false;
            this.btnAddLiftCourse.Click += new System.EventHandler(this.addLiftCourse_click);
            // 
            // btnEditCourse
            // 
            this.btnEditCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditCourse.BackColor = System.Drawing.Color.Transparent;
            this.btnEditCourse.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnEditCourse.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnEditCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditCourse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnEditCourse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnEditCourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditCourse.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnEditCourse.ForeColor = System.Drawing.Color.White;
            this.btnEditCourse.HoverfontColor = System.Drawing.Color.White;
            this.btnEditCourse.HoverImage = null;
            this.btnEditCourse.IsUseTheme = true;
            this.btnEditCourse.Location = new System.Drawing.Point(752, 18);
            this.btnEditCourse.Name = "btnEditCourse";
            this.btnEditCourse.Size = new System.Drawing.Size(68, 28);
            this.btnEditCourse.TabIndex = 8;
            this.btnEditCourse.Text = "修改";
            this.btnEditCourse.UseVisualStyleBackColor = false;
            this.btnEditCourse.Click += new System.EventHandler(this.frmCourse_EditCourseClick);
            // 
            // btnAddCourse
            // 
            this.btnAddCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCourse.BackColor = System.Drawing.Color.Transparent;
            this.btnAddCourse.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnAddCourse.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnAddCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddCourse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnAddCourse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnAddCourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCourse.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAddCourse.ForeColor = System.Drawing.Color.White;
            this.btnAddCourse.HoverfontColor = System.Drawing.Color.White;
            this.btnAddCourse.HoverImage = null;
            this.btnAddCourse.IsUseTheme = true;
            this.btnAddCourse.Location = new System.Drawing.Point(678, 18);
            this.btnAddCourse.Name = "btnAddCourse";
            this.btnAddCourse.Size = new System.Drawing.Size(68, 28);
            this.btnAddCourse.TabIndex = 7;
            this.btnAddCourse.Text = "新增";
            this.btnAddCourse.UseVisualStyleBackColor = false;
            this.btnAddCourse.Click += new System.EventHandler(this.frmCourse_AddCourseClick);
            // 
            // btnCB
            // 
            this.btnCB.BackColor = System.Drawing.Color.Transparent;
            this.btnCB.BaseColor = System.Drawing.Color.White;
            this.btnCB.Boardcolor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnCB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnCB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnCB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCB.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCB.ForeColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnCB.HoverfontColor = System.Drawing.Color.White;
            this.btnCB.HoverImage = null;
            this.btnCB.IsUseTheme = false;
            this.btnCB.Location = new System.Drawing.Point(304, 19);
            this.btnCB.Name = "btnCB";
            this.btnCB.RoundStyle = Bean.Windows.Controls.RoundStyle.Right;
            this.btnCB.Size = new System.Drawing.Size(60, 28);
            this.btnCB.TabIndex = 5;
            this.btnCB.Text = "cbBtn";
            this.btnCB.UseVisualStyleBackColor = false;
            this.btnCB.Click += new System.EventHandler(this.kcxm_btnclick);
            // 
            // btnSY
            // 
            this.btnSY.BackColor = System.Drawing.Color.Transparent;
            this.btnSY.BaseColor = System.Drawing.Color.White;
            this.btnSY.Boardcolor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnSY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSY.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnSY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnSY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSY.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSY.ForeColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnSY.HoverfontColor = System.Drawing.Color.White;
            this.btnSY.HoverImage = null;
            this.btnSY.IsUseTheme = false;
            this.btnSY.Location = new System.Drawing.Point(245, 19);
            this.btnSY.Name = "btnSY";
            this.btnSY.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnSY.Size = new System.Drawing.Size(60, 28);
            this.btnSY.TabIndex = 4;
            this.btnSY.Text = "syBtn";
            this.btnSY.UseVisualStyleBackColor = false;
            this.btnSY.Click += new System.EventHandler(this.kcxm_btnclick);
            // 
            // btnQY
            // 
            this.btnQY.BackColor = System.Drawing.Color.Transparent;
            this.btnQY.BaseColor = System.Drawing.Color.White;
            this.btnQY.Boardcolor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnQY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQY.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnQY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnQY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQY.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnQY.ForeColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnQY.HoverfontColor = System.Drawing.Color.White;
            this.btnQY.HoverImage = null;
            this.btnQY.IsUseTheme = false;
            this.btnQY.Location = new System.Drawing.Point(186, 19);
            this.btnQY.Name = "btnQY";
            this.btnQY.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnQY.Size = new System.Drawing.Size(60, 28);
            this.btnQY.TabIndex = 3;
            this.btnQY.Text = "qyBtn";
            this.btnQY.UseVisualStyleBackColor = false;
            this.btnQY.Click += new System.EventHandler(this.kcxm_btnclick);
            // 
            // btnFZ
            // 
            this.btnFZ.BackColor = System.Drawing.Color.Transparent;
            this.btnFZ.BaseColor = System.Drawing.Color.White;
            this.btnFZ.Boardcolor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnFZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFZ.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnFZ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnFZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFZ.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnFZ.ForeColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnFZ.HoverfontColor = System.Drawing.Color.White;
            this.btnFZ.HoverImage = null;
            this.btnFZ.IsUseTheme = false;
            this.btnFZ.Location = new System.Drawing.Point(68, 19);
            this.btnFZ.Name = "btnFZ";
            this.btnFZ.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnFZ.Size = new System.Drawing.Size(60, 28);
            this.btnFZ.TabIndex = 1;
            this.btnFZ.Text = "fzBtn";
            this.btnFZ.UseVisualStyleBackColor = false;
            this.btnFZ.Click += new System.EventHandler(this.kcxm_btnclick);
            // 
            // btnZC
            // 
            this.btnZC.BackColor = System.Drawing.Color.Transparent;
            this.btnZC.BaseColor = System.Drawing.Color.White;
            this.btnZC.Boardcolor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnZC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnZC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnZC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZC.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnZC.ForeColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnZC.HoverfontColor = System.Drawing.Color.White;
            this.btnZC.HoverImage = null;
            this.btnZC.IsUseTheme = false;
            this.btnZC.Location = new System.Drawing.Point(9, 19);
            this.btnZC.Name = "btnZC";
            this.btnZC.RoundStyle = Bean.Windows.Controls.RoundStyle.Left;
            this.btnZC.Size = new System.Drawing.Size(60, 28);
            this.btnZC.TabIndex = 0;
            this.btnZC.Text = "zcBtn";
            this.btnZC.UseVisualStyleBackColor = false;
            this.btnZC.Click += new System.EventHandler(this.kcxm_btnclick);
            // 
            // btnGT
            // 
            this.btnGT.BackColor = System.Drawing.Color.Transparent;
            this.btnGT.BaseColor = System.Drawing.Color.White;
            this.btnGT.Boardcolor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnGT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnGT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnGT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGT.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGT.ForeColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnGT.HoverfontColor = System.Drawing.Color.White;
            this.btnGT.HoverImage = null;
            this.btnGT.IsUseTheme = false;
            this.btnGT.Location = new System.Drawing.Point(127, 19);
            this.btnGT.Name = "btnGT";
            this.btnGT.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnGT.Size = new System.Drawing.Size(60, 28);
            this.btnGT.TabIndex = 2;
            this.btnGT.Text = "gtBtn";
            this.btnGT.UseVisualStyleBackColor = false;
            this.btnGT.Click += new System.EventHandler(this.kcxm_btnclick);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnExport.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.HoverfontColor = System.Drawing.Color.White;
            this.btnExport.HoverImage = null;
            this.btnExport.IsUseTheme = true;
            this.btnExport.Location = new System.Drawing.Point(604, 18);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(68, 28);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.SaveExcel_Click);
            // 
            // frmCourse
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.MDataList);
            this.Controls.Add(this.btnDeleteCourse);
            this.Controls.Add(this.btnAddLiftCourse);
            this.Controls.Add(this.btnEditCourse);
            this.Controls.Add(this.btnZC);
            this.Controls.Add(this.btnAddCourse);
            this.Controls.Add(this.btnCB);
            this.Controls.Add(this.btnFZ);
            this.Controls.Add(this.btnSY);
            this.Controls.Add(this.btnGT);
            this.Controls.Add(this.btnQY);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCourse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "科目设置";
            this.Load += new System.EventHandler(this.frmCourse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LVWData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl MDataList;
        private DevExpress.XtraGrid.Views.Grid.GridView LVWData;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colCNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCName;
        private DevExpress.XtraGrid.Columns.GridColumn colMType;
        private DevExpress.XtraGrid.Columns.GridColumn colStartAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private Bean.Windows.Controls.BeanButtonNew btnZC;
        private Bean.Windows.Controls.BeanButtonNew btnFZ;
        private Bean.Windows.Controls.BeanButtonNew btnCB;
        private Bean.Windows.Controls.BeanButtonNew btnSY;
        private Bean.Windows.Controls.BeanButtonNew btnQY;
        private Bean.Windows.Controls.BeanButtonNew btnDeleteCourse;
        private Bean.Windows.Controls.BeanButtonNew btnAddLiftCourse;
        private Bean.Windows.Controls.BeanButtonNew btnEditCourse;
        private Bean.Windows.Controls.BeanButtonNew btnAddCourse;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAccmu;
        private DevExpress.XtraGrid.Columns.GridColumn colNUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private Bean.Windows.Controls.BeanButtonNew btnGT;
        private Bean.Windows.Controls.BeanButtonNew btnExport;
    }
}
