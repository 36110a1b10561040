using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using Bean.Windows.Forms.Common;
using Bean.Class.Bll;
using Bean.Windows.Controls;
using DevExpress.XtraReports.UI;
using Bean.Class.Public;
using Bean.Windows.Forms.ServiceReferenceBeanCount;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.IO;
using Keys = System.Windows.Forms.Keys;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 应用程序框架主窗体
    /// </summary>
    public partial class frmMain : MyForm.MyForm
    {
        private Stack<TabPage> tabPages;
        private bool isBusy;
        private bool isReady;
        private bool isPending;
        private bool isActive;
        private bool isChecked;
        private Bean.Class.Public.StringDecrypto securityDecrypto;
        private Process hostedProcess;
        private IntPtr hostedWindowHandle;
        private IContainer components;
        private BeanToolItem toolItem1;
        private BeanToolItem toolItem2;
        private BeanToolItem toolItem3;
        private BeanToolItem toolItem4;
        private BeanToolItem toolItem5;
        private BeanToolItem toolItem6;
        public TabPage tpCreateVoucher;
        private BeanToolItem toolItem7;
        private BeanToolItem toolItem8;
        private BeanToolItem toolItem9;
        private BeanToolItem toolItem10;
        private BeanToolItem toolItem11;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Label label2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Label label14;
        private Panel panelMain;
        private BeanTabControl tabControl1;
        private TabPage TpAccount;
        private TableLayoutPanel panel2;
        private TableLayoutPanel tpNoVoucher;
        private TableLayoutPanel panel1;
        private TableLayoutPanel tpImportExport;
        private TableLayoutPanel panel3;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private TabPage tabPage11;
        private TabPage tabPage12;
        private TabPage tabPage13;
        private TabPage tabPage14;
        private TabPage tabPage15;
        private TabPage tabPage16;
        private TabPage tabPage17;
        private TabPage tabPage18;
        private TabPage tabPage19;
        private TabPage tabPage20;
        private TabPage tabPage21;
        private TabPage tabPage22;
        private TabPage tabPage23;
        private TabPage tabPage24;
        private TabPage tabPage25;
        private TabPage tabPage26;
        private TabPage tabPage27;
        private TabPage tabPage28;
        private TabPage tabPage29;
        private TabPage tabPage30;
        private TabPage tabPage31;
        private TabPage tabPage32;
        private TabPage tabPage33;
        private TabPage tabPage34;
        private BeanToolBar beanToolBar1;
        private TabPage tabPage35;
        private ToolStripMenuItem menuItem3;
        private SplitLine splitLine1;
        private SplitLine splitLine2;
        private SplitLine splitLine3;
        private BeanButtonNew beanButton1;
        private BeanButtonNew beanButton2;
        private BeanButtonNew beanButton3;
        private BeanButtonNew beanButton4;
        private BeanButtonNew beanButton5;
        private BeanButtonNew beanButton6;
        private BeanButtonNew beanButton7;
        private BeanButtonNew beanButton8;
        private BeanButtonNew beanButton9;
        private BeanButtonNew beanButton10;
        private BeanButtonNew beanButton11;
        private BeanButtonNew beanButton12;
        private BeanButtonNew beanButton13;
        private BeanButtonNew beanButton14;
        private BeanButtonNew beanButton15;
        private BeanButtonNew beanButton16;
        private BeanButtonNew BtnDnloadAddressBook_REG;
        private BeanButtonNew beanButton17;
        private BeanButtonNew beanButton18;
        private BeanButtonNew beanButton19;
        private BeanButtonNew beanButton20;
        private BeanButtonNew beanButton21;
        private BeanButtonNew beanButton22;
        private BeanButtonNew beanButton23;
        private BeanButtonNew btnAccountClear_tpAccount;
        private BeanButtonNew beanButton24;
        private BeanButtonNew beanButton25;
        private BeanButtonNew beanButton26;
        private BeanButtonNew beanButton27;
        private BeanButtonNew beanButton28;
        private BeanButtonNew beanButton29;
        private BeanButtonNew beanButton30;
        private BeanButtonNew beanButton31;
        private BeanButtonNew beanButton32;
        private BeanButtonNew beanButton33;
        private BeanButtonNew beanButton34;
        private BeanButtonNew beanButton35;
        private BeanButtonNew beanButton36;
        private BeanButtonNew beanButton37;
        private BeanButtonNew beanButton38;
        private BeanButtonNew beanButton39;
        private BeanButtonNew beanButton40;
        private BeanButtonNew beanButton41;
        private BeanButtonNew beanButton42;
        private PictureBox pic;
        private BeanButtonNew beanButton43;
        private BeanButtonNew beanButton44;
        private ADControl adControl1;
        private BeanButtonNew beanButton45;
        private TabPage tabPage36;

        [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern long GetWindowThreadProcessId(long hWnd, long lpdwProcessId);

        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        private static extern long SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll", EntryPoint = "GetWindowLongA", SetLastError = true)]
        private static extern long GetWindowLong(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongA", SetLastError = true)]
        private static extern long SetWindowLong(IntPtr hwnd, int nIndex, long dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowPos", SetLastError = true)]
        private static extern long SetWindowPos(IntPtr hwnd, long hWndInsertAfter, long x, long y, long cx, long cy, long wFlags);

        [DllImport("user32.dll", EntryPoint = "MoveWindow", SetLastError = true)]
        private static extern bool MoveWindow(IntPtr hwnd, int x, int y, int cx, int cy, bool repaint);

        [DllImport("user32.dll", EntryPoint = "PostMessageA", SetLastError = true)]
        private static extern bool PostMessage(IntPtr hwnd, uint wMsg, long wParam, long lParam);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Unicode)]
        public static extern IntPtr SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture", CharSet = CharSet.Unicode)]
        public static extern bool ReleaseCapture();

        public frmMain()
        {
            tabPages = new Stack<TabPage>();
            LoadingWait.CreateWaitDialog();
            InitializeComponent();
            securityDecrypto = new Class.Public.StringDecrypto();
            panel3.Dock = DockStyle.Fill;
            tpNoVoucher.Dock = DockStyle.Fill;
            tpImportExport.Dock = DockStyle.Fill;
            panel1.Dock = DockStyle.Fill;
            panel2.Dock = DockStyle.Fill;
            Rectangle rectangle1 = Screen.GetWorkingArea(this);
            this.Width = rectangle1.Width > this.Width ? this.Width : rectangle1.Width;
            this.Height = rectangle1.Height > this.Height ? this.Height : rectangle1.Height;
            this.Location = new Point((rectangle1.Width - this.Width) / 2, (rectangle1.Height - this.Height) / 2);
            this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT &&
                System.Environment.OSVersion.Version.Major == 5 &&
                System.Environment.OSVersion.Version.Minor == 1)
            {
                this.TransparencyKey = System.Drawing.Color.FromArgb(0, 192, 0);
            }
            pic.Image = Bean.Windows.Resource.AssemblyHelper.GetImage(System.Configuration.ConfigurationManager.AppSettings["MainFormImage"]);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            string installCompany = PubFuction.IniReadValue(new string(new char[] { 'B', 'e', 'a', 'n', 'C', 'o', 'u', 'n', 't', 'e', 'r', '.', 'S', 'T', 'X' }), (new string(new char[] { 'I', 'n', 's', 't', 'a', 'l', 'l', 'C', 'o', 'm', 'p', 'a', 'n', 'y' })));
            if (string.Compare(installCompany, new string(new char[] { 'y', 'e', 's' }), true) == 0)
            {
                Invoke(new Action(ucCancel));
                lblCompany.Visible = false;
                label14.Visible = false;
            }
            else
            {
                Invoke(new Action(InvokeThread));
                lblCompany.Visible = true;
                label14.Visible = true;
            }

            Invoke(new Action(InvokeTreadGroup));

            adControl1.Visible = !string.IsNullOrEmpty(adControl1.Text);
            Thread thread = new Thread(CheckConnectStatusThread);
            thread.IsBackground = true;
            thread.Start();

            Thread thread2 = new Thread(BackDatabase);
            thread2.IsBackground = true;
            thread2.Start();

            InitialForm();

            LoadingWait.CloseWaitDialog();
            tabControl1.issaved += new BeanTabControl.IsSaved(HIsSaved);
        }

        private void CheckConnectStatusThread()
        {
            CheckConnectStatus();
        }

        private void CheckConnectStatus()
        {
            try
            {
                if (Class.Public.InstallService.LocalConnectionStatus())
                {
                    string osInfo = InstallService.OsInfo() + "(" + InstallService.GetOSBit() + ")";
                    // 獲取分辨路
                    string screenReslution = InstallService.GetScreenResolution();
                    DateTime vDate = InstallService.GetDateTime();
                    string dtStr = vDate.ToString();
                    // 獲取MAC地址
                    string macAddress = InstallService.GetMacAddress();
                    // 帳套
                    string bookNamesArr = InstallService.ReadConfig(new string(new char[] { 'B', 'e', 'a', 'n', 'C', 'o', 'u', 'n', 't', 'e', 'r', '.', 'S', 'T', 'X' }));
                    string ADServer = InstallService.ReadConfig(new string(new char[] { 'A', 'D', 'S', 'e', 'r', 'v', 'e', 'r' }));
                    // 登陸次數
                    string LogInCount = InstallService.ReadConfig(new string(new char[] { 'L', 'o', 'g', 'i', 'n', 'C', 'o', 'u', 'n', 't' }));
                    InstallService.SetValue(new string(new char[] { 'L', 'o', 'g', 'i', 'n', 'C', 'o', 'u', 'n', 't' }), ((Int32.Parse(LogInCount) + 1).ToString()));
                    string factoryInfo = "{MAC:" + macAddress + "~OS:" + osInfo + "~OS:" + screenReslution +
                        "~OS:" + bookNamesArr + "~OS:" + ADServer + "~OS:" + LogInCount + "{MAC:";
                    BeanCountServiceSoapClient client = new BeanCountServiceSoapClient();
                    string result = client.HelloWorld(factoryInfo);
                    if (!string.IsNullOrEmpty(result))
                    {
                        Invoke(new Action(() => Reminder(result)));
                    }
                    else
                    {
                        Invoke(new Action(closeProcess));
                    }
                    DataTable dtAd = client.GetAdInfo();
                    if (dtAd != null && dtAd.Rows.Count > 0)
                    {
                        Bean.Windows.Controls.Common.AdContolTheme.AdText = dtAd.Rows[0]["Text"].ToString();
                        Bean.Windows.Controls.Common.AdContolTheme.Url = dtAd.Rows[0]["NavigateUrl"].ToString();
                        Bean.Windows.Controls.Common.AdContolTheme.SetAdType(int.Parse(dtAd.Rows[0]["AdType"].ToString()));
                        adControl1.Invoke(new EventHandler(adControl1_Refresh));
                    }
                    CheckUpdate();
                }
                else
                {
                    string logInCount1 = InstallService.ReadConfig(new string(new char[] { 'L', 'o', 'g', 'i', 'n', 'C', 'o', 'u', 'n', 't' }));
                    InstallService.SetValue(new string(new char[] { 'L', 'o', 'g', 'i', 'n', 'C', 'o', 'u', 'n', 't' }), ((Int32.Parse(logInCount1) + 1).ToString()));
                }
            }
            catch (System.Exception)
            {
            }
        }

        private static void CheckUpdate()
        {
            try
            {
                string version = Bean.Class.Public.InstallService.ReadConfig("Version");
                string guid = Bean.Class.Public.InstallService.ReadConfig("ADServer");
                string vAppName = Bean.Class.Public.InstallService.ReadConfig("CompanyName");
                bool isInstall = "2".Equals(version);
                DataTable dt = GetNetNewVersionNumber(guid, isInstall);

                if (dt != null && dt.Rows.Count > 0)
                {
                    UpdateCheckForm frm = new UpdateCheckForm(guid, vAppName, dt);
                    frm.ShowDialog();
                }
            }
            catch (System.Exception)
            {
            }
        }

        private static DataTable GetNetNewVersionNumber(string  macChineCode,bool IsInstall) 
        { 
            try
            {
                ServiceReferenceBeanCount.BeanCountServiceSoap client = new ServiceReferenceBeanCount.BeanCountServiceSoapClient();
                DataTable dt= client.GetNewVersionInfo(macChineCode,IsInstall);
                return dt;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        private void BackDatabase()
        {
            try
            {
                if (PubFuction.IniReadValue(new string(new char[] { 'A', 'u', 't', 'o', 'B', 'a', 'c', 'k', 'U', 'p', 'B', 'o', 'o', 'k' }), "state") == "2")
                {
                    int AutoBakDay = Int32.Parse(PubFuction.IniReadValue(new string(new char[] { 'A', 'u', 't', 'o', 'B', 'a', 'c', 'k', 'U', 'p', 'B', 'o', 'o', 'k' }), "state"));
                    List<Bean.Class.HeadModel.utBooks> bookList = Bean.Class.Bll.Book.EnumBooks();
                    foreach (Bean.Class.HeadModel.utBooks book in bookList)
                    {
                        string autoBackRoute = PubFuction.IniReadValue(new string(new char[] { 'A', 'u', 't', 'o', 'B', 'a', 'c', 'k', 'U', 'p', 'P', 'a', 't', 'h' }), "state");
                        string filePath = (autoBackRoute.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString())) ? autoBackRoute : (autoBackRoute + System.IO.Path.DirectorySeparatorChar);
                        if (!System.IO.Directory.Exists(filePath))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(filePath);
                            }
                            catch
                            {
                                return;
                            }
                        }
                        string path = filePath + book.BooksName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".bbr";
                        Random rd=new Random();
                        rd.Next(1, 100000);
                        while (SavedData.IsCreatting){
                            SavedData.IsBaking = false;
                            Thread.Sleep(5000);
                        }
                        SavedData.IsBaking = true;
                        Bean.Class.Bll.Book.BackupToBbr(path, "", true, book.dataName,AutoBakDay);
                    }
                }
            }

            catch (Exception ex) 
            {
                Log.WriteLog(ex.StackTrace + "\r\n" + ex.ToString());
            }
            finally
            {
                SavedData.IsBaking = false;
            }
        }

        public void ChangeTabl(TabPage tp, Form f)
        {
            try
            {
                if (tp.Controls.Count > 0)
                {
                    Form form = (Form)tp.Controls[0];
                    form.Close();
                    form.Dispose();
                }

                tp.BorderStyle = BorderStyle.None;
                if (!this.tabControl1.Controls.Contains(tp)) this.tabControl1.Controls.Add(tp);

                f.TopLevel = false;
                f.FormBorderStyle = FormBorderStyle.None;
                tp.Controls.Add(f);

                tp.BorderStyle = BorderStyle.None;
                this.tabControl1.SelectedTab = tp;
                if (tp.Name == "tpCommonTool" || tp.Name == "tpAboutUp")
                {
                    f.Left = tp.Width / 2 - f.Width / 2;
                    f.Anchor = AnchorStyles.Top;
                }
                else
                {
                    f.Dock = DockStyle.Fill;
                }

                f.Show();
            }
            catch
            {
                if (this.tabControl1.Controls.Contains(tp)) this.tabControl1.Controls.Remove(tp);
            }
            if (this.tabControl1.Controls.Contains(tp))
            {
                tabPages.Push(tp);
                f.Show();
            }
        }

        private void ShowToolPanel(int index)
        {
            switch (index)
            {
                case 0:
                    panel3.BringToFront();
                    break;
                case 1:
                    tpNoVoucher.BringToFront();
                    break;
                case 2:
                    panel2.BringToFront();
                    break;
                case 3:
                    tpImportExport.BringToFront();
                    if (SavedData.basecourse != "gysk")
                    {
                        btnAccountClear_tpAccount.Visible = false;
                    }
                    else
                    {
                        btnAccountClear_tpAccount.Visible = true;
                    }
                    break;
                case 4:
                    panel1.BringToFront();
                    if (PubFuction.IniReadValue(new string(new char[] { 'B', 'e', 'a', 'n', 'C', 'o', 'u', 'n', 't', 'e', 'r', '.', 'S', 'T', 'X' }), "InstallCompany").ToLower() == (new string(new char[] { 'y', 'e', 's' })))
                    {
                        BtnDnloadAddressBook_REG.Visible = false;
                    }
                    else
                    {
                        BtnDnloadAddressBook_REG.Visible = true;
                    }
                    break;
                case 5:
                    break;
            }
            this.tabControl1.SelectedTab = TpAccount;
        }
    }
}
