namespace Bean.Windows.Forms.BasisSet
{
    partial class frmCredentialsWord
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lbTitle.Text = "凭证摘要";
            Bean.Windows.Forms.AssetGrid.Columns(this.gvMain, "CredentContent|摘要");
            this.Name = "frmCredentialsWord";
            this.Text = "凭证摘要";
            this.ResumeLayout(false);
        }
    }
}
