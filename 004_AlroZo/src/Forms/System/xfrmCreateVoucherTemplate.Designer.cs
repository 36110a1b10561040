namespace Bean.Windows.Forms.frmVoucher
{
    partial class xfrmCreateVoucherTemplate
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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblKind = new DevExpress.XtraEditors.LabelControl();
            this.cbKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkMoney = new DevExpress.XtraEditors.CheckEdit();
            this.chkAuxiliary = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew { IsUseTheme = true };
            this.SuspendLayout();
            this.lbTitle.Text = "保存为凭证模板";
            this.lblName.Location = new System.Drawing.Point(30, 60);
            this.lblName.Text = "模板名称：";
            this.txtName.Location = new System.Drawing.Point(110, 57);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.lblKind.Location = new System.Drawing.Point(30, 95);
            this.lblKind.Text = "模板分类：";
            this.cbKind.Location = new System.Drawing.Point(110, 92);
            this.cbKind.Name = "cbKind";
            this.cbKind.Size = new System.Drawing.Size(200, 20);
            this.chkMoney.Location = new System.Drawing.Point(110, 125);
            this.chkMoney.Name = "chkMoney";
            this.chkMoney.Properties.Caption = "保存金额";
            this.chkMoney.Size = new System.Drawing.Size(90, 20);
            this.chkAuxiliary.Location = new System.Drawing.Point(210, 125);
            this.chkAuxiliary.Name = "chkAuxiliary";
            this.chkAuxiliary.Properties.Caption = "保存辅助核算";
            this.chkAuxiliary.Size = new System.Drawing.Size(110, 20);
            this.btnOk.Location = new System.Drawing.Point(110, 160);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(68, 28);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 210);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblKind);
            this.Controls.Add(this.cbKind);
            this.Controls.Add(this.chkMoney);
            this.Controls.Add(this.chkAuxiliary);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Name = "xfrmCreateVoucherTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "保存为凭证模板";
            this.Load += new System.EventHandler(this.xfrmCreateVoucherTemplate_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblKind;
        private DevExpress.XtraEditors.ComboBoxEdit cbKind;
        private DevExpress.XtraEditors.CheckEdit chkMoney;
        private DevExpress.XtraEditors.CheckEdit chkAuxiliary;
        private Bean.Windows.Controls.BeanButtonNew btnOk;
        private Bean.Windows.Controls.BeanButtonNew btnCancel;
    }
}
