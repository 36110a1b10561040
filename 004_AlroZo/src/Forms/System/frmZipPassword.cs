/*
 * A password-entry dialog whose caller reads Password after it closes. OK stores the text and
 * returns DialogResult.OK only when PubFuction.AllOK accepts it. Cancel leaves Password empty.
 */
using System;

using System.Drawing;

using System.Windows.Forms;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using Bean.Windows.Controls;

using Bean.Windows.Forms.Common;



namespace Bean.Windows.Forms
{
	public class frmZipPassword : SkinMain
	{
		public frmZipPassword(string text)
		{
			this.Password = "";
			// This call blanks lbTitle, so the caller's text must be set after it.
			this.InitializeComponent();
			this.lbTitle.Text = text;
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			// A rejected entry keeps the dialog open.
			if (!PubFuction.AllOK(this.tbValue.Text, 12, false))
			{
				PubFuction.XktcmdqmS2(this.tbValue);
				return;
			}
			this.Password = this.tbValue.Text;
			base.DialogResult = DialogResult.OK;
			base.Close();
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// btnCancel's DialogResult already makes the form's result Cancel.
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
		private void InitializeComponent()
		{
			this.btnCancel = new BeanButtonNew();
			this.btnOK = new BeanButtonNew();
			this.tbValue = new TextEdit();
			this.labelControl4 = new LabelControl();
			((System.ComponentModel.ISupportInitialize)this.tbValue.Properties).BeginInit();
			base.SuspendLayout();
			this.lbTitle.Size = new Size(78, 24);
			this.lbTitle.Text = "";
			this.btnCancel.BackColor = Color.Transparent;
			this.btnCancel.BaseColor = Color.FromArgb(234, 73, 65);
			this.btnCancel.Boardcolor = Color.FromArgb(201, 49, 46);
			this.btnCancel.Cursor = Cursors.Hand;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
			this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.Font = new Font("宋体", 10f, FontStyle.Bold);
			this.btnCancel.ForeColor = Color.White;
			this.btnCancel.HoverfontColor = Color.White;
			this.btnCancel.HoverImage = null;
			this.btnCancel.IsUseTheme = true;
			this.btnCancel.Location = new Point(182, 150);
			this.btnCancel.Margin = new Padding(2);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(68, 28);
			this.btnCancel.TabIndex = 2;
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
			this.btnOK.Font = new Font("宋体", 10f, FontStyle.Bold);
			this.btnOK.ForeColor = Color.White;
			this.btnOK.HoverfontColor = Color.White;
			this.btnOK.HoverImage = null;
			this.btnOK.IsUseTheme = true;
			this.btnOK.Location = new Point(83, 150);
			this.btnOK.Margin = new Padding(2);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(68, 28);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "保存";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.tbValue.Location = new Point(78, 90);
			this.tbValue.Margin = new Padding(2);
			this.tbValue.Name = "tbValue";
			this.tbValue.Properties.Appearance.Font = new Font("宋体", 11f);
			this.tbValue.Properties.Appearance.Options.UseFont = true;
			this.tbValue.Properties.BorderStyle = BorderStyles.Flat;
			this.tbValue.Size = new Size(186, 24);
			this.tbValue.TabIndex = 0;
			this.labelControl4.Appearance.BackColor = Color.Transparent;
			this.labelControl4.Appearance.Font = new Font("宋体", 9f);
			this.labelControl4.Appearance.ForeColor = Color.Black;
			this.labelControl4.Appearance.Options.UseBackColor = true;
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Appearance.Options.UseForeColor = true;
			this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl4.Location = new Point(20, 89);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(62, 27);
			this.labelControl4.TabIndex = 79;
			this.labelControl4.Text = "压缩密码:";
			base.AcceptButton = this.btnOK;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new Size(332, 200);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.tbValue);
			base.Controls.Add(this.labelControl4);
			base.MainColor = Color.Empty;
			base.Name = "frmZipPassword";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "";
			base.Controls.SetChildIndex(this.lbTitle, 0);
			base.Controls.SetChildIndex(this.labelControl4, 0);
			base.Controls.SetChildIndex(this.tbValue, 0);
			base.Controls.SetChildIndex(this.btnOK, 0);
			base.Controls.SetChildIndex(this.btnCancel, 0);
			((System.ComponentModel.ISupportInitialize)this.tbValue.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public string Password;
		private System.ComponentModel.IContainer components;
		private BeanButtonNew btnCancel;
		private BeanButtonNew btnOK;
		private TextEdit tbValue;
		private LabelControl labelControl4;
	}
}
