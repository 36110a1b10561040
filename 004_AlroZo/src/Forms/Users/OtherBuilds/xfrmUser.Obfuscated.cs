/*
 * Manages groups and users in a two-level tree: group nodes at the root and user nodes under them.
 * btnSave_Click validates and saves names through alVPo9HEy7t, updates the tree and logs through
 * OperateLogBll. treeUsers_AfterSelect clears k0DPonZoQhd, fills the book list and the "powers"
 * checklists from the group's pipe-separated power string held in le2PovHCoH5, and then sets the
 * flag again. powers_ItemCheck edits le2PovHCoH5 and, while that flag is set and ATOPolGeT5K is
 * nonzero, calls SaveGroupPower to store the joined mask under ATOPolGeT5K. Checkbox handlers are
 * detached while code sets their state, so those changes don't run them.
 */
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Bean.Windows.Forms
{
	public partial class xfrmUser : XtraForm
	{
		/// <summary>
		/// Picks one of four branches by gfTPor6svxr: rename the selected group, rename the
		/// selected user, add a root group, or, for any other value, add a user under the selected
		/// group. Each branch that gets past its checks clears JylPd9rpnLQ and hides W0nPdl8Xtsg at
		/// the end.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Nothing is saved unless TRVPdJWQZLy is showing, and an empty name shows a message
			// and stops before any lookup.
			if (!this.TRVPdJWQZLy.Visible)
			{
				return;
			}
			if (this.JylPd9rpnLQ.Text == "")
			{
				XtraMessageBox.Show("名称不能为空");
				return;
			}
			if (this.gfTPor6svxr == xfrmUser.EditType.ustGroup)
			{
				// When renaming, the selected node's Tag is parsed as the id and passed with the
				// name. The same id goes into the object, so CreateGroup gets a nonzero ID rather
				// than 0. A Tag that is not numeric makes int.Parse throw.
				if (this.alVPo9HEy7t.ifExistsGroup(this.JylPd9rpnLQ.Text, (long)int.Parse(this.iEwPdYcnKyG.SelectedNode.Tag.ToString())))
				{
					XtraMessageBox.Show("此组名称已经存在系统中，请尝试其他名称！");
					return;
				}
				utUserGroup _utUserGroup = new utUserGroup();
				_utUserGroup.ID = (long) int.Parse(this.iEwPdYcnKyG.SelectedNode.Tag.ToString());
				_utUserGroup.gName = this.JylPd9rpnLQ.Text;
				_utUserGroup.power = "";
				_utUserGroup.bID = 0;
				_utUserGroup.status = 0;
				this.alVPo9HEy7t.CreateGroup(_utUserGroup);
				// Only the node's Text changes. Its Tag and Name keep the existing id.
				this.iEwPdYcnKyG.SelectedNode.Text = this.JylPd9rpnLQ.Text;
				this.iEwPdYcnKyG.Select();
				OperateLogBll.CallOperateLog("权限管理", "修改", "修改分组：" + _utUserGroup.gName);
			}
			else if (this.gfTPor6svxr == xfrmUser.EditType.utUsers)
			{
				if (this.alVPo9HEy7t.ifExistsUser(this.JylPd9rpnLQ.Text, (long)int.Parse(this.iEwPdYcnKyG.SelectedNode.Tag.ToString())))
				{
					XtraMessageBox.Show("此用户名称已经存在系统中，请尝试其他名称！");
					return;
				}
				utUsers _utUsers = new utUsers();
				_utUsers.ID = (long) int.Parse(this.iEwPdYcnKyG.SelectedNode.Tag.ToString());
				_utUsers.uName = this.JylPd9rpnLQ.Text;
				_utUsers.gID = 0;
				_utUsers.status = 0;
				this.alVPo9HEy7t.CreateUser(_utUsers);
				this.iEwPdYcnKyG.SelectedNode.Text = this.JylPd9rpnLQ.Text;
				this.iEwPdYcnKyG.Select();
				OperateLogBll.CallOperateLog("权限管理", "修改", "修改用户：" + _utUsers.uName);
			}
			else if (this.gfTPor6svxr == xfrmUser.EditType.newGroup)
			{
				// A new group is checked with id 0, the same ID the object carries into
				// CreateGroup.
				if (this.alVPo9HEy7t.ifExistsGroup(this.JylPd9rpnLQ.Text, 0L))
				{
					XtraMessageBox.Show("此组名称已经存在系统中，请尝试其他名称！");
					return;
				}
				TreeNode treeNode = new TreeNode();
				utUserGroup _utUserGroup = new utUserGroup();
				_utUserGroup.ID = 0L;
				_utUserGroup.power = "";
				_utUserGroup.bID = 0;
				_utUserGroup.status = 0;
				_utUserGroup.gName = this.JylPd9rpnLQ.Text;
				this.alVPo9HEy7t.CreateGroup(_utUserGroup);
				treeNode.Text = _utUserGroup.gName;
				// Tag and Name read _utUserGroup.ID after CreateGroup returns, so any ID the call
				// writes back ends up on the node. Later code parses Tag as the group id.
				treeNode.Tag = _utUserGroup.ID;
				treeNode.Name = _utUserGroup.ID.ToString();
				// Added at the root, so the new node has Level 0, which the rest of the form
				// treats as a group.
				this.iEwPdYcnKyG.Nodes.Add(treeNode);
				this.iEwPdYcnKyG.SelectedNode = treeNode;
				this.iEwPdYcnKyG.Select();
				OperateLogBll.CallOperateLog("权限管理", "新增", "新增分组：" + _utUserGroup.gName);
			}
			else
			{
				if (this.alVPo9HEy7t.ifExistsUser(this.JylPd9rpnLQ.Text, 0L))
				{
					XtraMessageBox.Show("此用户名称已经存在系统中，请尝试其他名称！");
					return;
				}
				TreeNode treeNode2 = new TreeNode();
				utUsers _utUsers = new utUsers();
				_utUsers.ID = 0L;
				// The group id comes from the selected node when it is a group, or from its parent
				// when a user is selected. For example, selecting a user under a group node whose
				// Tag is 3 gives gID 3.
				_utUsers.gID = int.Parse(((this.iEwPdYcnKyG.SelectedNode.Level == 0) ? this.iEwPdYcnKyG.SelectedNode.Tag : this.iEwPdYcnKyG.SelectedNode.Parent.Tag).ToString());
				_utUsers.passWord = "";
				_utUsers.status = 0;
				_utUsers.uName = this.JylPd9rpnLQ.Text;
				// Only this branch checks CreateUser's result. On failure it returns before the
				// tree is changed, leaving the text box and W0nPdl8Xtsg as they were.
				bool flag = this.alVPo9HEy7t.CreateUser(_utUsers);
				if (flag)
				{
					this.W0nPdl8Xtsg.Visible = false;
					XtraMessageBox.Show("新增用户：" + _utUsers.uName + " 成功！");
				}
				else
				{
					XtraMessageBox.Show("新增用户：" + _utUsers.uName + " 失败！");
					return;
				}
				treeNode2.Text = _utUsers.uName;
				treeNode2.Tag = _utUsers.ID;
				treeNode2.Name = _utUsers.ID.ToString();
				// The new user node goes under the same group node that supplied gID, which keeps
				// users exactly one level below their group.
				if (this.iEwPdYcnKyG.SelectedNode.Level == 0)
				{
					this.iEwPdYcnKyG.SelectedNode.Nodes.Add(treeNode2);
				}
				else
				{
					this.iEwPdYcnKyG.SelectedNode.Parent.Nodes.Add(treeNode2);
				}
				this.iEwPdYcnKyG.SelectedNode = treeNode2;
				this.iEwPdYcnKyG.Select();
				OperateLogBll.CallOperateLog("权限管理", "新增", "新增用户：" + _utUsers.uName);
			}
			this.JylPd9rpnLQ.Text = "";
			this.W0nPdl8Xtsg.Visible = false;
		}

		/// <summary>
		/// Leaves k0DPonZoQhd false for the whole method so powers_ItemCheck does not save while
		/// the lists are being filled. Group nodes enable the first two buttons, clear fqyPQNo6QeW
		/// and show tab 1. User nodes enable the other three buttons, show tab 0 and load the
		/// user's books.
		/// </summary>
		private void treeUsers_AfterSelect(object sender, TreeViewEventArgs e)
		{
			this.k0DPonZoQhd = false;
			if (this.iEwPdYcnKyG.SelectedNode.Level == 0)
			{
				this.LOtPoSh0Gtx.Enabled = true;
				this.pCAPo1goMPN.Enabled = true;
				this.x7EPoCxOEBx.Enabled = false;
				this.HTRPoB7bHpZ.Enabled = false;
				this.QeNPdiu0S2a.Enabled = false;
				this.d2ZPQpHubWJ.SelectedTabPageIndex = 1;
				this.xOmPoY456si = false;
				this.fqyPQNo6QeW.UnCheckAll();
			}
			else
			{
				this.LOtPoSh0Gtx.Enabled = false;
				this.pCAPo1goMPN.Enabled = false;
				this.x7EPoCxOEBx.Enabled = true;
				this.HTRPoB7bHpZ.Enabled = true;
				this.QeNPdiu0S2a.Enabled = true;
				this.d2ZPQpHubWJ.SelectedTabPageIndex = 0;
				this.xOmPoY456si = false;
				// The user is looked up by the node's Text, not by its Tag.
				utUsers user = this.alVPo9HEy7t.GetUser(this.iEwPdYcnKyG.SelectedNode.Text);
				if (user != null && user.books != null)
				{
					foreach (CheckedListBoxItem checkedListBoxItem in this.fqyPQNo6QeW.Items)
					{
						// books holds values wrapped in pipes, and an item is checked only when
						// "|value|" occurs in it. With books "|2|15|", item 15 is checked but item
						// 5 is not, because the delimiters stop "5" from matching inside "15".
						if (user.books.IndexOf("|" + checkedListBoxItem.Value.ToString() + "|") >= 0)
						{
							checkedListBoxItem.CheckState = CheckState.Checked;
						}
						else
						{
							checkedListBoxItem.CheckState = CheckState.Unchecked;
						}
					}
				}
				else
				{
					this.fqyPQNo6QeW.UnCheckAll();
				}
			}
			// For a user node whose text equals the literal super-user name, the five checkboxes'
			// CheckedChanged handlers are detached first. Everything is then checked and locked,
			// and the handlers are attached again, so setting Checked does not run them.
			if (e.Node.Level != 0 && this.iEwPdYcnKyG.SelectedNode.Text.Equals("超级管理员"))
			{
				this.jYRPdwjvEfo.CheckedChanged -= this.qWSPoN0urfQ;
				this.JxbPdgsuRbZ.CheckedChanged -= this.uhbPo5yeycF;
				this.PxsPdrXiiMS.CheckedChanged -= this.pgHPo49Ah5A;
				this.jHZPdnwnRBT.CheckedChanged -= this.wGqPo7wYwBx;
				this.aglPQT0mSof.CheckedChanged -= this.Dk9PoyTuS2l;
				this.fqyPQNo6QeW.CheckAll();
				this.fqyPQNo6QeW.Enabled = false;
				this.aglPQT0mSof.Checked = true;
				this.jHZPdnwnRBT.Checked = true;
				this.PxsPdrXiiMS.Checked = true;
				this.JxbPdgsuRbZ.Checked = true;
				this.jYRPdwjvEfo.Checked = true;
				this.aglPQT0mSof.Enabled = false;
				this.jHZPdnwnRBT.Enabled = false;
				this.PxsPdrXiiMS.Enabled = false;
				this.JxbPdgsuRbZ.Enabled = false;
				// Only children of zATPoAxqvq3 named "tabPage…", and inside them controls named
				// "powers…", are treated as permission lists. Each one is cast to
				// CheckedListBoxControl, so a control of another type with that prefix would throw
				// InvalidCastException.
				foreach (Control control in this.zATPoAxqvq3.Controls)
				{
					if (control.Name.StartsWith("tabPage"))
					{
						foreach (Control control2 in control.Controls)
						{
							if (control2.Name.StartsWith("powers"))
							{
								CheckedListBoxControl checkedListBoxControl = (CheckedListBoxControl)control2;
								checkedListBoxControl.CheckAll();
								checkedListBoxControl.Enabled = false;
								for (int i = 0; i < checkedListBoxControl.Items.Count; i++)
								{
									checkedListBoxControl.Items[i].Enabled = true;
								}
							}
						}
					}
				}
				this.jYRPdwjvEfo.CheckedChanged += this.qWSPoN0urfQ;
				this.JxbPdgsuRbZ.CheckedChanged += this.uhbPo5yeycF;
				this.PxsPdrXiiMS.CheckedChanged += this.pgHPo49Ah5A;
				this.jHZPdnwnRBT.CheckedChanged += this.wGqPo7wYwBx;
				this.aglPQT0mSof.CheckedChanged += this.Dk9PoyTuS2l;
			}
			else
			{
				// For any other node, the five checkboxes and all permission lists are reset to
				// unchecked and enabled, with handlers detached, before the group's stored mask is
				// applied.
				this.jYRPdwjvEfo.CheckedChanged -= this.qWSPoN0urfQ;
				this.JxbPdgsuRbZ.CheckedChanged -= this.uhbPo5yeycF;
				this.PxsPdrXiiMS.CheckedChanged -= this.pgHPo49Ah5A;
				this.jHZPdnwnRBT.CheckedChanged -= this.wGqPo7wYwBx;
				this.aglPQT0mSof.CheckedChanged -= this.Dk9PoyTuS2l;
				this.fqyPQNo6QeW.Enabled = true;
				this.aglPQT0mSof.Enabled = true;
				this.jHZPdnwnRBT.Enabled = true;
				this.PxsPdrXiiMS.Enabled = true;
				this.JxbPdgsuRbZ.Enabled = true;
				this.aglPQT0mSof.Checked = false;
				this.jHZPdnwnRBT.Checked = false;
				this.PxsPdrXiiMS.Checked = false;
				this.JxbPdgsuRbZ.Checked = false;
				this.jYRPdwjvEfo.Checked = false;
				foreach (Control control3 in this.zATPoAxqvq3.Controls)
				{
					if (control3.Name.StartsWith("tabPage"))
					{
						foreach (Control control4 in control3.Controls)
						{
							if (control4.Name.StartsWith("powers"))
							{
								CheckedListBoxControl checkedListBoxControl2 = (CheckedListBoxControl)control4;
								checkedListBoxControl2.UnCheckAll();
								for (int j = 0; j < checkedListBoxControl2.Items.Count; j++)
								{
									checkedListBoxControl2.Items[j].Enabled = true;
								}
								checkedListBoxControl2.Enabled = true;
							}
						}
					}
				}
				this.jYRPdwjvEfo.CheckedChanged += this.qWSPoN0urfQ;
				this.JxbPdgsuRbZ.CheckedChanged += this.uhbPo5yeycF;
				this.PxsPdrXiiMS.CheckedChanged += this.pgHPo49Ah5A;
				this.jHZPdnwnRBT.CheckedChanged += this.wGqPo7wYwBx;
				this.aglPQT0mSof.CheckedChanged += this.Dk9PoyTuS2l;
				// The group id is the node's own Tag for a group, or its parent's Tag for a user.
				// Only the first element returned by GetGroup is used.
				utUserGroup utUserGroup = this.alVPo9HEy7t.GetGroup((e.Node.Level == 0) ? int.Parse(e.Node.Tag.ToString()) : int.Parse(e.Node.Parent.Tag.ToString()))[0];
				if (utUserGroup.power != "" && utUserGroup.power != null)
				{
					// power is split on '|' into one segment per permission list. An empty or null
					// power falls back to a mask of all-'0' segments, which leaves every item
					// unchecked.
					this.le2PovHCoH5 = utUserGroup.power.Split(new char[]
					{
						'|'
					});
				}
				else
				{
					this.le2PovHCoH5 = "000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000|000000000000000000000000000000000000000000000000000000000000".Split(new char[]
					{
						'|'
					});
				}
				foreach (Control control5 in this.zATPoAxqvq3.Controls)
				{
					if (control5.Name.StartsWith("tabPage"))
					{
						foreach (Control control6 in control5.Controls)
						{
							if (control6.Name.StartsWith("powers"))
							{
								CheckedListBoxControl checkedListBoxControl3 = (CheckedListBoxControl)control6;
								// The segment index is the list's name after its six-character
								// "powers" prefix, so "powers4" reads segment 4. Character k of
								// that segment sets item k: '0' means unchecked and anything else
								// means checked.
								int num = int.Parse(checkedListBoxControl3.Name.Remove(0, 6));
								for (int k = 0; k < ((CheckedListBoxControl)control6).Items.Count; k++)
								{
									((CheckedListBoxControl)control6).SetItemChecked(k, (this.le2PovHCoH5[num].Substring(k, 1) == "0") ? false : true);
									// If item 0 has value "1" and the segment has a '1' after
									// position 0, item 0 is forced checked and disabled, with
									// powers_ItemCheck detached while this happens. Otherwise item
									// 0 is enabled again. For example, "0010" locks item 0, while
									// "1000" and "0000" leave it enabled.
									if (this.le2PovHCoH5[num].LastIndexOf("1") > 0 && checkedListBoxControl3.Items[0].Value.ToString() == "1")
									{
										checkedListBoxControl3.ItemCheck -= this.powers_ItemCheck;
										checkedListBoxControl3.Items[0].CheckState = CheckState.Checked;
										checkedListBoxControl3.Items[0].Enabled = false;
										checkedListBoxControl3.ItemCheck += this.powers_ItemCheck;
									}
									else if (checkedListBoxControl3.Items[0].Value.ToString() == "1")
									{
										checkedListBoxControl3.Items[0].Enabled = true;
									}
								}
							}
						}
					}
				}
				// ATOPolGeT5K records which group's mask is loaded, and SaveGroupPower uses it as
				// the save target. On moving to a different group, the five checkboxes are cleared
				// without running their handlers, and then the new id is stored.
				if (this.ATOPolGeT5K != (int)utUserGroup.ID)
				{
					this.jYRPdwjvEfo.CheckedChanged -= this.qWSPoN0urfQ;
					this.JxbPdgsuRbZ.CheckedChanged -= this.uhbPo5yeycF;
					this.PxsPdrXiiMS.CheckedChanged -= this.pgHPo49Ah5A;
					this.jHZPdnwnRBT.CheckedChanged -= this.wGqPo7wYwBx;
					this.aglPQT0mSof.CheckedChanged -= this.Dk9PoyTuS2l;
					this.jYRPdwjvEfo.Checked = false;
					this.JxbPdgsuRbZ.Checked = false;
					this.PxsPdrXiiMS.Checked = false;
					this.jHZPdnwnRBT.Checked = false;
					this.aglPQT0mSof.Checked = false;
					this.jYRPdwjvEfo.CheckedChanged += this.qWSPoN0urfQ;
					this.JxbPdgsuRbZ.CheckedChanged += this.uhbPo5yeycF;
					this.PxsPdrXiiMS.CheckedChanged += this.pgHPo49Ah5A;
					this.jHZPdnwnRBT.CheckedChanged += this.wGqPo7wYwBx;
					this.aglPQT0mSof.CheckedChanged += this.Dk9PoyTuS2l;
					this.ATOPolGeT5K = (int)utUserGroup.ID;
				}
			}
			// The logged-in user's own rights also gate editing. Unless SavedData.UserName is the
			// literal super-user name, a '0' at character 1 of UserPower segment 28 disables the
			// book list. The super-user node keeps that list disabled as well.
			if (SavedData.UserName != "超级管理员" && SavedData.UserPower.Split(new[] { '|' })[28][1].ToString() == "0")
			{
				this.fqyPQNo6QeW.Enabled = false;
			}
			else if (e.Node.Level != 0 && this.iEwPdYcnKyG.SelectedNode.Text.Equals("超级管理员"))
			{
				this.fqyPQNo6QeW.Enabled = false;
			}
			else
			{
				this.fqyPQNo6QeW.Enabled = true;
			}
			// Character 3 of the same segment controls the permission area. A '0' there disables
			// every child of zATPoAxqvq3 and jYRPdwjvEfo. Otherwise they are re-enabled, except on
			// the super-user node, where only jYRPdwjvEfo is disabled.
			if (SavedData.UserName != "超级管理员" && SavedData.UserPower.Split(new[] { '|' })[28][3].ToString() == "0")
			{
				foreach (Control control7 in this.zATPoAxqvq3.Controls)
				{
					((Control)control7).Enabled = false;
				}
				((Control)this.jYRPdwjvEfo).Enabled = false;
			}
			else if (e.Node.Level != 0 && this.iEwPdYcnKyG.SelectedNode.Text.Equals("超级管理员"))
			{
				((Control)this.jYRPdwjvEfo).Enabled = false;
			}
			else
			{
				foreach (Control control8 in this.zATPoAxqvq3.Controls)
				{
					((Control)control8).Enabled = true;
				}
				((Control)this.jYRPdwjvEfo).Enabled = true;
			}
			// Set again only after every check has been loaded, so from here on user clicks in the
			// permission lists are saved.
			this.k0DPonZoQhd = true;
		}

		/// <summary>
		/// Joins le2PovHCoH5 with '|' by appending and then trimming the trailing pipes, so
		/// {"10","01"} becomes "10|01". The result is passed to CreateGroup as the power of a group
		/// with ID ATOPolGeT5K and an empty name.
		/// </summary>
		private void SaveGroupPower()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			string[] array = this.le2PovHCoH5;
			for (int i = 0; i < array.Length; i++)
			{
				string str = array[i];
				stringBuilder.Append(str + "|");
			}
			utUserGroup utUserGroup = new utUserGroup();
			utUserGroup.ID = (long)this.ATOPolGeT5K;
			utUserGroup.gName = "";
			utUserGroup.power = stringBuilder.ToString().TrimEnd(new char[]
			{
				'|'
			});
			utUserGroup.bID = 0;
			utUserGroup.status = 0;
			this.alVPo9HEy7t.CreateGroup(utUserGroup);
			OperateLogBll.CallOperateLog("权限管理", "设置", "设置分组权限：" + utUserGroup.gName);
		}

		/// <summary>
		/// Sends CreateUser a user with the selected node's Tag as its ID, an empty password and a
		/// null uName. A message appears only on success, but the log entry is written in either
		/// case.
		/// </summary>
		private void btnResetPassword_Click(object sender, EventArgs e)
		{
			utUsers _utUsers = new utUsers();
			_utUsers.ID = (long) int.Parse(this.iEwPdYcnKyG.SelectedNode.Tag.ToString());
			_utUsers.gID = 0;
			_utUsers.passWord = "";
			_utUsers.status = 0;
			_utUsers.uName = null;
			if (this.alVPo9HEy7t.CreateUser(_utUsers))
			{
				XtraMessageBox.Show("重置成功");
			}
			OperateLogBll.CallOperateLog("权限管理", "重置", "重置用户密码：" + _utUsers.uName);
		}

		/// <summary>
		/// Left empty, so a selection is never cancelled.
		/// </summary>
		private void treeUsers_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
		}

		/// <summary>
		/// Replaces character e.Index of the list's segment with '1' or '0' according to the new
		/// state. For example, segment "0000" with item 2 checked becomes "0010". The mask is saved
		/// only when a group id is loaded and k0DPonZoQhd is set, so the checks made while loading
		/// are not written back.
		/// </summary>
		private void powers_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			CheckedListBoxControl checkedListBoxControl = (CheckedListBoxControl)sender;
			int num = int.Parse(checkedListBoxControl.Name.Remove(0, 6));
			this.le2PovHCoH5[num] = this.le2PovHCoH5[num].Remove(e.Index, 1).Insert(e.Index, (e.State == CheckState.Checked) ? "1" : "0");
			if (this.ATOPolGeT5K != 0 && this.k0DPonZoQhd)
			{
				this.SaveGroupPower();
			}
			// Applies the same item-0 rule as loading does. The handler is detached while item 0
			// is set, so that change does not call this method again and edit the mask a second
			// time.
			if (this.k0DPonZoQhd)
			{
				if (this.le2PovHCoH5[num].LastIndexOf("1") > 0 && checkedListBoxControl.Items[0].Value.ToString() == "1")
				{
					checkedListBoxControl.ItemCheck -= this.powers_ItemCheck;
					checkedListBoxControl.Items[0].CheckState = CheckState.Checked;
					checkedListBoxControl.Items[0].Enabled = false;
					checkedListBoxControl.ItemCheck += this.powers_ItemCheck;
					return;
				}
				if (checkedListBoxControl.Items[0].Value.ToString() == "1")
				{
					checkedListBoxControl.Items[0].Enabled = true;
				}
			}
		}

		private void xfrmUser_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}
	}
}
