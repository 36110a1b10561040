/*
 * A modal dialog that checks a security-question answer for the user in utuser. On load it shows
 * the question. The button wired to NextStep compares the typed answer with the stored one: a
 * match sets DialogResult.OK and closes the form, and a mismatch shows the error label. The other
 * button closes the form with Cancel. The caller must set utuser before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Bean.Windows.Forms
{
    public class frmFindPwd : Controls.SkinMain
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmFindPwd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles next_btn, whose DialogResult is Cancel, so the form closes with Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Ins(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// 验证答案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NextStep(object sender, EventArgs e)
        {
            // Exact case-sensitive comparison with no trimming, so a stray trailing space fails.
            if (this.txtAnswer_edit.Text == utuser.answer)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                base.Close();
            }
            else
            {
                // The form stays open for another try, and the label is never hidden again.
                lblTips.Visible = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmRefind_Load(object sender, EventArgs e)
        {
            lblQuestion.Text = utuser.question;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Read by the Load handler and NextStep, so a null value throws there.
        /// </summary>
        public Bean.Class.Model.utUsers utuser;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAnswer_edit = new DevExpress.XtraEditors.TextEdit();
            this.lblTips = new System.Windows.Forms.Label();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.next_btn = new Bean.Windows.Controls.BeanButtonNew();
            this.btnIns = new Bean.Windows.Controls.BeanButtonNew();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnswer_edit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(78, 24);
            this.lbTitle.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26032);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAnswer_edit);
            this.groupBox1.Controls.Add(this.lblTips);
            this.groupBox1.Controls.Add(this.lblQuestion);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(54)))), ((int)(((byte)(49)))));
            this.groupBox1.Location = new System.Drawing.Point(24, 78);
            this.groupBox1.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(3100);
            this.groupBox1.Size = new System.Drawing.Size(418, 126);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26044);
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtAnswer_edit
            // 
            this.txtAnswer_edit.Location = new System.Drawing.Point(92, 58);
            this.txtAnswer_edit.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26056);
            this.txtAnswer_edit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAnswer_edit.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.txtAnswer_edit.Properties.Appearance.Options.UseBackColor = true;
            this.txtAnswer_edit.Properties.Appearance.Options.UseBorderColor = true;
            this.txtAnswer_edit.Properties.AutoHeight = false;
            this.txtAnswer_edit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txtAnswer_edit.Size = new System.Drawing.Size(250, 28);
            this.txtAnswer_edit.TabIndex = 1;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(90, 98);
            this.lblTips.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26078);
            this.lblTips.Size = new System.Drawing.Size(187, 12);
            this.lblTips.TabIndex = 0;
            this.lblTips.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26096);
            this.lblTips.Visible = false;
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuestion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(54)))), ((int)(((byte)(49)))));
            this.lblQuestion.Location = new System.Drawing.Point(91, 33);
            this.lblQuestion.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26128);
            this.lblQuestion.Size = new System.Drawing.Size(77, 12);
            this.lblQuestion.TabIndex = 0;
            this.lblQuestion.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26152);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.label41.Location = new System.Drawing.Point(8, 67);
            this.label41.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(12246);
            this.label41.Size = new System.Drawing.Size(77, 12);
            this.label41.TabIndex = 0;
            this.label41.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26168);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(17958), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.label33.Location = new System.Drawing.Point(8, 33);
            this.label33.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2296);
            this.label33.Size = new System.Drawing.Size(77, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26152);
            // 
            // next_btn
            // 
            this.next_btn.BackColor = System.Drawing.Color.Transparent;
            this.next_btn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.next_btn.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.next_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.next_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.next_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.next_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.next_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.next_btn.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 10F, System.Drawing.FontStyle.Bold);
            this.next_btn.ForeColor = System.Drawing.Color.White;
            this.next_btn.HoverfontColor = System.Drawing.Color.White;
            this.next_btn.HoverImage = null;
            this.next_btn.IsUseTheme = true;
            this.next_btn.Location = new System.Drawing.Point(245, 219);
            this.next_btn.Margin = new System.Windows.Forms.Padding(2);
            this.next_btn.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(2430);
            this.next_btn.Size = new System.Drawing.Size(68, 28);
            this.next_btn.TabIndex = 76;
            this.next_btn.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(386);
            this.next_btn.UseVisualStyleBackColor = false;
            this.next_btn.Click += new System.EventHandler(this.Ins);
            // 
            // btnIns
            // 
            this.btnIns.BackColor = System.Drawing.Color.Transparent;
            this.btnIns.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.btnIns.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnIns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIns.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnIns.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.btnIns.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIns.Font = new System.Drawing.Font(Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(312), 9F, System.Drawing.FontStyle.Bold);
            this.btnIns.ForeColor = System.Drawing.Color.White;
            this.btnIns.HoverfontColor = System.Drawing.Color.White;
            this.btnIns.HoverImage = null;
            this.btnIns.IsUseTheme = true;
            this.btnIns.Location = new System.Drawing.Point(153, 219);
            this.btnIns.Margin = new System.Windows.Forms.Padding(2);
            this.btnIns.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(20880);
            this.btnIns.Size = new System.Drawing.Size(68, 28);
            this.btnIns.TabIndex = 75;
            this.btnIns.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(25906);
            this.btnIns.UseVisualStyleBackColor = false;
            this.btnIns.Click += new System.EventHandler(this.NextStep);
            // 
            // frmFindPwd
            // 
            this.AcceptButton = this.btnIns;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.next_btn;
            this.ClientSize = new System.Drawing.Size(467, 262);
            this.Controls.Add(this.next_btn);
            this.Controls.Add(this.btnIns);
            this.Controls.Add(this.groupBox1);
            this.Name = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26184);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Ayh4WtRTDXlu0w3Dsv.dOu4Rs5ZaVepksfAbQ.eTePQhoYB7L(26184);
            this.Load += new System.EventHandler(this.frmRefind_Load);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnIns, 0);
            this.Controls.SetChildIndex(this.next_btn, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnswer_edit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components = null;
        
        private GroupBox groupBox1;
        
        private Label lblQuestion;
        
        private Label label41;
        
        private Label label33;
        
        private DevExpress.XtraEditors.TextEdit txtAnswer_edit;
        
        private Label lblTips;
        
        private Controls.BeanButtonNew next_btn;
        
        private Controls.BeanButtonNew btnIns;
    }
}
