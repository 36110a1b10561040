namespace Bean.Windows.Forms
{
    partial class frmSubsidiaryQuantity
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
            this.m_lblCourse = new DevExpress.XtraEditors.LabelControl();
            this.m_cmbCourse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_btnQuery = new Bean.Windows.Controls.BeanButtonNew();
            this.m_drpPrint = new Bean.Windows.Controls.BeanDropDownButtonNew();
            this.m_btnExport = new Bean.Windows.Controls.BeanButtonNew();
            this.m_gridControl = new DevExpress.XtraGrid.GridControl();
            this.m_gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcWord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbstract = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cold_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cold_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colc_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colc_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbalance = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // m_lblCourse
            // 
            this.m_lblCourse.Location = new System.Drawing.Point(205, 24);
            this.m_lblCourse.Name = "m_lblCourse";
            this.m_lblCourse.Text = "科目：";
            // 
            // m_cmbCourse
            // 
            this.m_cmbCourse.Location = new System.Drawing.Point(245, 21);
            this.m_cmbCourse.Name = "m_cmbCourse";
            this.m_cmbCourse.Size = new System.Drawing.Size(220, 20);
            this.m_cmbCourse.TabIndex = 5;
            // 
            // m_btnQuery
            // 
            this.m_btnQuery.Location = new System.Drawing.Point(475, 17);
            this.m_btnQuery.Name = "m_btnQuery";
            this.m_btnQuery.Size = new System.Drawing.Size(68, 28);
            this.m_btnQuery.TabIndex = 6;
            this.m_btnQuery.Text = "查询";
            this.m_btnQuery.Click += new System.EventHandler(this.m_btnQuery_Click);
            // 
            // m_drpPrint
            // 
            this.m_drpPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_drpPrint.Location = new System.Drawing.Point(803, 17);
            this.m_drpPrint.Name = "m_drpPrint";
            this.m_drpPrint.Size = new System.Drawing.Size(68, 28);
            this.m_drpPrint.TabIndex = 7;
            this.m_drpPrint.Text = "打印";
            // 
            // m_btnExport
            // 
            this.m_btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnExport.Location = new System.Drawing.Point(888, 17);
            this.m_btnExport.Name = "m_btnExport";
            this.m_btnExport.Size = new System.Drawing.Size(68, 28);
            this.m_btnExport.TabIndex = 8;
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
            this.m_gridControl.TabIndex = 9;
            this.m_gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.m_gridView });
            this.m_gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_gridView_MouseDoubleClick);
            // 
            // m_gridView
            // 
            this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbillDate,
            this.colcWord,
            this.colAbstract,
            this.cold_amount,
            this.cold_price,
            this.coldebit,
            this.colc_amount,
            this.colc_price,
            this.colcredit,
            this.coldirection,
            this.colamount,
            this.colprice,
            this.colbalance});
            this.m_gridView.GridControl = this.m_gridControl;
            this.m_gridView.Name = "m_gridView";
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsView.ColumnAutoWidth = false;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            this.m_gridView.OptionsView.ShowIndicator = false;
            this.colbillDate.Caption = "日期";
            this.colbillDate.FieldName = "billDate";
            this.colbillDate.Name = "colbillDate";
            this.colbillDate.Visible = true;
            this.colbillDate.VisibleIndex = 0;
            this.colbillDate.Width = 90;
            this.colcWord.Caption = "凭证字号";
            this.colcWord.FieldName = "cWord";
            this.colcWord.Name = "colcWord";
            this.colcWord.Visible = true;
            this.colcWord.VisibleIndex = 1;
            this.colcWord.Width = 80;
            this.colAbstract.Caption = "摘要";
            this.colAbstract.FieldName = "Abstract";
            this.colAbstract.Name = "colAbstract";
            this.colAbstract.Visible = true;
            this.colAbstract.VisibleIndex = 2;
            this.colAbstract.Width = 160;
            this.cold_amount.Caption = "收入数量";
            this.cold_amount.DisplayFormat.FormatString = "n2";
            this.cold_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cold_amount.FieldName = "d_amount";
            this.cold_amount.Name = "cold_amount";
            this.cold_amount.Visible = true;
            this.cold_amount.VisibleIndex = 3;
            this.cold_amount.Width = 80;
            this.cold_price.Caption = "收入单价";
            this.cold_price.DisplayFormat.FormatString = "n2";
            this.cold_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cold_price.FieldName = "d_price";
            this.cold_price.Name = "cold_price";
            this.cold_price.Visible = true;
            this.cold_price.VisibleIndex = 4;
            this.cold_price.Width = 80;
            this.coldebit.Caption = "收入金额";
            this.coldebit.DisplayFormat.FormatString = "n2";
            this.coldebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldebit.FieldName = "debit";
            this.coldebit.Name = "coldebit";
            this.coldebit.Visible = true;
            this.coldebit.VisibleIndex = 5;
            this.coldebit.Width = 100;
            this.colc_amount.Caption = "发出数量";
            this.colc_amount.DisplayFormat.FormatString = "n2";
            this.colc_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colc_amount.FieldName = "c_amount";
            this.colc_amount.Name = "colc_amount";
            this.colc_amount.Visible = true;
            this.colc_amount.VisibleIndex = 6;
            this.colc_amount.Width = 80;
            this.colc_price.Caption = "发出单价";
            this.colc_price.DisplayFormat.FormatString = "n2";
            this.colc_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colc_price.FieldName = "c_price";
            this.colc_price.Name = "colc_price";
            this.colc_price.Visible = true;
            this.colc_price.VisibleIndex = 7;
            this.colc_price.Width = 80;
            this.colcredit.Caption = "发出金额";
            this.colcredit.DisplayFormat.FormatString = "n2";
            this.colcredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcredit.FieldName = "credit";
            this.colcredit.Name = "colcredit";
            this.colcredit.Visible = true;
            this.colcredit.VisibleIndex = 8;
            this.colcredit.Width = 100;
            this.coldirection.Caption = "方向";
            this.coldirection.FieldName = "direction";
            this.coldirection.Name = "coldirection";
            this.coldirection.Visible = true;
            this.coldirection.VisibleIndex = 9;
            this.coldirection.Width = 40;
            this.colamount.Caption = "结存数量";
            this.colamount.DisplayFormat.FormatString = "n2";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 10;
            this.colamount.Width = 80;
            this.colprice.Caption = "结存单价";
            this.colprice.DisplayFormat.FormatString = "n2";
            this.colprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colprice.FieldName = "price";
            this.colprice.Name = "colprice";
            this.colprice.Visible = true;
            this.colprice.VisibleIndex = 11;
            this.colprice.Width = 80;
            this.colbalance.Caption = "结存金额";
            this.colbalance.DisplayFormat.FormatString = "n2";
            this.colbalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbalance.FieldName = "balance";
            this.colbalance.Name = "colbalance";
            this.colbalance.Visible = true;
            this.colbalance.VisibleIndex = 12;
            this.colbalance.Width = 100;
            // 
            // frmSubsidiaryQuantity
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
            this.Controls.Add(this.m_cmbCourse);
            this.Controls.Add(this.m_lblCourse);
            this.Controls.Add(this.m_spnEnd);
            this.Controls.Add(this.m_lblTo);
            this.Controls.Add(this.m_spnBegin);
            this.Controls.Add(this.m_lblPeriod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSubsidiaryQuantity";
            this.Text = "数量明细账";
            this.Load += new System.EventHandler(this.frmSubsidiaryQuantity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl m_lblPeriod;
        private DevExpress.XtraEditors.SpinEdit m_spnBegin;
        private DevExpress.XtraEditors.LabelControl m_lblTo;
        private DevExpress.XtraEditors.SpinEdit m_spnEnd;
        private DevExpress.XtraEditors.LabelControl m_lblCourse;
        private DevExpress.XtraEditors.ComboBoxEdit m_cmbCourse;
        private Bean.Windows.Controls.BeanButtonNew m_btnQuery;
        private Bean.Windows.Controls.BeanDropDownButtonNew m_drpPrint;
        private Bean.Windows.Controls.BeanButtonNew m_btnExport;
        private DevExpress.XtraGrid.GridControl m_gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView m_gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colbillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colcWord;
        private DevExpress.XtraGrid.Columns.GridColumn colAbstract;
        private DevExpress.XtraGrid.Columns.GridColumn cold_amount;
        private DevExpress.XtraGrid.Columns.GridColumn cold_price;
        private DevExpress.XtraGrid.Columns.GridColumn coldebit;
        private DevExpress.XtraGrid.Columns.GridColumn colc_amount;
        private DevExpress.XtraGrid.Columns.GridColumn colc_price;
        private DevExpress.XtraGrid.Columns.GridColumn colcredit;
        private DevExpress.XtraGrid.Columns.GridColumn coldirection;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn colprice;
        private DevExpress.XtraGrid.Columns.GridColumn colbalance;
    }
}
