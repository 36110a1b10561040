using System;
using System.Windows.Forms;
using Bean.Class.Public;

namespace Bean.Windows.Forms
{
    // Methods the frmMain copies call and no copy declares, written from their callers.
    public partial class frmMain
    {
        /// <summary>Load: home page, first tool panel, book and period in the status bar.</summary>
        private void InitialForm()
        {
            beanToolBar1.SelectedItem = beanToolBar1.Items[0];
            SelectHomeIndex(0);
            stbBookName.Text = "当前账簿：" + SavedData.BookName;
            string period = SavedData.CurPeriod.Replace(".", "");
            stbiniPeriod.Text = "当前会计期间：" + period.Substring(0, 4) + "年" + period.Substring(4, 2) + "月";
            Text = "AlroZo 财务软件 - " + SavedData.BookName;
        }

        /// <summary>Shows the tool panel of the home page's tool bar entry.</summary>
        private void SelectHomeIndex(int index)
        {
            ShowToolPanel(index);
        }

        /// <summary>Installed for a company (InstallCompany=yes): no company name shown.</summary>
        private void ucCancel()
        {
            lblCompany.Text = "";
        }

        /// <summary>Shows the company of the book.</summary>
        private void InvokeThread()
        {
            lblCompany.Text = SavedData.CompanyName;
        }

        /// <summary>Shows the user and, for the managers' group, "管理员" (the log entry checks for it).</summary>
        private void InvokeTreadGroup()
        {
            var bll = new Bean.Class.Bll.BllUsers();
            var user = bll.GetUser(SavedData.UserName);
            var groups = user == null ? null : bll.GetGroup((int)user.gID);
            bool admin = groups != null && groups.Count > 0 && groups[0].gName == "管理组";
            txtUser.Text = "当前用户：" + SavedData.UserName + (admin ? "（管理员）" : "");
        }

        /// <summary>The web service's answer to the start message.</summary>
        private void Reminder(string message)
        {
            notifyIcon1.Visible = true;
            notifyIcon1.ShowBalloonTip(3000, "提示", message, ToolTipIcon.Info);
        }

        /// <summary>The web service answered nothing: the program ends.</summary>
        private void closeProcess()
        {
            exitChosen = true;
            Close();
        }

        private void adControl1_Refresh(object sender, EventArgs e)
        {
            adControl1.Text = Bean.Windows.Controls.Common.AdContolTheme.AdText;
            adControl1.Visible = !string.IsNullOrEmpty(adControl1.Text);
        }

        /// <summary>主题颜色 (M4's picSet_Click, the colour button at the top right): the colour dialog below the menu.</summary>
        private void picSet_Click(object sender, EventArgs e)
        {
            frmChangeThemeColor frmTheme = new frmChangeThemeColor();
            frmTheme.Location = PointToScreen(new System.Drawing.Point(ClientSize.Width - 260, menuStrip1.Bottom));
            frmTheme.ShowDialog(this);
        }

        /// <summary>After the year-end closing switched to the next year's book: close the open pages, show the new book.</summary>
        private void refreshALLForm()
        {
            ResetForm();
        }
    }
}
