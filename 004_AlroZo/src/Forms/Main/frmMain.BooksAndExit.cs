using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using Bean.Windows.Forms.Properties;
using DevExpress.XtraEditors;
using Bean.Class.Bll;

namespace Bean.Windows.Forms {
    public partial class frmMain : MyForm.MyForm {

        #region 
        private void tcHome_ControlRemoved(object sender, ControlEventArgs e) {
            try {
                if(e.Control.Name == "tpCreateVoucher") {
                    xfrmCreateVoucher xfrm = (xfrmCreateVoucher)e.Control.Controls[0];
                    if(xfrm.isInPut) {
                        DialogResult resultT = DevExpress.XtraEditors.XtraMessageBox.Show("当前正在录入凭证，是否直接退出？", "温馨提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if(resultT == DialogResult.Yes) {
                            return;
                        }
                        tabForm.Controls.Add(e.Control);
                        boolfrmEnd = true;
                    }
                } else {
                    if(e.Control.Name == "tpSalary") {
                        Bean.Windows.Forms.frmSalary.frmSalaryTypein sry = (Bean.Windows.Forms.frmSalary.frmSalaryTypein)e.Control.Controls[0];
                        if(sry.IsEditStatus()) {
                            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                                "工资信息未保存，是否保存当前的工资信息？", "温馨提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                            if(result == DialogResult.Yes) {
                                sry.SaveSalary();
                            } else if(result == DialogResult.Cancel) {
                                tabForm.Controls.Add(e.Control);
                                boolfrmEnd = true;
                            }

                        }
                    }
                }
            } catch {
            }

        }

        private void tcHome_SelectedIndexChanged(object sender, EventArgs e) {
            if(backToVoucherTab) {
                tabForm.SelectedTab = tpCreateVoucher;
                backToVoucherTab = false;
                return;
            }
            if(backToSalaryTab) {
                tabForm.SelectedTab = 工资数据录入;
                backToSalaryTab = false;
            }
        }

        #endregion

        #region
        private void NewBook(object sender, EventArgs e) {
            if(!boolfrmEnd) {
                for(int i = 0; i < tabForm.Controls.Count; i++) {
                    if(!HIsSaved(tabForm.TabPages[i])) {
                        return;
                    }
                }
                ActiveControl = tabForm; // Mono: focus left in a removed page reads a stale SelectedIndex
                while(tabForm.Controls.Count > 1 && !boolfrmEnd) {
                    tabForm.Controls.RemoveAt(1);
                }
            }
            if(boolfrmEnd) {
                boolfrmEnd = false;
                return;
            }
            Point frmPoint = new Point((this.Left + this.Right) / 2, (this.Top + this.Bottom) / 2);

            frmCreateBook createBook = new frmCreateBook(frmPoint);
            if(createBook.ShowDialog(this) == DialogResult.OK) {
                List<Bean.Class.HeadModel.utBooks> books = Bean.Class.Bll.Book.EnumBooks();

                frmBookLogin.LoginBook(books[books.Count - 1], Bean.Class.Public.SavedData.UserName);

                ResetForm();
            }
        }

        private void OpenBook(object sender, EventArgs e) {
            if(!boolfrmEnd) {
                for(int i = 0; i < tabForm.Controls.Count; i++) {
                    if(!HIsSaved(tabForm.TabPages[i])) {
                        return;
                    }
                }
                ActiveControl = tabForm; // Mono: focus left in a removed page reads a stale SelectedIndex
                while(tabForm.Controls.Count > 1 && !boolfrmEnd) {
                    tabForm.Controls.RemoveAt(1);
                }
            }
            if(boolfrmEnd) {
                boolfrmEnd = false;
                return;
            }
            Point frmPoint = new Point((this.Left + this.Right) / 2, (this.Top + this.Bottom) / 2);
            frmBookLogin bookLogin = new frmBookLogin(frmPoint);
            if(bookLogin.ShowDialog(this) == DialogResult.OK) {
                bookLogin.Close();
                bookLogin.Dispose();
                ResetForm();
                DevExpress.XtraEditors.XtraMessageBox.Show("账簿打开成功");
            }
        }

        private void ResetForm() {
            this.tabForm.Controls.Clear();
            this.tabForm.Controls.Add(this.TpAccount);
            SelectHomeIndex(0);
            this.stbBookName.Text = "当前账簿：" + Bean.Class.Public.SavedData.BookName;
            this.txtUser.Text = "当前用户：" + Bean.Class.Public.SavedData.UserName;
            this.stbiniPeriod.Text = "当前会计期间：" + Bean.Class.Public.SavedData.CurPeriod.Substring(0, 4) + "年" + Bean.Class.Public.SavedData.CurPeriod.Substring(4, 2) + "月";
            beanToolBar1.SelectedIndex = 0;
            beanToolBar1.SelectedItem = beanToolBar1.Items[0];
            TpAccount.Text = " - " + beanToolBar1.SelectedItem.Text + " - ";

        }


