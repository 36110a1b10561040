namespace Bean.Windows.Forms.frmVoucher
{
    partial class xfrmCheckVoucherTemplate
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lbTitle.Text = "凭证模板";
            Bean.Windows.Forms.AssetGrid.Columns(this.gvMain, "description|模板名称", "kind|模板分类", "ctime|创建时间");
            this.Name = "xfrmCheckVoucherTemplate";
            this.Text = "凭证模板";
            this.ResumeLayout(false);
        }
    }
}
