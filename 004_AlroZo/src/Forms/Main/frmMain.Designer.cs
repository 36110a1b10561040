using System.Windows.Forms;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms
{
    // Designer part of the main window (lost): the menu with every navigation entry of the dispatcher
    // (toolStripMenuItem_Click1), the home page with its tool bar and panels, the tab pages the entries open,
    // the status bar and the tray icon. The other copies name some of these controls differently (tabForm);
    // that name refers to the same control here.
    partial class frmMain
    {
        // Menu groups (as the dispatcher's regions and log texts name them) and their entries: case name (= Name), caption.
        internal static readonly string[][] MenuEntries =
        {
            new[] { "基础资料", "会计科目", "基础资料ToolStripMenuItem", "辅助核算目录设置ToolStripMenuItem", "凭证字体设置ToolStripMenuItem", "科目三栏式设置" },
            new[] { "凭证", "凭证录入ToolStripMenuItem", "凭证审核ToolStripMenuItem", "期初余额设置ToolStripMenuItem", "计提期末ToolStripMenuItem" },
            new[] { "账簿", "会计科目ToolStripMenuItem", "科目余额表", "明细账", "数量总账", "数量明细账", "多栏账", "凭证汇总表", "辅助往来余额表" },
            new[] { "财务报表", "资产负债表", "利润表", "现金流量表", "直接法现金流量表" },
            new[] { "固定资产", "固定资产", "资产清单", "减少固定资产", "计提折旧", "计提减值准备", "固定资产明细账", "折旧表", "资产类型", "类型折旧明细账", "折旧金额流量表", "固定资产变动表" },
            new[] { "工资发放", "工资人员", "工资项目", "工资数据录入", "工资分配", "工资分配表", "应付工资汇总表", "工资明细查询" },
            new[] { "系统维护", "账簿设置", "操作用户", "管理用户", "操作日志" },
        };
        // Entries whose case name isn't the title of the form that they open are captioned with that title.
        private static readonly System.Collections.Generic.Dictionary<string, string> Captions = new System.Collections.Generic.Dictionary<string, string>
        {
            { "会计科目ToolStripMenuItem", "总账" }, { "期初余额设置ToolStripMenuItem", "期末结转" }, { "计提期末ToolStripMenuItem", "月末结账" },
        };
        // Home tool bar: caption of each page of ShowToolPanel and the menu groups whose buttons it shows.
        private static readonly string[] HomeItems = { "凭证账簿", "财务报表", "固定资产", "工资发放", "系统维护" };
        private static readonly int[] GroupToHome = { 0, 0, 0, 1, 2, 3, 4 };

        private MenuStrip menuStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel stbBookName;
        private ToolStripStatusLabel txtUser;
        private ToolStripStatusLabel stbiniPeriod;
        private bool boolfrmEnd;
        private bool backToVoucherTab, backToSalaryTab, pageLoading, exitChosen;

        private TabPage 基础资料, 凭证审核, 总账, 科目余额表, 数量总账, 明细账, 凭证汇总表, 数量明细账, 多栏账, 科目三栏式设置,
            辅助往来余额表, 资产负债表, 利润表, 现金流量表, 直接法现金流量表, 工资项目, 工资数据录入, 工资分配, 工资分配表,
            应付工资汇总表, 工资明细查询, 固定资产, 资产清单, 减少固定资产, 固定资产明细账, 折旧表, 资产类型, 类型折旧明细账,
            折旧金额流量表, 固定资产变动表, 会计科目, 辅助核算目录设置ToolStripMenuItem, 工资人员, 部门档案, 操作日志, 管理用户;

        // The name the other copies give to the tab control.
        private BeanTabControl tabForm => tabControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip1 = new MenuStrip();
            statusStrip1 = new StatusStrip();
            stbBookName = new ToolStripStatusLabel();
            txtUser = new ToolStripStatusLabel();
            stbiniPeriod = new ToolStripStatusLabel();
            panelMain = new Panel();
            tabControl1 = new BeanTabControl();
            TpAccount = new TabPage();
            beanToolBar1 = new BeanToolBar();
            panel1 = new TableLayoutPanel();
            panel2 = new TableLayoutPanel();
            panel3 = new TableLayoutPanel();
            tpNoVoucher = new TableLayoutPanel();
            tpImportExport = new TableLayoutPanel();
            lblCompany = new DevExpress.XtraEditors.LabelControl();
            label14 = new Label();
            pic = new PictureBox();
            adControl1 = new ADControl();
            btnAccountClear_tpAccount = new BeanButtonNew { IsUseTheme = true };
            BtnDnloadAddressBook_REG = new BeanButtonNew { IsUseTheme = true };
            notifyIcon1 = new NotifyIcon(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            menuItem1 = new ToolStripMenuItem();
            menuItem2 = new ToolStripMenuItem();
            SuspendLayout();

            TableLayoutPanel[] homePanels = { panel3, tpNoVoucher, panel2, tpImportExport, panel1 };
            for (int g = 0; g < MenuEntries.Length; g++)
            {
                ToolStripMenuItem group = new ToolStripMenuItem(MenuEntries[g][0]);
                for (int i = 1; i < MenuEntries[g].Length; i++)
                {
                    string name = MenuEntries[g][i], text = Captions.ContainsKey(name) ? Captions[name] : name.Replace("ToolStripMenuItem", "");
                    group.DropDownItems.Add(new ToolStripMenuItem(text, null, toolStripMenuItem_Click1) { Name = name });
                    BeanButtonNew button = new BeanButtonNew { Name = name, Text = text, IsUseTheme = true, Size = new System.Drawing.Size(130, 40), Margin = new Padding(10) };
                    button.Click += toolStripMenuItem_Click1;
                    homePanels[GroupToHome[g]].Controls.Add(button);
                }
                if (g == MenuEntries.Length - 1)
                {
                    group.DropDownItems.Add(new ToolStripMenuItem("主题颜色", null, picSet_Click) { Name = "picSet" });
                    group.DropDownItems.Add(new ToolStripSeparator());
                    group.DropDownItems.Add(new ToolStripMenuItem("新建账簿", null, NewBook) { Name = "NewBook" });
                    group.DropDownItems.Add(new ToolStripMenuItem("打开账簿", null, OpenBook) { Name = "OpenBook" });
                    group.DropDownItems.Add(new ToolStripMenuItem("退出", null, miExit_Click) { Name = "miExit" });
                }
                menuStrip1.Items.Add(group);
            }
            menuStrip1.Dock = DockStyle.Top;

            stbBookName.Text = "当前账簿：";
            txtUser.Text = "当前用户：";
            stbiniPeriod.Text = "当前会计期间：";
            lblCompany.Text = "";
            label14.Text = "";
            statusStrip1.Items.AddRange(new ToolStripItem[] { stbBookName, txtUser, stbiniPeriod });

            btnAccountClear_tpAccount.Text = "账套清理";
            btnAccountClear_tpAccount.Size = new System.Drawing.Size(130, 40);
            tpImportExport.Controls.Add(btnAccountClear_tpAccount);
            BtnDnloadAddressBook_REG.Text = "下载通讯录";
            BtnDnloadAddressBook_REG.Size = new System.Drawing.Size(130, 40);
            panel1.Controls.Add(BtnDnloadAddressBook_REG);
            foreach (TableLayoutPanel p in homePanels)
            {
                p.ColumnCount = 4;
                p.AutoScroll = true;
                p.BackColor = System.Drawing.Color.White;
                TpAccount.Controls.Add(p);
            }
            foreach (string text in HomeItems) beanToolBar1.Items.Add(new BeanToolItem { Text = text });
            beanToolBar1.Dock = DockStyle.Left;
            beanToolBar1.Width = 150;
            beanToolBar1.MouseClick += tbHome_MouseClick;
            beanToolBar1.SelectedItemChanged += (s, e) => SelectHomeIndex(beanToolBar1.Items.IndexOf(beanToolBar1.SelectedItem));

            pic.Dock = DockStyle.Bottom;
            pic.Height = 0;
            adControl1.Dock = DockStyle.Bottom;
            adControl1.Height = 20;
            TpAccount.Controls.Add(beanToolBar1);
            TpAccount.Controls.Add(pic);
            TpAccount.Controls.Add(adControl1);
            TpAccount.Name = "TpAccount";
            TpAccount.Text = "首页";

            tpCreateVoucher = new TabPage { Name = "tpCreateVoucher", Text = "凭证录入" };
            TabPage Page(string name, string text = null) => new TabPage { Name = name, Text = text ?? name };
            基础资料 = Page("基础资料", "期初余额"); 凭证审核 = Page("凭证审核"); 总账 = Page("总账"); 科目余额表 = Page("科目余额表");
            数量总账 = Page("数量总账"); 明细账 = Page("明细账"); 凭证汇总表 = Page("凭证汇总表"); 数量明细账 = Page("数量明细账");
            多栏账 = Page("多栏账"); 科目三栏式设置 = Page("科目三栏式设置"); 辅助往来余额表 = Page("辅助往来余额表");
            资产负债表 = Page("资产负债表"); 利润表 = Page("利润表"); 现金流量表 = Page("现金流量表"); 直接法现金流量表 = Page("直接法现金流量表");
            工资项目 = Page("工资项目"); 工资数据录入 = Page("tpSalary", "工资数据录入"); 工资分配 = Page("工资分配"); 工资分配表 = Page("工资分配表");
            应付工资汇总表 = Page("应付工资汇总表"); 工资明细查询 = Page("工资明细查询"); 固定资产 = Page("固定资产"); 资产清单 = Page("资产清单");
            减少固定资产 = Page("减少固定资产"); 固定资产明细账 = Page("固定资产明细账"); 折旧表 = Page("折旧表"); 资产类型 = Page("资产类型");
            类型折旧明细账 = Page("类型折旧明细账"); 折旧金额流量表 = Page("折旧金额流量表"); 固定资产变动表 = Page("固定资产变动表");
            会计科目 = Page("会计科目"); 辅助核算目录设置ToolStripMenuItem = Page("辅助核算目录设置ToolStripMenuItem", "辅助核算目录设置");
            工资人员 = Page("工资人员"); 部门档案 = Page("部门档案"); 操作日志 = Page("操作日志"); 管理用户 = Page("管理用户");

            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Controls.Add(TpAccount);
            tabControl1.ControlRemoved += tcHome_ControlRemoved;
            tabControl1.SelectedIndexChanged += tcHome_SelectedIndexChanged;
            panelMain.Dock = DockStyle.Fill;
            panelMain.Controls.Add(tabControl1);

            menuItem1.Text = "显示主窗口";
            menuItem1.Click += notifyIcon1_DoubleClick;
            menuItem2.Text = "退出";
            menuItem2.Click += miExit_Click;
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { menuItem1, menuItem2 });
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            notifyIcon1.Text = "AlroZo";
            notifyIcon1.DoubleClick += notifyIcon1_DoubleClick;

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1200, 760);
            Controls.Add(panelMain);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Name = "frmMain";
            Text = "AlroZo 财务软件";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmMain_Load;
            FormClosing += frmMain_FormClosing;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
