// Members of xfrmUser that no copy of this build holds (UpdateUserPower, userTree_ItemDrag and the handlers the
// designer wires), written from the other copies: the save/rename/reset logic of OtherBuilds/xfrmUser.Obfuscated.cs and the
// delete and drag-and-drop logic of OtherBuilds/xfrmUser.TreeView.cs, on this build's controls.
namespace Bean.Windows.Forms
{
    using Bean.Class.Bll;
    using Bean.Class.Model;
    using Bean.Class.Public;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public partial class xfrmUser
    {
        // A new group: the sign-in right and no module right.
        internal static string EmptyPower()
        {
            return "@01," + string.Concat(Enumerable.Repeat("|000000000", PowerItems.Length - 1));
        }

        private System.Collections.Generic.IEnumerable<CheckedListBoxControl> PowerLists()
        {
            foreach (Control g in this.GroupWindow.Controls)
                foreach (Control c in g.Controls)
                    if (c is CheckedListBoxControl) yield return (CheckedListBoxControl)c;
        }

        // Writes the checked rights into the power of the selected group (currentUserId is the group's ID).
        private void UpdateUserPower()
        {
            string[] fields = new string[PowerItems.Length];
            fields[0] = "@01,";
            foreach (CheckedListBoxControl c in PowerLists())
            {
                StringBuilder sb = new StringBuilder();
                foreach (CheckedListBoxItem item in c.Items) sb.Append(item.CheckState == CheckState.Checked ? '1' : '0');
                fields[(int)c.Tag] = sb.ToString().PadRight(9, '0');
            }
            for (int i = 1; i < fields.Length; i++) if (fields[i] == null) fields[i] = "000000000";
            utUserGroup group = new utUserGroup { ID = this.currentUserId, gName = "", power = string.Join("|", fields), bID = 0, status = 0 };
            this.bllUsers.CreateGroup(group);
        }

        private void powers_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (!this.powerEventsEnabled || this.currentUserId == 0) return;
            CheckedListBoxControl c = (CheckedListBoxControl)sender;
            // any right of a module implies viewing it
            if (e.Index > 0 && e.State == CheckState.Checked && c.Items[0].Value.ToString() == Strings.Get(0x1632e))
                c.Items[0].CheckState = CheckState.Checked;
            this.UpdateUserPower();
        }

