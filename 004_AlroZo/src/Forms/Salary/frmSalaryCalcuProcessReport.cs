using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Model;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Bean.Windows.Forms.frmSalary
{
    /// <summary>
    /// 应付工资汇总表：每人当月的各工资项目、扣款与实发工资（SalaryBll.GetSalaryProcessReport）
    /// </summary>
    public partial class frmSalaryCalcuProcessReport : XtraForm
    {
        private const string Title = "应付工资汇总表";
        private frmMain _fm;
        private TabPage itemTp;
        private Printer m_printer = new Printer(1);

        public frmSalaryCalcuProcessReport(frmMain fm, TabPage itemTab)
        {
            InitializeComponent();
            _fm = fm;
            itemTp = itemTab;
            ReportFormCommon.InitPeriodSpins(m_spnPeriod);
            ReportFormCommon.InitPrintButton(m_drpPrint, m_gridControl, m_printer, 0, () => Title);
        }

        /// <summary>工资项目1-6 与各扣款（工资项目7-13）的列标题取工资项目的名称，与工资数据录入一致</summary>
        private void frmSalaryCalcuProcessReport_Load(object sender, EventArgs e)
        {
            OperateLogBll.CallOperateLog("工资管理", "应付工资汇总表", "成功");
            List<utSalaryItem> items = (SalaryBll.EnumSalaryItem() ?? new List<utSalaryItem>()).OrderBy(a => a.ID).ToList();
            GridColumn[] salaryCols = { colsalary1, colsalary2, colsalary3, colsalary4, colsalary5, colsalary6,
                colendowmentDeduct, colmedicalDeduct, colunemployedDeduct, colfundDeduct, colcheckinDeduct, colotherDeduct, colpersonIndivTax };
            for (int i = 0; i < salaryCols.Length; i++)
            {
                if (i < items.Count && !string.IsNullOrEmpty(items[i].siName))
                    salaryCols[i].Caption = items[i].siName;
            }
            UpdateDataSource();
        }

        private void UpdateDataSource()
        {
            m_gridControl.DataSource = SalaryBll.GetSalaryProcessReport(ReportFormCommon.Period(m_spnPeriod)) ?? new List<SalaryProcessInfo>();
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
