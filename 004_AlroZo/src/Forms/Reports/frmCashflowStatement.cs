using System;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 现金流量表（间接法）：行次与公式来自 utCashflowStatement
    /// </summary>
    public partial class frmCashflowStatement : XtraForm
    {
        protected virtual string Title { get { return "现金流量表"; } }
        private Printer m_printer = new Printer(ReportType.CashflowStatement);

        public frmCashflowStatement()
        {
            LoadingWait.CreateWaitDialog();
            InitializeComponent();
            ReportFormCommon.InitPeriodSpins(m_spnPeriod);
            ReportFormCommon.InitPrintButton(m_drpPrint, m_gridControl, m_printer, ReportType.CashflowStatement, () => Title);
            UpdateDataSource();
        }

        private void UpdateDataSource()
        {
            m_gridControl.DataSource = new LedgerReport().GetCashflowStatement(ReportFormCommon.Period(m_spnPeriod));
            m_printer.SetReportPeiod(string.Format("{0}年{1}月", SavedData.CurPeriod.Substring(0, 4), m_spnPeriod.Value));
        }

        private void m_btnQuery_Click(object sender, EventArgs e)
        {
            LoadingWait.CreateWaitDialog();
            UpdateDataSource();
            LoadingWait.CloseWaitDialog();
        }

        private void m_btnExport_Click(object sender, EventArgs e)
        {
            ReportFormCommon.Export(this, m_gridControl, ReportType.CashflowStatement, Title,
                string.Format("{0}年{1}月", SavedData.CurPeriod.Substring(0, 4), m_spnPeriod.Value));
        }

        private void frmCashflowStatement_Load(object sender, EventArgs e)
        {
            OperateLogBll.CallOperateLog(OperatingFunctionType.现金流量表.ToString(), OperateContent.进入.ToString(), OperateResult.成功.ToString());
            LoadingWait.CloseWaitDialog();
        }
    }
}
