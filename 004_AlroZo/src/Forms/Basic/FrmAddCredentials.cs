/*
 * A dialog for adding or editing one voucher summary text. The constructor used fixes the mode:
 * the parameterless one leaves model null for adding, while the other keeps the passed object for
 * editing. Load puts any existing text into the box. OK validates the text, rejects duplicates
 * through CredentialsWordBll, then adds or updates the model, sets DialogResult to OK and writes
 * an operation log. The OK button is enabled only while the text is non-blank, and Escape closes
 * the form at any time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Bean.Windows.Forms.Common;
using Bean.Class.Model;
using Bean.Class.Bll;
using System.Runtime.CompilerServices;

namespace Bean.Windows.Forms.BasisSet
{
    /// <summary>
    /// 凭证摘要添加界面
    /// </summary>
    public class FrmAddCredentials : Bean.Windows.Controls.SkinMain
    {
        /// <summary>
        /// Null in add mode until the first OK click creates it; in edit mode it is the caller's
        /// object, and OK overwrites its CredentContent in place.
        /// </summary>
        private utCredentialsWord model;//凭证摘要
        private readonly CredentialsWordBll bll;//凭证摘要
        /// <summary>
        /// Set once in each constructor; it chooses between AddCredent and UpdateCredentials and
        /// picks which log entry is written.
        /// </summary>
        private readonly bool isSpdModify;//是否为修改状态

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtContent;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNewOK;
        private Bean.Windows.Controls.BeanButtonNew beanButtonNewCancel;

        /// <summary>
        /// 添加状态下
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmAddCredentials()
        {
            bll = new CredentialsWordBll();
            isSpdModify = false;
            InitializeComponent();
        }

        /// <summary>
        /// 修改状态下带入参数
        /// </summary>
        /// <param name="creadentials"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmAddCredentials(utCredentialsWord creadentials)
        {
            bll = new CredentialsWordBll();
            isSpdModify = true;
            // Assigned before InitializeComponent so the model is already present when the Load
            // handler calls SimpleQuery.
            this.model = creadentials;
            InitializeComponent();
        }
        /// <summary>
        /// 窗口初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmAddCredentials_Load(object sender, EventArgs e)
        {
            try
            {
                // The box is still empty here, so this disables OK; in edit mode, SimpleQuery then
                // fills the text and txtContent_EditValueChanged re-evaluates the button.
                this.beanButtonNewOK.Enabled = this.txtContent.Text.Trim() != "";
                SimpleQuery();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, @"数据加载出错:" + ex.Message, @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 简明查询
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SimpleQuery()
        {
            if (model != null)
            {
                this.txtContent.Text = model.CredentContent;
            }
            this.txtContent.Focus();
        }
        /// <summary>
        /// 确认
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void beanButtonNewOK_Click(object sender, EventArgs e)
        {
            // If PubFuction.ProofWordsOK rejects the raw text, VerifyQuanText is applied to the
            // box and nothing is checked or saved.
            if (!PubFuction.ProofWordsOK(this.txtContent.Text, 1))
            {
                PubFuction.VerifyQuanText(this.txtContent);
                return;
            }

            try
            {
                // In add mode the new object lives on in the field, so after a rejected duplicate
                // a later click reuses it rather than creating another.
                if (model == null)
                {
                    model = new utCredentialsWord();
                }
                // A positive count for this ID and trimmed text stops the save before model is
                // changed, so an edited record keeps its old content.
                if (bll.ifExistsWord(model.ID, this.txtContent.Text.Trim()) > 0)
                {
                    XtraMessageBox.Show(@"摘要内容重复，请重新输入!");
                    return;
                }
                // The same trimmed value that passed the duplicate check is stored, so leading or
                // trailing spaces never reach the data.
                model.CredentContent = this.txtContent.Text.Trim();

                if (!isSpdModify)
                {
                    bll.AddCredent(model);
                }
                else
                {
                    bll.UpdateCredentials(model);
                }
                if (isSpdModify)
                {
                    SimpleQuery();
                }

                // For a dialog opened with ShowDialog, this closes it and returns OK to the
                // caller; the log entry is written before control returns.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                if (!isSpdModify)//增加日志
                {
                    OperateLogBll.CallOperateLog(@"基础设定", @"", @"添加凭证摘要");
                }
                else
                {
                    OperateLogBll.CallOperateLog(@"基础设定", @"修改", @"修改凭证摘要");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, @"数据加载出错:" + ex.Message, @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 取消添加
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void beanButtonNewCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 输入后确认按钮能点击，否则不能点击
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtContent_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtContent.Text.Trim() == "")
            {
                this.beanButtonNewOK.Enabled = false;
            }
            else
            {
                this.beanButtonNewOK.Enabled = true;
            }
        }
        /// <summary>
        /// 回车键处理
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtContent_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on non-blank text runs the full OK path, including validation and the
            // duplicate check; blank text is ignored, matching the disabled button.
            if (this.txtContent.Text.Trim() != "" && e.KeyCode == Keys.Enter)
            {
                beanButtonNewOK_Click(sender, e);
            }
        }
        /// <summary>
        /// Esc关闭界面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref   Message msg, Keys keyData)
        {
            // These are the Win32 codes for key-down (0x100) and system key-down (0x104), so
            // Escape is caught even with Alt held.
            const int WM_KEYDOWN = 256;
            const int WM_SYSKEYDOWN = 260;

            if (msg.Msg == WM_KEYDOWN | msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                }
            }
            // Returning false without calling the base method reports the key as unhandled to
            // Windows Forms, including after Escape has closed the form.
            return false;
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 界面控件初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.beanButtonNewCancel = new Bean.Windows.Controls.BeanButtonNew();
            this.beanButtonNewOK = new Bean.Windows.Controls.BeanButtonNew();
            this.txtContent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(95, 24);
            this.lbTitle.Text = "凭证摘要";
            // 
            // beanButtonNewCancel
            // 
            this.beanButtonNewCancel.BackColor = System.Drawing.Color.Transparent;
            this.beanButtonNewCancel.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.beanButtonNewCancel.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.beanButtonNewCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.beanButtonNewCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.beanButtonNewCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.beanButtonNewCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.beanButtonNewCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.beanButtonNewCancel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.beanButtonNewCancel.ForeColor = System.Drawing.Color.White;
            this.beanButtonNewCancel.HoverfontColor = System.Drawing.Color.White;
            this.beanButtonNewCancel.HoverImage = null;
            this.beanButtonNewCancel.IsUseTheme = true;
            this.beanButtonNewCancel.Location = new System.Drawing.Point(190, 144);
            this.beanButtonNewCancel.Name = "beanButtonNewCancel";
            this.beanButtonNewCancel.Size = new System.Drawing.Size(68, 28);
            this.beanButtonNewCancel.TabIndex = 2;
            this.beanButtonNewCancel.TabStop = false;
            this.beanButtonNewCancel.Text = "取消";
            this.beanButtonNewCancel.UseVisualStyleBackColor = false;
            this.beanButtonNewCancel.Click += new System.EventHandler(this.beanButtonNewCancel_Click);
            // 
            // beanButtonNewOK
            // 
            this.beanButtonNewOK.BackColor = System.Drawing.Color.Transparent;
            this.beanButtonNewOK.BaseColor = System.Drawing.Color.FromArgb(234, 73, 65);
            this.beanButtonNewOK.Boardcolor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.beanButtonNewOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.beanButtonNewOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.beanButtonNewOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(201, 49, 46);
            this.beanButtonNewOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.beanButtonNewOK.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.beanButtonNewOK.ForeColor = System.Drawing.Color.White;
            this.beanButtonNewOK.HoverfontColor = System.Drawing.Color.White;
            this.beanButtonNewOK.HoverImage = null;
            this.beanButtonNewOK.IsUseTheme = true;
            this.beanButtonNewOK.Location = new System.Drawing.Point(100, 144);
            this.beanButtonNewOK.Name = "beanButtonNewOK";
            this.beanButtonNewOK.Size = new System.Drawing.Size(68, 28);
            this.beanButtonNewOK.TabIndex = 1;
            this.beanButtonNewOK.TabStop = false;
            this.beanButtonNewOK.Text = "确定";
            this.beanButtonNewOK.UseVisualStyleBackColor = false;
            this.beanButtonNewOK.Click += new System.EventHandler(this.beanButtonNewOK_Click);
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(100, 85);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(217, 20);
            this.txtContent.TabIndex = 0;
            this.txtContent.EditValueChanged += new System.EventHandler(this.txtContent_EditValueChanged);
            this.txtContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContent_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(40, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 19);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "摘要：";
            // 
            // FrmAddCredentials
            // 
            this.AcceptButton = this.beanButtonNewOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.beanButtonNewCancel;
            this.ClientSize = new System.Drawing.Size(355, 200);
            this.Controls.Add(this.beanButtonNewCancel);
            this.Controls.Add(this.beanButtonNewOK);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddCredentials";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加凭证摘要";
            this.Load += new System.EventHandler(this.FrmAddCredentials_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtContent, 0);
            this.Controls.SetChildIndex(this.beanButtonNewOK, 0);
            this.Controls.SetChildIndex(this.beanButtonNewCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
