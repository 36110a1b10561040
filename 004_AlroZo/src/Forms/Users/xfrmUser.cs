/*
 * A user and permission editor built on a DevExpress form. On load it disables the user and
 * permission panels when the logged-in user's power string forbids them. It then builds a
 * two-level tree of groups and their users from BllUsers and fills the account list from
 * Book.EnumBooks. The add, rename, operator and delete buttons share one name-editing panel and
 * record their purpose in bllEditype. Four master check boxes tick every list in their group box,
 * clear powerEventsEnabled during the bulk change, and call UpdateUserPower only while
 * currentUserId is nonzero.
 */
namespace Bean.Windows.Forms
{
    using Bean.Class;
    using Bean.Class.Bll;
    using Bean.Class.HeadModel;
    using Bean.Class.Model;
    using Bean.Class.Public;
    using Bean.Windows.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class xfrmUser : XtraForm
    {
        private bool bDeleteGroup = false;
        private bool bDeleteUser = false;
        /// <summary>
        /// Records what the name-editing panel was opened for; each of the add, rename, operator
        /// and delete handlers overwrites it before or instead of showing the panel.
        /// </summary>
        private BflEditType bllEditype;
        private bool isEditing;
        /// <summary>
        /// Stays false until xfrmUser_Load has built the tree. Each master check box handler clears
        /// it for the length of its bulk update and sets it back to true at the end.
        /// </summary>
        private bool powerEventsEnabled;
        /// <summary>
        /// Zero means no user is selected, and in that state the master check box handlers skip
        /// UpdateUserPower.
        /// </summary>
        private int currentUserId;
        private BllUsers bllUsers;
        /// <summary>
        /// Names are taken from one localized string split on '|', so their order follows the order
        /// of segments in that string.
        /// </summary>
        private string[] powerNames;
        private IContainer components;
        private GroupControl groupUsers;
        private GroupControl groupPower;
        private BeanButtonNew btnAddGroup;
        private BeanButtonNew btnAddUser;
        private BeanButtonNew btnRename;
        private BeanButtonNew btnDelete;
        private BeanButtonNew btnSave;
        private BeanButtonNew btnClose;
        private GroupControl groupPowerDetail;
        private Panel GroupWindow;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private CheckedListBoxControl checkedList1;
        private CheckedListBoxControl checkedList2;
        private CheckedListBoxControl checkedList3;
        private CheckedListBoxControl checkedList4;
        private CheckedListBoxControl checkedList5;
        private CheckedListBoxControl checkedList6;
        private CheckedListBoxControl checkedList7;
        private LabelControl labelControl12;
        private CheckedListBoxControl checkedList8;
        private LabelControl labelControl13;
        private CheckedListBoxControl checkedList9;
        private CheckedListBoxControl checkedList10;
        private CheckedListBoxControl checkedList11;
        private CheckedListBoxControl checkedList12;
        private CheckedListBoxControl checkedList13;
        private CheckedListBoxControl checkedList14;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private BeanButtonNew btnOk;
        private CheckEdit chkSetMvcGrid;
        private CheckedListBoxControl checkedList15;
        private CheckedListBoxControl checkedList16;
        private CheckedListBoxControl checkedList17;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private CheckedListBoxControl checkedList18;
        private CheckedListBoxControl checkedList19;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private CheckEdit chkSetXvcGrid;
        private CheckEdit chkSetFvcGrid;
        private TreeView userTree;
        private GroupControl groupEditName;
        private TextEdit txtName;
        private BeanButtonNew btnNameOk;
        private BeanButtonNew btnNameCancel;
        private CheckedListBoxControl checkedList20;
        private CheckEdit chkSetNvcGrid;
        private CheckedListBoxControl checkedList21;
        private CheckedListBoxControl checkedList22;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private GroupControl groupLvcGrid;
        private LabelControl labelControl27;
        private GroupControl groupFvcGrid;
        private LabelControl labelControl28;
        private GroupControl groupXvcGrid;
        private LabelControl labelControl29;
        private GroupControl groupNvcGrid;
        private LabelControl labelControl30;
        private CheckedListBoxControl checkedList23;
        private CheckedListBoxControl checkedList24;
        private CheckedListBoxControl checkedList25;
        private CheckedListBoxControl checkedList26;
        private CheckedListBoxControl checkedList27;
        private CheckedListBoxControl checkedList28;
        private CheckedListBoxControl checkedList29;
        private CheckedListBoxControl checkedList30;
        private CheckEdit chkSetLvcGrid;
        private CheckedListBoxControl checkedList31;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private CheckedListBoxControl checkedList32;
        private XtraTabControl tabWindow;
        private XtraTabPage tabPagePower;
        private XtraTabPage tabPageAccount;
        private Panel panelAccount;
        private CheckedListBoxControl listLimitAccount;
        private CheckedListBoxControl checkedList33;
        private LabelControl labelControl33;
        private CheckedListBoxControl checkedList34;
        private LabelControl labelControl34;

        public xfrmUser()
        {
            this.bllUsers = new BllUsers();
            this.powerNames = Strings.Get(0x161d).Split(new char[] { '|' });
            // The wait dialog is opened before InitializeComponent and stays open until the end of
            // xfrmUser_Load, so it covers designer setup, tree loading and account loading.
            LoadingWait.CreateWaitDialog();
            this.InitializeComponent();
            this.GroupWindow.MouseWheel += new MouseEventHandler(this.GroupWindow_MouseWheel);
            // The wheel handler is attached to the scrolling panel, to each GroupControl directly
            // inside it, and to each CheckedListBoxControl directly inside those groups, so the
            // panel still scrolls when one of those children has the mouse. Controls nested any
            // deeper do not get the handler.
            foreach (Control control in this.GroupWindow.Controls)
            {
                if (control is GroupControl)
                {
                    foreach (Control control2 in (control as GroupControl).Controls)
                    {
                        if (control2 is CheckedListBoxControl)
                        {
                            control2.MouseWheel += new MouseEventHandler(this.GroupWindow_MouseWheel);
                        }
                    }
                    control.MouseWheel += new MouseEventHandler(this.GroupWindow_MouseWheel);
                }
            }
        }

        private void GroupWindow_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolls by the raw wheel delta. For example, with the panel at 300 and one notch up
            // (Delta 120), the new position is 180; one notch down (Delta -120) moves it to 420.
            this.GroupWindow.AutoScrollPosition = new Point(0, this.GroupWindow.VerticalScroll.Value - e.Delta);
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            // Opens the shared name editor empty for a new group; no tree node needs to be
            // selected.
            this.txtName.Text = "";
            this.groupEditName.Visible = true;
            this.txtName.Select();
            this.bllEditype = BflEditType.ContraryToGroup;
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            // Adding a user needs a selected tree node; with none, the click does nothing.
            if (this.userTree.SelectedNode != null)
            {
                this.txtName.Text = "";
                this.groupEditName.Visible = true;
                this.txtName.Select();
                this.bllEditype = BflEditType.Same;
            }
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            // The node whose text equals Strings.Get(0xbe0) cannot be renamed and only shows a
            // message. Load compares the logged-in user name against the same string.
            if (this.userTree.SelectedNode.Text == Strings.Get(0xbe0))
            {
                XtraMessageBox.Show(Strings.Get(0x162f6));
            }
            else
            {
                this.txtName.Text = "";
                this.bllEditype = BflEditType.Manage;
                this.groupEditName.Visible = true;
                // Unlike the add buttons, the editor is pre-filled with the selected node's
                // current text.
                this.txtName.Text = this.userTree.SelectedNode.Text;
                this.txtName.Select();
            }
        }

