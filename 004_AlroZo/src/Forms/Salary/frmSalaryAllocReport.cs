using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.frmSalary
{
    /// <summary>
    /// 工资分配表：各部门各工资项目的金额及其工资科目、费用科目（SalaryBll.GetSalaryAllocReport）
    /// </summary>
    public partial class frmSalaryAllocReport : XtraForm
    {
        private const string Title = "工资分配表";
        private frmMain _fm;
        private TabPage allocTp;
        private TabPage depTp;
        private Printer m_printer = new Printer(1);

        public frmSalaryAllocReport(frmMain fm, TabPage allocTab, TabPage depTab)
        {
            InitializeComponent();
            _fm = fm;
            allocTp = allocTab;
            depTp = depTab;
            ReportFormCommon.InitPeriodSpins(m_spnPeriod);
            ReportFormCommon.InitPrintButton(m_drpPrint, m_gridControl, m_printer, 0, () => Title);
        }

        private void frmSalaryAllocReport_Load(object sender, EventArgs e)
        {
            OperateLogBll.CallOperateLog("工资管理", "工资分配表", "成功");
            if ((SalaryBll.EnumSalaryCostAlloc() ?? new List<utSalaryCostAlloc>()).Count == 0 && _fm != null)
            {
                XtraMessageBox.Show("请先设置工资分配！");
                _fm.ChangeTabl(allocTp, new frmSalaryAlloc(_fm, depTp));
                return;
            }
            UpdateDataSource();
        }

        private void UpdateDataSource()
        {
            List<SalaryAllocInfo> list = SalaryBll.GetSalaryAllocReport(ReportFormCommon.Period(m_spnPeriod));
            m_gridControl.DataSource = list ?? new List<SalaryAllocInfo>();
            m_printer.SetReportPeiod(string.Format("{0}年{1}月", SavedData.CurPeriod.Substring(0, 4), m_spnPeriod.Value));
        }

        private void m_btnQuery_Click(object sender, EventArgs e)
        {
            UpdateDataSource();
        }

        private void m_btnExport_Click(object sender, EventArgs e)
        {
            ReportFormCommon.Export(this, m_gridControl, 0, Title, string.Format("{0}年{1}月", SavedData.CurPeriod.Substring(0, 4), m_spnPeriod.Value));
        }
    }
}
