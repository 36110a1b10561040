namespace Bean.Windows.Forms
{
    partial class xfrmAsstsDetail
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AssetGrid.Columns(this.gvMain, "day|日期", "summary|凭证字号", "mode|变动方式", "projectNum|资产编号", "projectName|资产名称",
                "upAssetValue|原值增加|n2", "upDepreciation|原值减少|n2", "upResidual|原值余额|n2", "upPriceOld|折旧增加|n2", "upPrice|折旧减少|n2",
                "deprBalance|累计折旧|n2", "downPrice|减值增加|n2", "downResidual|减值减少|n2", "downDepreciation|减值准备|n2", "downAssetValue|净值|n2");
            this.Name = "xfrmAsstsDetail";
            this.Text = "固定资产明细账";
            this.ResumeLayout(false);
        }
    }
}