        private void btnOperator_Click(object sender, EventArgs e)
        {
            this.txtName.Text = "";
            // Works like rename but without the protected-name check, and sets a different edit
            // mode.
            this.bllEditype = BflEditType.Oper;
            this.groupEditName.Visible = true;
            this.txtName.Text = this.userTree.SelectedNode.Text;
            this.txtName.Select();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void xfrmUser_Load(object sender, EventArgs e)
        {
            List<utBooks> list;
            // The permission checks are skipped when the logged-in user name equals
            // Strings.Get(0xbe0). For everyone else the power string is split on '|', and segment
            // 28 (0x1c) supplies per-feature flag characters.
            if (SavedData.UserName != Strings.Get(0xbe0))
            {
                char[] separator = new char[] { '|' };
                // The second character of segment 28 controls the user panel. On a match, dragging
                // tree items is unhooked and the whole user group box is disabled.
                if (SavedData.UserPower.Split(separator)[0x1c].Substring(1, 1) == Strings.Get(0x238))
                {
                    this.userTree.ItemDrag -= new ItemDragEventHandler(this.userTree_ItemDrag);
                    this.groupUsers.Enabled = false;
                }
            }
            // The third character of the same segment independently disables the permission group
            // box.
            if ((SavedData.UserName != Strings.Get(0xbe0)) && (SavedData.UserPower.Split(new char[] { '|' })[0x1c].Substring(2, 1) == Strings.Get(0x238)))
            {
                this.groupPower.Enabled = false;
            }
            this.LoadUserTree();
            // Enabled only after LoadUserTree has run, so selecting the first node while building
            // the tree happens with the flag still false.
            this.powerEventsEnabled = true;
            List<utBooks>.Enumerator enumerator = (list = Book.EnumBooks()).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    utBooks books = enumerator.Current;
                    // Each book becomes a checkable item whose value is its ID and whose caption
                    // is its name.
                    this.listLimitAccount.Items.Add(books.ID, books.BooksName);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            OperateLogBll.CallOperateLog(Strings.Get(0x16312), Strings.Get(0x16312), Strings.Get(0x16312));
            // Closes the wait dialog opened in the constructor, after logging the form's opening.
            LoadingWait.CloseWaitDialog();
        }

        private void GroupWindow_Paint(object sender, PaintEventArgs e)
        {
        }

        private void chkSetMvcGrid_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment raises the matching group's CheckedChanged handler whenever the
            // value actually changes, so one master click cascades into four bulk updates and up
            // to four UpdateUserPower calls.
            this.chkSetLvcGrid.Checked = this.chkSetMvcGrid.Checked;
            this.chkSetFvcGrid.Checked = this.chkSetMvcGrid.Checked;
            this.chkSetXvcGrid.Checked = this.chkSetMvcGrid.Checked;
            this.chkSetNvcGrid.Checked = this.chkSetMvcGrid.Checked;
        }

