using System;
using System.Linq;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.BasisSet
{
    /// <summary>操作日志: the operation log of a date range; an administrator sees every user's entries and may clear the range, others see their own.</summary>
    public partial class frmOperateLog : XtraForm
    {
        private const string AllUsers = "全部用户";
        private readonly bool isAdmin;

        public frmOperateLog(bool isAdmin)
        {
            InitializeComponent();
            this.isAdmin = isAdmin;
        }

        private void frmOperateLog_Load(object sender, EventArgs e)
        {
            dtBegin.DateTime = DateTime.Today.AddDays(-7);
            dtEnd.DateTime = DateTime.Today;
            if (isAdmin)
            {
                cbUser.Properties.Items.Add(AllUsers);
                foreach (utUsers u in new BllUsers().GetUser())
                    cbUser.Properties.Items.Add(u.uName);
                cbUser.Text = AllUsers;
                btnClear.Visible = true;
            }
            else
            {
                cbUser.Properties.Items.Add(SavedData.UserName);
                cbUser.Text = SavedData.UserName;
            }
            LoadLog();
        }

        public void LoadLog()
        {
            if (dtBegin.DateTime.Date > dtEnd.DateTime.Date)
            {
                XtraMessageBox.Show("开始日期不能大于终止日期！");
                return;
            }
            gcMain.DataSource = OperateLogBll.GetAllLog(dtBegin.DateTime.Date, dtEnd.DateTime.Date, isAdmin ? cbUser.Text : SavedData.UserName);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadLog();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (dtBegin.DateTime.Date > dtEnd.DateTime.Date)
                XtraMessageBox.Show("开始日期不能大于终止日期！");
            else if (XtraMessageBox.Show("确定清除" + dtBegin.DateTime.ToString("yyyy-MM-dd") + "至" + dtEnd.DateTime.ToString("yyyy-MM-dd") + "的操作日志？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                OperateLogBll.DeleteLog(dtBegin.DateTime.Date, dtEnd.DateTime.Date);
                LoadLog();
            }
        }
    }
}
