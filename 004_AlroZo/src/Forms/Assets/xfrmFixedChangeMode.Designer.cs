namespace Bean.Windows.Forms
{
    partial class xfrmFixedChangeMode
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lbTitle.Text = "变动方式";
            AssetGrid.Columns(this.gvMain, "kind|方向", "mName|方式名称", "cWord|凭证字", "cNum|对方科目", "summary|摘要");
            this.Name = "xfrmFixedChangeMode";
            this.Text = "变动方式";
            this.ResumeLayout(false);
        }
    }
}