        private void chkSetLvcGrid_CheckedChanged(object sender, EventArgs e)
        {
            this.powerEventsEnabled = false;
            foreach (Control control in this.groupLvcGrid.Controls)
            {
                // Only children whose Name starts with the group's prefix are treated as checked
                // lists. The cast and Items[0] assume each of them is a non-empty
                // CheckedListBoxControl.
                if (control.Name.StartsWith(Strings.Get(0x16322)))
                {
                    CheckedListBoxControl control2 = control as CheckedListBoxControl;
                    // When the group is being ticked, the first item is locked if its value equals
                    // Strings.Get(0x1632e). Every other case, including unticking, unlocks it. The
                    // item is still checked by the loop below.
                    if ((control2.Items[0].Value.ToString() == Strings.Get(0x1632e)) && this.chkSetLvcGrid.Checked)
                    {
                        control2.Items[0].Enabled = false;
                    }
                    else
                    {
                        control2.Items[0].Enabled = true;
                    }
                    // Sets every item, including a disabled first one, to the master box's state.
                    for (int i = 0; i < control2.Items.Count; i++)
                    {
                        control2.SetItemChecked(i, this.chkSetLvcGrid.Checked);
                    }
                }
            }
            // Saves once after the whole group has been changed rather than once per item.
            if (this.currentUserId != 0)
            {
                this.UpdateUserPower();
            }
            this.powerEventsEnabled = true;
        }

