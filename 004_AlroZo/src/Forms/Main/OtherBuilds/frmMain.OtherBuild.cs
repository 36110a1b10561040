/*
 * Handles the main window's events: layout on resize, minimise and restore, opening or creating a
 * ledger, launching desktop tools, the theme dialog, the wages menu and tab closing. The new-book
 * and login handlers share one guard: every open tab must pass HIsSaved before the tabs after the
 * first are removed, and a true IsLogin flag is reset instead of opening a dialog. The tpStack
 * field links tab removal to reselection. After a closed tab, the most recently pushed page that
 * is still open is brought back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using Bean.Class.Public;
using Bean.Class.Bll;
using Bean.Class;
using MyForm;
using System.Drawing;

namespace Bean.Windows.Forms
{
    public partial class frmMain : MyForm.MyForm
    {
        /// <summary>
        /// 控件尺寸变化时自动调整界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Centres the two buttons as a pair. With Width 800 and a button 100 wide, btnNewBook
            // sits at X 300 and btnLoginBook at 399, overlapping it by one pixel.
            this.btnNewBook.Location = new Point(this.Width / 2 - this.btnNewBook.Width, 33);
            this.btnLoginBook.Location = new Point(this.Width / 2 - 1, 33);
            // MoveWindow is only called once handle is set. The window it refers to is stretched
            // 26 pixels wider and 20 taller than the form and offset to -15,-30.
            if (handle !=IntPtr.Zero)
            {
                MoveWindow(handle, -15, -30, this.Width + 26, this.Height + 20, true);
            }
        }

        /// <summary>
        /// 退出帐号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExitSys_Click(object sender, EventArgs e)
        {
            //退出帐号
            frmExit frm = new frmExit();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// 双击鼠标还原主窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left double-click on a minimised form acts. It is shown, restored, put
                // back in the taskbar and focused, in that order.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.Show();
                    this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    this.ShowInTaskbar = true;
                    this.Activate();
                }
            }
        }
        /// <summary>
        /// 新建账本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewBook_Click(object sender, EventArgs e)
        {
            if (!IsLogin)
            {
                //关闭工资数据的所有选项卡
                for (int i = 0; i < this.tcMain.Controls.Count; i++)
                {
                    // If any page fails HIsSaved, the click ends here and no tab is closed.
                    if (!HIsSaved(this.tcMain.TabPages[i]))
                    {
                        return;
                    }
                }
                // Page 0 is kept and later pages are removed one by one. The loop also stops if
                // IsLogin becomes true while pages are removed.
                while (this.tcMain.Controls.Count > 1 && !IsLogin)
                {
                    this.tcMain.Controls.RemoveAt(1);
                }
            }
            // A true IsLogin, whether set before the click or during removal, is only cleared, and
            // no dialog opens on this click.
            if (IsLogin)
            {
                IsLogin = false;
                return;
            }
            // The centre of the form, for example Left 100 and Right 900 give X 500. It is passed
            // to the dialog.
            Point point = new Point((this.Left + this.Right) / 2, ((this.Top + this.Bottom) / 2));
            frmCreateBook bookCreate = new frmCreateBook(point);
            if (bookCreate.ShowDialog(this) == DialogResult.OK)
            {
                List<HeadModel.utBooks> bookDt = Book.EnumBooks();
                //登录
                frmBookLogin.LoginBook(bookDt[bookDt.Count - 1], SavedData.UserName);
                this.btnSys_Click();
            }
            // This runs whether or not the dialog was accepted.
            this.TopLevelControl.BringToFront();
        }
        /// <summary>
        /// 登录账本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoginBook_Click(object sender, EventArgs e)
        {
            if (!IsLogin)
            {
                //关闭工资数据的所有选项卡
                for (int i = 0; i < this.tcMain.Controls.Count; i++)
                {
                    if (!HIsSaved(this.tcMain.TabPages[i]))
                    {
                        return;
                    }
                }
                // Same tab guard as in btnNewBook_Click.
                while (this.tcMain.Controls.Count > 1 && !IsLogin)
                {
                    this.tcMain.Controls.RemoveAt(1);
                }
            }
            if (IsLogin)
            {
                IsLogin = false;
                return;
            }
            Point point = new Point((this.Left + this.Right) / 2, ((this.Top + this.Bottom) / 2));
            frmBookLogin loginForm = new frmBookLogin(point);
            if (loginForm.ShowDialog(this) == DialogResult.OK)
            {
                // The dialog is closed and disposed before the main view refreshes and the success
                // message appears.
                loginForm.Close();
                loginForm.Dispose();
                this.btnSys_Click();
                DevExpress.XtraEditors.XtraMessageBox.Show(UserLogin.LoginSuccessful);
            }
            this.TopLevelControl.BringToFront();
        }

        /// <summary>
        /// 开启计算器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picCalculator_Click(object sender, EventArgs e)
        {
            // GetUpperBound(0) is -1 for an empty array, so the calculator starts only when no
            // process named "calculator" exists. TrimEnd avoids a doubled backslash before
            // calc.exe.
            if (System.Diagnostics.Process.GetProcessesByName("calculator").GetUpperBound(0) < 0)
            {
                System.Diagnostics.Process.Start(Environment.SystemDirectory.TrimEnd('\\') + "\\calc.exe");
            }
        }

        /// <summary>
        /// 开启记事本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picNotepad_Click(object sender, EventArgs e)
        {
            // Every click starts another Notepad instance.
            Process.Start("notepad");
        }

        /// <summary>
        /// 设置界面背景颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSet_Click(object sender, EventArgs e)
        {
            frmChangeThemeColor frmTheme = new frmChangeThemeColor();
            Point point = this.picSet.PointToScreen(this.picSet.Location);
            // The theme dialog opens 185 pixels left of and 30 below the computed point, for
            // example (600,40) gives (415,70).
            frmTheme.Location = new Point(point.X - 185, point.Y + 30);
            frmTheme.ShowDialog(this);
        }

        /// <summary>
        /// 工资菜单设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wages_Click(object sender, EventArgs e)
        {
            // Labels the system tab with the chosen item's text, shows that tab, then passes the
            // item's index to SelectWagesMenu.
            tpSys.Text = "『" + wagesToolBar.SelectedItem.Text + "『";
            this.tcMain.SelectTab(tpSys);
            SelectWagesMenu(wagesToolBar.Items.GetIndexOfRange(wagesToolBar.SelectedItem));
        }

        private void wagesToolBar_ButtonClick(object sender, EventArgs e)
        {
            tpSys.Text = "『" + wagesToolBar.SelectedItem.Text + "『";
            this.tcMain.SelectTab(tpSys);
            SelectWagesMenu(wagesToolBar.Items.GetIndexOfRange(wagesToolBar.SelectedItem));
        }

        private void tcMain_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (tpStack.Count > 0)
            {
                TabPage tp = tpStack.Pop();
                // Pops the last pushed page. It is reselected if it is still open past the first
                // page (IndexOf gives -1 once removed) and is not the removed control, compared by
                // Name.
                if (this.tcMain.TabPages.IndexOf(tp) > 0 && e.Control.Name != tp.Name)
                {
                    this.tcMain.SelectTab(tp);
                    return;
                }
                // Otherwise one more entry is popped and selected if still open, so each removal
                // consumes at most two entries.
                if (tpStack.Count > 0)
                {
                    TabPage temp = tpStack.Pop();
                    if (this.tcMain.TabPages.IndexOf(temp) > 0)
                    {
                        this.tcMain.SelectTab(temp);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only on an explicit dispose, then lets
            // the base form dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
