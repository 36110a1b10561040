namespace Bean.Windows.Forms
{
    partial class xfrmEndTerm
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
            this.btnSign = new Bean.Windows.Controls.BeanButtonNew();
            this.btnClose = new Bean.Windows.Controls.BeanButtonNew();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.btnCancle = new Bean.Windows.Controls.BeanButtonNew();
            this.btnContinue = new Bean.Windows.Controls.BeanButtonNew();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnProfit = new Bean.Windows.Controls.BeanButtonNew();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(78, 24);
            this.lbTitle.Text = "月末结账";
            // 
            // btnSign
            // 
            this.btnSign.BackColor = System.Drawing.Color.Transparent;
            this.btnSign.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnSign.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnSign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSign.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnSign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnSign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSign.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnSign.ForeColor = System.Drawing.Color.White;
            this.btnSign.HoverfontColor = System.Drawing.Color.White;
            this.btnSign.HoverImage = null;
            this.btnSign.IsUseTheme = true;
            this.btnSign.Location = new System.Drawing.Point(443, 297);
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(68, 28);
            this.btnSign.TabIndex = 0;
            this.btnSign.Text = "结账";
            this.btnSign.UseVisualStyleBackColor = false;
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnClose.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.HoverfontColor = System.Drawing.Color.White;
            this.btnClose.HoverImage = null;
            this.btnClose.IsUseTheme = true;
            this.btnClose.Location = new System.Drawing.Point(533, 297);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(68, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineColor = System.Drawing.Color.White;
            this.labelControl1.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(552, 119);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "结账前请确认本月凭证均已检查签字并完成各项结转。";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.lblPeriod.Location = new System.Drawing.Point(71, 269);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(7, 16);
            this.lblPeriod.TabIndex = 1;
            this.lblPeriod.Text = "-";
            // 
            // btnCancle
            // 
            this.btnCancle.BackColor = System.Drawing.Color.Transparent;
            this.btnCancle.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnCancle.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnCancle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancle.ForeColor = System.Drawing.Color.White;
            this.btnCancle.HoverfontColor = System.Drawing.Color.White;
            this.btnCancle.HoverImage = null;
            this.btnCancle.IsUseTheme = true;
            this.btnCancle.Location = new System.Drawing.Point(41, 297);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(68, 28);
            this.btnCancle.TabIndex = 0;
            this.btnCancle.Text = "继续";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnContinue.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnContinue.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnContinue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContinue.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnContinue.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnContinue.ForeColor = System.Drawing.Color.White;
            this.btnContinue.HoverfontColor = System.Drawing.Color.White;
            this.btnContinue.HoverImage = null;
            this.btnContinue.IsUseTheme = true;
            this.btnContinue.Location = new System.Drawing.Point(357, 297);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(68, 28);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "新建账套";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(223, 54, 49);
            this.groupBox1.Location = new System.Drawing.Point(41, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(564, 176);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "说明";
            // 
            // btnProfit
            // 
            this.btnProfit.BackColor = System.Drawing.Color.Transparent;
            this.btnProfit.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.btnProfit.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnProfit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProfit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnProfit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.btnProfit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProfit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnProfit.ForeColor = System.Drawing.Color.White;
            this.btnProfit.HoverfontColor = System.Drawing.Color.White;
            this.btnProfit.HoverImage = null;
            this.btnProfit.IsUseTheme = true;
            this.btnProfit.Location = new System.Drawing.Point(442, 297);
            this.btnProfit.Name = "btnProfit";
            this.btnProfit.Size = new System.Drawing.Size(81, 28);
            this.btnProfit.TabIndex = 2;
            this.btnProfit.Text = "创建年度收益结转凭证";
            this.btnProfit.UseVisualStyleBackColor = false;
            this.btnProfit.Visible = false;
            this.btnProfit.Click += new System.EventHandler(this.btnProfit_Click);
            // 
            // xfrmEndTerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(643, 362);
            this.Controls.Add(this.btnProfit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnSign);
            this.Name = "xfrmEndTerm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "结账";
            this.Load += new System.EventHandler(this.xfrmEndTerm_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.btnSign, 0);
            this.Controls.SetChildIndex(this.btnCancle, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnContinue, 0);
            this.Controls.SetChildIndex(this.lblPeriod, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnProfit, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Bean.Windows.Controls.BeanButtonNew btnSign;
        private Bean.Windows.Controls.BeanButtonNew btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private Bean.Windows.Controls.BeanButtonNew btnCancle;
        private Bean.Windows.Controls.BeanButtonNew btnContinue;
        private System.Windows.Forms.GroupBox groupBox1;
        private Bean.Windows.Controls.BeanButtonNew btnProfit;
    }
}
