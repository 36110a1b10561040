namespace Bean.Windows.Forms
{
    partial class frmBookLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBookLogin));
            this.cbBookName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbPassword = new DevExpress.XtraEditors.TextEdit();
            this.btLogin = new Bean.Windows.Controls.BeanButtonNew();
            this.tbSoftWareLoginUserName = new DevExpress.XtraEditors.TextEdit();
            this.lbUserName = new System.Windows.Forms.Label();
            this.lbForgetPassword = new DevExpress.XtraEditors.LabelControl();
            this.linkLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.ckbRemPassword = new DevExpress.XtraEditors.CheckEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.lbBookPassword = new System.Windows.Forms.Label();
            this.lblConnPsw = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ucSoftwareSignIn = new DevExpress.XtraEditors.XtraUserControl();
            this.ucWeChatSignIn = new DevExpress.XtraEditors.XtraUserControl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lbRefresh = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblWeChatTitle = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbBookName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoftWareLoginUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbRemPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.ucSoftwareSignIn.SuspendLayout();
            this.ucWeChatSignIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Visible = false;
            // 
            // cbBookName
            // 
            this.cbBookName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbBookName.Location = new System.Drawing.Point(306, 25);
            this.cbBookName.Margin = new System.Windows.Forms.Padding(2);
            this.cbBookName.Name = "cbBookName";
            this.cbBookName.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.cbBookName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbBookName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.cbBookName.Properties.Appearance.Options.UseBorderColor = true;
            this.cbBookName.Properties.Appearance.Options.UseFont = true;
            this.cbBookName.Properties.Appearance.Options.UseForeColor = true;
            this.cbBookName.Properties.AutoHeight = false;
            this.cbBookName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cbBookName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBookName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbBookName.Size = new System.Drawing.Size(182, 26);
            this.cbBookName.TabIndex = 0;
            this.cbBookName.SelectedIndexChanged += new System.EventHandler(this.cbBookName_SelectedIndexChanged);
            this.cbBookName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBookPassword_KeyDown);
            // 
            // tbPassword
            // 
            this.tbPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbPassword.Location = new System.Drawing.Point(306, 102);
            this.tbPassword.Margin = new System.Windows.Forms.Padding(2);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.tbPassword.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbPassword.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.tbPassword.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPassword.Properties.Appearance.Options.UseFont = true;
            this.tbPassword.Properties.Appearance.Options.UseForeColor = true;
            this.tbPassword.Properties.AutoHeight = false;
            this.tbPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.tbPassword.Properties.NullValuePrompt = "请输入密码";
            this.tbPassword.Properties.NullValuePromptShowForEmptyValue = true;
            this.tbPassword.Properties.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(182, 26);
            this.tbPassword.TabIndex = 3;
            this.tbPassword.ToolTip = "请输入密码";
            this.tbPassword.EditValueChanged += new System.EventHandler(this.tbPassword_TextChanged);
            // 
            // btLogin
            // 
            this.btLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btLogin.BackColor = System.Drawing.Color.Transparent;
            this.btLogin.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btLogin.Boardcolor = System.Drawing.Color.Empty;
            this.btLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(20)))));
            this.btLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(20)))));
            this.btLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLogin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.btLogin.ForeColor = System.Drawing.Color.White;
            this.btLogin.HoverfontColor = System.Drawing.Color.White;
            this.btLogin.HoverImage = null;
            this.btLogin.IsUseTheme = false;
            this.btLogin.Location = new System.Drawing.Point(204, 161);
            this.btLogin.Margin = new System.Windows.Forms.Padding(2);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(284, 35);
            this.btLogin.TabIndex = 7;
            this.btLogin.Text = "登 录";
            this.btLogin.UseVisualStyleBackColor = false;
            this.btLogin.Click += new System.EventHandler(this.ucSoftwareSignIn_btLoginClick);
            // 
            // tbSoftWareLoginUserName
            // 
            this.tbSoftWareLoginUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSoftWareLoginUserName.Location = new System.Drawing.Point(306, 63);
            this.tbSoftWareLoginUserName.Margin = new System.Windows.Forms.Padding(2);
            this.tbSoftWareLoginUserName.Name = "tbSoftWareLoginUserName";
            this.tbSoftWareLoginUserName.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.tbSoftWareLoginUserName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tbSoftWareLoginUserName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.tbSoftWareLoginUserName.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSoftWareLoginUserName.Properties.Appearance.Options.UseFont = true;
            this.tbSoftWareLoginUserName.Properties.Appearance.Options.UseForeColor = true;
            this.tbSoftWareLoginUserName.Properties.AutoHeight = false;
            this.tbSoftWareLoginUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.tbSoftWareLoginUserName.Size = new System.Drawing.Size(182, 26);
            this.tbSoftWareLoginUserName.TabIndex = 2;
            this.tbSoftWareLoginUserName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkEdit1_EditValueChanging);
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.Location = new System.Drawing.Point(494, 334);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(0, 14);
            this.lbUserName.TabIndex = 74;
            // 
            // lbForgetPassword
            // 
            this.lbForgetPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbForgetPassword.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lbForgetPassword.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(173)))), ((int)(((byte)(180)))));
            this.lbForgetPassword.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.lbForgetPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbForgetPassword.Location = new System.Drawing.Point(226, 140);
            this.lbForgetPassword.Name = "lbForgetPassword";
            this.lbForgetPassword.Size = new System.Drawing.Size(65, 12);
            this.lbForgetPassword.TabIndex = 5;
            this.lbForgetPassword.Text = "忘记密码";
            this.lbForgetPassword.Click += new System.EventHandler(this.lbBookPassword_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabel2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.linkLabel2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(173)))), ((int)(((byte)(180)))));
            this.linkLabel2.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.linkLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel2.Location = new System.Drawing.Point(398, 140);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(65, 12);
            this.linkLabel2.TabIndex = 6;
            this.linkLabel2.Text = "服务器配置";
            this.linkLabel2.Click += new System.EventHandler(this.ucSoftwareSignIn_btUpdateServerCfgClick);
            // 
            // ckbRemPassword
            // 
            this.ckbRemPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbRemPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ckbRemPassword.Location = new System.Drawing.Point(501, 103);
            this.ckbRemPassword.Name = "ckbRemPassword";
            this.ckbRemPassword.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.ckbRemPassword.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(173)))), ((int)(((byte)(180)))));
            this.ckbRemPassword.Properties.Appearance.Options.UseFont = true;
            this.ckbRemPassword.Properties.Appearance.Options.UseForeColor = true;
            this.ckbRemPassword.Properties.Caption = "记住密码";
            this.ckbRemPassword.Size = new System.Drawing.Size(75, 19);
            this.ckbRemPassword.TabIndex = 4;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.Image = global::Bean.Windows.Forms.Properties.Resources.帮助;
            this.pictureBox2.Location = new System.Drawing.Point(72, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(106, 106);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 75;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(173)))), ((int)(((byte)(180)))));
            this.label2.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Location = new System.Drawing.Point(501, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "账套管理";
            this.label2.Click += new System.EventHandler(this.ucSoftwareSignIn_btServerCfgClick);
            // 
            // lbBookPassword
            // 
            this.lbBookPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbBookPassword.AutoSize = true;
            this.lbBookPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.lbBookPassword.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lbBookPassword.ForeColor = System.Drawing.SystemColors.Control;
            this.lbBookPassword.Location = new System.Drawing.Point(205, 100);
            this.lbBookPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBookPassword.Name = "lbBookPassword";
            this.lbBookPassword.Padding = new System.Windows.Forms.Padding(15, 7, 15, 7);
            this.lbBookPassword.Size = new System.Drawing.Size(97, 28);
            this.lbBookPassword.TabIndex = 26;
            this.lbBookPassword.Text = "登录密码:";
            // 
            // lblConnPsw
            // 
            this.lblConnPsw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblConnPsw.AutoSize = true;
            this.lblConnPsw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.lblConnPsw.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblConnPsw.ForeColor = System.Drawing.SystemColors.Control;
            this.lblConnPsw.Location = new System.Drawing.Point(205, 61);
            this.lblConnPsw.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblConnPsw.Name = "lblConnPsw";
            this.lblConnPsw.Padding = new System.Windows.Forms.Padding(15, 7, 15, 7);
            this.lblConnPsw.Size = new System.Drawing.Size(97, 28);
            this.lblConnPsw.TabIndex = 26;
            this.lblConnPsw.Text = "用户名:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(205, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(15, 7, 15, 7);
            this.label1.Size = new System.Drawing.Size(97, 28);
            this.label1.TabIndex = 25;
            this.label1.Text = "账套名称:";
            // 
            // ucSoftwareSignIn
            // 
            this.ucSoftwareSignIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucSoftwareSignIn.Appearance.BackColor = System.Drawing.Color.White;
            this.ucSoftwareSignIn.Appearance.Options.UseBackColor = true;
            this.ucSoftwareSignIn.Controls.Add(this.ckbRemPassword);
            this.ucSoftwareSignIn.Controls.Add(this.linkLabel2);
            this.ucSoftwareSignIn.Controls.Add(this.lbForgetPassword);
            this.ucSoftwareSignIn.Controls.Add(this.label2);
            this.ucSoftwareSignIn.Controls.Add(this.lbUserName);
            this.ucSoftwareSignIn.Controls.Add(this.btLogin);
            this.ucSoftwareSignIn.Controls.Add(this.tbSoftWareLoginUserName);
            this.ucSoftwareSignIn.Controls.Add(this.tbPassword);
            this.ucSoftwareSignIn.Controls.Add(this.cbBookName);
            this.ucSoftwareSignIn.Controls.Add(this.lblConnPsw);
            this.ucSoftwareSignIn.Controls.Add(this.lbBookPassword);
            this.ucSoftwareSignIn.Controls.Add(this.label1);
            this.ucSoftwareSignIn.Controls.Add(this.pictureBox2);
            this.ucSoftwareSignIn.Location = new System.Drawing.Point(6, 222);
            this.ucSoftwareSignIn.Name = "ucSoftwareSignIn";
            this.ucSoftwareSignIn.Size = new System.Drawing.Size(684, 219);
            this.ucSoftwareSignIn.TabIndex = 76;
            this.ucSoftwareSignIn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucSoftwareSignIn_MouseClick);
            // 
            // ucWeChatSignIn
            // 
            this.ucWeChatSignIn.Appearance.BackColor = System.Drawing.Color.White;
            this.ucWeChatSignIn.Appearance.Options.UseBackColor = true;
            this.ucWeChatSignIn.Controls.Add(this.linkLabel1);
            this.ucWeChatSignIn.Controls.Add(this.lbRefresh);
            this.ucWeChatSignIn.Controls.Add(this.pictureBox1);
            this.ucWeChatSignIn.Controls.Add(this.lblWeChatTitle);
            this.ucWeChatSignIn.Controls.Add(this.pictureBox3);
            this.ucWeChatSignIn.Location = new System.Drawing.Point(6, 222);
            this.ucWeChatSignIn.Name = "ucWeChatSignIn";
            this.ucWeChatSignIn.Size = new System.Drawing.Size(684, 219);
            this.ucWeChatSignIn.TabIndex = 77;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(371, 91);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(31, 14);
            this.linkLabel1.TabIndex = 79;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "刷新";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lbRefresh
            // 
            this.lbRefresh.AutoSize = true;
            this.lbRefresh.Location = new System.Drawing.Point(278, 91);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.Size = new System.Drawing.Size(91, 14);
            this.lbRefresh.TabIndex = 78;
            this.lbRefresh.Text = "网络连接失败，";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(276, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(130, 130);
            this.pictureBox1.TabIndex = 78;
            this.pictureBox1.TabStop = false;
            // 
            // lblWeChatTitle
            // 
            this.lblWeChatTitle.AutoSize = true;
            this.lblWeChatTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWeChatTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.lblWeChatTitle.Location = new System.Drawing.Point(247, 6);
            this.lblWeChatTitle.Name = "lblWeChatTitle";
            this.lblWeChatTitle.Size = new System.Drawing.Size(188, 20);
            this.lblWeChatTitle.TabIndex = 78;
            this.lblWeChatTitle.Text = "请使用微信扫码登录";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.WeChatSignInFooter;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox3.Location = new System.Drawing.Point(267, 168);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(147, 48);
            this.pictureBox3.TabIndex = 79;
            this.pictureBox3.TabStop = false;
            // 
            // frmBookLogin
            // 
            this.AcceptButton = this.btLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.LoginBackground;
            this.BorderColor = System.Drawing.Color.Empty;
            this.ClientSize = new System.Drawing.Size(700, 447);
            this.Controls.Add(this.ucSoftwareSignIn);
            this.Controls.Add(this.ucWeChatSignIn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBookLogin";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.SysButton = ESysButton.Close;
            this.TitleColor = System.Drawing.Color.Transparent;
            this.Activated += new System.EventHandler(this.frmBookLogin_Activated);
            this.Load += new System.EventHandler(this.frmBookLogin_Load);
            this.Shown += new System.EventHandler(this.frmBookLogin_Shown);
            this.LocationChanged += new System.EventHandler(this.frmBookLogin_LocationChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmBookLogin_MouseDown);
            this.Controls.SetChildIndex(this.ucWeChatSignIn, 0);
            this.Controls.SetChildIndex(this.ucSoftwareSignIn, 0);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cbBookName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSoftWareLoginUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbRemPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ucSoftwareSignIn.ResumeLayout(false);
            this.ucSoftwareSignIn.PerformLayout();
            this.ucWeChatSignIn.ResumeLayout(false);
            this.ucWeChatSignIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ComboBoxEdit cbBookName;
        private DevExpress.XtraEditors.TextEdit tbPassword;
        private Bean.Windows.Controls.BeanButtonNew btLogin;
        private DevExpress.XtraEditors.TextEdit tbSoftWareLoginUserName;
        private System.Windows.Forms.Label lbUserName;
        private DevExpress.XtraEditors.LabelControl lbForgetPassword;
        private DevExpress.XtraEditors.LabelControl linkLabel2;
        private DevExpress.XtraEditors.CheckEdit ckbRemPassword;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.Label lbBookPassword;
        private System.Windows.Forms.Label lblConnPsw;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.XtraUserControl ucSoftwareSignIn;
        private DevExpress.XtraEditors.XtraUserControl ucWeChatSignIn;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbRefresh;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lblWeChatTitle;
        private System.Windows.Forms.PictureBox pictureBox3;
    }
}
