/*
 * Shows a dialog with two radio options and a checkbox, filled on load from two saved settings. OK
 * writes the choice into Result and back to those settings, saves them and closes. Cancel and Esc
 * close through DialogResult.Cancel without touching Result or the settings.
 */
using Bean.Windows.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Bean.Windows.Forms
{
    public class frmExit : SkinMain
    {
        /// <summary>
        /// Stays -1 unless OK is clicked; then 0 for radioRecover and 1 for radioExit.
        /// </summary>
        public int Result;
        private IContainer components;
        private BeanButtonNew btnOk;
        private BeanButtonNew btnCancel;
        private CheckBox cbIfNotify;
        private RadioButton radioExit;
        private RadioButton radioRecover;

        public frmExit()
        {
            this.Result = -1;
            this.InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.radioRecover.Checked)
            {
                this.Result = 0;
                Bean.Windows.Forms.Properties.Settings.Default.ExitOrMin = true;
            }
            else
            {
                this.Result = 1;
                Bean.Windows.Forms.Properties.Settings.Default.ExitOrMin = false;
            }
            // The checkbox is stored inverted: checked saves ExitNotify as false, which matches
            // the inversion on load.
            Bean.Windows.Forms.Properties.Settings.Default.ExitNotify = !this.cbIfNotify.Checked;
            Bean.Windows.Forms.Properties.Settings.Default.Save();
            base.Close();
        }

        private void frmExit_Load(object sender, EventArgs e)
        {
            this.cbIfNotify.Checked = !Bean.Windows.Forms.Properties.Settings.Default.ExitNotify;
            // radioExit starts checked by design, and checking radioRecover unchecks it because
            // both share one container.
            this.radioRecover.Checked = Bean.Windows.Forms.Properties.Settings.Default.ExitOrMin;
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
            this.btnOk = new BeanButtonNew();
            this.btnCancel = new BeanButtonNew();
            this.cbIfNotify = new CheckBox();
            this.radioExit = new RadioButton();
            this.radioRecover = new RadioButton();
            base.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new Size(78, 24);
            this.lbTitle.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnOk.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnOk.Cursor = Cursors.Hand;
            this.btnOk.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new Font("", 10f, FontStyle.Bold);
            this.btnOk.ForeColor = Color.White;
            this.btnOk.HoverfontColor = Color.White;
            this.btnOk.HoverImage = null;
            this.btnOk.IsUseTheme = true;
            this.btnOk.Location = new Point(69, 181);
            this.btnOk.Margin = new Padding(2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(68, 28);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BaseColor = Color.FromArgb(234, 73, 65);
            this.btnCancel.Boardcolor = Color.FromArgb(201, 49, 46);
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(201, 49, 46);
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(201, 49, 46);
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("", 10f, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.HoverfontColor = Color.White;
            this.btnCancel.HoverImage = null;
            this.btnCancel.IsUseTheme = true;
            this.btnCancel.Location = new Point(195, 182);
            this.btnCancel.Margin = new Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(68, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // cbIfNotify
            // 
            this.cbIfNotify.AutoSize = true;
            this.cbIfNotify.ForeColor = SystemColors.ControlText;
            this.cbIfNotify.Location = new Point(74, 144);
            this.cbIfNotify.Name = "cbIfNotify";
            this.cbIfNotify.Size = new Size(120, 16);
            this.cbIfNotify.TabIndex = 2;
            this.cbIfNotify.Text = "";
            this.cbIfNotify.UseVisualStyleBackColor = true;
            // 
            // radioExit
            // 
            this.radioExit.AutoSize = true;
            this.radioExit.Checked = true;
            this.radioExit.ForeColor = SystemColors.ControlText;
            this.radioExit.Location = new Point(74, 81);
            this.radioExit.Name = "radioExit";
            this.radioExit.Size = new Size(119, 16);
            this.radioExit.TabIndex = 0;
            this.radioExit.TabStop = true;
            this.radioExit.Text = "";
            this.radioExit.UseVisualStyleBackColor = true;
            // 
            // radioRecover
            // 
            this.radioRecover.AutoSize = true;
            this.radioRecover.ForeColor = SystemColors.ControlText;
            this.radioRecover.Location = new Point(74, 113);
            this.radioRecover.Name = "radioRecover";
            this.radioRecover.Size = new Size(71, 16);
            this.radioRecover.TabIndex = 1;
            this.radioRecover.Text = "";
            this.radioRecover.UseVisualStyleBackColor = true;
            // 
            // frmExit
            // 
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(332, 238);
            base.Controls.Add(this.radioRecover);
            base.Controls.Add(this.radioExit);
            base.Controls.Add(this.cbIfNotify);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Name = "frmExit";
            this.Text = "";
            this.Load += new EventHandler(this.frmExit_Load);
            base.Controls.SetChildIndex(this.lbTitle, 0);
            base.Controls.SetChildIndex(this.btnOk, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.cbIfNotify, 0);
            base.Controls.SetChildIndex(this.radioExit, 0);
            base.Controls.SetChildIndex(this.radioRecover, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
