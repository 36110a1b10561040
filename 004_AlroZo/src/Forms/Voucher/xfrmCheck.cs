/*
 * Collects three names (creator, checker and passer) in a dialog and saves them. On load, each box
 * shows the caller's preset property if it has non-blank text. Otherwise it shows a value read
 * through InstallService.ReadConfig into Class.Public.SavedData, which falls back to
 * SavedData.UserName when the stored value is empty. Every box runs the same Validating handler.
 * OK repeats that check, requires non-blank text, then writes changed values to SavedData and to
 * the configuration under the keys read on load. Results land in SavedData, not in the properties.
 */
using System;
using System.ComponentModel;
using Ayh4WtRTDXlu0w3Dsv;
using Bean.Windows.Controls;
namespace Bean.Windows.Forms
{
    public class xfrmCheck : SkinMain
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtCreate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private BeanButtonNew btnCancel;
        private BeanButtonNew btnOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtChecker;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPasser;
        /// <summary>
        /// Backing stores for Creater, Checker and Passer. They are read only in the Load handler,
        /// as presets, and nothing in this class writes the entered text back into them.
        /// </summary>
        private string stxtCreate;
        private string stxtCheck;
        private string stxtPasser;

        public xfrmCheck()
        {
            InitializeComponent();
        }

        public string Creater
        {
            get { return stxtCreate; }
            set { stxtCreate = value; }
        }
        public string Checker
        {
            get { return stxtCheck; }
            set { stxtCheck = value; }
        }
        public string Passer
        {
            get { return stxtPasser; }
            set { stxtPasser = value; }
        }
        /// <summary>
        /// The AllOK check runs for all three boxes before any blank check. A box failing AllOK is
        /// passed to textEdit_Focus with no message, while a blank box shows a message. The first
        /// failure returns and leaves the dialog open.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {
            //检查格式有效性
            if (!Common.PubFuction.AllOK(txtCreate.Text, 10, false))
            {
                Common.PubFuction.textEdit_Focus(txtCreate);
                return;
            }

            if (!Common.PubFuction.AllOK(txtChecker.Text, 10, false))
            {
                Common.PubFuction.textEdit_Focus(txtChecker);
                return;
            }

            if (!Common.PubFuction.AllOK(txtPasser.Text, 10, false))
            {
                Common.PubFuction.textEdit_Focus(txtPasser);
                return;
            }                       

