namespace Bean.Windows.Forms
{
    partial class frmAuxiliaySelect
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcAuxiliary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAuxiliary;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private Bean.Windows.Controls.BeanButtonNew btnOK;
        private Bean.Windows.Controls.BeanButtonNew btnClear;
        private Bean.Windows.Controls.BeanButtonNew btnCancel;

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
            this.gcAuxiliary = new DevExpress.XtraGrid.GridControl();
            this.gvAuxiliary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOK = new Bean.Windows.Controls.BeanButtonNew();
            this.btnClear = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.SuspendLayout();
            this.lbTitle.Text = "选择辅助项";
            this.gcAuxiliary.Location = new System.Drawing.Point(10, 44);
            this.gcAuxiliary.MainView = this.gvAuxiliary;
            this.gcAuxiliary.Name = "gcAuxiliary";
            this.gcAuxiliary.Size = new System.Drawing.Size(380, 260);
            this.gcAuxiliary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvAuxiliary });
            this.gvAuxiliary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCode, this.colName });
            this.gvAuxiliary.GridControl = this.gcAuxiliary;
            this.gvAuxiliary.Name = "gvAuxiliary";
            this.gvAuxiliary.OptionsBehavior.Editable = false;
            this.gvAuxiliary.OptionsView.ShowGroupPanel = false;
            this.gvAuxiliary.DoubleClick += new System.EventHandler(this.gvAuxiliary_DoubleClick);
            this.colCode.Caption = "编码";
            this.colCode.FieldName = "code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colName.Caption = "名称";
            this.colName.FieldName = "name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.btnOK.Location = new System.Drawing.Point(158, 316);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnClear.Location = new System.Drawing.Point(240, 316);
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "清 除";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnCancel.Location = new System.Drawing.Point(322, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            foreach (Bean.Windows.Controls.BeanButtonNew b in new[] { this.btnOK, this.btnClear, this.btnCancel })
            {
                b.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
                b.ForeColor = System.Drawing.Color.White;
                b.IsUseTheme = true;
                b.Size = new System.Drawing.Size(68, 28);
            }
            this.ClientSize = new System.Drawing.Size(400, 356);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.gcAuxiliary, this.btnOK, this.btnClear, this.btnCancel });
            this.Name = "frmAuxiliaySelect";
            this.Text = "选择辅助项";
            this.Load += new System.EventHandler(this.frmAuxiliaySelect_Load);
            this.ResumeLayout(false);
        }
    }
}
