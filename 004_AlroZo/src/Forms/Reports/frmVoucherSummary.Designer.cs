namespace Bean.Windows.Forms
{
    partial class frmVoucherSummary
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
            this.m_spnBegin = new DevExpress.XtraEditors.SpinEdit();
            this.m_lblTo = new DevExpress.XtraEditors.LabelControl();
            this.m_spnEnd = new DevExpress.XtraEditors.SpinEdit();
            this.m_btnQuery = new Bean.Windows.Controls.BeanButtonNew();
            this.m_lblCount = new DevExpress.XtraEditors.LabelControl();
            this.m_drpPrint = new Bean.Windows.Controls.BeanDropDownButtonNew();
            this.m_btnExport = new Bean.Windows.Controls.BeanButtonNew();
            this.m_gridControl = new DevExpress.XtraGrid.GridControl();
            this.m_gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldebitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // m_spnBegin
            // 
            this.m_spnBegin.Location = new System.Drawing.Point(53, 21);
            this.m_spnBegin.Name = "m_spnBegin";
            this.m_spnBegin.Size = new System.Drawing.Size(58, 20);
            this.m_spnBegin.TabIndex = 1;
            // 
            // m_lblTo
            // 
            this.m_lblTo.Location = new System.Drawing.Point(117, 24);
            this.m_lblTo.Name = "m_lblTo";
            this.m_lblTo.Text = "至";
            // 
            // m_spnEnd
            // 
            this.m_spnEnd.Location = new System.Drawing.Point(137, 21);
            this.m_spnEnd.Name = "m_spnEnd";
            this.m_spnEnd.Size = new System.Drawing.Size(58, 20);
            this.m_spnEnd.TabIndex = 3;
            // 
            // m_btnQuery
            // 
            this.m_btnQuery.Location = new System.Drawing.Point(205, 17);
            this.m_btnQuery.Name = "m_btnQuery";
            this.m_btnQuery.Size = new System.Drawing.Size(68, 28);
            this.m_btnQuery.TabIndex = 4;
            this.m_btnQuery.Text = "查询";
            this.m_btnQuery.Click += new System.EventHandler(this.m_btnQuery_Click);
            // 
            // m_lblCount
            // 
            this.m_lblCount.Location = new System.Drawing.Point(290, 24);
            this.m_lblCount.Name = "m_lblCount";
            // 
            // m_drpPrint
            // 
            this.m_drpPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_drpPrint.Location = new System.Drawing.Point(803, 17);
            this.m_drpPrint.Name = "m_drpPrint";
            this.m_drpPrint.Size = new System.Drawing.Size(68, 28);
            this.m_drpPrint.TabIndex = 6;
            this.m_drpPrint.Text = "打印";
            // 
            // m_btnExport
            // 
            this.m_btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnExport.Location = new System.Drawing.Point(888, 17);
            this.m_btnExport.Name = "m_btnExport";
            this.m_btnExport.Size = new System.Drawing.Size(68, 28);
            this.m_btnExport.TabIndex = 7;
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
            this.m_gridControl.TabIndex = 8;
            this.m_gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.m_gridView });
            // 
            // m_gridView
            // 
            this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcNum,
            this.colcName,
            this.coldebitAmount,
            this.colcreditAmount});
            this.m_gridView.GridControl = this.m_gridControl;
            this.m_gridView.Name = "m_gridView";
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsView.ColumnAutoWidth = false;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            this.m_gridView.OptionsView.ShowIndicator = false;
            this.colcNum.Caption = "科目编码";
            this.colcNum.FieldName = "cNum";
            this.colcNum.Name = "colcNum";
            this.colcNum.Visible = true;
            this.colcNum.VisibleIndex = 0;
            this.colcNum.Width = 150;
            this.colcName.Caption = "科目名称";
            this.colcName.FieldName = "cName";
            this.colcName.Name = "colcName";
            this.colcName.Visible = true;
            this.colcName.VisibleIndex = 1;
            this.colcName.Width = 250;
            this.coldebitAmount.Caption = "借方金额";
            this.coldebitAmount.DisplayFormat.FormatString = "n2";
            this.coldebitAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldebitAmount.FieldName = "debitAmount";
            this.coldebitAmount.Name = "coldebitAmount";
            this.coldebitAmount.Visible = true;
            this.coldebitAmount.VisibleIndex = 2;
            this.coldebitAmount.Width = 150;
            this.colcreditAmount.Caption = "贷方金额";
            this.colcreditAmount.DisplayFormat.FormatString = "n2";
            this.colcreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcreditAmount.FieldName = "creditAmount";
            this.colcreditAmount.Name = "colcreditAmount";
            this.colcreditAmount.Visible = true;
            this.colcreditAmount.VisibleIndex = 3;
            this.colcreditAmount.Width = 150;
            // 
            // frmVoucherSummary
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.m_gridControl);
            this.Controls.Add(this.m_btnExport);
            this.Controls.Add(this.m_drpPrint);
            this.Controls.Add(this.m_lblCount);
            this.Controls.Add(this.m_btnQuery);
            this.Controls.Add(this.m_spnEnd);
            this.Controls.Add(this.m_lblTo);
            this.Controls.Add(this.m_spnBegin);
            this.Controls.Add(this.m_lblPeriod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmVoucherSummary";
            this.Text = "凭证汇总表";
            this.Load += new System.EventHandler(this.frmVoucherSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl m_lblPeriod;
        private DevExpress.XtraEditors.SpinEdit m_spnBegin;
        private DevExpress.XtraEditors.LabelControl m_lblTo;
        private DevExpress.XtraEditors.SpinEdit m_spnEnd;
        private Bean.Windows.Controls.BeanButtonNew m_btnQuery;
        private DevExpress.XtraEditors.LabelControl m_lblCount;
        private Bean.Windows.Controls.BeanDropDownButtonNew m_drpPrint;
        private Bean.Windows.Controls.BeanButtonNew m_btnExport;
        private DevExpress.XtraGrid.GridControl m_gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView m_gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colcNum;
        private DevExpress.XtraGrid.Columns.GridColumn colcName;
        private DevExpress.XtraGrid.Columns.GridColumn coldebitAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colcreditAmount;
    }
}
