namespace Bean.Windows.Forms
{
    partial class frmCreateBookVerifyFirst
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
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.lblPwd = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.SuspendLayout();
            this.lbTitle.Text = "账套管理 - 用户验证";
            this.lblUser.Location = new System.Drawing.Point(40, 65);
            this.lblUser.Text = "用户名：";
            this.txtUser.Location = new System.Drawing.Point(110, 62);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(200, 20);
            this.lblPwd.Location = new System.Drawing.Point(40, 100);
            this.lblPwd.Text = "密码：";
            this.txtPwd.Location = new System.Drawing.Point(110, 97);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(200, 20);
            this.btnOk.Location = new System.Drawing.Point(110, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(68, 28);
            this.btnOk.Text = "下一步";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(370, 190);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmCreateBookVerifyFirst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.SysButton = Bean.Windows.Forms.ESysButton.Close;
            this.Text = "账套管理";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.LabelControl lblPwd;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private Bean.Windows.Controls.BeanButtonNew btnOk;
        private Bean.Windows.Controls.BeanButtonNew btnCancel;
    }
}
