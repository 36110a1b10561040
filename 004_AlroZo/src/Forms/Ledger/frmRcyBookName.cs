using System;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
    /// <summary>年末结账后新账套的名称（xfrmEndTerm 创建下一会计年度账套）</summary>
    public partial class frmRcyBookName : Bean.Windows.Controls.SkinMain
    {
        public string BookName
        {
            get { return txtBookName.Text.Trim(); }
            set { txtBookName.Text = value; }
        }

        public frmRcyBookName()
        {
            InitializeComponent();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            lbTitle.Text = Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (BookName.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入账套名称！");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
