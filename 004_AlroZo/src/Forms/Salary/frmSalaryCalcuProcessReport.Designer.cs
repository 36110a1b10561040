namespace Bean.Windows.Forms.frmSalary
{
    partial class frmSalaryCalcuProcessReport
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
            this.coldepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldutyDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsalary1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsalary2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsalary3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsalary4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsalary5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsalary6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colshouldSalary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colendowmentDeduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmedicalDeduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunemployedDeduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfundDeduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcheckinDeduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colotherDeduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpersonIndivTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeductSalary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltakeSalary = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.coldepartment,
            this.coleType,
            this.coldutyDays,
            this.colsalary1,
            this.colsalary2,
            this.colsalary3,
            this.colsalary4,
            this.colsalary5,
            this.colsalary6,
            this.colshouldSalary,
            this.colendowmentDeduct,
            this.colmedicalDeduct,
            this.colunemployedDeduct,
            this.colfundDeduct,
            this.colcheckinDeduct,
            this.colotherDeduct,
            this.colpersonIndivTax,
            this.coldeductSalary,
            this.coltakeSalary});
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
            this.coldepartment.Caption = "部门";
            this.coldepartment.FieldName = "department";
            this.coldepartment.Name = "coldepartment";
            this.coldepartment.Visible = true;
            this.coldepartment.VisibleIndex = 2;
            this.coldepartment.Width = 90;
            this.coleType.Caption = "人员类别";
            this.coleType.FieldName = "eType";
            this.coleType.Name = "coleType";
            this.coleType.Visible = true;
            this.coleType.VisibleIndex = 3;
            this.coleType.Width = 80;
            this.coldutyDays.Caption = "出勤天数";
            this.coldutyDays.DisplayFormat.FormatString = "n1";
            this.coldutyDays.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldutyDays.FieldName = "dutyDays";
            this.coldutyDays.Name = "coldutyDays";
            this.coldutyDays.Visible = true;
            this.coldutyDays.VisibleIndex = 4;
            this.coldutyDays.Width = 70;
            this.colsalary1.Caption = "工资项目1";
            this.colsalary1.DisplayFormat.FormatString = "n2";
            this.colsalary1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsalary1.FieldName = "salary1";
            this.colsalary1.Name = "colsalary1";
            this.colsalary1.Visible = true;
            this.colsalary1.VisibleIndex = 5;
            this.colsalary1.Width = 90;
            this.colsalary2.Caption = "工资项目2";
            this.colsalary2.DisplayFormat.FormatString = "n2";
            this.colsalary2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsalary2.FieldName = "salary2";
            this.colsalary2.Name = "colsalary2";
            this.colsalary2.Visible = true;
            this.colsalary2.VisibleIndex = 6;
            this.colsalary2.Width = 90;
            this.colsalary3.Caption = "工资项目3";
            this.colsalary3.DisplayFormat.FormatString = "n2";
            this.colsalary3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsalary3.FieldName = "salary3";
            this.colsalary3.Name = "colsalary3";
            this.colsalary3.Visible = true;
            this.colsalary3.VisibleIndex = 7;
            this.colsalary3.Width = 90;
            this.colsalary4.Caption = "工资项目4";
            this.colsalary4.DisplayFormat.FormatString = "n2";
            this.colsalary4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsalary4.FieldName = "salary4";
            this.colsalary4.Name = "colsalary4";
            this.colsalary4.Visible = true;
            this.colsalary4.VisibleIndex = 8;
            this.colsalary4.Width = 90;
            this.colsalary5.Caption = "工资项目5";
            this.colsalary5.DisplayFormat.FormatString = "n2";
            this.colsalary5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsalary5.FieldName = "salary5";
            this.colsalary5.Name = "colsalary5";
            this.colsalary5.Visible = true;
            this.colsalary5.VisibleIndex = 9;
            this.colsalary5.Width = 90;
            this.colsalary6.Caption = "工资项目6";
            this.colsalary6.DisplayFormat.FormatString = "n2";
            this.colsalary6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsalary6.FieldName = "salary6";
            this.colsalary6.Name = "colsalary6";
            this.colsalary6.Visible = true;
            this.colsalary6.VisibleIndex = 10;
            this.colsalary6.Width = 90;
            this.colshouldSalary.Caption = "应发工资";
            this.colshouldSalary.DisplayFormat.FormatString = "n2";
            this.colshouldSalary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colshouldSalary.FieldName = "shouldSalary";
            this.colshouldSalary.Name = "colshouldSalary";
            this.colshouldSalary.Visible = true;
            this.colshouldSalary.VisibleIndex = 11;
            this.colshouldSalary.Width = 90;
            this.colendowmentDeduct.Caption = "养老保险";
            this.colendowmentDeduct.DisplayFormat.FormatString = "n2";
            this.colendowmentDeduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colendowmentDeduct.FieldName = "endowmentDeduct";
            this.colendowmentDeduct.Name = "colendowmentDeduct";
            this.colendowmentDeduct.Visible = true;
            this.colendowmentDeduct.VisibleIndex = 12;
            this.colendowmentDeduct.Width = 80;
            this.colmedicalDeduct.Caption = "医疗保险";
            this.colmedicalDeduct.DisplayFormat.FormatString = "n2";
            this.colmedicalDeduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmedicalDeduct.FieldName = "medicalDeduct";
            this.colmedicalDeduct.Name = "colmedicalDeduct";
            this.colmedicalDeduct.Visible = true;
            this.colmedicalDeduct.VisibleIndex = 13;
            this.colmedicalDeduct.Width = 80;
            this.colunemployedDeduct.Caption = "失业保险";
            this.colunemployedDeduct.DisplayFormat.FormatString = "n2";
            this.colunemployedDeduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colunemployedDeduct.FieldName = "unemployedDeduct";
            this.colunemployedDeduct.Name = "colunemployedDeduct";
            this.colunemployedDeduct.Visible = true;
            this.colunemployedDeduct.VisibleIndex = 14;
            this.colunemployedDeduct.Width = 80;
            this.colfundDeduct.Caption = "住房公积金";
            this.colfundDeduct.DisplayFormat.FormatString = "n2";
            this.colfundDeduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfundDeduct.FieldName = "fundDeduct";
            this.colfundDeduct.Name = "colfundDeduct";
            this.colfundDeduct.Visible = true;
            this.colfundDeduct.VisibleIndex = 15;
            this.colfundDeduct.Width = 80;
            this.colcheckinDeduct.Caption = "考勤扣款";
            this.colcheckinDeduct.DisplayFormat.FormatString = "n2";
            this.colcheckinDeduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcheckinDeduct.FieldName = "checkinDeduct";
            this.colcheckinDeduct.Name = "colcheckinDeduct";
            this.colcheckinDeduct.Visible = true;
            this.colcheckinDeduct.VisibleIndex = 16;
            this.colcheckinDeduct.Width = 80;
            this.colotherDeduct.Caption = "其他扣款";
            this.colotherDeduct.DisplayFormat.FormatString = "n2";
            this.colotherDeduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colotherDeduct.FieldName = "otherDeduct";
            this.colotherDeduct.Name = "colotherDeduct";
            this.colotherDeduct.Visible = true;
            this.colotherDeduct.VisibleIndex = 17;
            this.colotherDeduct.Width = 80;
            this.colpersonIndivTax.Caption = "个人所得税";
            this.colpersonIndivTax.DisplayFormat.FormatString = "n2";
            this.colpersonIndivTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpersonIndivTax.FieldName = "personIndivTax";
            this.colpersonIndivTax.Name = "colpersonIndivTax";
            this.colpersonIndivTax.Visible = true;
            this.colpersonIndivTax.VisibleIndex = 18;
            this.colpersonIndivTax.Width = 80;
            this.coldeductSalary.Caption = "扣款合计";
            this.coldeductSalary.DisplayFormat.FormatString = "n2";
            this.coldeductSalary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldeductSalary.FieldName = "deductSalary";
            this.coldeductSalary.Name = "coldeductSalary";
            this.coldeductSalary.Visible = true;
            this.coldeductSalary.VisibleIndex = 19;
            this.coldeductSalary.Width = 90;
            this.coltakeSalary.Caption = "实发工资";
            this.coltakeSalary.DisplayFormat.FormatString = "n2";
            this.coltakeSalary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltakeSalary.FieldName = "takeSalary";
            this.coltakeSalary.Name = "coltakeSalary";
            this.coltakeSalary.Visible = true;
            this.coltakeSalary.VisibleIndex = 20;
            this.coltakeSalary.Width = 90;
            // 
            // frmSalaryCalcuProcessReport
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
            this.Name = "frmSalaryCalcuProcessReport";
            this.Text = "应付工资汇总表";
            this.Load += new System.EventHandler(this.frmSalaryCalcuProcessReport_Load);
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
        private DevExpress.XtraGrid.Columns.GridColumn coldepartment;
        private DevExpress.XtraGrid.Columns.GridColumn coleType;
        private DevExpress.XtraGrid.Columns.GridColumn coldutyDays;
        private DevExpress.XtraGrid.Columns.GridColumn colsalary1;
        private DevExpress.XtraGrid.Columns.GridColumn colsalary2;
        private DevExpress.XtraGrid.Columns.GridColumn colsalary3;
        private DevExpress.XtraGrid.Columns.GridColumn colsalary4;
        private DevExpress.XtraGrid.Columns.GridColumn colsalary5;
        private DevExpress.XtraGrid.Columns.GridColumn colsalary6;
        private DevExpress.XtraGrid.Columns.GridColumn colshouldSalary;
        private DevExpress.XtraGrid.Columns.GridColumn colendowmentDeduct;
        private DevExpress.XtraGrid.Columns.GridColumn colmedicalDeduct;
        private DevExpress.XtraGrid.Columns.GridColumn colunemployedDeduct;
        private DevExpress.XtraGrid.Columns.GridColumn colfundDeduct;
        private DevExpress.XtraGrid.Columns.GridColumn colcheckinDeduct;
        private DevExpress.XtraGrid.Columns.GridColumn colotherDeduct;
        private DevExpress.XtraGrid.Columns.GridColumn colpersonIndivTax;
        private DevExpress.XtraGrid.Columns.GridColumn coldeductSalary;
        private DevExpress.XtraGrid.Columns.GridColumn coltakeSalary;
    }
}
