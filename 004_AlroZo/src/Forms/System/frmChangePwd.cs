using System;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>Sets a new password for utuser once frmFindPwd has checked the answer to the security question.</summary>
    public partial class frmChangePwd : SkinMain
    {
        public utUsers utuser;

        public frmChangePwd()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!PubFuction.AllOK(txtPwd.Text, 12, false))
            {
                PubFuction.SetFocus(txtPwd);
                return;
            }
            if (txtPwd.Text != txtPwd2.Text)
            {
                XtraMessageBox.Show("新密码与确认密码不一致！");
                return;
            }
            if (!new BllUsers().changePassword(utuser.uName, txtPwd.Text, utuser.question, utuser.answer))
            {
                XtraMessageBox.Show("密码修改失败！");
                return;
            }
            XtraMessageBox.Show("密码修改成功！");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
