namespace Bean.Windows.Forms
{
    partial class xfrmFixeAssetType
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lbTitle.Text = "资产类型";
            AssetGrid.Columns(this.gvMain, "aName|类型名称", "useYear|使用年限", "netSalvage|净残值率(%)", "depreciation|折旧方法");
            this.Name = "xfrmFixeAssetType";
            this.Text = "资产类型";
            this.ResumeLayout(false);
        }
    }
}
