using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.frmSalary
{
    /// <summary>
    /// 部门档案：部门列表，新增、修改打开 frmDepartmentInput
    /// </summary>
    public partial class frmDepartmentMgr : XtraForm
    {
        public frmDepartmentMgr()
        {
            InitializeComponent();
        }

        private void frmDepartmentMgr_Load(object sender, EventArgs e)
        {
            RefreshList();
            OperateLogBll.CallOperateLog("工资发放", "部门档案", "成功");
        }

        private void RefreshList()
        {
            m_gridControl.DataSource = DepartmentBll.EnumDepartment() ?? new List<utDepartment>();
        }

        private utDepartment Selected()
        {
            return m_gridView.GetRow(m_gridView.FocusedRowHandle) as utDepartment;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (new frmDepartmentInput().ShowDialog(this) == DialogResult.OK)
                RefreshList();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            utDepartment department = Selected();
            if (department == null)
            {
                XtraMessageBox.Show("请选择一个部门！");
                return;
            }
            if (new frmDepartmentInput(department).ShowDialog(this) == DialogResult.OK)
                RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            utDepartment department = Selected();
            if (department == null)
            {
                XtraMessageBox.Show("请选择一个部门！");
                return;
            }
            if (DepartmentBll.IsAlreadyUsed(department.ID))
            {
                XtraMessageBox.Show("该部门已被使用，不能删除！");
                return;
            }
            if (XtraMessageBox.Show("确定删除部门“" + department.dName + "”吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (!DepartmentBll.DeleteDepartment(department.ID))
                XtraMessageBox.Show("删除失败，请检查日志！");
            RefreshList();
        }
    }
}
