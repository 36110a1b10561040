/*
 * Shows the balance sheet for one month of the current accounting year in a grid, and lets the
 * user refresh, print or export it. The constructor sets the period spinner from the current
 * period, sizes the columns and loads the data before the form is shown. Load then logs entry,
 * raises the spinner's minimum to the start month, wires the print drop-down and closes the wait
 * dialog the constructor opened. Every refresh goes through UpdateDataSource, and export and print
 * read whatever the grid last bound.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using Bean.Class.Bll;
using Bean.Class.Public;
using Bean.Windows.Controls;
using Bean.Windows.Forms.Common;
using Bean.Windows.Forms.PrintSystem;
using System.Diagnostics;


namespace Bean.Windows.Forms
{
    /// <summary>
    /// 资产负债表
    /// </summary>
    public partial class frmBalanceSheet : XtraForm
    {
        #region 私有变量

        /// <summary>
        /// Shared by all print paths; UpdateDataSource hands it the period label on every refresh.
        /// </summary>
        private Bean.Windows.Forms.PrintSystem.Printer m_printer = new Bean.Windows.Forms.PrintSystem.Printer(ReportType.BalanceSheet);
        BllVoucherReport m_bllVoucherReport = new BllVoucherReport();

        #endregion

        #region 构造函数

        public frmBalanceSheet()
        {
            // This wait dialog stays open through construction and is closed at the end of
            // frmBalanceSheet_Load.
            LoadingWait.CreateWaitDialog();
            InitializeComponent();
            // An empty argument makes PeriodText take the month from SavedData.CurPeriod. This
            // must run before UpdateDataSource, which reads the spinner text.
            PeriodText("");
            InitialGridViewColumn();
            UpdateDataSource();
        }

        #endregion

        /// <summary>
        /// 初始化表格中的列宽
        /// </summary>
        private void InitialGridViewColumn()
        {
            // The widths total 1230 pixels, wider than the 970-pixel grid. Because the designer
            // turns ColumnAutoWidth off, the grid scrolls sideways instead of shrinking the
            // columns.
            m_EmptyBalanceCol.Width = 250;
            m_BeginYearBalanceCol.Width = 90;
            m_LeftBalanceCol.Width = 100;
            m_RightBalanceCol.Width = 100;
            m_RemarkCol1.Width = 400;

            m_EmptyBalanceCol2.Width = 90;
            m_LeftBalanceCol2.Width = 100;
            m_RightBalanceCol2.Width = 100;

        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnQuery_Click(object sender, EventArgs e)
        {
            LoadingWait.CreateWaitDialog();
            UpdateDataSource();
            LoadingWait.CloseWaitDialog();
        }

        /// <summary>
        ///  刷新表内容
        /// </summary>
        private void UpdateDataSource()
        {
            // The period is built from the year of CurPeriod and the spinner month. For example,
            // CurPeriod "201309" with spinner "9" gives 201309. The check box state goes in as the
            // second argument, so the table layout can differ by that flag.
            DataTable dt = m_bllVoucherReport.GetBalanceSheet(int.Parse(GetFullPeriod(m_spnPeriod.Text)), m_checkTPlus.Checked);
            m_gridControl.DataSource = dt;
            // The spinner text fills both the month slot and the period slot. For example, year
            // 2013 and spinner 9 give "2013年9月第9期".
            string strPeriod = string.Format("{0}年{1}月第{2}期", SavedData.CurPeriod.Substring(0, 4), m_spnPeriod.Text, m_spnPeriod.Text);
            m_printer.SetReportPeiod(strPeriod);
        }

        /// <summary>
        /// 初始化当前时间段
        /// </summary>
        /// <param name="currentPeriod"></param>
        private void PeriodText(string currentPeriod)
        {
            // A non-empty argument supplies the month from its last two characters; an empty one
            // falls back to the current period.
            if (currentPeriod.Length > 0)
            {
                m_spnPeriod.Text = GetMonthByPeriod(currentPeriod);
                return;
            }
            string month = GetMonthByPeriod(SavedData.CurPeriod);
            m_spnPeriod.Text = month;
        }

        /// <summary>
        /// 根据月份得到当前年度对应的期间，如9月得到201309
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        private string GetFullPeriod(string month)
        {
            // The month is padded to two digits, so "9" with CurPeriod "201309" gives "201309" and
            // "12" gives "201312".
            string accountPeriod = SavedData.CurPeriod.Substring(0, 4) + month.PadLeft(2, '0');
            return accountPeriod;
        }

        /// <summary>
        /// 根据根据年月得到该期间对应的月份，如201309得到的该期间是9月
        /// </summary>
        /// <param name="accountPeriod"></param>
        /// <returns></returns>
        private string GetMonthByPeriod(string accountPeriod)
        {
            // The input needs at least two characters. "201309" yields "09", which starts with 0,
            // so "9" is returned; "201312" returns "12". The result has no leading zero, which
            // matches the spinner's integer display.
            string month = accountPeriod.Substring(accountPeriod.Length - 2, 2);
            if (month.Substring(0, 1).Equals("0"))
            {
                return accountPeriod.Substring(accountPeriod.Length - 1, 1);
            }
            return month;
        }

        /// <summary>
        /// 导出xls表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnExport_Click(object sender, EventArgs e)
        {
            // The permission check runs before any dialog, so a user without rights never picks a
            // file.
            if (!LedgerCommon.HasExportPower((int)(ReportType.BalanceSheet)))
            {
                XtraMessageBox.Show(Words.NoExportPower);
                return;
            }

            try
            {
                DataTable dt = m_gridControl.DataSource as DataTable;
                string reportName = Words.BalanceSheet;
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "导出文件进度";
                sfd.Filter = "文件(*.xls)|*.xls";
                DialogResult diaR = sfd.ShowDialog(this);
                if (diaR == DialogResult.OK)
                {
                    LoadingWait.CreateWaitDialog();
                    // The literal always contains "示例", so the shorter name is used exactly when
                    // SavedData.basecourse is empty. Either name is later suffixed with "（合并）".
                    string baseCourse = "示例实业有限公司";
                    if (string.IsNullOrEmpty(SavedData.basecourse) && baseCourse.Contains("示例"))
                    {
                        baseCourse = "示例实业";
                    }

                    // These two arrays are parallel: each field name matches a grid column's
                    // FieldName and sits at the same index as its header text, in the grid's
                    // column order.
                    string[] strFirst = new string[] { "AssetsName", "LiabilitiesName", "AssetsNet", "LiabilitiesNet", "AssetsName1", "LiabilitiesName1", "AssetsNet1", "LiabilitiesNet1" };
                    string[] strSecond = new string[] { "资产", "行次", "期末余额", "年初余额", "负债和所有者权益", "行次", "期末余额", "年初余额" };
// The date is built as year-month-1, for example "2013-9-1". AddDays(1 - Day) keeps day 1. Adding
// one month and subtracting one day gives the month's last day, so September 2013 exports
// "2013-09-30".
string t=Bean.Class.Public.SavedData.CurPeriod.Substring(0,4)+ "-" + m_spnPeriod.Value.ToString() +"-1";
DateTime deadline = DateTime.Parse(t);
//当月第一天  
DateTime beginTime = deadline.AddDays(1 - deadline.Day);
//当月最后一天  
DateTime endTime = beginTime.AddMonths(1).AddDays(-1);  
string date =endTime.ToString("yyyy-MM-dd");
                    // The unit text depends on whether SavedData.MainCurrency contains "人民币". The
                    // export writes to the path chosen in the dialog.
                    Bean.Class.LedgerPrint.ExcelAccountBalanceTable.ExportToExceTable(dt, strFirst, strSecond, reportName, date, baseCourse + "（合并）", SavedData.CompanyName, "借不一致;历史余额调整;计算为零" + (SavedData.MainCurrency.Contains("人民币")?"人民币元":"@MainCurrency"), sfd.FileName);
                    LoadingWait.CloseWaitDialog();
                    XtraMessageBox.Show("导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Bean.Class.Bll.OperateLogBll.CallOperateLog(reportName,
                        OperateContent.导出xls表.ToString(),
                        OperateResult.成功.ToString());
                    try
                    {
                        // The exported file is opened with its associated program. Any failure
                        // here only shows a message, because the export has already succeeded and
                        // been logged.
                        Process.Start(sfd.FileName);
                    }
                    catch
                    {
                        XtraMessageBox.Show("没有安装Excel!");
                    }
                }
            }
            catch (Exception exe)
            {
                // The wait dialog is closed on every failure, including one raised before it was
                // opened.
                LoadingWait.CloseWaitDialog();
                XtraMessageBox.Show("导出中...过程发生异常！" + exe.Message);
            }

        }

        /// <summary>
        /// 初始化时执行读取数据设置下拉列表等操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBalanceSheet_Load(object sender, EventArgs e)
        {
            Bean.Class.Bll.OperateLogBll.CallOperateLog(OperatingFunctionType.资产负债表.ToString(), OperateContent.进入.ToString(), OperateResult.成功.ToString());
            // This replaces the designer minimum of 1, so months before the start date cannot be
            // chosen. The spinner text was already set in the constructor.
            m_spnPeriod.Properties.MinValue = DateTime.Parse(SavedData.StartDate).Month;
            // These captions are what DropDownButtonNew_DropDownItemClick compares against to
            // choose between printing and opening the settings.
            this.m_drpPrint.DropDownItems = new System.Collections.Generic.List<string>() { Words.Print, Words.PrintSetting };
            m_drpPrint.DropDownItemClick += new Bean.Windows.Controls.BeanDropDownButtonNew.DropDownItemClickHandler(DropDownButtonNew_DropDownItemClick);
            LoadingWait.CloseWaitDialog();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <returns></returns>
        private DXPopupMenu GetMenu()
        {
            // Both items share Print_Click, which tells them apart by caption.
            DXPopupMenu menu = new DXPopupMenu();
            menu.Items.Add(new DXMenuItem(Words.Print, new EventHandler(Print_Click)));
            menu.Items.Add(new DXMenuItem(Words.PrintSetting, new EventHandler(Print_Click)));
            return menu;
        }

        /// <summary>
        /// 直接打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Print_Click(object sender, EventArgs e)
        {
            if (!LedgerCommon.HasPrintPower((int)(ReportType.BalanceSheet)))
            {
                XtraMessageBox.Show(Words.NoPrintPower);
                return;
            }

            DXMenuItem item = sender as DXMenuItem;
            // A sender that is not a DXMenuItem leaves item null.
            if (item.Caption == Words.Print)
            {
                m_printer.PrintReport(m_gridControl, Words.BalanceSheet, false);
            }
            else if (item.Caption == Words.PrintSetting)
            {
                frmReportPrintSetting prtSetting = new frmReportPrintSetting();
                prtSetting.ShowDialog(this);
            }
        }
        private void DropDownButtonNew_DropDownItemClick(object sender, int index)
        {
            if (!LedgerCommon.HasPrintPower((int)(ReportType.BalanceSheet)))
            {
                XtraMessageBox.Show(Words.NoPrintPower);
                return;
            }
            // The choice depends only on the sender's text matching one of the two captions; any
            // other text does nothing.
            if (sender.ToString().Equals(Words.Print))
            {
                // This passes false as the third argument, while the direct print button passes
                // true.
                m_printer.PrintReport(m_gridControl, Words.BalanceSheet, false);
            }
            else if (sender.ToString().Equals(Words.PrintSetting))
            {
                frmReportPrintSetting prtSetting = new frmReportPrintSetting();
                prtSetting.ShowDialog(this);
            }
        }

        /// <summary>
        /// 直接打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnPrint_Click(object sender, EventArgs e)
        {
            if (!LedgerCommon.HasPrintPower((int)(ReportType.BalanceSheet)))
            {
                XtraMessageBox.Show(Words.NoPrintPower);
                return;
            }
            m_printer.PrintReport(m_gridControl, Words.BalanceSheet, true);
        }

        /// <summary>
        /// 自定义GridControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_gridBalanceSheet_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {

            // When the grid has no rows, a gray centered message is drawn in a 50-pixel band 100
            // pixels below the top of the empty area.
            if (m_gridView.RowCount < 1)
            {
                string str = "没有此记录";
                Font f = new Font("宋体",12);
                StringFormat f2 = new StringFormat();
                f2.Alignment = StringAlignment.Center;
                Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top+100, e.Bounds.Width, 50);
                e.Graphics.DrawString(str, f, Brushes.Gray, r, f2);
            }
        }

        /// <summary>
        /// 期间控件验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_spnPeriod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps focus in the spinner until PubFuction.PeriodOK accepts the value.
            if (!PubFuction.PeriodOK(m_spnPeriod.Value.ToString(),2))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Query_Click(object sender, EventArgs e)
        {
            // This handler is wired to the check box's CheckedChanged event, so toggling the
            // format reloads the table at once with the current spinner month.
            LoadingWait.CreateWaitDialog();
            UpdateDataSource();
            LoadingWait.CloseWaitDialog();
        }

        #region IDisposable 成员

        /// <summary>
        /// Frees the designer's component container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
