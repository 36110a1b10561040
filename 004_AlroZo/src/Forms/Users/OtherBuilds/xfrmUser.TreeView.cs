/*
 * Manages users and user groups shown in a two-level tree, where groups are root nodes and users
 * sit under them, and each node's Tag holds its database ID. Deletions are not physical: the
 * record is saved back through the bll Create methods with status -1, and the node is then removed
 * from the tree. Dragging a user onto a group or onto another user re-parents it and saves the new
 * group ID with status 0. Ticking the checked list rebuilds the selected user's books string and
 * saves it, but only after a click on the list has set _CheckAllStaus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Bean.Class.Public;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;

namespace Bean.Windows.Forms
{
    public partial class xfrmUser : DevExpress.XtraEditors.XtraForm
    {
        private void tmiDelUser_Click(object sender, EventArgs e)
        {
            // The built-in admin account and the account currently logged in are both refused
            // before any confirmation is asked.
            if (treeView1.SelectedNode.Text == "admin")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("系统自带 admin 用户不能删除, 你可以修改密码。");
                return;
            }

            if (treeView1.SelectedNode.Text == SavedData.UserName)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("您正在用该用户进行操作，不能删除。");
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show("真的要删除此用户吗?", "真的要删除吗?",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }

            Bean.Class.Model.utUsers _model = new Bean.Class.Model.utUsers();
            _model.ID = int.Parse(treeView1.SelectedNode.Tag.ToString());
            // Status -1 marks the user as deleted; CreateUser is called with this partial model
            // rather than a separate delete call.
            _model.status = -1;

            bll.CreateUser(_model);
            treeView1.Nodes.Remove(treeView1.SelectedNode);

            Class.Bll.OperateLogBll.CallOperateLog("xfrmUser", "删除用户", "删除用户:" + _model.uName);



        }

        private void tmiDelGroup_Click(object sender, EventArgs e)
        {
            // A group that still has user nodes under it is refused, so no user is left with a
            // deleted group.
            if (treeView1.SelectedNode.GetNodeCount(false) >0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("此组访问用户指定，不能删除。");
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show("真的要删除此工作组吗?", "真的要删除吗?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }

            Bean.Class.Model.utUserGroup _model = new Bean.Class.Model.utUserGroup();
            _model.ID = int.Parse(treeView1.SelectedNode.Tag.ToString());
            _model.status = -1;
            bll.CreateGroup(_model);
            treeView1.Nodes.Remove(treeView1.SelectedNode);
            Class.Bll.OperateLogBll.CallOperateLog("xfrmUser", "删除用户组", "删除用户组:" + _model.gName);
        }

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Only level-1 nodes, the users, can be dragged; groups at level 0 never start a drag.
            if (((TreeNode)e.Item).Level == 1)
            {
                this.DoDragDrop(e.Item, DragDropEffects.Move);

            }
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode tmpNode = null;
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
            {
                tmpNode = (TreeNode)e.Data.GetData(typeof(System.Windows.Forms.TreeNode));
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("拖放操作没有数据。");
            }

            Point pt = new Point(0, 0);
            pt.X = e.X;
            pt.Y = e.Y;

            // The drop position arrives in screen coordinates and must be converted to tree
            // coordinates before GetNodeAt can find the target.
            pt = treeView1.PointToClient(pt);

            TreeNode tagNode = treeView1.GetNodeAt(pt);

            // A drop on empty space, on the dragged node itself, or on one of its own children
            // does nothing.
            if (tagNode != null && tagNode.Parent != tmpNode && tagNode != tmpNode)
            {
                // newNode refers to the same node as tmpNode, so after Remove it is re-added under
                // the new parent rather than copied.
                TreeNode newNode = tmpNode;
                tmpNode.Remove();
                // Dropping on a group puts the user in that group; dropping on another user puts
                // it in that user's group, so the user always stays at level 1.
                if (tagNode.Level == 0)
                {
                    tagNode.Nodes.Add(newNode);
                    Bean.Class.Model.utUsers _model = new Bean.Class.Model.utUsers();
                    _model.ID = int.Parse(newNode.Tag.ToString());
                    _model.gID = int.Parse(tagNode.Tag.ToString());
                    _model.status = 0;
                    bll.CreateUser(_model);
                }
                else
                {
                    tagNode.Parent.Nodes.Add(newNode);
                    Bean.Class.Model.utUsers _model = new Bean.Class.Model.utUsers();
                    _model.ID = int.Parse(newNode.Tag.ToString());
                    _model.gID = int.Parse(tagNode.Parent.Tag.ToString());
                    _model.status = 0;
                    bll.CreateUser(_model);
                }
                treeView1.ExpandAll();
            }

        }

        /// <summary>
        /// 列出权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedListBoxControl1_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {

            // The flag is saved so that it can be restored after the all-items toggle below.
            bool _OldSatus = _CheckAllStaus;

            if (e.Index == 0)//选择了全选框
            {
                if (e.State == CheckState.Checked)
                {
                    _CheckAllStaus = false;

                    // The handler is detached while every item is checked or unchecked, so those
                    // changes do not re-enter this method once per item.
                    this.checkedListBoxControl1.ItemCheck -= checkedListBoxControl1_ItemCheck;
                    this.checkedListBoxControl1.CheckAll();
                    this.checkedListBoxControl1.ItemCheck += checkedListBoxControl1_ItemCheck;

                }
                else
                {
                    _CheckAllStaus = false;
                    this.checkedListBoxControl1.ItemCheck -= checkedListBoxControl1_ItemCheck;
                    this.checkedListBoxControl1.UnCheckAll();
                    this.checkedListBoxControl1.ItemCheck += checkedListBoxControl1_ItemCheck;


                }

                _CheckAllStaus = _OldSatus;
            }


            // The books string starts with "!" and gets one "!" after each value, so checked
            // values A and B give "!A!B!" and no checks give "!".
            string _Books = "!";

            // Values are built and saved only after checkedListBoxControl1_Click has set the flag,
            // so programmatic check changes save nothing.
            if (_CheckAllStaus) //如果有选择，才保存值
            {

                bool _AllChecked = true; //检查是否已经全选了

                //把已经选择的账套加入列表
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.checkedListBoxControl1.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        // An item whose value is "admin" is never added to the string even when
                        // checked.
                        if (! (item.Value.ToString() == "admin"))
                        {
                            _Books = _Books + item.Value.ToString() + "!";
                        }
                    }
                    else
                    {
                        // An unchecked item clears the all-checked flag only when the change did
                        // not come from item 0.
                        if (e.Index != 0)
                        {
                            _AllChecked = false;
                        }
                    }
                }


                //如果没有全选的话，取消全选项的打勾
                if (!_AllChecked)
                {
                    this.checkedListBoxControl1.ItemCheck -= checkedListBoxControl1_ItemCheck;
                    // Item 0 is unchecked with the handler detached so that this change does not
                    // run the save again.
                    this.checkedListBoxControl1.Items[0].CheckState = CheckState.Unchecked;
                    this.checkedListBoxControl1.ItemCheck += checkedListBoxControl1_ItemCheck;

                }


                //保存
                {
                    // The user is looked up by the selected node's text, not its Tag ID; if no
                    // user matches, nothing is saved.
                    Bean.Class.Model.utUsers _model = bll.GetUser(treeView1.SelectedNode.Text);

                    if (_model != null)
                    {
                        _model.books = _Books;
                        bll.CreateUser(_model);
                    }

                }


            }




        }

        private void checkedListBoxControl1_Click(object sender, EventArgs e)
        {
            // A click marks the next ItemCheck as coming from the user, which lets the handler
            // save the books string.
            _CheckAllStaus = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
