namespace Bean.Windows.Forms
{
    partial class xfrmAssetsDepr
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AssetGrid.Columns(this.gvMain, "typeName|资产类型", "count|数量", "fValue|原值|n2", "deprYear|本年折旧|n2", "sumOld|累计折旧|n2", "diff|减值准备|n2", "net|净值|n2");
            this.Name = "xfrmAssetsDepr";
            this.Text = "类型折旧明细账";
            this.ResumeLayout(false);
        }
    }
}
