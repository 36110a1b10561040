namespace Bean.Windows.Forms.frmSalary
{
    partial class frmPersonIndivIncomeSetting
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
            this.lblBase = new DevExpress.XtraEditors.LabelControl();
            this.spnBase = new DevExpress.XtraEditors.SpinEdit();
            this.btnAdd = new Bean.Windows.Controls.BeanButtonNew();
            this.btnEdit = new Bean.Windows.Controls.BeanButtonNew();
            this.btnDelete = new Bean.Windows.Controls.BeanButtonNew();
            this.btnOk = new Bean.Windows.Controls.BeanButtonNew();
            this.m_gridControl = new DevExpress.XtraGrid.GridControl();
            this.m_gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collevelMoneyLower = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collevelMoneyUpper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colquickCalNum = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBase
            // 
            this.lblBase.Location = new System.Drawing.Point(10, 54);
            this.lblBase.Name = "lblBase";
            this.lblBase.Text = "减除费用（元）：";
            // 
            // spnBase
            // 
            this.spnBase.Location = new System.Drawing.Point(115, 51);
            this.spnBase.Name = "spnBase";
            this.spnBase.Size = new System.Drawing.Size(100, 20);
            this.spnBase.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(250, 47);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(68, 28);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(325, 47);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(68, 28);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(400, 47);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 28);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(520, 47);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(68, 28);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // m_gridControl
            // 
            this.m_gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gridControl.Location = new System.Drawing.Point(5, 85);
            this.m_gridControl.MainView = this.m_gridView;
            this.m_gridControl.Name = "m_gridControl";
            this.m_gridControl.Size = new System.Drawing.Size(590, 330);
            this.m_gridControl.TabIndex = 6;
            this.m_gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.m_gridView });
            this.m_gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.btnEdit_Click);
            // 
            // m_gridView
            // 
            this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.collevelMoneyLower,
            this.collevelMoneyUpper,
            this.coltaxRate,
            this.colquickCalNum});
            this.m_gridView.GridControl = this.m_gridControl;
            this.m_gridView.Name = "m_gridView";
            this.m_gridView.OptionsBehavior.Editable = false;
            this.m_gridView.OptionsView.ColumnAutoWidth = false;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            this.m_gridView.OptionsView.ShowIndicator = false;
            this.colID.Caption = "级数";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 50;
            this.collevelMoneyLower.Caption = "应纳税所得额下限";
            this.collevelMoneyLower.DisplayFormat.FormatString = "n2";
            this.collevelMoneyLower.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collevelMoneyLower.FieldName = "levelMoneyLower";
            this.collevelMoneyLower.Name = "collevelMoneyLower";
            this.collevelMoneyLower.Visible = true;
            this.collevelMoneyLower.VisibleIndex = 1;
            this.collevelMoneyLower.Width = 150;
            this.collevelMoneyUpper.Caption = "应纳税所得额上限";
            this.collevelMoneyUpper.DisplayFormat.FormatString = "n2";
            this.collevelMoneyUpper.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collevelMoneyUpper.FieldName = "levelMoneyUpper";
            this.collevelMoneyUpper.Name = "collevelMoneyUpper";
            this.collevelMoneyUpper.Visible = true;
            this.collevelMoneyUpper.VisibleIndex = 2;
            this.collevelMoneyUpper.Width = 150;
            this.coltaxRate.Caption = "税率(%)";
            this.coltaxRate.DisplayFormat.FormatString = "n2";
            this.coltaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltaxRate.FieldName = "taxRate";
            this.coltaxRate.Name = "coltaxRate";
            this.coltaxRate.Visible = true;
            this.coltaxRate.VisibleIndex = 3;
            this.coltaxRate.Width = 80;
            this.colquickCalNum.Caption = "速算扣除数";
            this.colquickCalNum.DisplayFormat.FormatString = "n2";
            this.colquickCalNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colquickCalNum.FieldName = "quickCalNum";
            this.colquickCalNum.Name = "colquickCalNum";
            this.colquickCalNum.Visible = true;
            this.colquickCalNum.VisibleIndex = 4;
            this.colquickCalNum.Width = 100;
            // 
            // frmPersonIndivIncomeSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.m_gridControl);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.spnBase);
            this.Controls.Add(this.lblBase);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmPersonIndivIncomeSetting";
            this.Text = "个人所得税设置";
            this.Load += new System.EventHandler(this.frmPersonIndivIncomeSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblBase;
        private DevExpress.XtraEditors.SpinEdit spnBase;
        private Bean.Windows.Controls.BeanButtonNew btnAdd;
        private Bean.Windows.Controls.BeanButtonNew btnEdit;
        private Bean.Windows.Controls.BeanButtonNew btnDelete;
        private Bean.Windows.Controls.BeanButtonNew btnOk;
        private DevExpress.XtraGrid.GridControl m_gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView m_gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn collevelMoneyLower;
        private DevExpress.XtraGrid.Columns.GridColumn collevelMoneyUpper;
        private DevExpress.XtraGrid.Columns.GridColumn coltaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colquickCalNum;
    }
}
