using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.frmSalary
{
    /// <summary>
    /// 工资人员：人员档案列表，新增、修改打开 frmEmployeeInput，部门档案打开 frmDepartmentInput
    /// </summary>
    public partial class frmEmployeeMgr : XtraForm
    {
        private frmMain _fm;
        private TabPage tabpage;
        private TabPage depTp;

        public frmEmployeeMgr(frmMain fm, TabPage tp, TabPage deptp)
        {
            InitializeComponent();
            _fm = fm;
            tabpage = tp;
            depTp = deptp;
        }

        private void frmEmployeeMgr_Load(object sender, EventArgs e)
        {
            RefreshList();
            OperateLogBll.CallOperateLog("工资发放", "人员档案", "成功");
        }

        private void RefreshList()
        {
            m_gridControl.DataSource = EmployeeBll.EnumEmployee() ?? new List<utEmployee>();
        }

        private utEmployee Selected()
        {
            return m_gridView.GetRow(m_gridView.FocusedRowHandle) as utEmployee;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmEmployeeInput frm = new frmEmployeeInput(_fm, tabpage, depTp);
            if (frm.ShowDialog(this) == DialogResult.OK)
                RefreshList();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            utEmployee employee = Selected();
            if (employee == null)
            {
                XtraMessageBox.Show("请选择一个人员！");
                return;
            }
            if (new frmEmployeeInput(employee).ShowDialog(this) == DialogResult.OK)
                RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            utEmployee employee = Selected();
            if (employee == null)
            {
                XtraMessageBox.Show("请选择一个人员！");
                return;
            }
            if (EmployeeBll.IsAlreadyUsed(employee.ID))
            {
                XtraMessageBox.Show("该人员已有工资数据，不能删除！");
                return;
            }
            if (XtraMessageBox.Show("确定删除人员“" + employee.eName + "”吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (!EmployeeBll.DeleteEmployee(employee.ID))
                XtraMessageBox.Show("删除失败，请检查日志！");
            RefreshList();
        }

        /// <summary>新增部门</summary>
        private void btnDepartment_Click(object sender, EventArgs e)
        {
            new frmDepartmentInput().ShowDialog(this);
        }
    }
}
