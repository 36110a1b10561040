using Bean.Class;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace Bean.Windows.Forms
{
	public class xfrmCraeteVendor : SkinMain
	{
		/// <summary>
		/// The record being edited, where ID 0 marks a new vendor. The same ID is passed to the
		/// name and number duplicate checks.
		/// </summary>
		public utVendor vendor;
		private IContainer components;
		private TextEdit MemoEdit5;
		private TextEdit txtLinkMan;
		private TextEdit txtAddress;
		private TextEdit txtName;
		private TextEdit txtMemo;
		private TextEdit txtTel;
		private TextEdit txtNum;
		private Bean.Windows.Controls.BeanButtonNew btnClose;
		private LabelControl labelControl6;
		private Bean.Windows.Controls.BeanButtonNew btnSave;
		private LabelControl labelControl5;
		private LabelControl labelControl4;
		private LabelControl labelControl3;
		private LabelControl labelControl7;
		private LabelControl labelControl2;
		private LabelControl labelControl1;
		public xfrmCraeteVendor()
		{
			this.vendor = new utVendor();
			this.InitializeComponent();
		}
		/// <summary>
		/// Returns false for null, empty or whitespace text, or for text containing # or an
		/// apostrophe. For example, "Acme" passes and "A#1" fails.
		/// </summary>
		private bool MyNameOK(string maStr)
		{
			bool result = true;
			if (string.IsNullOrWhiteSpace(maStr))
			{
				result = false;
			}
			else
			{
				if(maStr.Contains("#") || maStr.Contains("'"))
				{
					result = false;
				}
			}
			return result;
		}
		/// <summary>
		/// Checks run top to bottom in tab order and stop at the first failure, which puts focus on
		/// that editor. The form stays open until every check passes.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!PubFuction.NumOK(this.txtNum.Text, 12, true, true))
			{
				PubFuction.SetFoucs(this.txtNum);
			}
			else
			{
				if (!PubFuction.AllOK(this.txtName.Text, 30, true))
				{
					PubFuction.SetFoucs(this.txtName);
				}
				else
				{
					if (!PubFuction.AllOK(this.txtAddress.Text, 30, false))
					{
						PubFuction.SetFoucs(this.txtAddress);
					}
					else
					{
						if (!PubFuction.AllOK(this.txtLinkMan.Text, 30, false))
						{
							PubFuction.SetFoucs(this.txtLinkMan);
						}
						else
						{
							if (!PubFuction.PhoneNumberOK(this.txtTel.Text, 25, false))
							{
								PubFuction.SetFoucs(this.txtTel);
							}
							else
							{
								if (!PubFuction.AllOK(this.MemoEdit5.Text, 25, false))
								{
									PubFuction.SetFoucs(this.MemoEdit5);
								}
								else
								{
									if (!PubFuction.AllOK(this.txtMemo.Text, 25, false))
									{
										PubFuction.SetFoucs(this.txtMemo);
									}
									else
									{
										// The name is checked trimmed, the same form stored below,
										// while the number is checked and stored untrimmed.
										if (BllFixedAsset.ifExistsVendorName(this.txtName.Text.Trim(), this.vendor.ID))
										{
											XtraMessageBox.Show("供应商名称已存在！");
										}
										else
										{
											if (BllFixedAsset.ifExistsVendorNum(this.txtNum.Text, this.vendor.ID))
											{
												XtraMessageBox.Show("供应商编号已存在！");
											}
											else
											{
												// Only a new vendor (ID 0) is blocked by an existing
												// auxiliary number, so an edited vendor that keeps
												// its number still passes.
												if (AuxiliaryBll.ifExistsNum(2L, this.txtNum.Text) > 0 && this.vendor.ID == 0L)
												{
													XtraMessageBox.Show("不能使用该编号,该编号已经用过此类辅助核算！");
												}
												else
												{
													// s only feeds the failure message; the success
													// message says "created" for edits as well.
													string s = "创建";
													if (this.vendor.ID != 0L)
													{
														s = "更新";
													}
													this.vendor.vNum = this.txtNum.Text;
													this.vendor.vName = this.txtName.Text.Trim();
													this.vendor.vAddress = this.txtAddress.Text;
													this.vendor.linkman = this.txtLinkMan.Text;
													this.vendor.tel = this.txtTel.Text;
													this.vendor.email = this.MemoEdit5.Text;
													this.vendor.memo = this.txtMemo.Text;
													// Status is reset to 0 on every save, edits
													// included.
													this.vendor.status = 0;
													if (BllFixedAsset.CreateVendor(this.vendor))
													{
														XtraMessageBox.Show("供应商已创建成功！");
														// The operation log is written only when the write
														// succeeds.
														OperateLogBll.CallOperateLog("供应商", "供应商", "供应商 新增编号：" + this.vendor.vName);
													}
													else
													{
														XtraMessageBox.Show(s + "供应商失败");
													}
													// Runs after either outcome, so a failed write also
													// closes the dialog.
													base.Close();
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		private void xfrmCraeteVendor_Load(object sender, EventArgs e)
		{
			this.SetDataToControl();
		}
		private void SetDataToControl()
		{
			if (this.vendor.ID != 0L)
			{
				this.lbTitle.Text = "供应商编辑";
				this.txtNum.Text = this.vendor.vNum;
				string a = "供应商编码" + this.vendor.vNum;
				// The lookup key is a fixed label prefixed to vNum; if that entry is in use, the
				// number cannot be edited.
				if (AuxiliaryBll.AuxiliaryIsUsed(a))
				{
					this.txtNum.Enabled = false;
				}
				else
				{
					this.txtNum.Enabled = true;
				}
				this.txtName.Text = this.vendor.vName;
				this.txtAddress.Text = this.vendor.vAddress;
				this.txtLinkMan.Text = this.vendor.linkman;
				this.txtTel.Text = this.vendor.tel;
				this.MemoEdit5.Text = this.vendor.email;
				this.txtMemo.Text = this.vendor.memo;
			}
			else
			{
				this.lbTitle.Text = "供应商增加";
				// Assumes at least one type comes back, since an empty list would throw at index
				// 0.
				IList<utAuxiliary> auxiliaryType = AuxiliaryBll.GetAuxiliaryType("供应商");
				this.txtNum.Text = AuxiliaryBll.AutoNum(auxiliaryType[0].ID);
			}
			// Runs in both modes so typing starts at the name.
			this.txtName.Focus();
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// AcceptButton and CancelButton tie Enter to save and Esc to the cancel button, which also
		/// returns DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.MemoEdit5 = new TextEdit();
			this.txtLinkMan = new TextEdit();
			this.txtAddress = new TextEdit();
			this.txtName = new TextEdit();
			this.txtMemo = new TextEdit();
			this.txtTel = new TextEdit();
			this.txtNum = new TextEdit();
			this.btnClose = new Bean.Windows.Controls.BeanButtonNew();
			this.labelControl6 = new LabelControl();
			this.btnSave = new Bean.Windows.Controls.BeanButtonNew();
			this.labelControl5 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl7 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.MemoEdit5.Properties.BeginInit();
			this.txtLinkMan.Properties.BeginInit();
			this.txtAddress.Properties.BeginInit();
			this.txtName.Properties.BeginInit();
			this.txtMemo.Properties.BeginInit();
			this.txtTel.Properties.BeginInit();
			this.txtNum.Properties.BeginInit();
			base.SuspendLayout();
			this.lbTitle.Size = new System.Drawing.Size(95, 24);
			this.lbTitle.Text = "供应商增加";
			this.MemoEdit5.EditValue = "";
			this.MemoEdit5.Location = new System.Drawing.Point(131, 237);
			this.MemoEdit5.Name = "MemoEdit5";
			this.MemoEdit5.Size = new System.Drawing.Size(206, 20);
			this.MemoEdit5.TabIndex = 6;
			this.txtLinkMan.Location = new System.Drawing.Point(131, 169);
			this.txtLinkMan.Name = "txtLinkMan";
			this.txtLinkMan.Properties.Mask.EditMask = "^[^\\\\ \\r\\n\\\\'<>+#]*$";
			this.txtLinkMan.Size = new System.Drawing.Size(136, 20);
			this.txtLinkMan.TabIndex = 4;
			this.txtAddress.Location = new System.Drawing.Point(131, 136);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Properties.Mask.EditMask = "^[^\\\\ \\r\\n\\\\'<>+#]*$";
			this.txtAddress.Size = new System.Drawing.Size(206, 20);
			this.txtAddress.TabIndex = 3;
			this.txtName.Location = new System.Drawing.Point(131, 103);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(206, 20);
			this.txtName.TabIndex = 2;
			this.txtMemo.EditValue = "";
			this.txtMemo.Location = new System.Drawing.Point(131, 270);
			this.txtMemo.Name = "txtMemo";
			this.txtMemo.Size = new System.Drawing.Size(206, 20);
			this.txtMemo.TabIndex = 7;
			this.txtTel.Location = new System.Drawing.Point(131, 202);
			this.txtTel.Name = "txtTel";
			this.txtTel.Size = new System.Drawing.Size(136, 20);
			this.txtTel.TabIndex = 5;
			this.txtNum.Location = new System.Drawing.Point(131, 73);
			this.txtNum.Name = "txtNum";
			this.txtNum.Size = new System.Drawing.Size(136, 20);
			this.txtNum.TabIndex = 1;
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
			this.btnClose.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(165, 39, 18);
			this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Bold);
			this.btnClose.ForeColor = System.Drawing.Color.White;
			this.btnClose.HoverfontColor = System.Drawing.Color.White;
			this.btnClose.HoverImage = null;
			this.btnClose.IsUseTheme = true;
			this.btnClose.Location = new System.Drawing.Point(209, 335);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(68, 28);
			this.btnClose.TabIndex = 30;
			this.btnClose.Text = "取消";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.labelControl6.Location = new System.Drawing.Point(40, 273);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(72, 14);
			this.labelControl6.TabIndex = 21;
			this.labelControl6.Text = "备   注：";
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
			this.btnSave.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnSave.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(165, 39, 18);
			this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Font = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Bold);
			this.btnSave.ForeColor = System.Drawing.Color.White;
			this.btnSave.HoverfontColor = System.Drawing.Color.White;
			this.btnSave.HoverImage = null;
			this.btnSave.IsUseTheme = true;
			this.btnSave.Location = new System.Drawing.Point(112, 335);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(68, 28);
			this.btnSave.TabIndex = 29;
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.labelControl5.Location = new System.Drawing.Point(73, 240);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(39, 14);
			this.labelControl5.TabIndex = 23;
			this.labelControl5.Text = "邮箱：";
			this.labelControl4.Location = new System.Drawing.Point(40, 205);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(72, 14);
			this.labelControl4.TabIndex = 22;
			this.labelControl4.Text = "联系电话：";
			this.labelControl3.Location = new System.Drawing.Point(40, 172);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(72, 14);
			this.labelControl3.TabIndex = 24;
			this.labelControl3.Text = "联 系 人：";
			this.labelControl7.Location = new System.Drawing.Point(40, 139);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(72, 14);
			this.labelControl7.TabIndex = 25;
			this.labelControl7.Text = "联系地址：";
			this.labelControl2.Location = new System.Drawing.Point(33, 106);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(79, 14);
			this.labelControl2.TabIndex = 26;
			this.labelControl2.Text = "供应商名称：";
			this.labelControl1.Location = new System.Drawing.Point(33, 76);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(79, 14);
			this.labelControl1.TabIndex = 27;
			this.labelControl1.Text = "供应商编码：";
			base.AcceptButton = this.btnSave;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.CancelButton = this.btnClose;
			base.ClientSize = new System.Drawing.Size(389, 384);
			base.Controls.Add(this.MemoEdit5);
			base.Controls.Add(this.txtLinkMan);
			base.Controls.Add(this.txtAddress);
			base.Controls.Add(this.txtName);
			base.Controls.Add(this.txtMemo);
			base.Controls.Add(this.txtTel);
			base.Controls.Add(this.txtNum);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.labelControl6);
			base.Controls.Add(this.btnSave);
			base.Controls.Add(this.labelControl5);
			base.Controls.Add(this.labelControl4);
			base.Controls.Add(this.labelControl3);
			base.Controls.Add(this.labelControl7);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.labelControl1);
			base.Name = "xfrmCraeteVendor";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "供应商编辑";
			base.Load += new EventHandler(this.xfrmCraeteVendor_Load);
			base.Controls.SetChildIndex(this.lbTitle, 0);
			base.Controls.SetChildIndex(this.labelControl1, 0);
			base.Controls.SetChildIndex(this.labelControl2, 0);
			base.Controls.SetChildIndex(this.labelControl7, 0);
			base.Controls.SetChildIndex(this.labelControl3, 0);
			base.Controls.SetChildIndex(this.labelControl4, 0);
			base.Controls.SetChildIndex(this.labelControl5, 0);
			base.Controls.SetChildIndex(this.btnSave, 0);
			base.Controls.SetChildIndex(this.labelControl6, 0);
			base.Controls.SetChildIndex(this.btnClose, 0);
			base.Controls.SetChildIndex(this.txtNum, 0);
			base.Controls.SetChildIndex(this.txtTel, 0);
			base.Controls.SetChildIndex(this.txtMemo, 0);
			base.Controls.SetChildIndex(this.txtName, 0);
			base.Controls.SetChildIndex(this.txtAddress, 0);
			base.Controls.SetChildIndex(this.txtLinkMan, 0);
			base.Controls.SetChildIndex(this.MemoEdit5, 0);
			this.MemoEdit5.Properties.EndInit();
			this.txtLinkMan.Properties.EndInit();
			this.txtAddress.Properties.EndInit();
			this.txtName.Properties.EndInit();
			this.txtMemo.Properties.EndInit();
			this.txtTel.Properties.EndInit();
			this.txtNum.Properties.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
