// Designer part of xfrmUser (管理用户), written for the field set of this build (the only InitializeComponent in
// the repo, OtherBuilds/xfrmUser.ObfuscatedDesigner.cs, belongs to the obfuscated build and creates none of these fields).
namespace Bean.Windows.Forms
{
    using Bean.Windows.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using System.Drawing;
    using System.Windows.Forms;

    partial class xfrmUser
    {
        // Sub-rights of each power field (utUserGroup.power, '|'-separated, field n = checkedList n; each digit one item).
        private BeanButtonNew btnOperator;

        private static readonly string[] PowerItems =
        {
            "", "查看,录入,修改,删除,审核,取消审核,记账,打印,导出", "查看,新增,修改,删除", "查看,录入,修改",
            "查看,打印,导出", "查看,打印,导出", "查看,打印,导出", "查看,打印,导出", "查看,打印,导出", "查看,打印,导出",
            "查看,打印,导出", "查看,打印,导出", "查看,打印,导出", "结转损益,期末结账",
            "查看,新增,修改,删除,变动,减少,导入,计提折旧,计提减值准备", "查看,减少", "查看,变动",
            "查看,打印,导出", "查看,打印,导出", "查看,打印,导出", "查看,打印,导出", "查看,打印,导出",
            "工资项目,工资数据录入,工资分配", "查看,修改", "查看,修改", "查看,打印", "查看,打印", "查看,打印",
            "查看,用户维护,权限设置,设置", "账簿设置,凭证字设置,凭证字体设置,辅助核算目录设置,操作日志", "查看,新建,备份,恢复",
            "查看,打印,导出", "查看,打印,导出", "查看,打印,导出", "查看,打印,导出",
        };

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkedList1 = new CheckedListBoxControl();
            this.labelControl1 = new LabelControl();
            this.checkedList2 = new CheckedListBoxControl();
            this.labelControl2 = new LabelControl();
            this.checkedList3 = new CheckedListBoxControl();
            this.labelControl3 = new LabelControl();
            this.checkedList4 = new CheckedListBoxControl();
            this.labelControl4 = new LabelControl();
            this.checkedList5 = new CheckedListBoxControl();
            this.labelControl5 = new LabelControl();
            this.checkedList6 = new CheckedListBoxControl();
            this.labelControl6 = new LabelControl();
            this.checkedList7 = new CheckedListBoxControl();
            this.labelControl7 = new LabelControl();
            this.checkedList8 = new CheckedListBoxControl();
            this.labelControl8 = new LabelControl();
            this.checkedList9 = new CheckedListBoxControl();
            this.labelControl9 = new LabelControl();
            this.checkedList10 = new CheckedListBoxControl();
            this.labelControl10 = new LabelControl();
            this.checkedList11 = new CheckedListBoxControl();
            this.labelControl11 = new LabelControl();
            this.checkedList12 = new CheckedListBoxControl();
            this.labelControl12 = new LabelControl();
            this.checkedList13 = new CheckedListBoxControl();
            this.labelControl13 = new LabelControl();
            this.checkedList14 = new CheckedListBoxControl();
            this.labelControl14 = new LabelControl();
            this.checkedList15 = new CheckedListBoxControl();
            this.labelControl15 = new LabelControl();
            this.checkedList16 = new CheckedListBoxControl();
            this.labelControl16 = new LabelControl();
            this.checkedList17 = new CheckedListBoxControl();
            this.labelControl17 = new LabelControl();
            this.checkedList18 = new CheckedListBoxControl();
            this.labelControl18 = new LabelControl();
            this.checkedList19 = new CheckedListBoxControl();
            this.labelControl19 = new LabelControl();
            this.checkedList20 = new CheckedListBoxControl();
            this.labelControl20 = new LabelControl();
            this.checkedList21 = new CheckedListBoxControl();
            this.labelControl21 = new LabelControl();
            this.checkedList22 = new CheckedListBoxControl();
            this.labelControl22 = new LabelControl();
            this.checkedList23 = new CheckedListBoxControl();
            this.labelControl23 = new LabelControl();
            this.checkedList24 = new CheckedListBoxControl();
            this.labelControl24 = new LabelControl();
            this.checkedList25 = new CheckedListBoxControl();
            this.labelControl25 = new LabelControl();
            this.checkedList26 = new CheckedListBoxControl();
            this.labelControl26 = new LabelControl();
            this.checkedList27 = new CheckedListBoxControl();
            this.labelControl27 = new LabelControl();
            this.checkedList28 = new CheckedListBoxControl();
            this.labelControl28 = new LabelControl();
            this.checkedList29 = new CheckedListBoxControl();
            this.labelControl29 = new LabelControl();
            this.checkedList30 = new CheckedListBoxControl();
            this.labelControl30 = new LabelControl();
            this.checkedList31 = new CheckedListBoxControl();
            this.labelControl31 = new LabelControl();
            this.checkedList32 = new CheckedListBoxControl();
            this.labelControl32 = new LabelControl();
            this.checkedList33 = new CheckedListBoxControl();
            this.labelControl33 = new LabelControl();
            this.checkedList34 = new CheckedListBoxControl();
            this.labelControl34 = new LabelControl();
            this.groupUsers = new GroupControl();
            this.groupPower = new GroupControl();
            this.groupPowerDetail = new GroupControl();
            this.groupEditName = new GroupControl();
            this.groupLvcGrid = new GroupControl();
            this.groupFvcGrid = new GroupControl();
            this.groupXvcGrid = new GroupControl();
            this.groupNvcGrid = new GroupControl();
            this.btnAddGroup = new BeanButtonNew();
            this.btnAddUser = new BeanButtonNew();
            this.btnRename = new BeanButtonNew();
            this.btnDelete = new BeanButtonNew();
            this.btnOperator = new BeanButtonNew();
            this.btnSave = new BeanButtonNew();
            this.btnClose = new BeanButtonNew();
            this.btnOk = new BeanButtonNew();
            this.btnNameOk = new BeanButtonNew();
            this.btnNameCancel = new BeanButtonNew();
            this.GroupWindow = new Panel();
            this.panelAccount = new Panel();
            this.userTree = new TreeView();
            this.txtName = new TextEdit();
            this.chkSetMvcGrid = new CheckEdit();
            this.chkSetLvcGrid = new CheckEdit();
            this.chkSetFvcGrid = new CheckEdit();
            this.chkSetXvcGrid = new CheckEdit();
            this.chkSetNvcGrid = new CheckEdit();
            this.tabWindow = new XtraTabControl();
            this.tabPagePower = new XtraTabPage();
            this.tabPageAccount = new XtraTabPage();
            this.listLimitAccount = new CheckedListBoxControl();
            this.SuspendLayout();

