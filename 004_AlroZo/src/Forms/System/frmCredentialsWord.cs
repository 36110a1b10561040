using System.Linq;
using Bean.Class.Bll;
using Bean.Class.Model;

namespace Bean.Windows.Forms.BasisSet
{
    /// <summary>
    /// 凭证字体设置 (menu name): the list of utCredentialsWord entries, added and edited through FrmAddCredentials.
    /// The vouchers' word box reads the same table (BllVoucher.GetVoucherWord).
    /// </summary>
    public partial class frmCredentialsWord : ListDialogBase
    {
        private readonly CredentialsWordBll bll = new CredentialsWordBll();

        public frmCredentialsWord()
        {
            InitializeComponent();
            btnDelete.Visible = true;
            btnOk.Visible = false;
            btnCancel.Text = "关闭";
        }

        protected override object LoadRows() { return bll.GetAllCredentials(); }

        protected override bool AddRow()
        {
            return new FrmAddCredentials().ShowDialog(this) == System.Windows.Forms.DialogResult.OK;
        }

        protected override bool EditRow(long id)
        {
            utCredentialsWord word = bll.GetAllCredentials().FirstOrDefault(w => w.ID == id);
            return word != null && new FrmAddCredentials(word).ShowDialog(this) == System.Windows.Forms.DialogResult.OK;
        }

        protected override bool DeleteRow(long id)
        {
            utCredentialsWord word = bll.GetAllCredentials().FirstOrDefault(w => w.ID == id);
            if (word == null) return false;
            bll.DeleteCredentials(word);
            OperateLogBll.CallOperateLog("基础设定", "删除", "删除凭证摘要");
            return true;
        }
    }
}
