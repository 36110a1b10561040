namespace Bean.Windows.Forms.frnFixedAsset
{
    partial class xfrmAssetsHandle
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AssetGrid.Columns(this.gvMain, "day|日期", "summary|凭证字号", "mode|变动方式", "projectNum|资产编号", "projectName|资产名称",
                "upAssetValue|原值增加|n2", "upDepreciation|原值减少|n2", "upPrice|累计折旧转出|n2", "downResidual|减值准备转出|n2", "upResidual|原值余额|n2");
            this.Name = "xfrmAssetsHandle";
            this.Text = "固定资产变动表";
            this.ResumeLayout(false);
        }
    }
}
