using System;
using System.Windows.Forms;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// Common frame of the small lists the asset card and the base settings open: a grid, 新增/修改/删除,
    /// and 确定 returning the chosen row's ID.
    /// </summary>
    public partial class ListDialogBase : SkinMain
    {
        /// <summary>ID of the row chosen with 确定.</summary>
        public long ID;

        public ListDialogBase()
        {
            InitializeComponent();
        }

        protected virtual object LoadRows() { return null; }
        protected virtual bool AddRow() { return false; }
        protected virtual bool EditRow(long id) { return false; }
        protected virtual bool DeleteRow(long id) { return false; }
        /// <summary>Called on 确定 with the chosen row (after ID is set).</summary>
        protected virtual void Choose() { }

        public void RefreshRows()
        {
            gcMain.DataSource = LoadRows();
        }

        protected long FocusedID()
        {
            object id = gvMain.GetFocusedRowCellValue("ID");
            return id == null || id == DBNull.Value ? 0 : Convert.ToInt64(id);
        }

        private void ListDialogBase_Load(object sender, EventArgs e)
        {
            RefreshRows();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (AddRow()) RefreshRows();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            long id = FocusedID();
            if (id == 0) XtraMessageBox.Show("请选择一行！");
            else if (EditRow(id)) RefreshRows();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            long id = FocusedID();
            if (id == 0) XtraMessageBox.Show("请选择一行！");
            else if (XtraMessageBox.Show("确定删除？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK && DeleteRow(id)) RefreshRows();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ID = FocusedID();
            if (ID == 0)
            {
                XtraMessageBox.Show("请选择一行！");
                return;
            }
            Choose();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gvMain_DoubleClick(object sender, EventArgs e)
        {
            if (btnOk.Visible) btnOk_Click(sender, e);
            else if (btnEdit.Visible) btnEdit_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
