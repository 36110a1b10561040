using System;
using System.Data;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 凭证汇总表：期间范围内各科目的借方、贷方发生额合计
    /// </summary>
    public partial class frmVoucherSummary : XtraForm
    {
        private Printer m_printer = new Printer(ReportType.VoucherSummary);

        public frmVoucherSummary()
        {
            LoadingWait.CreateWaitDialog();
            InitializeComponent();
            ReportFormCommon.InitPeriodSpins(m_spnBegin, m_spnEnd);
            ReportFormCommon.InitPrintButton(m_drpPrint, m_gridControl, m_printer, ReportType.VoucherSummary, () => "凭证汇总表");
            UpdateDataSource();
            LoadingWait.CloseWaitDialog();
        }

        /// <summary>按期间范围汇总，并显示凭证张数与附件张数</summary>
        private void UpdateDataSource()
        {
            if (m_spnBegin.Value > m_spnEnd.Value)
            {
                XtraMessageBox.Show("开始期间不能大于结束期间！");
                return;
            }
            int voucherCount, billCount;
            DataTable dt = LedgerReport.GetVoucherSummary(ReportFormCommon.Period(m_spnBegin), ReportFormCommon.Period(m_spnEnd), "", "", 0, 0, out voucherCount, out billCount);
            m_gridControl.DataSource = dt;
            m_lblCount.Text = string.Format("凭证共 {0} 张，附件共 {1} 张", voucherCount, billCount);
            LedgerCommon.UpdatePrintPeriod(m_printer, m_spnBegin.Value.ToString(), m_spnEnd.Value.ToString());
        }

        private void m_btnQuery_Click(object sender, EventArgs e)
        {
            UpdateDataSource();
        }

        private void m_btnExport_Click(object sender, EventArgs e)
        {
            ReportFormCommon.Export(this, m_gridControl, ReportType.VoucherSummary, "凭证汇总表",
                string.Format("{0}年{1}期至{2}期", SavedData.CurPeriod.Substring(0, 4), m_spnBegin.Value, m_spnEnd.Value));
        }

        private void frmVoucherSummary_Load(object sender, EventArgs e)
        {
            OperateLogBll.CallOperateLog("凭证汇总表", OperateContent.进入.ToString(), OperateResult.成功.ToString());
        }
    }
}
