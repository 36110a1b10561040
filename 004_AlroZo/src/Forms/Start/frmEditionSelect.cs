/*
 * Lets the user choose between a local packaged database and a remote database. OK with local
 * writes "system_pack" and the edition to the INI file and updates the shared DbType. OK with
 * remote hides this form and opens frmDatabaseConfig, showing this form again if that dialog is
 * cancelled. When IsLoadConStr is set and a choice succeeds, the app shows a restart notice, sets
 * SavedData.IsReStart and exits. Cancelling or closing ends the whole application while the exit
 * flag is still set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    public partial class frmEditionSelect : BeanMainForm
    {
        #region 变量定义

        /// <summary>
        /// When true, cancelling or closing the form exits the application; OK clears it, and the
        /// bool constructor can preset it.
        /// </summary>
        private bool _isApplicationExit;
        private bool isok;

        public bool IsLoadConStr;
        private string _DbType;


        #endregion

        #region 构造函数 变量初始化

        public frmEditionSelect()
        {
            InitializeComponent();


            this._isApplicationExit = true;


            this._DbType = "";

            // OK compares this lower-cased value so that choosing the option already in effect
            // writes nothing.
            this._DbType = Bean.Class.Public.SavedData.DbType;
        }

        public frmEditionSelect(bool isApplicationExit)
            : this()
        {
            this._isApplicationExit = isApplicationExit;
        }

       


        #endregion

        #region 控件事件处理

        /// <summary>
        /// 确定
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            bool b= false;
            bool retry = false;
            try
            {
                // Cleared first so the Close calls below, through the FormClosing handler, do not
                // exit the application.
                this._isApplicationExit = false;

                // This branch returns early, but the finally block still runs and either restarts
                // or closes.
                if (!this._DbType.ToLower().Equals("system_pack") && this.chkLocal.Checked)
                {
                    Bean.Windows.Forms.Common.PubFuction.IniWrite("Edition", "databasetype", "system_pack");
                    Bean.Windows.Forms.Common.PubFuction.IniWrite("Edition", "editionselect", "system");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    b = true;
                    Bean.Class.Public.SavedData.DbType = "system_pack";
                    this.isok = true;
                    this.Close();
                    return;
                }
                // If neither branch runs, for example remote checked while the type is already
                // "system", b and retry stay false and finally only closes the form.
                if (!this._DbType.ToLower().Equals("system") && this.chkRemote.Checked)
                {
                    this.Visible = false;
                    frmDatabaseConfig f = new frmDatabaseConfig();

                    f.IsLoadConStr = IsLoadConStr;

                    // The config dialog is modal and owned by this form; cancelling it shows this
                    // form again and sets retry so finally leaves it open for another choice.
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        Bean.Windows.Forms.Common.PubFuction.IniWrite("Edition", "editionselect", "system");
                       
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        b = true;
                        this.isok = true;
                    }
                    else
                    {
                        this.Visible = true;
                        retry = true;
                    }
                }

            }
            finally
            {
                // Restart happens only when the caller asked to load the connection string and a
                // choice was saved; otherwise the form closes unless the user is retrying.
                if (IsLoadConStr&&b && this.isok) 
                {
                    XtraMessageBox.Show("系统数据源及数据库设置成功,请重启", "系统提示");
                    Class.Public.SavedData.IsReStart = true;
                    System.Windows.Forms.Application.Exit();
                }
                else if (!retry)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {

            this.TopMost = false;
            // Cancel does not close the form itself; it only exits the application while the flag
            // is set.
            if (this._isApplicationExit)
            {
                System.Windows.Forms.Application.Exit();
            }
        }

      

        #endregion

        private void frmEditionSelect_Load(object sender, EventArgs e)
        {
            // Local is selected by default each time the form loads.
            this.chkLocal.Checked = true;
            this.chkRemote.Checked = false;
        }

        private void radioDB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkLocal.Checked)
            {
                // The checked option shows in orange and the unchecked one in grey;
                // radioEnter_CheckedChanged does the same for chkRemote.
                chkLocal.ForeColor = Color.FromArgb(255, 110, 0);
            }
            else
            {
                chkLocal.ForeColor = Color.FromArgb(105, 105, 105);
            }
        }

        private void radioEnter_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkRemote.Checked)
            {
                chkRemote.ForeColor = Color.FromArgb(255, 110, 0);
            }
            else
            {
                chkRemote.ForeColor = Color.FromArgb(105, 105, 105);
            }
        }

        private void FrmEditionSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._isApplicationExit)
            {
                // Detaches the form from any parent control before the application exits.
                this.Parent = null;
                System.Windows.Forms.Application.Exit();
            }
        }


    }
}
