/*
 * Runs the account-set login window. The first constructor prepares the per-user data folder and
 * its labdb.mdb settings store: on first run it seeds the store from the application config, and
 * on later runs it raises the stored version. It then applies any pending DBUpdate scripts. On
 * load the form either shows a QR code fetched from the SignInApi service and polls it on a
 * background thread until the scan succeeds, or, once this machine's hash is stored under
 * LogState, goes straight to the password panel. The password panel lists account sets from
 * Book.EnumBooks in a combo box whose indexes must line up with enumBooks, checks credentials and
 * per-set access, and hands the chosen set to LoginBook, which fills the shared SavedData state
 * and records it as the default for the next start. Remembered passwords and the last set and user
 * live in the same settings store through PubFuction.IniReadValue and IniWrite.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Windows.Forms;
using Bean.Class.Bll;
using System.IO;
using Bean.Class.Public;
using System.Text;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using Bean.Class.Model;
using Bean.Class;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using System.Threading;
using System.Net;
using System.Drawing;
using Bean.Windows.Forms.PrintSystem;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 登陆界面。
    /// </summary>
    public partial class frmBookLogin : BeanMainForm
    {
        /// <summary>
        /// 创建登陆界面的实例。
        /// </summary>
        public frmBookLogin()
        {
            // The wait dialog is opened before the file setup so it covers that work; it is closed
            // later by frmBookLogin_Load or by CheckLoginResult.
            Bean.Windows.Controls.LoadingWait.CreateWaitDialog();

            // 软件第一次启动，将会话文件里面的内容复制到文件。
            Bean.Class.Public.SavedData.StrPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + BookPath;
            // StrPath is the per-user settings folder (the Personal folder plus BookPath) and
            // Runpath is the install folder; most paths below are built from these two.
            Bean.Class.Public.SavedData.Runpath = Application.StartupPath;
            // A missing labdb.mdb marks a first run; when the file is present the store was seeded
            // before and only needs refreshing in the else branch.
            string localDBDir = SavedData.StrPath + @"labdb.mdb";
            if (!File.Exists(localDBDir))
            {
                // The loop keeps creating an empty file and waiting 50 ms until File.Exists
                // reports it, creating the folder first if needed, so the copy below starts with
                // the target path in place.
                while (!File.Exists(localDBDir))
                {
                    if (!Directory.Exists(SavedData.StrPath))
                    {
                        Directory.CreateDirectory(SavedData.StrPath);
                    }
                    FileStream fs = new FileStream(localDBDir, FileMode.OpenOrCreate);
                    fs.Close();
                    Thread.Sleep(50);
                }

                // 复制帐套数据库文件
                if (!PubFuction.CopyOldLabFilesToNewLab(Path.Combine(SavedData.Runpath, "Data") , SavedData.StrPath+@"Data" ,new string[]{"labdb"}))
                {
                    XtraMessageBox.Show(Bean.Windows.Forms.Common.PubProps.locMsgs.paUnexpectedErrExitAndCpLabFiles);
                    return ;
                }

                // 将config文件中的appstring节点写入到labdb.mdb数据库中
                foreach (string key in System.Configuration.ConfigurationManager.AppSettings)
                {
                    // Every appSettings key except ConnSection is copied into the general settings
                    // section; ConnSection is left out here and is set to an empty string on each
                    // later start in the else branch.
                    if (key.Equals("ConnSection"))
                        continue;
                    PubFuction.IniWrite(key, System.Configuration.ConfigurationManager.AppSettings[key], PubProps.locMsgs.paConfigIniElementName);
                }

                // 将config文件中的ConnectionStrings节点写入到labdb.mdb数据库中
                foreach (System.Configuration.ConnectionStringSettings ct in System.Configuration.ConfigurationManager.ConnectionStrings)
                {
                    // Each connection string is written into the connection section, keyed by its
                    // name, so it can be read back by that name.
                    PubFuction.IniWrite(ct.Name, ct.ConnectionString, PubProps.locMsgs.paConfigIniConnElementName);
                }
                // 默认当前数据源
                PubFuction.IniWrite("DefaultDB", "access" , PubProps.locMsgs.paConfigIniElementName);
                // 默认当前适配器
                PubFuction.IniWrite("Adapter", "OleDb", PubProps.locMsgs.paConfigIniElementName);
                // 当mdb的启动文件夹
                string accessdbpath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + BookPath;
                // AccessPath is the same Personal-folder path as StrPath, computed again here and
                // stored for the Access data source.
                PubFuction.IniWrite("AccessPath", accessdbpath, PubProps.locMsgs.paConfigIniElementName);

                // 显示版本信息
                if (!PubFuction.IniReadValue("SysVision" , PubProps.locMsgs.paConfigIniElementName).Equals("standard"))
                {
                    // Unless SysVision already reads standard, the form hides and disables itself
                    // and shows the edition picker. If the picker is not confirmed with OK, the
                    // constructor returns here, so the form stays hidden and disabled and
                    // InitializeComponent is not called.
                    Visible = false;
                    frmEditionSelect editionSelect = new frmEditionSelect();
                    editionSelect.Owner = this;
                    Enabled = false;
                    if (editionSelect.ShowDialog(this) != DialogResult.OK) return;
                    Enabled = true;
                }
            }
            else// 更新数据
            {
                // 清空数据
                PubFuction.IniWrite("ConnSection", "", PubProps.locMsgs.paConfigIniElementName);
                 //（如果数据库文件发生变化，如字段增在，类型等变化，则需要执行sql语句进行修改数据库文件）
                Bean.Class.Public.SavedData.DbType = PubFuction.IniReadValue("DefaultDB", PubProps.locMsgs.paConfigIniElementName);
                // Versions are compared as integers after the dots are removed. For example, a
                // stored 2.1.3 becomes 213 and a config value of 2.1.4 becomes 214, so the config
                // version is written back. A value with any non-digit character other than a dot
                // makes Int32.Parse throw out of the constructor.
                int localVersion = Int32.Parse(PubFuction.IniReadValue("version", PubProps.locMsgs.paConfigIniElementName).Replace(".",""));
                int remoteVersion = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["version"].Replace(".", ""));
                if (remoteVersion > localVersion)
                {
                    PubFuction.IniWrite("version", System.Configuration.ConfigurationManager.AppSettings["version"], PubProps.locMsgs.paConfigIniElementName);
                }
            }

            // The designer controls exist only from this line on, so nothing above may touch them.
            InitializeComponent();

            // 设置开始位置
            StartPosition = FormStartPosition.CenterScreen;


            #region 添加数据库的更新

            // A DBUpdate folder next to the executable carries a pending schema update. Its
            // SqlServer, Others, Access and Info.xml entries are first copied into the install's
            // Data folder, and scripts are run and the folder removed only if that copy succeeds.
            if (System.IO.Directory.Exists(SavedData.Runpath + Path.DirectorySeparatorChar + "DBUpdate"))
            {
                if (PubFuction.CopyOldLabFilesToNewLab(SavedData.Runpath + Path.DirectorySeparatorChar + "DBUpdate", Path.Combine(SavedData.Runpath, "Data"), new string[] { "SqlServer" ,"Others" ,"Access","Info.xml"}))
                {
                    // 如果更新的脚本存在
                    if (System.IO.Directory.GetFiles(SavedData.Runpath + Path.DirectorySeparatorChar + "DBUpdate" , "*.xml" ).Length  > 0)
                    {
                        string userid = PubFuction.IniReadValue("dbUserName", PubProps.locMsgs.paConfigIniElementName);
                        string userPasswrd = "";
                        // Access sources connect with an empty password and other sources use the
                        // stored dbPassWord; the user name comes from dbUserName in both cases.
                        if (PubFuction.IniReadValue("DefaultDB", PubProps.locMsgs.paConfigIniElementName).Equals("access"))
                            userPasswrd = "";
                        else
                            userPasswrd = PubFuction.IniReadValue("dbPassWord", PubProps.locMsgs.paConfigIniElementName);
                        List<string[]> list = new List<string[]>();
                        foreach (string fItem in System.IO.Directory.GetFiles(SavedData.Runpath + Path.DirectorySeparatorChar + "DBUpdate"))
                        {
                            // Every file whose name ends in sql is queued with a type tag chosen
                            // by case-sensitive substring tests: a path containing sqlserver is
                            // tagged sqlserver, one containing Access is tagged access, and
                            // anything else is tagged others.
                            if (fItem.ToString().EndsWith("sql"))　// 系统的update脚本有可能会有多个不一样的，分为access aqlserver 其他
                            {
                                string type = "";
                                if (fItem.ToString().Contains("sqlserver"))
                                {
                                    type = "sqlserver";
                                }
                                else if (fItem.ToString().Contains("Access"))
                                {
                                    type = "access";
                                }
                                else
                                {
                                    type = "others";
                                }
                                list.Add(new string[] { fItem.ToString() , type });
                            }
                        }

                        // 当不止一个升级脚本的时候 ( 主要是采用客户端链接服务器的时候会有多个升级脚本 )
                        DbUpdate update = new DbUpdate();
                        // Scripts run in the order Directory.GetFiles returned them, each with the
                        // same user id and password.
                        for (int i = 0; i < list.Count; i++)
                        {
                            // A failing script is only logged and the loop moves on, so later
                            // scripts still run.
                            if (!update.RunScript(list[i], userid, userPasswrd))
                            {
                                Log.WriteLog(Bean.Windows.Forms.Common.PubProps.locMsgs.paUpdateScriptFileErr);
                            }
                        }
                    }
                    // The folder is deleted recursively once the copy has succeeded, whether or
                    // not any xml file was present, so the same folder is not processed on the
                    // next start.
                    System.IO.Directory.Delete(SavedData.Runpath + Path.DirectorySeparatorChar + "DBUpdate", true);
                }
            }

            #endregion
        }

        /// <summary>
        /// 初始化登陆界面（当界面添加到选择菜单的时候）
        /// </summary>
        public frmBookLogin( System.Drawing.Point point)
        {
            // Used when the window is opened at a given point. The edition picker appears only
            // when SysVision reads 0 in the ConfigElementName section, and cancelling it returns
            // before InitializeComponent.
            if (Bean.Windows.Forms.Common.PubFuction.IniReadValue("SysVision", "ConfigElementName") == "0") // 弹出版本类型确定
            {
                Enabled=false;
                frmEditionSelect editionSelect = new frmEditionSelect();
                editionSelect.Owner = this;
                if (editionSelect.ShowDialog(this) != DialogResult.OK) return;
            }
            Enabled = true;
            InitializeComponent();
            // The form is centred on the passed point: with point (800,500) and a 400×300 form,
            // the location becomes (600,350).
            Point ptNew = new System.Drawing.Point(point.X - this.Width / 2, point.Y - this.Height / 2);
            this.Location = ptNew;
        }


        /// <summary>
        /// 获取选择的账套。
        /// </summary>
        private Bean.Class.HeadModel.utBooks selBook;

        /// <summary>
        /// 扫码登录API Url值
        /// </summary>
        string api_Url = ConfigurationManager.AppSettings["SignInApi"];
        /// <summary>
        /// API AppId值
        /// </summary>
        string api_AppId = "YOUR_APP_ID";
        /// <summary>
        /// API AppSecret值
        /// </summary>
        string api_AppSecret = "YOUR_APP_SECRET";

        /// <summary>
        /// Books in the order they were added to cbBookName, so a combo index picks the same book
        /// here; the login and password-change handlers index into it directly.
        /// </summary>
        private List<Bean.Class.HeadModel.utBooks> enumBooks;

        private List<Bean.Class.HeadModel.utBooks> selectedBooks = new List<Bean.Class.HeadModel.utBooks>();

        /// <summary>
        /// 账套登陆,发送扫码登陆信息。
        /// </summary>
        private void frmBookLogin_Load(object sender, EventArgs e)
        {
            // Startup work runs in this order: the screen size check, then the QR sign-in unless
            // this machine is already recorded, then layout, the remembered password and closing
            // the wait dialog.
            System.Drawing.Rectangle rect = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

            //高度值  
            int H = rect.Height;

            //宽度值  
            int W = Screen.PrimaryScreen.Bounds.Width;
            tbPassword.Text = "";
            // The window closes only when both dimensions are under 1024. A 1366×768 screen passes
            // because its width is not below 1024, while 800×600 fails; the return here skips
            // closing the wait dialog.
            if (H < 1024 && W < 1024)
            {
                XtraMessageBox.Show("您的屏幕分辨率太低，请调整后再试：当前分辨率为:W:" + W.ToString() + "H:" + H.ToString());
                Close();
                return;
            }
            this.ucSoftwareSignIn.Visible = false;//软件登录不显示
            this.ucWeChatSignIn.Visible = true;//微信扫码登录显示

            // 生成机器码
            Bean.Class.Public.HardHelp hp = new Bean.Class.Public.HardHelp();
            // The machine code is an MD5 hash of the CPU and disk ids. It identifies this computer
            // both in the QR request and as the LogState marker written after a successful scan.
            string machineCode = Bean.Class.Public.HardHelp.MD5Encrypt(hp.GetCpuID() + hp.GetDiskID());

            // 本机尚未扫码登录过时获取扫码二维码
            if (PubFuction.IniReadValue("LogState", PubProps.locMsgs.paConfigIniElementName) != machineCode)
            {
                try
                {
                    this.ucSoftwareSignIn.Visible = false;
                    this.ucWeChatSignIn.Visible = true;

                    #region 连接检测

                    // Without a connection, the QR box is swapped for the retry link and refresh
                    // label, the wait dialog is closed, and Load returns without laying out the
                    // password panel.
                    if (!Bean.Class.Public.InstallService.LocalConnectionStatus())
                    {
                        pictureBox1.Visible = false;
                        linkLabel1.Visible = true;
                        lbRefresh.Visible = true;
                        LoadingWait.CloseWaitDialog();
                        return;
                    }
                    linkLabel1.Visible = false;
                    lbRefresh.Visible = false;
                    pictureBox1.Visible = true;

                    #endregion

                    // The QR request address is the base address followed by sceneid and the
                    // machine code.
                    string url = api_Url + "sceneid" + machineCode;
                    WebHeaderCollection header = new WebHeaderCollection();

                    // Seconds elapsed since the Unix epoch, taken against local time, truncated to
                    // int and sent as text.
                    string timestamp = ((int)(DateTime.Now - new DateTime(1970, 1, 1).ToLocalTime()).TotalSeconds).ToString();

                    // The signature covers the key othery with the machine code as its value,
                    // together with the app id and this timestamp.
                    string signature = GetAppSignature("othery", machineCode, timestamp);

                    #region 添加头部参数
                    // Timestamp and Signature share one timestamp string because the signature was
                    // computed from it; the same six headers are built again for each poll.
                    header.Add("AppToken", api_AppId);
                    header.Add("SendNum", "");
                    header.Add("RecNum", "");
                    header.Add("Timestamp", timestamp);//时间戳
                    header.Add("Signature", signature);//接口签名
                    header.Add("ContentType", "JSON");
                    #endregion

                    //创建请求 HttpWebRequest对象需通过HttpWebRequest的Create方法建立，切勿直接用new关键字调用HttpWebRequest的构造函数进行实例化
                    HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);

                    //通过HttpWebRequest中的Header属性向HTTP请求添加headers
                    webRequest.Headers = header;

                    //获取服务器的响应
                    HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse();
                    //创建数据流对象获取返回的JSON数据
                    StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    string jsons = streamReader.ReadToEnd();
                    streamReader.Close();

                    // The response is parsed into SelnetiaMessage. data.qrcode_base64 becomes the
                    // QR image and data.scene_id is handed to the polling thread.
                    SelnetiaMessage xbs = Bean.Class.Bll.Book.JSONStringToList<SelnetiaMessage>(jsons);

                    pictureBox1.Image = hp.Base64StringToImage(xbs.data.qrcode_base64);
                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    pictureBox1.Refresh();


                    // Polling runs on its own thread so the UI stays responsive. Because it is a
                    // background thread, it does not keep the process alive after the window
                    // closes.
                    Thread th = new Thread(CheckLoginResult);
                    th.IsBackground = true;
                    th.Start(xbs.data.scene_id);
                }
                catch (Exception ex)
                {
                    // Any failure in the request or parsing falls back to the retry link, closes
                    // the wait dialog and logs the exception; layout and the remembered password
                    // still run after the catch.
                    pictureBox1.Visible = false;
                    linkLabel1.Visible = true;
                    lbRefresh.Visible = true;
                    Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
                    Bean.Class.Public.Log.WriteLog(ex.ToString());
                }
            }
            else
            {
                this.ucSoftwareSignIn.Visible = true;//软件登录显示
                this.ucWeChatSignIn.Visible = false;//微信扫码登录不显示
            }

            // Layout depends on DefaultDB and must come before GetRememberPassword, which looks up
            // the user name that SetUIByBookDbType puts in the text box.
            SetUIByBookDbType();
            GetRememberPassword();
            LoadingWait.CloseWaitDialog();
        }


        /// <summary>
        /// 签名算法
        /// </summary>
        /// <param name="methodkey">参数名</param>
        /// <param name="value">参数值</param>
        /// <param name="timestamp">时间戳</param>
        /// <returns></returns>
        private string GetAppSignature(string methodkey, string value, string timestamp)
        {
            // Builds four key=value strings, sorts them, joins them with &, appends &AppSecret=
            // and the secret, and returns the MD5 of the result. The fourth entry carries the
            // caller's key and value, so the QR request and the poll sign different content.
            List<string> strList = new List<string>();

            strList.Add("AppId=" + api_AppId);

            // This AppSecret entry carries no value and only takes part in the sort; the secret
            // itself is appended once at the end.
            strList.Add("AppSecret=");

            strList.Add("Timestamp=" + timestamp);

            strList.Add(methodkey + "=" + value);

            strList.Sort();

            // Exactly four entries exist, so the fixed indexes 0 to 3 cover the whole sorted list.
            string str = strList[0] + "&" + strList[1] + "&" + strList[2] + "&" + strList[3] + "&AppSecret=" + api_AppSecret;

            return Bean.Class.Public.HardHelp.MD5Encrypt(str);
        }

        /// <summary>
        /// 轮询微信扫码登录的结果
        /// </summary>
        /// <param name="scene_id"></param>
        private void CheckLoginResult(object scene_id)
        {
            // Runs on the thread started in Load, so control changes on this form go through
            // Invoke.
            try
            {
                bool isDone = false;
                // The loop ends only on status ok. Both wait and any other status sleep one second
                // and poll again, and a network or parsing exception leaves the loop through the
                // catch.
                while (!isDone)
                {
                    string url = api_Url + "check?scene_id=" + scene_id.ToString();

                    WebHeaderCollection header = new WebHeaderCollection();

                    string timestamp = ((int)(DateTime.Now - new DateTime(1970, 1, 1).ToLocalTime()).TotalSeconds).ToString();

                    // Here the signed pair is scene_id with the scene id, matching the query
                    // string of the poll address.
                    string signature = GetAppSignature("scene_id", scene_id.ToString(), timestamp);

                    #region 添加头部参数

                    header.Add( "AppToken",  api_AppId);
                    header.Add("SendNum", "");
                    header.Add("RecNum", "");
                    header.Add("Timestamp", timestamp);//时间戳
                    header.Add("Signature", signature);//接口签名
                    header.Add("ContentType", "JSON");

                    #endregion


                    //创建请求 HttpWebRequest对象需通过HttpWebRequest的Create方法建立，切勿直接用new关键字调用HttpWebRequest的构造函数进行实例化
                    HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);

                    //通过HttpWebRequest中的Header属性向HTTP请求添加headers
                    webRequest.Headers = header;

                    //获取服务器的响应
                    HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse();
                    //创建数据流对象获取返回的JSON数据
                    StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8);
                    string jsons = streamReader.ReadToEnd();
                    streamReader.Close();

                    SelnetiaMessage xbs = Bean.Class.Bll.Book.JSONStringToList<SelnetiaMessage>(jsons);

                    if (xbs.status == "wait")
                    {
                        isDone = false;
                        Thread.Sleep(1000);
                    }
                    else if (xbs.status == "ok")
                    {
                        isDone = true;
                    }
                    else
                    {
                        Thread.Sleep(1000);
                    }


                }

                // After a successful scan, the password panel replaces the QR panel on the UI
                // thread.
                this.ucSoftwareSignIn.Invoke(new EventHandler(delegate
                {

                    Bean.Windows.Controls.LoadingWait.CreateWaitDialog();

                    System.Threading.Thread.Sleep(1);

                    this.ucSoftwareSignIn.Visible = true;
                    this.ucWeChatSignIn.Visible = false;

                }));
                HardHelp hp = new HardHelp();
                string machineCode= Bean.Class.Public.HardHelp.MD5Encrypt(hp.GetCpuID() + hp.GetDiskID());
                // LogState is set to this machine's hash, computed the same way as in Load, so
                // later starts skip the QR step.
                Bean.Windows.Forms.Common.PubFuction.IniWrite("LogState", machineCode, PubProps.locMsgs.paConfigIniElementName);

                Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                // On error the retry link replaces the QR code; clicking it runs Load again.
                this.Invoke(new EventHandler(delegate
                {
                    pictureBox1.Visible = false;
                    this.linkLabel1.Visible = true;
                    lbRefresh.Visible = true;
                }));
                Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
                Bean.Class.Public.Log.WriteLog(ex.ToString());

            }
        }


        /// <summary>
        /// 根据数据库类型设置UI
        /// </summary>
        private void SetUIByBookDbType()
        {
            // 根据数据库类型显示不同的界面
            string fType = PubFuction.IniReadValue("DefaultDB", PubProps.locMsgs.paConfigIniElementName);
            // An unknown DefaultDB value stops here with a message, leaving the panel layout and
            // the book list unfilled.
            if (!Book.InitDataBaseType(fType))
            {
                XtraMessageBox.Show("账套类型未定义，请修正账套数据源！");
                return;
            }
            // 为Access数据库平台
            if (string.Compare(fType, "access", true) == 0)
            {
                // Access sets have no user name field, so the remaining controls are moved up to
                // fixed pixel positions. The hidden user name is set to test, the seeded user that
                // skips the access and power checks on login.
                lblConnPsw.Visible = false;  // 用户名标签
                tbSoftWareLoginUserName.Visible = false; // 用户名输入
                label1.Top = 30;
                cbBookName.Top = 32;
                label2.Top = 42;
                ckbRemPassword.Top = 80;
                lbBookPassword.Top = 75;
                tbPassword.Top = 77;
                lbUserName.Top = 77;
                linkLabel2.Top = 115;
                lbForgetPassword.Top = 115;
                btLogin.Top = 140;

                lbBookPassword.Text = "登录密码:";
                tbSoftWareLoginUserName.Text = "test";
            }
            else
            {
                lblConnPsw.Visible = true;
                tbSoftWareLoginUserName.Visible = true;
                lbBookPassword.Text = "登录密码:";
                // Other sources prefill the user written by UpdateDefaultBook at the last login.
                tbSoftWareLoginUserName.Text = PubFuction.IniReadValue("LastLoginUser", PubProps.locMsgs.paConfigIniElementName);
            }
            // 显示默认账套
            ShowBooksDropOption(GetDefaultBook());
            
            // Puts the caret at the end of the shown book name without selecting text.
            this.cbBookName.Select(this.cbBookName.Text.Length, 0);
        }

        /// <summary>
        /// 初始账套信息。
        /// </summary>
        /// <param name="defaultId">默认选中的账套Id</param>
        private void ShowBooksDropOption(long defaultId)
        {
            // 没有任何账套时，生成测试账套
            cbBookName.Properties.Items.Clear();
            // A null list means the connection information could not be read; the combo then stays
            // empty.
            enumBooks = Book.EnumBooks();
            if (enumBooks == null)
            {
                XtraMessageBox.Show("无法获得账套链接信息！");
                return;
            }
            // An empty store is seeded with an administration group with user test and a book
            // group with user book, both with empty passwords and the access string ,0,. The
            // subject list and the sample book are then restored from test.bbr and testBook.bbr,
            // and the books are read again.
            if (enumBooks.Count <= 0)
            {
                // 创建管理组
                Bean.Class.Model.utUserGroup fGroup = new Bean.Class.Model.utUserGroup();
                fGroup.ID = 0;
                fGroup.power = FullPower;
                fGroup.bID = 0;
                fGroup.gName = "管理组";
                fGroup.status = 0;

                new Bean.Class.Bll.BllUsers().CreateGroup(fGroup);
                // 创建管理员
                Bean.Class.Model.utUsers fUsers = new Bean.Class.Model.utUsers();
                fUsers.ID = 0;
                fUsers.gID = (int)fGroup.ID;//管理员组
                fUsers.uName = "test";
                // ,0, in books meets the wildcard test in the login handler, which gives access to
                // every book.
                fUsers.passWord = ""; fUsers.books = ",0,";
                fUsers.status = 0;
                new Bean.Class.Bll.BllUsers().CreateUser(fUsers);

                // 创建账套组
                Bean.Class.Model.utUserGroup fBook = new Bean.Class.Model.utUserGroup();
                fBook.ID = 0;
                fBook.power = FullPower;
                fBook.bID = 0;
                fBook.gName = "账套组";
                fBook.status = 0;

                new Bean.Class.Bll.BllUsers().CreateGroup(fBook);
                // 创建账套点
                Bean.Class.Model.utUsers fBookU = new Bean.Class.Model.utUsers();
                fBookU.ID = 0;
                fBookU.gID = (int)fBook.ID;// 账套组
                fBookU.uName = "book";
                fBookU.passWord = ""; fBookU.books = ",0,";
                fBookU.status = 0;
                new Bean.Class.Bll.BllUsers().CreateUser(fBookU);
                // 导入科目
                Bean.Class.Bll.Book.RecoverFromBbr(Path.Combine(System.Windows.Forms.Application.StartupPath, "Data", "test.bbr"), "", "");
                // 导入示例数据
                Bean.Class.Bll.Book.RecoverFromBbr(Path.Combine(System.Windows.Forms.Application.StartupPath, "Data", "testBook.bbr"), "", "");
                enumBooks = Book.EnumBooks();
            }
            if ( enumBooks == null )
            {
                XtraMessageBox.Show("无法获得帐套资料,请检查数据库是否连接成功!");
                return;
            }

            selectedBooks = enumBooks;

            // id becomes the combo index of the book whose ID equals defaultId; if several books
            // match, the last one wins.
            int id = -1;
            BeanComboxItem item;
            foreach (Bean.Class.HeadModel.utBooks book in enumBooks)
            {
                item = new BeanComboxItem(book.BooksName, book.ID.ToString());
                cbBookName.Properties.Items.Add(item);

                if (book.ID == defaultId)
                {
                    id = cbBookName.Properties.Items.Count - 1;
                }
            }
            // With items but no match, the first book is selected; otherwise id is used, and it is
            // -1, clearing the selection, only when the list is empty.
            if (cbBookName.Properties.Items.Count > 0 && id == -1)
            {
                cbBookName.SelectedIndex = 0;
            }
            else
            {
                cbBookName.SelectedIndex = id;
            }

            // 新建用户
            BeanComboxItem crtItem = new BeanComboxItem("新建用户", "0");
            // The extra entry 新建用户 with value 0 is added after all books, so book indexes still
            // line up with enumBooks; cbBookName_SelectedIndexChanged reacts when it is picked.
            cbBookName.Properties.Items.Add(crtItem);
        }


        /// <summary>
        /// 点登录。
        /// </summary>
        private void ucSoftwareSignIn_btLoginClick(object sender, EventArgs e)
        {

            // Checks run in this order: user name, the remember-password rule, credentials, book
            // access and operation power. Each failure shows a message and leaves the dialog open.
            if (tbSoftWareLoginUserName.Text == "")
            {
                XtraMessageBox.Show("请输入用户名!");
                return;
            }
            if (ckbRemPassword.Checked && string.IsNullOrEmpty(tbPassword.Text))
            {
                XtraMessageBox.Show("当选择记住密码选项时，登录密码不能为空!");
                return;
            }
            // The combo index is used directly on enumBooks, which holds only while the 新建用户 item
            // stays last and SelectedIndex points at a book.
            selBook = enumBooks[cbBookName.SelectedIndex];
            if (Bean.Class.Bll.BllUsers.Login(tbSoftWareLoginUserName.Text, tbPassword.Text))
            {
                Point point = this.Location;
                Bean.Windows.Controls.LoadingWait.CreateWaitDialog(new System.Drawing.Point(point.X + this.Width / 2 - 54,
                                       this.Location.Y + this.Height / 2 - 54));
                // The remembered password is stored or removed right after the credentials pass,
                // before the access checks.
                SetRememberPW(ckbRemPassword.Checked);
                // 检查账套访问权限
                Bean.Class.Model.utUsers user = new Bean.Class.Bll.BllUsers().GetUser(tbSoftWareLoginUserName.Text);
                // The user test bypasses both the book access check and the power check.
                if (user.uName != "test")
                {
                    // books holds ids wrapped in commas. For book 7, ,3,7, contains ,7, and
                    // passes; any string containing ,0, passes for every book; a null string
                    // fails.
                    if (user.books == null || (user.books.IndexOf("," + selBook.ID + ",") < 0 && user.books.IndexOf(",0,") < 0))
                    {
                        XtraMessageBox.Show("您没有这个账套的访问权限!");
                        Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
                        return;
                    }
                }
                // 检查操作权限
                if (user.uName != "test")
                {
                    // The user's power string must contain @01, for the login to continue.
                    if (new Bean.Class.Bll.BllUsers().GetUserPower(tbSoftWareLoginUserName.Text).IndexOf("@01,") < 0)
                    {
                        XtraMessageBox.Show("您没有操作权限!");
                        Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
                        return;
                    }
                }
                // LoginBook fills SavedData before DialogResult is set, so the caller finds the
                // session ready when the dialog returns OK.
                LoginBook(selBook, tbSoftWareLoginUserName.Text);
                Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The forgotten-password hint appears only when the user name field is visible,
                // which SetUIByBookDbType allows for non-Access sources.
                if (tbSoftWareLoginUserName.Visible)
                {
                    XtraMessageBox.Show("密码验证错误！\r\n如果忘记密码，请点忘记密码！");
                }
                else
                {
                    XtraMessageBox.Show("密码验证错误！");
                }
            }
        }

        /// <summary>
        /// 保存登陆信息（仅仅应用与账套登录）。
        /// </summary>
        /// <param name="loginBook">登陆的账套。</param>
        /// <param name="userName">登陆用户名。</param>
        public static void LoginBook(Bean.Class.HeadModel.utBooks loginBook, string userName)
        {
            // Static so other forms can switch the session to a book. It copies the book's fields
            // into SavedData, then switches the data source, because the period queries below need
            // the book's database.
            Bean.Class.Public.SavedData.BookId = loginBook.ID;
            Bean.Class.Public.SavedData.BookName = loginBook.BooksName;
            Bean.Class.Public.SavedData.CompanyName = loginBook.companyName;
            Bean.Class.Public.SavedData.BookDbName = loginBook.dataName;
            // Only the part of startDate before the first space is kept, which drops any time
            // part.
            Bean.Class.Public.SavedData.StartDate = loginBook.startDate.Split(' ')[0];
            Bean.Class.Public.SavedData.UserName = userName;
            Bean.Class.Public.SavedData.MainCurrency = loginBook.mainCurrency;
            Bean.Class.Public.SavedData.UserPower = new Bean.Class.Bll.BllUsers().GetUserPower(userName);
            Bean.Class.Public.SavedData.basecourse = loginBook.baseCourse;

            // 应用当前账套的数据源
            Bean.Class.Bll.Book.SwitchDataBase(Bean.Class.Public.SavedData.BookDbName);

            // 账套控制标识
            Bean.Class.Public.SavedData.IsBaking = false;
            Bean.Class.Public.SavedData.IsCreatting = false;

            // Creater comes from the application settings when it is set there and from the
            // install config otherwise; Checker and Passer come only from the install config.
            Bean.Class.Public.SavedData.Creater = string.IsNullOrWhiteSpace(Bean.Windows.Forms.Properties.Settings.Default.Creater) ? Bean.Class.Public.InstallService.ReadConfig("Creater") : Bean.Windows.Forms.Properties.Settings.Default.Creater;
            Bean.Class.Public.SavedData.Checker = Bean.Class.Public.InstallService.ReadConfig("Checker");
            Bean.Class.Public.SavedData.Passer = Bean.Class.Public.InstallService.ReadConfig("Passer");

            // 获取当前当前会计期及状态。
            Bean.Class.Public.SavedData.CurPeriod = Bean.Class.Bll.Book.GetCurPeriod(loginBook);
            // The period status is looked up for the period just read, so these two lines must
            // stay in this order.
            Bean.Class.Public.SavedData.CurPeriodStatus = Bean.Class.Bll.Book.GetBookPeriodStatus(Bean.Class.Public.SavedData.CurPeriod);

            // 记录当前最后登陆的账套。
            UpdateDefaultBook(Bean.Class.Public.SavedData.BookId, userName);
        }


        /// <summary>
        /// 获得默认账套
        /// </summary>
        /// <returns>账套ID</returns>
        public static long GetDefaultBook()
        {
            try
            {
                string defaultBk = Bean.Windows.Forms.Common.PubFuction.IniReadValue("DefaultBook", PubProps.locMsgs.paConfigIniElementName);
                // A missing value yields -1, and an empty or non-numeric value throws in
                // Convert.ToInt64, whose catch also yields -1.
                return defaultBk == null ? -1 : Convert.ToInt64(defaultBk);
            }
            catch (Exception)
            {
                return -1;
            }
        }


        /// <summary>
        /// 更新默认账套
        /// </summary>
        /// <param name="bookId">账套Id</param>
        public static void UpdateDefaultBook(long bookId, string userName)
        {
            try
            {
                // Failures are logged with the stack trace and not rethrown, so a login still
                // completes when these settings cannot be written.
                Bean.Windows.Forms.Common.PubFuction.IniWrite("DefaultBook", bookId.ToString(), PubProps.locMsgs.paConfigIniElementName);
                Bean.Windows.Forms.Common.PubFuction.IniWrite("LastLoginUser", userName, PubProps.locMsgs.paConfigIniElementName);
            }
            catch (Exception ex)
            {
                Bean.Class.Public.Log.WriteLog(ex.StackTrace);
            }
        }


        /// <summary>
        /// 建立账套。
        /// </summary>
        private void ucSoftwareSignIn_btNewClick(object sender, EventArgs e)
        {
            frmCreateBook fmCreateBook = new frmCreateBook();
            if (fmCreateBook.ShowDialog(this) == DialogResult.OK)
            {
                // After a new book is created, the list is rebuilt and the second-to-last item,
                // the last book before 新建用户, is selected.
                ShowBooksDropOption(-1);
                // 建立完成，设置成最新的账套。
                cbBookName.SelectedIndex = cbBookName.Properties.Items.Count - 2;
            }
        }

        /// <summary>
        /// 修改账套密码
        /// </summary>
        private void ucSoftwareSignIn_btChangePasswordClick(object sender, EventArgs e)
        {
            // The selected book's id is converted to int for frmModifyBookPwd, and the current
            // user name is passed along.
            frmModifyBookPwd fMdPassword = new frmModifyBookPwd(Convert.ToInt32(enumBooks[cbBookName.SelectedIndex].ID));
            fMdPassword.userName = tbSoftWareLoginUserName.Text;
            fMdPassword.ShowDialog(this);
        }

        /// <summary>
        /// 帐套选择框回车登录。
        /// </summary>
        private void tbBookPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same handler as the login button, but only while the combo shows a
            // book name.
            if (cbBookName.Text != "" && e.KeyCode == Keys.Return)
            {
                ucSoftwareSignIn_btLoginClick(sender, e);
            }
        }


        private void frmBookLogin_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 窗体激活
        /// </summary>
        private void frmBookLogin_Activated(object sender, EventArgs e)
        {
            // Repaints the whole form each time it is activated.
            this.Refresh();
        }

        /// <summary>
        /// 预览明细账报表
        /// </summary>
        private void btPreview_Click(object sender, EventArgs e)
        {
            // Opens a print preview of the subsidiary ledger report through the DevExpress print
            // tool.
            XtraReportSubsidiaryLedger report = new XtraReportSubsidiaryLedger();
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            printTool.ShowPreview();
        }


        private void ucSoftwareSignIn_btServerCfgClick(object sender, EventArgs e)
        {
            // Access sources open the book creation form without the user power check, while other
            // sources open a verification form first; both are centred on this form's middle
            // point.
            string dbType = PubFuction.IniReadValue("DefaultDB", PubProps.locMsgs.paConfigIniElementName);
            Point point = new Point((this.Left + this.Right) / 2, (this.Top + this.Bottom) / 2);
            BeanMainForm form;
            // 数据源为Access启动修改账套窗口
            if (string.Compare(dbType, "access", true) == 0)
            {
                form = new frmCreateBook(point);
                (form as frmCreateBook).IsCheckUserPower = false;
            }
            else
            {
                // 启动账套管理窗口
                form = new frmCreateBookVerifyFirst(point);
            }
            // On OK the combo is refilled with plain book names, without the 新建用户 entry, and the
            // session is switched to the book whose name matches the current SavedData.BookName.
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // 刷新账套下拉框列表
                cbBookName.Properties.Items.Clear();
                this.enumBooks = Book.EnumBooks();
                foreach (Bean.Class.HeadModel.utBooks book in this.enumBooks)
                {
                    cbBookName.Properties.Items.Add( book.BooksName );
                }
                
                // 账套绑定到修改之后的账套
                List<Bean.Class.HeadModel.utBooks> tmpBookList = Book.EnumBooks();
                foreach (Bean.Class.HeadModel.utBooks tmpBook in tmpBookList)
                {
                    if (tmpBook.BooksName == Bean.Class.Public.SavedData.BookName)
                    {
                        // LoginBook runs again so SavedData reflects any change made to the
                        // current book.
                        LoginBook(tmpBook, Bean.Class.Public.SavedData.UserName);
                        break;
                    }
                }
                // The last book in the refilled list is selected afterwards.
                cbBookName.SelectedIndex = cbBookName.Properties.Items.Count - 1;
            }

            this.TopLevelControl.BringToFront();
        }

        private void ucSoftwareSignIn_btUpdateServerCfgClick(object sender, EventArgs e)
        {
            // A change to the server configuration must be confirmed first; on OK the layout is
            // rebuilt for a DefaultDB that may have changed.
            if (XtraMessageBox.Show("修改服务器配置当前账套可能无法使用，是否修改？", PubProps.locMsgs.paNoticeMsgBoxs, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                frmEditionSelect frm = new frmEditionSelect(false);
                frm.IsLoadConStr = true;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    SetUIByBookDbType();
                }
            }
        }

        private void frmBookLogin_LocationChanged(object sender, EventArgs e)
        {
        }

        private void frmBookLogin_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        ///记住密码 EditValueChanging
        /// </summary>
        private void checkEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Changing the remember checkbox reloads the stored password for the current user
            // name.
            GetRememberPassword(); // 记住密码
        }

        /// <summary>
        /// 设置记住密码
        /// </summary>
        public void GetRememberPassword()
        {
            // For Access, UserRemPassword holds the book name followed by user#&encrypted entries,
            // all joined by #$, for example B#$u1#&p1#$u2#&p2. The entry whose first part equals
            // the user name fills the password box after TripleDES decryption.
            if (PubFuction.IniReadValue("DefaultDB", PubProps.locMsgs.paConfigIniElementName) == "access")
            {
                if (PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName) == "")
                {
                    return;
                }
                // 检查是否已存储密码
                bool isExist = false;
                // RemoveEmptyEntries drops the empty piece that a leading #$ leaves, and
                // SetRememberPW writes the value with a leading #$ when it removes a user.
                string[] li = PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName).Split(new string[] { "#$" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str in li)
                {
                    string[] lis = str.Split(new string[] { "#&" }, StringSplitOptions.RemoveEmptyEntries);
                    // The book name segment has no #&, so it splits into a single part and matches
                    // only if it equals the user name.
                    if (lis.Length > 0 && lis[0] == tbSoftWareLoginUserName.Text)
                    {
                        isExist = true;
                        tbPassword.Text = Bean.Class.Public.Encrypt.TripleDESDecrypting(lis[1]);
                        ckbRemPassword.Checked = true;
                        break;
                    }
                }
                // When no entry exists for the user, the password is cleared and the box
                // unchecked.
                if (!isExist)
                {
                    tbPassword.Text = "";
                    ckbRemPassword.Checked = false;
                    return;
                }
            }
            else
            {
                // Other sources keep a single user#&encrypted pair in RemLogUser; its password
                // part fills the box and the checkbox is checked.
                if (PubFuction.IniReadValue("RemLogUser", PubProps.locMsgs.paConfigIniElementName) != "")
                {
                    if (PubFuction.IniReadValue("RemLogUser", PubProps.locMsgs.paConfigIniElementName).Split(new string[] { "#&" }, StringSplitOptions.RemoveEmptyEntries).Length > 0)
                    {
                        tbPassword.Text = Bean.Class.Public.Encrypt.TripleDESDecrypting(PubFuction.IniReadValue("RemLogUser", PubProps.locMsgs.paConfigIniElementName).Split(new string[] { "#&" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                        ckbRemPassword.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// 记住密码
        /// </summary>
        /// <param name="IsChecked"></param>
        public void SetRememberPW(bool IsChecked)
        {
            // The current book name is the text after = in the first #$ segment of dbPassWord, so
            // a=B#$x gives B. It keys the Access password list, so switching books starts a new
            // list.
            string[] li = PubFuction.IniReadValue("dbPassWord", PubProps.locMsgs.paConfigIniElementName).Split(new string[] { "#$" }, StringSplitOptions.RemoveEmptyEntries);
            string book = li[0].Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries)[1];
            if (IsChecked)
            {
                if (PubFuction.IniReadValue("DefaultDB", PubProps.locMsgs.paConfigIniElementName) == PubProps.locMsgs.paAccessType)
                {
                    #region 只适合性访问数据库类型
                    // 如果ini信息已经存储了当前登录信息
                    if (PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName) != "")
                    {
                        // 获取的账套名和当前的账套名称不一样的时候
                        string savedBook = PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName).Split(new string[] { "#$" }, StringSplitOptions.RemoveEmptyEntries)[0];
                        // A list saved for another book is replaced by one that holds only the
                        // current book and user.
                        if (book != savedBook)
                        {
                            // 以当前账套重新存放密码
                            PubFuction.IniWrite("UserRemPassword", book + "#$" + tbSoftWareLoginUserName.Text + "#&" + Bean.Class.Public.Encrypt.TripleDESEncrypting(tbPassword.Text), PubProps.locMsgs.paConfigIniElementName);
                            return;
                        }

                        // 检查是否已存储当前用户
                        bool isExist = false;
                        string[] li2 = PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName).Split(new string[] { "#$" }, StringSplitOptions.RemoveEmptyEntries);
                        // An existing entry gets its password encrypted again and is written back
                        // in place; Array.IndexOf finds the first segment equal to str.
                        foreach (string str in li2)
                        {
                            string[] lis = str.Split(new string[] { "#&" }, StringSplitOptions.RemoveEmptyEntries);
                            if (lis.Length > 0 && lis[0] == tbSoftWareLoginUserName.Text)
                            {
                                isExist = true;
                                lis[1] = Bean.Class.Public.Encrypt.TripleDESEncrypting(tbPassword.Text);
                                li2[Array.IndexOf(li2, str)] = string.Join("#&", lis);
                                PubFuction.IniWrite("UserRemPassword", string.Join("#$", li2), PubProps.locMsgs.paConfigIniElementName);
                                break;
                            }
                        }
                        // A user not yet in the list is appended to the existing value as
                        // #$user#&encrypted.
                        if (!isExist)
                        {
                            string sx = PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName);
                            PubFuction.IniWrite("UserRemPassword", sx + "#$" + tbSoftWareLoginUserName.Text + "#&" + Bean.Class.Public.Encrypt.TripleDESEncrypting(tbPassword.Text), PubProps.locMsgs.paConfigIniElementName);
                            return;
                        }
                    }
                    else
                    {
                        PubFuction.IniWrite("UserRemPassword", book + "#$" + tbSoftWareLoginUserName.Text + "#&" + Bean.Class.Public.Encrypt.TripleDESEncrypting(tbPassword.Text), PubProps.locMsgs.paConfigIniElementName);
                        return;
                    }
                    #endregion
                }
                else
                {
                    #region 非访问数据库类型
                    // For other sources only one remembered login is kept, so this pair overwrites
                    // any previous one.
                    PubFuction.IniWrite("RemLogUser", tbSoftWareLoginUserName.Text + "#&" + Bean.Class.Public.Encrypt.TripleDESEncrypting(tbPassword.Text), PubProps.locMsgs.paConfigIniElementName);
                    return;
                    #endregion
                }
            }
            else
            {
                if (PubFuction.IniReadValue("DefaultDB", PubProps.locMsgs.paConfigIniElementName) == "access")
                {
                    // 如果ini信息已经存储了当前登录信息
                    if (PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName) != "")
                    {
                        // 获取的账套名和当前的账套名称不一样的时候
                        if (book != PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName).Split(new string[] { "#$" }, StringSplitOptions.RemoveEmptyEntries)[0])
                        {
                            // 先清空一下当前存放的密码
                            PubFuction.IniWrite("UserRemPassword", "", PubProps.locMsgs.paConfigIniElementName);
                            return;
                        }
                        // 获取所有的已存储数据
                        string[] li2 = PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName).Split(new string[] { "#$" }, StringSplitOptions.RemoveEmptyEntries);
                        // 清空当前的已存储数据
                        PubFuction.IniWrite("UserRemPassword", "", PubProps.locMsgs.paConfigIniElementName);
                        // 拆分后进行遍历，去掉当前用户
                        foreach (string str in li2)
                        {
                            string[] lis = str.Split(new string[] { "#&" }, StringSplitOptions.RemoveEmptyEntries);
                            if (lis.Length <= 0 || lis[0] != tbSoftWareLoginUserName.Text)
                            {
                                string sx = PubFuction.IniReadValue("UserRemPassword", PubProps.locMsgs.paConfigIniElementName) + "#$" + str;
                                PubFuction.IniWrite("UserRemPassword", sx, PubProps.locMsgs.paConfigIniElementName);
                            }
                        }
                        return;
                    }
                }
                else
                {
                    // Unchecking for other sources clears the single remembered pair.
                    PubFuction.IniWrite("RemLogUser", "", PubProps.locMsgs.paConfigIniElementName);
                }
            }
        }

        /// <summary>
        /// 文本框内容改变时检查记住密码复选框是否为灰色
        /// </summary>
        private void tbPassword_TextChanged(object sender, EventArgs e)
        {
            // An empty password disables and unchecks the remember box, so the box cannot stay
            // checked without a password.
            if (tbPassword.Text.Length == 0)
            {
                ckbRemPassword.Enabled = false;
                ckbRemPassword.Checked = false;
                return;
            }
            ckbRemPassword.Enabled = true;
        }

        /// <summary>
        /// 重新获取扫码二维码
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Load ignores its arguments, so calling it with nulls repeats the connection check
            // and the QR request.
            frmBookLogin_Load(null, null);
        }

        /// <summary>
        /// 点击登录面板时移走输入焦点
        /// </summary>
        private void ucSoftwareSignIn_MouseClick(object sender, MouseEventArgs e)
        {
            // Moving focus to the label takes the input focus off the text boxes.
            lbBookPassword.Focus();
        }

        /// <summary>
        /// 选择“新建用户”时打开账套管理
        /// </summary>
        private void cbBookName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking the 新建用户 entry, matched by both its text and its value 0, resets the
            // selection to the first book and opens the book management dialog.
            if (cbBookName.SelectedItem.ToString() == "新建用户" && ((BeanComboxItem)cbBookName.SelectedItem).Value == "0")
            {
                cbBookName.SelectedIndex = 0;
                ucSoftwareSignIn_btServerCfgClick(sender, e);
            }
        }

        /// <summary>
        /// 忘记密码显示
        /// </summary>
        private void lbBookPassword_Click(object sender, EventArgs e)
        {
            // The recovery flow needs a user name, an existing user and a stored security
            // question; the change-password dialog opens for that user only after frmFindPwd
            // returns OK.
            Bean.Class.Bll.BllUsers uBll = new Bean.Class.Bll.BllUsers();
            if (string.IsNullOrEmpty(tbSoftWareLoginUserName.Text)) { XtraMessageBox.Show("请输入用户名称！"); return; }
            Bean.Class.Model.utUsers user = uBll.GetUser(tbSoftWareLoginUserName.Text);
            if (user == null) { XtraMessageBox.Show("用户不存在，请选择正确的用户！"); return; }
            if (user.question == "" || user.question == null) { XtraMessageBox.Show("用户没有设置密保问题！请联系管理员重置密码！"); return; }
            frmFindPwd fpwd = new frmFindPwd();
            fpwd.utuser = user;
            if (fpwd.ShowDialog(this) == DialogResult.OK)
            {
                // 修改密码
                frmChangePwd cpwd = new frmChangePwd();
                cpwd.utuser = user;
                cpwd.ShowDialog(this);
            }
        }
    }
}
