using System;
using System.Collections.Generic;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms.frmSalary
{
    /// <summary>
    /// 工资明细查询：每人当月的工资收入与代扣个人所得税（SalaryBll.GetPersonIndivTaxReport）
    /// </summary>
    public partial class frmPersonIndivIncomeReport : XtraForm
    {
        private const string Title = "个人所得税扣缴明细";
        private Printer m_printer = new Printer(1);

        public frmPersonIndivIncomeReport()
        {
            InitializeComponent();
            ReportFormCommon.InitPeriodSpins(m_spnPeriod);
            ReportFormCommon.InitPrintButton(m_drpPrint, m_gridControl, m_printer, 0, () => Title);
        }

        private void frmPersonIndivIncomeReport_Load(object sender, EventArgs e)
        {
            OperateLogBll.CallOperateLog("工资管理", "工资明细查询", "成功");
            UpdateDataSource();
        }

        private void UpdateDataSource()
        {
            m_gridControl.DataSource = SalaryBll.GetPersonIndivTaxReport(ReportFormCommon.Period(m_spnPeriod)) ?? new List<PersonIndivTaxInfo>();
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
