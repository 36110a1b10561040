namespace Bean.Windows.Forms.BasisSet
{
    partial class frmBeginBalanceAuxiliary
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private Bean.Windows.Controls.BeanButtonNew sbBCGB;
        private Bean.Windows.Controls.BeanButtonNew sbCheck;
        private Bean.Windows.Controls.BeanButtonNew sbCx;
        private Bean.Windows.Controls.BeanButtonNew sbSet;
        private Bean.Windows.Controls.BeanButtonNew sbDel;
        private Bean.Windows.Controls.BeanButtonNew sbAdd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCourseCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAuxiCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAuxiName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeginNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeginMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceMoney;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandItem;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCourseCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAuxiCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAuxiName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand colNum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBeginMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand colIsCostType;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand coUnitPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDepMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand colIsCostName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand coAmout;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBalanceMoney;

        /// <summary>
        /// 清理所有正在使用的资源。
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

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandItem = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandCourseCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCourseCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandAuxiCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAuxiCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandAuxiName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAuxiName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandBegin = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBeginNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandBeginMoney = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBeginMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsCostType = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coUnitPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDepNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandDepMoney = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDepMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsCostName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coAmout = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalanceNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandBalanceMoney = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalanceMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.sbBCGB = new Bean.Windows.Controls.BeanButtonNew();
            this.sbCheck = new Bean.Windows.Controls.BeanButtonNew();
            this.sbCx = new Bean.Windows.Controls.BeanButtonNew();
            this.sbSet = new Bean.Windows.Controls.BeanButtonNew();
            this.sbDel = new Bean.Windows.Controls.BeanButtonNew();
            this.sbAdd = new Bean.Windows.Controls.BeanButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(112, 24);
            this.lbTitle.Text = "期初余额辅助核算";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // gridControl1
            // 
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(2, 103);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(862, 391);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.advBandedGridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseFont = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.gridView1.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridView1.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseBorderColor = true;
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.BandPanelRowHeight = 30;
            this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandItem,
            this.bandBegin,
            this.colIsCostType,
            this.colIsCostName});
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCourseCode,
            this.colAuxiCode,
            this.colAuxiName,
            this.colBeginNum,
            this.colBeginMoney,
            this.colDepNum,
            this.colDepMoney,
            this.colBalanceNum,
            this.colBalanceMoney});
            this.gridView1.FooterPanelHeight = 30;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupRowHeight = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.RowCellCustomDrawEventHandler);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // bandItem
            // 
            this.bandItem.AppearanceHeader.Options.UseTextOptions = true;
            this.bandItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandItem.Caption = "辅助核算项目";
            this.bandItem.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandCourseCode,
            this.bandAuxiCode,
            this.bandAuxiName});
            this.bandItem.Name = "bandItem";
            this.bandItem.VisibleIndex = 0;
            this.bandItem.Width = 259;
            // 
            // bandCourseCode
            // 
            this.bandCourseCode.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCourseCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCourseCode.Caption = "科目代码";
            this.bandCourseCode.Columns.Add(this.colCourseCode);
            this.bandCourseCode.Name = "bandCourseCode";
            this.bandCourseCode.VisibleIndex = 0;
            this.bandCourseCode.Width = 83;
            // 
            // colCourseCode
            // 
            this.colCourseCode.Caption = "代码";
            this.colCourseCode.FieldName = "科目代码";
            this.colCourseCode.Name = "colCourseCode";
            this.colCourseCode.OptionsColumn.AllowEdit = false;
            this.colCourseCode.OptionsColumn.ReadOnly = true;
            this.colCourseCode.Visible = true;
            this.colCourseCode.Width = 83;
            // 
            // bandAuxiCode
            // 
            this.bandAuxiCode.AppearanceHeader.Options.UseTextOptions = true;
            this.bandAuxiCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandAuxiCode.Caption = "辅助编码";
            this.bandAuxiCode.Columns.Add(this.colAuxiCode);
            this.bandAuxiCode.Name = "bandAuxiCode";
            this.bandAuxiCode.VisibleIndex = 1;
            this.bandAuxiCode.Width = 83;
            // 
            // colAuxiCode
            // 
            this.colAuxiCode.Caption = "编码";
            this.colAuxiCode.FieldName = "辅助编码";
            this.colAuxiCode.Name = "colAuxiCode";
            this.colAuxiCode.OptionsColumn.AllowEdit = false;
            this.colAuxiCode.OptionsColumn.ReadOnly = true;
            this.colAuxiCode.Visible = true;
            this.colAuxiCode.Width = 83;
            // 
            // bandAuxiName
            // 
            this.bandAuxiName.AppearanceHeader.Options.UseTextOptions = true;
            this.bandAuxiName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandAuxiName.Caption = "辅助核算";
            this.bandAuxiName.Columns.Add(this.colAuxiName);
            this.bandAuxiName.Name = "bandAuxiName";
            this.bandAuxiName.VisibleIndex = 2;
            this.bandAuxiName.Width = 93;
            // 
            // colAuxiName
            // 
            this.colAuxiName.Caption = "名称";
            this.colAuxiName.FieldName = "辅助核算";
            this.colAuxiName.Name = "colAuxiName";
            this.colAuxiName.OptionsColumn.AllowEdit = false;
            this.colAuxiName.OptionsColumn.ReadOnly = true;
            this.colAuxiName.Visible = true;
            this.colAuxiName.Width = 93;
            // 
            // bandBegin
            // 
            this.bandBegin.AppearanceHeader.Options.UseTextOptions = true;
            this.bandBegin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandBegin.Caption = "期初原值";
            this.bandBegin.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.colNum,
            this.bandBeginMoney});
            this.bandBegin.Name = "bandBegin";
            this.bandBegin.VisibleIndex = 1;
            this.bandBegin.Width = 183;
            // 
            // colNum
            // 
            this.colNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNum.Caption = "数量";
            this.colNum.Columns.Add(this.colBeginNum);
            this.colNum.Name = "colNum";
            this.colNum.VisibleIndex = 0;
            this.colNum.Width = 89;
            // 
            // colBeginNum
            // 
            this.colBeginNum.Caption = "原值数量";
            this.colBeginNum.DisplayFormat.FormatString = "0.00";
            this.colBeginNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBeginNum.FieldName = "员工数量";
            this.colBeginNum.Name = "colBeginNum";
            this.colBeginNum.OptionsFilter.AllowFilter = false;
            this.colBeginNum.Visible = true;
            this.colBeginNum.Width = 89;
            // 
            // bandBeginMoney
            // 
            this.bandBeginMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.bandBeginMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandBeginMoney.Caption = "金额";
            this.bandBeginMoney.Columns.Add(this.colBeginMoney);
            this.bandBeginMoney.Name = "bandBeginMoney";
            this.bandBeginMoney.VisibleIndex = 1;
            this.bandBeginMoney.Width = 94;
            // 
            // colBeginMoney
            // 
            this.colBeginMoney.Caption = "原值金额";
            this.colBeginMoney.DisplayFormat.FormatString = "0.00";
            this.colBeginMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBeginMoney.FieldName = "进价额";
            this.colBeginMoney.Name = "colBeginMoney";
            this.colBeginMoney.OptionsFilter.AllowFilter = false;
            this.colBeginMoney.Visible = true;
            this.colBeginMoney.Width = 94;
            // 
            // colIsCostType
            // 
            this.colIsCostType.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsCostType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsCostType.Caption = "累计折旧";
            this.colIsCostType.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.coUnitPrice,
            this.bandDepMoney});
            this.colIsCostType.Name = "colIsCostType";
            this.colIsCostType.VisibleIndex = 2;
            this.colIsCostType.Width = 188;
            // 
            // coUnitPrice
            // 
            this.coUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.coUnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coUnitPrice.Caption = "数量";
            this.coUnitPrice.Columns.Add(this.colDepNum);
            this.coUnitPrice.Name = "coUnitPrice";
            this.coUnitPrice.VisibleIndex = 0;
            this.coUnitPrice.Width = 93;
            // 
            // colDepNum
            // 
            this.colDepNum.Caption = "折旧数量";
            this.colDepNum.DisplayFormat.FormatString = "0.00";
            this.colDepNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDepNum.FieldName = "累计折旧数量";
            this.colDepNum.Name = "colDepNum";
            this.colDepNum.OptionsFilter.AllowFilter = false;
            this.colDepNum.Visible = true;
            this.colDepNum.Width = 93;
            // 
            // bandDepMoney
            // 
            this.bandDepMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.bandDepMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandDepMoney.Caption = "金额";
            this.bandDepMoney.Columns.Add(this.colDepMoney);
            this.bandDepMoney.Name = "bandDepMoney";
            this.bandDepMoney.VisibleIndex = 1;
            this.bandDepMoney.Width = 95;
            // 
            // colDepMoney
            // 
            this.colDepMoney.Caption = "折旧金额";
            this.colDepMoney.DisplayFormat.FormatString = "n2";
            this.colDepMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDepMoney.FieldName = "累计折旧原值";
            this.colDepMoney.Name = "colDepMoney";
            this.colDepMoney.OptionsFilter.AllowFilter = false;
            this.colDepMoney.Visible = true;
            this.colDepMoney.Width = 95;
            // 
            // colIsCostName
            // 
            this.colIsCostName.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsCostName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsCostName.Caption = "期初余额";
            this.colIsCostName.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.coAmout,
            this.bandBalanceMoney});
            this.colIsCostName.Name = "colIsCostName";
            this.colIsCostName.VisibleIndex = 3;
            this.colIsCostName.Width = 203;
            // 
            // coAmout
            // 
            this.coAmout.AppearanceHeader.Options.UseTextOptions = true;
            this.coAmout.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coAmout.Caption = "数量";
            this.coAmout.Columns.Add(this.colBalanceNum);
            this.coAmout.Name = "coAmout";
            this.coAmout.VisibleIndex = 0;
            this.coAmout.Width = 103;
            // 
            // colBalanceNum
            // 
            this.colBalanceNum.Caption = "余额数量";
            this.colBalanceNum.DisplayFormat.FormatString = "0.00";
            this.colBalanceNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalanceNum.FieldName = "科目数量";
            this.colBalanceNum.Name = "colBalanceNum";
            this.colBalanceNum.OptionsFilter.AllowFilter = false;
            this.colBalanceNum.Visible = true;
            this.colBalanceNum.Width = 103;
            // 
            // bandBalanceMoney
            // 
            this.bandBalanceMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.bandBalanceMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandBalanceMoney.Caption = "金额";
            this.bandBalanceMoney.Columns.Add(this.colBalanceMoney);
            this.bandBalanceMoney.Name = "bandBalanceMoney";
            this.bandBalanceMoney.VisibleIndex = 1;
            this.bandBalanceMoney.Width = 100;
            // 
            // colBalanceMoney
            // 
            this.colBalanceMoney.Caption = "余额金额";
            this.colBalanceMoney.DisplayFormat.FormatString = "n2";
            this.colBalanceMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalanceMoney.FieldName = "科目金额";
            this.colBalanceMoney.Name = "colBalanceMoney";
            this.colBalanceMoney.OptionsFilter.AllowFilter = false;
            this.colBalanceMoney.Visible = true;
            this.colBalanceMoney.Width = 100;
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView1.GridControl = this.gridControl1;
            this.advBandedGridView1.Name = "advBandedGridView1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            // 
            // sbBCGB
            // 
            this.sbBCGB.BackColor = System.Drawing.Color.Transparent;
            this.sbBCGB.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.sbBCGB.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbBCGB.FlatAppearance.BorderSize = 0;
            this.sbBCGB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbBCGB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbBCGB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbBCGB.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.sbBCGB.ForeColor = System.Drawing.Color.White;
            this.sbBCGB.HoverfontColor = System.Drawing.Color.White;
            this.sbBCGB.HoverImage = null;
            this.sbBCGB.IsUseTheme = true;
            this.sbBCGB.Location = new System.Drawing.Point(764, 66);
            this.sbBCGB.Name = "sbBCGB";
            this.sbBCGB.Size = new System.Drawing.Size(86, 28);
            this.sbBCGB.TabIndex = 5;
            this.sbBCGB.Text = "关闭";
            this.sbBCGB.UseVisualStyleBackColor = false;
            this.sbBCGB.Click += new System.EventHandler(this.sbBCGB_Click);
            // 
            // sbCheck
            // 
            this.sbCheck.BackColor = System.Drawing.Color.Transparent;
            this.sbCheck.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.sbCheck.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbCheck.FlatAppearance.BorderSize = 0;
            this.sbCheck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbCheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbCheck.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.sbCheck.ForeColor = System.Drawing.Color.White;
            this.sbCheck.HoverfontColor = System.Drawing.Color.White;
            this.sbCheck.HoverImage = null;
            this.sbCheck.IsUseTheme = true;
            this.sbCheck.Location = new System.Drawing.Point(280, 66);
            this.sbCheck.Name = "sbCheck";
            this.sbCheck.Size = new System.Drawing.Size(87, 28);
            this.sbCheck.TabIndex = 4;
            this.sbCheck.Text = "数据校验";
            this.sbCheck.UseVisualStyleBackColor = false;
            this.sbCheck.Click += new System.EventHandler(this.SaveManytimes);
            // 
            // sbCx
            // 
            this.sbCx.BackColor = System.Drawing.Color.Transparent;
            this.sbCx.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.sbCx.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbCx.FlatAppearance.BorderSize = 0;
            this.sbCx.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbCx.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbCx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbCx.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.sbCx.ForeColor = System.Drawing.Color.White;
            this.sbCx.HoverfontColor = System.Drawing.Color.White;
            this.sbCx.HoverImage = null;
            this.sbCx.IsUseTheme = true;
            this.sbCx.Location = new System.Drawing.Point(214, 66);
            this.sbCx.Name = "sbCx";
            this.sbCx.Size = new System.Drawing.Size(60, 28);
            this.sbCx.TabIndex = 3;
            this.sbCx.Text = "查询";
            this.sbCx.UseVisualStyleBackColor = false;
            this.sbCx.Click += new System.EventHandler(this.sbCx_Click);
            // 
            // sbSet
            // 
            this.sbSet.BackColor = System.Drawing.Color.Transparent;
            this.sbSet.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.sbSet.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbSet.FlatAppearance.BorderSize = 0;
            this.sbSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbSet.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.sbSet.ForeColor = System.Drawing.Color.White;
            this.sbSet.HoverfontColor = System.Drawing.Color.White;
            this.sbSet.HoverImage = null;
            this.sbSet.IsUseTheme = true;
            this.sbSet.Location = new System.Drawing.Point(148, 66);
            this.sbSet.Name = "sbSet";
            this.sbSet.Size = new System.Drawing.Size(60, 28);
            this.sbSet.TabIndex = 2;
            this.sbSet.Text = "设置";
            this.sbSet.UseVisualStyleBackColor = false;
            this.sbSet.Click += new System.EventHandler(this.set_Click);
            // 
            // sbDel
            // 
            this.sbDel.BackColor = System.Drawing.Color.Transparent;
            this.sbDel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.sbDel.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbDel.FlatAppearance.BorderSize = 0;
            this.sbDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbDel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.sbDel.ForeColor = System.Drawing.Color.White;
            this.sbDel.HoverfontColor = System.Drawing.Color.White;
            this.sbDel.HoverImage = null;
            this.sbDel.IsUseTheme = true;
            this.sbDel.Location = new System.Drawing.Point(82, 66);
            this.sbDel.Name = "sbDel";
            this.sbDel.Size = new System.Drawing.Size(60, 28);
            this.sbDel.TabIndex = 1;
            this.sbDel.Text = "删除";
            this.sbDel.UseVisualStyleBackColor = false;
            this.sbDel.Click += new System.EventHandler(this.sbDel_Click);
            // 
            // sbAdd
            // 
            this.sbAdd.BackColor = System.Drawing.Color.Transparent;
            this.sbAdd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.sbAdd.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbAdd.FlatAppearance.BorderSize = 0;
            this.sbAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.sbAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbAdd.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.sbAdd.ForeColor = System.Drawing.Color.White;
            this.sbAdd.HoverfontColor = System.Drawing.Color.White;
            this.sbAdd.HoverImage = null;
            this.sbAdd.IsUseTheme = true;
            this.sbAdd.Location = new System.Drawing.Point(16, 66);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.Size = new System.Drawing.Size(60, 28);
            this.sbAdd.TabIndex = 0;
            this.sbAdd.Text = "新增";
            this.sbAdd.UseVisualStyleBackColor = false;
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // frmBeginBalanceAuxiliary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 498);
            this.Controls.Add(this.sbBCGB);
            this.Controls.Add(this.sbCheck);
            this.Controls.Add(this.sbCx);
            this.Controls.Add(this.sbSet);
            this.Controls.Add(this.sbDel);
            this.Controls.Add(this.sbAdd);
            this.Controls.Add(this.gridControl1);
            this.Name = "frmBeginBalanceAuxiliary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "期初余额辅助核算";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBeginBalanceAuxiliary_FormClosing);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.sbAdd, 0);
            this.Controls.SetChildIndex(this.sbDel, 0);
            this.Controls.SetChildIndex(this.sbSet, 0);
            this.Controls.SetChildIndex(this.sbCx, 0);
            this.Controls.SetChildIndex(this.sbCheck, 0);
            this.Controls.SetChildIndex(this.sbBCGB, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
