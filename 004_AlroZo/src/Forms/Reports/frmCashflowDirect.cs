using Bean.Windows.Forms;

namespace Bean.Windows.Forms.frmReport
{
    /// <summary>
    /// 直接法现金流量表：行次来自 utCashflowStatement（直接法格式），取数同现金流量表
    /// </summary>
    public class frmCashflowDirect : frmCashflowStatement
    {
        protected override string Title { get { return "直接法现金流量表"; } }

        public frmCashflowDirect()
        {
            this.Name = "frmCashflowDirect";
            this.Text = Title;
        }
    }
}
