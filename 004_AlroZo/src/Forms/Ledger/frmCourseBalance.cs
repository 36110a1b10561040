/*
 * Shows a course balance report for a chosen range of accounting periods in a banded grid, and
 * lets the user export it to Excel, print it, or double-click a row to open that course's
 * subsidiary ledger in another tab. A wait dialog is opened in the constructor and closed only in
 * the Load handler, so that pair must stay together. The constructor fills the period boxes and
 * runs the first query before Load narrows the period limits and binds the course list. Every
 * later query goes through Query, which rebinds the grid and refreshes the print period on the
 * shared printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using Bean.Class.Bll;
using Bean.Windows.Forms.PrintSystem;
using DevExpress.XtraGrid.Views.Grid;
using Bean.Windows.Controls.SearchBox;
using System.Diagnostics;
using Bean.Windows.Controls;
using Bean.Class.Public;
using Bean.Class;

namespace Bean.Windows.Forms
{
    /// <summary>
    /// 科目余额
    /// </summary>
    public class frmCourseBalance : XtraForm
    {
        /// <summary>
        /// Main form, used by the row double-click handler to swap this tab's content for the
        /// subsidiary ledger.
        /// </summary>
        private frmMain frm;
        private TabPage firstTabPage;
        /// <summary>
        /// Tab page handed to each new subsidiary ledger form opened from a row double-click.
        /// </summary>
        private TabPage subJectTabPage;

        private Bean.Class.Bll.BllVoucherReport BllVouReport = new Bean.Class.Bll.BllVoucherReport();

        /// <summary>
        /// Shared by Query, which updates its print period, and by all three print handlers, so
        /// printouts use the last queried period range.
        /// </summary>
        private Bean.Windows.Forms.PrintSystem.Printer printer = new Bean.Windows.Forms.PrintSystem.Printer(1);

        /// <summary>
        /// Runs one query before the Load event fires, while the period boxes still have the
        /// designer limits of 1 to 12.
        /// </summary>
        public frmCourseBalance(frmMain f, TabPage t, TabPage subT)
        {
            //创建等待框
            Bean.Windows.Controls.LoadingWait.CreateWaitDialog();
            frm = f;
            this.firstTabPage = t;
            subJectTabPage = subT;
            InitializeComponent();
            // Must run before Query, which parses both period box texts as integers.
            SetPeriod("");
            Query();
        }

        /// <summary>
        /// A non-empty period sets both boxes to the same converted value. An empty one uses the
        /// saved current period, so the first query covers a single period.
        /// </summary>
        private void SetPeriod(string period)
        {
            if (period.Length > 0)
            {
                periodBoxStart.Text = LedgerCommon.ConvertPeriodToSpeText(period);
                periodBoxEnd.Text = LedgerCommon.ConvertPeriodToSpeText(period);
            }
            else
            {
                string curPeriod = LedgerCommon.ConvertPeriodToSpeText(SavedData.CurPeriod);
                periodBoxStart.Text = curPeriod;
                periodBoxEnd.Text = curPeriod;
            }
        }

        private void Query()
        {
            // Compares the numbers shown in the boxes. If start is greater than end, only a
            // message is shown, and the grid and print period keep their previous values.
            if (Convert.ToInt32(periodBoxStart.Text) > Convert.ToInt32(periodBoxEnd.Text))
            {
                XtraMessageBox.Show("结束期间不能小于开始期间");
                return;
            }

            // Passes the same course box text for both course arguments, the level spin value (1
            // to 4) and the summary-course check box.
            DataTable dt = LedgerReport.GetCourseBalance(LedgerCommon.ConvertSpeTextToPeriod(periodBoxStart.Text), LedgerCommon.ConvertSpeTextToPeriod(periodBoxEnd.Text),
                courseBox.Text, courseBox.Text, 1, int.Parse(layoutControl.Text), chbShowTotalCourse.Checked);

            int intPeriodStart = int.Parse(LedgerCommon.ConvertSpeTextToPeriod(periodBoxStart.Text));
            int intPeriodEnd = int.Parse(LedgerCommon.ConvertSpeTextToPeriod(periodBoxEnd.Text));

            // The export handler later reads this DataSource back as a DataTable.
            gridControl.DataSource = dt;
            LedgerCommon.UpdatePrintPeriod(printer, periodBoxStart.Text, periodBoxEnd.Text);
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void queryBtn_Click(object sender, EventArgs e)
        {
            // Unlike the constructor, this opens and closes its own wait dialog around the query.
            Bean.Windows.Controls.LoadingWait.CreateWaitDialog();
            Query();
            Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
        }

        private void gridControlMainReport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            #region 双击查看科目明细账

            // Returns early unless the double-click landed inside a row, so clicks on band headers
            // or empty space are ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridViewMainReport.CalcHitInfo(new Point(e.X, e.Y));

            if (!hi.InRow)
            {
                return;
            }

            // Uses the focused row rather than the hit row. Negative handles are rejected, so only
            // data rows pass.
            int rowHandle = gridViewMainReport.FocusedRowHandle;

            if (rowHandle < 0)
            {
                return;
            }

            string courseId = gridViewMainReport.GetRowCellValue(rowHandle, gridViewMainReport.Columns["cNum"]).ToString();

            //初始化科目明细账
            frmSubsidiaryLedger subsidiary = new frmSubsidiaryLedger(frm, subJectTabPage);
            subsidiary.InitCourseId = courseId;
            // Sends both period box texts joined by a pipe. For example, start 3 and end 6 give
            // "3|6".
            subsidiary.InitPeriod = this.periodBoxStart.Text + "|" + this.periodBoxEnd.Text;

            //进入查看科目明细账
            frm.ChangeTabl(this.firstTabPage, subsidiary);
            #endregion
        }

        /// <summary>
        /// Wired to Load, not Shown. Limits the periods to run from the month of the saved start
        /// date up to the last two digits of the current period. For example, a period ending "06"
        /// caps both boxes at 6.
        /// </summary>
        private void Waiting_Shown(object sender, EventArgs e)
        {
            //自定义期间,条件初始化
            periodBoxStart.Properties.MinValue = (decimal)DateTime.Parse(SavedData.StartDate).Month;
            periodBoxEnd.Properties.MinValue = (decimal)DateTime.Parse(SavedData.StartDate).Month;
            periodBoxStart.Properties.MaxValue = (decimal)int.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));
            periodBoxEnd.Properties.MaxValue = (decimal)int.Parse(SavedData.CurPeriod.Substring(SavedData.CurPeriod.Length - 2));

            // Replaces the designer's resource list with these two captions, which
            // bpm_ClickEvent_1 compares against.
            dropBootPrintBtn.DropDownItems = new List<string> { "直接打印", "打印预览" };
            dropBootPrintBtn.DropDownItemClick += new BeanDropDownButtonNew.DropDownItemClickHandler(bpm_ClickEvent_1);

            //记录操作日志
            OperateLogBll.CallOperateLog("科目余额", "打开标签页", "本地用户");

            courseBox.DataSource = Bean.Class.Bll.CourseBll.GetValidCourse();
            courseBox.DisplayMember = "科目展示";
            courseBox.ValueMember = "科目编码";

            //关闭等待框
            Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
        }

        private void exportPrintBtn_Click(object sender, EventArgs e)
        {
            // Checks export permission 6 before showing the save dialog.
            if (LedgerCommon.HasExportPower(6) == false)
            {
                XtraMessageBox.Show("对不起，您没有导出权限！");
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "另存为";
            saveFileDialog.Filter  = "Excel文件（*.xlsx）|*.xlsx|Excel文件（*.xls）|*.xls";
            DialogResult res = saveFileDialog.ShowDialog(this);
            
            //如果选择保存文件
            if (res == DialogResult.OK)
            {
                // Exports the table from the last successful query, not what the grid is showing
                // after any sorting.
                DataTable dt = (DataTable)gridControl.DataSource;

                Bean.Windows.Controls.LoadingWait.CreateWaitDialog();
                string sheetName = "科目余额";
                // Takes the year from the first four characters of the start date and pads each
                // month to two digits. Start 3 and end 6 give "…年03月份~…年06月份". Equal periods
                // switch to the single-month title below.
                string subtitle = string.Format("{0}年{1}月份~{0}年{2}月份", SavedData.StartDate.Substring(0, 4), periodBoxStart.Text.PadLeft(2,'0'), periodBoxEnd.Text.PadLeft(2,'0'));
                if (periodBoxStart.Text.Equals(periodBoxEnd.Text))
                {
                    subtitle = string.Format("{0}年{1}月份科目余额表", SavedData.StartDate.Substring(0, 4), periodBoxStart.Text.PadLeft(2,'0'));
                }
                // These two arrays are matched by position: each field name gets the header text
                // at the same index, matching the grid's column captions.
                string[] headTitletic = { "cNum", "cName", "lastYearBal", "lastDebitA", "beginDebitA", "beginCreditA", "endDebitA", "endCreditA", "endDebitYearA", "endCreditYearA" };
                string[] headText = { "科目编码", "科目名称", "期初借方", "期初贷方", "本期发生额借方", "本期发生额贷方", "本年累计借方", "本年累计贷方", "期末余额借方", "期末余额贷方" };

                AlroZo.Export.ExcelExporter.ExportTable(dt, headTitletic, headText, sheetName, subtitle, "", SavedData.CompanyName,
                   "单位：" + (SavedData.MainCurrency.Contains("人民币") ? "元" : "外币"), saveFileDialog.FileName);
                
                Bean.Windows.Controls.LoadingWait.CloseWaitDialog();
                XtraMessageBox.Show("导出成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
                //导出成功自动打开文件
                try
                {
                    // Opens the saved file with the shell's default program. Any failure only
                    // shows a message, since the export has already finished.
                    Process.Start(saveFileDialog.FileName);
                }
                catch
                {
                    XtraMessageBox.Show("未能正确打开文件！");
                }
            }

            // Outside the OK branch, so the export is logged even when the save dialog is
            // cancelled.
            Bean.Class.Bll.OperateLogBll.CallOperateLog("科目余额", "导出Excel", "本地用户");
        }

        private void searchBox_Click(object sender, EventArgs e)
        {
            xfrmCourseSelect frmCourseSelect = new xfrmCourseSelect();
            frmCourseSelect.enableSelectAll = true;

            // Only on OK does this write the selected course ID into the course box text. No query
            // is started.
            if (frmCourseSelect.ShowDialog(this) == DialogResult.OK)
            {
                courseBox.Text = frmCourseSelect.strCourseID;
            }
        }

        private void searchBox_SearchBoxClick()
        {
            xfrmCourseSelect frmCourseSelect = new xfrmCourseSelect();
            frmCourseSelect.enableSelectAll = true;

            if (frmCourseSelect.ShowDialog(this) == DialogResult.OK)
            {
                // Shows "ID name" but stores only the ID as the value, then clicks the query
                // button so the wait dialog wraps the query.
                courseBox.DispalyValue = frmCourseSelect.strCourseID + " " + frmCourseSelect.strCourseName;
                courseBox.Value = frmCourseSelect.strCourseID;
                queryBtn.PerformClick();
            }
        }

        /// <summary>
        /// Wired to the course box's ValueSubmit, so submitting a value reruns the query.
        /// </summary>
        private void courseBox_ValueSubmit()
        {
            queryBtn.PerformClick();
        }

        #region 常用方法

        /// <summary>
        /// Builds a popup menu whose two items both go to print_Click, which tells them apart by
        /// caption.
        /// </summary>
        private DevExpress.Utils.Menu.DXPopupMenu bon()
        {
            DevExpress.Utils.Menu.DXPopupMenu bPm = new DevExpress.Utils.Menu.DXPopupMenu();
            
            ((DevExpress.Utils.Menu.DXSubMenuItem)bPm).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("直接打印", new EventHandler(print_Click)));
            ((DevExpress.Utils.Menu.DXSubMenuItem)bPm).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("打印预览", new EventHandler(print_Click)));
            
            return bPm;
        }

        private void print_Click(object sender, EventArgs e)
        {
            if (LedgerCommon.HasPrintPower(6) == false)
            {
                XtraMessageBox.Show("对不起，您没有打印权限！");
                return;
            }

            // Direct print calls the printer with false. Preview only opens the print setting
            // dialog and does not pass the grid.
            DevExpress.Utils.Menu.DXMenuItem dxMenuItem = sender as DevExpress.Utils.Menu.DXMenuItem;

            if (dxMenuItem.Caption == "直接打印")
            {
                printer.PrintReport(gridControl, "科目余额", false);
            }
            else if (dxMenuItem.Caption == "打印预览")
            {
                Bean.Windows.Forms.PrintSystem.frmReportPrintSetting frmPrintSet = new Bean.Windows.Forms.PrintSystem.frmReportPrintSetting();
                frmPrintSet.ShowDialog(this);
            }

        }

        /// <summary>
        /// Same dispatch as print_Click, but it matches on sender's string form. The captions must
        /// stay the same as those set in Waiting_Shown.
        /// </summary>
        private void bpm_ClickEvent_1(object sender, int index)
        {
            if (LedgerCommon.HasPrintPower(6) == false)
            {
                XtraMessageBox.Show("对不起，您没有打印权限！");
                return;
            }

            if (sender.ToString().Equals("直接打印"))
            {
                printer.PrintReport(gridControl, "科目余额", false);
            }
            else if (sender.ToString().Equals("打印预览"))
            {
                Bean.Windows.Forms.PrintSystem.frmReportPrintSetting frmPrintSet = new Bean.Windows.Forms.PrintSystem.frmReportPrintSetting();
                frmPrintSet.ShowDialog(this);
            }
        }

        /// <summary>
        /// Wired to the print drop-down button's own Click. It prints the grid with true where the
        /// menu paths pass false.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            if (LedgerCommon.HasPrintPower(6) == false)
            {
                XtraMessageBox.Show("对不起，您没有打印权限！");
                return;
            }

            printer.PrintReport(gridControl, "科目余额", true);
        }

        /// <summary>
        /// Wired to CustomDrawCell but leaves the event untouched, so cells draw in the default
        /// way.
        /// </summary>
        private void printCtrl_DisplayStyle(object sender, RowCellCustomDrawEventArgs e)
        {

        }

        private void gridViewMainReport_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // Draws a gray, centered empty-result message in a 50-pixel band starting 100 pixels
            // below the top of the view.
            if (gridViewMainReport.RowCount < 1)
            {
                string str = "当前查询结果为空";
                Font f = new Font("微软雅黑", 12);
                StringFormat sformat = new StringFormat();
                sformat.Alignment = StringAlignment.Center;
                Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top + 100, e.Bounds.Width, 50);
                e.Graphics.DrawString(str, f, Brushes.Gray, r, sformat);
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only when called with disposing true, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Sets up six top-level bands, four of them split into debit and credit child bands.
        /// Column headers are hidden, so band captions act as headers. Grid fields map in order:
        /// lastYearBal, lastDebitA, beginDebitA, beginCreditA, endDebitA, endCreditA, endDebitYearA
        /// and endCreditYearA. The period spins default to 1..12 and the level spin to 1..4, all
        /// with text typing disabled. Load is bound to Waiting_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCourseBalance));
            this.courseBox = new Bean.Windows.Controls.SearchBox.SearchBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewMainReport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandCourseCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCourseCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandCourseName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCourseName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandBegin = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandBeginDebit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBeginDebit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandBeginCredit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBeginCredit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandCurrent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandCurrentDebit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCurrentDebit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandCurrentCredit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCurrentCredit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandYear = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandYearDebit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colYearDebit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandYearCredit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colYearCredit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandEnd = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandEndDebit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colEndDebit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandEndCredit = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colEndCredit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.queryBtn = new Bean.Windows.Controls.BeanButtonNew();
            this.exportPrintBtn = new Bean.Windows.Controls.BeanButtonNew();
            this.dropBootPrintBtn = new Bean.Windows.Controls.BeanDropDownButtonNew();
            this.labelLevel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl = new DevExpress.XtraEditors.SpinEdit();
            this.chbShowTotalCourse = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanelQuery = new System.Windows.Forms.FlowLayoutPanel();
            this.panelLevel = new System.Windows.Forms.Panel();
            this.panelPeriod = new System.Windows.Forms.Panel();
            this.periodBoxEnd = new DevExpress.XtraEditors.SpinEdit();
            this.labelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            this.periodBoxStart = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMainReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl.Properties)).BeginInit();
            this.flowLayoutPanelQuery.SuspendLayout();
            this.panelLevel.SuspendLayout();
            this.panelPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodBoxEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodBoxStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // courseBox
            // 
            this.courseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.courseBox.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(110)))), ((int)(((byte)(0)))));
            this.courseBox.DataSource = null;
            this.courseBox.DispalyValue = "";
            this.courseBox.DisplayMember = "";
            this.courseBox.Location = new System.Drawing.Point(2, 2);
            this.courseBox.Margin = new System.Windows.Forms.Padding(2);
            this.courseBox.Name = "courseBox";
            this.courseBox.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
            this.courseBox.Radius = 10;
            this.courseBox.Size = new System.Drawing.Size(170, 25);
            this.courseBox.TabIndex = 0;
            this.courseBox.Value = "";
            this.courseBox.ValueMember = "";
            this.courseBox.SearchBoxClick += new Bean.Windows.Controls.SearchBox.SearchBox.SearchBoxClickHandler(this.searchBox_SearchBoxClick);
            this.courseBox.ValueSubmit += new Bean.Windows.Controls.SearchBox.SearchBox.ValueSubmitHandler(this.courseBox_ValueSubmit);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton()});
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl.Location = new System.Drawing.Point(7, 85);
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.MainView = this.gridViewMainReport;
            this.gridControl.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(972, 493);
            this.gridControl.TabIndex = 39;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMainReport});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControlMainReport_MouseDoubleClick);
            // 
            // gridViewMainReport
            // 
            this.gridViewMainReport.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridViewMainReport.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridViewMainReport.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewMainReport.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridViewMainReport.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewMainReport.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewMainReport.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.FixedLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.FixedLine.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.FocusedCell.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewMainReport.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridViewMainReport.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewMainReport.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewMainReport.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewMainReport.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridViewMainReport.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewMainReport.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMainReport.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridViewMainReport.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.White;
            this.gridViewMainReport.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewMainReport.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMainReport.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewMainReport.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewMainReport.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMainReport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMainReport.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.HideSelectionRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewMainReport.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridViewMainReport.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewMainReport.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMainReport.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.gridViewMainReport.Appearance.HorzLine.BorderColor = System.Drawing.Color.Transparent;
            this.gridViewMainReport.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gridViewMainReport.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gridViewMainReport.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewMainReport.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridViewMainReport.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.OddRow.Options.UseFont = true;
            this.gridViewMainReport.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewMainReport.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridViewMainReport.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.gridViewMainReport.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewMainReport.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridViewMainReport.Appearance.Row.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.Row.Options.UseFont = true;
            this.gridViewMainReport.Appearance.Row.Options.UseForeColor = true;
            this.gridViewMainReport.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.gridViewMainReport.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridViewMainReport.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.gridViewMainReport.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewMainReport.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridViewMainReport.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewMainReport.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewMainReport.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.gridViewMainReport.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewMainReport.AppearancePrint.BandPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridViewMainReport.AppearancePrint.BandPanel.Options.UseBackColor = true;
            this.gridViewMainReport.BandPanelRowHeight = 30;
            this.gridViewMainReport.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandCourseCode,
            this.bandCourseName,
            this.bandBegin,
            this.bandCurrent,
            this.bandYear,
            this.bandEnd});
            this.gridViewMainReport.ColumnPanelRowHeight = 30;
            this.gridViewMainReport.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCourseCode,
            this.colCourseName,
            this.colBeginDebit,
            this.colBeginCredit,
            this.colCurrentDebit,
            this.colCurrentCredit,
            this.colYearDebit,
            this.colYearCredit,
            this.colEndDebit,
            this.colEndCredit});
            this.gridViewMainReport.GridControl = this.gridControl;
            this.gridViewMainReport.GroupRowHeight = 30;
            this.gridViewMainReport.Name = "gridViewMainReport";
            this.gridViewMainReport.OptionsBehavior.Editable = false;
            this.gridViewMainReport.OptionsCustomization.AllowFilter = false;
            this.gridViewMainReport.OptionsCustomization.AllowGroup = false;
            this.gridViewMainReport.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMainReport.OptionsFind.AllowFindPanel = false;
            this.gridViewMainReport.OptionsPrint.PrintHeader = false;
            this.gridViewMainReport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMainReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewMainReport.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMainReport.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMainReport.OptionsView.ShowColumnHeaders = false;
            this.gridViewMainReport.OptionsView.ShowGroupPanel = false;
            this.gridViewMainReport.OptionsView.ShowIndicator = false;
            this.gridViewMainReport.RowHeight = 30;
            this.gridViewMainReport.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.printCtrl_DisplayStyle);
            this.gridViewMainReport.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewMainReport_CustomDrawEmptyForeground);
            // 
            // bandCourseCode
            // 
            this.bandCourseCode.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCourseCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCourseCode.Caption = "科目编码";
            this.bandCourseCode.Columns.Add(this.colCourseCode);
            this.bandCourseCode.Name = "bandCourseCode";
            this.bandCourseCode.VisibleIndex = 0;
            this.bandCourseCode.Width = 90;
            // 
            // colCourseCode
            // 
            this.colCourseCode.Caption = "科目编码";
            this.colCourseCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCourseCode.FieldName = "cNum";
            this.colCourseCode.Name = "colCourseCode";
            this.colCourseCode.Visible = true;
            this.colCourseCode.Width = 90;
            // 
            // bandCourseName
            // 
            this.bandCourseName.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCourseName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCourseName.Caption = "科目名称";
            this.bandCourseName.Columns.Add(this.colCourseName);
            this.bandCourseName.Name = "bandCourseName";
            this.bandCourseName.VisibleIndex = 1;
            this.bandCourseName.Width = 120;
            // 
            // colCourseName
            // 
            this.colCourseName.Caption = "科目名称";
            this.colCourseName.FieldName = "cName";
            this.colCourseName.Name = "colCourseName";
            this.colCourseName.Visible = true;
            this.colCourseName.Width = 120;
            // 
            // bandBegin
            // 
            this.bandBegin.AppearanceHeader.Options.UseTextOptions = true;
            this.bandBegin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandBegin.Caption = "期初余额";
            this.bandBegin.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandBeginDebit,
            this.bandBeginCredit});
            this.bandBegin.Name = "bandBegin";
            this.bandBegin.VisibleIndex = 2;
            this.bandBegin.Width = 200;
            // 
            // bandBeginDebit
            // 
            this.bandBeginDebit.AppearanceHeader.Options.UseTextOptions = true;
            this.bandBeginDebit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandBeginDebit.Caption = "借方";
            this.bandBeginDebit.Columns.Add(this.colBeginDebit);
            this.bandBeginDebit.Name = "bandBeginDebit";
            this.bandBeginDebit.VisibleIndex = 0;
            this.bandBeginDebit.Width = 100;
            // 
            // colBeginDebit
            // 
            this.colBeginDebit.Caption = "期初借方";
            this.colBeginDebit.DisplayFormat.FormatString = "#,##0.00";
            this.colBeginDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBeginDebit.FieldName = "lastYearBal";
            this.colBeginDebit.Name = "colBeginDebit";
            this.colBeginDebit.Visible = true;
            this.colBeginDebit.Width = 100;
            // 
            // bandBeginCredit
            // 
            this.bandBeginCredit.AppearanceHeader.Options.UseTextOptions = true;
            this.bandBeginCredit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandBeginCredit.Caption = "贷方";
            this.bandBeginCredit.Columns.Add(this.colBeginCredit);
            this.bandBeginCredit.Name = "bandBeginCredit";
            this.bandBeginCredit.VisibleIndex = 1;
            this.bandBeginCredit.Width = 100;
            // 
            // colBeginCredit
            // 
            this.colBeginCredit.Caption = "期初贷方";
            this.colBeginCredit.DisplayFormat.FormatString = "#,##0.00";
            this.colBeginCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBeginCredit.FieldName = "lastDebitA";
            this.colBeginCredit.Name = "colBeginCredit";
            this.colBeginCredit.Visible = true;
            this.colBeginCredit.Width = 100;
            // 
            // bandCurrent
            // 
            this.bandCurrent.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCurrent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCurrent.Caption = "本期发生额";
            this.bandCurrent.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandCurrentDebit,
            this.bandCurrentCredit});
            this.bandCurrent.Name = "bandCurrent";
            this.bandCurrent.VisibleIndex = 3;
            this.bandCurrent.Width = 200;
            // 
            // bandCurrentDebit
            // 
            this.bandCurrentDebit.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCurrentDebit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCurrentDebit.Caption = "借方";
            this.bandCurrentDebit.Columns.Add(this.colCurrentDebit);
            this.bandCurrentDebit.Name = "bandCurrentDebit";
            this.bandCurrentDebit.VisibleIndex = 0;
            this.bandCurrentDebit.Width = 100;
            // 
            // colCurrentDebit
            // 
            this.colCurrentDebit.Caption = "本期发生额借方";
            this.colCurrentDebit.DisplayFormat.FormatString = "#,##0.00";
            this.colCurrentDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrentDebit.FieldName = "beginDebitA";
            this.colCurrentDebit.Name = "colCurrentDebit";
            this.colCurrentDebit.Visible = true;
            this.colCurrentDebit.Width = 100;
            // 
            // bandCurrentCredit
            // 
            this.bandCurrentCredit.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCurrentCredit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCurrentCredit.Caption = "贷方";
            this.bandCurrentCredit.Columns.Add(this.colCurrentCredit);
            this.bandCurrentCredit.Name = "bandCurrentCredit";
            this.bandCurrentCredit.VisibleIndex = 1;
            this.bandCurrentCredit.Width = 100;
            // 
            // colCurrentCredit
            // 
            this.colCurrentCredit.Caption = "本期发生额贷方";
            this.colCurrentCredit.DisplayFormat.FormatString = "#,##0.00";
            this.colCurrentCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrentCredit.FieldName = "beginCreditA";
            this.colCurrentCredit.Name = "colCurrentCredit";
            this.colCurrentCredit.Visible = true;
            this.colCurrentCredit.Width = 100;
            // 
            // bandYear
            // 
            this.bandYear.AppearanceHeader.Options.UseTextOptions = true;
            this.bandYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandYear.Caption = "本年累计";
            this.bandYear.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandYearDebit,
            this.bandYearCredit});
            this.bandYear.Name = "bandYear";
            this.bandYear.VisibleIndex = 4;
            this.bandYear.Width = 200;
            // 
            // bandYearDebit
            // 
            this.bandYearDebit.AppearanceHeader.Options.UseTextOptions = true;
            this.bandYearDebit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandYearDebit.Caption = "借方";
            this.bandYearDebit.Columns.Add(this.colYearDebit);
            this.bandYearDebit.Name = "bandYearDebit";
            this.bandYearDebit.VisibleIndex = 0;
            this.bandYearDebit.Width = 100;
            // 
            // colYearDebit
            // 
            this.colYearDebit.Caption = "本年累计借方";
            this.colYearDebit.DisplayFormat.FormatString = "#,##0.00";
            this.colYearDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYearDebit.FieldName = "endDebitA";
            this.colYearDebit.Name = "colYearDebit";
            this.colYearDebit.Visible = true;
            this.colYearDebit.Width = 100;
            // 
            // bandYearCredit
            // 
            this.bandYearCredit.AppearanceHeader.Options.UseTextOptions = true;
            this.bandYearCredit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandYearCredit.Caption = "贷方";
            this.bandYearCredit.Columns.Add(this.colYearCredit);
            this.bandYearCredit.Name = "bandYearCredit";
            this.bandYearCredit.VisibleIndex = 1;
            this.bandYearCredit.Width = 100;
            // 
            // colYearCredit
            // 
            this.colYearCredit.Caption = "本年累计贷方";
            this.colYearCredit.DisplayFormat.FormatString = "#,##0.00";
            this.colYearCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYearCredit.FieldName = "endCreditA";
            this.colYearCredit.Name = "colYearCredit";
            this.colYearCredit.Visible = true;
            this.colYearCredit.Width = 100;
            // 
            // bandEnd
            // 
            this.bandEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.bandEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandEnd.Caption = "期末余额";
            this.bandEnd.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandEndDebit,
            this.bandEndCredit});
            this.bandEnd.Name = "bandEnd";
            this.bandEnd.VisibleIndex = 5;
            this.bandEnd.Width = 200;
            // 
            // bandEndDebit
            // 
            this.bandEndDebit.AppearanceHeader.Options.UseTextOptions = true;
            this.bandEndDebit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandEndDebit.Caption = "借方";
            this.bandEndDebit.Columns.Add(this.colEndDebit);
            this.bandEndDebit.Name = "bandEndDebit";
            this.bandEndDebit.VisibleIndex = 0;
            this.bandEndDebit.Width = 100;
            // 
            // colEndDebit
            // 
            this.colEndDebit.Caption = "期末余额借方";
            this.colEndDebit.DisplayFormat.FormatString = "#,##0.00";
            this.colEndDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEndDebit.FieldName = "endDebitYearA";
            this.colEndDebit.Name = "colEndDebit";
            this.colEndDebit.Visible = true;
            this.colEndDebit.Width = 100;
            // 
            // bandEndCredit
            // 
            this.bandEndCredit.AppearanceHeader.Options.UseTextOptions = true;
            this.bandEndCredit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandEndCredit.Caption = "贷方";
            this.bandEndCredit.Columns.Add(this.colEndCredit);
            this.bandEndCredit.Name = "bandEndCredit";
            this.bandEndCredit.VisibleIndex = 1;
            this.bandEndCredit.Width = 100;
            // 
            // colEndCredit
            // 
            this.colEndCredit.Caption = "期末余额贷方";
            this.colEndCredit.DisplayFormat.FormatString = "#,##0.00";
            this.colEndCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEndCredit.FieldName = "endCreditYearA";
            this.colEndCredit.Name = "colEndCredit";
            this.colEndCredit.Visible = true;
            this.colEndCredit.Width = 100;
            // 
            // queryBtn
            // 
            this.queryBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.queryBtn.BackColor = System.Drawing.Color.Transparent;
            this.queryBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.queryBtn.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.queryBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.queryBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.queryBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.queryBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.queryBtn.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.queryBtn.ForeColor = System.Drawing.Color.White;
            this.queryBtn.HoverfontColor = System.Drawing.Color.White;
            this.queryBtn.HoverImage = null;
            this.queryBtn.IsUseTheme = true;
            this.queryBtn.Location = new System.Drawing.Point(757, 12);
            this.queryBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.queryBtn.Name = "queryBtn";
            this.queryBtn.Size = new System.Drawing.Size(68, 28);
            this.queryBtn.TabIndex = 5;
            this.queryBtn.Text = "查询";
            this.queryBtn.UseVisualStyleBackColor = false;
            this.queryBtn.Click += new System.EventHandler(this.queryBtn_Click);
            // 
            // exportPrintBtn
            // 
            this.exportPrintBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportPrintBtn.BackColor = System.Drawing.Color.Transparent;
            this.exportPrintBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.exportPrintBtn.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.exportPrintBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.exportPrintBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.exportPrintBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.exportPrintBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportPrintBtn.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.exportPrintBtn.ForeColor = System.Drawing.Color.White;
            this.exportPrintBtn.HoverfontColor = System.Drawing.Color.White;
            this.exportPrintBtn.HoverImage = null;
            this.exportPrintBtn.IsUseTheme = true;
            this.exportPrintBtn.Location = new System.Drawing.Point(902, 11);
            this.exportPrintBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.exportPrintBtn.Name = "exportPrintBtn";
            this.exportPrintBtn.Size = new System.Drawing.Size(68, 28);
            this.exportPrintBtn.TabIndex = 7;
            this.exportPrintBtn.Text = "导出";
            this.exportPrintBtn.UseVisualStyleBackColor = false;
            this.exportPrintBtn.Click += new System.EventHandler(this.exportPrintBtn_Click);
            // 
            // dropBootPrintBtn
            // 
            this.dropBootPrintBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropBootPrintBtn.BackColor = System.Drawing.Color.Transparent;
            this.dropBootPrintBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(73)))), ((int)(((byte)(65)))));
            this.dropBootPrintBtn.Boardcolor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.dropBootPrintBtn.Cursor = System.Windows.Forms.Cursors.Default;
            this.dropBootPrintBtn.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject("dropBootPrintBtn.DropDownItems")));
            this.dropBootPrintBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.dropBootPrintBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(49)))), ((int)(((byte)(46)))));
            this.dropBootPrintBtn.ForeColor = System.Drawing.Color.White;
            this.dropBootPrintBtn.HoverfontColor = System.Drawing.Color.White;
            this.dropBootPrintBtn.Location = new System.Drawing.Point(830, 11);
            this.dropBootPrintBtn.Name = "dropBootPrintBtn";
            this.dropBootPrintBtn.Size = new System.Drawing.Size(68, 28);
            this.dropBootPrintBtn.TabIndex = 6;
            this.dropBootPrintBtn.Text = "打印";
            this.dropBootPrintBtn.UseVisualStyleBackColor = false;
            this.dropBootPrintBtn.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // labelLevel
            // 
            this.labelLevel.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelLevel.Location = new System.Drawing.Point(2, 1);
            this.labelLevel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelLevel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelLevel.Margin = new System.Windows.Forms.Padding(2);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(65, 19);
            this.labelLevel.TabIndex = 47;
            this.labelLevel.Text = "科目级次";
            // 
            // layoutControl
            // 
            this.layoutControl.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.layoutControl.Location = new System.Drawing.Point(68, 0);
            this.layoutControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.layoutControl.Properties.IsFloatValue = false;
            this.layoutControl.Properties.Mask.EditMask = "d";
            this.layoutControl.Properties.MaxValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.layoutControl.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.layoutControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.layoutControl.Size = new System.Drawing.Size(33, 20);
            this.layoutControl.TabIndex = 1;
            this.layoutControl.TabStop = false;
            // 
            // chbShowTotalCourse
            // 
            this.chbShowTotalCourse.AutoSize = true;
            this.chbShowTotalCourse.Checked = true;
            this.chbShowTotalCourse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbShowTotalCourse.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.chbShowTotalCourse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chbShowTotalCourse.Location = new System.Drawing.Point(286, 3);
            this.chbShowTotalCourse.Name = "chbShowTotalCourse";
            this.chbShowTotalCourse.Size = new System.Drawing.Size(236, 23);
            this.chbShowTotalCourse.TabIndex = 2;
            this.chbShowTotalCourse.Text = "显示上级汇总科目";
            this.chbShowTotalCourse.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelQuery
            // 
            this.flowLayoutPanelQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelQuery.AutoSize = true;
            this.flowLayoutPanelQuery.Controls.Add(this.courseBox);
            this.flowLayoutPanelQuery.Controls.Add(this.panelLevel);
            this.flowLayoutPanelQuery.Controls.Add(this.chbShowTotalCourse);
            this.flowLayoutPanelQuery.Controls.Add(this.panelPeriod);
            this.flowLayoutPanelQuery.Location = new System.Drawing.Point(5, 11);
            this.flowLayoutPanelQuery.Name = "flowLayoutPanelQuery";
            this.flowLayoutPanelQuery.Size = new System.Drawing.Size(747, 32);
            this.flowLayoutPanelQuery.TabIndex = 71;
            // 
            // panelLevel
            // 
            this.panelLevel.Controls.Add(this.labelLevel);
            this.panelLevel.Controls.Add(this.layoutControl);
            this.panelLevel.Location = new System.Drawing.Point(177, 3);
            this.panelLevel.Name = "panelLevel";
            this.panelLevel.Size = new System.Drawing.Size(103, 26);
            this.panelLevel.TabIndex = 72;
            // 
            // panelPeriod
            // 
            this.panelPeriod.Controls.Add(this.periodBoxEnd);
            this.panelPeriod.Controls.Add(this.labelPeriod);
            this.panelPeriod.Controls.Add(this.labelTo);
            this.panelPeriod.Controls.Add(this.periodBoxStart);
            this.panelPeriod.Location = new System.Drawing.Point(528, 3);
            this.panelPeriod.Name = "panelPeriod";
            this.panelPeriod.Size = new System.Drawing.Size(214, 26);
            this.panelPeriod.TabIndex = 73;
            // 
            // periodBoxEnd
            // 
            this.periodBoxEnd.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.periodBoxEnd.Location = new System.Drawing.Point(157, 0);
            this.periodBoxEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.periodBoxEnd.Name = "periodBoxEnd";
            this.periodBoxEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.periodBoxEnd.Properties.IsFloatValue = false;
            this.periodBoxEnd.Properties.Mask.EditMask = "d";
            this.periodBoxEnd.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.periodBoxEnd.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.periodBoxEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.periodBoxEnd.Size = new System.Drawing.Size(48, 20);
            this.periodBoxEnd.TabIndex = 4;
            this.periodBoxEnd.TabStop = false;
            // 
            // labelPeriod
            // 
            this.labelPeriod.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPeriod.Location = new System.Drawing.Point(5, 0);
            this.labelPeriod.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelPeriod.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelPeriod.Margin = new System.Windows.Forms.Padding(2);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(65, 19);
            this.labelPeriod.TabIndex = 46;
            this.labelPeriod.Text = "会计期间";
            // 
            // labelTo
            // 
            this.labelTo.Appearance.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTo.Location = new System.Drawing.Point(135, 0);
            this.labelTo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelTo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelTo.Margin = new System.Windows.Forms.Padding(2);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(13, 19);
            this.labelTo.TabIndex = 47;
            this.labelTo.Text = "至";
            // 
            // periodBoxStart
            // 
            this.periodBoxStart.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.periodBoxStart.Location = new System.Drawing.Point(78, 0);
            this.periodBoxStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.periodBoxStart.Name = "periodBoxStart";
            this.periodBoxStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.periodBoxStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.periodBoxStart.Properties.IsFloatValue = false;
            this.periodBoxStart.Properties.Mask.EditMask = "d";
            this.periodBoxStart.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.periodBoxStart.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.periodBoxStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.periodBoxStart.Size = new System.Drawing.Size(48, 20);
            this.periodBoxStart.TabIndex = 3;
            this.periodBoxStart.TabStop = false;
            // 
            // frmCourseBalance
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.flowLayoutPanelQuery);
            this.Controls.Add(this.dropBootPrintBtn);
            this.Controls.Add(this.queryBtn);
            this.Controls.Add(this.exportPrintBtn);
            this.Controls.Add(this.gridControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmCourseBalance";
            this.Load += new System.EventHandler(this.Waiting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMainReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl.Properties)).EndInit();
            this.flowLayoutPanelQuery.ResumeLayout(false);
            this.flowLayoutPanelQuery.PerformLayout();
            this.panelLevel.ResumeLayout(false);
            this.panelLevel.PerformLayout();
            this.panelPeriod.ResumeLayout(false);
            this.panelPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodBoxEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodBoxStart.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Bean.Windows.Controls.SearchBox.SearchBox courseBox;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewMainReport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCourseCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCourseName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeginDebit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeginCredit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrentDebit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrentCredit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearDebit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearCredit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndDebit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndCredit;
        private Bean.Windows.Controls.BeanButtonNew queryBtn;
        private Bean.Windows.Controls.BeanButtonNew exportPrintBtn;
        private Bean.Windows.Controls.BeanDropDownButtonNew dropBootPrintBtn;
        private DevExpress.XtraEditors.LabelControl labelLevel;
        /// <summary>
        /// Despite its name, this is the course level spin edit whose text Query parses as an
        /// integer.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit layoutControl;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCourseCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCourseName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBeginDebit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBeginCredit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCurrent;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCurrentDebit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCurrentCredit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandYear;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandYearDebit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandYearCredit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandEndDebit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandEndCredit;
        private System.Windows.Forms.CheckBox chbShowTotalCourse;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelQuery;
        private System.Windows.Forms.Panel panelLevel;
        private System.Windows.Forms.Panel panelPeriod;
        private DevExpress.XtraEditors.SpinEdit periodBoxEnd;
        private DevExpress.XtraEditors.LabelControl labelPeriod;
        private DevExpress.XtraEditors.LabelControl labelTo;
        /// <summary>
        /// Holds a month number as text. Query and export read its Text, not its value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit periodBoxStart;
    }
}