        private void userTree_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.White, e.Node.Bounds);
            // The exact equality means a state that combines Selected with other flags, such as
            // Focused, takes the default-drawing branch.
            if (e.State == TreeNodeStates.Selected)
            {
                // The highlight is drawn 10 pixels wider than the node bounds to fit the suffix
                // appended to the node text.
                e.Graphics.FillRectangle(Brushes.CornflowerBlue, new Rectangle(e.Node.Bounds.Left, e.Node.Bounds.Top, e.Node.Bounds.Width + 10, e.Node.Bounds.Height));
                e.Graphics.DrawString(e.Node.Text + Strings.Get(0x230), this.userTree.Font, Brushes.White, new Rectangle(e.Node.Bounds.Left, e.Node.Bounds.Top, e.Node.Bounds.Width + 10, e.Node.Bounds.Height));
            }
            else
            {
                // Non-selected nodes use system drawing, painted over the white rectangle filled
                // above.
                e.DrawDefault = true;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.txtName.Text = "";
            // Unlike the other buttons, the name editor is hidden here and only the delete mode is
            // recorded.
            this.groupEditName.Visible = false;
            this.bllEditype = BflEditType.Delete;
        }

        private void chkSetFvcGrid_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as chkSetLvcGrid_CheckedChanged, applied to groupFvcGrid with its own
            // name prefix.
            this.powerEventsEnabled = false;
            foreach (Control control in this.groupFvcGrid.Controls)
            {
                if (control.Name.StartsWith(Strings.Get(0x1633a)))
                {
                    CheckedListBoxControl control2 = control as CheckedListBoxControl;
                    if ((control2.Items[0].Value.ToString() == Strings.Get(0x1632e)) && this.chkSetFvcGrid.Checked)
                    {
                        control2.Items[0].Enabled = false;
                    }
                    else
                    {
                        control2.Items[0].Enabled = true;
                    }
                    for (int i = 0; i < control2.Items.Count; i++)
                    {
                        control2.SetItemChecked(i, this.chkSetFvcGrid.Checked);
                    }
                }
            }
            if (this.currentUserId != 0)
            {
                this.UpdateUserPower();
            }
            this.powerEventsEnabled = true;
        }

        private void chkSetXvcGrid_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as chkSetLvcGrid_CheckedChanged, applied to groupXvcGrid with its own
            // name prefix.
            this.powerEventsEnabled = false;
            foreach (Control control in this.groupXvcGrid.Controls)
            {
                if (control.Name.StartsWith(Strings.Get(0x16346)))
                {
                    CheckedListBoxControl control2 = control as CheckedListBoxControl;
                    if ((control2.Items[0].Value.ToString() == Strings.Get(0x1632e)) && this.chkSetXvcGrid.Checked)
                    {
                        control2.Items[0].Enabled = false;
                    }
                    else
                    {
                        control2.Items[0].Enabled = true;
                    }
                    for (int i = 0; i < control2.Items.Count; i++)
                    {
                        control2.SetItemChecked(i, this.chkSetXvcGrid.Checked);
                    }
                }
            }
            if (this.currentUserId != 0)
            {
                this.UpdateUserPower();
            }
            this.powerEventsEnabled = true;
        }

        private void LoadUserTree()
        {
            TreeNode node;
            TreeNode node2;
            // Groups are added first as top-level nodes. Each node's Name is the group ID as text,
            // so user rows can find their parent by key.
            List<utUserGroup>.Enumerator enumerator = this.bllUsers.GetGroup().GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    utUserGroup group = enumerator.Current;
                    node = new TreeNode {
                        Tag = group.ID,
                        Text = group.gName,
                        Name = group.ID.ToString()
                    };
                    this.userTree.Nodes.Add(node);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            List<utUsers>.Enumerator enumerator2 = this.bllUsers.GetUser().GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    utUsers users = enumerator2.Current;
                    // Nodes.Find with false searches only top-level nodes by Name. Each user's gID
                    // must match a loaded group, because the first match is indexed directly.
                    TreeNode[] nodeArray = this.userTree.Nodes.Find(users.gID.ToString(), false);
                    node2 = new TreeNode {
                        Tag = users.ID,
                        Text = users.uName
                    };
                    // Group nodes carry the group ID in Tag and user nodes carry the user ID in
                    // Tag, so Tag alone does not tell the two levels apart.
                    nodeArray[0].Nodes.Add(node2);
                }
            }
            finally
            {
                enumerator2.Dispose();
            }
            this.userTree.ExpandAll();
            // With at least one group, the first group becomes the selected node, so Add User and
            // Rename have a target right after loading.
            if (this.userTree.Nodes.Count > 0)
            {
                this.userTree.SelectedNode = this.userTree.Nodes[0];
            }
        }

        private void chkSetNvcGrid_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as chkSetLvcGrid_CheckedChanged, applied to groupNvcGrid with its own
            // name prefix.
            this.powerEventsEnabled = false;
            foreach (Control control in this.groupNvcGrid.Controls)
            {
                if (control.Name.StartsWith(Strings.Get(0x16352)))
                {
                    CheckedListBoxControl control2 = control as CheckedListBoxControl;
                    if ((control2.Items[0].Value.ToString() == Strings.Get(0x1632e)) && this.chkSetNvcGrid.Checked)
                    {
                        control2.Items[0].Enabled = false;
                    }
                    else
                    {
                        control2.Items[0].Enabled = true;
                    }
                    for (int i = 0; i < control2.Items.Count; i++)
                    {
                        control2.SetItemChecked(i, this.chkSetNvcGrid.Checked);
                    }
                }
            }
            if (this.currentUserId != 0)
            {
                this.UpdateUserPower();
            }
            this.powerEventsEnabled = true;
        }
    }
}