            // 用户及用户组
            this.groupUsers.Text = "用户及用户组";
            this.groupUsers.Dock = DockStyle.Left;
            this.groupUsers.Width = 250;
            this.userTree.Name = "userTree";
            this.userTree.Dock = DockStyle.Fill;
            this.userTree.HideSelection = false;
            this.userTree.AllowDrop = true;
            this.userTree.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.userTree.DrawNode += new DrawTreeNodeEventHandler(this.userTree_DrawNode);
            this.userTree.AfterSelect += new TreeViewEventHandler(this.userTree_AfterSelect);
            this.userTree.ItemDrag += new ItemDragEventHandler(this.userTree_ItemDrag);
            this.userTree.DragEnter += new DragEventHandler(this.userTree_DragEnter);
            this.userTree.DragDrop += new DragEventHandler(this.userTree_DragDrop);
            Panel userButtons = new Panel { Dock = DockStyle.Bottom, Height = 66 };
            SetButton(this.btnAddGroup, "btnAddGroup", "新增组", 4, 4, this.btnAddGroup_Click, userButtons);
            SetButton(this.btnAddUser, "btnAddUser", "新增用户", 84, 4, this.btnAddUser_Click, userButtons);
            SetButton(this.btnRename, "btnRename", "重命名", 164, 4, this.btnRename_Click, userButtons);
            SetButton(this.btnDelete, "btnDelete", "删除", 4, 34, this.btnDelete_Click, userButtons);
            this.btnDelete.Click += new System.EventHandler(this.DeleteNode);
            SetButton(this.btnOperator, "btnOperator", "重置密码", 84, 34, this.btnOperator_Click, userButtons);
            // 名称输入
            this.groupEditName.Text = "名称";
            this.groupEditName.Dock = DockStyle.Bottom;
            this.groupEditName.Height = 84;
            this.groupEditName.Visible = false;
            this.txtName.Name = "txtName";
            this.txtName.SetBounds(6, 26, 230, 22);
            this.groupEditName.Controls.Add(this.txtName);
            SetButton(this.btnNameOk, "btnNameOk", "确定", 80, 52, this.btnNameOk_Click, this.groupEditName);
            SetButton(this.btnNameCancel, "btnNameCancel", "取消", 160, 52, this.btnNameCancel_Click, this.groupEditName);
            this.groupUsers.Controls.Add(this.userTree);
            this.groupUsers.Controls.Add(this.groupEditName);
            this.groupUsers.Controls.Add(userButtons);

