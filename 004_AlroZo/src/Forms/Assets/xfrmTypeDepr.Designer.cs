namespace Bean.Windows.Forms
{
    partial class xfrmTypeDepr
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AssetGrid.Columns(this.gvMain, "aName|资产类型", "fNum|资产编号", "fName|资产名称", "creatDate|入账日期", "count|数量", "fValue|原值|n2");
            this.Name = "xfrmTypeDepr";
            this.Text = "资产类型";
            this.ResumeLayout(false);
        }
    }
}