        public bool HIsSaved(TabPage ta) {
            bool ret = true;
            if(ta.Name == "tpCreateVoucher") {
                xfrmCreateVoucher xfrm = (xfrmCreateVoucher)ta.Controls[0];
                if(xfrm.isInPut) {
                    DialogResult resultT = DevExpress.XtraEditors.XtraMessageBox.Show("当前正在录入凭证，是否直接退出？", "温馨提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if(resultT == DialogResult.Yes) {
                        backToVoucherTab = false;
                        boolfrmEnd = false;
                        return true;
                    }
                    ret = false;
                    boolfrmEnd = false;
                }
            } else if(ta.Name == "tpSalary") {
                Bean.Windows.Forms.frmSalary.frmSalaryTypein sry = (Bean.Windows.Forms.frmSalary.frmSalaryTypein)ta.Controls[0];
                if(sry.IsEditStatus()) {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                        "工资信息未保存，是否保存当前的工资信息？", "温馨提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                    if(result == DialogResult.Yes) {
                        ret = true;
                        sry.SaveSalary();
                        backToSalaryTab = false;
                    } else if(result == DialogResult.Cancel) {
                        ret = false;
                    } else {
                        ret = true;
                        backToSalaryTab = false;
                    }
                    boolfrmEnd = false;
                }
            }

            return ret;


        }
        #endregion

        #region
        public void UpdateCurBookName(string bookName) {
            this.stbBookName.Text = "当前账簿：" + bookName;
        }
        #endregion

        #region
        private void miServer_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("frmServerConn.exe");
        }
        #endregion
        #region 
        private void tbHome_MouseClick(object sender, MouseEventArgs e) {
            Point curPoint = e.Location;
            foreach(Bean.Windows.Controls.BeanToolItem item in beanToolBar1.Items) {
                if(item.Rectangle.Contains(curPoint)) {
                    TpAccount.Text = " - " + beanToolBar1.SelectedItem.Text + " - ";
                    tabForm.SelectedTab = TpAccount;
                    SelectHomeIndex(beanToolBar1.Items.GetIndexOfRange(beanToolBar1.SelectedItem));
                    return;
                }
            }
        }
        #endregion

        #region
        private void Network_Click(object sender, EventArgs e) {
            Process.Start(@"http://localhost:8082/index.html");
        }


        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            if(pageLoading) {
                pageLoading = false;
                Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
            }
        }
        #endregion

        #region
        private void label1_MouseMove(object sender, MouseEventArgs e) {

            if(e.Button == MouseButtons.Left) {
                ReleaseCapture();
                SendMessage(this.Handle, 0xA1, (IntPtr)0x2, IntPtr.Zero);
            }
        }
        #endregion

        #region

        private void notifyIcon1_DoubleClick(object sender, EventArgs e) {
            if(this.WindowState == FormWindowState.Minimized || this.Visible == false) {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = true;
                this.Activate();

            }
        }
        #endregion

        #region

        private void miExit_Click(object sender, EventArgs e) {
            exitChosen = true;
            this.Close();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
            if(Bean.Class.Public.SavedData.IsReStart) {
                return;
            }
            if(!exitChosen) {
                if(Bean.Windows.Forms.Properties.Settings.Default.ExitNotify == true) {
                    Bean.Windows.Forms.frmExit exitMessageForm = new Bean.Windows.Forms.frmExit();
                    exitMessageForm.ShowDialog(this);
                    if(exitMessageForm.Result == 1) {
                        notifyIcon1.Text = "最小化至托盘";
                        this.ShowInTaskbar = false;
                        this.WindowState = FormWindowState.Minimized;
                        this.Hide();
                        e.Cancel = true;
                        return;
                    } else if(exitMessageForm.Result != 0) {
                        e.Cancel = true;
                        return;
                    }
                } else {
                    if(!Bean.Windows.Forms.Properties.Settings.Default.ExitOrMin) {
                        this.WindowState = FormWindowState.Minimized;
                        this.Hide();
                        notifyIcon1.Text = "最小化至托盘";
                        this.ShowInTaskbar = false;
                        e.Cancel = true;
                        return;
                    }
                }
            }
            if(!boolfrmEnd) {
                for(int i = 0; i < tabForm.Controls.Count; i++) {
                    if(!HIsSaved(tabForm.TabPages[i])) {
                        e.Cancel = true;
                        return;
                    }
                }
                ActiveControl = tabForm; // Mono: focus left in a removed page reads a stale SelectedIndex
                while(tabForm.Controls.Count > 1 && !boolfrmEnd) {
                    tabForm.Controls.RemoveAt(1);
                }
            }
            if(boolfrmEnd) {
                e.Cancel = true;
                boolfrmEnd = false;
                return;
            }

            if(hostedProcess != null && !hostedProcess.HasExited) {
                hostedProcess.Kill();
                hostedProcess.Close();
            }
        }
        #endregion
    }
}