            // 权限
            this.tabWindow.Dock = DockStyle.Fill;
            this.tabPagePower.Text = "操作权限";
            this.tabPageAccount.Text = "账套权限";
            this.tabWindow.TabPages.Add(this.tabPagePower);
            this.tabWindow.TabPages.Add(this.tabPageAccount);
            this.groupPower.Text = "权限设置";
            this.groupPower.Dock = DockStyle.Fill;
            this.chkSetMvcGrid.Text = "全部权限";
            this.chkSetMvcGrid.Dock = DockStyle.Top;
            this.chkSetMvcGrid.CheckedChanged += new System.EventHandler(this.chkSetMvcGrid_CheckedChanged);
            this.GroupWindow.Dock = DockStyle.Fill;
            this.GroupWindow.AutoScroll = true;
            this.GroupWindow.Paint += new PaintEventHandler(this.GroupWindow_Paint);
            this.groupPowerDetail.Dock = DockStyle.Fill;
            this.groupPowerDetail.ShowCaption = false;
            this.groupPowerDetail.Controls.Add(this.GroupWindow);
            this.groupPower.Controls.Add(this.groupPowerDetail);
            this.groupPower.Controls.Add(this.chkSetMvcGrid);
            this.tabPagePower.Controls.Add(this.groupPower);
            CheckedListBoxControl[] lists = { null,
this.checkedList1, this.checkedList2, this.checkedList3, this.checkedList4, this.checkedList5, this.checkedList6, this.checkedList7, this.checkedList8, this.checkedList9, this.checkedList10, this.checkedList11, this.checkedList12, this.checkedList13, this.checkedList14, this.checkedList15, this.checkedList16, this.checkedList17, this.checkedList18, this.checkedList19, this.checkedList20, this.checkedList21, this.checkedList22, this.checkedList23, this.checkedList24, this.checkedList25, this.checkedList26, this.checkedList27, this.checkedList28, this.checkedList29, this.checkedList30, this.checkedList31, this.checkedList32, this.checkedList33, this.checkedList34, };
            LabelControl[] labels = { null,
this.labelControl1, this.labelControl2, this.labelControl3, this.labelControl4, this.labelControl5, this.labelControl6, this.labelControl7, this.labelControl8, this.labelControl9, this.labelControl10, this.labelControl11, this.labelControl12, this.labelControl13, this.labelControl14, this.labelControl15, this.labelControl16, this.labelControl17, this.labelControl18, this.labelControl19, this.labelControl20, this.labelControl21, this.labelControl22, this.labelControl23, this.labelControl24, this.labelControl25, this.labelControl26, this.labelControl27, this.labelControl28, this.labelControl29, this.labelControl30, this.labelControl31, this.labelControl32, this.labelControl33, this.labelControl34, };
            string[] names = this.powerNames;
            SetPowerGroup(this.groupNvcGrid, this.chkSetNvcGrid, "系统管理", new[] { 28, 29, 30 }, lists, labels, names);
            SetPowerGroup(this.groupXvcGrid, this.chkSetXvcGrid, "工资管理", new[] { 22, 23, 24, 25, 26, 27 }, lists, labels, names);
            SetPowerGroup(this.groupFvcGrid, this.chkSetFvcGrid, "固定资产", new[] { 14, 15, 16, 17, 18, 19, 20, 21, 32 }, lists, labels, names);
            SetPowerGroup(this.groupLvcGrid, this.chkSetLvcGrid, "账务处理", new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 31, 33, 34 }, lists, labels, names);
            this.chkSetLvcGrid.CheckedChanged += new System.EventHandler(this.chkSetLvcGrid_CheckedChanged);
            this.chkSetFvcGrid.CheckedChanged += new System.EventHandler(this.chkSetFvcGrid_CheckedChanged);
            this.chkSetXvcGrid.CheckedChanged += new System.EventHandler(this.chkSetXvcGrid_CheckedChanged);
            this.chkSetNvcGrid.CheckedChanged += new System.EventHandler(this.chkSetNvcGrid_CheckedChanged);

