namespace Bean.Windows.Forms
{
    partial class xfrmUsedStatus
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lbTitle.Text = "使用状况";
            AssetGrid.Columns(this.gvMain, "sName|使用状况");
            this.Name = "xfrmUsedStatus";
            this.Text = "使用状况";
            this.ResumeLayout(false);
        }
    }
}
