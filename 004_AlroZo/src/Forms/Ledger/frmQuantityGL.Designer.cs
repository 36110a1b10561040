namespace Bean.Windows.Forms {
	partial class frmQuantityGL {
		/// <summary>
		/// 必需的设计器变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent() {
			this.searchBoxCourse = new Bean.Windows.Controls.SearchBox.SearchBox();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.bandCourseCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCourseCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandCourseName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCourseName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandUnit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandBegin = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandBeginDirection = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colBeginDirection = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandBeginQuantity = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colBeginQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandBeginPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colBeginPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandBeginAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colBeginAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandDebit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandDebitQuantity = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colDebitQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandDebitAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colDebitAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandCredit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandCreditQuantity = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCreditQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandCreditAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCreditAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandYearDebit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandYearDebitQuantity = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colYearDebitQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandYearDebitAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colYearDebitAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandYearCredit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandYearCreditQuantity = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colYearCreditQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandYearCreditAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colYearCreditAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandEnd = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandEndDirection = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colEndDirection = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandEndQuantity = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colEndQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandEndPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colEndPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandEndAmount = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colEndAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.endPeriodSpin = new DevExpress.XtraEditors.SpinEdit();
			this.startPeriodSpin = new DevExpress.XtraEditors.SpinEdit();
			this.beanButtonQuery = new Bean.Windows.Controls.BeanButtonNew();
			this.beanButtonNewExport = new Bean.Windows.Controls.BeanButtonNew();
			this.endPeriodLabel = new DevExpress.XtraEditors.LabelControl();
			this.startPeriodLabel = new DevExpress.XtraEditors.LabelControl();
			this.beanDropDownButtonExport = new Bean.Windows.Controls.BeanDropDownButtonNew();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endPeriodSpin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startPeriodSpin.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// searchBoxCourse
			// 
			this.searchBoxCourse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.searchBoxCourse.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
			this.searchBoxCourse.DataSource = null;
			this.searchBoxCourse.DispalyValue = "";
			this.searchBoxCourse.DisplayMember = "";
			this.searchBoxCourse.Location = new System.Drawing.Point(19, 21);
			this.searchBoxCourse.Margin = new System.Windows.Forms.Padding(2);
			this.searchBoxCourse.Name = "searchBoxCourse";
			this.searchBoxCourse.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
			this.searchBoxCourse.Radius = 10;
			this.searchBoxCourse.Size = new System.Drawing.Size(168, 25);
			this.searchBoxCourse.TabIndex = 0;
			this.searchBoxCourse.Value = "";
			this.searchBoxCourse.ValueMember = "";
			this.searchBoxCourse.SearchBoxClick += new Bean.Windows.Controls.SearchBox.SearchBox.SearchBoxClickHandler(this.OpenCondition);
			this.searchBoxCourse.ValueSubmit += new Bean.Windows.Controls.SearchBox.SearchBox.ValueSubmitHandler(this.searchBoxCourse_ValueSubmit);
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gridControl1.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
			new DevExpress.XtraEditors.NavigatorCustomButton()});
			this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.gridControl1.Location = new System.Drawing.Point(5, 66);
			this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(970, 523);
			this.gridControl1.TabIndex = 39;
			this.gridControl1.TabStop = false;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDoubleClick);
			// 
			// gridView1
			// 
			this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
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
			this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
			this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.Options.UseBorderColor = true;
			this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
			this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
			this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
			this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
			this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.gridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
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
			this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.OddRow.Options.UseFont = true;
			this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
			this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.gridView1.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
			this.gridView1.Appearance.Row.Options.UseBackColor = true;
			this.gridView1.Appearance.Row.Options.UseBorderColor = true;
			this.gridView1.Appearance.Row.Options.UseFont = true;
			this.gridView1.Appearance.Row.Options.UseForeColor = true;
			this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
			this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
			this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
			this.gridView1.AppearancePrint.BandPanel.BackColor = System.Drawing.Color.Transparent;
			this.gridView1.AppearancePrint.BandPanel.Options.UseBackColor = true;
			this.gridView1.BandPanelRowHeight = 30;
			this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandCourseCode,
			this.bandCourseName,
			this.bandUnit,
			this.bandBegin,
			this.bandDebit,
			this.bandCredit,
			this.bandYearDebit,
			this.bandYearCredit,
			this.bandEnd});
			this.gridView1.ColumnPanelRowHeight = 30;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colCourseCode,
			this.colCourseName,
			this.colUnit,
			this.colBeginDirection,
			this.colBeginQuantity,
			this.colBeginPrice,
			this.colBeginAmount,
			this.colDebitQuantity,
			this.colDebitAmount,
			this.colCreditQuantity,
			this.colCreditAmount,
			this.colYearDebitQuantity,
			this.colYearDebitAmount,
			this.colYearCreditQuantity,
			this.colYearCreditAmount,
			this.colEndDirection,
			this.colEndQuantity,
			this.colEndPrice,
			this.colEndAmount});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupRowHeight = 30;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView1.OptionsFind.AllowFindPanel = false;
			this.gridView1.OptionsPrint.PrintHeader = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.ShowColumnHeaders = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.RowHeight = 30;
			this.gridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView_CustomDrawEmptyForeground);
			// 
			// bandCourseCode
			// 
			this.bandCourseCode.AppearanceHeader.Options.UseTextOptions = true;
			this.bandCourseCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandCourseCode.Caption = "科目编码";
			this.bandCourseCode.Columns.Add(this.colCourseCode);
			this.bandCourseCode.Name = "bandCourseCode";
			this.bandCourseCode.VisibleIndex = 0;
			// 
			// colCourseCode
			// 
			this.colCourseCode.Caption = "编码";
			this.colCourseCode.FieldName = "科目编码";
			this.colCourseCode.Name = "colCourseCode";
			this.colCourseCode.Visible = true;
			this.colCourseCode.Width = 70;
			// 
			// bandCourseName
			// 
			this.bandCourseName.AppearanceHeader.Options.UseTextOptions = true;
			this.bandCourseName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandCourseName.Caption = "科目名称";
			this.bandCourseName.Columns.Add(this.colCourseName);
			this.bandCourseName.Name = "bandCourseName";
			this.bandCourseName.VisibleIndex = 1;
			this.bandCourseName.Width = 105;
			// 
			// colCourseName
			// 
			this.colCourseName.Caption = "科目名称";
			this.colCourseName.FieldName = "科目名称";
			this.colCourseName.Name = "colCourseName";
			this.colCourseName.Visible = true;
			this.colCourseName.Width = 105;
			// 
			// bandUnit
			// 
			this.bandUnit.AppearanceHeader.Options.UseTextOptions = true;
			this.bandUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandUnit.Caption = "计量单位";
			this.bandUnit.Columns.Add(this.colUnit);
			this.bandUnit.Name = "bandUnit";
			this.bandUnit.VisibleIndex = 2;
			this.bandUnit.Width = 40;
			// 
			// colUnit
			// 
			this.colUnit.AppearanceCell.Options.UseTextOptions = true;
			this.colUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colUnit.Caption = "计量单位";
			this.colUnit.FieldName = "单位";
			this.colUnit.Name = "colUnit";
			this.colUnit.Visible = true;
			this.colUnit.Width = 40;
			// 
			// bandBegin
			// 
			this.bandBegin.AppearanceHeader.Options.UseTextOptions = true;
			this.bandBegin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandBegin.Caption = "期初余额";
			this.bandBegin.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandBeginDirection,
			this.bandBeginQuantity,
			this.bandBeginPrice,
			this.bandBeginAmount});
			this.bandBegin.Name = "bandBegin";
			this.bandBegin.VisibleIndex = 3;
			this.bandBegin.Width = 240;
			// 
			// bandBeginDirection
			// 
			this.bandBeginDirection.AppearanceHeader.Options.UseTextOptions = true;
			this.bandBeginDirection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandBeginDirection.Caption = "方向";
			this.bandBeginDirection.Columns.Add(this.colBeginDirection);
			this.bandBeginDirection.Name = "bandBeginDirection";
			this.bandBeginDirection.VisibleIndex = 0;
			this.bandBeginDirection.Width = 40;
			// 
			// colBeginDirection
			// 
			this.colBeginDirection.AppearanceCell.Options.UseTextOptions = true;
			this.colBeginDirection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colBeginDirection.Caption = "期初方向";
			this.colBeginDirection.FieldName = "期初方向";
			this.colBeginDirection.Name = "colBeginDirection";
			this.colBeginDirection.Visible = true;
			this.colBeginDirection.Width = 40;
			// 
			// bandBeginQuantity
			// 
			this.bandBeginQuantity.AppearanceHeader.Options.UseTextOptions = true;
			this.bandBeginQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandBeginQuantity.Caption = "数量";
			this.bandBeginQuantity.Columns.Add(this.colBeginQuantity);
			this.bandBeginQuantity.Name = "bandBeginQuantity";
			this.bandBeginQuantity.VisibleIndex = 1;
			this.bandBeginQuantity.Width = 60;
			// 
			// colBeginQuantity
			// 
			this.colBeginQuantity.Caption = "期初数量";
			this.colBeginQuantity.DisplayFormat.FormatString = "n4";
			this.colBeginQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBeginQuantity.FieldName = "期初数量";
			this.colBeginQuantity.Name = "colBeginQuantity";
			this.colBeginQuantity.Visible = true;
			this.colBeginQuantity.Width = 60;
			// 
			// bandBeginPrice
			// 
			this.bandBeginPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.bandBeginPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandBeginPrice.Caption = "单价";
			this.bandBeginPrice.Columns.Add(this.colBeginPrice);
			this.bandBeginPrice.Name = "bandBeginPrice";
			this.bandBeginPrice.VisibleIndex = 2;
			this.bandBeginPrice.Width = 60;
			// 
			// colBeginPrice
			// 
			this.colBeginPrice.Caption = "期初单价";
			this.colBeginPrice.DisplayFormat.FormatString = "n2";
			this.colBeginPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBeginPrice.FieldName = "期初单价";
			this.colBeginPrice.Name = "colBeginPrice";
			this.colBeginPrice.Visible = true;
			this.colBeginPrice.Width = 60;
			// 
			// bandBeginAmount
			// 
			this.bandBeginAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.bandBeginAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandBeginAmount.Caption = "金额";
			this.bandBeginAmount.Columns.Add(this.colBeginAmount);
			this.bandBeginAmount.Name = "bandBeginAmount";
			this.bandBeginAmount.VisibleIndex = 3;
			this.bandBeginAmount.Width = 80;
			// 
			// colBeginAmount
			// 
			this.colBeginAmount.Caption = "期初金额";
			this.colBeginAmount.DisplayFormat.FormatString = "n2";
			this.colBeginAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBeginAmount.FieldName = "期初金额";
			this.colBeginAmount.Name = "colBeginAmount";
			this.colBeginAmount.Visible = true;
			this.colBeginAmount.Width = 80;
			// 
			// bandDebit
			// 
			this.bandDebit.AppearanceHeader.Options.UseTextOptions = true;
			this.bandDebit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandDebit.Caption = "本期借方";
			this.bandDebit.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandDebitQuantity,
			this.bandDebitAmount});
			this.bandDebit.Name = "bandDebit";
			this.bandDebit.VisibleIndex = 4;
			this.bandDebit.Width = 140;
			// 
			// bandDebitQuantity
			// 
			this.bandDebitQuantity.AppearanceHeader.Options.UseTextOptions = true;
			this.bandDebitQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandDebitQuantity.Caption = "数量";
			this.bandDebitQuantity.Columns.Add(this.colDebitQuantity);
			this.bandDebitQuantity.Name = "bandDebitQuantity";
			this.bandDebitQuantity.VisibleIndex = 0;
			this.bandDebitQuantity.Width = 60;
			// 
			// colDebitQuantity
			// 
			this.colDebitQuantity.Caption = "借方数量";
			this.colDebitQuantity.DisplayFormat.FormatString = "n4";
			this.colDebitQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDebitQuantity.FieldName = "借方数量";
			this.colDebitQuantity.Name = "colDebitQuantity";
			this.colDebitQuantity.Visible = true;
			this.colDebitQuantity.Width = 60;
			// 
			// bandDebitAmount
			// 
			this.bandDebitAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.bandDebitAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandDebitAmount.Caption = "金额";
			this.bandDebitAmount.Columns.Add(this.colDebitAmount);
			this.bandDebitAmount.Name = "bandDebitAmount";
			this.bandDebitAmount.VisibleIndex = 1;
			this.bandDebitAmount.Width = 80;
			// 
			// colDebitAmount
			// 
			this.colDebitAmount.Caption = "借方金额";
			this.colDebitAmount.DisplayFormat.FormatString = "n2";
			this.colDebitAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDebitAmount.FieldName = "借方金额";
			this.colDebitAmount.Name = "colDebitAmount";
			this.colDebitAmount.Visible = true;
			this.colDebitAmount.Width = 80;
			// 
			// bandCredit
			// 
			this.bandCredit.AppearanceHeader.Options.UseTextOptions = true;
			this.bandCredit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandCredit.Caption = "本期贷方";
			this.bandCredit.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandCreditQuantity,
			this.bandCreditAmount});
			this.bandCredit.Name = "bandCredit";
			this.bandCredit.VisibleIndex = 5;
			this.bandCredit.Width = 140;
			// 
			// bandCreditQuantity
			// 
			this.bandCreditQuantity.AppearanceHeader.Options.UseTextOptions = true;
			this.bandCreditQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandCreditQuantity.Caption = "数量";
			this.bandCreditQuantity.Columns.Add(this.colCreditQuantity);
			this.bandCreditQuantity.Name = "bandCreditQuantity";
			this.bandCreditQuantity.VisibleIndex = 0;
			this.bandCreditQuantity.Width = 60;
			// 
			// colCreditQuantity
			// 
			this.colCreditQuantity.Caption = "贷方数量";
			this.colCreditQuantity.DisplayFormat.FormatString = "n4";
			this.colCreditQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCreditQuantity.FieldName = "贷方数量";
			this.colCreditQuantity.Name = "colCreditQuantity";
			this.colCreditQuantity.Visible = true;
			this.colCreditQuantity.Width = 60;
			// 
			// bandCreditAmount
			// 
			this.bandCreditAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.bandCreditAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandCreditAmount.Caption = "金额";
			this.bandCreditAmount.Columns.Add(this.colCreditAmount);
			this.bandCreditAmount.Name = "bandCreditAmount";
			this.bandCreditAmount.VisibleIndex = 1;
			this.bandCreditAmount.Width = 80;
			// 
			// colCreditAmount
			// 
			this.colCreditAmount.Caption = "贷方金额";
			this.colCreditAmount.DisplayFormat.FormatString = "n2";
			this.colCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCreditAmount.FieldName = "贷方金额";
			this.colCreditAmount.Name = "colCreditAmount";
			this.colCreditAmount.Visible = true;
			this.colCreditAmount.Width = 80;
			// 
			// bandYearDebit
			// 
			this.bandYearDebit.AppearanceHeader.Options.UseTextOptions = true;
			this.bandYearDebit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandYearDebit.Caption = "本年累计借方";
			this.bandYearDebit.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandYearDebitQuantity,
			this.bandYearDebitAmount});
			this.bandYearDebit.Name = "bandYearDebit";
			this.bandYearDebit.VisibleIndex = 6;
			this.bandYearDebit.Width = 140;
			// 
			// bandYearDebitQuantity
			// 
			this.bandYearDebitQuantity.AppearanceHeader.Options.UseTextOptions = true;
			this.bandYearDebitQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandYearDebitQuantity.Caption = "数量";
			this.bandYearDebitQuantity.Columns.Add(this.colYearDebitQuantity);
			this.bandYearDebitQuantity.Name = "bandYearDebitQuantity";
			this.bandYearDebitQuantity.VisibleIndex = 0;
			this.bandYearDebitQuantity.Width = 60;
			// 
			// colYearDebitQuantity
			// 
			this.colYearDebitQuantity.Caption = "累计借方数量";
			this.colYearDebitQuantity.DisplayFormat.FormatString = "n4";
			this.colYearDebitQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colYearDebitQuantity.FieldName = "累计借方数量";
			this.colYearDebitQuantity.Name = "colYearDebitQuantity";
			this.colYearDebitQuantity.Visible = true;
			this.colYearDebitQuantity.Width = 60;
			// 
			// bandYearDebitAmount
			// 
			this.bandYearDebitAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.bandYearDebitAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandYearDebitAmount.Caption = "金额";
			this.bandYearDebitAmount.Columns.Add(this.colYearDebitAmount);
			this.bandYearDebitAmount.Name = "bandYearDebitAmount";
			this.bandYearDebitAmount.VisibleIndex = 1;
			this.bandYearDebitAmount.Width = 80;
			// 
			// colYearDebitAmount
			// 
			this.colYearDebitAmount.Caption = "累计借方金额";
			this.colYearDebitAmount.DisplayFormat.FormatString = "n2";
			this.colYearDebitAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colYearDebitAmount.FieldName = "累计借方金额";
			this.colYearDebitAmount.Name = "colYearDebitAmount";
			this.colYearDebitAmount.Visible = true;
			this.colYearDebitAmount.Width = 80;
			// 
			// bandYearCredit
			// 
			this.bandYearCredit.AppearanceHeader.Options.UseTextOptions = true;
			this.bandYearCredit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandYearCredit.Caption = "本年累计贷方";
			this.bandYearCredit.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandYearCreditQuantity,
			this.bandYearCreditAmount});
			this.bandYearCredit.Name = "bandYearCredit";
			this.bandYearCredit.VisibleIndex = 7;
			this.bandYearCredit.Width = 140;
			// 
			// bandYearCreditQuantity
			// 
			this.bandYearCreditQuantity.AppearanceHeader.Options.UseTextOptions = true;
			this.bandYearCreditQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandYearCreditQuantity.Caption = "数量";
			this.bandYearCreditQuantity.Columns.Add(this.colYearCreditQuantity);
			this.bandYearCreditQuantity.Name = "bandYearCreditQuantity";
			this.bandYearCreditQuantity.VisibleIndex = 0;
			this.bandYearCreditQuantity.Width = 60;
			// 
			// colYearCreditQuantity
			// 
			this.colYearCreditQuantity.Caption = "累计贷方数量";
			this.colYearCreditQuantity.DisplayFormat.FormatString = "n4";
			this.colYearCreditQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colYearCreditQuantity.FieldName = "累计贷方数量";
			this.colYearCreditQuantity.Name = "colYearCreditQuantity";
			this.colYearCreditQuantity.Visible = true;
			this.colYearCreditQuantity.Width = 60;
			// 
			// bandYearCreditAmount
			// 
			this.bandYearCreditAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.bandYearCreditAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandYearCreditAmount.Caption = "金额";
			this.bandYearCreditAmount.Columns.Add(this.colYearCreditAmount);
			this.bandYearCreditAmount.Name = "bandYearCreditAmount";
			this.bandYearCreditAmount.VisibleIndex = 1;
			this.bandYearCreditAmount.Width = 80;
			// 
			// colYearCreditAmount
			// 
			this.colYearCreditAmount.Caption = "累计贷方金额";
			this.colYearCreditAmount.DisplayFormat.FormatString = "n2";
			this.colYearCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colYearCreditAmount.FieldName = "累计贷方金额";
			this.colYearCreditAmount.Name = "colYearCreditAmount";
			this.colYearCreditAmount.Visible = true;
			this.colYearCreditAmount.Width = 80;
			// 
			// bandEnd
			// 
			this.bandEnd.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandEnd.Caption = "期末余额";
			this.bandEnd.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandEndDirection,
			this.bandEndQuantity,
			this.bandEndPrice,
			this.bandEndAmount});
			this.bandEnd.Name = "bandEnd";
			this.bandEnd.VisibleIndex = 8;
			this.bandEnd.Width = 240;
			// 
			// bandEndDirection
			// 
			this.bandEndDirection.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEndDirection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandEndDirection.Caption = "方向";
			this.bandEndDirection.Columns.Add(this.colEndDirection);
			this.bandEndDirection.Name = "bandEndDirection";
			this.bandEndDirection.VisibleIndex = 0;
			this.bandEndDirection.Width = 40;
			// 
			// colEndDirection
			// 
			this.colEndDirection.AppearanceCell.Options.UseTextOptions = true;
			this.colEndDirection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colEndDirection.Caption = "期末方向";
			this.colEndDirection.FieldName = "期末方向";
			this.colEndDirection.Name = "colEndDirection";
			this.colEndDirection.Visible = true;
			this.colEndDirection.Width = 40;
			// 
			// bandEndQuantity
			// 
			this.bandEndQuantity.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEndQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandEndQuantity.Caption = "数量";
			this.bandEndQuantity.Columns.Add(this.colEndQuantity);
			this.bandEndQuantity.Name = "bandEndQuantity";
			this.bandEndQuantity.VisibleIndex = 1;
			this.bandEndQuantity.Width = 60;
			// 
			// colEndQuantity
			// 
			this.colEndQuantity.Caption = "期末数量";
			this.colEndQuantity.DisplayFormat.FormatString = "n4";
			this.colEndQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colEndQuantity.FieldName = "期末数量";
			this.colEndQuantity.Name = "colEndQuantity";
			this.colEndQuantity.Visible = true;
			this.colEndQuantity.Width = 60;
			// 
			// bandEndPrice
			// 
			this.bandEndPrice.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEndPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandEndPrice.Caption = "单价";
			this.bandEndPrice.Columns.Add(this.colEndPrice);
			this.bandEndPrice.Name = "bandEndPrice";
			this.bandEndPrice.VisibleIndex = 2;
			this.bandEndPrice.Width = 60;
			// 
			// colEndPrice
			// 
			this.colEndPrice.Caption = "期末单价";
			this.colEndPrice.DisplayFormat.FormatString = "n2";
			this.colEndPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colEndPrice.FieldName = "期末单价";
			this.colEndPrice.Name = "colEndPrice";
			this.colEndPrice.Visible = true;
			this.colEndPrice.Width = 60;
			// 
			// bandEndAmount
			// 
			this.bandEndAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.bandEndAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandEndAmount.Caption = "金额";
			this.bandEndAmount.Columns.Add(this.colEndAmount);
			this.bandEndAmount.Name = "bandEndAmount";
			this.bandEndAmount.VisibleIndex = 3;
			this.bandEndAmount.Width = 80;
			// 
			// colEndAmount
			// 
			this.colEndAmount.Caption = "期末金额";
			this.colEndAmount.DisplayFormat.FormatString = "n2";
			this.colEndAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colEndAmount.FieldName = "期末金额";
			this.colEndAmount.Name = "colEndAmount";
			this.colEndAmount.Visible = true;
			this.colEndAmount.Width = 80;
			// 
			// endPeriodSpin
			// 
			this.endPeriodSpin.EditValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.endPeriodSpin.Location = new System.Drawing.Point(397, 23);
			this.endPeriodSpin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.endPeriodSpin.Name = "endPeriodSpin";
			this.endPeriodSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.endPeriodSpin.Properties.IsFloatValue = false;
			this.endPeriodSpin.Properties.Mask.EditMask = "d";
			this.endPeriodSpin.Properties.MaxValue = new decimal(new int[] {
			12,
			0,
			0,
			0});
			this.endPeriodSpin.Properties.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.endPeriodSpin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.endPeriodSpin.Size = new System.Drawing.Size(58, 20);
			this.endPeriodSpin.TabIndex = 2;
			// 
			// startPeriodSpin
			// 
			this.startPeriodSpin.EditValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.startPeriodSpin.Location = new System.Drawing.Point(266, 23);
			this.startPeriodSpin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.startPeriodSpin.Name = "startPeriodSpin";
			this.startPeriodSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.startPeriodSpin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.startPeriodSpin.Properties.IsFloatValue = false;
			this.startPeriodSpin.Properties.Mask.EditMask = "d";
			this.startPeriodSpin.Properties.MaxValue = new decimal(new int[] {
			12,
			0,
			0,
			0});
			this.startPeriodSpin.Properties.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.startPeriodSpin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.startPeriodSpin.Size = new System.Drawing.Size(58, 20);
			this.startPeriodSpin.TabIndex = 1;
			this.startPeriodSpin.TabStop = false;
			// 
			// beanButtonQuery
			// 
			this.beanButtonQuery.BackColor = System.Drawing.Color.Transparent;
			this.beanButtonQuery.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
			this.beanButtonQuery.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
			this.beanButtonQuery.Cursor = System.Windows.Forms.Cursors.Hand;
			this.beanButtonQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
			this.beanButtonQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
			this.beanButtonQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.beanButtonQuery.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Bold);
			this.beanButtonQuery.ForeColor = System.Drawing.Color.White;
			this.beanButtonQuery.HoverfontColor = System.Drawing.Color.White;
			this.beanButtonQuery.HoverImage = null;
			this.beanButtonQuery.IsUseTheme = true;
			this.beanButtonQuery.Location = new System.Drawing.Point(460, 19);
			this.beanButtonQuery.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.beanButtonQuery.Name = "beanButtonQuery";
			this.beanButtonQuery.Size = new System.Drawing.Size(68, 28);
			this.beanButtonQuery.TabIndex = 3;
			this.beanButtonQuery.Text = "查询";
			this.beanButtonQuery.UseVisualStyleBackColor = false;
			this.beanButtonQuery.Click += new System.EventHandler(this.BeanButton_QueryClick);
			// 
			// beanButtonNewExport
			// 
			this.beanButtonNewExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.beanButtonNewExport.BackColor = System.Drawing.Color.Transparent;
			this.beanButtonNewExport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
			this.beanButtonNewExport.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
			this.beanButtonNewExport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.beanButtonNewExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
			this.beanButtonNewExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
			this.beanButtonNewExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.beanButtonNewExport.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Bold);
			this.beanButtonNewExport.ForeColor = System.Drawing.Color.White;
			this.beanButtonNewExport.HoverfontColor = System.Drawing.Color.White;
			this.beanButtonNewExport.HoverImage = null;
			this.beanButtonNewExport.IsUseTheme = true;
			this.beanButtonNewExport.Location = new System.Drawing.Point(888, 19);
			this.beanButtonNewExport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.beanButtonNewExport.Name = "beanButtonNewExport";
			this.beanButtonNewExport.Size = new System.Drawing.Size(68, 28);
			this.beanButtonNewExport.TabIndex = 5;
			this.beanButtonNewExport.Text = "导出";
			this.beanButtonNewExport.UseVisualStyleBackColor = false;
			this.beanButtonNewExport.Click += new System.EventHandler(this.beanButtonNew_ExportClick);
			// 
			// endPeriodLabel
			// 
			this.endPeriodLabel.Appearance.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.endPeriodLabel.Location = new System.Drawing.Point(328, 24);
			this.endPeriodLabel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.endPeriodLabel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.endPeriodLabel.Margin = new System.Windows.Forms.Padding(2);
			this.endPeriodLabel.Name = "endPeriodLabel";
			this.endPeriodLabel.Size = new System.Drawing.Size(65, 19);
			this.endPeriodLabel.TabIndex = 61;
			this.endPeriodLabel.Text = "结束期间";
			// 
			// startPeriodLabel
			// 
			this.startPeriodLabel.Appearance.Font = new System.Drawing.Font("Microsoft YaHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.startPeriodLabel.Location = new System.Drawing.Point(197, 24);
			this.startPeriodLabel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.startPeriodLabel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.startPeriodLabel.Margin = new System.Windows.Forms.Padding(2);
			this.startPeriodLabel.Name = "startPeriodLabel";
			this.startPeriodLabel.Size = new System.Drawing.Size(65, 19);
			this.startPeriodLabel.TabIndex = 60;
			this.startPeriodLabel.Text = "起始期间";
			// 
			// beanDropDownButtonExport
			// 
			this.beanDropDownButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.beanDropDownButtonExport.BackColor = System.Drawing.Color.Transparent;
			this.beanDropDownButtonExport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
			this.beanDropDownButtonExport.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
			this.beanDropDownButtonExport.Cursor = System.Windows.Forms.Cursors.Default;
			this.beanDropDownButtonExport.DropDownItems = new System.Collections.Generic.List<string>();
			this.beanDropDownButtonExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
			this.beanDropDownButtonExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
			this.beanDropDownButtonExport.ForeColor = System.Drawing.Color.White;
			this.beanDropDownButtonExport.HoverfontColor = System.Drawing.Color.White;
			this.beanDropDownButtonExport.Location = new System.Drawing.Point(803, 19);
			this.beanDropDownButtonExport.Name = "beanDropDownButtonExport";
			this.beanDropDownButtonExport.Size = new System.Drawing.Size(68, 28);
			this.beanDropDownButtonExport.TabIndex = 4;
			this.beanDropDownButtonExport.Text = "打印";
			this.beanDropDownButtonExport.UseVisualStyleBackColor = false;
			this.beanDropDownButtonExport.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// frmQuantityGL
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(980, 600);
			this.Controls.Add(this.beanDropDownButtonExport);
			this.Controls.Add(this.endPeriodSpin);
			this.Controls.Add(this.startPeriodSpin);
			this.Controls.Add(this.beanButtonQuery);
			this.Controls.Add(this.beanButtonNewExport);
			this.Controls.Add(this.endPeriodLabel);
			this.Controls.Add(this.startPeriodLabel);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.searchBoxCourse);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "frmQuantityGL";
			this.Load += new System.EventHandler(this.frmQuantityGL_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endPeriodSpin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.startPeriodSpin.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private Bean.Windows.Controls.SearchBox.SearchBox searchBoxCourse;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCourseCode;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCourseName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeginDirection;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeginQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeginPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeginAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDebitQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDebitAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreditQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreditAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearDebitQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearDebitAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearCreditQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearCreditAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndDirection;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndAmount;
		private DevExpress.XtraEditors.SpinEdit endPeriodSpin;
		private DevExpress.XtraEditors.SpinEdit startPeriodSpin;
		private Bean.Windows.Controls.BeanButtonNew beanButtonQuery;
		private Bean.Windows.Controls.BeanButtonNew beanButtonNewExport;
		private DevExpress.XtraEditors.LabelControl endPeriodLabel;
		private DevExpress.XtraEditors.LabelControl startPeriodLabel;
		private Bean.Windows.Controls.BeanDropDownButtonNew beanDropDownButtonExport;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCourseCode;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCourseName;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandUnit;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBegin;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBeginDirection;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBeginQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBeginPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBeginAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDebit;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDebitQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDebitAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCredit;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCreditQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCreditAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandYearDebit;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandYearDebitQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandYearDebitAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandYearCredit;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandYearCreditQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandYearCreditAmount;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandEnd;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandEndDirection;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandEndQuantity;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandEndPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandEndAmount;
	}
}
