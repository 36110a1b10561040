namespace Bean.Windows.Forms.frmSalary
{
    partial class frmDepartmentInput
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit tedtDepartmentCode;
        private DevExpress.XtraEditors.TextEdit tedtDepartmentName;
        private DevExpress.XtraEditors.TextEdit tedtMannager;
        private DevExpress.XtraEditors.TextEdit tedtPhoneNum;
        private DevExpress.XtraEditors.TextEdit tedtNote;
        private Bean.Windows.Controls.BeanButtonNew btnOk;
        private Bean.Windows.Controls.BeanButtonNew btnCancel;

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
        private System.Windows.Forms.Label labelControl1;
        private System.Windows.Forms.Label labelControl2;
        private System.Windows.Forms.Label labelControl3;
        private System.Windows.Forms.Label labelControl4;
        private System.Windows.Forms.Label labelControl5;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tedtDepartmentCode = new DevExpress.XtraEditors.TextEdit();
            this.tedtDepartmentName = new DevExpress.XtraEditors.TextEdit();
            this.tedtMannager = new DevExpress.XtraEditors.TextEdit();
            this.tedtPhoneNum = new DevExpress.XtraEditors.TextEdit();
            this.tedtNote = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new Bean.Windows.Controls.BeanButtonNew();
            this.btnCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.labelControl2 = new System.Windows.Forms.Label();
            this.labelControl3 = new System.Windows.Forms.Label();
            this.labelControl4 = new System.Windows.Forms.Label();
            this.labelControl5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tedtDepartmentCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtDepartmentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtMannager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtPhoneNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtNote.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(112, 24);
            this.lbTitle.Text = "部门信息";
            // 
            // tedtDepartmentCode
            // 
            this.tedtDepartmentCode.Location = new System.Drawing.Point(159, 58);
            this.tedtDepartmentCode.Name = "tedtDepartmentCode";
            this.tedtDepartmentCode.Size = new System.Drawing.Size(191, 20);
            this.tedtDepartmentCode.TabIndex = 0;
            // 
            // tedtDepartmentName
            // 
            this.tedtDepartmentName.Location = new System.Drawing.Point(159, 91);
            this.tedtDepartmentName.Name = "tedtDepartmentName";
            this.tedtDepartmentName.Size = new System.Drawing.Size(191, 20);
            this.tedtDepartmentName.TabIndex = 1;
            // 
            // tedtMannager
            // 
            this.tedtMannager.Location = new System.Drawing.Point(159, 124);
            this.tedtMannager.Name = "tedtMannager";
            this.tedtMannager.Size = new System.Drawing.Size(191, 20);
            this.tedtMannager.TabIndex = 2;
            // 
            // tedtPhoneNum
            // 
            this.tedtPhoneNum.Location = new System.Drawing.Point(159, 157);
            this.tedtPhoneNum.Name = "tedtPhoneNum";
            this.tedtPhoneNum.Size = new System.Drawing.Size(194, 20);
            this.tedtPhoneNum.TabIndex = 3;
            // 
            // tedtNote
            // 
            this.tedtNote.Location = new System.Drawing.Point(159, 190);
            this.tedtNote.Name = "tedtNote";
            this.tedtNote.Size = new System.Drawing.Size(194, 20);
            this.tedtNote.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnOk.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.HoverfontColor = System.Drawing.Color.White;
            this.btnOk.HoverImage = null;
            this.btnOk.IsUseTheme = true;
            this.btnOk.Location = new System.Drawing.Point(143, 232);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(68, 28);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnCancel.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.HoverfontColor = System.Drawing.Color.White;
            this.btnCancel.HoverImage = null;
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Location = new System.Drawing.Point(247, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = true;
            this.labelControl1.Location = new System.Drawing.Point(103, 195);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 12);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "备 注：";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Location = new System.Drawing.Point(85, 159);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 12);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "电　　话：";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Location = new System.Drawing.Point(85, 127);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 12);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "经 理 人：";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Location = new System.Drawing.Point(79, 95);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 12);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "部门名称：";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Location = new System.Drawing.Point(79, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 12);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "部门编码：";
            // 
            // frmDepartmentInput
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(457, 282);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tedtDepartmentCode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tedtDepartmentName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tedtMannager);
            this.Controls.Add(this.tedtNote);
            this.Controls.Add(this.tedtPhoneNum);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDepartmentInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "部门信息";
            this.Load += new System.EventHandler(this.frmDepartmentInput_Load);
            this.Shown += new System.EventHandler(this.frmDepartmentInput_Shown);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.tedtPhoneNum, 0);
            this.Controls.SetChildIndex(this.tedtNote, 0);
            this.Controls.SetChildIndex(this.tedtMannager, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.tedtDepartmentName, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.tedtDepartmentCode, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tedtDepartmentCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtDepartmentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtMannager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtPhoneNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtNote.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
