using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 多栏账：一个科目的明细行，下级科目各占一栏
    /// </summary>
    public partial class frmColumnarJournal : XtraForm
    {
        /// <summary>账簿表中只供计算、不显示的列</summary>
        private static readonly string[] HiddenColumns = { "vType", "VID", "摘要2", "金额", "直接科目", "一级科目", "二级科目" };

        private frmMain m_frmMain;
        private TabPage m_tabPage;
        private List<LedgerReport.CourseText> m_courses = new List<LedgerReport.CourseText>();
        private Printer m_printer = new Printer(ReportType.ColumnarJournal);

        public frmColumnarJournal(frmMain f, TabPage t)
        {
            LoadingWait.CreateWaitDialog();
            m_frmMain = f;
            m_tabPage = t;
            InitializeComponent();
            ReportFormCommon.InitPeriodSpins(m_spnBegin, m_spnEnd);
            ReportFormCommon.InitPrintButton(m_drpPrint, m_gridControl, m_printer, ReportType.ColumnarJournal, () => "多栏账 " + m_cmbCourse.Text);
        }

        /// <summary>可选科目：已使用的、有下级科目的科目</summary>
        private void frmColumnarJournal_Load(object sender, EventArgs e)
        {
            List<LedgerReport.CourseText> all = LedgerReport.EnumUsedCourse() ?? new List<LedgerReport.CourseText>();
            m_courses = all.Where(c => all.Any(s => s.cNum.Length > c.cNum.Length && s.cNum.StartsWith(c.cNum))).ToList();
            foreach (LedgerReport.CourseText course in m_courses)
                m_cmbCourse.Properties.Items.Add(course.Text);
            if (m_courses.Count > 0)
                m_cmbCourse.SelectedIndex = 0;
            UpdateDataSource();
            OperateLogBll.CallOperateLog("多栏账", OperateContent.进入.ToString(), OperateResult.成功.ToString());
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
            LedgerReport.CourseText course = m_courses[m_cmbCourse.SelectedIndex];
            int level = (int)course.cLevel;
            DataTable dt = LedgerReport.GetColumnarJournal(ReportFormCommon.Period(m_spnBegin), ReportFormCommon.Period(m_spnEnd), course.cNum, course.cNum, level, level + 1);
            if (dt != null)
                foreach (DataRow row in dt.Rows)   // 余额、方向栏：账簿表逐行算出的金额、摘要2
                {
                    row["余额"] = string.Format("{0:n2}", row["金额"]);
                    row["方向"] = row["摘要2"];
                }
            m_gridControl.DataSource = null;
            m_gridView.Columns.Clear();
            m_gridControl.DataSource = dt;
            foreach (GridColumn col in m_gridView.Columns)
            {
                col.Visible = !HiddenColumns.Contains(col.FieldName);
                if (dt != null && dt.Columns[col.FieldName].DataType == typeof(double))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n2";
                }
            }
            LedgerCommon.UpdatePrintPeriod(m_printer, m_spnBegin.Value.ToString(), m_spnEnd.Value.ToString());
        }

        private void m_btnQuery_Click(object sender, EventArgs e)
        {
            UpdateDataSource();
        }

        private void m_btnExport_Click(object sender, EventArgs e)
        {
            ReportFormCommon.Export(this, m_gridControl, ReportType.ColumnarJournal, "多栏账",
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