            // 账套权限
            this.panelAccount.Dock = DockStyle.Fill;
            this.listLimitAccount.Name = "listLimitAccount";
            this.listLimitAccount.Dock = DockStyle.Fill;
            this.listLimitAccount.CheckOnClick = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "保存账套权限";
            this.btnOk.Dock = DockStyle.Bottom;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.panelAccount.Controls.Add(this.listLimitAccount);
            this.panelAccount.Controls.Add(this.btnOk);
            this.tabPageAccount.Controls.Add(this.panelAccount);

            // 底部按钮
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SetButton(this.btnSave, "btnSave", "保存", 560, 6, this.btnSave_Click, bottom);
            SetButton(this.btnClose, "btnClose", "关闭", 650, 6, this.btnClose_Click, bottom);

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(940, 620);
            this.Controls.Add(this.tabWindow);
            this.Controls.Add(this.groupUsers);
            this.Controls.Add(bottom);
            this.Name = "xfrmUser";
            this.Text = "管理用户";
            this.Load += new System.EventHandler(this.xfrmUser_Load);
            this.ResumeLayout(false);
        }

        private static void SetButton(BeanButtonNew b, string name, string text, int x, int y, System.EventHandler click, Control parent)
        {
            b.Name = name;
            b.Text = text;
            b.SetBounds(x, y, 76, 26);
            b.Click += click;
            parent.Controls.Add(b);
        }

        // One group of right modules: a "全选" box, then per module a caption and its check list laid out in rows.
        private void SetPowerGroup(GroupControl g, CheckEdit all, string caption, int[] fields, CheckedListBoxControl[] lists, LabelControl[] labels, string[] names)
        {
            g.Text = caption;
            g.Dock = DockStyle.Top;
            all.Text = "全选";
            all.SetBounds(4, 24, 100, 20);
            g.Controls.Add(all);
            int y = 48;
            foreach (int n in fields)
            {
                labels[n].Text = n < names.Length ? names[n] : "";
                labels[n].SetBounds(8, y, 110, 20);
                CheckedListBoxControl c = lists[n];
                c.Name = "checkedList" + n;
                c.Tag = n;
                c.MultiColumn = true;
                c.ColumnWidth = 120;
                c.CheckOnClick = true;
                foreach (string item in PowerItems[n].Split(','))
                {
                    c.Items.Add(item);
                }
                c.SetBounds(120, y, 540, 20 * ((PowerItems[n].Split(',').Length + 3) / 4) + 4);
                c.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.powers_ItemCheck);
                g.Controls.Add(labels[n]);
                g.Controls.Add(c);
                y += c.Height + 4;
            }
            g.Height = y + 4;
            this.GroupWindow.Controls.Add(g);
        }
    }
}
