namespace Bean.Windows.Forms
{
    partial class frmBookMgr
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
            this.lblBookName = new DevExpress.XtraEditors.LabelControl();
            this.txtBookName = new DevExpress.XtraEditors.TextEdit();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnBackup = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnRecover = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.lblBooks = new DevExpress.XtraEditors.LabelControl();
            this.cbBooks = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnDelete = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnClose = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.SuspendLayout();
            this.lbTitle.Text = "账簿设置";
            this.lblBookName.Location = new System.Drawing.Point(30, 60);
            this.lblBookName.Text = "账套名称：";
            this.txtBookName.Location = new System.Drawing.Point(110, 57);
            this.txtBookName.Name = "txtBookName";
            this.txtBookName.Size = new System.Drawing.Size(220, 20);
            this.lblCompany.Location = new System.Drawing.Point(30, 95);
            this.lblCompany.Text = "单位名称：";
            this.txtCompany.Location = new System.Drawing.Point(110, 92);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(220, 20);
            this.btnSave.Location = new System.Drawing.Point(345, 87);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(68, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnBackup.Location = new System.Drawing.Point(110, 130);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(100, 28);
            this.btnBackup.Text = "备份账套";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.btnRecover.Location = new System.Drawing.Point(230, 130);
            this.btnRecover.Name = "btnRecover";
            this.btnRecover.Size = new System.Drawing.Size(100, 28);
            this.btnRecover.Text = "恢复账套";
            this.btnRecover.Click += new System.EventHandler(this.btnRecover_Click);
            this.lblBooks.Location = new System.Drawing.Point(30, 180);
            this.lblBooks.Text = "其他账套：";
            this.cbBooks.Location = new System.Drawing.Point(110, 177);
            this.cbBooks.Name = "cbBooks";
            this.cbBooks.Size = new System.Drawing.Size(220, 20);
            this.btnDelete.Location = new System.Drawing.Point(345, 172);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(345, 225);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(68, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 270);
            this.Controls.Add(this.lblBookName);
            this.Controls.Add(this.txtBookName);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnRecover);
            this.Controls.Add(this.lblBooks);
            this.Controls.Add(this.cbBooks);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Name = "frmBookMgr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "账簿设置";
            this.Load += new System.EventHandler(this.frmBookMgr_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblBookName;
        private DevExpress.XtraEditors.TextEdit txtBookName;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private Bean.Windows.Controls.BeanButtonNew btnSave;
        private Bean.Windows.Controls.BeanButtonNew btnBackup;
        private Bean.Windows.Controls.BeanButtonNew btnRecover;
        private DevExpress.XtraEditors.LabelControl lblBooks;
        private DevExpress.XtraEditors.ComboBoxEdit cbBooks;
        private Bean.Windows.Controls.BeanButtonNew btnDelete;
        private Bean.Windows.Controls.BeanButtonNew btnClose;
    }
}
