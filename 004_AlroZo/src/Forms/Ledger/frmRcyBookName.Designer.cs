namespace Bean.Windows.Forms
{
    partial class frmRcyBookName
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblBookName;
        private DevExpress.XtraEditors.TextEdit txtBookName;
        private Bean.Windows.Controls.BeanButtonNew btnOK;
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
            this.lblBookName = new DevExpress.XtraEditors.LabelControl();
            this.txtBookName = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.SuspendLayout();
            this.lbTitle.Size = new System.Drawing.Size(200, 24);
            this.lblBookName.Location = new System.Drawing.Point(30, 62);
            this.lblBookName.Text = "账套名称：";
            this.txtBookName.Location = new System.Drawing.Point(110, 58);
            this.txtBookName.Name = "txtBookName";
            this.txtBookName.Size = new System.Drawing.Size(200, 22);
            this.btnOK.Location = new System.Drawing.Point(160, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(242, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            foreach (Bean.Windows.Controls.BeanButtonNew b in new[] { this.btnOK, this.btnCancel })
            {
                b.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
                b.ForeColor = System.Drawing.Color.White;
                b.IsUseTheme = true;
                b.Size = new System.Drawing.Size(68, 28);
            }
            this.ClientSize = new System.Drawing.Size(340, 148);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblBookName, this.txtBookName, this.btnOK, this.btnCancel });
            this.Name = "frmRcyBookName";
            this.Text = "创建一个新账套";
            this.ResumeLayout(false);
        }
    }
}
