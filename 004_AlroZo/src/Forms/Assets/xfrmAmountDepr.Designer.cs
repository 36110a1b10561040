namespace Bean.Windows.Forms
{
    partial class xfrmAmountDepr
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AssetGrid.Columns(this.gvMain, "day|期间", "upResidual|原值|n2", "upPriceOld|本期折旧|n2", "upPrice|折旧转出|n2", "deprBalance|累计折旧|n2",
                "downPrice|本期减值|n2", "downDepreciation|减值准备|n2", "downAssetValue|净值|n2");
            this.Name = "xfrmAmountDepr";
            this.Text = "折旧金额流量表";
            this.ResumeLayout(false);
        }
    }
}
