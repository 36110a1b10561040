using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Windows.Controls;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 选择凭证摘要（常用摘要）
    /// </summary>
    public class xfmAbstract : SkinMain
    {
        public string strMemo = "";
        private ListBox lstMemo;
        private BeanButtonNew btnOK;
        private BeanButtonNew btnCancel;

        public xfmAbstract()
        {
            InitializeComponent();
            lstMemo.Items.AddRange(((System.Collections.Generic.List<Bean.Class.Model.utAbstract>)new BllAbstract().GetAbstract()).Select(a => (object)a.dMemo).ToArray());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstMemo.SelectedItem == null)
            {
                return;
            }
            strMemo = lstMemo.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lstMemo = new ListBox();
            this.btnOK = new BeanButtonNew();
            this.btnCancel = new BeanButtonNew();
            this.SuspendLayout();
            this.lstMemo.Name = "lstMemo";
            this.lstMemo.Location = new Point(20, 44);
            this.lstMemo.Size = new Size(300, 220);
            this.lstMemo.DoubleClick += new EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确 定";
            this.btnOK.Location = new Point(150, 276);
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取 消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(240, 276);
            this.btnCancel.Size = new Size(75, 28);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 320);
            this.Controls.AddRange(new Control[] { this.lstMemo, this.btnOK, this.btnCancel });
            this.Name = "xfmAbstract";
            this.Text = "摘要";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
