using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Windows.Controls;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.frmSalary
{
    /// <summary>
    /// 个人所得税设置：减除费用与税率级次，新增、修改打开 frmPersonIndivIncomeEdit
    /// </summary>
    public partial class frmPersonIndivIncomeSetting : SkinMain
    {
        private List<utPersonalIncomeTax> levels = new List<utPersonalIncomeTax>();

        public frmPersonIndivIncomeSetting()
        {
            InitializeComponent();
            lbTitle.Text = "个人所得税设置";
            spnBase.Properties.MaxValue = 9999999999;
            spnBase.Properties.IsFloatValue = true;
            spnBase.DecimalPlaces = 2;
        }

        private void frmPersonIndivIncomeSetting_Load(object sender, EventArgs e)
        {
            spnBase.Value = Convert.ToDecimal(SalaryBll.GetPersonIndivIncomeBase());
            RefreshList();
        }

        private void RefreshList()
        {
            levels = SalaryBll.EnumDisplayPersonalIncomeTax() ?? new List<utPersonalIncomeTax>();
            m_gridControl.DataSource = levels;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (new frmPersonIndivIncomeEdit(false).ShowDialog(this) == DialogResult.OK)
                RefreshList();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            utPersonalIncomeTax level = m_gridView.GetRow(m_gridView.FocusedRowHandle) as utPersonalIncomeTax;
            if (level == null)
            {
                XtraMessageBox.Show("请选择一个级次！");
                return;
            }
            if (new frmPersonIndivIncomeEdit(level, levels.IndexOf(level) == levels.Count - 1).ShowDialog(this) == DialogResult.OK)
                RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            utPersonalIncomeTax level = m_gridView.GetRow(m_gridView.FocusedRowHandle) as utPersonalIncomeTax;
            if (level == null)
            {
                XtraMessageBox.Show("请选择一个级次！");
                return;
            }
            if (XtraMessageBox.Show("确定删除第 " + level.ID + " 级吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            SalaryBll.DeletePersonalIncomTaxLevel(level.ID);
            RefreshList();
        }

        /// <summary>保存减除费用并关闭</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            double deductBase = Convert.ToDouble(spnBase.Value);
            if (deductBase != SalaryBll.GetPersonIndivIncomeBase() && !SalaryBll.UpdatePersonIndivIncomeBase(deductBase))
            {
                XtraMessageBox.Show("保存失败，请检查日志！", "提示");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
