namespace Bean.Windows.Forms.BasisSet
{
    partial class frmTrialBalance
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colDiff;
        private System.Windows.Forms.Label lblResult;
        private Bean.Windows.Controls.BeanButtonNew btnClose;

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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnClose = new Bean.Windows.Controls.BeanButtonNew();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            this.lbTitle.Text = "试算平衡";
            this.gridControl1.Location = new System.Drawing.Point(20, 50);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(520, 130);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colItem, this.colDebit, this.colCredit, this.colDiff });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colItem.Caption = "项目";
            this.colItem.FieldName = "item";
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 0;
            this.colDebit.Caption = "借方";
            this.colDebit.DisplayFormat.FormatString = "n2";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.FieldName = "debit";
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 1;
            this.colCredit.Caption = "贷方";
            this.colCredit.DisplayFormat.FormatString = "n2";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.FieldName = "credit";
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 2;
            this.colDiff.Caption = "差额";
            this.colDiff.DisplayFormat.FormatString = "n2";
            this.colDiff.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiff.FieldName = "diff";
            this.colDiff.Visible = true;
            this.colDiff.VisibleIndex = 3;
            this.lblResult.AutoSize = true;
            this.lblResult.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblResult.Location = new System.Drawing.Point(20, 195);
            this.lblResult.Name = "lblResult";
            this.btnClose.IsUseTheme = true;
            this.btnClose.Location = new System.Drawing.Point(470, 192);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(68, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(560, 240);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnClose);
            this.Name = "frmTrialBalance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "试算平衡";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
