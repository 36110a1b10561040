namespace Bean.Windows.Forms
{
    /// <summary>明细账批量导出：区域条件同区域打印，rb1 导出当前明细账，rb2 按科目批量导出</summary>
    public class frmRegionImport : frmLedger.frmRegionPrint
    {
        public System.Windows.Forms.RadioButton rb1;
        public System.Windows.Forms.RadioButton rb2;

        public frmRegionImport()
        {
            lbTitle.Text = "批量导出";
            rb1 = new System.Windows.Forms.RadioButton { Name = "rb1", Text = "导出当前明细账", Location = new System.Drawing.Point(30, 208), AutoSize = true };
            rb2 = new System.Windows.Forms.RadioButton { Name = "rb2", Text = "按科目批量导出", Location = new System.Drawing.Point(190, 208), AutoSize = true, Checked = true };
            ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height + 30);
            Controls["btnOK"].Top += 30;
            Controls["btnCancel"].Top += 30;
            Controls.Add(rb1);
            Controls.Add(rb2);
        }
    }
}
