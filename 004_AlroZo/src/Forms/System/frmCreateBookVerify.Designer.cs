namespace Bean.Windows.Forms
{
    partial class frmCreateBookVerify
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.speEndDate = new DevExpress.XtraEditors.SpinEdit();
            this.speStartDate = new DevExpress.XtraEditors.SpinEdit();
            this.btnOk = new Bean.Windows.Controls.BeanButtonNew();
            this.cboEditon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSemesterType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBookName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEditon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSemesterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Visible = false;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(279, 209);
            this.txtMemo.Margin = new System.Windows.Forms.Padding(2);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtMemo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.txtMemo.Properties.Appearance.Options.UseBackColor = true;
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Properties.Appearance.Options.UseForeColor = true;
            this.txtMemo.Properties.AutoHeight = false;
            this.txtMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMemo.Size = new System.Drawing.Size(235, 36);
            this.txtMemo.TabIndex = 4;
            this.txtMemo.Validating += new System.ComponentModel.CancelEventHandler(this.txtMemo_Validating);
            // 
            // speEndDate
            // 
            this.speEndDate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speEndDate.Location = new System.Drawing.Point(380, 334);
            this.speEndDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.speEndDate.Name = "speEndDate";
            this.speEndDate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.speEndDate.Properties.Appearance.Options.UseForeColor = true;
            this.speEndDate.Properties.AutoHeight = false;
            this.speEndDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.speEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speEndDate.Properties.IsFloatValue = false;
            this.speEndDate.Properties.Mask.EditMask = "####";
            this.speEndDate.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.speEndDate.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speEndDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.speEndDate.Size = new System.Drawing.Size(49, 26);
            this.speEndDate.TabIndex = 8;
            // 
            // speStartDate
            // 
            this.speStartDate.EditValue = new decimal(new int[] {
            1980,
            0,
            0,
            0});
            this.speStartDate.Location = new System.Drawing.Point(279, 334);
            this.speStartDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.speStartDate.Name = "speStartDate";
            this.speStartDate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.speStartDate.Properties.Appearance.Options.UseForeColor = true;
            this.speStartDate.Properties.AutoHeight = false;
            this.speStartDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.speStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speStartDate.Properties.IsFloatValue = false;
            this.speStartDate.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.speStartDate.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.speStartDate.Properties.MinValue = new decimal(new int[] {
            1980,
            0,
            0,
            0});
            this.speStartDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.speStartDate.Size = new System.Drawing.Size(68, 26);
            this.speStartDate.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.btnOk.Boardcolor = System.Drawing.Color.Empty;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.HoverfontColor = System.Drawing.Color.White;
            this.btnOk.HoverImage = null;
            this.btnOk.IsUseTheme = false;
            this.btnOk.Location = new System.Drawing.Point(182, 381);
            this.btnOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(323, 40);
            this.btnOk.TabIndex = 77;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "保存";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cboEditon
            // 
            this.cboEditon.Location = new System.Drawing.Point(279, 289);
            this.cboEditon.Margin = new System.Windows.Forms.Padding(2);
            this.cboEditon.Name = "cboEditon";
            this.cboEditon.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cboEditon.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.cboEditon.Properties.Appearance.Options.UseFont = true;
            this.cboEditon.Properties.Appearance.Options.UseForeColor = true;
            this.cboEditon.Properties.AutoHeight = false;
            this.cboEditon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboEditon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEditon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboEditon.Size = new System.Drawing.Size(235, 36);
            this.cboEditon.TabIndex = 6;
            // 
            // cboSemesterType
            // 
            this.cboSemesterType.Location = new System.Drawing.Point(279, 249);
            this.cboSemesterType.Margin = new System.Windows.Forms.Padding(2);
            this.cboSemesterType.Name = "cboSemesterType";
            this.cboSemesterType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cboSemesterType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.cboSemesterType.Properties.Appearance.Options.UseFont = true;
            this.cboSemesterType.Properties.Appearance.Options.UseForeColor = true;
            this.cboSemesterType.Properties.AutoHeight = false;
            this.cboSemesterType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboSemesterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSemesterType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSemesterType.Size = new System.Drawing.Size(235, 36);
            this.cboSemesterType.TabIndex = 5;
            // 
            // txtBookName
            // 
            this.txtBookName.Location = new System.Drawing.Point(279, 169);
            this.txtBookName.Margin = new System.Windows.Forms.Padding(2);
            this.txtBookName.Name = "txtBookName";
            this.txtBookName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBookName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtBookName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.txtBookName.Properties.Appearance.Options.UseBackColor = true;
            this.txtBookName.Properties.Appearance.Options.UseFont = true;
            this.txtBookName.Properties.Appearance.Options.UseForeColor = true;
            this.txtBookName.Properties.AutoHeight = false;
            this.txtBookName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBookName.Size = new System.Drawing.Size(235, 36);
            this.txtBookName.TabIndex = 3;
            this.txtBookName.Validating += new System.ComponentModel.CancelEventHandler(this.txtBookName_Validating);
            // 
            // frmCreateBookVerify
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Bean.Windows.Forms.Properties.Resources.NewContentBook;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.speEndDate);
            this.Controls.Add(this.speStartDate);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cboEditon);
            this.Controls.Add(this.cboSemesterType);
            this.Controls.Add(this.txtBookName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateBookVerify";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.SysButton = ESysButton.Close;
            this.TitleColor = System.Drawing.Color.Transparent;
            this.Load += new System.EventHandler(this.frmNew_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.txtBookName, 0);
            this.Controls.SetChildIndex(this.cboSemesterType, 0);
            this.Controls.SetChildIndex(this.cboEditon, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.speStartDate, 0);
            this.Controls.SetChildIndex(this.speEndDate, 0);
            this.Controls.SetChildIndex(this.txtMemo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEditon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSemesterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBookName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SpinEdit speEndDate;
        private DevExpress.XtraEditors.SpinEdit speStartDate;
        private Controls.BeanButtonNew btnOk;
        private DevExpress.XtraEditors.ComboBoxEdit cboEditon;
        private DevExpress.XtraEditors.ComboBoxEdit cboSemesterType;
        private DevExpress.XtraEditors.TextEdit txtBookName;
    }
}
