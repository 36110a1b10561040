using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 数量明细账：一个数量核算科目的收入、发出、结存数量与金额（数量总账双击进入）
    /// </summary>
    public partial class frmSubsidiaryQuantity : XtraForm
    {
        private frmMain m_frmMain;
        private TabPage m_tabPage;
        private List<LedgerReport.CourseText> m_courses = new List<LedgerReport.CourseText>();
        private Printer m_printer = new Printer(ReportType.SubsidiaryQuantity);

        /// <summary>初始科目编码（数量总账传入）</summary>
        public string InitCourseId = "";
        /// <summary>初始期间，"开始月-结束月"</summary>
        public string InitPeriod = "";

        public frmSubsidiaryQuantity(frmMain f, TabPage t)
        {
            LoadingWait.CreateWaitDialog();
            m_frmMain = f;
            m_tabPage = t;
            InitializeComponent();
            ReportFormCommon.InitPeriodSpins(m_spnBegin, m_spnEnd);
            ReportFormCommon.InitPrintButton(m_drpPrint, m_gridControl, m_printer, ReportType.SubsidiaryQuantity, () => "数量明细账 " + m_cmbCourse.Text);
        }

        private void frmSubsidiaryQuantity_Load(object sender, EventArgs e)
        {
            string[] periods = InitPeriod.Split('-', '|');
            if (periods.Length == 2)
            {
                m_spnBegin.Value = Convert.ToDecimal(periods[0]);
                m_spnEnd.Value = Convert.ToDecimal(periods[1]);
            }
            m_courses = LedgerReport.EnumUsedAmountCourse() ?? new List<LedgerReport.CourseText>();
            foreach (LedgerReport.CourseText course in m_courses)
            {
                m_cmbCourse.Properties.Items.Add(course.Text);
                if (course.cNum == InitCourseId)
                    m_cmbCourse.SelectedIndex = m_cmbCourse.Properties.Items.Count - 1;
            }
            if (m_cmbCourse.SelectedIndex < 0 && m_courses.Count > 0)
                m_cmbCourse.SelectedIndex = 0;
            UpdateDataSource();
            OperateLogBll.CallOperateLog("数量明细账", OperateContent.进入.ToString(), OperateResult.成功.ToString());
            LoadingWait.CloseWaitDialog();
        }

        private void UpdateDataSource()
        {
            if (m_spnBegin.Value > m_spnEnd.Value)
            {
                XtraMessageBox.Show("开始期间不能大于结束期间！");
                return;
            }
            if (m_cmbCourse.SelectedIndex < 0)
                return;
            m_gridControl.DataSource = LedgerReport.GetSubsidiaryQuantity(ReportFormCommon.Period(m_spnBegin), ReportFormCommon.Period(m_spnEnd), m_courses[m_cmbCourse.SelectedIndex].cNum);
            LedgerCommon.UpdatePrintPeriod(m_printer, m_spnBegin.Value.ToString(), m_spnEnd.Value.ToString());
        }

        private void m_btnQuery_Click(object sender, EventArgs e)
        {
            UpdateDataSource();
        }

        private void m_btnExport_Click(object sender, EventArgs e)
        {
            ReportFormCommon.Export(this, m_gridControl, ReportType.SubsidiaryQuantity, "数量明细账",
                m_cmbCourse.Text + string.Format(" {0}年{1}期至{2}期", SavedData.CurPeriod.Substring(0, 4), m_spnBegin.Value, m_spnEnd.Value));
        }

        /// <summary>双击凭证行打开该凭证</summary>
        private void m_gridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hit = m_gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (!hit.InRow || m_frmMain == null)
                return;
            string vid = Convert.ToString(m_gridView.GetRowCellValue(m_gridView.FocusedRowHandle, "VID"));
            if (vid.Length > 0)
                m_frmMain.ChangeTabl(m_tabPage, new xfrmCreateVoucher() { lID = long.Parse(vid) });
        }
    }
}
