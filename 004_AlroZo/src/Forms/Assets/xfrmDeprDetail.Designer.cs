namespace Bean.Windows.Forms
{
    partial class xfrmDeprDetail
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AssetGrid.Columns(this.gvMain, "fNum|资产编号", "fName|资产名称", "typeName|资产类型", "fStartDate|开始使用日期", "fUsePeriod|使用月数",
                "deprMonths|本年已提月数", "fValue|原值|n2", "deprYear|本年折旧|n2", "sumOld|累计折旧|n2", "diff|减值准备|n2", "net|净值|n2", "state|状态");
            this.Name = "xfrmDeprDetail";
            this.Text = "折旧表";
            this.ResumeLayout(false);
        }
    }
}
