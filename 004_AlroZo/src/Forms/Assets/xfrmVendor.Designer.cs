namespace Bean.Windows.Forms
{
    partial class xfrmVendor
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lbTitle.Text = "供应商";
            AssetGrid.Columns(this.gvMain, "dNum|供应商编号", "dMemo|供应商名称");
            this.Name = "xfrmVendor";
            this.Text = "供应商";
            this.ResumeLayout(false);
        }
    }
}