            if (txtCreate.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36072));
                return;
            }

            if (txtChecker.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36180));
                return;
            }

            if (txtPasser.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36200));
                return;
            }

            // Each trimmed value is compared with SavedData, so SetValue runs only for fields that
            // changed; if only the checker differs from what Load set, only its key is written.
            if (Class.Public.SavedData.Creater != txtCreate.Text.Trim())
            {
                Class.Public.SavedData.Creater = txtCreate.Text.Trim();
                Class.Public.InstallService.SetValue(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36220), Class.Public.SavedData.Creater);
            }

            if (Class.Public.SavedData.Checker != txtChecker.Text.Trim())
            {
                Class.Public.SavedData.Checker = txtChecker.Text.Trim();
                Class.Public.InstallService.SetValue(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36238), Class.Public.SavedData.Checker);
            }

            if (Class.Public.SavedData.Passer != txtPasser.Text.Trim())
            {
                Class.Public.SavedData.Passer = txtPasser.Text.Trim();
                Class.Public.InstallService.SetValue(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36256), Class.Public.SavedData.Passer);
            }

            // Setting DialogResult to OK ends a dialog shown with ShowDialog, and is reached only
            // after all six checks pass.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Closing skips saving, but SavedData already holds what Load put there, since Load
        /// overwrites those fields itself.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void xfrmCheck_Load(object sender, EventArgs e)
        {
            // These use the same keys that OK writes, so values saved by an earlier OK come back
            // here.
            Class.Public.SavedData.Creater = Class.Public.InstallService.ReadConfig(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36220));
            Class.Public.SavedData.Checker = Class.Public.InstallService.ReadConfig(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36238));
            Class.Public.SavedData.Passer = Class.Public.InstallService.ReadConfig(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36256));

            // Only an empty string triggers the fallback; for example, with no stored passer and
            // UserName "admin", SavedData.Passer becomes "admin".
            Class.Public.SavedData.Creater = Class.Public.SavedData.Creater == "" ? Class.Public.SavedData.UserName : Class.Public.SavedData.Creater;
            Class.Public.SavedData.Checker = Class.Public.SavedData.Checker == "" ? Class.Public.SavedData.UserName : Class.Public.SavedData.Checker;
            Class.Public.SavedData.Passer = Class.Public.SavedData.Passer == "" ? Class.Public.SavedData.UserName : Class.Public.SavedData.Passer;
            // A preset property wins unless it is null, empty or whitespace; a preset Checker of "
            // " shows the stored or UserName value instead.
            txtCreate.Text = string.IsNullOrWhiteSpace(Creater) ? Class.Public.SavedData.Creater : Creater;
            txtChecker.Text = string.IsNullOrWhiteSpace(Checker) ? Class.Public.SavedData.Checker : Checker;
            txtPasser.Text = string.IsNullOrWhiteSpace(Passer) ? Class.Public.SavedData.Passer : Passer;
            // Focus starts in the first box, which also has TabIndex 0.
            txtCreate.Select();
        }

        /// <summary>
        /// Shared by all three text boxes; cancelling keeps focus in a box whose text fails AllOK.
        /// A sender that is not a TextEdit is checked as txtCreate.
        /// </summary>
        void xfrmCreater_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = sender as DevExpress.XtraEditors.TextEdit ?? txtCreate;
            if (!Common.PubFuction.AllOK(edit.Text, 10, false))
            {
                e.Cancel = true;
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called with disposing true, while
            // base.Dispose runs either way.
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
            this.txtCreate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new global::Bean.Windows.Controls.BeanButtonNew();
            this.btnOK = new global::Bean.Windows.Controls.BeanButtonNew();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtChecker = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPasser = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChecker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(78, 24);
            this.lbTitle.Text = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36168);
            // 
            // txtCreate
            // 
            this.txtCreate.Location = new System.Drawing.Point(166, 69);
            this.txtCreate.Name = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36106);
            this.txtCreate.Size = new System.Drawing.Size(159, 20);
            this.txtCreate.TabIndex = 0;
            this.txtCreate.Validating += new System.ComponentModel.CancelEventHandler(this.xfrmCreater_Validating);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(120, 70);
            this.labelControl2.Name = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(424);
            this.labelControl2.Size = new System.Drawing.Size(40, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36130);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnCancel.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.HoverfontColor = System.Drawing.Color.White;
            this.btnCancel.HoverImage = null;
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Location = new System.Drawing.Point(246, 193);
            this.btnCancel.Name = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(366);
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(386);
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnOK.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font(dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.HoverfontColor = System.Drawing.Color.White;
            this.btnOK.HoverImage = null;
            this.btnOK.IsUseTheme = true;
            this.btnOK.Location = new System.Drawing.Point(156, 193);
            this.btnOK.Name = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(396);
            this.btnOK.Size = new System.Drawing.Size(68, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(414);
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(120, 107);
            this.labelControl1.Name = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(324);
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36272);
            // 
            // txtChecker
            // 
            this.txtChecker.Location = new System.Drawing.Point(166, 106);
            this.txtChecker.Name = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36284);
            this.txtChecker.Size = new System.Drawing.Size(159, 20);
            this.txtChecker.TabIndex = 1;
            this.txtChecker.Validating += new System.ComponentModel.CancelEventHandler(this.xfrmCreater_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(120, 145);
            this.labelControl3.Name = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2184);
            this.labelControl3.Size = new System.Drawing.Size(40, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36308);
            // 
            // txtPasser
            // 
            this.txtPasser.Location = new System.Drawing.Point(166, 144);
            this.txtPasser.Name = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36320);
            this.txtPasser.Size = new System.Drawing.Size(159, 20);
            this.txtPasser.TabIndex = 2;
            this.txtPasser.Validating += new System.ComponentModel.CancelEventHandler(this.xfrmCreater_Validating);
            // 
            // xfrmCheck
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(462, 260);
            this.Controls.Add(this.txtPasser);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtChecker);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtCreate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36344);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(36168);
            this.Load += new System.EventHandler(this.xfrmCheck_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.txtCreate, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtChecker, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtPasser, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChecker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasser.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
