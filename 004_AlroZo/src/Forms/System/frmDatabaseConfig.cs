using System;
using System.Windows.Forms;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 服务器配置 of the remote edition: server, user and password of the SQL Server, written to the ini
    /// (section ConfigElementName: DefaultDB, dbServer, dbUserName, dbPassWord; Edition/databasetype) where
    /// frmBookLogin and frmEditionSelect read them. IsLoadConStr: show the saved settings to change them.
    /// </summary>
    public partial class frmDatabaseConfig : SkinMain
    {
        public bool IsLoadConStr;

        public frmDatabaseConfig()
        {
            InitializeComponent();
        }

        private void frmDatabaseConfig_Load(object sender, EventArgs e)
        {
            if (!IsLoadConStr) return;
            txtServer.Text = PubFuction.IniReadValue("dbServer", PubProps.locMsgs.paConfigIniElementName);
            txtUser.Text = PubFuction.IniReadValue("dbUserName", PubProps.locMsgs.paConfigIniElementName);
            txtPwd.Text = PubFuction.IniReadValue("dbPassWord", PubProps.locMsgs.paConfigIniElementName);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtServer.Text.Trim() == "" || txtUser.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入服务器地址和用户名！");
                return;
            }
            string section = PubProps.locMsgs.paConfigIniElementName;
            PubFuction.IniWrite("DefaultDB", "sqlserver", section);
            PubFuction.IniWrite("dbServer", txtServer.Text.Trim(), section);
            PubFuction.IniWrite("dbUserName", txtUser.Text.Trim(), section);
            PubFuction.IniWrite("dbPassWord", txtPwd.Text, section);
            PubFuction.IniWrite("Edition", "databasetype", "system");
            Bean.Class.Public.SavedData.DbType = "system";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
