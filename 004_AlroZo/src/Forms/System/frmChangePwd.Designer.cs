namespace Bean.Windows.Forms
{
    partial class frmChangePwd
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
            this.lblPwd = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.lblPwd2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd2 = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.SuspendLayout();
            this.lbTitle.Text = "重置密码";
            this.lblPwd.Location = new System.Drawing.Point(40, 65);
            this.lblPwd.Text = "新密码：";
            this.txtPwd.Location = new System.Drawing.Point(120, 62);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(200, 20);
            this.lblPwd2.Location = new System.Drawing.Point(40, 100);
            this.lblPwd2.Text = "确认密码：";
            this.txtPwd2.Location = new System.Drawing.Point(120, 97);
            this.txtPwd2.Name = "txtPwd2";
            this.txtPwd2.Properties.PasswordChar = '*';
            this.txtPwd2.Size = new System.Drawing.Size(200, 20);
            this.btnOK.Location = new System.Drawing.Point(120, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(68, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 190);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.lblPwd2);
            this.Controls.Add(this.txtPwd2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmChangePwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重置密码";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblPwd;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.LabelControl lblPwd2;
        private DevExpress.XtraEditors.TextEdit txtPwd2;
        private Bean.Windows.Controls.BeanButtonNew btnOK;
        private Bean.Windows.Controls.BeanButtonNew btnCancel;
    }
}
