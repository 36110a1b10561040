namespace Bean.Windows.Forms.BasisSet
{
    partial class frmBeginBalanceEntry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.L_cNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colcName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coltoGo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Remainderamounts = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.balance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Yearnum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.debitAccmuAmounts = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.debitAccmus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.QuarterNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.creditAccmuAmounts = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.creditAccmus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MonthNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.curBlnValue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.yearBalances = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colisNumAuxi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnTrialBalance = new Bean.Windows.Controls.BeanButtonNew();
            this.btnPrint = new Bean.Windows.Controls.BeanButtonNew();
            this.btnRefresh = new Bean.Windows.Controls.BeanButtonNew();
            this.btnLevel7 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnLevel6 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnLevel5 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnLevel3 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnLevel2 = new Bean.Windows.Controls.BeanButtonNew();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnLevel1 = new Bean.Windows.Controls.BeanButtonNew();
            this.btnLevel4 = new Bean.Windows.Controls.BeanButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(5, 66);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(970, 522);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.bandedGridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.bandedGridView1.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bandedGridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.bandedGridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.EvenRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.bandedGridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.FixedLine.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bandedGridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.bandedGridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.bandedGridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.bandedGridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bandedGridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.bandedGridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.bandedGridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.bandedGridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.bandedGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bandedGridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bandedGridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.bandedGridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.bandedGridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.bandedGridView1.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.bandedGridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.HorzLine.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.bandedGridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.bandedGridView1.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bandedGridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.bandedGridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.OddRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.bandedGridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.bandedGridView1.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.bandedGridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bandedGridView1.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.bandedGridView1.Appearance.Row.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.Row.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.Row.Options.UseFont = true;
            this.bandedGridView1.Appearance.Row.Options.UseForeColor = true;
            this.bandedGridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.bandedGridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bandedGridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.bandedGridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.bandedGridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.bandedGridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.bandedGridView1.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.bandedGridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.bandedGridView1.BandPanelRowHeight = 30;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand5,
            this.Yearnum,
            this.QuarterNum,
            this.MonthNum,
            this.gridBand14,
            this.gridBand15,
            this.gridBand16,
            this.gridBand17});
            this.bandedGridView1.ColumnPanelRowHeight = 30;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.L_cNum,
            this.colcName,
            this.coltoGo,
            this.Remainderamounts,
            this.balance,
            this.debitAccmuAmounts,
            this.debitAccmus,
            this.creditAccmuAmounts,
            this.creditAccmus,
            this.curBlnValue,
            this.yearBalances,
            this.bandedGridColumn1,
            this.colisNumAuxi});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.GroupRowHeight = 30;
            this.bandedGridView1.IndicatorWidth = 40;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsCustomization.AllowFilter = false;
            this.bandedGridView1.OptionsCustomization.AllowGroup = false;
            this.bandedGridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.bandedGridView1.OptionsCustomization.AllowSort = false;
            this.bandedGridView1.OptionsFind.AllowFindPanel = false;
            this.bandedGridView1.OptionsPrint.PrintHeader = false;
            this.bandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.RowHeight = 30;
            this.bandedGridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.bandedGridView1_RowClick);
            this.bandedGridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.bandedGridView1_CustomDrawRowIndicator);
            this.bandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.bandedGridView1_CustomDrawCell);
            this.bandedGridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.bandedGridView1_CustomDrawEmptyForeground);
            this.bandedGridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.bandedGridView1_ShowingEditor);
            this.bandedGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.bandedGridView1_CellValueChanged);
            this.bandedGridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.bandedGridView1_RowUpdated);
            this.bandedGridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.bandedGridView1_ValidatingEditor);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "科目";
            this.gridBand1.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 241;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "编码";
            this.gridBand2.Columns.Add(this.L_cNum);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 64;
            // 
            // L_cNum
            // 
            this.L_cNum.AppearanceHeader.Options.UseTextOptions = true;
            this.L_cNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.L_cNum.Caption = "科目编码";
            this.L_cNum.FieldName = "cNum";
            this.L_cNum.Name = "L_cNum";
            this.L_cNum.OptionsColumn.AllowEdit = false;
            this.L_cNum.OptionsColumn.AllowFocus = false;
            this.L_cNum.OptionsFilter.AllowFilter = false;
            this.L_cNum.Visible = true;
            this.L_cNum.Width = 64;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "名称";
            this.gridBand3.Columns.Add(this.colcName);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 137;
            // 
            // colcName
            // 
            this.colcName.AppearanceHeader.Options.UseTextOptions = true;
            this.colcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcName.Caption = "科目名称";
            this.colcName.FieldName = "cName";
            this.colcName.Name = "colcName";
            this.colcName.OptionsColumn.AllowEdit = false;
            this.colcName.OptionsColumn.AllowFocus = false;
            this.colcName.OptionsFilter.AllowFilter = false;
            this.colcName.Visible = true;
            this.colcName.Width = 137;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "方向";
            this.gridBand4.Columns.Add(this.coltoGo);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 2;
            this.gridBand4.Width = 40;
            // 
            // coltoGo
            // 
            this.coltoGo.AppearanceCell.Options.UseTextOptions = true;
            this.coltoGo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltoGo.AppearanceHeader.Options.UseTextOptions = true;
            this.coltoGo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltoGo.Caption = "方向";
            this.coltoGo.FieldName = "toGo";
            this.coltoGo.Name = "coltoGo";
            this.coltoGo.OptionsColumn.AllowEdit = false;
            this.coltoGo.OptionsColumn.AllowFocus = false;
            this.coltoGo.OptionsFilter.AllowFilter = false;
            this.coltoGo.Visible = true;
            this.coltoGo.Width = 40;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "期初余额";
            this.gridBand5.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand7});
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 1;
            this.gridBand5.Width = 200;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "数量";
            this.gridBand6.Columns.Add(this.Remainderamounts);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            // 
            // Remainderamounts
            // 
            this.Remainderamounts.AppearanceHeader.Options.UseTextOptions = true;
            this.Remainderamounts.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Remainderamounts.Caption = "期初金额";
            this.Remainderamounts.DisplayFormat.FormatString = "#0.00";
            this.Remainderamounts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Remainderamounts.FieldName = "startAmount";
            this.Remainderamounts.Name = "Remainderamounts";
            this.Remainderamounts.OptionsFilter.AllowFilter = false;
            this.Remainderamounts.Visible = true;
            this.Remainderamounts.Width = 70;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "金额";
            this.gridBand7.Columns.Add(this.balance);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 1;
            this.gridBand7.Width = 130;
            // 
            // balance
            // 
            this.balance.AppearanceHeader.Options.UseTextOptions = true;
            this.balance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.balance.Caption = "期初数量";
            this.balance.DisplayFormat.FormatString = "n2";
            this.balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.balance.FieldName = "balance";
            this.balance.Name = "balance";
            this.balance.OptionsFilter.AllowFilter = false;
            this.balance.Visible = true;
            this.balance.Width = 130;
            // 
            // Yearnum
            // 
            this.Yearnum.AppearanceHeader.Options.UseTextOptions = true;
            this.Yearnum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Yearnum.Caption = "本年累计借方";
            this.Yearnum.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand8,
            this.gridBand9});
            this.Yearnum.Name = "Yearnum";
            this.Yearnum.VisibleIndex = 2;
            this.Yearnum.Width = 200;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "数量";
            this.gridBand8.Columns.Add(this.debitAccmuAmounts);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 0;
            // 
            // debitAccmuAmounts
            // 
            this.debitAccmuAmounts.AppearanceCell.Options.UseTextOptions = true;
            this.debitAccmuAmounts.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.debitAccmuAmounts.Caption = "借方金额";
            this.debitAccmuAmounts.DisplayFormat.FormatString = "#0.00";
            this.debitAccmuAmounts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.debitAccmuAmounts.FieldName = "debitAccmuAmount";
            this.debitAccmuAmounts.Name = "debitAccmuAmounts";
            this.debitAccmuAmounts.OptionsFilter.AllowFilter = false;
            this.debitAccmuAmounts.Visible = true;
            this.debitAccmuAmounts.Width = 70;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "金额";
            this.gridBand9.Columns.Add(this.debitAccmus);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 1;
            this.gridBand9.Width = 130;
            // 
            // debitAccmus
            // 
            this.debitAccmus.AppearanceCell.Options.UseTextOptions = true;
            this.debitAccmus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.debitAccmus.AppearanceHeader.Options.UseTextOptions = true;
            this.debitAccmus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.debitAccmus.Caption = "借方数量";
            this.debitAccmus.DisplayFormat.FormatString = "n2";
            this.debitAccmus.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.debitAccmus.FieldName = "debitAccmu";
            this.debitAccmus.Name = "debitAccmus";
            this.debitAccmus.OptionsFilter.AllowFilter = false;
            this.debitAccmus.Visible = true;
            this.debitAccmus.Width = 130;
            // 
            // QuarterNum
            // 
            this.QuarterNum.AppearanceHeader.Options.UseTextOptions = true;
            this.QuarterNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QuarterNum.Caption = "本年累计贷方";
            this.QuarterNum.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand10,
            this.gridBand11});
            this.QuarterNum.Name = "QuarterNum";
            this.QuarterNum.VisibleIndex = 3;
            this.QuarterNum.Width = 248;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "数量";
            this.gridBand10.Columns.Add(this.creditAccmuAmounts);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 0;
            this.gridBand10.Width = 108;
            // 
            // creditAccmuAmounts
            // 
            this.creditAccmuAmounts.Caption = "贷方金额";
            this.creditAccmuAmounts.DisplayFormat.FormatString = "#0.00";
            this.creditAccmuAmounts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.creditAccmuAmounts.FieldName = "creditAccmuAmount";
            this.creditAccmuAmounts.Name = "creditAccmuAmounts";
            this.creditAccmuAmounts.OptionsFilter.AllowFilter = false;
            this.creditAccmuAmounts.Visible = true;
            this.creditAccmuAmounts.Width = 108;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "金额";
            this.gridBand11.Columns.Add(this.creditAccmus);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 1;
            this.gridBand11.Width = 140;
            // 
            // creditAccmus
            // 
            this.creditAccmus.AppearanceCell.Options.UseTextOptions = true;
            this.creditAccmus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.creditAccmus.AppearanceHeader.Options.UseTextOptions = true;
            this.creditAccmus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.creditAccmus.Caption = "贷方数量";
            this.creditAccmus.DisplayFormat.FormatString = "n2";
            this.creditAccmus.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.creditAccmus.FieldName = "creditAccmu";
            this.creditAccmus.Name = "creditAccmus";
            this.creditAccmus.OptionsFilter.AllowFilter = false;
            this.creditAccmus.Visible = true;
            this.creditAccmus.Width = 140;
            // 
            // MonthNum
            // 
            this.MonthNum.AppearanceHeader.Options.UseTextOptions = true;
            this.MonthNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MonthNum.Caption = "年初余额";
            this.MonthNum.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand12,
            this.gridBand13});
            this.MonthNum.Name = "MonthNum";
            this.MonthNum.VisibleIndex = 4;
            this.MonthNum.Width = 223;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "数量";
            this.gridBand12.Columns.Add(this.curBlnValue);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 0;
            this.gridBand12.Width = 87;
            // 
            // curBlnValue
            // 
            this.curBlnValue.Caption = "年初金额";
            this.curBlnValue.DisplayFormat.FormatString = "#0.00";
            this.curBlnValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.curBlnValue.FieldName = "yearAmount";
            this.curBlnValue.Name = "curBlnValue";
            this.curBlnValue.OptionsColumn.AllowEdit = false;
            this.curBlnValue.OptionsColumn.AllowFocus = false;
            this.curBlnValue.Visible = true;
            this.curBlnValue.Width = 87;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "金额";
            this.gridBand13.Columns.Add(this.yearBalances);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 1;
            this.gridBand13.Width = 136;
            // 
            // yearBalances
            // 
            this.yearBalances.AppearanceCell.Options.UseTextOptions = true;
            this.yearBalances.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.yearBalances.AppearanceHeader.Options.UseTextOptions = true;
            this.yearBalances.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.yearBalances.Caption = "年初数量";
            this.yearBalances.DisplayFormat.FormatString = "n2";
            this.yearBalances.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.yearBalances.FieldName = "yearBalance";
            this.yearBalances.Name = "yearBalances";
            this.yearBalances.OptionsColumn.AllowEdit = false;
            this.yearBalances.OptionsColumn.AllowFocus = false;
            this.yearBalances.OptionsFilter.AllowFilter = false;
            this.yearBalances.Visible = true;
            this.yearBalances.Width = 136;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "gridBand14";
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Visible = false;
            this.gridBand14.VisibleIndex = -1;
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "gridBand15";
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Visible = false;
            this.gridBand15.VisibleIndex = -1;
            // 
            // gridBand16
            // 
            this.gridBand16.Caption = "gridBand16";
            this.gridBand16.Columns.Add(this.bandedGridColumn1);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.Visible = false;
            this.gridBand16.VisibleIndex = -1;
            this.gridBand16.Width = 95;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "bandedGridColumn1";
            this.bandedGridColumn1.FieldName = "Auxiliary";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Width = 95;
            // 
            // gridBand17
            // 
            this.gridBand17.Caption = "gridBand17";
            this.gridBand17.Columns.Add(this.colisNumAuxi);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Visible = false;
            this.gridBand17.VisibleIndex = -1;
            this.gridBand17.Width = 75;
            // 
            // colisNumAuxi
            // 
            this.colisNumAuxi.Caption = "数量核算";
            this.colisNumAuxi.FieldName = "isNumAuxi";
            this.colisNumAuxi.Name = "colisNumAuxi";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.repositoryItemSpinEdit1.Mask.EditMask = "n2";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnTrialBalance
            // 
            this.btnTrialBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTrialBalance.BackColor = System.Drawing.Color.Transparent;
            this.btnTrialBalance.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnTrialBalance.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnTrialBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrialBalance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnTrialBalance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnTrialBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrialBalance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnTrialBalance.ForeColor = System.Drawing.Color.White;
            this.btnTrialBalance.HoverfontColor = System.Drawing.Color.White;
            this.btnTrialBalance.HoverImage = null;
            this.btnTrialBalance.IsUseTheme = true;
            this.btnTrialBalance.Location = new System.Drawing.Point(802, 18);
            this.btnTrialBalance.Name = "btnTrialBalance";
            this.btnTrialBalance.Size = new System.Drawing.Size(80, 28);
            this.btnTrialBalance.TabIndex = 8;
            this.btnTrialBalance.Text = "试算平衡";
            this.btnTrialBalance.UseVisualStyleBackColor = false;
            this.btnTrialBalance.Click += new System.EventHandler(this.ShowTrialBalance);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnPrint.Location = new System.Drawing.Point(888, 18);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(68, 28);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "输出";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.PrintTrialBalance);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnRefresh.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.HoverfontColor = System.Drawing.Color.White;
            this.btnRefresh.HoverImage = null;
            this.btnRefresh.IsUseTheme = true;
            this.btnRefresh.Location = new System.Drawing.Point(620, 18);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(68, 28);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnLevel7
            // 
            this.btnLevel7.BackColor = System.Drawing.Color.Transparent;
            this.btnLevel7.BaseColor = System.Drawing.Color.White;
            this.btnLevel7.Boardcolor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLevel7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLevel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnLevel7.ForeColor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel7.HoverfontColor = System.Drawing.Color.White;
            this.btnLevel7.HoverImage = null;
            this.btnLevel7.IsUseTheme = false;
            this.btnLevel7.Location = new System.Drawing.Point(407, 18);
            this.btnLevel7.Name = "btnLevel7";
            this.btnLevel7.RoundStyle = Bean.Windows.Controls.RoundStyle.Right;
            this.btnLevel7.Size = new System.Drawing.Size(60, 28);
            this.btnLevel7.TabIndex = 6;
            this.btnLevel7.Text = "七级科目";
            this.btnLevel7.UseVisualStyleBackColor = false;
            this.btnLevel7.Click += new System.EventHandler(this.btnLclick);
            // 
            // btnLevel6
            // 
            this.btnLevel6.BackColor = System.Drawing.Color.Transparent;
            this.btnLevel6.BaseColor = System.Drawing.Color.White;
            this.btnLevel6.Boardcolor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLevel6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLevel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnLevel6.ForeColor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel6.HoverfontColor = System.Drawing.Color.White;
            this.btnLevel6.HoverImage = null;
            this.btnLevel6.IsUseTheme = false;
            this.btnLevel6.Location = new System.Drawing.Point(348, 18);
            this.btnLevel6.Name = "btnLevel6";
            this.btnLevel6.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnLevel6.Size = new System.Drawing.Size(60, 28);
            this.btnLevel6.TabIndex = 5;
            this.btnLevel6.Text = "六级科目";
            this.btnLevel6.UseVisualStyleBackColor = false;
            this.btnLevel6.Click += new System.EventHandler(this.btnLclick);
            // 
            // btnLevel5
            // 
            this.btnLevel5.BackColor = System.Drawing.Color.Transparent;
            this.btnLevel5.BaseColor = System.Drawing.Color.White;
            this.btnLevel5.Boardcolor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLevel5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLevel5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnLevel5.ForeColor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel5.HoverfontColor = System.Drawing.Color.White;
            this.btnLevel5.HoverImage = null;
            this.btnLevel5.IsUseTheme = false;
            this.btnLevel5.Location = new System.Drawing.Point(289, 18);
            this.btnLevel5.Name = "btnLevel5";
            this.btnLevel5.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnLevel5.Size = new System.Drawing.Size(60, 28);
            this.btnLevel5.TabIndex = 4;
            this.btnLevel5.Text = "五级科目";
            this.btnLevel5.UseVisualStyleBackColor = false;
            this.btnLevel5.Click += new System.EventHandler(this.btnLclick);
            // 
            // btnLevel3
            // 
            this.btnLevel3.BackColor = System.Drawing.Color.Transparent;
            this.btnLevel3.BaseColor = System.Drawing.Color.White;
            this.btnLevel3.Boardcolor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLevel3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLevel3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnLevel3.ForeColor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel3.HoverfontColor = System.Drawing.Color.White;
            this.btnLevel3.HoverImage = null;
            this.btnLevel3.IsUseTheme = false;
            this.btnLevel3.Location = new System.Drawing.Point(171, 18);
            this.btnLevel3.Name = "btnLevel3";
            this.btnLevel3.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnLevel3.Size = new System.Drawing.Size(60, 28);
            this.btnLevel3.TabIndex = 2;
            this.btnLevel3.Text = "三级科目";
            this.btnLevel3.UseVisualStyleBackColor = false;
            this.btnLevel3.Click += new System.EventHandler(this.btnLclick);
            // 
            // btnLevel2
            // 
            this.btnLevel2.BackColor = System.Drawing.Color.Transparent;
            this.btnLevel2.BaseColor = System.Drawing.Color.White;
            this.btnLevel2.Boardcolor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLevel2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLevel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnLevel2.ForeColor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel2.HoverfontColor = System.Drawing.Color.White;
            this.btnLevel2.HoverImage = null;
            this.btnLevel2.IsUseTheme = false;
            this.btnLevel2.Location = new System.Drawing.Point(112, 18);
            this.btnLevel2.Name = "btnLevel2";
            this.btnLevel2.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnLevel2.Size = new System.Drawing.Size(60, 28);
            this.btnLevel2.TabIndex = 1;
            this.btnLevel2.Text = "二级科目";
            this.btnLevel2.UseVisualStyleBackColor = false;
            this.btnLevel2.Click += new System.EventHandler(this.btnLclick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl1.Location = new System.Drawing.Point(10, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 19);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "科目：";
            // 
            // btnLevel1
            // 
            this.btnLevel1.BackColor = System.Drawing.Color.Transparent;
            this.btnLevel1.BaseColor = System.Drawing.Color.White;
            this.btnLevel1.Boardcolor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLevel1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLevel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnLevel1.ForeColor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel1.HoverfontColor = System.Drawing.Color.White;
            this.btnLevel1.HoverImage = null;
            this.btnLevel1.IsUseTheme = false;
            this.btnLevel1.Location = new System.Drawing.Point(53, 18);
            this.btnLevel1.Name = "btnLevel1";
            this.btnLevel1.RoundStyle = Bean.Windows.Controls.RoundStyle.Left;
            this.btnLevel1.Size = new System.Drawing.Size(60, 28);
            this.btnLevel1.TabIndex = 0;
            this.btnLevel1.Text = "一级科目";
            this.btnLevel1.UseVisualStyleBackColor = false;
            this.btnLevel1.Click += new System.EventHandler(this.btnLclick);
            // 
            // btnLevel4
            // 
            this.btnLevel4.BackColor = System.Drawing.Color.Transparent;
            this.btnLevel4.BaseColor = System.Drawing.Color.White;
            this.btnLevel4.Boardcolor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLevel4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(100, 234, 73, 65);
            this.btnLevel4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLevel4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnLevel4.ForeColor = System.Drawing.Color.FromArgb(255, 110, 0);
            this.btnLevel4.HoverfontColor = System.Drawing.Color.White;
            this.btnLevel4.HoverImage = null;
            this.btnLevel4.IsUseTheme = false;
            this.btnLevel4.Location = new System.Drawing.Point(230, 18);
            this.btnLevel4.Name = "btnLevel4";
            this.btnLevel4.RoundStyle = Bean.Windows.Controls.RoundStyle.None;
            this.btnLevel4.Size = new System.Drawing.Size(60, 28);
            this.btnLevel4.TabIndex = 3;
            this.btnLevel4.Text = "四级科目";
            this.btnLevel4.UseVisualStyleBackColor = false;
            this.btnLevel4.Click += new System.EventHandler(this.btnLclick);
            // 
            // frmBeginBalanceEntry
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnTrialBalance);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnLevel7);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnLevel6);
            this.Controls.Add(this.btnLevel1);
            this.Controls.Add(this.btnLevel2);
            this.Controls.Add(this.btnLevel4);
            this.Controls.Add(this.btnLevel5);
            this.Controls.Add(this.btnLevel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmBeginBalanceEntry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "科目期初余额窗口";
            this.Load += new System.EventHandler(this.frmBeginBalanceEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Bean.Windows.Controls.BeanButtonNew btnLevel2;
        private Bean.Windows.Controls.BeanButtonNew btnLevel3;
        private Bean.Windows.Controls.BeanButtonNew btnLevel6;
        private Bean.Windows.Controls.BeanButtonNew btnLevel5;
        private Bean.Windows.Controls.BeanButtonNew btnLevel7;
        private Bean.Windows.Controls.BeanButtonNew btnPrint;
        private Bean.Windows.Controls.BeanButtonNew btnRefresh;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private Bean.Windows.Controls.BeanButtonNew btnTrialBalance;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn L_cNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coltoGo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Remainderamounts;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn balance;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn creditAccmuAmounts;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn creditAccmus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn debitAccmuAmounts;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn debitAccmus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn curBlnValue;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn yearBalances;
        private Bean.Windows.Controls.BeanButtonNew btnLevel1;
        private Bean.Windows.Controls.BeanButtonNew btnLevel4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colisNumAuxi;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Yearnum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand QuarterNum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand MonthNum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
    }
}
