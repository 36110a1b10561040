/*
 * Dialog for changing the logged-in account's password and its optional security question. On load
 * it reads the record for SavedData.UserName to prefill the question and answer. OK, or Enter in
 * an input box, validates the entries, checks the current password with BllUsers.Login, then saves
 * through changePassword, logs the operation and closes. A "forgot password" link opens frmFindPwd
 * and then frmChangePwd for the same user record.
 */
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Class.Model;

namespace Bean.Windows.Forms
{
  public class frmModifyBookPwd : SkinMain
  {
    /// <summary>
    /// Account name passed to Login and changePassword in btnOK_Click; the constructor sets it to
    /// an empty string and nothing in this form assigns it afterwards.
    /// </summary>
    public string userName;
    private BllUsers bllUser;
    private IContainer components;
    private BeanButtonNew btnOK;
    private TextEdit txtOldPwd;
    private BeanButtonNew btnCancel;
    private TextEdit txtPwd;
    private TextEdit txtPwd2;
    private LabelControl lblOldPwd;
    private LabelControl lblPwd;
    private LabelControl label3;
    private TextEdit txtAnswer;
    private LabelControl lblOldPwd2;
    private LabelControl label4;
    private ComboBoxEdit cmbQuestion;
    private LabelControl lblNavigation;

    public frmModifyBookPwd(long bookId)
    {
      // 這個呼叫是 Windows Form 設計工具所需的。
      InitializeComponent();

      this.userName = "";
      this.bllUser = new BllUsers();
    }
    /// <summary>
    /// By the layout, txtPwd sits beside "原密码" and holds the current password, txtOldPwd holds the
    /// new one and txtPwd2 its confirmation. Checks run in a fixed order, and the first failure
    /// stops the save.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      if (!PubFuction.AllOK(this.txtOldPwd.Text, 12, false))
      {
        PubFuction.SetFocus(this.txtOldPwd);
        return;
      }
      if (!PubFuction.AllOK(this.txtPwd2.Text, 12, false))
      {
        PubFuction.SetFocus(this.txtPwd2);
        return;
      }
      if (!PubFuction.AllOK(this.txtAnswer.Text, 24, false))
      {
        PubFuction.SetFocus(this.txtAnswer);
        return;
      }
      if (this.txtOldPwd.Text != this.txtPwd2.Text)
      {
        XtraMessageBox.Show("新密码与确认密码不一致！");
        return;
      }
      // Login with txtPwd verifies the current password before anything is changed.
      if (!BllUsers.Login(this.userName, this.txtPwd.Text))
      {
        XtraMessageBox.Show("密码错误！");
        this.txtPwd.Focus();
        return;
      }
      // If the new password also logs in, it equals the current one, so there is nothing to
      // change.
      if (BllUsers.Login(this.userName, this.txtOldPwd.Text))
      {
        XtraMessageBox.Show("原密码与新密码一致不需要修改！");
        this.txtPwd.Focus();
        return;
      }
      // An empty question is accepted only after the user answers Yes; a chosen question needs a
      // non-empty answer.
      if (this.cmbQuestion.Text == "")
      {
        if (XtraMessageBox.Show("确认没有设置密码提示问题？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
        {
          return;
        }
      }
      else if (this.txtAnswer.Text == "")
      {
        XtraMessageBox.Show("请输入答案！");
        return;
      }
      // Saves txtOldPwd, the new password, with the question and answer; logging and Close run
      // only when this returns true.
      if (!this.bllUser.changePassword(this.userName, this.txtOldPwd.Text, this.cmbQuestion.Text, this.txtAnswer.Text))
      {
        XtraMessageBox.Show("密码错误！");
        this.txtOldPwd.Focus();
        return;
      }
      XtraMessageBox.Show("操作成功！");
      OperateLogBll.CallOperateLog("修改密码", "修改密码", "修改密码");
      base.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      base.Close();
    }

    /// <summary>
    /// txtPwd uses this handler, while the other three input boxes share txtPwd2_KeyDown; both run
    /// the OK logic on Enter.
    /// </summary>
    private void txtPwd_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        this.btnOK_Click(sender, e);
      }
    }

