namespace Bean.Windows.Forms
{
    partial class frmAddType
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelTypeName;
        private DevExpress.XtraEditors.TextEdit tedtTypeName;
        private Bean.Windows.Controls.BeanButtonNew btnOk;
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
            this.labelTypeName = new System.Windows.Forms.Label();
            this.tedtTypeName = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.SuspendLayout();
            this.lbTitle.Text = "辅助类别";
            this.labelTypeName.AutoSize = true;
            this.labelTypeName.Location = new System.Drawing.Point(50, 63);
            this.labelTypeName.Name = "labelTypeName";
            this.labelTypeName.Text = "类别名称：";
            this.tedtTypeName.Location = new System.Drawing.Point(130, 58);
            this.tedtTypeName.Name = "tedtTypeName";
            this.tedtTypeName.Size = new System.Drawing.Size(190, 20);
            this.tedtTypeName.TabIndex = 0;
            this.btnOk.IsUseTheme = true;
            this.btnOk.Location = new System.Drawing.Point(110, 105);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(68, 28);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Location = new System.Drawing.Point(210, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOk;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.Controls.Add(this.labelTypeName);
            this.Controls.Add(this.tedtTypeName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmAddType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "辅助类别";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
