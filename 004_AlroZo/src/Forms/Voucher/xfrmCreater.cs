using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 修改制单人
    /// </summary>
    public class xfrmCreater : SkinMain
    {
        private LabelControl labelControl1;
        private TextEdit txtCreate;
        private BeanButtonNew btnOK;
        private BeanButtonNew btnCancel;

        public xfrmCreater(string creater)
        {
            InitializeComponent();
            txtCreate.Text = creater;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtCreate.Text.Trim() == "")
            {
                XtraMessageBox.Show("制单人不能为空！");
                return;
            }
            Properties.Settings.Default.Creater = txtCreate.Text.Trim();
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        private void xfrmCreater_Validating(object sender, CancelEventArgs e)
        {
            if (!Common.PubFuction.AllOK(txtCreate.Text, 10, false))
            {
                e.Cancel = true;
            }
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.txtCreate = new TextEdit();
            this.btnOK = new BeanButtonNew();
            this.btnCancel = new BeanButtonNew();
            this.SuspendLayout();
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "制 单 人：";
            this.labelControl1.Location = new Point(30, 62);
            this.txtCreate.Name = "txtCreate";
            this.txtCreate.Location = new Point(100, 58);
            this.txtCreate.Size = new Size(180, 22);
            this.txtCreate.Validating += new CancelEventHandler(this.xfrmCreater_Validating);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确 定";
            this.btnOK.Location = new Point(110, 104);
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取 消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(200, 104);
            this.btnCancel.Size = new Size(75, 28);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 150);
            this.Controls.AddRange(new Control[] { this.labelControl1, this.txtCreate, this.btnOK, this.btnCancel });
            this.Name = "xfrmCreater";
            this.Text = "制单人";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