    private void txtPwd2_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        this.btnOK_Click(sender, e);
      }
    }

    /// <summary>
    /// If no record is found, the designer default question stays. A stored null question falls
    /// back to the first list entry.
    /// </summary>
    private void frmModifyBookPwd_Load(object sender, EventArgs e)
    {
      utUsers utUsers = this.bllUser.GetUser(SavedData.UserName);
      if (utUsers == null)
      {
        return;
      }
      this.cmbQuestion.Text = ((utUsers.question == null) ? "您的出生地?" : utUsers.question);
      this.txtAnswer.Text = utUsers.answer;
    }

    /// <summary>
    /// Recovery needs an existing record whose question is not the empty string; the change dialog
    /// opens only if frmFindPwd returns OK.
    /// </summary>
    private void lblNavigation_Click(object sender, EventArgs e)
    {
      BllUsers bllUsers = new BllUsers();
      utUsers utUsers = bllUsers.GetUser(SavedData.UserName);
      if (utUsers == null)
      {
        XtraMessageBox.Show("未找到产品号对应的用户帐号");
      }
      else if (utUsers.question == "")
      {
        XtraMessageBox.Show("此帐号未设置密码提示问题");
      }
      else
      {
        frmFindPwd frmFindPwd = new frmFindPwd();
        frmFindPwd.utuser = utUsers;
        if (frmFindPwd.ShowDialog(this) == DialogResult.OK)
        {
          frmChangePwd frmChangePwd = new frmChangePwd();
          frmChangePwd.utuser = utUsers;
          frmChangePwd.ShowDialog(this);
        }
      }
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
    /// Tab order is current password, new password, confirmation, question, answer, then OK and
    /// Cancel; AcceptButton and CancelButton tie Enter and Esc to the two buttons.
    /// </summary>
    private void InitializeComponent()
    {
      this.txtOldPwd = new TextEdit();
      this.txtPwd = new TextEdit();
      this.txtPwd2 = new TextEdit();
      this.btnCancel = new BeanButtonNew();
      this.btnOK = new BeanButtonNew();
      this.lblOldPwd = new LabelControl();
      this.lblPwd = new LabelControl();
      this.label3 = new LabelControl();
      this.txtAnswer = new TextEdit();
      this.lblOldPwd2 = new LabelControl();
      this.label4 = new LabelControl();
      this.cmbQuestion = new ComboBoxEdit();
      this.lblNavigation = new LabelControl();
      this.txtOldPwd.Properties.BeginInit();
      this.txtPwd.Properties.BeginInit();
      this.txtPwd2.Properties.BeginInit();
      this.txtAnswer.Properties.BeginInit();
      this.cmbQuestion.Properties.BeginInit();
      base.SuspendLayout();
      this.lbTitle.Size = new Size(78, 24);
      this.lbTitle.Text = "修改密码";
      this.txtOldPwd.Location = new Point(190, 105);
      this.txtOldPwd.Margin = new Padding(2);
      this.txtOldPwd.Name = "txtOldPwd";
      this.txtOldPwd.Properties.Appearance.BorderColor = Color.FromArgb(255, 110, 0);
      this.txtOldPwd.Properties.Appearance.Font = new Font("宋体", 11f);
      this.txtOldPwd.Properties.Appearance.Options.UseBorderColor = true;
      this.txtOldPwd.Properties.Appearance.Options.UseFont = true;
      this.txtOldPwd.Properties.AutoHeight = false;
      this.txtOldPwd.Properties.BorderStyle = BorderStyles.HotFlat;
      this.txtOldPwd.Properties.PasswordChar = '*';
      this.txtOldPwd.Size = new Size(163, 30);
      this.txtOldPwd.TabIndex = 2;
      this.txtOldPwd.KeyDown += new KeyEventHandler(this.txtPwd2_KeyDown);
      this.txtPwd.Location = new Point(190, 67);
      this.txtPwd.Margin = new Padding(2);
      this.txtPwd.Name = "txtPwd";
      this.txtPwd.Properties.Appearance.BorderColor = Color.FromArgb(255, 110, 0);
      this.txtPwd.Properties.Appearance.Font = new Font("宋体", 11f);
      this.txtPwd.Properties.Appearance.ForeColor = Color.Black;
      this.txtPwd.Properties.Appearance.Options.UseBorderColor = true;
      this.txtPwd.Properties.Appearance.Options.UseFont = true;
      this.txtPwd.Properties.Appearance.Options.UseForeColor = true;
      this.txtPwd.Properties.AppearanceDisabled.BorderColor = Color.White;
      this.txtPwd.Properties.AppearanceDisabled.Options.UseBorderColor = true;
      this.txtPwd.Properties.AutoHeight = false;
      this.txtPwd.Properties.BorderStyle = BorderStyles.HotFlat;
      this.txtPwd.Properties.PasswordChar = '*';
      this.txtPwd.Size = new Size(163, 30);
      this.txtPwd.TabIndex = 1;
      this.txtPwd.KeyDown += new KeyEventHandler(this.txtPwd_KeyDown);
      this.txtPwd2.Location = new Point(190, 144);
      this.txtPwd2.Margin = new Padding(2);
      this.txtPwd2.Name = "txtPwd2";
      this.txtPwd2.Properties.Appearance.BorderColor = Color.FromArgb(255, 110, 0);
      this.txtPwd2.Properties.Appearance.Font = new Font("宋体", 11f);
      this.txtPwd2.Properties.Appearance.Options.UseBorderColor = true;
      this.txtPwd2.Properties.Appearance.Options.UseFont = true;
      this.txtPwd2.Properties.AutoHeight = false;
      this.txtPwd2.Properties.BorderStyle = BorderStyles.HotFlat;
      this.txtPwd2.Properties.PasswordChar = '*';
      this.txtPwd2.Size = new Size(163, 30);
      this.txtPwd2.TabIndex = 3;
      this.txtPwd2.KeyDown += new KeyEventHandler(this.txtPwd2_KeyDown);
      this.btnCancel.BackColor = Color.Transparent;
      this.btnCancel.BaseColor = Color.FromArgb(234, 73, 65);
      this.btnCancel.Boardcolor = Color.FromArgb(201, 49, 46);
      this.btnCancel.Cursor = Cursors.Hand;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
      this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
      this.btnCancel.FlatStyle = FlatStyle.Flat;
      this.btnCancel.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
      this.btnCancel.ForeColor = Color.White;
      this.btnCancel.HoverfontColor = Color.White;
      this.btnCancel.HoverImage = null;
      this.btnCancel.IsUseTheme = true;
      this.btnCancel.Location = new Point(273, 273);
      this.btnCancel.Margin = new Padding(2);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(68, 28);
      this.btnCancel.TabIndex = 7;
      this.btnCancel.Text = "取消";
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      this.btnOK.BackColor = Color.Transparent;
      this.btnOK.BaseColor = Color.FromArgb(234, 73, 65);
      this.btnOK.Boardcolor = Color.FromArgb(201, 49, 46);
      this.btnOK.Cursor = Cursors.Hand;
      this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
      this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
      this.btnOK.FlatStyle = FlatStyle.Flat;
      this.btnOK.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
      this.btnOK.ForeColor = Color.White;
      this.btnOK.HoverfontColor = Color.White;
      this.btnOK.HoverImage = null;
      this.btnOK.IsUseTheme = true;
      this.btnOK.Location = new Point(100, 273);
      this.btnOK.Margin = new Padding(2);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new Size(68, 28);
      this.btnOK.TabIndex = 6;
      this.btnOK.Text = "确定";
      this.btnOK.UseVisualStyleBackColor = false;
      this.btnOK.Click += new EventHandler(this.btnOK_Click);
      this.lblOldPwd.Appearance.BackColor = Color.FromArgb(255, 110, 0);
      this.lblOldPwd.Appearance.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
      this.lblOldPwd.Appearance.ForeColor = Color.White;
      this.lblOldPwd.AutoSizeMode = LabelAutoSizeMode.None;
      this.lblOldPwd.Location = new Point(100, 67);
      this.lblOldPwd.Name = "lblOldPwd";
      this.lblOldPwd.Size = new Size(93, 30);
      this.lblOldPwd.TabIndex = 4;
      this.lblOldPwd.Text = "原密码";
      this.lblPwd.Appearance.BackColor = Color.FromArgb(255, 110, 0);
      this.lblPwd.Appearance.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
      this.lblPwd.Appearance.ForeColor = Color.White;
      this.lblPwd.AutoSizeMode = LabelAutoSizeMode.None;
      this.lblPwd.Location = new Point(100, 105);
      this.lblPwd.Name = "lblPwd";
      this.lblPwd.Size = new Size(93, 30);
      this.lblPwd.TabIndex = 4;
      this.lblPwd.Text = "新密码";
      this.label3.Appearance.BackColor = Color.FromArgb(255, 110, 0);
      this.label3.Appearance.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
      this.label3.Appearance.ForeColor = Color.White;
      this.label3.AutoSizeMode = LabelAutoSizeMode.None;
      this.label3.Location = new Point(100, 144);
      this.label3.Name = "label3";
      this.label3.Size = new Size(93, 30);
      this.label3.TabIndex = 4;
      this.label3.Text = "确认密码";
      this.txtAnswer.Location = new Point(190, 223);
      this.txtAnswer.Margin = new Padding(2);
      this.txtAnswer.Name = "txtAnswer";
      this.txtAnswer.Properties.Appearance.BorderColor = Color.FromArgb(255, 110, 0);
      this.txtAnswer.Properties.Appearance.Font = new Font("宋体", 11f);
      this.txtAnswer.Properties.Appearance.Options.UseBorderColor = true;
      this.txtAnswer.Properties.Appearance.Options.UseFont = true;
      this.txtAnswer.Properties.AutoHeight = false;
      this.txtAnswer.Properties.BorderStyle = BorderStyles.HotFlat;
      this.txtAnswer.Size = new Size(163, 30);
      this.txtAnswer.TabIndex = 5;
      this.txtAnswer.KeyDown += new KeyEventHandler(this.txtPwd2_KeyDown);
      this.lblOldPwd2.Appearance.BackColor = Color.FromArgb(255, 110, 0);
      this.lblOldPwd2.Appearance.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
      this.lblOldPwd2.Appearance.ForeColor = Color.White;
      this.lblOldPwd2.AutoSizeMode = LabelAutoSizeMode.None;
      this.lblOldPwd2.Location = new Point(100, 183);
      this.lblOldPwd2.Name = "lblOldPwd2";
      this.lblOldPwd2.Size = new Size(93, 30);
      this.lblOldPwd2.TabIndex = 4;
      this.lblOldPwd2.Text = "提示问题";
      this.label4.Appearance.BackColor = Color.FromArgb(255, 110, 0);
      this.label4.Appearance.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
      this.label4.Appearance.ForeColor = Color.White;
      this.label4.AutoSizeMode = LabelAutoSizeMode.None;
      this.label4.Location = new Point(100, 223);
      this.label4.Name = "label4";
      this.label4.Size = new Size(93, 30);
      this.label4.TabIndex = 4;
      this.label4.Text = "问题答案";
      this.cmbQuestion.EditValue = "您的出生地?";
      this.cmbQuestion.Location = new Point(190, 183);
      this.cmbQuestion.Margin = new Padding(2);
      this.cmbQuestion.Name = "cmbQuestion";
      this.cmbQuestion.Properties.Appearance.BorderColor = Color.FromArgb(255, 110, 0);
      this.cmbQuestion.Properties.Appearance.Font = new Font("宋体", 9f);
      this.cmbQuestion.Properties.Appearance.ForeColor = Color.FromArgb(114, 114, 114);
      this.cmbQuestion.Properties.Appearance.Options.UseBorderColor = true;
      this.cmbQuestion.Properties.Appearance.Options.UseFont = true;
      this.cmbQuestion.Properties.Appearance.Options.UseForeColor = true;
      this.cmbQuestion.Properties.AutoHeight = false;
      this.cmbQuestion.Properties.BorderStyle = BorderStyles.HotFlat;
      this.cmbQuestion.Properties.Buttons.AddRange(new EditorButton[]
			{
      new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
      this.cmbQuestion.Properties.Items.AddRange(new object[]
			{
      "您的出生地?",
      "您爸爸的出生地?",
      "您老婆的出生地?",
      "您老公的出生地?",
      "您最喜欢的动物?"
			});
      this.cmbQuestion.Size = new Size(163, 30);
      this.cmbQuestion.TabIndex = 4;
      this.lblNavigation.Appearance.Font = new Font("宋体", 9f, FontStyle.Bold);
      this.lblNavigation.Appearance.ForeColor = Color.FromArgb(168, 173, 180);
      this.lblNavigation.AppearanceHovered.ForeColor = Color.White;
      this.lblNavigation.Cursor = Cursors.Hand;
      this.lblNavigation.Location = new Point(100, 29);
      this.lblNavigation.Name = "lblNavigation";
      this.lblNavigation.Size = new Size(65, 12);
      this.lblNavigation.TabIndex = 0;
      this.lblNavigation.Text = "忘记密码？";
      this.lblNavigation.Click += new EventHandler(this.lblNavigation_Click);
      base.AcceptButton = this.btnOK;
      base.AutoScaleDimensions = new SizeF(6f, 12f);
      base.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      base.CancelButton = this.btnCancel;
      base.ClientSize = new Size(456, 332);
      base.Controls.Add(this.lblNavigation);
      base.Controls.Add(this.label4);
      base.Controls.Add(this.label3);
      base.Controls.Add(this.lblOldPwd2);
      base.Controls.Add(this.lblPwd);
      base.Controls.Add(this.lblOldPwd);
      base.Controls.Add(this.txtAnswer);
      base.Controls.Add(this.cmbQuestion);
      base.Controls.Add(this.txtPwd2);
      base.Controls.Add(this.txtOldPwd);
      base.Controls.Add(this.txtPwd);
      base.Controls.Add(this.btnCancel);
      base.Controls.Add(this.btnOK);
      base.Margin = new Padding(2);
      base.MaximizeBox = false;
      base.MinimizeBox = false;
      base.Name = "frmModifyPwd";
      base.Padding = new Padding(3, 26, 3, 3);
      base.StartPosition = FormStartPosition.CenterParent;
      base.Load += new EventHandler(this.frmModifyBookPwd_Load);
			base.Controls.SetChildIndex(this.lbTitle, 0);
			base.Controls.SetChildIndex(this.btnOK, 0);
			base.Controls.SetChildIndex(this.btnCancel, 0);
			base.Controls.SetChildIndex(this.txtPwd, 0);
			base.Controls.SetChildIndex(this.txtOldPwd, 0);
			base.Controls.SetChildIndex(this.txtPwd2, 0);
			base.Controls.SetChildIndex(this.cmbQuestion, 0);
			base.Controls.SetChildIndex(this.txtAnswer, 0);
			base.Controls.SetChildIndex(this.lblOldPwd, 0);
			base.Controls.SetChildIndex(this.lblPwd, 0);
			base.Controls.SetChildIndex(this.lblOldPwd2, 0);
			base.Controls.SetChildIndex(this.label3, 0);
			base.Controls.SetChildIndex(this.label4, 0);
			base.Controls.SetChildIndex(this.lblNavigation, 0);
      this.txtOldPwd.Properties.EndInit();
      this.txtPwd.Properties.EndInit();
      this.txtPwd2.Properties.EndInit();
      this.txtAnswer.Properties.EndInit();
      this.cmbQuestion.Properties.EndInit();
      base.ResumeLayout(false);
      base.PerformLayout();
    }
  }
}
