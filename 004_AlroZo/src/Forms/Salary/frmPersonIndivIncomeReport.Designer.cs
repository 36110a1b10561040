namespace Bean.Windows.Forms.frmSalary
{
    partial class frmPersonIndivIncomeReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.m_spnPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.m_btnQuery = new Bean.Windows.Controls.BeanButtonNew();
            this.m_drpPrint = new Bean.Windows.Controls.BeanDropDownButtonNew();
            this.m_btnExport = new Bean.Windows.Controls.BeanButtonNew();
            this.m_gridControl = new DevExpress.XtraGrid.GridControl();
            this.m_gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coleNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colearnItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colearnPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsalaryIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeductBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshouldPaidMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colindivTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colquickNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colindivPaidMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lblPeriod
            // 
            this.m_lblPeriod.Location = new System.Drawing.Point(10, 24);
            this.m_lblPeriod.Name = "m_lblPeriod";
            this.m_lblPeriod.Text = "工资月份：";
            // 
            // m_spnPeriod
            // 
            this.m_spnPeriod.Location = new System.Drawing.Point(75, 21);
            this.m_spnPeriod.Name = "m_spnPeriod";
            this.m_spnPeriod.Size = new System.Drawing.Size(58, 20);
            this.m_spnPeriod.TabIndex = 1;
            // 
            // m_btnQuery
            // 
            this.m_btnQuery.Location = new System.Drawing.Point(145, 17);
            this.m_btnQuery.Name = "m_btnQuery";
            this.m_btnQuery.Size = new System.Drawing.Size(68, 28);
            this.m_btnQuery.TabIndex = 2;
            this.m_btnQuery.Text = "查询";
            this.m_btnQuery.Click += new System.EventHandler(this.m_btnQuery_Click);
            // 
            // m_drpPrint
            // 
            this.m_drpPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_drpPrint.Location = new System.Drawing.Point(803, 17);
            this.m_drpPrint.Name = "m_drpPrint";
            this.m_drpPrint.Size = new System.Drawing.Size(68, 28);
            this.m_drpPrint.TabIndex = 3;
            this.m_drpPrint.Text = "打印";
            // 
            // m_btnExport
            // 
            this.m_btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnExport.Location = new System.Drawing.Point(888, 17);
            this.m_btnExport.Name = "m_btnExport";
            this.m_btnExport.Size = new System.Drawing.Size(68, 28);
            this.m_btnExport.TabIndex = 4;
            this.m_btnExport.Text = "导出";
            this.m_btnExport.Click += new System.EventHandler(this.m_btnExport_Click);
            // 
            // m_gridControl
            // 
            this.m_gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gridControl.Location = new System.Drawing.Point(5, 60);
            this.m_gridControl.MainView = this.m_gridView;
            this.m_gridControl.Name = "m_gridControl";
            this.m_gridControl.Size = new System.Drawing.Size(970, 535);
            this.m_gridControl.TabIndex = 5;
            this.m_gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.m_gridView });
            // 
            // m_gridView
            // 
            this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coleNum,
            this.coleName,
            this.coleId,
            this.colearnItem,
            this.colearnPeriod,
            this.colsalaryIncome,
            this.coldeductBase,
            this.colshouldPaidMoney,
            this.colindivTax,
            this.colquickNum,
            this.colindivPaidMoney});
            this.m_gridView.GridControl = this.m_gridControl;
            this.m_gridView.Name = "m_gridView";
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsView.ColumnAutoWidth = false;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            this.m_gridView.OptionsView.ShowIndicator = false;
            this.coleNum.Caption = "工号";
            this.coleNum.FieldName = "eNum";
            this.coleNum.Name = "coleNum";
            this.coleNum.Visible = true;
            this.coleNum.VisibleIndex = 0;
            this.coleNum.Width = 70;
            this.coleName.Caption = "姓名";
            this.coleName.FieldName = "eName";
            this.coleName.Name = "coleName";
            this.coleName.Visible = true;
            this.coleName.VisibleIndex = 1;
            this.coleName.Width = 80;
            this.coleId.Caption = "身份证号";
            this.coleId.FieldName = "eId";
            this.coleId.Name = "coleId";
            this.coleId.Visible = true;
            this.coleId.VisibleIndex = 2;
            this.coleId.Width = 150;
            this.colearnItem.Caption = "所得项目";
            this.colearnItem.FieldName = "earnItem";
            this.colearnItem.Name = "colearnItem";
            this.colearnItem.Visible = true;
            this.colearnItem.VisibleIndex = 3;
            this.colearnItem.Width = 100;
            this.colearnPeriod.Caption = "所得期间";
            this.colearnPeriod.FieldName = "earnPeriod";
            this.colearnPeriod.Name = "colearnPeriod";
            this.colearnPeriod.Visible = true;
            this.colearnPeriod.VisibleIndex = 4;
            this.colearnPeriod.Width = 80;
            this.colsalaryIncome.Caption = "收入额";
            this.colsalaryIncome.DisplayFormat.FormatString = "n2";
            this.colsalaryIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsalaryIncome.FieldName = "salaryIncome";
            this.colsalaryIncome.Name = "colsalaryIncome";
            this.colsalaryIncome.Visible = true;
            this.colsalaryIncome.VisibleIndex = 5;
            this.colsalaryIncome.Width = 100;
            this.coldeductBase.Caption = "减除费用";
            this.coldeductBase.DisplayFormat.FormatString = "n2";
            this.coldeductBase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldeductBase.FieldName = "deductBase";
            this.coldeductBase.Name = "coldeductBase";
            this.coldeductBase.Visible = true;
            this.coldeductBase.VisibleIndex = 6;
            this.coldeductBase.Width = 90;
            this.colshouldPaidMoney.Caption = "应纳税所得额";
            this.colshouldPaidMoney.DisplayFormat.FormatString = "n2";
            this.colshouldPaidMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colshouldPaidMoney.FieldName = "shouldPaidMoney";
            this.colshouldPaidMoney.Name = "colshouldPaidMoney";
            this.colshouldPaidMoney.Visible = true;
            this.colshouldPaidMoney.VisibleIndex = 7;
            this.colshouldPaidMoney.Width = 100;
            this.colindivTax.Caption = "税率(%)";
            this.colindivTax.DisplayFormat.FormatString = "n2";
            this.colindivTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colindivTax.FieldName = "indivTax";
            this.colindivTax.Name = "colindivTax";
            this.colindivTax.Visible = true;
            this.colindivTax.VisibleIndex = 8;
            this.colindivTax.Width = 70;
            this.colquickNum.Caption = "速算扣除数";
            this.colquickNum.DisplayFormat.FormatString = "n2";
            this.colquickNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquickNum.FieldName = "quickNum";
            this.colquickNum.Name = "colquickNum";
            this.colquickNum.Visible = true;
            this.colquickNum.VisibleIndex = 9;
            this.colquickNum.Width = 90;
            this.colindivPaidMoney.Caption = "扣缴税额";
            this.colindivPaidMoney.DisplayFormat.FormatString = "n2";
            this.colindivPaidMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colindivPaidMoney.FieldName = "indivPaidMoney";
            this.colindivPaidMoney.Name = "colindivPaidMoney";
            this.colindivPaidMoney.Visible = true;
            this.colindivPaidMoney.VisibleIndex = 10;
            this.colindivPaidMoney.Width = 90;
            // 
            // frmPersonIndivIncomeReport
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.m_gridControl);
            this.Controls.Add(this.m_btnExport);
            this.Controls.Add(this.m_drpPrint);
            this.Controls.Add(this.m_btnQuery);
            this.Controls.Add(this.m_spnPeriod);
            this.Controls.Add(this.m_lblPeriod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPersonIndivIncomeReport";
            this.Text = "工资明细查询";
            this.Load += new System.EventHandler(this.frmPersonIndivIncomeReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl m_lblPeriod;
        private DevExpress.XtraEditors.SpinEdit m_spnPeriod;
        private Bean.Windows.Controls.BeanButtonNew m_btnQuery;
        private Bean.Windows.Controls.BeanDropDownButtonNew m_drpPrint;
        private Bean.Windows.Controls.BeanButtonNew m_btnExport;
        private DevExpress.XtraGrid.GridControl m_gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView m_gridView;
        private DevExpress.XtraGrid.Columns.GridColumn coleNum;
        private DevExpress.XtraGrid.Columns.GridColumn coleName;
        private DevExpress.XtraGrid.Columns.GridColumn coleId;
        private DevExpress.XtraGrid.Columns.GridColumn colearnItem;
        private DevExpress.XtraGrid.Columns.GridColumn colearnPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colsalaryIncome;
        private DevExpress.XtraGrid.Columns.GridColumn coldeductBase;
        private DevExpress.XtraGrid.Columns.GridColumn colshouldPaidMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colindivTax;
        private DevExpress.XtraGrid.Columns.GridColumn colquickNum;
        private DevExpress.XtraGrid.Columns.GridColumn colindivPaidMoney;
    }
}