        private void userTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.powerEventsEnabled = false;
            TreeNode groupNode = e.Node.Level == 0 ? e.Node : e.Node.Parent;
            this.currentUserId = int.Parse(groupNode.Tag.ToString());
            this.btnAddUser.Enabled = true;
            this.btnOperator.Enabled = e.Node.Level != 0;
            utUserGroup group = this.bllUsers.GetGroup(this.currentUserId).FirstOrDefault();
            string[] power = (group == null || string.IsNullOrEmpty(group.power) ? EmptyPower() : group.power).Split('|');
            foreach (CheckedListBoxControl c in PowerLists())
            {
                int n = (int)c.Tag;
                string f = n < power.Length ? power[n] : "";
                for (int i = 0; i < c.Items.Count; i++)
                    c.Items[i].CheckState = i < f.Length && f[i] == '1' ? CheckState.Checked : CheckState.Unchecked;
            }
            // 账套权限: ",id," per book, ",0," = all books
            utUsers user = e.Node.Level == 0 ? null : this.bllUsers.GetUser(e.Node.Text);
            this.listLimitAccount.Enabled = user != null;
            foreach (CheckedListBoxItem item in this.listLimitAccount.Items)
            {
                bool on = user != null && user.books != null && (user.books.Contains("," + item.Value + ",") || user.books.Contains(",0,"));
                item.CheckState = on ? CheckState.Checked : CheckState.Unchecked;
            }
            this.powerEventsEnabled = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.userTree.SelectedNode == null || this.userTree.SelectedNode.Level == 0) return;
            var ids = this.listLimitAccount.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value.ToString()).ToList();
            string books = ids.Count > 0 && ids.Count == this.listLimitAccount.Items.Count ? ",0," : "," + string.Join(",", ids) + (ids.Count > 0 ? "," : "");
            utUsers u = new utUsers { ID = int.Parse(this.userTree.SelectedNode.Tag.ToString()), books = books };
            if (this.bllUsers.CreateUser(u))
            {
                OperateLogBll.CallOperateLog("权限管理", "设置", "设置账套权限：" + this.userTree.SelectedNode.Text);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.groupEditName.Visible)
            {
                this.btnNameOk_Click(sender, e);
                return;
            }
            if (this.currentUserId != 0) this.UpdateUserPower();
            this.btnOk_Click(sender, e);
            XtraMessageBox.Show("保存成功！");
        }

        private void btnNameCancel_Click(object sender, EventArgs e)
        {
            this.txtName.Text = "";
            this.groupEditName.Visible = false;
        }

        private void btnNameOk_Click(object sender, EventArgs e)
        {
            string name = this.txtName.Text.Trim();
            TreeNode node = this.userTree.SelectedNode;
            if (this.bllEditype == BflEditType.Oper)
            {
                // a fresh context: the tab's own still holds the password as it was when the tab opened
                if (node != null && node.Level != 0 && new BllUsers().CreateUser(new utUsers { ID = int.Parse(node.Tag.ToString()), passWord = "" }))
                {
                    OperateLogBll.CallOperateLog("权限管理", "重置", "重置用户密码：" + node.Text);
                    XtraMessageBox.Show("重置成功");
                }
                this.groupEditName.Visible = false;
                return;
            }
            if (name == "")
            {
                XtraMessageBox.Show("名称不能为空");
                return;
            }
            if (this.bllEditype == BflEditType.ContraryToGroup)
            {
                if (this.bllUsers.ifExistsGroup(name, 0L))
                {
                    XtraMessageBox.Show("此组名称已经存在系统中，请尝试其他名称！");
                    return;
                }
                utUserGroup g = new utUserGroup { ID = 0, gName = name, power = EmptyPower(), bID = 0, status = 0 };
                this.bllUsers.CreateGroup(g);
                TreeNode n = new TreeNode { Text = g.gName, Tag = g.ID, Name = g.ID.ToString() };
                this.userTree.Nodes.Add(n);
                this.userTree.SelectedNode = n;
                OperateLogBll.CallOperateLog("权限管理", "新增", "新增分组：" + g.gName);
            }
            else if (this.bllEditype == BflEditType.Same)
            {
                if (this.bllUsers.ifExistsUser(name, 0L))
                {
                    XtraMessageBox.Show("此用户名称已经存在系统中，请尝试其他名称！");
                    return;
                }
                TreeNode groupNode = node.Level == 0 ? node : node.Parent;
                utUsers u = new utUsers { ID = 0, gID = int.Parse(groupNode.Tag.ToString()), uName = name, passWord = "", books = ",", status = 0 };
                if (!this.bllUsers.CreateUser(u))
                {
                    XtraMessageBox.Show("新增用户：" + u.uName + " 失败！");
                    return;
                }
                TreeNode n = new TreeNode { Text = u.uName, Tag = u.ID, Name = u.ID.ToString() };
                groupNode.Nodes.Add(n);
                this.userTree.SelectedNode = n;
                OperateLogBll.CallOperateLog("权限管理", "新增", "新增用户：" + u.uName);
            }
            else if (this.bllEditype == BflEditType.Manage)
            {
                long id = long.Parse(node.Tag.ToString());
                if (node.Level == 0)
                {
                    if (this.bllUsers.ifExistsGroup(name, id))
                    {
                        XtraMessageBox.Show("此组名称已经存在系统中，请尝试其他名称！");
                        return;
                    }
                    this.bllUsers.CreateGroup(new utUserGroup { ID = id, gName = name, power = "", bID = 0, status = 0 });
                }
                else
                {
                    if (this.bllUsers.ifExistsUser(name, id))
                    {
                        XtraMessageBox.Show("此用户名称已经存在系统中，请尝试其他名称！");
                        return;
                    }
                    this.bllUsers.CreateUser(new utUsers { ID = (int)id, uName = name });
                }
                node.Text = name;
                OperateLogBll.CallOperateLog("权限管理", "修改", "修改名称：" + name);
            }
            this.txtName.Text = "";
            this.groupEditName.Visible = false;
        }

        private void DeleteNode(object sender, EventArgs e)
        {
            TreeNode node = this.userTree.SelectedNode;
            if (node == null) return;
            if (node.Level == 0)
            {
                if (node.GetNodeCount(false) > 0)
                {
                    XtraMessageBox.Show("此组访问用户指定，不能删除。");
                    return;
                }
                if (XtraMessageBox.Show("真的要删除此工作组吗?", "真的要删除吗?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No) return;
                this.bllUsers.CreateGroup(new utUserGroup { ID = long.Parse(node.Tag.ToString()), gName = "", power = "", status = -1 });
                OperateLogBll.CallOperateLog("xfrmUser", "删除用户组", "删除用户组:" + node.Text);
            }
            else
            {
                if (node.Text == Strings.Get(0xbe0) || node.Text == SavedData.UserName)
                {
                    XtraMessageBox.Show(node.Text == SavedData.UserName ? "您正在用该用户进行操作，不能删除。" : "系统自带 admin 用户不能删除, 你可以修改密码。");
                    return;
                }
                if (XtraMessageBox.Show("真的要删除此用户吗?", "真的要删除吗?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No) return;
                this.bllUsers.CreateUser(new utUsers { ID = int.Parse(node.Tag.ToString()), status = -1 });
                OperateLogBll.CallOperateLog("xfrmUser", "删除用户", "删除用户:" + node.Text);
            }
            this.userTree.Nodes.Remove(node);
        }

        private void userTree_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (((TreeNode)e.Item).Level == 1)
            {
                this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void userTree_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        // Moves a user into the group it is dropped on.
        private void userTree_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode moved = (TreeNode)e.Data.GetData(typeof(TreeNode));
            TreeNode target = this.userTree.GetNodeAt(this.userTree.PointToClient(new Point(e.X, e.Y)));
            if (moved == null || target == null) return;
            TreeNode group = target.Level == 0 ? target : target.Parent;
            if (group == moved.Parent) return;
            moved.Remove();
            group.Nodes.Add(moved);
            this.bllUsers.CreateUser(new utUsers { ID = int.Parse(moved.Tag.ToString()), gID = int.Parse(group.Tag.ToString()) });
            this.userTree.ExpandAll();
        }
    }
}
