using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 选择凭证摘要（常用摘要），并新增、修改、删除常用摘要
    /// </summary>
    public class xfmAbstract : SkinMain
    {
        public string strMemo = "";
        private ListBox lstMemo;
        private BeanButtonNew btnOK;
        private BeanButtonNew btnCancel;
        private TextBox txtMemo;
        private BeanButtonNew btnAdd;
        private BeanButtonNew btnEdit;
        private BeanButtonNew btnDelete;
        private readonly BllAbstract bll = new BllAbstract();
        private List<utAbstract> abstracts;

        public xfmAbstract()
        {
            InitializeComponent();
            LoadAbstract();
        }

        private void LoadAbstract()
        {
            abstracts = (List<utAbstract>)bll.GetAbstract();
            lstMemo.Items.Clear();
            lstMemo.Items.AddRange(abstracts.Select(a => (object)a.dMemo).ToArray());
            txtMemo.Text = "";
        }

        private void lstMemo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstMemo.SelectedIndex >= 0)
            {
                txtMemo.Text = abstracts[lstMemo.SelectedIndex].dMemo;
            }
        }

        /// <summary>
        /// 摘要不能为空，也不能与其他摘要（ID 不是 id 的）重复
        /// </summary>
        private bool MemoOK(long id)
        {
            if (txtMemo.Text.Trim() == "")
            {
                XtraMessageBox.Show(@"摘要内容不能为空，请输入!");
                return false;
            }
            if (bll.GetAbstractByName(txtMemo.Text.Trim(), id).Count > 0)
            {
                XtraMessageBox.Show(@"摘要内容重复，请重新输入!");
                return false;
            }
            return true;
        }

        private long SelectedID()
        {
            if (lstMemo.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择一行！");
                return 0;
            }
            return abstracts[lstMemo.SelectedIndex].ID;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (MemoOK(0) && bll.CreateAbstract(txtMemo.Text.Trim()))
            {
                LoadAbstract();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            long id = SelectedID();
            if (id != 0 && MemoOK(id) && bll.UpdateAbstract(id, txtMemo.Text.Trim()))
            {
                LoadAbstract();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            long id = SelectedID();
            if (id != 0 && XtraMessageBox.Show("确定删除？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK && bll.DeleteAbstract(id))
            {
                LoadAbstract();
            }
        }

        /// <summary>
        /// Mono opens the editor of a grid's current cell at the first click, and the editor takes the second click of a
        /// double-click, which the grid then never sees: the editor passes it on to doubleClick, as it does its own double-click
        /// </summary>
        public static void PassDoubleClicks(DataGridView grid, DataGridViewCellEventHandler doubleClick)
        {
            int shownAt = 0;
            MouseEventHandler down = (s, e) =>
            {
                if (e.Clicks > 1 || Environment.TickCount - shownAt < SystemInformation.DoubleClickTime)
                {
                    doubleClick(grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                }
            };
            grid.EditingControlShowing += (s, e) =>
            {
                shownAt = Environment.TickCount;
                e.Control.MouseDown -= down;
                e.Control.MouseDown += down;
            };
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
            this.txtMemo = new TextBox();
            this.btnAdd = new BeanButtonNew();
            this.btnEdit = new BeanButtonNew();
            this.btnDelete = new BeanButtonNew();
            this.SuspendLayout();
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.MaxLength = 33;
            this.txtMemo.Location = new Point(20, 44);
            this.txtMemo.Size = new Size(300, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新 增";
            this.btnAdd.Location = new Point(20, 72);
            this.btnAdd.Size = new Size(75, 28);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修 改";
            this.btnEdit.Location = new Point(130, 72);
            this.btnEdit.Size = new Size(75, 28);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删 除";
            this.btnDelete.Location = new Point(240, 72);
            this.btnDelete.Size = new Size(75, 28);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.lstMemo.Name = "lstMemo";
            this.lstMemo.Location = new Point(20, 108);
            this.lstMemo.Size = new Size(300, 200);
            this.lstMemo.DoubleClick += new EventHandler(this.btnOK_Click);
            this.lstMemo.SelectedIndexChanged += new EventHandler(this.lstMemo_SelectedIndexChanged);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确 定";
            this.btnOK.Location = new Point(150, 320);
            this.btnOK.Size = new Size(75, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取 消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(240, 320);
            this.btnCancel.Size = new Size(75, 28);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 364);
            this.Controls.AddRange(new Control[] { this.txtMemo, this.btnAdd, this.btnEdit, this.btnDelete, this.lstMemo, this.btnOK, this.btnCancel });
            this.Name = "xfmAbstract";
            this.Text = "摘要";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
