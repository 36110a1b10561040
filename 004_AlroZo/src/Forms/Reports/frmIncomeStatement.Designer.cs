namespace Bean.Windows.Forms
{
    partial class frmIncomeStatement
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
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFiguresLastYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFigures = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lblPeriod
            // 
            this.m_lblPeriod.Location = new System.Drawing.Point(10, 24);
            this.m_lblPeriod.Name = "m_lblPeriod";
            this.m_lblPeriod.Text = "期间：";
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
            this.colname,
            this.colrowNumber,
            this.colIsFiguresLastYear,
            this.colIsFigures});
            this.m_gridView.GridControl = this.m_gridControl;
            this.m_gridView.Name = "m_gridView";
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsView.ColumnAutoWidth = false;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            this.m_gridView.OptionsView.ShowIndicator = false;
            this.colname.Caption = "项目";
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.Visible = true;
            this.colname.VisibleIndex = 0;
            this.colname.Width = 350;
            this.colrowNumber.Caption = "行次";
            this.colrowNumber.FieldName = "ID";
            this.colrowNumber.Name = "colrowNumber";
            this.colrowNumber.Visible = true;
            this.colrowNumber.VisibleIndex = 1;
            this.colrowNumber.Width = 60;
            this.colIsFiguresLastYear.Caption = "本期金额";
            this.colIsFiguresLastYear.DisplayFormat.FormatString = "n2";
            this.colIsFiguresLastYear.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIsFiguresLastYear.FieldName = "IsFiguresLastYear";
            this.colIsFiguresLastYear.Name = "colIsFiguresLastYear";
            this.colIsFiguresLastYear.Visible = true;
            this.colIsFiguresLastYear.VisibleIndex = 2;
            this.colIsFiguresLastYear.Width = 150;
            this.colIsFigures.Caption = "本年累计金额";
            this.colIsFigures.DisplayFormat.FormatString = "n2";
            this.colIsFigures.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIsFigures.FieldName = "IsFigures";
            this.colIsFigures.Name = "colIsFigures";
            this.colIsFigures.Visible = true;
            this.colIsFigures.VisibleIndex = 3;
            this.colIsFigures.Width = 150;
            // 
            // frmIncomeStatement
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
            this.Name = "frmIncomeStatement";
            this.Text = "利润表";
            this.Load += new System.EventHandler(this.frmIncomeStatement_Load);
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
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colrowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFiguresLastYear;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFigures;
    }
}
