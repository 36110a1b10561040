#pragma warning disable 1591

namespace Bean.Windows.Forms
{
	partial class frmEditionSelect : global::Bean.Windows.Forms.BeanMainForm
	{
		private global::System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.btnOk = new global::Bean.Windows.Controls.BeanButtonNew();
			this.btnCancel = new global::Bean.Windows.Controls.BeanButtonNew();
			this.chkLocal = new global::DevExpress.XtraEditors.CheckEdit();
			this.chkRemote = new global::DevExpress.XtraEditors.CheckEdit();
			((global::System.ComponentModel.ISupportInitialize)(this.chkLocal.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.chkRemote.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lbTitle
			// 
			this.lbTitle.Visible = false;
			// 
			// btnOk
			// 
			this.btnOk.BackColor = global::System.Drawing.Color.Transparent;
			this.btnOk.BaseColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
			this.btnOk.Boardcolor = global::System.Drawing.Color.Empty;
			this.btnOk.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(20)))));
			this.btnOk.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(20)))));
			this.btnOk.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold);
			this.btnOk.ForeColor = global::System.Drawing.Color.White;
			this.btnOk.HoverfontColor = global::System.Drawing.Color.White;
			this.btnOk.HoverImage = null;
			this.btnOk.IsUseTheme = false;
			this.btnOk.Location = new global::System.Drawing.Point(573, 399);
			this.btnOk.Name = "butCancel";
			this.btnOk.Radius = 4;
			this.btnOk.Size = new global::System.Drawing.Size(80, 34);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "确定";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new global::System.EventHandler(this.BtnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = global::System.Drawing.Color.Transparent;
			this.btnCancel.BaseColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
			this.btnCancel.Boardcolor = global::System.Drawing.Color.Empty;
			this.btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(20)))));
			this.btnCancel.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(20)))));
			this.btnCancel.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold);
			this.btnCancel.ForeColor = global::System.Drawing.Color.White;
			this.btnCancel.HoverfontColor = global::System.Drawing.Color.White;
			this.btnCancel.HoverImage = null;
			this.btnCancel.IsUseTheme = false;
			this.btnCancel.Location = new global::System.Drawing.Point(468, 399);
			this.btnCancel.Name = "butSign";
			this.btnCancel.Radius = 4;
			this.btnCancel.Size = new global::System.Drawing.Size(80, 34);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new global::System.EventHandler(this.BtnCancel_Click);
			// 
			// chkLocal
			// 
			this.chkLocal.Location = new global::System.Drawing.Point(28, 408);
			this.chkLocal.Name = "chkLocal";
			this.chkLocal.Properties.AllowFocused = false;
			this.chkLocal.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold);
			this.chkLocal.Properties.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlDarkDark;
			this.chkLocal.Properties.Appearance.Options.UseFont = true;
			this.chkLocal.Properties.Appearance.Options.UseForeColor = true;
			this.chkLocal.Properties.AutoHeight = false;
			this.chkLocal.Properties.Caption = "本机登录";
			this.chkLocal.Properties.CheckStyle = global::DevExpress.XtraEditors.Controls.CheckStyles.Style16;
			this.chkLocal.Properties.PictureChecked = global::Bean.Windows.Forms.Properties.Resources.RadioChecked;
			this.chkLocal.Properties.PictureUnchecked = global::Bean.Windows.Forms.Properties.Resources.RadioUnchecked;
			this.chkLocal.Properties.RadioGroupIndex = 10;
			this.chkLocal.Size = new global::System.Drawing.Size(85, 19);
			this.chkLocal.TabIndex = 0;
			this.chkLocal.TabStop = false;
			this.chkLocal.CheckedChanged += new global::System.EventHandler(this.radioDB_CheckedChanged);
			// 
			// chkRemote
			// 
			this.chkRemote.EditValue = true;
			this.chkRemote.Location = new global::System.Drawing.Point(137, 408);
			this.chkRemote.Name = "chkRemote";
			this.chkRemote.Properties.AllowFocused = false;
			this.chkRemote.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
			this.chkRemote.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Bold);
			this.chkRemote.Properties.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlDarkDark;
			this.chkRemote.Properties.Appearance.Options.UseBackColor = true;
			this.chkRemote.Properties.Appearance.Options.UseFont = true;
			this.chkRemote.Properties.Appearance.Options.UseForeColor = true;
			this.chkRemote.Properties.AutoHeight = false;
			this.chkRemote.Properties.Caption = "远程登录";
			this.chkRemote.Properties.CheckStyle = global::DevExpress.XtraEditors.Controls.CheckStyles.Style16;
			this.chkRemote.Properties.PictureChecked = global::Bean.Windows.Forms.Properties.Resources.RadioChecked;
			this.chkRemote.Properties.PictureUnchecked = global::Bean.Windows.Forms.Properties.Resources.RadioUnchecked;
			this.chkRemote.Properties.RadioGroupIndex = 10;
			this.chkRemote.Size = new global::System.Drawing.Size(85, 19);
			this.chkRemote.TabIndex = 1;
			this.chkRemote.CheckedChanged += new global::System.EventHandler(this.radioEnter_CheckedChanged);
			// 
			// frmEditionSelect
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.EditionSelectBackground;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new global::System.Drawing.Size(700, 451);
			this.Controls.Add(this.chkRemote);
			this.Controls.Add(this.chkLocal);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditionSelect";
			this.Padding = new global::System.Windows.Forms.Padding(3, 26, 3, 3);
			this.ShowIcon = false;
			this.SysButton = global::Bean.Windows.Forms.ESysButton.Close;
			this.TitleColor = global::System.Drawing.Color.Transparent;
			this.TopMost = true;
			this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.FrmEditionSelect_FormClosing);
			this.Load += new global::System.EventHandler(this.frmEditionSelect_Load);
			this.Controls.SetChildIndex(this.lbTitle, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.chkLocal, 0);
			this.Controls.SetChildIndex(this.chkRemote, 0);
			((global::System.ComponentModel.ISupportInitialize)(this.chkLocal.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.chkRemote.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion

		private global::Bean.Windows.Controls.BeanButtonNew btnOk;
		private global::Bean.Windows.Controls.BeanButtonNew btnCancel;
		private global::DevExpress.XtraEditors.CheckEdit chkLocal;
		private global::DevExpress.XtraEditors.CheckEdit chkRemote;
	}
}

#pragma warning restore 1591
